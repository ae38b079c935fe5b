/*
 * Prepares the parameter area of the report-printing form for the report chosen by _iNrZest. It
 * first reads the mailing options and the PDF-merge setting, hides every panel already sitting in
 * panParAkt apart from panWersja, and then one large switch moves the panels that report needs
 * into panParAkt, numbers their tab order through iTIndex, relabels the shared labels and fills
 * fixed combo-box choices. After the switch, a run of independent blocks each tests one panel's
 * Visible flag and, for the panels in use, binds its combo box to a database query and picks a
 * starting value. The last step locks report design and preview when a batch of documents is being
 * printed. The same controls serve many reports, so the labels, length limits and items a case
 * sets are all that tells one report's filters from another's.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using KSEF20;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        #region SetupParameters
        /// <summary>
        /// Reads _iNrZest, listaPozycji, mailToAddress, ReportTitle, frmSettings and currShortID,
        /// so those must hold their values before it runs. It appends combo-box items with
        /// Items.Add and AddRange and nothing here clears them first, so the method expects to run
        /// once per form instance; a second run would stack a second copy of every choice list.
        /// </summary>
        private void SetupParameters()
        {
            // The default mail client is used either when the module's "Mailing/UseDefClient"
            // system variable is exactly "1" or when no SMTP server is configured. For example,
            // with the variable missing (default "0") but SMTPSerwer empty, the flag still becomes
            // true. The final block of this method reads it: a true value keeps btnSendEMAIL
            // disabled for batch printing even when every document has an address.
            mailUseDefClient = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "UseDefClient", lanroVio.CommonInfo.ConnectionString, "0") == "1"
                            || lanroVio.CommonInfo.SMTPSerwer.Equals(string.Empty);
            // Only the exact text "1" turns the option on; a missing variable falls back to "0"
            // and gives false. The flag is only stored here and is not read again in this method.
            mailCopyToSender = lanroVio.FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "CopyToSender", lanroVio.CommonInfo.ConnectionString, "0") == "1";
            // The form setting "SklejajPDF" checks the menu item only when it equals "T"; the
            // default "N" or any other stored text leaves it unchecked.
            cmsPDF_JedenDlaWielu.Checked = frmSettings.GetSettingValue("SklejajPDF", "N") == "T";

            // One command string is reused by the lookup blocks after the switch; some of them
            // pass a literal query instead and leave it untouched.
            string SqlCmd = "";
            // Controls is not recursive, so only panels placed directly in panParAkt are hidden,
            // and child controls that are not Panels keep their visibility. panWersja is skipped
            // by name, so renaming it in the designer would make it disappear along with the rest.
            foreach (Control ctrl in panParAkt.Controls)
            {
                if (ctrl is Panel && ((Panel)ctrl).Name != "panWersja")
                {
                    ctrl.Visible = false;
                }
            }

            // Tab order counter: each panel a case moves in takes the current value and the
            // counter steps up, so the order of statements in a case is the order the user tabs
            // through the filters. For zest.ZamowieniaWykaz, panZakresDat gets 2 and panStatusZam
            // gets 3.
            int iTIndex = 2;

            // Each case only reparents, relabels and presets controls; the data behind the lookup
            // combos is loaded later, based on which panels ended up visible. A report value with
            // no case here, such as zest.KSeF, moves no panel into panParAkt and reaches the final
            // batch check with the area hidden apart from panWersja.
            switch (_iNrZest)
            {
                // Sales invoice printing: the info line reports how many selected invoices can be
                // e-mailed, and mailTemplateName selects the invoice mail template for the later
                // sending step.
                case zest.DokumentSprz1: //Faktury sprzedaży
                    panInfo.Visible = true;
                    iTIndex = 2;
                    mailTemplateName = "MailingFaktury";
                    // An empty listaPozycji means a single document is being printed. massMailing
                    // is switched off and the label only reflects whether mailToAddress holds an
                    // address; ReportTitle is appended in both wordings.
                    if (listaPozycji.Rows.Count == 0)
                    {
                        massMailing = false;
                        if (mailToAddress != string.Empty)
                            lblInfo.Text = "Klient podał email do faktur elektronicznych - " + ReportTitle;
                        else
                            lblInfo.Text = "Klient wymaga faktur papierowych - " + ReportTitle;
                    }
                    else
                    {
                        // Counts the selected invoices that have no usable address. A row counts
                        // only when both Fakt_EMAIL and Fakt_EMAIL_Odb are empty, and the
                        // as-string cast turns DBNull or any non-string value into null and then
                        // into an empty string. So a row with an empty Fakt_EMAIL but a filled
                        // Fakt_EMAIL_Odb counts as reachable.
                        int iWypEmail = 0;
                        for (int i = 0; i < listaPozycji.Rows.Count; i++)
                        {
                            if ((listaPozycji.Rows[i]["Fakt_EMAIL"] as string ?? string.Empty) == string.Empty)
                                if ((listaPozycji.Rows[i]["Fakt_EMAIL_Odb"] as string ?? string.Empty) == string.Empty)
                                    iWypEmail++;
                        }

                        // Three outcomes, traced for five selected invoices: none missing gives
                        // the "all have an address" text and sets massMailing; two missing gives
                        // "2 faktur nie ma…"; all five missing gives the "(5)" wording. Only the
                        // first outcome assigns massMailing, so in the other two it keeps whatever
                        // value it had before this method ran.
                        if (iWypEmail == 0)
                        {
                            massMailing = true;
                            lblInfo.Text = "Wskazane faktury mają podany email do faktur elektronicznych";
                        }
                        else if (iWypEmail < listaPozycji.Rows.Count)
                            lblInfo.Text = iWypEmail.ToString() + " faktur nie ma podanego email do faktur elektronicznych";
                        else
                            lblInfo.Text = "Wskazane faktury (" + iWypEmail.ToString() + ") nie mają podanego email do faktur elektronicznych";
                    }
                    // panDuplikat is the only filter panel for sales invoices. Because iTIndex is
                    // 2 at this point, it takes tab index 2.
                    panDuplikat.Parent = panParAkt;
                    panDuplikat.TabIndex = iTIndex++;
                    break;

                // Multi-level recipe breakdown: panWartosc asks for the quantity to expand and is
                // prefilled from CurrDecimalValue, formatted with the current culture. The pricing
                // choice starts at index 0, the "no pricing" entry.
                case zest.ListaElementow: // Lista elementów receptur - wielopoziomowa rozpiska
                    iTIndex = 2;
                    panWartosc.Parent = panParAkt;
                    panWartosc.TabIndex = iTIndex++;
                    lblWartosc.Text = "Na jaką ilość";
                    tbWartosc.Text = CurrDecimalValue.ToString();

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Wycena";
                    cbPokaz1.Items.AddRange(new object[] { "bez wyceny", "stan i cena w bieżącym magazynie", "stan i cena wg magazynu z receptury" });
                    cbPokaz1.SelectedIndex = 0;
                    break;

                // Customer order printing uses the same counting as sales invoices but checks the
                // KontaktowyEmail and Platnik_Email columns. On the single-order path the label is
                // only written when mailToAddress is not empty, so without an address lblInfo
                // keeps whatever text it already had. panInfo is the only panel this case touches,
                // so iTIndex is not used.
                case zest.Zamowienie: // Zamowienie od klienta
                    panInfo.Visible = true;
                    mailTemplateName = "MailingZamowienia";
                    if (listaPozycji.Rows.Count == 0)
                    {
                        massMailing = false;
                        if (mailToAddress != string.Empty)
                            lblInfo.Text = "Klient podał email do kontaktu dla zamówień";
                    }
                    else
                    {
                        int iWypEmail = 0;
                        for (int i = 0; i < listaPozycji.Rows.Count; i++)
                        {
                            if ((listaPozycji.Rows[i]["KontaktowyEmail"] as string ?? string.Empty) == string.Empty)
                                if ((listaPozycji.Rows[i]["Platnik_Email"] as string ?? string.Empty) == string.Empty)
                                    iWypEmail++;
                        }

                        if (iWypEmail == 0)
                        {
                            massMailing = true;
                            lblInfo.Text = "Wskazane zamowienia mają podany email do kontaktu elektronicznego";
                        }
                        else if (iWypEmail < listaPozycji.Rows.Count)
                            lblInfo.Text = iWypEmail.ToString() + " zamówień nie ma podanego email do kontaktu elektronicznego";
                        else
                            lblInfo.Text = "Wskazane zamówienia (" + iWypEmail.ToString() + ") nie mają podanego email do kontaktu elektronicznego";
                    }
                    break;

                // Order list: the date range label is changed to a fulfilment-date wording.
                // Placing panStatusZam here is what makes the status lookup after the switch run,
                // and that lookup preselects status ID 1.
                case zest.ZamowieniaWykaz: // Zamówienia od klienta wykaz
                    iTIndex = 2;
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;
                    lblZakresDatOd.Text = "Term. real. od";

                    panStatusZam.Parent = panParAkt;
                    panStatusZam.TabIndex = iTIndex++;
                    break;

                // Orders grouped by item. Resulting tab order: warehouse 2, dates 3, status 4,
                // ordering 5, stock basis 6, route 7. This report is also on the list that
                // preselects the current warehouse, even though panMagazyn.Tag is not set here.
                case zest.ZamowieniaIndeksami:
                    iTIndex = 2;
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;
                    lblZakresDatOd.Text = "Term. real. od";

                    panStatusZam.Parent = panParAkt;
                    panStatusZam.TabIndex = iTIndex++;

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "wk, indeks", "nazwa", "akronim, indeks z grupowaniem" });
                    cbKolejnosc.SelectedIndex = 0;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "stan wyliczony na dziś", "stan wg daty początkowej", "stan bieżący z kartoteki" });
                    cbPokaz1.SelectedIndex = 0;

                    panTrasa.Parent = panParAkt;
                    panTrasa.TabIndex = iTIndex++;
                    break;

                // Two reports share this case. Only Zamowienia1DoReal gets the date range, so for
                // Zamowienia2DoReal panPokaz1 is the first panel and takes tab index 2 instead of
                // 3.
                case zest.Zamowienia1DoReal:
                case zest.Zamowienia2DoReal:
                    if (_iNrZest == zest.Zamowienia1DoReal)
                    {
                        panZakresDat.Parent = panParAkt;
                        panZakresDat.TabIndex = iTIndex++;
                        lblZakresDatOd.Text = "Term. real. od";
                    }

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "tylko oczekujące", "bez odrzuconych i zrealizowanych" });
                    cbPokaz1.SelectedIndex = 0;
                    break;


                // Order fulfilment-time analysis: the date range is relabeled to order dates, and
                // panKontrahent narrows the report to one customer.
                case zest.Zamowienia1AnalCzasuReal:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;
                    lblZakresDatOd.Text = "Data zam. od";

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;
                    break;

                // Inter-warehouse transfer document: the info line just repeats ReportTitle, and
                // cbPokaz1 chooses between grouping lines with or without batches, starting with
                // batches.
                case zest.Dokument2Mag_Spec: // Dokument przesunięcia międzymagazynowego
                    panInfo.Visible = true;
                    lblInfo.Text = ReportTitle;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "grupuj uwzględniając partie", "grupuj bez partii" });
                    cbPokaz1.SelectedIndex = 0;
                    break;

                case zest.HDI2DokMag: // HDI przesunięcia międzymagazynowego
                    panInfo.Visible = true;
                    lblInfo.Text = ReportTitle;
                    break;

                // Warehouse document: besides the price panel, cbPokaz1 picks which item
                // identifier to print (index, customer index, EAN, PCN or catalogue number), and
                // that choice is remembered between runs through frmSettings.
                case zest.DokumentMag: // dokument magazynowy
                    panInfo.Visible = true;
                    lblInfo.Text = ReportTitle;
                    panWgCeny.Parent = panParAkt;
                    panWgCeny.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Pokaż";
                    cbPokaz1.Items.AddRange(new object[] { "indeks", "indeks klienta", "EAN", "PCN", "nr katalogowy" });
                    // A stored value that is not a number throws FormatException, and a number
                    // outside 0–4 makes SelectedIndex throw ArgumentOutOfRangeException. The empty
                    // catch swallows both and leaves the combo with whatever selection it had, so
                    // a damaged setting never blocks opening the form.
                    try
                    {
                        cbPokaz1.SelectedIndex = int.Parse(frmSettings.GetSettingValue("DokMag_CoPokazac", "0"));
                    }
                    catch
                    {
                    }
                    // SelectionChangeCommitted fires only on a user's change, not on the
                    // programmatic assignment just above, so restoring the saved index does not
                    // write it back; each user pick is stored as the index number in text form.
                    cbPokaz1.SelectionChangeCommitted += (_, __) => frmSettings.SetSettingValue("DokMag_CoPokazac", cbPokaz1.SelectedIndex.ToString());

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "wg Lp", "wg WK,Indeks z grupowaniem" });
                    cbKolejnosc.SelectedIndex = 0;
                    break;

                // Own purchase orders: no filter panels, only an info line saying whether a
                // trade-contact address is known, plus the purchase-order mail template name.
                case zest.ZamowieniaWlasne:
                    panInfo.Visible = true;
                    mailTemplateName = "MailingZamWlasne";
                    if (mailToAddress != string.Empty)
                        lblInfo.Text = "Klient podał email do kontaktu handlowego - " + ReportTitle;
                    else
                        lblInfo.Text = "Brak adresu email do kontaktu handlowego- " + ReportTitle;
                    break;

                // Stock report. panMagazyn.Tag is false here, yet this report is on the explicit
                // list in the warehouse block below, so the current warehouse is still
                // preselected. chbAsortymentPomin is shown only by cases that include the
                // assortment panel.
                case zest.ZestMag_1StanyMag: // Zestawienie stanów magazynowych
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;
                    chbAsortymentPomin.Visible = true;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panMaska.Parent = panParAkt;
                    panMaska.TabIndex = iTIndex++;
                    lblMaska.Text = "Maska nazwy";

                    panNrZamWlasnego.Parent = panParAkt;
                    panNrZamWlasnego.TabIndex = iTIndex++;

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "asortyment, indeks", "indeks", "asortyment, nazwa", "nazwami" });
                    cbKolejnosc.SelectedIndex = 0;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "szczegóły", "szczegóły ogółem", "podsumowania" });
                    cbPokaz1.SelectedIndex = 0;

                    // The four free-text item filters follow the same pattern across reports:
                    // acronym up to 10 characters, kind up to 30, group and type up to 10 each.
                    // Kind, group and type suggest entries from the recently used list while
                    // typing; the acronym box has no suggestions.
                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    // Here panWartosc holds a threshold in days: digits only and at most 3
                    // characters, so 0 to 999, starting at 0. The side note tells the user it does
                    // not apply to the average-price valuation method.
                    panWartosc.Parent = panParAkt;
                    lblWartosc.Text = "Przet. powyżej dni";
                    lblWartoscInfo.Visible = true;
                    lblWartoscInfo.Text = "dotyczy metod innych niż śr. cena ewid.";
                    tbWartosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
                    tbWartosc.Text = "0";
                    tbWartosc.MaxLength = 3;
                    break;

                // Items with no movement: both date-range panels are turned into single-date
                // fields by hiding their "to" pickers. panZakresDat gives the stock date to start
                // from, and panZakresDat1 gives the end of the no-movement period.
                case zest.ZestMag_1ZestNiewRuchu: // Zestawienie indeksów nie mających ruchu w danym okresie
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;
                    lblZakresDatOd.Text = "Stan na:";
                    lblDoDnia.Text = "(data stanu od którego analizować)";
                    dtpDoDnia.Visible = false;

                    panZakresDat1.Parent = panParAkt;
                    panZakresDat1.TabIndex = iTIndex++;
                    lblZakresDatOd1.Text = "Do dnia:";
                    lblDoDnia1.Text = "(data do kiedy analizować brak ruchu)";
                    dtpDoDnia1.Visible = false;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;
                    chbAsortymentPomin.Visible = true;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;

                    panMaska.Parent = panParAkt;
                    panMaska.TabIndex = iTIndex++;
                    lblMaska.Text = "Maska nazwy";

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "asortyment, indeks", "indeks", "asortyment, nazwa", "nazwami" });
                    cbKolejnosc.SelectedIndex = 0;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "szczegóły", "szczegóły ogółem", "podsumowania" });
                    cbPokaz1.SelectedIndex = 0;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    break;

                // Receipts versus stock: panMagazyn.Tag is true so the current warehouse is
                // preselected, and rodzajDok is set to receipt documents for the document-code
                // filter. The "unpaid only" box starts unchecked.
                case zest.ZestMag_1DokZakStan:
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;
                    rodzajDok = RodzajDokumentow.przychodowe;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panCheckBox1.Parent = panParAkt;
                    chb1.Text = "tylko niezapłacone wg terminu z dokumentu na dzień";
                    chb1.Checked = false;
                    break;

                // Pallet list: the login filter accepts up to 20 characters and starts with the
                // current user's login, so by default only that user's pallets are filtered.
                case zest.ZestMag_1WykazPalet:
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex;
                    panMagazyn.Tag = false;

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Login";
                    tbTekst1.MaxLength = 20;
                    tbTekst1.Text = lanroVio.CommonInfo.LoginName;
                    break;

                case zest.ZestMag_2WykazPaletPartii:
                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Nr partii";
                    break;

                // Settlement report: only one customer filter and an "overdue only" box, which
                // starts checked.
                case zest.ZestNalZobObr_2:
                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panCheckBox1.Parent = panParAkt;
                    panCheckBox1.TabIndex = iTIndex++;
                    chb1.Text = "tylko przeterminowane";
                    chb1.Checked = true;
                    break;

                // Price list: the ordering starts at index 1 ("nazwami"), the position filter at
                // index 1 (items with stock only), and zero prices start as "not printed".
                // Bringing in panTypCennika, panSegmentRynku and panWaluta is what triggers their
                // lookups below, and UstawKontrolkiDlaCennika runs only after all of those lookups
                // are bound.
                case zest.ZestSprz_1Cennik:
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;

                    panCheckBox1.Parent = panParAkt;
                    panCheckBox1.TabIndex = iTIndex++;
                    chb1.Text = "Tylko ceny z datą obowiązywania od powyższej daty";

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "indeksami", "nazwami" });
                    cbKolejnosc.SelectedIndex = 1;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie pozycje", "tylko ze stanem" });
                    cbPokaz1.SelectedIndex = 1;

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    lblPokaz2.Text = "Ceny zerowe";
                    cbPokaz2.Items.AddRange(new object[] { "nie drukować", "drukować" });
                    cbPokaz2.SelectedIndex = 0;

                    panTypCennika.Parent = panParAkt;
                    panTypCennika.TabIndex = iTIndex++;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panTrasa.Parent = panParAkt;
                    panTrasa.TabIndex = iTIndex++;

                    panSegmentRynku.Parent = panParAkt;
                    panSegmentRynku.TabIndex = iTIndex++;

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = iTIndex++;
                    break;

                // Production plan: a date range plus panDzial, whose lookup block sets no explicit
                // selection, so the combo keeps the row that data binding positions it on.
                case zest.PlanProd_1:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panDzial.Parent = panParAkt;
                    panDzial.TabIndex = iTIndex++;
                    break;

                // Document list by item: dates, warehouse, document codes, storage cards and
                // recipients, in that tab order starting at 2.
                case zest.ZestMag_2ZestDokIndeks:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panOdbiorcy.Parent = panParAkt;
                    panOdbiorcy.TabIndex = iTIndex++;
                    break;

                // Five warehouse value reports share one filter set. The nested switch then adds
                // extra choices for only two of them: an extra grouping list for ZestWartDok and
                // an "with or without inventory objects" choice for ZestDokIndeks. The other three
                // reports get neither panKolejnosc nor panPokaz1.
                case zest.ZestMag_1ZestWartDok: // Zestawienie wartości dokumentów magazynowych na konta syntetyczne
                case zest.ZestMag_1ZestDokOg: // Zestawienie wartości dokumentów magazynowych - ogólnie
                case zest.ZestMag_1ZestDokOpSk: // Zestawienie wartości dokumentów magazynowych - operacje/konta
                case zest.ZestMag_1ZestDokSzcz: // Zestawienie wartości dokumentów magazynowych - szczegółowo
                case zest.ZestMag_1ZestDokIndeks: // Zestawienie wartości dokumentów magazynowych - indeksami
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex;
                    chbAsortymentPomin.Visible = true;

                    panNabywcy.Parent = panParAkt;
                    panNabywcy.TabIndex = iTIndex++;

                    panOdbiorcy.Parent = panParAkt;
                    panOdbiorcy.TabIndex = iTIndex++;

                    panMiejscaDostawy.Parent = panParAkt;
                    panMiejscaDostawy.TabIndex = iTIndex++;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;

                    panNrZamWlasnego.Parent = panParAkt;
                    panNrZamWlasnego.TabIndex = iTIndex++;

                    panZamowienieOdKlienta.Parent = panParAkt;
                    panZamowienieOdKlienta.TabIndex = iTIndex++;

                    panNrZlecenia.Parent = panParAkt;
                    panNrZlecenia.TabIndex = iTIndex++;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    switch (_iNrZest)
                    {
                        case zest.ZestMag_1ZestWartDok:
                            panKolejnosc.Parent = panParAkt;
                            panKolejnosc.TabIndex = iTIndex++;
                            // Grouping choices for the account-level summary, starting at "bez
                            // dod. grupowania" (index 0).
                            cbKolejnosc.Items.AddRange(new object[] { "bez dod. grupowania", "obiektami ewid.", "kontami", "numerami zleceń", "numerami zam. do klientów", "numerami zam. od klientów" });
                            cbKolejnosc.SelectedIndex = 0;
                            break;
                        case zest.ZestMag_1ZestDokIndeks: // Zestawienie wartości dokumentów magazynowych - indeksami
                            panPokaz1.Parent = panParAkt;
                            cbPokaz1.Items.AddRange(new object[] { "bez obiektów ewid.", "z obiektami ewid." });
                            cbPokaz1.SelectedIndex = 0;
                            break;
                    }
                    break;

                // Market analysis in both directions. It is built like the value reports but
                // limited to receipt documents through rodzajDok, and the buyers button is
                // relabeled "Dostawcy" so the same panel selects suppliers.
                case zest.ZestMag_1AnalizaRynkuInd: // Analiza rynku dostawców indeksów
                case zest.ZestMag_2AnalizaRynkuDost: // Analiza rynku indeksów dostawców
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;
                    rodzajDok = RodzajDokumentow.przychodowe;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex;
                    chbAsortymentPomin.Visible = true;

                    panNabywcy.Parent = panParAkt;
                    panNabywcy.TabIndex = iTIndex++;
                    btnKlienci.Text = "Dostawcy";

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    break;

                // Recipe cost analysis: the date label becomes the valuation date, panMagazyn.Tag
                // is true so the current warehouse is preselected, and the warehouse label says it
                // is the product's warehouse. cbPokaz1 chooses whether materials are priced in
                // that warehouse or in the one named in the recipe.
                case zest.ZestMag_1AnalizaCenyEwidRec:
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;
                    lblNaDzien.Text = "Cena ewid. na dzień";

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;
                    lblNrMag.Text = "Magazyn wyrobu";

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Wycena materiałów";
                    cbPokaz1.Items.AddRange(new object[] { "stan i cena materiałów w wybranym magazynie", "stan i cena materiałów wg magazynu z receptury" });
                    cbPokaz1.SelectedIndex = 0;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    break;

                // Recent valuation prices: Tag true preselects the current warehouse, and cbPokaz1
                // starts with items that have stock, as opposed to all items that had turnover.
                case zest.ZestMag_1AnalizaOstCenEwid:
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;
                    lblNaDzien.Text = "Na dzień";

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Pokaż";
                    cbPokaz1.Items.AddRange(new object[] { "tylko ze stanem", "wszystkie (co miały obroty)" });
                    cbPokaz1.SelectedIndex = 0;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    break;

                // Turnover and stock over a period: cbPokaz1 decides whether the opening stock is
                // taken at the start or the end of the first day, and cbPokaz2 keeps all items or
                // only those whose stock rose or fell.
                case zest.ZestMag_1StanyIObroty: // Zestawienie obrotów i stanów na datę w magazynie/magazynach
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panNrZamWlasnego.Parent = panParAkt;
                    panNrZamWlasnego.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex;

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "asortyment, indeks", "indeks", "asortyment, nazwa", "nazwa" });
                    cbKolejnosc.SelectedIndex = 0;

                    panMaska.Parent = panParAkt;
                    panMaska.TabIndex = iTIndex++;
                    lblMaska.Text = "Maska nazwy";

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "Stan na początek pierwszego dnia okresu", "Stan na koniec pierwszego dnia okresu" });
                    cbPokaz1.SelectedIndex = 0;

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    lblPokaz2.Text = "Pokaż";
                    cbPokaz2.Items.AddRange(new object[] { "wszystko", "tylko te co zwiększyły stan", "tylko te co zmniejszyły stan" });
                    cbPokaz2.SelectedIndex = 0;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    break;

                // Item turnover: panWK.Tag true makes the storage-card block preselect the first
                // card by name, while panMagazyn.Tag false and the absence of this report from the
                // warehouse list leave the warehouse empty.
                case zest.ZestMag_1ObrotyIndeksu: // Obroty indeksów w magazynie
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;
                    panWK.Tag = true;

                    panIndeks.Parent = panParAkt;
                    panIndeks.TabIndex = iTIndex++;
                    break;

                // Item journal: both the warehouse and the first storage card are preselected.
                // panIndeks.Tag is set to true here but is not read anywhere in this method, and
                // the optional batch number goes into panTekst1.
                case zest.ZestMag_1DziennikIndeksu: // Dziennik indeksu
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;
                    panWK.Tag = true;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;

                    panIndeks.Parent = panParAkt;
                    panIndeks.TabIndex = iTIndex++;
                    panIndeks.Tag = true;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Nr partii (opcja)";
                    break;

                // Batch turnover: every Tag is false, so no warehouse or storage card is
                // preselected and the user picks both.
                case zest.ZestMag_1ObrotyPartii: // Obroty partii towarów
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;
                    panWK.Tag = false;

                    panIndeks.Parent = panParAkt;
                    panIndeks.TabIndex = iTIndex++;
                    panIndeks.Tag = false;

                    panNrPartii.Parent = panParAkt;
                    panNrPartii.TabIndex = iTIndex++;
                    break;

                // Below-minimum stock: three choices starting at index 0, meaning only items with
                // turnover in the warehouse, only items below the minimum, and a general (not
                // per-warehouse) layout.
                case zest.ZestMag_1StanMinimalny: // Stan magazynowy poniżej minimum
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;
                    panWK.Tag = false;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Analizuj";
                    cbPokaz1.Items.AddRange(new object[] { "tylko z obrotami w magazynie", "wszystkie" });
                    cbPokaz1.SelectedIndex = 0;

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    lblPokaz2.Text = "Pokaż indeksy";
                    cbPokaz2.Items.AddRange(new object[] { "tylko poniżej stanu minimalnego", "wszystkie" });
                    cbPokaz2.SelectedIndex = 0;

                    panPokaz3.Parent = panParAkt;
                    panPokaz3.TabIndex = iTIndex++;
                    lblPokaz3.Text = "Pokaż";
                    cbPokaz3.Items.AddRange(new object[] { "ogólnie", "szczegółowo magazyny" });
                    cbPokaz3.SelectedIndex = 0;
                    break;

                // Documents without attachments: the current warehouse is preselected, and a
                // positive currShortID is copied into the document-code box as a starting filter;
                // zero or a negative value leaves the box empty.
                case zest.ZestDok_1BezZal: // Zestawienie dokumentów bez załączników
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panKodyDok.Parent = panParAkt;
                    panKodyDok.TabIndex = iTIndex++;

                    if (currShortID > 0)
                    {
                        tbKodyDok.Text = currShortID.ToString();
                    }
                    break;

                case zest.ZestSprz_1SzczegIndeks:
                case zest.ZestSprz_1Fakturami:
                case zest.ZestSprz_1Szczegolowe:
                case zest.ZestSprz_3Szczegolowe:
                case zest.ZestSprz_1Ogolne:
                case zest.ZestSprz_2OgolneTyg:
                    // Five of these six sales reports filter by a date range. The weekly general
                    // report (ZestSprz_2OgolneTyg) uses panNaDzien instead, turned into a month
                    // picker: the "MM-yyyy" format with up-down arrows lets the user pick a month
                    // and year, not a day.
                    if (_iNrZest != zest.ZestSprz_2OgolneTyg)
                    {
                        panZakresDat.Parent = panParAkt;
                        panZakresDat.TabIndex = iTIndex++;
                    }
                    else
                    {
                        panNaDzien.Parent = panParAkt;
                        panNaDzien.TabIndex = iTIndex++;
                        dtpNaDzien.Format = DateTimePickerFormat.Custom;
                        dtpNaDzien.CustomFormat = "MM-yyyy";
                        dtpNaDzien.ShowUpDown = true;
                        lblNaDzien.Text = "Miesiąc";
                    }

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panIndeks.Parent = panParAkt;
                    panIndeks.TabIndex = iTIndex++;

                    panMaska.Parent = panParAkt;
                    panMaska.TabIndex = iTIndex++;
                    lblMaska.Text = "Maska nazwy";

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;
                    chbAsortymentPomin.Visible = true;

                    panTypyFaktur.Parent = panParAkt;
                    panTypyFaktur.TabIndex = iTIndex++;

                    panNabywcy.Parent = panParAkt;
                    panNabywcy.TabIndex = iTIndex++;

                    panOdbiorcy.Parent = panParAkt;
                    panOdbiorcy.TabIndex = iTIndex++;

                    panMiejscaDostawy.Parent = panParAkt;
                    panMiejscaDostawy.TabIndex = iTIndex++;

                    panTrasa.Parent = panParAkt;
                    panTrasa.TabIndex = iTIndex++;

                    panKodKierRozchodu.Parent = panParAkt;
                    panKodKierRozchodu.TabIndex = iTIndex++;
                    chbKierunekRozchodu_Pomin.Visible = true;

                    // panKolejnosc is placed here, but its items depend on the report and are
                    // added in the nested switch further down. Adding them only after the shared
                    // panels lets cbKolejnosc.SelectedIndex be set once for all six reports.
                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    // For the by-invoice report, cbPokaz3 picks which field defines the custom
                    // group. Each item carries the field name as its Value, starting with the
                    // payer's country ID. It works together with the "pole definiowalne" ordering
                    // item (Value 23) added below.
                    if (_iNrZest == zest.ZestSprz_1Fakturami)
                    {
                        panPokaz3.Parent = panParAkt;
                        panPokaz3.TabIndex = iTIndex++;
                        lblPokaz3.Text = "Pole def. grupy";

                        mycbItem = new myComboboxItem();
                        mycbItem.Text = "ID kraju płatnika";
                        mycbItem.Value = "IDKRajuPlatnika";
                        cbPokaz3.Items.Add(mycbItem);

                        mycbItem = new myComboboxItem();
                        mycbItem.Text = "Region miejsca dostawy";
                        mycbItem.Value = "RegionMiejscaDostawy";
                        cbPokaz3.Items.Add(mycbItem);

                        mycbItem = new myComboboxItem();
                        mycbItem.Text = "Segment rynku płatnika";
                        mycbItem.Value = "SymbolRynkuPL";
                        cbPokaz3.Items.Add(mycbItem);

                        cbPokaz3.SelectedIndex = 0;
                    }
                    // The "convert to own indexes" box is offered only to the four detailed
                    // reports, not to the two general ones, and it starts unchecked.
                    if (_iNrZest == zest.ZestSprz_1SzczegIndeks
                          || _iNrZest == zest.ZestSprz_1Szczegolowe
                          || _iNrZest == zest.ZestSprz_3Szczegolowe
                          || _iNrZest == zest.ZestSprz_1Fakturami)
                    {
                        panCheckBox1.Parent = panParAkt;
                        chb1.Text = "Przeliczaj na indeksy własne";
                        chb1.Checked = false;
                        panCheckBox1.TabIndex = iTIndex++;
                    }

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    // Currency scope: either everything (or the currency chosen in panWaluta), or
                    // only lines with no currency.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko lub wybrana waluta", "tylko pozycje bez waluty" });
                    cbPokaz1.SelectedIndex = 0;

                    // cbKolejnosc items carry a numeric Value code next to their text, and that
                    // code, not the list position, identifies the ordering. For example,
                    // "odbiorca, faktura, indeksy" is position 1 but carries code 2, so code that
                    // reads the selection must use the item's Value.
                    switch (_iNrZest)
                    {
                        case zest.ZestSprz_1SzczegIndeks:
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "faktura, indeksy";
                            mycbItem.Value = 0;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "odbiorca, faktura, indeksy";
                            mycbItem.Value = 2;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "płatnik, faktura, indeksy";
                            mycbItem.Value = 4;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "miejsce dostawy, faktura, indeksy";
                            mycbItem.Value = 6;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "faktura, indeksami, średnie ceny";
                            mycbItem.Value = 18;
                            cbKolejnosc.Items.Add(mycbItem);

                            // Grupowanie wg typów faktur
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "typ faktury, indeksy";
                            mycbItem.Value = 20;
                            cbKolejnosc.Items.Add(mycbItem);
                            break;

                        case zest.ZestSprz_1Fakturami:
                            panPokaz2.Parent = panParAkt;
                            panPokaz2.TabIndex = iTIndex;
                            cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "tylko podsumowania" });
                            cbPokaz2.SelectedIndex = 0;

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "faktura (suma)";
                            mycbItem.Value = 1;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "odbiorca, faktura (suma)";
                            mycbItem.Value = 3;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "płatnik, faktura (suma)";
                            mycbItem.Value = 5;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "miejsce dostawy, faktura (suma)";
                            mycbItem.Value = 5;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "akronim odbiorcy, faktura (suma)";
                            mycbItem.Value = 22;
                            cbKolejnosc.Items.Add(mycbItem);

                            // Nowe pole definiowalne w raporcie faktur sprzedaży
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "pole definiowalne, faktura (suma)";
                            mycbItem.Value = 23;
                            cbKolejnosc.Items.Add(mycbItem);
                            break;

                        case zest.ZestSprz_1Szczegolowe:
                        case zest.ZestSprz_3Szczegolowe:
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "indeksami";
                            mycbItem.Value = 10;
                            cbKolejnosc.Items.Add(mycbItem);

                            // Kolejność faktur według nazwy w raporcie ze sprzedaży
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "nazwami indeksów";
                            mycbItem.Value = 25;
                            // For ZestSprz_3Szczegolowe the "nazwami indeksów" item is created but
                            // not added, and the block below is skipped, so that report ends up
                            // with the single ordering "indeksami" (code 10).
                            // ZestSprz_1Szczegolowe gets all seven choices.
                            if (_iNrZest != zest.ZestSprz_3Szczegolowe)
                            {
                                cbKolejnosc.Items.Add(mycbItem);

                                mycbItem = new myComboboxItem();
                                mycbItem.Text = "asortymentami";
                                mycbItem.Value = 8;
                                cbKolejnosc.Items.Add(mycbItem);

                                mycbItem = new myComboboxItem();
                                mycbItem.Text = "odbiorcami";
                                mycbItem.Value = 12;
                                cbKolejnosc.Items.Add(mycbItem);

                                mycbItem = new myComboboxItem();
                                mycbItem.Text = "płatnikami";
                                mycbItem.Value = 14;
                                cbKolejnosc.Items.Add(mycbItem);

                                mycbItem = new myComboboxItem();
                                mycbItem.Text = "miejsce dostaw";
                                mycbItem.Value = 16;
                                cbKolejnosc.Items.Add(mycbItem);

                                mycbItem = new myComboboxItem();
                                mycbItem.Text = "typ faktury, indeksami";
                                mycbItem.Value = 21;
                                cbKolejnosc.Items.Add(mycbItem);
                            }
                            break;

                        case zest.ZestSprz_1Ogolne:
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "asortymentami";
                            mycbItem.Value = 9;
                            cbKolejnosc.Items.Add(mycbItem);

                            // Zestawienie ogólne sprzedaży z możliwością wyboru grupowania w pierwszym sortowaniu
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "indeksami";
                            mycbItem.Value = 24;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "odbiorcami";
                            mycbItem.Value = 13;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "płatnikami";
                            mycbItem.Value = 15;
                            cbKolejnosc.Items.Add(mycbItem);

                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "miejsce dostaw";
                            mycbItem.Value = 17;
                            cbKolejnosc.Items.Add(mycbItem);
                            break;

                        case zest.ZestSprz_2OgolneTyg:
                            mycbItem = new myComboboxItem();
                            mycbItem.Text = "asortymentami";
                            mycbItem.Value = 19;
                            cbKolejnosc.Items.Add(mycbItem);
                            break;

                        default:
                            break;
                    }
                    // Selects the first ordering the nested switch added; for example, the general
                    // report starts on "asortymentami" with code 9, and the weekly report on its
                    // only item, code 19.
                    cbKolejnosc.SelectedIndex = 0;

                    panZamowienieOdKlienta.Parent = panParAkt;
                    panZamowienieOdKlienta.TabIndex = iTIndex++;

                    // Customer order number filter, limited to 25 characters.
                    panNrZamWgKlienta.Parent = panParAkt;
                    panNrZamWgKlienta.TabIndex = iTIndex++;
                    tbNrZamWgKlienta.MaxLength = 25;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;
                    // Only the sales reports show the checkboxes next to the four text filters;
                    // the other reports that reuse panTekst1–4 leave them in their default state.
                    chbTekst1.Visible = true;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    chbTekst2.Visible = true;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    chbTekst3.Visible = true;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    chbTekst4.Visible = true;

                    // Free-text region filter backed by the recently used list, limited to 30
                    // characters.
                    panCb1.Parent = panParAkt;
                    panCb1.TabIndex = iTIndex++;
                    cb1.MaxLength = 30;
                    cb1.AutoCompleteMode = AutoCompleteMode.Suggest;
                    cb1.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    lblCb1.Text = "Region odbiorcy";
                    break;

                case zest.ZestSprz_3OgolneOkr:
                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Okres:";
                    // SortedDictionary orders its entries by key, so the combo lists them as d, k,
                    // m, r, t, that is dni, kwartały, miesiące, lata, tygodnie, not in the order
                    // they are added. Binding through BindingSource exposes each KeyValuePair, so
                    // the visible text is the Polish name and SelectedValue is the one-letter
                    // code, here "d".
                    var cb1DS = new SortedDictionary<string, string>();
                    cb1DS.Add("d", "dni");
                    cb1DS.Add("t", "tygodnie");
                    cb1DS.Add("m", "miesiące");
                    cb1DS.Add("k", "kwartały");
                    cb1DS.Add("r", "lata");
                    cbPokaz1.DataSource = new BindingSource(cb1DS, null);
                    cbPokaz1.DisplayMember = "value";
                    cbPokaz1.ValueMember = "key";
                    cbPokaz1.SelectedValue = "d";

                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;
                    lblNaDzien.Text = "Data pocz.:";

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;
                    panWK.Tag = false;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;

                    panIndeks.Parent = panParAkt;
                    panIndeks.TabIndex = iTIndex++;
                    panIndeks.Tag = false;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panCb1.Parent = panParAkt;
                    panCb1.TabIndex = iTIndex++;
                    cb1.MaxLength = 30;
                    cb1.AutoCompleteMode = AutoCompleteMode.Suggest;
                    cb1.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    lblCb1.Text = "Region";
                    break;

                case zest.ZestSprz_2SzczegoloweOkr:
                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Okres:";
                    // The same key ordering puts "m" before "t", so months are listed first and
                    // are also the preselected period.
                    var cb1DS2 = new SortedDictionary<string, string>();
                    cb1DS2.Add("t", "tygodnie");
                    cb1DS2.Add("m", "miesiące");
                    cbPokaz1.DataSource = new BindingSource(cb1DS2, null);
                    cbPokaz1.DisplayMember = "value";
                    cbPokaz1.ValueMember = "key";
                    cbPokaz1.SelectedValue = "m";

                    // panWartosc is reused for the year, prefilled with the current calendar year,
                    // and its side note is cleared.
                    panWartosc.Parent = panParAkt;
                    panWartosc.TabIndex = iTIndex++;
                    lblWartosc.Text = "Rok";
                    lblWartoscInfo.Text = string.Empty;
                    tbWartosc.Text = DateTime.Now.Year.ToString();

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;
                    panWK.Tag = false;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;

                    panIndeks.Parent = panParAkt;
                    panIndeks.TabIndex = iTIndex++;
                    panIndeks.Tag = false;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;
                    // The customer button is relabeled "Odbiorca" so the customer filter reads as
                    // the recipient for this report.
                    btnKlient.Text = "Odbiorca";

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    lblPokaz2.Text = "Co pokazać:";
                    cbPokaz2.Items.AddRange(new object[] { "odbiorcy + indeksy", "tylko indeksy", "odbiorcy + indeksy nazwami", "tylko indeksy nazwami" });
                    cbPokaz2.SelectedIndex = 0;

                    panCb1.Parent = panParAkt;
                    panCb1.TabIndex = iTIndex++;
                    cb1.MaxLength = 30;
                    cb1.AutoCompleteMode = AutoCompleteMode.Suggest;
                    cb1.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;
                    lblCb1.Text = "Region";
                    break;

                // Trade report and its per-invoice variant. Only the per-invoice variant gets an
                // ordering choice. panKodKierRozchodu is placed for both, which triggers the
                // issue-direction lookup below, and both reports are on the warehouse preselect
                // list.
                case zest.ZestSprz_1RaportHandl:
                case zest.ZestSprz_2RaportHandlFaktury:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;

                    panTypyFaktur.Parent = panParAkt;
                    panTypyFaktur.TabIndex = iTIndex++;

                    panNabywcy.Parent = panParAkt;
                    panNabywcy.TabIndex = iTIndex++;

                    panOdbiorcy.Parent = panParAkt;
                    panOdbiorcy.TabIndex = iTIndex++;

                    panMiejscaDostawy.Parent = panParAkt;
                    panMiejscaDostawy.TabIndex = iTIndex++;

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;
                    chbAsortymentPomin.Visible = true;

                    cbPokaz1.Items.AddRange(new object[] { "wszystko lub wybrana waluta", "tylko pozycje bez waluty" });
                    cbPokaz1.SelectedIndex = 0;
                    if (_iNrZest == zest.ZestSprz_2RaportHandlFaktury)
                    {
                        panKolejnosc.Parent = panParAkt;
                        panKolejnosc.TabIndex = iTIndex++;
                        cbKolejnosc.Items.AddRange(new object[] { "fakturami", "odbiorca, faktura", "płatnik, faktura", "miejsce dostawy, faktura" });
                        cbKolejnosc.SelectedIndex = 0;
                    }

                    panKodKierRozchodu.Parent = panParAkt;
                    chbKierunekRozchodu_Pomin.Visible = true;
                    break;

                // VAT register: panOkresSpraw.Tag false makes the reporting-period block leave the
                // period empty. Both date pickers accept an empty value, so the user can filter by
                // period alone. panMagazyn is placed without its own tab stop, and because both
                // reports are on the warehouse list, the current warehouse is still preselected.
                case zest.ZestRejVAT_1Zbiorczo: // Rejestr VAT - ujęcie zbiorcze
                case zest.ZestRejVAT_1Szczeg: // Rejestr VAT - ujęcie szczegółowe
                    panOkresSpraw.Parent = panParAkt;
                    panOkresSpraw.TabIndex = iTIndex++;
                    panOkresSpraw.Tag = false;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.Tag = false;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    // Which invoice date the register is based on: delivery date, issue date or
                    // fiscalisation date, with delivery date first.
                    cbPokaz1.Items.AddRange(new object[] { "wg daty dostawy", "wg daty wystawienia", "wg daty fiskalizacji" });
                    cbPokaz1.SelectedIndex = 0;

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    lblPokaz2.Text = "Tylko podz. płatn.";
                    cbPokaz2.Items.AddRange(new object[] { "nie - wszystkie faktury", "tak - tylko PP" });
                    cbPokaz2.SelectedIndex = 0;

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;
                    dtpOdDnia.AllowNull = true;
                    dtpDoDnia.AllowNull = true;

                    panTypFaktury.Parent = panParAkt;
                    panTypFaktury.TabIndex = iTIndex++;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;
                    btnKlient.Text = "Płatnik";
                    break;

                case zest.ZestKontr_1FAbezWZ: // Faktury bez WZ
                case zest.ZestKontr_1WZbezFA: // WZ bez faktur
                case zest.ZestKontr_1WZniezFA: // WZ nie zafakturowane na dzień
                case zest.ZestKontr_1WZniezZAM: // WZ nie zafakturowane na dzień - pozycje z zamówieniami
                    // Invoice types are offered only for FAbezWZ and WZniezFA, and document codes
                    // only for WZbezFA. Traced for WZbezFA: dates take 2, warehouse 3, stock-card
                    // scope 4, document codes 5.
                    if (_iNrZest != zest.ZestKontr_1WZbezFA && _iNrZest != zest.ZestKontr_1WZniezZAM)
                    {
                        panTypyFaktur.Parent = panParAkt;
                        panTypyFaktur.TabIndex = iTIndex++;
                    }

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "tylko kartoteki prowadzące stan", "wszystkie kartoteki" });
                    cbPokaz1.SelectedIndex = 0;
                    lblPokaz1.Text = "Analizuj";
                    if (_iNrZest == zest.ZestKontr_1WZbezFA)
                    {
                        panKodyDok.Parent = panParAkt;
                        panKodyDok.TabIndex = iTIndex++;
                    }
                    break;

                // Stock check: the current warehouse is preselected, and the "Napraw" choice
                // starts at index 1, "tak".
                case zest.ZestKontr_1KontrStan: // Kontrola stanu
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = true;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Napraw";
                    cbPokaz1.Items.AddRange(new object[] { "nie", "tak" });
                    cbPokaz1.SelectedIndex = 1;
                    break;

                // Purchase check: a date range and either detailed documents or summaries only.
                case zest.ZestZak_1Kontr:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "szczegółowo dokumenty", "tylko podsumowania" });
                    cbPokaz1.SelectedIndex = 0;
                    break;

                // The two setup-check reports need only a warehouse, and neither preselects one.
                case zest.ZestKontr_1KodDokBezAlg:
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;
                    break;

                case zest.ZestKontr_1TypFaBezAlg:
                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;
                    break;

                // Invoices with no matching order or WZ transaction: dates, warehouse and
                // invoice-type filters.
                case zest.ZestKontr_1FaBezTran: // Faktura bez transakcji znajdujących się na zamówieniu, lub WZ
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = iTIndex++;
                    panMagazyn.Tag = false;

                    panTypyFaktur.Parent = panParAkt;
                    panTypFaktury.TabIndex = iTIndex++;
                    break;

                // Purchase VAT register: the month picker selects the VAT reporting month, and
                // panWaluta and panZakresNumerow add the currency and number-range filters.
                case zest.ZestRejVAT_1RejestrZak: // Rejestr VAT - zakupy
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;
                    lblNaDzien.Text = "Okr.spr. VAT";
                    dtpNaDzien.Format = DateTimePickerFormat.Custom;
                    dtpNaDzien.CustomFormat = "MM-yyyy";
                    dtpNaDzien.ShowUpDown = true;

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = iTIndex++;

                    panZakresNumerow.Parent = panParAkt;
                    panZakresNumerow.TabIndex = iTIndex++;
                    break;

                // Inventory sheet: six sheet kinds, from an empty sheet to an entered sheet with
                // all lines. The row count is digits only, with no minus sign, and starts at 100.
                // UstawKontrolkiDlaArkusza runs last, after every panel here is set up.
                case zest.ZestInw_1Arkusz: // Arkusz inwentaryzacji
                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    lblPokaz1.Text = "Jaki arkusz";
                    cbPokaz1.Items.AddRange(new object[] {
                        "pusty arkusz inwentaryzacji",
                        "tylko indeksy zawierające stany",
                        "tylko indeksy mające obroty w magazynie",
                        "pusty - wszystkie indeksy",
                        "arkusz wprowadzony - tylko ze stanem",
                        "arkusz wprowadzony - wszystkie pozycje"
                    });
                    cbPokaz1.SelectedIndex = 0;

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    cbPokaz2.Items.AddRange(new object[] { "bez ilości", "pokaż ilość" });
                    cbPokaz2.SelectedIndex = 0;

                    panPokaz3.Parent = panParAkt;
                    panPokaz3.TabIndex = iTIndex++;
                    lblPokaz3.Text = "Nr arkusza";

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "Nazwami", "Indeksami" });
                    cbKolejnosc.SelectedIndex = 0;

                    panAsortyment.Parent = panParAkt;
                    panAsortyment.TabIndex = iTIndex++;
                    chbAsortymentPomin.Visible = true;

                    panTekst1.Parent = panParAkt;
                    panTekst1.TabIndex = iTIndex++;
                    lblTekst1.Text = "Akronim indeksu";
                    tbTekst1.MaxLength = 10;

                    panTekst2.Parent = panParAkt;
                    panTekst2.TabIndex = iTIndex++;
                    lblTekst2.Text = "Rodzaj indeksu";
                    tbTekst2.MaxLength = 30;
                    tbTekst2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst2.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst3.Parent = panParAkt;
                    panTekst3.TabIndex = iTIndex++;
                    lblTekst3.Text = "Grupa indeksu";
                    tbTekst3.MaxLength = 10;
                    tbTekst3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst3.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panTekst4.Parent = panParAkt;
                    panTekst4.TabIndex = iTIndex++;
                    lblTekst4.Text = "Typ indeksu";
                    tbTekst4.MaxLength = 10;
                    tbTekst4.AutoCompleteMode = AutoCompleteMode.Suggest;
                    tbTekst4.AutoCompleteSource = AutoCompleteSource.RecentlyUsedList;

                    panWartosc.Parent = panParAkt;
                    panWartosc.TabIndex = iTIndex++;
                    lblWartosc.Text = "Ilość wierszy";
                    tbWartosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
                    tbWartosc.AllowNegativeSign = false;
                    tbWartosc.Text = "100";

                    UstawKontrolkiDlaArkusza();
                    break;

                // Balance confirmation: panWartosc takes a decimal amount without a sign. 0.01 is
                // written, with two decimals in the current culture's format, only when the box is
                // empty, so an amount already typed in is kept.
                case zest.PotwierdzenieSald: // potwierdzenie sald
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;

                    panWartosc.Parent = panParAkt;
                    panWartosc.TabIndex = iTIndex++;

                    tbWartosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
                    tbWartosc.AllowNegativeSign = false;
                    if (tbWartosc.Text.Length == 0)
                    {
                        tbWartosc.Text = (0.01M).ToString("N2");
                    }
                    break;

                // Sales VAT register: the start date may be empty and then shows "??", but the end
                // date is required. The default choice, index 2, is "overdue", and its text
                // includes today's date as it was when the form was set up.
                case zest.ZestSprz_1RejVATSp: // Rejestr VAT - sprzedaż
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = iTIndex++;
                    dtpOdDnia.AllowNull = true;
                    dtpOdDnia.NullText = "??";
                    dtpDoDnia.AllowNull = false;

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = iTIndex++;

                    panTrasa.Parent = panParAkt;
                    panTrasa.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "wszystkie", "tylko niezapłacone", "tylko przeterminowane na " + DateTime.Now.ToShortDateString() });
                    cbPokaz1.SelectedIndex = 2;
                    break;

                //------------Księgowość--------------------
                case zest.fk_NalZobPS: // Zestawienie salda odbiorców i dostawców
                    iTIndex = 2;
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = iTIndex++;
                    dtpNaDzien.Value = DateTime.Now.Date;

                    panZakresDat.Parent = panParAkt;
                    lblZakresDatOd.Text = "Wpłaty do dnia";
                    panZakresDat.TabIndex = iTIndex++;
                    dtpOdDnia.Value = DBNull.Value;
                    dtpDoDnia.Visible = false;
                    lblDoDnia.Visible = false;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "należności", "zobowiązania", "należności i zobowiązania" });
                    cbPokaz1.SelectedIndex = 2;
                    lblPokaz1.Text = "Co drukować:";

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = iTIndex++;
                    cbPokaz2.Items.AddRange(new object[] { "szczegółowo", "ogólnie", "tylko podsumowanie)" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Jak drukować:";

                    panPokaz3.Parent = panParAkt;
                    panPokaz3.TabIndex = iTIndex++;
                    cbPokaz3.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                    cbPokaz3.SelectedIndex = 0;
                    lblPokaz3.Text = "Uwzględnić dokumenty:";

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = iTIndex++;

                    panTrasa.Parent = panParAkt;
                    panTrasa.TabIndex = iTIndex++;

                    panTekst1.Parent = panParAkt;
                    lblTekst1.Text = "Region";
                    panTekst1.TabIndex = iTIndex++;

                    panMaska.Parent = panParAkt;
                    panMaska.TabIndex = iTIndex++;
                    lblMaska.Text = "Maska faktur";

                    panCheckBox1.Parent = panParAkt;
                    chb1.Text = "Wydruk w walucie";
                    panCheckBox1.TabIndex = iTIndex++;

                    panCheckBox2.Parent = panParAkt;
                    chb2.Text = "Pokazać też nieprzeterminowane";
                    panCheckBox2.TabIndex = iTIndex++;

                    panCheckBox3.Parent = panParAkt;
                    chb3.Text = "korekty zmniejszają faktury";
                    panCheckBox3.TabIndex = iTIndex++;

                    panCheckBox4.Parent = panParAkt;
                    chb4.Text = "tylko kontrahenci z saldem dodatnim";
                    panCheckBox4.TabIndex = iTIndex++;

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = iTIndex++;
                    cbKolejnosc.Items.AddRange(new object[] { "symbol kontrahenta", "nazwa kontrahenta" });
                    cbKolejnosc.SelectedIndex = 0;
                    cbKolejnosc.Text = "Kolejność:";
                    break;

                //-------------Wsp-------------------
                case zest.Wsp_ZestPlatn1_Termin:
                    panZakresDat.Parent = panParAkt;
                    lblZakresDatOd.Text = "Termin zapł. od:";
                    panZakresDat.TabIndex = iTIndex++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = iTIndex++;
                    cbPokaz1.Items.AddRange(new object[] { "szczegółowo", "tylko podsumowanie" });
                    cbPokaz1.SelectedIndex = 0;
                    break;

            }
            // The reporting periods are listed newest first by symbol. The cast requires
            // panOkresSpraw.Tag to hold a bool whenever the panel is visible: true preselects the
            // period named by CurrentStringContext, and false leaves none selected.
            if (panOkresSpraw.Visible)
            {
                SqlCmd = "select Symbol, DataOd, DataDo from tblOkresySpraw ORDER BY Symbol DESC";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtOkresySpraw))
                {
                    cbOkresSpraw.DisplayMember = "Symbol";
                    cbOkresSpraw.ValueMember = "Symbol";
                    cbOkresSpraw.DataSource = dtOkresySpraw;
                    if ((bool)panOkresSpraw.Tag)
                        cbOkresSpraw.SelectedValue = lanroVio.CommonInfo.CurrentStringContext;
                    else
                        cbOkresSpraw.SelectedItem = null;
                }
            }

            //------------------------------------------------
            // ustawienia filtrów
            //------------------------------------------------	


            if (panStatusZam.Visible == true)
            {
                // The UNION puts a synthetic "-wszystkie-" row with ID -1 ahead of the statuses
                // stored under the ZamState group. Because of ORDER BY ID, it lands first as long
                // as the stored IDs are not below -1. The combo then starts on status ID 1, not on
                // "all".
                dtListaStatusow = lanroVio.CommonInfo.OpenSQLDataTable("SELECT -1 AS ID, '-wszystkie-' AS Nazwa " +
                                            "UNION ALL select VAR_ValueI AS ID, VAR_VALUET AS Nazwa from toolSysVars WHERE VAR_Group='ZamState' ORDER BY ID");
                cbStatusZam.ValueMember = "ID";
                cbStatusZam.DisplayMember = "Nazwa";
                cbStatusZam.DataSource = dtListaStatusow;
                cbStatusZam.SelectedValue = 1;
            }

            if (panMagazyn.Visible == true)
            {
                // Warehouses are listed by name. A user-type login sees only the warehouses
                // granted to that login for this module with Dostep=1; other login types see every
                // warehouse.
                SqlCmd = @"select Nr_Mag, Nazwa from tslMagazyn";
                if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
                {
                    // The login and module names are placed in the query as SQL string literals
                    // with each apostrophe doubled, so a login containing an apostrophe still
                    // gives a valid literal; a null name becomes an empty string.
                    SqlCmd += string.Format(
                     @" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
                     (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''"),
                     (lanroVio.CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
                }
                else
                {
                    SqlCmd += " ORDER BY Nazwa";
                }

                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtMagazyn))
                {
                    cbMagazyn.ValueMember = "Nr_Mag";
                    cbMagazyn.DisplayMember = "Nazwa";
                    cbMagazyn.DataSource = dtMagazyn;
                    // A warehouse is preselected when the case set panMagazyn.Tag to true or when
                    // the report is on this list, regardless of its Tag. Convert.ToBoolean returns
                    // false for a Tag that was never set. The current warehouse comes from
                    // CurrentIDContext, which must fit in a 16-bit integer for Convert.ToInt16.
                    if (Convert.ToBoolean(panMagazyn.Tag) ||
                        _iNrZest == zest.ZestMag_1StanyMag ||
                        _iNrZest == zest.ZestMag_1ZestDokOg ||
                        _iNrZest == zest.ZestMag_1ZestDokOpSk ||
                        _iNrZest == zest.ZestMag_1ZestDokSzcz ||
                        _iNrZest == zest.ZestMag_1ZestWartDok ||
                        _iNrZest == zest.ZestMag_1ZestDokIndeks ||
                        _iNrZest == zest.ZestMag_1ZestNiewRuchu ||
                        _iNrZest == zest.ZestMag_1DokZakStan ||
                        _iNrZest == zest.ZestMag_1WykazPalet ||
                        _iNrZest == zest.ZestMag_2ZestDokIndeks ||
                        _iNrZest == zest.ZestSprz_1Ogolne ||
                        _iNrZest == zest.ZestSprz_2OgolneTyg ||
                        _iNrZest == zest.ZestSprz_3OgolneOkr ||
                        _iNrZest == zest.ZestSprz_2SzczegoloweOkr ||
                        _iNrZest == zest.ZestSprz_1SzczegIndeks ||
                        _iNrZest == zest.ZestSprz_1Szczegolowe ||
                        _iNrZest == zest.ZestSprz_3Szczegolowe ||
                        _iNrZest == zest.ZestSprz_1Fakturami ||
                        _iNrZest == zest.ZestSprz_1RaportHandl ||
                        _iNrZest == zest.ZestSprz_2RaportHandlFaktury ||
                        _iNrZest == zest.ZamowieniaIndeksami ||
                        _iNrZest == zest.ZestRejVAT_1Zbiorczo ||
                        _iNrZest == zest.ZestRejVAT_1Szczeg)
                        cbMagazyn.SelectedValue = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                    else
                        cbMagazyn.SelectedItem = null;
                }
            }

            if (panWK.Visible == true)
            {
                // Storage cards are listed by name. With panWK.Tag true, the first row, meaning
                // the card whose name sorts first, is selected if the table has any rows;
                // otherwise, including when Tag was never set, nothing is selected.
                SqlCmd = "SELECT WK, Nazwa FROm tslKartMag ORDER BY Nazwa";
                dtWK = lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd);
                cbWK.ValueMember = "WK";
                cbWK.DisplayMember = "Nazwa";
                cbWK.DataSource = dtWK;
                if (Convert.ToBoolean(panWK.Tag))
                {
                    if (dtWK.Rows.Count > 0)
                    {
                        cbWK.SelectedValue = dtWK.Rows[0]["WK"];
                    }
                }
                else
                    cbWK.SelectedItem = null;
            }

            // The assortment list is loaded for the inventory sheet even when panAsortyment is not
            // visible. Prefixing AsortNamePath to the name and ordering by path then name shows
            // each branch as a full path, with its entries grouped under it.
            if (panAsortyment.Visible == true || _iNrZest == zest.ZestInw_1Arkusz)
            {
                SqlCmd = "select Asortyment, AsortNamePath+Nazwa AS Nazwa from tslAsortyment ORDER BY AsortNamePath, Nazwa";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtAsortyment))
                {
                    cbAsortyment.DataSource = dtAsortyment;
                    cbAsortyment.DisplayMember = "Nazwa";
                    cbAsortyment.ValueMember = "Asortyment";
                    cbAsortyment.SelectedItem = null;
                }
            }

            if (panKodKierRozchodu.Visible == true)
            {
                // Issue directions are listed by name with no initial selection; the value passed
                // on is the direction's Kod.
                dtKierunkiRozchodu = new DataTable();
                dtKierunkiRozchodu = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from tslKierunkiRozchodu ORDER BY Nazwa");
                cbKierunekRozchodu.DisplayMember = "Nazwa";
                cbKierunekRozchodu.ValueMember = "Kod";
                cbKierunekRozchodu.DataSource = dtKierunkiRozchodu;
                cbKierunekRozchodu.SelectedItem = null;
            }
            if (panTrasa.Visible == true)
            {
                dtTrasy = new DataTable();
                // The display column is built in SQL as the route number, a dash and the route
                // name; for example, Nr 7 with name "Północ" shows "7 - Północ". The * keeps every
                // other column, including Nr, which the combo uses as its value.
                dtTrasy = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr");
                cbTrasa.DisplayMember = "Nazwa";
                cbTrasa.ValueMember = "Nr";
                cbTrasa.DataSource = dtTrasy;
                cbTrasa.SelectedItem = null;
            }

            if (panDzial.Visible == true)
            {
                // Departments come from tslOdbWew, ordered by name, with IDOdbWew as the value; no
                // selection is cleared here, unlike the other lookups.
                SqlCmd = "select IDOdbWew, Nazwa from tslOdbWew ORDER BY Nazwa";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtOdbWew))
                {
                    cbIDOdbWew.DataSource = dtOdbWew;
                    cbIDOdbWew.DisplayMember = "Nazwa";
                    cbIDOdbWew.ValueMember = "IDOdbWew";
                }
            }

            if (panTypCennika.Visible == true)
            {
                // Price-list types are read from the system variables of group TC, in descending
                // VAR_ValueI order. The name is the value and the text is displayed, and "CY" is
                // preselected; if no row has that name, the selection stays as binding left it.
                SqlCmd = "select VAR_Name, VAR_ValueT, VAR_ValueI from toolSysVars WHERE VAR_GROUP='TC'  ORDER BY VAR_VALUEI DESC";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtTypCennika))
                {
                    cbTypCennika.DataSource = dtTypCennika;
                    cbTypCennika.DisplayMember = "VAR_ValueT";
                    cbTypCennika.ValueMember = "VAR_Name";
                    cbTypCennika.SelectedValue = "CY";
                }
            }
            if (panSegmentRynku.Visible == true)
            {
                SqlCmd = "select SymbolRynku, Nazwa from tslSegmenty ORDER BY Nazwa";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtSegmentRynku))
                {
                    cbSegment.DisplayMember = "Nazwa";
                    cbSegment.ValueMember = "SymbolRynku";
                    cbSegment.DataSource = dtSegmentRynku;
                    cbSegment.SelectedItem = null;
                }
            }

            if (panWaluta.Visible == true)
            {
                // Currencies have only a code, so the same IDWaluty column is both shown and
                // returned. The empty selection means "any currency" until the user picks one.
                SqlCmd = "select IDWaluty from tslWaluta ORDER BY IDWaluty";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtWaluta))
                {
                    cbWaluta.DisplayMember = "IDWaluty";
                    cbWaluta.ValueMember = "IDWaluty";
                    cbWaluta.DataSource = dtWaluta;
                    cbWaluta.SelectedItem = null;
                }
            }

            if (panTypFaktury.Visible == true)
            {
                // Sales document types come from a database function, in its Lp order. The combo
                // is given both the name and the type code columns through DisplayMemberColList,
                // and it starts with no selection.
                SqlCmd = "select Typ, Nazwa from dbo.Fn_TypyDokSprz() ORDER By Lp";
                if (lanroVio.CommonInfo.OpenSQLDataTable(SqlCmd, out dtTypFaktury))
                {
                    cbTypFaktury.DisplayMember = "Nazwa";
                    cbTypFaktury.ValueMember = "Typ";
                    cbTypFaktury.DisplayMemberColList = new string[] { "Nazwa", "Typ" };
                    cbTypFaktury.DataSource = dtTypFaktury;
                    cbTypFaktury.SelectedItem = null;
                }
            }

            //Ustawienia dla cennika
            if (_iNrZest == zest.ZestSprz_1Cennik)
            {
                // Runs only after all the lookups above are bound, so the price-list combos
                // already have their data when it is called.
                UstawKontrolkiDlaCennika();
            }

            // Batch printing applies either when listaPozycji holds selected documents or when a
            // KSeF print receives more than one invoice. In that case design, preview and the
            // preview table are switched off. E-mail sending stays on only if every document had
            // an address (massMailing) and the SMTP path is in use; for example, three invoices
            // that all have addresses, with UseDefClient "0" and an SMTP server configured, enable
            // btnSendEMAIL.
            if (listaPozycji.Rows.Count > 0
                || (_iNrZest == zest.KSeF && ObjectToPrint is List<Faktura_v3> listKsef && listKsef.Count > 1))
            {
                btnDesignReport.Enabled = false;
                btnPreview.Enabled = false;
                btnSendEMAIL.Enabled = massMailing && !mailUseDefClient;
                chbShowPreviewTable.Checked = false;
                chbShowPreviewTable.Enabled = false;
            }
        }
        #endregion
    }
}
