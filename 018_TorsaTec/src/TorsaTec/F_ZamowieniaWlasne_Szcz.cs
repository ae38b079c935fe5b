/*
 * Edits one supplier order: a header row in tblZamowieniaWlasne and its item lines in
 * tblZamowieniaWlasneSzcz. On Load the form fills the lookup combos, and LoadData reads the header
 * through an adapter with hand-built insert and update commands. When no order UID is given,
 * LoadData creates a new header row with defaults, optionally copying fields from a source order,
 * and only then are the controls bound. The item grid stays disabled until SaveHdrData has written
 * the header; after that, lines come from an add dialog or from the shared picker window frmStany,
 * and deletions go through the detail adapter. The grid's Paint handler recomputes the net and
 * gross totals and lines the total labels up under those columns.
 */
using FRPrintingForm;
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_ZamowieniaWlasne_Szcz : Form
    {
        /// <summary>
        /// Where new item lines come from in AddEdit: one at a time through the add dialog, or many
        /// at once from the picker loaded with stock, with the supplier's offers or with orders.
        /// </summary>
        private enum typStanow : int
        {
            pojedynczo = 0,
            magazyn = 1,
            oferty = 2,
            zamowienia = 3
        }

        /// <summary>
        /// LoadData rebinds this to the current header table, and the header's only row is then
        /// kept in drv through bs.Current.
        /// </summary>
        private readonly BindingSource bs = new BindingSource(); // do tabeli tblZamowieniaWlasne
        /// <summary>
        /// Holds the single header row. LoadData replaces it on every load, and da.Update writes it
        /// back.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable tblKlienci = new DataTable();
        /// <summary>
        /// Filled by OpenDictionaries and used as the data source of cbWaluta.
        /// </summary>
        private DataTable tslWaluta = new DataTable();
        /// <summary>
        /// Filled by OpenDictionaries and used as the data source of cbSposobZaplaty.
        /// </summary>
        private DataTable tslSposobyZaplat = new DataTable();
        /// <summary>
        /// LoadDetailData replaces this with a new instance on every call and rebinds the grid and
        /// the navigator to it. Because of that, a filter set on it lasts only until the next
        /// reload.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Item lines of the current order. daDetail writes the rows added to it and the rows
        /// deleted from it.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Users list shown in cbUzytkownikZam: login as the value, name as the text.
        /// </summary>
        private DataTable tblUzytkZam = new DataTable();

        /// <summary>
        /// Height of panTop when collapsed. tbOpis, at y=120, and the user fields below it fall
        /// outside this height.
        /// </summary>
        private const int minSize = 120;
        /// <summary>
        /// Height of panTop when expanded. It equals the height the panel is given at design time.
        /// </summary>
        private const int maxSize = 245;

        /// <summary>
        /// Created in Load from the form's Name, applied in Shown and saved in FormClosed.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Guid.Empty means a new order. SaveHdrData replaces it with the saved row's UID, so the
        /// reload that follows takes the existing-order path.
        /// </summary>
        private Guid _UIDZam = Guid.Empty;
        /// <summary>
        /// Source order for a copy. LoadData copies its header fields into the new row, the first
        /// SaveHdrData copies its item lines, and the field is then reset to Empty so the lines are
        /// copied only once.
        /// </summary>
        private Guid _UIDToClone = Guid.Empty;
        /// <summary>
        /// Header adapter, rebuilt by each LoadData. SaveHdrData calls its Update.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Item adapter, rebuilt by each LoadDetailData. It has insert and delete commands only.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row. Most handlers read or write it, so they depend on LoadData having
        /// filled the header table first.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// Created in code, added to panSuma in Load and sized and placed in dgMain_Paint.
        /// </summary>
        private readonly Label lblTotalValueNet = new Label();
        private readonly Label lblTotalValueGros = new Label();
        private readonly Label lblTotal = new Label();
        /// <summary>
        /// A single picker instance is reused by every AddEdit call, so a list loaded once is kept
        /// until the mode or the supplier changes. FormClosed closes and disposes it.
        /// </summary>
        private readonly F_StanyMag_Wybor frmStany;
        /// <summary>
        /// Mode last loaded into the picker for offers or orders. AddEdit compares it with the
        /// requested mode to decide whether to reload.
        /// </summary>
        private typStanow frmStanyTyp = typStanow.pojedynczo;

        /// <summary>
        /// Stores the order UID and the copy-source UID only. The database is read later, in the
        /// Load handler.
        /// </summary>
        public F_ZamowieniaWlasne_Szcz(Guid UIDZam, Guid UIDToClone)
        {
            InitializeComponent();
            _UIDZam = UIDZam;
            _UIDToClone = UIDToClone;
            // The detail query returns more columns than the grid shows, such as UIDMain, Opis and
            // NrMag. With auto-generation off, only the columns defined at design time appear.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Header cells of the numeric columns get the same alignment as their cells.
            dgcCenaReal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlZam.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlZreal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Created here rather than in Load, so GetFormStanyWybor can return it as soon as the
            // form exists.
            frmStany = new F_StanyMag_Wybor();
        }
        public F_StanyMag_Wybor GetFormStanyWybor => frmStany;

        /// <summary>
        /// Fills the user, currency and payment-method combos. Load calls it before LoadData and
        /// before the SelectedValue bindings are added, so the bound values can find matching
        /// items. When a query reports false, that combo is left without a data source.
        /// </summary>
        private void OpenDictionaries()
        {
            LoadUzytkownicy();
            if (CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", out tslWaluta))
            {
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.DataSource = tslWaluta;
            }
            if (CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat ORDER BY Nazwa", out tslSposobyZaplat))
            {
                // The query returns only Nazwa, so this replaces the display member set at design
                // time with Nazwa.
                cbSposobZaplaty.DisplayMember = "Nazwa";
                cbSposobZaplaty.ValueMember = "Nazwa";
                cbSposobZaplaty.DataSource = tslSposobyZaplat;
            }
        }

        /// <summary>
        /// Loads the users for cbUzytkownikZam. The combo is hidden while its data source is
        /// assigned and shown again afterwards, even when the query fails.
        /// </summary>
        private void LoadUzytkownicy()
        {
            string sql = @"select login, nazwa FROM toolSysUzytkownicy
                            ORDER BY nazwa";
            cbUzytkownikZam.Visible = false;
            if (CommonInfo.OpenSQLDataTable(sql, out tblUzytkZam))
            {
                // These replace the members set at design time with the name and login columns
                // this query returns.
                cbUzytkownikZam.DisplayMember = "Nazwa";
                cbUzytkownikZam.ValueMember = "Login";
                cbUzytkownikZam.DataSource = tblUzytkZam;
            }
            cbUzytkownikZam.Visible = true;
        }

        /// <summary>
        /// Due date = delivery date + the number of days typed in the days box. Example: a delivery
        /// date D and "14" give D+14. Text that does not parse falls back to 0, which makes the due
        /// date equal the delivery date. It is called when the days box or the delivery date picker
        /// loses focus.
        /// </summary>
        private void CalculateTermOfPayment()
        {
            int ile = tbTerminZaplDni.Text.ParseOrDefault(0);
            dtpTerminZapl.Value = dtpDataDost.Value.AddDays(ile);
        }

        /// <summary>
        /// Order numbers are the year and month (yyyyMM) followed by a four-digit counter. With
        /// base B = yyyyMM0000: if the highest Nr above B is B+17, the result is B+18; if none
        /// exists, the result is B+1. Values built this way fit in an int for four-digit years up
        /// to 2147.
        /// </summary>
        private static int GenerateNewNumber()
        {
            int nr = System.Convert.ToInt32(DateTime.Now.ToString("yyyyMM") + "0000");
            try
            {
                // Highest existing number above the base for the current month. A result of 0, or
                // any exception here, keeps the base, so the first number of a month ends in 0001.
                int iNr = System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 Nr from tblZamowieniaWlasne where nr>{0} ORDER BY Nr DESC", nr)));
                if (iNr != 0)
                {
                    nr = iNr;
                }
            }
            catch
            {
            }
            return nr + 1;
        }

        /// <summary>
        /// Loads the header and prepares the adapter that saves it. The select uses _UIDZam; the
        /// uid argument is only passed on to LoadDetailData. For a new order it adds a row with
        /// defaults, and for an existing one it loads the item lines and starts an edit on the row.
        /// Either way it ends by setting the panel height.
        /// </summary>
        private void LoadData(Guid uid)
        {
            bool ok = false;
            // A fresh table on every call, so the reload after a save starts with clean row states
            // and bs is rebound.
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand(string.Format("SELECT * FROM tblZamowieniaWlasne WHERE UID='{0}'", _UIDZam), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key and column length information. Load uses the column
                // lengths as the MaxLength of tbNrKontraktu and tbOpis.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Used by da.Update for the row created with bs.AddNew. Each parameter takes the
                // current value of the column with the same name.
                string sql = @"INSERT INTO tblZamowieniaWlasne
                                                        (UID, Nr, NrKontraktu, IDDostawcy, IDBrokera, NrMagDostawy, Aktualizacja, Uzytkownik, DataZam, DataDost, 
                                                        SposobZaplaty, TerminZaplaty, Archiwum, Waluta, Uwagi, Uzytkownik_Zamawiajacy)
                                                        VALUES
                                                        (@UID, @Nr, @NrKontraktu, @IDDostawcy, @IDBrokera, @NrMagDostawy, @Aktualizacja, @Uzytkownik, @DataZam, @DataDost, 
                                                        @SposobZaplaty, @TerminZaplaty, @Archiwum, @Waluta, @Uwagi, @Uzytkownik_Zamawiajacy)";
                SqlCommand cmdIns = new SqlCommand(sql, da.SelectCommand.Connection);
                string field = "UID";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.UniqueIdentifier, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Nr";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "NrKontraktu";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "IDDostawcy";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "IDBrokera";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "NrMagDostawy";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "DataZam";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "DataDost";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "SposobZaplaty";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "TerminZaplaty";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Archiwum";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Bit, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Waluta";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Uwagi";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik_Zamawiajacy";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                // Used for an existing header. Nr is not in the SET list, which matches tbNrZam
                // being disabled for existing orders. No delete command is set, so the header is
                // never deleted from this form.
                sql = @"UPDATE tblZamowieniaWlasne SET
                                                        NrKontraktu=@NrKontraktu, IDDostawcy=@IDDostawcy, IDBrokera=@IDBrokera, NrMagDostawy=@NrMagDostawy, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, 
                                                        DataZam=@DataZam, DataDost=@DataDost, SposobZaplaty=@SposobZaplaty, TerminZaplaty=@TerminZaplaty, Archiwum=@Archiwum, 
                                                        Waluta=@Waluta, Uwagi=@Uwagi, Uzytkownik_Zamawiajacy=@Uzytkownik_Zamawiajacy
                                                        WHERE UID=@UID";
                SqlCommand cmdUpd = new SqlCommand(sql, da.SelectCommand.Connection);
                field = "UID";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.UniqueIdentifier, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "NrKontraktu";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "IDDostawcy";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "IDBrokera";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "NrMagDostawy";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "DataZam";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "DataDost";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "SposobZaplaty";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "TerminZaplaty";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "Archiwum";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Bit, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "Waluta";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "Uwagi";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik_Zamawiajacy";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik";
                _ = cmdUpd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdUpd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + field].SourceColumn = field;

                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // For an existing UID this fills one row. For Guid.Empty the table gets its schema
                // and no rows, and the new row is then added below.
                _ = da.Fill(dt);
                ok = true;
            }
            catch (Exception e)
            {
                // The message shows the error, ok stays false, and bs keeps its previous data
                // source.
                _ = MessageBox.Show(e.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                if (_UIDZam == Guid.Empty)
                {
                    // A new order starts with the header panel expanded, showing every header
                    // field.
                    chbMore.Checked = true;
                    // AddNew creates the row, and bs.Current points to it, so drv is taken from
                    // Current next.
                    _ = bs.AddNew();
                    tbNrZam.Enabled = true;
                    btnNr.Enabled = true;
                    // Item lines are stored with the header's UID as UIDMain, so the grid stays
                    // disabled until SaveHdrData has written the header.
                    panSzcz.Enabled = false;

                    drv = bs.Current as DataRowView;
                    drv["UID"] = Guid.NewGuid();
                    drv["Nr"] = GenerateNewNumber();
                    drv["DataZam"] = DateTime.Now.Date;
                    drv["DataDost"] = DateTime.Now.Date;
                    // The default payment due date is 7 days after today, and delivery is today,
                    // so the days box shows 7.
                    drv["TerminZaplaty"] = DateTime.Now.Date.AddDays(7);
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Archiwum"] = false;
                    // Both the entering user and the ordering user default to the current login.
                    drv["Uzytkownik_Zamawiajacy"] = CommonInfo.LoginName;

                    // When copying, only the supplier, broker, payment method, currency and
                    // remarks are taken over. The number and dates stay fresh, and the item lines
                    // are copied in SaveHdrData.
                    if (_UIDToClone != Guid.Empty)
                    {
                        DataTable dtClone = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblZamowieniaWlasne WHERE UID = '{0}'", _UIDToClone.ToString()));
                        if (dtClone.Rows.Count > 0)
                        {
                            // Looking up a DataRow column by name ignores letter case when the
                            // name is unique, so "IDDOstawcy" reaches the IDDostawcy column.
                            drv["IDDostawcy"] = dtClone.Rows[0]["IDDOstawcy"];
                            drv["IDBrokera"] = dtClone.Rows[0]["IDBrokera"];
                            drv["SposobZaplaty"] = dtClone.Rows[0]["SposobZaplaty"];
                            drv["Waluta"] = dtClone.Rows[0]["Waluta"];
                            drv["Uwagi"] = dtClone.Rows[0]["Uwagi"];
                            // Keeps the source order's payment period in days rather than its due
                            // date. Example: source due date minus source delivery date = 30 days
                            // gives a new due date of today + 30.
                            if (dtClone.Rows[0]["TerminZaplaty"] != DBNull.Value && dtClone.Rows[0]["DataDost"] != DBNull.Value)
                            {
                                drv["TerminZaplaty"] = DateTime.Now.Date.AddDays((((DateTime)dtClone.Rows[0]["TerminZaplaty"]) - ((DateTime)dtClone.Rows[0]["DataDost"])).Days);
                            }
                        }
                    }
                    // Makes bound controls show the values written directly into drv. On the first
                    // call from Load no bindings exist yet; on the reload after a save they do.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // An existing order opens with the header collapsed. Its number is locked
                    // because the update command does not write Nr.
                    chbMore.Checked = false;
                    tbNrZam.Enabled = false;
                    btnNr.Enabled = false;

                    drv = bs.Current as DataRowView;
                    // A missing delivery date is filled from the order date, so the date picker
                    // binding and the days computation below have a value.
                    drv["DataDost"] = (drv["DataDost"] == DBNull.Value) ? drv["DataZam"] : drv["DataDost"];
                    panSzcz.Enabled = true;
                    LoadDetailData(uid, Guid.Empty);
                    // The edit stays pending on the row until SaveHdrData calls bs.EndEdit.
                    drv.BeginEdit();
                }
                // Days box = due date − delivery date. Example: delivery D and due D+14 show "14".
                // For a new row both dates are whole days, so the result is a whole number.
                tbTerminZaplDni.Text = (((DateTime)drv["TerminZaplaty"]) - ((DateTime)drv["DataDost"])).TotalDays.ToString();
            }
            // Called directly because setting Checked to the value it already has raises no
            // CheckedChanged event, and the panel height must still match.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the lines of MainUID and selects UIDPoz when it is found. Names and units come
        /// from an inner join on tblKartOp by WK and Indeks, so a line without a matching entry
        /// there is not listed. Net and gross values come from the database function in the query.
        /// The grid and the navigator are rebound even when loading fails, and they then show an
        /// empty table.
        /// </summary>
        private void LoadDetailData(Guid MainUID, Guid UIDPoz)
        {
            bool ok = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();

            try
            {
                SqlCommand cmd = new SqlCommand(string.Format(@"select ZWS.UID, ZWS.UIDMain, ZWS.Opis, ZWS.WK, ZWS.Indeks, KO.Nazwa, ZWS.IlZam, ZWS.IlZreal, KO.JM, ZWS.CenaReal, ZWS.VAT, ZWS.NrZam, ZWS.NrZlec, ZWS.DataDost, 
                dbo.Fn_CenaPrzeliczona(ZWS.CenaReal, NULL, NULL, ZWS.IlZam, NULL) AS WartoscNetto, dbo.Fn_CenaPrzeliczona(ZWS.CenaReal, NULL, NULL, ZWS.IlZam, ZWS.VAT) AS WartoscBrutto,
ZWS.Uzytkownik, ZWS.Aktualizacja, ZWS.NrMag
FROM tblZamowieniaWlasneSzcz ZWS INNER JOIN tblKartOp KO ON KO.WK=ZWS.WK AND KO.Indeks = ZWS.Indeks
WHERE UIDMain='{0}'", MainUID), CommonInfo.Conn);
                daDetail = new SqlDataAdapter(cmd);

                // Every inserted line gets Wybrane = 1 as a fixed value, not a parameter.
                string sql = @"INSERT INTO tblZamowieniaWlasneSzcz
                                                        (Wybrane, UID, uidMain, WK, Indeks, NrMag, IlZam, CenaReal, VAT, IlZreal, 
                                                        NrZam, NrZlec, Opis, DataDost, Aktualizacja, Uzytkownik)
                                                        VaLUES
                                                        (1, @UID, @uidMain, @WK, @Indeks, @NrMag, @IlZam, @CenaReal, @VAT, @IlZreal, 
                                                        @NrZam, @NrZlec, @Opis, @DataDost, @Aktualizacja, @Uzytkownik)";
                SqlCommand cmdIns = new SqlCommand(sql, daDetail.SelectCommand.Connection);
                // Lines are deleted by UID. No UpdateCommand is set, so this adapter only adds and
                // removes lines; changes to a line go through the add dialog.
                sql = "DELETE FROM tblZamowieniaWlasneSzcz WHERE UID=@UID";
                SqlCommand cmdDel = new SqlCommand(sql, daDetail.SelectCommand.Connection);

                daDetail.InsertCommand = cmdIns;
                daDetail.DeleteCommand = cmdDel;

                string field = "UIDMain";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.UniqueIdentifier, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "UID";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.UniqueIdentifier, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "WK";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.SmallInt, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Indeks";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "NrMag";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "IlZam";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Decimal, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "CenaReal";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Money, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "VAT";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "IlZreal";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Decimal, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "NrZam";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.Int, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "NrZlec";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "DataDost";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Opis";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik";
                _ = cmdIns.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + field].SourceColumn = field;

                field = "UID";
                _ = cmdDel.Parameters.Add(new SqlParameter("@" + field, SqlDbType.UniqueIdentifier, 0));
                cmdDel.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + field].SourceColumn = field;

                // Filled after the commands are set up. On failure ok stays false and dtDetail
                // stays as the empty new table.
                _ = daDetail.Fill(dtDetail);
                ok = true;
            }
            catch (Exception e)
            {
                _ = MessageBox.Show(e.Message);
            }

            if (ok)
            {
                bsDetail.DataSource = dtDetail;
                if (UIDPoz != Guid.Empty)
                {
                    // Find returns -1 when no line has that UID; the position then stays on the
                    // first line.
                    int pos = bsDetail.Find("UID", UIDPoz);
                    if (pos >= 0)
                    {
                        bsDetail.Position = pos;
                    }
                }
            }

            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        /// <summary>
        /// Saves the header and reports success. ValidateChildren runs Validating on each enabled
        /// control: the number box (enabled only for new orders), supplier and broker. With
        /// AutoValidate set to EnableAllowFocusChange, focus can leave an invalid box, but this
        /// check still refuses the save. On success it copies the source order's lines if any,
        /// reloads, refreshes open order lists and enables the item panel. A SqlException shows a
        /// message and returns false.
        /// </summary>
        public bool SaveHdrData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Commits the pending edit on drv, started in LoadData or by the bindings,
                        // so da.Update sees the row as added or modified.
                        bs.EndEdit();
                        _ = da.Update(dt);
                        // True only for a new order that is not a copy. For that case the
                        // single-line add dialog opens straight after the save.
                        bool add = _UIDZam == Guid.Empty && _UIDToClone == Guid.Empty;
                        // From here on, reloads and item lines use the saved row's key.
                        _UIDZam = (Guid)drv["UID"];
                        if (_UIDToClone != Guid.Empty)
                        {
                            DataTable dtPoz;
                            // The source order's lines. They are copied after this order's own,
                            // still empty, lines are loaded so bsDetail and daDetail point at the
                            // new order.
                            dtPoz = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblZamowieniaWlasneSzcz WHERE uidMain = '{0}'", _UIDToClone));
                            LoadDetailData(_UIDZam, Guid.Empty);
                            for (int i = 0; i < dtPoz.Rows.Count; i++)
                            {
                                // AddNew creates the line and this moves Current to it, so drvDet
                                // below is the new line.
                                bsDetail.Position = bsDetail.IndexOf(bsDetail.AddNew());
                                try
                                {
                                    DataRowView drvDet = (DataRowView)bsDetail.Current;
                                    drvDet["UID"] = Guid.NewGuid();
                                    drvDet["UIDMain"] = _UIDZam;
                                    drvDet["WK"] = dtPoz.Rows[i]["WK"];
                                    drvDet["Indeks"] = dtPoz.Rows[i]["Indeks"];
                                    drvDet["IlZam"] = dtPoz.Rows[i]["IlZam"];
                                    drvDet["CenaReal"] = dtPoz.Rows[i]["CenaReal"];
                                    drvDet["VAT"] = dtPoz.Rows[i]["VAT"];
                                    drvDet["Opis"] = dtPoz.Rows[i]["Opis"];
                                    // Copied lines take the new header's delivery date and start
                                    // with a realised quantity of zero.
                                    drvDet["DataDost"] = drv["DataDost"];
                                    drvDet["IlZreal"] = decimal.Zero;
                                    drvDet["NrMag"] = dtPoz.Rows[i]["NrMag"];
                                    drvDet["Uzytkownik"] = CommonInfo.LoginName;
                                    drvDet["Aktualizacja"] = DateTime.Now;
                                    bsDetail.EndEdit();
                                    // Each copied line is written at once. The first SqlException
                                    // shows a message and stops copying the rest; the lines
                                    // already written stay.
                                    _ = daDetail.Update(dtDetail);
                                }
                                catch (SqlException e1)
                                {
                                    CommonInfo.SQLErrorHandlerMsg(e1);
                                    break;
                                }
                            }
                            // Reset so a later save of the same order does not copy the lines
                            // again.
                            _UIDToClone = Guid.Empty;
                        }
                        // Reloads with the saved UID. The header row is now unchanged, so the next
                        // save goes through the update command, and the item lines are loaded.
                        LoadData(_UIDZam);
                        foreach (Form aForm in Application.OpenForms)
                        {
                            // Every open order list is filtered for this order's archive flag and
                            // reloaded with this order selected.
                            if (aForm is F_ZamowieniaWlasne)
                            {
                                ((F_ZamowieniaWlasne)aForm).UstawFiltrListy(Convert.ToBoolean(drv["Archiwum"]));
                                ((F_ZamowieniaWlasne)aForm).LoadData(_UIDZam, false);
                            }
                        }
                        if (add)
                        {
                            AddEdit(true, typStanow.pojedynczo);
                        }
                        panTop.Enabled = true;
                        panSzcz.Enabled = true;
                        return true;
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                        return false;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Writes pending line deletions through daDetail when the active control validates. It
        /// reloads the lines in either case, so any uncommitted removal is discarded when
        /// validation fails.
        /// </summary>
        public void SaveData()
        {
            if (Validate())
            {
                bsDetail.EndEdit();
                _ = daDetail.Update(dtDetail);
            }
            LoadDetailData(_UIDZam, Guid.Empty);
        }

        /// <summary>
        /// Adds lines, or edits the current line when addNew is false. It does nothing while the
        /// item panel is disabled, or when editing with no current line. Single mode uses the add
        /// dialog; the other modes insert the lines picked in frmStany with SQL and then reload.
        /// </summary>
        private void AddEdit(bool addNew, typStanow ts)
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            Guid UIDPoz = Guid.Empty;

            DataRowView drvDet = bsDetail.Current as DataRowView;
            if (!addNew)
            {
                if (drvDet == null)
                {
                    return;
                }
                // Only set when editing. Guid.Empty tells the dialog to create a new line.
                UIDPoz = (Guid)drvDet["UID"];
            }

            if (ts == typStanow.pojedynczo)
            {
                using F_ZamowieniaWlasne_Szcz_Add fZamowieniaWlasne_Szcz_Add = new F_ZamowieniaWlasne_Szcz_Add(_UIDZam, UIDPoz, (int)drv["IDDostawcy"], dtpDataZam.Value.Date, dtpDataDost.Value.Date, cbWaluta.Text.Trim());
                // On OK the lines are reloaded and the line the dialog reports in CurrUID is
                // selected.
                if (fZamowieniaWlasne_Szcz_Add.ShowDialog() == DialogResult.OK)
                {
                    LoadDetailData(_UIDZam, fZamowieniaWlasne_Szcz_Add.CurrUID);
                }
            }
            else
            {
                if (ts == typStanow.magazyn)
                {
                    // Stock mode is the picker loaded with supplier -1. It is reloaded only when
                    // the picker currently holds a supplier's list. frmStanyTyp is not changed
                    // here; the -1 check in the other two branches forces their reload after a
                    // stock load.
                    if (frmStany.IDDostawcy != -1)
                    {
                        frmStany.IDDostawcy = -1;
                        frmStany.SetTypDanych = F_StanyMag_Wybor.TypDanych.magazyn;
                        frmStany.LoadData();
                    }
                }
                else if (ts == typStanow.oferty)
                {
                    // Offers and orders are loaded per supplier. The picker is reloaded only when
                    // it was in another mode or held another supplier.
                    if (frmStany.IDDostawcy == -1 || frmStany.IDDostawcy != Convert.ToInt32(drv["IDDostawcy"]) || frmStanyTyp != ts)
                    {
                        frmStanyTyp = ts;
                        frmStany.SetTypDanych = F_StanyMag_Wybor.TypDanych.oferty;
                        frmStany.IDDostawcy = Convert.ToInt32(drv["IDDostawcy"]);
                        frmStany.LoadData();
                    }
                }
                else
                {
                    // Orders mode follows the same reload rule as offers, with the picker's data
                    // type set to orders.
                    if (frmStany.IDDostawcy == -1 || frmStany.IDDostawcy != Convert.ToInt32(drv["IDDostawcy"]) || frmStanyTyp != ts)
                    {
                        frmStanyTyp = ts;
                        frmStany.SetTypDanych = F_StanyMag_Wybor.TypDanych.zamowienie;
                        frmStany.IDDostawcy = Convert.ToInt32(drv["IDDostawcy"]);
                        frmStany.LoadData();
                    }
                }
                // The picker is shown modeless, and this loop keeps processing messages and blocks
                // here until the picker hides itself. The instance stays alive for the next call.
                frmStany.Show();
                while (frmStany.Visible)
                {
                    Application.DoEvents();
                }
                if (frmStany.WybranoPozycje)
                {
                    // One line per picked row: a new UID, this order's UID, the warehouse from
                    // CurrentIDContext, a quantity of 1, the price from CenaEwid and the header's
                    // delivery date. Text values have single quotes doubled.
                    for (int i = 0; i < frmStany.ListaPozycji.Rows.Count; i++)
                    {
                        string sql = @"INSERT INTO tblZamowieniaWlasneSzcz (UIDMain, UID, WK, Indeks, NrMag, IlZam, CenaReal, VAT, DataDost, Aktualizacja, Uzytkownik)
                                                        VALUES ('{0}', NEWID(), {1}, '{2}', {3}, {4}, {5}, '{6}', '{7}', GETDATE(), '{8}')";
                        object[] val =
                        [
                            _UIDZam,
                            Convert.ToInt16(frmStany.ListaPozycji.Rows[i]["WK"]),
                            Convert.ToString(frmStany.ListaPozycji.Rows[i]["Indeks"]).Replace("'", "''"),
                            Convert.ToInt16(CommonInfo.CurrentIDContext),
                            1,
                            Convert.ToDecimal(frmStany.ListaPozycji.Rows[i]["CenaEwid"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToString(frmStany.ListaPozycji.Rows[i]["VAT"]).Replace("'", "''"),
                            dtpDataDost.Value.Date.ToString("yyyyMMdd"),
                            (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")
                        ];
                        // Lines are inserted straight through SQL rather than daDetail, so the
                        // reload below is what makes them appear in the grid.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, val));
                    }
                    LoadDetailData(_UIDZam, Guid.Empty);
                }
            }
        }

        /// <summary>
        /// Opens the client entry dialog. On OK the new client ID is stored as supplier (typ 1) or
        /// otherwise as broker. ReadValue brings the ID into the text box; the name label is
        /// refreshed when that box is next validated.
        /// </summary>
        private void AddKlient(int typ)
        {
            using F_Klienci_Add fKlienci_Add = new F_Klienci_Add(-1);
            if (fKlienci_Add.ShowDialog() == DialogResult.OK)
            {
                if (typ == 1)
                {
                    drv["IDDostawcy"] = fKlienci_Add.CurrIDOdbiorcy;
                    tbIDDostawcy.DataBindings[0].ReadValue();
                }
                else
                {
                    drv["IDBrokera"] = fKlienci_Add.CurrIDOdbiorcy;
                    tbIDBrokera.DataBindings[0].ReadValue();
                }
            }
        }

        private void DeleteIt()
        {
            if (!panSzcz.Enabled || (dgMain.SelectedRows.Count == 0))
            {
                return;
            }

            // The question uses singular forms for one selected row ("tą pozycję") and plural
            // forms otherwise ("te pozycje").
            if (MsgBox.YesNo(string.Format("Czy na pewno chcesz usunąć t{0} pozycj{1}?", dgMain.SelectedRows.Count == 1 ? "ą" : "e", dgMain.SelectedRows.Count == 1 ? "ę" : "e"), "Uwaga!!!"))
            {
                // Walks the selection from its end, so removing a row does not shift the indexes
                // still to be visited.
                for (int i = dgMain.SelectedRows.Count - 1; i >= 0; i--)
                {
                    bsDetail.Remove(dgMain.SelectedRows[i].DataBoundItem);
                }
                // Writes the deletions through daDetail and reloads the lines.
                SaveData();
            }
        }

        /// <summary>
        /// Opens the print form for this order, with the order number in the title. Any print form
        /// already open is closed first. The recipient is the supplier's e-mail, falling back to
        /// its invoice e-mail; the contact person is chosen from the same field the address came
        /// from.
        /// </summary>
        private void PrintIt()
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            DataTable dtEmail = CommonInfo.OpenSQLDataTable($"SELECT ISNULL(KL.EMAIL, KL.Fakt_EMAIL) AS Email, CASE WHEN KL.EMAIL IS NULL THEN KL.Fakt_Osoba ELSE KL.Przedstawiciel END AS Email_Osoba FROM tblKlienci KL WHERE KL.IDODbiorcy={drv["IDDostawcy"]}", false);

            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR fDrukuj = new F_PrintFR(F_PrintFR.zest.ZamowieniaWlasne)
            {
                CurrGUID = _UIDZam,
                ReportTitle = $"Zamówienie {drv["Nr"]}",
            };
            if (dtEmail.Rows.Count > 0)
            {
                // The query names the column Email; DataRow lookup ignores case, so "EMAIL" finds
                // it.
                fDrukuj.MailTo = dtEmail.Rows[0]["EMAIL"] as string ?? string.Empty;
                fDrukuj.MailToName = dtEmail.Rows[0]["Email_Osoba"] as string ?? string.Empty;
            }
            fDrukuj.Show();
        }

        /// <summary>
        /// Shows the filter builder 20 px below and to the right of the form's corner and applies
        /// the returned expression as the filter of the current bsDetail. The next LoadDetailData
        /// replaces bsDetail, which drops the filter.
        /// </summary>
        private void FilterIt()
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            using F_FilterBuilderForm ffb = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder()
                .AddNumber("Lp", "Lp")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa")) { DefaultField = "Nazwa", Location = new Point(Location.X + 20, Location.Y + 20) };
            _ = ffb.ShowDialog();
            bsDetail.Filter = ffb.GetFiter();
        }

        /// <summary>
        /// Searches current clients of kind 'F'. The filter labels, their types (N number, S
        /// string) and the column names are parallel arrays. On OK the chosen key becomes the
        /// supplier (typ 1) or the broker. Focus is moved to that box so leaving it runs its
        /// validation and fills the name label.
        /// </summary>
        private void Wyszukaj_Klienta(int typ)
        {
            using F_SearchForm fSearchForm = new F_SearchForm
            {
                KeyField = "IDOdbiorcy",
                KeyFieldVisble = true,
                Fields4Filter = ["ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP"],
                Fields4FilterType = ["N", "S", "S", "S", "S", "S"],
                FieldsNames = ["IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP"],
                DefaultField = "Nazwa firmy",
                KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"],
                SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>",
                ConnectionString = CommonInfo.ConnectionString
            };
            if (fSearchForm.ShowDialog() == DialogResult.OK)
            {
                if (typ == 1)
                {
                    drv["IDDostawcy"] = fSearchForm.KeyValue;
                    tbIDDostawcy.DataBindings[0].ReadValue();
                    _ = tbIDDostawcy.Focus();
                }
                else
                {
                    drv["IDBrokera"] = fSearchForm.KeyValue;
                    tbIDBrokera.DataBindings[0].ReadValue();
                    _ = tbIDBrokera.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up the supplier by the ID in the box, valid on the order date, and returns whether
        /// it was found. When found, it shows the name on one line with the address in a tooltip.
        /// The client's payment method and term are copied only when the order has no payment
        /// method, and the client's default currency only when the order has none. When not found,
        /// it clears the label and returns false.
        /// </summary>
        private bool SprawdzKlienta()
        {
            bool Wynik = false;
            DataTable dtKlienci = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL2.SposobZaplaty,
KL2.IloscDniDoZaplaty, KL2.DomyslnaWaluta, KL2.Fakt_EMAIL
FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL LEFT JOIN tblKlienci KL2 ON KL2.IDOdbiorcy = KL.IDOdbiorcy WHERE KL.Rodzaj='F' AND KL.Aktualny=1", tbIDDostawcy.TextAsInt(), dtpDataZam.Value));
            if (dtKlienci.Rows.Count > 0)
            {
                lblIDDostawcyInfo.Text = (dtKlienci.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblIDDostawcyInfo, string.Format("{0}\n{1}\n{2} {3}", dtKlienci.Rows[0]["Akronim"] as string ?? string.Empty, dtKlienci.Rows[0]["Ulica"] as string ?? string.Empty, dtKlienci.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty, dtKlienci.Rows[0]["Miasto"] as string ?? string.Empty));
                // Example: client days = 21 and delivery date D give a due date of D+21. The days
                // box is not updated here; it follows when the due date picker loses focus or on
                // the next load.
                if ((drv["SposobZaplaty"] as string ?? string.Empty) == string.Empty)
                {
                    drv["SposobZaplaty"] = dtKlienci.Rows[0]["SposobZaplaty"];
                    // The bindings exist only after Load, so the refresh is skipped when they are
                    // not there yet.
                    if (cbSposobZaplaty.DataBindings.Count > 0)
                    {
                        cbSposobZaplaty.DataBindings[0].ReadValue();
                    }
                    if (dtKlienci.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value && drv["DataDost"] != DBNull.Value)
                    {
                        drv["TerminZaplaty"] = ((DateTime)drv["DataDost"]).AddDays(Convert.ToInt32(dtKlienci.Rows[0]["IloscDniDoZaplaty"]));
                        if (dtpTerminZapl.DataBindings.Count > 0)
                        {
                            dtpTerminZapl.DataBindings[0].ReadValue();
                        }
                    }
                }
                if (drv["Waluta"] == DBNull.Value)
                {
                    drv["Waluta"] = dtKlienci.Rows[0]["DomyslnaWaluta"];
                    if (cbWaluta.DataBindings.Count > 0)
                    {
                        cbWaluta.DataBindings[0].ReadValue();
                    }
                }
                Wynik = true;
            }
            else
            {
                lblIDDostawcyInfo.Text = string.Empty;
                toolTip.SetToolTip(lblIDDostawcyInfo, string.Empty);
            }
            return Wynik;
        }

        /// <summary>
        /// A broker is optional: an empty box counts as valid and clears its label. A filled box is
        /// looked up like the supplier, but only the label and tooltip are updated; no defaults are
        /// copied.
        /// </summary>
        private bool SprawdzBrokera()
        {
            bool Wynik = false;
            if (tbIDBrokera.TextLength == 0)
            {
                lblIDBrokeraInfo.Text = string.Empty;
                toolTip.SetToolTip(lblIDBrokeraInfo, string.Empty);
                Wynik = true;
                return Wynik;
            }
            DataTable dtKlienci = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL2.SposobZaplaty,
KL2.IloscDniDoZaplaty, KL2.DomyslnaWaluta, KL2.Fakt_EMAIL
FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL LEFT JOIN tblKlienci KL2 ON KL2.IDOdbiorcy = KL.IDOdbiorcy WHERE KL.Rodzaj='F' AND KL.Aktualny=1", tbIDBrokera.TextAsInt(), dtpDataZam.Value));
            if (dtKlienci.Rows.Count > 0)
            {
                lblIDBrokeraInfo.Text = (dtKlienci.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblIDBrokeraInfo, string.Format("{0}\n{1}\n{2} {3}", dtKlienci.Rows[0]["Akronim"] as string ?? string.Empty, dtKlienci.Rows[0]["Ulica"] as string ?? string.Empty, dtKlienci.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty, dtKlienci.Rows[0]["Miasto"] as string ?? string.Empty));
                Wynik = true;
            }
            else
            {
                lblIDBrokeraInfo.Text = string.Empty;
                toolTip.SetToolTip(lblIDBrokeraInfo, string.Empty);
            }
            return Wynik;
        }

        /// <summary>
        /// Switches panTop between 245 and 120 px; panSzcz fills the remaining height. Image 1
        /// (Up2) and the text "mniej..." mark the expanded state; image 0 (Down2) and "więcej..."
        /// mark the collapsed one.
        /// </summary>
        private void chbMore_CheckedChanged(object? sender, EventArgs e)
        {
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
        /// KeyPreview lets the form see keys before the focused control. A key found in the shared
        /// accelerator table runs its action and is then swallowed, even when no case below handles
        /// it. Search and add-client act only while the supplier or broker box has focus.
        /// </summary>
        private void F_ZamowieniaWlasne_Szcz_KeyDown(object? sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        _ = SaveHdrData();
                        break;

                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Search:
                        if (tbIDDostawcy.Focused)
                        {
                            Wyszukaj_Klienta(1);
                        }
                        else if (tbIDBrokera.Focused)
                        {
                            Wyszukaj_Klienta(2);
                        }
                        break;

                    case Accelerators.Insert:
                        AddEdit(true, typStanow.pojedynczo);
                        break;

                    case Accelerators.InsertDict:
                        if (tbIDDostawcy.Focused)
                        {
                            AddKlient(1);
                        }
                        else if (tbIDBrokera.Focused)
                        {
                            AddKlient(2);
                        }
                        break;

                    case Accelerators.Edit:
                        AddEdit(false, typStanow.pojedynczo);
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
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Order matters here. The total labels go into panSuma, the combos get their lists, and
        /// LoadData fills bs and the header table's schema. Only then are the controls bound, and
        /// the text length limits are read from that schema.
        /// </summary>
        private void F_ZamowieniaWlasne_Szcz_Load(object? sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(Name);
            // Overrides the panel height set at design time so the total labels fill the strip.
            panSuma.Height = 21;
            lblTotal.Text = "Razem";
            lblTotal.Height = panSuma.Height;
            lblTotal.AutoSize = false;
            lblTotal.BorderStyle = BorderStyle.FixedSingle;
            lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            lblTotal.BackColor = Color.LemonChiffon;
            lblTotal.Font = new Font(lblTotal.Font, FontStyle.Bold);
            panSuma.Controls.Add(lblTotal);
            lblTotalValueNet.Height = panSuma.Height;
            lblTotalValueNet.BorderStyle = BorderStyle.FixedSingle;
            lblTotalValueNet.TextAlign = ContentAlignment.MiddleRight;
            lblTotalValueNet.BackColor = lblTotal.BackColor;
            lblTotalValueNet.Font = new Font(lblTotalValueNet.Font, FontStyle.Bold);
            panSuma.Controls.Add(lblTotalValueNet);
            lblTotalValueGros.Height = panSuma.Height;
            lblTotalValueGros.BorderStyle = BorderStyle.FixedSingle;
            lblTotalValueGros.TextAlign = ContentAlignment.MiddleRight;
            lblTotalValueGros.BackColor = lblTotal.BackColor;
            lblTotalValueGros.Font = new Font(lblTotalValueGros.Font, FontStyle.Bold);
            panSuma.Controls.Add(lblTotalValueGros);
            OpenDictionaries();
            LoadData(_UIDZam);

            _ = tbNrZam.DataBindings.Add("Text", bs, "Nr");
            // With formatting on and NullValue set to string.Empty, DBNull shows as an empty box
            // and an emptied box writes DBNull back. OnPropertyChanged writes on every change.
            _ = tbNrKontraktu.DataBindings.Add("Text", bs, "NrKontraktu", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbNrKontraktu.MaxLength = dt.Columns["NrKontraktu"].MaxLength;
            _ = tbIDDostawcy.DataBindings.Add("Text", bs, "IDDostawcy", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            _ = tbIDBrokera.DataBindings.Add("Text", bs, "IDBrokera", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            _ = cbUzytkownikZam.DataBindings.Add("SelectedValue", bs, "Uzytkownik_Zamawiajacy");
            _ = cbSposobZaplaty.DataBindings.Add("SelectedValue", bs, "SposobZaplaty");
            _ = cbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta");
            _ = dtpDataZam.DataBindings.Add("Value", bs, "DataZam");
            _ = dtpDataDost.DataBindings.Add("Value", bs, "DataDost");
            _ = dtpTerminZapl.DataBindings.Add("Value", bs, "TerminZaplaty");
            _ = tbOpis.DataBindings.Add("Text", bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbOpis.MaxLength = dt.Columns["Uwagi"].MaxLength;
            _ = tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            _ = tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Applies the stored layout, then focuses the grid when it is enabled (an existing order)
        /// or otherwise the supplier box. It runs both lookups so the name labels are filled, and
        /// it passes the current warehouse context to the picker.
        /// </summary>
        private void F_ZamowieniaWlasne_Szcz_Shown(object? sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (dgMain.CanFocus)
            {
                _ = dgMain.Focus();
            }
            else
            {
                _ = tbIDDostawcy.Focus();
            }
            SprawdzKlienta();
            SprawdzBrokera();
            frmStany.SetNrMag = (short)CommonInfo.CurrentIDContext;
        }

        /// <summary>
        /// Refreshes open order lists as a save does, so changes and the current selection appear
        /// there. It closes and disposes the shared picker and stores the layout.
        /// </summary>
        private void F_ZamowieniaWlasne_Szcz_FormClosed(object? sender, FormClosedEventArgs e)
        {
            foreach (Form aForm in Application.OpenForms)
            {
                if (aForm is F_ZamowieniaWlasne)
                {
                    ((F_ZamowieniaWlasne)aForm).UstawFiltrListy(Convert.ToBoolean(drv["Archiwum"]));
                    ((F_ZamowieniaWlasne)aForm).LoadData(_UIDZam, false);
                }
            }
            frmStany.Close();
            frmStany.Dispose();
            frmSettings.SaveSettings(this);
        }

        private void btnSaveHdrData_Click(object? sender, EventArgs e)
        {
            // The item panel is enabled and focused only after the header has been saved.
            if (SaveHdrData())
            {
                panSzcz.Enabled = true;
                _ = dgMain.Focus();
            }
        }

        private void btnExitForm_Click(object? sender, EventArgs e)
        {
            Close();
        }

        private void btnKlient_Click(object? sender, EventArgs e)
        {
            Wyszukaj_Klienta(1);
        }

        private void btnBroker_Click(object? sender, EventArgs e)
        {
            Wyszukaj_Klienta(2);
        }

        private void btnKlientAdd_Click(object? sender, EventArgs e)
        {
            AddKlient(1);
        }

        private void btnBrokerAdd_Click(object? sender, EventArgs e)
        {
            AddKlient(2);
        }

        private void btnNr_Click(object? sender, EventArgs e)
        {
            // drv was changed directly, so ResetCurrentItem is needed for tbNrZam to show the new
            // number.
            drv["Nr"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Typed text that matches no list item is cleared on leaving, so no unmatched text remains
        /// in the box.
        /// </summary>
        private void cbPracownik_Leave(object? sender, EventArgs e)
        {
            if (cbUzytkownikZam.SelectedItem == null)
            {
                cbUzytkownikZam.Text = "";
            }
        }

        /// <summary>
        /// Same rule for the currency: unmatched text is cleared.
        /// </summary>
        private void cbWaluta_Leave(object? sender, EventArgs e)
        {
            if (cbWaluta.SelectedItem == null)
            {
                cbWaluta.Text = "";
            }
        }

        private void tbTerminZaplDni_Leave(object? sender, EventArgs e)
        {
            CalculateTermOfPayment();
        }

        private void dtpTerminZapl_Leave(object? sender, EventArgs e)
        {
            // Days = due date − delivery date, counting whole dates only. Example: delivery D and
            // due D+14 give "14"; a due date before delivery gives a negative number.
            tbTerminZaplDni.Text = (dtpTerminZapl.Value.Date - dtpDataDost.Value.Date).TotalDays.ToString();
        }

        private void dtpDataDost_Leave(object? sender, EventArgs e)
        {
            CalculateTermOfPayment();
        }

        private void btnPrint_Click(object? sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnAdd_Dodaj_Click(object? sender, EventArgs e)
        {
            AddEdit(true, typStanow.pojedynczo);
        }

        private void btnAdd_DodajWiele_Click(object? sender, EventArgs e)
        {
            AddEdit(true, typStanow.magazyn);
        }

        private void btnAdd_DodajWieleZOfert_Click(object? sender, EventArgs e)
        {
            AddEdit(true, typStanow.oferty);
        }

        private void btnAdd_DodajWieleZZamowien_Click(object? sender, EventArgs e)
        {
            AddEdit(true, typStanow.zamowienia);
        }

        private void btnEdit_Click(object? sender, EventArgs e)
        {
            AddEdit(false, typStanow.pojedynczo);
        }

        private void btnDelete_Click(object? sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object? sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object? sender, EventArgs e)
        {
            // Exports the grid's contents with ";" as the separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void tbTerminZaplDni_KeyPress(object? sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbNrZam_KeyPress(object? sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Runs on every repaint of the grid. It sums the net and gross values of the rows the grid
        /// shows (after any filter), skipping DBNull cells, and shows both with two decimals. It
        /// assumes the gross column comes directly after the net column.
        /// </summary>
        private void dgMain_Paint(object? sender, PaintEventArgs e)
        {
            decimal net = 0;
            decimal gros = 0;
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].Cells[dgcWartoscNetto.Index].Value != DBNull.Value)
                {
                    net += Convert.ToDecimal(dgMain[dgcWartoscNetto.Index, i].Value);
                }
                if (dgMain.Rows[i].Cells[dgcWartoscBrutto.Index].Value != DBNull.Value)
                {
                    gros += Convert.ToDecimal(dgMain[dgcWartoscBrutto.Index, i].Value);
                }
            }
            lblTotalValueNet.Text = net.ToString("N2");
            lblTotalValueGros.Text = gros.ToString("N2");

            // X of the header cell of the column before net. GetCellDisplayRectangle returns an
            // empty rectangle for a column that is not displayed, which gives 0.
            int cellx = dgMain.GetCellDisplayRectangle(dgcWartoscNetto.Index - 1, -1, true).Location.X;
            // The "Razem" label runs from the left edge to the end of that column. Example: the
            // column starts at x=700 and is 100 px wide, so the label is 800 px wide.
            lblTotal.Width = dgMain.Columns[dgcWartoscNetto.Index - 1].Width + cellx;
            lblTotal.Location = new Point(0, 0);
            lblTotalValueNet.Width = dgMain.Columns[dgcWartoscNetto.Index].Width;
            cellx = dgMain.GetCellDisplayRectangle(dgcWartoscNetto.Index, -1, true).Location.X;
            lblTotalValueNet.Location = new Point(cellx, 0);
            lblTotalValueGros.Width = dgMain.Columns[dgcWartoscBrutto.Index].Width;
            // The gross total sits directly after the net total, using the net column's X plus its
            // width.
            lblTotalValueGros.Location = new Point(cellx + lblTotalValueNet.Width, 0);
        }

        private void tbOpis_Enter(object? sender, EventArgs e)
        {
            // tbOpis is at y=120, which is outside a 120 px collapsed panel, so entering it
            // expands the header.
            if (!CommonInfo.IsControlVisibleToUser(tbOpis))
            {
                chbMore.Checked = true;
            }
        }

        private void cbPracownik_Enter(object? sender, EventArgs e)
        {
            // cbUzytkownikZam is at y=187, which is hidden when the panel is collapsed, so
            // entering it expands the header.
            if (!CommonInfo.IsControlVisibleToUser(cbUzytkownikZam))
            {
                chbMore.Checked = true;
            }
        }

        private void cbKlient_SelectedIndexChanged(object? sender, EventArgs e)
        {

        }

        private void btnAdd_MouseEnter(object? sender, EventArgs e)
        {
            // The add menu opens on hover as well as on click.
            btnAdd.ShowDropDown();
        }

        private void tbIDDostawcy_Validating(object? sender, CancelEventArgs e)
        {
            // An unknown supplier ID cancels validation and sets the error mark. SaveHdrData's
            // ValidateChildren reaches the same result and refuses to save.
            e.Cancel = !SprawdzKlienta();
            if (e.Cancel)
            {
                errorProv.SetError(tbIDDostawcy, "Nie wybrano prawidłowego ID klienta");
            }
        }

        private void tbIDDostawcy_Validated(object? sender, EventArgs e)
        {
            // Validation succeeded, so the error mark is removed.
            errorProv.SetError(tbIDDostawcy, string.Empty);
        }

        private void tbIDBrokera_Validating(object? sender, CancelEventArgs e)
        {
            // Same rule for the broker, except that an empty box passes.
            e.Cancel = !SprawdzBrokera();
            if (e.Cancel)
            {
                errorProv.SetError(tbIDBrokera, "Nie wybrano prawidłowego ID klienta dla brokera (pośrednika)");
            }
        }

        private void tbIDBrokera_Validated(object? sender, EventArgs e)
        {
            errorProv.SetError(tbIDBrokera, string.Empty);
        }

        /// <summary>
        /// An empty number is rejected. A positive number is rejected when another order (a
        /// different UID) already uses it. Zero or a negative number skips the duplicate check and
        /// passes.
        /// </summary>
        private void tbNrZam_Validating(object? sender, CancelEventArgs e)
        {
            if (tbNrZam.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNrZam, "Wygeneruj numer lub wpisz własny");
            }
            else
            {
                int numer = tbNrZam.TextAsInt();
                e.Cancel = false;
                if (numer > 0)
                {
                    Guid gUID = (Guid)drv["UID"];
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblZamowieniaWlasne WHERE UID<>'{0}' AND Nr={1}", gUID, tbNrZam.TextAsInt()))) > 0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbNrZam, "Taki numer już istnieje!!");
                    }
                }
            }
        }

        private void tbNrZam_Validated(object? sender, EventArgs e)
        {
            // Validation succeeded, so the error mark on the number box is removed.
            errorProv.SetError(tbNrZam, string.Empty);
        }
    }
}
