/*
 * Lets the user view and maintain the rows of table fktPodA for one unit (JK) and one financial
 * year (RokObr), shown read-only in a grid and changed through a separate add/edit dialog, a
 * delete command, an XML import or export, a download and a copy from the previous year. The pair
 * _JK/_RokObr is the shared state. LoadData reads it to rebuild the grid, and every write path
 * also uses it as its filter. Changing either combo box updates the pair through Nalicz and
 * reloads. Shown must run before the command handlers, because it fills the combos and builds the
 * adapter that SaveData later uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FK = global::SYRORIX;



using System.Xml.Serialization;
using lanroVio;

using Firma = global::TorsaTec;
using Microsoft.Data.SqlClient;
using sellaVex;
using gnCommonControls;

namespace SYRORIX
{
    public partial class F_WynFinAlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores and restores the form's saved settings under the form's Name; applied in Shown
        /// and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Built by each LoadData call with only a DeleteCommand, so SaveData can push row
        /// deletions and nothing else back to fktPodA.
        /// </summary>
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Starts from the application's current context; Nalicz replaces it when the user picks
        /// another year.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Converted from the global context ID; the constructor overrides it when a caller passes
        /// a unit other than -1.
        /// </summary>
        private short _JK = System.Convert.ToInt16(CommonInfo.CurrentIDContext);

        private DataTable dtJedn = new DataTable();
        private DataTable dtRok = new DataTable();

        /// <summary>
        /// Stays true until Shown has filled the combos and loaded data, so selection events raised
        /// meanwhile are ignored.
        /// </summary>
        private bool _Start = true;

        /// <summary>
        /// JK of -1 means "keep the unit taken from the global context"; any other value selects
        /// that unit.
        /// </summary>
        public F_WynFinAlg(short JK)
        {
            InitializeComponent();

            if (JK != -1)
            {
                _JK = JK;
            }

            frmSettings = new FormSettingStore(this.Name);
            // The grid's columns are defined in the designer with DataPropertyName, so
            // auto-generation is switched off to keep only those five.
            this.dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        //---------------------------------------------------------------------------------
        private static DataTable OpenParamTable(string commandText, params SqlParameter[] parameters)
        {
            // Runs a parameterised query on the shared connection CommonInfo.Conn and returns a
            // new table; an empty result gives a table with no rows, never null.
            DataTable table = new DataTable();
            using (SqlCommand cmd = new SqlCommand(commandText, CommonInfo.Conn))
            {
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        private static void ExecuteParamSQL(string commandText, params SqlParameter[] parameters)
        {
            // ExecuteNonQuery needs CommonInfo.Conn to be open already, unlike the adapter fill in
            // OpenParamTable.
            using (SqlCommand cmd = new SqlCommand(commandText, CommonInfo.Conn))
            {
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        //---------------------------------------------------------------------------------
        public void LoadData(int IDp)
        {
            // Replaces both the binding source and the table on each call, so earlier references
            // to bs or dt no longer reflect the grid.
            bs = new BindingSource();
            dt = new DataTable();
            string Commi;
            try
            {
                // TypA and TypK are computed display labels. For example, a row with Typ=2 and
                // TypPK=0 shows the correcting-item label and "Koszty", while any other Typ shows
                // the balance-item label. Rows come sorted by Typ, then Lp.
                Commi = "SELECT *,\r\n                TypA=CASE WHEN Typ=2 THEN 'Pozycje korygujące rok bieżący' ELSE 'Pozycje bilansowe'  END,\r\n                TypK=CASE WHEN TypPK=0 THEN 'Koszty' ELSE 'Przychód/Sprzedaż' END\r\n                FROM  fktPodA a\r\n                WHERE (JK=@JK)  AND (RokObr=@RokObr)\r\n                ORDER BY Typ,Lp";
                SqlCommand cmd = new SqlCommand(Commi, lanroVio.CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                // A null year is sent as an empty string, so the query returns no rows instead of
                // failing on a missing parameter value.
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the table's key information into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                //tworzenie komend kasowania
                SqlCommand delCmd = new SqlCommand("DELETE FROM fktPodA  WHERE ID=@ID", CommonInfo.Conn);
               string delColName = "ID";
                delCmd.Parameters.Add(new SqlParameter("@" + delColName, System.Data.SqlDbType.Int));
                delCmd.Parameters["@" + delColName].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + delColName].SourceColumn = delColName;
                // Only deletions are wired here, which is what DeleteIt relies on when it calls
                // SaveData.
                da.DeleteCommand = delCmd;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On a database error the message is shown and the grid is still bound below, to
                // the new empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (IDp != -1)
            {
                // Repositions on the row whose ID matches IDp; if the ID is not in the reloaded
                // set, the position stays at the first row.
                int i = bs.Find("ID", IDp);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }

        public void Slowniki()
        {

            dtRok = new DataTable();
            // Periods are listed newest first by end date; the year combo shows and stores the
            // period Symbol.
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC");

            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            // Setting SelectedValue here raises SelectedIndexChanged, but the handlers act only
            // when the combo has focus, so no reload happens.
            cbRok.SelectedValue = _RokObr;


            dtJedn = new DataTable();
            string Commi = "SELECT ";

            // Ordinary users see only units for which toolSysAppsAccess grants access (Dostep=1)
            // to their login in this module. Other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                Commi += " MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK";
            }
            else
            {
                Commi += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            // Both parameters are always supplied, though only the user query refers to them.
            dtJedn = OpenParamTable(Commi,
                new SqlParameter("@Login", CommonInfo.LoginName ?? string.Empty),
                new SqlParameter("@NazwaMod", CommonInfo.ModuleName ?? string.Empty));

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // The assignment raises cbJedn_SelectedIndexChanged, which returns at once because
            // _Start is still true.
            cbJedn.SelectedValue = _JK;


        }
        //---------------------------------------------------------------------------------
        private void AddEdit(bool addNew)
        {
            // ID -1 tells the add/edit dialog to create a new row. Editing needs a current row and
            // reads its ID.
            int ID = -1;
            DataRowView row = bs.Current as DataRowView;
            if (!addNew)
            {
                if (row == null) return;
                ID = System.Convert.ToInt32(row["ID"]);
            }

            using (FK.F_WynFinAlg_Add frm = new F_WynFinAlg_Add(_JK, _RokObr, ID))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A new row's ID is unknown here, so the highest ID for the same unit and year
                    // is taken as the row just added, and the grid is reloaded on it.
                    if (ID == -1)
                    {
                        DataTable DTTemp = OpenParamTable("SELECT TOP 1 ID FROM fktPodA WHERE (JK=@JK) AND (RokObr=@RokObr) ORDER BY ID DESC",
                            new SqlParameter("@JK", _JK),
                            new SqlParameter("@RokObr", _RokObr ?? string.Empty));
                        if (DTTemp.Rows.Count != 0)
                        {
                            ID = System.Convert.ToInt32(DTTemp.Rows[0]["ID"]);
                        }
                    }
                    LoadData(ID);
                }
            }
        }


        //-----Kasowanie----------------------------------------------------------------
        private void DeleteIt()
        {
            // Nothing happens without a current row, or when the user answers No.
            if (bs.Current == null) return;
            bool BW = MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!");
            if (!BW) return;
            int IDn = -1;
            // Remembers the ID of the row above the current one so the reload can land there. For
            // example, with the cursor on position 2 of four rows, IDn is the ID at position 1.
            // When the first row is deleted, IDn stays -1.
            if (bs.Count > 1 && bs.Position > 0)
            {
                DataRowView drv = (DataRowView)bs[bs.Position - 1];
                IDn = (int)drv["ID"];
            }

            // Marks the row deleted in dt; SaveData then sends it to the database through the
            // adapter's DeleteCommand.
            bs.RemoveCurrent();
            SaveData(IDn);
        }

        //-----------------------------------------------------------------------------
        private void SaveData(int _ID)
        {
            // Validate commits pending control input first. If it fails, nothing is written, and
            // the reload below restores the row that was removed in memory.
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            // Reloads from the database in every case, so the grid always ends up showing the
            // stored state.
            LoadData(_ID);
        }
        public void SaveToXML()
        {


            // Returns early when the grid is empty, although the export itself reads the rows
            // again from fktPodA, not from the grid.
            if (bs.Count == 0) return;


            using (SaveFileDialog saveDlg = new SaveFileDialog())
            {
                P88XMLWynikFinansowy xml = new P88XMLWynikFinansowy();
               
                List<XMLPozycja> XMLPozycjeSlownik = new List<XMLPozycja>();


                // This local dt hides the form's dt field, so the export does not touch the grid's
                // table. Rows are written in LP order.
                System.Data.DataTable dt = OpenParamTable("select LP, Typ, TYpPK, Nazwa, Algorytm from fktPodA WHERE JK=@JK AND RokObr=@RokObr ORDER BY LP",
                    new SqlParameter("@JK", _JK),
                    new SqlParameter("@RokObr", _RokObr ?? string.Empty));

                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    XMLPozycja NPozycja = new XMLPozycja();

                    NPozycja.LP = Convert.ToInt16(dt.Rows[ii]["LP"]);
                    // Null Nazwa and Algorytm values become empty strings in the XML.
                    NPozycja.Nazwa = dt.Rows[ii]["Nazwa"] as string ?? string.Empty;
                    NPozycja.Typ = Convert.ToByte(dt.Rows[ii]["Typ"]);
                    NPozycja.TypPK = Convert.ToByte(dt.Rows[ii]["TypPK"]);

                    NPozycja.Algorytm = dt.Rows[ii]["Algorytm"] as string ?? string.Empty;

                    XMLPozycjeSlownik.Add(NPozycja);


                }

                xml.Pozycje = XMLPozycjeSlownik;
                

                saveDlg.FileName = CommonInfo.GetSafeFileName(@"WynikFinansowy.xml");
                saveDlg.Title = "Zapisz algorytmy wyniku finansowego jako..";
                saveDlg.DefaultExt = ".xml";
                saveDlg.Filter = "Pliki XML|*.xml";
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (System.IO.StreamWriter file = new System.IO.StreamWriter(saveDlg.FileName))
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            // The empty prefix and namespace keep the serializer from adding xmlns
                            // attributes to the root element.
                            ns.Add("", "");

                            XmlSerializer serializer = new XmlSerializer(typeof(P88XMLWynikFinansowy));
                            serializer.Serialize(file, xml, ns);
                            file.Flush();

                            MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        //Wczytywanie algorytmów z XML-a
        private void ReadFromXML(string xmlFileName)
        {

            // The outer catch reports any failure, including a file that cannot be opened and
            // database errors.
            try
            {
                P88XMLWynikFinansowy xml = new P88XMLWynikFinansowy();
                XmlSerializer serializer = new XmlSerializer(typeof(P88XMLWynikFinansowy));
               

          
                using (var stream = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (var reader = System.Xml.XmlReader.Create(stream))
                {
                    try
                    {
                        // A malformed file or a structure mismatch ends the import here with a
                        // message, and nothing is deleted.
                        xml = (P88XMLWynikFinansowy)serializer.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd wczytywanie XML: " + ex.Message + (ex.InnerException != null ? System.Environment.NewLine + ex.InnerException.Message : string.Empty));
                        return;
                    }
                }
               

                //Sprawdzenie czy jest to WynikFinansowy
                if (xml.KodFormularza.KodSystemowy != "P88XML_WynikFinansowy")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji wyniku finansowego", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (xml.Pozycje == null || xml.Pozycje.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Commi = @"INSERT INTO fktPodA (JK, RokObr, LP, Typ, TYpPK, Nazwa, Algorytm, Aktualizacja, Uzytkownik) 
VALUES (@JK, @RokObr, @LP, @Typ, @TYpPK, @Nazwa, @Algorytm, GETDATE(), @Uzytkownik)";

               
                F_ProgressForm pForm = new F_ProgressForm();
                pForm.InfoMsg = "Import algorytmów";
                pForm.Show();

                try
                {
                    pForm.MaxProgressValue = xml.Pozycje.Count;
                    //czyszczenie listy
                    ExecuteParamSQL("DELETE FROM fktPodA WHERE JK=@JK AND RokObr=@RokObr",
                        new SqlParameter("@JK", _JK),
                        new SqlParameter("@RokObr", _RokObr ?? string.Empty));

                    for (int i = 0; i < xml.Pozycje.Count; i++)
                    {
                        pForm.StepMsg = "Pozycja: " + xml.Pozycje[i].Nazwa;

                        using (SqlCommand cmd = new SqlCommand(Commi, lanroVio.CommonInfo.Conn))
                        {
                            cmd.Parameters.AddWithValue("@JK", _JK);
                            cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                            cmd.Parameters.AddWithValue("@LP", xml.Pozycje[i].LP);
                            cmd.Parameters.AddWithValue("@Typ", xml.Pozycje[i].Typ);
                            cmd.Parameters.AddWithValue("@TypPK", xml.Pozycje[i].TypPK);

                            // Empty strings from the file are stored as database NULL, which
                            // mirrors the export turning NULL into an empty string.
                            if (string.IsNullOrEmpty(xml.Pozycje[i].Nazwa))
                                cmd.Parameters.AddWithValue("@Nazwa", DBNull.Value);
                            else
                                cmd.Parameters.AddWithValue("@Nazwa", xml.Pozycje[i].Nazwa);

                            if (string.IsNullOrEmpty(xml.Pozycje[i].Algorytm))
                                cmd.Parameters.AddWithValue("@Algorytm", DBNull.Value);
                            else
                                cmd.Parameters.AddWithValue("@Algorytm", xml.Pozycje[i].Algorytm);

                            cmd.Parameters.AddWithValue("@Uzytkownik", lanroVio.CommonInfo.LoginName);

                            // An insert that throws is passed over and the loop moves on to the
                            // next position, so a partial import leaves only the rows that went
                            // in.
                            try
                            {
                                cmd.ExecuteScalar();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        pForm.StepProgress();
                    }   
                }
                finally
                {
                    // The progress window closes even when the delete or the loop throws; the
                    // reload below runs only on success.
                    pForm.Close();
                }

                LoadData(-1);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }

        //-------------------------eventy-------------------------------

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnWczytaj_MouseEnter(object sender, EventArgs e)
        {
            btnWczytaj.ShowDropDown();
        }

        //---------------------------------------------------------------------------------
        private void F_WynFinAlg_Load(object sender, EventArgs e)
        {

        }

        private void F_WynFinAlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_WynFinAlg_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Slowniki();
            LoadData(-1);
            _Start = false;
        }

        private void F_WynFinAlg_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key found in the global accelerator map is marked handled, including Print,
            // Refresh and Filter, which do nothing on this form.
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the selection changes raised while Shown is filling the combos.
            if (_Start) return;

            // Requiring focus limits reloads to selections the user makes, not ones set from code.
            if (cbJedn.Focused) Nalicz(false);
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused) Nalicz(false);
        }

        private void Nalicz(bool Zawsze)
        {

            // The unboxing casts expect the combo values to be a string and a short. The JK value
            // therefore has to come back from fksJednKalk as a short.
            string RokT = (string)cbRok.SelectedValue;
            short JKT = (short)cbJedn.SelectedValue;
            // Reloads only when Zawsze is true or the unit or year really changed; picking the
            // same entry again does nothing.
            if (Zawsze || (_JK != JKT) || (_RokObr != RokT))
            {
                _JK = JKT;
                _RokObr = RokT;
                Zawsze = false;
                LoadData(-1);
            }

        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnPoprzedniRok_Click(object sender, EventArgs e)
        {
            //wyszukanie roku obr poprzedniego
            DataTable DT = OpenParamTable("SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@Symbol",
                new SqlParameter("@Symbol", _RokObr ?? string.Empty));
            // Returns silently when the current year is not found in tblOkresySpraw.
            if (DT.Rows.Count == 0) return;

            // The previous year is the latest period (by start date) that ends before the current
            // year starts. For example, if the current year starts on 2024-01-01, the date is
            // written as 20240101, and a period ending on 2023-12-31 qualifies.
            String Commi = String.Format("SELECT TOP 1 Symbol FROM tblOkresySpraw WHERE DataDo<'{0:yyyyMMdd}' ORDER BY DataOd DESC", (DateTime)DT.Rows[0]["DataOd"]);
            DT = new DataTable();
            DT = CommonInfo.OpenSQLDataTable(Commi);


            // Without an earlier period, nothing is deleted or copied.
            if (DT.Rows.Count == 0) return;

            //kasowanie algorytmów dla roku
            ExecuteParamSQL("DELETE FROM fktPodA WHERE (JK=@JK)  AND (RokObr=@RokObr)",
                new SqlParameter("@JK", _JK),
                new SqlParameter("@RokObr", _RokObr ?? string.Empty));

            // wstawienie algorytmów
            ExecuteParamSQL(" INSERT INTO fktPodA (JK,RokObr,Typ,TypPK,Lp,Nazwa,Algorytm)\r\n                        SELECT JK,@RokObr,Typ,TypPK,Lp,Nazwa,Algorytm\r\n                        FROM fktPodA WHERE (JK=@JK)  AND (RokObr=@RokPoprz)",
                new SqlParameter("@RokObr", _RokObr ?? string.Empty),
                new SqlParameter("@JK", _JK),
                new SqlParameter("@RokPoprz", (string)DT.Rows[0]["Symbol"]));
            // The current year's rows are deleted first and then replaced by copies of the
            // previous year's rows for the same unit. A previous year with no rows leaves the
            // current year empty.
            LoadData(-1);
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Pliki xml|*.xml";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Hands the chosen file to ReadFromXML, which replaces this unit's rows for
                    // the current year.
                    this.ReadFromXML(dlg.FileName);
                }
            }
        }

        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string xmlFileName = string.Empty;
            //slowniki
            string nazwaMod = lanroVio.CommonInfo.ModuleName;
            Firma.P88XMLSlowniki firmyXML = new Firma.P88XMLSlowniki(nazwaMod);
            // Asks the remote store for files in group "SprFin" under element "WynikFinansowy".
            var fileList = firmyXML.GetFileList("SprFin", "WynikFinansowy", string.Empty);

            if (firmyXML.GetFileListFailed)
            {
                System.Windows.Forms.MessageBox.Show("Błąd: " + firmyXML.GetErrorMessage, "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // An empty list gets one more attempt with a new P88XMLSlowniki object before the user
            // is told there is nothing to download.
            if (fileList.Count == 0)
            {
                firmyXML = new Firma.P88XMLSlowniki(nazwaMod);
                fileList = firmyXML.GetFileList("SprFin", "WynikFinansowy", string.Empty);

                if (firmyXML.GetFileListFailed)
                {
                    System.Windows.Forms.MessageBox.Show("Błąd: " + firmyXML.GetErrorMessage, "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }


            if (fileList.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            using (Firma.F_ListaPlikow frm = new Firma.F_ListaPlikow(fileList))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Downloads the chosen file to a local path, imports it through the same path
                    // as a local file, and then deletes the local copy. A failed delete is
                    // ignored.
                    xmlFileName = firmyXML.GetXMLFile(frm.GetFileName);
                    this.ReadFromXML(xmlFileName);

                    try
                    {
                        System.IO.File.Delete(xmlFileName);
                    }
                    catch
                    {
                    }
                }
            }
        }

        //--struktury danych do konstukcji--------------------------------
        public class P88XMLWynikFinansowy
        {
            /// <summary>
            /// The constructor fills this with the default form code, which serialization writes
            /// out and deserialization overwrites when the file carries its own.
            /// </summary>
            private KodFormularza _kodFormularza;

            public P88XMLWynikFinansowy()
            {
                this._kodFormularza = new KodFormularza();
            }


            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza
            {
                get { return _kodFormularza; }
                set { _kodFormularza = value; }
            }

            /// <summary>
            /// Serialized as a ListaPozycji element with one Pozycja child per row; it stays null
            /// when the file has no list, which ReadFromXML checks.
            /// </summary>
            [XmlArray("ListaPozycji")]
            [XmlArrayItem("Pozycja")]
            public System.Collections.Generic.List<XMLPozycja> Pozycje { get; set; }

        }

        public class KodFormularza
        {
            private string wersja;
            private string kodSystemowy;
            public KodFormularza()
            {
                // These defaults are what SaveToXML writes and what ReadFromXML compares
                // KodSystemowy against.
                this.wersja = "1-0";
                this.kodSystemowy = "P88XML_WynikFinansowy";
            }

            [System.Xml.Serialization.XmlAttribute]
            public string Wersja
            {
                get { return wersja; }
                set { wersja = value; }
            }

            [System.Xml.Serialization.XmlAttribute]
            public string KodSystemowy
            {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }

        }
        /// <summary>
        /// One fktPodA row in XML form; XmlSerializer needs the public parameterless constructor
        /// and the public read/write properties.
        /// </summary>
        public class XMLPozycja
        {
            public short LP { set; get; }
            public string Nazwa { set; get; }
            public byte Typ { set; get; }
            public byte TypPK { set; get; }
            public string Algorytm { set; get; }

            public XMLPozycja()
            {

            }

        }
    }
}
