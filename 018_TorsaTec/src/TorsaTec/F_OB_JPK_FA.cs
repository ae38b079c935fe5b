/*
 * Exports sales invoices for a chosen period as a JPK_FA XML document in structure variant 2, 3 or
 * 4, written either to a file the user picks or to a temporary file that is then stored in the
 * database. Load fills the lookup combos and sets the previous month as the default range, and
 * Shown preselects the current warehouse. SaveIt runs from either button or the Save shortcut. It
 * builds the document list from the filters into dtListaDokSprz, checks the reporting period, then
 * dispatches on the version text to one generator. Each generator reads the header warehouse,
 * walks dtListaDokSprz loading header, line and VAT tables per document, fills the typed XML
 * objects and control totals, then serializes. The date pickers' validation keeps the range
 * ordered and within one reporting period.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;

using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    public partial class F_OB_JPK_FA : Form
    {
        FormSettingStore frmSettings;

        DataTable tslMagazyn = new DataTable();
        /// <summary>
        /// Document types bound to cbTypDok; its Typ column supplies the value SaveIt filters on
        /// when a type is chosen.
        /// </summary>
        DataTable dtTypDok = new DataTable();
        /// <summary>
        /// Rows of tblOkresySpraw that contain the start date, filled by SaveIt; an empty result
        /// stops the export before any generator runs.
        /// </summary>
        DataTable tblOkresySpraw;

        /// <summary>
        /// Id and Nr_Mag of every document to export. SaveIt fills it, and its row count sizes the
        /// progress bar, drives each generator's main loop and becomes LiczbaFaktur in the control
        /// section.
        /// </summary>
        DataTable dtListaDokSprz = new DataTable();
        DataTable dtListaDokZak = new DataTable();
        /// <summary>
        /// Per-document tables, replaced on every pass of a generator's loop: the header, of which
        /// only row 0 is read, the item lines, and the per-rate VAT summary.
        /// </summary>
        DataTable dtNaglowek;
        DataTable dtSzczegoly;
        DataTable dtVAT;

        /// <summary>
        /// Currency list bound to cbWaluta, with a blank first entry added by the query in
        /// OpenWaluty.
        /// </summary>
        DataTable dtWaluta = new DataTable();

        /// <summary>
        /// Rate codes with their OdwrotneObciazenie flag. The generators scan it row by row to
        /// decide reverse charge for each line and each VAT row, and a code with no match counts as
        /// not reverse charge.
        /// </summary>
        private DataTable tslVAT = new DataTable();

        /// <summary>
        /// Set by SaveIt from the button or shortcut used and read by the generator. True writes to
        /// a temporary file and stores it in the database; false asks the user for a file name.
        /// </summary>
        bool _doBazy;
        /// <summary>
        /// Default currency code read from system variables at load. It is compared with each
        /// document's currency and serves as the fallback for the version 2 currency filter.
        /// </summary>
        string domyslnaWaluta;

        /// <summary>
        /// Distinct client attributes from tblKlienci, used only to fill the four client filter
        /// combos.
        /// </summary>
        private DataTable dtGrupa = new DataTable();
        private DataTable dtObszar = new DataTable();
        private DataTable dtKanal = new DataTable();
        private DataTable dtZrzeszenie = new DataTable();

        public F_OB_JPK_FA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the document types for the type combo, leaving out FPR. Setting SelectedItem to
        /// null after binding leaves no type chosen, which SaveIt reads as every type except FPR.
        /// </summary>
        void OtworzTypyDok()
        {
            if (CommonInfo.OpenSQLDataTable("select * from dbo.Fn_TypyDokSprz() where Typ<>'FPR' ORDER BY LP", out dtTypDok, false))
            {
                cbTypDok.ValueMember = "Typ";
                cbTypDok.DisplayMember = "Nazwa";
                cbTypDok.DisplayMemberColList = new string[] { "Nazwa", "Typ" };
                cbTypDok.DataSource = dtTypDok;
                cbTypDok.SelectedItem = null;
            }
        }

        /// <summary>
        /// Reloads the rate table each time the form loads; the generators only read it.
        /// </summary>
        void OtworzVAT()
        {
            tslVAT = new DataTable();
            string query = "select VAT, OdwrotneObciazenie from tslVAT ORDER BY VAT";
            tslVAT = CommonInfo.OpenSQLDataTable(query, false);
        }

        /// <summary>
        /// Fills the currency combo with a blank entry followed by every IDWaluty. The blank sorts
        /// first because ORDER BY applies to the whole UNION and an empty string sorts before any
        /// code. Choosing it means the default currency in SaveIt and GenerateJPK_FA2.
        /// </summary>
        void OpenWaluty()
        {
            dtWaluta = new DataTable();
            if (CommonInfo.OpenSQLDataTable("SELECT '' AS IDWaluty UNION ALL select IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta, false))
            {
                cbWaluta.DataSource = dtWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }

        #region ------------------ Formatka obsługa ------------------

        /// <summary>
        /// Prepares the form before it is shown: reads the default currency, selects the newest
        /// version, loads the lookups and sets the default period. Selecting a version raises
        /// cbWersjaJPK_SelectedIndexChanged, so the currency combo's visibility is already set when
        /// the form appears.
        /// </summary>
        void F_TransmisjaSprzedazy_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(Name);
            domyslnaWaluta = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "WAL", "PL", CommonInfo.ConnectionString, string.Empty);

            // Count - 1 picks the last entry of the designer's list, so with the items 2, 3 and 4
            // the form opens on 4.
            cbWersjaJPK.SelectedIndex = cbWersjaJPK.Items.Count - 1;

            OtworzTypyDok();
            OtworzVAT();
            OpenWaluty();

            // The start is day 1 of the previous month, including across a year change: run in
            // January, AddMonths(-1) yields December of the year before, and both Year and Month
            // are taken from that shifted date.
            dtpOdDnia.Value = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            // The end is one month after the start minus one day, which is the last day of that
            // month. A start on day 1 of a 30-day month gives day 30; for a 31-day month it gives
            // day 31.
            dtpDoDnia.Value = ((DateTime)dtpOdDnia.Value).AddMonths(1).AddDays(-1);

            cbWersjaJPK.SelectedIndex = cbWersjaJPK.Items.Count - 1;

            // Each combo lists the distinct values of one client column. Whatever text a combo
            // holds at save time is added by SaveIt as an equality filter on the payer, and an
            // empty text adds no filter.
            dtGrupa = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Grupa FROM tblKlienci", false);
            dtKanal = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Kanal FROM tblKlienci", false);
            dtObszar = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Obszar FROM tblKlienci", false);
            dtZrzeszenie = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Zrzeszenie FROM tblKlienci", false);

            cbGrupa.DataSource = dtGrupa;
            cbGrupa.DisplayMember = "Grupa";
            cbKanal.DataSource = dtKanal;
            cbKanal.DisplayMember = "Kanal";
            cbObszar.DataSource = dtObszar;
            cbObszar.DisplayMember = "Obszar";
            cbZrzeszenie.DataSource = dtZrzeszenie;
            cbZrzeszenie.DisplayMember = "Zrzeszenie";
        }

        /// <summary>
        /// Runs after Load, once the form is visible, and preselects the current context warehouse.
        /// The text shows its number and the Tag holds a one-element List&lt;short&gt;, which is
        /// the form SaveIt and the generators expect when they build Nr_Mag IN lists.
        /// </summary>
        void F_TransmisjaSprzedazy_Shown(object sender, EventArgs e)
        {
            tbMagazyn.Text = Convert.ToInt16(CommonInfo.CurrentIDContext).ToString();
            tbMagazyn.Tag = new List<short> { Convert.ToInt16(CommonInfo.CurrentIDContext) };
        }

        /// <summary>
        /// Handles form-level shortcuts; KeyPreview is on, so keys arrive here before the focused
        /// control gets them. Only keys found in Parametry.accelHash are handled. For those,
        /// e.Handled is set even when the action does nothing, as with Search or Delete while focus
        /// is outside tbMagazyn.
        /// </summary>
        void F_TransmisjaSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(aKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // Search opens the warehouse picker only while tbMagazyn has focus.
                    // Multi-select is on, and on OK the chosen numbers replace both the Tag and
                    // the comma-joined text: picking warehouses 1 and 5 gives the text 1,5.
                    case Accelerators.Search:
                        if (tbMagazyn.Focused)
                            using (F_WyborMagazynu frm = new F_WyborMagazynu(Convert.ToInt16(CommonInfo.CurrentIDContext), false))
                            {
                                frm.AllowMultiSelect = true;
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    tbMagazyn.Tag = frm.CurrMagList();
                                    tbMagazyn.Text = string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray());
                                }
                            }
                        break;
                    // Exit closes with a Cancel result, the same as btnExit, which is the form's
                    // CancelButton.
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    // Delete clears the warehouse filter only when tbMagazyn has focus; elsewhere
                    // the key is swallowed without effect.
                    case Accelerators.Delete:
                        if (tbMagazyn.Focused)
                        {
                            UsunMagazyny();
                        }

                        break;
                    // The Save shortcut exports to a file, like btnSave, not to the database.
                    case Accelerators.Save:
                        SaveIt(false);
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt(false);
        }

        /// <summary>
        /// The database button differs from btnSave only in the flag it passes to SaveIt.
        /// </summary>
        private void btnSaveItDB_Click(object sender, EventArgs e)
        {
            SaveIt(true);
        }

        #endregion

        /// <summary>
        /// Drops the warehouse filter by clearing both text and Tag. With either one empty, the
        /// queries no longer restrict Nr_Mag and the header warehouse falls back to the current
        /// context.
        /// </summary>
        void UsunMagazyny()
        {
            tbMagazyn.Text = string.Empty;
            tbMagazyn.Tag = null;
        }

        /// <summary>
        /// Builds the SQL that selects the documents to export. It stops with a message when
        /// nothing matches or when the start date lies in no reporting period; otherwise it hands
        /// off to the generator for the chosen version. The generators read dtListaDokSprz and
        /// _doBazy, so both must be set here before the dispatch.
        /// </summary>
        void SaveIt(bool doBazy)
        {
            _doBazy = doBazy;

            // The period check here uses only the start date; the date validators handle the case
            // where the two dates fall in different periods.
            string query = $"SELECT * FROM tblOkresySpraw WHERE '{dtpOdDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo";
            tblOkresySpraw = CommonInfo.OpenSQLDataTable(query, false);

            string dodWalJPK = string.Empty;
            // The currency filter applies to version 2 only, where the header carries a single
            // DomyslnyKodWaluty. A NULL IDWaluty counts as the default currency, and an empty
            // combo selects the default. With default X and the combo blank, only documents in X
            // or with no currency pass.
            if (cbWersjaJPK.Text == "2")
            {
                dodWalJPK = $"AND ISNULL(DS.IDWaluty, '{domyslnaWaluta?.Replace("'", "''")}')= '{(cbWaluta.Text == string.Empty ? domyslnaWaluta : cbWaluta.Text)?.Replace("'", "''")}'";
            }

            string dodWarunki = string.Empty;

            // Each non-empty client filter adds an AND equality on a tblKlienci column, with
            // single quotes doubled inside the literal. All filters combine, so an Akronim
            // together with a Grupa must both match the payer.
            if (tbAkronim.TextLength > 0)
            {
                dodWarunki = $"AND KL.Akronim='{tbAkronim.Text.Replace("'", "''")}' ";
            }
            if (cbGrupa.Text.Length > 0)
            {
                dodWarunki += $"AND KL.Grupa='{cbGrupa.Text.Replace("'", "''")}' ";
            }
            if (cbKanal.Text.Length > 0)
            {
                dodWarunki += $"AND KL.Kanal='{cbKanal.Text.Replace("'", "''")}' ";
            }
            if (cbObszar.Text.Length > 0)
            {
                dodWarunki += $"AND KL.Obszar='{cbObszar.Text.Replace("'", "''")}' ";
            }
            if (cbZrzeszenie.Text.Length > 0)
            {
                dodWarunki += $"AND KL.Zrzeszenie='{cbZrzeszenie.Text.Replace("'", "''")}' ";
            }

            // Documents take their type from Fn_TypyDokSprz and their payer from tblKlienci. For
            // types with Korekta = 0 the delivery date is tested against the range; for
            // corrections the issue date is tested. A correction issued inside the range is
            // therefore included even if the delivery it corrects was earlier.
            query = $@"select DS.ID, DS.Nr_Mag from tblDokSprz DS INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                             INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
                             WHERE CASE WHEN TS.Korekta=0 THEN DS.DataDostawy ELSE DS.DataWystawienia END BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}' {dodWalJPK} {dodWarunki}";

            // Both a non-empty text and a Tag are required. Clearing the text alone, as
            // tbMagazyn_KeyDown does, is enough to remove the warehouse filter. The Tag holds
            // shorts, so the IN list contains only numbers.
            if (tbMagazyn.Text != string.Empty && tbMagazyn.Tag != null)
                query += " AND DS.Nr_Mag IN (" + string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray()) + ")";

            // A chosen type restricts the export to exactly that Typ. With none chosen, every type
            // passes except FPR, which matches what the type combo lists.
            if (cbTypDok.SelectedItem != null)
            {
                query += " AND DS.Typ = '" + Convert.ToString(cbTypDok.SelectedValue).Replace("'", "''") + "'";
            }
            else
            {
                query += " AND DS.Typ <> 'FPR'"; //bez paragonów
            }

            dtListaDokSprz = CommonInfo.OpenSQLDataTable(query, false);
            // No matching document, or no reporting period containing the start date, ends the
            // save here and leaves the form open.
            if (dtListaDokSprz.Rows.Count == 0 || tblOkresySpraw.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
                return;
            }

            // The bar gets one step per document. Each generator resets it the same way and steps
            // it once per exported document.
            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count;
            pbProgress.Visible = true;

            // The version text comes from the designer list of 2, 3 and 4; the default branch is
            // reached only if the text holds something else.
            switch (cbWersjaJPK.Text)
            {
                case "2":
                    GenerateJPK_FA2();
                    break;

                case "3":
                    GenerateJPK_FA3();
                    break;

                case "4":
                    GenerateJPK_FA4();
                    break;

                default:
                    MessageBox.Show("Program nie obsługuje tej wersji deklaracji");
                    break;
            }

            // The form closes after the switch whatever the generator did, including when it
            // returned early or the save dialog was cancelled.
            Close();
        }

        /// <summary>
        /// Builds a variant 2 document. The subject header comes from one warehouse row. Each
        /// listed document becomes a JPKFaktura, and its lines are appended to one shared
        /// JPKFakturaWiersz list while the control totals accumulate. The form stays disabled
        /// during the loop and is enabled again after saving or after a cancelled dialog.
        /// </summary>
        private void GenerateJPK_FA2()
        {
            Enabled = false;
            string tempFileName;
            var JPK_fa = new JPK_FA_2.JPK_FA2();

            var tJpk = new JPK_FA_2.JPKPodmiot1();
            var tAdres = new JPK_FA_2.TAdresPolski();

            var jpkNaglowek = new JPK_FA_2.JPKNaglowek();
            var tId = new JPK_FA_2.TIdentyfikatorOsobyNiefizycznej();
            var wariant = new JPK_FA_2.TNaglowekKodFormularza();

            // TOP 1 means the subject's address, identifiers and KodUrzedu all come from a single
            // warehouse row, even when several warehouses are selected. Without a selection, the
            // current context warehouse is used.
            string query = "SELECT TOP 1 * FROM tslMagazyn";
            if (tbMagazyn.Text != string.Empty && tbMagazyn.Tag != null)
                query += " WHERE Nr_Mag IN (" + string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray()) + ")";
            else
                query += " WHERE Nr_Mag = " + Convert.ToInt16(CommonInfo.CurrentIDContext).ToString();

            DataTable tbMag = CommonInfo.OpenSQLDataTable(query, false);
            // If no warehouse row matches, the export stops before any document is read.
            if (tbMag.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                return;
            }

            // Each address column falls back to an empty string when it is NULL, because as string
            // yields null for DBNull.
            tAdres.KodKraju = (tbMag.Rows[0]["IDKraju"] as string) ?? string.Empty;
            tAdres.KodPocztowy = (tbMag.Rows[0]["Kod_Pocztowy"] as string) ?? string.Empty;
            tAdres.Miejscowosc = (tbMag.Rows[0]["Miasto"] as string) ?? string.Empty;
            tAdres.Ulica = (tbMag.Rows[0]["Ulica"] as string) ?? string.Empty;
            tAdres.NrDomu = (tbMag.Rows[0]["NrDomu"] as string) ?? string.Empty;
            tAdres.NrLokalu = (tbMag.Rows[0]["NrLokalu"] as string) ?? string.Empty;
            tAdres.Poczta = (tbMag.Rows[0]["Poczta"] as string) ?? string.Empty;
            tAdres.Powiat = (tbMag.Rows[0]["Powiat"] as string) ?? string.Empty;
            tAdres.Gmina = (tbMag.Rows[0]["Gmina"] as string) ?? string.Empty;
            tAdres.Wojewodztwo = (tbMag.Rows[0]["Wojewodztwo"] as string) ?? string.Empty;

            // Version 2 also requires Poczta; versions 3 and 4 check only Wojewodztwo, Gmina and
            // Powiat.
            if (tAdres.Wojewodztwo == string.Empty || tAdres.Gmina == string.Empty || tAdres.Powiat == string.Empty || tAdres.Poczta == string.Empty)
            {
                MessageBox.Show("Popraw dane adresowe w słownikach magazynów", "Uwaga");
                return;
            }

            tJpk.AdresPodmiotu = tAdres;

            tId.NIP = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
            tId.PelnaNazwa = CommonInfo.CompanyName;
            tId.REGON = CommonInfo.CompanyREGON;

            tId.NIP = CommonRegex.NonDigit.Replace((tbMag.Rows[0]["NIP"] as string) ?? string.Empty, "");
            tId.PelnaNazwa = (tbMag.Rows[0]["NazwaFirmy"] as string) ?? string.Empty;
            tId.REGON = (tbMag.Rows[0]["REGON"] as string) ?? string.Empty;

            tJpk.IdentyfikatorPodmiotu = tId;

            JPK_fa.Podmiot1 = tJpk;

            // CelZlozenia is 1 when złożenie is checked and 2 when korekta is checked.
            jpkNaglowek.CelZlozenia = (sbyte)(rbZlozenie.Checked ? 1 : 2);
            jpkNaglowek.DataOd = (DateTime)dtpOdDnia.Value;
            jpkNaglowek.DataDo = (DateTime)dtpDoDnia.Value;
            jpkNaglowek.DataWytworzeniaJPK = DateTime.Now;
            // An empty currency combo, or one equal to the default ignoring case, writes PLN.
            // Anything else is written upper-cased, so a chosen eur becomes EUR.
            if (cbWaluta.Text == string.Empty || cbWaluta.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                jpkNaglowek.DomyslnyKodWaluty = "PLN";
            }
            else
            {
                jpkNaglowek.DomyslnyKodWaluty = cbWaluta.Text.ToUpper();
            }

            // Fixed form-code values for variant 2. The save dialog's suggested file name is built
            // from wariant.Value.
            wariant.kodSystemowy = "JPK_FA (2)";
            wariant.Value = "JPK_FA";
            wariant.wersjaSchemy = "1-0";
            jpkNaglowek.KodFormularza = wariant;
            jpkNaglowek.KodUrzedu = (tbMag.Rows[0]["KodUrzedu"] as string) ?? string.Empty;
            jpkNaglowek.WariantFormularza = 2;
            JPK_fa.Naglowek = jpkNaglowek;

            // The per-invoice buckets filled later follow these slots: rate codes 22 and 23 go to
            // _1, 7 and 8 to _2, 3 and 5 to _3, and 4 to _4.
            var JPK_StawkiPodatku = new JPK_FA_2.JPKStawkiPodatku();
            JPK_StawkiPodatku.Stawka1 = 0.23m;
            JPK_StawkiPodatku.Stawka2 = 0.08m;
            JPK_StawkiPodatku.Stawka3 = 0.05m;
            JPK_StawkiPodatku.Stawka4 = 0.0m;
            JPK_StawkiPodatku.Stawka5 = 0.0m;

            JPK_fa.StawkiPodatku = JPK_StawkiPodatku;


            List<JPK_FA_2.JPKFaktura> JPK_FakturaLista = new List<JPK_FA_2.JPKFaktura>();
            List<JPK_FA_2.JPKFakturaWiersz> JPK_FakturaWierszLista = new List<JPK_FA_2.JPKFakturaWiersz>();

            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count;
            pbProgress.Visible = true;
            //dodatkowe atrybuty dla sprawdzania sum kontrolnych
            int LiczbaWierszyFaktur = 0; decimal WartoscWierszyFaktur = 0; decimal WartoscFaktur = 0; bool odwrotneObciazenie = false;

            // lastMag starts at -1, so the first document always loads its warehouse. After the
            // loop it holds the last document's Nr_Mag, which is passed to SaveXMLToDatabase.
            short lastMag = -1;
            DataTable dtMag = new DataTable();

            for (int i = 0; i < dtListaDokSprz.Rows.Count; i++)
            {
                bool IndPP = false;

                // Warehouse details are read again only when Nr_Mag differs from the previous
                // row's, so consecutive documents from one warehouse share one query. The cast to
                // short requires Nr_Mag to come back as smallint.
                if (lastMag != (short)dtListaDokSprz.Rows[i]["Nr_Mag"])
                {
                    dtMag = new DataTable();
                    lastMag = (short)dtListaDokSprz.Rows[i]["Nr_Mag"];

                    dtMag = CommonInfo.OpenSQLDataTable($"select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {lastMag}", false);
                }

                // Three procedures return the document header, its lines and its VAT summary for
                // this id; only row 0 of the header is used.
                int idDokSprz = Convert.ToInt32(dtListaDokSprz.Rows[i]["ID"]);

                dtNaglowek = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {idDokSprz}", false);

                dtSzczegoly = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_Widok {idDokSprz}", false);
                dtVAT = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {idDokSprz}", false);

                // Lista faktur sprzedaży
                var faktura = new JPK_FA_2.JPKFaktura();

                faktura.typ = "G";

                faktura.P_1 = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
                faktura.P_2A = (string)dtNaglowek.Rows[0]["NrDokum"];

                faktura.P_3A = ((string)dtNaglowek.Rows[0]["Platnik_Nazwa"]);
                // The payer address is street, postal code and city joined with single spaces. A
                // missing street or postal code leaves an empty part, so a missing street gives a
                // leading space.
                faktura.P_3B = (dtNaglowek.Rows[0]["Platnik_Ulica"] as string ?? string.Empty) + " " + (dtNaglowek.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " + (string)dtNaglowek.Rows[0]["Platnik_Miasto"];

                faktura.P_3C = (string)dtMag.Rows[0]["NazwaFirmy"];
                // The seller address puts street and house number together with no separator, then
                // a slash and the flat number, then a comma and the city. Street S, house 5, flat
                // 2 and city C give S5/2, C.
                faktura.P_3D = (dtMag.Rows[0]["Ulica"] as string ?? string.Empty) + (dtMag.Rows[0]["NrDomu"] as string ?? string.Empty) + "/" + (dtMag.Rows[0]["NrLokalu"] as string ?? string.Empty) + ", " + dtMag.Rows[0]["Miasto"];

                // tempFileName serves here as scratch space for the seller NIP, trimmed at both
                // ends and with dashes removed.
                tempFileName = (dtMag.Rows[0]["NIP"] as string ?? string.Empty).Trim().Replace("-", "");

                // A NIP longer than two characters is split. If its first two characters are
                // letters, they become P_4A and the rest goes to P_4B, so AB12345 gives AB and
                // 12345. Otherwise P_4A is empty, P_4ASpecified stays false and the whole value
                // goes to P_4B. A value of two characters or fewer leaves both fields unset.
                faktura.P_4ASpecified = false;
                if (tempFileName.Length > 2)
                {
                    faktura.P_4A = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(0, 2) : string.Empty;
                    if (faktura.P_4A.Length > 0)
                        faktura.P_4ASpecified = true;
                    faktura.P_4B = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(2) : tempFileName;
                }

                // The payer NIP is split into P_5A and P_5B by the same rule.
                tempFileName = (dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty).Trim().Replace("-", "");
                faktura.P_5ASpecified = false;
                if (tempFileName.Length > 2)
                {
                    faktura.P_5A = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(0, 2) : string.Empty;
                    if (faktura.P_5A.Length > 0)
                        faktura.P_5ASpecified = true;
                    faktura.P_5B = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(2) : tempFileName;
                }

                faktura.P_6 = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];
                faktura.P_6Specified = true;

                // FZA documents are written as ZAL, with the advance amount when present. Other
                // correction documents become KOREKTA with reason, corrected number and corrected
                // delivery date as yyyy-MM-dd, and a missing reason is written as nie podano.
                // Everything else becomes VAT.
                if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                {
                    faktura.RodzajFaktury = JPK_FA_2.JPKFakturaRodzajFaktury.ZAL;
                    if (dtNaglowek.Rows[0]["KwotaZaliczki"] != DBNull.Value)
                        faktura.ZALZaplata = Convert.ToDecimal(dtNaglowek.Rows[0]["KwotaZaliczki"]);
                }
                else if ((bool)dtNaglowek.Rows[0]["Korekta"])
                {
                    faktura.RodzajFaktury = JPK_FA_2.JPKFakturaRodzajFaktury.KOREKTA;
                    faktura.PrzyczynaKorekty = (dtNaglowek.Rows[0]["PrzyczKor"] as string ?? "nie podano");
                    faktura.NrFaKorygowanej = (dtNaglowek.Rows[0]["NrDokumKor"] as string ?? string.Empty);
                    // DataDOstawyKor is cast with no NULL check, so every correction header must
                    // carry that date.
                    faktura.OkresFaKorygowanej = ((DateTime)dtNaglowek.Rows[0]["DataDOstawyKor"]).ToString("yyyy-MM-dd");
                }
                else
                    faktura.RodzajFaktury = JPK_FA_2.JPKFakturaRodzajFaktury.VAT;
                // Zawartość faktury
                for (int id = 0; id < dtSzczegoly.Rows.Count; id++)
                {
                    // Reverse charge for a line comes from the first tslVAT row whose code equals
                    // the line's VAT code, ignoring case, and stays false when nothing matches. In
                    // this version a match also sets IndPP for the invoice.
                    odwrotneObciazenie = false;
                    for (int it = 0; it < tslVAT.Rows.Count; it++)
                    {
                        if (((string)tslVAT.Rows[it]["VAT"]).Equals((string)dtSzczegoly.Rows[id]["VAT"], StringComparison.CurrentCultureIgnoreCase))
                        {
                            odwrotneObciazenie = (bool)tslVAT.Rows[it]["OdwrotneObciazenie"];
                            IndPP = true;
                            break;
                        }
                    }

                    //Lista informacji o fakturach - linie towarowe
                    var wierszFaktury = new JPK_FA_2.JPKFakturaWiersz();

                    wierszFaktury.typ = "G";

                    wierszFaktury.P_2B = (string)dtNaglowek.Rows[0]["NrDokum"];
                    wierszFaktury.P_7 = (string)dtSzczegoly.Rows[id]["Nazwa"];
                    wierszFaktury.P_8A = (string)dtSzczegoly.Rows[id]["JM"];
                    wierszFaktury.P_8B = (decimal)dtSzczegoly.Rows[id]["Ilosc"];
                    wierszFaktury.P_8BSpecified = true;

                    // ZawszeOdBrutto selects either the gross pair, with the price in P_9B and the
                    // value in P_11A, or the net pair, P_9A and P_11. The Specified flags make the
                    // serializer write only the chosen pair.
                    if ((bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"])
                    {
                        wierszFaktury.P_9B = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        wierszFaktury.P_9BSpecified = true;
                        wierszFaktury.P_9ASpecified = false;

                        wierszFaktury.P_11A = (decimal)dtSzczegoly.Rows[id]["WartoscZVAT"];
                        wierszFaktury.P_11ASpecified = true;
                        wierszFaktury.P_11Specified = false;

                    }
                    else
                    {
                        wierszFaktury.P_9A = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        wierszFaktury.P_9ASpecified = true;
                        wierszFaktury.P_9BSpecified = false;

                        wierszFaktury.P_11 = (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        wierszFaktury.P_11Specified = true;
                        wierszFaktury.P_11ASpecified = false;
                    }
                    WartoscWierszyFaktur += wierszFaktury.P_11;
                    wierszFaktury.P_10Specified = false;

                    // Known rate codes map to their own P_12 item. Any other code becomes OO when
                    // tslVAT marks it as reverse charge, and NP otherwise. Codes are trimmed and
                    // upper-cased first, so a stored zw matches ZW.
                    switch ((dtSzczegoly.Rows[id]["VAT"] as string).Trim().ToUpper())
                    {
                        case "0":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item0;
                            break;
                        case "3":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item3;
                            break;
                        case "5":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item5;
                            break;
                        case "4":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item4;
                            break;
                        case "7":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item7;
                            break;
                        case "8":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item8;
                            break;
                        case "22":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item22;
                            break;
                        case "23":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.Item23;
                            break;
                        case "ZW":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.ItemZW;
                            break;
                        case "NP":
                            wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.ItemNP;
                            break;
                        default:
                            if (odwrotneObciazenie)
                                wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.ItemOO;
                            else
                                wierszFaktury.P_12 = JPK_FA_2.JPKFakturaWierszP_12.ItemNP;
                            break;
                    }
                    wierszFaktury.P_12Specified = true;

                    JPK_FakturaWierszLista.Add(wierszFaktury);
                }
                // SumaFaktury adds net plus tax over the counted VAT rows and becomes P_15.
                decimal SumaFaktury = 0;
                string typDoku = (string)dtNaglowek.Rows[0]["Typ"];

                for (int ic = 0; ic < dtVAT.Rows.Count; ic++)
                {
                    // For FZA and RZA, only VAT rows flagged FaZal are counted; the other rows add
                    // nothing to the buckets or the total.
                    if ((typDoku == "FZA" || typDoku == "RZA") && !(bool)dtVAT.Rows[ic]["FaZal"])
                    {
                        continue;
                    }

                    odwrotneObciazenie = false;
                    for (int k = 0; k < tslVAT.Rows.Count; k++)
                    {
                        if (((string)tslVAT.Rows[k]["VAT"]).Equals((string)dtVAT.Rows[ic]["VAT"], StringComparison.CurrentCultureIgnoreCase))
                        {
                            odwrotneObciazenie = (bool)tslVAT.Rows[k]["OdwrotneObciazenie"];
                            break;
                        }
                    }

                    // wartosc is the change in gross for gross-priced documents and the change in
                    // net otherwise, each measured against its Bylo column. A gross-priced
                    // correction from 123 down to 61.50 gives -61.50.
                    decimal wartosc = (bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"] ? (decimal)dtVAT.Rows[ic]["WartoscZVAT"] - (decimal)dtVAT.Rows[ic]["WartoscZVATBylo"] : (decimal)dtVAT.Rows[ic]["Wartosc"] - (decimal)dtVAT.Rows[ic]["WartoscBylo"];
                    // The tax amount is the change of gross less the change of net: for a new
                    // invoice 123 - 100 = 23, for a correction from net 100 to 80 at 23 % -4.60.
                    decimal kwotaPodatku = (decimal)dtVAT.Rows[ic]["WartoscZVAT"] - (decimal)dtVAT.Rows[ic]["WartoscZVATBylo"] - ((decimal)dtVAT.Rows[ic]["Wartosc"] - (decimal)dtVAT.Rows[ic]["WartoscBylo"]);

                    // FEX and KEX put everything in bucket 5 with its tax. FWD and KWD go to
                    // bucket 5 with tax when reverse charge applies, and to bucket 6 without tax
                    // otherwise. All other types pick the bucket from the rate code, where 0 goes
                    // to 6 and ZW to 7, both without tax. A code outside the switch fills no
                    // bucket but still adds to the total.
                    if (typDoku == "FEX" || typDoku == "KEX")
                    {
                        faktura.P_13_5 = wartosc;
                        faktura.P_14_5 = kwotaPodatku;
                    }
                    else
                    if (typDoku == "FWD" || typDoku == "KWD")
                    {
                        if (odwrotneObciazenie)
                        {
                            faktura.P_13_5 = wartosc;
                            faktura.P_14_5 = kwotaPodatku;
                        }
                        else
                        {
                            faktura.P_13_6 = wartosc;
                        }
                    }
                    else
                        switch ((dtVAT.Rows[ic]["VAT"] as string).Trim().ToUpper())
                        {
                            case "0":
                                faktura.P_13_6 = wartosc;
                                break;

                            case "3":
                            case "5":
                                faktura.P_13_3 = wartosc;
                                faktura.P_14_3 = kwotaPodatku;
                                break;

                            case "4":
                                faktura.P_13_4 = wartosc;
                                faktura.P_14_4 = kwotaPodatku;
                                break;

                            case "7":
                            case "8":
                                faktura.P_13_2 = wartosc;
                                faktura.P_14_2 = kwotaPodatku;
                                break;

                            case "22":
                            case "23":
                                faktura.P_13_1 = wartosc;
                                faktura.P_14_1 = kwotaPodatku;
                                break;

                            case "ZW":
                                faktura.P_13_7 = wartosc;
                                break;
                        }

                    // Example: one row with net 100 and gross 108 at code 8, with nothing before,
                    // gives P_13_2 = 100 and P_14_2 = 8, and the total grows by 108.
                    SumaFaktury += wartosc + kwotaPodatku;
                }
                faktura.P_15 = SumaFaktury;

                faktura.P_16 = false;
                faktura.P_17 = false;
                // P_17 ends up true when at least one line's VAT code was found in tslVAT.
                faktura.P_17 = IndPP;

                // The invoice total and the line count feed FakturaCtrl and FakturaWierszCtrl
                // after the loop.
                WartoscFaktur += SumaFaktury;
                LiczbaWierszyFaktur += dtSzczegoly.Rows.Count;

                JPK_FakturaLista.Add(faktura);

                pbProgress.Increment(1);
                // DoEvents lets the progress bar repaint while the loop runs on the UI thread. The
                // form is disabled meanwhile, so its controls take no input that could start a
                // second export.
                Application.DoEvents();
            }

            // Every listed document is added to the Faktura list above, so LiczbaFaktur equals
            // that list's size.
            JPK_fa.FakturaCtrl = new JPK_FA_2.JPKFakturaCtrl { LiczbaFaktur = dtListaDokSprz.Rows.Count.ToString(), WartoscFaktur = WartoscFaktur };
            JPK_fa.FakturaWierszCtrl = new JPK_FA_2.JPKFakturaWierszCtrl { LiczbaWierszyFaktur = LiczbaWierszyFaktur.ToString(), WartoscWierszyFaktur = WartoscWierszyFaktur };
            JPK_fa.Faktura = JPK_FakturaLista;
            JPK_fa.FakturaWiersz = JPK_FakturaWierszLista;

            // GetTempFileName creates an empty .tmp file; it is deleted and the XML is written under
            // the .xml name derived from it.
            if (_doBazy)
            {
                string tmpName = Path.GetTempFileName();
                tempFileName = Path.ChangeExtension(tmpName, "xml");
                File.Delete(tmpName);
            }
            else
            {
                // The suggested name is JPK_ plus the form code, which gives JPK_JPK_FA.xml for
                // this version. Cancelling enables the form again and writes nothing.
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.FileName = "JPK_" + wariant.Value + ".xml";
                Okno.Title = "Zapisz JPK-FA jako..";
                if (Okno.ShowDialog() != DialogResult.OK)
                {
                    Enabled = true;
                    return;
                }

                tempFileName = Okno.FileName;
            }
            try
            {
                // The serializer writes the default namespace and the etd prefix declared here.
                // The using block closes the file before it is handed to the database step.
                using (StreamWriter sww = new StreamWriter(tempFileName))
                {
                    XmlSerializerNamespaces nms = new XmlSerializerNamespaces();
                    nms.Add(string.Empty, "http://jpk.mf.gov.pl/wzor/2019/03/21/03211/");
                    nms.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

                    XmlSerializer<JPK_FA_2.JPK_FA2> serializer = new XmlSerializer<JPK_FA_2.JPK_FA2>();
                    serializer.Serialize(sww, JPK_fa, nms);
                    sww.Flush();
                }

                // In database mode, the written file is stored together with the form code,
                // variant, purpose and period from the header, and the last document's warehouse
                // number.
                if (_doBazy)
                    RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, tempFileName, lastMag, "J",
                        JPK_fa.Naglowek.KodFormularza.Value, JPK_fa.Naglowek.WariantFormularza, JPK_fa.Naglowek.CelZlozenia, JPK_fa.Naglowek.DataOd, JPK_fa.Naglowek.DataDo, true, false);
            }
            catch (Exception e1)
            {
                // Any failure while writing or storing is shown with its inner exception's
                // message, and the form is enabled again afterwards.
                MessageBox.Show("Błąd: " + e1.Message + " " + e1.InnerException?.Message);
            }
            Enabled = true;
        }

        /// <summary>
        /// Builds a variant 3 document on the same pattern as GenerateJPK_FA2. It adds per-invoice
        /// currency codes, tax amounts in the warehouse currency, reverse-charge and PP flags, and
        /// an order section for FZA documents with its own control totals. The header carries no
        /// currency, REGON or Poczta, and no tax-rate table is built.
        /// </summary>
        private void GenerateJPK_FA3()
        {
            Enabled = false;
            string tempFileName;
            var JPK_fa = new JPK_FA3.JPK_FA3();

            var tJpk = new JPK_FA3.JPKPodmiot1();
            var tAdres = new JPK_FA3.TAdresPolski();

            var jpkNaglowek = new JPK_FA3.JPKNaglowek();
            var tId = new JPK_FA3.TIdentyfikatorOsobyNiefizycznej();
            var wariant = new JPK_FA3.TNaglowekKodFormularza();

            // The same single-row warehouse lookup as in version 2 supplies the subject header.
            string query = "SELECT TOP 1 * FROM tslMagazyn";
            if (tbMagazyn.Text != string.Empty && tbMagazyn.Tag != null)
                query += " WHERE Nr_Mag IN (" + string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray()) + ")";
            else
                query += " WHERE Nr_Mag = " + Convert.ToInt16(CommonInfo.CurrentIDContext).ToString();

            DataTable tbMag = CommonInfo.OpenSQLDataTable(query, false);
            if (tbMag.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                return;
            }

            tAdres.KodKraju = (tbMag.Rows[0]["IDKraju"] as string) ?? string.Empty;
            tAdres.KodPocztowy = (tbMag.Rows[0]["Kod_Pocztowy"] as string) ?? string.Empty;
            tAdres.Miejscowosc = (tbMag.Rows[0]["Miasto"] as string) ?? string.Empty;
            tAdres.Ulica = (tbMag.Rows[0]["Ulica"] as string) ?? string.Empty;
            tAdres.NrDomu = (tbMag.Rows[0]["NrDomu"] as string) ?? string.Empty;
            tAdres.NrLokalu = (tbMag.Rows[0]["NrLokalu"] as string) ?? string.Empty;
            tAdres.Powiat = (tbMag.Rows[0]["Powiat"] as string) ?? string.Empty;
            tAdres.Gmina = (tbMag.Rows[0]["Gmina"] as string) ?? string.Empty;
            tAdres.Wojewodztwo = (tbMag.Rows[0]["Wojewodztwo"] as string) ?? string.Empty;

            // Only Wojewodztwo, Gmina and Powiat are required here.
            if (tAdres.Wojewodztwo == string.Empty || tAdres.Gmina == string.Empty || tAdres.Powiat == string.Empty)
            {
                MessageBox.Show("Popraw dane adresowe w słownikach magazynów", "Uwaga");
                return;
            }

            tJpk.AdresPodmiotu = tAdres;

            tId.NIP = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
            tId.PelnaNazwa = CommonInfo.CompanyName;

            tId.NIP = CommonRegex.NonDigit.Replace((tbMag.Rows[0]["NIP"] as string) ?? string.Empty, "");
            tId.PelnaNazwa = (tbMag.Rows[0]["NazwaFirmy"] as string) ?? string.Empty;

            tJpk.IdentyfikatorPodmiotu = tId;

            JPK_fa.Podmiot1 = tJpk;

            jpkNaglowek.CelZlozenia = (sbyte)(rbZlozenie.Checked ? 1 : 2);
            jpkNaglowek.DataOd = (DateTime)dtpOdDnia.Value;
            jpkNaglowek.DataDo = (DateTime)dtpDoDnia.Value;
            jpkNaglowek.DataWytworzeniaJPK = DateTime.Now;

            jpkNaglowek.KodFormularza = wariant;
            jpkNaglowek.KodUrzedu = (tbMag.Rows[0]["KodUrzedu"] as string) ?? string.Empty;
            JPK_fa.Naglowek = jpkNaglowek;

            //Utworzenie podstawowych tabel danych
            List<JPK_FA3.JPKFaktura> JPK_FakturaLista = new List<JPK_FA3.JPKFaktura>();
            List<JPK_FA3.JPKFakturaWiersz> JPK_FakturaWierszLista = new List<JPK_FA3.JPKFakturaWiersz>();
            // Order entries are collected only for FZA documents; if none arise, the Zamowienie
            // section is left out.
            List<JPK_FA3.JPKZamowienie> JPK_FakturaZamowienieLista = new List<JPK_FA3.JPKZamowienie>();

            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count;
            pbProgress.Visible = true;
            //dodatkowe atrybuty dla sprawdzania sum kontrolnych
            int LiczbaWierszyFaktur = 0; decimal WartoscWierszyFaktur = 0; decimal WartoscFaktur = 0; bool odwrotneObciazenie = false;
            // WartoscZamowien sums the SumaFaktury value of each FZA document. walutaObca is reset
            // at the start of every document.
            decimal WartoscZamowien = 0;
            bool walutaObca = false;

            short lastMag = -1;
            DataTable dtMag = new DataTable();

            for (int i = 0; i < dtListaDokSprz.Rows.Count; i++)
            {
                if (lastMag != (short)dtListaDokSprz.Rows[i]["Nr_Mag"])
                {
                    dtMag = new DataTable();
                    lastMag = (short)dtListaDokSprz.Rows[i]["Nr_Mag"];

                    dtMag = CommonInfo.OpenSQLDataTable($"select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {lastMag}", false);
                }

                int idDokSprz = Convert.ToInt32(dtListaDokSprz.Rows[i]["ID"]);

                dtNaglowek = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {idDokSprz}", false);

                dtSzczegoly = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_Widok {idDokSprz}", false);
                dtVAT = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {idDokSprz}", false);

                // Lista faktur sprzedaży
                var faktura = new JPK_FA3.JPKFaktura();
                var zamowienie = new JPK_FA3.JPKZamowienie();
                var jpkZamowienieWiersz = new List<JPK_FA3.JPKZamowienieWiersz>();
                walutaObca = false;

                // A NULL currency becomes PLN, and ZŁ in any letter case is normalised to PLN.
                faktura.KodWaluty = (dtNaglowek.Rows[0]["IDWaluty"] as string) ?? "PLN";
                if (faktura.KodWaluty.Equals("ZŁ", StringComparison.CurrentCultureIgnoreCase))
                    faktura.KodWaluty = "PLN";

                // Tax in the warehouse currency is written only when the document's currency
                // differs from the default and its type is not FEX, KEX, FWD or KWD. A NULL
                // currency counts as the default, so it never sets the flag.
                if ((dtNaglowek.Rows[0]["IDWaluty"] as string ?? domyslnaWaluta) != domyslnaWaluta)
                {
                    switch ((string)dtNaglowek.Rows[0]["Typ"])
                    {
                        case "FEX":
                        case "KEX":
                        case "FWD":
                        case "KWD":
                            walutaObca = false;
                            break;

                        default:
                            walutaObca = true;
                            break;
                    }
                }

                faktura.P_1 = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
                faktura.P_2A = (string)dtNaglowek.Rows[0]["NrDokum"];

                faktura.P_3A = ((string)dtNaglowek.Rows[0]["Platnik_Nazwa"]);
                faktura.P_3B = (dtNaglowek.Rows[0]["Platnik_Ulica"] as string ?? string.Empty) + " " + (dtNaglowek.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " + (string)dtNaglowek.Rows[0]["Platnik_Miasto"];

                faktura.P_3C = (string)dtMag.Rows[0]["NazwaFirmy"];
                faktura.P_3D = (dtMag.Rows[0]["Ulica"] as string ?? string.Empty) + (dtMag.Rows[0]["NrDomu"] as string ?? string.Empty) + "/" + (dtMag.Rows[0]["NrLokalu"] as string ?? string.Empty) + ", " + dtMag.Rows[0]["Miasto"];

                tempFileName = (dtMag.Rows[0]["NIP"] as string ?? string.Empty).Trim().Replace("-", "");
                if (tempFileName.Length > 2)
                {
                    faktura.P_4A = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(0, 2) : string.Empty;
                    faktura.P_4B = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(2) : tempFileName;
                }

                tempFileName = (dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty).Trim().Replace("-", "");
                if (tempFileName.Length > 2)
                {
                    // The payer's two-letter prefix goes to P_5A only when PodatnikUE is set; P_5B
                    // follows the version 2 rule either way.
                    if ((bool)dtNaglowek.Rows[0]["PodatnikUE"])
                        faktura.P_5A = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(0, 2) : string.Empty;
                    faktura.P_5B = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(2) : tempFileName;
                }

                faktura.P_6 = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];

                // P_18A takes the header's PP flag as it is.
                faktura.P_18A = (bool)dtNaglowek.Rows[0]["PP"];

                // An FZA document also starts an order entry that carries the invoice's number.
                if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                {
                    faktura.RodzajFaktury = JPK_FA3.JPKFakturaRodzajFaktury.ZAL;
                    zamowienie.P_2AZ = faktura.P_2A;
                }
                else if ((bool)dtNaglowek.Rows[0]["Korekta"])
                {
                    faktura.RodzajFaktury = JPK_FA3.JPKFakturaRodzajFaktury.KOREKTA;
                    faktura.PrzyczynaKorekty = (dtNaglowek.Rows[0]["PrzyczKor"] as string ?? "nie podano");
                    faktura.NrFaKorygowanej = (dtNaglowek.Rows[0]["NrDokumKor"] as string ?? string.Empty);
                    faktura.OkresFaKorygowanej = ((DateTime)dtNaglowek.Rows[0]["DataDOstawyKor"]).ToString("yyyy-MM-dd");
                }
                else
                    faktura.RodzajFaktury = JPK_FA3.JPKFakturaRodzajFaktury.VAT;
                // Zawartość faktury
                for (int id = 0; id < dtSzczegoly.Rows.Count; id++)
                {
                    // Here the reverse-charge flag only decides between OO and NP for codes
                    // outside the switch.
                    odwrotneObciazenie = false;
                    for (int it = 0; it < tslVAT.Rows.Count; it++)
                    {
                        if (((string)tslVAT.Rows[it]["VAT"]).Equals((string)dtSzczegoly.Rows[id]["VAT"], StringComparison.CurrentCultureIgnoreCase))
                        {
                            odwrotneObciazenie = (bool)tslVAT.Rows[it]["OdwrotneObciazenie"];
                            break;
                        }
                    }

                    //Lista informacji o fakturach - linie towarowe
                    var wierszFaktury = new JPK_FA3.JPKFakturaWiersz();

                    wierszFaktury.P_2B = (string)dtNaglowek.Rows[0]["NrDokum"];
                    wierszFaktury.P_7 = (string)dtSzczegoly.Rows[id]["Nazwa"];
                    wierszFaktury.P_8A = (string)dtSzczegoly.Rows[id]["JM"];
                    wierszFaktury.P_8B = (decimal)dtSzczegoly.Rows[id]["Ilosc"];
                    wierszFaktury.P_8BSpecified = true;

                    if ((bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"])
                    {
                        wierszFaktury.P_9B = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        wierszFaktury.P_9BSpecified = true;
                        wierszFaktury.P_9ASpecified = false;

                        wierszFaktury.P_11A = (decimal)dtSzczegoly.Rows[id]["WartoscZVAT"];
                        wierszFaktury.P_11ASpecified = true;
                        wierszFaktury.P_11Specified = false;
                    }
                    else
                    {
                        wierszFaktury.P_9A = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        wierszFaktury.P_9ASpecified = true;
                        wierszFaktury.P_9BSpecified = false;

                        wierszFaktury.P_11 = (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        wierszFaktury.P_11Specified = true;
                        wierszFaktury.P_11ASpecified = false;
                    }
                    WartoscWierszyFaktur += wierszFaktury.P_11;
                    wierszFaktury.P_10Specified = false;

                    switch ((dtSzczegoly.Rows[id]["VAT"] as string).Trim().ToUpper())
                    {
                        case "0":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item0;
                            break;

                        case "3":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item3;
                            break;

                        case "5":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item5;
                            break;

                        case "4":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item4;
                            break;

                        case "7":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item7;
                            break;

                        case "8":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item8;
                            break;

                        case "22":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item22;
                            break;

                        case "23":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.Item23;
                            break;

                        case "ZW":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.ItemZW;
                            break;

                        case "NP":
                            wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.ItemNP;
                            break;

                        default:
                            if (odwrotneObciazenie)
                                wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.ItemOO;
                            else
                                wierszFaktury.P_12 = JPK_FA3.JPKFakturaWierszP_12.ItemNP;
                            break;
                    }
                    wierszFaktury.P_12Specified = true;

                    // Lista faktur dot. zamówienia
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                    {
                        var jpkZamowienieWierszElement = new JPK_FA3.JPKZamowienieWiersz();
                        jpkZamowienieWierszElement.P_7Z = wierszFaktury.P_7;
                        jpkZamowienieWierszElement.P_8AZ = wierszFaktury.P_8A;
                        jpkZamowienieWierszElement.P_8BZ = wierszFaktury.P_8B;
                        jpkZamowienieWierszElement.P_9AZ = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        if ((bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"])
                            jpkZamowienieWierszElement.P_9AZ = CommonInfo.CalculateNetValue(jpkZamowienieWierszElement.P_9AZ, (string)dtSzczegoly.Rows[id]["VAT"], false);

                        jpkZamowienieWierszElement.P_11NettoZ = (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        jpkZamowienieWierszElement.P_11VatZ = (decimal)dtSzczegoly.Rows[id]["WartoscZVAT"] - (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        jpkZamowienieWierszElement.P_12Z = wierszFaktury.P_12;

                        jpkZamowienieWiersz.Add(jpkZamowienieWierszElement);
                    }

                    JPK_FakturaWierszLista.Add(wierszFaktury);
                }
                decimal SumaFaktury = 0;
                decimal SumaFakturaW = 0;
                string typDoku = (string)dtNaglowek.Rows[0]["Typ"];

                for (int ic = 0; ic < dtVAT.Rows.Count; ic++)
                {
                    if ((typDoku == "FZA" || typDoku == "RZA") && !(bool)dtVAT.Rows[ic]["FaZal"])
                    {
                        continue;
                    }

                    odwrotneObciazenie = false;
                    for (int k = 0; k < tslVAT.Rows.Count; k++)
                    {
                        if (((string)tslVAT.Rows[k]["VAT"]).Equals((string)dtVAT.Rows[ic]["VAT"], StringComparison.CurrentCultureIgnoreCase))
                        {
                            odwrotneObciazenie = (bool)tslVAT.Rows[k]["OdwrotneObciazenie"];
                            break;
                        }
                    }
                    // P_18 becomes true once any counted VAT row is reverse charge, and it never
                    // turns false again for this invoice.
                    faktura.P_18 |= odwrotneObciazenie;

                    // SumaFaktury is overwritten on each row, so after the loop it holds the last
                    // counted VAT row's value. That value feeds the order value and
                    // WartoscZamowien, while P_15 uses SumaFakturaW.
                    SumaFaktury = (decimal)dtVAT.Rows[ic]["SumaFaktury"];

                    decimal wartosc = (bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"] ? (decimal)dtVAT.Rows[ic]["WartoscZVAT"] - (decimal)dtVAT.Rows[ic]["WartoscZVATBylo"] : (decimal)dtVAT.Rows[ic]["Wartosc"] - (decimal)dtVAT.Rows[ic]["WartoscBylo"];
                    decimal kwotaPodatku = (decimal)dtVAT.Rows[ic]["WartoscZVAT"] - (decimal)dtVAT.Rows[ic]["WartoscZVATBylo"] - ((decimal)dtVAT.Rows[ic]["Wartosc"] - (decimal)dtVAT.Rows[ic]["WartoscBylo"]);
                    // kwotaPodatkuW is the tax computed from the warehouse-currency columns. It is
                    // written only for foreign-currency documents, into the W field beside the
                    // bucket.
                    decimal kwotaPodatkuW = (decimal)dtVAT.Rows[ic]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[ic]["WartoscWalMag"];

                    // Bucket choice follows version 2, except that FEX, KEX and reverse-charge FWD
                    // or KWD fill only the value of bucket 5, with no tax amount.
                    if (typDoku == "FEX" || typDoku == "KEX")
                        faktura.P_13_5 = wartosc;
                    else
                    if (typDoku == "FWD" || typDoku == "KWD")
                    {
                        if (odwrotneObciazenie)
                        {
                            faktura.P_13_5 = wartosc;
                        }
                        else
                        {
                            faktura.P_13_6 = wartosc;
                        }
                    }
                    else
                        switch ((dtVAT.Rows[ic]["VAT"] as string).Trim().ToUpper())
                        {
                            case "0":
                                faktura.P_13_6 = wartosc;
                                break;

                            case "3":
                            case "5":
                                faktura.P_13_3 = wartosc;
                                faktura.P_14_3 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_3W = kwotaPodatkuW;
                                break;

                            case "4":
                                faktura.P_13_4 = wartosc;
                                faktura.P_14_4 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_4W = kwotaPodatkuW;
                                break;

                            case "7":
                            case "8":
                                faktura.P_13_2 = wartosc;
                                faktura.P_14_2 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_2W = kwotaPodatkuW;
                                break;

                            case "22":
                            case "23":
                                faktura.P_13_1 = wartosc;
                                faktura.P_14_1 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_1W = kwotaPodatkuW;
                                break;

                            case "ZW":
                                faktura.P_13_7 = wartosc;
                                break;
                        }

                    // SumaFakturaW becomes P_15 and adds to WartoscFaktur. Rows of net 100 with
                    // tax 23 and net 50 with tax 4 give 177.
                    SumaFakturaW += wartosc + kwotaPodatku;
                }
                if (typDoku == "FZA")
                    WartoscZamowien += SumaFaktury;
                faktura.P_15 = SumaFakturaW;

                faktura.P_16 = false;
                faktura.P_17 = false;
                WartoscFaktur += SumaFakturaW;
                LiczbaWierszyFaktur += dtSzczegoly.Rows.Count;

                JPK_FakturaLista.Add(faktura);

                // Lista faktur dot. zamówienia
                if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                {
                    // The order receives the collected lines, and as its value the SumaFaktury of
                    // the last counted VAT row.
                    zamowienie.ZamowienieWiersz = jpkZamowienieWiersz;
                    zamowienie.WartoscZamowienia = SumaFaktury;

                    JPK_FakturaZamowienieLista.Add(zamowienie);
                }

                pbProgress.Increment(1);
                Application.DoEvents();
            }

            JPK_fa.FakturaCtrl = new JPK_FA3.JPKFakturaCtrl { LiczbaFaktur = dtListaDokSprz.Rows.Count.ToString(), WartoscFaktur = WartoscFaktur };
            JPK_fa.FakturaWierszCtrl = new JPK_FA3.JPKFakturaWierszCtrl { LiczbaWierszyFaktur = LiczbaWierszyFaktur.ToString(), WartoscWierszyFaktur = WartoscWierszyFaktur };
            JPK_fa.Faktura = JPK_FakturaLista;
            JPK_fa.FakturaWiersz = JPK_FakturaWierszLista;
            // Zamowienie and ZamowienieCtrl are attached only when some FZA document produced an
            // order. LiczbaZamowien then equals the number of such documents.
            if (JPK_FakturaZamowienieLista.Count > 0)
            {
                JPK_fa.Zamowienie = JPK_FakturaZamowienieLista;
                var jpkZamowienieCtrl = new JPK_FA3.JPKZamowienieCtrl();
                jpkZamowienieCtrl.LiczbaZamowien = JPK_FakturaZamowienieLista.Count;
                jpkZamowienieCtrl.WartoscZamowien = WartoscZamowien;
                JPK_fa.ZamowienieCtrl = jpkZamowienieCtrl;
            }

            if (_doBazy)
            {
                // Temporary-file handling is the same as in version 2.
                string tmpName = Path.GetTempFileName();
                tempFileName = Path.ChangeExtension(tmpName, "xml");
                File.Delete(tmpName);
            }
            else
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.FileName = "JPK_" + wariant.Value + ".xml";
                Okno.Title = "Zapisz JPK-FA jako..";
                if (Okno.ShowDialog() != DialogResult.OK)
                {
                    Enabled = true;
                    return;
                }

                tempFileName = Okno.FileName;
            }

            try
            {
                // Serialization is the same as in version 2, with this version's default
                // namespace.
                using (StreamWriter sww = new StreamWriter(tempFileName))
                {
                    XmlSerializerNamespaces nms = new XmlSerializerNamespaces();
                    nms.Add(string.Empty, "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/");
                    nms.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

                    XmlSerializer<JPK_FA3.JPK_FA3> serializer = new XmlSerializer<JPK_FA3.JPK_FA3>();
                    serializer.Serialize(sww, JPK_fa, nms);
                    sww.Flush();
                }

                if (_doBazy)
                    RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, tempFileName, lastMag, "J",
                        JPK_fa.Naglowek.KodFormularza.Value, JPK_fa.Naglowek.WariantFormularza, JPK_fa.Naglowek.CelZlozenia, JPK_fa.Naglowek.DataOd, JPK_fa.Naglowek.DataDo, true, false);
            }
            catch (Exception e1) { MessageBox.Show("Błąd: " + e1.Message + " " + e1.InnerException?.Message); }
            Enabled = true;
        }

        /// <summary>
        /// Builds a variant 4 document. The steps match GenerateJPK_FA3 one for one; they differ
        /// only in the JPK_FA4 types used and the default namespace written.
        /// </summary>
        private void GenerateJPK_FA4()
        {
            Enabled = false;
            string tempFileName;
            var JPK_fa = new JPK_FA4.JPK_FA4();

            var tJpk = new JPK_FA4.JPKPodmiot1();
            var tAdres = new JPK_FA4.TAdresPolski();

            var jpkNaglowek = new JPK_FA4.JPKNaglowek();
            var tId = new JPK_FA4.TIdentyfikatorOsobyNiefizycznej();
            var wariant = new JPK_FA4.TNaglowekKodFormularza();

            // The header warehouse again comes from one tslMagazyn row, taken from the selection
            // or from the current context.
            string query = "SELECT TOP 1 * FROM tslMagazyn";
            if (tbMagazyn.Text != string.Empty && tbMagazyn.Tag != null)
                query += " WHERE Nr_Mag IN (" + string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray()) + ")";
            else
                query += " WHERE Nr_Mag = " + Convert.ToInt16(CommonInfo.CurrentIDContext).ToString();

            DataTable tbMag = CommonInfo.OpenSQLDataTable(query, false);
            if (tbMag.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                return;
            }

            tAdres.KodKraju = (tbMag.Rows[0]["IDKraju"] as string) ?? string.Empty;
            tAdres.KodPocztowy = (tbMag.Rows[0]["Kod_Pocztowy"] as string) ?? string.Empty;
            tAdres.Miejscowosc = (tbMag.Rows[0]["Miasto"] as string) ?? string.Empty;
            tAdres.Ulica = (tbMag.Rows[0]["Ulica"] as string) ?? string.Empty;
            tAdres.NrDomu = (tbMag.Rows[0]["NrDomu"] as string) ?? string.Empty;
            tAdres.NrLokalu = (tbMag.Rows[0]["NrLokalu"] as string) ?? string.Empty;
            tAdres.Powiat = (tbMag.Rows[0]["Powiat"] as string) ?? string.Empty;
            tAdres.Gmina = (tbMag.Rows[0]["Gmina"] as string) ?? string.Empty;
            tAdres.Wojewodztwo = (tbMag.Rows[0]["Wojewodztwo"] as string) ?? string.Empty;

            if (tAdres.Wojewodztwo == string.Empty || tAdres.Gmina == string.Empty || tAdres.Powiat == string.Empty)
            {
                MessageBox.Show("Popraw dane adresowe w słownikach magazynów", "Uwaga");
                return;
            }

            tJpk.AdresPodmiotu = tAdres;

            tId.NIP = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
            tId.PelnaNazwa = CommonInfo.CompanyName;

            tId.NIP = CommonRegex.NonDigit.Replace((tbMag.Rows[0]["NIP"] as string) ?? string.Empty, "");
            tId.PelnaNazwa = (tbMag.Rows[0]["NazwaFirmy"] as string) ?? string.Empty;

            tJpk.IdentyfikatorPodmiotu = tId;

            JPK_fa.Podmiot1 = tJpk;

            jpkNaglowek.CelZlozenia = (sbyte)(rbZlozenie.Checked ? 1 : 2);
            jpkNaglowek.DataOd = (DateTime)dtpOdDnia.Value;
            jpkNaglowek.DataDo = (DateTime)dtpDoDnia.Value;
            jpkNaglowek.DataWytworzeniaJPK = DateTime.Now;

            jpkNaglowek.KodFormularza = wariant;
            jpkNaglowek.KodUrzedu = (tbMag.Rows[0]["KodUrzedu"] as string) ?? string.Empty;
            JPK_fa.Naglowek = jpkNaglowek;

            //Utworzenie podstawowych tabel danych
            List<JPK_FA4.JPKFaktura> JPK_FakturaLista = new List<JPK_FA4.JPKFaktura>();
            List<JPK_FA4.JPKFakturaWiersz> JPK_FakturaWierszLista = new List<JPK_FA4.JPKFakturaWiersz>();
            List<JPK_FA4.JPKZamowienie> JPK_FakturaZamowienieLista = new List<JPK_FA4.JPKZamowienie>();

            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count;
            pbProgress.Visible = true;
            //dodatkowe atrybuty dla sprawdzania sum kontrolnych
            int LiczbaWierszyFaktur = 0; decimal WartoscWierszyFaktur = 0; decimal WartoscFaktur = 0; bool odwrotneObciazenie = false;
            decimal WartoscZamowien = 0;
            bool walutaObca = false;

            // Starting at -1 makes the first document load its warehouse. The final value, the
            // last document's Nr_Mag, goes to the database store.
            short lastMag = -1;
            DataTable dtMag = new DataTable();

            for (int i = 0; i < dtListaDokSprz.Rows.Count; i++)
            {
                if (lastMag != (short)dtListaDokSprz.Rows[i]["Nr_Mag"])
                {
                    dtMag = new DataTable();
                    lastMag = (short)dtListaDokSprz.Rows[i]["Nr_Mag"];

                    dtMag = CommonInfo.OpenSQLDataTable($"select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {lastMag}", false);
                }

                int idDokSprz = Convert.ToInt32(dtListaDokSprz.Rows[i]["ID"]);

                dtNaglowek = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {idDokSprz}", false);

                dtSzczegoly = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_Widok {idDokSprz}", false);
                dtVAT = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {idDokSprz}", false);

                // Lista faktur sprzedaży
                var faktura = new JPK_FA4.JPKFaktura();
                var zamowienie = new JPK_FA4.JPKZamowienie();
                var jpkZamowienieWiersz = new List<JPK_FA4.JPKZamowienieWiersz>();
                walutaObca = false;

                // KodWaluty is set per invoice: NULL becomes PLN and ZŁ is normalised to PLN, so a
                // default held as ZŁ still serializes as PLN.
                faktura.KodWaluty = (dtNaglowek.Rows[0]["IDWaluty"] as string) ?? "PLN";
                if (faktura.KodWaluty.Equals("ZŁ", StringComparison.CurrentCultureIgnoreCase))
                    faktura.KodWaluty = "PLN";

                // A document in a currency other than the default, whose type is outside FEX, KEX,
                // FWD and KWD, sets walutaObca, so its taxed buckets also receive the W amounts.
                if ((dtNaglowek.Rows[0]["IDWaluty"] as string ?? domyslnaWaluta) != domyslnaWaluta)
                {
                    switch ((string)dtNaglowek.Rows[0]["Typ"])
                    {
                        case "FEX":
                        case "KEX":
                        case "FWD":
                        case "KWD":
                            walutaObca = false;
                            break;

                        default:
                            walutaObca = true;
                            break;
                    }
                }

                faktura.P_1 = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
                faktura.P_2A = (string)dtNaglowek.Rows[0]["NrDokum"];

                faktura.P_3A = ((string)dtNaglowek.Rows[0]["Platnik_Nazwa"]);
                faktura.P_3B = (dtNaglowek.Rows[0]["Platnik_Ulica"] as string ?? string.Empty) + " " + (dtNaglowek.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " + (string)dtNaglowek.Rows[0]["Platnik_Miasto"];

                faktura.P_3C = (string)dtMag.Rows[0]["NazwaFirmy"];
                faktura.P_3D = (dtMag.Rows[0]["Ulica"] as string ?? string.Empty) + (dtMag.Rows[0]["NrDomu"] as string ?? string.Empty) + "/" + (dtMag.Rows[0]["NrLokalu"] as string ?? string.Empty) + ", " + dtMag.Rows[0]["Miasto"];

                tempFileName = (dtMag.Rows[0]["NIP"] as string ?? string.Empty).Trim().Replace("-", "");
                if (tempFileName.Length > 2)
                {
                    faktura.P_4A = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(0, 2) : string.Empty;
                    faktura.P_4B = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(2) : tempFileName;
                }

                tempFileName = (dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty).Trim().Replace("-", "");
                if (tempFileName.Length > 2)
                {
                    // For a payer without PodatnikUE, DE12345 gives P_5B 12345 and no P_5A: the
                    // prefix letters are stripped but not written.
                    if ((bool)dtNaglowek.Rows[0]["PodatnikUE"])
                        faktura.P_5A = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(0, 2) : string.Empty;
                    faktura.P_5B = tempFileName.Take(2).All(char.IsLetter) ? tempFileName.Substring(2) : tempFileName;
                }

                faktura.P_6 = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];

                faktura.P_18A = (bool)dtNaglowek.Rows[0]["PP"];

                if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                {
                    faktura.RodzajFaktury = JPK_FA4.JPKFakturaRodzajFaktury.ZAL;
                    zamowienie.P_2AZ = faktura.P_2A;
                }
                else if ((bool)dtNaglowek.Rows[0]["Korekta"])
                {
                    faktura.RodzajFaktury = JPK_FA4.JPKFakturaRodzajFaktury.KOREKTA;
                    faktura.PrzyczynaKorekty = (dtNaglowek.Rows[0]["PrzyczKor"] as string ?? "nie podano");
                    faktura.NrFaKorygowanej = (dtNaglowek.Rows[0]["NrDokumKor"] as string ?? string.Empty);
                    faktura.OkresFaKorygowanej = ((DateTime)dtNaglowek.Rows[0]["DataDOstawyKor"]).ToString("yyyy-MM-dd");
                }
                else
                    faktura.RodzajFaktury = JPK_FA4.JPKFakturaRodzajFaktury.VAT;
                // Zawartość faktury
                for (int id = 0; id < dtSzczegoly.Rows.Count; id++)
                {
                    odwrotneObciazenie = false;
                    for (int it = 0; it < tslVAT.Rows.Count; it++)
                    {
                        if (((string)tslVAT.Rows[it]["VAT"]).Equals((string)dtSzczegoly.Rows[id]["VAT"], StringComparison.CurrentCultureIgnoreCase))
                        {
                            odwrotneObciazenie = (bool)tslVAT.Rows[it]["OdwrotneObciazenie"];
                            break;
                        }
                    }

                    //Lista informacji o fakturach - linie towarowe
                    var wierszFaktury = new JPK_FA4.JPKFakturaWiersz();

                    wierszFaktury.P_2B = (string)dtNaglowek.Rows[0]["NrDokum"];
                    wierszFaktury.P_7 = (string)dtSzczegoly.Rows[id]["Nazwa"];
                    wierszFaktury.P_8A = (string)dtSzczegoly.Rows[id]["JM"];
                    wierszFaktury.P_8B = (decimal)dtSzczegoly.Rows[id]["Ilosc"];
                    wierszFaktury.P_8BSpecified = true;

                    if ((bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"])
                    {
                        wierszFaktury.P_9B = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        wierszFaktury.P_9BSpecified = true;
                        wierszFaktury.P_9ASpecified = false;

                        wierszFaktury.P_11A = (decimal)dtSzczegoly.Rows[id]["WartoscZVAT"];
                        wierszFaktury.P_11ASpecified = true;
                        wierszFaktury.P_11Specified = false;
                    }
                    else
                    {
                        wierszFaktury.P_9A = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        wierszFaktury.P_9ASpecified = true;
                        wierszFaktury.P_9BSpecified = false;

                        wierszFaktury.P_11 = (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        wierszFaktury.P_11Specified = true;
                        wierszFaktury.P_11ASpecified = false;
                    }
                    WartoscWierszyFaktur += wierszFaktury.P_11;
                    wierszFaktury.P_10Specified = false;

                    switch ((dtSzczegoly.Rows[id]["VAT"] as string).Trim().ToUpper())
                    {
                        case "0":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item0;
                            break;

                        case "3":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item3;
                            break;

                        case "5":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item5;
                            break;

                        case "4":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item4;
                            break;

                        case "7":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item7;
                            break;

                        case "8":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item8;
                            break;

                        case "22":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item22;
                            break;

                        case "23":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.Item23;
                            break;

                        case "ZW":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.ItemZW;
                            break;

                        case "NP":
                            wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.ItemNP;
                            break;

                        default:
                            if (odwrotneObciazenie)
                                wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.ItemOO;
                            else
                                wierszFaktury.P_12 = JPK_FA4.JPKFakturaWierszP_12.ItemNP;
                            break;
                    }
                    wierszFaktury.P_12Specified = true;

                    // Lista faktur dot. zamówienia
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                    {
                        var jpkZamowienieWierszElement = new JPK_FA4.JPKZamowienieWiersz();
                        jpkZamowienieWierszElement.P_7Z = wierszFaktury.P_7;
                        jpkZamowienieWierszElement.P_8AZ = wierszFaktury.P_8A;
                        jpkZamowienieWierszElement.P_8BZ = wierszFaktury.P_8B;
                        // For the order line's net price, a gross-priced line converts CenaReal
                        // first, while a net-priced line uses CenaReal as it is.
                        jpkZamowienieWierszElement.P_9AZ = (decimal)dtSzczegoly.Rows[id]["CenaReal"];
                        if ((bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"])
                            jpkZamowienieWierszElement.P_9AZ = CommonInfo.CalculateNetValue(jpkZamowienieWierszElement.P_9AZ, (string)dtSzczegoly.Rows[id]["VAT"], false);

                        jpkZamowienieWierszElement.P_11NettoZ = (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        jpkZamowienieWierszElement.P_11VatZ = (decimal)dtSzczegoly.Rows[id]["WartoscZVAT"] - (decimal)dtSzczegoly.Rows[id]["Wartosc"];
                        jpkZamowienieWierszElement.P_12Z = wierszFaktury.P_12;

                        jpkZamowienieWiersz.Add(jpkZamowienieWierszElement);
                    }

                    JPK_FakturaWierszLista.Add(wierszFaktury);
                }
                decimal SumaFaktury = 0;
                decimal SumaFakturaW = 0;
                string typDoku = (string)dtNaglowek.Rows[0]["Typ"];

                for (int ic = 0; ic < dtVAT.Rows.Count; ic++)
                {
                    // FZA and RZA documents count only VAT rows flagged FaZal, both in the buckets
                    // and in SumaFakturaW.
                    if ((typDoku == "FZA" || typDoku == "RZA") && !(bool)dtVAT.Rows[ic]["FaZal"])
                    {
                        continue;
                    }

                    odwrotneObciazenie = false;
                    for (int k = 0; k < tslVAT.Rows.Count; k++)
                    {
                        if (((string)tslVAT.Rows[k]["VAT"]).Equals((string)dtVAT.Rows[ic]["VAT"], StringComparison.CurrentCultureIgnoreCase))
                        {
                            odwrotneObciazenie = (bool)tslVAT.Rows[k]["OdwrotneObciazenie"];
                            break;
                        }
                    }
                    faktura.P_18 |= odwrotneObciazenie;

                    // Because each counted row overwrites it, only the last counted row's
                    // SumaFaktury reaches the order value.
                    SumaFaktury = (decimal)dtVAT.Rows[ic]["SumaFaktury"];

                    decimal wartosc = (bool)dtNaglowek.Rows[0]["ZawszeOdBrutto"] ? (decimal)dtVAT.Rows[ic]["WartoscZVAT"] - (decimal)dtVAT.Rows[ic]["WartoscZVATBylo"] : (decimal)dtVAT.Rows[ic]["Wartosc"] - (decimal)dtVAT.Rows[ic]["WartoscBylo"];
                    decimal kwotaPodatku = (decimal)dtVAT.Rows[ic]["WartoscZVAT"] - (decimal)dtVAT.Rows[ic]["WartoscZVATBylo"] - ((decimal)dtVAT.Rows[ic]["Wartosc"] - (decimal)dtVAT.Rows[ic]["WartoscBylo"]);
                    // The warehouse-currency tax is gross minus net in those columns:
                    // WartoscZVATWalMag 246 and WartoscWalMag 200 give 46.
                    decimal kwotaPodatkuW = (decimal)dtVAT.Rows[ic]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[ic]["WartoscWalMag"];

                    if (typDoku == "FEX" || typDoku == "KEX")
                        faktura.P_13_5 = wartosc;
                    else
                    if (typDoku == "FWD" || typDoku == "KWD")
                    {
                        if (odwrotneObciazenie)
                        {
                            faktura.P_13_5 = wartosc;
                        }
                        else
                        {
                            faktura.P_13_6 = wartosc;
                        }
                    }
                    else
                        switch ((dtVAT.Rows[ic]["VAT"] as string).Trim().ToUpper())
                        {
                            case "0":
                                faktura.P_13_6 = wartosc;
                                break;

                            case "3":
                            case "5":
                                faktura.P_13_3 = wartosc;
                                faktura.P_14_3 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_3W = kwotaPodatkuW;
                                break;

                            case "4":
                                faktura.P_13_4 = wartosc;
                                faktura.P_14_4 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_4W = kwotaPodatkuW;
                                break;

                            case "7":
                            case "8":
                                faktura.P_13_2 = wartosc;
                                faktura.P_14_2 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_2W = kwotaPodatkuW;
                                break;

                            case "22":
                            case "23":
                                faktura.P_13_1 = wartosc;
                                faktura.P_14_1 = kwotaPodatku;
                                if (walutaObca)
                                    faktura.P_14_1W = kwotaPodatkuW;
                                break;

                            case "ZW":
                                faktura.P_13_7 = wartosc;
                                break;
                        }

                    SumaFakturaW += wartosc + kwotaPodatku;
                }
                if (typDoku == "FZA")
                    WartoscZamowien += SumaFaktury;
                faktura.P_15 = SumaFakturaW;

                faktura.P_16 = false;
                faktura.P_17 = false;
                WartoscFaktur += SumaFakturaW;
                LiczbaWierszyFaktur += dtSzczegoly.Rows.Count;

                JPK_FakturaLista.Add(faktura);

                // Lista faktur dot. zamówienia
                if ((string)dtNaglowek.Rows[0]["Typ"] == "FZA")
                {
                    zamowienie.ZamowienieWiersz = jpkZamowienieWiersz;
                    zamowienie.WartoscZamowienia = SumaFaktury;

                    JPK_FakturaZamowienieLista.Add(zamowienie);
                }

                pbProgress.Increment(1);
                Application.DoEvents();
            }

            JPK_fa.FakturaCtrl = new JPK_FA4.JPKFakturaCtrl { LiczbaFaktur = dtListaDokSprz.Rows.Count.ToString(), WartoscFaktur = WartoscFaktur };
            JPK_fa.FakturaWierszCtrl = new JPK_FA4.JPKFakturaWierszCtrl { LiczbaWierszyFaktur = LiczbaWierszyFaktur.ToString(), WartoscWierszyFaktur = WartoscWierszyFaktur };
            JPK_fa.Faktura = JPK_FakturaLista;
            JPK_fa.FakturaWiersz = JPK_FakturaWierszLista;
            // The order section and its control totals appear only when at least one FZA document
            // was exported.
            if (JPK_FakturaZamowienieLista.Count > 0)
            {
                JPK_fa.Zamowienie = JPK_FakturaZamowienieLista;
                var jpkZamowienieCtrl = new JPK_FA4.JPKZamowienieCtrl();
                jpkZamowienieCtrl.LiczbaZamowien = JPK_FakturaZamowienieLista.Count;
                jpkZamowienieCtrl.WartoscZamowien = WartoscZamowien;
                JPK_fa.ZamowienieCtrl = jpkZamowienieCtrl;
            }

            if (_doBazy)
            {
                string tmpName = Path.GetTempFileName();
                tempFileName = Path.ChangeExtension(tmpName, "xml");
                File.Delete(tmpName);
            }
            else
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.FileName = "JPK_" + wariant.Value + ".xml";
                Okno.Title = "Zapisz JPK-FA jako..";
                if (Okno.ShowDialog() != DialogResult.OK)
                {
                    Enabled = true;
                    return;
                }

                tempFileName = Okno.FileName;
            }

            try
            {
                // The file is written with this version's default namespace and the shared etd
                // prefix, then closed before any database store.
                using (StreamWriter sww = new StreamWriter(tempFileName))
                {
                    XmlSerializerNamespaces nms = new XmlSerializerNamespaces();
                    nms.Add(string.Empty, "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/");
                    nms.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

                    XmlSerializer<JPK_FA4.JPK_FA4> serializer = new XmlSerializer<JPK_FA4.JPK_FA4>();
                    serializer.Serialize(sww, JPK_fa, nms);
                    sww.Flush();
                }

                // Database mode stores the file with the header's period and purpose and the last
                // document's warehouse.
                if (_doBazy)
                    RENRONEX_JPK.P88JPKHelperClass.SaveXMLToDatabase(RENRONEX_JPK.P88Modules.OBROT, tempFileName, lastMag, "J",
                        JPK_fa.Naglowek.KodFormularza.Value, JPK_fa.Naglowek.WariantFormularza, JPK_fa.Naglowek.CelZlozenia, JPK_fa.Naglowek.DataOd, JPK_fa.Naglowek.DataDo, true, false);
            }
            catch (Exception e1) { MessageBox.Show("Błąd: " + e1.Message + " " + e1.InnerException?.Message); }
            Enabled = true;
        }

        /// <summary>
        /// Button counterpart of the Delete shortcut; it clears both text and Tag.
        /// </summary>
        private void btnRemoveMag_Click(object sender, EventArgs e)
        {
            UsunMagazyny();
        }

        /// <summary>
        /// Button counterpart of the Search shortcut, available whichever control has focus.
        /// CausesValidation is off on this button, so an invalid date still being edited does not
        /// block it.
        /// </summary>
        private void btnFindMag_Click(object sender, EventArgs e)
        {
            using (var frm = new F_WyborMagazynu((short)CommonInfo.CurrentIDContext, false))
            {
                frm.AllowMultiSelect = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    tbMagazyn.Tag = frm.CurrMagList();
                    tbMagazyn.Text = string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray());
                }
            }
        }

        /// <summary>
        /// tbMagazyn is read-only, so Delete and Backspace are caught here to clear its text. The
        /// Tag is kept, but every warehouse filter needs non-empty text, so the list stops being
        /// applied.
        /// </summary>
        private void tbMagazyn_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
            {
                tbMagazyn.Text = string.Empty;
                e.Handled = true;
            }
        }

        private void cbWersjaJPK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The currency choice is shown for version 2 and hidden for versions 3 and 4.
            cbWaluta.Visible = cbWersjaJPK.Text == "2";
            lblWaluta.Visible = cbWaluta.Visible;
        }

        /// <summary>
        /// First rejects a start date after the end date. It then counts the tblOkresySpraw rows
        /// that contain either date. More than one means the dates lie in different periods: a
        /// start in one period and an end in the next give 2. A count of 1, or of 0 when neither
        /// date lies in any period, passes. With AutoValidate set to EnableAllowFocusChange, the
        /// error shows but focus may still move away.
        /// </summary>
        private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
                return;
            }

            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblOkresySpraw WHERE ('{dtpOdDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{dtpDoDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo)")) > 1;
            if (e.Cancel)
            {
                errorProv.SetError(dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
                return;
            }
        }

        /// <summary>
        /// Clears the start picker's error icon once its validation passes.
        /// </summary>
        private void dtpOdDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpOdDnia, string.Empty);
        }

        /// <summary>
        /// Runs the same two checks as for the start date, showing the error beside the end picker.
        /// Each picker clears only its own error in its own Validated handler, so fixing one date
        /// leaves the other picker's icon until that picker validates again.
        /// </summary>
        private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
                return;
            }

            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblOkresySpraw WHERE ('{dtpOdDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{dtpDoDnia.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo)")) > 1;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
                return;
            }
        }

        /// <summary>
        /// Clears the end picker's error icon once its validation passes.
        /// </summary>
        private void dtpDoDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDoDnia, string.Empty);
        }
    }
}
