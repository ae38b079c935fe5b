/*
 * Edits one production-order header row from tslNryZlecen and lists its detail lines from
 * tslNryZlecenSzcz. On Load the form reads the JK setting, fills the employee and currency combos,
 * loads the header through LoadData, and then binds every header control to bs. A Guid.Empty key
 * creates a new row with a generated number, and the detail panel stays disabled until the header
 * has been saved once. The header is written through da; detail lines are added or edited in
 * F_Zlecenia_Szcz_Add and then reloaded, while deletions go through daDetail. The search and
 * number handlers write straight into the shared header row view drv and then refresh the bound
 * controls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using sellaVex;
using TorsaTec;
using gnCommonControls;

namespace ElteTec
{
    public partial class F_Zlecenia_Szcz : Form
    {
        /// <summary>
        /// Height of panTop when the header is collapsed; chbMore switches between this and
        /// maxSize.
        /// </summary>
        private const Int32 minSize = 152;
        /// <summary>
        /// Expanded height of panTop, equal to the height the designer gives the panel.
        /// </summary>
        private const Int32 maxSize = 322;
        /// <summary>
        /// {0} is filled with _JK; each row gives the employee UID and a "Nazwisko Imie" display
        /// string, sorted by surname and then first name.
        /// </summary>
        private const string queryPracownicy = "select UID, Nazwisko +' '+Imie AS NazwiskoImie from tblPracownicy where JK={0} ORDER BY Nazwisko, Imie";

        /// <summary>
        /// Created in Load, applied in Shown and saved in FormClosed, so Load must run before the
        /// other two.
        /// </summary>
        FormSettingStore frmSettings;

        /// <summary>
        /// Set by WndProc when a close message arrives and never reset; tbIDOdbiorcy_Validating
        /// checks it so an invalid customer ID cannot stop the window from closing.
        /// </summary>
        Boolean isFormClosing;
        /// <summary>
        /// Guid.Empty means a new order; LoadData then replaces it with a fresh Guid, which later
        /// reloads and detail queries use.
        /// </summary>
        Guid _UIDZlec;
        /// <summary>
        /// Binding source for the header table; every header control is bound to it in Load.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Header adapter rebuilt by each LoadData call with hand-written INSERT and UPDATE
        /// commands; LoadDetailData takes its connection, so LoadData must have run first.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced by every LoadData call; bs is pointed at the new instance each time.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable tslWaluta = new DataTable();

        /// <summary>
        /// Recreated on each LoadDetailData call, so a filter set on it is lost after any reload.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Detail adapter that carries only a DELETE command, which SaveData uses after a row is
        /// removed.
        /// </summary>
        private SqlDataAdapter daDetail;
        private DataTable dtDetail = new DataTable();

        /// <summary>
        /// Current header row view, set by LoadData; handlers write into it and then call
        /// bs.ResetCurrentItem so the bound controls show the new values.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// Stays -1 until Load reads the JK setting; it filters both employee lists and the
        /// employee search.
        /// </summary>
        private int _JK = -1;

        // Majstrowie
        private DataTable tblMajstrowie = new DataTable();
        // Kierownicy
        private DataTable tblKierownicy = new DataTable();

        /// <summary>
        /// Pass Guid.Empty to create a new order, or an existing UID to edit that order.
        /// </summary>
        public F_Zlecenia_Szcz(Guid UIDZlec)
        {
            InitializeComponent();
            _UIDZlec = UIDZlec;

            // Only the designer columns appear, matched to data by their DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Header cells are aligned to match the cell styles, with numbers to the right and
            // short codes centred.
            dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// The flag is raised before the base handler processes the message, so validation that
        /// runs during the close already sees it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0010)
            { // This is the WM_CLOSE message
                isFormClosing = true;
            }
            base.WndProc(ref m); // Pass message to default handler
        }

        /// <summary>
        /// Runs in Load before the SelectedValue bindings are added, so each combo already has its
        /// list and ValueMember when the bound values arrive.
        /// </summary>
        private void OpenDictionaries()
        {
            LoadTableMajstrowie();
            LoadTableKierownicy();
            // If the query fails, cbWaluta keeps no list and the bound currency value has nothing
            // to select.
            if (CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", out tslWaluta))
            {
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.DataSource = tslWaluta;
            }
        }

        /// <summary>
        /// The combo is hidden while its data source is swapped and shown again whether the query
        /// succeeded or not.
        /// </summary>
        private void LoadTableMajstrowie()
        {
            cbMajster.Visible = false;
            if (CommonInfo.OpenSQLDataTable(String.Format(queryPracownicy, _JK), out tblMajstrowie))
            {
                cbMajster.DisplayMember = "NazwiskoImie";
                cbMajster.ValueMember = "UID";
                cbMajster.DataSource = tblMajstrowie;
            }
            cbMajster.Visible = true;
        }

        /// <summary>
        /// Runs the same queryPracownicy as LoadTableMajstrowie, so both combos offer the same
        /// employees; separate DataTables keep their selections independent.
        /// </summary>
        private void LoadTableKierownicy()
        {
            cbKierownik.Visible = false;
            if (CommonInfo.OpenSQLDataTable(String.Format(queryPracownicy, _JK), out tblKierownicy))
            {
                cbKierownik.DisplayMember = "NazwiskoImie";
                cbKierownik.ValueMember = "UID";
                cbKierownik.DataSource = tblKierownicy;
            }
            cbKierownik.Visible = true;
        }


        /// <summary>
        /// Builds the next order number. It reads the mask setting and replaces the context-number
        /// tokens, then finds the highest existing number that matches the SQL form of the mask.
        /// CommonInfo.GenerateNewNumber then derives the next number from that result and the
        /// non-SQL form of the mask.
        /// </summary>
        private String GenerateNewNumber()
        {
            string mask = FormSettingStore.GetSysVarsText("ELTETEC", "Zlecenia", "MaskaZlecenia", CommonInfo.ConnectionString);

            // An empty setting falls back to the built-in default mask.
            if (mask == String.Empty)
            {
                mask = "<R4><MC><N4>";
            }

            // If the mask contains a <MAG token, only <MAG4> and <MAG2> are replaced; otherwise
            // only <M4> and <M2> are. With CurrentIDContext 7, <MAG4> becomes "0007" and <MAG2>
            // becomes "07".
            if (mask.Contains("<MAG"))
            {
                mask = mask.Replace("<MAG4>", Convert.ToInt32(CommonInfo.CurrentIDContext).ToString("0000"));
                mask = mask.Replace("<MAG2>", Convert.ToInt32(CommonInfo.CurrentIDContext).ToString("00"));
            }
            else
            {
                mask = mask.Replace("<M4>", Convert.ToInt32(CommonInfo.CurrentIDContext).ToString("0000"));
                mask = mask.Replace("<M2>", Convert.ToInt32(CommonInfo.CurrentIDContext).ToString("00"));
            }

            // The pattern built with true is used in the LIKE query below, and the one built with
            // false is passed to the generator.
            string s = CommonInfo.BuildSQLMask(mask, DateTime.Now, true);

            // Descending text order picks the highest matching number; Convert.ToString turns a
            // null or DBNull result into an empty string. Apostrophes are doubled to keep the
            // literal intact.
            s = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(String.Format("select TOP 1 NrZlecenia from tslNryZlecen where NrZlecenia LIKE '{0}' ORDER BY NrZlecenia DESC", (s ?? String.Empty).Replace("'", "''"))));
            s = CommonInfo.GenerateNewNumber(s, CommonInfo.BuildSQLMask(mask, DateTime.Now, false));
            return s;
        }

        /// <summary>
        /// Loads the header row whose UID equals _UIDZlec, wires the save commands, and then either
        /// starts a new row or opens the existing one for editing and loads its lines.
        /// </summary>
        private void LoadData(Guid uid)
        {
            bool opened = false;
            dt = new DataTable();

            try
            {
                string query = String.Format("SELECT * FROM tslNryZlecen WHERE UID='{0}'", _UIDZlec);

                SqlCommand comm = new SqlCommand(query, CommonInfo.Conn);
                da = new SqlDataAdapter(comm);
                // AddWithKey brings in the primary key and the column MaxLength values, which Load
                // copies into the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The 17 column parameters are filled by the adapter at Update time from the row's
                // current values, matched through SourceColumn.
                SqlCommand comInsert = new SqlCommand(@"INSERT INTO tslNryZlecen (UID, NrZlecenia, NrKontraktu, Nazwa, DataRozpoczecia, DataZakonczenia, 
						                                DataRealizacji, IDOdbiorcy, Opis, Aktualizacja, Uzytkownik, Waluta, Obiekt, 
						                                Arch, UID_Pracownika, UID_Pracownika_kier, NrMag)
                                                        VALUES				     
                                                        (@UID, @NrZlecenia, @NrKontraktu, @Nazwa, @DataRozpoczecia, @DataZakonczenia, 
						                                @DataRealizacji, @IDOdbiorcy, @Opis, @Aktualizacja, @Uzytkownik, @Waluta, @Obiekt, 
						                                @Arch, @UID_Pracownika, @UID_Pracownika_kier, @NrMag)", da.SelectCommand.Connection);

                SqlCommand comUpdate = new SqlCommand(@"UPDATE tslNryZlecen 
                                                        SET NrZlecenia=@NrZlecenia, NrKontraktu=@NrKontraktu, Nazwa=@Nazwa, DataRozpoczecia=@DataRozpoczecia, 
	                                                    DataZakonczenia=@DataZakonczenia, DataRealizacji=@DataRealizacji, IDOdbiorcy=@IDOdbiorcy, Opis=@Opis, 
	                                                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, Waluta=@Waluta, Obiekt=@Obiekt, 
	                                                    Arch=@Arch, UID_Pracownika=@UID_Pracownika, UID_Pracownika_kier=@UID_Pracownika_kier, NrMag=@NrMag
                                                        WHERE UID = @UID", da.SelectCommand.Connection);

                // parametry do INSERT
                String parameterName = "UID";
                // Each parameter name matches its column name, so SourceColumn reuses the same
                // string; the same pattern repeats for every column below.
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.UniqueIdentifier));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrZlecenia";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.VarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrKontraktu";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.VarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Nazwa";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "DataRozpoczecia";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "DataZakonczenia";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "DataRealizacji";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "IDOdbiorcy";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Int));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Opis";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Aktualizacja";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Uzytkownik";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Waluta";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Obiekt";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Arch";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Bit));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "UID_Pracownika";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.UniqueIdentifier));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrMag";
                // NrMag is sent as SmallInt, while LoadData stores it from an Int32 context
                // number.
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.SmallInt));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "UID_Pracownika_kier";
                comInsert.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.UniqueIdentifier));
                comInsert.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comInsert.Parameters["@" + parameterName].SourceColumn = parameterName;

                // parametry do UPDATE
                parameterName = "UID";
                // In the UPDATE, @UID comes from the current row value and serves as the WHERE
                // key, so the row's UID must not change after loading.
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.UniqueIdentifier));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrZlecenia";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.VarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrKontraktu";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.VarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Nazwa";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "DataRozpoczecia";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "DataZakonczenia";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "DataRealizacji";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "IDOdbiorcy";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Int));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Opis";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Aktualizacja";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Uzytkownik";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Waluta";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Obiekt";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Arch";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Bit));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "UID_Pracownika";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.UniqueIdentifier));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrMag";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.SmallInt));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "UID_Pracownika_kier";
                comUpdate.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.UniqueIdentifier));
                comUpdate.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                comUpdate.Parameters["@" + parameterName].SourceColumn = parameterName;

                // wkładam do adaptera INSERT i UPDATE
                da.InsertCommand = comInsert;
                // Only insert and update are wired; the header adapter has no delete command.
                da.UpdateCommand = comUpdate;

                // pobieramu dane do pamięci DataTable
                da.Fill(dt);
                // opened stays false if building or filling fails; the error is shown and the
                // binding below is skipped.
                opened = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (opened)
            {
                bs.DataSource = dt;

                // New order: it gets a fresh UID, a generated number, today's start date, the
                // login name, a timestamp, the context as NrMag and Arch false. The header is
                // shown expanded, and panSzcz stays disabled as set in the designer until the
                // first save.
                if (_UIDZlec == Guid.Empty)
                {
                    _UIDZlec = Guid.NewGuid();
                    chbMore.Checked = true;
                    // AddNew puts the row in dt in the Added state, so the first da.Update issues
                    // the INSERT.
                    bs.AddNew();

                    drv = bs.Current as DataRowView;

                    drv["UID"] = _UIDZlec;
                    drv["NrZlecenia"] = GenerateNewNumber();
                    drv["DataRozpoczecia"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["NrMag"] = Convert.ToInt32(CommonInfo.CurrentIDContext);
                    drv["Arch"] = false;

                    // Pushes the values written through drv out to the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing order: the header is collapsed, lines can be edited at once, and
                    // the row is opened for editing.
                    chbMore.Checked = false;
                    drv = bs.Current as DataRowView;
                    panSzcz.Enabled = true;

                    LoadDetailData(uid, -1);

                    // Opens an edit on the loaded row; bs.EndEdit in SaveHdrData commits it before
                    // da.Update.
                    drv.BeginEdit();
                }
            }
            // Called directly because assigning Checked the value it already has raises no event,
            // and the panel height must still be applied.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reloads the lines of the current order. IDPoz -1 keeps the first row selected; any other
        /// value moves to the line with that ID, so a returned ID of 42 selects the row whose ID is
        /// 42 if it exists.
        /// </summary>
        private void LoadDetailData(Guid MainUID, int IDPoz)
        {
            bool opened = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();

            // With a closed connection nothing is loaded, and the grid and navigator are still
            // bound to the new empty source.
            if (CommonInfo.Conn.State == ConnectionState.Open)
            {
                try
                {
                    // Wartosc is computed on the server as ROUND(Cena*Ilosc,2), for example 10.125
                    // × 3 = 30.375, which gives 30.38. The INNER JOIN drops lines that have no
                    // matching tblKartOp card.
                    string query = String.Format(@"select ZS.ID, ZS.WK, ZS.Indeks, ZS.IndeksKlienta, KO.Nazwa, ZS.Ilosc, KO.JM, ZS.OczDataReal, ZS.Cena, ROUND(ZS.Cena*ZS.Ilosc,2) AS Wartosc 
                                    from tslNryZlecenSzcz ZS 
                                    INNER JOIN tblKartOp KO ON KO.WK = ZS.Wk AND KO.Indeks = ZS.Indeks
                                    where UID_MainTab='{0}'
                                    ORDER BY ID", _UIDZlec);

                    SqlCommand comm = new SqlCommand(query, CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(comm);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;




                    // Only a delete command is needed because the grid is read-only and adds and
                    // edits happen in the add dialog. It borrows da's connection, so LoadData must
                    // run before this method.
                    SqlCommand comDelete = new SqlCommand("DELETE FROM tslNryZlecenSzcz WHERE ID=@ID", da.SelectCommand.Connection);
                    daDetail.DeleteCommand = comDelete;

                    string parameterName = "ID";
                    comDelete.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Int));
                    comDelete.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    comDelete.Parameters["@" + parameterName].SourceColumn = parameterName;

                    // pobieramy dane
                    daDetail.Fill(dtDetail);
                    opened = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                if (opened)
                {
                    bsDetail.DataSource = dtDetail;
                    if (IDPoz >= 0)
                    {
                        // Find returns -1 when the ID is not in the reloaded table, and the
                        // position then stays on the first row.
                        int position = bsDetail.Find("ID", IDPoz);
                        if (position >= 0)
                            bsDetail.Position = position;
                    }
                }
            }
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        /// <summary>
        /// ValidateChildren runs Validating on every enabled child, so the number, name and
        /// customer checks fire even on fields never visited. Only when these and the
        /// active-control Validate pass is the row committed, saved and reloaded, and the open
        /// order lists refreshed.
        /// </summary>
        public bool SaveHdrData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                bool isValid = this.Validate();
                if (isValid)
                {
                    bs.EndEdit();
                    // Sends an INSERT for a new row or an UPDATE for an edited one; database
                    // errors are not caught here.
                    da.Update(dt);
                    // The reload brings the saved row back Unchanged and, because _UIDZlec is now
                    // set, takes the existing-order branch, so later saves become UPDATEs.
                    LoadData(_UIDZlec);

                    // Every open F_Zlecenia list reloads, so it shows the changed header.
                    foreach (Form f in Application.OpenForms)
                    {
                        (f as F_Zlecenia)?.LoadData();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Commits pending detail edits and sends removed lines to the database as DELETEs. SQL
        /// errors are reported, not thrown, and the lines are reloaded whether or not saving took
        /// place.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bsDetail.EndEdit();
                    daDetail.Update(dtDetail);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadDetailData(_UIDZlec, -1);
        }

        /// <summary>
        /// Opens the line dialog for a new line, or for the current line when editing. It passes
        /// the header's customer, start date, realization date and currency; the local drv is the
        /// detail row, while this.drv is the header.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // Lines can be changed only once the header is saved and panSzcz is enabled.
            if (!panSzcz.Enabled)
                return;

            int IDRow = -1;
            DataRowView drv = (DataRowView)bsDetail.Current;

            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                else
                {
                    IDRow = (int)drv["ID"];
                }
            }

            DateTime? dataReal = null;
            // dtpDataReal allows null, so an unchecked picker passes no realization date.
            if (dtpDataReal.Value != null)
            {
                dataReal = ((DateTime)dtpDataReal.Value).Date;
            }

            using (F_Zlecenia_Szcz_Add frm = new F_Zlecenia_Szcz_Add(_UIDZlec, IDRow, (int)this.drv["IDOdbiorcy"], ((DateTime)dtpDataRozp.Value).Date, dataReal, cbWaluta.Text.Trim()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After OK the lines are reloaded and the one the dialog reports as current is
                    // selected.
                    LoadDetailData(_UIDZlec, frm.CurrID);
                }
            }
        }

        /// <summary>
        /// After confirmation, RemoveCurrent marks the line Deleted in dtDetail, and SaveData then
        /// sends the DELETE and reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (!panSzcz.Enabled || bsDetail.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bsDetail.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Returns when lines are disabled; otherwise it looks up an open F_PrintFR form and closes
        /// it if one is found.
        /// </summary>
        private void PrintIt()
        {
            if (!panSzcz.Enabled)
                return;

            Form printForm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();

            printForm?.Close();
        }

        /// <summary>
        /// Lets the user build a filter over ID, Indeks and Nazwa and applies the result to
        /// bsDetail whatever the dialog result; the next LoadDetailData creates a new bsDetail and
        /// so drops it.
        /// </summary>
        private void FilterIt()
        {
            if (!panSzcz.Enabled)
                return;

            F_FilterBuilderForm f = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddNumber("ID", "ID")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa"));

            f.DefaultField = "Nazwa";
            // Opens the filter dialog 20 pixels right of and below this form's corner.
            f.Location = new Point(Location.X + 20, Location.Y + 20);
            f.ShowDialog();

            bsDetail.Filter = f.GetFiter();
        }

        /// <summary>
        /// Searches current company customers and, on OK, writes the chosen IDOdbiorcy into the
        /// header row. Focus goes back to tbIDOdbiorcy so its Leave and Validating handlers update
        /// the currency and the name label when the user moves on.
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            F_SearchForm fa = new F_SearchForm();

            fa.KeyField = "IDOdbiorcy";
            fa.KeyFieldVisble = true;
            // The filter labels, their types and the field names are parallel arrays matched by
            // index, so all three must keep the same count, six here.
            fa.Fields4Filter = new String[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            fa.Fields4FilterType = new String[] { "N", "S", "S", "S", "S", "S" };
            fa.FieldsNames = new String[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            fa.DefaultField = "Nazwa firmy";
            fa.KeyFieldColDescr = new String[] { "IDOdbiorcy", "Akronim", "Miasto" };
            fa.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Aktualny=1 AND Rodzaj='F' AND <SearchFields>";
            fa.ConnectionString = CommonInfo.ConnectionString;

            if (fa.ShowDialog() == DialogResult.OK)
            {
                drv["IDOdbiorcy"] = fa.KeyValue;
                bs.ResetCurrentItem();
                tbIDOdbiorcy.Focus();
            }
        }

        /// <summary>
        /// Opens the new-customer form and, on OK, puts the new customer's ID into the header row
        /// and returns focus to the ID box.
        /// </summary>
        private void Dodaj_Klienta()
        {
            using (F_Klienci_Add fa = new F_Klienci_Add(0))
            {
                if (fa.ShowDialog() == DialogResult.OK)
                {
                    drv["IDOdbiorcy"] = fa.CurrIDOdbiorcy;
                    bs.ResetCurrentItem();
                    tbIDOdbiorcy.Focus();
                }
            }
        }

        /// <summary>
        /// Searches employees with the same JK filter as the combos; true stores the choice as the
        /// majster and false as the kierownik.
        /// </summary>
        private void Wyszukaj_Pracownika(bool majster)
        {
            F_SearchForm fa = new F_SearchForm();

            fa.KeyField = "UID";
            fa.KeyFieldVisble = false;
            fa.Fields4Filter = new String[] { "Nr ETO", "Nazwisko", "Imię", "Drugie imię", "Symb. produkcyjny" };
            fa.Fields4FilterType = new String[] { "N", "S", "S", "S", "S" };
            fa.FieldsNames = new String[] { "NrETO", "Nazwisko", "Imie", "ImieDrugie", "SymbProd" };
            fa.DefaultField = "Nazwisko";
            fa.KeyFieldColDescr = new String[] { "NrETO", "Nazwisko", "Imie" };
            fa.SearchQuery = String.Format("SELECT <DisplayFields> FROM tblPracownicy WHERE JK={0} AND <SearchFields>", _JK);
            fa.ConnectionString = CommonInfo.ConnectionString;

            if (fa.ShowDialog() == DialogResult.OK)
            {
                if (majster)
                {
                    drv["UID_Pracownika"] = fa.KeyValue;
                    bs.ResetCurrentItem();
                    cbMajster.Focus();
                }
                else
                {
                    // DataRow lookup by name ignores case when no other column differs only by
                    // case, so this reaches the UID_Pracownika_kier column.
                    drv["UID_Pracownika_Kier"] = fa.KeyValue;
                    bs.ResetCurrentItem();
                    cbKierownik.Focus();
                }
            }
        }

        /// <summary>
        /// Sprawdz odbiorce
        /// </summary>
        private bool SprawdzOdbiorce()
        {
            // Looks up the typed customer ID for today's date among current company customers. On
            // a match it shows the company name on one line and puts the acronym, street and
            // postal code with city in the tooltip; otherwise it clears both and returns false.
            bool retVal = false;
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') WHERE Rodzaj='F' AND Aktualny=1", tbIDOdbiorcy.TextAsInt(), DateTime.Now.Date));
            if (dt.Rows.Count > 0)
            {
                lblIDOdbiorcyInfo.Text = (dt.Rows[0]["Nazwa_Firmy"] as String ?? String.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblIDOdbiorcyInfo, string.Format("{0}\n{1}\n{2} {3}", dt.Rows[0]["Akronim"] as String ?? String.Empty, dt.Rows[0]["Ulica"] as String ?? String.Empty, dt.Rows[0]["Kod_Pocztowy"] as String ?? String.Empty, dt.Rows[0]["Miasto"] as String ?? String.Empty));
                retVal = true;
            }
            else
            {
                lblIDOdbiorcyInfo.Text = String.Empty;
                toolTip.SetToolTip(lblIDOdbiorcyInfo, String.Empty);
            }
            return retVal;
        }

        /// <summary>
        /// Pobiera waluta, sposob i liczbe dni do zaplaty
        /// </summary>
        private void SetIDOdbiorcaInfo()
        {
            // The currency comes from the customer's payer when IDPlatnika is set, otherwise from
            // the customer itself; when no row is found, Waluta is cleared.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"select KL.IloscDniDoZaplaty, KL.SposobZaplaty, KL.DomyslnaWaluta from tblKlienci OD 
                    INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ISNULL(OD.IDPlatnika, OD.IDOdbiorcy)
                    WHERE OD.IDOdbiorcy={0}", tbIDOdbiorcy.TextAsInt()));

            if (dt.Rows.Count > 0)
            {
                drv["Waluta"] = dt.Rows[0]["DomyslnaWaluta"];
            }
            else
            {
                drv["Waluta"] = DBNull.Value;
            }

            // Refreshes the bound controls so cbWaluta shows the new currency.
            bs.ResetCurrentItem();
        }

        private void F_Zlecenia_Szcz_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees keys before the focused control; keys found in the
            // accelerator table are marked handled below, even when their action does nothing in
            // the current context.
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        SaveHdrData();
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.InsertDict:
                        // The insert-dictionary key adds a customer only while the customer ID box
                        // has focus.
                        if (tbIDOdbiorcy.Focused)
                        {
                            Dodaj_Klienta();
                        }
                        break;
                    case Accelerators.Search:
                        // The search key chooses its search by the focused control: customer ID,
                        // majster or kierownik; in any other field it does nothing.
                        if (tbIDOdbiorcy.Focused)
                        {
                            Wyszukaj_Klienta();
                        }
                        else if (cbMajster.Focused)
                        {
                            Wyszukaj_Pracownika(true);
                        }
                        else if (cbKierownik.Focused)
                        {
                            Wyszukaj_Pracownika(false);
                        }
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        // EVENTY /////////////////////
        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            // Checked expands the header and shows the "mniej" text with image 1; unchecked
            // collapses it and shows "więcej" with image 0.
            if (chbMore.Checked)
            {
                panTop.Height = maxSize;
                chbMore.Text = "mniej...";
                chbMore.ImageIndex = 1;
            }
            else
            {
                panTop.Height = minSize;
                chbMore.Text = "więcej...";
                chbMore.ImageIndex = 0;
            }
        }

        /// <summary>
        /// _JK is read before the dictionaries because their queries use it; the bindings come
        /// after LoadData because they need dt's columns for MaxLength.
        /// </summary>
        private void F_Zlecenia_Szcz_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
            _JK = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Parametry", "JK", CommonInfo.ConnectionString);
            this.OpenDictionaries();
            LoadData(_UIDZlec);

            tbNrZlecenia.DataBindings.Add("Text", bs, "NrZlecenia");
            tbNrZlecenia.MaxLength = dt.Columns["NrZlecenia"].MaxLength;
            tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy");
            // A fixed limit of 8 characters for the digits-only customer ID.
            tbIDOdbiorcy.MaxLength = 8;
            cbMajster.DataBindings.Add("SelectedValue", bs, "UID_Pracownika");
            cbKierownik.DataBindings.Add("SelectedValue", bs, "UID_Pracownika_kier");
            cbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta");
            dtpDataRozp.DataBindings.Add("Value", bs, "DataRozpoczecia");
            dtpDataZak.DataBindings.Add("Value", bs, "DataZakonczenia");
            dtpDataReal.DataBindings.Add("Value", bs, "DataRealizacji");
            tbNrKontraktu.DataBindings.Add("Text", bs, "NrKontraktu");
            tbNrKontraktu.MaxLength = dt.Columns["NrKontraktu"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            tbObiekt.DataBindings.Add("Text", bs, "Obiekt");
            tbObiekt.MaxLength = dt.Columns["Obiekt"].MaxLength;
            tbOpis.DataBindings.Add("Text", bs, "Opis");
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void F_Zlecenia_Szcz_Shown(object sender, EventArgs e)
        {
            // Settings are applied here, after Load has built the data.
            frmSettings.ApplySettings(this);

            // Focus goes to the grid when the order has lines, otherwise to the order number.
            if (dgMain.Rows.Count > 0 && dgMain.CanFocus)
            {
                dgMain.Focus();
            }
            else
            {
                tbNrZlecenia.Focus();
            }
            // Fills the customer name label for the loaded customer without waiting for
            // validation.
            SprawdzOdbiorce();
        }

        private void F_Zlecenia_Szcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            // The first successful save of a new order is what enables the line panel.
            if (SaveHdrData())
            {
                panSzcz.Enabled = true;
                dgMain.Focus();
            }
        }

        /// <summary>
        /// btnExitForm does not cause validation and is the CancelButton, so Esc or a click closes
        /// the form even with invalid fields.
        /// </summary>
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            Dodaj_Klienta();
        }

        private void btnMajster_Click(object sender, EventArgs e)
        {
            Wyszukaj_Pracownika(true);
        }

        private void btnKierZlec_Click(object sender, EventArgs e)
        {
            Wyszukaj_Pracownika(false);
        }

        /// <summary>
        /// Replaces the number with a freshly generated one; uniqueness is still checked when
        /// tbNrZlecenia is validated.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["NrZlecenia"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }

        private void cbMajster_Leave(object sender, EventArgs e)
        {
            // Clears typed text that matches no list item, so unmatched text does not stay in the
            // box.
            if (cbMajster.SelectedItem == null)
            {
                cbMajster.Text = "";
            }
        }

        private void cbKierownik_Leave(object sender, EventArgs e)
        {
            if (cbKierownik.SelectedItem == null)
            {
                cbKierownik.Text = "";
            }
        }

        private void cbWaluta_Leave(object sender, EventArgs e)
        {
            if (cbWaluta.SelectedItem == null)
            {
                cbWaluta.Text = "";
            }
        }

        /// <summary>
        /// An empty number fails. Otherwise the number fails if another order with a different UID
        /// already uses it, so re-saving an order with its own number passes.
        /// </summary>
        private void tbNrZlecenia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbNrZlecenia.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNrZlecenia, "Nr zlecenia jest wymagany");
            }
            else if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tslNryZLecen where NrZlecenia = '{0}' AND UID<>'{1}'", tbNrZlecenia.Text.Replace("'", "''"), _UIDZlec))) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNrZlecenia, "Taki nr zlecenia już istnieje");
            }
        }

        private void tbNrZlecenia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrZlecenia, String.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbNazwa.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNazwa, "Nazwa zlecenia jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }

        /// <summary>
        /// AutoValidate is EnableAllowFocusChange, so a failed check shows the error without
        /// trapping focus, but ValidateChildren in SaveHdrData still fails.
        /// </summary>
        private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipped during closing so an invalid ID does not block closing the window.
            if (isFormClosing)
                return;

            e.Cancel = !SprawdzOdbiorce();
            if (e.Cancel)
            {
                errorProv.SetError(tbIDOdbiorcy, "Nie wybrano prawidłowego ID Odbiorcy");
            }
        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDOdbiorcy, string.Empty);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Writes the grid's rows with a semicolon as the separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void tbIDOdbiorcy_Leave(object sender, EventArgs e)
        {
            // Leave fires before Validating, so the typed ID has not yet reached the row; writing
            // it now stops ResetCurrentItem in SetIDOdbiorcaInfo from restoring the old value.
            tbIDOdbiorcy.DataBindings[0].WriteValue();
            SetIDOdbiorcaInfo();
        }
    }
}
