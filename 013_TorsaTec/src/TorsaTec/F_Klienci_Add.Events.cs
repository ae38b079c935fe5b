/*
 * Event handlers for a client add/edit form. Buttons, keyboard accelerators and tab entry route
 * into the form's own helpers: SaveData, the AddEdit_/DeleteIt_ methods and the dictionary
 * windows. Two dialogs, a KAS bank-account lookup run from Shown and a GUS lookup run from a
 * button, return company data as XML. That XML is deserialized into DaneFirmy and written straight
 * into the current row drv, then the binding source tblKlienciBS is refreshed. Validating handlers
 * mark fields through errorProv and set e.Cancel to hold focus, and the matching Validated
 * handlers clear the mark. Several checks and lookups query tblKlienci through CommonInfo, and the
 * NIP check keeps its state in nipConfirmed and skipGlobalValidationMsg.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using lanroVio;
using ProgInfo;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {

        #region ButtonClick
        /// <summary>
        /// Runs the same SaveData(true) call that the Save accelerator runs when the notes tab is
        /// not selected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Standard form events
        /// <summary>
        /// All four lookup buttons copy the Enabled state of btnPobierzZGUS, so changing that one
        /// assignment switches all of them.
        /// </summary>
        private void F_Klienci_Shown(object sender, EventArgs e)
        {


            btnPobierzZGUS.Enabled = true;
            btnCheckVATWL.Enabled = btnPobierzZGUS.Enabled;
            btnCheckVIES.Enabled = btnPobierzZGUS.Enabled;
            btnPobierzZKAS.Enabled = btnPobierzZGUS.Enabled;
            
            // CanFocus is false when the recipient ID box is hidden or disabled, and then the
            // company name box gets focus instead.
            if (tbIDOdbiorcy.CanFocus == true)
                tbIDOdbiorcy.Focus();
            else
                tbNazwaFirmy.Focus();

            // The KAS dialog opens automatically only when a bank account was supplied to the form
            // and the KAS button is enabled.
            if (bankAccount != string.Empty && btnPobierzZKAS.Enabled)
            {
                try
                {
                    // The using block disposes the dialog after ShowDialog returns, whatever the
                    // dialog result.
                    using (GUSLib.F_DaneWLBankAccount f = new GUSLib.F_DaneWLBankAccount(bankAccount, 0))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // On OK the dialog hands back company data as an XML string, which is
                            // deserialized into DaneFirmy and copied field by field into the bound
                            // row.
                            string data = f.DaneFirmyKAS;

                            XmlSerializer serializer = new XmlSerializer<DaneFirmy>();
                            XmlReader xml = XmlReader.Create(new StringReader(data));
                            DaneFirmy result = (DaneFirmy)serializer.Deserialize(xml);

                            drv["Nazwa_Firmy"] = result.Nazwa;
                            drv["Ulica"] = result.Ulica;
                            drv["Miasto"] = result.Miasto;
                            drv["Kod_Pocztowy"] = result.KodPocztowy;
                            drv["REGON"] = result.REGON;
                            drv["NIP"] = result.NIP;
                            // NIP_BEZ receives the same value as NIP, and NIP_BEZ is the column
                            // that the duplicate search in tbNIP_Validating queries.
                            drv["NIP_BEZ"] = result.NIP;
                            // Values were written into drv directly, so the binding source is told
                            // to re-read the current item and the bound text boxes show them.
                            tblKlienciBS.ResetCurrentItem();
                        }
                    }
                }
                catch (Exception g)
                {
                    // Any failure in the dialog or the deserialization is only reported. Columns
                    // already assigned before the failure keep their new values.
                    MessageBox.Show("Błąd: " + g.Message);
                }
            }
        }

        private void tbKodPocztowy_Leave(object sender, EventArgs e)
        {
            // The city is suggested only when a postcode was typed and the city is still empty, so
            // a city the user entered is never overwritten.
            if (tbKodPocztowy.Text.Length > 0 && tbMiasto.Text.Length == 0)
            {
                // TOP 1 takes one existing client with this postcode. Doubling single quotes keeps
                // the postcode inside the SQL literal. Convert.ToString turns a null or DBNull
                // result into an empty string, so with no match the city stays blank.
                tbMiasto.Text = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Miasto FROM tblKlienci WHERE Kod_Pocztowy='{0}'", tbKodPocztowy.Text.Replace("'", "''"))));
                // The row is also set directly, so it holds the city even before the text box
                // binding pushes its value.
                drv["Miasto"] = tbMiasto.Text;
            }
        }

        private void tbIDOdbiorcy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through; any other key is marked
            // handled and dropped.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }
        #endregion

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // Passes an empty key, whereas the Edit accelerator passes the selected value of the
            // focused combo.
            OtworzOknoStatusy(string.Empty);
        }

        private void btnTypKlienta_Click(object sender, EventArgs e)
        {
            OtworzOknoTypyKlienta(string.Empty);
        }

        #region Keyboard short-cut
        private void F_Klienci_Add_KeyDown(object sender, KeyEventArgs e)
        {
            //jesli zdifiniowano parenta - nie obslugujemy klawiatury
            if (tabPg_ZmianaDanych.Parent != null)
                return;

            // Starts as unhandled, so keys that match nothing below still reach the focused
            // control.
            e.Handled = false;

            // The pressed key combination is wrapped in AcceleratorKey to look it up in the
            // configured accelerator table.
            AcceleratorKey actualKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(actualKey))
            {
                // The table entry, cast to Accelerators, selects the action, and most actions then
                // depend on the selected tab and the focused control.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.InsertDict:
                        // Opens the dictionary window only for the dictionary combo that has
                        // focus; otherwise nothing happens.
                        if (cbTypKlienta.Focused)
                            OtworzOknoTypyKlienta(string.Empty);
                        else if (cbStatusKlienta.Focused)
                            OtworzOknoStatusy(string.Empty);
                        break;
                    case Accelerators.Insert:
                        // On the payment tab the banks group is checked before the credit limits
                        // group. Each break leaves the switch, so for example with dgBanki focused
                        // only AddEdit_Banki(true) runs. With neither group focused on that tab,
                        // the tab checks below do not match either and nothing is added.
                        if (tabCtrl.SelectedTab == tabPlatnosc)
                        {
                            if (dgBanki.Focused || bindingNaviBanki.Focused || gbBankiKlienta.Focused)
                            {
                                AddEdit_Banki(true);
                                break;
                            }
                        }
                        if (tabCtrl.SelectedTab == tabPlatnosc)
                        {
                            if (dgvLimityKredytowe.Focused || bindingNaviLimityKredytowe.Focused || gbLimityKredytowe.Focused)
                            {
                                AddEdit_LK(true);
                                break;
                            }
                        }
                        // The documents tab and the trade tab take the add action regardless of
                        // which control inside them has focus.
                        if (tabCtrl.SelectedTab == tabPg_Docs)
                        {
                            AddEdit_Docs(true);
                        }
                        else if (this.tabCtrl.SelectedTab == this.tabHandlowe)
                        {
                            this.AddEdit_KSK(true);
                        }
                        break;

                    case Accelerators.Edit:
                        // These two combo checks do not break, so the tab checks after them still
                        // run in the same key press. The cast assumes the combo's value member
                        // holds strings.
                        if (cbTypKlienta.Focused && cbTypKlienta.SelectedValue != null)
                            OtworzOknoTypyKlienta((string)cbTypKlienta.SelectedValue);
                        if (cbStatusKlienta.Focused && cbStatusKlienta.SelectedValue != null)
                            OtworzOknoStatusy((string)cbStatusKlienta.SelectedValue);
                        if (tabCtrl.SelectedTab == tabPlatnosc)
                        {
                            if (dgBanki.Focused || bindingNaviBanki.Focused || gbBankiKlienta.Focused)
                            {
                                AddEdit_Banki(false);
                                break;
                            }
                        }
                        if (tabCtrl.SelectedTab == tabPlatnosc)
                        {
                            if (dgvLimityKredytowe.Focused || bindingNaviLimityKredytowe.Focused || gbLimityKredytowe.Focused)
                            {
                                AddEdit_LK(false);
                                break;
                            }
                        }
                        if (tabCtrl.SelectedTab == tabPg_Docs)
                        {
                            AddEdit_Docs(false);
                        }
                        else if (this.tabCtrl.SelectedTab == this.tabHandlowe)
                        {
                            this.AddEdit_KSK(false);
                        }
                        break;

                    case Accelerators.Search:
                        // Search opens a lookup only for the payer, legal form or factor field,
                        // whichever has focus.
                        if (tbIDPlatnika.Focused)
                            Znajdz_Platnika();
                        else if (tbFormaPrawna.Focused)
                            Znajdz_FormaPrawna();
                        else if (tbIDFaktora.Focused)
                            Znajdz_Faktora();
                        break;

                    case Accelerators.Delete:
                        // Unlike Insert and Edit, Delete on the payment tab needs the grid or its
                        // navigator itself to have focus; a focused group box is not enough.
                        if (tabCtrl.SelectedTab == tabPlatnosc && (dgBanki.Focused || bindingNaviBanki.Focused))
                        {
                            DeleteIt_Banki();
                        }
                        else if (tabCtrl.SelectedTab == tabPlatnosc && (dgvLimityKredytowe.Focused || bindingNaviLimityKredytowe.Focused))
                        {
                            DeleteIt_LK();
                        }
                        else if (tabCtrl.SelectedTab == tabPg_ZmianaDanych)
                        {
                            DeleteIt_Historia();
                        }
                        else if (tabCtrl.SelectedTab == tabPg_Docs)
                        {
                            DeleteIt_Docs();
                        }
                        else if (tabCtrl.SelectedTab == tabPg_Notes)
                        {
                            DeleteIt_KlienciNotes();
                        }
                        else if (tabCtrl.SelectedTab == tabHandlowe)
                        {
                            this.DeleteIt_KSK();
                        }
                        break;

                    case Accelerators.Filter:
                        // Filtering exists only for the documents tab.
                        if (tabCtrl.SelectedTab == tabPg_Docs)
                        {
                            FilterIt_Docs();
                        }
                        break;

                    case Accelerators.Save:
                        // On the notes tab Save stores only the notes; on every other tab it saves
                        // the whole client.
                        if (tabCtrl.SelectedTab == tabPg_Notes)
                        {
                            SaveIt_KlienciNotes();
                        }
                        else
                        {
                            SaveData(true);
                        }
                        break;

                }
                // Any key found in the accelerator table is consumed, even when its action found
                // no focused target and did nothing.
                e.Handled = true;
            }
            else if (e.Alt && e.KeyValue >= (int)Keys.D1 && e.KeyValue <= (int)Keys.D7)
            {
                // Reached only for keys not in the accelerator table. Alt+1 to Alt+7 pick tabs in
                // a fixed order, for example Alt+3 selects tabPlatnosc and Alt+7 selects
                // tabPg_Notes.
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        tabCtrl.SelectTab(tabDanePodst);
                        break;
                    case Keys.D2:
                        tabCtrl.SelectTab(tabKontakt);
                        break;
                    case Keys.D3:
                        tabCtrl.SelectTab(tabPlatnosc);
                        break;
                    case Keys.D4:
                        tabCtrl.SelectTab(tabHandlowe);
                        break;
                    case Keys.D5:
                        tabCtrl.SelectTab(tabPg_Historia);
                        break;
                    case Keys.D6:
                        tabCtrl.SelectTab(tabPg_Docs);
                        break;
                    case Keys.D7:
                        tabCtrl.SelectTab(tabPg_Notes);
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion

        private void tabHandlowe_Enter(object sender, EventArgs e)
        {
            // A null DataSource on cbGrupa serves as the "not loaded yet" flag for all four
            // combos. The lists therefore load once, on the first entry into the trade tab, and
            // are reused on later entries.
            if (cbGrupa.DataSource == null)
            {
                // Each list holds the distinct values already used by existing clients, offered as
                // suggestions for this client.
                dtGrupa = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Grupa FROM tblKlienci");
                dtKanal = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Kanal FROM tblKlienci");
                dtObszar = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Obszar FROM tblKlienci");
                dtZrzeszenie = CommonInfo.OpenSQLDataTable("SELECT DISTINCT Zrzeszenie FROM tblKlienci");

                cbGrupa.DataSource = dtGrupa;
                cbGrupa.DisplayMember = "Grupa";
                cbKanal.DataSource = dtKanal;
                cbKanal.DisplayMember = "Kanal";
                cbObszar.DataSource = dtObszar;
                cbObszar.DisplayMember = "Obszar";
                cbZrzeszenie.DataSource = dtZrzeszenie;
                cbZrzeszenie.DisplayMember = "Zrzeszenie";
            }
        }

        private void cbDokToz_Rodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            //żeby nie bylo zmiany w drugim kierunku
            if (cbDokToz_Rodzaj.Focused)
            {
                // DBNull here means no identity document kind is chosen, so the number, issue date
                // and issuer are cleared with it.
                if (cbDokToz_Rodzaj.SelectedValue == DBNull.Value)
                {
                    // The combo's value is pushed into the row first, so the ResetCurrentItem
                    // refresh below does not restore the old kind into the combo.
                    this.cbDokToz_Rodzaj.DataBindings[0].WriteValue();
                    drv["DokToz_Nr"] = DBNull.Value;
                    drv["DokToz_DataWydania"] = DBNull.Value;
                    drv["DokToz_WydanyPrzez"] = DBNull.Value;

                    tblKlienciBS.ResetCurrentItem();
                }
            }
        }

        #region Validating

        /// <summary>
        /// Validating sets the error and cancels to keep focus in the box, and
        /// tbNazwaFirmy_Validated clears the error once a later attempt passes. Example: " A "
        /// trims to one character and is rejected, while "AB" passes.
        /// </summary>
        private void tbNazwaFirmy_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbNazwaFirmy.Text.Trim().Length < 2)
            {
                this.errorProv.SetError(tbNazwaFirmy, "Nazwa nie może być krótsza niż 2 znaki!!");
                e.Cancel = true;
            }
        }

        private void tbNazwaFirmy_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNazwaFirmy, string.Empty);
        }

        private void tbMiasto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Same two-character minimum after trimming as for the company name.
            if (tbMiasto.Text.Trim().Length < 2)
            {
                this.errorProv.SetError(tbMiasto, "Nie znam miasta o tak krótkiej nazwie :) (min. 2 znaki)");
                e.Cancel = true;
            }
        }

        private void tbMiasto_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbMiasto, string.Empty);

        }

        private void tbNIP_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Reset on every run and set only on the path where the user chooses to correct a
            // duplicate NIP.
            skipGlobalValidationMsg = false;

            // Clearing at the start removes an old message once the value is fixed; this handler
            // clears its own error because no separate Validated step does it.
            errorProv.SetError(tbNIP, string.Empty);
            if (tbNIP.Text.Length > 0)
            {
                if (!CommonInfo.IsValidNIP(tbNIP.Text))
                {
                    errorProv.SetError(tbNIP, "NIP wydaje się nieprawidłowy");
                    // An invalid checksum only marks the field; focus may still leave it, and the
                    // duplicate search is skipped.
                    return;
                }

                // Once the user has accepted a duplicate, nipConfirmed stops the search from
                // running again on later validations.
                if (!nipConfirmed)
                {
                    // Separators are removed before searching, for example "123-456-32-18" becomes
                    // "1234563218". The variable is reused below for the prompt text.
                    string nip = tbNIP.Text.Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty);
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT IDODbiorcy, Nazwa_Firmy, Ulica, Miasto FROM tblKlienci WHERE NIP_BEZ='{0}'", nip.Replace("'", "''")));
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching client is quoted. The "as string ??
                        // string.Empty" pattern shows DBNull columns as empty text.
                        nip = string.Format("Taki NIP już istnieje dla klienta ID={0}, {1}\n{2}\n{3}\n\nCzy chcesz poprawić NIP?", dt.Rows[0]["IDOdbiorcy"], dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty, dt.Rows[0]["Ulica"] as string ?? string.Empty, dt.Rows[0]["Miasto"] as string ?? string.Empty);
                        // Only a new client (_ID of zero or less) gets the prompt; editing an
                        // existing client never blocks or confirms here.
                        if (_ID <= 0)
                        {
                            // No is the default button, so pressing Enter keeps the duplicate NIP
                            // and marks it confirmed. Yes keeps the error and cancels so the user
                            // can edit it.
                            if (MessageBox.Show(nip, "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                errorProv.SetError(tbNIP, nip);
                                //unikniecia wielokrotnego validowania
                                skipGlobalValidationMsg = true;
                                e.Cancel = true;
                                return;
                            }

                            nipConfirmed = true;
                        }

                    }

                }

            }
        }

        /// <summary>
        /// REGON, like PESEL and the virtual account below, only gets a warning mark; a wrong value
        /// never cancels validation.
        /// </summary>
        private void tbREGON_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            errorProv.SetError(tbREGON, string.Empty);
            if (tbREGON.Text.Length > 0)
            {
                if (!CommonInfo.IsValidREGON(tbREGON.Text))
                    errorProv.SetError(tbREGON, "REGON wydaje się nieprawidłowy");
            }
        }

        private void tbPESEL_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            errorProv.SetError(tbPESEL, string.Empty);
            if (tbPESEL.Text.Length > 0)
            {
                if (!CommonInfo.IsValidPESEL(tbPESEL.Text))
                    errorProv.SetError(tbPESEL, "PESEL wydaje się nieprawidłowy");
            }
        }

        private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Zero skips both checks, so only a positive ID is searched and only a negative one is
            // rejected outright.
            int id = this.tbIDOdbiorcy.TextAsInt();

            if (id > 0)
            { //id jest wazne
                // The current row is excluded by its UID, so saving an unchanged ID does not count
                // as a duplicate. Example: typing 125 while another client row already has 125
                // gives a count of 1 and cancels. The cast requires drv["UID"] to hold a string.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(IDOdbiorcy) FROM tblKlienci WHERE IDODbiorcy={0} AND UID<>'{1}'", id, ((string)drv["UID"]).Replace("'", "''")))) > 0)
                {
                    e.Cancel = true;
                    this.errorProv.SetError(tbIDOdbiorcy, "Taki numer odbiorcy już istnieje");
                }
            }
            else if (id < 0)
            {
                e.Cancel = true;
                this.errorProv.SetError(tbIDOdbiorcy, "Numer odbiorcy nie może być ujemny");
            }

        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbIDOdbiorcy, string.Empty);
        }

        private void tbAkronim_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Any non-whitespace character is enough; an empty or blank acronym cancels.
            if (tbAkronim.Text.Trim().Length < 1)
            {
                this.errorProv.SetError(tbAkronim, "Akronim musi być wypełniony");
                e.Cancel = true;
            }
        }

        private void tbAkronim_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbAkronim, string.Empty);
        }

        private void tbIloscDniDoZaplaty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled takes the result of CommonInfo.IsDigit for the typed character, and a true
            // result drops the key.
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void cbSposobZaplaty_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Typed text that matches no list item leaves SelectedItem null. The text is then
            // cleared and DBNull is written into the row, so the row never keeps a stale value.
            // This never cancels. The currency, own bank, region, market symbol and route combos
            // below follow the same pattern.
            if (cbSposobZaplaty.SelectedItem == null)
            {
                cbSposobZaplaty.ResetText();
                cbSposobZaplaty.SelectedValue = DBNull.Value;
                this.cbSposobZaplaty.DataBindings[0].WriteValue();
            }
        }

        private void cbWaluta_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbWaluta.SelectedItem == null)
            {
                cbWaluta.ResetText();
                cbWaluta.SelectedValue = DBNull.Value;
                this.cbWaluta.DataBindings[0].WriteValue();
            }
        }

        private void tbKontoWirtualne_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            errorProv.SetError(tbKontoWirtualne, string.Empty);
            // An empty account is allowed; a non-empty one that fails the IBAN check only gets a
            // warning mark.
            if (tbKontoWirtualne.Text.Length > 0)
            {
                if (!CommonInfo.IsValidIBAN(tbKontoWirtualne.Text))
                    errorProv.SetError(tbKontoWirtualne, "Konto bankowe wirtualne wydaje się nieprawidłowe");
            }
        }

        private void cbDomyslnyBankWlasny_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDomyslnyBankWlasny.SelectedItem == null)
            {
                cbDomyslnyBankWlasny.ResetText();
                cbDomyslnyBankWlasny.SelectedValue = DBNull.Value;
                this.cbDomyslnyBankWlasny.DataBindings[0].WriteValue();
            }

        }

        private void cbRegion_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbRegion.SelectedItem == null)
            {
                cbRegion.ResetText();
                cbRegion.SelectedValue = DBNull.Value;
                this.cbRegion.DataBindings[0].WriteValue();
            }
        }

        private void cbSymbolRynku_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbSymbolRynku.SelectedItem == null)
            {
                cbSymbolRynku.ResetText();
                cbSymbolRynku.SelectedValue = DBNull.Value;
                this.cbSymbolRynku.DataBindings[0].WriteValue();
            }

        }

        private void cbTrasa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbTrasa.SelectedItem == null)
            {
                cbTrasa.ResetText();
                cbTrasa.SelectedValue = DBNull.Value;
                this.cbTrasa.DataBindings[0].WriteValue();
            }

        }

        private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbIDPlatnika.TextLength != 0)
            {
                // The payer must be an existing client with Rodzaj 'F' that has no payer or is its
                // own payer. Example: entering 40 when client 40 has IDPlatnika 12 gives a count
                // of 0 and cancels. An empty box is allowed.
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienci WHERE IDOdbiorcy ={0} AND (IDPlatnika IS NULL OR IDOdbiorcy=IDPlatnika) AND Rodzaj='F'", tbIDPlatnika.TextAsInt()))) == 0;
                if (e.Cancel)
                    errorProv.SetError(tbIDPlatnika, "Ten ID nie odpowiada żadnemu płatnikowi");
            }
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbIDPlatnika, string.Empty);
        }

        private void tbUstalonyDzienZapl_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbUstalonyDzienZapl.TextLength != 0)
            {
                // Both ends are inclusive: 1 and 31 pass, while 0 and 32 cancel. An empty box is
                // allowed.
                e.Cancel = tbUstalonyDzienZapl.TextAsInt() > 31 || tbUstalonyDzienZapl.TextAsInt() < 1;
                if (e.Cancel)
                    errorProv.SetError(tbUstalonyDzienZapl, "Ustalony dzień musi wypadać pomiedzy 1 a 31");
            }

        }

        private void tbUstalonyDzienZapl_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbUstalonyDzienZapl, string.Empty);

        }

        private void tbDokToz_nr_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // The three identity document fields are required only while a document kind is
            // chosen, meaning the selected value is not DBNull and an item is selected.
            if (cbDokToz_Rodzaj.SelectedValue == DBNull.Value || cbDokToz_Rodzaj.SelectedItem == null)
            {
                return;
            }

            e.Cancel = tbDokToz_nr.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbDokToz_nr, "Wybrano typ dokumentu a nie wpisano numeru");
            }

        }

        private void tbDokToz_nr_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbDokToz_nr, string.Empty);
        }

        private void dtpDokToz_DataWyst_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDokToz_Rodzaj.SelectedValue == DBNull.Value || cbDokToz_Rodzaj.SelectedItem == null)
            {
                return;
            }

            // Cancels when the date picker holds no date, either DBNull or null.
            e.Cancel = dtpDokToz_DataWyst.Value == DBNull.Value || dtpDokToz_DataWyst.Value == null;
            if (e.Cancel)
            {
                this.errorProv.SetError(dtpDokToz_DataWyst, "Wybrano typ dokumentu a nie wpisano daty wydania");
            }

        }

        private void dtpDokToz_DataWyst_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(dtpDokToz_DataWyst, string.Empty);
        }

        private void tbDokToz_WydanyPrzez_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDokToz_Rodzaj.SelectedValue == DBNull.Value || cbDokToz_Rodzaj.SelectedItem == null)
            {
                return;
            }

            e.Cancel = tbDokToz_WydanyPrzez.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbDokToz_WydanyPrzez, "Wybrano typ dokumentu a nie wpisano wystawiającego");
            }
        }

        private void tbDokToz_WydanyPrzez_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbDokToz_WydanyPrzez, string.Empty);

        }
        private void cbIDKraju_Validating(object sender, CancelEventArgs e)
        {
            // A country is always required; Cancel is assigned directly, so no reset to false is
            // needed first.
            e.Cancel = cbIDKraju.SelectedItem == null;
            if (e.Cancel)
            {
                this.errorProv.SetError(cbIDKraju, "Wybierz kraj");
            }
        }

        private void cbIDKraju_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbIDKraju, string.Empty);
        }

        private void chbLiczTerminOd_Validating(object sender, CancelEventArgs e)
        {
            // A payment-term counting method must be picked from cbLiczTerminOd, and the error is
            // shown on that combo.
            e.Cancel = cbLiczTerminOd.SelectedItem == null;
            if (e.Cancel)
            {
                this.errorProv.SetError(cbLiczTerminOd, "Wybierz sposób liczenia terminu płatności");
            }
        }

        private void chbLiczTerminOd_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbLiczTerminOd, string.Empty);
        }

        #endregion

        #region actions
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The bank buttons call the same helpers as the Delete, Insert and Edit accelerators;
            // true means add and false means edit the current bank.
            DeleteIt_Banki();

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit_Banki(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit_Banki(false);
        }
        #endregion

        #region Limity Kredytowe
        private void btnAddLK_Click(object sender, EventArgs e)
        {
            // Credit limit buttons mirror the bank buttons and use the same helpers as the
            // payment-tab accelerators.
            AddEdit_LK(true);
        }

        private void btnEditLK_Click(object sender, EventArgs e)
        {
            AddEdit_LK(false);
        }

        private void btnDelLK_Click(object sender, EventArgs e)
        {
            DeleteIt_LK();
        }

        private void btnAktualneLK_CheckedChanged(object sender, EventArgs e)
        {
            //czy wszystko czy tylko aktualne
            if (btnAktualneLK.Checked)
                btnAktualneLK.Text = "Wszystkie";
            else
                btnAktualneLK.Text = "Aktualne na " + DateTime.Now.Date.ToShortDateString();


            LoadData_LK(Guid.Empty);//wtedy pokaz wszystkie lub tylko aktualne
        }
        #endregion
        #region Pobierz dane z GUS
        private void btnPobierzZGUS_Click(object sender, EventArgs e)
        {
            try
            {
                // Fills the same columns as the KAS path in the Shown handler, but from the GUS
                // dialog's XML.
                using (GUSLib.F_DaneZGUS f = new GUSLib.F_DaneZGUS())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string data = f.DaneGUS; //to wykorzystanie gusa - jest ok ale nie pobiera banków i adresu odbiorczego z kas (listy znanych kont bankowych firmy zapisane w kasach)
                        XmlSerializer<DaneFirmy> serializer = new XmlSerializer<DaneFirmy>();
                        XmlReader xml = XmlReader.Create(new StringReader(data));
                        DaneFirmy result = (DaneFirmy)serializer.Deserialize(xml);
                        drv["Nazwa_Firmy"] = result.Nazwa;
                        drv["Ulica"] = result.Ulica;
                        drv["Miasto"] = result.Miasto;
                        drv["Kod_Pocztowy"] = result.KodPocztowy;
                        drv["REGON"] = result.REGON;
                        drv["NIP"] = result.NIP;
                        // As in the KAS path, NIP_BEZ is given the same value as NIP, which the
                        // NIP duplicate search relies on.
                        drv["NIP_BEZ"] = result.NIP;

                        //to ma na celu zapalenie guzika save
                        tblKlienciBS.ResetBindings(false);

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only reported; columns assigned before the failure keep their new
                // values.
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }


        #endregion
    }
}
