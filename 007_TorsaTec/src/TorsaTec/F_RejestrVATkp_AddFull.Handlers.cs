/*
 * Event handlers for a form that edits one purchase register document. The header holds the
 * client, document number, amounts, currency and rate, payment method, due date and KSeF marking,
 * and dgMain shows the lines. Keyboard accelerators and buttons call the same helpers: AddEdit,
 * DeleteIt, PrintIt, SaveHdrData and the dictionary add dialogs. Several handlers keep fields in
 * step, such as the due date against payment days, the paid amount against the invoice amount and
 * the local value against the currency rate. Bound values are written straight into drv, after
 * which the binding is re-read. Each Validating handler sets e.Cancel plus an errorProv message,
 * and the matching Validated handler clears that message.
 */
using GUSLib;
using lanroVio;
using MailKit.Search;
using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;


namespace TorsaTec
{
    public partial class F_RejestrVATkp_AddFull : Form
    {
        /// <summary>
        /// Restores the saved layout when the form is an MDI child and otherwise maximizes it,
        /// focuses the grid when it can take focus (falling back to cbTypDok), and prepares the
        /// reminder tooltip.
        /// </summary>
        private void F_RejestrVATkp_AddFull_Shown(object sender, EventArgs e)
        {
            if (this.IsMdiChild == true)
                frmSettings.ApplySettings(this);
            else
                this.WindowState = FormWindowState.Maximized;

            if (dgMain.CanFocus == true)
                dgMain.Focus();
            else
                cbTypDok.Focus();

            btnZapiszSposobZaplaty.Visible = true;

            //podłączenie dodatkowego okna tooltip dla przypomnienia co z tą treścią zrobić
            toolTip.OwnerDraw = true;
            toolTip.ForeColor = Color.White;
            toolTip.BackColor = Color.Red;
        }

        /// <summary>
        /// Persists the layout when the form closes, so the next Shown restores it through
        /// ApplySettings.
        /// </summary>
        private void F_RejestrVATkp_AddFull_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Looks the pressed key up in Parametry.accelHash and runs the mapped action.
        /// SuppressKeyPress is set only when a mapping exists, so unmapped keys still reach the
        /// focused control.
        /// </summary>
        private void F_RejestrVATkp_AddFull_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(k) == true)
            {
                switch((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                    {
                        SaveHdrData();
                        break;
                    }
                    case Accelerators.Exit:
                    {
                        // Turning off AutoValidate before Close stops a failing Validating handler
                        // on the focused field (for example an empty client) from blocking the
                        // close.
                        this.AutoValidate = AutoValidate.Disable;
                        this.Close();
                        break;
                    }
                    case Accelerators.Insert:
                    {
                        AddEdit(true);
                        break;
                    }
                    case Accelerators.Edit:
                    {
                        AddEdit(false);
                        break;
                    }
                    // Search acts only while the client box has focus; in any other field the key
                    // is swallowed and does nothing.
                    case Accelerators.Search:
                    {
                        if(tbKlient.Focused == true)
                            Wyszukaj_Klienta();

                        break;
                    }
                    // Opens the add dialog for whichever dictionary control has focus, checked in
                    // this order. If none of them has focus, nothing happens.
                    case Accelerators.InsertDict:
                    {
                        if (cbSposobyZaplat.Focused == true)
                            AddSposobyZaplat();
                        else if (cbKurs.Focused == true)
                            AddKurs();
                        else if (cbKonto.Focused == true)
                            AddKonto();
                        else if (cbTypDok.Focused == true)
                            Dodaj_TypDok();
                        else if (tbKlient.Focused == true)
                            Dodaj_Klienta();

                        break;
                    }
                    case Accelerators.Delete:
                    {
                        DeleteIt();
                        break;
                    }
                    case Accelerators.Print:
                    {
                        PrintIt();
                        break;
                    }
                }
                e.SuppressKeyPress = true;
            }
        }


        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            Dodaj_Klienta();
        }

        private void btnTypDok_Add_Click(object sender, EventArgs e)
        {
            Dodaj_TypDok();
        }

        /// <summary>
        /// Without _kasaBank, opens the payments dialog for this document. With _kasaBank, opens a
        /// bank statement line dialog prefilled with client, document number, register ID, date and
        /// the remaining amount. After OK, the form reloads and every open F_RejestrVATkp list is
        /// refreshed.
        /// </summary>
        private void btnWplaty_Click(object sender, EventArgs e)
        {
            if(_kasaBank == false)
            {
                using (F_RejestrVATkpWplaty_Add f = new F_RejestrVATkpWplaty_Add(_ID, -1, _rokObr))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                        LoadData();
                }
            }
            else
            {
                using (F_JK_BankiWlasne_RejSzcz_Add f = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, _rokObr))
                {
                    // The direction follows the sign of the remaining amount. For example, -150.00
                    // gives Przychod, while 0 or 200.00 gives Rozchod. The signed amount itself is
                    // passed as SetKwota.
                    if (tbPozostalo.TextAsDecimal() < 0)
                        f.WymusKierunek = KierunekDok.Przychod;
                    else
                        f.WymusKierunek = KierunekDok.Rozchod;

                    f.TypRejestruDok = TypRejestru.Przychodowy;
                    f.SetIDOdbiorcy = tbKlient.TextAsInt();
                    f.SetNrDokum = tbDokument.Text;
                    f.SetIDRejestr = _ID;
                    f.SetDataDok = (DateTime?)dtpDataDok.Value;
                    f.SetKwota = tbPozostalo.TextAsDecimal();

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        LoadData();

                        // Odśwież po powrocie
                        foreach (Form mform in Application.OpenForms)
                        {
                            if (mform is F_RejestrVATkp == true)
                            {
                                ((F_RejestrVATkp)mform).SetCurrency(cbWaluta.Text);
                                ((F_RejestrVATkp)mform).LoadData(_ID, true);
                            }
                        }
                    }
                }
            }
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            AddKonto();
        }

        /// <summary>
        /// A new rate table date reloads the rate list (-1 selects none) and recomputes the local
        /// value from the foreign amount.
        /// </summary>
        private void dtpDataTabeli_ValueChanged(object sender, EventArgs e)
        {
            OpenKursyWalut(-1);
            CalculateValueInCurCurrency();
        }

        /// <summary>
        /// The Focused check limits recalculation to user typing, so text set by binding or by
        /// other handlers does not trigger it.
        /// </summary>
        private void tbKwotaFakturyWaluta_TextChanged(object sender, EventArgs e)
        {
            if (tbKwotaFakturyWaluta.Focused == true)
                CalculateValueInCurCurrency();
        }

        private void cbWaluta_Validated(object sender, EventArgs e)
        {

        }

        private void btnAddKurs_Click(object sender, EventArgs e)
        {
            AddKurs();
        }

        /// <summary>
        /// Recalculates only when the user picks a rate, not when binding or reloading changes the
        /// selection.
        /// </summary>
        private void cbKurs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbKurs.Focused == true)
                CalculateValueInCurCurrency();
        }

        private void btnAddSposobyZapl_Click(object sender, EventArgs e)
        {
            AddSposobyZaplat();
        }

        /// <summary>
        /// When the chosen payment method has its Zapl flag set, the paid amount copies the foreign
        /// amount formatted with two decimals. For example, 1234.5 becomes 1234.50 with the current
        /// culture's separators.
        /// </summary>
        private void tbKwotaFakturyWaluta_Leave(object sender, EventArgs e)
        {
            if (tbZaplacono.Enabled == true)
            {
                if (cbSposobyZaplat.SelectedItem != null && Convert.ToBoolean(((DataRowView)cbSposobyZaplat.SelectedItem)["Zapl"]) == true)
                {
                    tbZaplacono.Text = tbKwotaFakturyWaluta.TextAsDecimal().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Same copy from the local amount, but only when no foreign currency is chosen or the
        /// chosen one is domyslnaWaluta.
        /// </summary>
        private void tbKwotaFaktury_Leave(object sender, EventArgs e)
        {
            if (tbZaplacono.Enabled == true)
            {
                if (cbWaluta.SelectedItem == null || cbWaluta.Text == string.Empty || cbWaluta.Text.Equals(domyslnaWaluta) == true)
                {
                    if (cbSposobyZaplat.SelectedItem != null && Convert.ToBoolean(((DataRowView)cbSposobyZaplat.SelectedItem)["Zapl"]) == true)
                    {
                        tbZaplacono.Text = tbKwotaFaktury.TextAsDecimal().ToString("N2");
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the payment method fills the paid amount from the local amount for the default
        /// or empty currency, and from the foreign amount otherwise. Either way it happens only
        /// when the method's Zapl flag is set.
        /// </summary>
        private void cbSposobyZaplat_Leave(object sender, EventArgs e)
        {
            if (tbZaplacono.Enabled == true && cbSposobyZaplat.SelectedItem != null)
            {
                if (cbWaluta.SelectedItem == null || cbWaluta.Text == string.Empty || cbWaluta.Text.Equals(domyslnaWaluta) == true)
                {
                    if (Convert.ToBoolean(((DataRowView)cbSposobyZaplat.SelectedItem)["Zapl"]) == true)
                    {
                        tbZaplacono.Text = tbKwotaFaktury.TextAsDecimal().ToString("N2");
                    }
                }
                else
                {
                    if (Convert.ToBoolean(((DataRowView)cbSposobyZaplat.SelectedItem)["Zapl"]) == true)
                    {
                        tbZaplacono.Text = tbKwotaFakturyWaluta.TextAsDecimal().ToString("N2");
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the client info, pushes the ID into the binding, reloads the client's bank
        /// accounts and preselects one. Ordering by Domyslny DESC returns the default account first
        /// and any account otherwise. With no accounts the field becomes DBNull. Payment days are
        /// then recomputed.
        /// </summary>
        private void tbKlient_Leave(object sender, EventArgs e)
        {
            SetKlientInfo(tbKlient.TextAsInt(), true);
            tbKlient.DataBindings[0].WriteValue();

            _IDOdbiorcy = tbKlient.TextAsInt();
            OpenBanki();

            // wyciągnij z client id domyślnego konta bankowego i ustaw w banki tsl
            var retID = CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 ID from tslBanki WHERE UID_MainTab=(SELECT UID FROM tblKlienci where IDOdbiorcy={_IDOdbiorcy}) ORDER BY Domyslny DESC");
            if(retID != null)
            {
                drv["ID_tslBanki"] = Convert.ToInt32(retID);
            }
            else
                drv["ID_tslBanki"] = DBNull.Value;
            // drv was changed directly rather than through a control, so the binding source must
            // be reset and cbKonto re-read for the combo to show the new account.
            bs.ResetCurrentItem();
            cbKonto.DataBindings[0].ReadValue();

            WyliczDniZaplaty();
        }

        /// <summary>
        /// Stores the user's document type choice as a setting. Selection changes made by code are
        /// ignored because of the Focused check.
        /// </summary>
        private void cbTypDok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypDok.Focused == true && cbTypDok.SelectedItem != null)
                frmSettings.SetSettingValue("TypDok", Convert.ToInt16(cbTypDok.SelectedValue).ToString());
        }

        /// <summary>
        /// Computes the local amount on entry only when a foreign amount exists and the local one
        /// is still empty, so a typed value is not overwritten.
        /// </summary>
        private void tbKwotaFaktury_Enter(object sender, EventArgs e)
        {
            if (tbKwotaFakturyWaluta.TextLength > 0 && tbKwotaFaktury.TextLength == 0)
            {
                CalculateValueInCurCurrency();
            }
        }

        /// <summary>
        /// Due date equals the document date plus the payment days. For example, the 10th plus 14
        /// days gives the 24th. WriteValue is needed because a Value set by code is not pushed to
        /// the data source.
        /// </summary>
        private void dtpDataDok_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDataDok.Focused == true)
            {
                dtpTermin.Value = ((DateTime)dtpDataDok.Value).AddDays(tbDniZapl.TextAsInt());
                dtpTermin.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// When the user edits the due date itself, the day count is derived back from the two
        /// dates instead.
        /// </summary>
        private void dtpTermin_ValueChanged(object sender, EventArgs e)
        {
            if(dtpTermin.Focused == true)
            {
                WyliczDniZaplaty();
            }
        }

        private void tbDniZapl_TextChanged(object sender, EventArgs e)
        {
            // Skips empty text and a DBNull document date, since the DateTime cast below would
            // fail on DBNull.
            if(tbDniZapl.Focused == true && tbDniZapl.TextLength > 0 && dtpDataDok.Value != DBNull.Value)
            {
                dtpTermin.Value = ((DateTime)dtpDataDok.Value).AddDays(tbDniZapl.TextAsInt());
                dtpTermin.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// An emptied day count is rebuilt from the document date and due date.
        /// </summary>
        private void tbDniZapl_Leave(object sender, EventArgs e)
        {
            if(tbDniZapl.TextLength == 0)
                WyliczDniZaplaty();
        }

        /// <summary>
        /// After confirmation, saves the selected payment method and day count as defaults on the
        /// client row named in tbKlient. Single quotes in the method value are doubled for the SQL
        /// literal.
        /// </summary>
        private void btnZapiszSposobZaplaty_Click(object sender, EventArgs e)
        {
            if (cbSposobyZaplat.SelectedItem == null || tbDniZapl.TextLength == 0) return;

            if (MessageBox.Show("Czy zapisać bieżący sposób zapłaty i bieżący termin w niach jako domyślny dla nabywcy?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblKlienci SET SposobZaplaty='{((string)cbSposobyZaplat.SelectedValue)?.Replace("'", "''")}', IloscDniDoZaplaty={tbDniZapl.TextAsInt()} WHERE IDOdbiorcy={tbKlient.TextAsInt()}");
            }
        }

        /// <summary>
        /// Hides the reminder tooltip shown on tbDokument once the user moves on to the payment
        /// method.
        /// </summary>
        private void cbSposobyZaplat_Enter(object sender, EventArgs e)
        {
            toolTip.Hide(tbDokument);
        }

        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// A KSeF marking value above 0 replaces the number. The field is locked and its mask is
        /// removed before writing the option's Opis text, so that text is not forced through the
        /// mask. Value 0 or no selection re-enables the field, clears it, restores _KSEFmask and
        /// pushes the empty value to the binding when one exists.
        /// </summary>
        private void cbOznKSeF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOznKSeF.Focused == true)
            {
                if (cbOznKSeF.SelectedItem != null && Convert.ToByte(cbOznKSeF.SelectedValue) > 0)
                {
                    mtbNrKSeF.Enabled = false;
                    mtbNrKSeF.Mask = string.Empty;
                    mtbNrKSeF.Text = ((DataRowView)cbOznKSeF.SelectedItem)["Opis"] as string ?? string.Empty;
                }
                else
                {
                    mtbNrKSeF.Enabled = true;
                    mtbNrKSeF.Text = "";
                    mtbNrKSeF.Mask = _KSEFmask;
                    if(mtbNrKSeF.DataBindings.Count > 0)
                        mtbNrKSeF.DataBindings[0].WriteValue();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        /// <summary>
        /// The value returned by CommonInfo.IsDigitOrDotNeg becomes Handled, and a Handled value of
        /// true drops the typed character from the box.
        /// </summary>
        private void tbKwotaFaktury_KeyPress(object sender, KeyPressEventArgs e)
        {            
            e.Handled = CommonInfo.IsDigitOrDotNeg(e.KeyChar, tbKwotaFaktury);            
        }

        private void tbZaplacono_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDotNeg(e.KeyChar, tbZaplacono);
        }

        /// <summary>
        /// A cancelled Validating keeps focus in the control until a payment method is chosen.
        /// </summary>
        private void cbSposobyZaplat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (cbSposobyZaplat.SelectedItem == null);
            if (e.Cancel == true)
            {
                errorProv.SetError(cbSposobyZaplat, "Brak sposobu zapłaty");
            }
        }

        private void cbSposobyZaplat_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSposobyZaplat, string.Empty);
        }

        /// <summary>
        /// Rejects empty text and text that Decimal.TryParse cannot read with the current culture.
        /// </summary>
        private void tbKwotaFaktury_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbKwotaFaktury.Text.Length == 0);

            if (e.Cancel == false)
            {
                decimal tmp = 0;
                e.Cancel = (Decimal.TryParse(tbKwotaFaktury.Text, out tmp) == false);
            }

            if (e.Cancel == true)
            {
                errorProv.SetError(tbKwotaFaktury, "Do rejestru wprowadzamy faktury posiadające kwotę na plus, bądź na minus. Zerowych nie wprowadzamy");
            }
        }

        private void tbKwotaFaktury_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwotaFaktury, string.Empty);
        }

        /// <summary>
        /// The issue date is required only when a corrected invoice number is entered; otherwise
        /// Cancel keeps its default false.
        /// </summary>
        private void dtpDataWystawienia_Validating(object sender, CancelEventArgs e)
        {
            if (tbFakturaK.Text.Length > 0)
            {
                e.Cancel = (dtpDataWystawienia.Value == DBNull.Value);
                if (e.Cancel == true)
                {
                    errorProv.SetError(dtpDataWystawienia, "Jeżeli wpisano numer faktury korygowanej należy uzupełnić datę");
                }
            }
        }

        private void dtpDataWystawienia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataWystawienia, string.Empty);
        }

        /// <summary>
        /// Same rule for the delivery date: mandatory only alongside a corrected invoice number.
        /// </summary>
        private void dtpDataDostawy_Validating(object sender, CancelEventArgs e)
        {
            if (tbFakturaK.Text.Length > 0)
            {
                e.Cancel = (dtpDataDostawy.Value == DBNull.Value);
                if (e.Cancel == true)
                {
                    errorProv.SetError(dtpDataDostawy, "Jeżeli wpisano numer faktury korygowanej należy uzupełnić datę");
                }
            }
        }

        private void dtpDataDostawy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDostawy, string.Empty);
        }

        /// <summary>
        /// Foreign currency fields are shown only when a currency with a non-empty value is
        /// selected and differs from domyslnaWaluta. Otherwise an invalid selection is cleared.
        /// This handler never sets Cancel, so currency never blocks focus.
        /// </summary>
        private void cbWaluta_Validating(object sender, CancelEventArgs e)
        {
            bool eViz = false;
            if (cbWaluta.SelectedItem != null)
            {
                if ((cbWaluta.SelectedValue as string ?? string.Empty) != string.Empty)
                {
                    if (cbWaluta.Text.Equals(domyslnaWaluta) == false)
                        eViz = true;
                }
                else
                    cbWaluta.Text = string.Empty;
            }
            else
                cbWaluta.Text = string.Empty;

            tbKwotaFakturyWaluta.Visible = eViz;
            lblKurs.Visible = eViz;
            cbKurs.Visible = eViz;
            dtpDataTabeli.Visible = eViz;
            btnAddKurs.Visible = eViz;

            // Hiding the currency fields also clears the foreign amount, the rate reference and
            // the table date in the row. Re-reading the bindings keeps the hidden controls from
            // writing old values back.
            if (eViz == false)
            {
                drv["KwotaW"] = DBNull.Value;
                tbKwotaFakturyWaluta.DataBindings[0].ReadValue();
                drv["ID_tslKursyWalut"] = DBNull.Value;
                cbKurs.DataBindings[0].ReadValue();
                dtpDataTabeli.Value = null;
            }
            else
            {
                // When no table date is set yet, it defaults to the stored document date of this
                // register row. Focus then moves to the foreign amount.
                if(dtpDataTabeli.Value == null)
                    dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL($"SELECT DataDok FROM tblRejestrP where ID={_ID}");
                tbKwotaFakturyWaluta.Focus();
            }
        }

        /// <summary>
        /// A rate is mandatory only while the rate combo is visible, which means a foreign currency
        /// is in use.
        /// </summary>
        private void cbKurs_Validating(object sender, CancelEventArgs e)
        {
            if (cbKurs.Visible == false)
                return;

            e.Cancel = (cbKurs.SelectedItem == null);
            if (e.Cancel == true)
            {
                errorProv.SetError(cbKurs, "Kurs dla faktur walutowych musi być wybrany");
            }
        }

        private void cbKurs_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKurs, string.Empty);
        }

        /// <summary>
        /// The client must be entered and must match an active (Aktualny=1) client of kind 'F'. The
        /// early return keeps the empty-field message from being overwritten by the lookup result.
        /// </summary>
        private void tbKlient_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKlient.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(tbKlient, "Nie wskazano klienta");
                return;
            }

            e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblKlienci WHERE IDODbiorcy = {tbKlient.TextAsInt()} AND Aktualny=1 AND Rodzaj='F'")) == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(tbKlient, "Nie znaleziono aktywnego klienta o takim ID");
            }
        }

        private void tbKlient_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKlient, string.Empty);
        }

        /// <summary>
        /// A document number is required. When one is present, SprawdzDokument runs, and its
        /// outcome does not change e.Cancel here.
        /// </summary>
        private void tbDokument_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbDokument.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(tbDokument, "Nr dokumentu musi być wpisany");
                return;
            }
            else
                SprawdzDokument();
        }

        private void tbDokument_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDokument, string.Empty);
        }

        private void cbTypDok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbTypDok.SelectedItem == null;
            if (e.Cancel == true)
            {
                errorProv.SetError(cbTypDok, "Nie wybrano prawidłowego typu dokumentu");
                return;
            }
        }

        private void cbTypDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypDok, string.Empty);
        }

        /// <summary>
        /// The receipt date must fall inside the fiscal year bounds _dataOd to _dataDo, with both
        /// ends allowed.
        /// </summary>
        private void dtpDataPrz_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (((DateTime)dtpDataPrz.Value) > _dataDo || ((DateTime)dtpDataPrz.Value) < _dataOd);
            if (e.Cancel == true)
            {
                errorProv.SetError(dtpDataPrz, "Data wpływu dokumentu spoza bieżącego roku obrotowego");
            }
        }

        private void dtpDataPrz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataPrz, string.Empty);
        }

        /// <summary>
        /// Paid VAT may not exceed the paid amount or the invoice VAT. For example, paid 100, VAT
        /// 23 and paid VAT 30 is rejected because 30 exceeds 23.
        /// </summary>
        private void tbZaplVAT_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbZaplVAT.TextAsDecimal() > tbZaplacono.TextAsDecimal() || tbZaplVAT.TextAsDecimal() > tbKwotaVAT.TextAsDecimal();
            if (e.Cancel == true)
            {
                errorProv.SetError(tbZaplVAT, "Kwota zapłaconego VAT nie może przekraczać kwoty zapłaty i wykazanej kwoty VAT z faktury");
            }
        }

        private void tbZaplVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbZaplVAT, string.Empty);
        }

        private void cbPP_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbPP.SelectedItem == null;
            if(e.Cancel == true)
            {
                errorProv.SetError(cbPP, "Wybierz prawidłową wartość z listy");
            }

        }

        private void cbPP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbPP, string.Empty);
        }

        /// <summary>
        /// Looks up the client's NIP, which stays empty when the client is not found, and opens the
        /// VAT WL check dialog for the document date. On OK, the result is parsed and stored as
        /// status history, and the status label is updated. Any exception is shown in a message
        /// box.
        /// </summary>
        private void lblStatusVAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tbKlient.TextAsInt() == 0) return;

            string nip = string.Empty;
            // Sprawdzenie statusu klienta w Vat WL
            DataTable tmpSel = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT NIP, IDKraju FROM tblKlienci WHERE IDOdbiorcy = {tbKlient.TextAsInt()}");
            if (tmpSel.Rows.Count > 0)
            {
                nip = tmpSel.Rows[0]["NIP"] as string ?? string.Empty;
            }
            try
            {
                using (F_CheckVATWLActivity f = new F_CheckVATWLActivity(nip, ((DateTime)dtpDataDok.Value).Ticks))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        var tmp = f.VATStatus.Split('|');
                        DateTime dtTmp = ((DateTime)dtpDataDok.Value);
                        string nrRach = string.Empty;
                        int nStatus = -1;
                        // The result must have exactly three parts: status, date in yyyyMMdd
                        // format and account number. Any other shape leaves nStatus at -1, so
                        // nothing is saved or shown. An unparseable date keeps the document date.
                        if (tmp.Length == 3)
                        {
                            nStatus = tmp[0].ParseOrDefault<int>(0);
                            try
                            {
                                dtTmp = DateTime.ParseExact(tmp[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch { }
                            nrRach = tmp[2];
                        }
                        if(nStatus >= 0)
                        {
                            // Dodanie historii zmian Statusu w nowej tabeli
                            if (tbKlient.TextAsInt() > 0)
                                ZapiszStatusVAT(tbKlient.TextAsInt(), 0, Convert.ToByte(nStatus), dtTmp, nrRach);

                            UstawStatusVAT((DateTime)dtpDataDok.Value, Convert.ToByte(nStatus)); // w celu natychmiastowego pokazania użytkownikowi aktualnych danych

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// KSeF numbers are not checked when the fiscal year ends on or before a fixed cutoff, and
        /// any earlier error is cleared. After that, only marking value 0 is checked: the mask must
        /// be complete and the number must pass KsefNumberValidator, whose info text becomes the
        /// error. With no selection or a nonzero marking, Cancel stays false.
        /// </summary>
        private void mtbNrKSeF_Validating(object sender, CancelEventArgs e)
        {
            if (_dataDo <= new DateTime(2026, 1, 31))
            {
                e.Cancel = false;
                errorProv.SetError(mtbNrKSeF, string.Empty);
                return;
            }

            if (cbOznKSeF.SelectedItem != null && Convert.ToByte(cbOznKSeF.SelectedValue) == 0)
            {
                e.Cancel = !mtbNrKSeF.MaskCompleted;
                if (e.Cancel == true)
                {
                    errorProv.SetError(mtbNrKSeF, "Numer KSeF musi składać się z 35 znaków lub musi być ustawiony typ BFK, OFF lub DI.");
                }
                else
                {
                    e.Cancel = !KSeF.Client.Core.KsefNumberValidator.IsValid(mtbNrKSeF.Text, out var info);
                    errorProv.SetError(mtbNrKSeF, e.Cancel ? info : string.Empty);
                }
            }
        }
    }

}
