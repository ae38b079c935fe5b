using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanroVio;
using static FRPrintingForm.DaneWydruku;

namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        /// <summary>
        /// The rows of a report kind that its menu or window opens without handing data over (i: the pass over ListaPozycji), kept as the panels that SetupParameters
        /// put in panParAkt choose (date or dates, warehouse, stock file, assortment, customer, document codes, index, batch,
        /// name mask, the item's acronym, kind, group and type): the stock on a day and an index's turnovers or journal from
        /// the warehouse documents' lines (a receipt's code adds, the others take away, as the stock windows count), the
        /// warehouse documents and their lines and pallets, the sales documents' lines with their net and gross values
        /// (sp_DokSprzSzcz_Widok, as the invoice's window reads them) and VAT (sp_DokSprzSzcz_VAT), the price list, the
        /// stocktaking's sheet, the recipes and the items' component lists, the posting rules and 007's registers' unpaid documents. An unknown kind gives
        /// no rows.
        /// </summary>
        private DataTable PobierzDane(int i)
        {
            switch (_iNrZest)
            {
                case zest.Zamowienie:
                    // The customer's order (CurrGUID, or the i-th of the orders listed): its header and customer on each of its lines.
                    return Dane(@"SELECT ZA.Nr, ZA.NrZamKlienta, ZA.Data, ZA.TerminRealizacji, ZA.IDOdbiorcy, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP,
                        ZS.WK, ZS.Indeks, ZS.IndeksKlienta, KO.Nazwa, KO.JM, ZS.IloscZamawiana, ZS.IloscZrealizowana, ZS.CenaZbytuNetto, ZS.UpustProcent, ZS.VAT, ZS.Opis
                        FROM tblZamowienia ZA INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID
                        LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = ZA.IDOdbiorcy LEFT JOIN tblKartOp KO ON KO.WK = ZS.WK AND KO.Indeks = ZS.Indeks
                        WHERE ZA.UID = @p0 ORDER BY ZS.ID", listaPozycji.Rows.Count > 0 ? listaPozycji.Rows[i]["UID"] : currGUID);
                case zest.ZamowieniaWykaz:
                case zest.Zamowienia1AnalCzasuReal:
                    {
                        // The customer orders as their window lists them (pp_tblZamowienia): of the status chosen, due (the order's
                        // date and TerminRealizacji days, TerminReal) in the range; the analysis: dated in the range, of the customer,
                        // with the day of the last WZ or invoice made from each (as the window lists them) and the days it took.
                        bool analiza = _iNrZest == zest.Zamowienia1AnalCzasuReal;
                        DataTable dt = Zamowienia().Where(z => W(z[analiza ? "Data" : "TerminReal"])
                            && (!analiza || tbKontrahent.Text.Trim() == string.Empty || Convert.ToString(z["IDOdbiorcy"]) == tbKontrahent.Text.Trim())).DoTabeli(WzorZam);
                        if (!analiza)
                            return dt;
                        dt.Columns.Add("DataReal", typeof(DateTime));
                        dt.Columns.Add("DniReal", typeof(int));
                        foreach (DataRow z in dt.Rows)
                            foreach (DataRow d in Dane("SELECT MAX(DataWystawienia) FROM (SELECT DataWystawienia FROM tblDokMag WHERE ID_Zamowienia = @p0 UNION ALL SELECT DataWystawienia FROM tblDokSprz WHERE ID_Zamowienia = @p0) D", z["Nr"]).Rows)
                                if (d[0] is DateTime dataReal)
                                {
                                    z["DataReal"] = dataReal;
                                    z["DniReal"] = (dataReal.Date - ((DateTime)z["Data"]).Date).Days;
                                }
                        return dt;
                    }
                case zest.ZamowieniaIndeksami:
                case zest.Zamowienia1DoReal:
                case zest.Zamowienia2DoReal:
                    {
                        // The orders' lines (pp_tblZamowieniaSzcz, as the order's window reads them) with their order: by index of the
                        // status chosen, due in the range, in the order chosen; to realise: those still to deliver of the waiting orders
                        // (status 1) or of all but the deleted (0) and realised (3) ones, due in the range.
                        DataTable dt = null;
                        foreach (DataRow z in Zamowienia().Where(z => W(z["TerminReal"])))
                        {
                            int status = Convert.ToInt32(Kwota(z["Status"]));
                            if (_iNrZest != zest.ZamowieniaIndeksami && (cbPokaz1.SelectedIndex == 0 ? status != 1 : status == 0 || status == 3))
                                continue;
                            DataTable linie = Dane("exec dbo.pp_tblZamowieniaSzcz @p0", z["UID"].ToString());
                            if (dt == null)
                            {
                                dt = linie.Clone();
                                foreach (string c in new[] { "Nr", "NrZamKlienta", "Data", "TerminReal", "StatusNazwa", "IDOdbiorcy", "Odbiorca_Akronim", "Odbiorca_NazwaFirmy" })
                                    dt.Columns.Add(c, WzorZam.Columns[c].DataType);
                                dt.Columns.Add("Pozostalo", typeof(decimal));
                            }
                            foreach (DataRow l in linie.Rows)
                            {
                                DataRow r = dt.Rows.Add(l.ItemArray);
                                foreach (string c in new[] { "Nr", "NrZamKlienta", "Data", "TerminReal", "StatusNazwa", "IDOdbiorcy", "Odbiorca_Akronim", "Odbiorca_NazwaFirmy" })
                                    r[c] = z[c];
                                r["Pozostalo"] = Kwota(l["IloscZamawiana"]) - Kwota(l["IloscZrealizowana"]);
                            }
                        }
                        if (dt == null)
                            return new DataTable();
                        var wiersze = dt.Rows.Cast<DataRow>().Where(r => _iNrZest == zest.ZamowieniaIndeksami
                            ? !Akt(panMagazyn) || cbMagazyn.SelectedValue == null || r["NrMag"] == DBNull.Value || Convert.ToString(r["NrMag"]) == Convert.ToString(cbMagazyn.SelectedValue)
                            : (decimal)r["Pozostalo"] > 0);
                        if (_iNrZest == zest.ZamowieniaIndeksami)
                        {
                            // The route chosen (the order's customer's, tblKlienci.Trasa) and the item's stock as "Pokaż" asks: from the
                            // warehouse documents' lines up to today or before the first date, or the deliveries' stock left (the card's).
                            if (Akt(panTrasa) && cbTrasa.SelectedValue != null)
                                wiersze = wiersze.Where(r => Convert.ToString(Dane("SELECT Trasa FROM tblKlienci WHERE IDOdbiorcy = @p0", r["IDOdbiorcy"]).Rows.Cast<DataRow>().Select(k => k[0]).FirstOrDefault())
                                    == Convert.ToString(cbTrasa.SelectedValue)).ToList();
                            var mag = LinieMag().ToList();
                            DateTime doDnia = cbPokaz1.SelectedIndex == 1 && dtpOdDnia.Value is DateTime od ? od.Date.AddDays(-1) : DateTime.Today;
                            dt.Columns.Add("Stan", typeof(decimal));
                            foreach (DataRow r in wiersze)
                                r["Stan"] = mag.Where(l => Convert.ToString(l["WK"]) == Convert.ToString(r["WK"]) && Equals(l["Indeks"], r["Indeks"])
                                    && (cbPokaz1.SelectedIndex == 2 ? l["ID_Dostawy"] == DBNull.Value : (DateTime)l["DataWystawienia"] < doDnia.AddDays(1)))
                                    .Sum(l => cbPokaz1.SelectedIndex == 2 ? Kwota(l["StanDostawy"]) : Convert.ToDecimal(l["IloscZnak"]));
                            wiersze = cbKolejnosc.SelectedIndex == 1 ? wiersze.OrderBy(r => Convert.ToString(r["Nazwa"]))
                                : cbKolejnosc.SelectedIndex == 2 ? wiersze.OrderBy(r => Convert.ToString(r["Odbiorca_Akronim"])).ThenBy(r => Convert.ToString(r["Indeks"]))
                                : wiersze.OrderBy(r => Convert.ToInt32(r["WK"])).ThenBy(r => Convert.ToString(r["Indeks"]));
                        }
                        return wiersze.DoTabeli(dt);
                    }
                case zest.ZamowieniaWlasne:
                    // The own order (CurrGUID) to its supplier: its header and supplier on each of its lines, as its window reads them.
                    return Dane(@"SELECT ZW.Nr, ZW.DataZam, ZW.IDDostawcy, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP, ZWS.WK, ZWS.Indeks, KO.Nazwa, KO.JM, ZWS.IlZam, ZWS.IlZreal,
                        ZWS.CenaReal, ZWS.VAT, ZWS.DataDost, ZWS.Opis, dbo.Fn_CenaPrzeliczona(ZWS.CenaReal, NULL, NULL, ZWS.IlZam, NULL) AS WartoscNetto,
                        dbo.Fn_CenaPrzeliczona(ZWS.CenaReal, NULL, NULL, ZWS.IlZam, ZWS.VAT) AS WartoscBrutto
                        FROM tblZamowieniaWlasne ZW INNER JOIN tblZamowieniaWlasneSzcz ZWS ON ZWS.UIDMain = ZW.UID INNER JOIN tblKartOp KO ON KO.WK = ZWS.WK AND KO.Indeks = ZWS.Indeks
                        LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = ZW.IDDostawcy WHERE ZW.UID = @p0 ORDER BY ZWS.NrZam, ZWS.Indeks", currGUID);
                case zest.CennikOfertowy1:
                    // The price offer (CurrID): its header and customer on each of its lines with the price after the discount.
                    return Dane(@"SELECT C.Nr, C.Data, C.Nazwa AS NazwaOferty, C.IDWaluty, C.IDOdbiorcy, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, CS.LP, CS.WK, CS.Indeks, KO.Nazwa, KO.JM,
                        CS.Ilosc, CS.Cena, CS.Upust, dbo.Fn_CenaPrzeliczona(CS.Cena, NULL, CS.Upust, 1, NULL) AS CenaPoUp, CS.VAT
                        FROM tblCennikOfertowy C INNER JOIN tblCennikOfertowySzcz CS ON CS.ID_CennikOfertowy = C.ID INNER JOIN tblKartOp KO ON KO.WK = CS.WK AND KO.Indeks = CS.Indeks
                        LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = C.IDOdbiorcy WHERE C.ID = @p0 ORDER BY CS.LP", currID);
                case zest.PlanProd_1:
                    {
                        // The production plan's rows that begin or end in the range (as its window lists them), of the department chosen.
                        DataTable dt = Dane(@"SELECT PP.ID, OW.Nazwa AS Dzial, PPR.Nazwa AS NazwaProc, PPR.NrProcesu, PP.DataOd, PP.DataDo, PP.WK, PP.Indeks, KO.Nazwa, KO.JM, PP.IloscPlan, PP.IloscWyk,
                            PP.IloscStrat, PP.IloscNied, PP.NrZlecenia, PP.IDOdbWew FROM tblPP_PlanProd PP INNER JOIN tslOdbWew OW ON OW.IDOdbWew = PP.IDOdbWew
                            INNER JOIN tblKartOp KO ON KO.WK = PP.WK AND KO.Indeks = PP.Indeks LEFT JOIN tslProcesyProd PPR ON PPR.ID = PP.IDProcesuProd ORDER BY PP.DataOd, PP.ID");
                        return dt.Rows.Cast<DataRow>().Where(r => (W(r["DataOd"]) || W(r["DataDo"]))
                            && (cbIDOdbWew.SelectedValue == null || Convert.ToString(r["IDOdbWew"]) == Convert.ToString(cbIDOdbWew.SelectedValue))).DoTabeli(dt);
                    }
                case zest.PotwierdzenieSald:
                    {
                        // The balance confirmation of a customer (CurrID, or the i-th listed) in the unit (CurrShortID) on the day: its
                        // unpaid purchase (Z) and sales (N) register documents above the amount, as the confirmations' window lists them.
                        decimal.TryParse(tbWartosc.Text, out decimal powyzej);  // as the window writes it (N2 of the current culture)
                        return Dane(@"SELECT D.*, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP FROM (
                            select 'Z' AS Typ, RP.Dokument AS NrDokumentu, RP.DataDok AS DataWystawienia, RV.TerminZaplaty, 0 AS DoZaplNal, (ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)) AS DoZaplZob, RV.IDWaluty
                            from tblRejestrP RP INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                            CROSS APPLY (select SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty WHERE DataWplaty<=@p2 AND ID_RejestrVAT=RP.ID) A
                            WHERE RP.JK = @p0 AND ABS(ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0))>=@p1 AND RP.DataDok<=@p2 AND RP.Kontrahent=@p3
                            UNION ALL
                            select 'N' AS Typ, RSP.NrDokumentu, RSP.DataWystawienia, RSP.TerminZaplaty, (RSP.Kwota - ISNULL(A.Zaplacono,0)) AS DoZaplNal, 0 AS DoZaplZob, RSP.IDWaluty
                            from tblRejestrVATsp RSP
                            LEFT JOIN (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVATspWplaty WHERE DataWplaty<=@p2 GROUP BY ID_RejestrVATsp) A ON A.ID_RejestrVATsp = RSP.ID
                            WHERE JK=@p0 AND ABS(RSP.Kwota - ISNULL(A.Zaplacono,0))>=@p1 AND RSP.DataWystawienia<=@p2 AND RSP.IDPlatnika=@p3) D
                            INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = @p3 ORDER BY D.DataWystawienia", currShortID, powyzej, dtpNaDzien.Value.Date,
                            listaPozycji.Rows.Count > 0 ? listaPozycji.Rows[i]["Kontrahent"] : currID);
                    }
                case zest.HDI2DokMag:
                    // The warehouse document's (CurrID) lines whose items need a hazard or safety sheet (tblKartOp.WymaganeHDI, as its list checks), with its header and customer.
                    return Dane(@"SELECT DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, DS.LP, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, DS.Ilosc, DS.NrPartii, KO.WymaganeHDI
                        FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks
                        LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy WHERE DS.ID_DokMag = @p0 AND KO.WymaganeHDI <> 0 ORDER BY DS.LP, DS.ID", currID);
                case zest.ListaElementow:
                    {
                        // The recipe's (CurrGUID, else the item's newest) material tree for the quantity given (sp_ListaPozDlaRecTree, as the
                        // orders' material requirements read it): without valuation, with the stock of the current warehouse, or of all.
                        decimal.TryParse(tbWartosc.Text, out decimal ilosc);
                        int magazyn = cbPokaz1.SelectedIndex == 0 ? -1 : cbPokaz1.SelectedIndex == 1 ? Convert.ToInt32(CommonInfo.CurrentIDContext) : -3;
                        if (currGUID == Guid.Empty && currID != -1)
                            // The item components' window hands its component list (CurrID, tslSkladoweIndeksu): its components for the quantity, with the same stock.
                            return Dane(@"SELECT CAST(ROW_NUMBER() OVER (ORDER BY KO.Nazwa) AS varchar(10)) AS Poziom, SK.WK, SK.Indeks, SKS.WK AS WKMat, SKS.Indeks AS IndeksMat, SKS.Nr_Mag, KO.Nazwa,
                                SKS.Ilosc * @p1 AS IloscJM, SKS.Ilosc AS IloscUdzial, KO.JM, @p1 AS NaIlosc, SKS.ProcentUdzialu, SKS.Zmienny, CASE WHEN @p2 = -1 THEN 0 ELSE COALESCE((SELECT SUM(DS.Stan) FROM tblDokMagSzcz DS
                                INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag WHERE DS.WK = SKS.WK AND DS.Indeks = SKS.Indeks AND DS.ID_Dostawy IS NULL AND (@p2 = -3 OR DM.Nr_Mag = @p2)), 0) END AS Stan
                                FROM tslSkladoweIndeksu SK INNER JOIN tslSkladoweIndeksuSzcz SKS ON SKS.ID = SK.ID INNER JOIN tblKartOp KO ON KO.WK = SKS.WK AND KO.Indeks = SKS.Indeks
                                WHERE SK.ID = @p0 ORDER BY KO.Nazwa", currID, ilosc, magazyn);
                        return Dane("exec [sp_ListaPozDlaRecTree] @p0, @p1, @p2, @p3, @p4", currShortID, currTextID, ilosc, magazyn, currGUID == Guid.Empty ? null : currGUID.ToString());
                    }
                case zest.ZestDok_1BezZal:
                    {
                        // The warehouse documents of the warehouse, dates and codes chosen that have no page in the documents' database
                        // (tblDokMag_Images, as the carrier confirmations' import counts them).
                        string[] kody = tbKodyDok.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        DataTable dt = Dane($@"SELECT DM.ID, DM.Nr_Mag, DM.KodDok, KD.Symbol, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, KL.Nazwa_Firmy FROM tblDokMag DM
                            LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
                            CROSS APPLY (select COUNT(*) AS Ile from {ElteTec.ObrotParams.docImgDB}..tblDokMag_Images IMG WHERE IMG.ID_DokMag=DM.ID) A
                            WHERE A.Ile = 0 ORDER BY DM.DataWystawienia, DM.NrDokum");
                        return dt.Rows.Cast<DataRow>().Where(r => W(r["DataWystawienia"]) && (cbMagazyn.SelectedValue == null || Convert.ToString(r["Nr_Mag"]) == Convert.ToString(cbMagazyn.SelectedValue))
                            && (kody.Length == 0 || kody.Contains(Convert.ToString(r["KodDok"])))).DoTabeli(dt);
                    }
                case zest.ZestMag_1StanyMag:
                    {
                        DateTime naDzien = dtpNaDzien.Value.Date;
                        return Sumy(LinieMag().Where(r => (DateTime)r["DataWystawienia"] < naDzien.AddDays(1)), r => Convert.ToDecimal(r["IloscZnak"]), "Stan", true);
                    }
                case zest.ZestMag_1StanMinimalny:
                    {
                        // The stock of today against the item's minimum (tblKartOp.Zapas_min); the rows below it unless all are asked for.
                        DataTable dt = Sumy(LinieMag(), r => Convert.ToDecimal(r["IloscZnak"]), "Stan", false);
                        dt.Columns.Add("Zapas_Min", typeof(decimal));
                        foreach (DataRow k in dt.Rows)
                            k["Zapas_Min"] = Dane("SELECT COALESCE(Zapas_min, 0) FROM tblKartOp WHERE WK=@p0 AND Indeks=@p1", k["WK"], k["Indeks"]).Rows.Cast<DataRow>().Select(z => Kwota(z[0])).FirstOrDefault();
                        return dt.Rows.Cast<DataRow>().Where(k => cbPokaz2.SelectedIndex == 1 || (decimal)k["Stan"] < (decimal)k["Zapas_Min"]).DoTabeli(dt);
                    }
                case zest.ZestMag_1ZestNiewRuchu:
                    {
                        // The indexes with stock on the first day ("Stan na") and no line after it up to the second ("Do dnia").
                        var linie = LinieMag().ToList();
                        DateTime stanNa = dtpOdDnia.Value is DateTime od ? od.Date : DateTime.Today, doDnia = dtpOdDnia1.Value is DateTime d1 ? d1.Date : DateTime.Today;
                        DataTable dt = Sumy(linie.Where(r => (DateTime)r["DataWystawienia"] < stanNa.AddDays(1)), r => Convert.ToDecimal(r["IloscZnak"]), "Stan", true);
                        return dt.Rows.Cast<DataRow>().Where(k => !linie.Any(r => Equals(r["WK"], k["WK"]) && Equals(r["Indeks"], k["Indeks"])
                            && (DateTime)r["DataWystawienia"] >= stanNa.AddDays(1) && (DateTime)r["DataWystawienia"] < doDnia.AddDays(1))).DoTabeli(dt);
                    }
                case zest.ZestMag_1AnalizaRynkuInd:
                case zest.ZestMag_2AnalizaRynkuDost:
                    // The receipts' lines of the dates: by index and supplier, or by supplier and index.
                    return LinieMag().Where(r => W(r["DataWystawienia"]) && Convert.ToInt32(Kwota(r["Rodzaj"])) == 1)
                        .OrderBy(r => Convert.ToString(r[_iNrZest == zest.ZestMag_1AnalizaRynkuInd ? "Indeks" : "Nazwa_Firmy"]))
                        .ThenBy(r => Convert.ToString(r[_iNrZest == zest.ZestMag_1AnalizaRynkuInd ? "Nazwa_Firmy" : "Indeks"])).ThenBy(r => (DateTime)r["DataWystawienia"]).DoTabeli(WzorMag);
                case zest.ZestMag_1AnalizaOstCenEwid:
                    {
                        // Per index the last receipt's record price up to the day, with the stock then (only those with stock unless all are asked for).
                        DateTime naDzien = dtpNaDzien.Value.Date;
                        var linie = LinieMag().Where(r => (DateTime)r["DataWystawienia"] < naDzien.AddDays(1)).ToList();
                        DataTable dt = Sumy(linie, r => Convert.ToDecimal(r["IloscZnak"]), "Stan", cbPokaz1.SelectedIndex != 1);
                        dt.Columns.Add("CenaEwid", typeof(decimal));
                        dt.Columns.Add("DataDostawy", typeof(DateTime));
                        foreach (DataRow k in dt.Rows)
                        {
                            DataRow ost = linie.LastOrDefault(r => Equals(r["WK"], k["WK"]) && Equals(r["Indeks"], k["Indeks"]) && Convert.ToInt32(Kwota(r["Rodzaj"])) == 1);
                            if (ost == null) continue;
                            k["CenaEwid"] = ost["CenaEwid"];
                            k["DataDostawy"] = ost["DataWystawienia"];
                        }
                        return dt;
                    }
                case zest.ZestMag_1ObrotyIndeksu:
                case zest.ZestMag_1StanyIObroty:
                    {
                        // Per index: the stock before the range, its receipts and issues in it, the stock at its end.
                        var linie = LinieMag().ToList();
                        DataTable dt = Sumy(linie.Where(r => W(r["DataWystawienia"])), r => Convert.ToDecimal(r["Przychod"]), "Przychod", false);
                        dt.Columns.Add("Rozchod", typeof(decimal));
                        dt.Columns.Add("StanPocz", typeof(decimal));
                        dt.Columns.Add("StanKonc", typeof(decimal), "StanPocz + Przychod - Rozchod");
                        foreach (DataRow k in dt.Rows)
                        {
                            var indeksu = linie.Where(r => Equals(r["WK"], k["WK"]) && Equals(r["Indeks"], k["Indeks"])).ToList();
                            k["Rozchod"] = indeksu.Where(r => W(r["DataWystawienia"])).Sum(r => Convert.ToDecimal(r["Rozchod"]));
                            k["StanPocz"] = indeksu.Where(r => dtpOdDnia.Value is DateTime od && (DateTime)r["DataWystawienia"] < od.Date).Sum(r => Convert.ToDecimal(r["IloscZnak"]));
                        }
                        return dt;
                    }
                case zest.ZestMag_1DziennikIndeksu:
                case zest.ZestMag_1ObrotyPartii:
                    {
                        // Each line of the range with the index's stock after it (from the beginning of its records).
                        var linie = LinieMag().ToList();
                        DataTable dt = linie.Where(r => W(r["DataWystawienia"]) && (!Akt(panNrPartii) || tbNrPartii.Text.Trim() == string.Empty || Convert.ToString(r["NrPartii"]) == tbNrPartii.Text.Trim())).DoTabeli(WzorMag);
                        dt.Columns.Add("StanPo", typeof(decimal));
                        foreach (DataRow r in dt.Rows)
                            r["StanPo"] = linie.TakeWhile(l => !Equals(l["ID"], r["ID"])).Where(l => Equals(l["WK"], r["WK"]) && Equals(l["Indeks"], r["Indeks"])).Sum(l => Convert.ToDecimal(l["IloscZnak"]))
                                + Convert.ToDecimal(r["IloscZnak"]);
                        return dt;
                    }
                case zest.ZestMag_1ZestDokOg:
                case zest.ZestMag_1ZestWartDok:
                case zest.ZestMag_1ZestDokOpSk:
                    {
                        // A row per document: its value at the record price and at the document's price.
                        DataTable linie = LinieMag().Where(r => W(r["DataWystawienia"])).DoTabeli(WzorMag);
                        DataTable dt = linie.DefaultView.ToTable(true, "ID_DokMag", "Nr_Mag", "KodDok", "Symbol", "NrDokum", "DataWystawienia", "IDOdbiorcy", "Nazwa_Firmy");
                        dt.Columns.Add("Wartosc", typeof(decimal));
                        dt.Columns.Add("WartoscDok", typeof(decimal));
                        foreach (DataRow d in dt.Rows)
                        {
                            d["Wartosc"] = linie.Select("ID_DokMag = " + d["ID_DokMag"]).Sum(r => Convert.ToDecimal(r["Wartosc"]));
                            d["WartoscDok"] = linie.Select("ID_DokMag = " + d["ID_DokMag"]).Sum(r => Convert.ToDecimal(r["WartoscDok"]));
                        }
                        return dt;
                    }
                case zest.ZestMag_1ZestDokSzcz:
                case zest.ZestMag_1ZestDokIndeks:
                case zest.ZestMag_2ZestDokIndeks:
                    return LinieMag().Where(r => W(r["DataWystawienia"])).DoTabeli(WzorMag);
                case zest.ZestSprz_1Ogolne:
                case zest.ZestSprz_2OgolneTyg:
                case zest.ZestSprz_3OgolneOkr:
                    {
                        // A row per index: the quantity and the net and gross values sold.
                        DataTable linie = LinieSprz();
                        if (linie.Columns.Count == 0)
                            return linie;
                        DataTable dt = linie.DefaultView.ToTable(true, "WK", "Indeks", "Nazwa", "JM", "Asortyment");
                        foreach (string c in new[] { "Ilosc", "Netto", "Brutto" })
                        {
                            dt.Columns.Add(c, typeof(decimal));
                            foreach (DataRow k in dt.Rows)
                                k[c] = linie.Rows.Cast<DataRow>().Where(r => Equals(r["WK"], k["WK"]) && Equals(r["Indeks"], k["Indeks"])).Sum(r => Convert.ToDecimal(r[c]));
                        }
                        return dt;
                    }
                case zest.ZestSprz_1Fakturami:
                case zest.ZestSprz_2RaportHandlFaktury:
                    {
                        DataTable linie = LinieSprz();
                        if (linie.Columns.Count == 0)
                            return linie;
                        DataTable dt = linie.DefaultView.ToTable(true, "ID_DokSprz", "Typ", "NrDokum", "DataWystawienia", "IDOdbiorcy", "Nazwa_Firmy");
                        foreach (string c in new[] { "Netto", "Brutto" })
                        {
                            dt.Columns.Add(c, typeof(decimal));
                            foreach (DataRow d in dt.Rows)
                                d[c] = linie.Select("ID_DokSprz = " + d["ID_DokSprz"]).Sum(r => Convert.ToDecimal(r[c]));
                        }
                        return dt;
                    }
                case zest.ZestSprz_1Szczegolowe:
                case zest.ZestSprz_3Szczegolowe:
                case zest.ZestSprz_1SzczegIndeks:
                case zest.ZestSprz_2SzczegoloweOkr:
                case zest.ZestSprz_1RaportHandl:
                    return LinieSprz();
                case zest.ZestInw_1Arkusz:
                    {
                        // The stocktaking's (CurrID) sheet in its warehouse (CurrShortID): the sheet's lines entered (all or those
                        // with a quantity, of the sheet number given), else the indexes with stock on its day, with turnovers in the
                        // warehouse, or all, each with its stock on that day.
                        DateTime dzien = Dane("SELECT COALESCE(DataInw, DataRozp) FROM tblInwWykaz WHERE ID=@p0", currID).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault() as DateTime? ?? DateTime.Today;
                        var linie = LinieMag().Where(r => Convert.ToString(r["Nr_Mag"]) == currShortID.ToString() && (DateTime)r["DataWystawienia"] < dzien.Date.AddDays(1)).ToList();
                        DataTable dt = cbPokaz1.SelectedIndex >= 4
                            ? Dane(@"SELECT S.WK, S.Indeks, KO.Nazwa, KO.JM, KO.Akronim, KO.RodzajTowaru, KO.Grupa, KO.Typ, KO.Asortyment, S.NrArkusza, S.LP, S.Ilosc_Fakt, S.Cena, S.NrPartii
                                FROM tblInwSpis S LEFT JOIN tblKartOp KO ON KO.WK = S.WK AND KO.Indeks = S.Indeks WHERE S.ID=@p0 ORDER BY S.NrArkusza, S.LP", currID)
                            : Dane("SELECT WK, Indeks, Nazwa, JM, Akronim, RodzajTowaru, Grupa, Typ, Asortyment FROM tblKartOp ORDER BY WK, Indeks");
                        dt.Columns.Add("Stan", typeof(decimal));
                        foreach (DataRow k in dt.Rows)
                            k["Stan"] = linie.Where(r => Equals(Convert.ToString(r["WK"]), Convert.ToString(k["WK"])) && Equals(r["Indeks"], k["Indeks"])).Sum(r => Convert.ToDecimal(r["IloscZnak"]));
                        return dt.Rows.Cast<DataRow>().Where(k => Wybrany(k)
                            && (cbPokaz1.SelectedIndex != 1 || (decimal)k["Stan"] != 0)
                            && (cbPokaz1.SelectedIndex != 2 || linie.Any(r => Equals(Convert.ToString(r["WK"]), Convert.ToString(k["WK"])) && Equals(r["Indeks"], k["Indeks"])))
                            && (cbPokaz1.SelectedIndex != 4 || Kwota(k["Ilosc_Fakt"]) != 0)
                            && (cbPokaz1.SelectedIndex < 4 || cbPokaz3.Text.Trim() == string.Empty || Convert.ToString(k["NrArkusza"]) == cbPokaz3.Text.Trim()))
                            .OrderBy(k => Convert.ToString(k[cbKolejnosc.SelectedIndex == 1 ? "Indeks" : "Nazwa"])).DoTabeli(dt);
                    }
                case zest.ZestSprz_1Cennik:
                    {
                        // The prices valid on the day of the price list's kind chosen (tblCennik.Typ is the kind's name) and its
                        // warehouse, market segment or customer, with the item's card.
                        // A warehouse document's list or window hands its warehouse, code, number and year in CurrTextID: then
                        // only the prices of the document's items.
                        DataTable dt = Cennik(dtpNaDzien.Value.Date, currTextID);
                        return dt.Rows.Cast<DataRow>().Where(r => (!Akt(panTypCennika) || cbTypCennika.Text == string.Empty || Convert.ToString(r["RodzajCennika"]) == cbTypCennika.Text)
                            && (!Akt(panMagazyn) || cbMagazyn.SelectedValue == null || Convert.ToString(r["Nr_Mag"]) == Convert.ToString(cbMagazyn.SelectedValue))
                            && (!Akt(panSegmentRynku) || cbSegment.SelectedValue == null || Convert.ToString(r["SymbolRynku"]) == Convert.ToString(cbSegment.SelectedValue))
                            && (!Akt(panKontrahent) || tbKontrahent.Text.Trim() == string.Empty || Convert.ToString(r["IDOdbiorcy"]) == tbKontrahent.Text.Trim())
                            && Wybrany(r)).OrderBy(r => Convert.ToString(r[cbKolejnosc.SelectedIndex == 1 ? "Nazwa" : "Indeks"])).DoTabeli(dt);
                    }
                case zest.ZestMag_1DokZakStan:
                    {
                        // The receipts' lines up to the day with what is left of each delivery then (its quantity less the
                        // issues taken from it, tblDokMagSzcz.ID_Dostawy); with the box, those whose payment term has not passed.
                        DateTime naDzien = dtpNaDzien.Value.Date;
                        var linie = LinieMag().Where(r => (DateTime)r["DataWystawienia"] < naDzien.AddDays(1)).ToList();
                        DataTable dt = linie.Where(r => Convert.ToInt32(Kwota(r["Rodzaj"])) == 1 && (!chb1.Checked || !(r["TerminZaplaty"] is DateTime termin) || termin.Date >= naDzien)).DoTabeli(WzorMag);
                        dt.Columns.Add("Pozostalo", typeof(decimal));
                        foreach (DataRow d in dt.Rows)
                            d["Pozostalo"] = Convert.ToDecimal(d["Ilosc"]) - linie.Where(r => Equals(r["ID_Dostawy"], d["ID"]) && Convert.ToInt32(Kwota(r["Rodzaj"])) != 1).Sum(r => Convert.ToDecimal(r["Ilosc"]));
                        return dt;
                    }
                case zest.ZestMag_1WykazPalet:
                case zest.ZestMag_2WykazPaletPartii:
                    {
                        // The pallets (tblDokMagSzczPal) of the lines the panels keep, of the dates and of the documents of the login given.
                        var linie = LinieMag().ToDictionary(r => Convert.ToInt32(r["ID"]));
                        DataTable dt = WzorMag.Clone();
                        dt.Columns.Add("NrPalety", typeof(int));
                        dt.Columns.Add("IloscNaPalecie", typeof(decimal));
                        dt.Columns.Add("DataPalety", typeof(DateTime));
                        dt.Columns.Add("Uzytkownik");
                        string login = lblTekst1.Text == "Login" ? tbTekst1.Text.Trim() : string.Empty;
                        foreach (DataRow p in Dane(@"SELECT P.IDPozDok, P.NrPalety, P.Ilosc, P.Data, DM.Uzytkownik FROM tblDokMagSzczPal P
                            INNER JOIN tblDokMagSzcz DS ON DS.ID = P.IDPozDok INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag ORDER BY P.NrPalety, P.Data, P.ID").Rows)
                            if (linie.TryGetValue(Convert.ToInt32(p["IDPozDok"]), out DataRow r) && W(p["Data"]) && (login == string.Empty || Convert.ToString(p["Uzytkownik"]) == login))
                                dt.Rows.Add(r.ItemArray.Concat(new[] { p["NrPalety"], p["Ilosc"], p["Data"], p["Uzytkownik"] }).ToArray());
                        return dt;
                    }
                case zest.ZestNalZobObr_2:
                    {
                        // The unit's (CurrShortID) purchase register's payables and sales register's receivables not yet paid, as the
                        // receivables window reads them; the customer's, the overdue ones by default.
                        DataTable dt = Dane(@"SELECT RP.ID, 'Z' AS Typ, RP.Kontrahent, RP.Nazwa, RP.Dokument, RP.DataDok, RV.TerminZaplaty,
                            COALESCE(RV.KwotaW, RV.Kwota) - COALESCE(A.Zaplacono, 0) AS DoZaplZob, NULL AS DoZaplNal, RV.IDWaluty
                            FROM tblRejestrP RP INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                            LEFT JOIN (SELECT ID_RejestrVAT, SUM(Kwota) AS Zaplacono FROM tblRejestrVatWplaty GROUP BY ID_RejestrVAT) A ON A.ID_RejestrVAT = RP.ID
                            WHERE RP.JK = @p0 AND COALESCE(RV.KwotaW, RV.Kwota) - COALESCE(A.Zaplacono, 0) <> 0
                            UNION ALL
                            SELECT RV.ID, 'N', RV.IDPlatnika, KL.Nazwa_Firmy, RV.NrDokumentu, RV.DataWystawienia, RV.TerminZaplaty, NULL, RV.Kwota - COALESCE(A.Zaplacono, 0), RV.IDWaluty
                            FROM tblRejestrVATsp RV
                            LEFT JOIN (SELECT ID_RejestrVATsp, SUM(Kwota) AS Zaplacono FROM tblRejestrVatspWplaty GROUP BY ID_RejestrVATsp) A ON A.ID_RejestrVATsp = RV.ID
                            LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RV.IDPlatnika
                            WHERE RV.JK = @p0 AND RV.Kwota - COALESCE(A.Zaplacono, 0) <> 0
                            ORDER BY TerminZaplaty", currShortID);
                        return dt.Rows.Cast<DataRow>().Where(r => (tbKontrahent.Text.Trim() == string.Empty || Convert.ToString(r["Kontrahent"]) == tbKontrahent.Text.Trim())
                            && (!chb1.Checked || (r["TerminZaplaty"] is DateTime termin && termin.Date < DateTime.Today))).DoTabeli(dt);
                    }
                case zest.ZestKontr_1KodDokBezAlg:
                case zest.ZestKontr_1TypFaBezAlg:
                    {
                        // The warehouse's document codes (Typ 4) or sales document types (Typ 3) that no posting rule of the
                        // warehouse's unit takes, by the transfer's own match (a rule of no warehouse, code or type takes all).
                        bool kody = _iNrZest == zest.ZestKontr_1KodDokBezAlg;
                        DataTable alg = Dane("SELECT A.JK, A.NrMag, A.KodDok, A.TypFakt FROM fktTransObrot_alg A WHERE A.Typ = @p0", kody ? 4 : 3);
                        DataTable dt = Dane(kody ? "SELECT M.Nr_Mag, M.JK, KD.KodDok, KD.Symbol, KD.Nazwa, KD.Rodzaj FROM tslKodyDok KD INNER JOIN tslMagazyn M ON M.Nr_Mag = KD.Nr_Mag WHERE KD.Wycofany = 0 ORDER BY M.Nr_Mag, KD.KodDok"
                            : "SELECT M.Nr_Mag, M.JK, T.Typ, T.Nazwa FROM tslMagazyn M CROSS JOIN dbo.Fn_TypyDokSprz() T ORDER BY M.Nr_Mag, T.Lp");
                        return dt.Rows.Cast<DataRow>().Where(r => (!Akt(panMagazyn) || cbMagazyn.SelectedValue == null || Convert.ToString(r["Nr_Mag"]) == Convert.ToString(cbMagazyn.SelectedValue))
                            && !alg.Rows.Cast<DataRow>().Any(a => Convert.ToString(a["JK"]) == Convert.ToString(r["JK"])
                                && (Convert.ToString(a["NrMag"]).Trim() == string.Empty || Convert.ToString(a["NrMag"]).Trim() == Convert.ToString(r["Nr_Mag"]))
                                && (kody ? a["KodDok"] == DBNull.Value || Convert.ToString(a["KodDok"]) == Convert.ToString(r["KodDok"])
                                    : Convert.ToString(a["TypFakt"]).Trim() == string.Empty || Convert.ToString(a["TypFakt"]) == Convert.ToString(r["Typ"])))).DoTabeli(dt);
                    }
                case zest.ZestKontr_1KontrStan:
                    {
                        // The deliveries (receipts' lines) whose stock left (tblDokMagSzcz.Stan) differs from their quantity less the
                        // issues taken from them.
                        var linie = LinieMag().ToList();
                        DataTable dt = linie.Where(r => Convert.ToInt32(Kwota(r["Rodzaj"])) == 1).DoTabeli(WzorMag);
                        dt.Columns.Add("StanWgObrotow", typeof(decimal));
                        foreach (DataRow d in dt.Rows)
                            d["StanWgObrotow"] = Convert.ToDecimal(d["Ilosc"]) - WzorMag.Rows.Cast<DataRow>().Where(r => Equals(r["ID_Dostawy"], d["ID"]) && Convert.ToInt32(Kwota(r["Rodzaj"])) != 1).Sum(r => Convert.ToDecimal(r["Ilosc"]));
                        return dt.Rows.Cast<DataRow>().Where(d => (decimal)d["StanWgObrotow"] != Kwota(d["StanDostawy"])).DoTabeli(dt);
                    }
                case zest.ZestKontr_1FaBezTran:
                    {
                        // The sales documents' lines (of the types given) whose index is on none of the warehouse documents joined to them.
                        DataTable linie = LinieSprz();
                        if (linie.Columns.Count == 0)
                            return linie;
                        string[] typy = Akt(panTypyFaktur) ? tbTypyFaktur.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                        var wz = Dane("SELECT DM.ID_DokSprz, DS.WK, DS.Indeks FROM tblDokMag DM INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID WHERE DM.ID_DokSprz IS NOT NULL").Rows.Cast<DataRow>()
                            .Select(r => Convert.ToString(r["ID_DokSprz"]) + "\u0001" + Convert.ToString(r["WK"]) + "\u0001" + Convert.ToString(r["Indeks"])).ToList();
                        return linie.Rows.Cast<DataRow>().Where(r => (typy.Length == 0 || typy.Contains(Convert.ToString(r["Typ"])))
                            && !wz.Contains(Convert.ToString(r["ID_DokSprz"]) + "\u0001" + Convert.ToString(r["WK"]) + "\u0001" + Convert.ToString(r["Indeks"]))).DoTabeli(linie);
                    }
                case zest.ZestMag_1AnalizaCenyEwidRec:
                    {
                        // Each recipe's materials (not struck off by the day) with the product's and the material's average record
                        // price of the stock on the day, in the warehouse chosen or the recipe line's, and the material's cost per
                        // unit of the product.
                        DateTime naDzien = dtpNaDzien.Value.Date;
                        LinieMag();
                        var wszystkie = WzorMag.Rows.Cast<DataRow>().Where(r => (DateTime)r["DataWystawienia"] < naDzien.AddDays(1)).ToList();
                        Func<object, object, object, decimal?> cena = (mag, wk, indeks) =>
                        {
                            var l = wszystkie.Where(r => Convert.ToString(r["Nr_Mag"]) == Convert.ToString(mag) && Convert.ToString(r["WK"]) == Convert.ToString(wk) && Equals(r["Indeks"], indeks)).ToList();
                            decimal stan = l.Sum(r => Convert.ToDecimal(r["IloscZnak"]));
                            return stan == 0 ? (decimal?)null : Math.Round(l.Sum(r => Math.Sign(Convert.ToDecimal(r["IloscZnak"])) * Convert.ToDecimal(r["Wartosc"])) / stan, 2);
                        };
                        DataTable dt = Dane(@"SELECT R.WK, R.Indeks, KO.Nazwa, KO.JM, KO.Akronim, KO.RodzajTowaru, KO.Grupa, KO.Typ, KO.Asortyment, R.Nr, R.NaIlosc, S.Lp, S.WK AS WK_Mat,
                            S.Indeks AS Indeks_Mat, KM.Nazwa AS Nazwa_Mat, S.Ilosc AS Ilosc_Mat, S.Nr_Mag AS Nr_Mag_Mat
                            FROM tblReceptury R INNER JOIN tblRecepturySzcz S ON S.UID_MainTab = R.UID
                            LEFT JOIN tblKartOp KO ON KO.WK = R.WK AND KO.Indeks = R.Indeks LEFT JOIN tblKartOp KM ON KM.WK = S.WK AND KM.Indeks = S.Indeks
                            WHERE R.DataSkreslenia IS NULL OR R.DataSkreslenia > @p0 ORDER BY R.WK, R.Indeks, R.Nr, S.Lp", naDzien);
                        dt = dt.Rows.Cast<DataRow>().Where(Wybrany).DoTabeli(dt);
                        foreach (string c in new[] { "CenaEwid", "CenaEwid_Mat", "Koszt_Mat" })
                            dt.Columns.Add(c, typeof(decimal));
                        foreach (DataRow r in dt.Rows)
                        {
                            r["CenaEwid"] = (object)cena(cbMagazyn.SelectedValue, r["WK"], r["Indeks"]) ?? DBNull.Value;
                            decimal? cenaMat = cena(cbPokaz1.SelectedIndex == 1 && r["Nr_Mag_Mat"] != DBNull.Value ? r["Nr_Mag_Mat"] : cbMagazyn.SelectedValue, r["WK_Mat"], r["Indeks_Mat"]);
                            r["CenaEwid_Mat"] = (object)cenaMat ?? DBNull.Value;
                            if (cenaMat != null && Kwota(r["NaIlosc"]) != 0)
                                r["Koszt_Mat"] = Math.Round(cenaMat.Value * Convert.ToDecimal(r["Ilosc_Mat"]) / Convert.ToDecimal(r["NaIlosc"]), 2);
                        }
                        return dt;
                    }
                case zest.ZestKontr_1FAbezWZ:
                    {
                        // The sales documents of the dates and warehouse that no warehouse document is joined to (tblDokMag.ID_DokSprz).
                        DataTable fa = Dane(@"SELECT DS.ID, DS.Nr_Mag, DS.Typ, DS.NrDokum, DS.DataWystawienia, DS.IDOdbiorcy, KL.Nazwa_Firmy FROM tblDokSprz DS
                            LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDOdbiorcy
                            WHERE NOT EXISTS (SELECT 1 FROM tblDokMag DM WHERE DM.ID_DokSprz = DS.ID) ORDER BY DS.DataWystawienia, DS.ID");
                        return fa.Rows.Cast<DataRow>().Where(d => W(d["DataWystawienia"])
                            && (!Akt(panMagazyn) || cbMagazyn.SelectedValue == null || Convert.ToString(d["Nr_Mag"]) == Convert.ToString(cbMagazyn.SelectedValue))).DoTabeli(fa);
                    }
                case zest.ZestKontr_1WZbezFA:
                case zest.ZestKontr_1WZniezFA:
                case zest.ZestKontr_1WZniezZAM:
                    {
                        // The WZ lines (code function 2) of the dates with no sales document, or (on the day) one dated after the range.
                        var linie = LinieMag().Where(r => W(r["DataWystawienia"]) && Convert.ToInt32(Kwota(r["FnDok"])) == 2).ToList();
                        var faktury = Dane("SELECT DM.ID, DS.DataWystawienia FROM tblDokMag DM INNER JOIN tblDokSprz DS ON DS.ID = DM.ID_DokSprz").Rows.Cast<DataRow>()
                            .ToDictionary(r => Convert.ToInt32(r["ID"]), r => (DateTime)r["DataWystawienia"]);
                        return linie.Where(r => !faktury.TryGetValue(Convert.ToInt32(r["ID_DokMag"]), out DateTime dataFa)
                            || (_iNrZest != zest.ZestKontr_1WZbezFA && dtpDoDnia.Value is DateTime doDnia && dataFa.Date > doDnia.Date)).DoTabeli(WzorMag);
                    }
                case zest.ZestRejVAT_1Zbiorczo:
                case zest.ZestRejVAT_1Szczeg:
                    {
                        // The sales documents' VAT by rate (sp_DokSprzSzcz_VAT), of the period and dates chosen on the date chosen
                        // (delivery, issue, fiscal), the warehouse, type, payer and split payment; summed per rate for Zbiorczo.
                        DataRow okres = Akt(panOkresSpraw) && cbOkresSpraw.SelectedItem is DataRowView o ? o.Row : null;
                        string data = new[] { "DataDostawy", "DataWystawienia", "DataFisk" }[Math.Max(0, cbPokaz1.SelectedIndex)];
                        DataTable dt = null;
                        foreach (DataRow d in Dane(@"SELECT DS.ID, DS.Nr_Mag, DS.Typ, DS.NrDokum, DS.DataWystawienia, DS.DataDostawy, DS.DataFisk, DS.PP, DS.IDPlatnika, KL.Nazwa_Firmy, KL.NIP
                            FROM tblDokSprz DS LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika ORDER BY DS.DataWystawienia, DS.ID").Rows)
                        {
                            object dzien = d[data] == DBNull.Value && data == "DataDostawy" ? d["DataWystawienia"] : d[data];
                            if (!(dzien is DateTime dataVat) || !W(dataVat) || (okres != null && (dataVat.Date < (DateTime)okres["DataOd"] || dataVat.Date > (DateTime)okres["DataDo"]))
                                || (Akt(panMagazyn) && cbMagazyn.SelectedValue != null && Convert.ToString(d["Nr_Mag"]) != Convert.ToString(cbMagazyn.SelectedValue))
                                || (Akt(panTypFaktury) && cbTypFaktury.SelectedValue != null && Convert.ToString(d["Typ"]) != Convert.ToString(cbTypFaktury.SelectedValue))
                                || (Akt(panKontrahent) && tbKontrahent.Text.Trim() != string.Empty && Convert.ToString(d["IDPlatnika"]) != tbKontrahent.Text.Trim())
                                || (cbPokaz2.SelectedIndex == 1 && !Convert.ToBoolean(d["PP"])))
                                continue;
                            DataTable vat = Dane("exec [dbo].[sp_DokSprzSzcz_VAT] @p0", d["ID"]);
                            if (dt == null)
                            {
                                dt = d.Table.Clone();
                                foreach (DataColumn c in vat.Columns)
                                    dt.Columns.Add(c.ColumnName, c.DataType);
                            }
                            foreach (DataRow v in vat.Rows)
                                dt.Rows.Add(d.ItemArray.Concat(v.ItemArray).ToArray());
                        }
                        if (dt == null || _iNrZest == zest.ZestRejVAT_1Szczeg)
                            return dt ?? new DataTable();
                        DataTable sumy = dt.DefaultView.ToTable(true, "VAT");
                        foreach (string c in new[] { "Wartosc", "KwotaVAT", "WartoscZVAT" })
                        {
                            sumy.Columns.Add(c, typeof(decimal));
                            foreach (DataRow s in sumy.Rows)
                                s[c] = dt.Rows.Cast<DataRow>().Where(r => Equals(r["VAT"], s["VAT"])).Sum(r => Kwota(r[c]));
                        }
                        return sumy;
                    }
            }
            return new DataTable();
        }

        private DataTable WzorMag;

        private DataTable WzorZam;

        /// <summary>The customer orders of the status chosen (all when none), as the orders' window reads them (pp_tblZamowienia).</summary>
        private IEnumerable<DataRow> Zamowienia()
        {
            object status = Akt(panStatusZam) && cbStatusZam.SelectedValue != null && Convert.ToInt32(cbStatusZam.SelectedValue) != -1 ? (object)Convert.ToInt32(cbStatusZam.SelectedValue) : null;
            WzorZam = Dane("exec dbo.pp_tblZamowienia @p0, @p1, 1, @p2", status, new DateTime(1900, 1, 1), null);
            return WzorZam.Rows.Cast<DataRow>().OrderBy(z => Convert.ToInt32(z["Nr"])).ToList();
        }

        /// <summary>The warehouse documents' lines the panels keep, in the order of their dates, with the quantity signed by
        /// the code's kind (1 a receipt) and the values at the record and the document's price.</summary>
        private IEnumerable<DataRow> LinieMag()
        {
            WzorMag = Dane(@"SELECT DS.ID, DM.ID AS ID_DokMag, DM.Nr_Mag, DM.KodDok, KD.Symbol, KD.Rodzaj, KD.FnDok, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, KL.Nazwa_Firmy,
                DS.LP, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, KO.Akronim, KO.RodzajTowaru, KO.Grupa, KO.Typ, KO.Asortyment, DS.NrPartii, DS.ID_Dostawy, DM.TerminZaplaty, DS.Stan AS StanDostawy, DS.Ilosc, DS.CenaEwid, DS.CenaDok,
                CASE WHEN KD.Rodzaj = 1 THEN DS.Ilosc ELSE 0 END AS Przychod, CASE WHEN KD.Rodzaj = 1 THEN 0 ELSE DS.Ilosc END AS Rozchod,
                CASE WHEN KD.Rodzaj = 1 THEN DS.Ilosc ELSE -DS.Ilosc END AS IloscZnak,
                ROUND(DS.Ilosc * COALESCE(DS.CenaEwid, 0), 2) AS Wartosc, ROUND(DS.Ilosc * COALESCE(DS.CenaDok, 0), 2) AS WartoscDok
                FROM tblDokMagSzcz DS
                INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
                LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                LEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks
                LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
                ORDER BY DM.DataWystawienia, DM.ID, DS.LP, DS.ID");
            string[] kody = Akt(panKodyDok) ? tbKodyDok.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            string partia = Akt(panTekst1) && lblTekst1.Text.StartsWith("Nr partii") ? tbTekst1.Text.Trim() : string.Empty;
            return WzorMag.Rows.Cast<DataRow>().Where(r => Wybrany(r)
                && (!Akt(panMagazyn) || cbMagazyn.SelectedValue == null || Convert.ToString(r["Nr_Mag"]) == Convert.ToString(cbMagazyn.SelectedValue))
                && (kody.Length == 0 || kody.Contains(Convert.ToString(r["KodDok"])))
                && (partia == string.Empty || Convert.ToString(r["NrPartii"]) == partia)).ToList();
        }

        /// <summary>The sales documents' lines of the dates (and warehouse) chosen, with their document, customer and the item's
        /// assortment; a correction's line counts its change (the values less those it had).</summary>
        private DataTable LinieSprz()
        {
            DataTable dt = null;
            foreach (DataRow d in Dane(@"SELECT DS.ID, DS.Nr_Mag, DS.Typ, DS.NrDokum, DS.DataWystawienia, DS.IDOdbiorcy, KL.Nazwa_Firmy FROM tblDokSprz DS
                LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDOdbiorcy ORDER BY DS.DataWystawienia, DS.ID").Rows)
            {
                if (!W(d["DataWystawienia"]) || (Akt(panMagazyn) && cbMagazyn.SelectedValue != null && Convert.ToString(d["Nr_Mag"]) != Convert.ToString(cbMagazyn.SelectedValue))
                    || (Akt(panKontrahent) && tbKontrahent.Text.Trim() != string.Empty && Convert.ToString(d["IDOdbiorcy"]) != tbKontrahent.Text.Trim()))
                    continue;
                DataTable linie = Dane("exec [dbo].[sp_DokSprzSzcz_Widok] @p0", d["ID"]);
                if (dt == null)
                {
                    dt = linie.Clone();
                    foreach (string c in new[] { "Typ", "NrDokum", "IDOdbiorcy", "Nazwa_Firmy", "Asortyment" })
                        dt.Columns.Add(c);
                    dt.Columns.Add("DataWystawienia", typeof(DateTime));
                    dt.Columns.Add("Netto", typeof(decimal));
                    dt.Columns.Add("Brutto", typeof(decimal));
                }
                foreach (DataRow l in linie.Rows)
                {
                    DataRow r = dt.Rows.Add(l.ItemArray);
                    foreach (string c in new[] { "Typ", "NrDokum", "IDOdbiorcy", "Nazwa_Firmy", "DataWystawienia" })
                        r[c] = d[c];
                    r["Asortyment"] = Dane("SELECT Asortyment FROM tblKartOp WHERE WK=@p0 AND Indeks=@p1", l["WK"], l["Indeks"]).Rows.Cast<DataRow>().Select(k => k[0]).FirstOrDefault() ?? DBNull.Value;
                    r["Netto"] = Kwota(l["Wartosc"]) - Kwota(l["WartoscBylo"]);
                    r["Brutto"] = Kwota(l["WartoscZVAT"]) - Kwota(l["WartoscZVATBylo"]);
                }
            }
            return dt == null ? new DataTable() : dt.Rows.Cast<DataRow>().Where(Wybrany).DoTabeli(dt);
        }

        /// <summary>Sums a value per index (stock file and index) of the lines, with the item's card; zero sums left out when asked, in the order chosen.</summary>
        private DataTable Sumy(IEnumerable<DataRow> linie, Func<DataRow, decimal> wartosc, string kolumna, bool bezZer)
        {
            var grupy = linie.GroupBy(r => Convert.ToString(r["WK"]) + "\u0001" + Convert.ToString(r["Indeks"])).ToList();
            DataTable dt = grupy.Select(g => g.First()).DoTabeli(WzorMag).DefaultView.ToTable(false, "WK", "Indeks", "Nazwa", "JM", "Akronim", "Asortyment", "Nr_Mag");
            dt.Columns.Add(kolumna, typeof(decimal));
            dt.Columns.Add("WartoscEwid", typeof(decimal));
            for (int i = 0; i < grupy.Count; i++)
            {
                dt.Rows[i][kolumna] = grupy[i].Sum(wartosc);
                dt.Rows[i]["WartoscEwid"] = grupy[i].Sum(r => Math.Sign(wartosc(r)) * Convert.ToDecimal(r["Wartosc"]));
            }
            var wiersze = dt.Rows.Cast<DataRow>().Where(r => !bezZer || (decimal)r[kolumna] != 0);
            if (Akt(panKolejnosc) && cbKolejnosc.SelectedIndex > 0)
                wiersze = cbKolejnosc.SelectedIndex == 1 ? wiersze.OrderBy(r => Convert.ToString(r["Indeks"]))
                    : cbKolejnosc.SelectedIndex == 2 ? wiersze.OrderBy(r => Convert.ToString(r["Asortyment"])).ThenBy(r => Convert.ToString(r["Nazwa"])) : wiersze.OrderBy(r => Convert.ToString(r["Nazwa"]));
            else
                wiersze = wiersze.OrderBy(r => Convert.ToString(r["Asortyment"])).ThenBy(r => Convert.ToString(r["Indeks"]));
            return wiersze.DoTabeli(dt);
        }

        /// <summary>The item's choices of the panels in panParAkt: stock file, assortment (or all but it), index, name mask and
        /// the item's acronym, kind, group and type (texts as labelled).</summary>
        private bool Wybrany(DataRow r)
        {
            Func<System.Windows.Forms.Label, string, System.Windows.Forms.Control, string> tekst = (etykieta, nazwa, pole) =>
                etykieta.Parent.Parent == panParAkt && etykieta.Text.StartsWith(nazwa) ? pole.Text.Trim() : string.Empty;
            var cechy = new[] { tekst(lblTekst1, "Akronim", tbTekst1), tekst(lblTekst2, "Rodzaj", tbTekst2), tekst(lblTekst3, "Grupa", tbTekst3), tekst(lblTekst4, "Typ", tbTekst4) };
            var kolumny = new[] { "Akronim", "RodzajTowaru", "Grupa", "Typ" };
            bool asort = !Akt(panAsortyment) || cbAsortyment.SelectedValue == null || Convert.ToString(r["Asortyment"]) == Convert.ToString(cbAsortyment.SelectedValue);
            return (!Akt(panWK) || cbWK.SelectedValue == null || Convert.ToString(r["WK"]) == Convert.ToString(cbWK.SelectedValue))
                && (Akt(panAsortyment) && chbAsortymentPomin.Checked && cbAsortyment.SelectedValue != null ? !asort : asort)
                && (!Akt(panIndeks) || tbIndeks.Text.Trim() == string.Empty || Convert.ToString(r["Indeks"]) == tbIndeks.Text.Trim())
                && (!Akt(panMaska) || tbMaska.Text.Trim() == string.Empty || Convert.ToString(r["Nazwa"]).IndexOf(tbMaska.Text.Trim().Trim('*', '%'), StringComparison.CurrentCultureIgnoreCase) >= 0)
                && (!r.Table.Columns.Contains("Akronim") || Enumerable.Range(0, 4).All(i => cechy[i] == string.Empty || Convert.ToString(r[kolumny[i]]) == cechy[i]))
                && (!Akt(panKontrahent) || !r.Table.Columns.Contains("Rodzaj") || tbKontrahent.Text.Trim() == string.Empty || Convert.ToString(r["IDOdbiorcy"]) == tbKontrahent.Text.Trim());
        }

        /// <summary>The panel is one of the report's (SetupParameters moved it into panParAkt).</summary>
        private bool Akt(System.Windows.Forms.Panel panel) => panel.Parent == panParAkt;

        /// <summary>The date within the range's pickers when their panel is the report's (an empty picker: no bound).</summary>
        private bool W(object data) => !Akt(panZakresDat) || (data is DateTime d && (!(dtpOdDnia.Value is DateTime od) || d.Date >= od.Date)
            && (!dtpDoDnia.Visible || !(dtpDoDnia.Value is DateTime doDnia) || d.Date <= doDnia.Date));

        private static decimal Kwota(object o) => o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
    }
}
