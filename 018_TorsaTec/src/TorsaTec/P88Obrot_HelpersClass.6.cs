using System.Data;
using System.IO;
using System.Xml.Serialization;

using lanroVio;

using Microsoft.Data.SqlClient;

namespace TorsaTec;

internal static partial class P88Obrot_HelpersClass
{
    /// <summary>
    /// Builds the XML for order number ID and writes it as Zam_&lt;Nr&gt;_&lt;yyyyMMdd&gt;.xml into
    /// destFolder. ErrNo 0 means success. ErrNo 1 means there is no header or no lines, 2 means the
    /// recipient is missing, 3 means the delivery place is missing, and 100 means writing or
    /// serializing the file failed, with the exception message in ErrMsg.
    /// </summary>
    public static P88Obrot_HelpersClass.ErrInfo P88XMLExportOrder(int ID, string destFolder)
    {
        // wykonaj eksport zamówienia do XML

        ErrInfo res = new ErrInfo(0, String.Empty);

        // ISNULL makes the delivery place default to the recipient, so the delivery place lookup
        // below always has an ID to search by.
        var dtNag = CommonInfo.OpenSQLDataTable(string.Format("select UID, Nr, IDODbiorcy, ISNULL(IDMiejscaDost, IDOdbiorcy) AS IDMiejscaDost, Faktura, Data, TerminRealizacji, NrZamKlienta, SposobZaplaty, TerminZaplDni, Waluta, KosztWysylkiOdbiorca, Uwagi from tblZamowienia where Nr={0}", ID), false);

        if (dtNag.Rows.Count == 0)
        {
            res.ErrNo = 1;
            res.ErrMsg = "Nie udało się otworzyć tabeli zamówienia lub zamówienie nie zawiera pozycji";

            return res;
        }

        string sqlSzcz = "select ZS.UID, ZS.PozZam, ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, ISNULL(ZS.VAT, KO.VAT) AS VAT, ZS.IloscZamawiana, ZS.UpustProcent, ZS.CenaZbytuNetto, ZS.Opis from tblZamowieniaSzcz ZS\r\nINNER JOIN tblKartOp KO ON KO.WK = ZS.WK AND KO.Indeks=ZS.Indeks WHERE MainUID='{0}' ORDER BY ZS.PozZam";

        // Lines are linked to the header by its UID, not by Nr, so the header has to be read
        // before the lines.
        string nr_kol = ((Guid)dtNag.Rows[0]["UID"]).ToString();

        var dtSzcz = CommonInfo.OpenSQLDataTable(string.Format(sqlSzcz, nr_kol), false);

        if (dtSzcz.Rows.Count == 0)
        {
            res.ErrNo = 1;
            res.ErrMsg = "Nie udało się otworzyć tabeli zamówienia lub zamówienie nie zawiera pozycji";

            return res;
        }

        // The buyer is the recipient's payer when one is set, otherwise the recipient itself. An
        // empty result is allowed here, and Nabywca is then left unset in the XML.
        var dtNabywca = CommonInfo.OpenSQLDataTable(string.Format("select KL.UID, KL.IDOdbiorcy, KL.ID_UKlienta, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KR.Nazwa AS Kraj, KL.NIP_BEZ\r\nFROM tblKlienci KL INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju WHERE IDODbiorcy=(SELECT ISNULL(IDPlatnika, IDOdbiorcy) FROM tblKlienci WHERE IDOdbiorcy={0}) ", ((int)dtNag.Rows[0]["IDOdbiorcy"]).ToString()), false);
        var dtOdbiorca = CommonInfo.OpenSQLDataTable(string.Format("select KL.UID, KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KR.Nazwa AS Kraj\r\nFROM tblKlienci KL INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju WHERE IDODbiorcy={0} ", ((int)dtNag.Rows[0]["IDOdbiorcy"]).ToString()), false);
        if (dtOdbiorca.Rows.Count == 0)
        {
            res.ErrNo = 2;
            res.ErrMsg = "Nie udało się otworzyć tabeli klientów dla odbiorcy";

            return res;
        }

        var dtMiejsceDost = CommonInfo.OpenSQLDataTable(string.Format("select KL.UID, KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KR.Nazwa AS Kraj\r\nFROM tblKlienci KL INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju WHERE IDODbiorcy='{0}' ", ((int)dtNag.Rows[0]["IDMiejscaDost"]).ToString()), false);
        if (dtMiejsceDost.Rows.Count == 0)
        {
            res.ErrNo = 3;
            res.ErrMsg = "Nie udało się otworzyć tabeli klientów dla miejsca dostawy";

            return res;
        }

        P88XMLZamowienie resZam = new P88XMLZamowienie();

        resZam.UID = (Guid)dtNag.Rows[0]["UID"];
        resZam.NrWewZam = (int)dtNag.Rows[0]["Nr"];
        resZam.NrZamKlienta = (dtNag.Rows[0]["NrZamKlienta"] as string) ?? String.Empty;
        resZam.DataZamowienia = (DateTime)dtNag.Rows[0]["Data"];
        // TerminRealizacji counts days from the order date. For example, an order dated the 10th
        // with 14 days gives a delivery date of the 24th.
        resZam.TerminDostawy = resZam.DataZamowienia.AddDays(Convert.ToInt32(dtNag.Rows[0]["TerminRealizacji"]));
        resZam.FormaPlatnosci = (dtNag.Rows[0]["SposobZaplaty"] as string) ?? String.Empty;
        resZam.TerminZapl = Convert.ToInt16(dtNag.Rows[0]["TerminZaplDni"]);
        resZam.KosztWysylkiOdbiorca = (bool)dtNag.Rows[0]["KosztWysylkiOdbiorca"];
        resZam.Faktura = (bool)dtNag.Rows[0]["Faktura"];
        resZam.Uwagi = (dtNag.Rows[0]["Uwagi"] as string) ?? String.Empty;
        resZam.Waluta = (dtNag.Rows[0]["Waluta"] as string) ?? String.Empty;

        P88XMLNabywca xmlKlienta = new P88XMLNabywca();

        if (dtNabywca.Rows.Count > 0)
        {
            // w firmie nie używamy pola UID w tabeli klienci więc axapta przypisuje mu Guid.Empty, wynika z tego że
            // musimy szukać kamienia na kamieniu żeby jednak znaleźć to pole. Normalnie można ten fragment skrócić.
            Guid _guidKlienta = Guid.Empty;
            // The value is read with "as string", so a column that is not a string gives null, and
            // TryParse then leaves Guid.Empty. An unparsable text also gives Guid.Empty, without
            // an exception.
            Guid.TryParse(dtOdbiorca.Rows[0]["UID"] as string ?? String.Empty, out _guidKlienta);

            xmlKlienta.UID = _guidKlienta;
            xmlKlienta.ID = Convert.ToInt32(dtNabywca.Rows[0]["IDOdbiorcy"]);
            xmlKlienta.IDUKlienta = (dtNabywca.Rows[0]["ID_UKlienta"] as string) ?? String.Empty;
            // Akronim and Nazwa_Firmy are cast directly, so a NULL in either column throws here
            // instead of becoming an empty string. That exception is not caught inside this
            // method.
            xmlKlienta.Akronim = (string)dtNabywca.Rows[0]["Akronim"];
            xmlKlienta.Nazwa = (string)dtNabywca.Rows[0]["Nazwa_Firmy"];
            xmlKlienta.Ulica = (dtNabywca.Rows[0]["Ulica"] as string) ?? String.Empty;
            xmlKlienta.KodPocztowy = (dtNabywca.Rows[0]["Kod_Pocztowy"] as string) ?? String.Empty;
            xmlKlienta.Miasto = (dtNabywca.Rows[0]["Miasto"] as string) ?? String.Empty;
            xmlKlienta.Kraj = (dtNabywca.Rows[0]["Kraj"] as string) ?? String.Empty;
            xmlKlienta.NIP = (dtNabywca.Rows[0]["NIP_BEZ"] as string) ?? String.Empty;

            resZam.Nabywca = xmlKlienta;
        }

        P88XMLOdbiorca xmlOdbiorca = new P88XMLOdbiorca();

        // w firmie nie używamy pola UID w tabeli klienci więc axapta przypisuje mu Guid.Empty, wynika z tego że
        // musimy szukać kamienia na kamieniu żeby jednak znaleźć to pole. Normalnie można ten fragment skrócić.
        Guid _guidOdbiorcy = Guid.Empty;
        Guid.TryParse(dtOdbiorca.Rows[0]["UID"] as string ?? String.Empty, out _guidOdbiorcy);

        xmlOdbiorca.UID = _guidOdbiorcy;
        xmlOdbiorca.ID = Convert.ToInt32(dtOdbiorca.Rows[0]["IDOdbiorcy"]);
        xmlOdbiorca.Akronim = (string)dtOdbiorca.Rows[0]["Akronim"];
        xmlOdbiorca.Nazwa = (string)dtOdbiorca.Rows[0]["Nazwa_Firmy"];
        xmlOdbiorca.Ulica = (dtOdbiorca.Rows[0]["Ulica"] as string) ?? String.Empty;
        xmlOdbiorca.KodPocztowy = (dtOdbiorca.Rows[0]["Kod_Pocztowy"] as string) ?? String.Empty;
        xmlOdbiorca.Miasto = (dtOdbiorca.Rows[0]["Miasto"] as string) ?? String.Empty;
        xmlOdbiorca.Kraj = (dtOdbiorca.Rows[0]["Kraj"] as string) ?? String.Empty;

        resZam.Odbiorca = xmlOdbiorca;

        P88XMLOdbiorca xmlMiejsceDost = new P88XMLOdbiorca();

        // w firmie nie używamy pola UID w tabeli klienci więc axapta przypisuje mu Guid.Empty, wynika z tego że
        // musimy szukać kamienia na kamieniu żeby jednak znaleźć to pole. Normalnie można ten fragment skrócić.
        Guid _guidMDo = Guid.Empty;
        Guid.TryParse(dtMiejsceDost.Rows[0]["UID"] as string ?? String.Empty, out _guidMDo);

        xmlMiejsceDost.UID = _guidMDo;
        xmlMiejsceDost.ID = Convert.ToInt32(dtMiejsceDost.Rows[0]["IDOdbiorcy"]);
        xmlMiejsceDost.Akronim = (string)dtMiejsceDost.Rows[0]["Akronim"];
        xmlMiejsceDost.Nazwa = (string)dtMiejsceDost.Rows[0]["Nazwa_Firmy"];
        xmlMiejsceDost.Ulica = (dtMiejsceDost.Rows[0]["Ulica"] as string) ?? String.Empty;
        xmlMiejsceDost.KodPocztowy = (dtMiejsceDost.Rows[0]["Kod_Pocztowy"] as string) ?? String.Empty;
        xmlMiejsceDost.Miasto = (dtMiejsceDost.Rows[0]["Miasto"] as string) ?? String.Empty;
        xmlMiejsceDost.Kraj = (dtMiejsceDost.Rows[0]["Kraj"] as string) ?? String.Empty;

        resZam.MiejsceDostawy = xmlMiejsceDost;

        //pozycjie
        List<P88XMLZamowieniePoz> lpt = new List<P88XMLZamowieniePoz>();
        for (int i = 0; i < dtSzcz.Rows.Count; i++)
        {
            P88XMLZamowieniePoz pz = new P88XMLZamowieniePoz();
            pz.UID = (Guid)dtSzcz.Rows[i]["UID"];
            // PozZam is taken only when it comes back as a string. Any other column type leaves Lp
            // empty.
            pz.Lp = (dtSzcz.Rows[i]["PozZam"] as string) ?? String.Empty;
            pz.WK = Convert.ToInt16(dtSzcz.Rows[i]["WK"]);
            pz.Indeks = (dtSzcz.Rows[i]["Indeks"] as string) ?? String.Empty;
            pz.Nazwa = (dtSzcz.Rows[i]["Nazwa"] as string) ?? String.Empty;
            pz.JM = (dtSzcz.Rows[i]["JM"] as string) ?? String.Empty;
            pz.VAT = (dtSzcz.Rows[i]["VAT"] as string) ?? String.Empty;
            pz.Ilosc = Convert.ToDecimal(dtSzcz.Rows[i]["IloscZamawiana"]);
            pz.Cena = Convert.ToDecimal(dtSzcz.Rows[i]["CenaZbytuNetto"]);

            // A line without a discount is exported with 0 percent.
            pz.Upust = ((DBNull.Value == dtSzcz.Rows[i]["UpustProcent"]) ? 0 : Convert.ToDecimal(dtSzcz.Rows[i]["UpustProcent"]));

            lpt.Add(pz);
        }

        resZam.Pozycje = lpt;

        try
        {
            string fileName = "Zam_" + resZam.NrWewZam.ToString() + "_" + resZam.DataZamowienia.ToString("yyyyMMdd");
            // Each character that is not allowed in a file name becomes an underscore. For
            // example, "a/b" turns into "a_b".
            fileName = String.Join("_", fileName.Split(Path.GetInvalidFileNameChars()));

            // An existing file with the same name is overwritten. Exporting the same order twice
            // on the same day therefore replaces the earlier file.
            using (StreamWriter sw = new StreamWriter(Path.Combine(destFolder, fileName + ".xml")))
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // The empty prefix and namespace pair keeps the serializer from adding the xsi and
                // xsd declarations to the root element.
                ns.Add(string.Empty, string.Empty);

                XmlSerializer<P88XMLZamowienie> xmls = new XmlSerializer<P88XMLZamowienie>();
                xmls.Serialize(sw, resZam, ns);
                sw.Flush();
            }
        }
        catch (Exception ex)
        {
            res.ErrNo = 100;
            res.ErrMsg = ex.Message;
        }

        return res;
    }

    /// <summary>
    /// Inserts a sales document header and returns its new identity value. It returns -1 when
    /// nothing was inserted or when a SqlException was raised, which is shown through
    /// SQLErrorHandlerMsg. The optional int arguments use -1 to mean "not given".
    /// </summary>
    public static int TworzNaglowekFaktury(string rokObr, short nrMag, string typ, string nrDokum,
        DateTime dataWystawienia, DateTime dataDostawy, int IDPlatnika, int IDOdbiorcy, string sposobZaplaty,
        int ID_BankiWlasne, DateTime terminZaplaty, bool nadrzPlatnoscZKlienta, string kodKierRoz, bool PP, string opis,
        int ID_DokSprzKor = -1, string NrDokumKor = "", DateTime? DataWystawieniaKor = null,
        DateTime? DataDostawyKor = null, string PrzyczKor = "",
        string wal = "", int ID_Zamowienia = -1)
    {
        int res = -1;
        FormSettingStore formStore = new(string.Empty);

        int ID_KursuWaluty = -1;

        // The rate taken is the latest one dated strictly before the issue date. For example, with
        // rates on the 1st and the 2nd and an issue date of the 2nd, the rate from the 1st is
        // used. Doubling the quotes keeps a currency code that contains an apostrophe inside the
        // string literal.
        string sql = $"SELECT SposobZaplaty, IloscDniDoZaplaty, DomyslnyBankWlasny, \r\n" +
            $"(select TOP 1 ID from tslKursyWalut WHERE IDWaluty='{wal?.Replace("'", "''")}' AND Dzien<'{dataWystawienia.ToString("yyyyMMdd")}' ORDER BY Dzien DESC) AS IDKursu FROM tblKlienci WHERE IDOdbiorcy={IDPlatnika}";

        var dtPlatnik = CommonInfo.OpenSQLDataTable(sql, false);

        if (dtPlatnik.Rows.Count > 0)
        {
            // Payer values replace the arguments only when nadrzPlatnoscZKlienta is set, and then
            // only where the payer's column is not empty. The exchange rate is taken in both
            // branches.
            if (nadrzPlatnoscZKlienta == true)
            {
                if ((dtPlatnik.Rows[0]["SposobZaplaty"] as string ?? String.Empty) != string.Empty)
                {
                    sposobZaplaty = (dtPlatnik.Rows[0]["SposobZaplaty"] as string) ?? string.Empty;
                }

                if (dtPlatnik.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value)
                {
                    // The payment term is recalculated from the issue date. For example, an issue
                    // date on the 5th with 30 days gives the 4th of the next month, or the 5th if
                    // that month has 31 days.
                    terminZaplaty = dataWystawienia.AddDays(Convert.ToInt32(dtPlatnik.Rows[0]["IloscDniDoZaplaty"]));
                }

                if (dtPlatnik.Rows[0]["DomyslnyBankWlasny"] != DBNull.Value)
                {
                    ID_BankiWlasne = Convert.ToInt32(dtPlatnik.Rows[0]["DomyslnyBankWlasny"]);
                }

                if (dtPlatnik.Rows[0]["IDKursu"] != DBNull.Value)
                {
                    ID_KursuWaluty = Convert.ToInt32(dtPlatnik.Rows[0]["IDKursu"]);
                }
            }
            else
            {
                if (dtPlatnik.Rows[0]["IDKursu"] != DBNull.Value)
                {
                    ID_KursuWaluty = Convert.ToInt32(dtPlatnik.Rows[0]["IDKursu"]);
                }
            }
        }

        SqlCommand sqlComm = new SqlCommand("insert into tblDokSprz \r\n" +
                    "                                              (RokObr, NR_Mag, Typ, NrDokum, DataWystawienia, DataDostawy, IDPlatnika, IDOdbiorcy, IDMiejscaDost, TerminZaplaty, ID_Zamowienia, IDWaluty, ID_KursyWalut,\r\n" +
                    "                                              SposobZaplaty, ID_BankiWlasne, KodKierRozchodu, Opis, Zatw, PP, SW, TypKor, ID_DokSprzKor, NrDokumKor, DataWystawieniaKor, DataDostawyKor, PrzyczKor, Aktualizacja, Uzytkownik)\r\n" +
                    "                                              VALUES\r\n" +
                    "                                              (@RokObr, @NR_Mag, @Typ, @NrDokum, @DataWystawienia, @DataDostawy, @IDPlatnika, @IDOdbiorcy, @IDMiejscaDost, @TerminZaplaty, @ID_Zamowienia,@IDWaluty, @ID_KursyWalut,\r\n" +
                    "                                              @SposobZaplaty, @ID_BankiWlasne, @KodKierRozchodu, @Opis, @Zatw, @PP, @SW, @TypKor, @ID_DokSprzKor, @NrDokumKor, @DataWystawieniaKor, @DataDostawyKor, @PrzyczKor, @Aktualizacja, @Uzytkownik);\r\n" +
                    "                                              SELECT @ID = SCOPE_IDENTITY();", CommonInfo.Conn);
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParameter = new SqlParameter("@RokObr", SqlDbType.NVarChar);
        sqlParameter.Value = rokObr;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
        sqlParameter.Value = nrMag;
        sqlComm.Parameters.Add(sqlParameter);


        sqlParameter = new SqlParameter("@Typ", SqlDbType.VarChar);
        sqlParameter.Value = typ;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@NrDokum", SqlDbType.VarChar);
        sqlParameter.Value = nrDokum;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@DataWystawienia", SqlDbType.DateTime);
        sqlParameter.Value = dataWystawienia;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@DataDostawy", SqlDbType.DateTime);
        sqlParameter.Value = dataWystawienia;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@IDPlatnika", SqlDbType.Int);
        sqlParameter.Value = IDPlatnika;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@IDOdbiorcy", SqlDbType.Int);
        sqlParameter.Value = IDOdbiorcy;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@IDMiejscaDost", SqlDbType.Int);
        sqlParameter.Value = IDOdbiorcy;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@TerminZaplaty", SqlDbType.DateTime);
        sqlParameter.Value = terminZaplaty;
        sqlComm.Parameters.Add(sqlParameter);


        sqlParameter = new SqlParameter("@ID_Zamowienia", SqlDbType.Int);
        // -1 means the document is not linked to an order, so the column is stored as NULL.
        if (ID_Zamowienia == -1)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = ID_Zamowienia;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@IDWaluty", SqlDbType.NVarChar);
        // Both null and an empty currency code are stored as NULL.
        if (string.IsNullOrEmpty(wal))
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = wal;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@ID_KursyWalut", SqlDbType.Int);
        // ID_KursuWaluty stays -1 when the payer was not found or no earlier rate exists, and is
        // then stored as NULL.
        if (ID_KursuWaluty == -1)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = ID_KursuWaluty;
        }
        sqlComm.Parameters.Add(sqlParameter);



        sqlParameter = new SqlParameter("@SposobZaplaty", SqlDbType.NVarChar);
        sqlParameter.Value = sposobZaplaty;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@ID_BankiWlasne", SqlDbType.Int);
        sqlParameter.Value = ID_BankiWlasne;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@KodKierRozchodu", SqlDbType.NVarChar);
        // Only an empty string is turned into NULL here.
        if (kodKierRoz == string.Empty)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = kodKierRoz;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@Opis", SqlDbType.NVarChar);
        if (opis == string.Empty)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = opis;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@Zatw", SqlDbType.Bit);
        // New headers are always inserted as not approved.
        sqlParameter.Value = false;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@PP", SqlDbType.Bit);
        sqlParameter.Value = PP;
        sqlComm.Parameters.Add(sqlParameter);


        sqlParameter = new SqlParameter("@SW", SqlDbType.Bit);
        // SW comes from the current user's "Faktura"/"SprzWys" setting, with 0 as the default.
        sqlParameter.Value = formStore.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Faktura", "SprzWys", CommonInfo.ConnectionString, 0, -1);
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@TypKor", SqlDbType.VarChar);
        // Any ID_DokSprzKor other than -1 marks the document as a correction of type "S" and lets
        // the correction fields below be stored. Each of those fields is still NULL when its own
        // value is empty or missing.
        if (ID_DokSprzKor == -1)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = "S";
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@ID_DokSprzKor", SqlDbType.Int);
        if (ID_DokSprzKor == -1)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = ID_DokSprzKor;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@NrDokumKor", SqlDbType.VarChar);
        if (ID_DokSprzKor == -1 || string.IsNullOrEmpty(NrDokumKor))
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = NrDokumKor;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@DataWystawieniaKor", SqlDbType.DateTime);
        if (ID_DokSprzKor == -1 || DataWystawieniaKor == null)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = DataWystawieniaKor.Value;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@DataDostawyKor", SqlDbType.DateTime);
        if (ID_DokSprzKor == -1 || DataDostawyKor == null)
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = DataDostawyKor.Value;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@PrzyczKor", SqlDbType.NVarChar);
        if (ID_DokSprzKor == -1 || string.IsNullOrEmpty(PrzyczKor))
        {
            sqlParameter.Value = DBNull.Value;
        }
        else
        {
            sqlParameter.Value = PrzyczKor;
        }
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
        sqlParameter.Value = DateTime.Now;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
        sqlParameter.Value = CommonInfo.LoginName;
        sqlComm.Parameters.Add(sqlParameter);

        sqlParameter = new SqlParameter("@ID", SqlDbType.Int);
        sqlParameter.Direction = ParameterDirection.Output;
        sqlComm.Parameters.Add(sqlParameter);

        try
        {
            // The new ID is read only after at least one row is reported as inserted. Otherwise
            // res stays -1.
            if (sqlComm.ExecuteNonQuery() > 0)
            {
                res = Convert.ToInt32(sqlComm.Parameters["@ID"].Value);
            }
        }
        catch (SqlException sEx)
        {
            //wyświetlenie wyświetla dokładny błąd otwarcia bazy danych
            CommonInfo.SQLErrorHandlerMsg(sEx);
        }

        return res;
    }

    /// <summary>
    /// Adds one invoice line through sp_DokSprzSzcz_Add. It returns an empty string on success,
    /// "Nic nie dodano" when no row was affected, or the SqlException message. Exceptions of other
    /// types are not caught.
    /// </summary>
    public static string TworzPozycjeFaktury(short nrMag, int IDPlatnika, DateTime dataWystawienia, string waluta,
       bool zawszeOdBrutto, int IDDok, short LP, short WK, string Indeks, string IndeksKlienta, string opis,
       decimal Ilosc, decimal Cena, decimal Upust, string VAT,
       decimal iloscBylo, decimal cenaBylo, decimal upustBylo, string vatBylo,
       int IDPozKor = -1, int IDFaZr = -1, string SymbolKlasPoz = "")
    {
        string res = string.Empty;

        using (var sqlComm = new SqlCommand("sp_DokSprzSzcz_Add", CommonInfo.Conn))
        {
            sqlComm.CommandType = CommandType.StoredProcedure;

            var sqlParameter = new SqlParameter("@ID_DokSprz", SqlDbType.Int);
            sqlParameter.Value = IDDok;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@LP", SqlDbType.SmallInt);
            sqlParameter.Value = LP;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@WK", SqlDbType.SmallInt);
            sqlParameter.Value = WK;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@Indeks", SqlDbType.NVarChar);
            sqlParameter.Value = Indeks;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@IndeksKlienta", SqlDbType.NVarChar);
            sqlParameter.Value = IndeksKlienta;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@Ilosc", SqlDbType.Decimal);
            sqlParameter.Value = Ilosc;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@IloscBylo", SqlDbType.Decimal);
            sqlParameter.Value = iloscBylo;
            sqlComm.Parameters.Add(sqlParameter);

            // muszę zabezpieczyć opcję operującą na cenach brutto gdy cena jest od brutto (to w oparciu o VAT)

            if (Cena == 0)
            {
                // A price of 0 means the current selling price is looked up, and the discount
                // argument is then replaced by the current discount as well. VAT is passed to the
                // price lookup only when zawszeOdBrutto is set, and an empty string is passed
                // otherwise.
                Cena = BiezacaCenaZbytu(nrMag, WK, Indeks, IDPlatnika, dataWystawienia, waluta,
                    zawszeOdBrutto ? VAT : string.Empty);

                Upust = BiezacyUpust(WK, Indeks, IDPlatnika);
            }

            sqlParameter = new SqlParameter("@Cena", SqlDbType.Decimal);
            sqlParameter.Value = Cena;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@CenaBylo", SqlDbType.Decimal);
            sqlParameter.Value = cenaBylo;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@Upust", SqlDbType.Decimal);
            sqlParameter.Value = Upust;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@UpustBylo", SqlDbType.Decimal);
            sqlParameter.Value = upustBylo;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@VAT", SqlDbType.VarChar);
            sqlParameter.Value = VAT;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@VATBylo", SqlDbType.VarChar);
            // Both null and an empty previous VAT are stored as NULL.
            if ((vatBylo ?? string.Empty) == string.Empty)
            {
                sqlParameter.Value = DBNull.Value;
            }
            else
            {
                sqlParameter.Value = vatBylo;
            }
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@Opis", SqlDbType.NVarChar);
            // Both null and an empty description are stored as NULL.
            if ((opis ?? string.Empty) == string.Empty)
            {
                sqlParameter.Value = DBNull.Value;
            }
            else
            {
                sqlParameter.Value = opis;
            }
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@Symbol_KlasPozDokum", SqlDbType.VarChar);
            if (SymbolKlasPoz == string.Empty)
            {
                sqlParameter.Value = DBNull.Value;
            }
            else
            {
                sqlParameter.Value = SymbolKlasPoz;
            }
            sqlComm.Parameters.Add(sqlParameter);


            sqlParameter = new SqlParameter("@IDPozKor", SqlDbType.Int);
            // -1 means there is no corrected line, so the column is stored as NULL.
            if (IDPozKor == -1)
            {
                sqlParameter.Value = DBNull.Value;
            }
            else
            {
                sqlParameter.Value = IDPozKor;
            }
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@IDFaZr", SqlDbType.Int);
            if (IDFaZr == -1)
            {
                sqlParameter.Value = DBNull.Value;
            }
            else
            {
                sqlParameter.Value = IDFaZr;
            }
            sqlComm.Parameters.Add(sqlParameter);



            sqlParameter = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
            sqlParameter.Value = DateTime.Now;
            sqlComm.Parameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@Uzytkownik", SqlDbType.VarChar);
            sqlParameter.Value = CommonInfo.LoginName;
            sqlComm.Parameters.Add(sqlParameter);

            try
            {
                if (sqlComm.ExecuteNonQuery() == 0)
                {
                    res = "Nic nie dodano";
                }
            }
            catch (SqlException ex)
            {
                res = ex.Message;
            }
        }

        return res;
    }

}
