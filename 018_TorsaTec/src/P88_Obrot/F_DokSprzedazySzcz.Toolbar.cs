/*
 * Holds the sales document form's toolbar and menu handlers: printing, item renumbering,
 * discounts, payment days, bank accounts, plugin imports, KSeF export and lazy loading of tabs.
 * PrintIt is the longest path. It first runs CheckNumbers, CheckMPP and CheckRZA, any of which may
 * renumber items or save the header. It can then settle the invoice into the VAT register and
 * print a fiscal receipt. Finally it opens an F_PrintFR preview and refreshes the document list.
 * All handlers share the form's current document id, its header row drv and the bs/bsDetail
 * binding sources, and most of them end by reloading data with LoadData or LoadDetailData.
 */
using FRPrintingForm;
using GalvaRa;
using sellaVex;
using lanroVio;
using TorsaTec;
using ProgInfo;
using ZalneVo;

using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
        /// <summary>
        /// Does nothing when the document has no items or the print button is disabled, so an empty
        /// document is never printed.
        /// </summary>
        private async void PrintIt(typWydruku typW)
        {
            if (bsDetail.Count == 0 || !btnPrint.Enabled) { return; }

            // These checks run before bs.Current is read, because each may renumber items or save
            // the header after a prompt; the print then works on the corrected data.
            CheckNumbers();
            CheckMPP();
            CheckRZA();

            if (bs.Current == null) { return; }

            int currentID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            // Counts items where both cena and CenaBylo are zero; one such item is enough to ask
            // about printing an invoice with zero prices, and answering No cancels the print.
            var singleResult = CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblDokSprzSzcz where cena=0 AND CenaBylo=0 AND ID_DokSprz={currentID}");
            if (Convert.ToInt32(singleResult) > 0)
            {
                if (MsgBox.Show("Na dokumencie występują pozycje sprzedaży z zerową ceną, czy chcesz wydrukować taką fakturę", "Uwaga",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            // Normalises the e-mail recipients for the preview: an empty main address with a copy
            // address set promotes the copy to main and clears it; a copy equal to the main
            // address, ignoring case, is dropped so the same address isn't used twice.
            if (mailToAddress == string.Empty && mailToDWAddress != string.Empty)
            {
                mailToAddress = mailToDWAddress;
                mailToName = mailToDWName;
                mailToDWAddress = string.Empty;
                mailToDWName = string.Empty;
            }
            else if (mailToAddress.Equals(mailToDWAddress, StringComparison.CurrentCultureIgnoreCase))
            {
                mailToDWAddress = string.Empty;
                mailToDWName = string.Empty;
            }

            // Closes a print preview that is already open before a new one is built.
            var f_PrintFR = CommonInfo.FindFormOpen<F_PrintFR>();
            f_PrintFR?.Close();
            // The computer printout defaults to on; only the fiscal receipt branch below can turn
            // it off. refreshListaDok is set only by the settlement and fiscal branches.
            bool drukujKomputerowyParagon = true;
            bool refreshListaDok = false;
            switch (typW)
            {
                // For a specification the report object is created here, and only its friendly
                // name is set in the printing block below.
                case typWydruku.specyfikacja:
                    f_PrintFR = new F_PrintFR(F_PrintFR.zest.DokumentSprz1);
                    break;
                case typWydruku.dokument:
                    {
                        string vatid = string.Empty;
                        // Fiscal printer questions apply only when the fiscal printer is enabled
                        // and a port is configured.
                        if (FiscalParams.UseFiscalPrinter && FiscalParams.FiscalPrinterPort != string.Empty)
                        {
                            // For a receipt not yet fiscalised, if the issue date isn't today and
                            // the user agrees to correct it, the whole print is abandoned so the
                            // date can be edited first.
                            if (((DataRowView)bs.Current)["DataFisk"] == DBNull.Value && (DateTime)dtpDataWystawienia.Value != DateTime.Now.Date
                                && MsgBox.YesNo("Bieżąca data jest inna niż data dokumentu, czy chcesz poprawić?", "Uwaga"))
                                return;

                            // For PPA documents not yet fiscalised, the buyer's tax ID is
                            // prefilled from the payer's NIP_BEZ; if the dialog is cancelled, the
                            // prefilled value stays in vatid.
                            if (typFa == "PPA" && drv["DataFisk"] == DBNull.Value && FiscalParams.FiscalAskVATID && MsgBox.YesNo("Czy chcesz podać NIP?", "Uwaga"))
                            {
                                vatid = (CommonInfo.ReturnSingleValueFromSQL($"SELECT NIP_BEZ FROM tblKlienci WHERE IDOdbiorcy={(int)drv["IDPlatnika"]}") as string) ?? string.Empty;
                                using (F_PodajNIP fPodajNIP = new F_PodajNIP(vatid))
                                {
                                    if (fPodajNIP.ShowDialog() == DialogResult.OK)
                                        vatid = fPodajNIP.GetVATID;
                                }
                            }
                        }

                        // The register and settlement prompt appears only when ProwadzNalZob is 1
                        // or 2 or _kasaBank is set, _JK is not -1, and the document isn't yet
                        // linked to a VAT register entry (ID_RejestrVATsp is null).
                        int iPROWADZ_NAL_ZOB = ObrotParams.ProwadzNalZob;
                        if ((iPROWADZ_NAL_ZOB == 1 || iPROWADZ_NAL_ZOB == 2 || _kasaBank) && _JK != -1 && (drv["ID_RejestrVATsp"] == DBNull.Value))
                        {
                            // When NiePytajORejestr is "T", the question is skipped and the code
                            // proceeds as if Yes was answered.
                            bool bezpytania = frmSettings.GetGlobalAppSettingValue("NiePytajORejestr", "N") == "T";
                            using (MsgBox msgBox = new MsgBox("Czy rozliczyć fakturę i zapisać do rejestru?", "Uwaga",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, "nie pytaj więcej"))
                            {
                                if (bezpytania || msgBox.ShowDialog() == DialogResult.Yes)
                                {
                                    // The "don't ask again" checkbox is saved only when the dialog
                                    // was actually shown.
                                    if (!bezpytania && msgBox.CheckboxChecked)
                                        frmSettings.SetGlobalAppSettingValue("NiePytajORejestr", "T");
                                    // In this branch the helper creates the register entry
                                    // directly; a returned -1 leaves the document unlinked and
                                    // skips the cash/bank step.
                                    if (_kasaBank)
                                    {
                                        refreshListaDok = true;
                                        int IDRejestr = P88Obrot_HelpersClass.DodajFaktureDoRejestruSp(currentID, tbBrutto.TextAsDecimal(), tbVAT.TextAsDecimal(), Convert.ToString(((DataRowView)bs.Current)["SposobZaplaty"]),
                                                ((DataRowView)bs.Current)["IDWaluty"] as string ?? string.Empty, _JK);
                                        if (IDRejestr != -1)
                                        {
                                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET ID_RejestrVATsp={IDRejestr} WHERE ID={currentID}");

                                            // With zero payment days the invoice can be paid at
                                            // once: the cash/bank dialog is prefilled as income
                                            // with the payer, number, register ID, issue date and
                                            // gross amount, and data reloads only on OK.
                                            if (tbDniZapl.TextAsInt() == 0)
                                            {
                                                if (MsgBox.YesNo("Rozliczyć tą fakturę poprzez kasę/bank?", "Uwaga"))
                                                {
                                                    using (F_JK_BankiWlasne_RejSzcz_Add add = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, rokObr))
                                                    {
                                                        add.WymusKierunek = KierunekDok.Przychod;
                                                        add.Rozrachunki = 2; //szczegółowe rozrachunki
                                                        add.SetIDOdbiorcy = Convert.ToInt32(drv["IDPlatnika"]);
                                                        add.SetNrDokum = Convert.ToString(drv["NrDokum"]);
                                                        add.SetIDRejestr = IDRejestr;
                                                        add.SetDataDok = (DateTime?)drv["DataWystawienia"];
                                                        add.SetKwota = tbBrutto.TextAsDecimal();
                                                        if (add.ShowDialog() == DialogResult.OK)
                                                            LoadData(currentID);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        refreshListaDok = true;
                                        // Cancelling the settlement dialog aborts the whole print;
                                        // otherwise the register ID it returns is stored on the
                                        // header before the document is reloaded.
                                        using (F_DokSprzedazy_Rozlicz dokSpedazy_Rozlicz = new F_DokSprzedazy_Rozlicz(currentID, tbBrutto.TextAsDecimal(),
                                            tbVAT.TextAsDecimal(), cbSposobZaplaty.Text, cbWaluta.Text, _JK, (DateTime)dtpDataWystawienia.Value))
                                        {
                                            if (dokSpedazy_Rozlicz.ShowDialog() == DialogResult.Cancel)
                                                return;
                                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET ID_RejestrVATsp={dokSpedazy_Rozlicz.GetIDRejestrVATsp()} WHERE ID={currentID}");

                                            LoadData(currentID);
                                        }
                                    }
                                }
                            }
                        }

                        // For FVP and FMA, vatid is always replaced by the payer's stored NIP_BEZ,
                        // whatever was set above.
                        if (typFa == "FVP" || typFa == "FMA") { vatid = (CommonInfo.ReturnSingleValueFromSQL($"SELECT NIP_BEZ FROM tblKlienci WHERE IDOdbiorcy={(int)drv["IDPlatnika"]}") as string) ?? string.Empty; }
                        // Skipping applies only when the parameter is on and a tax ID was found,
                        // and it only affects FVP in the condition below.
                        bool SkipPrintingInvoiceWithVATID = FiscalParams.SkipPrintingInvoiceWithVATID && vatid != string.Empty;
                        // A fiscal receipt is attempted only for gross-based, non-correction
                        // documents of type PPA or FMA, or FVP not skipped. Example: an FVP with a
                        // payer tax ID while SkipPrintingInvoiceWithVATID is on gets no receipt,
                        // and the computer printout stays on.
                        if (FiscalParams.UseFiscalPrinter && FiscalParams.FiscalPrinterPort != string.Empty && zawszeOdBrutto && !korekta
                            && (typFa == "PPA" || (typFa == "FVP" && !SkipPrintingInvoiceWithVATID) || typFa == "FMA"))
                        {
                            refreshListaDok = true;
                            // A set DataFisk means the receipt was already printed, so no second
                            // receipt is made; the user only chooses whether to print the computer
                            // version.
                            if (((DataRowView)bs.Current)["DataFisk"] != DBNull.Value)
                            {
                                if (!MsgBox.YesNo("Paragon fiskalny już był drukowany, czy wydrukować wersję komputerową dokumentu?", "Uwaga"))
                                    drukujKomputerowyParagon = false;
                            }
                            else
                            {
                                // After a successful receipt, the computer printout stays on only
                                // when FiscalPrintInvoice is off and the type isn't PPA. Example:
                                // PPA gives false; FVP with FiscalPrintInvoice off gives true.
                                if (P88Obrot_HelpersClass.CreateFiscalBill(false, currentID, vatid, 0M, 0M, 0M, 0M, ""))
                                {
                                    drukujKomputerowyParagon = !FiscalParams.FiscalPrintInvoice && typFa != "PPA";
                                    LoadData(currentID);
                                }
                                else
                                {
                                    // When the receipt fails, the user decides whether the
                                    // computer version is printed instead.
                                    if (!MsgBox.YesNo("Paragon fiskalny nie został wydrukowany, czy wydrukować wersję komputerową dokumentu?", "Uwaga"))
                                        drukujKomputerowyParagon = false;
                                }
                            }
                        }
                        break;
                    }
            }
            // Picks the report: a specification reuses the object made in the switch; PPA and KPA
            // get the receipt report; every other type gets the invoice report.
            if (drukujKomputerowyParagon)
            {
                if (typW == typWydruku.specyfikacja)
                {
                    f_PrintFR.ReportFriendlyName = "Specyfikacja";
                }
                else if (typFa == "PPA" || typFa == "KPA")
                {
                    f_PrintFR = new F_PrintFR(F_PrintFR.zest.DokumentSprzP1);
                    if (typFa == "KPA")
                        f_PrintFR.ReportFriendlyName = "Korekta paragonu";
                    else
                        f_PrintFR.ReportFriendlyName = "Paragon";
                }
                else
                {
                    f_PrintFR = new F_PrintFR(F_PrintFR.zest.DokumentSprz1);
                    f_PrintFR.ReportFriendlyName = "Faktura";
                }
                f_PrintFR.CurrID = currentID;
                f_PrintFR.MdiParent = MdiParent;
                f_PrintFR.MailTo = mailToAddress;
                f_PrintFR.MailToName = mailToName;
                f_PrintFR.MailToDW = mailToDWAddress;
                f_PrintFR.MailToNameDW = mailToDWName;
                // The title is the friendly name plus the document number, e.g. "Faktura "
                // followed by NrDokum; a null number leaves only the name and a trailing space.
                f_PrintFR.ReportTitle = f_PrintFR.ReportFriendlyName + " " + (drv["NrDokum"] as string ?? string.Empty);
                f_PrintFR.Show();
            }

            // The list is refreshed only when settlement or fiscal printing may have changed the
            // document.
            if (refreshListaDok)
            {
                ReloadListaDok();
            }
        }

        private void ReloadListaDok()
        {
            // The list form is updated in place (keeping its filter) without activating it, so focus stays on this
            // screen.
            CommonInfo.FindFormOpen<F_DokSprzedazy>()?.LoadData(id, true);
        }

        /// <summary>
        /// Reloads every open warehouse document list with -1 and true; open forms of other types
        /// are skipped by the as cast.
        /// </summary>
        private static void ReloadListaDokMag()
        {
            foreach (var f in System.Windows.Forms.Application.OpenForms)
            {
                (f as F_DokMagLista)?.LoadData(-1, true);
            }
        }

        /// <summary>
        /// Renumbering is done by a stored procedure taking the document ID and the mode jak
        /// (CheckNumbers passes 0); the item grid is then reloaded. Nothing happens when there are
        /// no items.
        /// </summary>
        private void RenumberItems(int jak)
        {
            if (bsDetail.Count == 0) { return; }
            CommonInfo.ExecuteNonQuerySQL($"EXEC [dbo].[sp_DokSprzSzcz_Renumber] {id}, {jak}");
            LoadDetailData(id);
        }

        /// <summary>
        /// A current item is required so its ID can be reselected after the reload; cancelling or
        /// entering a value of 0 or less changes nothing.
        /// </summary>
        private void AddRabat(bool kaskadowo)
        {
            if (bsDetail.Current == null) { return; }

            if (MsgBox.YesNo($"Czy chcesz dodać dodatkowy rabat {(kaskadowo ? "kaskadowo " : string.Empty)}do wszystkich pozycji?", "Uwaga"))
            {
                using (var f_PodajWartosc = new F_PodajWartosc())
                {
                    f_PodajWartosc.SetTitle("Podaj wartość rabatu");
                    f_PodajWartosc.NumberFormat("N2");
                    if (f_PodajWartosc.ShowDialog() == DialogResult.OK && f_PodajWartosc.EnteredValue > 0)
                    {
                        int recid = (int)((DataRowView)bsDetail.Current)["ID"];
                        // Apostrophes are doubled because the login is placed inside a SQL string
                        // literal.
                        string loginName = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
                        // Cascading applies the new discount to the remaining price:
                        // 100-ROUND((100-old)*(100-x)/100,2); old 10 and x 5 give 100-85.5 = 14.5.
                        // Adding simply sums, but only rows where the sum stays under 100 are
                        // updated: old 96 plus 5 leaves that row untouched. Values use invariant
                        // formatting so SQL always sees a dot as the decimal separator.
                        if (kaskadowo)
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprzSzcz SET Upust = 100-ROUND((100-Upust)*(100-{f_PodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)})/100,2), Uzytkownik='{loginName}', Aktualizacja=GETDATE() WHERE ID_DokSprz = {id}");
                        else
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprzSzcz SET Upust = Upust + {f_PodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Uzytkownik='{loginName}', Aktualizacja=GETDATE() WHERE ID_DokSprz = {id} AND Upust+ {f_PodajWartosc.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} < 100");

                        LoadDetailData(id, recid);
                    }
                }
            }
        }

        /// <summary>
        /// Payment days are counted from the delivery date when _liczTermOd is 1, otherwise from
        /// the issue date; a due date 14 days after the start date gives "14". If any of the three
        /// dates is null, the result is "0".
        /// </summary>
        private void WyliczDniZaplaty()
        {
            if (drv["TerminZaplaty"] != DBNull.Value && drv["DataWystawienia"] != DBNull.Value && drv["DataDostawy"] != DBNull.Value)
            {
                if (_liczTermOd == 1)
                {
                    tbDniZapl.Text = ((DateTime)drv["TerminZaplaty"] - (DateTime)drv["DataDostawy"]).TotalDays.ToString();
                }
                else
                {
                    tbDniZapl.Text = ((DateTime)drv["TerminZaplaty"] - (DateTime)drv["DataWystawienia"]).TotalDays.ToString();
                }
            }
            else
                tbDniZapl.Text = "0";
        }

        /// <summary>
        /// After a new account is saved, its ID goes into the header row, the account list is
        /// reopened and the combo's binding is re-read against that refreshed list, then UstawKonto
        /// runs; the order keeps the combo and account fields in step with the new ID.
        /// </summary>
        private void AddBank()
        {
            using (var f_KonotaBankowe_Add = new F_KontaBankowe_Add(-1))
            {
                f_KonotaBankowe_Add.SetNrMag = nrMag;
                if (f_KonotaBankowe_Add.ShowDialog() == DialogResult.OK)
                {
                    drv["ID_BankiWlasne"] = f_KonotaBankowe_Add.CurrID;
                    OpenBankiWlasne();
                    cbID_BankiWlasne.DataBindings[0].ReadValue();
                    UstawKonto();
                }
            }
        }

        /// <summary>
        /// Lists the plugins registered for this module under PlugIn_DokSprzSzcz and adds a menu
        /// item only for those PluginExists confirms. Each item keeps the plugin name in Tag for
        /// btnAdd_Pluginy_Click, and its Name has dots and spaces removed.
        /// </summary>
        private void LoadPlugins()
        {
            var dt = CommonInfo.OpenSQLDataTable("select PlugInName, PlugInDescr from toolSysPlugIns WHERE NazwaMod = '" + CommonInfo.ModuleName + "' AND PlugInReg = 'PlugIn_DokSprzSzcz'", false, null);
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var pluginName = (string)dt.Rows[i]["PlugInName"];
                if (CommonInfo.PluginExists(pluginName, null))
                {
                    var tsmItem = new System.Windows.Forms.ToolStripMenuItem()
                    {
                        Tag = pluginName,
                    };
                    tsmItem.Name = ((string)tsmItem.Tag).Replace(".", string.Empty).Replace(" ", string.Empty);
                    tsmItem.Text = (string)dt.Rows[i]["PlugInDescr"];
                    tsmItem.Click += btnAdd_Pluginy_Click;
                    btnAdd_ImportInne.DropDownItems.Add(tsmItem);
                }
            }
        }

        /// <summary>
        /// The stored reason is read first, because assigning DataSource to a ComboBox can replace
        /// its Text with a list item; it is written back afterwards, even if it isn't in the list.
        /// </summary>
        private void FillDefaultCorrectReason()
        {
            var existingValue = drv["PrzyczKor"] as string ?? string.Empty;
            cbPrzyczynaKorekty.DataSource = FormSettingStore.GetSysVarsTextList(CommonInfo.ModuleName, "DokSprz_PK", CommonInfo.ConnectionString);
            cbPrzyczynaKorekty.Text = existingValue;
        }

        /// <summary>
        /// Item LPs in order must run 1, 2, 3 and so on; LPs 1, 2, 4 fail at the third row, where 3
        /// is expected. On the first mismatch the user can renumber with mode 0; declining ends the
        /// check.
        /// </summary>
        private void CheckNumbers()
        {
            var result = CommonInfo.OpenSQLDataTable($"SELECT LP FROM tblDokSprzSzcz WHERE ID_DokSprz={id} ORDER BY LP", false, null);
            for (int i = 0; i < result.Rows.Count; i++)
            {
                if (Convert.ToInt16(result.Rows[i][0]) != (i + 1))
                {
                    if (!MsgBox.YesNo("Nie zgadza się kolejność numeracji, czy poprawić numerację wg LP?", "Uwaga"))
                        break;
                    RenumberItems(0);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs only when gbDNW is hidden, the gross amount is strictly above 15000 and PP isn't
        /// set yet; the first item marked TowarWrazliwy triggers the question, and Yes sets PP and
        /// saves the header.
        /// </summary>
        private void CheckMPP()
        {
            if (!gbDNW.Visible && tbBrutto.TextAsDecimal() > 15000 && !Convert.ToBoolean(((DataRowView)bs.Current)["PP"]))
            {
                for (int i = 0; i < dtDetail.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtDetail.Rows[i]["TowarWrazliwy"]))
                    {
                        if (!MsgBox.YesNo("Faktura zawiera towary wrażliwe i jest powyżej kwoty 15 tys., czy ustawić ją jako MPP?", "Uwaga"))
                            break;
                        drv["PP"] = true;
                        SaveHdrData();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// For an RZA not yet marked final, sums KwotaZaliczki over the advances the procedure
        /// lists. If gross is at least that sum, the user is offered to set RozOst and save.
        /// Example: advances of 1000 and 500 with gross 1500 trigger the question; an empty list
        /// gives a sum of 0.
        /// </summary>
        private void CheckRZA()
        {
            if (gbZaliczka.Visible && typFa == "RZA" && !Convert.ToBoolean(((DataRowView)bs.Current)["RozOst"]))
            {
                decimal p0 = 0;
                var result = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_ListaZal {id}", false, null);
                for (int i = 0; i < result.Rows.Count; i++)
                {
                    p0 += Convert.ToDecimal(result.Rows[i]["KwotaZaliczki"]);
                }
                if (tbBrutto.TextAsDecimal() >= p0 && MsgBox.YesNo("Pozycje rozliczenia faktury wyczerpały całą zaliczkę, faktura powinna być końcowa, czy ustawić ją jako końcową?", "Uwaga"))
                {
                    drv["RozOst"] = true;
                    SaveHdrData();
                    return;
                }
                return;
            }
        }

        private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        /// <summary>
        /// For corrections: KZA clones items from the corrected document (_IDKorekty), TypKor "I"
        /// adds index items, and other corrections add correction items. Outside corrections, only
        /// FDP does anything, adding items from receipts.
        /// </summary>
        private void btnAdd_PozycjeKorekty_Click(object sender, EventArgs e)
        {
            if (korekta)
            {
                if (typFa == "KZA")
                {
                    id4Clone = _IDKorekty;
                    KlonujPozycjeFaktury();
                }
                else if ((drv["TypKor"] as string ?? string.Empty) == "I")
                {
                    DodajPozycjeIndeksow();
                }
                else
                    DodajPozycjeKorekty();
            }
            else
            {
                if (typFa == "FDP")
                {
                    DodajPozycjeParagonu();
                }
            }
        }

        /// <summary>
        /// Only reports that no plugins are installed; when items exist, the dropdown itself offers
        /// them.
        /// </summary>
        private void btnAdd_ImportInne_Click(object sender, EventArgs e)
        {
            if (btnAdd_ImportInne.DropDownItems.Count == 0)
            {
                MsgBox.Show("Nie zainstalowano żadnych wtyczek do importu z innych systemów");
                return;
            }
        }

        /// <summary>
        /// Loads the plugin assembly and looks up a fixed type name; its constructor gets the
        /// document ID, plugin path, connection string, login and the first letter of LoginType.
        /// Items reload only on OK, and any exception is shown with its message and source.
        /// </summary>
        private void btnAdd_Pluginy_Click(object sender, EventArgs e)
        {
            try
            {
                var pluginName = (string)(sender as System.Windows.Forms.ToolStripMenuItem).Tag;
                var type = CommonInfo.LoadLibrary(CommonInfo.GetPluginPath(pluginName, null, false)).GetType("P88Obrot_Plugins.F_ImportPosFromExtApp");
                if (type is null)
                {
                    MsgBox.Show("Wtyczka nie zawiera metody do importu pozycji");
                    return;
                }

                using (var pluginForm = Activator.CreateInstance(type, id, CommonInfo.GetPluginPath(pluginName, null, true), CommonInfo.ConnectionString,
                    CommonInfo.LoginName, CommonInfo.LoginType.ToString().Left(1)) as Form)
                {
                    if (pluginForm.ShowDialog() == DialogResult.OK)
                        LoadDetailData(id);
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show($"Błąd: {ex.Message}\n{ex.Source}");
            }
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
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        /// <summary>
        /// Both KSeF handlers await the export, so its exceptions are handled inside
        /// EksportujFaktureDoKSeF rather than escaping the async void handler.
        /// </summary>
        private async void btnExportKSeF_Bufor_Click(object sender, EventArgs e)
        {
            await EksportujFaktureDoKSeF(false);
        }

        private async void btnExportKSeF_Bramka_Click(object sender, EventArgs e)
        {
            await EksportujFaktureDoKSeF(true);
        }

        private async Task EksportujFaktureDoKSeF(bool wyslijNaBramke)
        {
            // The wait cursor is reset after the catch, so it returns to normal whether the send
            // succeeds or fails; the full exception text goes to the message box's details.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The invoice goes through the program's KSeF client (SendToKsef), to the environment of the KSEFEnv
                // setting that the button's label names; the KSeF window of another version (F_KSeF_Faktury) isn't here.
                await SendToKsef(wyslijNaBramke);
            }
            catch (Exception ex)
            {
                MsgBox.Show($"Uzyskaj dostęp w przeglądarce KSeF 2.0 przed wykonaniem tej procedury", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, ex.ToString());
            }
            Cursor.Current = Cursors.Default;
            return;
        }

        /// <summary>
        /// The print dropdown opens on both hover and mouse enter, so it shows without a click.
        /// </summary>
        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        /// <summary>
        /// The payer, recipient and delivery-place buttons share one client search and differ only
        /// in the letter passed.
        /// </summary>
        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("P");
        }

        private void btnIDOdbiorcy_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("O");
        }

        private void btnMiejsceDostawy_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("M");
        }

        private void btnPrint_DrukujDokument_Click(object sender, EventArgs e)
        {
            PrintIt(typWydruku.dokument);
        }

        private void btnPrint_DrukujSpecyfikacje_Click(object sender, EventArgs e)
        {
            PrintIt(typWydruku.specyfikacja);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnRabat_MouseEnter(object sender, EventArgs e)
        {
            btnRabat.ShowDropDown();
        }

        /// <summary>
        /// Needs a payer ID other than 0 and a current item. Each item's discount is recomputed
        /// from its WK, Indeks and the payer, and written with a separate UPDATE per row; the grid
        /// then reloads and reselects the item that was current.
        /// </summary>
        private void btnZresetujRabat_Click(object sender, EventArgs e)
        {
            int IDOdbiorcy = tbIDPlatnika.TextAsInt();
            if (IDOdbiorcy == 0) { return; }
            if (bsDetail.Current == null) { return; }

            int recid = (int)((DataRowView)bsDetail.Current)["ID"];
            if (MsgBox.YesNo("Czy na pewno chcesz ustawić na wszystkich pozycjach domyślne rabaty klienta?", "Uwaga"))
            {
                for (int i = 0; i < bsDetail.Count; i++)
                {
                    Decimal biezacyUpust = P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(((DataRowView)bsDetail[i])["WK"]),
                        Convert.ToString(((DataRowView)bsDetail[i])["Indeks"]), IDOdbiorcy);
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprzSzcz SET Upust={biezacyUpust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} WHERE ID={Convert.ToInt32(((DataRowView)bsDetail[i])["ID"])}");
                }
                LoadDetailData(id, recid);
            }
        }

        private void btnAddRabat_Click(object sender, EventArgs e)
        {
            AddRabat(kaskadowo: false);
        }

        private void btnAddRabatKaskadowo_Click(object sender, EventArgs e)
        {
            AddRabat(kaskadowo: true);
        }

        /// <summary>
        /// The weight dialog opens only for a saved document; -1 marks one that hasn't been saved
        /// yet.
        /// </summary>
        private void btnWeight_Click(object sender, EventArgs e)
        {
            if (id != -1)
            {
                using (var f = new F_WagaPrzeliczeniowa(tbNrDokum.Text, id, F_WagaPrzeliczeniowa.TypDok.DokSprz))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Tabs load on first selection: data is fetched only while the tab's binding source is
        /// still null, so later visits keep what was loaded.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPageDodatkoweInfo && bsDodInfo == null) { LoadDodInfoData(id); return; }
            if (tabCtrl.SelectedTab == tabPageUmowy && bsUmowy == null) { LoadUmowyData(id); return; }
        }

        private void btnAdd_DodInfo_Click(object sender, EventArgs e)
        {
            AddEditDodInfo(true);
        }

        private void btnEditDodInfo_Click(object sender, EventArgs e)
        {
            AddEditDodInfo(false);
        }

        private void btnDelDodInfo_Click(object sender, EventArgs e)
        {
            DeleteItDodInfo();
        }

        private void btnFilterDodInfo_Click(object sender, EventArgs e)
        {
            FilterItDodInfo();
        }

        private void btnExportCSV_DodInfo_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgDodInfo);
        }

        private void btnAdd_Umowy_Click(object sender, EventArgs e)
        {
            AddEditUmowa(true);
        }

        private void btnEditUmowy_Click(object sender, EventArgs e)
        {
            AddEditUmowa(false);
        }

        private void btnDelUmowy_Click(object sender, EventArgs e)
        {
            DeleteItUmowa();
        }

        private void btnFilterUmowy_Click(object sender, EventArgs e)
        {
            FilterItUmowy();
        }

        private void btnExportCSV_Umowy_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgUmowy);
        }

        private void btnRefreshUmowy_Click(object sender, EventArgs e)
        {
            LoadUmowyData(id);
        }
    }
}
