using lanroVio;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    internal static partial class P88Obrot_HelpersClass
    {

        /// <summary>
        /// Current price of the delivery that stock would be taken from next, for one item in one
        /// warehouse.
        /// </summary>
        public static decimal BiezacaCenaDostawy(Int16 nrMag, Int16 wk, string indeks, int MR = 1, string IDWaluty = "", decimal kurs = 1.0M)
        {
            decimal cenaEwid = 0;
            string SQL = @"select DS.CenaEwid, DS.CenaDok, DM.IDWaluty from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                        WHERE DM.Nr_Mag = {0} AND DS.WK={1} AND DS.Indeks = '{2}' AND DS.Stan >0 AND DS.ID_Dostawy IS NULL
                                        ORDER BY {3} {4}";
            // MR picks the delivery whose price is used: 1 takes the oldest by issue date, 2 the
            // newest, and any other value takes the earliest use-by date, falling back to the
            // issue date when none is set. Only deliveries with stock left (Stan > 0) that are
            // receipts themselves (no ID_Dostawy) count, and only the first row is read.
            if (CommonInfo.OpenSQLDataTable(string.Format(SQL, nrMag, wk, indeks?.Replace("'", "''"), (MR == 1 || MR == 2) ? "DM.DataWystawienia" : "ISNULL(DS.TerminPrzydDoSpoz, DM.DataWystawienia)", (MR == 2) ? "DESC" : "ASC"), out DataTable listaDostaw, false) && listaDostaw.Rows.Count > 0)
            {
                string waluta = listaDostaw.Rows[0]["IDWaluty"] as string ?? string.Empty;
                // The price rule depends on the currency. If the requested currency matches the
                // delivery's and is empty, the stock value CenaEwid is returned. If it matches and
                // is not empty, the document price CenaDok is returned as it stands.
                if (IDWaluty.Equals(waluta))
                {
                    if (IDWaluty.Equals(string.Empty))
                    {
                        if (listaDostaw.Rows[0]["CenaEwid"] != DBNull.Value)
                            cenaEwid = Convert.ToDecimal(listaDostaw.Rows[0]["CenaEwid"]);
                    }
                    else
                    {
                        if (listaDostaw.Rows[0]["CenaDok"] != DBNull.Value)
                            cenaEwid = Convert.ToDecimal(listaDostaw.Rows[0]["CenaDok"]);
                    }
                }
                else
                {
                    // If the currencies differ, the stock value is divided by kurs and rounded to
                    // 2 places. For example, 10.00 / 4.25 = 2.3529 gives 2.35. A kurs of zero
                    // throws DivideByZeroException.
                    if (listaDostaw.Rows[0]["CenaEwid"] != DBNull.Value)
                        cenaEwid = Math.Round(Convert.ToDecimal(listaDostaw.Rows[0]["CenaEwid"]) / kurs, 2);
                }
            }
            // Returns 0 when there is no matching delivery or the chosen price column is null.
            return cenaEwid;
        }

        /// <summary>
        /// Description of the delivery that stock would be taken from next. Returns an empty string
        /// when there is none.
        /// </summary>
        public static string BiezacyRozchodOpis(Int16 nrMag, Int16 wk, string indeks, int MR = 1)
        {
            string opis = string.Empty;
            string SQL = @"select TOP 1 DS.Opis from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                        WHERE DM.Nr_Mag = {0} AND DS.WK={1} AND DS.Indeks = '{2}' AND DS.Stan >0 AND DS.ID_Dostawy IS NULL
                                        ORDER BY {3} {4}";
            // Uses the same delivery choice as BiezacaCenaDostawy, so the description and the
            // price come from the same delivery for the same MR.
            if (CommonInfo.OpenSQLDataTable(string.Format(SQL, nrMag, wk, indeks?.Replace("'", "''"), (MR == 1 || MR == 2) ? "DM.DataWystawienia" : "ISNULL(DS.TerminPrzydDoSpoz, DM.DataWystawienia)", (MR == 2) ? "DESC" : "ASC"), out DataTable listaDostaw, false) && listaDostaw.Rows.Count > 0)
            {
                opis = listaDostaw.Rows[0]["Opis"] as string ?? string.Empty;                   
            }
            return opis;
        }

        /// <summary>
        /// Lists the open deliveries of one item. bezWyliczania reads the stored Stan column.
        /// Otherwise the stock is rebuilt from all movements.
        /// </summary>
        public static bool ListaDostaw(Int16 nrMag, Int16 wk, string indeks, bool wgLifo, bool bezWyliczania, out DataTable listaDostaw)
        {
            string SQL = string.Empty;

            if (bezWyliczania)
            {
                string sql = @"SELECT DS.WK, DS.Indeks, DS.Stan, DS.CenaEwid, DM.DataWystawienia, DS.NrPartii, DS.TerminPrzydDoSpoz FROM tblDokMagSzcz DS
                        INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
                        WHERE ID_Dostawy IS NULL AND Nr_Mag={0} AND DS.WK={1} AND DS.Indeks='{2}' ORDER BY DM.DataWystawienia {3}";
                // wgLifo true sorts ascending by issue date and false sorts descending, in both
                // branches.
                SQL = string.Format(sql, nrMag, wk, indeks?.Replace("'", "''"), wgLifo ? "ASC" : "DESC");
            }
            else
            {
                // ISNULL(DS.ID_Dostawy, DS.ID) makes a receipt line its own delivery, so issues
                // and receipts group under the same source line. Rodzaj=1 adds and every other
                // kind subtracts. For example, 100 received and 30 issued gives 70. HAVING drops
                // lots that are used up or negative.
                string sql = @"select DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz from tblDokMag DM 
                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            INNER JOIN tblDokMag DMS ON DMS.ID = DSS.ID_DokMag
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                            WHERE DM.Nr_Mag={0} AND DS.WK={1} AND DS.Indeks='{2}'
                            GROUP BY DS.WK, DS.Indeks, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz
                            HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)>0
                            ORDER BY DMS.DataWystawienia {3}";
                SQL = string.Format(sql, nrMag, wk, indeks?.Replace("'", "''"), wgLifo ? "ASC" : "DESC");
            }

            return CommonInfo.OpenSQLDataTable(SQL, out listaDostaw, false);
        }

        /// <summary>
        /// Same stock rebuild as ListaDostaw, limited to movements issued on or before NaDzien (the
        /// day is included, compared as yyyyMMdd). DSS.ID is returned so each lot can be named.
        /// </summary>
        public static bool ListaDostawNaDzien(Int16 nrMag, Int16 wk, string indeks, bool wgLifo, DateTime NaDzien, string nrPartii, out DataTable listaDostaw)
        {
            // An empty or null nrPartii lists all lots. Otherwise only the given lot number is
            // listed.
            string sql = $@"select DSS.ID, DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz from tblDokMag DM 
                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                            INNER JOIN tblDokMag DMS ON DMS.ID = DSS.ID_DokMag
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                            WHERE DM.Nr_Mag={nrMag} AND DS.WK={wk} AND DS.Indeks='{indeks?.Replace("'", "''")}' AND DM.DataWystawienia<='{NaDzien.ToString("yyyyMMdd")}' {((!String.IsNullOrEmpty(nrPartii)) ? "AND DSS.NrPartii='" + nrPartii.Replace("'", "''") + "'" : String.Empty)}
                            GROUP BY DSS.ID, DS.WK, DS.Indeks, DSS.CenaEwid, DMS.DataWystawienia, DSS.NrPartii, DSS.TerminPrzydDoSpoz
                            HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)>0
                            ORDER BY DMS.DataWystawienia {(wgLifo ? "ASC" : "DESC")}";
            return CommonInfo.OpenSQLDataTable(sql, out listaDostaw, false);
        }

        /// <summary>
        /// A customer with no payer of its own is its own payer.
        /// </summary>
        public static int PodajIDPlatnika(int IDOdbiorcy)
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select ISNULL(IDPlatnika,IDOdbiorcy) AS IDPlatnika FROM tblKlienci WHERE IDOdbiorcy={0}", IDOdbiorcy)));
        }

        /// <summary>
        /// Returns true when the ID is NOT a current 'F' customer who pays for itself. The false
        /// result is the one that means the payer is valid.
        /// </summary>
        public static bool SprawdzPlatnika(int ID)
        {
            string SQL = string.Format("SELECT COUNT(*) FROM tblKlienci WHERE IDODbiorcy={0} AND Aktualny=1 AND Rodzaj='F' AND ISNULL(IDPlatnika, IDODbiorcy) = IDOdbiorcy", ID);
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(SQL))==0;
        }

        /// <summary>
        /// Same inverted result as SprawdzPlatnika, without the self-payer condition.
        /// </summary>
        public static bool SprawdzKlienta(int ID)
        {
            string SQL = string.Format("SELECT COUNT(*) FROM tblKlienci WHERE IDODbiorcy={0} AND Aktualny=1 AND Rodzaj='F'", ID);
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(SQL)) == 0;
        }

        /// <summary>
        /// Joins the chosen parts with ", " in a fixed order: acronym, name, street, city. Returns
        /// empty when the customer does not exist.
        /// </summary>
        public static string NazwaKlienta(int ID, TypNazwyKlienta typNazwy)
        {
            string nazwa = string.Empty;
            DataTable dtNazwy =  CommonInfo.OpenSQLDataTable(string.Format("SELECT Akronim, Nazwa_Firmy, Ulica, Miasto FROM tblKlienci WHERE IDODbiorcy={0}", ID), false);
            if (dtNazwy.Rows.Count > 0)
            {
                if (typNazwy.HasFlag(TypNazwyKlienta.Akronim))
                    nazwa = (dtNazwy.Rows[0]["Akronim"] as string??string.Empty);
                if (typNazwy.HasFlag(TypNazwyKlienta.Nazwa))
                    nazwa += ((nazwa == string.Empty)?string.Empty : ", ") + (dtNazwy.Rows[0]["Nazwa_Firmy"] as string??string.Empty);
                if (typNazwy.HasFlag(TypNazwyKlienta.Ulica))
                    nazwa += ((nazwa == string.Empty) ? string.Empty : ", ") + (dtNazwy.Rows[0]["Ulica"] as string ?? string.Empty);
                if (typNazwy.HasFlag(TypNazwyKlienta.Miasto))
                    nazwa += ((nazwa == string.Empty) ? string.Empty : ", ") + (dtNazwy.Rows[0]["Miasto"] as string ?? string.Empty);
            }
            return nazwa;
        }

        public static DataTable PozycjeDoKorekty(int IDKorekty)
        {
            // Quantity is the change on the correction (Ilosc - IloscBylo) converted by the
            // customer's foreign unit ratio. For example, 5 × 12/1 = 60. A zero denominator yields
            // NULL rather than an error. The join to the original issue can return several rows
            // for one line.
            DataTable DT = CommonInfo.OpenSQLDataTable(string.Format(@"select DSS.ID, DS.ID_DokSprzKor, 
                                            A.ID AS ID_Dostawy, 
                                            DSS.WK, DSS.Indeks, (DSS.Ilosc-DSS.IloscBylo)*CASE WHEN IKL.ID IS NULL THEN 1 ELSE IKL.ObcyPrzelicznikJM/NULLIF(IKL.ObcyMianownikJM,0) END AS Ilosc, DSS.Upust, DSS.Cena AS CenaDok, DSS.VAT, A.CenaEwid, A.NrPartii, DSS.Opis, A.NrZezw, A.IDKRajuPochTowaru,
                                            A.Konto, A.TerminPrzydDoSpoz, IndeksKlienta, (DSS.Ilosc-DSS.IloscBylo) AS IloscKlienta
                                            FROM tblDokSprz DS
                                            INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                            INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
											LEFT JOIN tslObceIndeksy IKL ON IKL.IDODbiorcy =  DS.IDPlatnika AND IKL.WK=DSS.WK AND IKL.NaszIndeks=DSS.Indeks AND IKL.ObcyIndeks=DSS.IndeksKlienta
                                            INNER JOIN tslKartMag KM ON KM.WK = DSS.WK
                                            LEFT JOIN (
                                            SELECT DSD.ID, DM.ID_DokSprz, DMS.WK, DMS.Indeks, DSD.CenaEwid, DSD.NrPartii, DSD.NrZezw, DSD.IDKRajuPochTowaru, DSD.Konto, DSD.TerminPrzydDoSpoz
                                            FROM tblDokMag DM 
                                            INNER JOIN tblDokMagSzcz DMS ON DMS.ID_DokMag = DM.ID
                                            LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = DMS.ID_Dostawy 
                                            GROUP BY DSD.ID, DM.ID_DokSprz, DMS.WK, DMS.Indeks, DSD.CenaEwid, DSD.NrPartii,DSD.NrZezw, DSD.IDKRajuPochTowaru, DSD.Konto, DSD.TerminPrzydDoSpoz
                                            ) A ON A.WK = DSS.WK AND A.Indeks=DSS.Indeks AND A.ID_DokSprz = DS.ID_DokSprzKor --AND a.rn=1
                                            WHERE TS.Korekta = 1 AND KM.TypKartoteki=1 -- tylko ze stanem
                                            AND DSS.Ilosc<> DSS.IloscBylo
                                            AND DS.ID = {0}
                                            ORDER BY DS.ID", IDKorekty), false);
            // Keeps the first row of each run of equal IDs. Delete only marks rows, so indexes
            // stay valid inside the loop. AcceptChanges then removes them.
            int lID = -1;
            if (DT.Rows.Count > 0)
            {
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    if (lID == Convert.ToInt32(DT.Rows[i]["ID"]))
                    {
                        DT.Rows[i].Delete();
                    }
                    else
                        lID = Convert.ToInt32(DT.Rows[i]["ID"]);
                }
                DT.AcceptChanges();
            }
            
            return DT;

        }
        /// <summary>
        /// Lines of a sales document to issue from stock. Cards of type 2 are left out.
        /// </summary>
        public static DataTable PozycjeDoWZzFa(int ID, TypSkladowych typSkladowych)
        {
            DataTable DT = new DataTable();
            // Nie: no components. Quantity goes into our unit and price into the inverse unit. For
            // example, 2 × 6/1 = 12 pieces, and a price of 30 × 1/6 = 5.00.
            if(typSkladowych== TypSkladowych.Nie)
                DT = CommonInfo.OpenSQLDataTable(string.Format(@"select	DS.Typ, DS.ID, DS.ID_DokSprzKor, DSS.WK, DSS.Indeks, ROUND(DSS.Ilosc*ISNULL(OI.ObcyPrzelicznikJM,1)/ISNULL(OI.ObcyMianownikJM,1),3) AS Ilosc, DSS.Upust, ROUND(DSS.Cena*ISNULL(OI.ObcyMianownikJM,1)/ISNULL(OI.ObcyPrzelicznikJM,1),2) AS CenaDok, DSS.VAT, DSS.Opis, 
                                                            DSS.Ilosc AS IloscKlienta, DSS.IndeksKlienta
                                                            FROM tblDokSprz DS
                                                            INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                                            INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
                                                            INNER JOIN tslKartMag KM ON KM.WK = DSS.WK 
															LEFT JOIN tslObceIndeksy OI ON OI.IDOdbiorcy = DS.IDPlatnika AND OI.WK=DSS.WK AND OI.NaszIndeks = DSS.Indeks AND OI.ObcyIndeks=DSS.IndeksKlienta
                                                            WHERE TS.Korekta = 0 AND KM.TypKartoteki<>2
                                                            AND DS.ID = {0}
                                                            ORDER BY DS.ID",ID), false);
            else if(typSkladowych == TypSkladowych.Faktura)
                DT = CommonInfo.OpenSQLDataTable(string.Format(@"select	DS.Typ, DS.ID, DS.ID_DokSprzKor, ISNULL(SKS.WK,DSS.WK) AS WK, ISNULL(SKS.Indeks, DSS.Indeks) AS Indeks, ROUND(DSS.Ilosc*ISNULL(SKS.Ilosc,1),3) AS Ilosc, DSS.Upust, ISNULL(SKS.Cena, DSS.Cena) AS CenaDok, DSS.VAT, DSS.Opis, 
                                                        DSS.Ilosc AS IloscKlienta, DSS.IndeksKlienta
                                                        FROM tblDokSprz DS
                                                        INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                                        INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
														LEFT JOIN tblDokSprzSzcz_Skl SKS ON SKS.ID_DokSprzSzcz = DSS.ID
														INNER JOIN tslKartMag KM ON KM.WK = ISNULL(SKS.WK,DSS.WK) 
                                                        WHERE TS.Korekta = 0 AND KM.TypKartoteki<>2
                                                        AND DS.ID = {0}
                                                        ORDER BY DS.ID", ID), false);
            else
                DT = CommonInfo.OpenSQLDataTable(string.Format(@"select	DS.Typ, DS.ID, DS.ID_DokSprzKor, ISNULL(SKS.WK,DSS.WK) AS WK, ISNULL(SKS.Indeks, DSS.Indeks) AS Indeks, ROUND(DSS.Ilosc*ISNULL(SKS.Ilosc,1),3) AS Ilosc, DSS.Upust, ROUND(DSS.Cena*ISNULL(SKS.ProcentUdzialu,100)/(100*ISNULL(SKS.Ilosc,1)),2) AS CenaDok, DSS.VAT, DSS.Opis, 
                                                        DSS.Ilosc AS IloscKlienta, DSS.IndeksKlienta
                                                        FROM tblDokSprz DS
                                                        INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                                                        INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID
														LEFT JOIN tslSkladoweIndeksu SKL ON SKL.WK = DSS.WK AND SKL.Indeks = DSS.Indeks
														LEFT JOIN tslSkladoweIndeksuSzcz SKS ON SKS.ID = SKL.ID
                                                        INNER JOIN tslKartMag KM ON KM.WK = ISNULL(SKS.WK, DSS.WK)
                                                        AND DS.ID = {0}
                                                        ORDER BY DS.ID", ID), false);
            return DT;
        }

        /// <summary>
        /// E-mails the customer about an order change. Nothing is sent without a contact address on
        /// the order and a configured sender address.
        /// </summary>
        public static void SendOrderConf(Guid UIDzam, bool statusChanged, bool dataPotwRealChanged)
        {
            DataTable DT = CommonInfo.OpenSQLDataTable($@"SELECT ZA.*, KLP.NIP_BEZ AS NIP, SV.Property, SV.Var_ValueT AS Status_Nazwa, (select VAR_ValueT from toolSysVars WHERE VAR_Group='ZamEMAIL' AND VAR_Name='WarWys') AS WarWys,
(select VAR_ValueT from toolSysVars WHERE VAR_Group='Mailing' AND VAR_Name='CopyToSender' AND NazwaMod='{ CommonInfo.ModuleName}') AS CopyToSender FROM tblZamowienia ZA
LEFT JOIN tblKlienci  KL ON KL.IDOdbiorcy = ZA.IDOdbiorcy
LEFT JOIN tblKlienci KLP ON KLP.IDOdbiorcy = ISNULL(KL.IDPLatnika,KL.IDODbiorcy)
LEFT JOIN toolSysVars SV ON SV.VAR_ValueI = ZA.Status AND SV.VAR_Group = 'ZamState' WHERE ZA.UID='{UIDzam.ToString()}'", false);
            if (DT.Rows.Count > 0)
            {
                DataRow Row = DT.Rows[0];
                if (((Row["KontaktowyEmail"] as string ?? string.Empty) != string.Empty) && (CommonInfo.SMTPEmail != string.Empty))
                {
                    bool send = false;
                    if (statusChanged)
                    {
                        // A status change sends mail only if that status's Property contains 'M'.
                        send = (Row["Property"] as string ?? string.Empty).Contains('M');
                    }
                    if (!send)
                    {
                        // Otherwise, WarWys holds '|'-separated "key;value" pairs. The first DPR
                        // entry decides, and "DPR;1" sends.
                        string[] warunki = (Row["WarWys"] as string ?? string.Empty).Split('|');
                        if (warunki.Length > 0)
                        {
                            for (int i = 0; i < warunki.Length; i++)
                            {
                                string[] warunek = warunki[i].Split(';');
                                if (warunek.Length == 2 && warunek[0].Equals("DPR", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    send = warunek[1] == "1";
                                    break;
                                }
                            }
                        }
                    }
                    if (send)
                    {

                        string HTML = @"<html><body></body></html>";
                        string IDJezyka = CommonInfo.ReturnSingleValueFromSQL(string.Format("select ISNULL(IDJezyka, '') from tblKlienci WHERE IDOdbiorcy = {0}", Convert.ToInt32(Row["IDOdbiorcy"]))) as string ?? string.Empty;
                        // Template lookup order: status-specific in the customer's language, then
                        // general in that language, then status-specific, then general without a
                        // language. Any read failure leaves the empty-body HTML in place.
                        try
                        {
                            string HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, IDJezyka, $"MailingZamowienia_{Convert.ToInt16(Row["Status"])}.html" });
                            if (!File.Exists(HTMLPlik))
                            {
                                HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, IDJezyka, $"MailingZamowienia.html" });
                            }
                            if (!File.Exists(HTMLPlik))
                            {
                                HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, $"MailingZamowienia_{Convert.ToInt16(Row["Status"])}.html" });
                                if (!File.Exists(HTMLPlik))
                                {
                                    HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, "MailingZamowienia.html" });
                                }
                            }
                            HTML = File.ReadAllText(HTMLPlik);
                        }
                        catch { }

                    SendSMTPMail SendMail = new SendSMTPMail();
                    SendMail.SMTPLogin = CommonInfo.SMTPAccount;
                    SendMail.EMail = CommonInfo.SMTPEmail;
                    SendMail.EMailBcc = CommonInfo.SMTPEmailBcc;
                    SendMail.SMTPPwd = CommonInfo.SMTPPwd;
                    SendMail.SMTPServer = CommonInfo.SMTPSerwer;
                    SendMail.SMTPPort = CommonInfo.SMTPPort;
                    SendMail.SMTPEncryption = CommonInfo.SMTPEncAsInt();
                    SendMail.RequireAuth = CommonInfo.SMTPAuth;
                    Dictionary<string, string> zmienne = new Dictionary<string, string>();

                    // Without a confirmed date, the delivery date is the order date plus
                    // TerminRealizacji days. For example, 10-03 plus 14 days gives 24-03.
                    DateTime dataDost = Row["DataPotwReal"] == DBNull.Value ? ((DateTime)Row["Data"]).AddDays(Convert.ToInt32(Row["TerminRealizacji"])) : ((DateTime)Row["DataPotwReal"]);
                    // wymienosci: Status, DataZamowienia(data wystawienia); dataDostawy(data potwierdzona realizacji); NrZamowienia(numer nasz), NrZamKlienta; NIP 
                    zmienne.Add("Status", Row["Status_Nazwa"] as string ?? string.Empty);
                    zmienne.Add("DataZamowienia", ((DateTime)Row["Data"]).ToString("dd-MM-yyyy"));
                    zmienne.Add("DataDostawy", dataDost.ToString("dd-MM-yyyy"));
                    // The format is week'year, for example 12'2025, using the year of the date
                    // itself.
                    zmienne.Add("TydzieńDostawy", $"{CommonInfo.GetWeekOfYear(dataDost)}'{dataDost.Year}");
                    zmienne.Add("NrZamowienia", Convert.ToString(Row["Nr"]));
                    zmienne.Add("NrZamKlienta", Row["NrZamKlienta"] as string ?? "- ?? -");
                    zmienne.Add("NIP", Row["NIP"] as string ?? "- ?? -");
                    // do nadawcy wysyłamy kopię
                    string kopia = ((Row["CopyToSender"] as string ?? string.Empty) == "1") ? CommonInfo.SMTPEmail : string.Empty;
                    SendMail.SendMail($"Zmiana stanu zamówienia nr {Convert.ToInt32(Row["Nr"])} {Row["NrZamKlienta"] as string ?? String.Empty}", HTML, (string)Row["KontaktowyEmail"], string.Empty, kopia, null, zmienne);
                    }
                }
            }
        }

        public static decimal LimitKredytowy(int IDPlatnika, DateTime NaDzien, string Waluta)
        {
            // A null DataDo means the limit has no end. Dates are compared as yyyyMMdd text.
            // Returns 0 when no limit covers the day.
            object limit = CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(LimitKredytowy, 0)  from tblKlienciLimityKredytowe WHERE '{NaDzien.ToString("yyyyMMdd")}' >= DataOd AND '{NaDzien.ToString("yyyyMMdd")}' <= ISNULL(DataDo, '{NaDzien.ToString("yyyyMMdd")}') AND IDOdbiorcy = {IDPlatnika} AND Waluta = '{Waluta?.Replace("'", "''")}'");
            return limit==null? Decimal.Zero : (decimal)limit;
        }

        public static decimal SaldoNaleznosciKlienta(short JK, int IDPlatnika, string RokObr, string Waluta, byte zrodlo)
        {
            // The procedure takes the payer first and JK second, which is the reverse of this
            // method's parameter order.
            const string SQL = "[dbo].[sp_SaldoNalezPlat] {0}, {1}, '{2}', '{3}', {4}";
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(SQL, IDPlatnika, JK, RokObr?.Replace("'", "''"), Waluta?.Replace("'", "''"), zrodlo),false);
            // No row or a null balance both count as 0.
            if (dt.Rows.Count == 0) return Decimal.Zero;
            if (dt.Rows[0]["Saldo"] == DBNull.Value) return Decimal.Zero;
            return (decimal)dt.Rows[0]["Saldo"];
        }
    }
}
