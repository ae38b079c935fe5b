/*
 * Fills the warehouse document open in this form with positions taken from different sources:
 * another document's positions (CloneDoc, CloneDoc4Correct), rows prepared in dtListaPozycji
 * (CreateDocFromRec, CreateDocFromExtFile, CreateDocFromFV) and a P88XML file
 * (ImportDocFromXMLFile). All the methods share one pattern: collect source rows, in some cases
 * check current stock per row with BiezacyStanIndeksu, show an F_LogWindow, then call
 * DodajPozycjeSzczegolowDokumentu (or DodajPozycjeSzczegolowDokumentuZCena) once per row and log
 * each result as OK or as an error. They read shared form state: row 0 of dtKodyDok for the
 * document kind and flags, nrMag, _MR and dtListaPozycji. Some of them reset one-shot fields
 * (ID_DokMM, ID_DokDoKor, ID_Faktury, ID_PlanProd) to -1 after use, so a later call does not act
 * on an old link.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using System.Xml;
using System.IO;
using System.Linq;
using TorsaTec;

namespace ElteTec
{
    /// <summary>
    /// Dokumenty magazynowe (szczegóły)
    /// </summary>
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Tworzy kopię (klon) dokumentu o wskazanym ID i dopisuje nowe pozycje do obecnego dokumetnu magazynowego
        /// </summary>
        /// <param name="IDDok">ID dokumnetu do klonowania</param>
        /// <param name="title">Tytuł dla wyświetlanego okna postępu, najczęściej wyświetlane jest okno logowania</param>
        /// <param name="updateMMState">True - obsługuj powiązane dokumety MM</param>
        /// <returns>True - zostały przeklonowane, False - klonowanie nie zostało zrealizowane</returns>
        private bool CloneDoc(int IDDok, string title, bool updateMMState)
        {
            // ret becomes true only once the adding pass has run, which needs source rows and no
            // stock shortage. Errors on single positions do not turn it back to false; with
            // updateMMState they only decide whether the MM link is made.
            bool ret = false;
            lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
            // Reads the source positions in LP order. DSD is the delivery row (DS.ID_Dostawy, or
            // the position itself when it has none), and CenaEwid, NrPartii, NrZezw, Opis,
            // TerminPrzydDoSpoz and IDKRajuPochTowaru come from it. The computed ID_Dostawy is the
            // position's own ID only when the source code has Rodzaj 1 and the position has no
            // ID_Dostawy; in every other case it is NULL.
            System.Data.DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DS.LP, DS.WK, DS.Indeks, DS.Ilosc, DS.Upust, DSD.CenaEwid, DS.VAT, DS.NrZlecenia, DSD.NrPartii, DSD.NrZezw, DSD.Opis, DSD.TerminPrzydDoSpoz, DSD.IDKRajuPochTowaru, 
		CASE WHEN KD.Rodzaj = 1 AND DS.ID_Dostawy IS NULL THEN DS.ID 
		ELSE NULL END AS ID_Dostawy 
FROM tblDokMagSzcz DS
LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) 
LEFT JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
LEFT JOIN tslKodyDok KD ON KD.KodDok = DM.KodDok AND KD.Nr_Mag=DM.Nr_Mag
WHERE DS.ID_DokMag ={0} ORDER BY DS.LP", IDDok), false, null);
            // Offset for log entries of the adding pass, so they follow the entries of the check
            // pass: with 5 rows checked, the checks log as 0..4 and the additions as 5..9. It
            // stays 0 when no check runs.
            int iBaseLogPos = 0;
            bool bCloneError = false;

            // Rodzaj of the target document. The stock check runs only when it is not 1, _MR is
            // not 4 and the source has rows.
            short rodzaj = System.Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]);
            if (rodzaj != 1 && _MR != 4 && dt.Rows.Count > 0)
            {
                iBaseLogPos = dt.Rows.Count;
                wnd.SetTitle(title + " - kontrola");
                wnd.ProgressBarMaxValue(dt.Rows.Count);
                wnd.Show();

                //sprawdzenie czy nie zabraknie towaru
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    wnd.AddLogPos(i, "Sprawdzam stan indeksu " + dt.Rows[i]["Indeks"]);
                    // When _MR is 3 and the row carries an ID_Dostawy, stock is read for that
                    // delivery only; otherwise -1 is passed.
                    decimal biezacyStan = TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag,
                        System.Convert.ToInt16(dt.Rows[i]["WK"]), System.Convert.ToString(dt.Rows[i]["Indeks"]),
                        (_MR == 3 && dt.Rows[i]["ID_Dostawy"] != DBNull.Value) ? System.Convert.ToInt32(dt.Rows[i]["ID_Dostawy"]) : -1);
                    decimal iloscPozycji = System.Convert.ToDecimal(dt.Rows[i]["Ilosc"]);
                    // Example: Ilosc 10 against stock 7.5 logs a shortage of 2.5 and the stock
                    // 7.5, each formatted with three decimals in the current culture.
                    if (iloscPozycji > biezacyStan)
                    {
                        wnd.PosStateError(string.Format("Za mały stan o : {0}, bieżacy stan {1}",
                            (iloscPozycji - biezacyStan).ToString("N3"), biezacyStan.ToString("N3")));
                        // The loop goes on after a shortage, so every short row is logged before
                        // the clone is refused.
                        bCloneError = true;
                    }
                    else
                    {
                        wnd.PosStateOK();
                    }
                }
            }
            // Any shortage stops the method here, before a single position has been added, and it
            // returns false.
            if (bCloneError)
            {
                wnd.PosEndProcess();
                return ret;
            }

            // An empty source document skips everything below, and the method returns false
            // without showing the window.
            if (dt.Rows.Count > 0)
            {
                wnd.ProgressBarMaxValue(dt.Rows.Count);
                wnd.Show();
                bool bDodano = true;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    wnd.AddLogPos(i + iBaseLogPos, "Dodaję indeks " + dt.Rows[i]["Indeks"]);
                    string nrPartii = (dt.Rows[i]["NrPartii"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["NrPartii"]);
                    // The as-cast turns DBNull (and any non-string value) into null, and the ??
                    // turns that into an empty string.
                    string nrZlecenia = dt.Rows[i]["NrZlecenia"] as string ?? string.Empty;
                    // The target document's Rodzaj is passed as the first argument of
                    // DodajPozycjeSzczegolowDokumentu.
                    short Nr_MagTmp = rodzaj;
                    short WKTmp = System.Convert.ToInt16(dt.Rows[i]["WK"]);
                    string IndeksTmp = System.Convert.ToString(dt.Rows[i]["Indeks"]);
                    decimal IloscTmp = System.Convert.ToDecimal(dt.Rows[i]["Ilosc"]);
                    // No client index is copied, so the client quantity on the next lines is
                    // simply the position quantity.
                    string IndeksSMTmp = string.Empty;
                    decimal IloscSMTmp = System.Convert.ToDecimal(dt.Rows[i]["Ilosc"]);
                    // The price is CenaEwid taken from the delivery row DSD, not from the cloned
                    // position.
                    decimal CenaTmp = System.Convert.ToDecimal(dt.Rows[i]["CenaEwid"]);
                    // The discount is passed as zero, whatever the source position holds.
                    decimal UpustTmp = decimal.Zero;
                    string VATTmp = System.Convert.ToString(dt.Rows[i]["VAT"]);
                    string OpisTmp = (dt.Rows[i]["Opis"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["Opis"]);
                    // The unboxing cast to DateTime? works because the value is either a boxed
                    // DateTime or null.
                    DateTime? TerminTmp = (DateTime?)((dt.Rows[i]["TerminPrzydDoSpoz"] == DBNull.Value) ? null : dt.Rows[i]["TerminPrzydDoSpoz"]);
                    // An empty returned string means the position was added. The last argument
                    // carries the delivery ID only when _MR is 3, the target Rodzaj is 2 and the
                    // source row has ID_Dostawy; otherwise it is -1.
                    string ErrMsg = DodajPozycjeSzczegolowDokumentu(Nr_MagTmp, WKTmp, IndeksTmp, IloscTmp, IndeksSMTmp, IloscSMTmp, CenaTmp, UpustTmp, VATTmp,
                        OpisTmp, TerminTmp, (dt.Rows[i]["nrZezw"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["nrZezw"]),
                        (dt.Rows[i]["IDKRajuPochTowaru"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["IDKRajuPochTowaru"]),
                        nrPartii, nrZlecenia, 
                        (_MR == 3 && rodzaj == 2 && dt.Rows[i]["ID_Dostawy"] != DBNull.Value)? System.Convert.ToInt32(dt.Rows[i]["ID_Dostawy"]) : -1);
                    if (ErrMsg == string.Empty)
                        wnd.PosStateOK();
                    else
                    {
                        wnd.PosStateError(ErrMsg);
                        bDodano = false;
                    }
                    wnd.ProgressBarStep();
                }
                wnd.PosEndProcess();

                // MM linking is tried only when the caller asks for it, and only after all
                // positions have been processed.
                if (updateMMState)
                {
                    if (bDodano)
                    {
                        wnd.Close();
                        // ID_DokMM is the other document. Its own ID_DokMM column must still be
                        // NULL (read as -1) before a link is written.
                        if (System.Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                            string.Format("SELECT ISNULL(ID_DokMM,-1) FROM tblDokMag WHERE ID={0}", ID_DokMM))) == -1)
                        {
                            // The link is written in one direction only: the other document's
                            // ID_DokMM is set to the ID of the current record in drv.
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(
                                string.Format("UPDATE tblDokMag SET ID_DokMM={0} WHERE ID={1}",
                                System.Convert.ToInt32(drv["ID"]), ID_DokMM));
                            wnd.Close();
                            sellaVex.MsgBox.Show("Nastąpiło powiązanie obu dokumentów MM");
                        }
                        else
                        {
                            // An existing link on the other document counts as failure, so it goes
                            // to the unlinking branch below.
                            bDodano = false;
                        }
                    }
                    if (!bDodano)
                    {
                        // On any added-position error or an existing link, the stored procedure
                        // sp_DokMag_RozlaczMM is run with the current document's ID, and the user
                        // is told why.
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(
                            string.Format("[dbo].[sp_DokMag_RozlaczMM] {0}", System.Convert.ToInt32(drv["ID"])));
                        sellaVex.MsgBox.Show("Dokumenty MM nie zostały powiązane ze względu na występujące błędy lub istniejące już połączenie");
                    }
                    // Clears the one-shot MM target whatever the outcome, so a later clone does
                    // not try to link to the same document again.
                    ID_DokMM = -1;
                }
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Tworzy kopię (klon) dokumentu o wskazanym ID i dopisuje nowe pozycje do obecnego dokumetnu magazynowego
        /// </summary>
        /// <param name="IDDok">ID dokumnetu do klonowania</param>
        /// <param name="title">Tytuł dla wyświetlanego okna postępu, najczęściej wyświetlane jest okno logowania</param>
        /// <returns>True - zostały przeklonowane, False - klonowanie nie zostało zrealizowane</returns>
        private bool CloneDoc4Correct(int IDDok, string title, string typ)
        {
            // ret becomes true when the source has rows and the loop has run. Per-row errors are
            // only logged. If an exception leaves the loop, the finally block still runs but
            // nothing is returned.
            bool ret = false;
            lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
            DataTable dt = new DataTable();
            // For typ "D" the positions are read from the document IDDok. Any other typ uses the
            // rows already in dtListaPozycji.
            if (typ == "D")
            {
                if (Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == 2)
                {
                    // For a target with Rodzaj 2, Ilosc and IloscKlienta are negated and
                    // IndeksKlienta is kept. ID_Dostawy is the delivery row's ID, or the
                    // position's own ID when it has no delivery.
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DSD.ID AS ID_Dostawy, DS.LP, DS.WK, DS.Indeks, -1*DS.Ilosc AS Ilosc, DS.Upust, DS.CenaDok, -1*DS.IloscKlienta AS IloscKlienta, DS.IndeksKlienta, DSD.CenaEwid, DS.VAT, DSD.NrPartii, DSD.NrZezw, DSD.Opis, DSD.TerminPrzydDoSpoz, DSD.IDKRajuPochTowaru FROM tblDokMagSzcz DS
                                                                LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) WHERE DS.ID_DokMag ={0} ORDER BY DS.LP", IDDok), false, null);
                }
                else
                {
                    // Otherwise the quantity is the smaller of the delivery's Stan and the
                    // position's Ilosc, negated, and positions where that smaller value is 0 or
                    // less are left out. Example: Ilosc 10 with Stan 4 gives -4, and Stan 0 drops
                    // the row. IndeksKlienta is always empty here.
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DSD.ID AS ID_Dostawy, DS.LP, DS.WK, DS.Indeks, -1*CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END AS Ilosc, DS.Upust, DS.CenaDok, -1*CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END AS IloscKlienta, '' AS IndeksKlienta, DSD.CenaEwid, DS.VAT, DSD.NrPartii, DSD.NrZezw, DSD.Opis, DSD.TerminPrzydDoSpoz, DSD.IDKRajuPochTowaru FROM tblDokMagSzcz DS
LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) WHERE DS.ID_DokMag ={0} AND CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END > 0 ORDER BY DS.LP", IDDok), false, null);
                }
            }
            else
            {
                // The rows used here must carry every column read below, including ID_Dostawy,
                // CenaDok, IloscKlienta, IndeksKlienta and nrZezw.
                dt = dtListaPozycji;
            }
            // Stays 0 because this method has no check pass before adding.
            int iBaseLogPos = 0;

            if (dt.Rows.Count > 0)
            {
                wnd.ProgressBarMaxValue(dt.Rows.Count);
                wnd.Show();
                try
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        wnd.AddLogPos(i + iBaseLogPos, "Dodaję indeks " + dt.Rows[i]["Indeks"]);
                        string nrPartii = (dt.Rows[i]["NrPartii"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["NrPartii"]);

                        // Convert.ToInt32 throws on DBNull, so every source row needs a delivery
                        // ID.
                        int ID_Dostawy = Convert.ToInt32(dt.Rows[i]["ID_Dostawy"]);
                        short WKTmp = System.Convert.ToInt16(dt.Rows[i]["WK"]);
                        string IndeksTmp = System.Convert.ToString(dt.Rows[i]["Indeks"]);
                        decimal IloscTmp = System.Convert.ToDecimal(dt.Rows[i]["Ilosc"]);
                        string IndeksSMTmp = (dt.Rows[i]["IndeksKlienta"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["IndeksKlienta"]);
                        decimal IloscSMTmp = Convert.ToDecimal(dt.Rows[i]["IloscKlienta"]);
                        // Both the document price (CenaDok) and the register price (CenaEwid) go
                        // to DodajPozycjeSzczegolowDokumentuZCena, together with the row's own
                        // discount.
                        decimal CenaDok = System.Convert.ToDecimal(dt.Rows[i]["CenaDok"]);
                        decimal CenaTmp = System.Convert.ToDecimal(dt.Rows[i]["CenaEwid"]);
                        decimal UpustTmp = System.Convert.ToDecimal(dt.Rows[i]["Upust"]);
                        string VATTmp = System.Convert.ToString(dt.Rows[i]["VAT"]);
                        string OpisTmp = (dt.Rows[i]["Opis"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["Opis"]);
                        DateTime? TerminTmp = (DateTime?)((dt.Rows[i]["TerminPrzydDoSpoz"] == DBNull.Value) ? null : dt.Rows[i]["TerminPrzydDoSpoz"]);
                        string ErrMsg = DodajPozycjeSzczegolowDokumentuZCena(ID_Dostawy, WKTmp, IndeksTmp, IloscTmp, IndeksSMTmp,
                            IloscSMTmp, CenaDok, CenaTmp, UpustTmp, VATTmp,
                            OpisTmp, TerminTmp, (dt.Rows[i]["nrZezw"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["nrZezw"]),
                            (dt.Rows[i]["IDKRajuPochTowaru"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dt.Rows[i]["IDKRajuPochTowaru"]),
                            nrPartii);
                        // A failed position is only logged. The loop goes on and the result of the
                        // method does not change.
                        if (ErrMsg == string.Empty)
                            wnd.PosStateOK();
                        else
                        {
                            wnd.PosStateError(ErrMsg);
                        }
                        wnd.ProgressBarStep();
                    }
                }
                finally
                {
                    // These statements run even when the loop throws. ID_DokDoKor and ID_Faktury
                    // are cleared only when there were rows to process.
                    wnd.PosEndProcess();
                    ID_DokDoKor = -1;
                    ID_Faktury = -1;
                    ret = true;
                }
            }
            return ret;
        }
        /// <summary>
        /// Tworzy nowy dokumetn magazynowy na podstawie istniejącej już tabeli, przygotowanej w innym miejscu
        /// </summary>
        /// <param name="rodzaj">Rodzaj dokumenut tworzonego: 1 - PW, 2 - RW</param>
        /// <returns>True - dokument został przekopiowany, False - nie udało się przekopiować / wystąpił brzeg danych</returns>
        private bool CreateDocFromRec(short rodzaj)
        {
            bool ret = false;
            // With no prepared list nothing is shown and the method returns false.
            if (dtListaPozycji == null || dtListaPozycji.Rows.Count == 0)
                return ret;
            // For Rodzaj 2 (RW in the summary above), the first row's UID, WK, Indeks, Ilosc and
            // PominWK seed the F_PozycjeDoWyboru selection in Receptura mode.
            if (rodzaj == 2)
            {
                using (F_PozycjeDoWyboru f = new F_PozycjeDoWyboru(nrMag, F_PozycjeDoWyboru.TypDanych.Receptura, (Guid)dtListaPozycji.Rows[0]["UID"], -1))
                {
                    // These unboxing casts need exactly those column types: a WK stored as int,
                    // for example, throws InvalidCastException.
                    f.WK = (short)dtListaPozycji.Rows[0]["WK"];
                    f.Indeks = (string)dtListaPozycji.Rows[0]["Indeks"];
                    f.IloscDoReceptury = (decimal)dtListaPozycji.Rows[0]["Ilosc"];
                    f.PominWK = dtListaPozycji.Rows[0]["PominWK"] as string ?? string.Empty;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Only OK replaces the list. On cancel the original dtListaPozycji stays
                        // and is processed below.
                        dtListaPozycji = f.ListaWybranychPozycji;
                    }
                }
            }

            lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
            wnd.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
            wnd.Show();
            // Cena is set only in the Rodzaj 1 branch, so for any other kind every position is
            // added at price zero.
            decimal Cena = decimal.Zero;
            bool bNoError = true;
            try
            {
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {

                    DataTable dtInfo = new DataTable();
                    short WKTmp;
                    string IndeksTmp;
                    decimal IloscTmp;
                    if (rodzaj == 1)
                    {
                        WKTmp = System.Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                        IndeksTmp = System.Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]);
                        // dtInfo.Rows[0] is read further down, so each WK/Indeks must exist in
                        // tblKartOp with a matching unit of measure, or an exception ends the
                        // loop.
                        dtInfo = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WKTmp, IndeksTmp.Replace("'", "''")), false, null);
                        // For Rodzaj 1 the quantity and price come unchanged from the Ilosc and
                        // Cena columns.
                        IloscTmp = System.Convert.ToDecimal(dtListaPozycji.Rows[i]["Ilosc"]);
                        Cena = System.Convert.ToDecimal(dtListaPozycji.Rows[i]["Cena"]);
                    }
                    else
                    {
                        WKTmp = System.Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                        IndeksTmp = System.Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]);
                        dtInfo = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WKTmp, IndeksTmp.Replace("'", "''")), false, null);
                        // For other kinds the quantity is IloscDoRoz rounded to the unit's
                        // Precyzja. Example: 1.23456 with Precyzja 3 gives 1.235.
                        IloscTmp = Math.Round(System.Convert.ToDecimal(dtListaPozycji.Rows[i]["IloscDoRoz"]), System.Convert.ToInt32(dtInfo.Rows[0]["Precyzja"]));
                    }
                    wnd.AddLogPos(i, "Dodaję indeks " + IndeksTmp);
                    string ErrMsg = string.Empty;
                    // The stock query runs first even for Rodzaj 1, and only then does rodzaj == 1
                    // let the row through whatever the stock is.
                    if ((IloscTmp <= TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, WKTmp, IndeksTmp, -1))
                        || rodzaj == 1)
                    {
                        // Rodzaj is passed as the first argument. The VAT comes from tblKartOp.
                        // Discount, description, date, batch and the other text fields are empty,
                        // and the delivery argument is -1.
                        ErrMsg = DodajPozycjeSzczegolowDokumentu(rodzaj, WKTmp, IndeksTmp, IloscTmp,
                        string.Empty, IloscTmp, Cena, decimal.Zero, System.Convert.ToString(dtInfo.Rows[0]["VAT"]),
                        string.Empty, null, string.Empty, string.Empty, string.Empty, string.Empty, -1);
                    }
                    else
                    {
                        // A shortage is logged like an add error and also blocks the production
                        // plan update below.
                        ErrMsg = "Za mało stanu";
                    }
                    if (ErrMsg == string.Empty)
                        wnd.PosStateOK();
                    else
                    {
                        wnd.PosStateError(ErrMsg);
                        bNoError = false;
                    }
                    wnd.ProgressBarStep();
                }
            }
            finally
            {
                wnd.PosEndProcess();
            }
            if (bNoError)
            {
                wnd.Close();
                // With no errors, the ColumnName_PlanProd column of plan row ID_PlanProd is set to
                // id. The message and the refresh of an open F_PlanProd happen only if a row was
                // actually updated.
                if (lanroVio.CommonInfo.ExecuteNonQuerySQL(
                    string.Format("UPDATE tblPP_PlanProd SET {0}={1} WHERE ID={2}",
                    ColumnName_PlanProd, id, ID_PlanProd)) > 0)
                {
                    sellaVex.MsgBox.Show("Zaznaczono w planie produkcji wygenerowanie " + (rodzaj == 1 ? "PW" : "RW"));
                    TorsaTec.F_PlanProd F = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_PlanProd>();
                    if (F != null)
                    {
                        F.LoadData(ID_PlanProd);
                    }
                }
                // ID_PlanProd is cleared only after a run with no errors, so after a failure the
                // plan row stays targeted.
                ID_PlanProd = -1;
            }
            // Once processing has started, the method returns true even when positions failed.
            ret = true;
            return ret;
        }
        /// <summary>
        /// Adds positions from an external list after the user maps them in F_Translacja. There is
        /// no stock check, and each position is added with kind 1.
        /// </summary>
        private bool CreateDocFromExtFile()
        {
            bool ret = false;

            // Client index and quantity are used only when the document code's DefDokFoot contains
            // INDEKSKLIENTA, in any letter case.
            bool bIndKlient = (dtKodyDok.Rows[0]["DefDokFoot"] as string ?? string.Empty).ToUpper().Contains("INDEKSKLIENTA");

            // F_Translacja gets the recipient ID and dtListaPozycji by ref, so the dialog may
            // replace the list. Cancel ends the method with false and adds nothing.
            using (F_Translacja f = new F_Translacja(tbIDOdbiorcy.TextAsInt(), ref dtListaPozycji))
            {
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    return ret;
                }
            }

            lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
            wnd.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
            wnd.Show();
            bool bDodano = true;
            try
            {
                short WKTmp = 0;
                string IndeksTmp;
                string IndeksSMTmp;
                decimal IloscTmp;
                decimal IloscSMTmp;
                decimal CenaTmp = decimal.Zero;
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {
                    DataTable dtInfo = new DataTable();

                    // DBNull and missing text both become empty strings, so rows without a mapped
                    // Indeks fall into the skip branch.
                    IndeksTmp = (dtListaPozycji.Rows[i]["Indeks"] as string) ?? string.Empty;
                    IndeksSMTmp = (dtListaPozycji.Rows[i]["IndeksKlienta"] as string) ?? string.Empty;
                    if (IndeksTmp != string.Empty)
                    {
                        wnd.AddLogPos(i, "Dodaję indeks " + ((IndeksTmp == string.Empty) ? IndeksSMTmp : IndeksTmp));
                        WKTmp = System.Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                        dtInfo = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WKTmp, IndeksTmp.Replace("'", "''")), false, null);
                        // The quantity is rounded to the unit's Precyzja from tblKartOp, which
                        // must contain the WK/Indeks pair or dtInfo.Rows[0] throws.
                        IloscTmp = Math.Round(System.Convert.ToDecimal(dtListaPozycji.Rows[i]["Ilosc"]), System.Convert.ToInt32(dtInfo.Rows[0]["Precyzja"]));
                        // The client index is kept only when the flag is on and the row has a
                        // non-empty IndeksKlienta. In every other case the client quantity equals
                        // the rounded quantity.
                        if (bIndKlient == false)
                        {
                            IndeksSMTmp = string.Empty;
                            IloscSMTmp = IloscTmp;
                        }
                        else
                        {
                            if ((dtListaPozycji.Rows[i]["IndeksKlienta"] as string ?? string.Empty) == string.Empty)
                            {
                                IndeksSMTmp = string.Empty;
                                IloscSMTmp = IloscTmp;
                            }
                            else
                            {
                                IndeksSMTmp = (string)dtListaPozycji.Rows[i]["IndeksKlienta"];
                                // The direct casts need IndeksKlienta to be a string and
                                // IloscKlienta a decimal column, and the client quantity is not
                                // rounded.
                                IloscSMTmp = (decimal)dtListaPozycji.Rows[i]["IloscKlienta"];
                            }
                        }
                        // The price is the row's CenaDok as it stands, with the discount set to
                        // zero.
                        CenaTmp = System.Convert.ToDecimal(dtListaPozycji.Rows[i]["CenaDok"]);
                        string ErrMsg = DodajPozycjeSzczegolowDokumentu((short)1, WKTmp, IndeksTmp, IloscTmp,
                            IndeksSMTmp, IloscSMTmp, CenaTmp, decimal.Zero, System.Convert.ToString(dtInfo.Rows[0]["VAT"]),
                            string.Empty, null, string.Empty, string.Empty, string.Empty, string.Empty, -1);
                        if (ErrMsg == string.Empty)
                            wnd.PosStateOK();
                        else
                        {
                            wnd.PosStateError(ErrMsg);
                            bDodano = false;
                        }                     
                    }
                    else
                    {
                        // An unmapped row is logged as an error and not added, but processing goes
                        // on with the next row.
                        wnd.PosStateError("Pominięto, brak przypisania indeksu");
                        bDodano = false;
                    }
                    wnd.ProgressBarStep();

                }
            }
            finally
            {
                // bDodano is set to false by any logged error, which keeps the log window open.
                if (bDodano)
                {
                    wnd.Close();
                }
                else
                {
                    wnd.PosEndProcess();
                }
            }
            // Returns true whenever the translation dialog was not cancelled, even if rows were
            // skipped or failed.
            ret = true;
            return ret;
        }
        /// <summary>
        /// Adds the positions of a single-document P88XML file to the current document. The file is
        /// rejected if it holds a WK/Indeks missing from tblKartOp or, for kinds other than 1, if
        /// stock runs short.
        /// </summary>
        private bool ImportDocFromXMLFile(string fileName, bool deleteAfterImport)
        {
            // Starts true. Only a rejected file, a failed position or an exception turns it to
            // false.
            bool ret = true;
            System.IO.FileStream fileXML = null;
            try
            {
                TorsaTec.P88XMLDokumenty P88XMLDokumenty = new TorsaTec.P88XMLDokumenty();
                lanroVio.XmlSerializer<TorsaTec.P88XMLDokumenty> serializer = new lanroVio.XmlSerializer<TorsaTec.P88XMLDokumenty>();
                // The stream is closed by hand on every exit path, including the catch block
                // below.
                fileXML = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                XmlReader reader = XmlReader.Create(fileXML);
                P88XMLDokumenty = (TorsaTec.P88XMLDokumenty)serializer.Deserialize(reader);

                // Exactly one document is accepted. A file with 0 or 2 documents shows that count
                // and returns false.
                if (P88XMLDokumenty.Dokumenty.Count != 1)
                {
                    sellaVex.MsgBox.Show(string.Format("Ten import wymaga pliku P88XML_DOK zawierający jeden dokument, a plik zawiera {0}",
                        P88XMLDokumenty.Dokumenty.Count), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fileXML.Close();
                    return false;
                }
                else
                {
                    // All cards are loaded once with a composite primary key on WK and Indeks, so
                    // each position can be checked with Rows.Find instead of a query per row.
                    System.Data.DataTable dtKODP = lanroVio.CommonInfo.OpenSQLDataTable("SELECT WK, Indeks from tblKartOp ORDER BY WK, Indeks", false, null);
                    dtKODP.PrimaryKey = new System.Data.DataColumn[] { dtKODP.Columns["WK"], dtKODP.Columns["Indeks"] };

                    for (int i = 0; i < P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu.Count; i++)
                    {
                        // The first unknown WK/Indeks stops the import before anything is checked
                        // or added.
                        if (dtKODP.Rows.Find(new object[] { P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Indeks })
                           == null)
                        {
                            sellaVex.MsgBox.Show(string.Format("W pliku są indeksy, których nie ma w bazie. Zaimportuj cennik lub załóż indeks: WK={0}, Indeks={1}",
                                P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Indeks));
                            fileXML.Close();
                            return false;
                        }
                    }
                    lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
                    int iBaseLogPos = 0;
                    bool bCloneError = false;

                    // The same stock check as in CloneDoc, always against total stock (-1) and
                    // with no delivery lookup, and skipped for Rodzaj 1 or when _MR is 4.
                    short rodzaj = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]);
                    if (rodzaj != 1 && _MR != 4)
                    {
                        iBaseLogPos = P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu.Count;
                        wnd.SetTitle("Import dokumentu - kontrola");
                        wnd.ProgressBarMaxValue(P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu.Count);
                        wnd.Show();

                        //sprawdzenie czy nie zabraknie towaru
                        for (int i = 0; i < P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu.Count; i++)
                        {
                            wnd.AddLogPos(i, "Sprawdzam stan indeksu " + P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Indeks);
                            decimal iloscIndeksuWDokumencie = TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Indeks, -1);
                            if (P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Ilosc > iloscIndeksuWDokumencie)
                            {
                                wnd.PosStateError(string.Format("Za mały stan o : {0}, bieżacy stan {1}",
                                    (P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Ilosc - iloscIndeksuWDokumencie).ToString("N3"), iloscIndeksuWDokumencie.ToString("N3")));
                                bCloneError = true;
                            }
                            else
                            {
                                wnd.PosStateOK();
                            }
                        }
                    }
                    // Any shortage returns false before a single position has been added.
                    if (bCloneError)
                    {
                        wnd.PosEndProcess();
                        fileXML.Close();
                        return false;
                    }

                    wnd.ProgressBarMaxValue(P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu.Count);
                    wnd.Show();
                    for (int i = 0; i < P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu.Count; i++)
                    {
                        wnd.AddLogPos(i + iBaseLogPos, "Dodaję indeks " + P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Indeks);
                        string nrPartii = P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].NrPartii;
                        string nrZlecenia = P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].NumerZlecenia;

                        // VAT, CenaEwid, NrPartii and NumerZlecenia come straight from the XML.
                        // The client quantity equals Ilosc, and the discount is zero.
                        string ErrMsg = DodajPozycjeSzczegolowDokumentu(
                            rodzaj,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].WK,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Indeks,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Ilosc,
                            string.Empty,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].Ilosc,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].CenaEwid,
                            decimal.Zero,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].VAT,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].OpisPoz ?? string.Empty,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].TerminPrzydDoSpoz,
                            string.Empty,
                            P88XMLDokumenty.Dokumenty[0].PozycjeDokumentu[i].IDKrajuPochTow ?? string.Empty,
                            nrPartii, nrZlecenia, -1);
                        if (ErrMsg == string.Empty)
                            wnd.PosStateOK();
                        else
                        {
                            wnd.PosStateError(ErrMsg);
                            // A failed position marks the import as failed, but the remaining
                            // positions are still added.
                            ret = false;
                        }
                        wnd.ProgressBarStep();
                    }
                    wnd.PosEndProcess();
                    fileXML.Close();
                }
            }
            catch (System.Exception ex)
            {
                // fileXML may still be null if opening the file threw.
                if (fileXML != null)
                    fileXML.Close();
                sellaVex.MsgBox.Show("Błąd: " + ex.Message);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Adds the rows of dtListaPozycji as kind 2 positions. Prices are taken from the delivery
        /// or from CenaDok, depending on flags of the document code and of the sales type.
        /// </summary>
        private bool CreateDocFromFV()
        {
            bool ret = false;

            // Direct bool casts: Detal and WypelnicCenaZak must not be DBNull in the document code
            // row.
            bool bDetal = (bool)dtKodyDok.Rows[0]["Detal"];
            bool bWypCenaZak = (bool)dtKodyDok.Rows[0]["WypelnicCenaZak"];
            bool bIndKlient = (dtKodyDok.Rows[0]["DefDokFoot"] as string ?? string.Empty).ToUpper().Contains("INDEKSKLIENTA");
            // The flags above are read first, so dtKodyDok must have a row even when the list
            // turns out to be empty.
            if (dtListaPozycji == null || dtListaPozycji.Rows.Count == 0)
                return ret;

            lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
            wnd.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
            wnd.Show();
            decimal Cena;
            Cena = decimal.Zero;
            // ZawszeOdBrutto is read once for the Typ of the first row and applied to every row.
            bool _bzawszeOdBrutto = Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select ZawszeOdBrutto from dbo.Fn_TypyDokSprz() where Typ='{0}'",
                    Convert.ToString(dtListaPozycji.Rows[0]["Typ"]).Replace("'", "''"))));
            bool bNoError = true;
            try
            {
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {
                    DataTable dtInfo = new DataTable();

                    short WKTmp = System.Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                    string IndeksTmp = System.Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]);
                    dtInfo = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WKTmp, IndeksTmp.Replace("'", "''")), false, null);
                    decimal IloscTmp = Math.Round(System.Convert.ToDecimal(dtListaPozycji.Rows[i]["Ilosc"]), System.Convert.ToInt32(dtInfo.Rows[0]["Precyzja"]));
                    // The row's discount is kept unless the price comes from the delivery below.
                    decimal UpustTmp = System.Convert.ToDecimal(dtListaPozycji.Rows[i]["Upust"]);

                    string IndeksSMTmp;
                    decimal IloscSMTmp;
                    if (bIndKlient == false)
                    {
                        IndeksSMTmp = string.Empty;
                        IloscSMTmp = IloscTmp;
                    }
                    else
                    {
                        if ((dtListaPozycji.Rows[i]["IndeksKlienta"] as string ?? string.Empty) == string.Empty)
                        {
                            IndeksSMTmp = string.Empty;
                            IloscSMTmp = IloscTmp;
                        }
                        else
                        {
                            IndeksSMTmp = (string)dtListaPozycji.Rows[i]["IndeksKlienta"];
                            IloscSMTmp = (decimal)dtListaPozycji.Rows[i]["IloscKlienta"];
                        }
                    }
                    // With WypelnicCenaZak set, the discount is cleared and the price is the
                    // current delivery price of one unit. For a Detal document it is then turned
                    // into a gross value.
                    if (bWypCenaZak == true)
                    {
                        UpustTmp = decimal.Zero;
                        Cena = TorsaTec.P88Obrot_HelpersClass.BiezacaCenaDostawy(nrMag, WKTmp, IndeksTmp, _MR, "", 1.0M);
                        if (bDetal == true)
                            Cena = lanroVio.CommonInfo.CalculateGrossValue(Cena, System.Convert.ToString(dtListaPozycji.Rows[i]["VAT"]), false);
                    }
                    else
                    {
                        // CenaDok is converted only when its basis differs from the document.
                        // ZawszeOdBrutto without Detal converts to net. Detal without
                        // ZawszeOdBrutto converts to gross. The other two combinations keep
                        // CenaDok.
                        Cena = System.Convert.ToDecimal(dtListaPozycji.Rows[i]["CenaDok"]);
                        if (_bzawszeOdBrutto == true)
                        {
                            if (bDetal == false)
                                Cena = lanroVio.CommonInfo.CalculateNetValue(Cena, System.Convert.ToString(dtListaPozycji.Rows[i]["VAT"]), false);
                        }
                        else
                        {
                            if (bDetal == true)
                                Cena = lanroVio.CommonInfo.CalculateGrossValue(Cena, System.Convert.ToString(dtListaPozycji.Rows[i]["VAT"]), false);
                        }
                    }
                    wnd.AddLogPos(i, "Dodaję indeks " + IndeksTmp);
                    string ErrMsg = string.Empty;
                    // When _MR is 4 the stock query is not run at all. Otherwise the rounded
                    // quantity must not exceed total stock.
                    if (_MR == 4 || (IloscTmp <= TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, WKTmp, IndeksTmp, -1)))
                    {
                        ErrMsg = DodajPozycjeSzczegolowDokumentu((short)2, WKTmp, IndeksTmp, IloscTmp,
                        IndeksSMTmp, IloscSMTmp, Cena, UpustTmp,
                                System.Convert.ToString(dtListaPozycji.Rows[i]["VAT"]), (dtListaPozycji.Rows[i]["Opis"] == DBNull.Value) ? string.Empty : System.Convert.ToString(dtListaPozycji.Rows[i]["Opis"]),
                                null, string.Empty, string.Empty, string.Empty, string.Empty, -1);
                    }
                    else
                    {
                        // Only a shortage clears bNoError. An error returned when adding is
                        // logged, yet the window is still closed at the end.
                        ErrMsg = "Za mało stanu";
                        bNoError = false;
                    }
                    if (ErrMsg == string.Empty)
                        wnd.PosStateOK();
                    else
                    {
                        wnd.PosStateError(ErrMsg);
                    }
                    wnd.ProgressBarStep();
                }
            }
            finally
            {
                // The window is closed after a run without shortages. Otherwise the log is ended
                // so the shortages can be read.
                if (bNoError)
                {
                    wnd.Close();
                }
                else
                {
                    wnd.PosEndProcess();
                }
            }
            // Once the list is not empty, the method returns true whatever happened to the
            // positions.
            ret = true;
            return ret;
        }
    }
}
