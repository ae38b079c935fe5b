/*
 * Edits one row of tblRejestrVATsp through a BindingSource over a one-row DataTable; an ID of -1
 * means a new row. Load first fills the two combo lists, then OpenData loads the row (with summed
 * totals from tblRejestrVATspWplaty), builds the adapter's insert and update commands and creates
 * the row's defaults, and only then binds the controls. Shown fills the client address fields and
 * the remaining totals. Changes to the four amount boxes recompute those totals, and each input
 * control's Validating handler checks its value. SaveData validates, writes the row through the
 * adapter and, for a new row with a nonzero paid amount, adds one row to tblRejestrVATspWplaty.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

using gnCommonControls;
using lanroVio;

namespace TorsaTec
{
    public partial class F_RejestrVATsp_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts at -1 but the constructor always overwrites it. It is used in the KasaBank
        /// lookup, the new row's JK default and the duplicate-number query.
        /// </summary>
        private readonly short _JK = -1;

        /// <summary>
        /// The current row of bs, assigned only in OpenData. Every public getter below indexes it,
        /// so reading one before Load has run throws NullReferenceException.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// -1 means no preset payer. Any other value is copied into IDPlatnika only when a new row
        /// is created, so SetIDKlienta must be set before Load.
        /// </summary>
        private int _IDOdbiorcy = -1;
        /// <summary>
        /// -1 selects new-row mode. Any other value is the key loaded by OpenData, excluded from
        /// the duplicate check and passed to the payment dialog.
        /// </summary>
        private readonly int _ID;

        /// <summary>
        /// Read by OpenData and Shown to disable the payment inputs and button, so BezWplaty must
        /// be set before the form is shown.
        /// </summary>
        private bool _bezWplaty;

        /// <summary>
        /// Chooses which dialog btnWplaty_Click opens.
        /// </summary>
        private readonly bool _kasaBank;

        /// <summary>
        /// Written into RokObr for a new row, used in the duplicate-number query, and passed on to
        /// both payment dialogs.
        /// </summary>
        private readonly string _symbOkresu;

        /// <summary>
        /// Holds zero rows (new mode) or one row (edit mode) after OpenData; bs and all bindings
        /// read from it, and da writes it back.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Created anew by every OpenData call, with insert and update commands only.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced on each UstawPoleKlienta call; it holds the tblKlienci row found for the typed
        /// payer ID.
        /// </summary>
        private DataTable dtKlient;
        private DataTable dtRejVAT = new DataTable();
        private DataTable tslSposobyZaplat = new DataTable();

        private DataTable dtWaluta = new DataTable();
        /// <summary>
        /// Every control binding added in Load points here, and AddNew, ResetCurrentItem and
        /// EndEdit on it drive the row's edit state.
        /// </summary>
        private BindingSource bs = new BindingSource();

        /// <summary>
        /// Opened per OpenData call and shared by the select, insert and update commands of that
        /// call's adapter.
        /// </summary>
        private SqlConnection conn;

        FormSettingStore frmSettings;

        /// <summary>
        /// The KasaBank lookup runs in the constructor, so a database query is made before the form
        /// is loaded or shown.
        /// </summary>
        public F_RejestrVATsp_Add(int ID, short JK, string symbOkresu)
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);

            _ID = ID;
            _symbOkresu = symbOkresu;
            _JK = JK;
            _kasaBank = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL(
                $"SELECT KasaBank FROM fksJednKalk WHERE JK = {_JK}"));
        }

        /// <summary>
        /// After a successful save of a new row, this returns the identity that the insert
        /// command's trailing SELECT wrote back.
        /// </summary>
        public int CurrID { get => Convert.ToInt32(drv["ID"]); }
        public string CurrWaluta { get => drv["IDWaluty"] as string ?? string.Empty; }
        /// <summary>
        /// Uses object.Equals on the boxed column values, so it is true only when both hold equal
        /// values of the same type. For example, Kwota 100.00 and Zaplacono 100.00 give true, while
        /// a DBNull Zaplacono (no payment rows) against a numeric Kwota gives false.
        /// </summary>
        public bool Zaplacone { get => Equals(drv["Zaplacono"], drv["Kwota"]); }

        /// <summary>
        /// Write-only; it only takes effect if set before Load and Shown read _bezWplaty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool BezWplaty { set => _bezWplaty = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SetIDKlienta
        {
            // Must be set before Load, because OpenData copies it into the new row only once.
            set { _IDOdbiorcy = value; }
        }

        public string GetNrDokumentu
        {
            get
            {
                // Returns an empty string when the column is DBNull.
                if (drv["NrDokumentu"] != DBNull.Value)
                    return (string)drv["NrDokumentu"];
                else return string.Empty;                
            }
        }

        /// <summary>
        /// A DBNull column makes this cast throw InvalidCastException.
        /// </summary>
        public DateTime GetDataDokumentu => (DateTime)drv["DataWystawienia"];
        public decimal GetKwotaDok => (decimal)drv["Kwota"];

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example, O'Hara becomes O''Hara.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Called by the Save button and the Save accelerator. The dialog closes with OK only after
        /// validation passes and the adapter update succeeds; otherwise it stays open with its
        /// edits.
        /// </summary>
        private void SaveData()
        {
            bool bNewRecord = (_ID == -1);

            // ValidationConstraints.Enabled raises Validating only on enabled children, so
            // tbZaplacono and tbZaplVAT are skipped in edit mode, where OpenData and Shown disable
            // them.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Read from the text box before the row is ended and written, and used by
                        // the payment insert below.
                        decimal orgZaplacono = tbZaplacono.TextAsDecimal();

                        // Stamped before EndEdit so both the insert and update commands send the
                        // current user and time.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending AddNew or BeginEdit, leaving the row Added or
                        // Modified. Without this step, da.Update would find no change to send.
                        bs.EndEdit();

                        // Runs cmdIns for an Added row, whose trailing SELECT refreshes ID, or
                        // cmdUpd for a Modified one.
                        da.Update(dt);

                        // Wprowadzamy również wpłatę. Jeśli ktoś ustawił domyślnie wpłatę,
                        // a później zmienił to na 0.00
                        if (bNewRecord && orgZaplacono != 0.00M && (int)drv["ID"] > 0)
                        {
                            string qinsWplaty = @"INSERT INTO tblRejestrVATspWplaty 
                                                            (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                                            Values
                                                            ({0}, {1}, {2}, '{3}', '{4}', GETDATE(), '{5}')";
                                                            
                            // Amounts use the invariant "0.00" format so the decimal separator is
                            // always a dot; for example, 1234.5 becomes 1234.50. The date is
                            // written as yyyyMMdd text.
                            CommonInfo.ExecuteNonQuerySQL(string.Format(qinsWplaty, (int)drv["ID"],
                                orgZaplacono.ToString("0.00", CultureInfo.InvariantCulture),
                                tbZaplVAT.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture),
                                DateTime.Now.ToString("yyyyMMdd"), SqlText(cbSposobyZaplat.Text), SqlText(CommonInfo.LoginName)));
                        }
                        // Callers can then read CurrID, GetNrDokumentu and the other getters from
                        // the saved row.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        // On an SQL error the form stays open and the row keeps its ended edits.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Called from Load and again after a payment dialog returns OK. Each call builds a new
        /// connection and adapter, refills dt and recomputes the paid sums.
        /// </summary>
        private void OpenData()
        {
            bool bDataOpened = false;

            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                // CROSS APPLY over an aggregate always yields one row per register row, with NULL
                // sums when no payment rows exist. For ID -1 the result is empty, but dt still
                // gets the Zaplacono and ZaplVAT columns that Load binds.
                SqlCommand cmdSel = new SqlCommand($@"select *, A.Zaplacono, A.ZaplVAT from tblRejestrVATsp RSP
                                                                    CROSS APPLY
                                                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT FROM tblRejestrVATspWplaty WHERE ID_RejestrVatsp = RSP.ID) A WHERE RSP.ID={_ID}", conn);
                da = new SqlDataAdapter(cmdSel);

                // Brings in the primary key and column MaxLength. Load reads NrDokumentu's
                // MaxLength from this schema, and the key lets a later Fill match the existing
                // row.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT on SCOPE_IDENTITY returns the inserted row, so the adapter
                // writes the database-generated ID back into drv.
                SqlCommand cmdIns = new SqlCommand(@"INSERT INTO tblRejestrVATsp (JK, RokObr, IDPlatnika, NrDokumentu, DataWystawienia, 
                                                            TerminZaplaty, SposobZaplaty, Kwota, KwotaVAT, IDWaluty, Aktualizacja, Uzytkownik)
                                                        VALUES (@JK, @RokObr, @IDPlatnika, @NrDokumentu, @DataWystawienia, @TerminZaplaty, 
                                                            @SposobZaplaty, @Kwota, @KwotaVAT, @IDWaluty, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblRejestrVATsp WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                // The row is matched by @ID alone.
                SqlCommand cmdUpd = new SqlCommand(@"UPDATE tblRejestrVATsp 
                                                        SET JK=@JK, RokObr=@RokObr, IDPlatnika=@IDPlatnika, NrDokumentu=@NrDokumentu, 
                                                        DataWystawienia=@DataWystawienia, TerminZaplaty=@TerminZaplaty, 
	                                                    SposobZaplaty=@SposobZaplaty, Kwota=@Kwota, KwotaVAT=@KwotaVAT, IDWaluty=@IDWaluty, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);                

                // Each parameter reads the Current version of the column named by pName, so these
                // names must match dt's column names. The same block repeats for every column of
                // both commands.
                String pName = "JK";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "RokObr";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDPlatnika";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrDokumentu";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "DataWystawienia";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "TerminZaplaty";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "SposobZaplaty";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kwota";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Money));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "KwotaVAT";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Money));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDWaluty";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + pName].SourceColumn = pName;

                // Only the update command gets @ID, for its WHERE clause; the insert relies on the
                // identity instead.
                pName = "ID";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "JK";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "RokObr";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDPlatnika";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrDokumentu";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "DataWystawienia";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "TerminZaplaty";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "SposobZaplaty";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kwota";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Money));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "KwotaVAT";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Money));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDWaluty";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + pName].SourceColumn = pName;

                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // Loads one row in edit mode and none for ID -1. On a reload the key from
                // AddWithKey lets Fill refresh the existing row rather than add a second one.
                da.Fill(dt);
                bDataOpened = true;

            }
            catch (Exception e)
            {
                // On failure bDataOpened stays false, so bs is not bound and drv is not set by
                // this call.
                MessageBox.Show(e.Message);
            }

            if (bDataOpened)
            {
                bs.DataSource = dt;

                if (_ID == -1)
                {
                    // AddNew creates a pending row. The defaults below give the bound controls
                    // 0.00 amounts and today's date.
                    bs.AddNew();

                    drv = (DataRowView)bs.Current;
                    drv["JK"] = _JK;
                    // The spelling differs from RokObr, but the column indexer falls back to a
                    // case-insensitive match, so this sets RokObr.
                    drv["RokOBr"] = _symbOkresu;
                    if (_IDOdbiorcy != -1)
                        drv["IDPlatnika"] = _IDOdbiorcy;
                    drv["Kwota"] = 0.00M;
                    drv["KwotaVAT"] = 0.00M;
                    drv["DataWystawienia"] = DateTime.Now.Date;
                    drv["TerminZaplaty"] = DateTime.Now.Date;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Wpłat nie będzie, jeśli będziemy otwierać Wpłatę.

                    btnWplaty.Enabled = false;
                    // Only a new row takes a paid amount typed here; SaveData turns it into a
                    // payment row.
                    tbZaplacono.Enabled = !_bezWplaty;
                    tbZaplVAT.Enabled = !_bezWplaty;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // BeginEdit holds changes in the row until SaveData calls bs.EndEdit.
                    drv = (DataRowView)bs.Current;
                    btnWplaty.Enabled = !_bezWplaty;
                    tbZaplacono.Enabled = false;
                    tbZaplVAT.Enabled = false;
                    drv.BeginEdit();
                }

                // Wyznaczamy sumę wpłat

                DataTable dtSuma = CommonInfo.OpenSQLDataTable(string.Format("SELECT SUM(WP.Kwota) AS Kwota, SUM(WP.KwotaVAT) AS ZaplVAT FROM tblRejestrVATspWplaty WP WHERE WP.ID_RejestrVATsp = {0}", _ID), false);

                // An aggregate query without GROUP BY returns one row even when nothing matches,
                // and NULL sums are shown as 0.00. For example, payments of 60 and 40 display as
                // 100.00. On the first call from Load the bindings do not exist yet, so only the
                // text changes, and TextChanged runs CalculateRest.
                if (dtSuma.Rows.Count > 0)
                {
                    tbZaplacono.Text = (dtSuma.Rows[0]["Kwota"] == DBNull.Value ? 0.00M :
                        Convert.ToDecimal(dtSuma.Rows[0]["Kwota"])).ToString("N2");
                    tbZaplVAT.Text = (dtSuma.Rows[0]["ZaplVAT"] == DBNull.Value ? 0.00M :
                        Convert.ToDecimal(dtSuma.Rows[0]["ZaplVAT"])).ToString("N2");
                }
                else
                {
                    tbZaplacono.Text = 0.00M.ToString("N2");
                    tbZaplVAT.Text = tbZaplacono.Text;
                }
            }
        }

        /// <summary>
        /// Runs before OpenData in Load, so the combo lists exist when their SelectedValue bindings
        /// are added.
        /// </summary>
        private void OpenDictinaries()
        {
            // Sposoby zapłaty

            if (CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY nazwa",
                out tslSposobyZaplat, false))
            {
                cbSposobyZaplat.DataSource = tslSposobyZaplat;

                cbSposobyZaplat.DisplayMember = "Nazwa";
                // Because the value is Nazwa, the row's SposobZaplaty column stores the display
                // name. The Zapl column stays reachable through SelectedItem for the Leave
                // handlers.
                cbSposobyZaplat.ValueMember = "Nazwa";
            }

            // Waluta

            if (CommonInfo.OpenSQLDataTable("select '' AS IDWaluty UNION ALL SELECT IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta, false))
            {
                // The leading '' row lets the currency stay empty; the cbWaluta binding maps
                // DBNull to string.Empty.
                cbWaluta.DataSource = dtWaluta;

                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
            
        }

        /// <summary>
        /// Computes the remaining amount and the remaining VAT from the text boxes. For example,
        /// Kwota 1,230.00 with Zaplacono 1,000.00 gives 230.00, and KwotaVAT 230.00 with ZaplVAT
        /// 0.00 gives 230.00.
        /// </summary>
        private void CalculateRest()
        {
            decimal Kwota = tbKwota.TextAsDecimal();
            decimal Zaplacono = tbZaplacono.TextAsDecimal();

            tbPozostalo.Text = (Kwota - Zaplacono).ToString("N2");

            Kwota = tbKwotaVAT.TextAsDecimal();
            Zaplacono = tbZaplVAT.TextAsDecimal();

            tbPozostaloVAT.Text = (Kwota - Zaplacono).ToString("N2");
        }

        /// <summary>
        /// On OK, writes the new client's ID into the row and refreshes the bound box. Focusing
        /// tbIDPlatnika means leaving it runs validation, which fills the address fields.
        /// </summary>
        private void DodajKlienta()
        {
            using (F_Klienci_Add addKlient = new F_Klienci_Add(0))
            {
                if (addKlient.ShowDialog() == DialogResult.OK)
                {
                    drv["IDPlatnika"] = addKlient.CurrIDOdbiorcy;
                    bs.ResetCurrentItem();
                    tbIDPlatnika.Focus();
                }
            }
        }

        private void SzukajKlienta()
        {
            using (F_SearchForm dialog = new F_SearchForm())
            {
                // The label, type and field-name arrays are parallel, with seven entries each,
                // matched by position.
                dialog.Fields4Filter = new string[] { "ID Klienta", "ID Płatnika", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                dialog.Fields4FilterType = new string[] { "N", "N", "S", "S", "S", "S", "S" };
                dialog.FieldsNames = new string[] { "IDOdbiorcy", "IDPlatnika", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                dialog.AddOnFields = new string[] { "Akt." };
                dialog.AddOnFieldsNames = new string[] { "Aktualny" };

                dialog.KeyField = "IDOdbiorcy";
                dialog.KeyFieldVisble = true;
                dialog.KeyFieldColDescr = new[] { "Akronim", "Nazwa" };
                dialog.DefaultField = "Nazwa";
                // The search dialog fills the placeholders. Only rows with Aktualny=1 whose
                // IDPlatnika is null or equal to their own IDOdbiorcy are offered.
                dialog.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDOdbiorcy) = IDOdbiorcy AND Aktualny=1 AND <SearchFields>";
                dialog.ConnectionString = CommonInfo.ConnectionString;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Same flow as DodajKlienta: write the ID, refresh the binding, and focus the
                    // box so validation fills the address.
                    drv["IDPlatnika"] = Convert.ToInt32(dialog.KeyValue);
                    bs.ResetCurrentItem();
                    tbIDPlatnika.Focus();
                }
            }
        }

        /// <summary>
        /// Returns true only when tblKlienci has a row for the typed ID. With empty text it returns
        /// false and leaves the address fields as they were.
        /// </summary>
        private bool UstawPoleKlienta()
        {
            bool Found = false;

            if (tbIDPlatnika.Text.Length > 0)
            {
                // Pushes the typed text into the row's IDPlatnika before the lookup.
                tbIDPlatnika.DataBindings[0].WriteValue();

                int idKlienta;
                // Non-numeric text becomes -1, which is then looked up like any other ID.
                if (!int.TryParse(tbIDPlatnika.Text, out idKlienta))
                    idKlienta = -1;

                dtKlient = new System.Data.DataTable();
                dtKlient = CommonInfo.OpenSQLDataTable(string.Format(@"select * from tblKlienci WHERE IDOdbiorcy={0}", idKlienta), false);

                if (dtKlient.Rows.Count > 0)
                {
                    Found = true;
                    // DBNull columns show as empty text.
                    this.tbNazwa.Text = dtKlient.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty;
                    this.tbUlica.Text = dtKlient.Rows[0]["Ulica"] as string ?? string.Empty;
                    this.tbKod.Text = dtKlient.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
                    this.tbMiasto.Text = dtKlient.Rows[0]["Miasto"] as string ?? string.Empty;
                }
                else
                {
                    this.tbNazwa.Text = string.Empty;
                    this.tbUlica.Text = string.Empty;
                    this.tbKod.Text = string.Empty;
                    this.tbMiasto.Text = string.Empty;
                }
            }
            return Found;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbKwota_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        private void tbZaplacono_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        private void tbKwotaVAT_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        private void tbZaplVAT_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            SzukajKlienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            DodajKlienta();
        }

        /// <summary>
        /// Fires because KeyPreview is on. Any key found in the accelerator table is marked
        /// handled, even when its action does not apply to the focused control.
        /// </summary>
        private void F_RejestrVATsp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey currKeys = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(currKeys))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        SaveData();
                        break;

                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.InsertDict:
                        // Client add and search run only while the payer ID box has focus.
                        if (tbIDPlatnika.Focused)
                        {
                            DodajKlienta();
                        }
                        break;

                    case Accelerators.Search:
                        if (tbIDPlatnika.Focused)
                        {
                            SzukajKlienta();
                        }
                        break;

                    default: break;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// The order matters: the combo lists, then the data, then the bindings. Bindings need bs
        /// to have a data source and the combos to have their lists.
        /// </summary>
        private void F_RejestrVATsp_Add_Load(object sender, EventArgs e)
        {
            OpenDictinaries();
            OpenData();

            this.tbIDPlatnika.DataBindings.Add("Text", bs, "IDPlatnika", true, DataSourceUpdateMode.OnPropertyChanged);
            // Caps the typed payer ID at 9 characters.
            this.tbIDPlatnika.MaxLength = 9;
            this.tbNrDokumentu.DataBindings.Add("Text", bs, "NrDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
            // Uses the MaxLength that AddWithKey brought into dt's schema.
            this.tbNrDokumentu.MaxLength = (dt.Columns["NrDokumentu"]).MaxLength;
            this.dtpDataWystawienia.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
            // Unlike DataWystawienia, which binds Value, this picker binds Text.
            this.dtpTerminZaplaty.DataBindings.Add("Text", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbSposobyZaplat.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            // With "N2" formatting and string.Empty as the null value, a DBNull sum shows as an
            // empty box.
            this.tbZaplacono.DataBindings.Add("Text", bs, "Zaplacono", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
            this.tbZaplVAT.DataBindings.Add("Text", bs, "ZaplVAT", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
            this.tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
            this.tbKwotaVAT.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
            this.cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // Bound without formatting; they show the stamps that SaveData also rewrites.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Runs after Load, once the bindings have filled the controls. In edit mode it fills the
        /// address and totals from the bound text, and in both modes it sets the same enabled
        /// states as OpenData.
        /// </summary>
        private void F_RejestrVATsp_Add_Shown(object sender, EventArgs e)
        {
            if (_ID != -1)
            {
                UstawPoleKlienta();
                CalculateRest();
                // The payment button is enabled only for an existing row, because the dialogs it
                // opens are given _ID.
                this.btnWplaty.Enabled = !_bezWplaty;
                this.tbZaplacono.Enabled = false;
                this.tbZaplVAT.Enabled = false;
            }
            else
            {
                this.btnWplaty.Enabled = false;
                this.tbZaplacono.Enabled = !_bezWplaty;
                this.tbZaplVAT.Enabled = !_bezWplaty;
            }
        }

        private void btnWplaty_Click(object sender, EventArgs e)
        {
            if (_kasaBank)
            {
                // When KasaBank is set, the payment is entered as a bank document prefilled with
                // the payer, document number, register ID, issue date and remaining amount.
                using (F_JK_BankiWlasne_RejSzcz_Add frmAdd = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, _symbOkresu))
                {
                    frmAdd.WymusKierunek = KierunekDok.Rozchod;
                    frmAdd.SetIDOdbiorcy = tbIDPlatnika.TextAsInt();
                    frmAdd.SetNrDokum = this.tbNrDokumentu.Text;
                    frmAdd.SetIDRejestr = _ID;
                    frmAdd.SetDataDok = (DateTime?)dtpDataWystawienia.Value;

                    // Proposes the amount still open, as computed by CalculateRest.
                    frmAdd.SetKwota = tbPozostalo.TextAsDecimal();

                    if (frmAdd.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads the row and recomputes the paid sums after a payment is added.
                        OpenData();
                    }
                }
            }
            else
            {
                using (F_RejestrVATspWplaty_Add addWplata = new F_RejestrVATspWplaty_Add(_ID, -1, _symbOkresu))
                {
                    if (addWplata.ShowDialog() == DialogResult.OK)
                    {
                        OpenData();
                    }
                }
            }
        }

        /// <summary>
        /// Only for a new row with a payment method chosen. If that method's Zapl flag is true, the
        /// invoice amount is copied into the paid amount; for example, 500 gives a paid amount of
        /// 500.00 and a remainder of 0.00.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbZaplacono.Enabled && cbSposobyZaplat.SelectedItem != null)
            {
                if (Convert.ToBoolean(((DataRowView)cbSposobyZaplat.SelectedItem)["Zapl"]))
                {
                    tbZaplacono.Text = tbKwota.TextAsDecimal().ToString("N2");
                }
                CalculateRest();
            }
        }

        private void cbSposobyZaplat_Leave(object sender, EventArgs e)
        {
            if (tbZaplacono.Enabled && cbSposobyZaplat.SelectedItem != null)
            {
                if (Convert.ToBoolean(((DataRowView)cbSposobyZaplat.SelectedItem)["Zapl"]))
                {
                    // Same rule as tbKwota_Leave, but it copies the raw text instead of
                    // reformatting it to N2.
                    tbZaplacono.Text = tbKwota.Text;
                }
                CalculateRest();
            }
        }

        private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
        {
            // Blocks focus changes and saving while the ID is empty or matches no tblKlienci row.
            // When the ID is found, UstawPoleKlienta also fills the address fields.
            e.Cancel = (tbIDPlatnika.Text.Length == 0) || (!UstawPoleKlienta());
            if (e.Cancel)
                errorProv.SetError(this.tbIDPlatnika, "Błędny numer płatnika");
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {
            // Each Validated handler clears the error that its Validating handler set.
            errorProv.SetError(tbIDPlatnika, string.Empty);
        }

        private void tbNrDokumentu_Validating(object sender, CancelEventArgs e)
        {
            // An empty number cancels validation. A duplicate, checked below, only shows a warning
            // and does not cancel.
            e.Cancel = tbNrDokumentu.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(this.tbNrDokumentu, "Numer dokumetu jest wymagany");
                return;
            }

            // Valiacja, żeby nie doszło do dubletu dla kontrahenta za tomiesiąc.
            string qry = @"select COUNT(*) from tblRejestrVATsp WHERE JK={0} AND RokObr='{1}' AND ({2}=-1 OR ID<>{2}) AND IDPlatnika={3} and NrDokumentu='{4}'";

            int idPlatnika;
            if (!int.TryParse(this.tbIDPlatnika.Text, out idPlatnika))
                idPlatnika = -1;

            // The clause ({2}=-1 OR ID<>{2}) excludes the edited row itself, so re-saving an
            // unchanged number does not count as a duplicate. A non-numeric payer is checked as
            // -1.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(qry, _JK, SqlText(_symbOkresu), _ID, idPlatnika, SqlText(this.tbNrDokumentu.Text)))) > 0)
            {
                toolTip.Show(string.Empty, this.tbNrDokumentu, 0, 0);
                // For a box 260 wide and 21 high, the tip appears at offset 130, 21, just below
                // the box's middle.
                toolTip.Show("Taki dokument już istnieje dla tego kontrahenta", this.tbNrDokumentu, this.tbNrDokumentu.Width / 2, this.tbNrDokumentu.Height);
            }
            

            return;
        }

        private void tbNrDokumentu_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrDokumentu, string.Empty);
        }

        private void cbSposobyZaplat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbSposobyZaplat.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(this.cbSposobyZaplat, "Brak sposobu zapłaty");
        }

        private void cbSposobyZaplat_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSposobyZaplat, string.Empty);
        }

        private void tbKwota_Validating(object sender, CancelEventArgs e)
        {
            // Empty or unparsable text cancels; zero parses, so it passes this check.
            e.Cancel = tbKwota.Text.Length == 0;

            if (!e.Cancel)
            {
                decimal Wartosc = 0.00M;
                e.Cancel = !decimal.TryParse(tbKwota.Text, out Wartosc);
            }

            if (e.Cancel)
                errorProv.SetError(this.tbKwota, 
                    @"Do rejestru wprowadzamy faktury posiadające kwotę na plus, bądź na minus. Zerowych nie wprowadzamy");
        }

        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        private void tbZaplacono_Validating(object sender, CancelEventArgs e)
        {
            if (tbZaplacono.TextLength > 0)
            {
                // Only a negative paid amount is rejected; an empty box passes.
                e.Cancel = (tbZaplacono.TextAsDecimal() < 0.00M );

                if (e.Cancel)
                    errorProv.SetError(tbZaplacono, "Błędna wartość");
            }
            
        }

        private void tbZaplacono_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbZaplacono, string.Empty);
        }

        private void tbKwotaVAT_Validating(object sender, CancelEventArgs e)
        {
            // Compares absolute values so negative invoices work: Kwota -100 with VAT -23 passes,
            // while VAT 150 against Kwota 100 is rejected.
            e.Cancel = Math.Abs(this.tbKwotaVAT.TextAsDecimal()) > Math.Abs(this.tbKwota.TextAsDecimal());

            if (e.Cancel)
                errorProv.SetError(this.tbKwotaVAT, "Wartość VAT nie może przekroczyć vartości faktury");
        }

        private void tbKwotaVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwotaVAT, string.Empty);
        }

        private void tbZaplVAT_Validating(object sender, CancelEventArgs e)
        {
            // Same absolute-value rule: the paid VAT may not exceed the invoice VAT in magnitude,
            // so ZaplVAT 30 against KwotaVAT 23 is rejected.
            e.Cancel = Math.Abs(this.tbZaplVAT.TextAsDecimal()) > Math.Abs(this.tbKwotaVAT.TextAsDecimal());

            if (e.Cancel)
                errorProv.SetError(this.tbZaplVAT, "Wartość zapłaconego VAT nie może przekroczyć wartości VAT z faktury");
        }

        private void tbZaplVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbZaplVAT, string.Empty);
        }
    }
}
