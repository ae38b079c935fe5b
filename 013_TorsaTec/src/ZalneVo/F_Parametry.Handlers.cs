/*
 * Event handlers for the parameters form. They fill combo boxes from SQL tables, map keyboard
 * shortcuts to actions, and load the local and mailing tabs only when first selected. They also
 * expand or collapse option panels and test the fiscal printer and the scale over COM ports. The
 * validators use errorProv and the Validating/Validated pairs, and several skip their checks until
 * tabLokalneLoaded is true. State is shared through control Tag values that keep loaded settings,
 * the tab-loaded flags, and VATvaluesFromPrinter, which the printer test fills.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvaRa;
using lanroVio;


namespace ZalneVo
{	
	public partial class F_Parametry  : System.Windows.Forms.Form
	{
        /// <summary>
        /// Binds cbSegmentRynku to the rows of tslSegmenty, showing Nazwa and returning SymbolRynku
        /// as the value. It preselects the globally stored SegmentMarket only when segment pricing
        /// is checked; otherwise the combo is disabled and its Tag is left untouched.
        /// </summary>
        private void OtworzSegmentyRynku()
        {
            DataTable dt = CommonInfo.OpenSQLDataTable("select SymbolRynku, Nazwa from tslSegmenty ORDER BY Nazwa", false, null);
            // DisplayMember and ValueMember are set before DataSource, so binding picks up the
            // right columns at once instead of rebinding.
            this.cbSegmentRynku.DisplayMember = "Nazwa";
            this.cbSegmentRynku.ValueMember = "SymbolRynku";
            this.cbSegmentRynku.DataSource = dt;
            if (this.chbCenaSegmentowa.Checked == true)
            {
                this.cbSegmentRynku.SelectedValue = frmSettings.GetGlobalAppSettingValue("SegmentMarket", string.Empty);
                this.cbSegmentRynku.Enabled = true;
                // Tag keeps the stored setting apart from SelectedValue, which the user may change
                // later.
                this.cbSegmentRynku.Tag = frmSettings.GetGlobalAppSettingValue("SegmentMarket", string.Empty);
            }
            else
            {
                this.cbSegmentRynku.Enabled = false;
            }
        }

        /// <summary>
        /// Fills cbKSK_WK from tslKartMag and selects the WK stored in the KSK_WK system variable.
        /// A -1 result means no stored value and clears the selection.
        /// </summary>
        private void OtworzWK()
        {

            DataTable dt = CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY Nazwa", false, null);
            this.cbKSK_WK.DisplayMember = "Nazwa";
            this.cbKSK_WK.ValueMember = "WK";
            this.cbKSK_WK.DataSource = dt;
            // Convert.ToInt16 throws OverflowException if the stored number lies outside the Int16
            // range. For example, a missing variable yields the default -1, which goes to the
            // DBNull branch.
            short wk = Convert.ToInt16(FormSettingStore.GetSysVarsInt("P88-OBROT", "Sprzedaz", "KSK_WK", CommonInfo.ConnectionString, -1));
            if (wk > -1)
            {
                this.cbKSK_WK.SelectedValue = wk;
            }
            else
            {
                this.cbKSK_WK.SelectedValue = DBNull.Value;
            }
            // Tag is set on both branches, so it holds -1 when nothing was stored.
            this.cbKSK_WK.Tag = wk;
        }

        /// <summary>
        /// Same action as the Save accelerator in F_Parametry_KeyDown.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// Looks the key up in the shared accelerator table first. Mapped actions are dispatched
        /// and the key is always marked handled, even when the action does nothing because neither
        /// lookup box has focus. Unmapped keys fall through to the Alt+digit tab switching.
        /// </summary>
        private void F_Parametry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Starts as not handled, so keys that match nothing still reach the focused control.
            e.Handled = false;
            AcceleratorKey key = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    // Search and InsertDict act on the text box that has focus: the payer box
                    // opens client search or add, the warehouse box opens warehouse selection or
                    // add.
                    case Accelerators.Search:
                        if (this.tbIDPlatnika.Focused)
                        {
                            Wyszukaj_Klienta();
                        }
                        else
                        {
                            if (this.tbMagazyn.Focused)
                            {
                                WybierzMagazyn();
                            }
                        }

                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                    case Accelerators.InsertDict:
                        if (this.tbIDPlatnika.Focused)
                        {
                            DodajKlienta();
                        }
                        else
                        {
                            if (this.tbMagazyn.Focused)
                            {
                                // -1 asks DodajMagazyn for a new warehouse instead of editing an
                                // existing one.
                                DodajMagazyn(-1);
                            }
                        }

                        break;
                    case Accelerators.Edit:
                        if (this.tbMagazyn.Focused)
                        {
                            // With the warehouse box empty, editMag stays -1, so Edit acts like
                            // Add. A number beyond 32767 makes Convert.ToInt16 throw.
                            Int16 editMag = -1;
                            if (this.tbMagazyn.Text.Trim().Length > 0)
                            {
                                editMag = Convert.ToInt16(this.tbMagazyn.TextAsInt());
                            }
                            DodajMagazyn(editMag);
                        }

                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Keys.D1 to D3 are the top-row digits, so Alt+1, Alt+2 and Alt+3 select the
                // global, local and mailing tabs; numeric keypad digits do not match.
                if (e.Alt)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.D1:
                            this.tabCtrl.SelectedTab = this.tabGlobalne;
                            e.Handled = true;
                            break;
                        case Keys.D2:
                            this.tabCtrl.SelectedTab = this.tabLokalne;
                            e.Handled = true;
                            break;
                        case Keys.D3:
                            this.tabCtrl.SelectedTab = this.tabMailing;
                            e.Handled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only the global tab is loaded up front; the local and mailing tabs are loaded on first
        /// selection in tabCtrl_Selected.
        /// </summary>
        private void F_Parametry_Load(object sender, System.EventArgs e)
        {
            LoadTabGlobalne();
        }

        private void chbReqAuth_CheckedChanged(object sender, System.EventArgs e)
        {
            // The authentication group is editable only while authentication is required.
            this.gbUwierzytelnianie.Enabled = this.chbReqAuth.Checked;
        }

        private void chbUzywajDomKlientaEMAIL_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes "1" or "0" to the system variables at once, on every change, without waiting
            // for Save. CheckedChanged also fires when code assigns Checked, so a programmatic
            // assignment writes as well.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, this.chbUzywajDomKlientaEMAIL.Checked ? "1" : "0", -1);
        }


        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when code sets the selection.
        /// The port is changed only for SSL with authentication required; any other choice keeps
        /// the current port text.
        /// </summary>
        private void cbEncryption_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (this.cbEncryption.Text == "SSL")
            {
                if (this.chbReqAuth.Checked == true)
                {
                    this.tbSMTPPort.Text = "587";
                }
            }
        }

        /// <summary>
        /// The Loaded flags are read here but not set, so they alone decide whether a tab is loaded
        /// again. Selecting the global tab does nothing here.
        /// </summary>
        private void tabCtrl_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (e.TabPage == this.tabMailing)
            {
                if (this.tabMailingLoaded == false)
                {
                    LoadTabMailing();
                }
                // Focus moves to the e-mail box even when the tab was already loaded.
                this.tbEMail.Focus();
            }
            else
            {
                if (e.TabPage == this.tabLokalne)
                {
                    if (this.tabLokalneLoaded == false)
                    {
                        LoadTabLokalne();
                    }
                }
            }
        }

        private void chbAnalizaNaleznosci_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Expanded panels use the max height and image 1, collapsed ones use minPanelHeight and
        /// image 0. The other "więcej/mniej" handlers follow the same pattern.
        /// </summary>
        private void chbMore_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chbMore.Checked)
            {
                this.panDrukarkaFiskalna.Height = maxPanelDrukFiskHeight;
                this.chbMore.Text = "mniej...";
                this.chbMore.Image = this.imgList.Images[1];
            }
            else
            {
                this.panDrukarkaFiskalna.Height = minPanelHeight;
                this.chbMore.Text = "więcej...";
                this.chbMore.Image = this.imgList.Images[0];
            }
        }

        private void chbDrukarkaFiskalna_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Focused check means only a user click on the checkbox expands or collapses the
            // panel. Assignments made while loading settings leave the panel height alone.
            if (this.chbDrukarkaFiskalna.Focused)
            {
                this.chbMore.Checked = this.chbDrukarkaFiskalna.Checked;
            }
        }

        /// <summary>
        /// Reads the model, version, unique number, tax number and clock from the printer into
        /// tbPrinterStsMain. Once the port is open, it also reads the VAT rates, even when the
        /// model was not recognised. The rates are then kept pipe-joined in VATvaluesFromPrinter.
        /// </summary>
        private void btnTestMainPrinter_Click(object sender, EventArgs e)
        {

            // Protocol and code page come from the combo texts. The same setup of parsing,
            // requiring a port and checking ComPortOpened repeats in every printer button handler
            // below.
            FiscalLib.FiscalProtocol protokol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(this.cbProtokol.Text.AsSpan(), FiscalLib.FiscalProtocol.Novitus);
            FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(this.cbKodowanie.Text.AsSpan(), FiscalLib.CodePage.Mazovia);
            if (this.cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            // The using block disposes the wrapper on every exit, including the early return when
            // the port did not open.
            using (FiscalLib libWrapper = new FiscalLib(this.cbCOMPortMain.Text, protokol, kodowanie, 9600))
            {
                libWrapper.CreateLog = FiscalParams.EnableLog;
                libWrapper.CreateLog = FiscalParams.EnableLog;
                // Convert.ToInt32 on a decimal rounds half to even, so 150.5 becomes 150 and 151.5
                // becomes 152.
                libWrapper.DelayTime = Convert.ToInt32(this.nudDelayTime.Value);
                if (!libWrapper.ComPortOpened)
                {
                    MessageBox.Show("Wystąpił problem z komunikacją");
                    return;
                }

                // The out values are used only when the read succeeded; otherwise the status just
                // says the model was not recognised.
                if (!libWrapper.ReadModelType(out string modelName, out string version))
                {
                    this.tbPrinterStsMain.Text = "nie rozpoznano";
                }
                else
                {
                    
                    FiscalLib.DetailedDeviceInfo deviceInfo = libWrapper.SendDeviceInfo(true);
                    DateTime drukarkaTime = libWrapper.ReadTime();
                    // This status uses a two-digit year; btnReadTime_Click shows four digits.
                    this.tbPrinterStsMain.Text = string.Format("Model {0}, wersja {1}\r\nNr unikatowy {2}\r\nNr NIP {3}\r\nBieżąca data drukarki: {4:dd-MM-yy HH:mm}",
                            modelName, version, deviceInfo.NrUnikatowy, deviceInfo.NrNIP, drukarkaTime);
                }
                // Thread.Sleep takes milliseconds and blocks the UI thread for that long before
                // the VAT query.
                System.Threading.Thread.Sleep(libWrapper.DelayTime);
                string[] vatValues = libWrapper.GetVATValues();
                this.tbPrinterStsMain.Text += "\r\nStawki VAT:\r\n" + string.Join("\r\n", vatValues);
                // For example, rates {"23", "8"} are shown one per line and stored as "23|8".
                VATvaluesFromPrinter = string.Join("|", vatValues);
            }
        }

        /// <summary>
        /// Replaces the whole status text with the printer clock, read through the same
        /// open-and-check sequence as the main test.
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {

            FiscalLib.FiscalProtocol protokol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(this.cbProtokol.Text.AsSpan(), FiscalLib.FiscalProtocol.Novitus);
            FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(this.cbKodowanie.Text.AsSpan(), FiscalLib.CodePage.Mazovia);
            if (this.cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            using (FiscalLib libWrapper = new FiscalLib(this.cbCOMPortMain.Text, protokol, kodowanie, 9600))
            {
                libWrapper.CreateLog = FiscalParams.EnableLog;
                libWrapper.DelayTime = Convert.ToInt32(this.nudDelayTime.Value);
                if (!libWrapper.ComPortOpened)
                {
                    MessageBox.Show("Wystąpił problem z komunikacją");
                    return;
                }
                this.tbPrinterStsMain.Text = string.Format("Bieżąca data: {0:dd-MM-yyyy HH:mm}", libWrapper.ReadTime());
            }
        }


        /// <summary>
        /// Sends the date and time to the printer. No result is shown and the status text is left
        /// as it was.
        /// </summary>
        private void btnSetDate_Click(object sender, EventArgs e)
        {

            FiscalLib.FiscalProtocol protokol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(this.cbProtokol.Text.AsSpan(), FiscalLib.FiscalProtocol.Novitus);
            FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(this.cbKodowanie.Text.AsSpan(), FiscalLib.CodePage.Mazovia);
            if (this.cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            using (FiscalLib libWrapper = new FiscalLib(this.cbCOMPortMain.Text, protokol, kodowanie, 9600))
            {
                libWrapper.CreateLog = FiscalParams.EnableLog;
                libWrapper.DelayTime = Convert.ToInt32(this.nudDelayTime.Value);
                if (!libWrapper.ComPortOpened)
                {
                    MessageBox.Show("Wystąpił problem z komunikacją");
                    return;
                }
                libWrapper.SetDateAndTime();
            }
        }



        /// <summary>
        /// The message is written before FiscalReport is called, so the user is pointed to the
        /// printer's own display while the report runs.
        /// </summary>
        private void btnRaportDobowy_Click(object sender, EventArgs e)
        {
            FiscalLib.FiscalProtocol protokol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(this.cbProtokol.Text.AsSpan(), FiscalLib.FiscalProtocol.Novitus);
            FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(this.cbKodowanie.Text.AsSpan(), FiscalLib.CodePage.Mazovia);
            if (this.cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            using (FiscalLib libWrapper = new FiscalLib(this.cbCOMPortMain.Text, protokol, kodowanie, 9600))
            {
                libWrapper.CreateLog = FiscalParams.EnableLog;
                libWrapper.DelayTime = Convert.ToInt32(this.nudDelayTime.Value);
                if (!libWrapper.ComPortOpened)
                {
                    MessageBox.Show("Wystąpił problem z komunikacją");
                    return;
                }
                this.tbPrinterStsMain.Text = "Drukowanie raportu dobowego, sprawdź komunikaty na drukarce";
                libWrapper.FiscalReport();
            }
        }

        /// <summary>
        /// Opens the cash drawer attached to the printer after the same port checks as the other
        /// printer buttons.
        /// </summary>
        private void btnOtworzSzuflade_Click(object sender, EventArgs e)
        {
            FiscalLib.FiscalProtocol protokol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(this.cbProtokol.Text.AsSpan(), FiscalLib.FiscalProtocol.Novitus);
            FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(this.cbKodowanie.Text.AsSpan(), FiscalLib.CodePage.Mazovia);
            if (this.cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            using (FiscalLib libWrapper = new FiscalLib(this.cbCOMPortMain.Text, protokol, kodowanie, 9600))
            {
                libWrapper.CreateLog = FiscalParams.EnableLog;
                if (!libWrapper.ComPortOpened)
                {
                    MessageBox.Show("Wystąpił problem z komunikacją");
                    return;
                }
                libWrapper.OpenDrawer();
            }
        }

        /// <summary>
        /// Acts only on user clicks. Unchecking clears and disables the segment combo, checking
        /// enables it, and the details panel follows the checkbox through chbMorePrice.
        /// </summary>
        private void chbCenaSegmentowa_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCenaSegmentowa.Focused)
            {
                if (chbCenaSegmentowa.Checked == false)
                {
                    // Once cleared, the selection is not restored by checking the box again;
                    // OtworzSegmentyRynku is what reloads the stored segment.
                    this.cbSegmentRynku.SelectedItem = null;
                    this.cbSegmentRynku.Enabled = false;
                }
                else
                {
                    this.cbSegmentRynku.Enabled = true;
                }
                this.chbMorePrice.Checked = chbCenaSegmentowa.Checked;
            }
        }

        private void chbMorePrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMorePrice.Checked)
            {
                this.panCenySegmentowe.Height = maxPanelCenySegmentowe;
                this.chbMorePrice.Text = "mniej...";
                this.chbMorePrice.Image = this.imgList.Images[1];
            }
            else
            {
                this.panCenySegmentowe.Height = minPanelHeight;
                this.chbMorePrice.Text = "więcej...";
                this.chbMorePrice.Image = this.imgList.Images[0];
            }

        }

        /// <summary>
        /// Only a user click expands the scale panel. btnScaleTest_Click sets Checked while the
        /// button has focus, so its changes do not resize the panel.
        /// </summary>
        private void chbUzyjWagi_CheckedChanged(object sender, EventArgs e)
        {
            if (chbUzyjWagi.Focused)
            {
                this.chbMoreScale.Checked = chbUzyjWagi.Checked;
            }
        }

        private void chbMoreScale_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMoreScale.Checked)
            {
                this.panWagaDibal.Height = maxPanelWeightHeight;
                this.chbMoreScale.Text = "mniej...";
                this.chbMoreScale.Image = this.imgList.Images[1];
            }
            else
            {
                this.panWagaDibal.Height = minPanelHeight;
                this.chbMoreScale.Text = "więcej...";
                this.chbMoreScale.Image = this.imgList.Images[0];
            }
        }

        /// <summary>
        /// Tests the scale on the chosen port. Scale use is switched off first and switched back on
        /// only after a valid ENQ reply, so any failed test leaves it off. The status box is
        /// cleared before each attempt.
        /// </summary>
        private void btnScaleTest_Click(object sender, EventArgs e)
        {
            this.tbScaleSts.Text = string.Empty;
            chbUzyjWagi.Checked = false;
            if (this.cbCOMPortsScale.Text != string.Empty)
            {
                // The using block disposes the scale driver on every path, including when the port
                // did not open.
                using (DibalAP1 scale = new DibalAP1(this.cbCOMPortsScale.Text))
                {
                    if (scale.ComPortOpened)
                    {
                        if (scale.SendENQ())
                        {
                            this.tbScaleSts.Text = @"Waga zwróciła prawidłową odpowiedż ENQ";
                            // The weight is read only after ENQ succeeded, within the same open
                            // connection.
                            this.tbScaleSts.Text += string.Format("\r\nWaga zwróciła wagę: {0}",scale.ReadWeight());
                            chbUzyjWagi.Checked = true;
                        }
                        else
                        {
                            this.tbScaleSts.Text = "Nie uzyskano prawidłowej odpowiedzi od wagi (ENQ)";
                        }
                    }
                    else
                    {
                        this.tbScaleSts.Text = "Nie otwarto portu " + this.cbCOMPortsScale.Text;
                    }
                }
            }
            else
            {
                this.tbScaleSts.Text = "Nie wybrano portu";
            }
        }

        private void chbMore_TypPlat_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore_TypPlat.Checked)
            {
                this.panTypyPlatnosci.Height = maxPanelTypyPlatnosciHeight;
                this.chbMore_TypPlat.Text = "mniej...";
                this.chbMore_TypPlat.Image = this.imgList.Images[1];
            }
            else
            {
                this.panTypyPlatnosci.Height = minPanelHeight;
                this.chbMore_TypPlat.Text = "więcej...";
                this.chbMore_TypPlat.Image = this.imgList.Images[0];
            }
        }

        private void chbMore_DokMag_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore_DokMag.Checked)
            {
                this.panProwadzicMagazyn.Height = maxPanelTypyPlatnosciHeight;
                this.chbMore_DokMag.Text = "mniej...";
                this.chbMore_DokMag.Image = this.imgList.Images[1];
            }
            else
            {
                this.panProwadzicMagazyn.Height = minPanelHeight;
                this.chbMore_DokMag.Text = "więcej...";
                this.chbMore_DokMag.Image = this.imgList.Images[0];
            }
        }

        /// <summary>
        /// Acts only on user clicks. It expands the warehouse panel and enables the delivery-price
        /// option and both document combos. Unchecking also clears both combos and unchecks
        /// delivery prices, so no stale choice is kept.
        /// </summary>
        private void chbProwadzMagazyn_CheckedChanged(object sender, EventArgs e)
        {
            if (chbProwadzMagazyn.Focused)
            {
                this.chbMore_DokMag.Checked = chbProwadzMagazyn.Checked;
                this.chbPokazCenyDostaw.Enabled = chbProwadzMagazyn.Checked;
                this.cbSprzedaz.Enabled = chbProwadzMagazyn.Checked;
                this.cbKorekta.Enabled = chbProwadzMagazyn.Checked;
                if (chbProwadzMagazyn.Checked == false)
                {
                    this.cbKorekta.SelectedItem = null;
                    this.cbSprzedaz.SelectedItem = null;
                    this.chbPokazCenyDostaw.Checked = false;
                }
            }
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// Leave fires before Validating, so SprawdzKlienta runs here and again in
        /// tbIDPlatnika_Validating. Only the second call's result decides whether focus may leave.
        /// </summary>
        private void tbIDPlatnika_Leave(object sender, EventArgs e)
        {
            SprawdzKlienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            DodajKlienta();
        }

        private void btnMagazynZnajdz_Click(object sender, EventArgs e)
        {
            WybierzMagazyn();
        }

        private void btnMagazynAdd_Click(object sender, EventArgs e)
        {
            DodajMagazyn(-1);
        }

        /// <summary>
        /// Same logic as the Edit accelerator: an empty box passes -1 and opens DodajMagazyn as a
        /// new entry.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Int16 editMag = -1;
            if (this.tbMagazyn.Text.Trim().Length > 0)
            {
                editMag = Convert.ToInt16(this.tbMagazyn.TextAsInt());
            }
            DodajMagazyn(editMag);
        }

        /// <summary>
        /// SMTP server, port, account and password are required only when an e-mail address is
        /// filled in. Setting e.Cancel keeps focus in the box until it is valid.
        /// </summary>
        private void tbSMTPSerwer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tbEMail.TextLength == 0) return;
            e.Cancel = (this.tbSMTPSerwer.TextLength == 0);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbSMTPSerwer, "Adres serwera SMPT jest wymagany");
            }

        }

        /// <summary>
        /// Validated runs only after Validating did not cancel, so the error mark is removed only
        /// once the value passes.
        /// </summary>
        private void tbSMTPSerwer_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbSMTPSerwer, string.Empty);
        }

        private void tbSMTPPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tbEMail.TextLength == 0) return;
            // A port that yields 0 from TextAsInt is rejected; any non-zero number passes.
            e.Cancel = (this.tbSMTPPort.TextAsInt() == 0);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbSMTPPort, "Port serwera SMPT jest wymagany");
            }
        }

        private void tbSMTPPort_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbSMTPPort, string.Empty);
        }

        private void tbSMTPAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Account and password are also required when authentication is checked, even without
            // an e-mail address.
            if (this.tbEMail.TextLength == 0 && !this.chbReqAuth.Checked) return;
            e.Cancel = (this.tbSMTPAccount.TextLength == 0);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbSMTPAccount, "Konto logowania jest wymagane");
            }
        }

        private void tbSMTPAccount_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbSMTPAccount, string.Empty);
        }

        private void tbSMTPPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tbEMail.TextLength == 0 && !this.chbReqAuth.Checked) return;
            e.Cancel = (this.tbSMTPPassword.TextLength == 0);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbSMTPPassword, "Hasło  do konta logowania jest wymagane");
            }
        }

        private void tbSMTPPassword_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbSMTPPassword, string.Empty);
        }

        private void tbIDPlatnika_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipped until the local tab has been loaded, so switching tabs before then does not
            // block focus.
            if (!tabLokalneLoaded) return;
            e.Cancel = !SprawdzKlienta();
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbIDPlatnika, "Nieprawidłowy ID płatnika");
            }
        }

        private void tbIDPlatnika_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbIDPlatnika, string.Empty);
        }

        private void tbMagazyn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!tabLokalneLoaded) return;
            // SprawdzMagazyn decides validity. A failure keeps focus here and shows the warehouse
            // error.
            e.Cancel = !SprawdzMagazyn();
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbMagazyn, "Nieprawidłowy nr magazynu");
            }
        }

        private void tbMagazyn_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbMagazyn, string.Empty);
            // Tag holds the warehouse number that was loaded, and document codes are reloaded only
            // when the text differs. For example, with Tag 3, text "3" keeps the lists and "5"
            // reloads them. A null Tag converts to an empty string, so an empty box then counts as
            // unchanged.
            if (this.tbMagazyn.Text != Convert.ToString(this.tbMagazyn.Tag))
            {
                OtworzKodyDok();
            }
        }

        private void cbSprzedaz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A sale document is required only when warehouse tracking is on and the local tab is
            // loaded; corrections follow the same rule below.
            if (!this.chbProwadzMagazyn.Checked) return;
            if (!tabLokalneLoaded) return;
            e.Cancel = (this.cbSprzedaz.SelectedItem == null);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.cbSprzedaz, "Dokument magazynowy dla sprzedaży musi być wybrany");
            }
        }

        private void cbSprzedaz_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.cbSprzedaz, string.Empty);
        }

        private void cbKorekta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.chbProwadzMagazyn.Checked) return;
            if (!tabLokalneLoaded) return;
            e.Cancel = (this.cbKorekta.SelectedItem == null);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.cbKorekta, "Dokument magazynowy dla korekt musi być wybrany");
            }
        }

        private void cbKorekta_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.cbKorekta, string.Empty);
        }

        private void tbSQLTimeOut_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Zero passes and only negative values are rejected.
            e.Cancel = this.tbSQLTimeOut.TextAsInt() < 0;
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.tbSQLTimeOut, "Czas zadania SQL musi być dodatni lub 0");
            }
        }

        private void tbSQLTimeOut_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbSQLTimeOut, string.Empty);
        }

        private void cbSegmentRynku_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A market segment is required only while segment pricing is checked.
            if (!this.chbCenaSegmentowa.Checked) return;
            if (!tabLokalneLoaded) return;
            e.Cancel = (this.cbSegmentRynku.SelectedItem == null);
            if (e.Cancel == true)
            {
                this.errorProv.SetError(this.cbSegmentRynku, "Segment rynku musi być wybrany");
            }
        }

        private void cbSegmentRynku_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.cbSegmentRynku, string.Empty);
        }

        private void chbMore_KSK_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore_KSK.Checked)
            {
                this.panKSK.Height = maxPanelKSKHeight;
                this.chbMore_KSK.Text = "mniej...";
                this.chbMore_KSK.Image = this.imgList.Images[1];
            }
            else
            {
                this.panKSK.Height = minPanelHeight;
                this.chbMore_KSK.Text = "więcej...";
                this.chbMore_KSK.Image = this.imgList.Images[0];
            }
        }

        private void cbKSK_WK_Leave(object sender, EventArgs e)
        {
            // Text typed that matches no item leaves SelectedItem null. Resetting to DBNull then
            // clears the selection instead of keeping unmatched text.
            if (this.cbKSK_WK.SelectedItem == null)
            {
                this.cbKSK_WK.SelectedValue = DBNull.Value;
            }
        }

        /// <summary>
        /// Disposes the designer components container, only when called from Dispose, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
