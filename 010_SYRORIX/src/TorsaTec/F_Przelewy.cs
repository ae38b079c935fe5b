/*
 * Lists the payment transfers of one module and one unit in a grid, lets the user change, merge,
 * delete, archive, print and check them, and writes the selected ones to a bank file. Shown
 * restores settings, fills the two combo lists through Slowniki and calls LoadData, which rebuilds
 * bs, dt and the adapter da. Later actions set _ID (the row to reselect) and reload; Nalicz
 * reloads only when the unit, view mode or creator switch differs from _JK, _Pokaz and _Moje. The
 * templated export runs in this order: btnPlik_Click puts the selected IDs in #PrzelewyPlik, then
 * ZapiszPlik builds the text, and ZmiennaP renders each field from the shared drv row and the
 * layout fields set just before each call.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// The form keeps its data state (bs, dt, da) and the view parameters that Nalicz compares with
    /// the controls in fields, so every handler works on whatever the last LoadData produced.
    /// </summary>
    public class F_Przelewy : Form
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent, which is what sets this.Name.
        /// Shown applies it and reads "FormatPrzelewu". FormClosed writes the chosen format ID, or
        /// an empty string, and saves it.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces bs and dt with new instances each time and rebinds the grid and the
        /// navigator, so handlers read these fields again on every use.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the units offered in cbJedn. Jedn fills it, with value member JK and display
        /// member Nazwa.
        /// </summary>
        DataTable dtJedn;
        /// <summary>
        /// Holds the export templates of this module and unit that are offered in cbFormat.
        /// btnPlik_Click tests its row count to choose between the templated export and the
        /// built-in export.
        /// </summary>
        DataTable dtFormat;
        /// <summary>
        /// LoadData rebuilds this adapter with an UPDATE command and a DELETE command and no INSERT
        /// command. SaveData uses it to send the changed and removed rows of dt.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Starts from CommonInfo.CurrentIDContext. Convert.ToInt16 throws when that value falls
        /// outside the short range. The constructor replaces it when its JK argument is 0 or more,
        /// and Ustaw and Nalicz also replace it.
        /// </summary>
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Stores the view mode of the last load: 0 for all rows, 1 for rows without A and 2 for
        /// rows with A. Nalicz maps xB to 1, xA to 2 and anything else to 0.
        /// </summary>
        private byte _Pokaz = 1;
        /// <summary>
        /// Matches xMoje, which the designer leaves checked, so the first Nalicz sees no change in
        /// the creator switch.
        /// </summary>
        private bool _Moje = true;
        /// <summary>
        /// Holds the ID of the row that LoadData tries to make current after a reload. A value of
        /// -1 means no target.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Set once from CommonInfo.ModuleName. Every list query and every template query is
        /// limited to this module.
        /// </summary>
        readonly string NazwaMod;
        /// <summary>
        /// Holds a one-shot BindingSource filter set by Ustaw. LoadData(false) uses it once and
        /// clears it.
        /// </summary>
        string FiltrDod = "";
        /// <summary>
        /// Znak, OdZn, IlZn and Jak are the layout of the template field being rendered. ZapiszPlik
        /// resets and sets them before each ZmiennaP call.
        /// </summary>
        string Znak = "";
        int OdZn = 0;
        int IlZn = 0;
        string Jak = "";
        /// <summary>
        /// Holds the transfer row being written, which ZmiennaP reads. The per-transfer loop of
        /// ZapiszPlik sets it.
        /// </summary>
        DataRow drv;
        /// <summary>
        /// KwS and KwV hold the sums of Kwota and KwotaVAT over every exported row. IlS holds the
        /// number of exported rows. IlP holds the 1-based number of the transfer being written.
        /// </summary>
        decimal KwS = 0;
        /// <summary>
        /// Used as the date format for DataWystawienia and DataPrzelewu in the file. ZapiszPlik
        /// resets it to yyyyMMdd unless the template sets FormatDaty.
        /// </summary>
        string FormatDaty = "yyyyMMdd";
        decimal KwV = 0;
        int IlS = 0;
        int IlP = 0;
        /// <summary>
        /// Encoding used to write the export file. ZapiszPlik resets it from the template's
        /// PolskieZnaki column.
        /// </summary>
        Encoding Kodowanie = Encoding.SystemDefault;
        /// <summary>
        /// File extension used in the save dialog filter. Defaults to txt when the template leaves
        /// RozPlik empty.
        /// </summary>
        string Roz = "txt";
        /// <summary>
        /// Text of the template's NapisF column, written wherever a field is named Napis.
        /// </summary>
        string Napis = "";
        /// <summary>
        /// Each character of this string is removed from text fields (those that set ZmLiter in
        /// ZmiennaP). It comes from the template's BezZnakow column.
        /// </summary>
        string _BezZnakow = "";
        /// <summary>
        /// Only a JK of 0 or more replaces the default unit. The grid gets bs as its source before
        /// any data exists, and AutoGenerateColumns is turned off so that only the designer's
        /// columns, bound by DataPropertyName, are shown. All header cells share one Font so they
        /// look the same.
        /// </summary>
        public F_Przelewy(Int16 JK)
        {
            // Must run first, because every line below touches controls that this call creates.
            InitializeComponent();

            if (JK > -1)
                _JK = JK;

            NazwaMod = lanroVio.CommonInfo.ModuleName;
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataSpr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataPrzelewu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWysylki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZakl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One Font object at 10 points in the grid's font family is built here and assigned to
            // every header listed below.
            dgcA.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10F, System.Drawing.FontStyle.Regular);
            dgctypP.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcPlatnik.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcNIP.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcPlatnik.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcVAT.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcTresc1.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcTresc2.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcTresc3.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcTresc4.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcDataPrzelewu.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcTypW.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcDataWysylki.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcIdentyfikatorWysylki.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcDataZakl.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcUzZakl.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcKontoZ.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcSwift.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcWaluta.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcDataSpr.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;
            dgcRefID.HeaderCell.Style.Font = dgcA.HeaderCell.Style.Font;

            // ====== Zapamietanie formatu ====
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
        #region Interfejs publiczny
        /// <summary>
        /// Write-only property. Setting it chooses the row that the next LoadData will try to make
        /// current, for example after OdswiezListe.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int IDa
        {
            set { _ID = value; }
        }
        /// <summary>
        /// Doubles each single quote so that text can go inside a quoted SQL literal, and turns
        /// null into an empty string. For example a'b becomes a''b.
        /// </summary>
        private static string SqlTekst(string s)
        {
            return (s ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Format must run before the saved format is restored in Shown, because cbFormat needs a
        /// DataSource before SelectedValue can point at an item.
        /// </summary>
        private void Slowniki()
        {
            Format();
            Jedn();
        }
        /// <summary>
        /// Loads the export templates for NazwaMod and _JK, sorted by name. The ID column becomes
        /// the combo value that ZapiszPlik and the saved settings use.
        /// </summary>
        private void Format()
        {
            dtFormat = new DataTable();
            string zap = string.Format(@"SELECT * FROM kdsTransBanki
                WHERE (Modul='{0}') AND (JK={1}) ORDER BY Format", SqlTekst(NazwaMod), _JK);
            dtFormat = lanroVio.CommonInfo.OpenSQLDataTable(zap, false);
            cbFormat.DisplayMember = "Format";
            cbFormat.ValueMember = "ID";
            cbFormat.DisplayMemberColList = new string[] { "Format" };
            cbFormat.DataSource = dtFormat;

        }
        /// <summary>
        /// A plain User login only sees the units for which toolSysAppsAccess grants Dostep=1 to
        /// its login and module. Other login types see every row of fksJednKalk.
        /// </summary>
        private void Jedn()
        {
            dtJedn = new DataTable();
            string zap = "select JK, Nazwa from fksJednKalk";
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                zap = zap + $@" WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                WHERE UZ.Login='{SqlTekst(lanroVio.CommonInfo.LoginName)}' AND NazwaMod = '{SqlTekst(lanroVio.CommonInfo.ModuleName)}' AND Dostep=1)";

            }
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(zap, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa","JK"};
            cbJedn.DataSource = dtJedn;

            // Nalicz later unboxes cbJedn.SelectedValue with a (short) cast, so the JK column must
            // come back as a SQL smallint.
            cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Lets another window open the list on a given unit and view mode. Pokaz 1 shows rows
        /// without A, 2 shows rows with A, and any other value shows all rows. The list is also
        /// narrowed to rows created by Uz after Dzien. _ID is cleared, so no row is reselected.
        /// </summary>
        public void Ustaw(Int16 JK, byte Pokaz, string Uz, DateTime Dzien)
        {
            _JK = JK; cbJedn.SelectedValue = _JK;
            _Pokaz = Pokaz;
            _ID = -1;
            switch (Pokaz)
            {
                case (1):
                    xW.Checked = false; xB.Checked = true; xA.Checked = false;
                    break;
                case (2):
                    xW.Checked = false; xB.Checked = false; xA.Checked = true;
                    break;
                default:
                    xW.Checked = true; xB.Checked = false; xA.Checked = false;
                    break;
            }
            // The progress window is shown before the load, and Application.DoEvents lets it paint
            // before the blocking query runs.
            lanroVio.F_ProgressForm F_PF = new lanroVio.F_ProgressForm();
            F_PF.HideProgressBar = true;
            F_PF.StepMsg = "Ładowanie danych";
            F_PF.InfoMsg = "Przelewy";
            F_PF.Show();
            Application.DoEvents();
            try
            {
                // The condition uses BindingSource filter syntax, not SQL. It is stored in
                // FiltrDod because LoadData(false) takes its filter from there and clears it
                // afterwards.
                FiltrDod = string.Format(" (UzZakl='{0}') AND (DataZakl>'{1:dd-MM-yyyy}')", Uz, Dzien);
                LoadData(false);
            }
            finally
            {
                // The finally block closes the progress window even when the load throws.
                F_PF.Close();
            }
        }
        /// <summary>
        /// Reloads with the user's current filter, sort and selected row kept.
        /// </summary>
        public void OdswiezListe()
        {
            LoadData(true);
        }
        #endregion
        #region Dane i operacje na danych
        //  Dane
        void LoadData(bool withFilter)
        {
            // The sort is captured before rebinding, because a new data source drops the grid's
            // sort.
            var sortColumn = dgMain.SortedColumn;
            var sortOrder = dgMain.SortOrder;
            string Fil = string.Empty;

            if (withFilter)
            {
                Fil = (bs != null) ? bs.Filter : string.Empty;
            }
            else
            {
                if (FiltrDod.Length > 0)
                {
                    Fil = FiltrDod;
                    FiltrDod = "";
                }
            }
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // The INNER JOIN on tblKlienci means a transfer without a matching client is not
                // listed. TypP and TypW are display texts that the grid and the filter dialog use.
                string zap = string.Format(@"SELECT p.*,k.NIP,
                    Platnik= IsNull(k.Nazwa_Firmy,'')+', '+ IsNull(k.Kod_Pocztowy,'')+' '+ IsNull(k.Miasto,'')+', '+ IsNull(k.Ulica,''),
                    TypP=CASE WHEN p.Typ=1 THEN 'PP' ELSE 'zwykły' END,
                    TypW=CASE WHEN p.TypWysylki Is Null THEN '' WHEN p.TypWysylki=1 THEN 'wydruk' ELSE 'plik' END
                    FROM tblPrzelewy p INNER JOIN tblKlienci k ON p.IDKontrahenta=k.IDOdbiorcy
                    WHERE (p.Modul='{0}') AND (p.JK={1})", SqlTekst(NazwaMod), _JK);
                // xB adds A=0 and xA adds A=1. With xW neither condition is added.
                if (xB.Checked) { zap = zap + " AND (A=0)"; }
                else if (xA.Checked) { zap = zap + " AND (A=1)"; }
                // With xMoje checked, only rows whose UzZakl equals the current login are loaded.
                if (xMoje.Checked) { zap = zap + string.Format(" AND (UzZakl='{0}')", SqlTekst(lanroVio.CommonInfo.LoginName)); }
                zap = zap + "  ORDER BY DataPrzelewu DESC";
                SqlCommand selCommand = new SqlCommand(zap, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(selCommand);
                // AddWithKey makes Fill copy the table's primary key into dt along with the
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only Tresc1 to Tresc4, Kwota, Aktualizacja and Uzytkownik are written back.
                // Changes made in dt to any other column do not reach the database.
                SqlCommand updCommand =
                  new SqlCommand(@"UPDATE tblPrzelewy SET
                            Tresc1=@Tresc1,Tresc2=@Tresc2,Tresc3=@Tresc3,Tresc4=@Tresc4,
                            Kwota=@Kwota, Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik
                            WHERE ID=@ID", da.SelectCommand.Connection);
                SqlCommand delCommand =
                    new SqlCommand("DELETE FROM tblPrzelewy WHERE(ID=@ID)", lanroVio.CommonInfo.Conn);

                // Each parameter is tied to the dt column of the same name through SourceColumn,
                // so da.Update fills it from the row being saved.
                string parName = "ID";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Tresc1";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Tresc2";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Tresc3";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Tresc4";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Kwota";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Money));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                updCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                updCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "ID";
                delCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
                delCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + parName].SourceColumn = parName;

                // Fill runs before the commands are attached, so an SqlException thrown here skips
                // the binding at the end of the try block.
                da.Fill(dt);
                da.UpdateCommand = updCommand;
                da.DeleteCommand = delCommand;
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After a failed query bs has no DataSource, so the grid, the navigator and the
                // totals stay empty until the next load succeeds.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (sortColumn != null)
            {
                // The grid is sorted again on the same column and direction it had before the
                // reload.
                dgMain.Sort(sortColumn, (sortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            if (_ID > -1)
            {
                // Find returns -1 when the row is not among the loaded rows, for example an
                // archived row in the xB view. In that case the position is left unchanged.
                int i = bs.Find("ID", _ID);
                if (i >= 0) { bs.Position = i; }
            }
            // The filter is applied after positioning, so the row found above can still be hidden
            // by it.
            bs.Filter = Fil;
            btnFilter.Checked = !string.IsNullOrEmpty(Fil);
            // Both totals are recomputed because the grid now shows a new set of rows.
            WyliczPrzelewyOg();
            WyliczPrzelewyZazn();
        }
        // Nalicz
        void Nalicz()
        {
            // Needs a unit selected in cbJedn, and needs its value boxed as a short.
            short JK1 = (short)cbJedn.SelectedValue;
            Byte Pok1 = 0; bool Moj1 = false;
            // Maps the radio buttons to the same codes that Ustaw uses: xB gives 1, xA gives 2, xW
            // gives 0.
            if (xB.Checked) { Pok1 = 1; } else if (xA.Checked) { Pok1 = 2; }
            if (xMoje.Checked) { Moj1 = true; }

            // Reloads only when something changed, so the many Click and Leave events wired to
            // this method cost nothing when the view is the same.
            if (_JK != JK1 || _Pokaz != Pok1 || _Moje != Moj1)
            {
                if (_JK != JK1)
                {
                    // Jedn fills the unit list again and selects the new _JK.
                    _JK = JK1; Jedn();
                }
                _Pokaz = Pok1; _Moje = Moj1;
                lanroVio.F_ProgressForm F_PF = new lanroVio.F_ProgressForm();
                F_PF.HideProgressBar = true;
                F_PF.StepMsg = "Ładowanie danych";
                F_PF.InfoMsg = "Przelewy";
                F_PF.Show();
                Application.DoEvents();
                try
                {
                    _ID = -1;
                    // Keeps the current row's ID so that LoadData(true) can make the same row
                    // current again.
                    if (bs.Current != null) { _ID = (int)((DataRowView)bs.Current)["ID"]; }
                    LoadData(true);
                }
                finally
                {
                    F_PF.Close();
                }

            }
        }
        /// <summary>
        /// Validate and EndEdit commit any pending edit first. da.Update then sends DELETE for
        /// removed rows and UPDATE for changed rows of dt. Whatever happens, LoadData reloads from
        /// the database and selects IDd, so the grid shows what was really stored.
        /// </summary>
        void SaveData(int IDd)
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    // The error goes to the shared SQL error handler. The reload below still runs
                    // and drops the unsaved local changes.
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            _ID = IDd;
            LoadData(true);
        }

        /// <summary>
        /// Zapisz status konta do przelewu - operacje SQL
        /// </summary>
        /// <param name="ID">ID przelewu</param>
        /// <param name="IDOdbiorcy">Identyfikator odbiorcy przelewu</param>
        /// <param name="konto">numer konta bankowego</param>
        /// <param name="stan">Stan konta bankowego</param>
        /// <param name="date">Data sprawdzeniu</param>
        /// <param name="refID">Identyfikator operacji</param>
        private static void ZapiszStatusKonta(int ID, int IDOdbiorcy, string konto, byte stan, DateTime date, string refID)
        {
            string zap;

            // Writes the status, the check day and the caller's login to the transfer row. An
            // empty refID is stored as NULL.
            zap = "UPDATE tblPrzelewy SET Stan={0}, DataSpr='{1:yyyyMMdd}', RefID={2}, Uzytkownik='{3}', Aktualizacja=GETDATE() WHERE ID={4}";

            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(zap,stan, date, refID == string.Empty ? "NULL" : "'" + SqlTekst(refID) + "'", SqlTekst(lanroVio.CommonInfo.LoginName), ID));
            // The client's bank rows are updated only when the transfer has a recipient
            // (IDOdbiorcy not -1).
            if (IDOdbiorcy > -1)
            {
                // Only the rows of tslBanki whose Konto text matches konto exactly are changed,
                // and only when their DataSpr is NULL or earlier than the new day, so a newer
                // check is never overwritten by an older one.
                zap = @"update tslBanki SET Stan={0}, DataSpr='{1:yyyyMMdd}', RefID={2}, Uzytkownik='{3}', Aktualizacja=GETDATE() 
WHERE UID_MainTab IN (select UID from tblKlienci WHERE IDOdbiorcy={4}) AND Konto='{5}' and (DataSpr<'{1:yyyyMMdd}' OR DataSpr IS NULL)";
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(zap, stan, date, refID == string.Empty ? "NULL" : "'" + SqlTekst(refID) + "'", SqlTekst(lanroVio.CommonInfo.LoginName), IDOdbiorcy, SqlTekst(konto)));

            }
        }
        /// <summary>
        /// Sums Kwota over the rows the grid shows, which are the rows that pass bs.Filter, and
        /// skips NULL amounts. The result is formatted with N2 in the current culture.
        /// </summary>
        void WyliczPrzelewyOg()
        {
            decimal d = 0;
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].DataBoundItem != null)
                {
                    DataRowView drv = (DataRowView)dgMain.Rows[i].DataBoundItem;
                    if (drv["Kwota"] != DBNull.Value)
                    {
                        d = d + (decimal)drv["Kwota"];
                    }
                }
            }
            tbPrzelewyOg.Text = d.ToString("N2");
        }
        void WyliczPrzelewyZazn()
        {
            // As in the total above, null amounts in selected rows are skipped.
            if (dgMain.SelectedRows.Count >= 1)
            {
                // The label and the box for the selected sum are shown only while at least one row
                // is selected.
                lblPrzelewyZazn.Visible = true;
                tbPrzelewyZazn.Visible = true;
                decimal d = 0;
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    if (dgMain.SelectedRows[i].DataBoundItem != null)
                    {
                        DataRowView drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        if (drv["Kwota"] != DBNull.Value) d = d + (decimal)drv["Kwota"];
                    }
                }
                tbPrzelewyZazn.Text = d.ToString("N2");
            }
            else
            {
                lblPrzelewyZazn.Visible = false;
                tbPrzelewyZazn.Visible = false;
            }
        }
        #endregion
        #region Funkcje lokalne
        /// <summary>
        /// Opens the filter builder for the listed columns. The filter expression it returns
        /// replaces bs.Filter as it is, so an empty result removes the filter. The Filtruj button
        /// stays pressed while a filter is active.
        /// </summary>
        private void FilterIt()
        {
            var F_FB = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
            .AddString("TypP", "Typ przelewu")
            .AddNumber("IDKontrahenta", "ID Kontrahenta")
            .AddDate("DataWystawienia", "Data wystawienia")
            .AddString("Tresc1", "Tresc 1 (Faktura)")
            .AddNumber("Kwota", "Kwota przelewu")
            .AddNumber("KwotaVAT", "Kwota VAT - podzielona płatnośc")
            .AddString("Konto", "Rachunek odbiorcy")
            .AddString("KontoZ", "Rachunek zleceniodawcy")
            .AddString("TypW", "Typ wysyłki")
            .AddDate("DataWysylki", "Data wysyłki")
            .AddString("IdentyfikatorWysylki", "Identyfikator wysyłki")
            .AddString("UzZakl", "Zakładał")
            .AddDate("DataZakl", "Data założenia")
            .AddString("Uzytkownik", "Aktualizował")
            .AddDate("Aktualizacja", "Data aktualizacji")
            .AddString("Swift", "SWIFT")
            .AddString("Waluta", "Waluta")
            );


            // The dialog opens with TypP as the default field, 20 pixels below and to the right of
            // this form's corner.
            F_FB.DefaultField = "TypP";
            F_FB.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            F_FB.ShowDialog();

            bs.Filter = F_FB.GetFiter();
            btnFilter.Checked = bs.Filter != string.Empty;
            WyliczPrzelewyOg();
        }
        /// <summary>
        /// There are three modes. Edit sends the current row's ID as _ID. Clone sends -1 as _ID and
        /// the current row's ID as IDC. Plain add sends -1 for both. After OK the list reloads, so
        /// an edited row is made current again, while a new row gets no reposition.
        /// </summary>
        private void AddEdit(bool addNew, bool withClone)
        {
            _ID = -1;
            int IDC = -1;

            DataRowView drv = bs.Current as DataRowView;
            if (addNew == false)
            {
                // Editing does nothing when there is no current row.
                if (drv == null) return;
                _ID = (int)drv["ID"];
            }
            else if (withClone)
            {
                drv = bs.Current as DataRowView;
                if (drv != null)
                {
                    IDC = Convert.ToInt32(drv["ID"]);
                }
            }

            using (var F_PA = new F_Przelew_Add(_JK,_ID ,IDC))
            {
                if (F_PA.ShowDialog() == DialogResult.OK)
                {
                    LoadData(true);
                }
            }
        }
        /// <summary>
        /// Nothing happens when LoginHasAppsRights("A", true) returns true or when there is no
        /// current row. ID1 is the ID of the row just above the current one, which becomes current
        /// after the delete. For the first or only row it is -1.
        /// </summary>
        private void DeleteIt()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("A", true)) return;
            if (bs.Current == null) return;
            int ID1 = -1;
            if ((bs.Count > 1) && (bs.Position > 0)) ID1 = (int)((DataRowView)bs[bs.Position - 1])["ID"];
            string Komu = "Czy na pewno chcesz usunąć ten przelew ?";
            if (dgMain.SelectedRows.Count > 1) { Komu = "Czy chcesz usunąć wszystkie zaznaczone przelewy?"; }
            // Each selected grid row, not only the current one, is removed from bs, which marks
            // its dt row as deleted. SaveData then sends the DELETE statements and reloads.
            if (MessageBox.Show(Komu, "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (DataGridViewRow Row in dgMain.SelectedRows)
                {
                    bs.Remove((DataRowView)Row.DataBoundItem);
                }
                SaveData(ID1);
            }


        }
        /// <summary>
        /// Runs the detail query once per selected row. The first result is copied and the later
        /// ones are merged in, so three selected rows give three rows in dtD. Any open F_PrintFR is
        /// closed first, and the report opens as a sibling MDI child.
        /// </summary>
        private void PrintIt()
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnych wierszy do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dtD = new DataTable();
            // LEFT JOIN: when IDKontrahenta is NULL, the recipient name comes from tblPracownicy
            // (surname and first name), and Adres and NIP are empty.
            string zap = @"select PR.Typ, PR.IDKontrahenta,  PR.UID_tblPRacownicy, PR.DataWystawienia, PR.DataPrzelewu, PR.Tresc1, PR.Tresc2, PR.Tresc3, PR.Tresc4, PR.Kwota, PR.KwotaVAT, PR.Waluta, 
    PR.Konto,PR.KontoZ, PR.Stan, PR.DataSpr, PR.RefID,
	CASE 
		WHEN PR.IDKontrahenta IS NOT NULL THEN KL.Nazwa_Firmy
		ELSE PRAC.Nazwisko + ' ' + PRAC.Imie 
	END AS NazwaOdbiorcy,
	CASE 
		WHEN PR.IDKontrahenta IS NOT NULL THEN LTRIM(ISNULL(KL.Ulica,'') + ' ' + KL.Miasto)
		ELSE ''
	END AS Adres,
	CASE 
		WHEN PR.IDKontrahenta IS NOT NULL THEN KL.NIP_BEZ
		ELSE ''
	END AS NIP
	
	from tblPrzelewy PR
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = PR.IDKontrahenta
LEFT JOIN tblPracownicy PRAC ON PRAC.UID = PR.UID_tblPracownicy
WHERE ID={0}";

            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                DataTable dtT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(zap, (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]), false);
                if (i == 0) dtD = dtT.Copy(); else dtD.Merge(dtT);
            }
            lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            var F_Pr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_ZestPrzelew1);
            F_Pr.CurrName = "Zestawienie przelewów";
            F_Pr.MdiParent = this.MdiParent;
            F_Pr.DaneSzczegolowe = dtD;
            F_Pr.Show();
        }
        /// <summary>
        /// Reloads through LoadData(false), which drops the user's filter and applies only a
        /// pending FiltrDod. The row at the current position is made current again.
        /// </summary>
        private void RefreshIt()
        {
            if (bs.Count > 0) { _ID = (int)((DataRowView)bs[bs.Position])["ID"]; }
            lanroVio.F_ProgressForm F_PF = new lanroVio.F_ProgressForm();
            F_PF.HideProgressBar = true;
            F_PF.StepMsg = "Ładowanie danych";
            F_PF.InfoMsg = "Przelewy";
            F_PF.Show();
            Application.DoEvents();
            try
            {
                LoadData(false);
            }
            finally
            {
                F_PF.Close();
            }
        }
        /// <summary>
        /// Flips A for each selected row: 0 becomes 1 and any other value becomes 0. The same
        /// button therefore moves rows into and out of the archive. The same rights check as
        /// DeleteIt applies.
        /// </summary>
        private void Arch()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("A", true)) return;
            lanroVio.F_ProgressForm F_PF = new lanroVio.F_ProgressForm();
            F_PF.HideProgressBar = true;
            F_PF.InfoMsg = "Przenoszenie danych do archiwum";
            F_PF.Show();
            try
            {
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    // _ID ends up holding the last processed row, so the reload in finally tries
                    // to make that row current.
                    _ID = (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"];
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblPrzelewy SET A=CASE WHEN A=0 THEN 1 ELSE 0 END WHERE ID={0}", _ID));

                    F_PF.StepMsg = string.Format("Archiwizuję przelew {0} z {1}", (i), dgMain.SelectedRows.Count);
                    Application.DoEvents();
                }
            }
            finally
            {
                // The reload sits in finally, so rows already flipped show up even when a later
                // UPDATE throws.
                LoadData(true);
                F_PF.Close();
            }
        }
        #endregion
        #region Operacje na pozycjach menu i ToolBar
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // The CSV export is skipped when no rows are loaded.
            if (bs.Count > 0)
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, false);
        }
        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }

        /// <summary>
        /// Merges at least two selected standard transfers into the one at index 0 of SelectedRows.
        /// All of them must share Konto, KontoZ and Waluta, and none may be of Typ 1 (PP). The
        /// amounts are added together, the titles are joined, the other rows are deleted, and
        /// SaveData stores everything and reselects the merged row.
        /// </summary>
        private void btnJoin_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count < 2)
            {
                MessageBox.Show("Musisz wybrać co najmniej dwa przelewy standardowe o tym samym koncie do scalenia", "Uwaga");
                return;
            }
            DataRowView drv = (DataRowView)dgMain.SelectedRows[0].DataBoundItem;
            // A NULL account or currency counts as an empty string, so two rows with NULL in the
            // same column still match.
            string konto = (drv["Konto"] as string) ?? string.Empty;
            string kontoz = (drv["KontoZ"] as string) ?? string.Empty;
            string waluta = (drv["Waluta"] as string) ?? string.Empty;
            int ID1 = (int)drv["ID"];
            decimal kwota = 0; string tresc = string.Empty;
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                if (Convert.ToInt16(drv["Typ"]) == 1)
                {
                    MessageBox.Show("Zaznaczono co najmniej jede przelew typu PP (podzielona płatność), nie można scalić", "Uwaga");
                    return;
                }
                if (konto != ((drv["Konto"] as string) ?? string.Empty))
                {
                    MessageBox.Show("Różne konta kontrahenta, nie można scalić", "Uwaga");
                    return;
                }
                if (kontoz != ((drv["KontoZ"] as string) ?? string.Empty))
                {
                    MessageBox.Show("Różne konta zleceniodawcy, nie można scalić", "Uwaga");
                    return;
                }
                if (waluta != ((drv["waluta"] as string) ?? string.Empty))
                {
                    MessageBox.Show("Różne waluty przelewów, nie można scalić", "Uwaga");
                    return;
                }

                // The (decimal) cast requires a non-NULL Kwota in each selected row.
                kwota = kwota + (decimal)drv["Kwota"];
                // Each row adds its four title parts followed by one space. Two rows titled FV 1
                // and FV 2 give "FV 1 FV 2 " (10 characters).
                tresc = tresc + (drv["Tresc1"] as string ?? string.Empty)
                            + (drv["Tresc2"] as string ?? string.Empty)
                            + (drv["Tresc3"] as string ?? string.Empty)
                            + (drv["Tresc4"] as string ?? string.Empty) + " ";

            }
            // Update
            drv = (DataRowView)dgMain.SelectedRows[0].DataBoundItem;
            drv.BeginEdit();
            drv["Kwota"] = (object)kwota;
            drv["Tresc1"] = DBNull.Value;
            drv["Tresc2"] = DBNull.Value;
            drv["Tresc3"] = DBNull.Value;
            drv["Tresc4"] = DBNull.Value;
            // The joined title is split into 35-character parts across Tresc1 to Tresc4, and
            // anything past 140 characters is dropped. An 80-character title gives 35 characters
            // in Tresc1, 35 in Tresc2 and 10 in Tresc3, while Tresc4 stays NULL.
            if (tresc.Length > 35)
            {
                drv["Tresc1"] = tresc.Substring(0, 35);
                tresc = tresc.Substring(35);
                if (tresc.Length > 35)
                {
                    drv["Tresc2"] = tresc.Substring(0, 35);
                    tresc = tresc.Substring(35);
                    if (tresc.Length > 35)
                    {
                        drv["Tresc3"] = tresc.Substring(0, 35);
                        tresc = tresc.Substring(35);
                        if (tresc.Length > 35)
                        {
                            drv["Tresc4"] = tresc.Substring(0, 35);
                        }
                        else
                            drv["Tresc4"] = tresc;
                    }
                    else
                        drv["Tresc3"] = tresc;
                }
                else
                    drv["Tresc2"] = tresc;
            }
            else
                drv["Tresc1"] = tresc;


            // EndEdit commits the row change so that da.Update sees the row as modified and sends
            // the UPDATE.
            drv.EndEdit();

            // Delete rows
            for (int i = dgMain.SelectedRows.Count - 1; i > 0; i--)
            {
                bs.Remove((DataRowView)dgMain.SelectedRows[i].DataBoundItem);
            }
            SaveData(ID1);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnPrint_DrukujListeZazn_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Opens the print menu as soon as the pointer moves over the button.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        /// <summary>
        /// Prints a transfer form for the current row only, not for the selection. It uses the same
        /// detail query as PrintIt with the Wsp_Blankiet1Przel report.
        /// </summary>
        private void btnPrint_Blankiet_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            DataTable DaneD = new DataTable();
            string zap = @"select PR.Typ, PR.IDKontrahenta,  PR.UID_tblPRacownicy, PR.DataWystawienia, PR.DataPrzelewu, PR.Tresc1, PR.Tresc2, PR.Tresc3, PR.Tresc4, PR.Kwota, PR.KwotaVAT, PR.Waluta, 
    PR.Konto,PR.KontoZ, PR.Stan, PR.DataSpr, PR.RefID,
	CASE 
		WHEN PR.IDKontrahenta IS NOT NULL THEN KL.Nazwa_Firmy
		ELSE PRAC.Nazwisko + ' ' + PRAC.Imie 
	END AS NazwaOdbiorcy,
	CASE 
		WHEN PR.IDKontrahenta IS NOT NULL THEN LTRIM(ISNULL(KL.Ulica,'') + ' ' + KL.Miasto)
		ELSE ''
	END AS Adres,
	CASE 
		WHEN PR.IDKontrahenta IS NOT NULL THEN KL.NIP_BEZ
		ELSE ''
	END AS NIP
	
	from tblPrzelewy PR
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = PR.IDKontrahenta
LEFT JOIN tblPracownicy PRAC ON PRAC.UID = PR.UID_tblPracownicy
WHERE ID={0}";
            DaneD = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(zap, (int)((DataRowView)bs.Current)["ID"]), false);

            var F_Pr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_Blankiet1Przel);
            F_Pr.CurrName = "Blankiet przelewu";
            F_Pr.MdiParent = this.MdiParent;
            F_Pr.DaneSzczegolowe = DaneD;
            F_Pr.Show();
        }
        #endregion

        #region Obsługa formatki
        /// <summary>
        /// The format ID is saved as text, or as an empty string when no format is chosen. Shown
        /// reads it back with int.TryParse.
        /// </summary>
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.cbFormat.SelectedItem != null)
            {
                frmSettings.SetSettingValue("FormatPrzelewu", Convert.ToInt32(this.cbFormat.SelectedValue).ToString());
            }
            else
            {
                frmSettings.SetSettingValue("FormatPrzelewu", string.Empty);
            }
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Order matters here: settings first, then Slowniki fills cbFormat, and only then can the
        /// saved format ID be selected. The data loads last, with any FiltrDod left by an earlier
        /// Ustaw.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Slowniki();
            // Nothing is selected when the stored value is empty or is not a number.
            if (int.TryParse(frmSettings.GetSettingValue("FormatPrzelewu", string.Empty), out int fPrz))
            {
                this.cbFormat.SelectedValue = fPrz;
            }
            lanroVio.F_ProgressForm F_PF = new lanroVio.F_ProgressForm();
            F_PF.HideProgressBar = true;
            F_PF.StepMsg = "Ładowanie danych";
            F_PF.InfoMsg = "Przelewy";
            F_PF.Show();
            Application.DoEvents();
            try
            {
                LoadData(false);
            }
            finally
            {
                F_PF.Close();
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before its controls do. Any key that accelHash
        /// maps is marked handled, including Search, which does nothing here.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey Ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(Ak))
            {
                switch ((lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData]))
                {
                    case (lanroVio.Accelerators.Exit):
                        Close();
                        break;
                    case (lanroVio.Accelerators.Insert):
                        AddEdit(true, false);
                        break;
                    case (lanroVio.Accelerators.Edit):
                        AddEdit(false, false);
                        break;
                    case (lanroVio.Accelerators.Filter):
                        FilterIt();
                        break;
                    case (lanroVio.Accelerators.Delete):
                        DeleteIt();
                        break;
                    case (lanroVio.Accelerators.Print):
                        PrintIt();
                        break;
                    case (lanroVio.Accelerators.Refresh):
                        RefreshIt();
                        break;
                    case (lanroVio.Accelerators.Search):
                        break;
                }
                e.Handled = true;
            }
        }
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point ClickPoint = dgMain.PointToClient(Cursor.Position);
            }
        }
        /// <summary>
        /// Reacts only when the user changes the unit with the combo focused. Changes made in code,
        /// such as in Jedn or Ustaw, do not start a reload.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }
        /// <summary>
        /// The selected-rows sum follows every change in the grid selection.
        /// </summary>
        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            WyliczPrzelewyZazn();
        }
        /// <summary>
        /// Wired to Click and Leave of all three radio buttons and to Leave of their group box.
        /// Nalicz reloads only when the mode really changed.
        /// </summary>
        private void xW_Click(object sender, EventArgs e)
        {
            Nalicz();
        }
        private void btnArch_Click(object sender, EventArgs e)
        {
            Arch();
        }

        /// <summary>
        /// Header rows have index -1 and are ignored. Column 0 is dgcA, the A flag, so
        /// double-clicking it flips archiving for the selected rows. Any other column opens the
        /// current row for editing.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                    Arch();
                else
                    AddEdit(false, false);
            }
        }

        private void btnPlik_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnegp przelewu");
                return;
            }
            // No file format of the module's own (Formaty przelewów): the built-in ELIXIR-0, PLI and XML formats
            if (cbFormat.Text.Length == 0 && dtFormat.Rows.Count == 0)
            {
                ZapiszPlikWbudowany();
                return;
            }
            // Templates exist but none is chosen, so the user is asked to pick one and focus moves
            // to the combo. Any exception from Focus is ignored.
            if (cbFormat.Text.Length == 0)
            {
                MessageBox.Show("Podaj format pliku");
                try
                {
                    cbFormat.Focus();
                }
                catch
                {
                }

                return;
            }
            lanroVio.F_ProgressForm F_PF = new lanroVio.F_ProgressForm();
            F_PF.HideProgressBar = true;
            F_PF.StepMsg = "Tworzenie tymczasowej tabeli";
            F_PF.InfoMsg = "Przelewy";
            F_PF.Show();
            Application.DoEvents();
            try
            {
                // #PrzelewyPlik is a local temp table, so the later queries that read it must run
                // on the same SQL Server session that created it. It is dropped if it exists,
                // created again and cleared, and then each selected ID is inserted with its own
                // statement.
                lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#PrzelewyPlik')) IS NOT NULL) DROP TABLE #PrzelewyPlik");
                lanroVio.CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #PrzelewyPlik (ID int)");
                lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM #PrzelewyPlik");
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    DataRowView drvL = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO #PrzelewyPlik (ID) Values ({0}) ", (int)drvL["ID"]));
                }
            }
            finally
            {
                F_PF.Close();
            }

            // DISTINCT keeps NULL as a value, so a selection that mixes one account with rows that
            // have no KontoZ counts as two accounts and is refused.
            int ilKont = (int)lanroVio.CommonInfo.ReturnSingleValueFromSQL(@"SELECT Count(*) FROM (SELECT DISTINCT KontoZ FROM #PrzelewyPlik p INNER JOIN tblPrzelewy p1 ON p.ID=p1.ID) a ");
            if (ilKont > 1)
            {
                lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#PrzelewyPlik')) IS NOT NULL) DROP TABLE #PrzelewyPlik");
                MessageBox.Show("W jednym pliku nie mogą być przelewy z różnych kont zleceniobiorcy");
                return;
            }
            // The ID of the chosen template. Format() set it as the combo's value member.
            ZapiszPlik((int)cbFormat.SelectedValue);
        }
        /// <summary>
        /// The marked transfers, each with its own date, to F_Przelewy_Zapis, which writes them in the chosen built-in format.
        /// </summary>
        private void ZapiszPlikWbudowany()
        {
            // LEFT JOIN: transfers without a client are still written, with empty name and
            // address. The client name is cut into two 35-character parts, so a 50-character name
            // gives 35 characters and then 15. IDKraju defaults to PL and Waluta to PLN.
            var cmd = new SqlCommand(@"SELECT ISNULL(p.Konto,'') AS Konto, ISNULL(LEFT(k.Nazwa_Firmy,35),'') AS NazwaKlienta_1, ISNULL(SUBSTRING(k.Nazwa_Firmy,36,35),'') AS NazwaKlienta_2,
                ISNULL(k.Ulica,'') AS AdresKlienta_1, LTRIM(ISNULL(k.Kod_Pocztowy,'') + ' ' + ISNULL(k.Miasto,'')) AS AdresKlienta_2, ISNULL(p.Tresc1,'') AS Tytul_1, ISNULL(p.Tresc2,'') AS Tytul_2,
                ISNULL(p.Tresc3,'') AS Tytul_3, ISNULL(p.Tresc4,'') AS Tytul_4, ISNULL(p.SWIFT,'') AS SWIFT, ISNULL(k.IDKraju,'PL') AS IDKraju, ISNULL(p.Waluta,'PLN') AS Waluta, p.Kwota, p.DataPrzelewu AS Termin
                FROM tblPrzelewy p LEFT JOIN tblKlienci k ON p.IDKontrahenta=k.IDOdbiorcy WHERE p.ID=@ID", lanroVio.CommonInfo.Conn);
            // One command is reused for all rows. Only the @ID value changes, and each Fill adds
            // its row to the same dtPrzelewy.
            cmd.Parameters.Add("@ID", SqlDbType.Int);
            var dtPrzelewy = new DataTable();
            using (var da = new SqlDataAdapter(cmd))
                for (int i = dgMain.SelectedRows.Count - 1; i >= 0; i--)
                {
                    cmd.Parameters["@ID"].Value = (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"];
                    da.Fill(dtPrzelewy);
                }
            // The true argument and the chosen built-in format are handled inside
            // F_Przelewy_Zapis. The dialog is disposed when it closes.
            using (var frm = new F_Przelewy_Zapis(dtPrzelewy, true))
                frm.ShowDialog();
        }
        /// <summary>
        /// Writes the transfers listed in #PrzelewyPlik using template IDf. The template header
        /// gives the encoding, extension, date format, removed characters and country-code flags.
        /// Detail rows of kdsTransBankiSzcz build the file in three sections: Typ 0 once, Typ 1 for
        /// each transfer, Typ 2 once. After a successful save the transfers are marked as sent and
        /// archived.
        /// </summary>
        private void ZapiszPlik(int IDf)
        {
            string znaki = "";
            int PLZnaki = 0;
            _BezZnakow = "";
            DataTable dtT = new DataTable();
            string sep = "";

            // When the template ID no longer exists, nothing is written and the temp table is left
            // as it is.
            dtT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * from kdsTransBanki WHERE ID={0}", IDf), false);
            if (dtT.Rows.Count == 0) return;
            if (dtT.Rows[0]["BezZnakow"] != DBNull.Value)
            {
                _BezZnakow = (string)dtT.Rows[0]["BezZnakow"];
            }

            Napis = "";
            if (dtT.Rows[0]["NapisF"] != DBNull.Value)
            {
                Napis = (string)dtT.Rows[0]["NapisF"];
            }
            // PLZnaki codes: 1 means ISO-8859-2, 2 means UTF-8, 3 means code page 852, and NULL or
            // any other value keeps the default. StreamWriter writes a byte order mark at the
            // start of the file for Encoding.UTF8.
            Kodowanie = Encoding.SystemDefault;
            if (dtT.Rows[0]["PolskieZnaki"] != DBNull.Value)
            {
                PLZnaki = Convert.ToInt32(dtT.Rows[0]["PolskieZnaki"]);
                if (PLZnaki == 1) // ISO-8859-2
                {
                    Kodowanie = Encoding.GetEncoding(28592);
                }
                else if (PLZnaki == 2) // UTF-8
                {
                    Kodowanie = Encoding.UTF8;
                }
                else if (PLZnaki == 3) Kodowanie = Encoding.GetEncoding(852); //DOS
            }
            Roz = "txt";
            if (dtT.Rows[0]["RozPlik"] != DBNull.Value && ((string)dtT.Rows[0]["RozPlik"]).Length > 0)
            {
                Roz = (string)dtT.Rows[0]["RozPlik"];
            }
            FormatDaty = "yyyyMMdd";
            if (dtT.Rows[0]["FormatDaty"] != DBNull.Value && ((string)dtT.Rows[0]["FormatDaty"]).Length > 0)
            {
                FormatDaty = (string)dtT.Rows[0]["FormatDaty"];
            }
            // The (bool) casts require both country-code flags to be non-NULL in the template.
            bool BezKraju = (bool)dtT.Rows[0]["BezSymboluKraju"];
            bool BezKrajuUzn = (bool)dtT.Rows[0]["BezSymboluKrajuUzn"];
            // INNER JOIN on tblKlienci: selected transfers without a client are left out of the
            // file and of the totals. When none remain, the method returns before asking for a
            // file name.
            dtT = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT p1.*, NazwaKontrahenta=IsNull(k.Nazwa_Firmy,''), KodPocztowy=IsNull(Kod_Pocztowy,''),Miasto=IsNull(k.Miasto,''), Ulica=IsNull(k.Ulica,''), NIP=IsNull(k.NIP,'')
            FROM #PrzelewyPlik p INNER JOIN tblPrzelewy p1 ON p.ID=p1.ID
            INNER JOIN tblKlienci K ON p1.IDKontrahenta=k.IDOdbiorcy", false);
            if (dtT.Rows.Count == 0) return;

            // The totals cover every transfer going into the file. Header and footer fields can
            // use them through ZmiennaP.
            KwS = 0; KwV = 0; IlS = 0;
            for (int i = 0; i < dtT.Rows.Count; i++)
            {
                if (dtT.Rows[i]["Kwota"] != DBNull.Value) KwS = KwS + (decimal)dtT.Rows[i]["Kwota"];
                if (dtT.Rows[i]["KwotaVAT"] != DBNull.Value) KwV = KwV + (decimal)dtT.Rows[i]["KwotaVAT"];
                IlS = IlS + 1;
            }
            StringBuilder SB = new StringBuilder();
            // The header is rendered before drv is set in this call, so header templates draw on
            // the totals, counts, unit data and Napis rather than on a transfer row.
            DataTable dtSzcz = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM kdsTransBankiSzcz WHERE(ID_kdsTransBanki ={0})  AND (Typ ={1}) ORDER BY Lp,Lp1", IDf, 0), false);
            if (dtSzcz.Rows.Count > 0)
            {
                PLZnaki = 0;
                sep = "";
                // Rows come ordered by Lp and Lp1, and each new Lp starts a new output line. Each
                // row adds Przed, then its rendered field, then Po. Rows Lp1 and Lp2 with fields
                // Rachunek (Po ";") and KwotaKropka, followed by Lp 2 with Napis, give the line
                // "account;123.45" and then the Napis line. PLZnaki is reused here to hold the
                // current Lp.
                for (int j = 0; j < dtSzcz.Rows.Count; j++)
                {

                    if (PLZnaki != Convert.ToInt32(dtSzcz.Rows[j]["Lp"]))
                    {
                        if (PLZnaki > 0) { SB.AppendLine(sep); }
                        sep = ""; PLZnaki = Convert.ToInt32(dtSzcz.Rows[j]["Lp"]);
                    }
                    if (dtSzcz.Rows[j]["Przed"] != DBNull.Value) sep = sep + (string)dtSzcz.Rows[j]["Przed"];
                    znaki = "";
                    // A row with no Pole adds only its Przed and Po, which lets the template hold
                    // fixed text.
                    if (dtSzcz.Rows[j]["Pole"] != DBNull.Value) znaki = ((string)dtSzcz.Rows[j]["Pole"]).Trim();
                    if (znaki.Length > 0)
                    {
                        OdZn = 0; IlZn = 0; Jak = ""; Znak = "";
                        // A start position without a length counts as no cut, and a Jak without a
                        // Znak counts as no padding.
                        if (dtSzcz.Rows[j]["OdZn"] != DBNull.Value)
                        {
                            OdZn = Convert.ToInt32(dtSzcz.Rows[j]["OdZn"]);
                            if (dtSzcz.Rows[j]["IloscZn"] != DBNull.Value)
                            {
                                IlZn = Convert.ToInt32(dtSzcz.Rows[j]["IloscZn"]);
                            }
                            else
                            {
                                OdZn = 0;
                            }
                        }
                        if (dtSzcz.Rows[j]["Jak"] != DBNull.Value)
                        {
                            Jak = (string)dtSzcz.Rows[j]["Jak"];
                            if (dtSzcz.Rows[j]["Znak"] != DBNull.Value)
                            {
                                Znak = (string)dtSzcz.Rows[j]["Znak"];
                            }
                            else
                            {
                                Jak = "";
                            }
                        }

                        // ZmiennaP reads the OdZn, IlZn, Jak and Znak values set just above, so
                        // they must be assigned before this call.
                        znaki = ZmiennaP(znaki, BezKraju, BezKrajuUzn);
                        sep = sep + znaki;
                    }
                    if (dtSzcz.Rows[j]["Po"] != DBNull.Value) sep = sep + (string)dtSzcz.Rows[j]["Po"];
                }
                if (PLZnaki > 0) { SB.AppendLine(sep); }
            }
            IlP = 0;
            for (int i = 0; i < dtT.Rows.Count; i++)
            {
                // drv is set before its section is rendered, and IlP is increased first, so
                // NrPrzelewu is numbered from 1.
                drv = dtT.Rows[i];
                IlP = IlP + 1;
                string filtr = " AND (TypP<>1) ";
                // A PP transfer (Typ 1) skips template rows with TypP 2, and any other transfer
                // skips rows with TypP 1. Rows with other TypP values apply to both. The (Byte)
                // cast requires Typ to be a tinyint column.
                if ((Byte)drv["Typ"] == 1) { filtr = " AND (TypP<>2) "; }
                dtSzcz = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM kdsTransBankiSzcz WHERE(ID_kdsTransBanki ={0})  AND (Typ ={1}) " + filtr + " ORDER BY Lp,Lp1"
                    , IDf, 1), false);
                if (dtSzcz.Rows.Count > 0)
                {
                    PLZnaki = 0;
                    sep = "";
                    for (int j = 0; j < dtSzcz.Rows.Count; j++)
                    {
                        if (PLZnaki != Convert.ToInt32(dtSzcz.Rows[j]["Lp"]))
                        {
                            if (PLZnaki > 0) { SB.AppendLine(sep); }
                            sep = ""; PLZnaki = Convert.ToInt32(dtSzcz.Rows[j]["Lp"]);
                        }
                        if (dtSzcz.Rows[j]["Przed"] != DBNull.Value) sep = sep + (string)dtSzcz.Rows[j]["Przed"];
                        znaki = "";
                        if (dtSzcz.Rows[j]["Pole"] != DBNull.Value) znaki = ((string)dtSzcz.Rows[j]["Pole"]).Trim();
                        if (znaki.Length > 0)
                        {
                            OdZn = 0; IlZn = 0; Jak = ""; Znak = "";
                            if (dtSzcz.Rows[j]["OdZn"] != DBNull.Value)
                            {
                                OdZn = Convert.ToInt32(dtSzcz.Rows[j]["OdZn"]);
                                if (dtSzcz.Rows[j]["IloscZn"] != DBNull.Value)
                                {
                                    IlZn = Convert.ToInt32(dtSzcz.Rows[j]["IloscZn"]);
                                }
                                else
                                {
                                    OdZn = 0;
                                }
                            }
                            if (dtSzcz.Rows[j]["Jak"] != DBNull.Value)
                            {
                                Jak = (string)dtSzcz.Rows[j]["Jak"];
                                if (dtSzcz.Rows[j]["Znak"] != DBNull.Value)
                                {
                                    Znak = (string)dtSzcz.Rows[j]["Znak"];
                                }
                                else
                                {
                                    Jak = "";
                                }
                            }
                            znaki = ZmiennaP(znaki, BezKraju, BezKrajuUzn);
                            sep = sep + znaki;
                        }
                        if (dtSzcz.Rows[j]["Po"] != DBNull.Value) sep = sep + (string)dtSzcz.Rows[j]["Po"];
                    }
                    if (PLZnaki > 0) { SB.AppendLine(sep); }
                }
            }
            // The footer runs after the loop, so drv still holds the last transfer and IlP equals
            // the number of transfers.
            dtSzcz = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM kdsTransBankiSzcz WHERE(ID_kdsTransBanki ={0})  AND (Typ ={1}) ORDER BY Lp,Lp1", IDf, 2), false);
            if (dtSzcz.Rows.Count > 0)
            {
                PLZnaki = 0;
                sep = "";
                for (int j = 0; j < dtSzcz.Rows.Count; j++)
                {
                    if (PLZnaki != Convert.ToInt32(dtSzcz.Rows[j]["Lp"]))
                    {
                        if (PLZnaki > 0) { SB.AppendLine(sep); }
                        sep = ""; PLZnaki = Convert.ToInt32(dtSzcz.Rows[j]["Lp"]);
                    }
                    if (dtSzcz.Rows[j]["Przed"] != DBNull.Value) sep = sep + (string)dtSzcz.Rows[j]["Przed"];
                    znaki = "";
                    if (dtSzcz.Rows[j]["Pole"] != DBNull.Value) znaki = ((string)dtSzcz.Rows[j]["Pole"]).Trim();
                    if (znaki.Length > 0)
                    {
                        OdZn = 0; IlZn = 0; Jak = ""; Znak = "";
                        if (dtSzcz.Rows[j]["OdZn"] != DBNull.Value)
                        {
                            OdZn = Convert.ToInt32(dtSzcz.Rows[j]["OdZn"]);
                            if (dtSzcz.Rows[j]["IloscZn"] != DBNull.Value)
                            {
                                IlZn = Convert.ToInt32(dtSzcz.Rows[j]["IloscZn"]);
                            }
                            else
                            {
                                OdZn = 0;
                            }
                        }
                        if (dtSzcz.Rows[j]["Jak"] != DBNull.Value)
                        {
                            Jak = (string)dtSzcz.Rows[j]["Jak"];
                            if (dtSzcz.Rows[j]["Znak"] != DBNull.Value)
                            {
                                Znak = (string)dtSzcz.Rows[j]["Znak"];
                            }
                            else
                            {
                                Jak = "";
                            }
                        }

                        znaki = ZmiennaP(znaki, BezKraju, BezKrajuUzn);
                        sep = sep + znaki;
                    }
                    if (dtSzcz.Rows[j]["Po"] != DBNull.Value) sep = sep + (string)dtSzcz.Rows[j]["Po"];
                }
                if (PLZnaki > 0) { SB.AppendLine(sep); }
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Pliki " + Roz + " (*." + Roz + ")|*." + Roz;
            sfd.Title = "Eksport przelewów do pliku";
            // The default file name is przel followed by today's date as yyyyMMdd, saved on the
            // desktop.
            sfd.FileName = "przel" + DateTime.Now.Date.ToString("yyyyMMdd");
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string NazwaPliku = "";
                try
                {
                    // StreamWriter with append false overwrites an existing file.
                    using (var output = new System.IO.StreamWriter(sfd.FileName, false, encoding: Kodowanie))
                    {
                        output.Write(SB.ToString());
                    }
                    MessageBox.Show(string.Format("Wyeksportowano dane do pliku: {0}  i przeniesiono do archiwum", sfd.FileName));
                    NazwaPliku = sfd.FileName;
                }
                catch
                {
                    // On a write error NazwaPliku stays empty, so no transfer is marked as sent.
                    MessageBox.Show("Wystąpiły problemy z zapisaniem danych do pliku");
                }
                if (NazwaPliku.Length > 0)
                {
                    // Keeps only the part after the last backslash and then at most 20 characters.
                    // przelewy_dostawcy_luty.txt is stored as przelewy_dostawcy_lu. PLZnaki is
                    // reused as the index of that backslash.
                    PLZnaki = NazwaPliku.LastIndexOf(@"\");
                    if (PLZnaki > -1)
                    {
                        NazwaPliku = NazwaPliku.Substring(PLZnaki + 1);
                    }
                    if (NazwaPliku.Length > 20)
                    {
                        NazwaPliku = NazwaPliku.Substring(0, 20);
                    }
                    // Every transfer in #PrzelewyPlik gets A=1 and TypWysylki=0 (shown as plik in
                    // the list), today's DataWysylki, and the shortened file name.
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblPrzelewy SET A=1,TypWysylki=0,DataWysylki='{0:yyyyMMdd}', IdentyfikatorWysylki='{1}'
                        FROM tblPrzelewy p INNER JOIN #PrzelewyPlik p1 ON p.ID=p1.ID",DateTime.Now.Date,SqlTekst(NazwaPliku)));
                    if (MessageBox.Show("Czy wydrukować zestawienie przelewów", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PrintIt();
                    }
                    // The refresh drops any user filter and shows the transfers with their new
                    // archive state.
                    RefreshIt();
                }
            }
            return;
        }
        /// <summary>
        /// Turns a template field name into text. Transfer fields come from drv, unit fields are
        /// read from fksJednKalk for _JK with one query per call, and totals come from the fields.
        /// An unknown name gives an empty string. The value is then cut and padded using OdZn,
        /// IlZn, Jak and Znak, and text fields lose the characters listed in _BezZnakow.
        /// </summary>
        string ZmiennaP(string xx, bool bezSymbKraju, bool bezSymbKrajuUzn)
        {
            string yy = "";
            int ix = 0;
            bool ZmLiter = false;
            if (xx == "RachunekFirmy")
            {
                // Spaces and dashes are removed, so "PL12 3456-7890" becomes "PL1234567890". When
                // the flag is set and the first two characters are letters, they are dropped,
                // giving "1234567890".
                if (drv["KontoZ"] != DBNull.Value) yy = ((string)drv["KontoZ"]).Replace(" ", "").Replace("-", "");
                if (bezSymbKraju && yy.Length > 1 && char.IsLetter(yy[0]) && char.IsLetter(yy[1])) yy = yy.Substring(2);
            }
            else if (xx == "Rachunek")
            {

                if (drv["Konto"] != DBNull.Value) yy = ((string)drv["Konto"]).Replace(" ", "").Replace("-", "");
                if (bezSymbKrajuUzn && yy.Length > 1 && char.IsLetter(yy[0]) && char.IsLetter(yy[1])) yy = yy.Substring(2);
            }
            else if (xx == "NazwaKontrahenta")
            {
                if (drv["NazwaKontrahenta"] != DBNull.Value)
                {
                    // Quotes and commas become spaces, so the name cannot break a quoted or
                    // comma-separated record. Line breaks become spaces.
                    yy = ((string)drv["NazwaKontrahenta"]).Replace('\"', ' ').Replace(',', ' ').Replace('\n', ' ').Replace('\r', ' ');
                    ZmLiter = true;
                }
            }
            else if (xx == "KodPocztowy")
            {
                if (drv["KodPocztowy"] != DBNull.Value) yy = (string)drv["KodPocztowy"];
            }
            else if (xx == "Miasto")
            {
                if (drv["Miasto"] != DBNull.Value)
                {
                    yy = (string)drv["Miasto"];
                    ZmLiter = true;
                }
            }
            else if (xx == "Ulica")
            {
                if (drv["Ulica"] != DBNull.Value)
                {
                    // Quotes and commas become spaces in the street name too, but line breaks are
                    // kept.
                    yy = ((string)drv["Ulica"]).Replace('\"', ' ').Replace(',', ' ');
                    ZmLiter = true;
                }
            }
            else if (xx == "NIP")
            {
                if (drv["NIP"] != DBNull.Value) yy = ((string)drv["NIP"]).Replace(" ", "").Replace("-", "");
            }
            else if (xx == "Tresc1")
            {
                if (drv["Tresc1"] != DBNull.Value)
                {
                    yy = (string)drv["Tresc1"];
                    ZmLiter = true;
                }
            }
            else if (xx == "Tresc2")
            {
                if (drv["Tresc2"] != DBNull.Value)
                {
                    yy = (string)drv["Tresc2"];
                    ZmLiter = true;
                }
            }
            else if (xx == "Tresc3")
            {
                if (drv["Tresc3"] != DBNull.Value)
                {
                    yy = (string)drv["Tresc3"];
                    ZmLiter = true;
                }
            }
            else if (xx == "Tresc4")
            {
                if (drv["Tresc4"] != DBNull.Value)
                {
                    yy = (string)drv["Tresc4"];
                    ZmLiter = true;
                }
            }
            else if (xx == "DataWystawienia")
            {
                // Dates are formatted with FormatDaty, which the template header sets, for example
                // yyyyMMdd.
                if (drv["DataWystawienia"] != DBNull.Value)
                    yy = ((DateTime)drv["DataWystawienia"]).ToString(FormatDaty);
            }
            else if (xx == "DataPrzelewu")
            {
                if (drv["DataPrzelewu"] != DBNull.Value)
                    yy = ((DateTime)drv["DataPrzelewu"]).ToString(FormatDaty);
            }
            else if (xx == "KwotaBezZnaku")
            {
                // F2 uses the current culture's decimal separator, so both separators are removed.
                // An amount of 1234.5 gives "1234.50" or "1234,50", and the output is 123450. A
                // NULL amount gives an empty string.
                if (drv["Kwota"] != DBNull.Value) yy = ((decimal)drv["Kwota"]).ToString("F2");
                yy = yy.Replace(".", "").Replace(",", "");
            }
            else if (xx == "KwotaPrzecinek")
            {
                if (drv["Kwota"] != DBNull.Value) yy = ((decimal)drv["Kwota"]).ToString("F2");
                // Forces a comma, so 1234.5 gives "1234,50" whatever the culture.
                yy = yy.Replace(".", ",");
            }
            else if (xx == "KwotaKropka")
            {
                if (drv["Kwota"] != DBNull.Value) yy = ((decimal)drv["Kwota"]).ToString("F2");
                // Forces a dot, so 1234.5 gives "1234.50" whatever the culture.
                yy = yy.Replace(",", ".");
            }
            else if (xx == "KwotaVATBezZnaku")
            {
                if (drv["KwotaVAT"] != DBNull.Value) yy = ((decimal)drv["KwotaVAT"]).ToString("F2");
                yy = yy.Replace(".", "").Replace(",", "");
            }
            else if (xx == "KwotaVATPrzecinek")
            {
                if (drv["KwotaVAT"] != DBNull.Value) yy = ((decimal)drv["KwotaVAT"]).ToString("F2");
                yy = yy.Replace(".", ",");
            }
            else if (xx == "KwotaVATKropka")
            {
                if (drv["KwotaVAT"] != DBNull.Value) yy = ((decimal)drv["KwotaVAT"]).ToString("F2");
                yy = yy.Replace(",", ".");
            }
            else if (xx == "NazwaFirmy")
            {
                // Each unit field runs its own query for _JK. The (string) cast requires the
                // column to be non-NULL whenever the unit row exists.
                DataTable zN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NazwaFirmy FROM fksJednKalk WHERE JK={0}", _JK), false);
                if (zN.Rows.Count > 0)
                {
                    yy = ((string)zN.Rows[0]["NazwaFirmy"]).Replace('\"', ' ').Replace(',', ' ');
                    ZmLiter = true;
                }
            }
            else if (xx == "NazwaJK")
            {
                DataTable zN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK), false);
                if (zN.Rows.Count > 0)
                {
                    yy = ((string)zN.Rows[0]["Nazwa"]).Replace('\"', ' ').Replace(',', ' ');
                    ZmLiter = true;
                }
            }
            else if (xx == "UlicaFirmy")
            {
                DataTable zN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Ulica FROM fksJednKalk WHERE JK={0}", _JK), false);
                if (zN.Rows.Count > 0)
                {
                    yy = ((string)zN.Rows[0]["Ulica"]).Replace('\"', ' ').Replace(',', ' ');
                    ZmLiter = true;
                }
            }
            else if (xx == "MiastoFirmy")
            {
                DataTable zN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Miasto FROM fksJednKalk WHERE JK={0}", _JK), false);
                if (zN.Rows.Count > 0)
                {
                    yy = (string)zN.Rows[0]["Miasto"];
                    ZmLiter = true;
                }
            }
            else if (xx == "KodPocztowyFirmy")
            {
                DataTable zN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT KodPocztowy FROM fksJednKalk WHERE JK={0}", _JK), false);
                if (zN.Rows.Count > 0)
                {
                    yy = (string)zN.Rows[0]["KodPocztowy"];
                }
            }
            else if (xx == "NIPFirmy")
            {
                DataTable zN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NIP FROM fksJednKalk WHERE JK={0}", _JK), false);
                if (zN.Rows.Count > 0)
                {
                    yy = ((string)zN.Rows[0]["NIP"]).Replace(" ", "").Replace("-", "");
                }
            }
            else if (xx == "Napis")
            {
                yy = Napis;
                ZmLiter = true;
            }
            else if (xx == "IloscOperacji")
            {
                // IloscOperacji is the count of exported transfers. NrPrzelewu is the 1-based
                // number of the current one.
                yy = IlS.ToString();
            }
            else if (xx == "NrPrzelewu")
            {
                yy = IlP.ToString();
            }
            else if (xx == "KwotaSumaBezZnaku")
            {
                // The same three separator styles as the single amounts, applied to the totals
                // over all exported rows.
                yy = KwS.ToString("F2");
                yy = yy.Replace(".", "").Replace(",", "");
            }
            else if (xx == "KwotaSumaPrzecinek")
            {
                yy = KwS.ToString("F2");
                yy = yy.Replace(".", ",");
            }
            else if (xx == "KwotaSumaKropka")
            {
                yy = KwS.ToString("F2");
                yy = yy.Replace(",", ".");
            }
            else if (xx == "KwotaSumaVATBezZnaku")
            {
                yy = KwV.ToString("F2");
                yy = yy.Replace(".", "").Replace(",", "");
            }
            else if (xx == "KwotaSumaVATPrzecinek")
            {
                yy = KwV.ToString("F2");
                yy = yy.Replace(".", ",");
            }
            else if (xx == "KwotaSumaVATKropka")
            {
                yy = KwV.ToString("F2");
                yy = yy.Replace(",", ".");
            }
            else if (xx == "SWIFT")
            {
                if (drv["Swift"] != DBNull.Value) yy = (string)drv["Swift"];
            }
            else if (xx == "Waluta")
            {
                if (drv["Waluta"] != DBNull.Value) yy = (string)drv["Waluta"];
            }

            // Only a non-empty value with IlZn above 0 is cut or padded, so an empty source value
            // stays empty even when padding is set.
            if (yy.Length > 0 && IlZn > 0)
            {
                // OdZn is 1-based. With OdZn 3 and IlZn 4, "ABCDEFG" gives "CDEF". For "ABCD" the
                // length shrinks to 4-3+1=2, giving "CD". A start past the end gives an empty
                // string, which the padding below can still fill.
                if (OdZn > 0)
                {
                    if (OdZn <= yy.Length)
                    {
                        ix = IlZn;

                        if ((OdZn + IlZn - 1) > yy.Length)
                        {
                            ix = yy.Length - OdZn + 1;
                        }
                        yy = yy.Substring(OdZn - 1, ix).Trim();
                    }
                    else
                    {
                        yy = "";
                    }
                }
                // L pads on the left and P on the right, using the single character Znak, up to
                // IlZn. "CD" with L and "0" becomes "00CD". A longer value is not shortened when
                // OdZn is 0.
                if (yy.Length < IlZn)
                {
                    if (Jak == "L" && Znak.Length == 1)
                        while (yy.Length < IlZn) { yy = Znak + yy; }
                    else if (Jak == "P" && Znak.Length == 1)
                        while (yy.Length < IlZn) { yy = yy + Znak; }
                }
            }
            // Each character of _BezZnakow is removed from text fields. With "#;", the value "No.
            // #5;" becomes "No. 5".
            if (ZmLiter && _BezZnakow.Length > 0 && yy.Length > 0)
            {
                ix = 0;
                ix = 0;
                while (ix < _BezZnakow.Length)
                {
                    string l1 = _BezZnakow[ix].ToString();
                    yy = yy.Replace(l1, "");
                    ix++;
                }
            }
            return yy;
        }

        private void lblFormat_Click(object sender, EventArgs e)
        {
            FormatP();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnFormat_Click(object sender, EventArgs e)
        {
            FormatP();
        }
        /// <summary>
        /// Opens the template editor for _JK with the chosen template, or -1 when none is chosen.
        /// Only one editor opens at a time: when one is already open, it is brought to the front
        /// and the user is told.
        /// </summary>
        private void FormatP()
        {
            int IDFormat = -1;
            if (cbFormat.Text.Length > 0) { IDFormat = (int)cbFormat.SelectedValue; }

            Form Ff = lanroVio.CommonInfo.FindFormOpen("F_PrzelewyFormat");
            if (Ff == null)
            {
                Ff = new F_PrzelewyFormat(_JK, IDFormat);
                Ff.MdiParent = this.MdiParent;
                Ff.Show();
            }
            else
            {
                Ff.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno schematów", "Info");
            }
        }

        private void xMoje_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// Leave also calls Nalicz, so a change made with the keyboard is picked up when focus
        /// moves on.
        /// </summary>
        private void xMoje_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// Checks each selected transfer's recipient account through GUSLib.F_CheckWLBankAccount.
        /// Only digits of the NIP are kept, and a transfer date in the future is replaced by today.
        /// When the dialog returns OK, the status is parsed and stored, and the list then reloads
        /// with the current row kept.
        /// </summary>
        private void btnCheckAccount_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
            {
                MessageBox.Show("Zaznacz jeden lub więcej przelewów do sprawdzenia", "Uwaga");
                return;
            }
            _ID = (int)((DataRowView)bs.Current)["ID"];
            DateTime d = DateTime.Now.Date;
            string refId = string.Empty;

            try
            {
                for (Int32 i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    DataRowView drvP = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                    string nip = lanroVio.CommonRegex.NonDigits.Replace(drvP["NIP"] as string ?? string.Empty, string.Empty);
                    string konto = drvP["Konto"] as string ?? string.Empty;
                    int ID = (int)drvP["ID"];
                    int IDOdbiorcy = -1;
                    if (drvP["IDKontrahenta"] != DBNull.Value)
                    {
                        IDOdbiorcy = (int)drvP["IDKontrahenta"];
                    }
                    DateTime DataPrzel = (DateTime)drvP["DataPrzelewu"];
                    // A date later than today is replaced by today before it is passed on as
                    // ticks.
                    if (DataPrzel > DateTime.Now.Date) DataPrzel = DateTime.Now.Date;

                    using (GUSLib.F_CheckWLBankAccount F = new GUSLib.F_CheckWLBankAccount(nip, konto, DataPrzel.Ticks, dgMain.SelectedRows.Count > 0 ? 2000 : 0))
                    {
                        if (F.ShowDialog() == DialogResult.OK)
                        {
                            // AccountStatus must have exactly three parts separated by "|":
                            // status, day as yyyyMMdd and reference ID. Any other shape leaves
                            // stan at -1, and nothing is saved for that row.
                            string[] accStatus = F.AccountStatus.Split('|');
                            Int32 stan = -1;
                            if (accStatus.Length == 3)
                            {
                                stan = lanroVio.ParseExtensions.ParseOrDefault<Int32>(accStatus[0]);
                                try
                                {
                                    // d and refId are declared outside the loop, so when the day
                                    // cannot be parsed the day from the previous row, or today for
                                    // the first row, is used.
                                    d = DateTime.ParseExact(accStatus[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch { }
                                refId = accStatus[2];
                            }
                            if (stan >= 0)
                            {
                                // The row is saved only when the status is 0 or more and the row
                                // has an ID above 0. Convert.ToByte throws for a status above 255,
                                // and the catch below then ends the loop without reloading.
                                if (ID > 0)
                                {
                                    ZapiszStatusKonta(ID, IDOdbiorcy, konto, Convert.ToByte(stan), d, refId);
                                }
                            }
                        }
                    }
                }
                // Runs only when no exception occurred. It keeps the filter and selects the
                // current row's ID stored in _ID at the start.
                LoadData(true);
            }
            catch (Exception w)
            {
                MessageBox.Show($"Błąd: {w.Message}");
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container that holds the designer's components, such as the
        /// navigator, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout: a top panel with the unit combo, the view radio buttons, the creator
        /// check box, the template combo and the two totals; the navigator toolbar with the
        /// actions; and a read-only, full-row-select grid whose columns bind by DataPropertyName to
        /// the columns of the LoadData query. dgcA is added first, which is why column 0 in
        /// CellDoubleClick means archiving. The form's Shown, FormClosed and KeyDown events are
        /// wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Przelewy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClone = new System.Windows.Forms.ToolStripButton();
            this.btnJoin = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_DrukujListeZazn = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_Blankiet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnArch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPlik = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCheckAccount = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcSpr = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgctypP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrzelewu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSwift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWysylki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIdentyfikatorWysylki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzZakl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZakl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAktualizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lblPrzelewyZazn = new System.Windows.Forms.Label();
            this.tbPrzelewyZazn = new gnCommonControls.gnTextBoxCtrl();
            this.lblSaldoNal = new System.Windows.Forms.Label();
            this.tbPrzelewyOg = new gnCommonControls.gnTextBoxCtrl();
            this.xMoje = new System.Windows.Forms.CheckBox();
            this.btnFormat = new System.Windows.Forms.Button();
            this.cbFormat = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblFormat = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xA = new System.Windows.Forms.RadioButton();
            this.xB = new System.Windows.Forms.RadioButton();
            this.xW = new System.Windows.Forms.RadioButton();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblJK = new System.Windows.Forms.Label();
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            this.xPozycje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.btnEdit,
            this.btnClone,
            this.btnJoin,
            this.btnDelete,
            this.sep6,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.btnExit,
            this.btnRefresh,
            this.toolStripSeparator3,
            this.btnArch,
            this.toolStripSeparator2,
            this.btnPlik,
            this.toolStripSeparator1,
            this.toolStripSeparator4,
            this.btnCheckAccount});
            this.bindingNavi.Location = new System.Drawing.Point(0, 121);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1156, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClone
            // 
            this.btnClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClone.Image = ((System.Drawing.Image)(resources.GetObject("btnClone.Image")));
            this.btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(23, 22);
            this.btnClone.Text = "Klonuj zaznaczoną pozycję";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // btnJoin
            // 
            this.btnJoin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnJoin.Image = ((System.Drawing.Image)(resources.GetObject("btnJoin.Image")));
            this.btnJoin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(23, 22);
            this.btnJoin.Text = "toolStripButton1";
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_DrukujListeZazn,
            this.btnPrint_Blankiet});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.ToolTipText = "Drukuje listę zaznaczonych przelewów";
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_DrukujListeZazn
            // 
            this.btnPrint_DrukujListeZazn.Name = "btnPrint_DrukujListeZazn";
            this.btnPrint_DrukujListeZazn.Size = new System.Drawing.Size(210, 22);
            this.btnPrint_DrukujListeZazn.Text = "Drukuj listę zaznaczonych";
            this.btnPrint_DrukujListeZazn.Click += new System.EventHandler(this.btnPrint_DrukujListeZazn_Click);
            // 
            // btnPrint_Blankiet
            // 
            this.btnPrint_Blankiet.Name = "btnPrint_Blankiet";
            this.btnPrint_Blankiet.Size = new System.Drawing.Size(210, 22);
            this.btnPrint_Blankiet.Text = "Drukuj blankiet bieżącego";
            this.btnPrint_Blankiet.Click += new System.EventHandler(this.btnPrint_Blankiet_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnArch
            // 
            this.btnArch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnArch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnArch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnArch.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnArch.Image = ((System.Drawing.Image)(resources.GetObject("btnArch.Image")));
            this.btnArch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnArch.Name = "btnArch";
            this.btnArch.Size = new System.Drawing.Size(68, 22);
            this.btnArch.Text = "&Archiwum";
            this.btnArch.ToolTipText = "Przenieś do archiwum /cofnij z archiwum";
            this.btnArch.Click += new System.EventHandler(this.btnArch_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPlik
            // 
            this.btnPlik.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPlik.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnPlik.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnPlik.Image = ((System.Drawing.Image)(resources.GetObject("btnPlik.Image")));
            this.btnPlik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlik.Name = "btnPlik";
            this.btnPlik.Size = new System.Drawing.Size(47, 22);
            this.btnPlik.Text = "&Plik";
            this.btnPlik.ToolTipText = "Zaznaczone pozycje zapisz do pliku";
            this.btnPlik.Click += new System.EventHandler(this.btnPlik_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCheckAccount
            // 
            this.btnCheckAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckAccount.Image")));
            this.btnCheckAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckAccount.Name = "btnCheckAccount";
            this.btnCheckAccount.Size = new System.Drawing.Size(117, 22);
            this.btnCheckAccount.Text = "Spr. konto w KAS";
            this.btnCheckAccount.Click += new System.EventHandler(this.btnCheckAccount_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcA,
            this.dgcSpr,
            this.dgctypP,
            this.dgcDataPrzelewu,
            this.dgcKwota,
            this.dgcVAT,
            this.dgcWaluta,
            this.dgcPlatnik,
            this.dgcDataWystawienia,
            this.dgcTresc1,
            this.dgcTresc2,
            this.dgcTresc3,
            this.dgcTresc4,
            this.dgcKonto,
            this.dgcSwift,
            this.dgcKontoZ,
            this.dgcIDKontrahenta,
            this.dgcNIP,
            this.dgcTypW,
            this.dgcDataWysylki,
            this.dgcIdentyfikatorWysylki,
            this.dgcUzZakl,
            this.dgcDataZakl,
            this.dgcDataSpr,
            this.dgcRefID,
            this.dgcUzytkownik,
            this.dgcAktualizacja});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 146);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1156, 364);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.SelectionChanged += new System.EventHandler(this.dgMain_SelectionChanged);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
            // 
            // dgcA
            // 
            this.dgcA.DataPropertyName = "A";
            this.dgcA.HeaderText = "A";
            this.dgcA.Name = "dgcA";
            this.dgcA.ReadOnly = true;
            this.dgcA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcA.Width = 30;
            // 
            // dgcSpr
            // 
            this.dgcSpr.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcSpr.CheckedImage")));
            this.dgcSpr.DataPropertyName = "Stan";
            this.dgcSpr.HeaderText = "Spr";
            this.dgcSpr.Name = "dgcSpr";
            this.dgcSpr.NullValueImage = null;
            this.dgcSpr.ReadOnly = true;
            this.dgcSpr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSpr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcSpr.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcSpr.UncheckedImage")));
            this.dgcSpr.Width = 40;
            // 
            // dgctypP
            // 
            this.dgctypP.DataPropertyName = "TypP";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgctypP.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgctypP.HeaderText = "Typ przelewu";
            this.dgctypP.MinimumWidth = 100;
            this.dgctypP.Name = "dgctypP";
            this.dgctypP.ReadOnly = true;
            this.dgctypP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcDataPrzelewu
            // 
            this.dgcDataPrzelewu.DataPropertyName = "DataPrzelewu";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcDataPrzelewu.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataPrzelewu.HeaderText = "Data przelewu";
            this.dgcDataPrzelewu.Name = "dgcDataPrzelewu";
            this.dgcDataPrzelewu.ReadOnly = true;
            this.dgcDataPrzelewu.Width = 96;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKwota.HeaderText = "Kwota przelewu";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcKwota.Width = 120;
            // 
            // dgcVAT
            // 
            this.dgcVAT.DataPropertyName = "KwotaVAT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcVAT.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcVAT.HeaderText = "Kwota VAT - podzielona płatność";
            this.dgcVAT.Name = "dgcVAT";
            this.dgcVAT.ReadOnly = true;
            this.dgcVAT.Width = 120;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "Waluta";
            this.dgcWaluta.HeaderText = "Waluta";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.Width = 60;
            // 
            // dgcPlatnik
            // 
            this.dgcPlatnik.DataPropertyName = "Platnik";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcPlatnik.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcPlatnik.HeaderText = "Nazwa kontrahenta";
            this.dgcPlatnik.Name = "dgcPlatnik";
            this.dgcPlatnik.ReadOnly = true;
            this.dgcPlatnik.Width = 300;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 96;
            // 
            // dgcTresc1
            // 
            this.dgcTresc1.DataPropertyName = "Tresc1";
            this.dgcTresc1.HeaderText = "Treść 1 (Faktura)";
            this.dgcTresc1.Name = "dgcTresc1";
            this.dgcTresc1.ReadOnly = true;
            this.dgcTresc1.Width = 200;
            // 
            // dgcTresc2
            // 
            this.dgcTresc2.DataPropertyName = "Tresc2";
            this.dgcTresc2.HeaderText = "Treść 2";
            this.dgcTresc2.Name = "dgcTresc2";
            this.dgcTresc2.ReadOnly = true;
            // 
            // dgcTresc3
            // 
            this.dgcTresc3.DataPropertyName = "Tresc3";
            this.dgcTresc3.HeaderText = "Treść 3";
            this.dgcTresc3.Name = "dgcTresc3";
            this.dgcTresc3.ReadOnly = true;
            // 
            // dgcTresc4
            // 
            this.dgcTresc4.DataPropertyName = "Tresc4";
            this.dgcTresc4.HeaderText = "Treść 4";
            this.dgcTresc4.Name = "dgcTresc4";
            this.dgcTresc4.ReadOnly = true;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Rachunek odbiorcy";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 280;
            // 
            // dgcSwift
            // 
            this.dgcSwift.DataPropertyName = "Swift";
            this.dgcSwift.HeaderText = "SWIFT";
            this.dgcSwift.Name = "dgcSwift";
            this.dgcSwift.ReadOnly = true;
            this.dgcSwift.Width = 60;
            // 
            // dgcKontoZ
            // 
            this.dgcKontoZ.DataPropertyName = "KontoZ";
            this.dgcKontoZ.HeaderText = "Rachunek zleceniodawcy";
            this.dgcKontoZ.Name = "dgcKontoZ";
            this.dgcKontoZ.ReadOnly = true;
            this.dgcKontoZ.Width = 280;
            // 
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.NullValue = null;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcIDKontrahenta.HeaderText = "ID odbiorcy";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            this.dgcIDKontrahenta.Width = 90;
            // 
            // dgcNIP
            // 
            this.dgcNIP.DataPropertyName = "NIP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcNIP.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcNIP.HeaderText = "NIP";
            this.dgcNIP.Name = "dgcNIP";
            this.dgcNIP.ReadOnly = true;
            this.dgcNIP.Width = 120;
            // 
            // dgcTypW
            // 
            this.dgcTypW.DataPropertyName = "TypW";
            this.dgcTypW.HeaderText = "Typ wysyłki";
            this.dgcTypW.Name = "dgcTypW";
            this.dgcTypW.ReadOnly = true;
            // 
            // dgcDataWysylki
            // 
            this.dgcDataWysylki.DataPropertyName = "DataWysylki";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcDataWysylki.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcDataWysylki.HeaderText = "Data wysyłki";
            this.dgcDataWysylki.Name = "dgcDataWysylki";
            this.dgcDataWysylki.ReadOnly = true;
            this.dgcDataWysylki.Width = 96;
            // 
            // dgcIdentyfikatorWysylki
            // 
            this.dgcIdentyfikatorWysylki.DataPropertyName = "IdentyfikatorWysylki";
            this.dgcIdentyfikatorWysylki.HeaderText = "Ident. wysyłki";
            this.dgcIdentyfikatorWysylki.Name = "dgcIdentyfikatorWysylki";
            this.dgcIdentyfikatorWysylki.ReadOnly = true;
            // 
            // dgcUzZakl
            // 
            this.dgcUzZakl.DataPropertyName = "UzZakl";
            this.dgcUzZakl.HeaderText = "Zakładał";
            this.dgcUzZakl.Name = "dgcUzZakl";
            this.dgcUzZakl.ReadOnly = true;
            this.dgcUzZakl.Width = 140;
            // 
            // dgcDataZakl
            // 
            this.dgcDataZakl.DataPropertyName = "DataZakl";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcDataZakl.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcDataZakl.HeaderText = "Data założenia";
            this.dgcDataZakl.Name = "dgcDataZakl";
            this.dgcDataZakl.ReadOnly = true;
            this.dgcDataZakl.Width = 96;
            // 
            // dgcDataSpr
            // 
            this.dgcDataSpr.DataPropertyName = "DataSpr";
            this.dgcDataSpr.HeaderText = "Data spr.";
            this.dgcDataSpr.Name = "dgcDataSpr";
            this.dgcDataSpr.ReadOnly = true;
            // 
            // dgcRefID
            // 
            this.dgcRefID.DataPropertyName = "RefID";
            this.dgcRefID.HeaderText = "Ref ID";
            this.dgcRefID.Name = "dgcRefID";
            this.dgcRefID.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Aktualizował";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 140;
            // 
            // dgcAktualizacja
            // 
            this.dgcAktualizacja.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcAktualizacja.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcAktualizacja.HeaderText = "Data aktualizacji";
            this.dgcAktualizacja.Name = "dgcAktualizacja";
            this.dgcAktualizacja.ReadOnly = true;
            this.dgcAktualizacja.Width = 96;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.lblPrzelewyZazn);
            this.dgSuma.Controls.Add(this.tbPrzelewyZazn);
            this.dgSuma.Controls.Add(this.lblSaldoNal);
            this.dgSuma.Controls.Add(this.tbPrzelewyOg);
            this.dgSuma.Controls.Add(this.xMoje);
            this.dgSuma.Controls.Add(this.btnFormat);
            this.dgSuma.Controls.Add(this.cbFormat);
            this.dgSuma.Controls.Add(this.lblFormat);
            this.dgSuma.Controls.Add(this.xPozycje);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblJK);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(1156, 121);
            this.dgSuma.TabIndex = 2;
            // 
            // lblPrzelewyZazn
            // 
            this.lblPrzelewyZazn.AutoSize = true;
            this.lblPrzelewyZazn.Location = new System.Drawing.Point(255, 91);
            this.lblPrzelewyZazn.Name = "lblPrzelewyZazn";
            this.lblPrzelewyZazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrzelewyZazn.Size = new System.Drawing.Size(123, 17);
            this.lblPrzelewyZazn.TabIndex = 22;
            this.lblPrzelewyZazn.Text = "w tym zaznaczone";
            this.lblPrzelewyZazn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrzelewyZazn.Visible = false;
            // 
            // tbPrzelewyZazn
            // 
            this.tbPrzelewyZazn.AutoSelectText = false;
            this.tbPrzelewyZazn.BackColor = System.Drawing.SystemColors.Control;
            this.tbPrzelewyZazn.Enabled = false;
            this.tbPrzelewyZazn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzelewyZazn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzelewyZazn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPrzelewyZazn.Hint = null;
            this.tbPrzelewyZazn.HintForeColor = System.Drawing.Color.Gray;
            this.tbPrzelewyZazn.Location = new System.Drawing.Point(384, 88);
            this.tbPrzelewyZazn.Name = "tbPrzelewyZazn";
            this.tbPrzelewyZazn.ReadOnly = true;
            this.tbPrzelewyZazn.Size = new System.Drawing.Size(111, 21);
            this.tbPrzelewyZazn.TabIndex = 23;
            this.tbPrzelewyZazn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPrzelewyZazn.Visible = false;
            // 
            // lblSaldoNal
            // 
            this.lblSaldoNal.AutoSize = true;
            this.lblSaldoNal.Location = new System.Drawing.Point(261, 62);
            this.lblSaldoNal.Name = "lblSaldoNal";
            this.lblSaldoNal.Size = new System.Drawing.Size(114, 17);
            this.lblSaldoNal.TabIndex = 20;
            this.lblSaldoNal.Text = "Przelewy ogółem";
            this.lblSaldoNal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPrzelewyOg
            // 
            this.tbPrzelewyOg.AutoSelectText = false;
            this.tbPrzelewyOg.Enabled = false;
            this.tbPrzelewyOg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzelewyOg.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzelewyOg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPrzelewyOg.Hint = null;
            this.tbPrzelewyOg.HintForeColor = System.Drawing.Color.Gray;
            this.tbPrzelewyOg.Location = new System.Drawing.Point(384, 61);
            this.tbPrzelewyOg.Name = "tbPrzelewyOg";
            this.tbPrzelewyOg.Size = new System.Drawing.Size(111, 21);
            this.tbPrzelewyOg.TabIndex = 21;
            this.tbPrzelewyOg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // xMoje
            // 
            this.xMoje.AutoSize = true;
            this.xMoje.Checked = true;
            this.xMoje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xMoje.Location = new System.Drawing.Point(554, 61);
            this.xMoje.Name = "xMoje";
            this.xMoje.Size = new System.Drawing.Size(212, 21);
            this.xMoje.TabIndex = 3;
            this.xMoje.Text = "tylko wystawione przeze mnie";
            this.xMoje.UseVisualStyleBackColor = true;
            this.xMoje.Click += new System.EventHandler(this.xMoje_Click);
            this.xMoje.Leave += new System.EventHandler(this.xMoje_Leave);
            // 
            // btnFormat
            // 
            this.btnFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormat.Location = new System.Drawing.Point(1067, 84);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(75, 30);
            this.btnFormat.TabIndex = 6;
            this.btnFormat.Text = "&Edycja";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
            // 
            // cbFormat
            // 
            this.cbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormat.DisplayMemberColList = new string[0];
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbFormat.FocusedForeColor = System.Drawing.Color.Black;
            this.cbFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(711, 88);
            this.cbFormat.MaxDropDownItems = 20;
            this.cbFormat.MaxLength = 3;
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(350, 22);
            this.cbFormat.TabIndex = 5;
            // 
            // lblFormat
            // 
            this.lblFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormat.AutoSize = true;
            this.lblFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormat.Location = new System.Drawing.Point(567, 91);
            this.lblFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(137, 15);
            this.lblFormat.TabIndex = 4;
            this.lblFormat.Text = "Format pliku przelewów";
            this.lblFormat.Click += new System.EventHandler(this.lblFormat_Click);
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xA);
            this.xPozycje.Controls.Add(this.xB);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(525, 4);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(362, 52);
            this.xPozycje.TabIndex = 2;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pokazać";
            this.xPozycje.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xA
            // 
            this.xA.AutoSize = true;
            this.xA.Location = new System.Drawing.Point(262, 20);
            this.xA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xA.Name = "xA";
            this.xA.Size = new System.Drawing.Size(85, 21);
            this.xA.TabIndex = 2;
            this.xA.Text = "archiwum";
            this.xA.UseVisualStyleBackColor = true;
            this.xA.Click += new System.EventHandler(this.xW_Click);
            this.xA.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xB
            // 
            this.xB.AutoSize = true;
            this.xB.Checked = true;
            this.xB.Location = new System.Drawing.Point(128, 20);
            this.xB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xB.Name = "xB";
            this.xB.Size = new System.Drawing.Size(112, 21);
            this.xB.TabIndex = 1;
            this.xB.TabStop = true;
            this.xB.Text = "bez archiwum";
            this.xB.UseVisualStyleBackColor = true;
            this.xB.Click += new System.EventHandler(this.xW_Click);
            this.xB.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Location = new System.Drawing.Point(28, 20);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(82, 21);
            this.xW.TabIndex = 0;
            this.xW.Text = "wszystko";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xW_Click);
            this.xW.Leave += new System.EventHandler(this.xW_Click);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(98, 23);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(397, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblJK
            // 
            this.lblJK.AutoSize = true;
            this.lblJK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJK.Location = new System.Drawing.Point(18, 26);
            this.lblJK.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJK.Name = "lblJK";
            this.lblJK.Size = new System.Drawing.Size(73, 17);
            this.lblJK.TabIndex = 0;
            this.lblJK.Text = "Jednostka";
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.DataPropertyName = "Stan";
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "Spr";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gnDataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.UncheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.Width = 40;
            // 
            // F_Przelewy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 510);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_Przelewy";
            this.Text = "Przelewy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Container for components that need disposal, created in InitializeComponent and disposed
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// LoadData gives it the new bs each time, so the navigation buttons and the record count
        /// always follow the current data.
        /// </summary>
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        /// <summary>
        /// Read-only grid that users cannot add rows to or delete rows from. Changes only go
        /// through dialogs, DeleteIt, Arch and btnJoin.
        /// </summary>
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.ToolStripButton btnArch;
        private System.Windows.Forms.ToolStripButton btnPlik;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Unit selector. Its value must be a boxed short for the cast in Nalicz.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblJK;
        private System.Windows.Forms.GroupBox xPozycje;
        /// <summary>
        /// Together with xB and xW, chooses the view mode that Nalicz turns into _Pokaz and that
        /// LoadData turns into the A condition.
        /// </summary>
        private System.Windows.Forms.RadioButton xA;
        private System.Windows.Forms.RadioButton xB;
        private System.Windows.Forms.RadioButton xW;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Template selector, filled by Format(). Its value is the template ID passed to ZapiszPlik
        /// and saved on close.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrlEx cbFormat;
        private System.Windows.Forms.Button btnFormat;
        private System.Windows.Forms.Label lblFormat;
        /// <summary>
        /// When checked, LoadData loads only rows whose UzZakl equals the current login.
        /// </summary>
        private System.Windows.Forms.CheckBox xMoje;
        private System.Windows.Forms.ToolStripButton btnCheckAccount;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.Label lblPrzelewyZazn;
        /// <summary>
        /// Shows the sum of Kwota for the selected rows. It is hidden while nothing is selected.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbPrzelewyZazn;
        private System.Windows.Forms.Label lblSaldoNal;
        private gnCommonControls.gnTextBoxCtrl tbPrzelewyOg;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClone;
        private System.Windows.Forms.ToolStripButton btnJoin;
        /// <summary>
        /// The grid's first column, bound to A. Double-clicking it calls Arch.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcA;
        /// <summary>
        /// Bound to Stan, the status that ZapiszStatusKonta writes after an account check.
        /// </summary>
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgctypP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzelewu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlatnik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSwift;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWysylki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdentyfikatorWysylki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzZakl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZakl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAktualizacja;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujListeZazn;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_Blankiet;
    }
}
