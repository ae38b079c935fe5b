/*
 * Builds the additional-information and income-tax part of a financial-statement XML object and
 * attaches it to the form's jednostkaInna. It first turns each attachment listed in listaDodInf
 * whose file exists into an entry holding the file's contents as base64. It then fills income-tax
 * positions P_ID_1 to P_ID_11 from amount columns of the drvW row and from fksSprFinU rows chosen
 * by Typ and P for the statement whose ID drvW holds. Positions 2 to 9 combine fixed drvW amounts,
 * user-named detail rows (P=0) and one remainder row (P=1); position 8 has no legal basis and no
 * remainder. listaDodInf, drvW and jednostkaInna must be set before the call, and the result is
 * kept only if jednostkaInna is one of the two JednostkaInna types handled at the end.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;

using XMLSprFinWspolne;
using System.Collections.Generic;

namespace SYRORIX
{
	public partial class F_SprawozdaniaXML : Form
    {

        /// <summary>
        /// Builds the whole structure in local variables and assigns it to jednostkaInna only in
        /// the last step, so an early return leaves jednostkaInna untouched. Every amount below is
        /// read from drvW or queried from fksSprFinU with drvW's ID column as the statement key.
        /// drvW must therefore hold that ID and each K-prefixed column named below.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia(bool printOnly)
        {
            // Decision table: DodInf null with printOnly false returns at once; DodInf null with
            // printOnly true goes on with no attachments; DodInf present goes on whatever
            // printOnly is. The flag is not read again anywhere else in this method.
            if (listaDodInf.DodInf == null && !printOnly)
            {
                // Nothing has been built or assigned yet, so jednostkaInna keeps whatever it held
                // before the call.
                return;
            }

            // Collects both halves of the result: the attachment list assigned after the loop and
            // the income-tax block assigned near the end.
            DodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnienia = new DodatkoweInformacjeIObjasnieniaJednostkaInna();
            // Receives only attachments whose file was read in full, so it can end up shorter than
            // DodInf, or empty.
            List<DodatkoweInformacjeIObjasnienia> pozostaleInformacje = new List<DodatkoweInformacjeIObjasnienia>();

            if (listaDodInf.DodInf != null)
            {
                // Entries are visited and kept in list order. Two entries that name the same file
                // each produce their own entry, and the file is read once for each.
                for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                {
                    // A missing file is skipped without any message, unlike a read failure, which
                    // is reported below. Under Path.Combine rules a rooted FileName replaces
                    // FilePath entirely, so that case checks FileName alone.
                    if (System.IO.File.Exists(System.IO.Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                    {
                        // The entry is built before the read but is added only after the read
                        // succeeds. Opis takes FileDescr as it is, with no check for null or
                        // empty.
                        DodatkoweInformacjeIObjasnienia informacjaObjasnienia = new DodatkoweInformacjeIObjasnienia();
                        informacjaObjasnienia.Opis = listaDodInf.DodInf[i].FileDescr;

                        DodatkoweInformacjeIObjasnieniaZalacznik plikDodatkowyObjasnienia = new DodatkoweInformacjeIObjasnieniaZalacznik();
                        // Only the bare file name is stored in the entry; the directory in
                        // FilePath is used for reading and is not kept.
                        plikDodatkowyObjasnienia.Nazwa = listaDodInf.DodInf[i].FileName;

                        try
                        {
                            string plikSciezka = listaDodInf.DodInf[i].FilePath;
                            string plikNazwa = listaDodInf.DodInf[i].FileName;
                            // Path.Combine with a single argument returns that argument, so this
                            // reads the same path that File.Exists checked. The whole file is
                            // loaded into memory. If the file disappears or is locked between the
                            // check and the read, control goes to the catch.
                            byte[] data = File.ReadAllBytes(Path.Combine(plikSciezka, Path.Combine(plikNazwa)));
                            // Base64 makes the content about a third larger: a 3,000-byte file
                            // becomes a 4,000-character string.
                            plikDodatkowyObjasnienia.Zawartosc = Convert.ToBase64String(data);
                            informacjaObjasnienia.Plik = plikDodatkowyObjasnienia;
                            // Add is the last statement in the try, so a failed read never leaves
                            // a half-filled entry in the list.
                            pozostaleInformacje.Add(informacjaObjasnienia);
                        }
                        catch (Exception exception)
                        {
                            // Each failing file shows its own modal box, and the loop then moves
                            // on to the next entry. The failure is not passed back to the caller,
                            // and the method goes on to build the tax part.
                            MessageBox.Show("Błąd zapisu plików: " + exception.Message, "Uwaga", MessageBoxButtons.OK);
                        }
                    }
                }
            }

            // Set even when no file qualified, so the property holds an empty list rather than
            // being left unset.
            dodatkoweInformacjeIObjasnienia.DodatkoweInformacjeIObjasnienia = pozostaleInformacje;

            // Positions 1, 10 and 11 are plain current/previous amount pairs; positions 2 to 9 add
            // per-row detail from fksSprFinU. The drvW column letters follow the positions: KA for
            // 1, KB to KI for 2 to 9, KJ for 10, KK for 11.
            InformacjaDodatkowaDotyczacaPodatkuDochodowego podatekDochodowy = new InformacjaDodatkowaDotyczacaPodatkuDochodowego();

            // RB is forced to zero when KA0 is null. RP is written only when KA0p has a value, so
            // a null KA0p leaves RP as a new KwotaOkres starts it.
            KwotaOkres P_ID_1 = new KwotaOkres();
            P_ID_1.RB = decimal.Zero;
            // The (decimal) cast unboxes, so the column must hold a decimal; a boxed double or int
            // would throw InvalidCastException. Example: KA0 = 1200.50 and KA0p = DBNull gives RB
            // 1200.50 and RP untouched; KA0 = DBNull gives RB 0.
            if (drvW["KA0"] != DBNull.Value)
            {
                P_ID_1.RB = (decimal)drvW["KA0"];
            }
            // Example: KA0p = 980 sets RP to 980 whatever KA0 holds; the two columns are read
            // independently.
            if (drvW["KA0p"] != DBNull.Value)
            {
                P_ID_1.RP = (decimal)drvW["KA0p"];
            }
            podatekDochodowy.P_ID_1 = P_ID_1;

            // Position 10 follows the P_ID_1 pattern with KJ0 and KJ0p. It has its own property,
            // so building it here, before positions 2 to 9, does not affect the result.
            KwotaOkres P_ID_10 = new KwotaOkres();
            P_ID_10.RB = decimal.Zero;
            if (drvW["KJ0"] != DBNull.Value)
            {
                P_ID_10.RB = (decimal)drvW["KJ0"];
            }
            if (drvW["KJ0p"] != DBNull.Value)
            {
                P_ID_10.RP = (decimal)drvW["KJ0p"];
            }
            podatekDochodowy.P_ID_10 = P_ID_10;

            // Position 11 follows the same pattern, with KK0 and KK0p.
            KwotaOkres P_ID_11 = new KwotaOkres();
            P_ID_11.RB = decimal.Zero;
            if (drvW["KK0"] != DBNull.Value)
            {
                P_ID_11.RB = (decimal)drvW["KK0"];
            }
            if (drvW["KK0p"] != DBNull.Value)
            {
                P_ID_11.RP = (decimal)drvW["KK0p"];
            }
            podatekDochodowy.P_ID_11 = P_ID_11;

            // Position 2 has three parts: Kwota from drvW columns KB0..KB2 and KB0p..KB2p,
            // PozycjaUzytkownika from named rows with Typ=2 and P=0, and Pozostale from the first
            // row with Typ=2 and P=1.
            PozycjaInformacjiDodatkowej P_ID_2 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_2 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KB00_2 = new KwotaInformacjiDodatkowej();
            // KB0p_2 is zero-filled first, so once any one previous-year column has a value, the
            // null ones among the three become 0 rather than staying unset.
            KwotaInformacjiDodatkowej KB0p_2 = new KwotaInformacjiDodatkowej();
            KB0p_2.KwotaA = decimal.Zero; KB0p_2.KwotaB = decimal.Zero; KB0p_2.KwotaC = decimal.Zero;
            // RP is attached only when at least one previous-year column is non-null. Example:
            // KB0p = 500, KB1p = null, KB2p = 300 gives RP with A=500, B=0, C=300. All three null
            // leaves kwota_2 without RP.
            if (drvW["KB0p"] != DBNull.Value || drvW["KB1p"] != DBNull.Value || drvW["KB2p"] != DBNull.Value)
            {
                if (drvW["KB0p"] != DBNull.Value)
                    KB0p_2.KwotaA = (decimal)drvW["KB0p"];
                if (drvW["KB1p"] != DBNull.Value)
                    KB0p_2.KwotaB = (decimal)drvW["KB1p"];
                if (drvW["KB2p"] != DBNull.Value)
                    KB0p_2.KwotaC = (decimal)drvW["KB2p"];
                kwota_2.RP = KB0p_2;
            }

            // Unlike RP, RB is always attached; with all three current columns null it carries
            // three zeros. A comes from KB0 as stored and is not computed from B and C here.
            KB00_2.KwotaA = decimal.Zero; KB00_2.KwotaB = decimal.Zero; KB00_2.KwotaC = decimal.Zero;
            if (drvW["KB0"] != DBNull.Value)
                KB00_2.KwotaA = (decimal)drvW["KB0"];
            if (drvW["KB1"] != DBNull.Value)
                KB00_2.KwotaB = (decimal)drvW["KB1"];
            if (drvW["KB2"] != DBNull.Value)
                KB00_2.KwotaC = (decimal)drvW["KB2"];
            // RB is set even when every current-year column is null, so Kwota always has a
            // current-year value.
            kwota_2.RB = KB00_2;

            P_ID_2.Kwota = kwota_2;

            // Both tables are reused for every query below. Each new query replaces the previous
            // table, so the loops copy all values into the XML objects before the next query runs.
            DataTable DataTableA;
            DataTable DataTableB;


            // Returns the named detail rows of Typ 2 for this statement, ordered by Lp. A row
            // qualifies when one of its four amount parts is nonzero (null counts as zero) and
            // NazwaPozycji is non-empty; SQL Server's len ignores trailing spaces, so names of
            // spaces only are dropped too. kwota and kwotap are the null-safe sums of the two
            // current and the two previous-year parts. Example: Kwota1=100, Kwota2=null gives
            // kwota 100.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            // With no qualifying row, PozycjaUzytkownika is never assigned at all, rather than set
            // to an empty list.
            if (DataTableA.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_2a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableA.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja2 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    // The query's name filter excludes NULL, so this string cast never meets
                    // DBNull.
                    Pozycja2.NazwaPozycji = (string)DataTableA.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // KwotaA is read from the column named Kwota, which the query defines as
                    // Kwota1 plus Kwota2 with nulls as zero. B and C are the raw parts, with null
                    // read as zero. Example: Kwota1=250, Kwota2=null gives A=250, B=250, C=0.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableA.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableA.Rows[a2Idx]["Kwota1"];
                    if (DataTableA.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableA.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // Art always gets a value and falls back to "0" when Artykul is null. Ust, Pkt
                    // and Lit are set only from non-null columns. Example: Artykul null and Ustep
                    // "3" gives Art "0" and Ust "3", with Pkt and Lit left unset.
                    podstawaRB.Art = "0";
                    if (DataTableA.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableA.Rows[a2Idx]["Artykul"];
                    if (DataTableA.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableA.Rows[a2Idx]["Ustep"];
                    if (DataTableA.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableA.Rows[a2Idx]["Punkt"];
                    if (DataTableA.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableA.Rows[a2Idx]["Litera"];

                    // The legal basis is attached only to the current-year amount; the
                    // previous-year RP below carries bare amounts.
                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // The test is for null, not zero. Example: Kwota1p=0, Kwota2p=null still
                    // attaches an RP of all zeros. A row that qualified only on current-year
                    // parts, with both previous-year parts null, gets no RP.
                    if (DataTableA.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableA.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        // KwotaA takes kwotap, the null-safe sum of both previous-year parts.
                        // Example: Kwota1p=40, Kwota2p=60 gives A=100, B=40, C=60.
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableA.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableA.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableA.Rows[a2Idx]["Kwota1p"];
                        if (DataTableA.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableA.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja2.Kwoty = kwotaOkresInformacji;

                    P_ID_2a.Add(Pozycja2);
                }
                // Items keep the Lp order in which the query returned them.
                P_ID_2.PozycjaUzytkownika = P_ID_2a;
            }

            // Remainder for Typ 2. It uses the same amount filter but has no name requirement and
            // no ORDER BY. Only the first returned row is read below, and any further matching
            // rows are ignored.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            // With no qualifying P=1 row, Pozostale is left unset.
            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_2a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_2aKwota_T1 = new KwotaInformacjiDodatkowej();
                // Uses the same current-year mapping as the detail rows: A is the kwota sum, and B
                // and C are the parts. This part has no legal basis and uses the plain amount
                // type.
                P_ID_2aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_2aKwota_T1.KwotaB = decimal.Zero; P_ID_2aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_2aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_2aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_2a.RB = P_ID_2aKwota_T1;

                // RP is built only when a previous-year part is non-null, as in the detail rows.
                // Example: Kwota1p=12 and Kwota2p=null gives A=12, B=12, C=0.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_2aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_2aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_2aKwota_T2.KwotaB = decimal.Zero; P_ID_2aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_2aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_2aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_2a.RP = P_ID_2aKwota_T2;
                }
                // Pozostale holds one amount pair, not a list.
                P_ID_2.Pozostale = P_ID_2a;
            }

            // P_ID_2 is attached whether or not any detail or remainder row was found, because its
            // Kwota is always set.
            podatekDochodowy.P_ID_2 = P_ID_2;

            // Position 3 repeats the position 2 pattern, using drvW columns KC0..KC2 and
            // KC0p..KC2p and fksSprFinU rows of Typ 3.
            PozycjaInformacjiDodatkowej P_ID_3 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_3 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KC00_3 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KC0p_3 = new KwotaInformacjiDodatkowej();
            KC0p_3.KwotaA = decimal.Zero; KC0p_3.KwotaB = decimal.Zero; KC0p_3.KwotaC = decimal.Zero;
            // Example: all three KC..p columns null leaves kwota_3 without RP. KC1p=75 alone gives
            // RP with A=0, B=75, C=0, because A is not derived from B and C.
            if (drvW["KC0p"] != DBNull.Value || drvW["KC1p"] != DBNull.Value || drvW["KC2p"] != DBNull.Value)
            {
                if (drvW["KC0p"] != DBNull.Value)
                    KC0p_3.KwotaA = (decimal)drvW["KC0p"];
                if (drvW["KC1p"] != DBNull.Value)
                    KC0p_3.KwotaB = (decimal)drvW["KC1p"];
                if (drvW["KC2p"] != DBNull.Value)
                    KC0p_3.KwotaC = (decimal)drvW["KC2p"];
                kwota_3.RP = KC0p_3;
            }

            // Current-year amounts for position 3. Each null column gives zero, and RB is attached
            // in every case.
            KC00_3.KwotaA = decimal.Zero; KC00_3.KwotaB = decimal.Zero; KC00_3.KwotaC = decimal.Zero;
            if (drvW["KC0"] != DBNull.Value)
                KC00_3.KwotaA = (decimal)drvW["KC0"];
            if (drvW["KC1"] != DBNull.Value)
                KC00_3.KwotaB = (decimal)drvW["KC1"];
            if (drvW["KC2"] != DBNull.Value)
                KC00_3.KwotaC = (decimal)drvW["KC2"];
            kwota_3.RB = KC00_3;

            P_ID_3.Kwota = kwota_3;

            DataTableB = new DataTable();

            // Named rows of Typ 3, with the same filter and Lp ordering as for Typ 2.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            // No qualifying rows leaves P_ID_3 without PozycjaUzytkownika.
            if (DataTableB.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_3a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja3 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    Pozycja3.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // Example: Kwota1=null, Kwota2=80 gives kwota 80, so A=80, B=0, C=80.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // Example: Artykul "12", Punkt "4", with Ustep and Litera null, gives Art "12"
                    // and Pkt "4" and leaves Ust and Lit unset.
                    podstawaRB.Art = "0";
                    if (DataTableB.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableB.Rows[a2Idx]["Artykul"];
                    if (DataTableB.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableB.Rows[a2Idx]["Ustep"];
                    if (DataTableB.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableB.Rows[a2Idx]["Punkt"];
                    if (DataTableB.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableB.Rows[a2Idx]["Litera"];

                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // This row gets an RP only if at least one of its previous-year parts is
                    // non-null.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja3.Kwoty = kwotaOkresInformacji;

                    P_ID_3a.Add(Pozycja3);
                }
                // The list order follows Lp.
                P_ID_3.PozycjaUzytkownika = P_ID_3a;
            }

            // Remainder for Typ 3. Only the first returned row is used.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_3a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_3aKwota_T1 = new KwotaInformacjiDodatkowej();
                // Example: Kwota1=10, Kwota2=5 gives A=15, B=10, C=5.
                P_ID_3aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_3aKwota_T1.KwotaB = decimal.Zero; P_ID_3aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_3aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_3aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_3a.RB = P_ID_3aKwota_T1;

                // Both previous-year parts null leaves this Pozostale with RB only.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_3aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_3aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_3aKwota_T2.KwotaB = decimal.Zero; P_ID_3aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_3aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_3aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_3a.RP = P_ID_3aKwota_T2;
                }
                P_ID_3.Pozostale = P_ID_3a;
            }

            // Attached with at least its drvW-based Kwota, whatever the two queries returned.
            podatekDochodowy.P_ID_3 = P_ID_3;

            // Position 4 uses the same three-part pattern, with drvW columns KD0..KD2 and
            // KD0p..KD2p and fksSprFinU rows of Typ 4.
            PozycjaInformacjiDodatkowej P_ID_4 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_4 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KD00_4 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KD0p_4 = new KwotaInformacjiDodatkowej();
            KD0p_4.KwotaA = decimal.Zero; KD0p_4.KwotaB = decimal.Zero; KD0p_4.KwotaC = decimal.Zero;
            // Example: KD0p=200, KD1p=120, KD2p=80 gives RP with A=200, B=120, C=80. A is copied
            // from KD0p and is not checked against B plus C.
            if (drvW["KD0p"] != DBNull.Value || drvW["KD1p"] != DBNull.Value || drvW["KD2p"] != DBNull.Value)
            {
                if (drvW["KD0p"] != DBNull.Value)
                    KD0p_4.KwotaA = (decimal)drvW["KD0p"];
                if (drvW["KD1p"] != DBNull.Value)
                    KD0p_4.KwotaB = (decimal)drvW["KD1p"];
                if (drvW["KD2p"] != DBNull.Value)
                    KD0p_4.KwotaC = (decimal)drvW["KD2p"];
                kwota_4.RP = KD0p_4;
            }

            // Current-year amounts for position 4; each null column gives zero.
            KD00_4.KwotaA = decimal.Zero; KD00_4.KwotaB = decimal.Zero; KD00_4.KwotaC = decimal.Zero;
            if (drvW["KD0"] != DBNull.Value)
                KD00_4.KwotaA = (decimal)drvW["KD0"];
            if (drvW["KD1"] != DBNull.Value)
                KD00_4.KwotaB = (decimal)drvW["KD1"];
            if (drvW["KD2"] != DBNull.Value)
                KD00_4.KwotaC = (decimal)drvW["KD2"];
            kwota_4.RB = KD00_4;

            P_ID_4.Kwota = kwota_4;

            DataTableB = new DataTable();

            // Named rows of Typ 4. A name of spaces only fails the len test and is not exported.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            if (DataTableB.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_4a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja4 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    // The query already guarantees a non-empty name.
                    Pozycja4.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // Example: Kwota1=-30, Kwota2=50 gives kwota 20, so A=20, B=-30, C=50.
                    // Negative parts pass the nonzero filter.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // Art falls back to "0"; the other three parts of the legal basis are copied
                    // only when their columns hold a value.
                    podstawaRB.Art = "0";
                    if (DataTableB.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableB.Rows[a2Idx]["Artykul"];
                    if (DataTableB.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableB.Rows[a2Idx]["Ustep"];
                    if (DataTableB.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableB.Rows[a2Idx]["Punkt"];
                    if (DataTableB.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableB.Rows[a2Idx]["Litera"];

                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // A row whose previous-year parts are both null gets only RB.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja4.Kwoty = kwotaOkresInformacji;

                    P_ID_4a.Add(Pozycja4);
                }
                P_ID_4.PozycjaUzytkownika = P_ID_4a;
            }

            // Remainder for Typ 4; only the first row of the result is read.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_4a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_4aKwota_T1 = new KwotaInformacjiDodatkowej();
                // Nulls in Kwota1 or Kwota2 become zeros in B and C, and count as zero in the sum
                // that feeds A.
                P_ID_4aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_4aKwota_T1.KwotaB = decimal.Zero; P_ID_4aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_4aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_4aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_4a.RB = P_ID_4aKwota_T1;

                // RP is added here only if a previous-year part is present.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_4aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_4aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_4aKwota_T2.KwotaB = decimal.Zero; P_ID_4aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_4aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_4aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_4a.RP = P_ID_4aKwota_T2;
                }
                P_ID_4.Pozostale = P_ID_4a;
            }

            // Position 4 is complete at this point and is attached to the tax block.
            podatekDochodowy.P_ID_4 = P_ID_4;


            // Position 5 uses the same pattern, with drvW columns KE0..KE2 and KE0p..KE2p and
            // fksSprFinU rows of Typ 5.
            PozycjaInformacjiDodatkowej P_ID_5 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_5 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KE00_5 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KE0p_5 = new KwotaInformacjiDodatkowej();
            KE0p_5.KwotaA = decimal.Zero; KE0p_5.KwotaB = decimal.Zero; KE0p_5.KwotaC = decimal.Zero;
            // RP exists only when at least one KE..p column is non-null; any missing column among
            // the three stays 0.
            if (drvW["KE0p"] != DBNull.Value || drvW["KE1p"] != DBNull.Value || drvW["KE2p"] != DBNull.Value)
            {
                if (drvW["KE0p"] != DBNull.Value)
                    KE0p_5.KwotaA = (decimal)drvW["KE0p"];
                if (drvW["KE1p"] != DBNull.Value)
                    KE0p_5.KwotaB = (decimal)drvW["KE1p"];
                if (drvW["KE2p"] != DBNull.Value)
                    KE0p_5.KwotaC = (decimal)drvW["KE2p"];
                kwota_5.RP = KE0p_5;
            }

            // RB is always set; with all three KE columns null it is three zeros.
            KE00_5.KwotaA = decimal.Zero; KE00_5.KwotaB = decimal.Zero; KE00_5.KwotaC = decimal.Zero;
            if (drvW["KE0"] != DBNull.Value)
                KE00_5.KwotaA = (decimal)drvW["KE0"];
            if (drvW["KE1"] != DBNull.Value)
                KE00_5.KwotaB = (decimal)drvW["KE1"];
            if (drvW["KE2"] != DBNull.Value)
                KE00_5.KwotaC = (decimal)drvW["KE2"];
            kwota_5.RB = KE00_5;

            P_ID_5.Kwota = kwota_5;

            DataTableB = new DataTable();

            // Named rows of Typ 5, ordered by Lp and filtered on a nonzero amount part and a
            // non-empty name.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            if (DataTableB.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_5a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja5 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    // The cast is safe from DBNull because the query rules out null names.
                    Pozycja5.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // Example: Kwota1=1000, Kwota2=250 gives A=1250, B=1000, C=250.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // Art falls back to "0" when Artykul is null, so the legal basis always has an
                    // article value.
                    podstawaRB.Art = "0";
                    if (DataTableB.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableB.Rows[a2Idx]["Artykul"];
                    if (DataTableB.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableB.Rows[a2Idx]["Ustep"];
                    if (DataTableB.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableB.Rows[a2Idx]["Punkt"];
                    if (DataTableB.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableB.Rows[a2Idx]["Litera"];

                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // A row selected only on previous-year parts still gets an RB, whose amounts
                    // are all zero. Example: Kwota1=Kwota2=null, Kwota1p=7 gives RB A=0, B=0, C=0
                    // and RP A=7, B=7, C=0.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja5.Kwoty = kwotaOkresInformacji;

                    P_ID_5a.Add(Pozycja5);
                }
                P_ID_5.PozycjaUzytkownika = P_ID_5a;
            }

            // Remainder for Typ 5; only the first returned row is read.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_5a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_5aKwota_T1 = new KwotaInformacjiDodatkowej();
                // A is the null-safe kwota sum, and B and C are the parts with nulls as zero.
                P_ID_5aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_5aKwota_T1.KwotaB = decimal.Zero; P_ID_5aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_5aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_5aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_5a.RB = P_ID_5aKwota_T1;

                // The previous-year pair is attached only when Kwota1p or Kwota2p is non-null.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_5aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_5aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_5aKwota_T2.KwotaB = decimal.Zero; P_ID_5aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_5aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_5aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_5a.RP = P_ID_5aKwota_T2;
                }
                P_ID_5.Pozostale = P_ID_5a;
            }

            // Attached with its Kwota whatever the queries returned.
            podatekDochodowy.P_ID_5 = P_ID_5;


            // Position 6 uses the same pattern, with drvW columns KF0..KF2 and KF0p..KF2p and
            // fksSprFinU rows of Typ 6.
            PozycjaInformacjiDodatkowej P_ID_6 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_6 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KF00_6 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KF0p_6 = new KwotaInformacjiDodatkowej();
            KF0p_6.KwotaA = decimal.Zero; KF0p_6.KwotaB = decimal.Zero; KF0p_6.KwotaC = decimal.Zero;
            // Example: only KF2p=15 set gives RP with A=0, B=0, C=15; none set leaves kwota_6
            // without RP.
            if (drvW["KF0p"] != DBNull.Value || drvW["KF1p"] != DBNull.Value || drvW["KF2p"] != DBNull.Value)
            {
                if (drvW["KF0p"] != DBNull.Value)
                    KF0p_6.KwotaA = (decimal)drvW["KF0p"];
                if (drvW["KF1p"] != DBNull.Value)
                    KF0p_6.KwotaB = (decimal)drvW["KF1p"];
                if (drvW["KF2p"] != DBNull.Value)
                    KF0p_6.KwotaC = (decimal)drvW["KF2p"];
                kwota_6.RP = KF0p_6;
            }

            // Current-year amounts for position 6. A null column gives zero and does not prevent
            // RB from being attached.
            KF00_6.KwotaA = decimal.Zero; KF00_6.KwotaB = decimal.Zero; KF00_6.KwotaC = decimal.Zero;
            if (drvW["KF0"] != DBNull.Value)
                KF00_6.KwotaA = (decimal)drvW["KF0"];
            if (drvW["KF1"] != DBNull.Value)
                KF00_6.KwotaB = (decimal)drvW["KF1"];
            if (drvW["KF2"] != DBNull.Value)
                KF00_6.KwotaC = (decimal)drvW["KF2"];
            kwota_6.RB = KF00_6;

            P_ID_6.Kwota = kwota_6;

            DataTableB = new DataTable();

            // Named rows of Typ 6, with the same selection and Lp order as the other types.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            if (DataTableB.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_6a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja6 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    // A non-null name is guaranteed by the len filter in the query.
                    Pozycja6.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // KwotaA is the query's kwota sum, not a total computed in code, so it follows
                    // the SQL null handling.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // Ust, Pkt and Lit stay unset when their columns are null; only Art has a
                    // fallback, "0".
                    podstawaRB.Art = "0";
                    if (DataTableB.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableB.Rows[a2Idx]["Artykul"];
                    if (DataTableB.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableB.Rows[a2Idx]["Ustep"];
                    if (DataTableB.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableB.Rows[a2Idx]["Punkt"];
                    if (DataTableB.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableB.Rows[a2Idx]["Litera"];

                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // The null test decides whether RP exists; a stored zero still produces an RP.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja6.Kwoty = kwotaOkresInformacji;

                    P_ID_6a.Add(Pozycja6);
                }
                P_ID_6.PozycjaUzytkownika = P_ID_6a;
            }

            // Like the other P=1 queries, this one keeps a row with any nonzero part, current-year
            // or previous-year.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            // Only Rows[0] is read, so any other remainder rows for Typ 6 are ignored.
            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_6a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_6aKwota_T1 = new KwotaInformacjiDodatkowej();
                // Example: Kwota1=null, Kwota2=null, Kwota1p=9 selects the row and gives an RB of
                // A=0, B=0, C=0.
                P_ID_6aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_6aKwota_T1.KwotaB = decimal.Zero; P_ID_6aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_6aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_6aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_6a.RB = P_ID_6aKwota_T1;

                // Continuing that example: Kwota1p=9 with Kwota2p null gives RP with A=9, B=9,
                // C=0.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_6aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_6aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_6aKwota_T2.KwotaB = decimal.Zero; P_ID_6aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_6aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_6aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_6a.RP = P_ID_6aKwota_T2;
                }
                P_ID_6.Pozostale = P_ID_6a;
            }

            // Position 6 is attached to the tax block here.
            podatekDochodowy.P_ID_6 = P_ID_6;


            // Position 7 uses the same pattern, with drvW columns KG0..KG2 and KG0p..KG2p and
            // fksSprFinU rows of Typ 7.
            PozycjaInformacjiDodatkowej P_ID_7 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_7 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KG00_7 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KG0p_7 = new KwotaInformacjiDodatkowej();
            KG0p_7.KwotaA = decimal.Zero; KG0p_7.KwotaB = decimal.Zero; KG0p_7.KwotaC = decimal.Zero;
            // RP is built only if one of KG0p, KG1p or KG2p has a value; the others then default
            // to 0.
            if (drvW["KG0p"] != DBNull.Value || drvW["KG1p"] != DBNull.Value || drvW["KG2p"] != DBNull.Value)
            {
                if (drvW["KG0p"] != DBNull.Value)
                    KG0p_7.KwotaA = (decimal)drvW["KG0p"];
                if (drvW["KG1p"] != DBNull.Value)
                    KG0p_7.KwotaB = (decimal)drvW["KG1p"];
                if (drvW["KG2p"] != DBNull.Value)
                    KG0p_7.KwotaC = (decimal)drvW["KG2p"];
                kwota_7.RP = KG0p_7;
            }

            // RB always carries three amounts, with zero for each null KG column.
            KG00_7.KwotaA = decimal.Zero; KG00_7.KwotaB = decimal.Zero; KG00_7.KwotaC = decimal.Zero;
            if (drvW["KG0"] != DBNull.Value)
                KG00_7.KwotaA = (decimal)drvW["KG0"];
            if (drvW["KG1"] != DBNull.Value)
                KG00_7.KwotaB = (decimal)drvW["KG1"];
            if (drvW["KG2"] != DBNull.Value)
                KG00_7.KwotaC = (decimal)drvW["KG2"];
            kwota_7.RB = KG00_7;

            P_ID_7.Kwota = kwota_7;

            DataTableB = new DataTable();

            // Named rows of Typ 7, ordered by Lp.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            if (DataTableB.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_7a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja7 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    // Cannot be DBNull because of the query's name filter.
                    Pozycja7.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // Example: Kwota1=0, Kwota2=0, Kwota1p=5 passes the filter, giving A=0, B=0,
                    // C=0 here.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // The same legal-basis defaults apply: Art is "0" unless Artykul has a value.
                    podstawaRB.Art = "0";
                    if (DataTableB.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableB.Rows[a2Idx]["Artykul"];
                    if (DataTableB.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableB.Rows[a2Idx]["Ustep"];
                    if (DataTableB.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableB.Rows[a2Idx]["Punkt"];
                    if (DataTableB.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableB.Rows[a2Idx]["Litera"];

                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // For the example above, Kwota1p=5 gives RP with A=5, B=5, C=0.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja7.Kwoty = kwotaOkresInformacji;

                    P_ID_7a.Add(Pozycja7);
                }
                P_ID_7.PozycjaUzytkownika = P_ID_7a;
            }

            // Remainder for Typ 7, with no name requirement; only its first row is used.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_7a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_7aKwota_T1 = new KwotaInformacjiDodatkowej();
                // Current-year amounts of the remainder: the sum goes to A, and the parts go to B
                // and C.
                P_ID_7aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_7aKwota_T1.KwotaB = decimal.Zero; P_ID_7aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_7aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_7aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_7a.RB = P_ID_7aKwota_T1;

                // The previous-year amounts are attached only if at least one part is non-null.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_7aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_7aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_7aKwota_T2.KwotaB = decimal.Zero; P_ID_7aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_7aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_7aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_7a.RP = P_ID_7aKwota_T2;
                }
                P_ID_7.Pozostale = P_ID_7a;
            }

            // Position 7 is attached with its drvW-based Kwota and any detail or remainder rows
            // found.
            podatekDochodowy.P_ID_7 = P_ID_7;


            // Position 8 uses PozycjaInformacjiDodatkowej2. Its detail rows carry amounts only,
            // with no legal basis, and no P=1 query is run for Typ 8, so it has no Pozostale.
            PozycjaInformacjiDodatkowej2 P_ID_8 = new PozycjaInformacjiDodatkowej2();

            KwotaOkresInformacjiDodatkowej kwota_8 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KH00_8 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KH0p_8 = new KwotaInformacjiDodatkowej();
            KH0p_8.KwotaA = decimal.Zero; KH0p_8.KwotaB = decimal.Zero; KH0p_8.KwotaC = decimal.Zero;
            // Example: KH0p=60 with KH1p and KH2p null gives RP with A=60, B=0, C=0.
            if (drvW["KH0p"] != DBNull.Value || drvW["KH1p"] != DBNull.Value || drvW["KH2p"] != DBNull.Value)
            {
                if (drvW["KH0p"] != DBNull.Value)
                    KH0p_8.KwotaA = (decimal)drvW["KH0p"];
                if (drvW["KH1p"] != DBNull.Value)
                    KH0p_8.KwotaB = (decimal)drvW["KH1p"];
                if (drvW["KH2p"] != DBNull.Value)
                    KH0p_8.KwotaC = (decimal)drvW["KH2p"];
                kwota_8.RP = KH0p_8;
            }

            // Current-year amounts for position 8; each null column gives zero.
            KH00_8.KwotaA = decimal.Zero; KH00_8.KwotaB = decimal.Zero; KH00_8.KwotaC = decimal.Zero;
            if (drvW["KH0"] != DBNull.Value)
                KH00_8.KwotaA = (decimal)drvW["KH0"];
            if (drvW["KH1"] != DBNull.Value)
                KH00_8.KwotaB = (decimal)drvW["KH1"];
            if (drvW["KH2"] != DBNull.Value)
                KH00_8.KwotaC = (decimal)drvW["KH2"];
            kwota_8.RB = KH00_8;

            P_ID_8.Kwota = kwota_8;

            DataTableB = new DataTable();

            // Named rows of Typ 8. Artykul and the other legal-basis columns come back with the
            // rest of the row but are not read for this position.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            if (DataTableB.Rows.Count > 0)
            {
                // The item type differs from the other positions:
                // KwotaOkresUzytkownikaInformacjiDodatkowej holds a plain amount pair.
                List<KwotaOkresUzytkownikaInformacjiDodatkowej> P_ID_8a = new List<KwotaOkresUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    KwotaOkresUzytkownikaInformacjiDodatkowej Pozycja8 = new KwotaOkresUzytkownikaInformacjiDodatkowej();
                    // The name filter in the query rules out null here too.
                    Pozycja8.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowej kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowej();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // Example: Kwota1=300, Kwota2=200 gives A=500, B=300, C=200.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaOkresInformacji.RB = kwotaInformacji_T1;

                    // The RP rule is the same as elsewhere: a non-null previous-year part creates
                    // it.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T3 = new KwotaInformacjiDodatkowej();
                        // KwotaA is kwotap, the sum of both previous-year parts with nulls as
                        // zero.
                        kwotaInformacji_T3.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T3.KwotaB = decimal.Zero; kwotaInformacji_T3.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T3.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T3.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T3;
                    }
                    Pozycja8.Kwoty = kwotaOkresInformacji;

                    P_ID_8a.Add(Pozycja8);
                }
                // The list order follows Lp.
                P_ID_8.PozycjaUzytkownika = P_ID_8a;
            }

            // P_ID_8 ends up with Kwota and, at most, its named rows.
            podatekDochodowy.P_ID_8 = P_ID_8;

            // Position 9 uses the same pattern, with drvW columns KI0..KI2 and KI0p..KI2p and
            // fksSprFinU rows of Typ 9.
            PozycjaInformacjiDodatkowej P_ID_9 = new PozycjaInformacjiDodatkowej();

            KwotaOkresInformacjiDodatkowej kwota_9 = new KwotaOkresInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KI00_9 = new KwotaInformacjiDodatkowej();
            KwotaInformacjiDodatkowej KI0p_9 = new KwotaInformacjiDodatkowej();
            KI0p_9.KwotaA = decimal.Zero; KI0p_9.KwotaB = decimal.Zero; KI0p_9.KwotaC = decimal.Zero;
            // RP is attached only when at least one KI..p column is non-null; the null ones among
            // the three are read as 0.
            if (drvW["KI0p"] != DBNull.Value || drvW["KI1p"] != DBNull.Value || drvW["KI2p"] != DBNull.Value)
            {
                if (drvW["KI0p"] != DBNull.Value)
                    KI0p_9.KwotaA = (decimal)drvW["KI0p"];
                if (drvW["KI1p"] != DBNull.Value)
                    KI0p_9.KwotaB = (decimal)drvW["KI1p"];
                if (drvW["KI2p"] != DBNull.Value)
                    KI0p_9.KwotaC = (decimal)drvW["KI2p"];
                kwota_9.RP = KI0p_9;
            }

            // RB always holds three values, with zero for each null KI column.
            KI00_9.KwotaA = decimal.Zero; KI00_9.KwotaB = decimal.Zero; KI00_9.KwotaC = decimal.Zero;
            if (drvW["KI0"] != DBNull.Value)
                KI00_9.KwotaA = (decimal)drvW["KI0"];
            if (drvW["KI1"] != DBNull.Value)
                KI00_9.KwotaB = (decimal)drvW["KI1"];
            if (drvW["KI2"] != DBNull.Value)
                KI00_9.KwotaC = (decimal)drvW["KI2"];
            kwota_9.RB = KI00_9;

            P_ID_9.Kwota = kwota_9;

            DataTableB = new DataTable();

            // Named rows of Typ 9, ordered by Lp.
            DataTableB = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false, null);

            if (DataTableB.Rows.Count > 0)
            {
                List<PozycjaUzytkownikaInformacjiDodatkowej> P_ID_9a = new List<PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int a2Idx = 0; a2Idx < DataTableB.Rows.Count; a2Idx++)
                {
                    PozycjaUzytkownikaInformacjiDodatkowej Pozycja9 = new PozycjaUzytkownikaInformacjiDodatkowej();
                    // The query's len test guarantees a non-null name.
                    Pozycja9.NazwaPozycji = (string)DataTableB.Rows[a2Idx]["NazwaPozycji"];

                    KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacji = new KwotaOkresInformacjiDodatkowejZPodstawaPrawna();

                    KwotaInformacjiDodatkowejZPodstawaPrawna kwotaRB = new KwotaInformacjiDodatkowejZPodstawaPrawna();
                    PodstawaPrawna podstawaRB = new PodstawaPrawna();

                    KwotaInformacjiDodatkowej kwotaInformacji_T1 = new KwotaInformacjiDodatkowej();
                    // Example: Kwota1=null, Kwota2=null, Kwota2p=40 selects the row and gives A=0,
                    // B=0, C=0 here.
                    kwotaInformacji_T1.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwota"]; kwotaInformacji_T1.KwotaB = decimal.Zero; kwotaInformacji_T1.KwotaC = decimal.Zero;
                    if (DataTableB.Rows[a2Idx]["Kwota1"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1"];
                    if (DataTableB.Rows[a2Idx]["Kwota2"] != DBNull.Value)
                        kwotaInformacji_T1.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2"];
                    kwotaRB.Kwota = kwotaInformacji_T1;

                    // Art becomes "0" without an Artykul value; Ust, Pkt and Lit are copied only
                    // when present.
                    podstawaRB.Art = "0";
                    if (DataTableB.Rows[a2Idx]["Artykul"] != DBNull.Value)
                        podstawaRB.Art = (string)DataTableB.Rows[a2Idx]["Artykul"];
                    if (DataTableB.Rows[a2Idx]["Ustep"] != DBNull.Value)
                        podstawaRB.Ust = (string)DataTableB.Rows[a2Idx]["Ustep"];
                    if (DataTableB.Rows[a2Idx]["Punkt"] != DBNull.Value)
                        podstawaRB.Pkt = (string)DataTableB.Rows[a2Idx]["Punkt"];
                    if (DataTableB.Rows[a2Idx]["Litera"] != DBNull.Value)
                        podstawaRB.Lit = (string)DataTableB.Rows[a2Idx]["Litera"];

                    kwotaRB.PodstawaPrawna = podstawaRB;

                    kwotaOkresInformacji.RB = kwotaRB;

                    // For the example above, Kwota2p=40 gives RP with A=40, B=0, C=40.
                    if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value || DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                    {
                        KwotaInformacjiDodatkowej kwotaInformacji_T2 = new KwotaInformacjiDodatkowej();
                        kwotaInformacji_T2.KwotaA = (decimal)DataTableB.Rows[a2Idx]["Kwotap"]; kwotaInformacji_T2.KwotaB = decimal.Zero; kwotaInformacji_T2.KwotaC = decimal.Zero;
                        if (DataTableB.Rows[a2Idx]["Kwota1p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaB = (decimal)DataTableB.Rows[a2Idx]["Kwota1p"];
                        if (DataTableB.Rows[a2Idx]["Kwota2p"] != DBNull.Value)
                            kwotaInformacji_T2.KwotaC = (decimal)DataTableB.Rows[a2Idx]["Kwota2p"];
                        kwotaOkresInformacji.RP = kwotaInformacji_T2;
                    }
                    Pozycja9.Kwoty = kwotaOkresInformacji;

                    P_ID_9a.Add(Pozycja9);
                }
                P_ID_9.PozycjaUzytkownika = P_ID_9a;
            }

            // Same P=1 filter as the other types. Previous-year amounts alone are
            // enough to select the row.
            DataTableA = lanroVio.CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU 
            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))", (int)drvW["ID"]), false, null);

            // Only the first returned row becomes Pozostale; with none, Pozostale stays unset.
            if (DataTableA.Rows.Count > 0)
            {
                KwotaOkresInformacjiDodatkowej P_ID_9a = new KwotaOkresInformacjiDodatkowej();
                KwotaInformacjiDodatkowej P_ID_9aKwota_T1 = new KwotaInformacjiDodatkowej();
                // Example: Kwota1=70, Kwota2=null gives A=70, B=70, C=0.
                P_ID_9aKwota_T1.KwotaA = (decimal)DataTableA.Rows[0]["Kwota"]; P_ID_9aKwota_T1.KwotaB = decimal.Zero; P_ID_9aKwota_T1.KwotaC = decimal.Zero;
                if (DataTableA.Rows[0]["Kwota1"] != DBNull.Value)
                    P_ID_9aKwota_T1.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1"];
                if (DataTableA.Rows[0]["Kwota2"] != DBNull.Value)
                    P_ID_9aKwota_T1.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2"];
                P_ID_9a.RB = P_ID_9aKwota_T1;

                // RP is attached only when a previous-year part of this first row is non-null.
                if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value || DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    KwotaInformacjiDodatkowej P_ID_9aKwota_T2 = new KwotaInformacjiDodatkowej();
                    P_ID_9aKwota_T2.KwotaA = (decimal)DataTableA.Rows[0]["Kwotap"]; P_ID_9aKwota_T2.KwotaB = decimal.Zero; P_ID_9aKwota_T2.KwotaC = decimal.Zero;
                    if (DataTableA.Rows[0]["Kwota1p"] != DBNull.Value)
                        P_ID_9aKwota_T2.KwotaB = (decimal)DataTableA.Rows[0]["Kwota1p"];
                    if (DataTableA.Rows[0]["Kwota2p"] != DBNull.Value)
                        P_ID_9aKwota_T2.KwotaC = (decimal)DataTableA.Rows[0]["Kwota2p"];
                    P_ID_9a.RP = P_ID_9aKwota_T2;
                }
                // The last of the remainder assignments; only positions 2 to 7 and 9 have one.
                P_ID_9.Pozostale = P_ID_9a;
            }

            // All eleven tax positions are set once this line has run.
            podatekDochodowy.P_ID_9 = P_ID_9;

            // The tax block joins the attachment list on the same object.
            dodatkoweInformacjeIObjasnienia.InformacjaDodatkowaDotyczacaPodatkuDochodowego = podatekDochodowy;

            // jednostkaInna may be either of two JednostkaInna types, and the same built object is
            // assigned to whichever one matches.
            if (jednostkaInna is XMLSprFin.JednostkaInna)
            {
                ((XMLSprFin.JednostkaInna)jednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna = dodatkoweInformacjeIObjasnienia;
            }
            else
            {
                // The as cast gives null both for a null jednostkaInna and for any other type.
                XMLSprFin_1_3.JednostkaInna jednostkaInna_1_3 = jednostkaInna as XMLSprFin_1_3.JednostkaInna;
                if (jednostkaInna_1_3 == null)
                {
                    // When jednostkaInna is neither type, everything built above is discarded and
                    // no message is shown.
                    return;
                }
                jednostkaInna_1_3.DodatkoweInformacjeIObjasnieniaJednostkaInna = dodatkoweInformacjeIObjasnienia;
            }
        }
    }
}
