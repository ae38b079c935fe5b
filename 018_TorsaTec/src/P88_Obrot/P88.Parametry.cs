/*
 * Event handlers for a partial settings form that edits global, local and mailing parameters
 * across three tabs. The Load handler fills only the global tab, while the local and mailing tabs
 * load on their first selection, guarded by the tabLokalneLoaded and tabMailingLoaded flags.
 * Several "więcej/mniej" checkboxes expand or collapse panels between a shared minimum height and
 * a per-panel maximum. The fiscal printer buttons each open their own FiscalLib on the chosen
 * serial port and close it before returning, and the test button keeps the printer's VAT rates in
 * VATvaluesFromPrinter. SMTP and currency fields are checked through Validating/Validated pairs
 * that set and clear errorProv messages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using System.IO.Ports;
using gnCommonControls;
using System.Net.NetworkInformation;
using GalvaRa;

namespace ElteTec
{
    public partial class F_Parametry : Form
    {



       

       

       
        
        

        /// <summary>
        /// Checks the configured accelerators first and falls back to Alt+1, Alt+2 and Alt+3 only
        /// when the key is not one of them. Handled is reset up front so keys matched by neither
        /// branch reach the focused control.
        /// </summary>
        private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            // The lookup key is an AcceleratorKey built from KeyData, while the value is read back
            // with the raw KeyData, so both must address the same entry in accelHash.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators act = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (act)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        {
                            SaveIt();
                            break;
                        }
                }

                // Any key found in accelHash is marked handled, even one whose action matches no
                // case of the switch.
                e.Handled = true;
            }
            else if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        // Setting SelectedTab raises tabCtrl_Selected, so a shortcut to a tab that
                        // has not been loaded yet loads it the same way a mouse click does.
                        tabCtrl.SelectedTab = tabGlobalne;
                        e.Handled = true;
                        break;

                    case Keys.D2:
                        tabCtrl.SelectedTab = tabLokalne;
                        e.Handled = true;
                        break;

                    case Keys.D3:
                        tabCtrl.SelectedTab = tabMailing;
                        e.Handled = true;
                        break;
                }
            }
            
        }


        /// <summary>
        /// Only the global tab is filled here; the other two tabs wait for tabCtrl_Selected.
        /// </summary>
        private void F_Parametry_Load(object sender, EventArgs e)
        {
            LoadTabGlobalne();           

        }


        private void chbReqAuth_CheckedChanged(object sender, EventArgs e)
        {
            gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
        }

        private void chbUzywajDomKlientaEMAIL_CheckedChanged(object sender, EventArgs e)
        {
            // The value is written straight to the settings store as "1" or "0" under section
            // "Mailing", key "UseDefClient". CheckedChanged fires on any change of Checked,
            // including one made in code, so it is not held back for SaveIt.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, chbUzywajDomKlientaEMAIL.Checked ? "1" : "0");

        }

        private void cbEncryption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The port is changed only when SSL is committed while authentication is required; any
            // other combination leaves tbSMTPPort as typed.
            if (cbEncryption.Text == "SSL")
            {
                if (chbReqAuth.Checked)
                { tbSMTPPort.Text = "587"; }
            }
        }

        private void tabCtrl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabMailing)
            {
                // The load runs while the flag is false; focus then moves to tbEMail on every
                // visit to the tab.
                if (!tabMailingLoaded)
                {
                    LoadTabMailing();
                }

                tbEMail.Focus();                
            }
            else if (e.TabPage == tabLokalne)
            {
                if (!tabLokalneLoaded)
                {
                    LoadTabLokalne();
                }
            }
        }




        private void chbAnalizaNaleznosci_CheckedChanged(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Appends "&lt;Tag&gt;" of the clicked menu item to the invoice mask, e.g. an item tagged
        /// NR adds "&lt;NR&gt;". Nothing is appended unless btnMaskaFaktury has focus, matching the
        /// Opening handler, which shows cmsMaskaFaktury_KD only in that case.
        /// </summary>
        private void cmsMaskaFaktury_Item_Click(object sender, EventArgs e)
        {
            string vText = "<" + (string)((ToolStripMenuItem)sender).Tag +">";

            if (btnMaskaFaktury.Focused)
            {
                tbMaskaFaktury.Text += vText;  
            }
        }



        private void btnAnalizaNalZob_Konf_Click(object sender, EventArgs e)
        {
            
        }

        private void chbDrukarkaFiskalna_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused check keeps code that sets chbDrukarkaFiskalna from expanding the panel;
            // a click by the user sets chbMore, whose own handler then resizes
            // panDrukarkaFiskalna.
            if (chbDrukarkaFiskalna.Focused)
            {
                chbMore.Checked = chbDrukarkaFiskalna.Checked;
            }
        }


        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            // Expanded panels use image 1 of imgList and the text "mniej...", collapsed ones image
            // 0 and "więcej...". The handlers below follow the same pattern with their own maximum
            // heights.
            if (chbMore.Checked)
            { 
                panDrukarkaFiskalna.Height = maxPanelDrukFiskHeight;
                chbMore.Text = "mniej...";
                chbMore.Image = imgList.Images[1];
            }
            else
            {
                panDrukarkaFiskalna.Height = minPanelHeight;
                chbMore.Text = "więcej...";
                chbMore.Image = imgList.Images[0];
            }
        }

        private void chbMoreEDI_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMoreEDI.Checked)
            {
                panEDI.Height = maxEDIHeight;
                chbMoreEDI.Text = "mniej...";
                chbMoreEDI.Image = imgList.Images[1];
            }
            else
            {
                panEDI.Height = minPanelHeight;
                chbMoreEDI.Text = "więcej...";
                chbMoreEDI.Image = imgList.Images[0];
            }
        }

        private void cbMoreIndeks_CheckedChanged(object sender, EventArgs e)
        {

            if (cbMoreIndeks.Checked)
            {
                panParamIndeks.Height = maxParamIndeks;
                cbMoreIndeks.Text = "mniej...";
                cbMoreIndeks.Image = imgList.Images[1];
            }
            else
            {
                panParamIndeks.Height = minPanelHeight;
                cbMoreIndeks.Text = "więcej...";
                cbMoreIndeks.Image = imgList.Images[0];
            }

        }


        /// <summary>
        /// Clears the status box, builds FiscalLib from the protocol, code page and port chosen in
        /// the combos, and writes the model, device details, printer time and VAT rates into
        /// tbPrinterStsMain.
        /// </summary>
        private void btnTestMainPrinter_Click(object sender, EventArgs e)
        {
            tbPrinterStsMain.Text = string.Empty;
            
            GalvaRa.FiscalLib.FiscalProtocol protoKol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(cbProtokol.Text);

            GalvaRa.FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(cbKodowanie.Text);
                   
            // An empty port name stops the test before any FiscalLib is created.
            if (cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            else
            {
                using (FiscalLib fiscLib = new FiscalLib(cbCOMPortMain.Text, protoKol, kodowanie))
                {
                    // Convert.ToInt32 on a decimal rounds half to even, so a delay of 2.5 becomes
                    // 2 and 3.5 becomes 4.
                    fiscLib.DelayTime = Convert.ToInt32(nudDelayTime.Value);
                    if (!fiscLib.ComPortOpened)
                    {
                        MessageBox.Show("Wystąpił problem z komunikacją");
                        return;
                    }


                    // When the model cannot be read, the status shows "nie rozpoznano" and the
                    // device info and time are not queried.
                    if (!fiscLib.ReadModelType(out string model, out string version))
                    {
                        tbPrinterStsMain.Text = "nie rozpoznano";
                    }
                    else
                    {
                        FiscalLib.DetailedDeviceInfo info = fiscLib.SendDeviceInfo(true);

                        DateTime currentTimeOnPrinter = fiscLib.ReadTime();

                        // The printer time is shown with a two-digit year here, while
                        // btnReadTime_Click uses a four-digit year.
                        tbPrinterStsMain.Text = $"Model {model}, wersja {version}\r\n" +
                                                $"Nr unikatowy {info.NrUnikatowy}\r\n" +
                                                $"Nr NIP {info.NrNIP}\r\n" +
                                                $"Bieżąca data drukarki: {currentTimeOnPrinter:dd-MM-yy HH:mm}";


                    }
                    // numery stawek VAT

                    string[] vatValues = fiscLib.GetVATValues();

                    // The VAT rates are read after the if/else, so they are queried and appended
                    // even when the model was not recognized.
                    tbPrinterStsMain.Text += "\r\nStawki VAT:\r\n" + string.Join("\r\n", vatValues);

                    // The same rates are kept joined with "|", e.g. rates "23", "8" and "5" become
                    // "23|8|5".
                    VATvaluesFromPrinter = string.Join("|", vatValues);
                    
                }
            }
        }

        /// <summary>
        /// Uses the same port, protocol, code page and delay settings as the test button, but
        /// writes only the printer's current time.
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            GalvaRa.FiscalLib.FiscalProtocol protoKol =
                     EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(cbProtokol.Text);

            GalvaRa.FiscalLib.CodePage kodowanie =
                EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(cbKodowanie.Text);

            if (cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            else
            {
                using (FiscalLib fiscLib = new FiscalLib(cbCOMPortMain.Text, protoKol, kodowanie))
                {
                    fiscLib.DelayTime = Convert.ToInt32(nudDelayTime.Value);
                    // As with the test button, ReadTime runs only when the port is open.
                    if (!fiscLib.ComPortOpened)
                    {
                        MessageBox.Show("Wystąpił problem z komunikacją");
                        
                        return;
                    }
                    tbPrinterStsMain.Text = string.Format("Bieżąca data: {0:dd-MM-yyyy HH:mm}", fiscLib.ReadTime());
                }
            }
        }

        /// <summary>
        /// Sends SetDateAndTime through a FiscalLib built from the same settings; the result is not
        /// shown in the form.
        /// </summary>
        private void btnSetDate_Click(object sender, EventArgs e)
        {
            GalvaRa.FiscalLib.FiscalProtocol protoKol = EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(cbProtokol.Text);

            GalvaRa.FiscalLib.CodePage kodowanie = EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(cbKodowanie.Text);


            if (cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            else
            {
                using (FiscalLib fiscLib = new FiscalLib(cbCOMPortMain.Text, protoKol, kodowanie))
                {
                    fiscLib.DelayTime = Convert.ToInt32(nudDelayTime.Value);
                    if (!fiscLib.ComPortOpened)
                    {
                        MessageBox.Show("Wystąpił problem z komunikacją");
                       
                        return;
                    }
                    fiscLib.SetDateAndTime();
                }
            }
        }

        /// <summary>
        /// The status text is set before FiscalReport is called, so the message is in place while
        /// the report prints.
        /// </summary>
        private void btnRaportDobowy_Click(object sender, EventArgs e)
        {   
            GalvaRa.FiscalLib.FiscalProtocol protoKol =
                EnumParseExtensions.ParseOrDefault<FiscalLib.FiscalProtocol>(cbProtokol.Text);

            GalvaRa.FiscalLib.CodePage kodowanie =
                EnumParseExtensions.ParseOrDefault<FiscalLib.CodePage>(cbKodowanie.Text);


            if (cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }
            else
            {
                using (FiscalLib fiscLib = new FiscalLib(cbCOMPortMain.Text, protoKol, kodowanie))
                {
                    fiscLib.DelayTime = Convert.ToInt32(nudDelayTime.Value);
                    if (!fiscLib.ComPortOpened)
                    {
                        MessageBox.Show("Wystąpił problem z komunikacją");                       
                        return;
                    }
                    
                    tbPrinterStsMain.Text = "Drukowanie raportu dobowego, sprawdź komunikaty na drukarce";

                    fiscLib.FiscalReport();

                }
            }
        }

        #region Faktury        
        /// <summary>
        /// Same expand/collapse pattern as the other panels, using maxAnalizaNaleznosciHeight.
        /// </summary>
        private void chbMoreAnalNal_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMoreAnalNal.Checked)
            {
                panAnalizaNalezosci.Height = maxAnalizaNaleznosciHeight;
                chbMoreAnalNal.Text = "mniej...";
                chbMoreAnalNal.Image = imgList.Images[1];
            }
            else
            {
                panAnalizaNalezosci.Height = minPanelHeight;
                chbMoreAnalNal.Text = "więcej...";
                chbMoreAnalNal.Image = imgList.Images[0];
            }
        }
        #endregion

        private void btnFldrDokInd_Click(object sender, EventArgs e)
        {
            // The dialog starts in the folder currently typed in tbFolderDokInd; cancelling leaves
            // that text unchanged.
            using (FolderBrowserDialog openFolderDialog = new FolderBrowserDialog())
            {
                openFolderDialog.Description = "Wskaż udostępniony folder przechowywania dokumentów indeksu";

                openFolderDialog.ShowNewFolderButton = true;

                openFolderDialog.SelectedPath = tbFolderDokInd.Text;

                if (openFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    tbFolderDokInd.Text = openFolderDialog.SelectedPath;
                }
            }
        }

        #region Sprawdzanie poprawności wypełnienia pól konfiguracji poczty SMTP

        /// <summary>
        /// Server, port, account and password are required only once an e-mail address is entered;
        /// with tbEMail empty these fields accept anything.
        /// </summary>
        private void tbSMTPSerwer_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0) return;
            
            // Cancelling keeps focus in the field until it is filled; the Validated handler clears
            // the message once validation passes.
            e.Cancel = tbSMTPSerwer.TextLength == 0;

            if (e.Cancel) errorProv.SetError(tbSMTPSerwer, @"Adres serwera SMPT jest wymagany");
            
        }

        private void tbSMTPSerwer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPSerwer, string.Empty);
        }

        private void tbSMTPPort_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0) return;

            // A port that TextAsInt turns into 0 fails validation in the same way as an empty
            // server.
            e.Cancel = tbSMTPPort.TextAsInt() == 0;

            if (e.Cancel) errorProv.SetError(tbSMTPPort, @"Port serwera SMPT jest wymagany");
        }

        private void tbSMTPPort_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPort, string.Empty);
        }

        private void tbSMTPAccount_Validating(object sender, CancelEventArgs e)
        {
            // The account is required when an e-mail is given or authentication is checked, e.g.
            // with tbEMail empty and chbReqAuth checked, an empty account fails.
            if ((tbEMail.TextLength == 0) && !chbReqAuth.Checked) return;

            e.Cancel = tbSMTPAccount.TextLength == 0;

            if (e.Cancel) errorProv.SetError(tbSMTPAccount, @"Konto logowania jest wymagane");
        }

        private void tbSMTPAccount_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPAccount, string.Empty);
        }

        private void tbSMTPPassword_Validating(object sender, CancelEventArgs e)
        {
            if ((tbEMail.TextLength == 0) && !chbReqAuth.Checked) return;

            e.Cancel = tbSMTPPassword.TextLength == 0;

            if (e.Cancel) errorProv.SetError(tbSMTPPassword, @"Hasło  do konta logowania jest wymagane");
        }

        private void tbSMTPPassword_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPassword, string.Empty);
        }

        #endregion

        private void chbZaznaczajWplaty_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void tbWalutaPracy_Validating(object sender, CancelEventArgs e)
        {
            // Only fewer than three characters fail, so "PL" is rejected and "PLN" passes.
            e.Cancel = tbWalutaPracy.TextLength < 3;

            if (e.Cancel) errorProv.SetError(tbWalutaPracy, @"Waluta powinna być 3 znakowa zgodnie z normami ISO");
        }

        private void tbWalutaPracy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWalutaPracy, string.Empty);
        }

        private void cmsMaskaFaktury_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu item is shown only when the menu opens while btnMaskaFaktury has focus.
            cmsMaskaFaktury_KD.Visible = btnMaskaFaktury.Focused;
        }

        private void gbMainFiscalPrinter_Enter(object sender, EventArgs e)
        {

        }

        private void btnIndeksUslTrans_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs only when the user changes the selection (Focused), so filling the combo in code
        /// triggers nothing here. Tag holds the index loaded with the settings (saving compares
        /// against it), so going back to that value asks nothing about the unit. The Tag cast
        /// throws if Tag is not a boxed int.
        /// </summary>
        private void cbNalZob_SelectedIndexChanged(object sender, EventArgs e)
        {
           if (!cbNalZob.Focused) return;
            // Index 0 means the function is off, so only a positive index that differs from the
            // loaded one starts the unit check.
            if (cbNalZob.SelectedIndex > 0 && cbNalZob.SelectedIndex != (int)cbNalZob.Tag)
            {
                // Checking chbMoreAnalNal runs its handler, which expands the panel holding these
                // options.
                chbMoreAnalNal.Checked = true;
                // Reads JK from the tslMagazyn row whose Nr_Mag equals CurrentIDContext; NULL or
                // no row means no unit has been assigned yet.
                object vJK = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(CommonInfo.CurrentIDContext)));
                if (vJK == DBNull.Value || vJK == null)
                {
                    // COUNT(JK) counts only rows with a non-null JK, so if fksJednKalk has no such
                    // rows the user is sent to create one.
                    bool areJK = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(JK) from fksJednKalk")) > 0;
                    if (areJK)
                    {
                        using (TorsaTec.F_WyborJednostki frm = new TorsaTec.F_WyborJednostki(-1))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                if (MessageBox.Show("Czy ustawić wybraną jednostkę do obsługi należności w bieżącym magazynie?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The chosen unit is written only after OK in the picker and
                                    // Yes in the confirmation; any other answer leaves tslMagazyn
                                    // unchanged.
                                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tslMagazyn SET JK = {0} WHERE Nr_Mag={1}", frm.CurrJK(), Convert.ToInt32(CommonInfo.CurrentIDContext)));
                                }
                            }
                        }
                    }
                    else
                    {
                        // When no units exist, the three payment options are cleared before the
                        // add form opens.
                        chbDataPrzelewu.Checked = false;
                        chbGrupujPrzelewy.Checked = false;
                        chbZaznaczajWplaty.Checked = false;

                        using (TorsaTec.F_JK_Add frm = new TorsaTec.F_JK_Add(-1))
                        {

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Unlike the picker branch, a unit created here is written to
                                // tslMagazyn without a second question.
                                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tslMagazyn SET JK = {0} WHERE Nr_Mag={1}", frm.CurrJK, Convert.ToInt32(CommonInfo.CurrentIDContext)));

                            }
                        }
                    }
                    

                }
            }

            // These run after the early return, so they update only on a change by the user.
            // Index 0 or -1 (nothing selected) disables all four options.
            chbDataPrzelewu.Enabled = cbNalZob.SelectedIndex > 0;
            chbGrupujPrzelewy.Enabled = cbNalZob.SelectedIndex > 0;
            chbZaznaczajWplaty.Enabled = cbNalZob.SelectedIndex > 0;
            chbUzyjNrKSeF.Enabled = cbNalZob.SelectedIndex > 0;
            

        }

#region Dispose

        /// <summary>
        /// Releases the designer components container only on an explicit Dispose, then lets Form
        /// finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#endregion
    }
}
