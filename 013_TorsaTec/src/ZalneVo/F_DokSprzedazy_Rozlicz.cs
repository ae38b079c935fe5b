/*
 * Settles payment for one sales document in a dialog. The caller passes the total, VAT, payment
 * method, currency, mode and issue date, then reads the results through the getters and
 * KwotyWgFormPlatnosci after the dialog closes. On load, the form builds the payment-method
 * choices from global app settings and recomputes totals. Every amount edit calls Przelicz, which
 * keeps the paid and remaining boxes current. SaveData either records only the per-method split
 * (receipt mode, _JK == -1) or, in the other modes, creates a VAT sales register entry and inserts
 * one payment row per nonzero amount.
 */
using gnCommonControls;
using lanroVio;
using ZalneVo;
using TorsaTec;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ZalneVo
{
    public partial class F_DokSprzedazy_Rozlicz : Form
    {
        /// <summary>
        /// Reads the Cash, CreditCard and OtherPay setting values, which serve both as the
        /// payment-method names and as the labels on the extra payment panels.
        /// </summary>
        private readonly FormSettingStore formSettings;

        // identyfikator dokumentu sprzedaży
        private readonly int _ID = -1;
        /// <summary>
        /// Stays -1 until SaveData gets a register ID from DodajFaktureDoRejestruSp in a
        /// non-receipt mode; the caller reads it through GetIDRejestrVATsp.
        /// </summary>
        private int _IDRejestrVATsp = -1;
        /// <summary>
        /// Starts as the caller's method and may be replaced in SaveData, either by the combo
        /// choice or, when no cash was entered, by the card or other label.
        /// </summary>
        private string _sposobZaplaty = string.Empty;
        // waluta wybrana na dokumencie sprzedaży
        private readonly string _waluta = string.Empty;
        // tryb pracy na dokumencie
        // -1  sprzedaż na paragon
        // 1  KP do paragonu
        // 2 do fakt.
        private readonly short _JK = -1;

        /// <summary>
        /// Holds a single string column "Nazwa", used as both display and value member of the main
        /// payment-method combo.
        /// </summary>
        private readonly DataTable tslSposobyZaplat = new DataTable();

        public F_DokSprzedazy_Rozlicz(int ID, decimal kwotaTotal, decimal kwotaVAT, string sposobZaplaty, string waluta, short JK, DateTime dataWystawienia)
        {
            InitializeComponent();
            _ID = ID;
            _kwotaTotal = kwotaTotal;
            _kwotaVAT = kwotaVAT;
            _sposobZaplaty = sposobZaplaty;
            _waluta = waluta;
            _JK = JK;
            _dataWystawienia = dataWystawienia;
            // Must follow InitializeComponent, because Name is assigned there and the settings
            // store is keyed by it.
            formSettings = new FormSettingStore(Name);
        }

        public int GetIDRejestrVATsp() => _IDRejestrVATsp;
        public string GetSposobZaplaty() => _sposobZaplaty;

        // to trzymuje wartości z formy
        public FormyPlatnosci KwotyWgFormPlatnosci { get => formyPlatnosci; }

        /// <summary>
        /// Doubles single quotes so setting values and login names can be embedded inside quoted
        /// SQL string literals; null becomes empty.
        /// </summary>
        private static string SqlText(string wartosc) => (wartosc ?? string.Empty).Replace("'", "''");

        /// <summary>
        /// Called once from Load; running it again would add a second "Nazwa" column to the same
        /// table.
        /// </summary>
        private void OtworzSposobyZaplat()
        {
            var kol = new DataColumn("Nazwa", typeof(string));
            tslSposobyZaplat.Columns.Add(kol);

            DataRow row;
            string wartosc;

            // In receipt mode, the main combo is enabled and lists every configured method, since
            // a single amount is paid by one chosen method. The card and other panels stay hidden
            // (Load hides them).
            if (_JK == -1)
            {
                cbSposobZaplatyGlowny.Enabled = true;
                // gotówka
                wartosc = formSettings.GetGlobalAppSettingValue("Cash", string.Empty);
                // An empty setting value means that method is not configured, so it gets no row.
                if (wartosc != string.Empty)
                {
                    row = tslSposobyZaplat.NewRow();
                    row[0] = wartosc;
                    tslSposobyZaplat.Rows.Add(row);
                }
                // karta kred.
                wartosc = formSettings.GetGlobalAppSettingValue("CreditCard", string.Empty);
                if (wartosc != string.Empty)
                {
                    row = tslSposobyZaplat.NewRow();
                    row[0] = wartosc;
                    tslSposobyZaplat.Rows.Add(row);
                }

                // inne    
                wartosc = formSettings.GetGlobalAppSettingValue("OtherPay", string.Empty);
                if (wartosc != string.Empty)
                {
                    row = tslSposobyZaplat.NewRow();
                    row[0] = wartosc;
                    tslSposobyZaplat.Rows.Add(row);
                }
            }
            else
            {
                // In the other modes, only cash goes into the combo, which stays disabled as set
                // in the designer. Card and other get their own panels and amount boxes, so one
                // payment can be split across methods.
                wartosc = formSettings.GetGlobalAppSettingValue("Cash", string.Empty);
                if (wartosc != string.Empty)
                {
                    row = tslSposobyZaplat.NewRow();
                    row[0] = wartosc;
                    tslSposobyZaplat.Rows.Add(row);
                }
                // karta kred.
                wartosc = formSettings.GetGlobalAppSettingValue("CreditCard", string.Empty);
                if (wartosc != string.Empty)
                {
                    panDodatkowaForma.Visible = true;
                    lblDodatkowaForma.Text = wartosc;
                }
                else
                {
                    panDodatkowaForma.Visible = false;
                }

                // inne    
                wartosc = formSettings.GetGlobalAppSettingValue("OtherPay", string.Empty);
                if (wartosc != string.Empty)
                {
                    panInne.Visible = true;
                    lblDodatkowaFormaInne.Text = wartosc;
                }
                else
                {
                    panInne.Visible = false;
                }
            }


            cbSposobZaplatyGlowny.DisplayMember = "Nazwa";
            cbSposobZaplatyGlowny.ValueMember = "Nazwa";
            cbSposobZaplatyGlowny.DataSource = tslSposobyZaplat;
            // If _sposobZaplaty matches no row, the combo keeps the selection the binding gave it.
            cbSposobZaplatyGlowny.SelectedValue = _sposobZaplaty;
        }

        /// <summary>
        /// Shared by all three amount boxes' TextChanged handlers and by Load. Hidden panels' boxes
        /// are still included in the sum.
        /// </summary>
        private void Przelicz()
        {
            tbZaplaconoRazem.Text = (tbKwotaZaplatyGlowna.TextAsDecimal() + tbKwotaZaplatyDod.TextAsDecimal() + tbSposobyZaplatInne.TextAsDecimal()).ToString("N2");
            // The remainder is taken from the already formatted N2 sum, so it works on the sum
            // rounded to two decimals. Example: total 100, cash 120 gives p = -20.
            var p = _kwotaTotal - tbZaplaconoRazem.TextAsDecimal();
            // Tag keeps the signed remainder, because the text shows only the absolute value.
            // SaveData reads the sign from here to work out the change.
            tbPozostalo.Tag = p;
            // A negative remainder means overpayment. For p = -20 the label reads "Reszta do
            // zwrotu" and the box shows 20.00.
            if (p < 0)
            {
                lblPozostalo.Text = "Reszta do zwrotu";

            }
            else
            {
                lblPozostalo.Text = "Pozostało do zapłaty";
            }
            tbPozostalo.Text = Math.Abs(p).ToString("N2");
        }

        private void SaveData()
        {
            // Validating handlers run first; if any enabled control cancels, the warning below is
            // shown and nothing is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // Non-receipt modes: post the document to the VAT sales register and record
                    // each payment.
                    if (_JK != -1)
                    {
                        // jeśli nie wpłacono kwoty duplikaty KP
                        if (tbKwotaZaplatyGlowna.TextAsDecimal() == 0)
                        {
                            // jeśli jest forma karta to wstaw w sposobzapłaty kartę
                            if (panDodatkowaForma.Visible && tbKwotaZaplatyDod.TextAsDecimal() != 0)
                            {
                                // With no cash amount, the document's method becomes card, or
                                // otherwise "other", before the register entry is created with it.
                                // Card is checked first.
                                _sposobZaplaty = lblDodatkowaForma.Text;
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET SposobZaplaty='{SqlText(lblDodatkowaForma.Text)}' WHERE ID={_ID}");
                            }
                            else if (panInne.Visible && tbSposobyZaplatInne.TextAsDecimal() != 0)
                            {
                                _sposobZaplaty = lblDodatkowaFormaInne.Text;
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET SposobZaplaty='{SqlText(lblDodatkowaFormaInne.Text)}' WHERE ID={_ID}");
                            }
                        }

                        // A result of -1 is treated as failure: the dialog shows a message and
                        // closes with Cancel, and no payment rows are inserted.
                        _IDRejestrVATsp = P88Obrot_HelpersClass.DodajFaktureDoRejestruSp(_ID, _kwotaTotal, _kwotaVAT, _sposobZaplaty, _waluta, _JK);
                        if (_IDRejestrVATsp != -1)
                        {
                            // Links the sales document to the new register entry.
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET ID_RejestrVATsp={_IDRejestrVATsp} WHERE ID={_ID}");

                            // Placeholders: 0 = register ID, 1 = amount, 2 = issue date formatted
                            // yyyyMMdd, 3 = method name, 4 = user login. Every text value passes
                            // through SqlText before substitution.
                            var sqlpayments = @"INSERT INTO tblRejestrVATspWplaty 
                                      (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                      VALUES
                                      ({0}, {1}, 0, '{2:yyyyMMdd}', '{3}', GETDATE(), '{4}')";

                            // wyliczenia z formy płatności
                            formyPlatnosci.Reszta = tbPozostalo.TextAsDecimal(); // 0 lub większe od zera

                            if (tbKwotaZaplatyGlowna.TextAsDecimal() != 0)
                            {
                                // Cash recorded is the amount tendered minus any change. Example:
                                // total 100, cash 100, card 30 gives Tag -30, so cash is 70, and
                                // 70 + 30 matches the total.
                                formyPlatnosci.Gotowka = tbKwotaZaplatyGlowna.TextAsDecimal() - Math.Max(0m, -(decimal)tbPozostalo.Tag);
                                // The amount is formatted with the invariant culture so the SQL
                                // literal always uses a dot as the decimal separator.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(sqlpayments, _IDRejestrVATsp,
                                    formyPlatnosci.Gotowka.ToString("0.00", CultureInfo.InvariantCulture),
                                                                                    _dataWystawienia,
                                                                                    SqlText(cbSposobZaplatyGlowny.Text),
                                                                                    SqlText(CommonInfo.LoginName)));
                            }


                            if (tbKwotaZaplatyDod.TextAsDecimal() != 0)
                            {
                                formyPlatnosci.Karta = tbKwotaZaplatyDod.TextAsDecimal();
                                CommonInfo.ExecuteNonQuerySQL(string.Format(sqlpayments, _IDRejestrVATsp,
                                                                                        formyPlatnosci.Karta.ToString("0.00", CultureInfo.InvariantCulture),
                                                                                        _dataWystawienia,
                                                                                        SqlText(lblDodatkowaForma.Text),
                                                                                        SqlText(CommonInfo.LoginName)));
                            }

                            if (tbSposobyZaplatInne.TextAsDecimal() != 0)
                            {
                                formyPlatnosci.Inne = tbSposobyZaplatInne.TextAsDecimal();
                                CommonInfo.ExecuteNonQuerySQL(string.Format(sqlpayments, _IDRejestrVATsp,
                                                                                        formyPlatnosci.Inne.ToString("0.00", CultureInfo.InvariantCulture),
                                                                                        _dataWystawienia,
                                                                                        SqlText(lblDodatkowaFormaInne.Text),
                                                                                        SqlText(CommonInfo.LoginName)));
                            }

                            // Takes the absolute value shown in tbPozostalo, whichever label it
                            // currently has.
                            formyPlatnosci.Reszta = tbPozostalo.TextAsDecimal();// jako reszta

                            DialogResult = DialogResult.OK;
                            Close();

                        }
                        else
                        {
                            MessageBox.Show("Nie udało się zaksięgować dokumentu");
                            DialogResult = DialogResult.Cancel;
                            Close();
                        }
                    }
                    else
                    {
                        // Receipt mode: the document is updated only when the chosen method
                        // differs from the one passed in.
                        if (_sposobZaplaty != (cbSposobZaplatyGlowny.SelectedValue as string ?? string.Empty))
                        {
                            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprz SET SposobZaplaty='{0}' WHERE ID={1}", SqlText(cbSposobZaplatyGlowny.SelectedValue as string ?? string.Empty), _ID));
                            _sposobZaplaty = cbSposobZaplatyGlowny.SelectedValue as string ?? string.Empty;
                        }
                        var wybranySposobZaplaty = cbSposobZaplatyGlowny.SelectedValue as string ?? string.Empty;
                        // The combo value is compared with the setting values to decide which
                        // field of the split receives the single amount. Anything that is neither
                        // Cash nor CreditCard counts as Inne.
                        if (wybranySposobZaplaty == formSettings.GetGlobalAppSettingValue("Cash", string.Empty))
                        {
                            formyPlatnosci.Gotowka = tbKwotaZaplatyGlowna.TextAsDecimal();
                        }
                        else if (wybranySposobZaplaty == formSettings.GetGlobalAppSettingValue("CreditCard", string.Empty))
                        {
                            formyPlatnosci.Karta = tbKwotaZaplatyGlowna.TextAsDecimal();
                        }
                        else
                        {
                            formyPlatnosci.Inne = tbKwotaZaplatyGlowna.TextAsDecimal();
                        }

                        formyPlatnosci.Reszta = tbPozostalo.TextAsDecimal();// jako reszta

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Uzupełnij brakujące pole", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void F_DokSprzedazy_Rozlicz_Load(object sender, EventArgs e)
        {
            // In receipt mode, copying the total into the main amount box raises its TextChanged,
            // so Przelicz runs once before the explicit call below.
            tbKwotaFaktury.Text = _kwotaTotal.ToString("N2");

            if (_JK == -1)
            {
                panDodatkowaForma.Visible = false;
                panInne.Visible = false;
                tbKwotaZaplatyGlowna.Text = tbKwotaFaktury.Text;
            }
            else
            {
                // Deletes any register entries matched to this document by year, payer, document
                // number and issue date before SaveData adds a new one.
                CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE FROM tblRejestrVATsp WHERE ID IN
                                                (
                                                SELECT SP.ID from tblRejestrVATsp SP
                                                INNER JOIN tblDokSprz DS  ON DS.RokObr = Sp.RokObr AND DS.IDPlatnika = SP.IDPlatnika AND DS.NrDokum=SP.NrDokumentu AND DS.DataWystawienia=SP.DataWystawienia 
                                                where DS.ID={0}
                                                )", _ID));
            }

            // The payment lists must exist before Przelicz. The settings also decide which extra
            // panels are visible.
            OtworzSposobyZaplat();
            Przelicz();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control.
        /// </summary>
        private void F_DokSprzedazy_Rozlicz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var accel = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }

                // Any key found in the accelerator table is consumed, including ones that match
                // neither case above.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void tbKwotaZaplatyGlowna_TextChanged(object sender, EventArgs e)
        {
            Przelicz();
        }

        private void tbKwotaZaplatyDod_TextChanged(object sender, EventArgs e)
        {
            Przelicz();
        }

        private void tbSposobyZaplatInne_TextChanged(object sender, EventArgs e)
        {
            Przelicz();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void tbPozostalo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels while the invoice amount exceeds the sum of all payment methods; overpayment
            // passes.
            e.Cancel = tbKwotaFaktury.TextAsDecimal() > tbZaplaconoRazem.TextAsDecimal();
            if (e.Cancel) errorProv.SetError(tbPozostalo, "Suma wg form płatności jest mniejsza niż kwota do zapłaty");
        }

        private void tbPozostalo_Validated(object sender, EventArgs e)
        {
            // Clears the message set by the Validating handler once the box passes.
            errorProv.SetError(tbPozostalo, string.Empty);
        }

        /// <summary>
        /// A struct, so KwotyWgFormPlatnosci hands the caller a copy taken when the property is
        /// read.
        /// </summary>
        public struct FormyPlatnosci
        {
            public decimal Gotowka;
            public decimal Karta;
            public decimal Inne;
            public decimal Reszta;
        }
        private readonly decimal _kwotaTotal;
        private readonly decimal _kwotaVAT;
        private readonly DateTime _dataWystawienia;
        /// <summary>
        /// Filled only in SaveData. A field that the chosen path does not set keeps its default of
        /// 0.
        /// </summary>
        private FormyPlatnosci formyPlatnosci;
    }
}
