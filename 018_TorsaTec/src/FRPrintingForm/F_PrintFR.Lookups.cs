/*
 * Backs a report printing form. Otworz_qFirma loads the company or warehouse header row into
 * qFirma and sets walutaDomyslna from it. ShowPreviewTable can show the data grid before printing,
 * and LoadTemplates fills cbSzablon from the .frx files on disk. The Wyszukaj* methods each
 * configure an F_SearchForm, show it modally, and copy the chosen key into a filter box. The
 * UstawKontrolki* methods switch panels on or off from the current choice, and the static Set*
 * methods flag sales or warehouse documents as printed or mailed. Most of this reads shared form
 * state: _iNrZest picks the report, and currID, currShortID and listaPozycji identify the record.
 */
using FastReport;
using FastReport.Utils;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// The handler body is empty, so committing a choice in cbPokaz1 does nothing through this
        /// method.
        /// </summary>
        void CbPokaz1_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds one header query and opens it into qFirma. The query reads either the accounting
        /// unit or the warehouse row, depending on which report _iNrZest selects.
        /// </summary>
        void Otworz_qFirma()
        {
            string SQLFirmowe;
            // For these cash, settlement and VAT reports the header is the fksJednKalk row keyed
            // by currShortID. The default currency is read from toolSysVars (group WAL, name PL)
            // by a subquery, so it comes back as a column of the same row.
            if (_iNrZest == zest.RaportKB || _iNrZest == zest.DokumentKasowy || _iNrZest == zest.Raport1KBRozl || _iNrZest == zest.ZestNalZobObr_1 || _iNrZest == zest.ZestNalZobObr_2 || _iNrZest == zest.fk_NalZobPS || _iNrZest == zest.ZestSprz_1RejVATSp)
                SQLFirmowe = String.Format(@"select JK.JK, JK.Nazwa, JK.NazwaFirmy, JK.Ulica, JK.Miasto, JK.KodPocztowy, JK.IDKraju, KR.Nazwa AS Kraj_Nazwa, JK.NIP, JK.REGON, JK.Telefon, JK.Fax, JK.WWW, JK.EMAIL,  (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from fksJednKalk JK
                    LEFT JOIN tslKraje KR ON KR.IDKRaju=JK.IDKraju WHERE JK.JK={0}", currShortID);
            else
            {
                // Starts from the current context's warehouse. Convert.ToInt16 throws
                // OverflowException if the context value lies outside -32768..32767.
                int iNrMag = Convert.ToInt16(CommonInfo.CurrentIDContext);
                if (_iNrZest == zest.ZestInw_1Arkusz)
                {
                    // For the inventory sheet report, currShortID is itself the warehouse number.
                    iNrMag = currShortID;
                }
                else if (_iNrZest == zest.DokumentMag || _iNrZest == zest.DokumentSprz1 || _iNrZest == zest.DokumentSprz2 || _iNrZest == zest.DokumentSprzP1 || _iNrZest == zest.HDI2DokMag)
                {
                    // Document reports take the warehouse from the document itself. The ID is the
                    // first row of listaPozycji when it has rows, else currID; for example, with
                    // no rows and currID 15 it reads Nr_Mag of document 15. Warehouse documents
                    // are looked up in tblDokMag, the sales variants in tblDokSprz.
                    if (_iNrZest == zest.HDI2DokMag || _iNrZest == zest.DokumentMag)
                        iNrMag = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT Nr_Mag FROM tblDokMag WHERE ID={0}", (listaPozycji.Rows.Count > 0 ? Convert.ToInt32(listaPozycji.Rows[0]["ID"]) : currID))));
                    else
                        iNrMag = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT Nr_Mag FROM tblDokSprz WHERE ID={0}", (listaPozycji.Rows.Count > 0 ? Convert.ToInt32(listaPozycji.Rows[0]["ID"]) : currID))));
                }
                else if (panMagazyn.Visible && cbMagazyn.SelectedItem != null)
                    iNrMag = Convert.ToInt16(cbMagazyn.SelectedValue);
                // Adds the country name and, through OUTER APPLY, at most one own bank account for
                // the warehouse. The account is the first one ordered by Domyslny descending. A
                // warehouse with no account still returns its row, with the bank columns null.
                SQLFirmowe = String.Format(@"select Nr_Mag, MA.Nazwa AS NazwaMag, MA.NazwaFirmy, MA.Ulica, MA.NrDomu, MA.NrLokalu, MA.Miasto, MA.Kod_Pocztowy, MA.IDKraju, KR.Nazwa AS Kraj_Nazwa, NIP, REGON, Telefon, Fax, www, email, 
                                             BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta, 
                                             JednPodrz_NazwaFirmy, JednPodrz_Ulica, JednPodrz_NrDomu, JednPodrz_NrLokalu, JednPodrz_Miasto, JednPodrz_Kod_Pocztowy, JST, GV, JednPodrz_NIP, IDWewn,
                                             MA.NrEORI, MA.JK, ZwolnVAT, PodstZwolnVAT, SprzMieszana
                                             from tslMagazyn MA 
                                             LEFT JOIN tslKraje KR ON KR.IDKRaju=MA.IDKraju
                                             OUTER APPLY (SELECT TOP 1 * FROM tslBankiWlasne WHERE NrMag=MA.Nr_Mag  ORDER BY Domyslny DESC) BW WHERE MA.Nr_Mag = {0}", iNrMag);
            }

            // qFirma is replaced on every call.
            qFirma = CommonInfo.OpenSQLDataTable(SQLFirmowe);
            // walutaDomyslna changes only when a row came back. A DBNull or non-string currency
            // fails the "as string" cast and becomes "PLN".
            if (qFirma.Rows.Count > 0)
                walutaDomyslna = qFirma.Rows[0]["DomyslnaWaluta"] as string ?? "PLN";
        }

        /// <summary>
        /// Returns true only when chbShowPreviewTable is ticked and the preview dialog closes with
        /// Cancel. An unticked box, or any other dialog result, returns false. dv is handed by
        /// reference to F_PreviewTable.
        /// </summary>
        bool ShowPreviewTable(ref DataView dv)
        {
            if (chbShowPreviewTable.Checked)
            {

                // Every open F_ProgressForm is hidden, not closed, before the modal preview opens.
                foreach (Form form in Application.OpenForms)
                {
                    if (form is F_ProgressForm)
                    {
                        form.Hide();
                    }
                }

                // okno podgląd danych
                using (F_PreviewTable prevTable = new F_PreviewTable(ref dv))
                {
                    // The preview is shown maximized and brought to the front before ShowDialog
                    // blocks.
                    prevTable.WindowState = FormWindowState.Maximized;
                    prevTable.BringToFront();
                    if (prevTable.ShowDialog() == DialogResult.Cancel)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fills cbSzablon with the template names for the current report and selects the one saved
        /// in frmSettings under the report number. For example, with rptFileName "Faktura" and
        /// files Faktura.frx and Faktura_EN.frx, the list is "Faktura" and "Faktura_EN".
        /// </summary>
        private void LoadTemplates()
        {
            // Przypisain szablonu - kontrolki cbSzablon
            string sSzablon = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());

            // The list is cleared first so repeated calls do not duplicate entries.
            cbSzablon.Items.Clear();
            if (Directory.Exists(reportPath))
                foreach (string fi in Directory.GetFiles(reportPath, rptFileName + "*.frx"))
                    cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(fi));

            // If the folder is missing or no file matches, the bare rptFileName is the only entry.
            if (cbSzablon.Items.Count == 0)
                cbSzablon.Items.Add(rptFileName);

            // FindStringExact returns -1 for a saved name that is no longer on disk, and the next
            // check then falls back to the first entry.
            if (sSzablon.Length > 0)
                cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSzablon);
            if (cbSzablon.SelectedIndex == -1)
                cbSzablon.SelectedIndex = 0;
        }

        /// <summary>
        /// Looks up own purchase orders in tblZamowieniaWlasne. Fields4Filter, Fields4FilterType
        /// and FieldsNames are parallel arrays: index i holds the label, type code and column of
        /// one filter. DefaultField names one of the labels. The dialog replaces
        /// &lt;DisplayFields&gt; and &lt;SearchFields&gt; in SearchQuery.
        /// </summary>
        private void WyszukajZamowienieWlasne()
        {
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "Nr";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Nr zam.", "ID dostawcy", "Data zam.", "Data dost." };
            SearchFormForm.Fields4FilterType = new string[] { "N", "N", "D", "D" };
            SearchFormForm.FieldsNames = new string[] { "Nr", "IDDOstawcy", "DataZam", "DataDost" };
            SearchFormForm.DefaultField = "Nr zam.";
            SearchFormForm.SearchQuery = "SELECT <DisplayFields> FROM tblZamowieniaWlasne WHERE <SearchFields>";
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;

            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                // A null KeyValue clears the box; any other value is passed through Int32, so the
                // box holds plain integer text.
                tbNrZamowieniaWlasnego.Text = SearchFormForm.KeyValue == null ? string.Empty : Convert.ToInt32(SearchFormForm.KeyValue).ToString();
                tbNrZamowieniaWlasnego.Focus();
            }
            // The form is created outside a using block, so it is disposed explicitly here.
            SearchFormForm.Dispose();
        }

        /// <summary>
        /// Looks up customer orders. The join to tblKlienci lets the user filter by customer
        /// acronym and company name. Columns carry the ZW./KL. prefixes because both tables have
        /// IDOdbiorcy.
        /// </summary>
        private void WyszukajZamowienieOdKlienta()
        {
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "Nr";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Nr zam.", "ID odbiorcy", "Data zam.", "Akronim", "Nazwa firmy" };
            SearchFormForm.Fields4FilterType = new string[] { "N", "N", "D", "S", "S" };
            SearchFormForm.FieldsNames = new string[] { "ZW.Nr", "ZW.IDOdbiorcy", "ZW.Data", "KL.Akronim", "KL.Nazwa_Firmy" };
            SearchFormForm.DefaultField = "Nr zam.";
            SearchFormForm.SearchQuery = "SELECT <DisplayFields> FROM tblZamowienia ZW INNER JOIN tblKlienci KL ON KL.IDODbiorcy = ZW.IDODbiorcy WHERE <SearchFields>";
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;



            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                // The order number replaces any earlier text in the box rather than being
                // appended.
                tbNrZamOdKlienta.Text = SearchFormForm.KeyValue == null ? string.Empty : Convert.ToInt32(SearchFormForm.KeyValue).ToString();
                tbNrZamOdKlienta.Focus();
            }
            SearchFormForm.Dispose();
        }

        /// <summary>
        /// Same query as the customer-order lookup, but keyed by the customer's own order number.
        /// That number is a string filter, so KeyValue is copied with Convert.ToString and is not
        /// normalised to an integer.
        /// </summary>
        private void WyszukajZamowienieWgKlienta()
        {
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "NrZamKlienta";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Nr zam wg klienta", "ID odbiorcy", "Data zam.", "Akronim", "Nazwa firmy" };
            SearchFormForm.Fields4FilterType = new string[] { "S", "N", "D", "S", "S" };
            SearchFormForm.FieldsNames = new string[] { "ZW.NrZamKlienta", "ZW.IDOdbiorcy", "ZW.Data", "KL.Akronim", "KL.Nazwa_Firmy" };
            SearchFormForm.DefaultField = "Nr zam wg klienta";
            SearchFormForm.SearchQuery = "SELECT <DisplayFields> FROM tblZamowienia ZW INNER JOIN tblKlienci KL ON KL.IDODbiorcy = ZW.IDODbiorcy WHERE <SearchFields>";
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;


            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                tbNrZamWgKlienta.Text = SearchFormForm.KeyValue == null ? string.Empty : Convert.ToString(SearchFormForm.KeyValue);
                tbNrZamWgKlienta.Focus();
            }
            SearchFormForm.Dispose();
        }

        /// <summary>
        /// Looks up job numbers in tslNryZlecen joined to tblKlienci. The key NrZlecenia is copied
        /// as text.
        /// </summary>
        private void WyszukajZlecenie()
        {
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "NrZlecenia";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Nr zlecenia", "Nr kontraktu", "Nazwa", "ID odbiorcy", "Data Rozp.", "Akronim", "Nazwa firmy" };
            SearchFormForm.Fields4FilterType = new string[] { "S", "S", "S", "N", "D", "S", "S" };
            SearchFormForm.FieldsNames = new string[] { "ZW.NrZlecenia", "ZW.NrKontraktu", "ZW.Nazwa", "ZW.IDOdbiorcy", "ZW.DataRozpoczecia", "KL.Akronim", "KL.Nazwa_Firmy" };
            SearchFormForm.DefaultField = "Nr zlecenia";
            SearchFormForm.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen ZW INNER JOIN tblKlienci KL ON KL.IDODbiorcy = ZW.IDODbiorcy WHERE <SearchFields>";
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;


            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                tbNrZlecenia.Text = SearchFormForm.KeyValue == null ? string.Empty : Convert.ToString(SearchFormForm.KeyValue);
                tbNrZlecenia.Focus();
            }
            SearchFormForm.Dispose();
        }

        /// <summary>
        /// Looks up document codes in tslKodyDok. rodzajDok narrows the rows: przychodowe adds
        /// "Rodzaj=1 AND", wszystkie adds nothing, and any other kind adds "Rodzaj=2 AND". For
        /// example, przychodowe yields "WHERE Rodzaj=1 AND &lt;SearchFields&gt;".
        /// </summary>
        private void WyszukajKodyDok()
        {
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "KodDok";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Nr mag", "Kod dok", "Nazwa" };
            SearchFormForm.Fields4FilterType = new string[] { "N", "N", "S" };
            SearchFormForm.FieldsNames = new string[] { "Nr_Mag", "KodDok", "Nazwa" };
            SearchFormForm.DefaultField = "Nazwa";
            SearchFormForm.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM tslKodyDok WHERE {0} <SearchFields>", rodzajDok == RodzajDokumentow.wszystkie ? string.Empty :
                 rodzajDok == RodzajDokumentow.przychodowe ? "Rodzaj=1 AND" : "Rodzaj=2 AND");
            // The first filter, the warehouse number, is prefilled. It comes from cbMagazyn when
            // that panel is visible, otherwise from the current context; the other two filters
            // start empty.
            SearchFormForm.DefaultValues = new string[] { ((panMagazyn.Visible) ? Convert.ToInt16(cbMagazyn.SelectedValue) : (short)CommonInfo.CurrentIDContext).ToString(), string.Empty, string.Empty };
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;


            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                // Appends to a comma-separated list instead of replacing it, with no comma before
                // the first code. For example, "3" followed by picking code 7 becomes "3,7".
                tbKodyDok.Text += ((tbKodyDok.TextLength == 0) ? string.Empty : ",") + (SearchFormForm.KeyValue == null ? string.Empty : Convert.ToInt16(SearchFormForm.KeyValue).ToString());
                tbKodyDok.Focus();
            }
            SearchFormForm.Dispose();
        }

        /// <summary>
        /// Looks up sales document types from the table-valued function dbo.Fn_TypyDokSprz.
        /// String.Format has no arguments here and returns the text unchanged.
        /// </summary>
        private void WyszukajTypyFaktur()
        {
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "Typ";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Typ", "Nazwa" };
            SearchFormForm.Fields4FilterType = new string[] { "S", "S" };
            SearchFormForm.FieldsNames = new string[] { "Typ", "Nazwa" };
            SearchFormForm.DefaultField = "Nazwa";
            SearchFormForm.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM dbo.Fn_TypyDokSprz() WHERE <SearchFields>");
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;
            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                // Types are appended as text to a comma-separated list, in the same way as the
                // document codes.
                tbTypyFaktur.Text += ((tbTypyFaktur.TextLength == 0) ? string.Empty : ",") + (SearchFormForm.KeyValue == null ? string.Empty : Convert.ToString(SearchFormForm.KeyValue));
                tbTypyFaktur.Focus();
            }
            SearchFormForm.Dispose();
        }

        /// <summary>
        /// Looks up customers in tblKlienci. With OnlyOne the chosen ID replaces tbKontrahent;
        /// otherwise it is appended to the box that typKl selects. The using block disposes the
        /// dialog on every path.
        /// </summary>
        private void WyszukajKlienta(bool OnlyOne, typKlienta typKl)
        {
            using (F_SearchForm SearchFormForm = new F_SearchForm())
            {
                SearchFormForm.KeyField = "IDOdbiorcy";
                SearchFormForm.KeyFieldVisble = true;
                SearchFormForm.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                SearchFormForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                SearchFormForm.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                SearchFormForm.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                SearchFormForm.DefaultField = "Nazwa";
                string fltr = string.Empty;
                switch (typKl)
                {
                    // A buyer must have Rodzaj 'F' and be its own payer, meaning IDPlatnika is
                    // null or equal to IDOdbiorcy.
                    case typKlienta.Nabywca:
                        fltr = "Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND";
                        break;
                    // A recipient only needs Rodzaj 'F'. MiejsceDost and any other value add no
                    // filter, so every customer can be picked.
                    case typKlienta.Odbiorca:
                        fltr = "Rodzaj='F' AND";
                        break;
                    default:
                        break;
                }

                // Each filter fragment ends in AND, so it joins directly to <SearchFields>; an
                // empty fragment leaves only the search condition.
                SearchFormForm.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM tblKlienci WHERE {0} <SearchFields>", fltr);
                SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
                if (SearchFormForm.ShowDialog() == DialogResult.OK)
                {
                    if (OnlyOne)
                    {
                        tbKontrahent.Text = Convert.ToInt32(SearchFormForm.KeyValue).ToString();
                        tbKontrahent.Focus();
                    }
                    else
                        switch (typKl)
                        {
                            case typKlienta.Nabywca:
                                // Appended IDs form a comma-separated list, for example "12" then
                                // 40 gives "12,40".
                                tbNabywcy.Text += ((tbNabywcy.TextLength > 0) ? "," : string.Empty) + Convert.ToInt32(SearchFormForm.KeyValue).ToString();
                                tbNabywcy.Focus();
                                break;
                            case typKlienta.Odbiorca:
                                tbOdbiorcy.Text += ((tbOdbiorcy.TextLength > 0) ? "," : string.Empty) + Convert.ToInt32(SearchFormForm.KeyValue).ToString();
                                tbOdbiorcy.Focus();
                                break;
                            case typKlienta.MiejsceDost:
                                tbMiejscaDostawy.Text += ((tbMiejscaDostawy.TextLength > 0) ? "," : string.Empty) + Convert.ToInt32(SearchFormForm.KeyValue).ToString();
                                tbMiejscaDostawy.Focus();
                                break;
                            default:
                                break;
                        }
                }
            }
        }

        /// <summary>
        /// Enables the filter panels that fit the chosen price list type. "OD" enables the
        /// warehouse panel, "SR" the market segment panel, and "KL" the customer and route panels.
        /// Any other value, including no selection, disables all of them.
        /// </summary>
        private void UstawKontrolkiDlaCennika()
        {
            switch (Convert.ToString(cbTypCennika.SelectedValue))
            {
                case "OD":
                    panMagazyn.Enabled = true;
                    // Each panel that gets disabled also has its selection or text cleared, so no
                    // hidden value remains set. The "OD" case leaves the warehouse choice as it
                    // is.
                    cbSegment.SelectedItem = null;
                    panSegmentRynku.Enabled = false;
                    tbKontrahent.Text = string.Empty;
                    panKontrahent.Enabled = false;
                    panTrasa.Enabled = false;
                    break;
                case "SR":
                    cbMagazyn.SelectedItem = null;
                    panMagazyn.Enabled = false;
                    panSegmentRynku.Enabled = true;
                    tbKontrahent.Text = string.Empty;
                    panKontrahent.Enabled = false;
                    panTrasa.Enabled = false;
                    break;
                case "KL":
                    cbMagazyn.SelectedItem = null;
                    panMagazyn.Enabled = false;
                    cbSegment.SelectedItem = null;
                    panSegmentRynku.Enabled = false;
                    // In the "KL" case tbKontrahent is kept, because its panel stays enabled.
                    panKontrahent.Enabled = true;
                    panTrasa.Enabled = true;
                    break;
                default:
                    cbMagazyn.SelectedItem = null;
                    panMagazyn.Enabled = false;
                    cbSegment.SelectedItem = null;
                    panSegmentRynku.Enabled = false;
                    tbKontrahent.Text = string.Empty;
                    panKontrahent.Enabled = false;
                    panTrasa.Enabled = false;
                    break;
            }

        }
        /// <summary>
        /// Looks up a stock item in tblKartOp, limited to the WK chosen in cbWK if there is one.
        /// The name label is cleared first, so it stays empty if the dialog is cancelled.
        /// </summary>
        private void WyszukajIndeks()
        {
            lblNazwaIndeksu.Text = string.Empty;
            int wk = -1;
            if (cbWK.SelectedItem != null)
                wk = Convert.ToInt32(cbWK.SelectedValue);
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "Indeks";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "WK", "Indeks", "Nazwa", "Kod kreskowy" };
            SearchFormForm.Fields4FilterType = new string[] { "N", "S", "S", "S" };
            SearchFormForm.FieldsNames = new string[] { "WK", "Indeks", "Nazwa", "KodKreskowy" };
            SearchFormForm.DefaultField = "Nazwa";
            // With a WK selected, the WK filter is prefilled with it. For example, wk 5 gives
            // "WHERE WK = 5 AND <SearchFields>".
            if (wk != -1)
                SearchFormForm.DefaultValues = new string[] { wk.ToString(), string.Empty, string.Empty, string.Empty };
            // "1=1" keeps the fixed "{0} AND" template valid when no WK is selected. Opis, JM and
            // VAT are returned after the display fields.
            SearchFormForm.SearchQuery = String.Format(@"SELECT <DisplayFields>, Opis, JM, VAT FROM tblKartOp KO WHERE {0} AND <SearchFields>",
                wk != -1 ? "WK = " + wk.ToString() : "1=1");
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;


            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                // On OK, the index, its name and cbWK are all taken from the selected row, so cbWK
                // follows the WK of the chosen item.
                tbIndeks.Text = SearchFormForm.KeyValue as string ?? string.Empty;
                lblNazwaIndeksu.Text = SearchFormForm.CurrentRow()["Nazwa"] as string ?? string.Empty;
                cbWK.SelectedValue = Convert.ToInt16(SearchFormForm.CurrentRow()["WK"]);
                tbIndeks.Focus();
            }
            SearchFormForm.Dispose();
        }
        /// <summary>
        /// Looks up batch numbers on warehouse document lines that have no ID_Dostawy and a
        /// non-empty NrPartii. NrMag stays -1, meaning no warehouse condition, unless the warehouse
        /// panel is visible with a non-DBNull selection.
        /// </summary>
        private void WyszukajNrPartii()
        {
            short NrMag = -1;
            if (panMagazyn.Visible && cbMagazyn.SelectedItem != null && cbMagazyn.SelectedValue != DBNull.Value)
                NrMag = Convert.ToInt16(cbMagazyn.SelectedValue);
            F_SearchForm SearchFormForm = new F_SearchForm();
            SearchFormForm.KeyField = "NrPartii";
            SearchFormForm.KeyFieldVisble = true;
            SearchFormForm.Fields4Filter = new string[] { "Indeks", "Nr partii", "Dostawca", "Data dostawy" };
            SearchFormForm.Fields4FilterType = new string[] { "S", "S", "S", "D" };
            SearchFormForm.FieldsNames = new string[] { "DS.Indeks", "DS.NrPartii", "KL.Nazwa_Firmy", "DM.DataWYstawienia" };
            SearchFormForm.DefaultField = "Nr Partii";
            // When the index panel is visible and tbIndeks has text, that index prefills the first
            // filter.
            if (panIndeks.Visible && tbIndeks.Text != string.Empty)
                SearchFormForm.DefaultValues = new string[] { tbIndeks.Text, string.Empty, string.Empty, string.Empty };
            // With a warehouse, for example NrMag 2, the condition becomes "DM.Nr_Mag=2 AND
            // DS.ID_Dostawy IS NULL AND DS.NrPartii <>'' AND <SearchFields>".
            SearchFormForm.SearchQuery =
                String.Format(@"SELECT <DisplayFields> from tblDokMag DM 
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
WHERE " + (NrMag == -1 ? "" : "DM.Nr_Mag=" + NrMag.ToString() + " AND ") + "  DS.ID_Dostawy IS NULL AND DS.NrPartii <>'' AND <SearchFields>");
            SearchFormForm.ConnectionString = CommonInfo.ConnectionString;
            SearchFormForm.AlwaysReturnResults = true;


            if (SearchFormForm.ShowDialog() == DialogResult.OK)
            {
                tbNrPartii.Text = SearchFormForm.KeyValue as string ?? string.Empty;
                tbNrPartii.Focus();
            }
            SearchFormForm.Dispose();
        }
        /// <summary>
        /// Sets panel visibility for the inventory sheet report only, from cbPokaz1's index.
        /// Indices outside 0..5 change nothing. Cases 1 and 2 set the same panels.
        /// </summary>
        private void UstawKontrolkiDlaArkusza()
        {
            if (_iNrZest == zest.ZestInw_1Arkusz)
            {
                switch (cbPokaz1.SelectedIndex)
                {
                    case 0:
                        panAsortyment.Visible = false;
                        panTekst1.Visible = false;
                        panTekst2.Visible = false;
                        panTekst3.Visible = false;
                        panTekst4.Visible = false;
                        panWartosc.Visible = true;
                        panKolejnosc.Visible = false;
                        panPokaz2.Visible = false;
                        // When panPokaz2 is hidden, cbPokaz2 is reset to index 0; cases 4 and 5
                        // force index 1 instead.
                        cbPokaz2.SelectedIndex = 0;
                        panPokaz3.Visible = false;
                        break;
                    case 1:
                        panAsortyment.Visible = true;
                        panTekst1.Visible = true;
                        panTekst2.Visible = true;
                        panTekst3.Visible = true;
                        panTekst4.Visible = true;
                        panWartosc.Visible = false;
                        panKolejnosc.Visible = true;
                        panPokaz2.Visible = true;
                        panPokaz3.Visible = false;
                        break;
                    case 2:
                        panAsortyment.Visible = true;
                        panTekst1.Visible = true;
                        panTekst2.Visible = true;
                        panTekst3.Visible = true;
                        panTekst4.Visible = true;
                        panWartosc.Visible = false;
                        panKolejnosc.Visible = true;
                        panPokaz2.Visible = true;
                        panPokaz3.Visible = false;
                        break;
                    case 3:
                        panAsortyment.Visible = true;
                        panTekst1.Visible = true;
                        panTekst2.Visible = true;
                        panTekst3.Visible = true;
                        panTekst4.Visible = true;
                        panWartosc.Visible = false;
                        panKolejnosc.Visible = true;
                        panPokaz2.Visible = false;
                        cbPokaz2.SelectedIndex = 0;
                        panPokaz3.Visible = false;
                        break;
                    case 4:
                    case 5:
                        panAsortyment.Visible = false;
                        panTekst1.Visible = false;
                        panTekst2.Visible = false;
                        panTekst3.Visible = false;
                        panTekst4.Visible = false;
                        panWartosc.Visible = false;
                        panKolejnosc.Visible = false;
                        panPokaz2.Visible = false;
                        cbPokaz2.SelectedIndex = 1;
                        panPokaz3.Visible = true;
                        // Cases 4 and 5 rebind cbPokaz3 to the distinct sheet numbers stored in
                        // tblInwSpis for currID. DisplayMember and ValueMember are set before
                        // DataSource.
                        DataTable qTest = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT DISTINCT NrArkusza FROM tblInwSpis WHERE ID={0}", currID));
                        cbPokaz3.DisplayMember = "NrArkusza";
                        cbPokaz3.ValueMember = "NrArkusza";
                        cbPokaz3.DataSource = qTest;
                        break;
                }
            }
        }

        /// <summary>
        /// Marks a sales document as mailed. The WysMAIL=0 condition means a document already
        /// marked is not updated again, so repeated calls change no rows.
        /// </summary>
        static void SetDokSprzMailStatus(int IDDokSprz)
        {
            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE tblDokSprz SET WysMail=1 WHERE ID={0} AND WysMAIL=0", IDDokSprz));
        }

        /// <summary>
        /// Marks a sales document as printed, changing only rows where Druk is still 0.
        /// </summary>
        static void SetDokSprzPrintStatus(int IDDokSprz)
        {
            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE tblDokSprz SET Druk=1 WHERE ID={0} AND Druk=0", IDDokSprz));
        }

        /// <summary>
        /// Marks a warehouse document as mailed, changing only rows where WysMAIL is still 0.
        /// </summary>
        static void SetDokMagMailStatus(int IDDok)
        {
            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE tblDokMag SET WysMail=1 WHERE ID={0} AND WysMAIL=0", IDDok));
        }
        /// <summary>
        /// Marks a warehouse document as printed, changing only rows where Druk is still 0.
        /// </summary>
        static void SetDokMagPrintStatus(int IDDok)
        {
            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE tblDokMag SET Druk=1 WHERE ID={0} AND Druk=0", IDDok));
        }
    }
}
