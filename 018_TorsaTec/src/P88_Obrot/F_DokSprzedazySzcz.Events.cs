/*
 * Event handlers for a sales document form, keyed off the row held in drv. Combo and date handlers
 * change related fields and their enabled state, and push new values into the bound controls.
 * Buttons start searches and lookups, check payer VAT status and store form or system settings.
 * Validating handlers cancel focus changes and set an errorProv message, and the matching
 * Validated handlers clear it. Two pairs share state: the Enter and Leave handlers of the issue
 * date share dataWystawienia, and the currency and rate handlers together decide whether the rate
 * controls are shown.
 */
#nullable disable
using gnCommonControls;
using sellaVex;
using GUSLib;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace ElteTec;

public partial class F_DokSprzedazySzcz
{

    /// <summary>
    /// Changes made while the combo lacks focus, such as by data binding or code, are ignored, so
    /// loading a record does not reset its correction fields.
    /// </summary>
    private void cbTypKorekty_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!cbTypKorekty.Focused)
        {
            return;
        }

        switch (Convert.ToString(cbTypKorekty.SelectedValue))
        {
            // For P and S the corrected invoice is picked with btnZnajdzFakture, so the number,
            // KSeF number and both dates are cleared and locked. Each drv write is followed by
            // ReadValue on the control's first binding, which pulls the new value into the
            // control; without it the control would keep showing the old value.
            case "P":
            case "S":
                btnZnajdzFakture.Enabled = true;
                drv["NrDokumKor"] = DBNull.Value;
                tbNrDokumKor.Enabled = false;
                tbNrDokumKor.DataBindings[0].ReadValue();
                drv["NrKSeFKor"] = DBNull.Value;
                tbNrKSeFKor.Enabled = false;
                tbNrKSeFKor.DataBindings[0].ReadValue();
                drv["DataWystawieniaKor"] = DBNull.Value;
                dtpDataWystawieniaKor.Enabled = false;
                dtpDataWystawieniaKor.DataBindings[0].ReadValue();
                drv["DataDostawyKor"] = DBNull.Value;
                dtpDataDostawyKor.Enabled = false;
                dtpDataDostawyKor.DataBindings[0].ReadValue();
                lblDataWystKor.Text = "z dnia";
                lblDataDostKor.Text = "data dost.";
                break;
            case "O":
            case "I":
                btnZnajdzFakture.Enabled = false;
                if (Convert.ToString(cbTypKorekty.SelectedValue).Equals("I"))
                {
                    drv["NrDokumKor"] = "okresowa indeksu";
                }
                else
                {
                    drv["NrDokumKor"] = "okresowa";
                }

                tbNrDokumKor.Enabled = false;
                tbNrDokumKor.DataBindings[0].ReadValue();
                drv["NrKSeFKor"] = DBNull.Value;
                tbNrKSeFKor.Enabled = false;
                tbNrKSeFKor.DataBindings[0].ReadValue();
                drv["DataWystawieniaKor"] = dtpDataWystawienia.Value;
                dtpDataWystawieniaKor.Enabled = true;
                dtpDataWystawieniaKor.DataBindings[0].ReadValue();
                drv["DataDostawyKor"] = dtpDataWystawienia.Value;
                dtpDataDostawyKor.Enabled = true;
                dtpDataDostawyKor.DataBindings[0].ReadValue();
                lblDataWystKor.Text = "od dnia";
                lblDataDostKor.Text = "do dnia";
                break;
            // For W every field is typed by hand: the number and KSeF number are cleared and
            // enabled, and both dates start at the issue date.
            case "W":
                btnZnajdzFakture.Enabled = false;
                drv["NrDokumKor"] = DBNull.Value;
                tbNrDokumKor.Enabled = true;
                tbNrDokumKor.DataBindings[0].ReadValue();
                drv["NrKSeFKor"] = DBNull.Value;
                tbNrKSeFKor.Enabled = true;
                tbNrKSeFKor.DataBindings[0].ReadValue();
                drv["DataWystawieniaKor"] = dtpDataWystawienia.Value;
                dtpDataWystawieniaKor.Enabled = true;
                dtpDataWystawieniaKor.DataBindings[0].ReadValue();
                drv["DataDostawyKor"] = dtpDataWystawienia.Value;
                dtpDataDostawyKor.Enabled = true;
                dtpDataDostawyKor.DataBindings[0].ReadValue();
                lblDataWystKor.Text = "z dnia";
                lblDataDostKor.Text = "data dost.";
                break;
        }
    }

    private void btnNrZamowienia_Click(object sender, EventArgs e)
    {
        Wyszukaj_Zamowienie();
    }

    private void btnNrZamKlienta_Add_Click(object sender, EventArgs e)
    {
        Dodaj_Zamowienie();
    }

    private void btnZnajdzFakture_Click(object sender, EventArgs e)
    {
        // Only P takes the Wyszukaj_FaktureStaryObrot search; every other value, including a null
        // selection that the as/?? pair turns into an empty string, goes to Wyszukaj_Fakture.
        if ((cbTypKorekty.SelectedValue as string ?? string.Empty) == "P")
        {
            Wyszukaj_FaktureStaryObrot();
        }
        else
        {
            Wyszukaj_Fakture();
        }
    }

    private void dgMain_DoubleClick(object sender, EventArgs e)
    {
        AddEdit(false);
    }

    private void dtpDataWystawienia_Enter(object sender, EventArgs e)
    {
        // Stores the date as it was on entry, so the Leave handler can tell whether the month
        // changed.
        dataWystawienia = (DateTime)dtpDataWystawienia.Value;
    }

    private void dtpDataWystawienia_Leave(object sender, EventArgs e)
    {
        // Renumbering applies only when the numbering mask contains MC.
        if (!maskaDok.Contains("MC"))
        {
            return;
        }

        // Only the month is compared. Moving from 31 January to 1 February compares 1 with 2 and
        // triggers a new number, while a change within the same month keeps it.
        if (dataWystawienia.Month != ((DateTime)dtpDataWystawienia.Value).Month)
        {
            // WriteValue puts the new date into the binding's data source before GenerateNewNumber
            // runs, and ResetCurrentItem on bs then follows the write to NrDokum.
            dtpDataWystawienia.DataBindings[0].WriteValue();
            drv["NrDokum"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }
    }

    private void btnAddBank_Click(object sender, EventArgs e)
    {
        AddBank();
    }

    private void lblStatusVAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // With no payer ID (TextAsInt gives 0) there is no client row to check.
        if (tbIDPlatnika.TextAsInt() == 0)
        {
            return;
        }

        int isUniaEuro;
        // These four type codes take the EU check further down; all other types take the domestic
        // check.
        if (typFa is "FWD" or "KWD" or "FWU" or "KWU")
        {
            isUniaEuro = 1;
        }
        else
        {
            isUniaEuro = 0;
        }

        string nip = string.Empty;
        string kraj = string.Empty;

        // Loads the payer's NIP and country; if no row matches, both stay empty and the dialogs
        // get empty strings.
        DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NIP, IDKraju FROM tblKlienci WHERE IDOdbiorcy = {0}", tbIDPlatnika.TextAsInt()));
        if (dt.Rows.Count > 0)
        {
            nip = dt.Rows[0]["NIP"] as string ?? string.Empty;
            kraj = dt.Rows[0]["IDKRaju"] as string ?? string.Empty;
        }

        if (isUniaEuro == 0)
        {
            try
            {
                using (F_CheckVATWLActivity checkVATWL = new(nip, 0))
                {
                    if (checkVATWL.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's result is split on |: part 0 is the status number, part 1
                        // the check date as yyyyMMdd and part 2 the REGON. A result without
                        // exactly three parts leaves the status at -1, so nothing is saved or
                        // shown.
                        string[] vatStatus = checkVATWL.VATStatus.Split('|');
                        DateTime lastVATCheck = DateTime.Now.Date;
                        string regon = string.Empty;
                        int vatStatusResult = -1;
                        if (vatStatus.Length == 3)
                        {
                            vatStatusResult = lanroVio.ParseExtensions.ParseOrDefault<int>(vatStatus[0], 0);
                            try
                            {
                                // A date that does not parse is ignored, and the check date stays
                                // today.
                                lastVATCheck = DateTime.ParseExact(vatStatus[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch { }

                            regon = vatStatus[2];
                        }

                        // A negative status counts as no result. Note that UstawStatusVAT gets
                        // today's date, not lastVATCheck.
                        if (vatStatusResult >= 0)
                        {
                            // Saving the status requires tbIDPlatnika > 0, as it is saved
                            // for the payer. The displayed status is updated either way.
                            if (tbIDPlatnika.TextAsInt() > 0)
                            {
                                // The second argument is 0 on this domestic path and 1 on the EU
                                // path below.
                                ZapiszStatusVAT(tbIDPlatnika.TextAsInt(), 0, Convert.ToByte(vatStatusResult), lastVATCheck, regon);
                            }

                            UstawStatusVAT(DateTime.Now.Date, Convert.ToByte(vatStatusResult));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("Błąd: " + ex.Message);
            }
        }
        else
        {
            try
            {
                // A NIP with a two-letter prefix carries its own country code, which replaces the
                // stored one. For example, DE123456789 becomes country DE and number 123456789. A
                // value of two characters or fewer is passed on unchanged.
                if (nip.Length > 2 && char.IsLetter(nip[0]) && char.IsLetter(nip[1]))
                {
                    kraj = nip[..2];
                    nip = nip[2..];
                }

                using (F_CheckVATUE checkViesNet = new F_CheckVATUE(kraj, nip))
                {
                    if (checkViesNet.ShowDialog() == DialogResult.OK)
                    {
                        // VATStatus -1 means the check gave no answer and nothing is stored. The
                        // value 1 is stored as 1, and any other value is stored as 0.
                        bool vatResult = checkViesNet.VATStatus == 1;
                        if (checkViesNet.VATStatus != -1)
                        {
                            ZapiszStatusVAT(tbIDPlatnika.TextAsInt(), 1, (byte)(vatResult ? 1 : 0), DateTime.Now.Date, string.Empty);
                            UstawStatusVAT(DateTime.Now.Date, (byte)(vatResult ? 1 : 0));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("Błąd: " + ex.Message);
            }
        }
    }

    private void btnFindFaZal_Click(object sender, EventArgs e)
    {
        // The picker is limited to advance invoices of the current payer.
        using (F_DokSprzedazy_WybierzFa wybierz = new F_DokSprzedazy_WybierzFa(false))
        {
            wybierz.PokazFaktury = F_DokSprzedazy_WybierzFa.TypyFaktur.Zaliczkowe;
            wybierz.TylkoIDPlatnika = tbIDPlatnika.TextAsInt();
            if (wybierz.ShowDialog() == DialogResult.OK)
            {
                drv["ID_FaZal"] = wybierz.CurrIDDokSprz;
                UstawFaZal();
                // id4Clone gets the chosen invoice only while the document is new (id -1) or
                // bsDetail is empty, so an existing document with rows keeps its id4Clone.
                if (this.id == -1 || bsDetail.Count == 0)
                {
                    this.id4Clone = wybierz.CurrIDDokSprz;
                }
            }
        }
    }

    private void btnNrFaZalDel_Click(object sender, EventArgs e)
    {
        // Clears the link in the row and sets both display boxes directly, without reading them
        // back from a binding.
        drv["ID_FaZal"] = DBNull.Value;
        tbNrFaZal.Text = string.Empty;
        tbDataPopZal.Text = string.Empty;
    }


    private void btnSettings_NoAutoAddWindow_Click(object sender, EventArgs e)
    {
        // The setting key is the button's Tag, so the Tag must be set or ToString throws. The
        // checked state is stored as "1" or "0".
        frmSettings.SetSettingValue(btnSettings_NoAutoAddWindow.Tag.ToString(), btnSettings_NoAutoAddWindow.Checked ? "1" : "0");
    }

    private void btnSettings_KierunekRozchoduWym_Click(object sender, EventArgs e)
    {
        // System-wide switches are stored by module, the DokSprz section and a key, as 1 when
        // checked and 0 otherwise; the two handlers below work the same way with their own keys.
        lanroVio.FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "DokSprz", "KierunekRozchodu", "Czy kierunek rozchodu jest wymagany", lanroVio.CommonInfo.ConnectionString, btnSettings_KierunekRozchoduWym.Checked ? 1 : 0);
    }

    private void btnSettings_OstatniaCena_Click(object sender, EventArgs e)
    {
        lanroVio.FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "DokSprz", "OstatniaCena", "Ostatnia cena dostawy", lanroVio.CommonInfo.ConnectionString, btnSettings_OstatniaCena.Checked ? 1 : 0);
    }

    private void btnSettings_ChowajNaglowek_Click(object sender, EventArgs e)
    {
        frmSettings.SetSettingValue(btnSettings_ChowajNaglowek.Tag.ToString(), btnSettings_ChowajNaglowek.Checked ? "1" : "0");
    }

    private void btnSettings_StalyDopisek_Click(object sender, EventArgs e)
    {
        using (F_StaleOpisy f = new F_StaleOpisy())
        {
            f.ShowDialog(this);
        }
    }

    private void btnSettings_ShiftPaymentDay2WorkingDay_Click(object sender, EventArgs e)
    {
        lanroVio.FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "DokSprz", "PrzesTerminZapl", "Przesuwaj termin zapłaty", lanroVio.CommonInfo.ConnectionString, btnSettings_ShiftPaymentDay2WorkingDay.Checked ? 1 : 0);
    }

    private void btnSaveCorectReason_Click(object sender, EventArgs e)
    {
        // An empty reason is ignored without a message.
        if (cbPrzyczynaKorekty.Text.Length <= 0)
        {
            return;
        }

        // Reasons over 100 characters are rejected before any question is asked.
        if (cbPrzyczynaKorekty.Text.Length > 100)
        {
            MsgBox.Show("System pozwala zapamietać przyczyny korekty o długości nie przekraczającej 100 znaków");
            return;
        }

        if (MsgBox.YesNo("Czy zapamiętać tytuł przyczyny korekty do późniejszego podpowiadania?", "Uwaga"))
        {
            string newValue = cbPrzyczynaKorekty.Text;
            lanroVio.FormSettingStore.SetSysVarsTextToList(lanroVio.CommonInfo.ModuleName, "DokSprz_PK", "Podpowiedź przyczyny korekty", lanroVio.CommonInfo.ConnectionString, newValue);
            // The list is refilled after the new entry is stored, and only then is the text
            // written back to PrzyczKor and ResetCurrentItem called on bs.
            FillDefaultCorrectReason();
            drv["PrzyczKor"] = newValue;
            bs.ResetCurrentItem();
        }
    }

    private void btnGenCorrectReason_Click(object sender, EventArgs e)
    {
        // An id of -1 means the document has not been saved yet, so there is nothing to build the
        // reason from.
        if (id == -1)
        {
            return;
        }

        GenerateCorrectReason(false);
    }

    private void btnZapiszSposobZaplaty_Click(object sender, EventArgs e)
    {
        // Both a payment method and a day count are needed, because they are saved together.
        if (cbSposobZaplaty.SelectedItem == null || tbDniZapl.TextLength == 0)
        {
            return;
        }

        if (MsgBox.YesNo("Czy zapisać bieżący sposób zapłaty i bieżący termin w niach jako domyślny dla nabywcy?", "Uwaga"))
        {
            // Stores both values on the payer's client row as its defaults; single quotes in the
            // method code are doubled inside the SQL literal.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblKlienci SET SposobZaplaty='{0}', IloscDniDoZaplaty={1} WHERE IDOdbiorcy={2}", ((string)cbSposobZaplaty.SelectedValue)?.Replace("'", "''"), tbDniZapl.TextAsInt(), tbIDPlatnika.TextAsInt()));
        }
    }


    private void tbDWMiejsce_Enter(object sender, EventArgs e)
    {
        // The suggestion list is built only when the box is empty and a recipient is set, so typed
        // text is left alone.
        if (tbDWMiejsce.TextLength != 0)
        {
            return;
        }

        if (tbIDOdbiorcy.TextAsInt() == 0)
        {
            return;
        }

        try
        {
            AutoCompleteStringCollection autoSource = new AutoCompleteStringCollection();
            // Gathers the distinct non-empty delivery places used before on documents of the same
            // year, warehouse, type and recipient, in alphabetical order.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                "select distinct WarDostawy_Miejsce from tblDokSprz WHERE RokObr='{0}' AND Nr_Mag={1} AND Typ='{2}' " +
                "AND IDOdbiorcy={3} AND ISNULL(WarDostawy_Miejsce,'')<>'' ORDER BY WarDostawy_Miejsce",
                Convert.ToString(rokObr)?.Replace("'", "''"), nrMag, typFa?.Replace("'", "''"), tbIDOdbiorcy.TextAsInt()), false);

            for (int i = 0; i < dt.Rows.Count; i++)
                autoSource.Add(dt.Rows[i][0].ToString());

            tbDWMiejsce.AutoCompleteCustomSource = autoSource;
        }
        catch
        {

        }
    }

    private void cbPP_SelectedValueChanged(object sender, EventArgs e)
    {
        // Items are KeyValuePair<bool, string>, and the info label shows only when the key is
        // true. A null selection or any other item type hides it.
        lblPPInfo.Visible = (cbPP.SelectedItem as KeyValuePair<bool, string>?)?.Key ?? false;
    }

    private void cmsOpis_ListaKorekt_Click(object sender, EventArgs e)
    {
        // Without a corrected-document link there is nothing to list; cmsOpis_Opening also
        // disables this item in that case.
        if (drv["ID_DokSprzKor"] == DBNull.Value)
        {
            return;
        }

        // First part: other corrections of the same corrected document, up to the current issue
        // date, without this document. Second part: I-type corrections of the same payer whose
        // from/to range covers the corrected document's date and that have a line with IDFaZr
        // pointing to it. The rows are ordered by date, then number.
        DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
            "DECLARE @IDPlatnika INT\r\n\tDECLARE @DataDokSprz DATETIME\r\n\t\r\n\tSELECT @DataDokSprz=DataWystawienia, @IDPlatnika=IDPlatnika FROM tblDokSprz WHERE ID={0}\r\n\t\r\n\tselect NrDokum, DataWystawienia from tblDokSprz where ID_DokSprzKor={0} AND ID<>{2} AND DataWystawienia<='{1:yyyyMMdd}'\r\n\tUNION ALL\r\n\tSELECT DISTINCT D.NrDokum, D.DataWystawienia from tblDokSprz D\r\n\tINNER JOIN tblDokSprzSzcz DS ON DS.ID_DokSprz = D.ID\r\n\tWHERE D.IDPlatnika=@IDPlatnika AND D.TypKor='I' \r\n\tAND D.ID<>ISNULL({0},-1)\r\n\tAND @DataDokSprz BETWEEN D.DataWystawieniaKor AND D.DataDostawyKor AND D.DataWystawienia<='{1:yyyyMMdd}'" +
            "\r\n\t\tAND DS.IDFaZr={0}" +
            "\r\n\tORDER BY DataWystawienia ASC, NrDokum ASC",
            drv["ID_DokSprzKor"], dtpDataWystawienia.Value, id));

        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Each row adds "nr X z dnia dd-MM-yyyy, ", so two rows give "nr A z dnia …, nr B z
            // dnia …, " before the trim below.
            sb.Append(string.Format("nr {0} z dnia {1:dd-MM-yyyy}, ", (string)dt.Rows[i]["NrDokum"], (DateTime)dt.Rows[i]["DataWystawienia"]));
        }

        if (dt.Rows.Count > 0)
        {
            // Drops the final ", " separator, and only when at least one row was added.
            sb.Remove(sb.Length - 2, 2);
        }

        // Appends to the existing description. A DBNull description turns into empty text in the
        // concatenation, so only the list is left.
        drv["Opis"] += sb.ToString();
        bs.ResetCurrentItem();
    }

    private void cmsOpis_Wklej_Click(object sender, EventArgs e)
    {
        // The clipboard text is appended rather than replacing the description.
        drv["Opis"] += Clipboard.GetText();
        bs.ResetCurrentItem();
    }

    private void cmsOpis_Opening(object sender, CancelEventArgs e)
    {
        // Keeps the menu item in step with the early return in cmsOpis_ListaKorekt_Click.
        cmsOpis_ListaKorekt.Enabled = drv["ID_DokSprzKor"] != DBNull.Value;
    }

    private void btnKlientInfo_Click(object sender, EventArgs e)
    {
        int duration = 10000; // in milliseconds
        // Shows the button's own tooltip text for 10 seconds on click, not only on hover.
        toolTip.Show(toolTip.GetToolTip(btnKlientInfo), btnKlientInfo, duration);
    }

    private void btnTermZaplInfo_Click(object sender, EventArgs e)
    {
        int duration = 10000; // in milliseconds
        toolTip.Show(toolTip.GetToolTip(btnTermZaplInfo), btnTermZaplInfo, duration);
    }

    private void btnDataDostInfo_Click(object sender, EventArgs e)
    {
        int duration = 10000; // in milliseconds
        // Unlike the two handlers above, this shows dtpDataDostawy's tooltip, anchored at that
        // picker.
        toolTip.Show(toolTip.GetToolTip(dtpDataDostawy), dtpDataDostawy, duration);
    }

    private void cbID_BankiWlasne_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same focus guard as for the correction type: only a user choice recomputes the account.
        if (cbID_BankiWlasne.Focused)
        {
            UstawKonto();
        }
    }

    private void cbWaluta_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!cbWaluta.Focused)
        {
            return;
        }

        // For a foreign currency, the first own bank whose IDWaluty matches, ignoring case, is
        // chosen. An empty or default currency takes the first bank marked Domyslny. If no row
        // matches, the bank stays as it was.
        if (cbWaluta.Text != string.Empty && !cbWaluta.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
        {
            for (int i = 0; i < dtBankiWlasne.Rows.Count; i++)
            {
                if (dtBankiWlasne.Rows[i]["IDWaluty"] != DBNull.Value && ((string)dtBankiWlasne.Rows[i]["IDWaluty"]).Equals(cbWaluta.Text, StringComparison.CurrentCultureIgnoreCase))
                {
                    cbID_BankiWlasne.SelectedValue = dtBankiWlasne.Rows[i]["ID"];
                    // WriteValue stores the chosen bank in the row before UstawKonto runs.
                    cbID_BankiWlasne.DataBindings[0].WriteValue();
                    UstawKonto();
                    return;
                }
            }
        }
        else
        {
            for (int i = 0; i < dtBankiWlasne.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtBankiWlasne.Rows[i]["Domyslny"]))
                {
                    cbID_BankiWlasne.SelectedValue = dtBankiWlasne.Rows[i]["ID"];
                    cbID_BankiWlasne.DataBindings[0].WriteValue();
                    UstawKonto();
                    return;
                }
            }
        }
    }

    private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
    {
        if (tbIDPlatnika.TextLength == 0)
        {
            // An empty payer ID fails at once and skips the lookup.
            e.Cancel = true;
        }

        if (!e.Cancel)
        {
            // jeżeli wpisano sam ID
            if (int.TryParse(tbIDPlatnika.Text, out int idp))
            {
                // A numeric entry is checked directly, and SprawdzPlatnika's result is used as the
                // cancel flag.
                e.Cancel = P88Obrot_HelpersClass.SprawdzPlatnika(idp);
            }
            else
            {
                // Non-numeric text is treated as a search term: the chooser opens modeless,
                // limited to payers and prefilled with the text. The loop below pumps messages
                // until the chooser hides, so the code waits for it like a modal dialog.
                F_WyborKlienta frm = new F_WyborKlienta("F", true);
                frm.Owner = lanroVio.CommonInfo.FindFormOpen<F_Main>();
                frm.TylkoPlatnicy = true;
                frm.SetAkronimNazwa(tbIDPlatnika.Text);
                frm.WypelnijDaneKlientow();
                frm.Show();
                while (frm.Visible)
                    Application.DoEvents();
                if (frm.GetKlientInfo.dataOK)
                {
                    // The chosen ID replaces the search text and is written into the bound row
                    // before focus returns.
                    tbIDPlatnika.Text = frm.GetKlientInfo.IDOdbiorcy.ToString();
                    tbIDPlatnika.DataBindings[0].WriteValue();
                    tbIDPlatnika.Focus();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        if (e.Cancel)
        {
            // Validated runs only when Validating was not cancelled, so the error stays until a
            // valid entry clears it.
            errorProv.SetError(tbIDPlatnika, "Nieprawidłowy ID płatnika");
        }
    }

    private void tbIDPlatnika_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbIDPlatnika, string.Empty);
    }

    private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
    {
        // SprawdzOdbiorce returns true for a valid recipient, hence the negation.
        e.Cancel = !SprawdzOdbiorce();

        if (e.Cancel)
        {
            errorProv.SetError(tbIDOdbiorcy, "Nieprawidłowy numer odbiorcy");
        }
    }

    private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbIDOdbiorcy, string.Empty);
    }

    private void tbIDMiejscaDost_Validating(object sender, CancelEventArgs e)
    {
        // A delivery place is optional: an empty entry clears the info label and passes without an
        // error.
        if (tbIDMiejscaDost.TextLength == 0)
        {
            lblMiejsceDostawyInfo.Text = string.Empty;
            return;
        }

        e.Cancel = !SprawdzMiejsceDostawy();
        if (e.Cancel)
        {
            errorProv.SetError(tbIDMiejscaDost, "Wybrano nieprawidłowy ID miejsca dostawy");
        }
    }

    private void tbIDMiejscaDost_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbIDMiejscaDost, string.Empty);
    }

    private void tbNrDokum_Validating(object sender, CancelEventArgs e)
    {
        // A disabled or unbound number box is not checked.
        if (!tbNrDokum.Enabled || tbNrDokum.DataBindings.Count == 0) return;

        e.Cancel = tbNrDokum.Text.Trim().Length == 0;
        if (e.Cancel)
        {
            errorProv.SetError(tbNrDokum, "Brakujący numer dokumentu");
        }
        else
        {
            // The number is checked against the document's own id, mask, year, warehouse and
            // numbering type; false means it is already used.
            e.Cancel = !P88Obrot_HelpersClass.CheckInvoiceNumber(this.id, tbNrDokum.Text.Trim(), maskaDok, rokObr, nrMag, typNumFa);
            if (e.Cancel)
            {
                errorProv.SetError(tbNrDokum, "Powtórzony numer dokumentu");
            }
        }
    }

  

    private void tbNrDokum_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbNrDokum, string.Empty);
    }

    private void dtpDataWystawienia_Validating(object sender, CancelEventArgs e)
    {
        // The date must fall within dataOkOd to dataOkDo, both ends included.
        e.Cancel = (DateTime)dtpDataWystawienia.Value > dataOkDo || (DateTime)dtpDataWystawienia.Value < dataOkOd;
         //FWD dotyczy dat BLOKADY --- FEX może być później

        if (!e.Cancel)
        {
            if (docIsLocked != LockType.none && dataBlokady != null)
            {
                if (korekta || typFa is "FWD" or "FEX")
                {
                    // With a lock set, the date must be strictly after dataBlokady. A date equal
                    // to the lock date is rejected.
                    e.Cancel = dataBlokady.Value >= Convert.ToDateTime(dtpDataWystawienia.Value);
                }
            }
        }

        if (e.Cancel)
        {
            errorProv.SetError(dtpDataWystawienia, "Błędny zakres daty wystawienia");
        }
    }

    private void dtpDataWystawienia_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(dtpDataWystawienia, string.Empty);
    }

    private void dtpDataDostawy_Validating(object sender, CancelEventArgs e)
    {
        // For non-correction documents under a lock, the delivery date must also be after
        // dataBlokady. Otherwise e.Cancel stays false.
        if (docIsLocked != LockType.none && dataBlokady != null && !korekta)
        {
            e.Cancel = dataBlokady.Value >= Convert.ToDateTime(dtpDataDostawy.Value);
        }

        if (e.Cancel)
        {
            errorProv.SetError(dtpDataDostawy, "Błędny zakres daty dostawy");
        }
    }

    private void dtpDataDostawy_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(dtpDataDostawy, string.Empty);
    }

    private void cbWaluta_Validating(object sender, CancelEventArgs e)
    {
        // włącz/wyłącz kontrolki kursowe

        bool paintKurs = false;
        if (cbWaluta.SelectedItem != null)
        {
            // This comparison is case-sensitive, while cbWaluta_SelectedIndexChanged ignores case.
            if (!cbWaluta.Text.Equals(this.domyslnaWaluta))
            {
                paintKurs = true;
            }

            cbWaluta.DataBindings[0].WriteValue();
        }
        else
        {
            // Text that matches no list item is cleared, together with the row's currency.
            cbWaluta.Text = string.Empty;
            drv["IDWaluty"] = DBNull.Value;
        }

        lblKurs.Visible = paintKurs;
        cbKurs.Visible = paintKurs;
        dtpDataTabeli.Visible = paintKurs;
        btnAddKurs.Visible = paintKurs;

        if (!paintKurs)
        {
            // Hiding the rate controls also clears the rate and the table date, so a home-currency
            // document keeps neither.
            cbKurs.SelectedValue = DBNull.Value;
            dtpDataTabeli.Value = null;
        }
        else
        {
            if (dtpDataTabeli.Value == null)
            {
                // przed Validating nastąpił Validated z cbKurs (jest puste) -- więc tę kontrolkę visible wyczyszczono
                switch (((DateTime)dtpDataWystawienia.Value).DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        dtpDataTabeli.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(-2);
                        break;
                    case DayOfWeek.Monday:
                        dtpDataTabeli.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(-3);
                        break;
                    default:
                        dtpDataTabeli.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(-1);
                        break;
                }

                // Rates are loaded only after the table date has been set.
                this.OpenKursyWalut();
            }
            // Sends the user straight to the table date once the rate controls are shown.
            dtpDataTabeli.Focus();
        }
    }

    private void cbKurs_Validating(object sender, CancelEventArgs e)
    {
        // A hidden rate box means a home-currency document, which needs no rate.
        if (!cbKurs.Visible)
        {
            return;
        }

        e.Cancel = cbKurs.SelectedItem == null;

        if (e.Cancel)
        {
            errorProv.SetError(cbKurs, "Kurs dla faktur walutowych musi być wybrany");
        }
    }

    private void cbKurs_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbKurs, string.Empty);
    }
}
