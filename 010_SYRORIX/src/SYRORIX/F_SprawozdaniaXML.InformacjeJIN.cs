/*
 * Builds the additional-information and income-tax block of a non-standard entity's statement and
 * attaches it to jednostkaInna. The files listed in listaDodInf are read and base64-encoded first.
 * P_ID_1, P_ID_10 and P_ID_11 then each take one current-year and one previous-year column of
 * drvW. P_ID_2 to P_ID_9 each get a three-amount total from drvW plus items loaded from fksSprFinU
 * by Typ and P, through fifteen queries all keyed by drvW["ID"], so drvW must point at a saved
 * statement row before the call. Nothing is written to jednostkaInna until every section has been
 * built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace SYRORIX {
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Builds the additional-information section for a non-standard entity and stores it on
        /// jednostkaInna. The section holds the attached files and the income-tax items P_ID_1 to
        /// P_ID_11, read from the drvW row and from fksSprFinU rows linked by drvW["ID"].
        /// </summary>
        void ZapiszInformacjeiObjasnieniaInna_V20(bool printOnly)
        {           
            // The section is built when attachment entries exist or when only printing. With
            // printOnly set and no attachment list, the income-tax part is still filled in and the
            // attachment list stays empty.
            if ((listaDodInf.DodInf != null) || (printOnly))
            {
                // This container gets its attachment list and tax block only at the very end. If
                // any cast or query throws partway through, jednostkaInna keeps whatever
                // DodInfIObjJIN it held before this call.
                XMLSprFinJIN.TDodInfIObjJIN intInneJINdodInfIObj = new XMLSprFinJIN.TDodInfIObjJIN();
                // A new list is built on every call, so attachments from an earlier run never
                // carry over. Each file that is read successfully adds exactly one entry.
                List<XMLStrukturyDanychSprFin.TDodInfIObj> DodtkoweInformacjeIObjasnieniaDodInf = new List<XMLStrukturyDanychSprFin.TDodInfIObj>();

                // The null test is needed again because the outer condition also lets a print-only
                // run through with no list. Without it, reading Count would throw a
                // NullReferenceException.
                if (listaDodInf.DodInf != null)          // Informacje dołączone jako zał. z plików
                {
                    // Attachments are emitted in list order.
                    for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                    {                        
                        // Entries whose file does not exist are skipped without any message.
                        if (File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                        {
                            // The item is created before the read but joins the list only after
                            // its content is set. A file that fails to read therefore leaves
                            // nothing behind in the output.
                            XMLStrukturyDanychSprFin.TDodInfIObj item = new XMLStrukturyDanychSprFin.TDodInfIObj();
                            // The description is copied as it stands. No trimming or length check
                            // is applied here, and a null FileDescr passes through as null.
                            item.Opis = listaDodInf.DodInf[i].FileDescr;
                            XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik plik = new XMLStrukturyDanychSprFin.DodatkoweInformacjeIObjasnieniaZalacznik();
                            // Only the bare file name goes into the output, not the folder it was
                            // read from. Two attachments with the same name taken from different
                            // folders therefore appear under the same name.
                            plik.Nazwa = listaDodInf.DodInf[i].FileName;
                            // A read failure shows a message and drops only that entry; the loop
                            // continues with the next file.
                            try
                            {
                                // Załączniki zakodowane w base64                                
                                plik.Zawartosc = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(listaDodInf.DodInf[i].FilePath, Path.Combine(listaDodInf.DodInf[i].FileName))));
                                // Plik is set only after Zawartosc has been filled, so every item
                                // that reaches the list carries the file's encoded content.
                                item.Plik = plik;
                                // Entries keep the order of listaDodInf.DodInf, with missing and
                                // failed files left out. For example, with three attachments where
                                // the second file is missing, the output holds the first and the
                                // third, in that order.
                                DodtkoweInformacjeIObjasnieniaDodInf.Add(item);
                            }
                            catch (Exception e)
                            {
                                // MessageBox.Show is modal, so each failed file halts the build
                                // until the user closes its dialog. Three failing files mean three
                                // dialogs one after another, and the section is still built from
                                // the rest.
                                MessageBox.Show("Błąd zapisu plików: " + e.Message, "Uwaga", MessageBoxButtons.OK); 
                            }
                        }
                    }
                }
                // The list is assigned even when empty, including the print-only case or when
                // every file was skipped.
                intInneJINdodInfIObj.DodatkoweInformacjeIObjasnienia = DodtkoweInformacjeIObjasnieniaDodInf;
                
                // Informacja o wyniku finansowym i podatku dochodowym
                XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego item2 = new XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();

                // This variable is reused for P_ID_1, P_ID_10 and P_ID_11. Each gets a new
                // instance before it is filled, so the three items never share one object.
                XMLStrukturyDanychSprFin.TKwotaOkres kwota;

                // Example: KA0=1200.50 with KA0p NULL gives RB=1200.50 and leaves RP at its
                // initial value. KA0 NULL with KA0p=80 gives RB=0 and RP=80.
                kwota = new XMLStrukturyDanychSprFin.TKwotaOkres();
                // RB starts at 0 so a NULL column still yields a current-year value. RP is
                // assigned only when the p column is non-NULL.
                kwota.RB = 0;
                // The direct casts require the drvW columns to be decimal; any other numeric type
                // throws InvalidCastException.
                if (drvW["KA0"] != DBNull.Value)
                    kwota.RB = (decimal)drvW["KA0"];
                if (drvW["KA0p"] != DBNull.Value)
                    kwota.RP = (decimal)drvW["KA0p"];
                item2.P_ID_1 = kwota;

                // P_ID_10 follows the P_ID_1 rule, using the KJ0 and KJ0p columns.
                kwota = new XMLStrukturyDanychSprFin.TKwotaOkres();
                // Example: KJ0 NULL with KJ0p=300 gives RB=0 and RP=300. Both NULL give RB=0 and
                // leave RP unassigned.
                kwota.RB = 0;
                if (drvW["KJ0"] != DBNull.Value)
                    kwota.RB = (decimal)drvW["KJ0"];
                if (drvW["KJ0p"] != DBNull.Value)
                    kwota.RP = (decimal)drvW["KJ0p"];
                item2.P_ID_10 = kwota;

                // P_ID_11 follows the P_ID_1 rule, using the KK0 and KK0p columns.
                kwota = new XMLStrukturyDanychSprFin.TKwotaOkres();
                // Example: KK0=-45 with KK0p=-10 gives RB=-45 and RP=-10. Nothing here checks the
                // sign, so negative amounts pass through unchanged.
                kwota.RB = 0;
                if (drvW["KK0"] != DBNull.Value)
                    kwota.RB = (decimal)drvW["KK0"];
                if (drvW["KK0p"] != DBNull.Value)
                    kwota.RP = (decimal)drvW["KK0p"];
                item2.P_ID_11 = kwota;

                // P_ID_2 is built from three parts. The first is the total triple from the KB
                // columns of drvW. The second is a list of named user items (Typ=2, P=0), and the
                // third is one Pozostale amount (Typ=2, P=1). The last two are set only when their
                // query returns rows.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_2 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                // kwota2, kwotaRP and kwotaRB get new instances at the start of each section that
                // fills them. No two sections therefore end up sharing an amount object, as long
                // as that pattern is kept.
                XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                // These zeros are set before the NULL test, so they are the values used for any
                // previous-year column that is NULL while another one is present. Example:
                // KB0p=500, KB1p NULL and KB2p=20 give RP=(500, 0, 20).
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The previous-year triple is attached only if at least one of KB0p, KB1p or KB2p
                // is non-NULL, and the missing ones are then zero. kwotaRB holds these
                // previous-year values and is assigned to RP; kwotaRP holds the current-year
                // values and goes to RB.
                if ((drvW["KB0p"] != DBNull.Value) || (drvW["KB1p"] != DBNull.Value) || (drvW["KB2p"] != DBNull.Value))
                {
                    if (drvW["KB0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KB0p"];
                    if (drvW["KB1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KB1p"];
                    if (drvW["KB2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KB2p"];
                    // When all three KB*p columns are NULL, this line never runs. kwota2.RP then
                    // stays unset and the zeroed kwotaRB is simply dropped.
                    kwota2.RP = kwotaRB;
                }
                // Example: KB0=1000, KB1=600 and KB2 NULL give RB=(1000, 600, 0). All three NULL
                // give RB=(0, 0, 0), never a missing RB.
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // The current-year triple is always attached, with zeros for any NULL column.
                if (drvW["KB0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KB0"];
                if (drvW["KB1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KB1"];
                if (drvW["KB2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KB2"];
                kwota2.RB = kwotaRP;
                // The totals come only from drvW. They are not recomputed from the fksSprFinU rows
                // read next, and nothing here checks that they match the sum of those user items.
                item2_P_ID_2.Kwota = kwota2;
                // User-defined items for P_ID_2 are fksSprFinU rows with Typ=2 and P=0. A row is
                // kept only if at least one of its four amounts is non-zero and NazwaPozycji is
                // not blank. Rows come out ordered by Lp, and that order is kept in the output
                // list. The computed kwota treats NULL as 0; for example, Kwota1=100 and Kwota2
                // NULL give kwota=100.
                System.Data.DataTable dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");                
                // When no rows match, PozycjaUzytkownika is not assigned and keeps the initial
                // value of a new PozycjaInformacjiDodatkowej.
                if (dtInna.Rows.Count > 0)
                {                                                   
                    // The list is created only inside this branch, so an empty list is never
                    // attached to P_ID_2.
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    // Each returned row yields one item, in the Lp order of the query. For
                    // example, rows stored with Lp 3, 1 and 2 come out as Lp 1, 2 and 3.
                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        // The query guarantees a non-empty NazwaPozycji, so the string cast cannot
                        // meet DBNull here.
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        // Four objects are built per row. k holds the three current-year amounts
                        // and pp the legal basis. ki pairs the two, and ko carries ki as RB
                        // together with an optional previous-year RP.
                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // The computed column is never DBNull because of the IsNull in the query,
                        // so the direct cast is valid. A lookup by "Kwota" finds the column
                        // aliased "kwota" because DataTable column lookup falls back to a
                        // case-insensitive match.
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        // Example: Kwota1=100 and Kwota2=40 give KwotaA=140, KwotaB=100 and
                        // KwotaC=40. Kwota1=100 with Kwota2 NULL gives 100, 100 and 0.
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        // podstawa prawna                        
                        pp.Art = "0";
                        // Because Art is set to "0" first, the legal basis always has an article.
                        // Ust, Pkt and Lit stay unset when their columns are NULL. Example:
                        // Artykul NULL and Ustep "2" give Art "0" and Ust "2". The string casts
                        // require these columns to be text.
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];

                        // The legal basis is attached to the current-year amounts only. The
                        // previous-year kp below is a plain TKwotaInformacjiDodatkowej that has no
                        // legal basis.
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        // The previous-year amounts are attached only when Kwota1p or Kwota2p is
                        // non-NULL. A row selected for current-year amounts alone gets no RP,
                        // while a row whose p columns hold zeros still gets an RP of zeros.
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            // kp is created only inside this branch. An item without previous-year
                            // data therefore has no RP object at all, rather than one filled with
                            // zeros.
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            // Kwotap is the query's kwotap column, matched case-insensitively. For
                            // example, Kwota1p=50 and Kwota2p NULL give KwotaA=50, KwotaB=50 and
                            // KwotaC=0.
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        // The item is added only after its RB and optional RP are set, so each
                        // list entry is complete when it is added.
                        uzytkownik.Add(u);
                    }
                    // The list is attached in one step after the loop. If a cast throws inside the
                    // loop, PozycjaUzytkownika stays unset and the whole method stops.
                    item2_P_ID_2.PozycjaUzytkownika = uzytkownik;
                }
                // Only the first returned row is used for Pozostale, and any further rows are
                // ignored. There is no ORDER BY, so with several matching rows the chosen one is
                // not fixed. There is also no NazwaPozycji filter here, so an unnamed row still
                // counts.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // When no P=1 row is found, Pozostale is left at its initial value. The section
                // then holds only the totals and any user items.
                if (dtInna.Rows.Count > 0)
                {
                    // Pozostale uses TKwotaOkresInformacjiDodatkowej, which has no name or legal
                    // basis. The row's NazwaPozycji, Artykul, Ustep, Punkt and Litera are
                    // therefore not read.
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    // Example: Kwota1 NULL and Kwota2=75 give RB=(75, 0, 75). KwotaA comes from
                    // the query's computed sum, so it already counts NULL as zero.
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    // The same NULL rule as for the user items applies here. Kwota1p=20 with
                    // Kwota2p NULL gives RP=(20, 20, 0), and both NULL give no RP.
                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;

                    }
                    item2_P_ID_2.Pozostale = ko;
                }
                // item2.P_ID_2 is set whether or not any user rows or a Pozostale row were found,
                // because the totals are always present.
                item2.P_ID_2 = item2_P_ID_2;

                // P_ID_3 repeats the P_ID_2 layout, using the KC columns of drvW and the
                // fksSprFinU rows with Typ=3.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_3 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                // Example: with only KC0p=250 non-NULL, RP becomes (250, 0, 0). KC1p and KC2p keep
                // the zeros set here.
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The same rule as for P_ID_2 applies here with the KC columns. RP is attached
                // only if a KC*p column is non-NULL, while RB is always attached.
                if ((drvW["KC0p"] != DBNull.Value) || (drvW["KC1p"] != DBNull.Value) || (drvW["KC2p"] != DBNull.Value))
                {
                    if (drvW["KC0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KC0p"];
                    if (drvW["KC1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KC1p"];
                    if (drvW["KC2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KC2p"];
                    kwota2.RP = kwotaRB;
                }
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // Example: KC0=900, KC1 NULL and KC2=900 give RB=(900, 0, 900).
                if (drvW["KC0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KC0"];
                if (drvW["KC1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KC1"];
                if (drvW["KC2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KC2"];
                kwota2.RB = kwotaRP;
                // The totals are attached before the Typ=3 queries run. item2.P_ID_3 itself is
                // assigned only after both queries are done.
                item2_P_ID_3.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=3 rows give the user items for P_ID_3, with the same filter and Lp ordering
                // as Typ=2.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                // Each Typ=3 row that passes the query filter becomes one named item with its
                // legal basis, in Lp order. A row with a blank name or only zero amounts never
                // reaches this loop.
                if (dtInna.Rows.Count > 0)
                {
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // Example: Kwota1=0 and Kwota2=310 give (310, 0, 310). A zero in Kwota1 is
                        // read as a value and is not treated like NULL.
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        pp.Art = "0";
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        // For a Typ=3 item, RP appears only when Kwota1p or Kwota2p is non-NULL.
                        // Example: Kwota1p NULL and Kwota2p=12 give RP=(12, 0, 12).
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        uzytkownik.Add(u);
                    }
                    // When the query is empty, P_ID_3's PozycjaUzytkownika stays unset, just as
                    // for P_ID_2.
                    item2_P_ID_3.PozycjaUzytkownika = uzytkownik;
                }
                // For Typ=3, only the first row is used for Pozostale; the order is not fixed and
                // there is no name filter.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // A Typ=3, P=1 row qualifies if any of its four amounts is non-zero, whatever its
                // name. Example: Kwota1=0, Kwota2 NULL, Kwota1p=5 and Kwota2p NULL give RB=(0, 0,
                // 0) and RP=(5, 5, 0).
                if (dtInna.Rows.Count > 0)
                {
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;
                    }
                    item2_P_ID_3.Pozostale = ko;
                }
                item2.P_ID_3 = item2_P_ID_3;


                // P_ID_4 follows the same layout, using the KD columns of drvW and the fksSprFinU
                // rows with Typ=4.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_4 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                // kwotaRBI is a fresh object for the current-year KD triple. kwotaRP gets no new
                // instance in this section and still refers to the object that is P_ID_3's RB, so
                // writing to kwotaRP here would change P_ID_3.
                XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kwotaRBI = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                // Example: with only KD1p=40 non-NULL, RP becomes (0, 40, 0).
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The KD*p columns go to RP only if any of them is non-NULL. kwotaRBI holds the
                // current-year KD values for RB.
                if ((drvW["KD0p"] != DBNull.Value) || (drvW["KD1p"] != DBNull.Value) || (drvW["KD2p"] != DBNull.Value))
                {
                    if (drvW["KD0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KD0p"];
                    if (drvW["KD1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KD1p"];
                    if (drvW["KD2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KD2p"];
                    kwota2.RP = kwotaRB;
                }
                // Example: KD0=15, KD1=15 and KD2 NULL give RB=(15, 15, 0).
                kwotaRBI.KwotaA = 0;
                kwotaRBI.KwotaB = 0;
                kwotaRBI.KwotaC = 0;
                if (drvW["KD0"] != DBNull.Value)
                    kwotaRBI.KwotaA = (decimal)drvW["KD0"];
                if (drvW["KD1"] != DBNull.Value)
                    kwotaRBI.KwotaB = (decimal)drvW["KD1"];
                if (drvW["KD2"] != DBNull.Value)
                    kwotaRBI.KwotaC = (decimal)drvW["KD2"];
                kwota2.RB = kwotaRBI;
                item2_P_ID_4.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=4 rows give the user items for P_ID_4.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                // Each Typ=4 row that passes the filter becomes one item in Lp order. With no
                // rows, PozycjaUzytkownika stays unset.
                if (dtInna.Rows.Count > 0)
                {
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // KwotaA takes the query's computed sum, which counts NULL as zero. KwotaB
                        // and KwotaC take the raw columns with their own NULL checks, so all three
                        // agree for any mix of NULL and values.
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        pp.Art = "0";
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        // The previous-year amounts for a Typ=4 item follow the same NULL rule.
                        // Example: Kwota1p=7 and Kwota2p=3 give RP=(10, 7, 3).
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        uzytkownik.Add(u);
                    }
                    item2_P_ID_4.PozycjaUzytkownika = uzytkownik;
                }

                // For Typ=4, only the first matching row becomes Pozostale.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // For Typ=4, Pozostale is built from the first matching row only, with no name or
                // legal basis.
                if (dtInna.Rows.Count > 0)
                {
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;
                    }
                    item2_P_ID_4.Pozostale = ko;
                }
                // P_ID_4 is set here even when it holds only the KD totals.
                item2.P_ID_4 = item2_P_ID_4;

                // P_ID_5 uses the KE columns of drvW and the fksSprFinU rows with Typ=5, in the
                // same three-part layout.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_5 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                // kwotaRP gets a new instance here again, so filling it below does not touch the
                // object held by P_ID_3.
                kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The KE*p columns go to RP only if any of them is non-NULL; the KE columns always
                // go to RB.
                if ((drvW["KE0p"] != DBNull.Value) || (drvW["KE1p"] != DBNull.Value) || (drvW["KE2p"] != DBNull.Value))
                {
                    if (drvW["KE0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KE0p"];
                    if (drvW["KE1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KE1p"];
                    if (drvW["KE2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KE2p"];
                    kwota2.RP = kwotaRB;
                }
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // Example: KE0 NULL, KE1=50 and KE2=25 give RB=(0, 50, 25).
                if (drvW["KE0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KE0"];
                if (drvW["KE1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KE1"];
                if (drvW["KE2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KE2"];
                kwota2.RB = kwotaRP;
                item2_P_ID_5.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=5 rows give the user items for P_ID_5.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                // Without matching Typ=5 rows, PozycjaUzytkownika for P_ID_5 stays unset.
                if (dtInna.Rows.Count > 0)
                {
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // Example: Kwota1=-20 and Kwota2=20 give KwotaA=0, KwotaB=-20 and
                        // KwotaC=20. The row still passes the query, because its parts are
                        // non-zero.
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        pp.Art = "0";
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        uzytkownik.Add(u);
                    }
                    item2_P_ID_5.PozycjaUzytkownika = uzytkownik;
                }
                // For Typ=5, only the first matching row becomes Pozostale.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // For Typ=5, Pozostale comes from the first matching row only, and the totals are
                // not adjusted by it.
                if (dtInna.Rows.Count > 0)
                {
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;
                    }
                    item2_P_ID_5.Pozostale = ko;
                }
                // P_ID_5 is set unconditionally, in the same way as the earlier sections.
                item2.P_ID_5 = item2_P_ID_5;

                // P_ID_6 uses the KF columns of drvW and the fksSprFinU rows with Typ=6, in the
                // same three-part layout.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_6 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The KF*p columns go to RP only if any of them is non-NULL; the KF columns always
                // go to RB.
                if ((drvW["KF0p"] != DBNull.Value) || (drvW["KF1p"] != DBNull.Value) || (drvW["KF2p"] != DBNull.Value))
                {
                    if (drvW["KF0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KF0p"];
                    if (drvW["KF1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KF1p"];
                    if (drvW["KF2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KF2p"];
                    kwota2.RP = kwotaRB;
                }
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // Example: KF0=400, KF1=400 and KF2 NULL give RB=(400, 400, 0).
                if (drvW["KF0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KF0"];
                if (drvW["KF1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KF1"];
                if (drvW["KF2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KF2"];
                kwota2.RB = kwotaRP;
                item2_P_ID_6.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=6 rows give the user items for P_ID_6.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                // Typ=6 rows become named items with a legal basis, in Lp order. With no rows,
                // PozycjaUzytkownika stays unset.
                if (dtInna.Rows.Count > 0)
                {
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        pp.Art = "0";
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        // For Typ=6 items, RP is attached only when a previous-year column is
                        // non-NULL, for example Kwota2p=9 alone gives RP=(9, 0, 9).
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        uzytkownik.Add(u);
                    }
                    item2_P_ID_6.PozycjaUzytkownika = uzytkownik;
                }
                // For Typ=6, only the first matching row becomes Pozostale.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // Pozostale for P_ID_6 takes the first matching Typ=6, P=1 row and ignores any
                // further ones.
                if (dtInna.Rows.Count > 0)
                {
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;
                    }
                    item2_P_ID_6.Pozostale = ko;
                }
                item2.P_ID_6 = item2_P_ID_6;

                // P_ID_7 uses the KG columns of drvW and the fksSprFinU rows with Typ=7, in the
                // same three-part layout.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_7 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The KG*p columns go to RP only if any of them is non-NULL; the KG columns always
                // go to RB.
                if ((drvW["KG0p"] != DBNull.Value) || (drvW["KG1p"] != DBNull.Value) || (drvW["KG2p"] != DBNull.Value))
                {
                    if (drvW["KG0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KG0p"];
                    if (drvW["KG1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KG1p"];
                    if (drvW["KG2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KG2p"];
                    kwota2.RP = kwotaRB;
                }
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // Example: KG0=60, KG1 NULL and KG2=60 give RB=(60, 0, 60).
                if (drvW["KG0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KG0"];
                if (drvW["KG1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KG1"];
                if (drvW["KG2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KG2"];
                kwota2.RB = kwotaRP;
                item2_P_ID_7.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=7 rows give the user items for P_ID_7.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                // Typ=7 rows become named items in Lp order. A row named only with spaces still
                // passes, because the query's len() check does not count trailing spaces as length
                // but counts leading ones.
                if (dtInna.Rows.Count > 0)
                {
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        pp.Art = "0";
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        uzytkownik.Add(u);
                    }
                    item2_P_ID_7.PozycjaUzytkownika = uzytkownik;
                }
                // For Typ=7, only the first matching row becomes Pozostale.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // Pozostale for P_ID_7 comes from the first matching Typ=7, P=1 row. Its
                // previous-year part follows the same NULL rule as the items.
                if (dtInna.Rows.Count > 0)
                {
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;
                    }
                    item2_P_ID_7.Pozostale = ko;
                }
                // P_ID_7 is set before P_ID_8 is built, so a failure in the P_ID_8 section leaves
                // item2 partly filled but still unattached.
                item2.P_ID_7 = item2_P_ID_7;

                // P_ID_8 uses PozycjaInformacjiDodatkowej2. Its user items carry amounts without a
                // legal basis, and no P=1 (Pozostale) query is made for Typ=8.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2 item2_P_ID_8 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej2();

                // The P_ID_8 totals triple is built exactly like the others, from the KH columns
                // of drvW.
                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The KH*p columns go to RP only if any of them is non-NULL; the KH columns always
                // go to RB.
                if ((drvW["KH0p"] != DBNull.Value) || (drvW["KH1p"] != DBNull.Value) || (drvW["KH2p"] != DBNull.Value))
                {
                    if (drvW["KH0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KH0p"];
                    if (drvW["KH1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KH1p"];
                    if (drvW["KH2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KH2p"];
                    kwota2.RP = kwotaRB;
                }
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // Example: KH0=5, KH1=2 and KH2=3 give RB=(5, 2, 3). Nothing checks that KH0
                // equals KH1 plus KH2.
                if (drvW["KH0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KH0"];
                if (drvW["KH1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KH1"];
                if (drvW["KH2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KH2"];
                kwota2.RB = kwotaRP;
                // The totals are attached before the Typ=8 query, which supplies only the named
                // items.
                item2_P_ID_8.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=8 rows are filtered and ordered like the other user items but carry no legal
                // basis.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                if (dtInna.Rows.Count > 0)
                {
                    // KwotaOkresUzytkownikaInformacjiDodatkowej holds a name and amounts only. The
                    // Artykul, Ustep, Punkt and Litera columns of Typ=8 rows are therefore not
                    // read.
                    List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();
                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        // kor carries plain amount triples. RB is always set, while RP is set only
                        // in the NULL-dependent branch below.
                        XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej kor = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();

                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kirb = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kirb = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        // Example: Kwota1=70 and Kwota2=30 give RB=(100, 70, 30).
                        kirb.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        kirb.KwotaB = 0M;
                        kirb.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            kirb.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            kirb.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        kor.RB = kirb;

                        // RP is set only when Kwota1p or Kwota2p is non-NULL.
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            kor.RP = kp;
                        }
                        // kor is attached after RB and the optional RP are filled, so the item is
                        // complete before it joins the list.
                        u.Kwoty = kor;

                        uzytkownik.Add(u);
                    }
                    item2_P_ID_8.PozycjaUzytkownika = uzytkownik;
                }
                // P_ID_8 gets no Pozostale here. A Typ=8, P=1 row in fksSprFinU has no effect on
                // what this method builds.
                item2.P_ID_8 = item2_P_ID_8;

                // P_ID_9 uses the KI columns of drvW and the fksSprFinU rows with Typ=9, in the
                // same three-part layout as P_ID_2.
                XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej item2_P_ID_9 = new XMLStrukturyDanychSprFin.PozycjaInformacjiDodatkowej();

                kwota2 = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                kwotaRP = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                kwotaRB.KwotaA = 0;
                kwotaRB.KwotaB = 0;
                kwotaRB.KwotaC = 0;
                // The KI*p columns go to RP only if any of them is non-NULL; the KI columns always
                // go to RB.
                if ((drvW["KI0p"] != DBNull.Value) || (drvW["KI1p"] != DBNull.Value) || (drvW["KI2p"] != DBNull.Value))
                {
                    if (drvW["KI0p"] != DBNull.Value)
                        kwotaRB.KwotaA = (decimal)drvW["KI0p"];
                    if (drvW["KI1p"] != DBNull.Value)
                        kwotaRB.KwotaB = (decimal)drvW["KI1p"];
                    if (drvW["KI2p"] != DBNull.Value)
                        kwotaRB.KwotaC = (decimal)drvW["KI2p"];
                    kwota2.RP = kwotaRB;
                }
                kwotaRP.KwotaA = 0;
                kwotaRP.KwotaB = 0;
                kwotaRP.KwotaC = 0;
                // Example: KI0 NULL, KI1 NULL and KI2=11 give RB=(0, 0, 11).
                if (drvW["KI0"] != DBNull.Value)
                    kwotaRP.KwotaA = (decimal)drvW["KI0"];
                if (drvW["KI1"] != DBNull.Value)
                    kwotaRP.KwotaB = (decimal)drvW["KI1"];
                if (drvW["KI2"] != DBNull.Value)
                    kwotaRP.KwotaC = (decimal)drvW["KI2"];
                kwota2.RB = kwotaRP;
                item2_P_ID_9.Kwota = kwota2;
                dtInna = new DataTable();
                // Typ=9 rows give the user items for P_ID_9.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* \r\n            FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp");
                // Typ=9 rows become named items with a legal basis, in Lp order. When there are
                // none, PozycjaUzytkownika stays unset.
                if (dtInna.Rows.Count > 0)
                {
                    List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej> uzytkownik = new List<XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                    for (int i = 0; i < dtInna.Rows.Count; i++)
                    {
                        XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej u = new XMLStrukturyDanychSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                        u.NazwaPozycji = (string)dtInna.Rows[i]["NazwaPozycji"];

                        XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna ko = new XMLStrukturyDanychSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna ki = new XMLStrukturyDanychSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                        XMLStrukturyDanychSprFin.PodstawaPrawna pp = new XMLStrukturyDanychSprFin.PodstawaPrawna();
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        k.KwotaA = (decimal)dtInna.Rows[i]["Kwota"];
                        k.KwotaB = 0M;
                        k.KwotaC = 0M;
                        if (dtInna.Rows[i]["Kwota1"] != DBNull.Value)
                            k.KwotaB = (decimal)dtInna.Rows[i]["Kwota1"];
                        if (dtInna.Rows[i]["Kwota2"] != DBNull.Value)
                            k.KwotaC = (decimal)dtInna.Rows[i]["Kwota2"];
                        ki.Kwota = k;

                        pp.Art = "0";
                        if (dtInna.Rows[i]["Artykul"] != DBNull.Value)
                            pp.Art = (string)dtInna.Rows[i]["Artykul"];
                        if (dtInna.Rows[i]["Ustep"] != DBNull.Value)
                            pp.Ust = (string)dtInna.Rows[i]["Ustep"];
                        if (dtInna.Rows[i]["Punkt"] != DBNull.Value)
                            pp.Pkt = (string)dtInna.Rows[i]["Punkt"];
                        if (dtInna.Rows[i]["Litera"] != DBNull.Value)
                            pp.Lit = (string)dtInna.Rows[i]["Litera"];
                        ki.PodstawaPrawna = pp;
                        ko.RB = ki;
                        // For Typ=9 items, RP follows the same rule: Kwota1p=4 with Kwota2p=1
                        // gives RP=(5, 4, 1).
                        if ((dtInna.Rows[i]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[i]["Kwota2p"] != DBNull.Value))
                        {
                            XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                            kp.KwotaA = (decimal)dtInna.Rows[i]["Kwotap"];
                            kp.KwotaB = 0M;
                            kp.KwotaC = 0M;
                            if (dtInna.Rows[i]["Kwota1p"] != DBNull.Value)
                                kp.KwotaB = (decimal)dtInna.Rows[i]["Kwota1p"];
                            if (dtInna.Rows[i]["Kwota2p"] != DBNull.Value)
                                kp.KwotaC = (decimal)dtInna.Rows[i]["Kwota2p"];
                            ko.RP = kp;
                        }
                        u.Kwoty = ko;
                        uzytkownik.Add(u);
                    }
                    item2_P_ID_9.PozycjaUzytkownika = uzytkownik;
                }
                // For Typ=9, only the first matching row becomes Pozostale.
                dtInna = lanroVio.CommonInfo.OpenSQLDataTable("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU \r\n            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin=" + drvW["ID"].ToString() +
                            ") \r\n            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))");
                // The P=1 query for Typ=9 uses the same filter as the other Pozostale queries.
                // Only its first row is used.
                if (dtInna.Rows.Count > 0)
                {
                    XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej ko = new XMLStrukturyDanychSprFin.TKwotaOkresInformacjiDodatkowej();
                    XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej k = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                    k.KwotaA = (decimal)dtInna.Rows[0]["Kwota"];
                    k.KwotaB = 0M;
                    k.KwotaC = 0M;
                    if (dtInna.Rows[0]["Kwota1"] != DBNull.Value)
                        k.KwotaB = (decimal)dtInna.Rows[0]["Kwota1"];
                    if (dtInna.Rows[0]["Kwota2"] != DBNull.Value)
                        k.KwotaC = (decimal)dtInna.Rows[0]["Kwota2"];
                    ko.RB = k;

                    if ((dtInna.Rows[0]["Kwota1p"] != DBNull.Value) || (dtInna.Rows[0]["Kwota2p"] != DBNull.Value))
                    {
                        XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej kp = new XMLStrukturyDanychSprFin.TKwotaInformacjiDodatkowej();
                        kp.KwotaA = (decimal)dtInna.Rows[0]["Kwotap"];
                        kp.KwotaB = 0M;
                        kp.KwotaC = 0M;
                        if (dtInna.Rows[0]["Kwota1p"] != DBNull.Value)
                            kp.KwotaB = (decimal)dtInna.Rows[0]["Kwota1p"];
                        if (dtInna.Rows[0]["Kwota2p"] != DBNull.Value)
                            kp.KwotaC = (decimal)dtInna.Rows[0]["Kwota2p"];
                        ko.RP = kp;
                    }
                    item2_P_ID_9.Pozostale = ko;
                }
                // What follows stores item2 and then casts jednostkaInna to
                // XMLSprFinJIN.TJednostkaInna. If jednostkaInna holds any other type, that cast
                // throws InvalidCastException after all fifteen queries have already run.
                item2.P_ID_9 = item2_P_ID_9;


                // All of P_ID_1 to P_ID_11 are always set, even when every amount is zero and no
                // user rows exist.
                intInneJINdodInfIObj.InformacjaDodatkowaDotyczacaPodatkuDochodowego = item2;
                ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).DodInfIObjJIN = intInneJINdodInfIObj;                
            }
        }
    }
}
