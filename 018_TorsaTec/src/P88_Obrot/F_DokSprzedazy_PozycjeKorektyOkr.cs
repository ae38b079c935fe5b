/*
 * Builds the position list of a period sales correction and lets the user reprice it. It looks up
 * payer and recipient data and finds items sold in a period. It spreads a correction amount over
 * the grid rows by value, by quantity, as a fixed amount per row, or as an extra discount. Each
 * edit changes Cena, Upust and the flags Zmienione and OstatnioZmienione on rows of dt, reached
 * from dgMain rows through DataBoundItem. Each edit then calls WyliczWartoscPoKor, which rebuilds
 * the after-correction value, the difference and the amount still to allocate. After a
 * proportional spread, RozpiszKwote nudges single row prices until the difference matches the
 * entered amount.
 */
using lanroVio;
using System;
using System.Collections.Generic;
using System.Data;


using System.Linq;
using System.Windows.Forms;

using TorsaTec;

using static lanroVio.CommonInfo;

namespace ElteTec
{
    public partial class F_DokSprzedazy_PozycjeKorektyOkr : Form
    {

        /// <summary>
        /// Type "P" works on the payer and any other value on the recipient. It returns true and
        /// fills the name label and address tooltip when the query finds a row; otherwise it clears
        /// them and returns false.
        /// </summary>
        private bool SprawdzKlienta(string typKlienta)
        {
            bool result = false;

            // Client data is read as of the issue date, passed as yyyyMMdd with the ID taken from
            // the payer or recipient box. The inner join drops clients missing from tblKlienci,
            // and only the first row is used.
            DataTable dtKlient = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.ILoscDniDoZaplaty, KL.DomyslnyBankWlasny
	                                                    FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL
                                                        INNER JOIN tblKlienci KLP ON KLP.IDOdbiorcy = KL.IDODbiorcy", typKlienta == "P" ? tbIDPlatnika.TextAsInt() : tbIDOdbiorcy.TextAsInt(), dtpDataWystawienia.Value), false, null);

            if (dtKlient.Rows.Count > 0)
            {
                if (typKlienta == "P")
                {
                    // Line breaks inside the company name become spaces so the label stays on one
                    // line; database nulls turn into empty strings through the `as string ??`
                    // pattern.
                    lblNazwaFirmy.Text = (dtKlient.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                    // The tooltip shows the street on its first line and the postal code and city
                    // on the second.
                    toolTip.SetToolTip(lblNazwaFirmy, string.Format("{0}\n{1} {2}", (dtKlient.Rows[0]["Ulica"] as string ?? string.Empty), (dtKlient.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty), (dtKlient.Rows[0]["Miasto"] as string ?? string.Empty)));

                    // cbSposobZaplaty uses Nazwa as its ValueMember (set in Load), so this works
                    // only when the stored payment method matches a name in tslSposobyZaplat.
                    cbSposobZaplaty.SelectedValue = dtKlient.Rows[0]["SposobZaplaty"];
                    // Payment days are filled only when the box is empty, so a number the user has
                    // already typed is kept.
                    if (tbDniZapl.TextLength == 0)
                    {
                        if (dtKlient.Rows[0]["ILoscDniDoZaplaty"] == DBNull.Value)
                        {
                            // A database null becomes "0" rather than leaving the box empty.
                            tbDniZapl.Text = "0";
                        }
                        else
                        {
                            // The unboxing cast needs the column to arrive as Int16; any other
                            // stored type throws InvalidCastException here.
                            tbDniZapl.Text = ((Int16)dtKlient.Rows[0]["ILoscDniDoZaplaty"]).ToString();
                        }
                    }
                }
                else
                {
                    // For the recipient only the label and tooltip change; payment method and days
                    // stay as they were.
                    lblIDODbiorcyInfo.Text = (dtKlient.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                    toolTip.SetToolTip(lblIDODbiorcyInfo, string.Format("{0}\n{1} {2}", (dtKlient.Rows[0]["Ulica"] as string ?? string.Empty), (dtKlient.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty), (dtKlient.Rows[0]["Miasto"] as string ?? string.Empty)));
                }

                result = true;
            }
            else
            {
                // With no matching client, the label and tooltip for the chosen side are cleared
                // so a name from an earlier ID does not linger.
                if (typKlienta == "P")
                {
                    lblNazwaFirmy.Text = string.Empty;
                    toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
                }
                else
                {
                    lblIDODbiorcyInfo.Text = string.Empty;
                    toolTip.SetToolTip(lblIDODbiorcyInfo, string.Empty);
                }
            }

            return result;
        }

        /// <summary>
        /// Recomputes the three summary boxes from every row of dt, not only the visible or
        /// selected ones. Every routine that changes prices or discounts calls it afterwards.
        /// </summary>
        private void WyliczWartoscPoKor()
        {
            //Cena netto każdej pozycji zaokrąglana jest do 2 miejsc po przecinku. Wartość brutto liczona jest na bazie ceny netto.
            decimal totalSum = 0.0m;
            for (int i = 0; i < dt.Rows.Count; i++)
            {                
                // Each row is rounded to 2 places before it is added, so the total can differ from
                // rounding the sum: two rows of 1.005 give 1.01 + 1.01 = 2.02, not 2.01.
                totalSum += Math.Round(CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[i]["Cena"], (decimal)dt.Rows[i]["Upust"], true) * ((decimal)dt.Rows[i]["Ilosc"]), 2, MidpointRounding.AwayFromZero);
            }
            tbWartoscPoKor.Text = totalSum.ToString("N2");
            // The difference is the value before correction minus the value after. For example,
            // 1000.00 before and 950.00 after shows 50.00.
            tbRoznica.Text = (tbWartoscPrzedKor.TextAsDecimal() - totalSum).ToString("N2");
            // The amount left to allocate uses the absolute difference, so discounts and markups
            // count alike. A correction amount of 60.00 against a difference of -50.00 leaves
            // 10.00.
            tbRoznicaKwotyKalk.Text = (tbKwotaKorekty.TextAsDecimal() - Math.Abs(tbRoznica.TextAsDecimal())).ToString("N2");
        }

        /// <summary>
        /// Compares the dgcIndeks cell of the given row with the same cell one row up; row 0 has no
        /// predecessor and always returns false.
        /// </summary>
        private bool IsRepeatedCellValue(int rowIndex)
        {
            if (rowIndex < 1)
            {
                return false;  // Nie dotyczy pierwszego wiersza
            }

            DataGridViewCell cellAbove = dgMain.Rows[rowIndex].Cells["dgcIndeks"];
            DataGridViewCell cellToTheLeft = dgMain.Rows[rowIndex - 1].Cells["dgcIndeks"];

            // Object == matches only identical references (for example both null), so equal boxed
            // values are caught by the ToString comparison instead.
            if (cellAbove.Value == cellToTheLeft.Value ||
                (cellAbove.Value != null &&
                cellToTheLeft.Value != null &&
                cellAbove.Value.ToString() == cellToTheLeft.Value.ToString()))
            {
                return true;  // Ta sama wartość co w poprzednim wierszu
            }

            return false;
        }

        /// <summary>
        /// Asks for confirmation, then for a discount percentage that defaults to tbProcent. It
        /// applies the percentage to every row, or only to selected rows when selectedRows is true.
        /// </summary>
        private void AddRabat(bool kaskadowo, bool selectedRows)
        {
            if (MessageBox.Show(string.Format("Czy chcesz dodać dodatkowy rabat {0} do {1} pozycji?", kaskadowo ? "kaskadowo " : string.Empty, selectedRows ? "zaznaczonych" : "wszystkich"), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // When the confirmation is accepted, the grid is refreshed and totals recomputed
                // even if the value dialog is cancelled or a non-positive value is entered.
                using (TorsaTec.F_PodajWartosc frm = new TorsaTec.F_PodajWartosc())
                {
                    // add stays true when selectedRows is false, so every row is processed;
                    // otherwise it follows each row's selection.
                    bool add = true;
                    frm.SetTitle("Podaj wartość rabatu");
                    frm.NumberFormat("N2");
                    frm.EnteredValue = tbProcent.TextAsDecimal();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.EnteredValue > 0)
                        {
                            for (int i = 0; i < dgMain.Rows.Count; i++)
                            {
                                if (selectedRows)
                                {
                                    add = dgMain.Rows[i].Selected;
                                }

                                if (add)
                                {
                                    DataRowView rw = ((DataRowView)dgMain.Rows[i].DataBoundItem);

                                    // BeginEdit and EndEdit wrap the Upust and Zmienione changes
                                    // as a single edit of the bound row.
                                    rw.BeginEdit();
                                    if (kaskadowo)
                                    {
                                        // Cascading applies the new discount to what remains after
                                        // the old one. With Upust 10 and 5 entered: 100 - round(90
                                        // * 95 / 100) = 100 - 85.50 = 14.50.
                                        rw["Upust"] = 100m - Math.Round(((100m - (decimal)rw["Upust"]) * (100m - frm.EnteredValue) / 100m), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        // Additive mode simply sums the two (10 + 5 = 15), but
                                        // only when the sum stays below 100. A row that would
                                        // reach 100 keeps its Upust and is still flagged
                                        // Zmienione.
                                        if ((decimal)rw["Upust"] + frm.EnteredValue < 100m)
                                        {
                                            rw["Upust"] = (decimal)rw["Upust"] + frm.EnteredValue;
                                        }
                                    }
                                    rw["Zmienione"] = true;
                                    rw.EndEdit();
                                }
                            }
                        }
                    }

                    dgMain.Refresh();
                    WyliczWartoscPoKor();
                }
            }
        }

        /// <summary>
        /// Spreads an entered amount over all rows or only selected rows. With doCeny the spread is
        /// in proportion to each row's value; otherwise it is an equal change per unit of quantity.
        /// The rounding gap is then closed with single-row price nudges.
        /// </summary>
        private void RozpiszKwote(bool doCeny, bool selectedRows = false)
        {
            // rows holds indexes into dt, found from each grid row's bound DataRow, so later steps
            // address dt directly in grid order.
            List<int> rows = new List<int>();
            if (selectedRows)
            {
                for (int i = 0; i < dgMain.Rows.Count; i++)
                {
                    if (dgMain.Rows[i].Selected)
                    {
                        // In selected mode OstatnioZmienione is cleared on every grid row first,
                        // so afterwards only rows changed by this call carry it. In all-rows mode
                        // the flag is not cleared.
                        rows.Add(dt.Rows.IndexOf(((DataRowView)dgMain.Rows[i].DataBoundItem).Row));
                    }
                    ((DataRowView)dgMain.Rows[i].DataBoundItem)["OstatnioZmienione"] = false;
                }
            }
            else
            {
                for (int i = 0; i < dgMain.Rows.Count; i++)
                {
                    rows.Add(dt.Rows.IndexOf(((DataRowView)dgMain.Rows[i].DataBoundItem).Row));
                }
            }

            // totalSum is filled only in price mode and totalSumQ only in quantity mode; totalSumV
            // keeps the entered amount for the final gap check.
            decimal totalSum = 0.0m;
            decimal totalSumQ = 0.0m;
            decimal totalSumV = 0.0m;

            if (doCeny)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    totalSum += Math.Round(CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[rows[i]]["Cena"], (decimal)dt.Rows[rows[i]]["Upust"], true) * ((decimal)dt.Rows[rows[i]]["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                // Stopping on a zero total avoids a division by zero when each row's share is
                // computed.
                if (totalSum == 0)
                {
                    MessageBox.Show(@"Suma dokumentu wynosi zero, program nie rozbije proporcjoanalnie kwoty");
                    return;
                }
            }
            else
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    totalSumQ += (decimal)dt.Rows[rows[i]]["Ilosc"];
                }
                if (totalSumQ == 0)
                {
                    MessageBox.Show(@"Suma ilości na dokumencie wynosi zero, program nie rozbije proporcjoanalnie kwoty");
                    return;
                }
            }

            using (TorsaTec.F_PodajWartosc frm = new TorsaTec.F_PodajWartosc())
            {
                frm.SetTitle("Podaj kwotę do rozbicia (+) RABAT/(-) NARZUT");
                frm.NumberFormat("N2");
                // The dialog starts with the correction amount from tbKwotaKorekty.
                frm.EnteredValue = tbKwotaKorekty.TextAsDecimal();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    decimal lastProcentOfTotalSaldo = 0.00m;
                    // Despite its name, this holds the entered amount. In quantity mode it becomes
                    // the per-unit price change.
                    decimal procentOfTotalSaldo = frm.EnteredValue;
                    totalSumV = procentOfTotalSaldo;

                    if (!doCeny)
                    {
                        // The amount is split evenly per unit and negated. Entering 30.00 over
                        // quantities 10 and 20 gives -1.00 added to each unit price.
                        procentOfTotalSaldo = Math.Round(-procentOfTotalSaldo / totalSumQ, 2, MidpointRounding.AwayFromZero);
                    }

                    decimal newPriceV;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        if (doCeny)
                        {
                            // The row's current value is rounded to 2 places exactly as in
                            // WyliczWartoscPoKor, so the shares add up against the same total.
                            newPriceV = Math.Round(CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[rows[i]]["Cena"], (decimal)dt.Rows[rows[i]]["Upust"], true) * ((decimal)dt.Rows[rows[i]]["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                            // The row's share of the amount is turned into a per-unit step. With
                            // totalSum 1000, amount 50 and a row worth 200 with quantity 4: 200 *
                            // 0.05 / 4 = 2.50. A row with quantity 0 throws DivideByZeroException
                            // here.
                            newPriceV = Math.Round(newPriceV * (procentOfTotalSaldo / totalSum) / (decimal)dt.Rows[rows[i]]["Ilosc"], 2, MidpointRounding.AwayFromZero);

                            // The step is added to the price with the sign of the entered amount.
                            newPriceV = (decimal)dt.Rows[rows[i]]["Cena"] + newPriceV;
                        }
                        else
                        {
                            // Only the last row of a multi-row quantity spread is recalculated;
                            // the other rows, and a single row, use the even per-unit change.
                            if (i == rows.Count - 1)
                            {
                                if (i > 0) //Jezeli więcej niż 1 Indeks, wtedy obliczam ostatnią iterację jako wskazaną wartość odjąć od sumy wartości bez korekty i podzielić przez ilość
                                {
                                    // The remainder is totalSum plus the entered amount minus
                                    // lastProcentOfTotalSaldo, the running value of earlier rows.
                                    // It is divided by the last row's quantity, and only the part
                                    // above the current price is added; otherwise nothing is
                                    // added.
                                    procentOfTotalSaldo = totalSum + frm.EnteredValue - lastProcentOfTotalSaldo;
                                    if (procentOfTotalSaldo > 0)
                                    {
                                        procentOfTotalSaldo = Math.Round(procentOfTotalSaldo / (decimal)dt.Rows[rows[i]]["Ilosc"], 2, MidpointRounding.AwayFromZero);

                                        if (procentOfTotalSaldo > (decimal)dt.Rows[rows[i]]["Cena"])
                                        {
                                            procentOfTotalSaldo = procentOfTotalSaldo - (decimal)dt.Rows[rows[i]]["Cena"];
                                        }
                                        else
                                        {
                                            procentOfTotalSaldo = 0;
                                        }
                                    }
                                    else
                                    {
                                        procentOfTotalSaldo = 0;
                                    }
                                }
                            }

                            newPriceV = (decimal)dt.Rows[rows[i]]["Cena"] + procentOfTotalSaldo;
                        }

                        dt.Rows[rows[i]]["Cena"] = newPriceV;
                        dt.Rows[rows[i]]["Zmienione"] = true;
                        // OstatnioZmienione marks the rows touched by this call so they can be
                        // selected again below.
                        dt.Rows[rows[i]]["OstatnioZmienione"] = true;

                        // Running sum of new row values (price times quantity, rounded), read by
                        // the last-row branch in quantity mode.
                        lastProcentOfTotalSaldo += Math.Round(newPriceV * (decimal)dt.Rows[rows[i]]["Ilosc"], 2, MidpointRounding.AwayFromZero);
                    }

                    // Selection is rebuilt from OstatnioZmienione so the user sees exactly the
                    // rows the spread changed.
                    if (selectedRows)
                    {
                        dgMain.ClearSelection();
                        for (int i = 0; i < dgMain.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(((DataRowView)dgMain.Rows[i].DataBoundItem)["OstatnioZmienione"]))
                            {
                                dgMain.Rows[i].Selected = true;
                            }
                        }
                    }
                }
            }

            // Totals must be current before the difference in tbRoznica is compared with the
            // requested amount.
            WyliczWartoscPoKor();

            // When the achieved absolute difference misses the entered amount, addCalc holds the
            // gap. Two rounds of four passes then each change at most one row's price to narrow
            // it: the first round matches rows by quantity, the second by row value.
            if (totalSumV != Math.Abs(tbRoznica.TextAsDecimal()))
            {
                decimal addCalc = totalSumV - Math.Abs(tbRoznica.TextAsDecimal());

                decimal searchCalc;
                decimal addCalCur;
                decimal kurMinus = 0m;
                // updated is never reset, so once any pass changes a row, every later pass in both
                // rounds also recomputes totals and the gap.
                bool updated = false;
                for (int kurType = 0; kurType < 4; kurType++)
                {
                    if (kurType == 0)
                    {
                        // The search target is scaled per pass: 100x, 10x, 1x, then 2x the gap.
                        // The tolerance is 10% of the gap's absolute value.
                        searchCalc = Math.Abs(addCalc) * 100;
                        addCalCur = 0.1m * Math.Abs(addCalc);
                    }
                    else if (kurType == 1)
                    {
                        searchCalc = Math.Abs(addCalc) * 10;
                        addCalCur = 0.1m * Math.Abs(addCalc);
                    }
                    else if (kurType == 3)
                    {
                        searchCalc = Math.Abs(addCalc) * 2;
                        addCalCur = 0.1m * Math.Abs(addCalc);
                    }
                    else
                    {
                        searchCalc = Math.Abs(addCalc);
                        addCalCur = 0.1m * Math.Abs(addCalc);
                    }

                    for (int i = 0; i < rows.Count; i++)
                    {
                        // The row qualifies when its quantity lies within ±10% of the gap around
                        // the scaled target. For a 0.50 gap in the 100x pass, the range is 49.95
                        // to 50.05.
                        if ((decimal)dt.Rows[rows[i]]["Ilosc"] <= (searchCalc + addCalCur) &&
                            (decimal)dt.Rows[rows[i]]["Ilosc"] >= (searchCalc - addCalCur))
                        {
                            // Price step = quantity / target. Example: quantity 50 with a 0.50 gap
                            // in the 100x pass gives 50 / 50 = 1 per unit. The signed step is
                            // added to the price; its sign follows the sign of the difference, so
                            // the step closes the gap whichever way the spread moved the prices.
                            kurMinus = (decimal)dt.Rows[rows[i]]["Ilosc"] / searchCalc * ((addCalc < 0) == (tbRoznica.TextAsDecimal() < 0) ? -1 : 1);
                            // A negative step is skipped when it would bring the price to zero or
                            // below.
                            if (kurMinus < 0 && (decimal)dt.Rows[rows[i]]["Cena"] + kurMinus <= 0) //Sprawdzam żeby nie spowodować ujemnej ceny
                            {
                                // A skipped row lets the search continue to the next row in the
                                // same pass.
                                continue;
                            }

                            dt.Rows[rows[i]]["Cena"] = (decimal)dt.Rows[rows[i]]["Cena"] + kurMinus;
                            dt.Rows[rows[i]]["Zmienione"] = true;
                            updated = true;
                            // break limits each pass to a single row change.
                            break;
                        }
                    }

                    if (updated)
                    {
                        WyliczWartoscPoKor();
                        // The gap is measured again, so the next pass scales its target from what
                        // remains.
                        addCalc = totalSumV - Math.Abs(tbRoznica.TextAsDecimal());
                    }
                }

                // The second round runs only when a gap remains after the first.
                addCalc = totalSumV - Math.Abs(tbRoznica.TextAsDecimal());
                if (addCalc != 0)
                {
                    // This round scales the target in the order 100x, 1x, 10x, 2x: pass 1 falls to
                    // the final else branch and pass 2 takes the 10x branch.
                    for (int kurType = 0; kurType < 4; kurType++)
                    {
                        if (kurType == 0)
                        {
                            searchCalc = Math.Abs(addCalc) * 100;
                            addCalCur = 0.1m * Math.Abs(addCalc);
                        }
                        else if (kurType == 2)
                        {
                            searchCalc = Math.Abs(addCalc) * 10;
                            addCalCur = 0.1m * Math.Abs(addCalc);
                        }
                        else if (kurType == 3)
                        {
                            searchCalc = Math.Abs(addCalc) * 2;
                            addCalCur = 0.1m * Math.Abs(addCalc);
                        }
                        else
                        {
                            searchCalc = Math.Abs(addCalc);
                            addCalCur = 0.1m * Math.Abs(addCalc);
                        }

                        decimal rowValue;
                        for (int i = 0; i < rows.Count; i++)
                        {
                            // Here the row value after discount, rounded as in WyliczWartoscPoKor,
                            // is compared with the target instead of the quantity.
                            rowValue = Math.Round(CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[rows[i]]["Cena"], (decimal)dt.Rows[rows[i]]["Upust"], true) * ((decimal)dt.Rows[rows[i]]["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                            if (rowValue <= (searchCalc + addCalCur) &&
                                rowValue >= (searchCalc - addCalCur))
                            {
                                // The step is target divided by quantity, with the same sign rule
                                // as the first round. A 0.50 gap in the 1x pass with a row worth
                                // 0.52 and quantity 2 gives 0.50 / 2 = 0.25 per unit.
                                kurMinus = searchCalc / (decimal)dt.Rows[rows[i]]["Ilosc"] * ((addCalc < 0) == (tbRoznica.TextAsDecimal() < 0) ? -1 : 1);
                                // As in the first round, a negative step that would leave a zero
                                // or negative price is skipped.
                                if (kurMinus < 0 && (decimal)dt.Rows[rows[i]]["Cena"] + kurMinus <= 0) //Sprawdzam żeby nie spowodować ujemnej ceny
                                {
                                    continue;
                                }

                                dt.Rows[rows[i]]["Cena"] = (decimal)dt.Rows[rows[i]]["Cena"] + kurMinus;
                                dt.Rows[rows[i]]["Zmienione"] = true;
                                updated = true;
                                break;
                            }
                        }

                        if (updated)
                        {
                            WyliczWartoscPoKor();
                            addCalc = totalSumV - Math.Abs(tbRoznica.TextAsDecimal());
                        }
                    }
                }
            }

            dgMain.Refresh();
            // The remaining-to-allocate box is rebuilt from the current tbRoznica after the
            // nudges.
            tbRoznicaKwotyKalk.Text = (tbKwotaKorekty.TextAsDecimal() - Math.Abs(tbRoznica.TextAsDecimal())).ToString("N2");
        }

        /// <summary>
        /// Applies one flat per-unit amount to the price of every row or only of selected rows. A
        /// positive entry lowers prices and a negative one raises them.
        /// </summary>
        private void RozpiszStalaKwota(bool selectedRows)
        {
            bool add = true;

            DataRowView drv;
            using (TorsaTec.F_PodajWartosc frm = new TorsaTec.F_PodajWartosc())
            {
                frm.SetTitle("Podaj kwotę zmniejszenia (+) / zwiększenia (-)");
                frm.NumberFormat("N2");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The sign is flipped once so both branches can just add saldoV to the price.
                    decimal saldoV = -frm.EnteredValue;

                    for (int row = 0; row < dgMain.Rows.Count; row++)
                    {
                        drv = ((DataRowView)dgMain.Rows[row].DataBoundItem);
                        // OstatnioZmienione is cleared on every row before the affected ones are
                        // flagged, so selection can be rebuilt from it below.
                        drv["OstatnioZmienione"] = false;

                        if (selectedRows)
                        {
                            add = dgMain.Rows[row].Selected;
                        }

                        if (add)
                        {
                            drv = ((DataRowView)dgMain.Rows[row].DataBoundItem);

                            if (frm.EnteredValue < 0)
                            {
                                drv["Cena"] = (decimal)drv["Cena"] + saldoV;
                                drv["Zmienione"] = true;
                            }
                            else
                            {
                                // A positive entry never pushes a price below zero. With 5.00
                                // entered, a price of 12.00 becomes 7.00, while a price of 4.00 or
                                // 5.00 becomes 0.00.
                                if ((decimal)drv["Cena"] > frm.EnteredValue)
                                {
                                    drv["Cena"] = (decimal)drv["Cena"] + saldoV;
                                }
                                else
                                {
                                    drv["Cena"] = 0.0m;
                                }
                                drv["Zmienione"] = true;
                            }

                            drv["OstatnioZmienione"] = true;
                        }
                    }
                    dgMain.Refresh();
                    if (selectedRows)
                    {
                        dgMain.ClearSelection();
                        for (int i = 0; i < dgMain.Rows.Count; i++)
                        {
                            drv = ((DataRowView)dgMain.Rows[i].DataBoundItem);

                            if (Convert.ToBoolean(drv["OstatnioZmienione"]))
                            {
                                dgMain.Rows[i].Selected = true;
                            }
                        }
                    }
                }
                // Totals are recomputed even when the dialog is cancelled.
                WyliczWartoscPoKor();
            }
        }

        /// <summary>
        /// Looks up the item card for the selected WK and the typed Indeks and shows its Nazwa. It
        /// returns true only when a row was found.
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool result = false;

            // The label is reset first, so a failed lookup or a missing WK leaves ".." instead of
            // an old name.
            lblNazwa.Text = "..";
            if (cbWK.SelectedItem != null)
            {
                DataTable dt;
                // Apostrophes in the index are doubled so they stay inside the SQL literal.
                // Success needs both a true result from the out overload and at least one row.
                if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'", Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), out dt, false, null) && dt.Rows.Count > 0)
                {
                    result = true;
                    lblNazwa.Text = Convert.ToString(dt.Rows[0]["Nazwa"]);
                }
            }

            return result;
        }

        /// <summary>
        /// Opens a search over items sold to the payer within the date range and the selected WK.
        /// On OK it writes the chosen Indeks into tbIndeks and refreshes its name.
        /// </summary>
        private void WyszukajIndeks()
        {
            if (cbWK.SelectedValue == null)
            {
                return;
            }

            Int16 WK = Convert.ToInt16(cbWK.SelectedValue);

            // For a new correction (_IDKorekty is -1) the criteria come from the form's controls;
            // otherwise they come from the first row of dtKorInfo.
            var IDPlatnika = _IDKorekty == -1 ? tbIDPlatnika.TextAsInt() : (int)dtKorInfo.Rows[0]["IDPlatnika"];
            var IDOdbiorcy = _IDKorekty == -1 ? tbIDOdbiorcy.TextAsInt() : (int)dtKorInfo.Rows[0]["IDOdbiorcy"];
            DateTime dataOd = _IDKorekty == -1 ? (DateTime)dtpOkresOd.Value : (DateTime)dtKorInfo.Rows[0]["DataOd"];
            DateTime dataDo = _IDKorekty == -1 ? (DateTime)dtpOkresDo.Value : (DateTime)dtKorInfo.Rows[0]["DataDo"];

            // The query keeps the <DisplayFields> and <SearchFields> markers for F_SearchForm to
            // fill in. string.Format supplies the payer, dates, WK and a recipient filter that is
            // left out when chbUwzgledniajWszystkichOdb is checked.
            lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm
            {
                KeyField = "DSS.Indeks",
                KeyFieldVisble = false,
                Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy", "Akronim", "Rodzaj", "Grupa", "Status", "Typ" },
                Fields4FilterType = new string[] { "S", "S", "S", "S", "S", "S", "S", "S" },
                FieldsNames = new string[] { "DSS.Indeks", "KO.Nazwa", "KO.KodKreskowy", "KO.Akronim", "KO.RodzajTowaru", "KO.Grupa", "KO.StatusTowaru", "KO.Typ" },
                DefaultField = "Nazwa",
                AlwaysReturnResults = true,
                KeyFieldColDescr = new string[] { "Indeks", "Nazwa" },
                SearchQuery = string.Format(@"SELECT DISTINCT <DisplayFields>, KO.Opis, KO.JM FROM tblDokSprz DS
LEFT JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz=DS.ID
LEFT JOIN tblKartOp KO ON KO.WK=DSS.WK AND KO.Indeks=DSS.Indeks
WHERE DS.IDPlatnika={0} {1} AND DS.DataWystawienia BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}' AND DSS.WK = {4} AND <SearchFields>",
                                        IDPlatnika,
                                        chbUwzgledniajWszystkichOdb.Checked ? string.Empty : string.Format(@"AND DS.IDODbiorcy={0}", IDOdbiorcy),
                                        dataOd,
                                        dataDo,
                                        WK)
            };

            frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbIndeks.Text = (frm.KeyValue as string) ?? string.Empty;
                tbIndeks.Focus();

                SetIndeksInfo();
            }
            // The search form is not in a using block, so it is disposed explicitly.
            frm.Dispose();
        }

        /// <summary>
        /// Removes entries through bs at the grid indexes of the selected rows; nothing happens
        /// without a selection.
        /// </summary>
        private void DeleteIt()
        {
            if (dgMain.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow rw in dgMain.SelectedRows)
                {
                    bs.RemoveAt(rw.Index);
                }
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnChoose_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the drop-down so its items are reachable without a click.
            this.btnChoose.ShowDropDown();
        }

        private void btnChooseAll_Click(object sender, EventArgs e)
        {
            Wybierz(false);
        }

        private void btnChooseSelected_Click(object sender, EventArgs e)
        {
             Wybierz(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing with Cancel tells the caller that no positions were chosen.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("P");
        }

        private void btnIDOdbiorcy_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta("O");
        }

        /// <summary>
        /// With the client panel shown, it defaults issue and delivery dates to today and the
        /// period to the first of this month through today. It takes KorektaDo from an open sales
        /// document form and fills the payment-method and correction-reason lists. Without the
        /// panel, the classification controls move up.
        /// </summary>
        private void F_DokSprzedazy_PozycjeKorektyOkr_Load(object sender, EventArgs e)
        {
            if (panKlientInfo.Visible)
            {
                dtpDataWystawienia.Value = DateTime.Now.Date;
                dtpDataDostawy.Value = DateTime.Now.Date;
                // Only the day changes: on the 17th, the period starts on the 1st of the same
                // month and year.
                dtpOkresOd.Value = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                dtpOkresDo.Value = DateTime.Now.Date;

                F_DokSprzedazy frmDokSprzedaz = CommonInfo.FindFormOpen<F_DokSprzedazy>() as F_DokSprzedazy;
                if (frmDokSprzedaz != null)
                {
                    this.KorektaDo = frmDokSprzedaz.KorektaDo;
                }

                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY Nazwa", false, null);
                cbSposobZaplaty.DisplayMember = "Nazwa";
                // Nazwa serves as both display and value because SprawdzKlienta selects the
                // payment method by its stored name.
                cbSposobZaplaty.ValueMember = "Nazwa";
                cbSposobZaplaty.DataSource = dt;

                cbPrzyczynaKorekty.DataSource = lanroVio.FormSettingStore.GetSysVarsTextList(CommonInfo.ModuleName, "DokSprz_PK", CommonInfo.ConnectionString);
        }
            else
            {
                // The classification label and combo are moved up to the top of gbPrzynaleznosc.
                lblTypKlas.Top = (gbPrzynaleznosc.Top);
                cbTypKlasPozycji.Top = (gbPrzynaleznosc.Top);
            }
        }

        /// <summary>
        /// Keys registered in Parametry.accelHash map to actions and are marked handled even when
        /// no case matches. Of the other keys, only Escape (closes the form) and Enter (opens the
        /// choose drop-down) are handled.
        /// </summary>
        private void F_DokSprzedazy_PozycjeKorektyOkr_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey tempKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(tempKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Search:
                        // Search depends on which box has focus; the recipient search runs only
                        // while that box is enabled.
                        if (tbIndeks.Focused)
                        {
                            WyszukajIndeks();
                        }
                        else if (tbIDPlatnika.Focused)
                        {
                            Wyszukaj_Klienta("P");
                        }
                        else if (tbIDOdbiorcy.Focused && tbIDOdbiorcy.Enabled == true)
                        {
                            Wyszukaj_Klienta("O");
                        }
                        break;
                    case lanroVio.Accelerators.Refresh:
                        // Refresh opens the generate menu and preselects its add item rather than
                        // generating at once.
                        this.btnGeneruj.ShowDropDown();
                        btnGeneruj_Dodaj.Select();
                        break;
                    case lanroVio.Accelerators.Save:
                        // Save opens the choose menu with the choose-all item preselected, the
                        // same as Enter.
                        this.btnChoose.ShowDropDown();
                        btnChooseAll.Select();
                        break;
                    case lanroVio.Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.btnChoose.ShowDropDown();
                    btnChooseAll.Select();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Validates all inputs, clears the correction amount, percentage and remaining-to-allocate
        /// boxes, and stores WK as a setting when it differs from the value in the combo's Tag. It
        /// then loads data with true.
        /// </summary>
        private void btnGeneruj_Dodaj_Click(object sender, EventArgs e)
        {
            if (this.ValidateChildren())
            {
                tbKwotaKorekty.Text = string.Empty;
                tbProcent.Text = string.Empty;
                tbRoznicaKwotyKalk.Text = string.Empty;

                if (cbWK.SelectedItem != null)
                {
                    // Tag holds the previously stored WK, so the setting is written only when the
                    // selection has changed.
                    if (Convert.ToInt16(cbWK.Tag) != (Int16)cbWK.SelectedValue)
                    {
                        frmSettings.SetSettingValue(this, "WK", ((Int16)cbWK.SelectedValue).ToString());
                    }
                }

                LoadData(true);
            }
        }

        /// <summary>
        /// Same steps as the add handler, except that tbRoznicaKwotyKalk is kept and data is loaded
        /// with false.
        /// </summary>
        private void btnGeneruj_DopiszKolejne_Click(object sender, EventArgs e)
        {
            if (this.ValidateChildren())
            {
                tbKwotaKorekty.Text = string.Empty;
                tbProcent.Text = string.Empty;

                if (cbWK.SelectedItem != null)
                {
                    if (Convert.ToInt16(cbWK.Tag) != (Int16)cbWK.SelectedValue)
                    {
                        frmSettings.SetSettingValue(this, "WK", ((Int16)cbWK.SelectedValue).ToString());
                    }
                }

                LoadData(false);
            }
        }

        private void btnGeneruj_MouseEnter(object sender, EventArgs e)
        {
            this.btnGeneruj.ShowDropDown();
        }

        private void btnRozpiszKwote_MouseEnter(object sender, EventArgs e)
        {
            this.btnRozpiszKwote.ShowDropDown();
        }

        private void btnRozpiszKwote_StalaKwota_Click(object sender, EventArgs e)
        {
            RozpiszStalaKwota(false);
        }

        private void btnRozpiszKwote_StalaKwotaSelectedRows_Click(object sender, EventArgs e)
        {
            RozpiszStalaKwota(true);
        }

        private void btnRozpiszKwote_DoCen_Click(object sender, EventArgs e)
        {
            RozpiszKwote(true, false);
        }

        private void btnRozpiszKwote_DoCenSelectedRows_Click(object sender, EventArgs e)
        {
            RozpiszKwote(true, true);
        }

        private void btnRozpiszKwote_DoIlosci_Click(object sender, EventArgs e)
        {
            RozpiszKwote(false, false);
        }

        private void btnRozpiszKwote_DoIlosciSelectedRows_Click(object sender, EventArgs e)
        {
            RozpiszKwote(false, true);
        }

        /// <summary>
        /// Restores Cena from CenaBylo on every row; Upust is left as it is. Zmienione is cleared
        /// only when Upust still equals UpustBylo, so rows with a changed discount stay flagged.
        /// </summary>
        private void btnRozpiszKwote_Reset_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["Cena"] = dt.Rows[i]["CenaBylo"];
                if ((decimal)dt.Rows[i]["Upust"] == (decimal)dt.Rows[i]["UpustBylo"])
                {
                    dt.Rows[i]["Zmienione"] = false;
                }
            }

            dgMain.Refresh();
            // After prices are restored, totals are recomputed so the summary boxes match the
            // original prices.
            WyliczWartoscPoKor();
        }
    }
}
