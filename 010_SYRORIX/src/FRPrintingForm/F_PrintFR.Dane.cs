using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        /// <summary>
        /// The rows of a report kind that its menu or window opens without handing data over (the Zestawienia): the year's
        /// ledger entries (a line per entry of the unit's batches whose period ends in the fiscal year) or VAT register
        /// lines, kept as the panels that SetupParameters put in panAktualne choose: the period (the chosen period; the
        /// ledger's balances up to its end), dates, approved batches only, synthetic accounts, balance-sheet or off-balance
        /// accounts, masks, accounts from/to, level, customer, register and VAT group. Turnover reports sum the entries per
        /// account of the chart (an account holds its sub-accounts: "201" holds "201-1"), Wn debit, Ma credit.
        /// An unknown kind gives no rows.
        /// </summary>
        private DataTable PobierzDane()
        {
            DataTable dt = new DataTable();
            switch (_iNrZest)
            {
                case zest.fk_KsiegaG:
                case zest.fk_KsiegaOE:
                    {
                        // Opening balance (batches marked BO), the period's turnovers, those from the year's start to the
                        // period's end and the closing balance on its side.
                        var zapisy = Wybrane(Zapisy(), false);
                        DateTime? okrDo = WybranyOkres()?["DataDo"] as DateTime?;
                        zapisy = zapisy.Where(z => okrDo == null || (DateTime)z["OkrDo"] <= okrDo).ToList();
                        DataTable plan = Dane("SELECT Konto, Nazwa, Sprawozd, Syntetyka FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 ORDER BY Konto", JK, RokObr);
                        dt = Wybrane(plan, true).DoTabeli(plan);
                        foreach (string c in new[] { "WnB", "MaB", "WnO", "MaO", "WnN", "MaN", "WnS", "MaS" })
                            dt.Columns.Add(c, typeof(decimal));
                        string okres = WybranyOkres() == null ? string.Empty : Convert.ToString(WybranyOkres()["Symbol"]);
                        foreach (DataRow k in dt.Rows)
                        {
                            var e = zapisy.Where(z => NaKoncie((string)z["Konto"], (string)k["Konto"])).ToList();
                            Func<bool, bool, string, decimal> suma = (bo, wn, okr) => e.Where(z => Convert.ToBoolean(z["BO"]) == bo && (okr == null || okr == string.Empty || Convert.ToString(z["OkrSpr"]) == okr))
                                .Sum(z => Convert.ToDecimal(z[wn ? "Wn" : "Ma"]));
                            k["WnB"] = suma(true, true, null); k["MaB"] = suma(true, false, null);
                            k["WnO"] = suma(false, true, okres); k["MaO"] = suma(false, false, okres);
                            k["WnN"] = suma(false, true, null); k["MaN"] = suma(false, false, null);
                            decimal saldo = (decimal)k["WnB"] + (decimal)k["WnN"] - (decimal)k["MaB"] - (decimal)k["MaN"];
                            k["WnS"] = Math.Max(saldo, 0); k["MaS"] = Math.Max(-saldo, 0);
                        }
                        // Analytic accounts with no entry are left out unless asked for.
                        foreach (DataRow k in dt.Rows.Cast<DataRow>().Where(k => !chPuste.Checked && ((string)k["Konto"]).Contains("-")
                            && !zapisy.Any(z => NaKoncie((string)z["Konto"], (string)k["Konto"]))).ToList())
                            dt.Rows.Remove(k);
                        break;
                    }
                case zest.fk_ObrotyKontaZ:
                case zest.fk_ObrotyKontaW:
                case zest.fk_ZapisyD:
                case zest.fk_ZapisyW:
                case zest.fk_ZapisyOE:
                case zest.fk_ZapisyKOE:
                case zest.fk_ZapisyKontr:
                case zest.fk_Dziennik:
                    {
                        DataTable wszystkie = Zapisy();
                        var zapisy = Wybrane(wszystkie, false);
                        if (_iNrZest == zest.fk_ObrotyKontaW || (_iNrZest == zest.fk_ObrotyKontaZ && cbPokaz2.SelectedIndex == 1))
                            zapisy = zapisy.Where(z => z["KwotaW"] != DBNull.Value && Convert.ToDecimal(z["KwotaW"]) != 0).ToList();
                        else if (_iNrZest == zest.fk_ObrotyKontaZ && cbPokaz2.SelectedIndex == 2)
                            zapisy = zapisy.Where(z => z["KwotaW"] == DBNull.Value || Convert.ToDecimal(z["KwotaW"]) == 0).ToList();
                        if (_iNrZest == zest.fk_ZapisyOE || _iNrZest == zest.fk_ZapisyKOE)
                            zapisy = zapisy.Where(z => Convert.ToString(z["OE"]).Trim() != string.Empty).ToList();
                        if (_iNrZest == zest.fk_ZapisyKontr && cbPokaz2.SelectedIndex != 1)
                            zapisy = zapisy.Where(z => Convert.ToBoolean(z["BO"]) == (cbPokaz2.SelectedIndex == 2)).ToList();
                        if (_iNrZest == zest.fk_Dziennik)
                            zapisy = zapisy.Where(z => z["DataZatw"] != DBNull.Value && Convert.ToInt32(z["Sprawozd"] == DBNull.Value ? 0 : z["Sprawozd"]) == cbPokaz2.SelectedIndex).ToList();
                        dt = zapisy.DoTabeli(wszystkie);
                        break;
                    }
                case zest.fk_KosztyR:
                    {
                        // Each line of the chosen list: the turnover (debits less credits) of the accounts of its plus list
                        // (Algorytm, accounts joined by commas) less that of its minus list (Algorytm1), over the periods from/to.
                        DateTime? od = WybranyOkres()?["DataOd"] as DateTime?;
                        DateTime? doOkr = (cbOkres1.Text.Length > 0 ? ((DataRowView)cbOkres1.SelectedItem)["DataDo"] : null) as DateTime?;
                        var zapisy = Wybrane(Zapisy(), false, false).Where(z => !Convert.ToBoolean(z["BO"]) && (od == null || (DateTime)z["OkrDo"] >= od) && (doOkr == null || (DateTime)z["OkrDo"] <= doOkr)).ToList();
                        Func<object, decimal> obrot = lista => Convert.ToString(lista).Split(',').Select(m => m.Trim()).Where(m => m.Length > 0)
                            .Sum(m => zapisy.Where(z => NaKoncie((string)z["Konto"], m)).Sum(z => Convert.ToDecimal(z["Wn"]) - Convert.ToDecimal(z["Ma"])));
                        dt = Dane("SELECT Grupa, Lp, Nazwa, Algorytm, Algorytm1 FROM fktKoszty WHERE UID_fktKosztyWykaz=@p0 AND Lp<>-1 ORDER BY Grupa, Lp", cbAlg.Text.Length > 0 ? cbAlg.SelectedValue : Guid.Empty);
                        dt.Columns.Add("Kwota", typeof(decimal));
                        foreach (DataRow r in dt.Rows)
                            r["Kwota"] = obrot(r["Algorytm"]) - obrot(r["Algorytm1"]);
                        break;
                    }
                case zest.fk_PlanKont:
                    dt = Dane("SELECT Konto, Nazwa, Sprawozd, Syntetyka, Waluta, ObiektEwid, TypJN, Rozrachunki FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 ORDER BY Konto", JK, RokObr);
                    dt = Wybrane(dt, true)
                        .Where(k => (cbPokaz3.SelectedIndex == 0 || Convert.ToBoolean(k["Waluta"]) == (cbPokaz3.SelectedIndex == 1))
                            && (cbPokaz4.SelectedIndex != 1 || Convert.ToBoolean(k["ObiektEwid"])) && (cbPokaz4.SelectedIndex != 2 || k["TypJN"] != DBNull.Value)
                            && (cbPokaz4.SelectedIndex != 3 || (Convert.ToBoolean(k["ObiektEwid"]) && k["TypJN"] != DBNull.Value)))
                        .DoTabeli(dt);
                    break;
                case zest.fk_RejSS:
                case zest.fk_RejSZ:
                case zest.fk_RejSOSS:
                case zest.fk_RejZS:
                case zest.fk_RejZZ:
                case zest.fk_RejZOSS:
                case zest.fk_RejKontr:
                case zest.fk_RejDKontr:
                    {
                        // The register lines of the side's group kinds (the same as the registers' lists in SetupParameters);
                        // the summaries (ZS, ZZ, ZOSS) and the customers' information (DKontr) sum them per register and rate
                        // or per customer.
                        int[] typy = _iNrZest is zest.fk_RejSS or zest.fk_RejZS ? new[] { 2, 3, 5, 8 }
                            : _iNrZest is zest.fk_RejSZ or zest.fk_RejZZ ? new[] { 0, 1, 4, 6, 7 }
                            : _iNrZest is zest.fk_RejSOSS or zest.fk_RejZOSS ? new[] { 9, 10 } : Enumerable.Range(0, 11).ToArray();
                        if (_iNrZest is zest.fk_RejKontr or zest.fk_RejDKontr && cbPokaz1.SelectedIndex > 0)
                            typy = cbPokaz1.SelectedIndex == 1 ? new[] { 0, 1, 4, 6, 7 } : new[] { 2, 3, 5, 8, 9, 10 };
                        DataTable rej = Dane(@"SELECT r.NRej, w.Nazwa AS Rejestr, w.GRej, g.Typ, r.VatOkrSpr, o.DataDo AS OkrDo, r.Faktura, r.DataWystawienia, r.DataDostawy,
                            r.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, kl.NIP, s.VAT, s.GVat, s.Kwota AS Netto, s.KwotaVAT AS KwotaVAT, p.NrPaczki, d.NrDow, p.DataZatw
                            FROM fktRejestr r
                            INNER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = r.UID
                            LEFT JOIN fksWykazRej w ON w.NRej = r.NRej
                            LEFT JOIN fksGrupyRej g ON g.GRej = w.GRej
                            LEFT JOIN fksOkresySpraw o ON o.Symbol = r.VatOkrSpr
                            LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = r.IDKontrahenta
                            LEFT JOIN fktDowodyKs d ON d.UID_fktRejestr = r.UID
                            LEFT JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
                            WHERE r.JK = @p0 ORDER BY r.NRej, r.DataWystawienia, r.Faktura", JK);
                        rej.Columns.Add("Brutto", typeof(decimal), "Netto + KwotaVAT");
                        DataRow okres = WybranyOkres();
                        DateTime? od = okres?["DataOd"] as DateTime?, doOkr = okres?["DataDo"] as DateTime?;
                        if (panOkres1.Parent == panAktualne && cbOkres1.Text.Length > 0)
                            doOkr = ((DataRowView)cbOkres1.SelectedItem)["DataDo"] as DateTime?;
                        var wiersze = rej.Rows.Cast<DataRow>().Where(r => typy.Contains(Convert.ToInt32(r["Typ"] == DBNull.Value ? 0 : r["Typ"]))
                            && (r["OkrDo"] == DBNull.Value ? okres == null || (chPustyOkr.Visible && chPustyOkr.Checked)
                                : (od == null || (DateTime)r["OkrDo"] >= od) && (doOkr == null || (DateTime)r["OkrDo"] <= doOkr))
                            && W(r["DataWystawienia"], dtpDataOd, dtpDataDo) && W(r["DataDostawy"], dtpDataOd1, dtpDataDo1)
                            && (!TylkoZatwierdzone() || r["DataZatw"] != DBNull.Value)
                            && (panWyb1.Parent != panAktualne || cbWyb1.Text.Length == 0 || Convert.ToString(r[_iNrZest is zest.fk_RejZS or zest.fk_RejZZ or zest.fk_RejZOSS ? "GRej" : "NRej"]) == Convert.ToString(cbWyb1.SelectedValue))
                            && (panWyb3.Parent != panAktualne || cbWyb3.Text.Length == 0 || Convert.ToString(r["GVat"]) == Convert.ToString(cbWyb3.SelectedValue))
                            && (panPoziom.Parent != panAktualne || tbPoziom.Text.Trim().Length == 0 || Convert.ToString(r["NrPaczki"]) == tbPoziom.Text.Trim())
                            && Kontrahent(r["IDKontrahenta"])).ToList();
                        if (_iNrZest is zest.fk_RejSS or zest.fk_RejSZ && cbPokaz3.SelectedIndex > 0)
                            wiersze = cbPokaz3.SelectedIndex == 1 ? wiersze.OrderBy(r => r["NrPaczki"] as int? ?? 0).ThenBy(r => Convert.ToString(r["NrDow"])).ToList()
                                : wiersze.OrderBy(r => r["DataDostawy"] as DateTime? ?? DateTime.MinValue).ToList();
                        dt = wiersze.DoTabeli(rej);
                        string[] klucz = _iNrZest is zest.fk_RejZS or zest.fk_RejZZ or zest.fk_RejZOSS ? new[] { "NRej", "Rejestr", "VAT" }
                            : _iNrZest == zest.fk_RejDKontr ? new[] { "IDKontrahenta", "Kontrahent", "NIP" } : null;
                        if (klucz != null)
                        {
                            DataTable sumy = dt.DefaultView.ToTable(true, klucz);
                            foreach (string c in new[] { "Netto", "KwotaVAT", "Brutto" })
                                sumy.Columns.Add(c, typeof(decimal));
                            foreach (DataRow s in sumy.Rows)
                                foreach (string c in new[] { "Netto", "KwotaVAT", "Brutto" })
                                    s[c] = dt.Rows.Cast<DataRow>().Where(r => klucz.All(x => Equals(r[x], s[x]))).Sum(r => Convert.ToDecimal(r[c] == DBNull.Value ? 0 : r[c]));
                            dt = sumy;
                        }
                        break;
                    }
            }
            return dt;
        }

        /// <summary>The year's ledger entries of the unit, a line each, with their account's card, batch, voucher and customer.</summary>
        private DataTable Zapisy() => Dane(@"SELECT ds.Konto, k.Nazwa, k.Sprawozd, p.NrPaczki, p.OkrSpr, o.DataDo AS OkrDo, p.BO, p.DataZatw, d.NrDow, d.Typ, d.DataKs,
            d.DataOperacji, ds.Tresc, ds.OE, ds.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, ds.PozDziennika,
            CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END AS Wn, CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END AS Ma, ds.KwotaW
            FROM fktDowodyKsSzcz ds
            INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID
            INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID
            INNER JOIN fksOkresySpraw o ON o.Symbol = p.OkrSpr
            INNER JOIN tblOkresySpraw r ON r.Symbol = @p1 AND o.DataDo BETWEEN r.DataOd AND r.DataDo
            LEFT JOIN fktPlanKont k ON k.JK = p.JK AND k.RokObr = @p1 AND k.Konto = ds.Konto
            LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = ds.IDKontrahenta
            WHERE p.JK = @p0
            ORDER BY p.NrPaczki, d.NrEwid, d.NrDow, ds.lp, ds.Strona DESC", JK, RokObr);

        /// <summary>
        /// The rows the panels in panAktualne keep: the chosen period (entries), booking dates, approved batches, the
        /// synthetic accounts and the kind of accounts (the combos' choices by their text), masks, accounts from/to, level
        /// and customer. konta: the rows are the chart's accounts, the period and the entries' own choices left aside.
        /// </summary>
        private List<DataRow> Wybrane(DataTable dt, bool konta, bool okres = true)
        {
            DataRow o = okres && !konta && _iNrZest != zest.fk_KsiegaG && _iNrZest != zest.fk_KsiegaOE ? WybranyOkres() : null;
            string[] wybor = new[] { cbPokaz1, cbPokaz2, cbPokaz3 }.Where(c => c.Parent.Parent == panAktualne).Select(c => Convert.ToString(c.SelectedItem)).ToArray();
            Func<string, string[]> maski = t => t.Split(',').Select(m => m.Trim()).Where(m => m.Length > 0).ToArray();
            string[] tylko = panMaski.Parent == panAktualne ? maski(tbMaskiKont.Text) : new string[0];
            string[] bez = panMaskiBez.Parent == panAktualne && panMaskiBez.Visible ? maski(tbBezMaski.Text) : new string[0];
            string kontoOd = panKontoOd.Parent == panAktualne ? tbKontoOd.Text.Trim() : string.Empty;
            string kontoDo = panKontoDo.Parent == panAktualne ? tbKontoDo.Text.Trim() : string.Empty;
            int.TryParse(panPoziom.Parent == panAktualne ? tbPoziom.Text : string.Empty, out int poziom);
            return dt.Rows.Cast<DataRow>().Where(r =>
            {
                string konto = Convert.ToString(r["Konto"]);
                int sprawozd = r["Sprawozd"] == DBNull.Value ? 0 : Convert.ToInt32(r["Sprawozd"]);
                return (o == null || ((DateTime)r["OkrDo"] >= (DateTime)o["DataOd"] && (DateTime)r["OkrDo"] <= (DateTime)o["DataDo"]))
                    && (konta || (W(r["DataKs"], dtpDataOd, dtpDataDo) && (!TylkoZatwierdzone() || r["DataZatw"] != DBNull.Value) && Kontrahent(r["IDKontrahenta"])))
                    && (!wybor.Contains("tylko syntetyczne") || !konto.Contains("-"))
                    && (!wybor.Contains("bilansowa") || sprawozd == 0) && (!wybor.Contains("pozabilansowa") || sprawozd == 1)
                    && (tylko.Length == 0 || tylko.Any(m => NaKoncie(konto, m)))
                    && !bez.Any(m => NaKoncie(konto, m))
                    && (kontoOd == string.Empty || (kontoDo == string.Empty && _iNrZest != zest.fk_KsiegaG && _iNrZest != zest.fk_KsiegaOE ? NaKoncie(konto, kontoOd) : string.CompareOrdinal(konto, kontoOd) >= 0))
                    && (kontoDo == string.Empty || string.CompareOrdinal(konto, kontoDo) <= 0 || NaKoncie(konto, kontoDo))
                    && (poziom <= 0 || konto.Count(c => c == '-') < poziom);
            }).ToList();
        }

        /// <summary>The account is the mask's account or one under it ("201-1" is on "201"); a mask ending in * takes the
        /// accounts beginning with it.</summary>
        private static bool NaKoncie(string konto, string maska) => maska.EndsWith("*") ? konto.StartsWith(maska.TrimEnd('*')) : konto == maska || konto.StartsWith(maska + "-");

        /// <summary>The chosen period's row of the period list (Symbol, DataOd, DataDo), none when none is chosen or the
        /// kind has no period.</summary>
        private DataRow WybranyOkres() => panOkres.Parent == panAktualne && cbOkres.Text.Length > 0 ? ((DataRowView)cbOkres.SelectedItem)?.Row : null;

        private bool TylkoZatwierdzone() => new[] { cbPokaz1, cbPokaz2, cbPokaz3 }.Any(c => c.Parent.Parent == panAktualne && Convert.ToString(c.SelectedItem) == "tylko z paczek zatwierdzonych");

        /// <summary>The customer's panel (ID of a customer) keeps that customer's rows only.</summary>
        private bool Kontrahent(object id)
        {
            string kontr = panKontrW.Parent == panAktualne ? tbKontrW.Text.Trim() : panKontr.Parent == panAktualne ? tbKontr.Text.Trim() : string.Empty;
            return kontr == string.Empty || Convert.ToString(id) == kontr;
        }

        /// <summary>The date within the pickers' range when their panel is in panAktualne (an empty picker: no bound).</summary>
        private bool W(object data, gnCommonControls.gnDateTimePicker od, gnCommonControls.gnDateTimePicker doDnia)
        {
            if (od.Parent.Parent != panAktualne || (od.Value == null && doDnia.Value == null))
                return true;
            return data is DateTime d && (od.Value == null || d.Date >= ((DateTime)od.Value).Date) && (doDnia.Value == null || !doDnia.Visible || d.Date <= ((DateTime)doDnia.Value).Date);
        }

        /// <summary>Reads a query with its values as parameters @p0, @p1, ...</summary>
        private static DataTable Dane(string sql, params object[] wartosci)
        {
            using var cmd = new SqlCommand(sql, CommonInfo.Conn);
            for (int i = 0; i < wartosci.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }

    internal static class DaneWydrukuExtensions
    {
        /// <summary>The rows as a table of the given shape (an empty one when there are none).</summary>
        public static DataTable DoTabeli(this IEnumerable<DataRow> wiersze, DataTable wzor)
        {
            DataTable dt = wzor.Clone();
            foreach (DataRow r in wiersze)
                dt.ImportRow(r);
            return dt;
        }
    }
}
