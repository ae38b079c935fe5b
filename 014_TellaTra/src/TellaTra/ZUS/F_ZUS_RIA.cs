/*
 * Builds a KEDU XML file of RIA declarations, one per employee whose hire date lies in the chosen
 * range and who has a termination date, and saves it through a file dialog. SaveIt reads the
 * employer row once. It then selects the employees and, for each one, runs further queries for
 * sections V, VI, VII, VIII and X, filling one RIA object; a section whose query returns no rows
 * stays unset. The three date pickers and the transfer-mode combo feed every query and header. The
 * private-entity checkbox is persisted through frmSettings: it is loaded when the form is first
 * shown and written only when the user toggles it. The progress bar and info label report work
 * while DoEvents repaints the form; the form is then re-enabled and closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using gnCommonControls;

using KEDUZUS;

namespace TellaTra.ZUS
{
    public partial class F_ZUS_RIA : Form
    {
        /// <summary>
        /// Setting store keyed by the form's Name; it holds "PodmiotPrywatny" as "T" or "N" for the
        /// checkbox.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        public F_ZUS_RIA()
        {
            // Must run first, because the pickers, combo and bar referenced below are created
            // here; the values set afterwards replace the designer's defaults.
            this.InitializeComponent();
            this.dtpOdDnia.Value = new DateTime(1999, 1, 1);
            this.dtpDoDnia.Value = new DateTime(2018, 12, 31);
            this.progressBar.Visible = false;
            this.frmSettings = new lanroVio.FormSettingStore(this.Name);
            // Index 0 is "pierwszorazowo"; SaveIt sends the index plus one, so the default
            // declaration goes out with mode 1.
            this.cbSposobPrzekazania.SelectedIndex = 0;
        }




        /// <summary>
        /// Runs the whole export synchronously on the UI thread. Control returns to the caller when
        /// the file is written, the dialog is cancelled, there is nothing to export, or an
        /// exception escapes.
        /// </summary>
        public void SaveIt()
        {
            // Disabling the form keeps clicks and keys from reaching it while DoEvents pumps
            // messages inside the loop; the finally block re-enables it on every exit path.
            this.Enabled = false;
            try
            {
                // Employer data for the current context. Only row 0 is read; if the table is
                // empty, section II is left out of every document.
                DataTable ParTable = lanroVio.CommonInfo.OpenSQLDataTable(
                    $"select NazwaFirmy, SkrotNazwy, NIP, Regon, Pesel, Nazwisko, Imie, DataUr from kdsParametry PAR where JK={lanroVio.CommonInfo.CurrentIDContext}");

                KEDU kedu = new KEDU();
                ProgramHR ph = new ProgramHR
                {
                    producent = "ExampleSoft",
                    symbol = lanroVio.CommonInfo.ModuleName,
                    wersja = lanroVio.CommonInfo.AppVersion
                };
                NaglowekKEDU naghead = new NaglowekKEDU()
                {
                    program = ph, data_utworzenia_KEDU = (DateTime)this.dtpDataWypelnienia.Value
                };

                this.progressBar.Visible = true;
                this.progressBar.Minimum = 0;
                this.progressBar.Value = 0;
                this.lblInfo.Visible = true;

                this.lblInfo.Text="Wybieram dane pracowników";
                kedu.naglowekKEDU = naghead;
                List<RIA> riaDoc = new List<RIA>();


                // WYBÓR DANYCH PRACOWNIKÓW

                DataTable tblEmp = lanroVio.CommonInfo.OpenSQLDataTable(
                    $@"SELECT 	o.UID,o.Nazwisko,o.Imie,o.ImieDrugie,o.NrEto,
	TypIdentyfikatora=CASE WHEN IsNull(u.TypZUS,0)=1 THEN 'P' WHEN IsNull(u.TypZUS,0)=2 THEN 'N' 
		WHEN IsNull(u.TypZUS,0)=3 THEN '1' WHEN IsNull(u.TypZUS,0)=4 THEN '2'
		ELSE (CASE WHEN len(IsNull(o.Pesel,''))>0 THEN 'P' WHEN len(IsNull(o.NIP,''))>0 THEN 'N' 
		WHEN len(IsNull(o.NrDowoduOsob,''))>0 THEN '1' ELSE '2' END) END,
	Identyfikator=CASE WHEN IsNull(u.TypZUS,0)=1 THEN o.Pesel WHEN IsNull(u.TypZUS,0)=2 THEN o.NIP 
		WHEN IsNull(u.TypZUS,0)=3 THEN o.NrDowoduOsob WHEN IsNull(u.TypZUS,0)=4 THEN o.NrPaszportu
		ELSE (CASE WHEN len(IsNull(o.Pesel,''))>0 THEN o.Pesel WHEN len(IsNull(o.NIP,''))>0 THEN o.NIP 
		WHEN len(IsNull(o.NrDowoduOsob,''))>0 THEN o.NrDowoduOsob ELSE o.NrPaszportu END) END,
	o.DataZwolnienia,
	KodTrybu=r.KodZus,
	KodPodstawy=r.PodstZus,
	s.PodstawaPrawnaZw,
	Strona=CASE WHEN IsNull(s.WniosekPrac,0)=1 THEN 1 ELSE 2 END
FROM tblPracownicy o 
LEFT OUTER JOIN 	kdtStanowiska					s ON (o.UID=s.UID_tblPracownicy) AND (o.DataZwolnienia=s.DataDo)
LEFT OUTER JOIN	kdsSposobyRozwiazaniaUmowy		r ON s.SposobZwolnienia=r.Symbol
LEFT OUTER JOIN 	kdtUbezpieczenia				u ON (o.UID=u.UID_tblPracownicy) AND (u.DataDo=o.DataZwolnienia)
WHERE (o.JK={lanroVio.CommonInfo.CurrentIDContext}) AND (o.DataZatrudnienia BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND (o.DataZwolnienia Is Not Null)
ORDER BY o.Nazwisko,o.Imie,o.NrEto");

                // The query above picks the identifier type from the insurance record ending on
                // the termination date: TypZUS 1 to 4 map to P, N, 1 or 2. Without one, it takes
                // the first non-empty value of Pesel, NIP and ID card, else the passport with type
                // '2'. Strona is 1 when the resignation flag is set, otherwise 2. Because the
                // position and insurance joins match on the end date, two matching records give
                // the employee two rows and two documents.
                this.progressBar.Maximum = tblEmp.Rows.Count * 3;
                // On an empty result the return still passes through finally, but the Close call
                // at the end is skipped, so the form stays open.
                if (tblEmp.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga");
                    this.lblInfo.Visible = false;
                    return;
                }

                this.progressBar.Visible = true;

                // One RIA document per employee row, built in the query's order of surname, first
                // name and NrEto.
                for (int ii = 0; ii < tblEmp.Rows.Count; ii++)
                {
                    this.lblInfo.Text = $"Przetwarzam: {tblEmp.Rows[ii]["Nazwisko"] as string ?? string.Empty} {tblEmp.Rows[ii]["Imie"] as string ?? string.Empty}";
                    // Document ids start at 3 and rise by one: the first employee gets 3, the
                    // fifth gets 7.
                    RIA r = new RIA
                    {
                        id_dokumentu = 3 + ii,
                        kolejnosc = 1
                    };

                    // Combo index plus one as text: "pierwszorazowo" gives "1", "korekta" gives
                    // "2", and no selection (-1) would give "0".
                    RIA_I ri = new RIA_I() { p1 = ((this.cbSposobPrzekazania.SelectedIndex + 1)).ToString() };
                    r.ria_I = ri;
                    if (ParTable.Rows.Count > 0)
                    {
                        // NIP loses dashes and spaces, so "123-456 78 90" becomes "1234567890";
                        // the other fields are copied as stored, with DBNull becoming an empty
                        // string.
                        t_DIPL zd = new t_DIPL
                        {
                            p1 = (ParTable.Rows[0]["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", ""),
                            p2 = ParTable.Rows[0]["REGON"] as string ?? string.Empty,
                            p3 = ParTable.Rows[0]["PESEL"] as string ?? string.Empty,
                            p6 = ParTable.Rows[0]["SkrotNazwy"] as string ?? string.Empty,
                            p7 = ParTable.Rows[0]["Nazwisko"] as string ?? string.Empty,
                            p8 = ParTable.Rows[0]["Imie"] as string ?? string.Empty
                        };
                        // Birth date is set only when present, so a null DataUr leaves p9 at its
                        // default.
                        if (ParTable.Rows[0]["DataUr"] != DBNull.Value)
                        {
                            zd.p9 = (DateTime)ParTable.Rows[0]["DataUr"];
                        }

                        r.ria_II = zd;
                    }

                    RIA_III ry = new RIA_III();
                    t_WRSP wr = new t_WRSP();
                    ry.p1 = tblEmp.Rows[ii]["Nazwisko"] as string ?? string.Empty;
                    ry.p2 = tblEmp.Rows[ii]["Imie"] as string ?? string.Empty;
                    ry.p3 = tblEmp.Rows[ii]["TypIdentyfikatora"] as string ?? string.Empty;
                    ry.p4 = tblEmp.Rows[ii]["Identyfikator"] as string ?? string.Empty;
                    // This direct cast cannot meet DBNull, because the employee query requires
                    // DataZwolnienia to be non-null.
                    wr.p1 = (DateTime)tblEmp.Rows[ii]["DataZwolnienia"];
                    wr.p2 = tblEmp.Rows[ii]["KodTrybu"] as string ?? string.Empty;
                    wr.p3 = tblEmp.Rows[ii]["KodPodstawy"] as string ?? string.Empty;
                    wr.p4 = tblEmp.Rows[ii]["PodstawaPrawnaZw"] as string ?? string.Empty;
                    // Convert handles whatever integer type the CASE expression returns; the value
                    // is always 1 or 2.
                    wr.p5 = Convert.ToInt32(tblEmp.Rows[ii]["Strona"]);
                    r.ria_III = ry;
                    r.ria_IV = wr;
                    string query = $@"SELECT 	o.UID,o.Nazwisko,o.Imie,o.NrEto, 
	RokWyplaty=Year(w.DataWyplaty), PrzychodZaRok=w.Rok,
	Kwota=SUM(CASE WHEN w.Rok<>Year(w.DataWyplaty) AND (IsNull(u.UbezpEmerytalne,0)=1) AND (IsNull(u.UbezpRentowe,0)=1)  THEN k.Kwota ELSE 0 END)
FROM kdtListy_wykaz w INNER JOIN kdtListy_pozycje p ON w.UID=p.UID_kdtListy_wykaz
LEFT OUTER JOIN kdtPracownicy_UID p1 ON p.UID_tblPracownicy=p1.UID
INNER JOIN tblPracownicy o ON IsNull(p1.UID_tblPracownicy,p.UID_tblPracownicy)=o.UID
INNER JOIN kdtListy_kwoty k ON p.UID=k.UID_kdtListy_pozycje
INNER JOIN (SELECT * FROM kdsSkladnikiPlac WHERE JK={lanroVio.CommonInfo.CurrentIDContext}  AND IsNull(LiczZUS,0)=1) s ON k.SkladnikPlac=s.Symbol
INNER JOIN kdtUbezpieczenia u ON (o.UID=u.UID_tblPracownicy) AND (IsNull(p.Ubezpieczenie,1)=u.NrKolejny)
WHERE (w.JK={lanroVio.CommonInfo.CurrentIDContext}) AND (o.DataZatrudnienia BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND (o.DataZwolnienia Is Not Null)
AND (w.DataZatw Is Not Null) AND (w.DataWyplaty BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND o.UID='{((Guid)tblEmp.Rows[ii]["UID"]).ToString()}'
AND w.Rok<>Year(w.DataWyplaty)
GROUP BY o.UID,o.Nazwisko,o.Imie, o.NrEto,Year(w.DataWyplaty), w.Rok
ORDER BY o.Nazwisko,o.Imie,o.NrEto";
                    // Section V: for one employee, it sums ZUS-counted components from approved
                    // lists paid within the range, where the income year differs from the payout
                    // year. An amount counts only when the insurance record has both pension and
                    // disability cover. Payroll positions resolve to the employee through
                    // kdtPracownicy_UID when a mapping exists. An amount for year Y paid in year
                    // Y+1 yields one row with RokWyplaty Y+1 and PrzychodZaRok Y.
                    DataTable t = lanroVio.CommonInfo.OpenSQLDataTable(query);
                    // With no rows, ria_V stays unset and the section is omitted for this
                    // employee.
                    if (t.Rows.Count > 0)
                    {
                        List<RIA_V> xv = new List<RIA_V>();
                        for (int jj = 0; jj < t.Rows.Count; jj++)
                        {
                            // id_bloku numbers the blocks from 1 within each section and each
                            // document.
                            RIA_V ri2 = new RIA_V
                            {
                                id_bloku = jj + 1,
                                p1 = Convert.ToInt32(t.Rows[jj]["RokWyplaty"]),
                                p2 = Convert.ToInt32(t.Rows[jj]["PrzychodZaRok"]),
                                p3 = (decimal)t.Rows[jj]["Kwota"]
                            };
                            xv.Add(ri2);
                        }

                        r.ria_V = xv;
                    }
                    t = null;

                    query = $@"SELECT 	o.UID,o.Nazwisko,o.Imie,o.NrEto,
	RokWyplaty=Year(w.DataWyplaty), PrzychodZaRok=CASE WHEN (IsNull(s.PoprzRok,0)=1) THEN w.Rok-1 ELSE w.Rok END,
	Kwota=SUM(CASE WHEN ((IsNull(s.PoprzRok,0)=1) OR (w.Rok<>Year(w.DataWyplaty))) AND (IsNull(u.UbezpWypadkowe,0)=1)   THEN k.Kwota ELSE 0 END)
FROM kdtListy_wykaz w INNER JOIN kdtListy_pozycje p ON w.UID=p.UID_kdtListy_wykaz
LEFT OUTER JOIN kdtPracownicy_UID p1 ON p.UID_tblPracownicy=p1.UID
INNER JOIN tblPracownicy o ON IsNull(p1.UID_tblPracownicy,p.UID_tblPracownicy)=o.UID
INNER JOIN kdtListy_kwoty k ON p.UID=k.UID_kdtListy_pozycje
INNER JOIN (SELECT * FROM kdsSkladnikiPlac WHERE JK={lanroVio.CommonInfo.CurrentIDContext}  AND IsNull(LiczZUS,0)=1) s ON k.SkladnikPlac=s.Symbol
INNER JOIN kdtUbezpieczenia u ON (o.UID=u.UID_tblPracownicy) AND (IsNull(p.Ubezpieczenie,1)=u.NrKolejny)
WHERE (w.JK={lanroVio.CommonInfo.CurrentIDContext}) AND (o.DataZatrudnienia BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND (o.DataZwolnienia Is Not Null)
AND (w.DataZatw Is Not Null) AND (w.DataWyplaty BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND o.UID='{((Guid)tblEmp.Rows[ii]["UID"]).ToString()}'
AND ((IsNull(s.PoprzRok,0)=1) OR (w.Rok<>Year(w.DataWyplaty))) AND  ISNULL(u.UbezpEmerytalne,1)=1 and ISNULL(u.UbezpRentowe,1)=0
GROUP BY o.UID,o.Nazwisko,o.Imie,o.NrETO, Year(w.DataWyplaty),CASE WHEN (IsNull(s.PoprzRok,0)=1) THEN w.Rok-1 ELSE w.Rok END
ORDER BY o.Nazwisko,o.Imie,o.NrEto";
                    // Section VI: the income year moves back one when the component has PoprzRok.
                    // Rows are kept when PoprzRok is set or the years differ, and only for records
                    // with pension cover but no disability cover; a null disability flag counts as
                    // cover and excludes the row. Only amounts with accident insurance are summed.
                    t = lanroVio.CommonInfo.OpenSQLDataTable(query);
                    if (t.Rows.Count > 0)
                    {
                        List<RIA_VI> xv = new List<RIA_VI>();
                        for (int jj = 0; jj < t.Rows.Count; jj++)
                        {
                            RIA_VI rvi = new RIA_VI
                            {
                                id_bloku = jj + 1,
                                p1 = (int)t.Rows[jj]["RokWyplaty"],
                                p2 = (int)t.Rows[jj]["PrzychodZaRok"],
                                p3 = (decimal)t.Rows[jj]["Kwota"]
                            };

                            xv.Add(rvi);
                        }

                        r.ria_VI = xv;
                    }
                    t = null;

                    query = $@"SELECT 	o.UID,o.Nazwisko,o.Imie,o.NrEto,
	RokWyplaty=Year(w.DataWyplaty), PrzychodZaRok=CASE WHEN (IsNull(s.PoprzRok,0)=1) THEN w.Rok-1 ELSE w.Rok END,
	Kwota=SUM(CASE WHEN (IsNull(s.NieobBezEm,0)=1) THEN k.Kwota ELSE 0 END)
FROM kdtListy_wykaz w INNER JOIN kdtListy_pozycje p ON w.UID=p.UID_kdtListy_wykaz
LEFT OUTER JOIN kdtPracownicy_UID p1 ON p.UID_tblPracownicy=p1.UID
INNER JOIN tblPracownicy o ON IsNull(p1.UID_tblPracownicy,p.UID_tblPracownicy)=o.UID
INNER JOIN kdtListy_kwoty k ON p.UID=k.UID_kdtListy_pozycje
INNER JOIN (SELECT * FROM kdsSkladnikiPlac WHERE JK={lanroVio.CommonInfo.CurrentIDContext}  AND IsNull(LiczZUS,0)=1) s ON k.SkladnikPlac=s.Symbol
INNER JOIN kdtUbezpieczenia u ON (o.UID=u.UID_tblPracownicy) AND (IsNull(p.Ubezpieczenie,1)=u.NrKolejny)
WHERE (w.JK={lanroVio.CommonInfo.CurrentIDContext}) AND (o.DataZatrudnienia BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND (o.DataZwolnienia Is Not Null)
AND (w.DataZatw Is Not Null) AND (w.DataWyplaty BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}')
AND (IsNull(s.NieobBezEm,0)=1)  AND o.UID='{((Guid)tblEmp.Rows[ii]["UID"]).ToString()}'
GROUP BY o.UID,o.Nazwisko,o.Imie,o.NrETO, Year(w.DataWyplaty),CASE WHEN (IsNull(s.PoprzRok,0)=1) THEN w.Rok-1 ELSE w.Rok END
ORDER BY o.Nazwisko,o.Imie,o.NrEto";
                    // Section VII sums only components flagged NieobBezEm, grouped by payout year
                    // and the same shifted income year.
                    t = lanroVio.CommonInfo.OpenSQLDataTable(query);
                    if (t.Rows.Count > 0)
                    {
                        List<RIA_VII> xvi = new List<RIA_VII>();
                        for (int jj = 0; jj < t.Rows.Count; jj++)
                        {
                            RIA_VII rvii = new RIA_VII
                            {
                                id_bloku = jj + 1,
                                p1 = (int)t.Rows[jj]["RokWyplaty"],
                                p2 = (int)t.Rows[jj]["PrzychodZaRok"],
                                p3 = (decimal)t.Rows[jj]["Kwota"]
                            };

                            xvi.Add(rvii);
                        }

                        r.ria_VII = xvi;
                    }
                    t = null;

                    // The bar moves by 1 here and by 2 after section XII, a total of 3 per
                    // employee. Maximum is three times the row count, so the bar fills after the
                    // last employee.
                    this.progressBar.Increment(1);
                    // Lets the label text and bar repaint before the next blocking query.
                    Application.DoEvents();

                    // RIA 8
                    query = $@"EXEC [dbo].[pl_ZusNauczyciel] 
                                                    {lanroVio.CommonInfo.CurrentIDContext}, 
                                                    '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}', 
                                                    '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}', 
                                                    '{((Guid)tblEmp.Rows[ii]["UID"]).ToString()}'";
                    // Section VIII comes from a stored procedure given the context, the range and
                    // the employee UID; each row supplies a period and a Licznik/Mianownik
                    // fraction.
                    DataTable t8 = lanroVio.CommonInfo.OpenSQLDataTable(query);

                    if (t8.Rows.Count > 0)
                    {
                        List<RIA_VIII> xv1 = new List<RIA_VIII>();
                        for (int jj = 0; jj < t8.Rows.Count; jj++)
                        {
                            RIA_VIII ri8 = new RIA_VIII
                            {
                                id_bloku = jj + 1,
                                p1 = (DateTime)t8.Rows[jj]["NauczycielOd"],
                                p2 = (DateTime)t8.Rows[jj]["NauczycielDo"],
                                p3 = new WymiarCzasuPracy()
                                {
                                    p1 = Convert.ToInt32(t8.Rows[jj]["Licznik"]),
                                    p2 = Convert.ToInt32(t8.Rows[jj]["Mianownik"])
                                }
                            };
                            xv1.Add(ri8);
                        }

                        r.ria_VIII = xv1;
                    }

                    t8 = null;

                    // RIA 10

                    query = $@"SELECT o.UID, o.Nazwisko,o.Imie,o.NrEto,s1.KodWarSzcz, s1.Nazwa AS NazwaStan,
	DataOd=CASE WHEN (s.DataOd<'19990101') THEN '19990101' ELSE s.DataOd END,
	DataDo=CASE WHEN (IsNull(s.DataDo,'20181231')>='20181231') THEN '20181231' ELSE s.DataDo END, 
	e.Licznik,e.Mianownik
	FROM kdtStanowiska s
	INNER JOIN kdsStanowiska s1 ON s.Stanowisko=s1.symbol
	LEFT OUTER JOIN kdtPracownicy_UID p1 ON s.UID_tblPracownicy=p1.UID
	INNER JOIN tblPracownicy o ON IsNull(p1.UID_tblPracownicy,s.UID_tblPracownicy)=o.UID
	INNER JOIN kdsEtaty e ON s.Etat=e.Symbol
	WHERE (o.JK={lanroVio.CommonInfo.CurrentIDContext}) AND (o.DataZatrudnienia BETWEEN '{((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd")}' AND '{((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd")}') AND (o.DataZwolnienia Is Not Null)
	AND (s1.KodWarSzcz Is Not Null)  AND o.UID='{((Guid)tblEmp.Rows[ii]["UID"]).ToString()}'
	AND (s.DataOd<='20181231') AND (IsNull(s.DataDo,'20181231')>='19990101')
ORDER BY o.Nazwisko,o.Imie,o.NrEto";
                    // Section X lists positions that have a KodWarSzcz and overlap a fixed window.
                    // Start and end dates are clamped to the window's bounds, and an open end is
                    // treated as the upper bound.
                    DataTable t10 = lanroVio.CommonInfo.OpenSQLDataTable(query);

                    if (t10.Rows.Count > 0)
                    {

                        // riaX1 is created only when at least one section X row exists, so the
                        // checkbox value is written only alongside section X.
                        r.riaX1 = new RIA_X1()
                        {
                            p1 = this.chbPodmiotPrywatny.Checked
                        };

                        List<RIA_X> xs = new List<RIA_X>();
                        for (int jj = 0; jj < t10.Rows.Count; jj++)
                        {
                            // p4 is true when the fraction is whole, so 1/1 gives true and 1/2
                            // gives false; p5 carries the same fraction.
                            RIA_X ri10 = new RIA_X
                            {
                                id_bloku = jj + 1,
                                p2 = (DateTime)t10.Rows[jj]["DataOd"],
                                p3 = (DateTime)t10.Rows[jj]["DataDo"],
                                p4 = Convert.ToInt32(t10.Rows[jj]["Licznik"]) ==
                                     Convert.ToInt32(t10.Rows[jj]["Mianownik"]),
                                p5 = new WymiarCzasuPracy
                                {
                                    p1 = Convert.ToInt32(t10.Rows[jj]["Licznik"]),
                                    p2 = Convert.ToInt32(t10.Rows[jj]["Mianownik"])
                                },
                                p6 = (string)t10.Rows[jj]["KodWarSzcz"],
                                p8 = (string)t10.Rows[jj]["NazwaStan"]
                            };
                            xs.Add(ri10);
                        }

                        r.ria_X = xs;
                    }
                    t10 = null;

                    // RIA 12

                    RIA_XII ria12 = new RIA_XII
                    {
                        p1 = (DateTime)this.dtpDataWypelnienia.Value
                    };
                    // Section XII carries the filling date and is set on every document, unlike
                    // the query-driven sections.
                    r.riaXII = ria12;

                    this.progressBar.Increment(2);
                    Application.DoEvents();
                    // Each document is added only after both increments, so the bar reaches
                    // Maximum exactly as the last document is added.
                    riaDoc.Add(r);

                }

                // The list is assigned once, after all employees; the count shown after saving is
                // its size.
                kedu.zusRIA = riaDoc;
                this.progressBar.Visible = false;
                this.lblInfo.Text = "Czekaj, wywołuję okno zapisu";
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Title = "Zapisz do XML jako...";
                    dlg.AddExtension = true;
                    dlg.DefaultExt = ".xml";
                    dlg.Filter = "Pliki XML (.xml)|*.xml";
                    // Default name built from the range, e.g. ZUS_RIA_ followed by the start and
                    // end dates as yyyyMMdd and joined by an underscore.
                    dlg.FileName = "ZUS_RIA_" + ((DateTime)this.dtpOdDnia.Value).ToString("yyyyMMdd") + "_" + ((DateTime)this.dtpDoDnia.Value).ToString("yyyyMMdd");
                    // On Cancel nothing is written, but the form still closes after finally.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {

                        try
                        {
                            this.lblInfo.Text = "Serializuję dane...";
                            using (StreamWriter sw = new StreamWriter(dlg.FileName))
                            {
                                System.Xml.Serialization.XmlSerializerNamespaces nspace = new System.Xml.Serialization.XmlSerializerNamespaces();
                                // An empty prefix makes this the default namespace, so the
                                // serialized elements carry no prefix.
                                nspace.Add("", "http://www.zus.pl/2022/KEDU_5_5");
                                lanroVio.XmlSerializer<KEDU> ser = new lanroVio.XmlSerializer<KEDU>();
                                ser.Serialize(sw, kedu, nspace);
                                sw.Flush();
                                // Shown inside the using block, before the writer is disposed.
                                MessageBox.Show($"Wyeksportowano plik KEDU RIA, liczba dokumentów RIA {kedu.zusRIA.Count}", "Info");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only file-opening and serialization errors are caught here; query
                            // and cast errors in the loop propagate out of SaveIt. The inner
                            // exception's message is appended on a new line when present.
                            MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message));
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit, including the empty-result return and exceptions, so the
                // form is never left disabled.
                this.progressBar.Visible = false;
                this.lblInfo.Visible = false;
                this.Enabled = true;
            }
            // Reached after saving or cancelling the dialog; it is skipped after the empty-result
            // return or an escaping exception.
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so keys arrive here before the focused control. Only keys
        /// found in the accelerator table are marked handled; others pass on to the control.
        /// </summary>
        private void F_ZUS_RIA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        // Goes through the same SaveIt as the button, so the accelerator and the
                        // click behave alike.
                        this.SaveIt();
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveIt();
        }

        private void F_ZUS_RIA_Shown(object sender, EventArgs e)
        {
            // A missing setting defaults to "T", so the box starts checked. Setting Checked here
            // raises CheckedChanged, but the box is not focused yet, so nothing is written back.
            this.chbPodmiotPrywatny.Checked = frmSettings.GetSettingValue("PodmiotPrywatny", "T") == "T";
        }


        private void chbPodmiotPrywatny_CheckedChanged(object sender, EventArgs e)
        {
            // The focus test limits saving to user toggles; programmatic changes such as the one
            // in F_ZUS_RIA_Shown are not persisted.
            if (this.chbPodmiotPrywatny.Focused)
            {
                frmSettings.SetSettingValue("PodmiotPrywatny", chbPodmiotPrywatny.Checked ? "T" : "N");

            }


        }
    }
}
