/*
 * Event handlers for a client edit form that fill or check the bound client row (drv) from
 * registry dialogs, keep the stripped NIP_BEZ column in step with the NIP text box, lazily load
 * the data behind each tab, and validate payer and factor IDs against tblKlienci. Each registry
 * handler reads NIP_BEZ, opens a modal dialog, and acts only when it returns OK; any exception is
 * caught and shown in a message box. VAT results go to ZapiszStatusVAT when the client already has
 * an _ID above zero; otherwise they are held in the VATstan and VATtypStatusu fields. Changes
 * written into drv are pushed back to the controls through tblKlienciBS.ResetCurrentItem or the
 * ReadValue calls on individual bindings.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using gnCommonControls;
using static lanroVio.ParseExtensions;
using lanroVio;
using System.Xml;
using System.Xml.Serialization;
using GUSLib;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        /// <summary>
        /// Fills the company fields from the XML that the F_DaneVATWLActivity dialog returns in
        /// DaneFirmyKAS, deserialized into a DaneFirmy object. A parse failure lands in the catch,
        /// so drv is left unchanged.
        /// </summary>
        private  void btnPobierzZKAS_Click(object sender, EventArgs e)
        {
            try
            {
                string NIP = drv["NIP_BEZ"] as string ?? String.Empty;

                using (var pobierz = new F_DaneVATWLActivity(NIP, 0))
                {
                    if (pobierz.ShowDialog() == DialogResult.OK)
                    {
                        string DaneVAT = pobierz.DaneFirmyKAS;                       
                        //Deserialize XML
                        XmlSerializer xs = new XmlSerializer<DaneFirmy>();
                        XmlReader xr = XmlReader.Create(new StringReader(DaneVAT));
                        DaneFirmy daneFirmyKAS = (DaneFirmy)xs.Deserialize(xr);
                        drv["Nazwa_Firmy"] = daneFirmyKAS.Nazwa;
                        drv["Ulica"] = daneFirmyKAS.Ulica;
                        drv["Miasto"] = daneFirmyKAS.Miasto;
                        drv["Kod_Pocztowy"] = daneFirmyKAS.KodPocztowy;
                        drv["REGON"] = daneFirmyKAS.REGON;
                        drv["NIP"] = daneFirmyKAS.NIP;
                        drv["NIP_BEZ"] = daneFirmyKAS.NIP;
                        // Without this reset the bound text boxes would keep showing the old
                        // values written before the dialog.
                        tblKlienciBS.ResetCurrentItem();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the F_CheckVATUE check and records its status with type 1, and also sets PodatnikUE
        /// to whether the status equals 1.
        /// </summary>
        private void btnCheckVIES_Click(object sender, EventArgs e)
        {
            // Resets the pending status first, so a cancelled dialog or an unparsed result leaves
            // 255 in these fields rather than a value from an earlier check.
            VATstan = 255;
            VATtypStatusu = 255;
            VATValidationDate = DateTime.Now.Date;
            VATRefID = String.Empty;
 
            try
            {
                string NIP = drv["NIP_BEZ"] as string ?? String.Empty;
                string kod_kraju = drv["IDKraju"] as string ?? String.Empty;
                // A NIP that starts with two letters carries its own country code, which overrides
                // IDKraju; for example "DE123456789" gives kod_kraju "DE" and NIP "123456789".
                if (NIP.Length > 2)
                    if (Char.IsLetter(NIP[0]) && Char.IsLetter(NIP[1]))
                    {
                        kod_kraju = NIP.Substring(0, 2);
                        NIP = NIP.Substring(2);
                    }
                using (var vies = new F_CheckVATUE(kod_kraju, NIP))
                {
                    if (vies.ShowDialog() == DialogResult.OK)
                    {
                        VATValidationDate = vies.ValidationDate;
                        int r = vies.VATStatus;

                        // A negative status means the dialog produced no usable result, so nothing
                        // is stored. A value above 255 makes Convert.ToByte throw, and the catch
                        // reports it.
                        if (r > -1)
                        {
                            // A saved client (_ID above zero) gets the status written at once; a
                            // new client only keeps it in VATstan/VATtypStatusu, with VATRefID
                            // left empty for this check.
                            if (_ID > 0)
                                ZapiszStatusVAT( 1, Convert.ToByte(r), VATValidationDate, VATRefID);
                            else
                            {
                                VATstan = Convert.ToByte(r);
                                VATtypStatusu = 1;
                            }
                            UstawStatusVAT(1, DateTime.Now.Date, Convert.ToByte(r));
                            drv["PodatnikUE"] = r == 1;
                        }
                        tblKlienciBS.ResetCurrentItem();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the VIES check, but with status type 0, and the result arrives as one
        /// string that also carries a validation date and a reference.
        /// </summary>
        private void btnCheckVATWL_Click(object sender, EventArgs e)
        {
            VATstan = 255;
            VATtypStatusu = 255;
            VATValidationDate = DateTime.Now.Date;
            VATRefID = String.Empty;

            try
            {
                string NIP = drv["NIP_BEZ"] as string ?? String.Empty;
                using (F_CheckVATWLActivity vatwl = new F_CheckVATWLActivity(NIP, 0))
                {
                    if (vatwl.ShowDialog() == DialogResult.OK)
                    {
                        // VATStatus is expected as "status|yyyyMMdd|reference". Any other number
                        // of parts leaves r at -1, so nothing is stored and only the controls are
                        // refreshed.
                        string[] d = vatwl.VATStatus.Split('|');
                        int r = -1;
                        if (d.Length == 3)
                        {
                            r = d[0].ParseOrDefault(0);
                            try
                            {
                                // A date that does not match yyyyMMdd is ignored on purpose,
                                // keeping today's date set above.
                                VATValidationDate = DateTime.ParseExact(d[1], "yyyyMMdd", CultureInfo.InvariantCulture);
                            }
                            catch { }
                            VATRefID = d[2];
                        }
                        if (r >= 0)
                        {
                            if (_ID > 0)
                                ZapiszStatusVAT(0, Convert.ToByte(r), VATValidationDate, VATRefID);
                            else
                            {
                                VATstan = Convert.ToByte(r);
                                VATtypStatusu = 0;
                            }
                            UstawStatusVAT(0, DateTime.Now.Date, Convert.ToByte(r));
                        }
                        tblKlienciBS.ResetCurrentItem();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Checks the currently selected bank account of the client with F_CheckWLBankAccount and
        /// stores the account status through ZapiszStatusKonta.
        /// </summary>
        private void btnCheckAccount_Click(object sender, EventArgs e)
        {
            // With no bank row selected there is no account number or ID to check.
            if (bsBanki.Current == null)
                return;

            DateTime date = DateTime.Now.Date;
            string r = String.Empty;
            try
            {
                string NIP = drv["NIP_BEZ"] as string ?? String.Empty;
                string accNum = ((DataRowView)bsBanki.Current)["Konto"] as string ?? String.Empty;
                // A DBNull ID fails this cast; the catch below shows the error.
                int accID = (Int32)((DataRowView)bsBanki.Current)["ID"];

                using (F_CheckWLBankAccount wlBankAccountWindow = new F_CheckWLBankAccount(NIP, accNum, 0))
                {
                    if (wlBankAccountWindow.ShowDialog() == DialogResult.OK)
                    {
                        // Parsed the same way as the VAT white list result: three parts give
                        // status, date and reference, and a bad date keeps today's date.
                        string[] r1 = wlBankAccountWindow.AccountStatus.Split('|');
                        int res = -1;
                        if (r1.Length == 3)
                        {
                            res = r1[0].ParseOrDefault(0);
                            try
                            {
                                date = DateTime.ParseExact(r1[1], "yyyyMMdd", CultureInfo.InvariantCulture);
                            }
                            catch { }
                            r = r1[2];
                        }

                        if (res >= 0)
                        {
                            // For a client that is not yet saved the account status is dropped,
                            // because nothing here holds it for later.
                            if (_ID > 0)
                                ZapiszStatusKonta(accID, Convert.ToByte(res), date, r);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        private void btnZnajdzPlatnika_Click(object sender, EventArgs e)
        {
                Znajdz_Platnika();
        }

        /// <summary>
        /// An empty payer box clears IDPlatnika. Otherwise the ID is looked up as a company client
        /// that is its own payer or has none, and its data fills only the fields the user has left
        /// empty.
        /// </summary>
        private void tbIDPlatnika_Leave(object sender, EventArgs e)
        {
            if (tbIDPlatnika.TextLength == 0)
            {
                // ReadValue pulls the DBNull back into the box, so the control matches the row.
                drv["IDPlatnika"] = System.DBNull.Value;
                tbIDPlatnika.DataBindings[0].ReadValue();
                return;
            }

            DataTable r = CommonInfo.OpenSQLDataTable(String.Format("select Nazwa_Firmy, Akronim, NIP from tblKlienci WHERE IDOdbiorcy ={0} AND (IDPlatnika IS NULL OR IDOdbiorcy=IDPlatnika) AND Rodzaj='F'", tbIDPlatnika.TextAsInt()));
            if (r.Rows.Count > 0)
            {
                string akr = drv["Akronim"] as string ?? String.Empty;
                if (akr.Equals(String.Empty))
                    drv["Akronim"] = r.Rows[0]["Akronim"];

                string naz = drv["Nazwa_Firmy"] as string ?? String.Empty;
                if (naz.Equals(String.Empty))
                    drv["Nazwa_Firmy"] = r.Rows[0]["Nazwa_Firmy"];

                string nip = drv["NIP"] as string ?? String.Empty;
                if (nip.Equals(String.Empty))
                {
                    drv["NIP"] = r.Rows[0]["NIP"];
                    // The NIP copied from the payer is pushed through the binding first, so the
                    // stripped NIP_BEZ is built from the same text the box shows.
                    tbNIP.DataBindings[0].WriteValue();
                    drv["NIP_BEZ"] = tbNIP.Text.Replace("-", String.Empty).Replace(",", String.Empty).Replace(" ", String.Empty);
                }
                tbAkronim.DataBindings[0].ReadValue();
                tbNazwaFirmy.DataBindings[0].ReadValue();
                tbNIP.DataBindings[0].ReadValue();
            }
        }

        private void tbNIP_Leave(object sender, EventArgs e)
        {
            tbNIP.DataBindings[0].WriteValue();
            // NIP_BEZ drops dashes, commas and spaces; "123-456-78 90" becomes "1234567890". The
            // registry checks above read this column, not NIP.
            drv["NIP_BEZ"] = tbNIP.Text.Replace("-", String.Empty).Replace(",", String.Empty).Replace(" ", String.Empty);
        }

        private void tbUstalonyDzienZapl_Leave(object sender, EventArgs e)
        {
            // An empty box stores DBNull rather than leaving the last value in the row.
            if (tbUstalonyDzienZapl.TextLength == 0)
            {
                drv["UstalonyDzienZapl"] = System.DBNull.Value;
                tbUstalonyDzienZapl.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// zapiszZmianeDanych is set to 1 by the "Tak" button and 2 by the "NIE" button. These
        /// handlers only record the choice for other code to read.
        /// </summary>
        private void btnZmianaTak_Click(object sender, EventArgs e)
        {
            zapiszZmianeDanych = 1;
        }

        private void btnZmianaNIE_Click(object sender, EventArgs e)
        {
            zapiszZmianeDanych = 2;
        }

        private void btnDeleteHistoria_Click(object sender, EventArgs e)
        {
            DeleteIt_Historia();
        }

        private void btnSearchFormaPrawna_Click(object sender, EventArgs e)
        {
            Znajdz_FormaPrawna();
        }

        /// <summary>
        /// Loads each tab's data the first time that tab is shown, using a null table as the "not
        /// loaded yet" marker.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPg_Docs)
            {
                if (gbKlienciDocs.Enabled)
                    if (tblKlienciDok == null)
                        LoadData_KlienciDok(-1, false);
            }
            else if (tabCtrl.SelectedTab == tabPlatnosc)
            {
                // An unsaved client with the bank group disabled is offered a save first; the
                // credit limits are only loaded in the other branch.
                if (_ID <= 0 && !gbBankiKlienta.Enabled)
                {
                    var wynik = MessageBox.Show("Zapisać dane przed edycją banków", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (wynik == DialogResult.Yes)
                        SaveData(false);
                }
                else
                {
                    if (tblKlienciLimityKredytowe == null)
                        LoadData_LK(Guid.Empty);
                }
                // The factor name is refreshed every time the payment tab is shown, whenever
                // Platnosc_Faktor has a value.
                if (drv["Platnosc_Faktor"] != System.DBNull.Value)
                    KlienciFaktorNazwa(Convert.ToInt32(drv["Platnosc_Faktor"]));
            }
            else if (tabCtrl.SelectedTab == tabHandlowe)
            {
                if (dtKSK == null)
                    LoadData_KSK(-1);
            }
            else if (gbNotes.Enabled)
            {
                // This branch serves every other tab, and only when the notes group is enabled.
                if (fktKlienci_uwagi == null) 
                    LoadData_KlienciNotes();
            }
        }

        /// <summary>
        /// Offers to save the note on close when the text box differs from the first stored note
        /// row; a missing row counts as an empty note.
        /// </summary>
        private void F_Klienci_Add_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_ID != 0 && fktKlienci_uwagi != null)
            {
                string r = fktKlienci_uwagi.Rows.Count == 0 ? String.Empty : fktKlienci_uwagi.Rows[0][0] as string ?? String.Empty;
                // The comparison ignores case, so a change that only alters letter case is not
                // reported as unsaved.
                if (!tbNotatki.Text.Equals(r, StringComparison.CurrentCultureIgnoreCase))
                {
                    var wynik = MessageBox.Show("Nie zapisano zmian w notatce, zapisać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (wynik == DialogResult.Yes)
                        SaveIt_KlienciNotes();
                }
            }
        }

        private void btnAktualneLK_Click(object sender, EventArgs e)
        {

        }

        private void btnFindFaktor_Click(object sender, EventArgs e)
        {
            Znajdz_Faktora();
        }

        /// <summary>
        /// An empty factor box passes. A non-empty one passes only if it matches a company client
        /// that is its own payer, using the same condition as the payer lookup. Setting Cancel
        /// keeps the focus in the box.
        /// </summary>
        private void tbIDFaktora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbIDFaktora.TextLength != 0)
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tblKlienci WHERE IDOdbiorcy ={0} AND (IDPlatnika IS NULL OR IDOdbiorcy=IDPlatnika) AND Rodzaj='F'", tbIDFaktora.TextAsInt()))) == 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbIDFaktora, "Ten ID nie odpowiada żadnemu klientowi z bazy");
                    lblFaktor_Nazwa.Text = String.Empty;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs only after validation passes, so the error icon clears only once a valid or empty
        /// ID is entered.
        /// </summary>
        private void tbIDFaktora_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDFaktora, String.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the form's designer components only when disposing is true, then lets the base
            // Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
