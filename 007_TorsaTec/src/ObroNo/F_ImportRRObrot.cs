/*
 * Imports the documents of one warehouse and RR document code issued in a date range into a
 * correspondence register, together with a VAT register row and a VAT detail row for each. On load
 * the form fills four lookup combos from the database, restores the login's last choices from
 * per-user settings, and builds three parameterized INSERT commands on the shared CommonInfo.Conn.
 * SaveIt validates the combos and reads the document list from either the older (tblDokTrans) or
 * newer (tblDokMag) tables, as the radio buttons select. It then derives net, gross and VAT
 * amounts per document and writes the three rows in order, with the first insert's identity
 * linking the later two. Selection handlers write choices back to the settings store only when the
 * user makes them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace ObroNo
{
    public partial class F_ImportRRObrot : Form
    {
        private readonly string _rokObr;
        /// <summary>
        /// Per-user settings keyed by the form's Name; every Get/Set call here uses section "Import
        /// RR" with the current module and login, so choices persist between openings of the form.
        /// </summary>
        private readonly FormSettingStore frmSetting;
        /// <summary>
        /// The three insert commands are created once in F_ImportRRObrot_Load and reused for every
        /// document in SaveIt, with their parameter values overwritten each time, so SaveIt depends
        /// on Load having run first.
        /// </summary>
        private SqlCommand cmdInsertRejP;
        private SqlCommand cmdInsertRejVAT;
        private SqlCommand cmdInsertRejVATSzcz;

        /// <summary>
        /// Takes the year string used for the register entries.
        /// </summary>
        public F_ImportRRObrot(string rokObr)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets this.Name, the key of the settings
            // store.
            frmSetting = new FormSettingStore(this.Name);
            _rokObr = rokObr;
        }

        #region private void Open_tslMagazyn()
        /// <summary>
        /// Binds the warehouse combo to the warehouses sorted by name and restores the last
        /// warehouse this login chose; Open_tslKodyDok filters by this selection, so this runs
        /// before it.
        /// </summary>
        private void Open_tslMagazyn()
        {
            tslMagazyn = new DataTable();
            tslMagazyn = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa  FROM tslMagazyn ORDER BY Nazwa", false, null);
            cbMagazyn.ValueMember = "Nr_Mag";
            cbMagazyn.DisplayMember = "Nazwa";
            cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
            // DataSource is assigned after ValueMember, DisplayMember and the column list, so the
            // combo binds with those members already in place.
            cbMagazyn.DataSource = tslMagazyn;
            
            // odczyt ostatniego wybranego nr magazynu
            int nrMag = frmSetting.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "Nr mag", CommonInfo.ConnectionString, -1, -1);
            // ustawienie na aktualnie wybranym wiersz - ostatnio wybrany
            if (nrMag != -1)
            {
                // -1 is the value treated as nothing saved, so a selection is attempted only for a
                // stored number, which is narrowed to short before it is assigned to
                // SelectedValue.
                cbMagazyn.SelectedValue = Convert.ToInt16(nrMag);
            }

            return;
        }
        #endregion

        #region private void Open_tslKodyDok()
        /// <summary>
        /// Reloads the document-code list for the selected warehouse and reselects the saved code;
        /// called from Load and whenever the user picks another warehouse.
        /// </summary>
        private void Open_tslKodyDok()
        {
            tslKodyDok = new DataTable();
            // Example: with warehouse 3 selected the filter reads Nr_Mag = 3 AND Rodzaj=1 AND
            // FnDok=1 and keeps only codes whose VatRyczalt is neither NULL nor empty; with no
            // warehouse selected -1 is used, so only codes stored under Nr_Mag -1 would match.
            short nrMag = (cbMagazyn.SelectedItem != null) ? Convert.ToInt16(cbMagazyn.SelectedValue) : (short)-1;
            // odczyt kodów dokumentów RR dla wybranego magazynu
            tslKodyDok = CommonInfo.OpenSQLDataTable(string.Format("select * from tslKodyDok where Nr_Mag = {0} AND Rodzaj=1 and FnDok=1 and ISNULL(VatRyczalt,'') <> ''", nrMag), false,
                null);

            // Binding relies on ValueMember "KodDok" and the display members that Load sets before
            // the first call. The saved code is reselected after every reload, so after a
            // warehouse switch the same code is chosen again when the new list holds it.
            cbKodDok.DataSource = tslKodyDok;
            int kod_dok = frmSetting.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "Kod dok", CommonInfo.ConnectionString, -1, -1);
            if (kod_dok != -1)
            {
                cbKodDok.SelectedValue = Convert.ToInt16(kod_dok);
            }

            return;
        }
        #endregion

        #region private void Open_RejUzytk()
        /// <summary>
        /// Loads the recipients for the current context through rej_RejestrUzytk and reselects the
        /// saved recipient ID.
        /// </summary>
        private void Open_RejUzytk()
        {
            dtRejestrUzytk = CommonInfo.OpenSQLDataTable(string.Format("exec rej_RejestrUzytk {0}", Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);

            cbDoKogo.DisplayMember = "Nazwa";
            cbDoKogo.ValueMember = "ID";
            // Same order as the warehouse combo: members first, then DataSource.
            cbDoKogo.DataSource = dtRejestrUzytk;

            int id_uzytkownika = frmSetting.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "ID Użytkownika", CommonInfo.ConnectionString, -1, -1);
            // Unlike the warehouse and code lookups, the stored int is assigned to SelectedValue
            // without narrowing.
            if (id_uzytkownika != -1) cbDoKogo.SelectedValue = id_uzytkownika;

            return;
        }
        #endregion

        #region private void Open_TypyDok()
        /// <summary>
        /// Loads the document types of the current context that have a TypR.
        /// </summary>
        private void Open_TypyDok()
        {
            // The direction test is built from the constant 1, so ({1} = 255) becomes (1 = 255),
            // which is false, and only rows with Kierunek = 1 remain; had 255 been passed, the
            // first test would be true and every direction would be listed.
            dtRejestrTypDok = CommonInfo.OpenSQLDataTable(string.Format(@"select * from tslRejestrTD WHERE JK={0} AND TypR IS NOT NULL AND (({1} = 255) OR (Kierunek={1}))", Convert.ToInt16(CommonInfo.CurrentIDContext), (Byte)1), false, null);

            cbTypDok.DisplayMember = "Nazwa";
            cbTypDok.ValueMember = "ID";
            cbTypDok.DataSource = dtRejestrTypDok;

            int id_typ_dok = frmSetting.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "ID typ dok", CommonInfo.ConnectionString, -1, -1);
            if (id_typ_dok != -1) cbTypDok.SelectedValue = id_typ_dok;

            return;
        }
        #endregion

        #region private void SaveIt()
        /// <summary>
        /// Runs the import. It proceeds only when every combo passes its Validating handler and
        /// lists the documents in the chosen range. For each document it inserts one tblRejestrP
        /// row and, when that succeeds, one tblRejestrVAT row and one tblRejestrVatSzcz row. The
        /// form closes when the loop ends, even after a failure stops it; when nothing matches it
        /// stays open.
        /// </summary>
        private void SaveIt()
        {
            // The form has AutoValidate disabled, so the four combo Validating handlers run only
            // here; any handler that cancels because its combo has no selected item makes this
            // false.
            if (this.ValidateChildren())
            {                
                dtListaDok = new DataTable();
                // Both queries return the same column names, so the loop below reads rows the same
                // way for either source: ID, IDODbiorcy, NrDokum, NrFaktury, DataWystawienia,
                // DataFaktury, SposobZaplaty, TerminZaplaty and the client name and address. The
                // older table is aliased to match, with its UID exposed as ID and Nr_Dokum cast to
                // text. Both date bounds are formatted as yyyyMMdd strings, so the pickers' time
                // of day is dropped; BETWEEN includes both days, and the end bound compares as
                // midnight of its day.
                if (rbStary.Checked)
                {
                    // starsza wersja obrotu (RENRONEX-Obrót)
                    dtListaDok = CommonInfo.OpenSQLDataTable(string.Format(@"select DM.UID AS ID, DM.IDODbiorcy, CAST(DM.Nr_Dokum AS VARCHAR) AS NrDokum, DM.Nr_Faktury AS NrFaktury, DM.Data_Wystawienia AS DataWystawienia, DM.Data_Faktury AS DataFaktury, DM.SposobZaplaty, DM.Termin_Zaplaty AS TerminZaplaty,
                                                                KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy from tblDokTrans DM
                                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy WHERE DM.Nr_Mag={0} AND DM.KodDok={1} AND DM.Data_Wystawienia BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}'",
                                                                Convert.ToInt16(cbMagazyn.SelectedValue), Convert.ToInt16(cbKodDok.SelectedValue), dtpDataOd.Value, dtpDataDo.Value), false, null);
                }
                else
                {
                    // nowa wersja obrotu (RENRONEX-Obrot.NET)
                    dtListaDok = CommonInfo.OpenSQLDataTable(string.Format(@"select DM.ID, DM.IDODbiorcy, DM.NrDokum, DM.NrFaktury, DM.DataWystawienia, DM.DataFaktury, DM.SposobZaplaty, DM.TerminZaplaty,
                                                                KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy from tblDokMag DM
                                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy WHERE DM.Nr_Mag={0} AND DM.KodDok={1} AND DM.DataWystawienia BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}'",
                                                                Convert.ToInt16(cbMagazyn.SelectedValue), Convert.ToInt16(cbKodDok.SelectedValue), dtpDataOd.Value, dtpDataDo.Value), false, null);
                }

                // Zero matching documents shows a message and leaves the form open for new
                // criteria.
                if (dtListaDok.Rows.Count > 0)
                {
                    panProgressBar.Visible = true;
                    // Maximum equals the document count and Increment(1) runs before each document
                    // is processed, so the label shows the document in progress: with 3 documents
                    // it reads "0 z 3", then "1 z 3", "2 z 3" and "3 z 3".
                    progressBar.Maximum = dtListaDok.Rows.Count;
                    progressBar.Value = 0;
                    lblMax.Text = dtListaDok.Rows.Count.ToString();
                    lblProgress.Text = "0 z " + lblMax.Text;
                    for (int i = 0; i < dtListaDok.Rows.Count; i++)
                    {
                        DataTable dtVAT = new DataTable();
                        progressBar.Increment(1);
                        lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, lblMax.Text);

                        // Amounts and rate are reset for each document, so nothing carries over
                        // from the previous one; if the detail query returns no rows, net stays 0
                        // and the rate stays empty.
                        decimal towarNetto = 0;
                        decimal towarBrutto = 0;
                        decimal roznicaVat = 0;
                        string vat = string.Empty;

                        if (rbStary.Checked)
                        {
                            #region RENRONEX-Obrót
                            vat = string.Empty;
                            // The older detail procedure takes the document UID as a quoted
                            // string, with single quotes doubled so the value stays one literal.
                            dtVAT = CommonInfo.OpenSQLDataTable(string.Format("exec rp_FakturaRR_szcz '{0}'", Convert.ToString(dtListaDok.Rows[i]["ID"]).Replace("'", "''")), false, null);
                            // Each row overwrites towarNetto and vat, so the values of the last
                            // row returned are the ones used.
                            for (int t = 0; t < dtVAT.Rows.Count; t++)
                            {
                                towarNetto = (decimal)dtVAT.Rows[t]["WartoscTowaruNetto"];
                                vat = dtVAT.Rows[t]["VAT"] as string ?? string.Empty;
                            }
                            // Gross is derived from the net value and rate by CalculateGrossValue,
                            // and the VAT amount is the difference: a gross of 123.00 on a net of
                            // 100.00 gives 23.00.
                            towarBrutto = CommonInfo.CalculateGrossValue(towarNetto, vat, false);
                            roznicaVat = towarBrutto - towarNetto;
                            #endregion
                        }
                        else
                        {
                            #region RENRONEX-Obrot.NET
                            // The newer detail procedure takes the integer document ID, so ID must
                            // convert to Int32 here.
                            dtVAT = CommonInfo.OpenSQLDataTable(string.Format("sp_DokMagSzcz_Widok {0}", Convert.ToInt32(dtListaDok.Rows[i]["ID"])), false, null);
                            // The new system supplies both net and gross per row: they are added
                            // up, and both stay 0 when the procedure returns no rows.
                            for (int t = 0; t < dtVAT.Rows.Count; t++)
                            {
                                towarNetto += (decimal)dtVAT.Rows[t]["Wartosc"];
                                towarBrutto += (decimal)dtVAT.Rows[t]["WartoscZVAT"];
                                vat = dtVAT.Rows[t]["VAT"] as string ?? string.Empty;
                            }
                            // Example: detail rows of 100.00/108.00 and 50.00/54.00 give net
                            // 150.00, gross 162.00 and a VAT difference of 12.00. vat holds only
                            // the rate of the last row, and that single rate goes into the detail
                            // row.
                            roznicaVat = towarBrutto - towarNetto;
                            #endregion
                        }

                        // 0) Zapisanie REJESTRU korespondencji przychodzącej (tblRejestrP)
                        cmdInsertRejP.Parameters["@JK"].Value = Convert.ToInt32(CommonInfo.CurrentIDContext);
                        // Every parameter of the shared command is reassigned for each document,
                        // so no value is left over from the previous iteration.
                        cmdInsertRejP.Parameters["@RokObr"].Value = _rokObr;
                        // The last position is looked up again for each document, after the
                        // previous document's row was inserted, and the new entry takes the next
                        // number.
                        cmdInsertRejP.Parameters["@PozDz"].Value = P88SekretariatHelperClass.Wyszukaj_OstatniaPozDokP(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr) + 1;
                        // The receipt date is today's date without time, while the Aktualizacja
                        // stamps keep the full current time.
                        cmdInsertRejP.Parameters["@DataPrz"].Value = DateTime.Now.Date;
                        cmdInsertRejP.Parameters["@Dokument"].Value = dtListaDok.Rows[i]["NrFaktury"];
                        // The invoice date falls back to the issue date when DataFaktury is NULL.
                        // The payment term below reuses this resolved value, so this parameter
                        // must be set before cmdInsertRejVAT is filled.
                        cmdInsertRejP.Parameters["@DataDok"].Value = dtListaDok.Rows[i]["DataFaktury"] == DBNull.Value ? dtListaDok.Rows[i]["DataWystawienia"] : dtListaDok.Rows[i]["DataFaktury"];
                        cmdInsertRejP.Parameters["@Kontrahent"].Value = dtListaDok.Rows[i]["IDODbiorcy"];
                        cmdInsertRejP.Parameters["@Uwagi"].Value = string.Empty;
                        cmdInsertRejP.Parameters["@Arch"].Value = false;
                        // Type and recipient come from the validated combos' selected IDs and are
                        // the same for every document of one import.
                        cmdInsertRejP.Parameters["@ID_TypDok"].Value = cbTypDok.SelectedValue;
                        cmdInsertRejP.Parameters["@Dotyczy"].Value = string.Empty;
                        cmdInsertRejP.Parameters["@NrSprawy"].Value = string.Empty;
                        cmdInsertRejP.Parameters["@ID_Uzytkownika"].Value = cbDoKogo.SelectedValue;
                        cmdInsertRejP.Parameters["@Nazwa"].Value = dtListaDok.Rows[i]["Nazwa_Firmy"];
                        cmdInsertRejP.Parameters["@Ulica"].Value = dtListaDok.Rows[i]["Ulica"];
                        cmdInsertRejP.Parameters["@Kod_Pocztowy"].Value = dtListaDok.Rows[i]["Kod_Pocztowy"];
                        cmdInsertRejP.Parameters["@Miasto"].Value = dtListaDok.Rows[i]["Miasto"];
                        // DBNull.Value stores SQL NULL for the response days.
                        cmdInsertRejP.Parameters["@DniOdp"].Value = DBNull.Value;                        
                        cmdInsertRejP.Parameters["@Aktualizacja"].Value = DateTime.Now;
                        cmdInsertRejP.Parameters["@Uzytkownik"].Value = CommonInfo.LoginName;
                        // ExecuteNonQuery reports the rows the INSERT added; once it returns, the
                        // output parameter @ID holds the new row's SCOPE_IDENTITY value, which
                        // links the VAT rows to it. Nothing here checks whether a document was
                        // imported before, so importing the same range twice inserts it again.
                        if (cmdInsertRejP.ExecuteNonQuery() > 0)
                        {
                            // wyłuskanie wartości identity z tabeli tblRejestrP
                            int id_rejestrp = Convert.ToInt32(cmdInsertRejP.Parameters["@ID"].Value);

                            // 1) Zapisanie rejestru VAT dla powyższego rejestru korespondencji
                            cmdInsertRejVAT.Parameters["@ID_RejestrP"].Value = id_rejestrp;
                            // The payment method is copied as read; a NULL payment term is
                            // replaced by the document date resolved for @DataDok.
                            cmdInsertRejVAT.Parameters["@SposobZaplaty"].Value = dtListaDok.Rows[i]["SposobZaplaty"];
                            cmdInsertRejVAT.Parameters["@TerminZaplaty"].Value = dtListaDok.Rows[i]["TerminZaplaty"] == DBNull.Value ? cmdInsertRejP.Parameters["@DataDok"].Value : dtListaDok.Rows[i]["TerminZaplaty"];
                            // The VAT register amount is the gross total, while the detail row
                            // gets net and VAT separately; the currency, exchange-rate, correction
                            // and bank fields are all NULL and the entry is marked as due.
                            cmdInsertRejVAT.Parameters["@Kwota"].Value = towarBrutto;
                            cmdInsertRejVAT.Parameters["@KwotaW"].Value = DBNull.Value;
                            cmdInsertRejVAT.Parameters["@IDWaluty"].Value = DBNull.Value;
                            cmdInsertRejVAT.Parameters["@ID_tslKursyWalut"].Value = DBNull.Value; ;
                            cmdInsertRejVAT.Parameters["@FakturaK"].Value = DBNull.Value;
                            cmdInsertRejVAT.Parameters["@DataWystawieniaK"].Value = DBNull.Value;
                            cmdInsertRejVAT.Parameters["@DataSprzedazyK"].Value = DBNull.Value;
                            cmdInsertRejVAT.Parameters["@Wymagalny"].Value = true;
                            cmdInsertRejVAT.Parameters["@ID_tslBanki"].Value = DBNull.Value;
                            cmdInsertRejVAT.Parameters["@Aktualizacja"].Value = DateTime.Now;
                            cmdInsertRejVAT.Parameters["@Uzytkownik"].Value = CommonInfo.LoginName;
                            // The detail row is written only when the VAT register insert reports
                            // a row; the detail insert's own result is not checked.
                            if (cmdInsertRejVAT.ExecuteNonQuery() > 0)
                            {
                                // 2) Zapisanie szczegółów rejestru VAT dla powyższego rejestru VAT
                                cmdInsertRejVATSzcz.Parameters["@ID_RejestrVAT"].Value = id_rejestrp;
                                // The rate is the last detail row's VAT value, or empty, and
                                // GrupaVAT is always "A".
                                cmdInsertRejVATSzcz.Parameters["@VAT"].Value = vat;
                                cmdInsertRejVATSzcz.Parameters["@Kwota"].Value = towarNetto;
                                cmdInsertRejVATSzcz.Parameters["@KwotaVAT"].Value = roznicaVat;
                                cmdInsertRejVATSzcz.Parameters["@GrupaVAT"].Value = "A";                                
                                cmdInsertRejVATSzcz.Parameters["@Aktualizacja"].Value = DateTime.Now;
                                cmdInsertRejVATSzcz.Parameters["@Uzytkownik"].Value = CommonInfo.LoginName;
                                cmdInsertRejVATSzcz.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // A failed correspondence insert shows the client ID and stops the
                            // loop; documents handled before it remain inserted, and the form
                            // still closes below.
                            MessageBox.Show("Wystąpił problem przy dodawaniu pozycji dla odbiorcy " + Convert.ToInt32(dtListaDok.Rows[i]["IDODbiorcy"]).ToString());
                            break;
                        }
                    }
                    // Reached whether the loop finished or stopped at a failure.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Nie ma żadnych faktur RR dla podanych kryteriów");
                }
            }
            else
            {
                // ProcessControls4Errors receives errorProv and the form and fills errorMsg
                // through the ref argument; the message box shows the result under a common
                // heading.
                StringBuilder errorMsg = new StringBuilder();
                CommonInfo.ProcessControls4Errors(errorProv, this, ref errorMsg);
                MessageBox.Show("Wystąpiły błędy w formularzu\n" + errorMsg?.ToString());
            }
            return;
        }
        #endregion

        /// <summary>
        /// The load order matters. Warehouses come first because the code list is filtered by the
        /// selected warehouse, and cbKodDok's members are set before Open_tslKodyDok binds it.
        /// Recipients, types and the source version follow, and last come the three insert commands
        /// that SaveIt needs.
        /// </summary>
        private void F_ImportRRObrot_Load(object sender, EventArgs e)
        {
            // magazyn do pobrania
            Open_tslMagazyn();

            // kody dokumentu
            cbKodDok.ValueMember = "KodDok";
            cbKodDok.DisplayMember = "Nazwa";
            cbKodDok.DisplayMemberColList = new string[] { "Nazwa", "KodDok" };
            // Codes load only after the saved warehouse was restored, so they match that
            // warehouse.
            Open_tslKodyDok();

            // rejestr uzytkownikow
            Open_RejUzytk();
            // typy dok
            Open_TypyDok();

            // wersja obrotu
            if (frmSetting.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "Wersja obrotu", CommonInfo.ConnectionString, 0, -1) == 0)
            {
                // A stored 0, the value rbStary_CheckedChanged writes for the older source,
                // selects rbStary, and any other value selects rbNowy. Checking rbNowy unchecks
                // rbStary and fires its CheckedChanged, which writes 1 back, the same value just
                // read.
                rbStary.Checked = true;
            }
            else
            {
                rbNowy.Checked = true;
            }

            #region cmdInsertRejP
            // The batch inserts one correspondence row and then assigns SCOPE_IDENTITY() to the
            // output parameter @ID, so the new identity comes back in the same round trip.
            cmdInsertRejP = new SqlCommand(@"INSERT INTO tblRejestrP
                                             (JK, RokObr, PozDz, DataPrz, Dokument, DataDok, Kontrahent, Uwagi, Arch, Aktualizacja, 
                                             Uzytkownik, ID_TypDok, Dotyczy, NrSprawy, ID_Uzytkownika, Nazwa, Ulica, Kod_Pocztowy, Miasto, DniOdp)
                                             VALUES
                                             (@JK, @RokObr, @PozDz, @DataPrz, @Dokument, @DataDok, @Kontrahent, @Uwagi, @Arch, @Aktualizacja,
                                             @Uzytkownik, @ID_TypDok, @Dotyczy, @NrSprawy, @ID_Uzytkownika, @Nazwa, @Ulica, @Kod_Pocztowy, @Miasto, @DniOdp);
                                             SELECT @ID = SCOPE_IDENTITY()"
                                             , CommonInfo.Conn);
            cmdInsertRejP.CommandType = CommandType.Text;

            string parameterName;
            parameterName = "ID";
            // @ID is the only output parameter; every other parameter is an input filled in
            // SaveIt. SourceColumn and SourceVersion take effect only when a data adapter uses the
            // command, and here the commands are executed directly with explicit values.
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;
            cmdInsertRejP.Parameters["@" + parameterName].Direction = ParameterDirection.Output;

            parameterName = "JK";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "RokObr";
            // Variable-length parameters are declared without a size, so SqlClient sizes them from
            // each assigned value.
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "PozDz";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "DataPrz";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Dokument";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "DataDok";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Kontrahent";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Uwagi";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Arch";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Bit));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "ID_TypDok";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Dotyczy";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "NrSprawy";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "ID_Uzytkownika";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Nazwa";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Ulica";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Kod_Pocztowy";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Miasto";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "DniOdp";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Aktualizacja";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Uzytkownik";
            cmdInsertRejP.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejP.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejP.Parameters["@" + parameterName].SourceColumn = parameterName;
            #endregion

            #region cmdInsertRejVAT
            // The VAT register insert returns no identity; it links to its correspondence entry
            // through @ID_RejestrP.
            cmdInsertRejVAT = new SqlCommand(@"INSERT INTO tblRejestrVAT
                                                        (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, KwotaW, IDWaluty, ID_tslKursyWalut, FakturaK, DataWystawieniaK, Wymagalny, ID_tslBanki, 
                                                        DataSprzedazyK, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_RejestrP, @SposobZaplaty, @TerminZaplaty, @Kwota, @KwotaW, @IDWaluty, @ID_tslKursyWalut, @FakturaK, @DataWystawieniaK, @Wymagalny, @ID_tslBanki,
                                                        @DataSprzedazyK, @Aktualizacja, @Uzytkownik)"
                                                        , CommonInfo.Conn);
            cmdInsertRejVAT.CommandType = CommandType.Text;

            parameterName = "ID_RejestrP";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "SposobZaplaty";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "TerminZaplaty";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Kwota";
            // Amounts are sent as SQL money.
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Money));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "KwotaW";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Money));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "IDWaluty";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "ID_tslKursyWalut";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "FakturaK";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "DataWystawieniaK";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "DataSprzedazyK";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Wymagalny";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Bit));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "ID_tslBanki";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Aktualizacja";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Uzytkownik";
            cmdInsertRejVAT.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVAT.Parameters["@" + parameterName].SourceColumn = parameterName;
            #endregion

            #region cmdInsertRejVATSzcz
            // No CommandType is set here; Text is the SqlCommand default, so this command behaves
            // like the two above.
            cmdInsertRejVATSzcz = new SqlCommand(@"INSERT INTO tblRejestrVatSzcz
                                                   (ID_RejestrVAT, VAT, Kwota, KwotaVAT, Aktualizacja, Uzytkownik, GrupaVAT)
                                                   VALUES
                                                   (@ID_RejestrVAT, @VAT, @Kwota, @KwotaVAT, @Aktualizacja, @Uzytkownik, @GrupaVAT)"
                                                   , CommonInfo.Conn);
            
            parameterName = "ID_RejestrVAT";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "VAT";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Kwota";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Money));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "KwotaVAT";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Money));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "GrupaVAT";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Aktualizacja";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;

            parameterName = "Uzytkownik";
            cmdInsertRejVATSzcz.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
            cmdInsertRejVATSzcz.Parameters["@" + parameterName].SourceColumn = parameterName;
            #endregion
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. A key found in the
        /// shared accelerator table runs Exit or Save and is marked handled, even when it maps to
        /// another accelerator; any other key keeps its normal handling.
        /// </summary>
        private void F_ImportRRObrot_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;

                    default:
                        break;
                }
                e.Handled = true;
                return;
            }

            return;
        }

        /// <summary>
        /// Same path as the Save accelerator.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
            return;
        }

        /// <summary>
        /// The button's CausesValidation is off, so leaving does not run the combo validation.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// The Focused check lets only the user's own pick be saved: the changes that binding and
        /// restored settings cause during Load happen while the combo is not focused, so they are
        /// not written back. A new warehouse also reloads the code list.
        /// </summary>
        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMagazyn.Focused && cbMagazyn.SelectedItem != null)
            {
                // zapamietanie ostatniego wyboru magazynu
                frmSetting.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "Nr mag", CommonInfo.ConnectionString, Convert.ToInt32(cbMagazyn.SelectedValue));

                //lista kodow dla wybranego nr magazynu
                Open_tslKodyDok();
            }

            return;
        }

        /// <summary>
        /// Saves the chosen code under "Kod dok", which Open_tslKodyDok restores after each reload.
        /// </summary>
        private void cbKodDok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbKodDok.Focused && cbKodDok.SelectedItem != null)
            {
                // zapamietanie ostatniego wyboru kodu dokumentu
                frmSetting.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "Kod dok", CommonInfo.ConnectionString, Convert.ToInt32(cbKodDok.SelectedValue));
            }

            return;
        }

        /// <summary>
        /// Runs both when rbStary is checked and when it is unchecked, so switching to either
        /// button passes through here; 0 stands for the older source and 1 for the newer one.
        /// </summary>
        private void rbStary_CheckedChanged(object sender, EventArgs e)
        {
            frmSetting.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "Wersja obrotu", CommonInfo.ConnectionString, rbStary.Checked ? 0 : 1);
            return;
        }

        /// <summary>
        /// Same Focused guard as the warehouse handler; the recipient ID is stored under "ID
        /// Użytkownika".
        /// </summary>
        private void cbDoKogo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDoKogo.Focused && cbDoKogo.SelectedItem != null)
            {
                // zapamietanie ostatniego wyboru Odbiorcy korespondencji
                frmSetting.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "ID Użytkownika", CommonInfo.ConnectionString, Convert.ToInt32(cbDoKogo.SelectedValue));
            }

            return;
        }

        /// <summary>
        /// Same Focused guard; the chosen type is stored under "ID typ dok".
        /// </summary>
        private void cbTypDok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypDok.Focused && cbTypDok.SelectedItem != null)
            {
                // zapamietanie ostatniego wyboru Typu korespondencji
                frmSetting.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Import RR", "ID typ dok", CommonInfo.ConnectionString, Convert.ToInt32(cbTypDok.SelectedValue));
            }

            return;
        }

        #region Validating + Validated
        /// <summary>
        /// Each Validating handler cancels and sets an errorProv message when its combo has no
        /// selected item, which makes ValidateChildren in SaveIt return false. The matching
        /// Validated handler runs only after a passing validation and clears the message, so an
        /// error from an earlier Save disappears once the selection is fixed.
        /// </summary>
        private void cbMagazyn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbMagazyn.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbMagazyn, "Nie wybrano prawidłowo magazynu");
            }
            return;
        }

        private void cbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn, string.Empty);
            return;
        }

        /// <summary>
        /// Cancels when the code list is empty, as happens for a warehouse that has no matching
        /// codes.
        /// </summary>
        private void cbKodDok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbKodDok.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbKodDok, "Nie wybrano prawidłowo kodu dokumentu faktur RR");
            }
            return;
        }

        private void cbKodDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDok, string.Empty);
            return;
        }

        /// <summary>
        /// A recipient must be selected; the same rule holds for the type combo below.
        /// </summary>
        private void cbDoKogo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbDoKogo.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbDoKogo, "Nie wybrano prawidłowo odbiorcy korespondencji");
            }
            return;
        }

        private void cbDoKogo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbDoKogo, string.Empty);
            return;
        }

        private void cbTypDok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbTypDok.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbTypDok, "Nie wybrano prawidłowo typu korespondencji");
            }
            return;
        }

        private void cbTypDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypDok, string.Empty);
            return;
        }
        #endregion
    }
}
