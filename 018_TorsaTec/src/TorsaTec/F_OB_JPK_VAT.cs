/*
 * Exports the sales and purchase registers for a date range as a JPK_VAT_3 XML document, either to
 * a file the user picks or to a temporary file handed to P88JPKHelperClass.SaveXMLToDatabase. Load
 * fills the document-type, VAT and customer-filter lists and defaults the range to the previous
 * calendar month. SaveIt turns the filters into SQL, loads the matching document lists into fields
 * and then calls GenerateJPK_VAT3, which reads each document's header and VAT rows, builds the
 * rows and control totals, and serializes them. _doBazy, set by SaveIt, picks the output path, and
 * tbMagazyn.Tag carries the chosen warehouses as a List<short>. The date Validating handlers
 * require start ≤ end and both dates inside one reporting period.
 */
using gnCommonControls;
using lanroVio;
using JPK_VAT_3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_OB_JPK_VAT : Form
    {
        private DataTable tslMagazyn = new DataTable();
        private DataTable tblOkresySpraw;  // tabela zawierająca wszystkie okresy za miesiące, kwartały, lata.itp
        /// <summary>
        /// Document types bound to cbTypDok; OtworzTypyDok replaces it through the out parameter.
        /// </summary>
        private DataTable dtTypDok = new DataTable();
        /// <summary>
        /// ID and Nr_Mag of the sales documents matched by SaveIt; its row order drives
        /// LpSprzedazy, and its row count becomes LiczbaWierszySprzedazy.
        /// </summary>
        DataTable dtListaDokSprz = new DataTable();
        /// <summary>
        /// Purchase registers with supplier name, NIP and address, one row per match; stays an
        /// empty table when the NalZob setting is neither 1 nor 2.
        /// </summary>
        DataTable dtListaDokZak = new DataTable();
        /// <summary>
        /// Header and VAT breakdown of the sales document currently being processed, overwritten on
        /// each loop pass; only row 0 of the header is read.
        /// </summary>
        DataTable dtNaglowek;
        DataTable dtVAT;
        /// <summary>
        /// VAT detail rows of the purchase register currently being processed.
        /// </summary>
        DataTable dtVATZakupy;
        /// <summary>
        /// VAT codes with their OdwrotneObciazenie flag, loaded once in Load and consulted for
        /// codes the sales rate switch does not list.
        /// </summary>
        DataTable tslVAT = new DataTable();
        /// <summary>
        /// Distinct customer attribute values bound to the four filter combos in Load.
        /// </summary>
        DataTable dtGrupa = new DataTable();
        DataTable dtObszar = new DataTable();
        DataTable dtKanal = new DataTable();
        DataTable dtZrzeszenie = new DataTable();
        private FormSettingStore frmSettings;
        /// <summary>
        /// True sends the XML to the database through a temporary file, false asks for a file name.
        /// SaveIt sets it before GenerateJPK_VAT3, which has no parameters, reads it.
        /// </summary>
        private bool _doBazy;

        public F_OB_JPK_VAT() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads all document types except FPR. The combo shows the Nazwa and Typ columns and
        /// returns Typ as its value. If the query fails, the combo stays unbound.
        /// </summary>
        private void OtworzTypyDok()
        {
            if (CommonInfo.OpenSQLDataTable("select * from dbo.Fn_TypyDokSprz() where Typ<>'FPR' ORDER BY LP", out dtTypDok, false))
            {
                cbTypDok.ValueMember = "Typ";
                cbTypDok.DisplayMember = "Nazwa";
                cbTypDok.DisplayMemberColList = new string[] { "Nazwa", "Typ" };
                cbTypDok.DataSource = dtTypDok;
                // Binding a DataSource selects the first row, so the selection is cleared; with
                // nothing selected SaveIt exports every type except FPR.
                cbTypDok.SelectedItem = null;
            }
        }

        /// <summary>
        /// Replaces tslVAT with the VAT codes ordered by VAT, for the reverse-charge lookup in
        /// GenerateJPK_VAT3.
        /// </summary>
        private void OtworzVAT()
        {
            tslVAT = new DataTable();
            string str = @"select VAT, OdwrotneObciazenie from tslVAT ORDER BY VAT";
            tslVAT = CommonInfo.OpenSQLDataTable(str);
        }

        /// <summary>
        /// Clears both the display text and the Tag list, so SaveIt no longer adds a warehouse
        /// condition.
        /// </summary>
        private void UsunMagazyny()
        {
            tbMagazyn.Text = string.Empty;
            tbMagazyn.Tag = null;
        }

        /// <summary>
        /// Gathers the sales and purchase documents for the chosen range and filters, then
        /// generates the XML. It returns early with a message when neither list has rows or no
        /// reporting period contains the start date. Once generation returns, the form is closed
        /// whatever the outcome.
        /// </summary>
        private void SaveIt(bool doBazy)
        {
            // Stored in a field because GenerateJPK_VAT3 decides the output path from it.
            _doBazy = doBazy;
            // wybieranie okresu sprawozdawczego
            string str = string.Format("SELECT * FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", dtpOdDnia.Value);
            // Only the row count of this result is used here: with zero rows no period covers the
            // start date and the export is refused below.
            tblOkresySpraw = CommonInfo.OpenSQLDataTable(str);

            // Each non-empty customer filter appends "AND KL.column='value' " with single quotes
            // doubled. For example, Akronim AB'C and Grupa G1 give "AND KL.Akronim='AB''C' AND
            // KL.Grupa='G1' ". Empty fields add nothing, which is the meaning of the form's "empty
            // means all" label.
            string warunekDodatkowy = string.Empty;
            if (tbAkronim.TextLength > 0)
                warunekDodatkowy = string.Format("AND KL.Akronim='{0}' ", tbAkronim.Text.Replace("'", "''"));
            if (cbGrupa.Text.Length > 0)
                warunekDodatkowy += string.Format("AND KL.Grupa='{0}' ", cbGrupa.Text.Replace("'", "''"));
            if (cbKanal.Text.Length > 0)
                warunekDodatkowy += string.Format("AND KL.Kanal='{0}' ", cbKanal.Text.Replace("'", "''"));
            if (cbObszar.Text.Length > 0)
                warunekDodatkowy += string.Format("AND KL.Obszar='{0}' ", cbObszar.Text.Replace("'", "''"));
            if (cbZrzeszenie.Text.Length > 0)
                warunekDodatkowy += string.Format("AND KL.Zrzeszenie='{0}' ", cbZrzeszenie.Text.Replace("'", "''"));

            // dokumenty sprzedaży
            str = string.Format(@"select DS.ID, DS.Nr_Mag from tblDokSprz DS INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                             INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
                             WHERE CASE WHEN TS.Korekta=0 THEN DS.DataDostawy ELSE DS.DataWystawienia END BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' {2}",
                                     dtpOdDnia.Value, dtpDoDnia.Value, warunekDodatkowy);
            // The warehouse condition needs both a non-empty text and a Tag list. A Tag of [1, 3]
            // appends " AND DS.Nr_Mag IN (1,3)".
            if (tbMagazyn.Text != string.Empty && tbMagazyn.Tag != null)
                str += " AND DS.Nr_Mag IN (" + string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray()) + ")";
            // A selected type limits the query to that Typ. Otherwise FPR is excluded, matching
            // the list OtworzTypyDok shows.
            if (cbTypDok.SelectedItem != null)
                str += " AND DS.Typ = '" + Convert.ToString(cbTypDok.SelectedValue).Replace("'", "''") + "'";
            else
                str += " AND DS.Typ <> 'FPR'";
            // Sales documents are counted by delivery date for non-correction types and by issue
            // date for correction types, as the CASE in the query chooses.
            dtListaDokSprz = CommonInfo.OpenSQLDataTable(str);

            // dokumenty zakupu
            dtListaDokZak = new DataTable();

            // Purchase registers are read only when the ProwadzNalZob system variable is 1 or 2. A
            // missing variable falls back to 0, and the purchase list stays empty.
            if (FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob",
                   CommonInfo.ConnectionString, 0) is 1 or 2)
            {
                // Only registers with JK equal to 1 are taken. The period test uses the VAT
                // register's OkresDlaVAT and falls back to the receipt date when it is NULL.
                short jk = 1;
                str = string.Format(@"select ID, RP.DataPrz, RP.Dokument, RP.DataDok, RP.Kontrahent AS IDPlatnika, KL.NIP,
                                        KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy from tblRejestrP RP 
                                        INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                        INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=RP.Kontrahent
                                        WHERE RP.JK = {0} AND ISNULL(RV.OkresDlaVAT, RP.DataPrz) BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' ORDER BY DataPrz",
                                        jk, dtpOdDnia.Value, dtpDoDnia.Value);
                dtListaDokZak = CommonInfo.OpenSQLDataTable(str);
            }

            // Both lists empty, or no matching reporting period, means there is nothing to export.
            if ((dtListaDokSprz.Rows.Count == 0 && dtListaDokZak.Rows.Count == 0) || tblOkresySpraw.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
                return;
            }

            // The total covers sales plus purchases; GenerateJPK_VAT3 resets the maximum before it
            // starts.
            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count + dtListaDokZak.Rows.Count;
            pbProgress.Visible = true;

            // The version combo holds only "3", so this branch always runs unless the text is
            // cleared.
            if (cbWersjaJPK.Text == "3")
                GenerateJPK_VAT3();
            else
                MessageBox.Show("Program nie obsługuje tej wersji deklaracji");

            // Runs after every generation outcome, including one that cancelled or failed, so the
            // dialog does not stay open for a retry.
            this.Close();
        }

        /// <summary>
        /// The form is disabled for the whole run and re-enabled on each early return and at the
        /// end. Each sales document becomes one row. Each purchase register that has VAT details
        /// becomes one row with its amounts summed across rates. The control sections get the row
        /// counts and tax totals, and the result is serialized to XML.
        /// </summary>
        private void GenerateJPK_VAT3()
        {
            this.Enabled = false;
            JPK_VAT_3.JPK_VAT_3 jpk = new JPK_VAT_3.JPK_VAT_3();
            JPK_VAT_3.TNaglowekKodFormularza kodFormularza = new JPK_VAT_3.TNaglowekKodFormularza();
            JPK_VAT_3.TNaglowek Naglowek = new JPK_VAT_3.TNaglowek();
            JPK_VAT_3.JPKPodmiot1 Podmiot = new JPK_VAT_3.JPKPodmiot1();
            JPK_VAT_3.JPKSprzedazCtrl SprzedazCtrl = new JPK_VAT_3.JPKSprzedazCtrl();
            JPK_VAT_3.JPKZakupCtrl ZakupCtrl = new JPK_VAT_3.JPKZakupCtrl();
            List<JPK_VAT_3.JPKSprzedazWiersz> SprzedazWiersze = new List<JPK_VAT_3.JPKSprzedazWiersz>();
            List<JPK_VAT_3.JPKZakupWiersz> ZakupWiersze = new List<JPK_VAT_3.JPKZakupWiersz>();

            // 0 marks a first submission. For a correction, the number from tbNrKorekty is cast to
            // sbyte.
            Naglowek.CelZlozenia = rbZlozenie.Checked ? (sbyte)0 : (sbyte)tbNrKorekty.TextAsInt();
            Naglowek.WariantFormularza = 3;
            // The generation date has no time part, unlike DateTime.Now.
            Naglowek.DataWytworzeniaJPK = DateTime.Now.Date;
            // kodFormularza keeps its default values. Its Value is reused for the suggested file
            // name and the database call.
            Naglowek.KodFormularza = kodFormularza;
            Naglowek.DataOd = (DateTime)dtpOdDnia.Value;
            Naglowek.DataDo = (DateTime)dtpDoDnia.Value;
            Naglowek.NazwaSystemu = CommonInfo.ModuleName;

            // The company VAT ID with every match of CommonRegex.NonDigit removed.
            Podmiot.NIP = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
            Podmiot.PelnaNazwa = CommonInfo.CompanyName;

            jpk.Naglowek = Naglowek;
            jpk.Podmiot1 = Podmiot;

            // The maximum now counts only sales documents, although purchase rows also increment
            // the bar below.
            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            pbProgress.Maximum = dtListaDokSprz.Rows.Count;
            pbProgress.Visible = true;
            // Accumulates the sales tax fields of every row for SprzedazCtrl.PodatekNalezny.
            decimal podatekNalezny = 0;

            for (int i = 0; i < dtListaDokSprz.Rows.Count; i++)
            {
                // Two stored procedure calls per document. The header result is indexed at row 0
                // with no count check, so each ID must return a header row.
                int idFaktury = Convert.ToInt32(dtListaDokSprz.Rows[i]["ID"]);
                dtNaglowek = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", idFaktury));
                dtVAT = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", idFaktury));

                JPK_VAT_3.JPKSprzedazWiersz wiersz = new JPK_VAT_3.JPKSprzedazWiersz();
                // Numbered from 1 by loop position, so the last number equals
                // LiczbaWierszySprzedazy.
                wiersz.LpSprzedazy = (i + 1).ToString();
                // When cleaning leaves nothing, for example a NULL NIP, "BRAK" is written instead.
                wiersz.NrKontrahenta = CommonRegex.NonDigitWithDot.Replace(dtNaglowek.Rows[0]["Platnik_NIP"] as string ?? string.Empty, "");
                if (wiersz.NrKontrahenta.Length == 0)
                    wiersz.NrKontrahenta = "BRAK";
                wiersz.NazwaKontrahenta = dtNaglowek.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty;
                // The parts are joined with single spaces and NULLs become empty. Street NULL,
                // code "00-001" and city "X" give " 00-001 X".
                wiersz.AdresKontrahenta = (dtNaglowek.Rows[0]["Platnik_Ulica"] as string ?? string.Empty) + " " +
                                    (dtNaglowek.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " +
                                    (dtNaglowek.Rows[0]["Platnik_Miasto"] as string ?? string.Empty);
                wiersz.DowodSprzedazy = dtNaglowek.Rows[0]["NrDokum"] as string ?? string.Empty;
                wiersz.DataWystawienia = (DateTime)dtNaglowek.Rows[0]["DataWystawienia"];
                // The delivery date is written only when it is present and differs from the issue
                // date. Equal dates leave the element out.
                wiersz.DataSprzedazySpecified = (dtNaglowek.Rows[0]["DataDostawy"] != DBNull.Value);
                if (wiersz.DataSprzedazySpecified)
                {
                    if (wiersz.DataWystawienia == (DateTime)dtNaglowek.Rows[0]["DataDostawy"])
                        wiersz.DataSprzedazySpecified = false;
                    else
                        wiersz.DataSprzedazy = (DateTime)dtNaglowek.Rows[0]["DataDostawy"];
                }
                // FEX, KEX, FWD and KWD skip the rate switch and go to the K_21/K_22 branch below.
                // All other types are split by VAT rate.
                bool czySprzedaz = true;
                switch ((string)dtNaglowek.Rows[0]["Typ"])
                {
                    case "FEX":
                    case "KEX":
                    case "FWD":
                    case "KWD":
                        czySprzedaz = false;
                        break;
                    default:
                        czySprzedaz = true;
                        break;
                }

                // For each VAT rate row, the net is WartoscWalMag minus WartoscByloWalMag, and the
                // tax is the same difference of the gross columns minus that net.
                for (int j = 0; j < dtVAT.Rows.Count; j++)
                {
                    if (czySprzedaz)
                    {
                        // Example for code "23": net 100 and 0, gross 123 and 0 give K_19 = 100
                        // and K_20 = 123 − 0 − 100 = 23. Each case assigns its fields, so a second
                        // row with a code from the same case replaces the earlier value.
                        switch (((string)dtVAT.Rows[j]["VAT"]).Trim().ToUpper())
                        {
                            case "0":
                                wiersz.K_13Specified = true;
                                if (wiersz.K_13Specified)
                                    wiersz.K_13 = (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                                break;
                            case "5":
                                wiersz.K_15Specified = true;
                                if (wiersz.K_15Specified)
                                    wiersz.K_15 = (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                                wiersz.K_16Specified = true;
                                if (wiersz.K_16Specified)
                                    wiersz.K_16 = (decimal)dtVAT.Rows[j]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[j]["WartoscZVATByloWalMag"] - wiersz.K_15;
                                break;
                            case "7":
                            case "8":
                                wiersz.K_17Specified = true;
                                if (wiersz.K_17Specified)
                                    wiersz.K_17 = (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                                wiersz.K_18Specified = true;
                                if (wiersz.K_18Specified)
                                    wiersz.K_18 = (decimal)dtVAT.Rows[j]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[j]["WartoscZVATByloWalMag"] - wiersz.K_17;
                                break;
                            case "ZW":
                                wiersz.K_10Specified = true;
                                if (wiersz.K_10Specified)
                                    wiersz.K_10 = (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                                break;
                            case "22":
                            case "23":
                                wiersz.K_19Specified = true;
                                if (wiersz.K_19Specified)
                                    wiersz.K_19 = (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                                wiersz.K_20Specified = true;
                                if (wiersz.K_20Specified)
                                    wiersz.K_20 = (decimal)dtVAT.Rows[j]["WartoscZVATWalMag"] - (decimal)dtVAT.Rows[j]["WartoscZVATByloWalMag"] - wiersz.K_19;
                                break;
                            default:
                                // Codes not listed above are looked up in tslVAT. Only a code
                                // flagged OdwrotneObciazenie puts its net into K_31; any other
                                // code adds no field to the row.
                                DataRow[] rowsVAT = tslVAT.Select(string.Format("VAT = '{0}'",((string)dtVAT.Rows[j]["VAT"]).Trim()));
                                if(rowsVAT.Length > 0 && (bool)rowsVAT[0]["OdwrotneObciazenie"])
                                {
                                    wiersz.K_31Specified = true;
                                    if (wiersz.K_31Specified)
                                        wiersz.K_31 = (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                                }
                                break;
                        }
                    }
                    else // jeśli jest korekta sprzedaży lub FEX, FWD - generować inne pole 
                    if ((string)dtNaglowek.Rows[0]["Typ"] == "FWD" || (string)dtNaglowek.Rows[0]["Typ"] == "KWD")
                    {
                        // FWD and KWD add every VAT row's net into K_21, and FEX and KEX into
                        // K_22, whatever the rate. Unlike the rate switch, these fields are summed
                        // with +=.
                        wiersz.K_21Specified = true;
                        wiersz.K_21 += (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                    }
                    else
                    {
                        wiersz.K_22Specified = true;
                        wiersz.K_22 += (decimal)dtVAT.Rows[j]["WartoscWalMag"] - (decimal)dtVAT.Rows[j]["WartoscByloWalMag"];
                    }
                }
                // The row's tax fields from K_16 to K_37 are added and K_38 and K_39 subtracted.
                // Fields this loop never assigns are still part of the sum.
                podatekNalezny += Convert.ToDecimal(wiersz.K_16) + Convert.ToDecimal(wiersz.K_18) + Convert.ToDecimal(wiersz.K_20) +
                    Convert.ToDecimal(wiersz.K_24) + Convert.ToDecimal(wiersz.K_26) + Convert.ToDecimal(wiersz.K_28) + Convert.ToDecimal(wiersz.K_30) +
                    Convert.ToDecimal(wiersz.K_33) + Convert.ToDecimal(wiersz.K_35) + Convert.ToDecimal(wiersz.K_36) +
                    Convert.ToDecimal(wiersz.K_37) - Convert.ToDecimal(wiersz.K_38) - Convert.ToDecimal(wiersz.K_39);

                SprzedazWiersze.Add(wiersz);
                pbProgress.Increment(1);
                // Lets the progress bar repaint during the loop; with the form disabled, input to
                // it stays blocked.
                Application.DoEvents();
            }
            // One row per document, so the document count is the row count.
            SprzedazCtrl.LiczbaWierszySprzedazy = dtListaDokSprz.Rows.Count.ToString();
            SprzedazCtrl.PodatekNalezny = podatekNalezny;

            jpk.SprzedazWiersz = SprzedazWiersze;
            jpk.SprzedazCtrl = SprzedazCtrl;
            // The same variable is reused as the purchase total, which becomes
            // ZakupCtrl.PodatekNaliczony.
            podatekNalezny = 0;

            #region "Generowanie zakupów"

            // {0} is replaced with the register ID. The inner join to tslVAT leaves out detail
            // rows whose code is missing from tslVAT, and ISNULL turns missing amounts into 0.
            string strSelVAT = @"select VS.VAT, ISNULL(VS.Kwota,0) AS Kwota, ISNULL(VS.KwotaVAT, 0) AS KwotaVAT, VS.GrupaVAT, VT.OdwrotneObciazenie from tblRejestrVatSzcz VS
                            INNER JOIN tslVAT VT ON VT.VAT = VS.VAT
                            WHERE ID_RejestrVAT={0} ORDER BY VS.VAT";
            // Counts only registers that produced a row, so LpZakupu stays consecutive when some
            // registers are skipped.
            int cnt = 0;
            for (int i = 0; i < dtListaDokZak.Rows.Count; i++)
            {
                dtVATZakupy = CommonInfo.OpenSQLDataTable(string.Format(strSelVAT, (int)dtListaDokZak.Rows[i]["ID"]));
                // A register with no VAT detail rows produces no purchase row and does not move
                // the progress bar.
                if (dtVATZakupy.Rows.Count > 0)
                {
                    // Amounts are summed across all rates into one purchase row. Detail rows (100,
                    // 23) and (50, 4) give K_45 = 150 and K_46 = 27.
                    decimal Narzut = 0;
                    decimal NarzutVAT = 0;

                    for (int j = 0; j < dtVATZakupy.Rows.Count; j++)
                    {
                        Narzut += (decimal)dtVATZakupy.Rows[j]["Kwota"];
                        NarzutVAT += (decimal)dtVATZakupy.Rows[j]["KwotaVAT"];
                    }

                    {
                        cnt++;
                        JPK_VAT_3.JPKZakupWiersz wierszZakupu = new JPK_VAT_3.JPKZakupWiersz();
                        wierszZakupu.LpZakupu = cnt.ToString();
                        // When cleaning leaves nothing, the NIP is written as "BRAK", as for
                        // sales.
                        wierszZakupu.NrDostawcy = CommonRegex.NonDigit.Replace(dtListaDokZak.Rows[i]["NIP"] as string ?? string.Empty, "");
                        if (wierszZakupu.NrDostawcy.Length == 0)
                            wierszZakupu.NrDostawcy = "BRAK";
                        wierszZakupu.NazwaDostawcy = dtListaDokZak.Rows[i]["Nazwa_Firmy"] as string ?? string.Empty;
                        wierszZakupu.AdresDostawcy = (dtListaDokZak.Rows[i]["Ulica"] as string ?? string.Empty) + " " +
                                    (dtListaDokZak.Rows[i]["Kod_Pocztowy"] as string ?? string.Empty) + " " +
                                    (dtListaDokZak.Rows[i]["Miasto"] as string ?? string.Empty);
                        // A missing name or a blank joined address stops the whole generation. The
                        // message names the document and nothing is written; SaveIt then closes
                        // the form.
                        if (wierszZakupu.NrDostawcy.Length == 0 || wierszZakupu.NazwaDostawcy.Length == 0 || wierszZakupu.AdresDostawcy.Trim().Length == 0)
                        {
                            MessageBox.Show("Dla potrzeb JPK zakup potrzebne są nazwa oraz adres kontrahenta, brak tych danych dla dokumentu " + dtListaDokZak.Rows[i]["Dokument"]);
                            this.Enabled = true;
                            return;
                        }
                        wierszZakupu.DowodZakupu = dtListaDokZak.Rows[i]["Dokument"] as string ?? string.Empty;
                        // The receipt date is written only when DataPrz is not NULL. DataDok is
                        // cast directly and must be present.
                        wierszZakupu.DataWplywuSpecified = (dtListaDokZak.Rows[i]["DataPrz"] != DBNull.Value);
                        if(wierszZakupu.DataWplywuSpecified)
                            wierszZakupu.DataWplywu = (DateTime)dtListaDokZak.Rows[i]["DataPrz"];
                        wierszZakupu.DataZakupu = (DateTime)dtListaDokZak.Rows[i]["DataDok"];
                        wierszZakupu.K_45Specified = true;
                        if (wierszZakupu.K_45Specified)
                            wierszZakupu.K_45 = Narzut;
                        wierszZakupu.K_46Specified = true;
                        if (wierszZakupu.K_46Specified)
                            wierszZakupu.K_46 = NarzutVAT;

                        // Only K_46 is assigned above; the other listed fields are still included
                        // in the purchase tax total.
                        podatekNalezny += Convert.ToDecimal(wierszZakupu.K_44) + Convert.ToDecimal(wierszZakupu.K_46) + Convert.ToDecimal(wierszZakupu.K_47) +
                            Convert.ToDecimal(wierszZakupu.K_48) + Convert.ToDecimal(wierszZakupu.K_49) + Convert.ToDecimal(wierszZakupu.K_50);

                        ZakupWiersze.Add(wierszZakupu);
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }
                }
            }
            // Row count and purchase tax total for the purchase control section.
            ZakupCtrl.LiczbaWierszyZakupow = cnt.ToString();
            ZakupCtrl.PodatekNaliczony = podatekNalezny;

            jpk.ZakupWiersz = ZakupWiersze;
            jpk.ZakupCtrl = ZakupCtrl;
            #endregion

            // Stays -1 unless the database call runs. The success test below accepts it only in
            // database mode.
            int RetMsg_ID = -1;
            string saveFileName;

            // GetTempFileName creates an empty file. The same path with an .xml extension becomes
            // the target, and the empty original is deleted.
            if (_doBazy)
            {
                string tmpName = Path.GetTempFileName();
                saveFileName = Path.ChangeExtension(tmpName, "xml");
                File.Delete(tmpName);
            }
            else
            {
                using SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The suggested name is the form code value and the two range dates as yyyyMMdd,
                // joined by underscores. Cancelling the dialog re-enables the form and returns
                // without writing.
                saveFileDialog.FileName = string.Concat(kodFormularza.Value + "_" + jpk.Naglowek.DataOd.ToString("yyyyMMdd") + "_" + jpk.Naglowek.DataDo.ToString("yyyyMMdd") + ".xml");
                saveFileDialog.Title = "Zapisz JPK-VAT jako..";
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    this.Enabled = true;
                    return;
                }
                saveFileName = saveFileDialog.FileName;
            }

            try
            {
                using (System.IO.StreamWriter writer = new StreamWriter(saveFileName))
                {
                    // The document is written with the prefixes tns and etd bound to the two
                    // schema namespaces.
                    XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
                    xmlNamespaces.Add("tns", "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/");
                    xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                    lanroVio.XmlSerializer<JPK_VAT_3.JPK_VAT_3> serializer = new lanroVio.XmlSerializer<JPK_VAT_3.JPK_VAT_3>();
                    serializer.Serialize(writer, jpk, xmlNamespaces);
                    writer.Flush();
                }

                // A single chosen warehouse is passed as its number; none or several give -1. [4]
                // gives 4, and [4, 7] gives -1.
                short Magazyn = (tbMagazyn.TextLength == 0 || tbMagazyn.Tag == null) ? (short)-1 :
                    ((List<short>)tbMagazyn.Tag).Count == 1 ? ((List<short>)tbMagazyn.Tag)[0] : (short)-1;
                // Only the database path stores the file. The header values passed here are the
                // ones just serialized.
                if (_doBazy)
                    RetMsg_ID = P88JPKHelperClass.SaveXMLToDatabase(P88Modules.OBROT, saveFileName, Magazyn,
                        "J", Naglowek.KodFormularza.Value,
                        Naglowek.WariantFormularza, Naglowek.CelZlozenia, Naglowek.DataOd, Naglowek.DataDo, true, false);

                // On success the user may view a summary built from the written file. In database
                // mode the temporary file is then deleted, with any deletion error ignored. The
                // dialog closes with DialogResult.OK. On a failed database save, only the
                // temporary file is removed.
                if (RetMsg_ID >= 0 || !_doBazy)
                {
                    if (File.Exists(saveFileName))
                    {
                        if (MessageBox.Show("Pokazać podsumowanie pliku JPK?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            using (F_GetInfoAboutJPK_VAT JPK = new F_GetInfoAboutJPK_VAT(File.ReadAllText(saveFileName), ""))
                            {
                                JPK.ShowDialog();
                            }
                        }
                    }
                    try { if (_doBazy) File.Delete(saveFileName); } catch { }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                    if (_doBazy)
                    try { File.Delete(saveFileName); } catch { }
            }
            catch (Exception ex)
            {
                // An exception from writing, serializing, storing or showing the summary is
                // reported here; a temporary file is not removed on this path.
                MessageBox.Show("Błąd: " + ex.Message);
            }
            // Reached after success, failure or an exception, so the form is usable again if it is
            // still open.
            this.Enabled = true;
        }

        /// <summary>
        /// Order matters: the document types and VAT codes must be loaded before any export runs,
        /// and the start date is set before the end date, which is derived from it.
        /// </summary>
        private void F_TransmisjaSprzedazy_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
            OtworzTypyDok();
            OtworzVAT();
            // First day of the previous month: any day in month M gives the 1st of month M−1.
            dtpOdDnia.Value = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            // Adding a month and subtracting a day gives the last day of the start month, whatever
            // its length.
            dtpDoDnia.Value = ((DateTime)dtpOdDnia.Value).AddMonths(1).AddDays(-1);
            // Selects the only listed version, "3", which SaveIt requires.
            cbWersjaJPK.SelectedIndex = 0;

            // Each filter combo lists the distinct values of one customer column; its text becomes
            // an exact-match condition in SaveIt.
            dtGrupa = CommonInfo.OpenSQLDataTable(@"SELECT DISTINCT Grupa FROM tblKlienci");
            dtKanal = CommonInfo.OpenSQLDataTable(@"SELECT DISTINCT Kanal FROM tblKlienci");
            dtObszar = CommonInfo.OpenSQLDataTable(@"SELECT DISTINCT Obszar FROM tblKlienci");
            dtZrzeszenie = CommonInfo.OpenSQLDataTable(@"SELECT DISTINCT Zrzeszenie FROM tblKlienci");
            cbGrupa.DataSource = dtGrupa;
            cbGrupa.DisplayMember = "Grupa";
            cbKanal.DataSource = dtKanal;
            cbKanal.DisplayMember = "Kanal";
            cbObszar.DataSource = dtObszar;
            cbObszar.DisplayMember = "Obszar";
            cbZrzeszenie.DataSource = dtZrzeszenie;
            cbZrzeszenie.DisplayMember = "Zrzeszenie";
        }

        private void F_TransmisjaSprzedazy_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview makes the form see keys before its controls. A key is acted on only if
        /// Parametry.accelHash maps it. Search and Delete act only while tbMagazyn has focus, and
        /// Save always writes to a file, never to the database. Every mapped key is marked handled,
        /// even when its case does nothing.
        /// </summary>
        private void F_TransmisjaSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbMagazyn.Focused)
                        {
                            using (F_WyborMagazynu frm = new F_WyborMagazynu(Convert.ToInt16(CommonInfo.CurrentIDContext), false))
                            {
                                frm.AllowMultiSelect = true;
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // The Tag keeps the List<short> that SaveIt reads. The text is
                                    // just the numbers joined by commas, so [2, 5] shows "2,5".
                                    tbMagazyn.Tag = frm.CurrMagList();
                                    tbMagazyn.Text = string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray());
                                }
                            }
                        }
                        break;
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Delete:
                        if (tbMagazyn.Focused)
                            UsunMagazyny();
                        break;
                    case Accelerators.Save:
                        SaveIt(false);
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as the Save shortcut: export to a user-chosen file.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt(false);
        }

        /// <summary>
        /// Export to a temporary file that is stored in the database and then deleted.
        /// </summary>
        private void btnSaveItDB_Click(object sender, EventArgs e)
        {
            SaveIt(true);
        }

        private void btnRemoveMag_Click(object sender, EventArgs e)
        {
            UsunMagazyny();
        }

        /// <summary>
        /// Same multi-select warehouse picker as the Search shortcut on tbMagazyn.
        /// </summary>
        private void btnFindMag_Click(object sender, EventArgs e)
        {
            using (F_WyborMagazynu frm = new F_WyborMagazynu((short)CommonInfo.CurrentIDContext, false))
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
        /// The correction number is shown only for a correction. tbNrKorekty_Validating skips the
        /// check while it is hidden, and GenerateJPK_VAT3 reads it only when rbZlozenie is
        /// unchecked.
        /// </summary>
        private void rbKorekta_CheckedChanged(object sender, EventArgs e)
        {
            lblNrKorekty.Visible = rbKorekta.Checked;
            tbNrKorekty.Visible = rbKorekta.Checked;
        }

        /// <summary>
        /// The box is read-only, so these keys only clear the text; the Tag is kept. SaveIt
        /// requires non-empty text, so the warehouse condition is still dropped.
        /// </summary>
        private void tbMagazyn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                tbMagazyn.Text = string.Empty;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancelled when the start is after the end. Otherwise it counts the reporting periods
        /// containing either date, and more than one means the dates lie in different periods. A
        /// count of 0 passes here, and SaveIt then refuses the export. With AutoValidate set to
        /// EnableAllowFocusChange, a cancel keeps the error icon but still lets focus move.
        /// </summary>
        private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value;
            if (e.Cancel)
                errorProv.SetError(dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
            else
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)",
                    dtpOdDnia.Value, dtpDoDnia.Value))) > 1;
                if (e.Cancel)
                    errorProv.SetError(dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
            }
        }

        /// <summary>
        /// Clears the error shown by a failed validation once the value passes.
        /// </summary>
        private void dtpOdDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpOdDnia, string.Empty);
        }

        /// <summary>
        /// Same two checks as dtpOdDnia_Validating, with the error icon placed on the end-date
        /// picker.
        /// </summary>
        private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value;
            if (e.Cancel)
                errorProv.SetError(dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
            else
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)",
                    dtpOdDnia.Value, dtpDoDnia.Value))) > 1;
                if (e.Cancel)
                    errorProv.SetError(dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
            }
        }

        private void dtpDoDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDoDnia, string.Empty);
        }

        /// <summary>
        /// The box accepts only digits without a sign, so a value below 1 means 0 or empty,
        /// assuming TextAsInt reads empty text as a number below 1.
        /// </summary>
        private void tbNrKorekty_Validating(object sender, CancelEventArgs e)
        {
            if (!tbNrKorekty.Visible)
                return;
            e.Cancel = tbNrKorekty.TextAsInt() < 1;
            if (e.Cancel)
                errorProv.SetError(tbNrKorekty, "Korekty numerujemy od 1 w górę w ramach okresu");
        }

        /// <summary>
        /// Clears the correction-number error once the value passes.
        /// </summary>
        private void tbNrKorekty_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrKorekty, string.Empty);
        }
    }
}
