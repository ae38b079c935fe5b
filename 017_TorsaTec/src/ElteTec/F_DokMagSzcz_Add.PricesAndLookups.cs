/*
 * Backs the line-item form's price fields, lookup dialogs and form events. The price methods read
 * the entered text boxes, the header row `dokInfo.Rows[0]` and the current row `drv`, then write
 * the derived prices, values and margin back into the text boxes and `drv`. Each dialog writes its
 * result into `drv` and then calls `bs.ResetCurrentItem` so the bound controls show it. The Shown
 * handler must fill `dokInfo` and the header flags (`dnw`, `vatRyczalt`, `docIsLocked`) before
 * OpenData, BindData and the first CalculatePrices. Load runs before it and only restores the menu
 * settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add : Form
    {
        /// <summary>
        /// Opens the price picker with header data from `dokInfo`, the selected WK (-1 when none is
        /// selected), the index text, the currency and CenaEwid (0 when the row has DBNull). On OK
        /// it copies the chosen price and discount into `drv` and redisplays the row. It then calls
        /// CalculatePrices, which reads tbCena and tbUpust rather than `drv`, so the reset has to
        /// come first.
        /// </summary>
        private void WybierzCeny(short typCeny)
        {
            using (F_DokMagSzcz_Ceny frm = new F_DokMagSzcz_Ceny(typCeny, Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Convert.ToInt32(dokInfo.Rows[0]["IDOdbiorcy"]),
                Convert.ToDateTime(dokInfo.Rows[0]["DataWystawienia"]), ((cbWK.SelectedItem == null) ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue)), tbIndeks.Text,
                Convert.ToString(dokInfo.Rows[0]["IDWaluty"]), domyslnaWaluta, odBrutto, drv["CenaEwid"] == DBNull.Value ? 0m : (decimal)drv["CenaEwid"]))
            {
                // Places the dialog's top-left corner at the button's top-left corner on screen.
                frm.Location = new Point(btnCeny.PointToScreen(Point.Empty).X, btnCeny.PointToScreen(Point.Empty).Y);


                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["CenaDok"] = frm.CurrPrice();
                    drv["Upust"] = frm.CurrDiscount();
                    bs.ResetCurrentItem();
                    CalculatePrices();
                }
            }
        }
        /// <summary>
        /// Opens the add-index dialog for a new entry (-1, empty text). On OK it copies WK, Indeks
        /// and the VAT rate into `drv`, and the unit and name into labels.
        /// </summary>
        private void AddNewIndeks()
        {
            using (TorsaTec.F_Indeks_Add frm = new TorsaTec.F_Indeks_Add(-1, string.Empty))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = frm.CurrWK;
                    drv["Indeks"] = frm.CurrIndeks;

                    // VAT precedence, shared with WyszukajIndeks: when `dnw` is set and `stawka0`
                    // is not empty, `stawka0` wins. Otherwise the item's own rate is used only
                    // when `vatRyczalt` is empty. With a non-empty `vatRyczalt` the row's VAT is
                    // left as it was, and Shown also disables cbVAT in that case.
                    if (dnw && stawka0 != string.Empty)
                        drv["VAT"] = stawka0;
                    else if (vatRyczalt == string.Empty)
                        drv["VAT"] = frm.CurrVAT;

                    // These labels are set directly, not through `drv`, so ResetCurrentItem does
                    // not refresh them.
                    lblJM.Text = frm.CurrJM;
                    lblNazwaIndeksu.Text = frm.CurrName;
                    bs.ResetCurrentItem();
                }
            }
        }
        /// <summary>
        /// On OK stores the new country id in `drv` and redisplays the row.
        /// </summary>
        private void AddKraj()
        {
            using (TorsaTec.F_Kraje_Add frm = new TorsaTec.F_Kraje_Add(string.Empty))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["IDKraju"] = frm.CurrIDKraju;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Recomputes every derived price field from tbCena, tbUpust, cbVAT and tbIlosc. `cp` is
        /// the net price divided by the document rate and is used only for the margin. In
        /// gross-entry mode (`odBrutto`) it comes from `tn`, the net counterpart. Otherwise it
        /// comes from the discounted price itself. Example: net entry, discounted price 90, rate 4
        /// gives cp = 22.50.
        /// </summary>
        private void CalculatePrices()
        {
            decimal tn = 0, cp = 0;
            decimal curCenaEwid = 0;
            decimal curKurs = 1.0m;
            if (dokInfo.Rows[0]["Kurs"] != DBNull.Value)
                curKurs = Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]);
            
            // A missing rate (DBNull) or a rate of 0 falls back to 1, so the divisions below never
            // divide by zero and a home-currency document keeps its own prices.
            if (curKurs == 0)
                curKurs = 1.0m;

            if (drv["CenaEwid"] != DBNull.Value)
                curCenaEwid = (decimal)drv["CenaEwid"];

            // The discounted price in the basis of entry (gross or net). Everything below starts
            // from it.
            decimal cpPoRabacie = lanroVio.CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), false);

            if (odBrutto)
            {
                tn = lanroVio.CommonInfo.CalculateNetValue(cpPoRabacie, cbVAT.Text, false);
                cp = Math.Round(tn / curKurs, 2);
            }
            else
            {
                tn = lanroVio.CommonInfo.CalculateGrossValue(cpPoRabacie, cbVAT.Text, false);
                cp = Math.Round(cpPoRabacie / curKurs,2);
            }

            tbCenaPoUp.Text = (cpPoRabacie).ToString("N2");
            // The line value is rounded to 2 places. Example: 90 × quantity 3 gives 270.00.
            tbWartosc.Text = Math.Round(cpPoRabacie * tbIlosc.TextAsDecimal(), 2).ToString("N2");

            tbCenaPoUpZVAT.Text = tn.ToString("N2");

            // The VAT-side value is converted from the rounded tbWartosc text, not from `tn` ×
            // quantity, so it follows the value actually shown.
            if (odBrutto)
            {
                tbWartoscZVAT.Text = lanroVio.CommonInfo.CalculateNetValue(tbWartosc.TextAsDecimal(), cbVAT.Text, false).ToString("N2");
            }
            else
            {
                tbWartoscZVAT.Text = lanroVio.CommonInfo.CalculateGrossValue(tbWartosc.TextAsDecimal(), cbVAT.Text, false).ToString("N2");
            }


            // Margin is computed only when the panel is shown. `liczycwStu` selects
            // CalculateProfit or CalculateSpread, each given CenaEwid and `cp`.
            if (panMarza.Visible)
            {
                if (liczycwStu)
                    tbMarza.Text = lanroVio.CommonInfo.CalculateProfit(curCenaEwid, cp, false).ToString("N2") + "%";
                else
                    tbMarza.Text = lanroVio.CommonInfo.CalculateSpread(curCenaEwid, cp, false).ToString("N2") + "%";

                // The colour changes only while tbCena has text. With it empty, the panel keeps
                // its previous colour. Red means cp is below CenaEwid. Example: CenaEwid 25 and cp
                // 22.50 give red.
                if (tbCena.TextLength != 0)
                {
                    if (cp < curCenaEwid)
                        panMarza.BackColor = Color.Red;
                    else
                        panMarza.BackColor = SystemColors.Control;
                }
            }
        }
        /// <summary>
        /// Reverse calculation for when the user types the discounted price. The discount
        /// percentage is derived from it and the list price, and then the VAT-side price, the
        /// VAT-side value and the margin are refreshed.
        /// </summary>
        private void CalculateDiscount()
        {
            decimal curDiscountedPrice = 0;
            decimal curCena = 0;
            decimal curCenaEwid = 0, cp = 0;
            decimal cenaDoMarzy = 0;
            decimal curKurs = 1.0m;
            if (dokInfo.Rows[0]["Kurs"] != DBNull.Value)
                curKurs = Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]);
            
            if (curKurs == 0)
                curKurs = 1.0m;
            if (drv["CenaEwid"] != DBNull.Value)
                curCenaEwid = (decimal)drv["CenaEwid"];

            // The discounted price is read only while tbCenaPoUp has focus. Otherwise
            // `curDiscountedPrice` stays 0 and the code below works from that 0.
            if(tbCenaPoUp.Focused)
            {
                curCena = tbCena.TextAsDecimal();
                curDiscountedPrice = tbCenaPoUp.TextAsDecimal();
                // A positive list price guards the division. Example: tbCena 100 and tbCenaPoUp 85
                // give Upust = round(100 × 15 / 100, 2) = 15.00. A price above the list price
                // gives a negative discount.
                if (curCena > 0)
                {
                    drv["Upust"] = Math.Round(100 * (curCena - curDiscountedPrice)/ curCena, 2);
                    // When the derived discount rounds to 0.00, the typed price itself becomes the
                    // document price.
                    if ((decimal)drv["Upust"] == 0)
                        drv["CenaDok"] = curDiscountedPrice;

                    tbWartosc.Text = Math.Round(curDiscountedPrice * tbIlosc.TextAsDecimal(), 2).ToString("N2");
                    bs.ResetCurrentItem();
                }
            }

            // In gross-entry mode the discounted price is gross, so `cp` is its net counterpart
            // and the margin uses net. Otherwise `cp` is the gross counterpart and the margin uses
            // the discounted net price directly.
            if (odBrutto)
            {
                cp = lanroVio.CommonInfo.CalculateNetValue(curDiscountedPrice, cbVAT.Text, false);
                tbWartoscZVAT.Text = lanroVio.CommonInfo.CalculateNetValue(tbWartosc.TextAsDecimal(), cbVAT.Text, false).ToString("N2");
                cenaDoMarzy = cp;
            }
            else
            {
                cp = lanroVio.CommonInfo.CalculateGrossValue(curDiscountedPrice, cbVAT.Text, false);
                tbWartoscZVAT.Text = lanroVio.CommonInfo.CalculateGrossValue(tbWartosc.TextAsDecimal(), cbVAT.Text, false).ToString("N2");
                cenaDoMarzy = curDiscountedPrice;
            }
            tbCenaPoUpZVAT.Text = cp.ToString("N2");




            if (panMarza.Visible)
            {
                if (liczycwStu)
                    tbMarza.Text = lanroVio.CommonInfo.CalculateProfit(curCenaEwid, cenaDoMarzy, false).ToString("N2") + "%";
                else
                    tbMarza.Text = lanroVio.CommonInfo.CalculateSpread(curCenaEwid, cenaDoMarzy, false).ToString("N2") + "%";

                // Unlike CalculatePrices, the colour here is updated even when tbCena is empty.
                if (cenaDoMarzy < curCenaEwid)
                    panMarza.BackColor = Color.Red;
                else
                    panMarza.BackColor = SystemColors.Control;
            }
        }
        /// <summary>
        /// Reverse calculation for when the user types the VAT-side price in tbCenaPoUpZVAT. That
        /// box holds net in gross-entry mode and gross otherwise. Converting it gives `cp` in the
        /// entry basis, while `curDiscountedPrice` ends up as the net price in both modes, so the
        /// margin is always computed on net.
        /// </summary>
        private void CalculateDiscount2()
        {
            decimal curDiscountedPrice = 0;
            decimal curCenaEwid = 0, cp = 0;
            decimal curKurs = 1.0m;
            if (dokInfo.Rows[0]["Kurs"] != DBNull.Value)
                curKurs = Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]);
            
            if (curKurs == 0)
                curKurs = 1.0m;
            if (drv["CenaEwid"] != DBNull.Value)
                curCenaEwid = (decimal)drv["CenaEwid"];

            // With the discount box shown, the discount is derived against the list price. With it
            // hidden, the discount is forced to 0 and the converted price becomes CenaDok.
            if (tbUpust.Visible)
            {
                decimal curCena = tbCena.TextAsDecimal();

                curDiscountedPrice = tbCenaPoUpZVAT.TextAsDecimal();
                // The VAT-side value is the typed price times quantity, rounded to 2 places.
                tbWartoscZVAT.Text = Math.Round(curDiscountedPrice * tbIlosc.TextAsDecimal(), 2).ToString("N2");

                if (odBrutto)
                {
                    cp = lanroVio.CommonInfo.CalculateGrossValue(curDiscountedPrice, cbVAT.Text, false);
                }
                else
                {
                    cp = lanroVio.CommonInfo.CalculateNetValue(curDiscountedPrice, cbVAT.Text, false);
                    curDiscountedPrice = cp;
                }
                tbWartosc.Text = Math.Round(cp * tbIlosc.TextAsDecimal(), 2).ToString("N2");
                tbCenaPoUp.Text = cp.ToString("N2");


                // Both prices must be positive. Example: tbCena 100 and a converted `cp` of 90
                // give Upust = round(100 × 10 / 100, 2) = 10.00. When the discount rounds to 0.00,
                // `cp` itself is stored as CenaDok.
                if (cp > 0 && curCena > 0)
                {
                    drv["Upust"] = Math.Round(100 * (curCena - cp) / curCena, 2);
                    if ((decimal)drv["Upust"] == 0)
                        drv["CenaDok"] = cp;

                    tbWartosc.Text = Math.Round(cp * tbIlosc.TextAsDecimal(), 2).ToString("N2");
                    bs.ResetCurrentItem();
                }
                
            }
            else
            {
                drv["Upust"] = 0m;
                curDiscountedPrice = tbCenaPoUpZVAT.TextAsDecimal();

                if (odBrutto)
                {
                    cp = lanroVio.CommonInfo.CalculateGrossValue(curDiscountedPrice, cbVAT.Text, false);
                }
                else
                {
                    cp = lanroVio.CommonInfo.CalculateNetValue(curDiscountedPrice, cbVAT.Text, false);
                    curDiscountedPrice = cp;
                }

                drv["CenaDok"] = cp;
                tbWartosc.Text = Math.Round(cp * tbIlosc.TextAsDecimal(), 2).ToString("N2");
                bs.ResetCurrentItem();
            }

            if (panMarza.Visible)
            {
                if (liczycwStu)
                    tbMarza.Text = lanroVio.CommonInfo.CalculateProfit(curCenaEwid, curDiscountedPrice, false).ToString("N2") + "%";
                else
                    tbMarza.Text = lanroVio.CommonInfo.CalculateSpread(curCenaEwid, curDiscountedPrice, false).ToString("N2") + "%";

                if (curDiscountedPrice < curCenaEwid)
                    panMarza.BackColor = Color.Red;
                else
                    panMarza.BackColor = SystemColors.Control;
            }

            


        }

        /// <summary>
        /// Searches order numbers with the generic search form. The label, type, field-name and
        /// default-value arrays are parallel, six entries each in the same order, so they must be
        /// changed together.
        /// </summary>
        private void WyszukajNrZlecenia()
        {
            using lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm();

            frm.Text = "Wyszukiwanie zleceń";
            frm.KeyField = "NrZlecenia";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "ID odbiorcy", "Nr zlecenia", "Nr kontraktu", "Nazwa", "Obiekt", "Data rozpoczecia" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            frm.FieldsNames = new string[] { "IDODbiorcy", "NrZlecenia", "NrKontraktu", "Nazwa", "Obiekt","DataRozpoczecia" };
            // Pre-fills the customer filter from the document header. The other five filters start
            // empty.
            frm.DefaultValues = new string[] { dokInfo.Rows[0]["IDOdbiorcy"].ToString(), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };
            frm.DefaultField = "Nr Zlecenia";
            // The query keeps the <DisplayFields> and <SearchFields> tokens as given and limits
            // rows to Arch=0.
            frm.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen KO WHERE Arch=0 AND <SearchFields>";


            frm.ConnectionString = CommonInfo.ConnectionString;
            
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the picked order number goes into `drv`, and focus returns to its text
                // box.
                drv["NrZlecenia"] = frm.KeyValue;
                bs.ResetCurrentItem();

                tbNrZlecenia.Focus();
            }
        }
        /// <summary>
        /// Searches items of the selected WK and does nothing when no WK is selected. It restores
        /// the last used search field and operand from the form settings and saves them back when
        /// the user changed them.
        /// </summary>
        private void WyszukajIndeks()
        {
            if (cbWK.SelectedItem == null)
                return;

            int wk = Convert.ToInt32(cbWK.SelectedValue);

            using lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm();



            string defaultField = frmSettings.GetSettingValue("WyszukajIndeks", "Nazwa");
            F_SearchForm.Operands? curOperand = null;

            // An unset operand setting, or one Enum.Parse rejects, leaves `curOperand` null, so
            // the form keeps its own default operand.
            if (frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty) != string.Empty)
            {
                try
                {
                    curOperand = Enum.Parse<F_SearchForm.Operands>(frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty));
                }
                catch
                {

                }
            }

            frm.KeyField = "Indeks";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "Kod kreskowy", "Nr katalogowy" };
            frm.Fields4FilterType = new string[] { "B", "S", "S", "S", "S", "S" };
            frm.FieldsNames = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "KodKreskowy", "Nr_Katalog" };
            // The first filter (Wycofany, boolean type) is pre-set as given. The other five start
            // empty.
            frm.DefaultValues = new string[] { "Nie", "", "", "", "", "" };
            frm.DefaultField = defaultField;
            if (curOperand != null) frm.DefaultFieldOperand = curOperand.Value;
            // The Stan column sums Stan over lines of documents in this document's warehouse with
            // the same WK and Indeks and no ID_Dostawy. Both numbers are formatted into the text
            // as integers.
            frm.SearchQuery = String.Format(
                "SELECT <DisplayFields>, Opis, JM, VAT, ( SELECT SUM(Stan)  FROM tblDokMag DM \r\n\t\t\t\t\t\t\t                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t\t\t\t\t\t                                                            WHERE DM.Nr_Mag = {0} AND DS.WK=KO.WK AND DS.Indeks = KO.Indeks AND DS.ID_Dostawy IS NULL) AS Stan\r\n                                             FROM tblKartOp KO WHERE WK = {1} AND <SearchFields>"
                , Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), wk);
            frm.ConnectionString = CommonInfo.ConnectionString;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if(defaultField != frm.DefaultField)
                    frmSettings.SetSettingValue("WyszukajIndeks", frm.DefaultField);

                // A null `curOperand` never equals the form's operand, so after a first search
                // with no saved operand, the chosen one is always stored.
                if (curOperand != frm.DefaultFieldOperand)
                    frmSettings.SetSettingValue("WyszukajIndeks_Operand", frm.DefaultFieldOperand.ToString());


                // The VAT rule matches AddNewIndeks. Clearing `lastIndeks` after the pick resets
                // that state.
                drv["Indeks"] = frm.KeyValue;
                lblNazwaIndeksu.Text = frm.CurrentRow()["Nazwa"] as string;
                if (dnw && stawka0 != string.Empty)
                    drv["VAT"] = stawka0;
                else if (vatRyczalt == string.Empty)
                    drv["VAT"] = frm.CurrentRow()["VAT"] as string;
                lblJM.Text = frm.CurrentRow()["JM"] as string;
                bs.ResetCurrentItem();

                tbIndeks.Focus();
                lastIndeks = String.Empty;
            }
        }

        /// <summary>
        /// Builds the next batch number from the warehouse mask MaskaPartii. A null or empty mask
        /// gives an empty string, and so does any exception, because the catch swallows it.
        /// </summary>
        private string GenerateNewPartNo()
        {
            string newNrPartii = string.Empty;
            try
            {
                string curMaskaPartiiString = dokInfo.Rows[0]["MaskaPartii"] as string ?? String.Empty;
                if (curMaskaPartiiString != String.Empty)
                {
                    // <KD> becomes the document code padded to three digits (7 becomes "007"), and
                    // <SD> becomes the document symbol.
                    curMaskaPartiiString = curMaskaPartiiString.Replace("<KD>", frmDokMagSzcz.KodDok.ToString("000")).Replace("<SD>", frmDokMagSzcz.SymbolDok);
                    // BuildSQLMask is called twice with the issue date: the true variant supplies
                    // the LIKE prefix, and the false variant supplies the pattern passed to
                    // GenerateNewNumber.
                    string sqlNrPartii = CommonInfo.BuildSQLMask(curMaskaPartiiString, (DateTime)dokInfo.Rows[0]["DataWystawienia"], true);
                    string pattern = CommonInfo.BuildSQLMask(curMaskaPartiiString, (DateTime)dokInfo.Rows[0]["DataWystawienia"], false);

                    // Takes the highest existing batch number, in text order, among lines without
                    // ID_Dostawy that start with the prefix. Quotes are doubled in the literal.
                    // When none exists, an empty string is passed on as the last number.
                    object lastNrPartii = CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 NrPartii FROM tblDokMagSzcz WHERE ID_Dostawy IS NULL AND NrPartii LIKE '{(sqlNrPartii ?? string.Empty).Replace("'", "''")}%' ORDER By NrPartii DESC");
                    if (lastNrPartii == null) lastNrPartii = String.Empty;
                    newNrPartii = CommonInfo.GenerateNewNumber((string)lastNrPartii, pattern);
                }
            }
            catch
            {
            }
            return newNrPartii;
        }

        /// <summary>
        /// Fills the customer-index combo for the payer, WK and index. It does nothing unless WK is
        /// at least 0 and the index is not empty.
        /// </summary>
        private void ReloadForeingIndexes(short wk, string indeks, bool setToFirst)
        {
            if (wk > -1 && indeks != string.Empty)
            {
                string curObcyIndeks = drv["IndeksKlienta"] as string ?? string.Empty;

                // Lists current entries plus the row's present IndeksKlienta, so an existing
                // choice stays selectable after it stops being current. Current rows sort first.
                string query = @"select * from tslObceIndeksy WHERE IDOdbiorcy={0} AND WK={1} AND NaszIndeks='{2}' AND (Aktualny=1  {3}) ORDER BY Aktualny DESC, NaszIndeks ASC";
                // IDPlatnika comes from the header query as ISNULL(KL.IDPlatnika, KL.IDOdbiorcy),
                // so the customer itself is used when no payer is set.
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(query, Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]), wk, (indeks ?? string.Empty).Replace("'", "''"), curObcyIndeks == string.Empty ? string.Empty : " OR ObcyIndeks='" + curObcyIndeks.Replace("'", "''") + "'"));
                cbIndeksKlienta.DisplayMember = "ObcyIndeks";
                cbIndeksKlienta.ValueMember = "ObcyIndeks";

                cbIndeksKlienta.DataSource = dt;

                // Without `setToFirst`, the row keeps its stored value: the combo shows it, or no
                // selection when it is empty.
                if (setToFirst == false)
                {
                    if (curObcyIndeks == string.Empty)
                        cbIndeksKlienta.SelectedItem = null;
                    else
                        cbIndeksKlienta.SelectedValue = drv["IndeksKlienta"];
                    return;
                }


                // With `setToFirst`, the first row (a current one when any exists) is written to
                // `drv`. An empty table leaves `drv` unchanged.
                if (dt.Rows.Count > 0)
                {
                    drv["IndeksKlienta"] = dt.Rows[0]["ObcyIndeks"];
                    cbIndeksKlienta.SelectedValue = drv["IndeksKlienta"];
                }

            }

        }
        private void KalkulacjaCenyZbytu(short WK, string indeks, decimal cenaDostawy)
        {
            NotSupportedInOtherApp();
        }
        /// <summary>
        /// Shows the item picker and blocks until it is hidden. It reuses an already open picker
        /// and creates one owned by the main form only when none is open. Returns true and copies
        /// WK, index, unit and name when the picker reports `dataOK`.
        /// </summary>
        private bool PokazListeWyboru(short wk, string indeks, bool doNotSetNewFilter = false)
        {
            frmWyborIndeksu = CommonInfo.FindFormOpen<TorsaTec.F_WyborIndeksu>();

            if (frmWyborIndeksu == null)
            {
                // A newly created picker has no filter yet, so the caller's request to keep the
                // old filter is overridden.
                doNotSetNewFilter = false;
                frmWyborIndeksu = new TorsaTec.F_WyborIndeksu(false, true);
                frmWyborIndeksu.Owner = CommonInfo.FindFormOpen("F_Main");
                // The stock-only filter is off when Rodzaj is 1 and on for any other value.
                if (Convert.ToInt32(dokInfo.Rows[0]["Rodzaj"]) == 1) frmWyborIndeksu.SetTylkoStan = false; else frmWyborIndeksu.SetTylkoStan = true;
            }
            if (doNotSetNewFilter == false)
            {
                frmWyborIndeksu.SetWKMag(wk);
                frmWyborIndeksu.SetIndeksNazwa(indeks);
                frmWyborIndeksu.WypelnijDaneStanow();

            }
            frmWyborIndeksu.Show();
            // The picker is shown modelessly, so this loop pumps messages until it hides. That
            // keeps other windows responsive while still waiting for the choice.
            while (frmWyborIndeksu.Visible == true)
                Application.DoEvents();

            if (frmWyborIndeksu.GetIndeksInfo.dataOK == true)
            {
                drv["WK"] = frmWyborIndeksu.GetIndeksInfo.wk;
                drv["Indeks"] = frmWyborIndeksu.GetIndeksInfo.indeks;
                lblJM.Text = frmWyborIndeksu.GetIndeksInfo.jm;
                lblNazwaIndeksu.Text = frmWyborIndeksu.GetIndeksInfo.nazwa;
                bs.ResetCurrentItem();

                tbIndeks.Focus();
                lastIndeks = String.Empty;
                return true;
            }
            return false;
        }


        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Restores the pair of pricing menu options: the WszystkieCeny setting "T" checks the
        /// all-prices item and unchecks the other, and any other value does the reverse. Tag keeps
        /// each starting state so FormClosing can tell whether it changed.
        /// </summary>
        private void F_DokMagSzcz_Add_Load(object sender, EventArgs e)
        {
            OpenVAT();
            cmsCeny_KalkulacjaCenyZbytuAll.Checked = frmSettings.GetSettingValue("WszystkieCeny","N") == "T";
            cmsCeny_KalkulacjaCenyZbytuAll.Tag = cmsCeny_KalkulacjaCenyZbytuAll.Checked;
            if(cmsCeny_KalkulacjaCenyZbytuAll.Checked)
                cmsCeny_KalkulacjaCenyZbytu.Checked = false;
            else
                cmsCeny_KalkulacjaCenyZbytu.Checked = true;
            cmsCeny_KalkulacjaCenyZbytu.Tag = cmsCeny_KalkulacjaCenyZbytu.Checked;
        }
        

        /// <summary>
        /// Loads the header row by `_IDDok`, joining the document, its code definition, exchange
        /// rate, client, warehouse and period. It then sets the flags, visibility and lock state,
        /// and only after that opens, binds and calculates the line data.
        /// </summary>
        private void F_DokMagSzcz_Add_Shown(object sender, EventArgs e)
        {

            dokInfo = CommonInfo.OpenSQLDataTable(String.Format(@"select DM.Nr_Mag, DM.KodDok, DM.RokObr, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, ISNULL(KL.IDPlatnika,KL.IDOdbiorcy) AS IDPlatnika, DM.IDWaluty, DM.ID_DokMM, DM.Zatw, KD.Rodzaj, KD.FnDok, KD.DefDokFoot, KD.WypelnicCenaZak, KD.VatRyczalt, KD.Detal, KD.DNW, KD.PrzenosOpis,
MG.MetodaRozchodu, MG.LiczycWStu, MG.ZakladacCennik, MG.MaskaPartii, MG.ProwadzicPartie, MG.DuplikatyPartii,MG.bRejestracjaPalet, MG.KontrolaZlecen, MG.PartiaStan, 
DM.ID_Zamowienia, MG.bBlokujStanDlaZamowienia, OS.DataBlokady, MG.DataBlokady AS DataBlokadyMAG, OS.DataOd, OS.DataDo, KW.Kurs, KW.Przelicznik 
from tblDokMag DM
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
LEFT JOIN tslKursyWalut KW ON KW.ID = DM.ID_KursyWalut
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
INNER JOIn tslMagazyn MG ON MG.Nr_Mag = DM.Nr_Mag INNER JOIN tblOkresySpraw OS ON OS.Symbol = DM.RokObr WHERE DM.ID={0}", _IDDok));

            // With no header row, the method stops after the message, leaving the data unopened
            // and unbound.
            if (dokInfo.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpiły problemy z odczytem dokumentu");
                return;
            }

            OpenKartMag();
            vatRyczalt = dokInfo.Rows[0]["VatRyczalt"] as string ?? String.Empty;
            dnw = dokInfo.Rows[0]["DNW"] != DBNull.Value && (bool)dokInfo.Rows[0]["DNW"];
            przenosOpis = (bool)dokInfo.Rows[0]["PrzenosOpis"];

            cbVAT.Enabled = vatRyczalt == string.Empty;


            DateTime? curLock = null;
            if (dokInfo.Rows[0]["DataBlokady"] != DBNull.Value)
                curLock = (DateTime)dokInfo.Rows[0]["DataBlokady"];
            DateTime? curLock2 = null;
            if (dokInfo.Rows[0]["DataBlokadyMag"] != DBNull.Value)
                curLock2 = (DateTime)dokInfo.Rows[0]["DataBlokadyMag"];

            // The effective lock date is the later of the period lock and the warehouse lock,
            // whichever of them exists.
            if (curLock2 != null)
            {
                if (curLock == null)
                {
                    curLock = curLock2;
                }
                else if (curLock2 > curLock)
                {
                    curLock = curLock2;
                }
            }

            // A document dated on or before the lock date is locked. Example: lock on the 31st and
            // issue on the 15th gives locked, and an issue dated on the lock day is also locked. A
            // linked ID_DokMM or a Zatw flag locks it regardless of dates.
            if(curLock != null)
                docIsLocked = ((DateTime)curLock >= (DateTime)dokInfo.Rows[0]["DataWystawienia"]);
            if (dokInfo.Rows[0]["ID_DokMM"] != DBNull.Value)
                docIsLocked = true;

            if (Convert.ToBoolean(dokInfo.Rows[0]["Zatw"]))
                docIsLocked = true;


            // DefDokFoot is upper-cased, so the keyword checks below match the stored text in any
            // letter case.
            string curDefFoot = dokInfo.Rows[0]["DefDokFoot"] == DBNull.Value ? string.Empty : ((string)dokInfo.Rows[0]["DefDokFoot"]).ToUpper();

            lblInfo.Text = string.Format("Magazyn nr: {0:0000} -> Kod dokumentu: {1:000} -> Nr dokumentu: {2}", Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Convert.ToInt16(dokInfo.Rows[0]["KodDok"]), dokInfo.Rows[0]["NrDokum"] as string);
            lblWaluta.Text = dokInfo.Rows[0]["IDWaluty"] as string ?? string.Empty;
            btnPalety.Visible = curDefFoot.Contains("KARTOTEKAPALET");
            panIDKrajuPochTowaru.Visible = curDefFoot.Contains("IDKRAJUPOCHTOWARU");

            // Reserved stock is shown only when the warehouse blocks stock for orders and Rodzaj
            // is 2.
            LiczRez = Convert.ToBoolean(dokInfo.Rows[0]["bBlokujStanDlaZamowienia"]) && Convert.ToInt32(dokInfo.Rows[0]["Rodzaj"]) == 2;
            tbStanRez.Visible = LiczRez;
            lblStanRez.Visible = tbStanRez.Visible;

            // Countries are loaded only when their panel is shown, and before BindData.
            if (panIDKrajuPochTowaru.Visible)
                OpenKraje();

            OpenData();

            BindData();
            // CalculatePrices reads the bound text boxes and `drv`, so it must run after OpenData
            // and BindData.
            CalculatePrices();

            tbLP.Focus();
            // A locked document gets a suffix on the info label and swaps panel and text colours.
            // Saving is disabled.
            if (docIsLocked)
            {
                lblInfo.Text += " - zablokowane do edycji";
                Color tmpColor = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = tmpColor;
            }
            btnSave.Enabled = !docIsLocked;
        }
        
        /// <summary>
        /// A key found in the accelerator table runs the action for the focused control and is
        /// always marked handled, even when nothing runs (Filter, or Search with another field
        /// focused). Other keys fall through to two local shortcuts.
        /// </summary>
        private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        else if (tbNrZlecenia.Focused)
                            WyszukajNrZlecenia();
                        break;
                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                            AddNewIndeks();
                        else if (cbIDKrajuPochTowaru.Focused)
                            AddKraj();
                        break;
                    case Accelerators.Refresh:
                        if (tbNrPartii.Focused)
                            GenerujNrPartii();
                        break;
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Filter: break;
                }
                e.Handled = true;
                return;
            }


            if (tbCena.Focused)
            {
                // Alt+C in the price box opens the price menu without marking the key handled.
                if (e.KeyCode == Keys.C && e.Modifiers == Keys.Alt)
                {
                    btnCeny.ShowDropDownMenu();
                }
            }

            if (tbIndeks.Focused)
            {
                // Ctrl+F2 in the index box reopens the picker and keeps its existing filter.
                if (e.KeyCode == Keys.F2 && e.Modifiers == Keys.Control)
                {
                    PokazListeWyboru((short)-1, String.Empty, true);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Saves the all-prices option only when it differs from its state at load. The
        /// null-conditional covers a picker that was never opened.
        /// </summary>
        private void F_DokMagSzcz_Add_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cmsCeny_KalkulacjaCenyZbytuAll.Checked != Convert.ToBoolean(cmsCeny_KalkulacjaCenyZbytuAll.Tag))
                frmSettings.SetSettingValue("WszystkieCeny", cmsCeny_KalkulacjaCenyZbytuAll.Checked ? "T" : "N");
            frmWyborIndeksu?.Close();
        }
        #endregion
    }
}
