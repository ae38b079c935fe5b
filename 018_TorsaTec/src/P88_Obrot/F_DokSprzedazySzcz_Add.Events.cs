/*
 * Handles the events of the sales-document line edit form: it fetches or creates client prices,
 * resets the line when the item or card-file changes, and recalculates quantities, prices,
 * discounts and VAT as the user types. Most recalculation handlers run only while their control
 * has focus, so values written back by code do not start the chain again. The "Bylo" controls
 * repeat the current-value logic for the earlier state of a correction line. The Validating
 * handlers block focus changes on bad input through errorProv, and each matching Validated handler
 * clears that error. Next and Previous reload the form for another line of the same document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add : Form
    {
        #region Event handlers

        #region Menu contextowe
        //Pobranie ceny z cennika biezacego
        void cmsCeny_BiezaceZCennika_Click(Object sender, EventArgs e)
        {
            // The argument picks the price source for WybierzCeny. Here it is 0, and the client
            // handler below passes 2.
            WybierzCeny(0);
        }

        //Pobranie ceny z cennika klienta
        void cmsCeny_Klienta_Click(Object sender, EventArgs e)
        {
            WybierzCeny(2);
        }

        //Otwarcie ekranu cennika w celu utworzenia nowego wpisu
        void cmsCeny_AddNew_Click(Object sender, EventArgs e)
        {
            // A client price entry needs both a card-file and an item index, so without either the
            // menu item does nothing.
            if (cbWK.SelectedItem == null || tbIndeks.TextLength == 0)
                return;

            // Looks for a client price row for this payer whose validity covers the document issue
            // date. The currency test wraps the row's Waluta in ISNULL with the default currency,
            // so a row with no currency matches when the document currency is empty or equal to
            // the default.
            const string sqlForGuid = "select UID from tblCennik \r\n" +
                                       "WHERE Typ='Dla klienta' and wk={0} and Indeks='{1}' and IDOdbiorcy={2} " +
                                       "and WazneOd<='{3:yyyyMMdd}' and (wazneDo IS NULL OR WazneDo>='{3:yyyyMMdd}') AND ISNULL(Waluta,'{4}') ='{5}'";

            // Quotes in the index are doubled before they go into the SQL text. A missing document
            // currency falls back to domyslnaWaluta.
            object o = CommonInfo.ReturnSingleValueFromSQL(string.Format(sqlForGuid,
                                                                         Convert.ToInt16(cbWK.SelectedValue),
                                                                         tbIndeks.Text.Replace("'", "''"),
                                                                         Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]),
                                                                         (DateTime)dokInfo.Rows[0]["DataWystawienia"],
                                                                         domyslnaWaluta,
                                                                         dokInfo.Rows[0]["IDWaluty"] as string ?? domyslnaWaluta));

            // When no matching row is found, Guid.Empty is passed instead of an existing UID. The
            // card-file and index are passed in both cases.
            using (var frm = new TorsaTec.F_CennikSzcz_Add(o == null ? Guid.Empty : (Guid)o, Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
            {
                // The price list type is set to "KL". The current price goes into the gross or net
                // field to match the document's pricing mode.
                frm.SetIDPlatnika = Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]);
                frm.SetTypCennika = "KL";
                if (frmDokSprzSzcz.DokumentOdBrutto)
                    frm.CenaZbytuBrutto = tbCena.TextAsDecimal();
                else
                    frm.CenaZbytuNetto = tbCena.TextAsDecimal();
                frm.ShowDialog();
            }
        }
        #endregion

        #region Indeksy
        private void tbIndeks_Enter(object sender, EventArgs e)
        {
            // Stores the index as it was on entry, so Leave can tell whether the user changed it.
            lastIndeks = tbIndeks.Text;
        }

        /// <summary>
        /// Tracks whether an index change means the stock figures must be read again. It stays
        /// false when the text is unchanged, and SetIndeksInfo still runs in that case.
        /// </summary>
        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            bool MusiciodbiciStan = false;

            if (lastIndeks != tbIndeks.Text)
            {
                // The new index is pushed to the data source before the row is reset, so that
                // ResetCurrentItem does not put the old index back into the box.
                tbIndeks.DataBindings[0].WriteValue();
                drv["Ilosc"] = 0.0m;
                drv["Cena"] = DBNull.Value;
                drv["Upust"] = 0.0m;

                //Jeżeli to frm dla korekty to zerowanie kółka dla "skladowych bylo"
                if (frmDokSprzSzcz.DokumentToKorekta && frmDokSprzSzcz.TypKorekty == "W")
                {
                    // For a type "W" correction, the earlier quantity, discount and price are
                    // cleared as well, because they belonged to the previous item.
                    drv["IloscBylo"] = 0.0m;
                    drv["UpustBylo"] = 0.0m;
                    drv["CenaBylo"] = DBNull.Value;
                }

                MusiciodbiciStan = true;
                // Refreshes every bound control from the changed row, so the cleared quantity,
                // price and discount show up at once.
                bs.ResetCurrentItem();
            }

            SetIndeksInfo(cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, MusiciodbiciStan);
        }
        #endregion

        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A commit with no selected item changes nothing.
            if (cbWK.SelectedItem != null)
            {
                //Uaktualnienie identyfikatora
                cbWK.DataBindings[0].WriteValue();

                //Uaktualnienie ustawienia obiektu
                frmSettings.SetSettingValue(this, "WK", Convert.ToInt16(cbWK.SelectedValue).ToString());

                //Reset indeksu, ilosci itp
                drv["Indeks"] = DBNull.Value;
                // A different card-file makes the index invalid, so the index, quantity and price
                // are cleared. SetIndeksInfo is always told to reload the info here.
                drv["Ilosc"] = 0.0m;
                drv["Cena"] = DBNull.Value;
                bs.ResetCurrentItem();

                SetIndeksInfo(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, true);
            }
        }

        #region Wyliczanie wartości netto, brutto, upustu, VAT, etc

        /// <summary>
        /// Like most handlers below, this runs only while the user is typing in the box. Without
        /// the Focused check, text set by the calculations or by binding refreshes would start the
        /// calculation chain again.
        /// </summary>
        private void tbIlosc_TextChanged(object sender, EventArgs e)
        {
            if (tbIlosc.Focused)
            {
                // The first argument chooses the base quantity: false for the quantity box, true
                // for the own-unit quantity box. Prices are recalculated after the quantity, so
                // they use the new amount.
                CalculateQuantity(false, true);
                CalculatePrices();
            }
        }

        private void tbIloscBylo_TextChanged(object sender, EventArgs e)
        {
            if (tbIloscBylo.Focused)
            {
                CalculateQuantity(false, true);
                // Changes to the earlier quantity update only the "Bylo" prices.
                CalculatePricesBylo();
            }
        }

        private void tbIloscWlasnaBylo_TextChanged(object sender, EventArgs e)
        {
            if (tbIloscWlasnaBylo.Focused)
            {
                CalculateQuantity(true, true);
                CalculatePricesBylo();
            }
        }

        private void tbIloscWlasna_TextChanged(object sender, EventArgs e)
        {
            if (tbIloscWlasna.Focused)
            {
                CalculateQuantity(true, true);
                CalculatePrices();
            }
        }

        private void tbCena_TextChanged(object sender, EventArgs e)
        {
            if (tbCena.Focused)
            {
                CalculatePrices();
            }
        }

        private void tbCenaBylo_TextChanged(object sender, EventArgs e)
        {
            if (tbCenaBylo.Focused)
            {
                CalculatePricesBylo();
            }
        }

        private void tbUpust_TextChanged(object sender, EventArgs e)
        {
            if (tbUpust.Focused)
            {
                CalculatePrices();
            }
        }

        private void tbUpustBylo_TextChanged(object sender, EventArgs e)
        {
            if (tbUpustBylo.Focused)
            {
                CalculatePricesBylo();
            }
        }

        /// <summary>
        /// This handler has no Focused check, so the discount is recalculated every time the
        /// after-discount price changes, including changes made by code.
        /// </summary>
        private void tbCenaPoUp_TextChanged(object sender, EventArgs e)
        {
            CalculateDiscount();
        }

        private void tbCenaPoUpBylo_TextChanged(object sender, EventArgs e)
        {
            CalculateDiscountBylo();
        }

        private void tbCenaPoUpZVAT_TextChanged(object sender, EventArgs e)
        {
            if (tbCenaPoUpZVAT.Focused)
            {
                CalculatePrices();
            }
        }

        private void tbCenaPoUp_Leave(object sender, EventArgs e)
        {
            // Rewrites the price in two-decimal, culture-formatted form, for example 12.5 becomes
            // 12.50 with the current culture's separators.
            tbCenaPoUp.Text = tbCenaPoUp.TextAsDecimal().ToString("N2");
        }
        #endregion

        #region Wyliczanie wartości vat rowniez w kwocie brutto
        private void cbVATBylo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbVATBylo.Focused)
            {
                // Uses the newly selected earlier-state VAT rate to recalculate both the gross
                // unit price after discount and the gross line value from their net amounts.
                decimal d = CommonInfo.CalculateGrossValue(tbCenaPoUpBylo.TextAsDecimal(), cbVATBylo.Text, true);
                tbCenaPoUpByloZVAT.Text = d.ToString("N2");

                tbWartoscByloZVAT.Text = CommonInfo.CalculateGrossValue(tbWartoscBylo.TextAsDecimal(), cbVATBylo.Text, true).ToString("N2");
            }
        }

        private void cbVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbVAT.Focused)
            {
                // Does the same for the current values: gross unit price and gross line value are
                // computed from the net fields with the chosen rate.
                decimal d = CommonInfo.CalculateGrossValue(tbCenaPoUp.TextAsDecimal(), cbVAT.Text, true);
                tbCenaPoUpZVAT.Text = d.ToString("N2");

                tbWartoscZVAT.Text = CommonInfo.CalculateGrossValue(tbWartosc.TextAsDecimal(), cbVAT.Text, true).ToString("N2");
            }
        }

        #endregion

        private void F_DokSprzedazySzcz_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes and disposes the index-selection form, if one was created, together with this
            // form.
            if (frmWyborIndeksu != null)
            {
                frmWyborIndeksu.Close();
                frmWyborIndeksu.Dispose();
            }
        }

        #region Context menu - wyszukiwanie indeksów
        private void cmsIndeksSearch_Classic_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsIndeksSearch_Classic.Checked)
            {
                // Keeps the two search modes mutually exclusive. Unchecking the other item raises
                // its handler, but that handler does nothing when unchecked. The choice is saved
                // for the user as 0.
                wyszukiwanieIndeksow = WyszukiwanieIndeksow.Classic;
                cmsIndeksSearch_List.Checked = false;
                frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Wyszukiwanie", "Indeksy", CommonInfo.ConnectionString, 0);
            }
        }

        private void cmsIndeksSearch_List_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsIndeksSearch_List.Checked)
            {
                // The list mode is saved for the user as 1.
                wyszukiwanieIndeksow = WyszukiwanieIndeksow.List;
                cmsIndeksSearch_Classic.Checked = false;
                frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Wyszukiwanie", "Indeksy", CommonInfo.ConnectionString, 1);
            }
        }

        #endregion

        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selection made by the user marks the data as not filled. Changes made by
            // binding or by code leave the flag unchanged.
            if (cbWK.Focused)
                dataAreFilled = false;
        }

        private void gbWartoscBiezaca_Leave(object sender, EventArgs e)
        {
            // On leaving the current-values group, a false result from SprawdzSkladowe opens the
            // components form for current values (false). The earlier-values group below does the
            // same with true.
            if (!SprawdzSkladowe(true, false))
                FormularzSkladowych(false);
        }

        private void gbBylo_Leave(object sender, EventArgs e)
        {
            if (!SprawdzSkladowe(true, true))
                FormularzSkladowych(true);
        }

        private void tbCena_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a price box opens the components form. Current-value boxes pass
            // false and earlier-value boxes pass true.
            FormularzSkladowych(false);
        }

        private void tbCenaPoUp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FormularzSkladowych(false);
        }

        private void tbCenaBylo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FormularzSkladowych(true);
        }

        private void tbCenaPoUpBylo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FormularzSkladowych(true);
        }

        #region Validation

        private void tbLP_Validating(object sender, CancelEventArgs e)
        {
            // An LP of 0 is rejected. Focus stays in the box until the value is fixed.
            e.Cancel = tbLP.TextAsInt() == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbLP, "Błędna wartość LP");
                return;
            }

            // Counts other lines in the same document that have this LP. A new line has _IDPoz -1,
            // so the OR clause makes every row count. For an edited line with ID 57, row 57 itself
            // is left out.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblDokSprzSzcz WHERE ID_DokSprz={0} AND LP={1} AND (ID <> {2} OR {2} = -1)", _IDDok, tbLP.TextAsInt(), _IDPoz))) > 0;

            if (e.Cancel)
                errorProv.SetError(tbLP, "Powtórzona wartość LP");
        }

        private void tbLP_Validated(object sender, EventArgs e)
        {
            // Each Validated handler clears the error that its Validating handler set.
            errorProv.SetError(tbLP, string.Empty);
        }

        private void cbWK_Validating(object sender, CancelEventArgs e)
        {
            // A card-file must be selected before the form can move on.
            e.Cancel = cbWK.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbWK, "Kartoteka musi być wybrana");
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, string.Empty);
        }

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            // An empty index is rejected first. Otherwise SprawdzIndeks checks it against the
            // selected card-file, and -1 is passed when no card-file is selected.
            e.Cancel = tbIndeks.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbIndeks, "Indeks musi być wybrany");
                return;
            }
            e.Cancel = !SprawdzIndeks(cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue),
                                      tbIndeks.Text);
            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Nie znaleziono takiego indeksu");
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void cbVAT_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbVAT.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbVAT, "Wybierz stawkę VAT");
        }

        private void cbVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbVAT, string.Empty);
        }

        private void cbVATBylo_Validating(object sender, CancelEventArgs e)
        {
            // Validation of the earlier-state fields is skipped while the "Bylo" group is hidden,
            // so ordinary lines never fail on them.
            if (!gbBylo.Visible)
                return;
            e.Cancel = cbVATBylo.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbVATBylo, "Wybierz stawkę VAT");
        }

        private void cbVATBylo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbVATBylo, string.Empty);
        }

        private void tbCena_Validating(object sender, CancelEventArgs e)
        {
            // An empty price is rejected, but 0 is accepted.
            e.Cancel = tbCena.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbCena, "Cena musi być wpisana, może być 0");
                return;
            }
        }

        private void tbCena_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCena, string.Empty);
        }

        private void tbCenaBylo_Validating(object sender, CancelEventArgs e)
        {
            if (!gbBylo.Visible)
                return;

            e.Cancel = tbCenaBylo.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbCenaBylo, "Cena musi być wpisana, może być 0");
                return;
            }
        }

        private void tbCenaBylo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCenaBylo, string.Empty);
        }

        private void tbIlosc_Validating(object sender, CancelEventArgs e)
        {
            // The quantity check needs the card-file selected, because it reads the card-file
            // type.
            e.Cancel = tbIlosc.TextLength == 0 || cbWK.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(tbIlosc, "Ilość musi być wpisana i wybrane WK");
                return;
            }

            // The stock check runs only for card-file type 1 when the document's MetodaRozchodu is
            // below 3.
            if (Convert.ToInt16(((DataRowView)cbWK.SelectedItem)["TypKartoteki"]) == 1 &&
                Convert.ToInt16(dokInfo.Rows[0]["MetodaRozchodu"]) < 3)
            {
                bool brakNaStanie = false;

                // A new line is compared with the stock shown on screen. An existing line is
                // compared with its originally saved quantity.
                if (_IDPoz == -1)
                    brakNaStanie = tbBiezacyStan.TextAsDecimal() < tbIlosc.TextAsDecimal();
                else
                    brakNaStanie = Convert.ToDecimal(drv.Row["Ilosc", DataRowVersion.Original]) < tbIlosc.TextAsDecimal();

                // A shortage only shows a tooltip warning. It does not cancel validation, so the
                // quantity is still accepted.
                if (brakNaStanie)
                    toolTip.Show("Zbyt mały stan na magazynie", tbIlosc);

                const string syncSql = "select DS.CenaEwid from tblDokMag DM\r\n" +
                                        "                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n" +
                                        "                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\n" +
                                        "                                        WHERE DM.Nr_Mag = {0} AND DS.WK={1} AND DS.Indeks = '{2}' AND DS.Stan >0\r\n" +
                                        "                                        ORDER BY DM.DataWystawienia";
                string.Format(syncSql,
                              Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]),
                              cbWK.SelectedItem != null ? Convert.ToInt16(cbWK.SelectedValue) : -1,
                              tbIndeks.Text);

            }
        }

        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIlosc, string.Empty);
        }

        private void tbIloscBylo_Validating(object sender, CancelEventArgs e)
        {
            if (!gbBylo.Visible)
                return;
            e.Cancel = tbIloscBylo.TextLength == 0 || cbWK.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(tbIloscBylo, "Ilość musi być wpisana i wybrane WK");
                return;
            }

            // Once the earlier quantity passes the check, the current prices are recalculated as
            // well.
            CalculatePrices();
        }

        private void tbIloscBylo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIloscBylo, string.Empty);
        }

        private void tbUpust_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbUpust.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbUpust, "Upust nie może być pusty, moze być 0");
                return;
            }

            // The discount must be below 100, so 99.99 passes and 100 is refused.
            if (tbUpust.TextAsDecimal() >= 100)
            {
                e.Cancel = true;
                errorProv.SetError(tbUpust, "Upust nie może przekroczyć lub być równym 100");
                return;
            }
        }

        private void tbUpust_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbUpust, string.Empty);
        }

        private void tbUpustBylo_Validating(object sender, CancelEventArgs e)
        {
            if (!gbBylo.Visible)
                return;

            e.Cancel = tbUpustBylo.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbUpustBylo, "Upust nie może być pusty, moze być 0");
                return;
            }

            if (tbUpustBylo.TextAsDecimal() >= 100)
            {
                e.Cancel = true;
                errorProv.SetError(tbUpustBylo, "Upust nie może przekroczyć lub być równym 100");
                return;
            }
        }



        private void tbUpustBylo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbUpustBylo, string.Empty);
        }

        private void cbIndeksKlienta_Validating(object sender, CancelEventArgs e)
        {
            //Dokument ma obce indeksy
            if (!_indObceNaFa)
                return;

            //Dokument ma obce indeksy, ale bez słownika kontrahenta
            if (_bezSlownikaIndeksowKl)
                return;

            // With foreign indices and a client index dictionary, an empty selection clears the
            // client index and its name. The unit labels then fall back to the form's own unit,
            // and the quantity is recalculated.
            if (cbIndeksKlienta.SelectedItem == null)
            {
                cbIndeksKlienta.DataBindings[0].WriteValue();
                cbIndeksKlienta.Text = string.Empty;
                lblIndeksKlienta_Nazwa.Text = string.Empty;
                lblJM.Text = lblJMWlasny.Text;
                lblJMBylo.Text = lblJMWlasny.Text;
            }

            CalculateQuantity(false, true);
        }

        #endregion

        private void cbTypKlasPozycji_Validating(object sender, CancelEventArgs e)
        {
            // Classification is required only when its group is visible and at least one type
            // exists.
            if (!gbKlasyfikacjaKorekty.Visible || dtTypKlasPoz.Rows.Count == 0)
                return;

            e.Cancel = cbTypKlasPozycji.SelectedItem == null;

            if (e.Cancel)
                errorProv.SetError(cbTypKlasPozycji, "Wybierz z listy prawidłową pozycję");
        }

        private void cbTypKlasPozycji_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypKlasPozycji, string.Empty);
        }

        private void gbBylo_Enter(object sender, EventArgs e)
        {
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // NextPos returns -1 when there is no other line. Moving to the same ID is ignored.
            int nextPos = frmDokSprzSzcz.NextPos();

            if ((nextPos != -1) && (_IDPoz != nextPos))
            {
                _IDPoz = nextPos;
                // Order matters: bindings are cleared first, then the new line is loaded and
                // bound, and prices are calculated last from the bound values.
                ClearBindings(this);
                OpenData();
                BindData();
                CalculatePrices();
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Works the same way as Next, but moves to the previous line.
            int prevPos = frmDokSprzSzcz.PrevPos();

            if ((prevPos != -1) && (_IDPoz != prevPos))
            {
                _IDPoz = prevPos;
                ClearBindings(this);
                OpenData();
                BindData();
                CalculatePrices();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then passes the call
            // to the Form base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
