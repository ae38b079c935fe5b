using System.Data;
using System.Xml.Linq;
using lanroVio;
using static FRPrintingForm.DaneWydruku;

namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        /// <summary>
        /// The rows of a report kind that its menu or window opens without handing data over (the Zestawienia): the year's
        /// ledger entries (a line per entry of the unit's batches whose period ends in the fiscal year), the invoices and
        /// payments that they settle (Faktury) or VAT register lines, kept as the panels that SetupParameters put in panAktualne choose: the period (the chosen period; the
        /// ledger's balances up to its end), dates, approved batches only, synthetic accounts, balance-sheet or off-balance
        /// accounts, masks, accounts from/to, level, customer, register and VAT group. Turnover reports sum the entries per
        /// account of the chart (an account holds its sub-accounts: "201" holds "201-1"), Wn debit, Ma credit.
        /// The windows' prints get the rows their window lists for what it hands over (a unit, period, ID or text);
        /// pozycja: the row of ListaPozycji being printed. An unknown kind gives no rows.
        /// </summary>
        private DataTable PobierzDane(int pozycja = 0)
        {
            DataTable dt = new DataTable();
            switch (_iNrZest)
            {
                case zest.fk_KsiegaG:
                case zest.fk_KsiegaOE:
                case zest.fk_BO:
                case zest.fk_KosztyK:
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
                        // The calculation layout of costs: the team-5 accounts, unless an account is chosen.
                        foreach (DataRow k in dt.Rows.Cast<DataRow>().Where(k => _iNrZest == zest.fk_KosztyK && tbKontoOd.Text.Trim().Length == 0 && !((string)k["Konto"]).StartsWith("5")).ToList())
                            dt.Rows.Remove(k);
                        // Analytic accounts with no entry are left out unless asked for; the opening balance lists the accounts that have one.
                        foreach (DataRow k in dt.Rows.Cast<DataRow>().Where(k => _iNrZest == zest.fk_BO ? (decimal)k["WnB"] == 0 && (decimal)k["MaB"] == 0
                            : !chPuste.Checked && ((string)k["Konto"]).Contains("-") && !zapisy.Any(z => NaKoncie((string)z["Konto"], (string)k["Konto"]))).ToList())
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
                case zest.fk_ObrotyJN:
                case zest.fk_DokJN:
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
                        // Natural units: the entries with a quantity (of the chosen kind of units), per account for the turnovers.
                        if (_iNrZest is zest.fk_ObrotyJN or zest.fk_DokJN)
                            zapisy = zapisy.Where(z => z["Ilosc"] != DBNull.Value && (cbWyb1.Text.Length == 0 || Convert.ToString(z["TypJN"]) == Convert.ToString(cbWyb1.SelectedValue))).ToList();
                        dt = zapisy.DoTabeli(wszystkie);
                        if (_iNrZest == zest.fk_ObrotyJN)
                            dt = Sumy(dt, new[] { "Konto", "Nazwa", "TypJN" }, "Ilosc", "Wn", "Ma");
                        break;
                    }
                case zest.fk_DowKs:
                case zest.fk_DowPa:
                case zest.fk_Paczka:
                case zest.fk_RNPaczka:
                case zest.fk_ObrotyKontr:
                    {
                        // A voucher's or a batch's entries (CurrGUID), or a customer's (CurrID), as their windows hand them over.
                        DataTable wszystkie = Zapisy();
                        dt = wszystkie.Rows.Cast<DataRow>().Where(z => _iNrZest == zest.fk_ObrotyKontr ? Equals(z["IDKontrahenta"], currID)
                            : Equals(z[_iNrZest == zest.fk_DowKs ? "UIDd" : "UIDp"], currGUID)).DoTabeli(wszystkie);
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
                case zest.fk_NalZobUO:
                    {
                        // A customer's settlement entries of the period: its debits, credits and their difference.
                        DataTable wszystkie = Zapisy();
                        dt = Sumy(Wybrane(wszystkie, false).Where(z => z["IDKontrahenta"] != DBNull.Value).DoTabeli(wszystkie), new[] { "IDKontrahenta", "Kontrahent", "NIP" }, "Wn", "Ma");
                        dt.Columns.Add("Saldo", typeof(decimal), "Wn - Ma");
                        break;
                    }
                case zest.fk_NalZobUS:
                case zest.fk_NalZobKomp:
                case zest.fk_NalZobPU:
                case zest.fk_NalZobWal:
                case zest.fk_FaktSpZapl:
                case zest.fk_ZestPotwSald:
                    {
                        // What each customer (country, way of payment) owes and is owed: its invoices' unpaid rest.
                        DataTable f = Faktury(out _);
                        var wiersze = f.Rows.Cast<DataRow>().Where(r => _iNrZest != zest.fk_NalZobPU || (int)r["DniZwloki"] > 0);
                        if (_iNrZest is zest.fk_NalZobWal or zest.fk_FaktSpZapl)
                            wiersze = wiersze.Where(r => (string)r["Typ"] == ((_iNrZest == zest.fk_FaktSpZapl ? cbPokaz1.SelectedIndex + 1 : cbPokaz1.SelectedIndex) switch { 1 => "N", 2 => "Z", _ => (string)r["Typ"] }));
                        if (_iNrZest == zest.fk_FaktSpZapl)
                            wiersze = wiersze.Where(r => W(r["DataWystawienia"], dtpDataOd2, dtpDataDo2));
                        // The state by currencies and countries (4.11): a row a currency (none: zł) and country.
                        string[] klucz = _iNrZest == zest.fk_NalZobWal ? new[] { "Waluta", "IDKraju" } : _iNrZest == zest.fk_FaktSpZapl ? new[] { "SposobZaplaty" }
                            : _iNrZest == zest.fk_NalZobUS && chPuste.Checked ? new[] { "IDKontrahenta", "Kontrahent", "NIP", "Konto" } : new[] { "IDKontrahenta", "Kontrahent", "NIP" };
                        dt = Sumy(wiersze.DoTabeli(f), klucz, "Kwota", "Zaplacono", "Naleznosc", "Zobowiazanie");
                        decimal.TryParse(panPoziom.Parent == panAktualne ? tbPoziom.Text : string.Empty, out decimal powyzej);
                        foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => (_iNrZest == zest.fk_NalZobKomp && cbPokaz2.SelectedIndex == 1 && ((decimal)r["Naleznosc"] == 0 || (decimal)r["Zobowiazanie"] == 0))
                            || (_iNrZest == zest.fk_NalZobPU && chPuste.Checked && (decimal)r["Naleznosc"] + (decimal)r["Zobowiazanie"] <= 0)
                            || Math.Abs((decimal)r["Naleznosc"] - (decimal)r["Zobowiazanie"]) < powyzej).ToList())
                            dt.Rows.Remove(r);
                        break;
                    }
                case zest.fk_NalZobS:
                case zest.fk_NalZobPS:
                case zest.fk_NalZobZ:
                case zest.fk_NalZobFakt:
                case zest.fk_NalZobOds:
                case zest.fk_NalFaktRok:
                case zest.fk_NalFakt1RokNas:
                case zest.fk_PotwSaldZ:
                case zest.fk_PotwSaldW:
                case zest.fk_PozRoz:
                    {
                        // The invoices (a customer's settlement on an account under one invoice number) with their amount,
                        // what is paid and the rest, their due date and the days past it.
                        dt = Faktury(out _);
                        DateTime rokDo = (DateTime)RokObrotowy()["DataDo"];
                        string typ = _iNrZest switch
                        {
                            zest.fk_NalZobPS or zest.fk_NalZobZ => cbPokaz1.SelectedIndex == 0 ? "N" : cbPokaz1.SelectedIndex == 1 ? "Z" : null,
                            zest.fk_NalZobFakt => cbPokaz3.SelectedIndex == 0 ? "N" : "Z",
                            zest.fk_NalFaktRok or zest.fk_NalFakt1RokNas => cbPokaz1.SelectedIndex == 0 ? "N" : "Z",
                            _ => null,
                        };
                        bool otwarte = _iNrZest is zest.fk_NalZobPS or zest.fk_NalZobZ or zest.fk_NalZobOds or zest.fk_PotwSaldZ or zest.fk_PotwSaldW
                            || (_iNrZest is zest.fk_NalZobS or zest.fk_PozRoz && cbPokaz1.SelectedIndex >= 3) || (_iNrZest == zest.fk_NalZobFakt && chTak1.Checked);
                        string maskaFaktur = panT1.Parent == panAktualne ? tbT1.Text.Trim() : string.Empty;
                        foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => (typ != null && (string)r["Typ"] != typ) || (otwarte && (decimal)r["DoZaplaty"] == 0)
                            || (_iNrZest is zest.fk_NalZobPS or zest.fk_NalZobOds && (int)r["DniZwloki"] <= 0)
                            || !Convert.ToString(r["Faktura"]).StartsWith(maskaFaktur)
                            || (_iNrZest == zest.fk_NalZobFakt && !W(r[chTak2.Checked ? "TerminZaplaty" : "DataWystawienia"], dtpDataOd, dtpDataDo))
                            || (_iNrZest == zest.fk_NalFaktRok && !(r["TerminZaplaty"] is DateTime t && t <= rokDo))
                            || (_iNrZest == zest.fk_NalFakt1RokNas && !(r["TerminZaplaty"] is DateTime tn && tn > rokDo && tn <= rokDo.AddYears(1)))).ToList())
                            dt.Rows.Remove(r);
                        if (_iNrZest is zest.fk_NalZobPS or zest.fk_NalZobZ)
                        {
                            // The brackets of days (Zakres przedziałów, limits joined by commas) that each invoice falls in: the days
                            // past its due date (4.5), or those left to it on the day of the state (4.6; past the due date: overdue).
                            int[] granice = tbT2.Text.Split(',').Select(g => int.TryParse(g.Trim(), out int dni) ? dni : -1).Where(g => g >= 0).OrderBy(g => g).ToArray();
                            dt.Columns.Add("Dni", typeof(int));
                            dt.Columns.Add("Przedzial", typeof(string));
                            foreach (DataRow r in dt.Rows)
                            {
                                int dni = _iNrZest == zest.fk_NalZobPS ? (int)r["DniZwloki"] : r["TerminZaplaty"] is DateTime termin ? (termin.Date - NaDzien()).Days : 0;
                                int od = granice.Where(g => g < dni).Select(g => g + 1).DefaultIfEmpty(_iNrZest == zest.fk_NalZobPS ? 1 : 0).Max();
                                r["Dni"] = dni;
                                r["Przedzial"] = dni < 0 ? "przeterminowane" : granice.Any(g => g >= dni) ? $"{od} - {granice.First(g => g >= dni)}" : $"powyżej {granice.LastOrDefault()}";
                            }
                        }
                        if (_iNrZest == zest.fk_NalZobOds)
                        {
                            // The interest on the unpaid rest from the due date to the day of the state, at the chosen table's rates.
                            dt.Columns.Add("Odsetki", typeof(decimal));
                            foreach (DataRow r in dt.Rows)
                                r["Odsetki"] = Dane("SELECT fk_Odsetki_Kwota(@p0, @p1, CAST(@p2 AS date), CAST(@p3 AS date))", Convert.ToString(cbWyb1.Text.Length > 0 && !chPuste.Checked ? cbWyb1.SelectedValue : cbWyb2.SelectedValue), r["DoZaplaty"], r["TerminZaplaty"], NaDzien()).Rows[0][0];
                        }
                        break;
                    }
                case zest.fk_NalZobRoznK:
                    {
                        // The unpaid invoices in a currency (of the chosen one) valued at its last rate up to the day of the state:
                        // the rest in the currency times the rate, less the rest in zł booked, in detail or per customer or account.
                        DataTable f = Faktury(out _);
                        f.Columns.Add("Kurs", typeof(decimal));
                        f.Columns.Add("Wycena", typeof(decimal));
                        f.Columns.Add("Roznica", typeof(decimal));
                        foreach (DataRow r in f.Rows.Cast<DataRow>().Where(r => r["Waluta"] == DBNull.Value || (decimal)r["DoZaplatyW"] == 0
                            || (cbWyb1.Text.Length > 0 && (string)r["Waluta"] != Convert.ToString(cbWyb1.SelectedValue))).ToList())
                            f.Rows.Remove(r);
                        foreach (DataRow r in f.Rows)
                        {
                            DataTable kurs = Dane("SELECT TOP 1 Kurs / IsNull(Przelicznik, 1) FROM tslKursyWalut WHERE IDWaluty=@p0 AND Dzien<=@p1 ORDER BY Dzien DESC", r["Waluta"], NaDzien());
                            r["Kurs"] = kurs.Rows.Count > 0 ? kurs.Rows[0][0] : DBNull.Value;
                            r["Wycena"] = kurs.Rows.Count > 0 ? Math.Round((decimal)r["DoZaplatyW"] * Convert.ToDecimal(kurs.Rows[0][0]), 2) : (object)DBNull.Value;
                            r["Roznica"] = kurs.Rows.Count > 0 ? ((decimal)r["Wycena"] - (decimal)r["DoZaplaty"]) * ((string)r["Typ"] == "N" ? 1 : -1) : (object)DBNull.Value;
                        }
                        dt = cbPokaz1.SelectedIndex == 0 ? f : Sumy(f, cbPokaz1.SelectedIndex == 1 ? new[] { "IDKontrahenta", "Kontrahent", "Waluta" } : new[] { "Konto", "Waluta" }, "DoZaplaty", "DoZaplatyW", "Wycena", "Roznica");
                        break;
                    }
                case zest.fk_NalZobWpl:
                case zest.fk_NalZapl1Rok:
                case zest.fk_NalZapl2Rok:
                case zest.fk_NalZapl1PRok:
                case zest.fk_NalZapl2PRok:
                    {
                        // The payments of invoices (entries on an invoice's other side): in the fiscal year chosen, those past
                        // the due date only (PRok), receivables or payables.
                        Faktury(out dt);
                        DataRow rok = RokObrotowy();
                        string typ = _iNrZest == zest.fk_NalZobWpl ? (cbPokaz2.SelectedIndex == 1 ? "N" : cbPokaz2.SelectedIndex == 2 ? "Z" : null) : (cbPokaz1.SelectedIndex == 0 ? "N" : "Z");
                        foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => (typ != null && (string)r["Typ"] != typ)
                            || (_iNrZest != zest.fk_NalZobWpl && ((DateTime)r["DataWplaty"] < (DateTime)rok["DataOd"] || (DateTime)r["DataWplaty"] > (DateTime)rok["DataDo"]))
                            || (_iNrZest is zest.fk_NalZapl1PRok or zest.fk_NalZapl2PRok && (int)r["DniPoTerminie"] <= 0)).ToList())
                            dt.Rows.Remove(r);
                        break;
                    }
                case zest.fk_Koszty45:
                case zest.fk_Niezg45:
                    {
                        // Costs booked by kind (team 4) and in the calculation layout (team 5), per voucher of the period: the
                        // debits less credits of each; the report of mismatches keeps the vouchers where they differ.
                        dt = new DataTable();
                        dt.Columns.Add("NrPaczki", typeof(int));
                        dt.Columns.Add("NrDow", typeof(string));
                        dt.Columns.Add("DataKs", typeof(DateTime));
                        dt.Columns.Add("Zespol4", typeof(decimal));
                        dt.Columns.Add("Zespol5", typeof(decimal));
                        dt.Columns.Add("Roznica", typeof(decimal), "Zespol4 - Zespol5");
                        foreach (var g in Wybrane(Zapisy(), false).GroupBy(z => (Convert.ToInt32(z["NrPaczki"]), Convert.ToString(z["NrDow"]))))
                        {
                            Func<string, decimal> zespol = z => g.Where(x => ((string)x["Konto"]).StartsWith(z)).Sum(x => Convert.ToDecimal(x["Wn"]) - Convert.ToDecimal(x["Ma"]));
                            if ((zespol("4") != 0 || zespol("5") != 0) && (_iNrZest == zest.fk_Koszty45 || zespol("4") != zespol("5")))
                                dt.Rows.Add(g.Key.Item1, g.Key.Item2, g.First()["DataKs"], zespol("4"), zespol("5"));
                        }
                        break;
                    }
                case zest.fk_BudzetWykDoch:
                case zest.fk_BudzetWykWyd:
                case zest.fk_BudzetKartaDoch:
                case zest.fk_BudzetKartaWyd:
                case zest.fk_Rb_27s:
                case zest.fk_Rb_28s:
                case zest.fk_Rb_27zz:
                case zest.fk_Rb_50w:
                    {
                        // The budget's execution lines of the period (the Rb reports' lines: Rb-27S income, Rb-28S and Rb-50
                        // expenses, Rb-27ZZ commissioned tasks), or the plan's income or expense lines
                        // with what their accounts (fktBudzet_Konta: side, sign; else the line's own account and side) booked to
                        // the period's end; with or without special funds (SP), of the task chosen.
                        bool dochody = _iNrZest is zest.fk_BudzetWykDoch or zest.fk_BudzetKartaDoch;
                        string okres = WybranyOkres() == null ? string.Empty : Convert.ToString(WybranyOkres()["Symbol"]);
                        if (okres == string.Empty)
                            okres = OkrSpr;
                        string tabela = _iNrZest is zest.fk_BudzetWykDoch or zest.fk_Rb_27s ? "fktBudzet_WykDoch" : _iNrZest == zest.fk_Rb_27zz ? "fktBudzet_27zz" : "fktBudzet_WykWyd";
                        dt = _iNrZest is not zest.fk_BudzetKartaDoch and not zest.fk_BudzetKartaWyd
                            ? Dane("SELECT * FROM " + tabela + " WHERE JK=@p0 AND OkrSpr=@p1 ORDER BY Dzial, Rozdzial, Paragraf", JK, okres)
                            : Dane("SELECT UID, Dzial, Rozdzial, Paragraf, Nazwa, Kwota AS Plan, SP, Zadanie, KontoP, StronaP FROM fktBudzet_Plan WHERE JK=@p0 AND RokObr=@p1 AND DW=@p2 ORDER BY Dzial, Rozdzial, Paragraf", JK, RokObr, !dochody);
                        foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => (cbPokaz2.SelectedIndex < 2 && (r["SP"] != DBNull.Value && Convert.ToBoolean(r["SP"])) != (cbPokaz2.SelectedIndex == 1))
                            || (tbZadanie.Text.Trim().Length > 0 && Convert.ToString(r["Zadanie"]) != tbZadanie.Text.Trim())).ToList())
                            dt.Rows.Remove(r);
                        if (_iNrZest is zest.fk_BudzetKartaDoch or zest.fk_BudzetKartaWyd)
                        {
                            DateTime? okrDo = WybranyOkres()?["DataDo"] as DateTime?;
                            var zapisy = Wybrane(Zapisy(), false, false).Where(z => okrDo == null || (DateTime)z["OkrDo"] <= okrDo).ToList();
                            dt.Columns.Add("Wykonanie", typeof(decimal));
                            foreach (DataRow r in dt.Rows)
                            {
                                DataTable konta = Dane("SELECT Konto, Strona, Znak FROM fktBudzet_Konta WHERE UID_fktBudzet_Plan=@p0", r["UID"]);
                                if (konta.Rows.Count == 0 && r["KontoP"] != DBNull.Value)
                                    konta.Rows.Add(r["KontoP"], r["StronaP"], "+");
                                r["Wykonanie"] = konta.Rows.Cast<DataRow>().Sum(k => (Convert.ToString(k["Znak"]) == "-" ? -1 : 1)
                                    * zapisy.Where(z => NaKoncie((string)z["Konto"], Convert.ToString(k["Konto"]))).Sum(z => Convert.ToDecimal(z[Convert.ToInt32(k["Strona"] == DBNull.Value ? 1 : k["Strona"]) == 1 ? "Wn" : "Ma"])));
                            }
                        }
                        break;
                    }
                case zest.fk_Kompensata:
                    // A compensation's lines (CurrID), receivables and payables set off, with their entries' invoices.
                    dt = Dane(@"SELECT k.ID, k.DataKompensaty, k.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, kl.NIP, ks.Typ, ks.Lp, ds.Konto, ds.Faktura, ds.DataWystawienia,
                        ks.Kwota, ks.Zostaje
                        FROM fktKompensata k
                        INNER JOIN fktKompensataSzcz ks ON ks.ID_fktKompensata = k.ID
                        LEFT JOIN fktDowodyKsSzcz ds ON ds.UID = ks.UID_fktDowodyKsSzcz
                        LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = k.IDKontrahenta
                        WHERE k.ID = @p0 ORDER BY ks.Typ, ks.Lp", currID);
                    break;
                case zest.fk_KPIR:
                case zest.fk_DochKPIR:
                    // The revenue-and-expense book of the period its window chose (none: the whole year), read as that window reads it.
                    dt = Dane("EXEC fk_Ksiega @p0, @p1, @p2, @p3, @p4", RokObr, (int)JK, currBoolValue ? 1 : 0, OkrSpr == string.Empty ? 0 : 1, OkrSpr == string.Empty ? DBNull.Value : OkrSpr);
                    break;
                case zest.fk_RMKs:
                case zest.fk_RMKr:
                case zest.fk_RMKz:
                    {
                        // The accruals' instalments (fktKosztyCzasR) of the costs that the window's lists keep (CurrID: all, current
                        // or archived; CurrShortID: all, unsettled or settled): the period's, those of each period of its year
                        // (RMKr), or the period's summed per credit account (RMKz).
                        dt = Dane(@"SELECT c.Lp, c.Tresc, c.Typ, c.KontoWn, c.KontoMa, c.Kwota, c.Arch, c.Rozliczone, r.OkrSpr, r.nRaty, r.Rata, r.OE
                            FROM fktKosztyCzasR r
                            INNER JOIN fktKosztyCzas c ON c.UID = r.UID_fktKosztyCzas
                            INNER JOIN fksOkresySpraw o ON o.Symbol = r.OkrSpr
                            INNER JOIN fksOkresySpraw w ON w.Symbol = @p1
                            INNER JOIN tblOkresySpraw t ON w.DataDo BETWEEN t.DataOd AND t.DataDo
                            WHERE c.JK = @p0 AND o.DataDo BETWEEN t.DataOd AND t.DataDo
                            ORDER BY o.DataDo, c.Lp", JK, OkrSpr);
                        dt = dt.Rows.Cast<DataRow>().Where(r => (_iNrZest == zest.fk_RMKr || Convert.ToString(r["OkrSpr"]) == OkrSpr)
                            && (currID == 0 || Convert.ToBoolean(r["Arch"]) == (currID == 2)) && (currShortID == 0 || Convert.ToBoolean(r["Rozliczone"]) == (currShortID == 2))).DoTabeli(dt);
                        if (_iNrZest == zest.fk_RMKz)
                            dt = Sumy(dt, new[] { "KontoMa" }, "Rata");
                        break;
                    }
                case zest.fk_FifoS:
                case zest.fk_FifoO:
                case zest.fk_FifoW:
                    {
                        // The FIFO lots of the account of the window's row (CurrTextID), as its detail list reads them: each receipt
                        // and spending with the rates it took (FifoS), summed per voucher (FifoO), or the state left per currency (FifoW).
                        DataTable konto = Dane("SELECT UID FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2", JK, RokObr, currTextID);
                        dt = Dane("EXEC dbo.fk_wgKursuFifoP1 @p0", konto.Rows.Count > 0 ? konto.Rows[0][0] : Guid.Empty);
                        if (_iNrZest == zest.fk_FifoO)
                            dt = Sumy(dt, new[] { "NrDow", "Typ", "IDWaluty" }, "KwotaP", "KwotaR");
                        else if (_iNrZest == zest.fk_FifoW)
                            dt = dt.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["IDWaluty"])).Select(g => g.Last()).DoTabeli(dt);
                        break;
                    }
                case zest.fk_Intrastat:
                    // The intra-EU trade declarations' lines of the period and direction (CurrID 0 dispatch, 1 arrival) that the window lists.
                    dt = Dane(@"SELECT r.OkrSpr, r.Faktura, r.DataWystawienia, r.IDKontrahenta, k.Nazwa_Firmy AS Kontrahent, k.NIP, r.Typ, r.TT, s.Lp, s.KodPCN,
                        s.KodTransakcjiWew, s.KodRodzajuTransportu, s.KodWarunkowDostaw, s.IDKrajuPochTowaru, s.IloscKg, s.IloscJm, s.Jm, s.WartoscF, s.WartoscS
                        FROM fktWW r
                        INNER JOIN fktWWszcz s ON s.UID_fktWW = r.UID
                        LEFT JOIN tblKlienci k ON k.IDOdbiorcy = r.IDKontrahenta
                        WHERE r.JK = @p0 AND r.WP = @p1 AND r.OkrSpr = @p2 ORDER BY r.DataWystawienia, r.Faktura, s.Lp", JK, currID, OkrSpr);
                    break;
                case zest.fk_MonitN:
                case zest.fk_MonitW:
                    // A reminder's or interest note's lines (CurrGUID, or the row of ListaPozycji printed) with its customer.
                    dt = Dane(@"SELECT m.Typ, m.DataMonitu, m.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, kl.NIP, m.Kwota AS KwotaMonitu, m.Odsetki AS OdsetkiMonitu,
                        s.Faktura, s.Konto, s.DataWystawienia, s.TerminZaplaty, s.KwotaFaktury, s.DoZaplaty, s.DataZaplaty, s.KwotaZaplaty, s.DataOdsOd, s.DniOds, s.ProcOds, s.Odsetki
                        FROM fktMonity m
                        INNER JOIN fktMonitySzcz s ON s.UID_fktMonity = m.UID
                        LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = m.IDKontrahenta
                        WHERE m.UID = @p0 ORDER BY s.TerminZaplaty, s.Faktura", listaPozycji.Rows.Count > pozycja ? listaPozycji.Rows[pozycja]["UID"] : currGUID);
                    break;
                case zest.fk_ControllingK:
                case zest.fk_KonstrSprFin:
                    // A statement's lines and their algorithms: of the definition chosen (CurrGUID) or its number (CurrID), in the year.
                    dt = Dane(@"SELECT z.Zestawienie, z.Lp, z.Lp1, z.Poziom, z.Nazwa, z.Algorytm FROM fkrZest z
                        WHERE z.JK = @p0 AND z.RokObr = @p1 AND z.Zestawienie = COALESCE((SELECT n.Zestawienie FROM fkrZest_Nazwa n WHERE n.UID = @p2), @p3)
                        ORDER BY z.Lp", JK, RokObr, currGUID, currID);
                    break;
                case zest.fk_ControllingP:
                case zest.fk_ControllingWO:
                case zest.fk_ControllingWC:
                    // The controlling statement's lines (CurrID its number) with their plan and execution per period, as its windows list them.
                    dt = Dane(@"SELECT z.Lp, z.Nazwa, z.Algorytm, p.* FROM fkrZest z INNER JOIN fkrZest_p p ON z.UID = p.UID_fkrZest
                        WHERE z.JK = @p0 AND z.Zestawienie = @p1 AND z.RokObr = @p2 ORDER BY z.Lp", JK, currID, RokObr);
                    break;
                case zest.fk_SprDefK:
                    // A multi-column statement's definition (CurrGUID): its rows in the year.
                    dt = Dane("SELECT * FROM fkrSprDef_Wiersz WHERE UID_SprDef = @p0 AND RokObr = @p1 ORDER BY Wiersz", currGUID, RokObr);
                    break;
                case zest.fk_SprDefN:
                    // A calculation of a multi-column statement (CurrGUID): its figures, a row each, as its window lists them.
                    dt = Dane("EXEC fk_SprDef_nalKom1 @p0, 0", currGUID);
                    break;
                case zest.fk_BudzetPlan:
                    dt = Dane("SELECT * FROM fktBudzet_Plan WHERE RokObr = @p0 AND JK = @p1 ORDER BY DW, Dzial, Rozdzial, Paragraf", RokObr, JK);
                    break;
                case zest.fk_TrObrRENRONEX:
                    // The trade transfer's run (CurrID): the documents it took.
                    dt = Dane(@"SELECT s.Lp, s.NrMag, s.Faktura, s.Data, s.Zatw, w.DataDo, w.Typ, w.KodDok FROM fktTransObrot_wykS s
                        INNER JOIN fktTransObrot_wyk w ON w.ID = s.ID_wyk WHERE s.ID_wyk = @p0 ORDER BY s.Lp", currID);
                    break;
                case zest.fk_TrObrRENRONEX_XML:
                    // The documents of the file the XML transfer read (the session's #tblDok, while its window's connection holds it).
                    if (Dane("SELECT OBJECT_ID('tempdb..#tblDok')").Rows[0][0] != DBNull.Value)
                        dt = Dane("SELECT * FROM #tblDok ORDER BY ID");
                    break;
                case zest.fk_TranCzCollect:
                    // The lines of the rent payments' file read (CurrGUID).
                    dt = Dane("SELECT * FROM fktTransmisjaBankCz_wykS WHERE UIDwyk = @p0 ORDER BY lp", currGUID);
                    break;
                case zest.fk_KosztyPozabK:
                case zest.fk_KosztyPozabD:
                    // The off-balance costs (fktRozksiegowanie) of the year's entries that the window's filters keep (CurrID a customer),
                    // as it lists them: each (D) or summed per customer and cost (K).
                    dt = WybraneWOknie(Dane(@"SELECT r.IDKontrahenta, od.Nazwa_Firmy AS Kontrahent, r.Koszt, rs.Nazwa, r.Kwota, ds.Faktura, d.NrDow, d.DataKs, p.OkrSpr, p.DataZatw, k.Konto,
                        r.IDAkwizytora, r.Region, r.NrZlecenia
                        FROM fktPaczki p
                        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                        INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                        INNER JOIN fktRozksiegowanie r ON ds.UID = r.UID_fktDowodyKsSzcz
                        INNER JOIN fksRozksiegowanie rs ON r.Koszt = rs.Koszt
                        LEFT JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                        WHERE (p.JK = @p0 OR r.JK = @p0) AND k.RokObr = @p1 ORDER BY r.IDKontrahenta, r.Koszt, d.DataKs", JK, RokObr), r => currID == -1 || Equals(r["IDKontrahenta"], currID));
                    if (_iNrZest == zest.fk_KosztyPozabK)
                        dt = Sumy(dt, new[] { "IDKontrahenta", "Kontrahent", "Koszt", "Nazwa" }, "Kwota");
                    break;
                case zest.fk_KosztyBud_Szcz:
                case zest.fk_KosztyBud_Sum:
                case zest.fk_KosztyBud_Kontr:
                    {
                        // The buildings' costs (fktRozksiegowanieB) of the year's entries that the window's filters keep, as it lists them:
                        // each (Szcz), summed per building and cost (Sum), or the entries whose allocations (gross or net, as the
                        // account's way B/N says) differ from the entry's amount (Kontr).
                        dt = WybraneWOknie(Dane(@"SELECT ds.UID AS UIDds, r.KosztB, rs.Nazwa, r.KwotaNetto, r.Vat, r.KwotaVat, COALESCE(r.KwotaNetto, 0) + COALESCE(r.KwotaVat, 0) AS KwotaBrutto,
                            b.NrEwid, b.Ulica, b.NrDomu, b.Miasto, p.NrPaczki, d.NrDow, d.DataKs, ds.Kwota AS KwotaDow, p.OkrSpr, p.DataZatw, k.Konto,
                            CASE WHEN IsNull(k.SposobB, 0) = 0 THEN 'B' ELSE 'N' END AS Sposob
                            FROM fktPaczki p
                            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                            INNER JOIN fktRozksiegowanieB r ON ds.UID = r.UID_fktDowodyKsSzcz
                            INNER JOIN fksRozksiegowanieB rs ON r.KosztB = rs.KosztB
                            INNER JOIN cztBudynki b ON r.UID_Budynku = b.UID
                            WHERE p.JK = @p0 AND k.RokObr = @p1 ORDER BY b.NrEwid, r.KosztB, d.NrEwid, ds.Lp", JK, RokObr), r => true);
                        if (_iNrZest == zest.fk_KosztyBud_Sum)
                            dt = Sumy(dt, new[] { "NrEwid", "Ulica", "NrDomu", "Miasto", "KosztB", "Nazwa" }, "KwotaNetto", "KwotaVat", "KwotaBrutto");
                        else if (_iNrZest == zest.fk_KosztyBud_Kontr)
                        {
                            dt.Columns.Add("Rozdzielono", typeof(decimal));
                            foreach (DataRow r in dt.Rows)
                                r["Rozdzielono"] = dt.Rows.Cast<DataRow>().Where(x => Equals(x["UIDds"], r["UIDds"])).Sum(x => x[(string)x["Sposob"] == "B" ? "KwotaBrutto" : "KwotaNetto"] is decimal kwota ? kwota : 0);
                            dt = Sumy(dt, new[] { "UIDds", "NrPaczki", "NrDow", "DataKs", "Konto", "Sposob", "KwotaDow", "Rozdzielono" });
                            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => Convert.ToDecimal(r["KwotaDow"]) == Convert.ToDecimal(r["Rozdzielono"])).ToList())
                                dt.Rows.Remove(r);
                        }
                        break;
                    }
                case zest.fk_KosztyB_G:
                case zest.fk_KosztyB_BG:
                    {
                        // The groups of buildings with their buildings' areas and residents summed (G), or the buildings of the
                        // chosen group (of each where none is chosen) with theirs (BG; "Tylko podsumowanie": the group's sums);
                        // the areas left out unless "Drukować powierzchnie" is ticked.
                        string[] pow = { "PowUzytkowa", "PowUzGm", "PowMieszkalna", "PowOgrzewcza", "IleMieszkancow" };
                        dt = Dane(@"SELECT g.Grupa, g.Nazwa, b.NrEwid, Rtrim(IsNull(b.Miasto,''))+', '+Rtrim(IsNull(b.Ulica,''))+' '+IsNull(b.NrDomu,'') AS Adres,
                            s.PowUzytkowa, s.PowUzGm, s.PowMieszkalna, s.PowOgrzewcza, s.IleMieszkancow
                            FROM fksRozksiegowanieB_G g
                            LEFT JOIN fksRozksiegowanieB_GS s ON s.Grupa = g.Grupa
                            LEFT JOIN cztBudynki b ON b.UID = s.UID_Budynku
                            WHERE @p0 = '' OR g.Grupa = @p0 ORDER BY g.Grupa, b.NrEwid", _iNrZest == zest.fk_KosztyB_BG && cbWyb1.Text.Length > 0 ? Convert.ToString(cbWyb1.SelectedValue) : string.Empty);
                        if (_iNrZest == zest.fk_KosztyB_G || chTak1.Checked)
                            dt = Sumy(dt, new[] { "Grupa", "Nazwa" }, pow);
                        else
                            dt = dt.Rows.Cast<DataRow>().Where(r => r["NrEwid"] != DBNull.Value).DoTabeli(dt);
                        if (!chPuste.Checked)
                            foreach (string c in pow)
                                dt.Columns.Remove(c);
                        break;
                    }
                case zest.fk_KosztyB_K:
                    // The cost kinds of buildings, as their window lists them.
                    dt = Dane("SELECT KosztB, Nazwa, Typ, Typ1, Vat, Aktualny FROM fksRozksiegowanieB ORDER BY KosztB");
                    break;
                case zest.fk_NieTransCz:
                    // The rent roll's charges that no import into the books took, of the period, area and building chosen (the roll
                    // holds no payments: "tylko wpłaty" finds none).
                    dt = Dane(@"SELECT w.OkrSpr, r.NrEwid AS Rejon, b.NrEwid AS Budynek, b.Ulica, b.NrDomu, d.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, w.TypSpr, w.NrRejestru,
                        w.Netto, w.Vat, b.UID_Rejonu, l.UID_Budynku
                        FROM cztWymiary w
                        LEFT JOIN cztDecyzje d ON d.UID = w.UID_Decyzji
                        LEFT JOIN cztLokale l ON l.UID = d.UID_Lokalu
                        LEFT JOIN cztBudynki b ON b.UID = l.UID_Budynku
                        LEFT JOIN cztRejony r ON r.UID = b.UID_Rejonu
                        LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = d.IDKontrahenta
                        WHERE w.UID_Transmisji IS NULL ORDER BY w.OkrSpr, r.NrEwid, b.NrEwid");
                    dt = dt.Rows.Cast<DataRow>().Where(r => cbPokaz1.SelectedIndex != 2 && (cbWyb1.Text.Length == 0 || Convert.ToString(r["OkrSpr"]) == Convert.ToString(cbWyb1.SelectedValue))
                        && (cbWyb2.Text.Length == 0 || Equals(r["UID_Rejonu"], cbWyb2.SelectedValue)) && (cbWyb3.Text.Length == 0 || Equals(r["UID_Budynku"], cbWyb3.SelectedValue))).DoTabeli(dt);
                    break;
                case zest.Wsp_Klienci1_SprVAT:
                    // The customer's (CurrID, or the ID of the row of ListaPozycji printed) checks of its VAT status (Typ 0 the
                    // register's history, 1 the EU VAT numbers).
                    dt = Dane(@"SELECT kl.IDOdbiorcy, kl.Akronim, kl.Nazwa_Firmy, kl.NIP, s.DataSpr, s.Stan, s.RefID FROM tblKlienciStatusVAT s
                        INNER JOIN tblKlienci kl ON kl.IDOdbiorcy = s.IDOdbiorcy WHERE s.IDOdbiorcy = @p0 AND s.Typ = @p1 ORDER BY s.DataSpr DESC",
                        listaPozycji.Rows.Count > pozycja ? listaPozycji.Rows[pozycja][0] : currID, currName == "HistoriaVAT" ? 0 : 1);
                    break;
                case zest.SprFin:
                case zest.UPO:
                    // The statement's XML or the receipt's (UPO) that its window hands over: a row a value (an element holding text), named by its path.
                    dt.Columns.Add("Pozycja", typeof(string));
                    dt.Columns.Add("Wartosc", typeof(string));
                    if (xmlstring != string.Empty)
                        foreach (XElement e in XDocument.Parse(xmlstring).Descendants().Where(e => !e.HasElements))
                            dt.Rows.Add(string.Join("/", e.AncestorsAndSelf().Reverse().Select(a => a.Name.LocalName)), e.Value);
                    break;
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
                case zest.fk_Zest1ObrKontr:
                case zest.fk_Rej_WW:
                case zest.fk_RejWplaty:
                case zest.fk_RejMkWplaty:
                    {
                        // The register lines of the side's group kinds (the same as the registers' lists in SetupParameters);
                        // the summaries (ZS, ZZ, ZOSS) and the customers' information (DKontr) sum them per register and rate
                        // or per customer.
                        int[] typy = _iNrZest is zest.fk_RejSS or zest.fk_RejZS ? new[] { 2, 3, 5, 8 }
                            : _iNrZest is zest.fk_RejSZ or zest.fk_RejZZ ? new[] { 0, 1, 4, 6, 7 }
                            : _iNrZest is zest.fk_RejSOSS or zest.fk_RejZOSS ? new[] { 9, 10 } : Enumerable.Range(0, 11).ToArray();
                        if (_iNrZest is zest.fk_RejKontr or zest.fk_RejDKontr && cbPokaz1.SelectedIndex > 0)
                            typy = cbPokaz1.SelectedIndex == 1 ? new[] { 0, 1, 4, 6, 7 } : new[] { 2, 3, 5, 8, 9, 10 };
                        // The customers' turnover: purchases, sales or both; the intra-EU summary: acquisitions, supplies and services.
                        if (_iNrZest == zest.fk_Zest1ObrKontr && !panKwotaRB3.Checked)
                            typy = panKwotaRB1.Checked ? new[] { 0, 1, 4, 6, 7 } : new[] { 2, 3, 5, 8, 9, 10 };
                        if (_iNrZest == zest.fk_Rej_WW)
                            typy = new[] { 4, 5, 8 };
                        string[] pominVat = _iNrZest == zest.fk_Rej_WW ? tbT1.Text.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray() : new string[0];
                        DataTable rej = Dane(@"SELECT r.NRej, w.Nazwa AS Rejestr, w.GRej, g.Typ, r.VatOkrSpr, o.DataDo AS OkrDo, r.Faktura, r.DataWystawienia, r.DataDostawy,
                            r.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, kl.NIP, kl.IDKraju, d.DataOperacji, s.VAT, s.GVat, s.Kwota AS Netto, s.KwotaVAT AS KwotaVAT, p.NrPaczki, d.NrDow, p.DataZatw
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
                                : !(chPustyOkr.Visible && chPustyOkr.Checked && _iNrZest != zest.fk_RejMkWplaty) && (od == null || (DateTime)r["OkrDo"] >= od) && (doOkr == null || (DateTime)r["OkrDo"] <= doOkr))
                            && (_iNrZest is zest.fk_RejWplaty || W(_iNrZest != zest.fk_Zest1ObrKontr ? r["DataWystawienia"] : cbPokaz1.SelectedIndex == 0 ? (r["DataOperacji"] == DBNull.Value ? r["DataWystawienia"] : r["DataOperacji"]) : r["DataDostawy"], dtpDataOd, dtpDataDo))
                            && W(r["DataDostawy"], dtpDataOd1, dtpDataDo1) && !pominVat.Contains(Convert.ToString(r["VAT"]).Trim())
                            && (!TylkoZatwierdzone() || r["DataZatw"] != DBNull.Value)
                            && (panWyb1.Parent != panAktualne || cbWyb1.Text.Length == 0 || Convert.ToString(r[_iNrZest is zest.fk_RejZS or zest.fk_RejZZ or zest.fk_RejZOSS ? "GRej" : "NRej"]) == Convert.ToString(cbWyb1.SelectedValue))
                            && (panWyb3.Parent != panAktualne || cbWyb3.Text.Length == 0 || Convert.ToString(r["GVat"]) == Convert.ToString(cbWyb3.SelectedValue))
                            && (panPoziom.Parent != panAktualne || lblPoziom.Text != "Numer paczki" || tbPoziom.Text.Trim().Length == 0 || Convert.ToString(r["NrPaczki"]) == tbPoziom.Text.Trim())
                            && Kontrahent(r["IDKontrahenta"])).ToList();
                        if (_iNrZest is zest.fk_RejSS or zest.fk_RejSZ && cbPokaz3.SelectedIndex > 0)
                            wiersze = cbPokaz3.SelectedIndex == 1 ? wiersze.OrderBy(r => r["NrPaczki"] as int? ?? 0).ThenBy(r => Convert.ToString(r["NrDow"])).ToList()
                                : wiersze.OrderBy(r => r["DataDostawy"] as DateTime? ?? DateTime.MinValue).ToList();
                        dt = wiersze.DoTabeli(rej);
                        string[] klucz = _iNrZest is zest.fk_RejZS or zest.fk_RejZZ or zest.fk_RejZOSS ? new[] { "NRej", "Rejestr", "VAT" }
                            : _iNrZest is zest.fk_RejDKontr or zest.fk_Zest1ObrKontr ? new[] { "IDKontrahenta", "Kontrahent", "NIP" }
                            : _iNrZest == zest.fk_Rej_WW ? new[] { "IDKraju", "NIP", "Kontrahent", "Typ" }
                            : _iNrZest is zest.fk_RejWplaty or zest.fk_RejMkWplaty ? new[] { "NRej", "IDKontrahenta", "Kontrahent", "Faktura", "DataWystawienia" } : null;
                        if (klucz != null)
                            dt = Sumy(dt, klucz, "Netto", "KwotaVAT", "Brutto");
                        if (_iNrZest is zest.fk_RejWplaty or zest.fk_RejMkWplaty)
                        {
                            // Each invoice's payments in the settlements (to the day chosen): what is paid, the rest and the last day.
                            DataTable f = Faktury(out _);
                            dt.Columns.Add("Zaplacono", typeof(decimal));
                            dt.Columns.Add("DoZaplaty", typeof(decimal), "Brutto - Zaplacono");
                            dt.Columns.Add("DataZaplaty", typeof(DateTime));
                            foreach (DataRow r in dt.Rows)
                            {
                                var zaplaty = f.Rows.Cast<DataRow>().Where(x => Equals(x["IDKontrahenta"], r["IDKontrahenta"]) && (string)x["Faktura"] == Convert.ToString(r["Faktura"]).Trim()).ToList();
                                r["Zaplacono"] = zaplaty.Sum(x => (decimal)x["Zaplacono"]);
                                r["DataZaplaty"] = zaplaty.Select(x => x["DataZaplaty"]).Where(x => x != DBNull.Value).DefaultIfEmpty(DBNull.Value).Max();
                            }
                        }
                        break;
                    }
                case zest.fk_ZgodnRej:
                    {
                        // The register check: the period's vouchers whose VAT register entry (its lines; with CurrBoolValue less the
                        // VAT groups marked BezKontroli) differs from their entries on the check accounts (fksRejestrKontrola: an
                        // account, its side, and what it holds, VAT or NETTO, of one rate as VAT_23), a row a voucher and what is
                        // checked; CurrID 0 both, 1 VAT, 2 NETTO.
                        DataTable konta = Dane("SELECT Konto, Strona, Co FROM fksRejestrKontrola WHERE JK=@p0", JK);
                        DataTable zapisy = Dane(@"SELECT d.UID, p.NrPaczki, d.NrDow, d.DataKs, r.NRej, r.Faktura, ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKs d
                            INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki INNER JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID
                            LEFT JOIN fktRejestr r ON r.UID = d.UID_fktRejestr WHERE p.JK = @p0 AND p.OkrSpr = @p1 ORDER BY p.NrPaczki, d.NrEwid, d.NrDow", JK, OkrSpr);
                        DataTable linie = Dane(@"SELECT d.UID, s.VAT, s.Kwota, s.KwotaVAT, gv.BezKontroli FROM fktDowodyKs d
                            INNER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = d.UID_fktRejestr INNER JOIN fktRejestr r ON r.UID = s.UID_fktRejestr
                            LEFT JOIN fksWykazRej w ON w.NRej = r.NRej LEFT JOIN fksGrupyRej g ON g.GRej = w.GRej
                            LEFT JOIN fksGrupyVat gv ON gv.GVat = s.GVat AND gv.Typ = g.Typ WHERE r.JK = @p0", JK);
                        foreach (var (c, t) in new[] { ("NrPaczki", typeof(int)), ("NrDow", typeof(string)), ("DataKs", typeof(DateTime)), ("NRej", typeof(int)),
                            ("Faktura", typeof(string)), ("Co", typeof(string)), ("Rejestr", typeof(decimal)), ("Dowod", typeof(decimal)) })
                            dt.Columns.Add(c, t);
                        dt.Columns.Add("Roznica", typeof(decimal), "Rejestr - Dowod");
                        var kontrola = konta.Rows.Cast<DataRow>().Select(k => (konto: Convert.ToString(k["Konto"]).Trim(), co: Convert.ToString(k["Co"]).Trim(),
                            strona: k["Strona"] == DBNull.Value ? 1 : Convert.ToInt32(k["Strona"]))).Where(k => currID != 2 && k.co.StartsWith("VAT") || currID != 1 && k.co.StartsWith("NETTO")).ToList();
                        foreach (var d in zapisy.Rows.Cast<DataRow>().GroupBy(z => z["UID"]))
                            foreach (string co in kontrola.Select(k => k.co).Distinct())
                            {
                                string stawka = co.Contains("_") ? co.Substring(co.IndexOf('_') + 1) : null;
                                decimal rejestr = linie.Rows.Cast<DataRow>().Where(l => Equals(l["UID"], d.Key) && (stawka == null || Convert.ToString(l["VAT"]).Trim() == stawka)
                                    && !(currBoolValue && Equals(l["BezKontroli"], true))).Sum(l => l[co.StartsWith("VAT") ? "KwotaVAT" : "Kwota"] is decimal kwota ? kwota : 0);
                                decimal dowod = d.Sum(z => kontrola.Where(k => k.co == co && NaKoncie((string)z["Konto"], k.konto))
                                    .Select(k => (k.strona == Convert.ToInt32(z["Strona"]) ? 1 : -1) * Convert.ToDecimal(z["Kwota"])).FirstOrDefault());
                                if (rejestr != dowod)
                                    dt.Rows.Add(d.First()["NrPaczki"], d.First()["NrDow"], d.First()["DataKs"], d.First()["NRej"], d.First()["Faktura"], co, rejestr, dowod);
                            }
                        break;
                    }
                case zest.DokumentMag:
                    // The warehouse document (CurrID) that a voucher was made from: its lines, its header (qNaglowek) and the choices
                    // of what to show, the order and the price as the template's parameters.
                    qNaglowek = Dane("EXEC sp_DokMag_Widok @p0", currID);
                    frReport.SetParameterValue("CoPokazac", cbPokaz1.SelectedIndex);
                    frReport.SetParameterValue("Kolejnosc", cbPokaz2.SelectedIndex);
                    frReport.SetParameterValue("TypCeny", cbPokaz3.SelectedIndex);
                    dt = Dane("EXEC sp_DokMagSzcz_Widok @p0", currID);
                    break;
                case zest.DokumentSprz1:
                case zest.DokumentSprzP1:
                    // The sales document (CurrID) that a voucher was made from: its lines, its header (qNaglowek) and VAT by rate (qSzczegoly_D1).
                    qNaglowek = Dane("EXEC sp_DokSprz_Widok @p0", currID);
                    qSzczegoly_D1 = Dane("EXEC sp_DokSprzSzcz_VAT @p0", currID);
                    dt = Dane("EXEC sp_DokSprzSzcz_Widok @p0", currID);
                    break;
                case zest.NotaKor1:
                    // The correction note (CurrID) with its customer, its voucher and the invoice it corrects: the sales document's
                    // number, else the voucher's invoice of that customer.
                    dt = Dane(@"SELECT NT.*, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP, D.NrDow,
                        COALESCE(DS.NrDokum, (SELECT MIN(S.Faktura) FROM fktDowodyKsSzcz S WHERE S.UID_fktDowodyKs = NT.UID_fktDowodyKs AND S.IDKontrahenta = NT.IDODbiorcy AND S.Faktura <> '')) AS Faktura
                        FROM tblNoty NT LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = NT.IDODbiorcy LEFT JOIN fktDowodyKs D ON D.UID = NT.UID_fktDowodyKs
                        LEFT JOIN tblDokSprz DS ON DS.ID = NT.ID_DokSprz WHERE NT.ID = @p0", currID);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// The invoices of the settlement entries that the panels keep (entries with a customer and an invoice number, to the
        /// day of the state), one a customer, invoice and account: Typ N (a receivable, its invoice booked as a debit) or Z
        /// (a payable), Kwota the invoice's side, Zaplacono the other side's, DoZaplaty the rest (Naleznosc or Zobowiazanie),
        /// the last payment's day and the days past the due date on the day of the state (0 when paid). wplaty: the payments,
        /// a line each, with the days by which they passed the due date.
        /// </summary>
        private DataTable Faktury(out DataTable wplaty)
        {
            DataTable dt = new DataTable();
            wplaty = new DataTable();
            foreach (var (c, t) in new[] { ("IDKontrahenta", typeof(int)), ("Kontrahent", typeof(string)), ("NIP", typeof(string)), ("IDKraju", typeof(string)), ("Konto", typeof(string)),
                ("Faktura", typeof(string)), ("Typ", typeof(string)), ("DataWystawienia", typeof(DateTime)), ("TerminZaplaty", typeof(DateTime)), ("SposobZaplaty", typeof(string)) })
            {
                dt.Columns.Add(c, t);
                wplaty.Columns.Add(c, t);
            }
            foreach (string c in new[] { "Kwota", "Zaplacono", "DoZaplaty", "Naleznosc", "Zobowiazanie", "DoZaplatyW" })
                dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("Waluta", typeof(string));
            dt.Columns.Add("DataZaplaty", typeof(DateTime));
            dt.Columns.Add("DniZwloki", typeof(int));
            wplaty.Columns.Add("NrDow", typeof(string));
            wplaty.Columns.Add("DataWplaty", typeof(DateTime));
            wplaty.Columns.Add("Kwota", typeof(decimal));
            wplaty.Columns.Add("DniPoTerminie", typeof(int));
            DateTime naDzien = NaDzien();
            // The archive's choice of the settlements' analysis (4.3) and the other settlements (5): the entries that the
            // settlements' window moved to the archive (ArchROR), left out or alone.
            int archiwum = _iNrZest is zest.fk_NalZobS or zest.fk_PozRoz ? cbPokaz1.SelectedIndex : 0;
            // The invoices' list (4.8) chooses its invoices by their dates, not the entries.
            foreach (var g in Wybrane(Zapisy(), false, false, _iNrZest != zest.fk_NalZobFakt).Where(z => z["IDKontrahenta"] != DBNull.Value && Convert.ToString(z["Faktura"]).Trim() != string.Empty
                    && (archiwum == 2 ? Equals(z["ArchROR"], true) : archiwum == 1 || (archiwum == 3 && _iNrZest == zest.fk_NalZobS) ? !Equals(z["ArchROR"], true) : true))
                .GroupBy(z => (Convert.ToInt32(z["IDKontrahenta"]), Convert.ToString(z["Faktura"]).Trim(), (string)z["Konto"])))
            {
                var e = g.OrderBy(z => z["DataKs"] as DateTime? ?? DateTime.MinValue).ToList();
                int strona = Convert.ToInt32(e[0]["Strona"]);
                decimal kwota = e.Where(z => Convert.ToInt32(z["Strona"]) == strona).Sum(z => Convert.ToDecimal(z["Wn"]) + Convert.ToDecimal(z["Ma"]));
                var zaplaty = e.Where(z => Convert.ToInt32(z["Strona"]) != strona).ToList();
                decimal zaplacono = zaplaty.Sum(z => Convert.ToDecimal(z["Wn"]) + Convert.ToDecimal(z["Ma"]));
                object termin = e.Select(z => z["TerminZaplaty"]).FirstOrDefault(v => v != DBNull.Value) ?? DBNull.Value;
                DataRow r = dt.NewRow();
                foreach (string c in new[] { "IDKontrahenta", "Kontrahent", "NIP", "IDKraju", "Konto", "Faktura" })
                    r[c] = e[0][c];
                r["Faktura"] = g.Key.Item2;
                r["Typ"] = strona == 1 ? "N" : "Z";
                r["DataWystawienia"] = e.Select(z => z["DataWystawienia"]).FirstOrDefault(v => v != DBNull.Value) ?? DBNull.Value;
                r["TerminZaplaty"] = termin;
                r["SposobZaplaty"] = e.Select(z => z["SposobZaplaty"]).FirstOrDefault(v => v != DBNull.Value) ?? DBNull.Value;
                r["Kwota"] = kwota;
                r["Zaplacono"] = zaplacono;
                r["DoZaplaty"] = kwota - zaplacono;
                r["Naleznosc"] = strona == 1 ? kwota - zaplacono : 0;
                r["Zobowiazanie"] = strona == 1 ? 0 : kwota - zaplacono;
                r["Waluta"] = e.Select(z => z["Waluta"]).FirstOrDefault(v => v != DBNull.Value) ?? DBNull.Value;
                r["DoZaplatyW"] = e.Sum(z => (Convert.ToInt32(z["Strona"]) == strona ? 1 : -1) * (z["KwotaW"] == DBNull.Value ? 0 : Convert.ToDecimal(z["KwotaW"])));
                r["DataZaplaty"] = zaplaty.Select(z => z["DataKs"]).LastOrDefault() ?? DBNull.Value;
                r["DniZwloki"] = termin is DateTime td && kwota != zaplacono ? Math.Max((naDzien - td.Date).Days, 0) : 0;
                dt.Rows.Add(r);
                foreach (DataRow z in zaplaty)
                {
                    DataRow w = wplaty.NewRow();
                    foreach (DataColumn c in wplaty.Columns.Cast<DataColumn>().Where(c => dt.Columns.Contains(c.ColumnName) && c.ColumnName != "Kwota"))
                        w[c.ColumnName] = r[c.ColumnName];
                    w["NrDow"] = z["NrDow"];
                    w["DataWplaty"] = z["DataKs"];
                    w["Kwota"] = Convert.ToDecimal(z["Wn"]) + Convert.ToDecimal(z["Ma"]);
                    w["DniPoTerminie"] = termin is DateTime tw && z["DataKs"] is DateTime dw ? (dw.Date - tw.Date).Days : 0;
                    wplaty.Rows.Add(w);
                }
            }
            return dt;
        }

        /// <summary>The rows (entries with OkrSpr, DataZatw and DataKs) that the window's filters handed over keep: its period
        /// (CurrOkrSpr, empty for the year), approved batches only (CurrBoolValue), booking dates from/to (CurrData1/2), and wiersz.</summary>
        private DataTable WybraneWOknie(DataTable dt, Func<DataRow, bool> wiersz) => dt.Rows.Cast<DataRow>().Where(r => (OkrSpr == string.Empty || Convert.ToString(r["OkrSpr"]) == OkrSpr)
            && (!currBoolValue || r["DataZatw"] != DBNull.Value) && (Data1 == DateTime.MinValue || (r["DataKs"] is DateTime od && od >= Data1))
            && (Data2 == DateTime.MinValue || (r["DataKs"] is DateTime doDnia && doDnia <= Data2)) && wiersz(r)).DoTabeli(dt);

        /// <summary>The fiscal year chosen in the "Rok obrotowy" list, else the current one (DataOd, DataDo).</summary>
        private DataRow RokObrotowy() => Dane("SELECT DataOd, DataDo FROM tblOkresySpraw WHERE Symbol=@p0",
            panWyb1.Parent == panAktualne && lblWyb1.Text == "Rok obrotowy:" && cbWyb1.Text.Length > 0 ? cbWyb1.SelectedValue : RokObr).Rows[0];

        /// <summary>The day of the state of settlements: the chosen day, else today.</summary>
        private DateTime NaDzien() => panData.Parent == panAktualne && !dtpDataDo.Visible && dtpDataOd.Value != null ? ((DateTime)dtpDataOd.Value).Date : DateTime.Today;

        /// <summary>The rows summed per key: a row a key, the key's columns and the sums of the columns given.</summary>
        private static DataTable Sumy(DataTable dt, string[] klucz, params string[] kolumny)
        {
            DataTable sumy = dt.DefaultView.ToTable(true, klucz);
            foreach (string c in kolumny)
                sumy.Columns.Add(c, typeof(decimal));
            foreach (DataRow s in sumy.Rows)
                foreach (string c in kolumny)
                    s[c] = dt.Rows.Cast<DataRow>().Where(r => klucz.All(x => Equals(r[x], s[x]))).Sum(r => r[c] == DBNull.Value ? 0 : Convert.ToDecimal(r[c]));
            return sumy;
        }

        /// <summary>The year's ledger entries of the unit, a line each, with their account's card, batch, voucher and customer.</summary>
        private DataTable Zapisy() => Dane(@"SELECT p.UID AS UIDp, d.UID AS UIDd, ds.Konto, k.Nazwa, k.Sprawozd, p.NrPaczki, p.OkrSpr, o.DataDo AS OkrDo, p.BO, p.DataZatw, d.NrDow, d.Typ, d.DataKs,
            d.DataOperacji, ds.Tresc, ds.OE, ds.IDKontrahenta, kl.Nazwa_Firmy AS Kontrahent, kl.NIP, kl.IDKraju, ds.PozDziennika, ds.Strona,
            ds.Faktura, ds.DataWystawienia, ds.TerminZaplaty, ds.SposobZaplaty, ds.Ilosc, k.TypJN, ds.ArchROR,
            CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END AS Wn, CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END AS Ma, ds.KwotaW, kw.IDWaluty AS Waluta
            FROM fktDowodyKsSzcz ds
            INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID
            INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID
            INNER JOIN fksOkresySpraw o ON o.Symbol = p.OkrSpr
            INNER JOIN tblOkresySpraw r ON r.Symbol = @p1 AND o.DataDo BETWEEN r.DataOd AND r.DataDo
            LEFT JOIN fktPlanKont k ON k.JK = p.JK AND k.RokObr = @p1 AND k.Konto = ds.Konto
            LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = ds.IDKontrahenta
            LEFT JOIN tslKursyWalut kw ON kw.ID = ds.WskWaluty
            WHERE p.JK = @p0
            ORDER BY p.NrPaczki, d.NrEwid, d.NrDow, ds.lp, ds.Strona DESC", JK, RokObr);

        /// <summary>
        /// The rows the panels in panAktualne keep: the chosen period (entries), booking dates, approved batches, the
        /// synthetic accounts and the kind of accounts (the combos' choices by their text), masks, accounts from/to, level
        /// and customer. konta: the rows are the chart's accounts, the period and the entries' own choices left aside.
        /// </summary>
        private List<DataRow> Wybrane(DataTable dt, bool konta, bool okres = true, bool daty = true)
        {
            DataRow o = okres && !konta && _iNrZest != zest.fk_KsiegaG && _iNrZest != zest.fk_KsiegaOE ? WybranyOkres() : null;
            string[] wybor = new[] { cbPokaz1, cbPokaz2, cbPokaz3 }.Where(c => c.Parent.Parent == panAktualne).Select(c => Convert.ToString(c.SelectedItem)).ToArray();
            Func<string, string[]> maski = t => t.Split(',').Select(m => m.Trim()).Where(m => m.Length > 0).ToArray();
            string[] tylko = panMaski.Parent == panAktualne ? maski(tbMaskiKont.Text) : new string[0];
            string[] bez = panMaskiBez.Parent == panAktualne && panMaskiBez.Visible ? maski(tbBezMaski.Text) : new string[0];
            string kontoOd = panKontoOd.Parent == panAktualne ? tbKontoOd.Text.Trim() : string.Empty;
            string kontoDo = panKontoDo.Parent == panAktualne ? tbKontoDo.Text.Trim() : string.Empty;
            int.TryParse(panPoziom.Parent == panAktualne && lblPoziom.Text == "Poziom kont:" ? tbPoziom.Text : string.Empty, out int poziom);
            return dt.Rows.Cast<DataRow>().Where(r =>
            {
                string konto = Convert.ToString(r["Konto"]);
                int sprawozd = r["Sprawozd"] == DBNull.Value ? 0 : Convert.ToInt32(r["Sprawozd"]);
                return (o == null || ((DateTime)r["OkrDo"] >= (DateTime)o["DataOd"] && (DateTime)r["OkrDo"] <= (DateTime)o["DataDo"]))
                    && (konta || ((!daty || W(r["DataKs"], dtpDataOd, dtpDataDo)) && (!TylkoZatwierdzone() || r["DataZatw"] != DBNull.Value) && Kontrahent(r["IDKontrahenta"])))
                    && (!wybor.Any(w => w.StartsWith("tylko") && w.Contains("syn")) || !konto.Contains("-"))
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
            // A picker without its "to" picker is a day to which (the state of settlements on a day).
            if (!doDnia.Visible)
                return data is DateTime dzien && (od.Value == null || dzien.Date <= ((DateTime)od.Value).Date);
            return data is DateTime d && (od.Value == null || d.Date >= ((DateTime)od.Value).Date) && (doDnia.Value == null || d.Date <= ((DateTime)doDnia.Value).Date);
        }
    }
}
