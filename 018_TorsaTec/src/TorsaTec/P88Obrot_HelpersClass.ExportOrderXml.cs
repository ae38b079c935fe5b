/*
 * Exports a single order from the SQL database to an XML file. The order header is found by its
 * number, and its lines are found by the header's UID. The buyer, recipient and delivery place
 * come from the client table. These values fill a P88XMLZamowienie object, which is then
 * serialized into destFolder. The outcome is reported as an ErrInfo code and message, not by
 * throwing, but only the file-writing step is wrapped in a try.
 */
using System.Data;
using System.IO;
using System.Xml.Serialization;

using lanroVio;

using Microsoft.Data.SqlClient;

namespace TorsaTec;

internal static partial class P88Obrot_HelpersClass
{
    /// <summary>
    /// ID is matched against the Nr column, not the UID. The result is ErrNo 0 on success, 1 when
    /// the header or its lines are missing, 2 when the recipient row is missing, 3 when the
    /// delivery-place row is missing, and 100 when writing or serializing throws. Casts or SQL
    /// failures before the try still propagate to the caller.
    /// </summary>
    public static P88Obrot_HelpersClass.ErrInfo P88XMLExportOrder(int ID, string destFolder)
    {
        // wykonaj eksport zamówienia do XML

        ErrInfo res = new ErrInfo(0, String.Empty);

        // ISNULL makes IDMiejscaDost fall back to the recipient's id, so an order with no separate
        // delivery address delivers to the recipient itself.
        var dtNag = CommonInfo.OpenSQLDataTable(string.Format("select UID, Nr, IDODbiorcy, ISNULL(IDMiejscaDost, IDOdbiorcy) AS IDMiejscaDost, Faktura, Data, TerminRealizacji, NrZamKlienta, SposobZaplaty, TerminZaplDni, Waluta, KosztWysylkiOdbiorca, Uwagi from tblZamowienia where Nr={0}", ID), false);

        // Only the first header row is read from here on; any further rows with the same Nr are
        // ignored.
        if (dtNag.Rows.Count == 0)
        {
            res.ErrNo = 1;
            res.ErrMsg = "Nie udało się otworzyć tabeli zamówienia lub zamówienie nie zawiera pozycji";

            return res;
        }

        // ISNULL lets a VAT value stored on the order line override the one on the article card;
        // the card value is used only when the line has none. Lines come back sorted by PozZam.
        string sqlSzcz = "select ZS.UID, ZS.PozZam, ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, ISNULL(ZS.VAT, KO.VAT) AS VAT, ZS.IloscZamawiana, ZS.UpustProcent, ZS.CenaZbytuNetto, ZS.Opis from tblZamowieniaSzcz ZS\r\nINNER JOIN tblKartOp KO ON KO.WK = ZS.WK AND KO.Indeks=ZS.Indeks WHERE MainUID='{0}' ORDER BY ZS.PozZam";

        // The header UID links the lines through MainUID. The direct Guid cast throws if the
        // column is DBNull.
        string nr_kol = ((Guid)dtNag.Rows[0]["UID"]).ToString();

        var dtSzcz = CommonInfo.OpenSQLDataTable(string.Format(sqlSzcz, nr_kol), false);

        if (dtSzcz.Rows.Count == 0)
        {
            res.ErrNo = 1;
            res.ErrMsg = "Nie udało się otworzyć tabeli zamówienia lub zamówienie nie zawiera pozycji";

            return res;
        }

        // The buyer is the recipient's payer when IDPlatnika is set, otherwise the recipient
        // itself. An empty result is not an error; Nabywca is simply left unassigned below.
        var dtNabywca = CommonInfo.OpenSQLDataTable(string.Format("select KL.UID, KL.IDOdbiorcy, KL.ID_UKlienta, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KR.Nazwa AS Kraj, KL.NIP_BEZ\r\nFROM tblKlienci KL INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju WHERE IDODbiorcy=(SELECT ISNULL(IDPlatnika, IDOdbiorcy) FROM tblKlienci WHERE IDOdbiorcy={0}) ", ((int)dtNag.Rows[0]["IDOdbiorcy"]).ToString()), false);
        var dtOdbiorca = CommonInfo.OpenSQLDataTable(string.Format("select KL.UID, KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KR.Nazwa AS Kraj\r\nFROM tblKlienci KL INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju WHERE IDODbiorcy={0} ", ((int)dtNag.Rows[0]["IDOdbiorcy"]).ToString()), false);
        if (dtOdbiorca.Rows.Count == 0)
        {
            res.ErrNo = 2;
            res.ErrMsg = "Nie udało się otworzyć tabeli klientów dla odbiorcy";

            return res;
        }

        // The delivery place is looked up with the id computed in the header query, so it equals
        // the recipient's id when none was stored.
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
        // The delivery date is derived, not read: for example, an order date plus TerminRealizacji
        // of 14 gives a date 14 days later.
        resZam.TerminDostawy = resZam.DataZamowienia.AddDays(Convert.ToInt32(dtNag.Rows[0]["TerminRealizacji"]));
        resZam.FormaPlatnosci = (dtNag.Rows[0]["SposobZaplaty"] as string) ?? String.Empty;
        // Convert.ToInt16 throws on DBNull, so a missing payment term aborts the export before the
        // try block is reached.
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
            // If the UID column value is not a string, the as-cast yields null, the fallback
            // parses an empty string, and the Guid stays Guid.Empty.
            Guid.TryParse(dtOdbiorca.Rows[0]["UID"] as string ?? String.Empty, out _guidKlienta);

            xmlKlienta.UID = _guidKlienta;
            xmlKlienta.ID = Convert.ToInt32(dtNabywca.Rows[0]["IDOdbiorcy"]);
            xmlKlienta.IDUKlienta = (dtNabywca.Rows[0]["ID_UKlienta"] as string) ?? String.Empty;
            // Akronim and Nazwa_Firmy use hard casts, so they must be non-null. Optional address
            // fields are mapped to empty strings instead.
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
        // The same as-cast pattern as above: a non-string UID leaves the recipient Guid as
        // Guid.Empty.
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
        // The same parse is applied to the delivery-place row, with the same Guid.Empty result for
        // non-string values.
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
        // One output position is built per line row, keeping the PozZam order from the query.
        for (int i = 0; i < dtSzcz.Rows.Count; i++)
        {
            P88XMLZamowieniePoz pz = new P88XMLZamowieniePoz();
            pz.UID = (Guid)dtSzcz.Rows[i]["UID"];
            // A PozZam or VAT value that is not a string also becomes an empty string through the
            // as-cast.
            pz.Lp = (dtSzcz.Rows[i]["PozZam"] as string) ?? String.Empty;
            pz.WK = Convert.ToInt16(dtSzcz.Rows[i]["WK"]);
            pz.Indeks = (dtSzcz.Rows[i]["Indeks"] as string) ?? String.Empty;
            pz.Nazwa = (dtSzcz.Rows[i]["Nazwa"] as string) ?? String.Empty;
            pz.JM = (dtSzcz.Rows[i]["JM"] as string) ?? String.Empty;
            pz.VAT = (dtSzcz.Rows[i]["VAT"] as string) ?? String.Empty;
            pz.Ilosc = Convert.ToDecimal(dtSzcz.Rows[i]["IloscZamawiana"]);
            pz.Cena = Convert.ToDecimal(dtSzcz.Rows[i]["CenaZbytuNetto"]);

            // Only the discount tolerates NULL, which becomes 0. A NULL quantity or price makes
            // Convert.ToDecimal throw.
            pz.Upust = ((DBNull.Value == dtSzcz.Rows[i]["UpustProcent"]) ? 0 : Convert.ToDecimal(dtSzcz.Rows[i]["UpustProcent"]));

            lpt.Add(pz);
        }

        resZam.Pozycje = lpt;

        try
        {
            // For order 1234 the name is Zam_1234_ followed by the order date as yyyyMMdd.
            string fileName = "Zam_" + resZam.NrWewZam.ToString() + "_" + resZam.DataZamowienia.ToString("yyyyMMdd");
            // Splitting on invalid file-name characters and joining with underscores replaces each
            // such character with an underscore.
            fileName = String.Join("_", fileName.Split(Path.GetInvalidFileNameChars()));

            // StreamWriter creates the file or overwrites an existing one with the same name, so
            // exporting the same order again replaces the earlier file.
            using (StreamWriter sw = new StreamWriter(Path.Combine(destFolder, fileName + ".xml")))
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace keeps the serializer from adding
                // the xsi and xsd namespace declarations to the root element.
                ns.Add(string.Empty, string.Empty);

                XmlSerializer<P88XMLZamowienie> xmls = new XmlSerializer<P88XMLZamowienie>();
                xmls.Serialize(sw, resZam, ns);
                sw.Flush();
            }
        }
        catch (Exception ex)
        {
            // Any failure while creating, serializing or flushing the file is reported as code 100
            // with the exception text.
            res.ErrNo = 100;
            res.ErrMsg = ex.Message;
        }

        // On success res still holds ErrNo 0 and an empty message from its construction.
        return res;
    }

}
