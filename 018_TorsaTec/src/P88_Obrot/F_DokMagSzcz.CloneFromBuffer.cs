/*
 * Imports buffered warehouse document lines into the current document, builds a summed material
 * list from the recipes of the document's lines, and refreshes the open list forms after a change.
 * CloneFromBuffer works in two passes over dtListaPozycji, with progress shown in one log window.
 * The first pass validates each line and fills in its price and discount, and marks failed lines
 * with Skip. The second pass inserts only the unmarked lines. When no insert failed, it updates
 * the linked order's status, deletes the buffer header and reloads the details.
 * GenerateListOfItemsFromRec and ReloadListaDok work on the shared id, nrMag and dt fields.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;
using System.Data;
using System.Globalization;
using System.Linq;
using WinForms = System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace ElteTec
{
    public partial class F_DokMagSzcz :System.Windows.Forms.Form
    {
        #region bufor

        private void CloneFromBuffer(int IDDokMagBuf)
        {
            // vatZw defaults to "0" and is replaced by the first tslVAT value whose trimmed text
            // is "0". The untrimmed value is kept, so it matches the table's own text when passed
            // on at insert time.
            string vatZw = "0";
            DataTable dtVat = CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC");
            for(int i=0; i<dtVat.Rows.Count; i++)
            {
                if( ((string)dtVat.Rows[i]["VAT"]).Trim() == "0")
                {
                    vatZw = dtVat.Rows[i]["VAT"] as string ?? string.Empty;
                    break;
                }
            }
            // These flags come from the first row of dtKodyDok. Def_pobrC selects the
            // delivery-price path and Def_detal decides whether the line's VAT is passed to the
            // sale-price lookup. Def_upust is true when DefDokFoot contains UPUST in any letter
            // case, and false when DefDokFoot is null.
            bool Def_pobrC = (bool)dtKodyDok.Rows[0]["WypelnicCenaZak"];
            bool Def_detal = (bool)dtKodyDok.Rows[0]["Detal"];
            bool Def_upust = (dtKodyDok.Rows[0]["DefDokFoot"] == DBNull.Value ? string.Empty : ((string)dtKodyDok.Rows[0]["DefDokFoot"]).ToUpper()).Contains("UPUST");
            if (dtListaPozycji == null)
            {
                dtListaPozycji = new DataTable();
                // The buffer lines are only loaded when dtListaPozycji is null, and the query
                // filters on the ID_DokBuf field, not on the IDDokMagBuf parameter. Wartosc is
                // computed as Ilosc*Cena rounded to 2 places, and the LEFT JOIN leaves Nazwa, JM
                // and VAT null when no matching tblKartOp row exists.
                dtListaPozycji = CommonInfo.OpenSQLDataTable($@"select DMB.ID, DMB.Lp, DMB.WK, DMB.Indeks, KO.Nazwa, DMB.Ilosc, KO.JM, DMB.Cena, ROUND(DMB.Ilosc*DMB.Cena,2) AS Wartosc, KO.VAT, DMB.NrPartii, DMB.TerminPrzydDoSpoz, DMB.NrPalety 
from tblDokMagSzczBuf DMB
LEFT JOIN tblKartOp KO ON KO.WK=DMB.WK AND KO.Indeks=DMB.Indeks
WHERE ID_DokMagBuf= {ID_DokBuf} ORDER BY DMB.Lp");
            }
            // The table must not already contain Upust, Skip or IndeksKlienta, because
            // DataColumnCollection.Add throws on a duplicate name. Skip stays DBNull until a line
            // fails, and the second pass reads that as "insert".
            dtListaPozycji.Columns.Add(new DataColumn("Upust", typeof(decimal)));
            dtListaPozycji.Columns.Add(new DataColumn("Skip", typeof(bool)));
            dtListaPozycji.Columns.Add(new DataColumn("IndeksKlienta", typeof(string)));
            DataTable? dtBO = null;
           
            // The same log window is reused by both passes. Its progress maximum is first the
            // number of buffer lines, and later the number of valid lines.
            var LW = new lanroVio.F_LogWindow();
            LW.SetTitle("Import z bufora");
            LW.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
            LW.Show();
            int OKsCount = 0;
            int ErrCount = 0;
            // NrZam is -1 when the current record has no ID_Zamowienia. The order-line join in the
            // lookup below then matches no order line, and the ISNULL wrappers yield a price and
            // discount of 0.
            int NrZam = drv["ID_Zamowienia"] == DBNull.Value ? -1 : (int)drv["ID_Zamowienia"];
            for (int i=0; i< dtListaPozycji.Rows.Count; i++)
            {
                bool blnErr = false;
                LW.AddLogPos((int)i, "Sprawdzam indeks: " + (string)dtListaPozycji.Rows[i]["Indeks"]);
                // A null or non-positive Ilosc fails the line before any database lookup is made
                // for it.
                if (dtListaPozycji.Rows[i]["Ilosc"] == DBNull.Value || (decimal)dtListaPozycji.Rows[i]["Ilosc"] <= 0 && !blnErr)
                {
                    LW.PosStateError($"Błedna ilość: { dtListaPozycji.Rows[i]["Ilosc"]:N3}");
                    blnErr = true;
                }
                if (!blnErr)
                {
                    dtBO = new DataTable();
                    // The lookup returns one row per distinct IndeksKlienta for the card.
                    // CenaZbytu and Upust are the highest values among the matching lines of order
                    // NrZam, or 0 when no order line matches. Only the first row is used
                    // afterwards.
                    dtBO = CommonInfo.OpenSQLDataTable($@"SELECT KO.WK, KO.Indeks, KO.VAT, KM.TypKartoteki, ZS.IndeksKlienta, ISNULL(MAX(ZS.CenaZbytuNetto),0) AS CenaZbytu, ISNULL(MAX(ZS.UpustProcent),0) AS Upust 
FROM tblKartOp KO 
INNER JOIN tslKartMag KM ON KM.WK=KO.Wk  
LEFT JOIN tblZamowieniaSzcz ZS ON ZS.WK=KO.WK AND ZS.Indeks=KO.Indeks AND ZS.MainUID = (SELECT UID from tblZamowienia WHERE Nr={NrZam})
WHERE KO.WK={dtListaPozycji.Rows[i]["WK"]} AND KO.Indeks='{((string)dtListaPozycji.Rows[i]["Indeks"]).Replace("'", "''")}' 
GROUP BY KO.WK, KO.Indeks, KO.VAT, TypKartoteki, ZS.IndeksKlienta");
                    if (dtBO.Rows.Count == 0)
                    {
                        blnErr = true;
                        LW.PosStateError("Nie znaleziono w bazie");
                    }
                    // Stock is checked only when TypKartoteki is not 2 and _MR is not 4. A line
                    // fails when the current stock of the index is below the requested Ilosc.
                    if (!blnErr && Convert.ToInt16(dtBO.Rows[0]["TypKartoteki"]) != 2 && _MR != 4)
                    {
                        if(TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu((short)CommonInfo.CurrentIDContext, (short)dtBO.Rows[0]["WK"], (string)dtBO.Rows[0]["Indeks"]) < (decimal)dtListaPozycji.Rows[i]["Ilosc"])
                        {
                            blnErr=true;
                            LW.PosStateError("Za mały stan");
                        }
                    }
                }
                if (!blnErr)
                {
                    decimal cenaNetto = 0m;
                    decimal upust = 0m;
                    // With Def_pobrC, the price is the current delivery price. When TypKartoteki
                    // is 2 the price stays 0, and no discount is set.
                    if (Def_pobrC)
                    {
                        if (Convert.ToInt16(dtBO!.Rows[0]["TypKartoteki"]) != 2)
                        {
                            cenaNetto = TorsaTec.P88Obrot_HelpersClass.BiezacaCenaDostawy(nrMag, (short)dtListaPozycji.Rows[i]["WK"], (string)dtListaPozycji.Rows[i]["Indeks"], _MR);
                        }
                    }
                    else
                    {
                        // With no order price, BiezacaCenaZbytu is called with the customer, the
                        // issue date and the currency. The line VAT is passed only for Def_detal
                        // documents. The discount then comes from BiezacyUpust, and only when
                        // Def_upust is set.
                        if (dtBO!.Rows[0]["CenaZbytu"] == DBNull.Value || (decimal)dtBO.Rows[0]["CenaZbytu"] == 0)
                        {
                            cenaNetto = TorsaTec.P88Obrot_HelpersClass.BiezacaCenaZbytu(nrMag, (short)dtListaPozycji.Rows[i]["WK"], (string)dtListaPozycji.Rows[i]["Indeks"], tbIDOdbiorcy!.TextAsInt(),
                               (DateTime)dtpDataWystawienia!.Value, cbWaluta!.SelectedValue as string ?? string.Empty, Def_detal ? (string)dtListaPozycji.Rows[i]["VAT"] : string.Empty);
                            if (Def_upust)
                            {
                                    upust = TorsaTec.P88Obrot_HelpersClass.BiezacyUpust((short)dtListaPozycji.Rows[i]["WK"], (string)dtListaPozycji.Rows[i]["Indeks"], tbIDOdbiorcy.TextAsInt());
                            }
                        }
                        else
                        {
                            cenaNetto = (decimal)dtBO.Rows[0]["CenaZbytu"];
                            // czy cena jest przeliczona ?
                            if ((dtBO.Rows[0]["IndeksKlienta"] != DBNull.Value))
                            {
                                    // A client index on the order line means the order price is
                                    // per client unit, so the price is converted when a matching
                                    // tslObceIndeksy row exists. It is multiplied by
                                    // ObcyMianownikJM and divided by ObcyPrzelicznikJM. For
                                    // example, 12.00 with a denominator of 1 and a multiplier of 4
                                    // gives 3.00.
                                    DataTable dtIK = CommonInfo.OpenSQLDataTable($@"select ObcyPrzelicznikJM, ObcyMianownikJM from tslObceIndeksy 
where IDOdbiorcy={IDPlatnika} AND WK={(short)dtListaPozycji.Rows[i]["WK"]} AND NaszIndeks='{((string)dtListaPozycji.Rows[i]["Indeks"]).Replace("'", "''")}' AND ObcyIndeks='{((string)dtBO.Rows[0]["IndeksKlienta"]).Replace("'", "''")}'");
                                if (dtIK.Rows.Count > 0)
                                {
                                    cenaNetto = Math.Round((cenaNetto * Convert.ToDecimal(dtIK.Rows[0][1]) / Convert.ToDecimal(dtIK.Rows[0][0])), 2);
                                }
                            }
                            if(Def_upust)
                            {
                                // An order discount of 0 or null falls back to BiezacyUpust for
                                // the customer; otherwise the order's UpustProcent is used.
                                if (dtBO.Rows[0]["Upust"] == DBNull.Value || (decimal)dtBO.Rows[0]["Upust"] == 0)
                                {
                                    upust = TorsaTec.P88Obrot_HelpersClass.BiezacyUpust((short)dtListaPozycji.Rows[i]["WK"], (string)dtListaPozycji.Rows[i]["Indeks"], tbIDOdbiorcy!.TextAsInt());
                                }
                                else
                                {
                                    upust = (decimal)dtBO.Rows[0]["Upust"];
                                }
                            }
                        }
                    }
                    dtListaPozycji.Rows[i].BeginEdit();
                    dtListaPozycji.Rows[i]["Cena"] = cenaNetto;
                    dtListaPozycji.Rows[i]["Upust"] = upust;
                    // IndeksKlienta is stored on every priced line, whatever price path was taken.
                    // The second pass uses it to pick the matching foreign-index row.
                    dtListaPozycji.Rows[i]["IndeksKlienta"] = dtBO!.Rows[0]["IndeksKlienta"];
                    dtListaPozycji.Rows[i].EndEdit();
                    // A zero or negative price fails the line only outside the delivery-price
                    // path, since that path may legitimately leave 0.
                    if ((decimal)dtListaPozycji.Rows[i]["Cena"] <= 0 && !Def_pobrC)
                    {
                        LW.PosStateError("Brak ceny");
                        blnErr = true;
                    }
                }
                // Failed lines are flagged with Skip=true, and the insert pass takes only rows
                // whose Skip is still DBNull.
                if (!blnErr) { LW.PosStateOK(); OKsCount++; } else
                {
                    dtListaPozycji.Rows[i].BeginEdit();
                    dtListaPozycji.Rows[i]["Skip"] = true;
                    dtListaPozycji.Rows[i].EndEdit();
                    ErrCount++;
                }        
            }
            // When every line failed, the import is refused. When only some lines failed, a No
            // answer sets OKsCount to 0, which skips the inserts. ErrCount then stays above zero,
            // so the buffer is kept.
            if (ErrCount > 0)
            {
                if(OKsCount == 0)
                {
                    MsgBox.Show("Wystąpiły błęd w transmisji, import niemożliwy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                } else if (!MsgBox.YesNo($"Wystąpiły błędy ({ErrCount}), ale poprawnych jest {OKsCount}, czy przeprowadzić import?", "Uwaga")) OKsCount=0;
            }
           
            if (OKsCount > 0)
            {
                //  mamy zwalidowane dane w tmp Table
                int PositionCount = 0;
                string errMsg = string.Empty;
                LW.ClearLog();
                LW.ProgressBarMaxValue(OKsCount);
                // ErrCount is reset and counts lines that fail to insert. The status update
                // runs only when every line was added.
                ErrCount = 0;
                // Both switches come from DefDokFoot in any letter case. INDEKSKLIENTA enables the
                // quantity conversion to the client unit, and KARTOTEKAPALET enables pallet rows
                // after each insert.
                bool LetIndeksKlienta = (dtKodyDok.Rows[0]["DefDokFoot"] as string ?? string.Empty).ToUpper().Contains("INDEKSKLIENTA");
                bool LetNrPalety = (dtKodyDok.Rows[0]["DefDokFoot"] as string ?? string.Empty).ToUpper().Contains("KARTOTEKAPALET");
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {
                    if (dtListaPozycji.Rows[i]["Skip"] == DBNull.Value)
                    {
                        // wstawiamy: 
                        string IndeksKlienta = dtListaPozycji.Rows[i]["IndeksKlienta"] as string ?? string.Empty;
                        decimal cenaNetto = (decimal)dtListaPozycji.Rows[i]["Cena"];
                        decimal ilosc = (decimal)dtListaPozycji.Rows[i]["Ilosc"];
                        if (LetIndeksKlienta)
                        {
                            DataTable dtKons = new DataTable();
                            // The TOP 1 foreign-index row is filtered by ObcyIndeks only when the
                            // line carries a client index. Otherwise any current foreign index of
                            // the item for this payer is taken.
                            dtKons = CommonInfo.OpenSQLDataTable($@"select TOP 1 ObcyIndeks, ObcyPrzelicznikJM, ObcyMianownikJM, ObcyIndeksJM, JM.Precyzja from tslObceIndeksy OI
INNER JOIN tslJednostkaMiary JM ON JM.JM = OI.ObcyIndeksJM AND Aktualny=1
WHERE IDODbiorcy = {IDPlatnika} AND WK={(short)dtListaPozycji.Rows[i]["WK"]} AND NaszIndeks='{Convert.ToString(dtListaPozycji.Rows[i]["Indeks"])?.Replace("'", "''")}' {(IndeksKlienta == string.Empty ? string.Empty : " AND ObcyIndeks='" + IndeksKlienta.Replace("'", "''")+"'") }
ORDER BY Aktualny DESC");
                            if(dtKons.Rows.Count > 0)
                            {
                                int precyzjaJM_P = Convert.ToInt32(dtKons.Rows[0]["Precyzja"]);
                                var licz = Convert.ToDecimal(dtKons.Rows[0]["ObcyPrzelicznikJM"]);
                                var mian = Convert.ToDecimal(dtKons.Rows[0]["ObcyMianownikJM"]);
                                // The quantity is converted to the client unit and rounded to that
                                // unit's Precyzja. For example, 10 with a denominator of 1, a
                                // multiplier of 4 and Precyzja 2 gives 2.50.
                                ilosc = Math.Round(ilosc * mian / licz, precyzjaJM_P);
                                // The price is converted here only when the line had no client
                                // index. The first pass already converted order prices that
                                // carried one.
                                if(IndeksKlienta == string.Empty)
                                {
                                    cenaNetto = Math.Round(cenaNetto * mian / licz, 2);
                                }
                                IndeksKlienta = dtKons.Rows[0]["ObcyIndeks"] as string ?? string.Empty;
                            }
                        }
                        LW.AddLogPos(PositionCount, $"Dodaję: {(short)dtListaPozycji.Rows[i]["WK"]} - {(string)dtListaPozycji.Rows[i]["Indeks"]}");
                        // When gbDNW is hidden, each line takes its own card VAT. Otherwise every
                        // line gets the zero-rate value found at the start.
                        if (!gbDNW!.Visible) { vatZw = (string)dtListaPozycji.Rows[i]["VAT"]; }
                        // The helper receives both the original Ilosc and the converted quantity
                        // with the client index. An empty returned message means success, and
                        // idPoz then holds the new line's id.
                        errMsg = TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(id, null, (short)dtListaPozycji.Rows[i]["WK"],
                           (string)dtListaPozycji.Rows[i]["Indeks"], (decimal)dtListaPozycji.Rows[i]["Ilosc"],
                           IndeksKlienta, ilosc,
                           cenaNetto, 0, (decimal)dtListaPozycji.Rows[i]["Upust"], vatZw, string.Empty,
                        dtListaPozycji.Rows[i]["TerminPrzydDoSpoz"] == DBNull.Value ? (DateTime?)null : (DateTime)dtListaPozycji.Rows[i]["TerminPrzydDoSpoz"],
                        string.Empty, string.Empty, dtListaPozycji.Rows[i]["NrPartii"] as string ?? string.Empty, out int idPoz);
                        if (errMsg == string.Empty) // sukces
                        {
                            LW.PosStateOK();
                            if (idPoz > -1 & LetNrPalety)
                            {
                                int _nrPalety = 0; 
                                if (dtListaPozycji.Rows[i]["NrPalety"] != DBNull.Value) _nrPalety = Convert.ToInt32(dtListaPozycji.Rows[i]["NrPalety"]);
                                // A pallet row is written only for a positive NrPalety. It uses
                                // the original buffer quantity, formatted with three decimals and
                                // a dot separator so the SQL text does not depend on the current
                                // culture.
                                if (_nrPalety > 0) CommonInfo.ExecuteNonQuerySQL( $"INSERT INTO tblDokMagSzczPal (Data, NrPalety, IDPozDok, Ilosc, Kier) VALUES (GETDATE(), {_nrPalety},{idPoz}," +
                                    $"{((decimal)dtListaPozycji.Rows[i]["Ilosc"]).ToString("0.000", CultureInfo.InvariantCulture)}, 1)");
                            }
                        }
                        else
                        {
                            LW.PosStateError(errMsg);
                            ErrCount++;
                        }
                        PositionCount++;
                    }
                }
            }
                // This check runs even when no insert pass took place. Any error keeps the buffer
                // and leaves the log window open. With no errors, including the case where the
                // buffer had no lines, the order status is updated and the buffer header is
                // deleted.
                if (ErrCount > 0)
                {
                    LW.PosEndProcess();
                } else
                {
                    // The order linked to the buffer gets status 1 when its total ordered quantity
                    // is below its total realised quantity, and _defStatusZam otherwise. Orders
                    // already at _defStatusZam are left untouched.
                    CommonInfo.ExecuteNonQuerySQL($@"update tblZamowienia SET Status = 
(
select CASE WHEN  SUM(ISNULL(IloscZamawiana,0))<SUM(ISNULL(IloscZrealizowana,0)) THEN 1
	   ELSE {_defStatusZam} END AS Status
from tblZamowieniaSzcz ZS WHERE ZS.MainUID=tblZamowienia.UID
) WHERE Nr = (SELECT TOP 1 ID_Zamowienia FROM tblDokMagBuf WHERE ID={IDDokMagBuf}) AND Status<>{_defStatusZam}
DELETE FROM tblDokMagBuf WHERE ID={IDDokMagBuf}");
                LW.Close();
                }
                // The cached lines are cleared and ID_DokBuf is set to -1 before reloading, so the
                // next call loads a fresh buffer query instead of reusing this one.
                dtListaPozycji = new DataTable();
                ID_DokBuf=-1;
                LoadDetailData(id, -1);
            

        }

        #endregion

        #region towary w recepturze
        /// <summary>
        /// Builds a material list for the document's lines and stores it in the dt field as well as
        /// returning it. Each line contributes the output of sp_ListaPozDlaRecTree for its newest
        /// recipe valid on the issue date. The rows are then grouped by material, name, unit and
        /// Stan, with IloscJM summed; for example, 1.5 and 2.0 of one material give 3.5.
        /// </summary>
        private DataTable GenerateListOfItemsFromRec()
        {
            Guid UIDRec = Guid.Empty;
            short WK = -1;
            string Indeks = string.Empty;
            decimal Ilosc = 1;
            // The yyyyMMdd text compares correctly against the recipe dates inside the SQL string.
            // A null DataSkreslenia counts as still valid on that date.
            string sDataWyst = ((DateTime)this.dtpDataWystawienia!.Value).ToString("yyyyMMdd"); 
            // CROSS APPLY drops document lines that have no recipe valid on the issue date, so
            // those lines add nothing to the list.
            DataTable? dtTmp = CommonInfo.OpenSQLDataTable($@"select DS.WK, DS.Indeks, DS.Ilosc, A.UID from tblDokMagSzcz DS
CROSS APPLY
(
select TOP 1 UID from tblReceptury REC 
WHERE REC.WK=DS.WK AND REC.Indeks=DS.Indeks 
		AND REC.DataZalozenia<='{sDataWyst}' AND ISNULL(REC.DataSkreslenia, '{sDataWyst}')>='{sDataWyst}'
ORDER BY DataZalozenia DESC
) A
WHERE DS.ID_DokMag={id}");
            if (dtTmp.Rows.Count > 0)
            {
                WK = Convert.ToInt16(dtTmp.Rows[0]["WK"]);
                Indeks = dtTmp.Rows[0]["Indeks"] as string ?? string.Empty;
                if (dtTmp.Rows[0]["UID"] != DBNull.Value)
                {
                    UIDRec = (Guid)dtTmp.Rows[0]["UID"];
                }
                Ilosc = (decimal)dtTmp.Rows[0]["Ilosc"];
            }
            DataTable dtReturn = new DataTable();
            string sSQL = "exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, {3}, '{4}'";
            // The first line is read separately to seed dtTmp2 with the procedure's schema. With
            // no lines, the procedure is still called with WK -1, an empty Indeks, quantity 1 and
            // an empty Guid. Quantities are sent with two decimals and a dot separator.
            dtReturn = CommonInfo.OpenSQLDataTable(string.Format(sSQL, WK, Indeks.Replace("'", "''"), Ilosc.ToString("0.00", CultureInfo.InvariantCulture), nrMag, UIDRec.ToString()));
            DataTable dtTmp2 = dtReturn.Copy();
            for (int i= 1; i< dtTmp!.Rows.Count; i++)
            {
                WK = Convert.ToInt16(dtTmp.Rows[i]["WK"]);
                Indeks = dtTmp.Rows[i]["Indeks"] as string ?? string.Empty;
                if (dtTmp.Rows[i]["UID"] != DBNull.Value) UIDRec = (Guid)dtTmp.Rows[i]["UID"]; else
                    UIDRec = Guid.Empty;
                Ilosc = (decimal)dtTmp.Rows[i]["Ilosc"];
                sSQL = "exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, {3}, '{4}'";
                string sqlTmp = string.Format(sSQL, WK, Indeks.Replace("'", "''"), Ilosc.ToString("0.00", CultureInfo.InvariantCulture), nrMag, UIDRec.ToString());
                dtReturn = new DataTable();
                dtReturn = CommonInfo.OpenSQLDataTable(sqlTmp);
                // Each further line's result is merged into dtTmp2, so a material used by several
                // lines appears more than once before grouping.
                dtTmp2.Merge(dtReturn);
            }

            if (dtTmp2.Rows.Count == 0)
            {
                dt = dtTmp2.Clone();
            } else
            {
                // dt is first set to an empty clone because the Select lambda calls dt.NewRow
                // while the rows are enumerated. The grouped result replaces dt only after
                // CopyToDataTable finishes.
                dt = dtTmp2.Clone();
                dt = dtTmp2
                    .AsEnumerable()
    .GroupBy(r => new {
        WK = r["WKMat"],  
        Indeks = r["IndeksMat"],
        Nazwa = r["Nazwa"],
        JM = r["JM"],
        Stan = r["Stan"]
    })
    .Select(g =>
    {
        DataRow newRow = dt.NewRow();
        newRow["WKMat"] = g.Key.WK;
        newRow["IndeksMat"] = g.Key.Indeks;
        newRow["Nazwa"] = g.Key.Nazwa;
        newRow["JM"] = g.Key.JM;
        newRow["IloscJM"] = g.Sum(c => c.Field<decimal>("IloscJM"));
        newRow["Stan"] = g.Key.Stan;
        return newRow;
    }).CopyToDataTable();


            }
            return dt;
        }
        #endregion

        private void ReloadListaDok()
        {
            // Every open form is checked. An order form matching the creation type is reloaded and
            // skipped by continue. Any F_DokMagLista showing the same document code reloads with
            // this document's id.
            foreach( Form f in Application.OpenForms)
            {
                if(_typTworzeniaDok == TypTworzeniaDok.zamowienieWlasne)
                {
                    var zz = f as TorsaTec.F_ZamowieniaWlasne;
                    if (zz != null)
                    {
                        zz.LoadData(zz.CurrUIDZam, true);
                        continue;
                    }
                }
                if (_typTworzeniaDok == TypTworzeniaDok.zamowienieKlienta)
                {
                    var zz = f as TorsaTec.F_Zamowienia;
                    if (zz != null)
                    {
                        zz.LoadData(id);
                        continue;
                    }
                }
                F_DokMagLista? g = f as F_DokMagLista;
                if (g != null && g.GetCurrKodDok == this.kodDok)
                {
                    g.LoadData(id, false);
                }
            }
            // Focus is returned to this form after the other forms have been reloaded.
            this.Focus();
        }
    }

}
