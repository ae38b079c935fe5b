/*
 * Lists the kdsTransBanki rows for NazwaMod and _JK in dgMain, and loads the current row's
 * kdsTransBankiSzcz rows into dgDetail whenever the current row changes. On Shown the form fills
 * cbJedn and then calls LoadData. LoadData builds a fresh BindingSource, table and adapter on
 * every call and re-wires bs_CurrentChanged, which drives LoadDetailData. Adding and editing open
 * F_PrzelewyFormatSzcz, while deleting removes the current row through the adapter's DeleteCommand
 * and reloads. SaveToXML writes the current format and its detail rows to a file; ReadFromXML
 * inserts a format from a chosen or downloaded file, with the header and its rows in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_PrzelewyFormat : System.Windows.Forms.Form
    {
        /// <summary>
        /// JK or ID values of zero or less keep the field defaults: _JK from
        /// CommonInfo.CurrentIDContext and _ID of -1. Passing 0 therefore opens the form on the
        /// context value with no row preselected. No data is loaded here; loading waits for the
        /// Shown event.
        /// </summary>
        public F_PrzelewyFormat(Int16 JK, int ID)
        {
            InitializeComponent();

            // Settings are keyed by the form's Name; ApplySettings runs on Shown and SaveSettings
            // on FormClosed.
            frmSettings = new FormSettingStore(this.Name);

            if (JK > 0) { _JK = JK; }
            if (ID > 0) { _ID = ID; }
            NazwaMod = CommonInfo.ModuleName;

            // The columns are declared in the designer with DataPropertyName, so auto-generation
            // is off to keep the extra columns of the select * queries out of the grids.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            // Header alignment is set to match the right-aligned or centred cell styles that the
            // designer gives these columns.
            dgcZnak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscZn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOdZn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Write-only; it sets the same field as the constructor's ID argument, which LoadData
        /// tries to select.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int IDa { set { _ID = value; } }

        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces this instance on every load, and the grid, navigator and
        /// CurrentChanged handler are re-bound to the new one.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// LoadData creates this adapter with only a DeleteCommand, so SaveData writes back
        /// deletions and nothing else.
        /// </summary>
        SqlDataAdapter da;
        private BindingSource bsDetail;
        private System.Data.DataTable dtDetail = new System.Data.DataTable();
        private DataTable dtJedn;
        SqlDataAdapter daDetail;
        /// <summary>
        /// Starts from CommonInfo.CurrentIDContext; the constructor and cbJedn can overwrite it. It
        /// filters every load, the duplicate-name check and the import.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// This is the row to reselect after a reload, and -1 means none. RefreshIt, DeleteIt and
        /// ReadFromXML set it before calling LoadData.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Read once from CommonInfo.ModuleName; used as the Modul filter, the Modul value on
        /// import and the module in the access query.
        /// </summary>
        private readonly string NazwaMod;

        /// <summary>
        /// Fills cbJedn from fksJednKalk. For a TypesOfLogin.User login, the list is limited to the
        /// JK values that toolSysAppsAccess grants to that login and NazwaMod with Dostep=1. Other
        /// login types see every row. A null login or module name is sent as an empty string.
        /// </summary>
        public void Slowniki()
        {
            dtJedn = new DataTable();
            string strSQL = "select JK, Nazwa from fksJednKalk";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                strSQL = strSQL + @" WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                WHERE UZ.Login=@Login AND NazwaMod = @NazwaMod AND Dostep=1)";
            }
            SqlCommand cmdJedn = new SqlCommand(strSQL, CommonInfo.Conn);
            cmdJedn.Parameters.AddWithValue("@Login", CommonInfo.LoginName ?? string.Empty);
            cmdJedn.Parameters.AddWithValue("@NazwaMod", NazwaMod ?? string.Empty);
            new SqlDataAdapter(cmdJedn).Fill(dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // This assignment is made in code while cbJedn does not have focus, so
            // cbJedn_SelectedIndexChanged ignores it and no extra reload happens.
            cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Refused when LoginHasAppsRights("A", true, false) returns true, the same test that
        /// disables the buttons on Shown. Adding passes id -1, and editing needs a current row and
        /// passes its ID. Only one F_PrzelewyFormatSzcz is allowed: an open one is brought forward
        /// with a message, even if it shows another format. Nothing here reloads this form's grid.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("A", true, false)) { return; }
            int id = -1;
            if (!addNew)
            {
                DataRowView drv = bs.Current as DataRowView;
                if (drv == null) { return; }
                // The direct cast requires ID to be a non-null int column.
                id = (Int32)drv["ID"];
            }

            Form f = CommonInfo.FindFormOpen("F_PrzelewyFormatSzcz");
            if (f == null)
            {
                f = new F_PrzelewyFormatSzcz(id);
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else
            {
                f.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno formatu", "Info");
            }
        }
        /// <summary>
        /// After confirmation, _ID is pointed at the row above the current one so the reload lands
        /// next to the removed row. Example: deleting position 3 of 5 stores the ID at position 2.
        /// For the first row, or a single row, _ID keeps its old value, and if that was the deleted
        /// row, LoadData's Find fails and the first row is selected.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("A", true, false)) { return; }
            if (bs.Current == null) { return; }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                if (bs.Count > 1 && bs.Position > 0)
                {
                    _ID = (Int32)((DataRowView)bs[bs.Position - 1])["ID"];
                }
                // RemoveCurrent marks the DataRow as deleted; SaveData's da.Update then runs
                // DeleteCommand with that row's ID.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// The reload runs whether Validate failed or the update threw. An SqlException is reported
        /// through CommonInfo.SQLErrorHandlerMsg, and the fresh table from LoadData then drops the
        /// unsaved deletion from view.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException exc)
                {
                    CommonInfo.SQLErrorHandlerMsg(exc);
                }
            }
            LoadData();
        }
        public void LoadData()
        {
            // The sort column and order are captured before the grid is re-bound and reapplied
            // afterwards, so a reload keeps the user's sort.
            DataGridViewColumn sortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sOrder = dgMain.SortOrder;
            bs = new BindingSource();
            dt = new System.Data.DataTable();
            // A progress window with its bar hidden stays up while the query runs and is closed
            // after the try block, including when an SqlException was caught.
            F_ProgressForm frm = new F_ProgressForm();
            frm.StepMsg = "Otwieram tabelę formatów transmicji do pliku";
            frm.HideProgressBar = true;
            frm.Show();

            try
            {
                // Znaki turns PolskieZnaki 1 and 2 into encoding names and any other value, null
                // included, into the computer-settings text shown in dgcZnaki.
                SqlCommand cmdSel = new SqlCommand(@"select *, Znaki=CASE WHEN PolskieZnaki=1 THEN 'iso-8859-2'  WHEN PolskieZnaki=2 THEN 'UTF-8' 
                ELSE 'wg ustawień komputera' END
                from kdsTransBanki WHERE (Modul=@Modul) AND (JK=@JK) ORDER BY Format", CommonInfo.Conn);
                cmdSel.Parameters.AddWithValue("@Modul", NazwaMod ?? string.Empty);
                cmdSel.Parameters.AddWithValue("@JK", _JK);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey brings the table's key and column constraints into dt's schema during
                // Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The adapter fills @ID from the ID column of each deleted row, so one statement
                // per removed row is sent.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM kdsTransBanki WHERE (ID=@ID)", CommonInfo.Conn);
                string paramName = "ID";
                cmdDel.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
                cmdDel.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdDel.Parameters["@" + paramName].SourceColumn = paramName;

                da.DeleteCommand = cmdDel;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            frm.Close();

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sort is only reached when a column was sorted, so SortOrder is Ascending or
            // Descending here, never None.
            if (sortCol != null) { dgMain.Sort(sortCol, (sOrder == System.Windows.Forms.SortOrder.Ascending) ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending); }
            // The row is reselected only when _ID is positive and still present; otherwise the
            // position stays on the first row.
            if (_ID > 0)
            {
                int index = bs.Find("ID", _ID);
                if (index >= 0) { bs.Position = index; }
            }
            // The handler is attached to the new bs only after positioning, so the moves above
            // load no details. The direct call then sets the label and the details once for the
            // final row. Because bs is new each time, the handler is never attached twice to the
            // same source.
            bs.CurrentChanged += new System.EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Builds a new detail table for the current bs row; with no current row, dgDetail is bound
        /// to an empty BindingSource. Typ1, Jak1 and TypP1 turn codes into display text. Typ 1 and
        /// 2 have their own texts and any other Typ is shown as a file-start row. Jak L/P and TypP
        /// 1/2 map to texts, and other values map to empty. Rows are ordered by Typ, Lp, Lp1.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            if (bs.Current != null)
            {
                DataRowView cr = bs.Current as DataRowView;
                try
                {
                    SqlCommand cmdSel = new SqlCommand(string.Format(@"select  * , 
                    Typ1=CASE WHEN Typ=1 THEN 'wiersz przelewu' WHEN Typ=2 THEN 'wiersz końca pliku' ELSE 'wiersz początku pliku' END,
                    Jak1=CASE WHEN Jak='L' THEN 'lewa' WHEN Jak='P' THEN 'prawa' ELSE '' END,
                    TypP1=CASE WHEN TypP=1 THEN 'podzielona płatność' WHEN TypP=2 THEN 'przelew standard' ELSE '' END
                    FROM kdsTransBankiSzcz
                    WHERE ID_kdsTransBanki={0} ORDER BY Typ,Lp,lp1", (Int32)cr["ID"]), CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(cmdSel);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// Stores the current row's ID, or -1 when there is none, so LoadData reselects the same
        /// format after reading it again.
        /// </summary>
        private void RefreshIt()
        {
            _ID = -1;
            if (bs.Current != null) { _ID = (Int32)((DataRowView)bs.Current)["ID"]; }
            LoadData();
        }

        /// <summary>
        /// Builds a P88XMLFormatPrzelewu from the current row and from its kdsTransBankiSzcz rows
        /// read again from the database, then asks for a file name. With no detail rows the user is
        /// told and nothing is written.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Current == null) { return; }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                P88XMLFormatPrzelewu xmlObject = new P88XMLFormatPrzelewu();
                DataRowView drv = (DataRowView)bs.Current;
                // This local dtDetail hides the field of the same name, so the table bound to
                // dgDetail is left untouched.
                DataTable dtDetail = CommonInfo.OpenSQLDataTable(string.Format("select * from kdsTransBankiSzcz where ID_kdsTRansBanki={0}", (Int32)drv["ID"]));
                if (dtDetail.Rows.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera szczegółów, ekport anulowany", "Uwaga");
                    return;
                }
                xmlObject.NazwaFormatu = drv["Format"] as string ?? string.Empty;
                xmlObject.DodatkowyOpis = drv["NapisF"] as string ?? string.Empty;
                xmlObject.FormatDaty = drv["FormatDaty"] as string ?? string.Empty;
                // The direct casts require PolskieZnaki to be a non-null tinyint and both flags to
                // be non-null bits; a DBNull in any of them throws InvalidCastException.
                xmlObject.KodowanieZnakow = (byte)drv["PolskieZnaki"];
                xmlObject.Rozszerzenie = drv["RozPlik"] as string ?? string.Empty;
                xmlObject.ZnakiNiedozwolone = drv["BezZnakow"] as string ?? string.Empty;
                xmlObject.BezSymboluKraju = (bool)drv["BezSymboluKraju"];
                xmlObject.BezSymboluKrajuUzn = (bool)drv["BezSymboluKrajuUzn"];
                List<XMLSzczegolyFormatu> lstFormat = new List<XMLSzczegolyFormatu>();
                for (int row = 0; row < dtDetail.Rows.Count; row++)
                {
                    XMLSzczegolyFormatu szcz = new XMLSzczegolyFormatu();
                    szcz.TypWiersza = (byte)dtDetail.Rows[row]["Typ"];
                    szcz.LpWiersza = (byte)dtDetail.Rows[row]["Lp"];
                    szcz.LpPozWiersz = (byte)dtDetail.Rows[row]["Lp1"];
                    szcz.OgraniczoneStosowanie= (byte)dtDetail.Rows[row]["TypP"];
                    szcz.ZnakiPrzedPolem = dtDetail.Rows[row]["Przed"] as string ?? string.Empty;
                    szcz.ZnakiPoPolu = dtDetail.Rows[row]["Po"] as string ?? string.Empty;
                    szcz.NazwaPola = dtDetail.Rows[row]["Pole"] as string ?? string.Empty;
                    // OdZn and IloscZn stay unset when the column is NULL; the other byte columns
                    // are cast directly and must be non-null.
                    if (dtDetail.Rows[row]["OdZn"] != DBNull.Value)
                    { szcz.OdZnaku = (byte)dtDetail.Rows[row]["OdZn"]; }
                    if (dtDetail.Rows[row]["IloscZn"] != DBNull.Value)
                    { szcz.IloscZnakow = (byte)dtDetail.Rows[row]["IloscZn"]; }
                    szcz.Znak= dtDetail.Rows[row]["Znak"] as string ?? string.Empty;
                    szcz.JakUzupelniac= dtDetail.Rows[row]["Jak"] as string ?? string.Empty;
                    lstFormat.Add(szcz);
                }
                xmlObject.SzczegolyFormatu = lstFormat;
                // The format name is passed through CommonInfo.GetSafeFileName before it becomes
                // the suggested file name.
                dialog.FileName = CommonInfo.GetSafeFileName(xmlObject.NazwaFormatu) + ".xml";
                dialog.Title = "Zapisz format przelewu jako..";
                dialog.DefaultExt = ".xml";
                dialog.Filter = "Pliki XML|*.xml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (var writer = new System.IO.StreamWriter(dialog.FileName))
                        {
                            // An empty prefix-and-namespace pair is the usual
                            // XmlSerializerNamespaces way to drop the xsi and xsd declarations; it
                            // is passed to Serialize with the object.
                            XmlSerializerNamespaces xsns = new XmlSerializerNamespaces();
                            xsns.Add("", "");

                            XmlSerializer<P88XMLFormatPrzelewu> mySerializer = new XmlSerializer<P88XMLFormatPrzelewu>();
                            mySerializer.Serialize(writer, xmlObject, xsns);
                            writer.Flush();
                            MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception exc1)
                    {
                        MessageBox.Show($"Błąd zapisu: " + exc1.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a file into P88XMLFormatPrzelewu and inserts it as a new format for _JK and
        /// NazwaMod. The file is refused when KodFormularza.KodSystemowy differs from the expected
        /// code, when it has no detail rows, or when a format with the same name exists for this
        /// _JK and module. In each of those cases a message is shown and nothing is written. The
        /// new header ID goes onto every detail row and then into _ID, so the reload selects the
        /// import.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            SqlTransaction tran = null;
            try
            {
                P88XMLFormatPrzelewu xmlObject = new P88XMLFormatPrzelewu();
                XmlSerializer<P88XMLFormatPrzelewu> serialize = new XmlSerializer<P88XMLFormatPrzelewu>();
                using (FileStream fileStream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
                using (System.Xml.XmlReader reader = XmlReader.Create(fileStream))
                {
                    try
                    {
                        // The message shows both the exception text and its inner message, since
                        // XmlSerializer wraps the underlying parse error as the inner exception.
                        xmlObject = (P88XMLFormatPrzelewu)serialize.Deserialize(reader);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Błąd wczytywanie XML: " + exc.Message + (exc.InnerException != null ? System.Environment.NewLine + exc.InnerException.Message : string.Empty));
                        return;
                    }
                }
                if (xmlObject.KodFormularza.KodSystemowy != "P88XML_FormatPrzelewu")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji formatu przelewu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (xmlObject.SzczegolyFormatu == null || xmlObject.SzczegolyFormatu.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera wierszy formatu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int existsID;
                using (SqlCommand cmdExists = new SqlCommand("select ID from kdsTransBanki WHERE JK=@JK and Modul=@Modul and Format=@Format", CommonInfo.Conn))
                {
                    cmdExists.Parameters.AddWithValue("@JK", _JK);
                    cmdExists.Parameters.AddWithValue("@Modul", NazwaMod ?? string.Empty);
                    cmdExists.Parameters.AddWithValue("@Format", xmlObject.NazwaFormatu ?? string.Empty);
                    // ExecuteScalar returns null when no row matches, and Convert.ToInt32 turns
                    // that into 0. So existsID > 0 means the name is already taken.
                    existsID = Convert.ToInt32(cmdExists.ExecuteScalar());
                }
                if (existsID > 0)
                {
                    MessageBox.Show("Format o takiej nazwie już istnieje", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // SCOPE_IDENTITY returns the ID generated by this INSERT as a numeric value,
                    // hence the Convert.ToInt32 on the result.
                    string sqlQuery = @"INSERT INTO kdsTransBanki (JK, Modul, Format, NapisF, KontoF, FormatDaty, PolskieZnaki, RozPlik, BezZnakow, BezSymboluKraju, BezSymboluKrajuUzn, Aktualizacja, Uzytkownik)
VALUES (@JK, @Modul, @Format, @NapisF, @KontoF, @FormatDaty, @PolskieZnaki, @RozPlik, @BezZnakow, @BezSymboluKraju, @BezSymboluKrajuUzn, @Aktualizacja, @Uzytkownik)
SELECT SCOPE_IDENTITY();";
                    // The transaction starts only after every check has passed, so the early
                    // returns above never leave one open.
                    tran = CommonInfo.Conn.BeginTransaction();
                    using (SqlCommand cmd = new SqlCommand(sqlQuery, CommonInfo.Conn))
                    {
                        cmd.Transaction = tran;
                        cmd.Parameters.AddWithValue("@JK", _JK);
                        cmd.Parameters.AddWithValue("@Modul", NazwaMod);
                        cmd.Parameters.AddWithValue("@Format", xmlObject.NazwaFormatu);
                        // Null or empty optional texts are stored as NULL rather than as empty
                        // strings; the same rule applies to the detail columns below.
                        if (string.IsNullOrEmpty(xmlObject.DodatkowyOpis))
                        { cmd.Parameters.AddWithValue("@NapisF", DBNull.Value); }
                        else { cmd.Parameters.AddWithValue("@NapisF", xmlObject.DodatkowyOpis); }
                        // KontoF is not read from the file; a fixed "-" is stored instead.
                        cmd.Parameters.AddWithValue("@KontoF", "-");
                        if (string.IsNullOrEmpty(xmlObject.FormatDaty))
                        { cmd.Parameters.AddWithValue("@FormatDaty", DBNull.Value); }
                        else { cmd.Parameters.AddWithValue("@FormatDaty", xmlObject.FormatDaty); }
                        cmd.Parameters.AddWithValue("@PolskieZnaki", xmlObject.KodowanieZnakow);
                        if (string.IsNullOrEmpty(xmlObject.Rozszerzenie))
                        { cmd.Parameters.AddWithValue("@RozPlik", DBNull.Value); }
                        else { cmd.Parameters.AddWithValue("@RozPlik", xmlObject.Rozszerzenie); }
                        if (string.IsNullOrEmpty(xmlObject.ZnakiNiedozwolone))
                        { cmd.Parameters.AddWithValue("@BezZnakow", DBNull.Value); }
                        else { cmd.Parameters.AddWithValue("@BezZnakow", xmlObject.ZnakiNiedozwolone); }
                        cmd.Parameters.AddWithValue("@BezSymboluKraju", xmlObject.BezSymboluKraju);
                        cmd.Parameters.AddWithValue("@BezSymboluKrajuUzn", xmlObject.BezSymboluKrajuUzn);
                        // The header's Aktualizacja uses the client clock, while the detail rows
                        // use the server's GETDATE().
                        cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                        cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        existsID = Convert.ToInt32(cmd.ExecuteScalar()); // Will throw if something goes wrong
                    }
                    // Detail rows are inserted one by one in the same transaction as the header,
                    // so an exception partway through rolls back the header and the rows written
                    // so far.
                    sqlQuery = @"INSERT INTO kdsTransBankiSzcz (ID_kdsTransBanki,Typ,Lp,Lp1,TypP,Przed,Po,Pole,IloscZn,OdZn,Znak,Jak,Aktualizacja,Uzytkownik)
                                VALUES (@ID_kdsTransBanki,@Typ,@Lp,@Lp1,@TypP,@Przed,@Po,@Pole,@IloscZn,@OdZn,@Znak,@Jak,GETDATE(),@Uzytkownik)";
                    for (int row = 0; row < xmlObject.SzczegolyFormatu.Count; row++)
                    {
                        XMLSzczegolyFormatu szcz = xmlObject.SzczegolyFormatu[row];
                        using (SqlCommand cmdSzcz = new SqlCommand(sqlQuery, CommonInfo.Conn))
                        {
                            cmdSzcz.Transaction = tran;
                            cmdSzcz.Parameters.AddWithValue("@ID_kdsTransBanki", existsID);
                            cmdSzcz.Parameters.AddWithValue("@Typ", szcz.TypWiersza);
                            cmdSzcz.Parameters.AddWithValue("@Lp", szcz.LpWiersza);
                            cmdSzcz.Parameters.AddWithValue("@Lp1", szcz.LpPozWiersz);
                            cmdSzcz.Parameters.AddWithValue("@TypP", szcz.OgraniczoneStosowanie);
                            cmdSzcz.Parameters.AddWithValue("@Przed", string.IsNullOrEmpty(szcz.ZnakiPrzedPolem) ? (object)DBNull.Value : szcz.ZnakiPrzedPolem);
                            cmdSzcz.Parameters.AddWithValue("@Po", string.IsNullOrEmpty(szcz.ZnakiPoPolu) ? (object)DBNull.Value : szcz.ZnakiPoPolu);
                            cmdSzcz.Parameters.AddWithValue("@Pole", string.IsNullOrEmpty(szcz.NazwaPola) ? (object)DBNull.Value : szcz.NazwaPola);
                            // IloscZnakow and OdZnaku are nullable; a missing value becomes NULL,
                            // matching SaveToXML, which leaves them unset for NULL columns.
                            cmdSzcz.Parameters.AddWithValue("@IloscZn", szcz.IloscZnakow == null ? (object)DBNull.Value : szcz.IloscZnakow.Value);
                            cmdSzcz.Parameters.AddWithValue("@OdZn", szcz.OdZnaku == null ? (object)DBNull.Value : szcz.OdZnaku.Value);
                            cmdSzcz.Parameters.AddWithValue("@Znak", string.IsNullOrEmpty(szcz.Znak) ? (object)DBNull.Value : szcz.Znak);
                            cmdSzcz.Parameters.AddWithValue("@Jak", string.IsNullOrEmpty(szcz.JakUzupelniac) ? (object)DBNull.Value : szcz.JakUzupelniac);
                            cmdSzcz.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                            cmdSzcz.ExecuteNonQuery();
                        }
                    }
                    // The commit comes only after every detail row has been inserted, and _ID is
                    // set afterwards so LoadData selects the imported format.
                    tran.Commit();
                    _ID = existsID;
                    LoadData();
                }

            }
            catch (Exception exc)
            {
                // Rollback runs only when a transaction was begun and still has its connection.
                // After Commit the Connection property is null, so an exception thrown after the
                // commit does not try to roll back.
                if (tran != null && tran.Connection != null) { tran.Rollback(); }
                MessageBox.Show("Błąd importu XML: " + exc.Message);
                return;
            }
        }
        #region Events
        /// <summary>
        /// Shows the current format name in lblNrDokum, or an empty text when there is no row, and
        /// reads the details from the database on every row change.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblNrDokum.Text = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Format"]);
            LoadDetailData();
        }
        /// <summary>
        /// The order of these steps matters. Stored settings are applied first, and then the
        /// splitter is set to 30% of the height, overriding any position ApplySettings left.
        /// Example: a 561-pixel split container gets SplitterDistance 168. cbJedn is filled before
        /// LoadData.
        /// </summary>
        private void F_PrzelewyFormat_Shown(object sender, EventArgs e)
        {
            // When this check returns true, add, edit and delete are disabled; AddEdit and
            // DeleteIt repeat it because keyboard accelerators bypass the buttons.
            if (CommonInfo.LoginHasAppsRights("A", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            splitContainer.SplitterDistance = (int)(splitContainer.Height * 0.3);
            Slowniki();
            LoadData();
            if (dgMain.Rows.Count > 0) { dgMain.Focus(); }
        }
        private void F_PrzelewyFormat_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the focused control. Keys found in
        /// Parametry.accelHash run the mapped action and are marked handled, while Filter is
        /// recognised but does nothing. Otherwise Enter opens the current row for editing.
        /// </summary>
        private void F_PrzelewyFormat_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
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
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                AddEdit(false);
                e.Handled = true;
            }
        }
        private void dgMain_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) { AddEdit(false); }
        }
        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Gives the grid focus when the pointer enters it, but only if bs has rows.
            if (bs.Count > 0) { dgMain.Focus(); }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports dgMain's rows using a semicolon as the separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        /// <summary>
        /// Asks P88XMLSlowniki for "Wspolne" for its "Przelewy" list. If the list is empty, a new
        /// instance is asked once more before the user is told that nothing is available. The
        /// chosen entry is fetched with GetXMLFile and imported through ReadFromXML.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string xmlFileName = string.Empty;
            string kraj = "Wspolne";
            P88XMLSlowniki xmlSlowniki = new P88XMLSlowniki(kraj);
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> lstPliki = xmlSlowniki.GetFileList("Przelewy", string.Empty, string.Empty);

            if (xmlSlowniki.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + xmlSlowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (lstPliki.Count == 0)
            {//Brak jeszcze przelewow wiec pobierz definicje
                xmlSlowniki = new P88XMLSlowniki(kraj);
                lstPliki = xmlSlowniki.GetFileList("Przelewy", string.Empty, string.Empty);
                if (xmlSlowniki.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + xmlSlowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (lstPliki.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (F_ListaPlikow frmList = new F_ListaPlikow(lstPliki))
            {
                if (frmList.ShowDialog() == DialogResult.OK)
                {
                    // The fetched file is deleted after the import whatever its result, and any
                    // deletion error is ignored.
                    xmlFileName = xmlSlowniki.GetXMLFile(frmList.GetFileName);
                    ReadFromXML(xmlFileName);
                    try
                    {
                        File.Delete(xmlFileName);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Pliki xml|*.xml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // ReadFromXML checks the file and reports its own errors, so no handling is
                    // needed here.
                    ReadFromXML(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Acts only when cbJedn has focus, so values set in code, as in Slowniki, neither reload
        /// nor close the form. An empty text closes the form, and a different value becomes _JK and
        /// reloads the list. The (short) unboxing requires SelectedValue to be a boxed Int16, which
        /// holds when fksJednKalk.JK is a smallint.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                if (cbJedn.Text.Length == 0)
                {
                    this.Close();
                    return;
                }
                if ((short)cbJedn.SelectedValue != _JK)
                {
                    _JK = (short)cbJedn.SelectedValue;
                    LoadData();
                }
            }
        }
    }
}
