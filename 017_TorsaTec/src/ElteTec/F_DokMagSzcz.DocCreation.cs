/*
 * Adds detail lines to the document being edited in F_DokMagSzcz, taking them from one of four
 * sources: production-plan records, sales document rows, a P88XML file, or a buffered warehouse
 * document. The methods share form state. dtListaPozycji holds the source rows, the first row of
 * dtKodyDok carries the document-code settings, and nrMag, _MR and id are also read. Every path
 * shows progress in an F_LogWindow and adds each line through DodajPozycjeSzczegolowDokumentu,
 * which returns an empty string on success. Most paths check current stock before adding a line
 * that takes goods out.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using gnCommonControls;
using System.Xml;
using lanroVio;
using sellaVex;
using System.Globalization;
using TorsaTec;
using GUSLib;


namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Tworzenie dokumentu na podstawie rekordów z planu produkcji
        /// </summary>
        /// <param name="rodzaj">1-zwrot;2-naliczanie indeksow</param>
        /// <returns>Status operacji</returns>

        private bool CreateDocFromRec(Int16 rodzaj)
        {
            // Walks every row of dtListaPozycji and adds it as a document line, logging the
            // outcome of each row. The result only reports whether there were rows to process.
            // Individual failures are shown in the log window and are not returned.
            bool ret = false;

            // With no list or an empty list the method returns false before any window is created,
            // so nothing is shown.
            if (dtListaPozycji == null || dtListaPozycji.Rows.Count == 0)
                return ret;

            lanroVio.F_LogWindow LW = new lanroVio.F_LogWindow();
            LW.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
            LW.Show();

            decimal Ilosc = 0;
            string res;
            Int16 WK;
            string Indeks;
            decimal Cena = 0;

            bool bStatus = true;
            try
            {
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {
                    DataTable dt = new DataTable();


                    // For a return (rodzaj 1) both quantity and price come from the row. For
                    // rodzaj 2 the quantity comes from IloscDoRoz, and Cena is never assigned, so
                    // it stays 0.
                    if (rodzaj == 1)
                    {
                        WK = Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                        Indeks = Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]);
                        // The query must return a row for this WK and Indeks. Later code reads
                        // dt.Rows[0] for VAT (and, for rodzaj 2, for Precyzja) without checking
                        // the row count.
                        dt = CommonInfo.OpenSQLDataTable(String.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WK, Indeks.Replace("'", "''")));
                        Ilosc = Convert.ToDecimal(dtListaPozycji.Rows[i]["Ilosc"]);
                        Cena = Convert.ToDecimal(dtListaPozycji.Rows[i]["Cena"]);
                    }
                    else //rodzaj==2
                    {
                        WK = Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                        Indeks = Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]);
                        dt = CommonInfo.OpenSQLDataTable(String.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WK, Indeks.Replace("'", "''")));
                        // The quantity is rounded to the precision of the item's unit of measure,
                        // for example IloscDoRoz 2.3456 with Precyzja 2 gives 2.35.
                        Ilosc = Math.Round(Convert.ToDecimal(dtListaPozycji.Rows[i]["IloscDoRoz"]), Convert.ToInt32(dt.Rows[0]["Precyzja"]));
                    }

                    LW.AddLogPos(i, "Dodaję indeks " + Indeks);
                    // The stock query runs before the rodzaj test, so it is also evaluated for
                    // returns. For a return its result is ignored and the line is always added.
                    if (Ilosc <= P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, WK, Indeks) || rodzaj == 1)
                    {
                        res = DodajPozycjeSzczegolowDokumentu(rodzaj, WK, Indeks, Ilosc,String.Empty,Ilosc, Cena, 0, 
                            Convert.ToString(dt.Rows[0]["VAT"]),String.Empty,null,String.Empty,String.Empty,String.Empty,String.Empty);
                    }
                    else
                    {
                        res = "Za mało stanu";
                    }

                    // An empty result means the line was added. Any other text is the error
                    // message and marks the whole run as not fully successful.
                    if (res == String.Empty)
                        LW.PosStateOK();
                    else
                    {
                        LW.PosStateError(res);
                        bStatus = false;
                    }

                    LW.ProgressBarStep();

                }
            }
            finally 
            {
                LW.PosEndProcess();
            }

            // Only when every row succeeded is the window closed and the plan record marked with
            // this document's id in the column named by ColumnName_PlanProd. Otherwise the window
            // stays open with its errors.
            if (bStatus)
            {
                LW.Close();

                CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE tblPP_PlanProd SET {0}={1} WHERE ID={2}", ColumnName_PlanProd, id, ID_PlanProd));
                // Resetting ID_PlanProd stops the plan record from being linked a second time.
                ID_PlanProd = -1;
            }

            ret = true;
            return ret;
        }


        private bool CreateDocFromExtFile()
        {
            // Always reports failure; it adds no lines.
            return false;
        }

        private bool CreateDocFromFV()
        {
            // Adds the rows of a sales document as lines of type 2 and converts each price to the
            // gross or net form the document code expects. The settings below are read from
            // dtKodyDok before the empty-list check, so dtKodyDok must already hold a row.
            bool ret = false;

            bool Netto = (bool)dtKodyDok.Rows[0]["Detal"]; 
            bool CenaZak = (bool)dtKodyDok.Rows[0]["WypelnicCenaZak"];
            // The customer-index mode is switched on by the word INDEKSKLIENTA anywhere in
            // DefDokFoot, compared in upper case; a null DefDokFoot counts as empty.
            bool czyPokazIndeksKlienta = ((dtKodyDok.Rows[0]["DefDokFoot"] as string ?? String.Empty).ToUpper()).Contains("INDEKSKLIENTA");

            if (dtListaPozycji == null || dtListaPozycji.Rows.Count == 0)
                return ret;

            lanroVio.F_LogWindow LW = new lanroVio.F_LogWindow();
            LW.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
            LW.Show();

            decimal ilosc;
            string indeksKlienta;

            decimal Cena = 0;
            // ZawszeOdBrutto is looked up once, using the Typ of the first row, and that value is
            // applied to every row.
            bool CenaPrzedRabatem = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL(String.Format("select ZawszeOdBrutto from dbo.Fn_TypyDokSprz() where Typ='{0}'", Convert.ToString(dtListaPozycji.Rows[0]["Typ"]).Replace("'", "''"))));


            bool bStatus = true;
            try
            {
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {
                    DataTable dt = new DataTable();

                    Int16 WK = Convert.ToInt16(dtListaPozycji.Rows[i]["WK"]);
                    String Indeks = Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]);
                    dt = CommonInfo.OpenSQLDataTable(String.Format("select KO.VAT, JM.PRecyzja FROM tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE KO.WK={0} AND KO.Indeks='{1}'", WK, Indeks.Replace("'", "''")));
                   // Rounds the quantity to the unit's precision, as in CreateDocFromRec; the
                   // VAT/precision row must exist here too.
                   decimal Ilosc = Math.Round(Convert.ToDecimal(dtListaPozycji.Rows[i]["Ilosc"]), Convert.ToInt32(dt.Rows[0]["Precyzja"]));
                    decimal Upust = Convert.ToDecimal(dtListaPozycji.Rows[i]["Upust"]);

                    // The customer index and the customer quantity are used only when the mode is
                    // on and the row has a non-empty IndeksKlienta. Otherwise the line uses our
                    // own index quantity twice.
                    if (czyPokazIndeksKlienta == false)
                        {
                            indeksKlienta = String.Empty;
                            ilosc = Ilosc;

                        }
                        else if ((dtListaPozycji.Rows[i]["IndeksKlienta"] as String ?? String.Empty) == String.Empty)
                        {                          
                            indeksKlienta = String.Empty;
                            ilosc = Ilosc;
                        }
                        else
                        {
                            indeksKlienta = (String)dtListaPozycji.Rows[i]["IndeksKlienta"];
                            // IloscKlienta is cast straight to decimal, so it must hold a decimal
                            // value whenever IndeksKlienta is filled.
                            ilosc = (decimal)dtListaPozycji.Rows[i]["IloscKlienta"];
                        }



                    // When the document code asks for purchase prices, the discount is cleared and
                    // the current delivery price is used. That price is converted to gross when
                    // Detal is set.
                    if (CenaZak == true)
                    {
                        Upust = 0;
                        Cena = P88Obrot_HelpersClass.BiezacaCenaDostawy(nrMag, WK, Indeks, _MR);
                        if (Netto == true)
                            Cena = CommonInfo.CalculateGrossValue(Cena, Convert.ToString(dtListaPozycji.Rows[i]["VAT"]));
                    }
                    else
                    {
                        Cena = Convert.ToDecimal(dtListaPozycji.Rows[i]["CenaDok"]);
                        // The source price is converted only when the two flags disagree.
                        // ZawszeOdBrutto without Detal turns it to net, and Detal without
                        // ZawszeOdBrutto turns it to gross. When both flags agree, CenaDok is used
                        // unchanged.
                        if (CenaPrzedRabatem==true && Netto == false)
                            Cena = CommonInfo.CalculateNetValue(Cena, Convert.ToString(dtListaPozycji.Rows[i]["VAT"]));
                        else if (CenaPrzedRabatem == false && Netto == true)
                            Cena = CommonInfo.CalculateGrossValue(Cena, Convert.ToString(dtListaPozycji.Rows[i]["VAT"]));

                    }

                    LW.AddLogPos(i, "Dodaję indeks " + Indeks);
                    String res;
                    // When _MR is 4 the || short-circuits, so no stock query runs and the line is
                    // always attempted.
                    if (_MR == 4 || Ilosc <= P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, WK, Indeks))
                    {
                        res = DodajPozycjeSzczegolowDokumentu(2, WK, Indeks, Ilosc,indeksKlienta,ilosc, Cena, Upust,
                            Convert.ToString(dtListaPozycji.Rows[i]["VAT"]), (dtListaPozycji.Rows[i]["Opis"]==DBNull.Value?String.Empty:Convert.ToString(dtListaPozycji.Rows[i]["Opis"])));
                    }
                    else
                    {
                        res = "Za mało stanu";
                        // Only a stock shortage clears bStatus. A line that
                        // DodajPozycjeSzczegolowDokumentu rejects is logged but does not change
                        // bStatus.
                        bStatus = false;
                    }

                    if (res == String.Empty)
                        LW.PosStateOK();
                    else
                        LW.PosStateError(res);

                    LW.ProgressBarStep();

                }
            }
            finally
            {
                // When there was no stock shortage the log window is closed, so rejected-line
                // messages are not kept on screen. Otherwise it is left open in its finished
                // state.
                if (bStatus)
                    LW.Close();
                else
                    LW.PosEndProcess();
            }

            // True is returned whenever the list had rows, whatever the per-row outcome.
            ret = true;
            return ret;
        }

        private bool ImportDocFromXMLFile(String fileName, bool deleteAfterImport)
        {
            bool res = true; //zmienlem na True bo wpadało na catch i wykonywało się MsgBox, zwracał wartość fałsz i nie pokazywał błędu 
            FileStream fs = null;

            try
            {
                P88XMLDokumenty P88XMLExported = new P88XMLDokumenty();
                XmlSerializer<P88XMLDokumenty> P88XMLDokumentySerializer= new XmlSerializer<P88XMLDokumenty>();
                
                // The stream is closed by hand on each return path and in the catch block. Any new
                // exit must close it as well.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                XmlReader reader = XmlReader.Create(fs);
                // The file must deserialize into P88XMLDokumenty. A malformed file throws, and the
                // catch block shows the exception message.
                P88XMLExported = (P88XMLDokumenty)P88XMLDokumentySerializer.Deserialize(reader);

                /*W przypadku, RD i PW musztbyć dokładnie jeden dokuemnt w XML*/
                if (P88XMLExported.Dokumenty.Count !=1)
                {
                    sellaVex.MsgBox.Show(String.Format("Ten import wymaga pliku P88XML_DOK zawierający jeden dokument, a plik zawiera {0}", P88XMLExported.Dokumenty.Count), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fs.Close();
                    return false;
                }

                // Loads every item card with WK and Indeks as a composite primary key, so
                // Rows.Find can check each position in one lookup. The key values must be passed
                // in that same order.
                DataTable dt = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks from tblKartOp ORDER BY WK, Indeks");
                DataColumn[] key = new DataColumn[2];
                key[0] = dt.Columns["WK"];
                key[1] = dt.Columns["Indeks"];
                dt.PrimaryKey = key;

                for (int i = 0; i < P88XMLExported.Dokumenty[0].PozycjeDokumentu.Count; i++)
                {
                    // One unknown position aborts the whole import before any stock check or
                    // insert, so the document is left untouched.
                    if (dt.Rows.Find(new Object[] { P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Indeks })==null)
                    {
                        sellaVex.MsgBox.Show(String.Format("W pliku są indeksy, których nie ma w bazie. Zaimportuj cennik lub załóż indeks: WK={0}, Indeks={1}", P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Indeks));
                        fs.Close();
                        return false;
                    }
                }

                lanroVio.F_LogWindow LW = new lanroVio.F_LogWindow();
                // ilePoz shifts the log positions of the add phase past the check-phase entries.
                // It stays 0 when the check phase is skipped.
                int ilePoz = 0;
                bool barakstanu = false;

                short Rodzaj = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]);


                // Stock is checked for all positions before anything is added, unless Rodzaj is 1
                // or _MR is 4, in which case the check is skipped entirely.
                if (Rodzaj != 1 && _MR != 4) //PW
                {
                    ilePoz = P88XMLExported.Dokumenty[0].PozycjeDokumentu.Count;

                    LW.SetTitle("Import dokumentu - kontrola");
                    LW.ProgressBarMaxValue(P88XMLExported.Dokumenty[0].PozycjeDokumentu.Count);
                    LW.Show();

                    for (int i = 0; i < P88XMLExported.Dokumenty[0].PozycjeDokumentu.Count; i++)
                    {
                        LW.AddLogPos(i, "Sprawdzam stan indeksu " + P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Indeks);
                        decimal stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Indeks);
                        if (P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Ilosc > stan)
                        {
                            // The shortfall is the file quantity minus current stock. For example,
                            // Ilosc 5 against stock 3.5 reports a shortfall of 1.500 and a stock
                            // of 3.500, in N3 format.
                            LW.PosStateError(String.Format("Za mały stan o : {0}, bieżacy stan {1}", (P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Ilosc - stan).ToString("N3"), stan.ToString("N3")));
                            barakstanu = true;
                        }
                        else
                            LW.PosStateOK();

                    }



                    // Any single shortage stops the import after every position has been checked,
                    // so the log lists all shortages and the document gets no lines.
                    if (barakstanu == true)
                    {
                        LW.PosEndProcess();
                        fs.Close();
                        return false;
                    }

                }



                LW.ProgressBarMaxValue(P88XMLExported.Dokumenty[0].PozycjeDokumentu.Count);
                LW.Show();

                for (int i = 0; i < P88XMLExported.Dokumenty[0].PozycjeDokumentu.Count; i++)
                {
                    LW.AddLogPos(i + ilePoz, "Dodaję indeks " + P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Indeks);
                    String NrPartii = P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].NrPartii;
                    String NumerZlecenia = P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].NumerZlecenia;
                    // Both quantity arguments receive the file quantity and the discount is 0. The
                    // price is the file's CenaEwid, and null description and country-of-origin
                    // values are passed as empty strings.
                    string wynik = DodajPozycjeSzczegolowDokumentu(Rodzaj, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].WK, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Indeks,
                        P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Ilosc,String.Empty, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].Ilosc, P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].CenaEwid, 0,
                        P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].VAT, (null== P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].OpisPoz) ? String.Empty:P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].OpisPoz,
                        P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].TerminPrzydDoSpoz,
                        String.Empty,
                        (null == P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].IDKrajuPochTow ) ? String.Empty : P88XMLExported.Dokumenty[0].PozycjeDokumentu[i].IDKrajuPochTow,
                        NrPartii,
                        NumerZlecenia);
                    if (wynik == String.Empty)
                        LW.PosStateOK();
                    else
                    {
                        LW.PosStateError(wynik);
                        // A rejected position marks the result false, but the loop carries on and
                        // adds the remaining positions.
                        res = false;
                    }

                    LW.ProgressBarStep();

                }
                LW.PosEndProcess();
                fs.Close();

            }
            catch (Exception ex)
            {
                // On an exception the message is shown and res keeps its current value. That value
                // is true unless a position had already been rejected.
                if (fs != null)
                    fs.Close();
                sellaVex.MsgBox.Show("Błąd: " + ex.Message);
            }


            
            return res;
        }

        private void CloneFromBuffer(int IDDokMagBuf)
        {

            // Adds the lines of a buffered document to the current document. It first checks every
            // buffered line and prices the valid ones, then, after confirmation, adds them. On
            // full success it updates the linked order's status and deletes the buffer record.
            String VATPusty = "0";
            //pobierz kod VATu dla pustego znaczenia - potrzebne przy zamowieniach
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The VAT codes are compared after trimming, but the untrimmed code is kept. If no
                // code trims to "0", VATPusty remains "0".
                if ((((String)dt.Rows[i]["VAT"]).Trim()) == "0")
                {
                    VATPusty = (dt.Rows[i]["VAT"] as String ?? String.Empty);
                    break;
                }
            }

            bool CenaZak = (bool)dtKodyDok.Rows[0]["WypelnicCenaZak"];
            bool Netto = (bool)dtKodyDok.Rows[0]["Detal"]; ;
            // The discount lookups below run only when DefDokFoot contains UPUST; a DBNull value
            // counts as empty.
            bool czyJestUpust = (dtKodyDok.Rows[0]["DefDokFoot"]==DBNull.Value?String.Empty:((String)dtKodyDok.Rows[0]["DefDokFoot"]).ToUpper()).Contains("UPUST");




            // The buffer lines are read using the ID_DokBuf field; the IDDokMagBuf parameter is
            // used only in the final status update and delete.
            if (dtListaPozycji == null)
            {
                dtListaPozycji = new DataTable();
                dtListaPozycji = CommonInfo.OpenSQLDataTable(@"select DMB.ID, DMB.Lp, DMB.WK, DMB.Indeks, KO.Nazwa, DMB.Ilosc, KO.JM, DMB.Cena, ROUND(DMB.Ilosc*DMB.Cena,2) AS Wartosc, KO.VAT, DMB.NrPartii, DMB.TerminPrzydDoSpoz, DMB.NrPalety 
from tblDokMagSzczBuf DMB
LEFT JOIN tblKartOp KO ON KO.WK=DMB.WK AND KO.Indeks=DMB.Indeks
WHERE ID_DokMagBuf= " + ID_DokBuf +" ORDER BY DMB.Lp");
            }

            // The table must not already contain these columns, because DataColumnCollection.Add
            // throws DuplicateNameException on a repeated name.
            dtListaPozycji.Columns.Add(new DataColumn("Upust", typeof(decimal)));
            dtListaPozycji.Columns.Add(new DataColumn("Skip", typeof(bool)));
            dtListaPozycji.Columns.Add(new DataColumn("IndeksKlienta", typeof(String)));
           dt=null;


           lanroVio.F_LogWindow LW = new lanroVio.F_LogWindow();
           LW.SetTitle("Import z bufora");
           LW.ProgressBarMaxValue(dtListaPozycji.Rows.Count);
           LW.Show();

           int ok=0;int wrongnum=0;
           

            //small check
           int IDNormZam = drv["ID_Zamowienia"] == DBNull.Value ? -1 : (int)drv["ID_Zamowienia"];
            // IDNormZam is the order number from the current record, or -1 when it has none. The
            // loop decides for each line whether it is skipped, and prices the lines that are
            // kept.
            for(int i=0; i<dtListaPozycji.Rows.Count;i++)
            {
                bool skip=false;
                LW.AddLogPos(i, "Sprawdzam indeks: " +  (String)dtListaPozycji.Rows[i]["Indeks"]);

                // && binds tighter than ||, so the condition reads DBNull or (quantity <= 0 and
                // not skipped). Because skip is still false at this point, a DBNull or
                // non-positive quantity is always rejected.
                if (dtListaPozycji.Rows[i]["Ilosc"] == DBNull.Value || (decimal)dtListaPozycji.Rows[i]["Ilosc"] <= 0 && skip == false)
                {
                    LW.PosStateError(String.Format("Błedna ilość: {0:N3}", dtListaPozycji.Rows[i]["Ilosc"]));
                    skip = true;
                }


                if (skip == false)
                {
                    dt = new DataTable();
                    // Returns the item's VAT and card type together with the highest net sale
                    // price and discount from matching lines of the order. If no tblZamowienia row
                    // has Nr equal to IDNormZam, the order columns are NULL, and CenaZbytu and
                    // Upust become 0. Only the first row of the result is used later.
                    dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT KO.WK, KO.Indeks, KO.VAT, KM.TypKartoteki, ZS.IndeksKlienta, ISNULL(MAX(ZS.CenaZbytuNetto),0) AS CenaZbytu, ISNULL(MAX(ZS.UpustProcent),0) AS Upust \r\nFROM tblKartOp KO \r\nINNER JOIN tslKartMag KM ON KM.WK=KO.Wk  \r\nLEFT JOIN tblZamowieniaSzcz ZS ON ZS.WK=KO.WK AND ZS.Indeks=KO.Indeks AND ZS.MainUID = (SELECT UID from tblZamowienia WHERE Nr={2})\r\nWHERE KO.WK={0} AND KO.Indeks='{1}' \r\nGROUP BY KO.WK, KO.Indeks, KO.VAT, TypKartoteki, ZS.IndeksKlienta", 
                        (Int16)dtListaPozycji.Rows[i]["WK"], ((String)dtListaPozycji.Rows[i]["Indeks"]).Replace("'", "''"), IDNormZam));
                    if (dt.Rows.Count == 0)
                    {
                        skip = true;
                        LW.PosStateError("Nie znaleziono w bazie");
                    }

                    // Stock is checked in the store given by CommonInfo.CurrentIDContext, not
                    // nrMag. The check is skipped for card type 2 and when _MR is 4.
                    if (skip == false && Convert.ToInt16(dt.Rows[0]["TypKartoteki"]) != 2 && _MR != 4) //zawsze import zwrotu
                    {
                        if (P88Obrot_HelpersClass.BiezacyStanIndeksu((Int16)CommonInfo.CurrentIDContext,(Int16)dt.Rows[0]["WK"], (String)dt.Rows[0]["Indeks"]) < (decimal)dtListaPozycji.Rows[i]["Ilosc"])
                        {
                            skip = true;
                            LW.PosStateError("Za mały stan");
                        }
                    }
                }

                

                if (skip == false)
                {
                    decimal Cena = 0;
                    decimal Upust = 0;

                    // The price is chosen in this order. With purchase prices, the current
                    // delivery price is used, or 0 for card type 2. If the order gives no sale
                    // price, the current sale price for the receiver, issue date and currency is
                    // used, with the VAT code passed only when Detal is set. Otherwise the order's
                    // price is used.
                    if (CenaZak == true)
                    {
                        if (Convert.ToInt16(dt.Rows[0]["TypKartoteki"]) != 2)
                            Cena = P88Obrot_HelpersClass.BiezacaCenaDostawy(nrMag, (Int16)dtListaPozycji.Rows[i]["WK"], (String)dtListaPozycji.Rows[i]["Indeks"], _MR);
                    }
                    else if (dt.Rows[0]["CenaZbytu"] == DBNull.Value || (decimal)dt.Rows[0]["CenaZbytu"] == 0)
                    {
                        Cena = P88Obrot_HelpersClass.BiezacaCenaZbytu(nrMag, (Int16)dtListaPozycji.Rows[i]["WK"], (String)dtListaPozycji.Rows[i]["Indeks"], this.tbIDOdbiorcy.TextAsInt(), (DateTime)this.dtpDataWystawienia.Value, ((this.cbWaluta.SelectedValue as String) ?? String.Empty), (Netto == true ? (String)dtListaPozycji.Rows[i]["VAT"] : String.Empty));
                        if(czyJestUpust==true)
                            Upust = P88Obrot_HelpersClass.BiezacyUpust((Int16)dtListaPozycji.Rows[i]["WK"], (String)dtListaPozycji.Rows[i]["Indeks"], this.tbIDOdbiorcy.TextAsInt());

                    }
                    else
                    {
                        Cena = (decimal)dt.Rows[0]["CenaZbytu"];

                        if (dt.Rows[0]["IndeksKlienta"] != DBNull.Value)
                        {
//przypadek, gdy przeliczniki jm sa rozne mimo tego samego indeksu obcego
                            DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"select ObcyPrzelicznikJM, ObcyMianownikJM from tslObceIndeksy 
where IDOdbiorcy={0} AND WK={1} AND NaszIndeks='{2}' AND ObcyIndeks='{3}'", IDPlatnika, (Int16)dtListaPozycji.Rows[i]["WK"], ((String)dtListaPozycji.Rows[i]["Indeks"]).Replace("'", "''"), ((String)dt.Rows[0]["IndeksKlienta"]).Replace("'", "''")));
                            if (dt1.Rows.Count > 0) //procedura sprawdza juz kwalifikacje, tc tu na pewno 1 wier bedzie
                            {
                                // The order price is rescaled by ObcyMianownikJM /
                                // ObcyPrzelicznikJM, the first two columns in reverse order. For
                                // example, price 12.00 with ObcyPrzelicznikJM 6 and
                                // ObcyMianownikJM 1 becomes 2.00.
                                Cena = Math.Round(Cena * Convert.ToDecimal(dt1.Rows[0][1]) / Convert.ToDecimal(dt1.Rows[0][0]), 2);
                            }                           
                        }

                        if (czyJestUpust == true)
                        {
                            // A zero or missing discount on the order falls back to the receiver's
                            // current discount for this item.
                            if (dt.Rows[0]["Upust"] == DBNull.Value || (decimal)dt.Rows[0]["Upust"] == 0)
                                Upust = P88Obrot_HelpersClass.BiezacyUpust((Int16)dtListaPozycji.Rows[i]["WK"], (String)dtListaPozycji.Rows[i]["Indeks"], this.tbIDOdbiorcy.TextAsInt());
                            else
                                Upust = (decimal)dt.Rows[0]["Upust"];
                        }
                    }

                    
                    // The chosen price, discount and customer index are stored on the row, so the
                    // add phase can use them without querying again.
                    dtListaPozycji.Rows[i].BeginEdit();
                    dtListaPozycji.Rows[i]["Cena"] = Cena;
                    dtListaPozycji.Rows[i]["Upust"] = Upust;
                    dtListaPozycji.Rows[i]["IndeksKlienta"] =  dt.Rows[0]["IndeksKlienta"];
                    dtListaPozycji.Rows[i].EndEdit();


                    // A price of zero or less rejects the line, except with purchase prices, where
                    // a zero price is allowed, as for card type 2.
                    if ((decimal)dtListaPozycji.Rows[i]["Cena"] <= 0 && CenaZak==false)
                    {
                        LW.PosStateError("Brak ceny");
                        skip = true;
                    }
                }

                if (skip == false)
                {
                    LW.PosStateOK();
                    ok++;
                }
                else //pozycje gdzie skip jest true sa pomijane w imporcie
                {
                    // A rejected line gets Skip = true. Accepted lines keep Skip as DBNull, and
                    // the add loop tests for that value.
                    dtListaPozycji.Rows[i].BeginEdit();
                    dtListaPozycji.Rows[i]["Skip"] = true;
                    dtListaPozycji.Rows[i].EndEdit();
                    wrongnum++;
                }
            }

            // If every line failed, only a warning is shown. If some lines are valid, the user
            // chooses, and answering No sets ok to 0 so nothing is added.
            if (wrongnum > 0)
            {
                if (ok == 0)
                    sellaVex.MsgBox.Show("Wystąpiły błęd w transmisji, import niemożliwy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    if (sellaVex.MsgBox.YesNo(String.Format("Wystąpiły błędy ({0}), ale poprawnych jest {1}, czy przeprowadzić import?", wrongnum, ok), "Uwaga")==false)
                    ok = 0;  
            }

            // wrongnum is reset here so that afterwards it counts only add failures. If this block
            // is skipped after rejections, wrongnum keeps the check-phase count.
            if (ok > 0)
            {
                int index = 0;
                string res;
                LW.ClearLog();
                LW.ProgressBarMaxValue(ok);
                wrongnum = 0;
                bool czyPokazIndeksKlienta = ((dtKodyDok.Rows[0]["DefDokFoot"] as String ?? String.Empty).ToUpper()).Contains("INDEKSKLIENTA");
                bool PustaPalleta = (dtKodyDok.Rows[0]["DefDokFoot"] as String ?? String.Empty).ToUpper().Contains("KARTOTEKAPALET");
                for (int i = 0; i < dtListaPozycji.Rows.Count; i++)
                {
                    if (dtListaPozycji.Rows[i]["Skip"] == DBNull.Value)
                    {

                        String indeksKlienta = dtListaPozycji.Rows[i]["IndeksKlienta"] as String??String.Empty;
                        decimal cena = (decimal)dtListaPozycji.Rows[i]["Cena"];
                        decimal ilosc = (decimal)dtListaPozycji.Rows[i]["Ilosc"];

                        //przerachuj cene i ilosc na JM obca

                        if (czyPokazIndeksKlienta == true)
                        {
                            DataTable dt1 = new DataTable();

                            // Takes the first customer-index mapping for this payer and item whose
                            // unit row has Aktualny=1. When the customer index is already known,
                            // the mapping is also filtered by ObcyIndeks.
                            String sqlText = @"select TOP 1 ObcyIndeks, ObcyPrzelicznikJM, ObcyMianownikJM, ObcyIndeksJM, JM.Precyzja from tslObceIndeksy OI
INNER JOIN tslJednostkaMiary JM ON JM.JM = OI.ObcyIndeksJM AND Aktualny=1
WHERE IDODbiorcy = {0} AND WK={1} AND NaszIndeks='{2}' {3}
ORDER BY Aktualny DESC";  //!uwaga tutaj zabrakalo warunku na zliczanie pominietych elemeteow DN'+ tostr(WK)
                            dt1 = CommonInfo.OpenSQLDataTable(String.Format(sqlText, IDPlatnika,(Int16)dtListaPozycji.Rows[i]["WK"], Convert.ToString(dtListaPozycji.Rows[i]["Indeks"]).Replace("'", "''"), indeksKlienta == String.Empty ? String.Empty: " AND ObcyIndeks='" +indeksKlienta.Replace("'", "''") + "'"));

                            if (dt1.Rows.Count > 0)
                            {

                                int precyzja = Convert.ToInt32(dt1.Rows[0]["Precyzja"]);

                                decimal l2 = Convert.ToDecimal(dt1.Rows[0]["ObcyPrzelicznikJM"]);
                                decimal l1 = Convert.ToDecimal(dt1.Rows[0]["ObcyMianownikJM"]);

                                // The quantity is converted to the customer's unit and rounded to
                                // that unit's precision. For example, 24 with ObcyPrzelicznikJM 12
                                // and ObcyMianownikJM 1 gives 2.
                                ilosc = Math.Round(ilosc * l1 / l2, precyzja);
                                // The price is converted only when no customer index came from the
                                // order, because an order price was already rescaled in the check
                                // loop.
                                if(indeksKlienta==String.Empty)
                                    cena = Math.Round(cena * l1 / l2, 2);

                                indeksKlienta = dt1.Rows[0]["ObcyIndeks"] as String ?? String.Empty;
                            }
                        }
                        LW.AddLogPos(index, String.Format("Dodaję: {0} - {1}", (Int16)dtListaPozycji.Rows[i]["WK"], (String)dtListaPozycji.Rows[i]["Indeks"]));
                        String VAT = VATPusty;
                        // While gbDNW is visible, every line gets the zero-rate VAT code found at
                        // the start of the method.
                        if (gbDNW.Visible == false)
                            VAT = (String)dtListaPozycji.Rows[i]["VAT"];
                        Int32 jmPal;
                        // Our own quantity and the customer-unit quantity are both passed, along
                        // with the stored price and discount. jmPal receives a value that is later
                        // written as IDPozDok; values above -1 allow the pallet insert.
                        res = P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(this.id,null, (Int16)dtListaPozycji.Rows[i]["WK"], (String)dtListaPozycji.Rows[i]["Indeks"], (decimal)dtListaPozycji.Rows[i]["Ilosc"],indeksKlienta,ilosc, cena,0,
                            (decimal)dtListaPozycji.Rows[i]["Upust"], VAT, String.Empty, (dtListaPozycji.Rows[i]["TerminPrzydDoSpoz"]!=DBNull.Value? (DateTime?)dtListaPozycji.Rows[i]["TerminPrzydDoSpoz"]:null),
                            String.Empty,String.Empty,dtListaPozycji.Rows[i]["NrPartii"] as String??String.Empty, out jmPal);
                        if (res == String.Empty)
                        {
                            LW.PosStateOK();
                            //dodanie ew. palety do rozchodu
                            if (jmPal > -1 & PustaPalleta)
                            {
                                // A pallet movement is recorded only when KARTOTEKAPALET is set,
                                // jmPal is above -1 and the buffer line has a positive NrPalety.
                                Int32 l = 0;
                                if (dtListaPozycji.Rows[i]["NrPalety"] != DBNull.Value)
                                {
                                    l = Convert.ToInt32(dtListaPozycji.Rows[i]["NrPalety"]);
                                }

                                if (l > 0)
                                {

                                    // The quantity is formatted with the invariant culture and
                                    // three decimals, so the SQL literal always uses a dot, for
                                    // example 1.5 becomes 1.500.
                                    String sqlTextIn = String.Format("INSERT INTO tblDokMagSzczPal (Data, NrPalety, IDPozDok, Ilosc, Kier) VALUES (GETDATE(), {0},{1},{2}, 1)", l, jmPal, ((decimal)dtListaPozycji.Rows[i]["Ilosc"]).ToString("0.000", CultureInfo.InvariantCulture));
                                
                                    CommonInfo.ExecuteNonQuerySQL(sqlTextIn);
                                }
                            }
                        }
                        else
                        {
                            LW.PosStateError(res);
                            wrongnum++;
                        }

                        index++;
                    }
                }
            }

            // If any line failed, the log stays open and the buffer is kept. Otherwise the order
            // status becomes 1 when realized quantities exceed ordered ones, else _defStatusZam,
            // and the buffer record is deleted. With an empty buffer both counters stay 0, so this
            // success branch also runs.
            if (wrongnum > 0)
                LW.PosEndProcess();
            else
            {
                //w tym miejscu usunac noticed dla zmoawienia
                CommonInfo.ExecuteNonQuerySQL($@"update tblZamowienia SET Status = 
(
select CASE WHEN  SUM(ISNULL(IloscZamawiana,0))<SUM(ISNULL(IloscZrealizowana,0)) THEN 1
	   ELSE {_defStatusZam} END AS Status
from tblZamowieniaSzcz ZS WHERE ZS.MainUID=tblZamowienia.UID
) WHERE Nr = (SELECT TOP 1 ID_Zamowienia FROM tblDokMagBuf WHERE ID={IDDokMagBuf}) AND Status<>{_defStatusZam}
DELETE FROM tblDokMagBuf WHERE ID={IDDokMagBuf}");
                LW.Close();
            }

            // The list is replaced and ID_DokBuf cleared before reloading, so the detail grid
            // shows the document's saved lines and not the buffer rows.
            dtListaPozycji = new DataTable();
            this.ID_DokBuf = -1;
            LoadDetailData(this.id,-1);

        }
    }
}
