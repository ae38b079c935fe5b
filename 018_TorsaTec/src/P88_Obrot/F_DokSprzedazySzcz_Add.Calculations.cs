/*
 * Holds the price, discount and item-selection logic of the sales document line form. The Shown
 * handler loads the document header into dokInfo, works out docIsLocked and the display flags,
 * then binds the data and runs CalculatePrices and CalculatePricesBylo. Edits are written straight
 * into the bound row drv, and bs.ResetCurrentItem then pushes them back into the text boxes. The
 * calculation methods read those text boxes, so each reset has to come before the recalculation
 * that follows it. Item lookup runs either through a configurable SQL search dialog or through the
 * shared frmWyborIndeksu window, which is created at the end of the Shown handler.
 */
using System.Linq;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;
using System.Runtime.CompilerServices;
using lanroVio;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add : Form
    {
        /// <summary>
        /// Recomputes the main price fields from tbCena, tbUpust, tbIlosc and cbVAT: the discounted
        /// price, the line value, their VAT-side counterparts (chosen by DokumentOdBrutto) and the
        /// margin. It reads dokInfo, so it can only run after the Shown handler has loaded it.
        /// </summary>
        private void CalculatePrices()
        {
            // CenaBrutto ends up holding a price divided by the document rate. In gross-priced
            // documents that price is CalculateNetValue's result; otherwise it is DefKwota itself.
            // This is the figure compared with cenaEwid below.
            decimal CenaNetto, CenaBrutto;
            CenaBrutto = 0;

            // A missing rate (DBNull) and a zero rate both fall back to 1, so the divisions below
            // never divide by zero. For example, Kurs 4.5 turns a discounted price of 90 into
            // 20.00.
            decimal kurs = dokInfo.Rows[0]["Kurs"] == DBNull.Value ? 1.0M : Convert.ToDecimal(dokInfo.Rows[0]["Kurs"]);
            if (kurs == 0)
                kurs = 1.0M;
            // DefKwota is the list price after the discount percent, as returned by
            // CalculateValueAfterDiscount. Every displayed value below is derived from it.
            decimal DefKwota = CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(),
                                                                   tbUpust.TextAsDecimal(), true);

            if (frmDokSprzSzcz.DokumentOdBrutto)
            {
                CenaNetto = CommonInfo.CalculateNetValue(DefKwota, cbVAT.Text, true);
                // Rounds to two places away from zero, so a midpoint such as 20.125 becomes 20.13
                // rather than the banker's 20.12.
                CenaBrutto = Math.Round(CenaNetto / kurs, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                CenaNetto = CommonInfo.CalculateGrossValue(DefKwota, cbVAT.Text, true);
                CenaBrutto = Math.Round(DefKwota / kurs, 2, MidpointRounding.AwayFromZero);
            }

            tbCenaPoUp.Text = DefKwota.ToString("N2");
            // The line value multiplies the unrounded DefKwota by the quantity and rounds once.
            // For example, 3.335 × 3 = 10.005 shows as 10.01.
            tbWartosc.Text = Math.Round(DefKwota * tbIlosc.TextAsDecimal(), 2, MidpointRounding.AwayFromZero).ToString("N2");
            tbCenaPoUpZVAT.Text = CenaNetto.ToString("N2");

            // The VAT-side line value is read back from tbWartosc, so it starts from the rounded
            // two-place value, not from DefKwota.
            if (frmDokSprzSzcz.DokumentOdBrutto)
                tbWartoscZVAT.Text = CommonInfo.CalculateNetValue(tbWartosc.TextAsDecimal(), cbVAT.Text, true).ToString("N2");
            else
                tbWartoscZVAT.Text = CommonInfo.CalculateGrossValue(tbWartosc.TextAsDecimal(), cbVAT.Text, true).ToString("N2");

            // The margin is updated only when cbWK has a selection. Otherwise tbMarza and panMarza
            // keep their previous state.
            if (cbWK.SelectedItem != null)
            {
                // Rows whose TypKartoteki is 2 get only the text n / d, and the panel colour is
                // left as it was.
                if (Convert.ToInt16(((DataRowView)cbWK.SelectedItem)["TypKartoteki"]) == 2)
                    tbMarza.Text = "n / d";
                else
                {
                    // liczycwStu comes from dokInfo's LiczycWStu column in the Shown handler. It
                    // picks CalculateProfit or CalculateSpread, and lblMarza is captioned to
                    // match.
                    if (liczycwStu)
                        tbMarza.Text = CommonInfo.CalculateProfit(cenaEwid, CenaBrutto, true).ToString("N2") + "%";
                    else
                        tbMarza.Text = CommonInfo.CalculateSpread(cenaEwid, CenaBrutto, true).ToString("N2") + "%";

                    // Colouring runs only when a price has been typed. The panel turns red when
                    // the rate-adjusted price is below cenaEwid (for example 9.50 against 10.00).
                    // Otherwise it returns to the system control colour, including when the two
                    // are equal.
                    if (tbCena.TextLength != 0)
                    {
                        if (CenaBrutto < cenaEwid)
                            panMarza.BackColor = System.Drawing.Color.Red;
                        else
                            panMarza.BackColor = System.Drawing.SystemColors.Control;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same pipeline as CalculatePrices on the Bylo controls, but without rate
        /// division or margin. It is skipped entirely while gbBylo is hidden.
        /// </summary>
        private void CalculatePricesBylo()
        {
            if (gbBylo.Visible)
            {
                decimal DefKwota = CommonInfo.CalculateValueAfterDiscount(tbCenaBylo.TextAsDecimal(),
                                                                           tbUpustBylo.TextAsDecimal(), true);
                decimal CenaNetto;
                if (frmDokSprzSzcz.DokumentOdBrutto)
                    CenaNetto = CommonInfo.CalculateNetValue(DefKwota, cbVATBylo.Text, true);
                else
                    CenaNetto = CommonInfo.CalculateGrossValue(DefKwota, cbVATBylo.Text, true);

                tbCenaPoUpBylo.Text = DefKwota.ToString("N2");
                tbWartoscBylo.Text = Math.Round(DefKwota * tbIloscBylo.TextAsDecimal(), 2, MidpointRounding.AwayFromZero).ToString("N2");
                tbCenaPoUpByloZVAT.Text = CenaNetto.ToString("N2");

                if (frmDokSprzSzcz.DokumentOdBrutto)
                    tbWartoscByloZVAT.Text = CommonInfo.CalculateNetValue(tbWartoscBylo.TextAsDecimal(), cbVATBylo.Text, true).ToString("N2");
                else
                    tbWartoscByloZVAT.Text = CommonInfo.CalculateGrossValue(tbWartoscBylo.TextAsDecimal(), cbVATBylo.Text, true).ToString("N2");
            }
        }

        /// <summary>
        /// Does the reverse calculation for when a discounted price is typed into tbCenaPoUp. The
        /// discount percent is derived from that price and written to drv, but only while that box
        /// has focus.
        /// </summary>
        private void CalculateDiscount()
        {
            decimal ceneznettoupust = 0;

            if (tbCenaPoUp.Focused)
            {
                decimal CenaDefault = tbCena.TextAsDecimal();
                ceneznettoupust = tbCenaPoUp.TextAsDecimal();

                // A zero or negative list price skips the write-back, which avoids division by
                // zero.
                if (CenaDefault > 0)
                {
                    // The discount percent is 100 × (list − typed) / list, rounded to two places.
                    // For example, list 200 and typed 150 give 25.00. A typed price above the list
                    // price gives a negative percent.
                    drv["Upust"] = Math.Round(100 * (CenaDefault - ceneznettoupust) / CenaDefault, 2, MidpointRounding.AwayFromZero);
                    // Example: list 100 and typed 99.999 give 0.001, which rounds to 0.00, so the
                    // typed price replaces Cena itself.
                    if ((decimal)drv["Upust"] == 0)
                        drv["Cena"] = ceneznettoupust; // wymagane dla nieaktualizowania wartosci z taryfikatora

                    // The line value uses the typed price directly, not a price recomputed from
                    // the rounded percent.
                    tbWartosc.Text = Math.Round(ceneznettoupust * tbIlosc.TextAsDecimal(), 2, MidpointRounding.AwayFromZero).ToString("N2");

                    // Refreshes the bound controls from drv after the direct row writes above.
                    bs.ResetCurrentItem();
                }
            }

            // The VAT-side price and line value follow DokumentOdBrutto in the same way as in
            // CalculatePrices.
            decimal ceneznettoupustvat;
            if (frmDokSprzSzcz.DokumentOdBrutto)
            {
                ceneznettoupustvat = CommonInfo.CalculateNetValue(ceneznettoupust, cbVAT.Text, true);
                tbWartoscZVAT.Text = CommonInfo.CalculateNetValue(tbWartosc.TextAsDecimal(), cbVAT.Text, true).ToString("N2");
            }
            else
            {
                ceneznettoupustvat = CommonInfo.CalculateGrossValue(ceneznettoupust, cbVAT.Text, true);
                tbWartoscZVAT.Text = CommonInfo.CalculateGrossValue(tbWartosc.TextAsDecimal(), cbVAT.Text, true).ToString("N2");
            }

            tbCenaPoUpZVAT.Text = ceneznettoupustvat.ToString("N2");
        }

        /// <summary>
        /// Mirrors CalculateDiscount for tbCenaPoUpBylo, writing UpustBylo and CenaBylo. Unlike
        /// CalculatePricesBylo, it does not check whether gbBylo is visible.
        /// </summary>
        private void CalculateDiscountBylo()
        {
            decimal ceneznettoupust = 0;

            if (tbCenaPoUpBylo.Focused)
            {
                decimal CenaDefault = tbCenaBylo.TextAsDecimal();
                ceneznettoupust = tbCenaPoUpBylo.TextAsDecimal();

                if (CenaDefault > 0)
                {
                    // Uses the same formula as CalculateDiscount. For example, list 80 and typed
                    // 60 give 25.00.
                    drv["UpustBylo"] = Math.Round(100 * (CenaDefault - ceneznettoupust) / CenaDefault, 2, MidpointRounding.AwayFromZero);
                    if ((decimal)drv["UpustBylo"] == 0)
                        drv["CenaBylo"] = ceneznettoupust; // wymagane dla nieaktualizowania wartosci z taryfikatora

                    tbWartoscBylo.Text = Math.Round(ceneznettoupust * tbIloscBylo.TextAsDecimal(), 2, MidpointRounding.AwayFromZero).ToString("N2");

                    bs.ResetCurrentItem();
                }
            }

            decimal ceneznettoupustvat;
            if (frmDokSprzSzcz.DokumentOdBrutto)
            {
                ceneznettoupustvat = CommonInfo.CalculateNetValue(ceneznettoupust, cbVATBylo.Text, true);
                tbWartoscByloZVAT.Text = CommonInfo.CalculateNetValue(tbWartoscBylo.TextAsDecimal(), cbVATBylo.Text, true).ToString("N2");
            }
            else
            {
                ceneznettoupustvat = CommonInfo.CalculateGrossValue(ceneznettoupust, cbVATBylo.Text, true);
                tbWartoscByloZVAT.Text = CommonInfo.CalculateGrossValue(tbWartoscBylo.TextAsDecimal(), cbVATBylo.Text, true).ToString("N2");
            }

            tbCenaPoUpByloZVAT.Text = ceneznettoupustvat.ToString("N2");
        }

        /// <summary>
        /// Lets the user pick an item for the line, then copies its code, name, unit and VAT into
        /// drv and the labels. When wyszukiwanieIndeksow is 0 the SQL search dialog is used; any
        /// other value uses frmWyborIndeksu. Nothing happens until cbWK has a selection.
        /// </summary>
        private void WyszukajIndeks()
        {
            if (cbWK.SelectedItem == null)
                return;

            int iWK = Convert.ToInt32(cbWK.SelectedValue);

            if (wyszukiwanieIndeksow == 0)
            {
                F_SearchForm frm = new F_SearchForm();

                // The last used search field and operand are read from the settings. They are
                // written back below only when the user changed them in the dialog.
                string defField = frmSettings.GetSettingValue("WyszukajIndeks", "Nazwa");
                F_SearchForm.Operands? defOperand = null;
                // An empty stored operand, or one that Enum.Parse rejects, leaves defOperand null,
                // so the dialog keeps its own DefaultFieldOperand.
                if (frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty) != string.Empty)
                {
                    try
                    {
                        defOperand = Enum.Parse<F_SearchForm.Operands>(frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty));
                    }
                    catch
                    {
                    }
                }

                frm.KeyField = "Indeks";
                frm.KeyFieldVisble = true;
                // Fields4Filter, Fields4FilterType, FieldsNames and FieldOperands are parallel
                // arrays indexed alike. The caption Kod kreskowy maps to the column KodKreskowy,
                // and only Indeks gets the StartsWith operand.
                frm.Fields4Filter = new string[] { "Indeks", "Akronim", "Nazwa", "Kod kreskowy" };
                frm.Fields4FilterType = new string[] { "S", "S", "S", "S" };
                frm.FieldsNames = new string[] { "Indeks", "Akronim", "Nazwa", "KodKreskowy" };
                frm.FieldOperands = new F_SearchForm.Operands?[] { F_SearchForm.Operands.StartsWith, null, null, null };
                frm.DefaultField = defField;
                frm.DefaultFieldOperand = defOperand ?? frm.DefaultFieldOperand;
                // The query keeps the <DisplayFields> and <SearchFields> placeholders for the
                // dialog to fill. The Stan subquery sums stock rows of the document's Nr_Mag for
                // the same WK and Indeks that have no ID_Dostawy. Only rows with Wycofany=0 are
                // offered.
                frm.SearchQuery = string.Format("SELECT <DisplayFields>, Opis, JM, VAT, ( SELECT SUM(Stan)  FROM tblDokMag DM \r\n" +
                                                            "\t\t\t\t\t\t\t                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n" +
                                                            "\t\t\t\t\t\t\t                                                            WHERE DM.Nr_Mag = {0} AND DS.WK=KO.WK AND DS.Indeks = KO.Indeks AND DS.ID_Dostawy IS NULL) AS Stan\r\n" +
                                                            "                                             FROM tblKartOp KO WHERE WK = {1} AND Wycofany=0 AND <SearchFields>",
                                                Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), iWK);
                frm.ConnectionString = CommonInfo.ConnectionString;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (defField != frm.DefaultField)
                        frmSettings.SetSettingValue("WyszukajIndeks", frm.DefaultField);

                    if (defOperand != frm.DefaultFieldOperand)
                        frmSettings.SetSettingValue("WyszukajIndeks_Operand", frm.DefaultFieldOperand.ToString());

                    // The chosen key goes into drv, while the name, unit and VAT come from the
                    // dialog's current row.
                    drv["Indeks"] = frm.KeyValue;

                    lblNazwaIndeksu.Text = frm.CurrentRow()["Nazwa"] as string;
                    // For FWD, FEX, KWD and KEX the item's own VAT is ignored and the first tslVAT
                    // row whose trimmed VAT text is "0" is used instead. If no such row exists,
                    // drv["VAT"] keeps its previous value.
                    if (frmDokSprzSzcz.TypFaktury == "FWD" || frmDokSprzSzcz.TypFaktury == "FEX" || frmDokSprzSzcz.TypFaktury == "KWD" || frmDokSprzSzcz.TypFaktury == "KEX")
                    {
                        for (int i = 0; i < tslVAT.Rows.Count; i++)
                        {
                            if (((string)tslVAT.Rows[i]["VAT"]).Trim() == "0")
                            {
                                drv["VAT"] = tslVAT.Rows[i]["VAT"];
                                break;
                            }
                        }
                    }
                    else
                        drv["VAT"] = frm.CurrentRow()["VAT"] as string;
                    lblJM.Text = frm.CurrentRow()["JM"] as string;
                    // Refreshes the bound controls after the direct drv writes and returns focus
                    // to the item box.
                    bs.ResetCurrentItem();
                    tbIndeks.Focus();
                    lastIndeks = string.Empty;
                }
            }
            else
            {
                // dataAreFilled ensures the selection window's stock data is filled on the first
                // call only and reused afterwards.
                if (!dataAreFilled)
                {
                    frmWyborIndeksu.SetIndeksNazwa(string.Empty);
                    if (cbWK.SelectedItem != null)
                        frmWyborIndeksu.SetWKMag(Convert.ToInt16(cbWK.SelectedValue));
                    frmWyborIndeksu.WypelnijDaneStanow();
                    dataAreFilled = true;
                }
                // The window is shown modelessly, and this loop pumps messages until it hides. The
                // method therefore continues only after the user closes the window, while the form
                // keeps processing input.
                frmWyborIndeksu.Show();
                while (frmWyborIndeksu.Visible)
                    Application.DoEvents();
                // Only a confirmed choice (dataOK) is copied. Unlike the dialog branch, this
                // branch also takes WK from the window.
                if (frmWyborIndeksu.GetIndeksInfo.dataOK)
                {
                    lblNazwaIndeksu.Text = frmWyborIndeksu.GetIndeksInfo.nazwa;

                    if (frmDokSprzSzcz.TypFaktury == "FWD" || frmDokSprzSzcz.TypFaktury == "FEX" || frmDokSprzSzcz.TypFaktury == "KWD" || frmDokSprzSzcz.TypFaktury == "KEX")
                    {
                        for (int i = 0; i < tslVAT.Rows.Count; i++)
                        {
                            if (((string)tslVAT.Rows[i]["VAT"]).Trim() == "0")
                            {
                                drv["VAT"] = tslVAT.Rows[i]["VAT"];
                                break;
                            }
                        }
                    }
                    else
                        drv["VAT"] = frmWyborIndeksu.GetIndeksInfo.vat;
                    drv["WK"] = frmWyborIndeksu.GetIndeksInfo.wk;
                    drv["Indeks"] = frmWyborIndeksu.GetIndeksInfo.indeks;
                    lblJM.Text = frmWyborIndeksu.GetIndeksInfo.jm;
                    bs.ResetCurrentItem();
                    tbIndeks.Focus();
                    lastIndeks = string.Empty;
                }
            }
        }

        /// <summary>
        /// Loads the ObcyIndeks entries of tslObceIndeksy that match this NaszIndeks and WK for
        /// dokInfo's IDPlatnika and fills cbIndeksKlienta. It then sets the unit and name labels,
        /// preferring the selected entry's ObcyIndeksJM and ObcyIndeksNazwa.
        /// </summary>
        private void ReloadForeingIndexes(short wk, string indeks, bool setToFirst)
        {
            // When _bezSlownikaIndeksowKl is set, the labels below are not touched either.
            if (_bezSlownikaIndeksowKl)
                return;

            string idxKlienta = string.Empty;
            string jmKlienta = string.Empty;
            string nazwaKlienta = string.Empty;
            // An empty indeks or a wk of -1 skips the lookup. jmKlienta and nazwaKlienta then stay
            // empty, so the labels fall back to lblJMWlasny and lblNazwaIndeksu.
            if (indeks.Length > 0 && wk != -1)
            {
                if (drv["IndeksKlienta"] != DBNull.Value)
                    idxKlienta = (string)drv["IndeksKlienta"];
                // The list holds rows with Aktualny=1 plus the code already stored in drv, so a
                // stored code that is not flagged Aktualny is still listed. Single quotes are
                // doubled before the values are embedded.
                System.Data.DataTable tbl = CommonInfo.OpenSQLDataTable(string.Format("select * from tslObceIndeksy WHERE IDOdbiorcy={0} AND WK={1} AND (NaszIndeks='{2}' AND (Aktualny=1 {3})) ORDER BY NaszIndeks ASC",
                                                                        Convert.ToInt16(dokInfo.Rows[0]["IDPlatnika"]),
                                                                        wk,
                                                                        indeks.Replace("'", "''"),
                                                                        idxKlienta == string.Empty ? string.Empty : "OR ObcyIndeks='" + idxKlienta.Replace("'", "''") + "'"));
                cbIndeksKlienta.DisplayMember = "ObcyIndeks";
                cbIndeksKlienta.ValueMember = "ObcyIndeks";
                cbIndeksKlienta.DataSource = tbl;

                // Without setToFirst, the stored code decides the outcome. An empty stored code
                // clears the selection. A stored code with rows found is reselected. A stored code
                // with no rows at all is removed from drv.
                if (!setToFirst)
                {
                    if ((drv["IndeksKlienta"] as string ?? string.Empty) == string.Empty)
                        cbIndeksKlienta.SelectedItem = null;
                    else
                    if (tbl.Rows.Count > 0)
                    {
                        cbIndeksKlienta.SelectedValue = drv["IndeksKlienta"];
                        jmKlienta = ((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyIndeksJM"] as string ?? string.Empty;
                        nazwaKlienta = ((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyIndeksNazwa"] as string ?? string.Empty;
                    }
                    else
                        drv["IndeksKlienta"] = DBNull.Value;
                }
                else
                {
                    // With setToFirst, the first returned row is stored, overwriting any earlier
                    // drv value. An empty result leaves drv unchanged.
                    if (tbl.Rows.Count > 0)
                    {
                        drv["IndeksKlienta"] = tbl.Rows[0]["ObcyIndeks"];
                        cbIndeksKlienta.SelectedValue = drv["IndeksKlienta"];
                        jmKlienta = tbl.Rows[0]["ObcyIndeksJM"] as string ?? string.Empty;
                        nazwaKlienta = ((DataRowView)cbIndeksKlienta.SelectedItem)["ObcyIndeksNazwa"] as string ?? string.Empty;
                    }
                }
            }
            // lblJMBylo follows lblJM, and both fall back to lblJMWlasny when no foreign unit is
            // known.
            lblJM.Text = jmKlienta == string.Empty ? lblJMWlasny.Text : jmKlienta;
            lblJMBylo.Text = lblJM.Text;
            lblIndeksKlienta_Nazwa.Text = nazwaKlienta == string.Empty ? lblNazwaIndeksu.Text : nazwaKlienta;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Load only opens the VAT list; the rest of the setup waits for the Shown handler.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Load(object sender, EventArgs e)
        {
            OpenVAT();
        }

        /// <summary>
        /// Accelerators from Parametry.accelHash take priority. Search and InsertDict act only
        /// while tbIndeks has focus, yet any mapped key is marked as handled. Ctrl+K opens the
        /// quantity calculator menu from tbIlosc or the price calculator from tbCena. Ctrl+C in
        /// tbCena opens the btnCeny menu.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        break;

                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                            AddNewIndeks();
                        break;

                    case Accelerators.Exit: Close(); break;

                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.K && e.Modifiers == Keys.Control)
            {
                if (tbIlosc.Focused)
                {
                    btnCalcIlosc.Focus();
                    btnCalcIlosc.ShowDropDownMenu();
                    e.Handled = true;
                }
                else if (tbCena.Focused)
                {
                    btnCalcPrice_Click(this, EventArgs.Empty);
                    e.Handled = true;
                }
            }
            else if (tbCena.Focused && e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                btnCeny.Focus();
                btnCeny.ShowDropDownMenu();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the form up in a fixed order. It loads the header for _IDDok into dokInfo, opens
        /// the dictionaries, and derives docIsLocked and the display flags. OpenData and BindData
        /// must then run before CalculatePrices, which reads both dokInfo and the bound text boxes.
        /// If no document row is found, a message is shown and setup stops.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Shown(object sender, EventArgs e)
        {
            dokInfo = CommonInfo.OpenSQLDataTable(string.Format(@"select DS.Nr_Mag, DS.RokObr, DS.NrDokum, DS.DataWystawienia, DS.DataDostawy, DS.IDPlatnika, DS.IDOdbiorcy, DS.IDWaluty, DS.TypKor, DS.Zatw, DS.ID_RejestrVATsp,
                                                    OS.DataBlokady, MG.DataBlokady AS DataBlokadyMAG, MG.MetodaRozchodu, MG.LiczycWStu, MG.RozbijajSkladowe, MG.IndObceNaFa, OS.DataOd, OS.DataDo, KW.Kurs, KW.Przelicznik 
                                                    from tblDokSprz DS
                                                    LEFT JOIN tslKursyWalut KW ON KW.ID = DS.ID_KursyWalut
                                                    INNER JOIN tslMagazyn MG ON MG.Nr_Mag = DS.Nr_Mag INNER JOIN tblOkresySpraw OS ON OS.Symbol = DS.RokObr WHERE DS.ID={0}", _IDDok));

            if (dokInfo.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpiły problemy z odczytem dokumentu");
                return;
            }

            OpenKartMag();
            if (frmDokSprzSzcz.DokumentToKorekta)
                OpenTypKlasPoz();
            // The lock date is the later of DataBlokady and DataBlokadyMag, and either of them may
            // be null.
            DateTime? maxDataBlokady = dokInfo.Rows[0]["DataBlokady"] != DBNull.Value ? (DateTime)dokInfo.Rows[0]["DataBlokady"] : (DateTime?)null;

            _wypelniajSkladowe = (bool)dokInfo.Rows[0]["RozbijajSkladowe"];
            _indObceNaFa = (bool)dokInfo.Rows[0]["IndObceNaFa"];
            cbIndeksKlienta.Visible = _indObceNaFa;
            lblIndeksKlienta.Visible = _indObceNaFa;
            // Without _indObceNaFa, the ObcyIndeks combo is hidden and gbDanePodstawowe shrinks to
            // 102 pixels. The own-quantity and own-unit controls are shown only when _indObceNaFa
            // is set.
            if (!_indObceNaFa)
                gbDanePodstawowe.Height = 102;

            lblIloscWlasna.Visible = _indObceNaFa;
            lblIloscWlasnaBylo.Visible = _indObceNaFa;
            lblJMWlasnyBylo.Visible = _indObceNaFa;
            lblJMWlasny.Visible = _indObceNaFa;
            tbIloscWlasnaBylo.Visible = _indObceNaFa;
            tbIloscWlasna.Visible = _indObceNaFa;

            DateTime? dataBlokadyMag = dokInfo.Rows[0]["DataBlokadyMag"] != DBNull.Value ? (DateTime)dokInfo.Rows[0]["DataBlokadyMag"] : (DateTime?)null;
            if (dataBlokadyMag != null)
            {
                if (maxDataBlokady == null)
                    maxDataBlokady = dataBlokadyMag;
                else
                {
                    if (dataBlokadyMag > maxDataBlokady)
                        maxDataBlokady = dataBlokadyMag;
                }
            }

            // Corrections and FWD/FEX invoices compare the lock date with DataWystawienia; other
            // documents compare it with DataDostawy. A lock date equal to that date already locks
            // the document.
            if (maxDataBlokady != null)
            {
                if (frmDokSprzSzcz.DokumentToKorekta || frmDokSprzSzcz.TypFaktury == "FWD" || frmDokSprzSzcz.TypFaktury == "FEX")
                    docIsLocked = maxDataBlokady >= (DateTime)dokInfo.Rows[0]["DataWystawienia"];
                else
                    docIsLocked = maxDataBlokady >= (DateTime)dokInfo.Rows[0]["DataDostawy"];
            }

            // A true Zatw or a non-null ID_RejestrVATsp locks the document regardless of dates.
            if (Convert.ToBoolean(dokInfo.Rows[0]["Zatw"]))
                docIsLocked = true;

            if (dokInfo.Rows[0]["ID_RejestrVATsp"] != DBNull.Value)
                docIsLocked = true;

            liczycwStu = Convert.ToBoolean(dokInfo.Rows[0]["LiczycwStu"]);
            lblMarza.Text = liczycwStu ? @"Marża" : @"Narzut";
            lblInfo.Text = string.Format("Magazyn nr: {0:0000} -> Nr dokumentu: {1}", Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), dokInfo.Rows[0]["NrDokum"] as string);
            lblWaluta.Text = dokInfo.Rows[0]["IDWaluty"] as string ?? string.Empty;
            OpenData();
            BindData();

            // The margin panel is visible for any login holding any level of the Pokaż
            // marżę/narzut right.
            panMarza.Visible = CommonInfo.LoginHasSpecialRight("Pokaż marżę/narzut", false) != TypesOfRights.None;
            CalculatePrices();
            CalculatePricesBylo();

            tbLP.Focus();

            if (docIsLocked)
            {
                lblInfo.Text += " - zablokowane do edycji";
                var swap = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = swap;
            }
            else
            if ((dokInfo.Rows[0]["TypKor"] as string ?? string.Empty) == "I")
                tbIlosc.Enabled = false;

            btnSave.Enabled = !docIsLocked;
            // frmWyborIndeksu is created last. WyszukajIndeks needs it whenever
            // wyszukiwanieIndeksow is non-zero.
            frmWyborIndeksu = new TorsaTec.F_WyborIndeksu(false, true);
            frmWyborIndeksu.Owner = CommonInfo.FindFormOpen<F_Main>();
        }

        /// <summary>
        /// Uses the same accelerator mapping as the main key handler. Here Ctrl+C in tbCena opens
        /// the btnCeny menu without moving focus.
        /// </summary>
        private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        break;

                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                            AddNewIndeks();
                        break;

                    case Accelerators.Exit: Close(); break;

                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            }
            else
            if (tbCena.Focused && e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
                btnCeny.ShowDropDownMenu();
        }

        /// <summary>
        /// Stores the calculator result in Ilosc, rounded to three places with the default banker's
        /// rounding (1.2345 becomes 1.234). It then refreshes the bound controls before
        /// CalculatePrices reads tbIlosc.
        /// </summary>
        private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
        {
            using (F_Calculator fc = new F_Calculator())
            {
                fc.ShowDialog();
                drv["Ilosc"] = Math.Round(fc.CalcResult(), 3);
                bs.ResetCurrentItem();
                CalculatePrices();
            }
        }

        /// <summary>
        /// Acts only when there is an item code and a cbWK selection. The helper dialog opens at
        /// btnCalcIlosc's screen position, and its result is used only on OK.
        /// </summary>
        private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
        {
            if (tbIndeks.TextLength > 0 && cbWK.SelectedItem != null)
            {
                using (TorsaTec.F_Indeks_WyliczIlosc f = new TorsaTec.F_Indeks_WyliczIlosc(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
                {
                    f.Location = new System.Drawing.Point(btnCalcIlosc.PointToScreen(System.Drawing.Point.Empty).X,
                                                                            btnCalcIlosc.PointToScreen(System.Drawing.Point.Empty).Y);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        drv["Ilosc"] = Math.Round(f.CalcResult, 3);
                        bs.ResetCurrentItem();
                        CalculatePrices();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the unit and Precyzja from the first tblKartOp row, and does nothing when there is
        /// no row. Pozostalo is stored as returned, without rounding.
        /// </summary>
        private void cmsCalc_IloscPoKorekcie_Click(object sender, EventArgs e)
        {
            if (tblKartOp.Rows.Count == 0)
                return;

            using (F_DokSprzedazySzcz_Add_CalcIlosc f = new F_DokSprzedazySzcz_Add_CalcIlosc(tbIloscBylo.TextAsDecimal(), tbIlosc.TextAsDecimal(), (string)tblKartOp.Rows[0]["JM"], Convert.ToInt32(tblKartOp.Rows[0]["Precyzja"])))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    drv["Ilosc"] = f.Pozostalo;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Hovering over the button opens its dropdown, so the menu appears without a click.
        /// </summary>
        private void btnCalcIlosc_MouseEnter(object sender, EventArgs e)
        {
            btnCalcIlosc.ShowDropDownMenu();
        }

        /// <summary>
        /// The calculator's price is rounded to two places with the default banker's rounding
        /// (2.345 becomes 2.34) before the prices are recalculated.
        /// </summary>
        private void btnCalcPrice_Click(object sender, EventArgs e)
        {
            using (F_Calculator fc = new F_Calculator())
            {
                fc.ShowDialog();
                drv["Cena"] = Math.Round(fc.CalcResult(), 2);
                bs.ResetCurrentItem();
                CalculatePrices();
            }
        }

        private void btbCalcPriceBylo_Click(object sender, EventArgs e)
        {
            using (F_Calculator fc = new F_Calculator())
            {
                fc.ShowDialog();
                drv["CenaBylo"] = Math.Round(fc.CalcResult(), 2);
                bs.ResetCurrentItem();
                CalculatePricesBylo();
            }
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void btnIndeksAdd_Click(object sender, EventArgs e)
        {
            AddNewIndeks();
        }

        /// <summary>
        /// Takes the next LP from GetNewLP and refreshes the bound LP box.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["LP"] = GetNewLP();
            bs.ResetCurrentItem();
        }
    }
}
