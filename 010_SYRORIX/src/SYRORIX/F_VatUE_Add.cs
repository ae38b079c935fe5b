/*
 * Builds a new or corrective VAT-UE declaration for the unit in _JK, serializes it to XML and
 * stores the XML text as a new tblDeklaracje row. When the form is shown, it loads the reporting
 * periods, restores the remembered register source and presets month, year, period and schema
 * version from the context period. Saving runs field validation. SaveData then picks Nalicz4,
 * Nalicz5_10 or Nalicz5_20 from the selected version; each reads the unit row, fills one
 * declaration field and calls its matching Zapisz method. That method writes a temporary XML file,
 * and ZapiszVatUE inserts it and returns the new ID. A non-negative ID closes the form with
 * DialogResult.OK and is exposed through ID.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_VatUE_Add : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name. It keeps the "Rej" value that remembers between
        /// openings whether the VAT or the WW registers were the data source.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Selectable declaration schema versions, filled in the constructor and bound to cbWersja.
        /// ID is the combo value, Wersja picks the Nalicz branch in SaveData and is stored with the
        /// saved row, and OdDnia is the first day a version applies, which UstawieniaOkr compares
        /// with the chosen month.
        /// </summary>
        private readonly DataTable dtWersja = new DataTable();
        /// <summary>
        /// Unit identifier used in every query and in the saved row. The initializer reads the
        /// current context, but the constructor overwrites it with its JK argument, so the argument
        /// is the value actually used.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Reporting periods loaded by Slowniki, newest first, bound to cbOkrOd with Symbol as both
        /// display text and value; the selected Symbol filters every register query.
        /// </summary>
        private DataTable dtOkrOd;

        /// <summary>
        /// Version 4 objects: the first is filled when a new declaration is built, the second for a
        /// correction. Nalicz4 assigns one of them and ZapiszDeklaracje serializes the one chosen
        /// by _Typ.
        /// </summary>
        private VATUE.Deklaracja DeklaracjaUE;
        private VATUE.DeklaracjaK DeklaracjaUEK;

        /// <summary>
        /// The same pair for the "5_1-0" schema, filled by Nalicz5_10 and written by
        /// ZapiszDeklaracje5_10.
        /// </summary>
        private VATUE5.Deklaracja DeklaracjaUE5;
        private VATUE5.DeklaracjaK DeklaracjaUEK5;

        /// <summary>
        /// The same pair for the other version 5 schema, filled by Nalicz5_20 and written by
        /// ZapiszDeklaracje5_20.
        /// </summary>
        private VATUE5V20.Deklaracja DeklaracjaUE5v20;
        private VATUE5V20.DeklaracjaK DeklaracjaUEK5v20;

        /// <summary>
        /// Chooses which object the Zapisz methods serialize: "UE" writes the new-declaration
        /// object, any other value the correction object. Only cel1_Click changes it, to "UE" or
        /// "UEK".
        /// </summary>
        private string _Typ = "UE";

        /// <summary>
        /// True until F_VatUE_Add_Shown finishes. While it is set, cel1_Click returns at once, so
        /// purpose clicks during startup leave _Typ and panAdd unchanged.
        /// </summary>
        private bool _Start = true;

        /// <summary>
        /// Identity of the row inserted into tblDeklaracje. It is -1 while nothing has been saved
        /// or when the insert failed; callers read it through ID after the form closes with OK.
        /// </summary>
        private int _ID = -1;
        public int ID { get { return _ID; } }

        enum TypSchematu
        {
            oba = 0,
            zlozenie = 1,
            korekta = 2
        }

        /// <summary>
        /// Creates the controls, takes the unit and builds the version list. The rows are added
        /// newest first, and UstawieniaOkr relies on that order: it selects the first row whose
        /// OdDnia lies before the end of the chosen month, which is then the newest applicable
        /// version.
        /// </summary>
        public F_VatUE_Add(short JK)
        {
            InitializeComponent();

            this._JK = JK;
            frmSettings = new FormSettingStore(Name);

            // ID is a text key, Nazwa the label shown in the combo, Wersja the major version as a
            // byte that SaveData casts back with (byte), and OdDnia the date from which the
            // version applies.
            DataColumn dc = new DataColumn("ID", typeof(string));
            dtWersja.Columns.Add(dc);
            dc = new DataColumn("Nazwa", typeof(string));
            dtWersja.Columns.Add(dc);
            dc = new DataColumn("Wersja", typeof(byte));
            dtWersja.Columns.Add(dc);
            dc = new DataColumn("OdDnia", typeof(DateTime));
            dtWersja.Columns.Add(dc);

            DataRow dr = dtWersja.NewRow();
            dr[0] = "5_2-0";
            dr[1] = "wersja 5 / 2-0";
            dr[2] = 5;
            dr[3] = new DateTime(2021, 1, 12);
            dtWersja.Rows.Add(dr);

            // Two rows share Wersja 5, so SaveData also checks the ID text to tell them apart.
            dr = dtWersja.NewRow();
            dr[0] = "5_1-0";
            dr[1] = "wersja 5 / 1-0";
            dr[2] = 5;
            dr[3] = new DateTime(2020, 7, 3);
            dtWersja.Rows.Add(dr);

            dr = dtWersja.NewRow();
            dr[0] = "4";
            dr[1] = "wersja 4 / 1-0";
            dr[2] = 4;
            dr[3] = new DateTime(2017, 1, 1);
            dtWersja.Rows.Add(dr);

            // With ValueMember set to ID, SelectedValue yields the ID string and SelectedItem a
            // DataRowView of dtWersja; SaveData and ZapiszVatUE use both forms.
            cbWersja.DisplayMember = "Nazwa";
            cbWersja.ValueMember = "ID";
            cbWersja.DataSource = dtWersja;
        }

        /// <summary>
        /// Prepares a value for a quoted SQL literal by doubling each single quote, so A'B becomes
        /// A''B between the quotes. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Loads all reporting periods, newest DataOd first, and binds them to cbOkrOd.
        /// F_VatUE_Add_Shown calls it before UstawieniaOkr, because PodpOkr sets
        /// cbOkrOd.SelectedValue and needs this binding in place.
        /// </summary>
        private void Slowniki()
        {
            dtOkrOd = new DataTable();
            dtOkrOd = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = dtOkrOd;
        }

        /// <summary>
        /// Entry point for the Save button and the Save accelerator. It validates every enabled
        /// child control (the year, month and version handlers below) and stops with a warning if
        /// any fails. It then validates the focused control once more and dispatches on the
        /// selected version. A Wersja other than 4 or 5 matches no case, so nothing is built or
        /// saved.
        /// </summary>
        private void SaveData()
        {
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A false result ends the save without a further message.
            if (!Validate())
                return;

            //generowanie danych do deklaracji
            switch ((byte)((DataRowView)cbWersja.SelectedItem)["Wersja"])
            {
                // Version 4 has a single schema and goes straight to Nalicz4.
                case 4: //wersja czwarta raport 
                    Nalicz4();
                    break;
                case 5: //wersja piąta lub druga czyli szósta raportu
                    // Only the exact ID "5_1-0" goes to Nalicz5_10; every other version 5 row,
                    // including "5_2-0", goes to Nalicz5_20.
                    if ((string)cbWersja.SelectedValue == "5_1-0")
                        Nalicz5_10();
                    else
                        Nalicz5_20();
                    break;
            }
        }

        /// <summary>
        /// Builds a version 4 declaration from the unit row and, for a new declaration, from
        /// register totals, then hands it to ZapiszDeklaracje. It returns early, with a message and
        /// without saving, when the unit row is missing or its tax office code is not exactly four
        /// characters; the form then stays open.
        /// </summary>
        private void Nalicz4()
        {
            // Reads the unit with its tax office code joined in. The left outer join keeps the
            // unit row even when no office matches; KodU is then DBNull and the check below stops.
            DataTable dtFirma = CommonInfo.OpenSQLDataTable($@"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={_JK}");
            if (dtFirma.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }

            // The DBNull test runs first, so the string cast only sees a real value. Codes such as
            // "123" or "12345" are rejected by the length test.
            if (dtFirma.Rows[0]["KodU"] == DBNull.Value || ((string)dtFirma.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy!!!");
                return;
            }

            string sgNIP = "";
            string dgNip = "";
            // cel1 selects a full declaration with detail groups. Otherwise a correction is built
            // whose detail section stays empty. The same radio decides the Typ text stored by
            // ZapiszVatUE.
            if (cel1.Checked) //utworzenie nowej deklaracji
            {
                DeklaracjaUE = new VATUE.Deklaracja();

                //nagłówek deklaracji
                VATUE.TNaglowek naglowek = new VATUE.TNaglowek();
                // The form code object is attached with its defaults here, while the correction
                // branch sets its system code, schema version and value explicitly.
                VATUE.KodFormularza kf = new VATUE.KodFormularza();
                naglowek.KodFormularza = kf;
                naglowek.WariantFormularza = 4;
                naglowek.CelZlozenia = 1;
                // Year and month come straight from the text boxes. Their Validating handlers have
                // already required a four-digit year in 1999–2099 and a month of 1–12, so these
                // conversions fit UInt16 and byte.
                naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                naglowek.KodUrzedu = (string)dtFirma.Rows[0]["KodU"];

                DeklaracjaUE.Naglowek = naglowek;
                //dane podatnika
                VATUE.Podmiot1 podmiot = new VATUE.Podmiot1();
                // The OsobaFizyczna flag chooses between a natural-person block (NIP, first name,
                // surname, birth date) and a legal-entity block (NIP, full name). The direct casts
                // need non-null values in the columns used, or they throw InvalidCastException.
                if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
                {
                    VATUE.TOsobaFizyczna osFiz = new VATUE.TOsobaFizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    // Dashes and spaces are removed, so "123-45 67" becomes "1234567".
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osFiz.NIP = sgNIP;
                    osFiz.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                    osFiz.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                    osFiz.DataUrodzenia = (DateTime)dtFirma.Rows[0]["DataUrodzeniaF"];
                    podmiot.OsobaFizyczna = osFiz;
                }
                else
                {
                    VATUE.TOsobaNiefizyczna osNFiz = new VATUE.TOsobaNiefizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osNFiz.NIP = sgNIP;
                    osNFiz.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                    podmiot.OsobaNiefizyczna = osNFiz;
                }
                podmiot.rola = "Podatnik";
                DeklaracjaUE.Podmiot1 = podmiot;

                //pozycje szczegołowe

                VATUE.PozycjeSzczegolowe pozSzcz = new VATUE.PozycjeSzczegolowe();

                // Group 1 totals. With chRej, VAT register lines of register groups with Typ 5 are
                // summed per customer country and NIP, and TT is fixed at 1. Otherwise, WW
                // documents with no WP flag and Typ 0 are summed per country, NIP and TT; TT 1
                // becomes 2 and any other value becomes 1. Both queries filter on the period
                // Symbol selected in cbOkrOd and round amounts to whole units in SQL.
                DataTable dt = new DataTable();
                if(chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT Typ=1,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
	                Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
	                FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
	                INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
	                INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
	                INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
	                INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
	                WHERE (r.JK = {_JK}) AND (o.Symbol='{SqlText(cbOkrOd.SelectedValue)}')	AND (gr.Typ=5)
	                GROUP BY od.IDKraju, od.NIP
	                ORDER BY od.IDKraju");
                else
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT  Typ=1,  w.IDKraju, od1.NIP,   KwotaW = Round(SUM(ws.WartoscF),0),
                        Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                        FROM  fktWW w
                        INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                        INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                        INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                        WHERE  (w.JK = {_JK}) AND (o1.Symbol='{SqlText(cbOkrOd.SelectedValue)}') AND (IsNull(w.WP,0)=0) AND (IsNull(w.Typ,0)=0)
                        GROUP BY   w.IDKraju, od1.NIP, w.TT
                        ORDER BY w.IDKraju");
                // An empty result leaves Grupa1 unassigned instead of setting an empty list.
                int ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE.Grupa1> grupa1 = new System.Collections.Generic.List<VATUE.Grupa1>();
                    VATUE.Grupa1 gr1 = new VATUE.Grupa1();
                    // Each row yields one entry: country code in P_Da, NIP in P_Db, rounded amount
                    // in P_Dc and TT in P_Dd. sgNIP and dgNip are reset per row, so a DBNull
                    // column never carries over the text of the previous row.
                    for (int i = 0; i < ile; i++)
                    {
                        gr1 = new VATUE.Grupa1();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr1.P_Da = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        // A NIP that begins with its own two-letter country code loses that
                        // prefix. Country "DE" with NIP "DE 123-456" gives "DE123456" after
                        // cleanup and "123456" here. NIPs of two characters or fewer, a missing
                        // country, or a different prefix keep the cleaned text unchanged.
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr1.P_Db = dgNip;
                        // KwotaW is already rounded, so Convert.ToInt32 changes only the type; a
                        // sum outside the Int32 range throws OverflowException. A DBNull total,
                        // possible on the WW side when every WartoscF is null, is written as 0.
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr1.P_Dc = Convert.ToInt32(dt.Rows[i]["KwotaW"]);
                        else
                            gr1.P_Dc = 0;
                        gr1.P_Dd = Convert.ToByte(dt.Rows[i]["TT"]);
                        grupa1.Add(gr1);
                    }
                    pozSzcz.Grupa1 = grupa1;
                }

                // Group 2 repeats the pattern, with register groups of Typ 4, or WW documents with
                // WP equal to 1 and Typ 0, filling P_Na to P_Nd.
                dt = new DataTable();
                if(chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT Typ=2,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
                    INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                    INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
                    INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
                    INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                    WHERE (r.JK = {_JK}) AND (o.Symbol='{SqlText(cbOkrOd.SelectedValue)}')	AND (gr.Typ=4)
                    GROUP BY od.IDKraju, od.NIP
                    ORDER BY od.IDKraju");
                else
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT  Typ=2,  w.IDKraju, od1.NIP,   KwotaW =  Round(SUM(ws.WartoscF),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                    FROM  fktWW w
                    INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                    INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                    INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                    WHERE  (w.JK = {_JK}) AND (o1.Symbol='{SqlText(cbOkrOd.SelectedValue)}') AND (w.WP=1) AND (IsNull(w.Typ,0)=0)
                    GROUP BY   w.IDKraju, od1.NIP, w.TT
                    ORDER BY w.IDKraju");
                ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE.Grupa2> grupa2 = new System.Collections.Generic.List<VATUE.Grupa2>();
                    VATUE.Grupa2 gr2 = new VATUE.Grupa2();
                    for (int i = 0; i < ile; i++)
                    {
                        gr2 = new VATUE.Grupa2();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr2.P_Na = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr2.P_Nb = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr2.P_Nc = Convert.ToInt32((dt.Rows[i]["KwotaW"]));
                        else
                            gr2.P_Nc = 0;
                        gr2.P_Nd = Convert.ToByte(dt.Rows[i]["TT"]);
                        grupa2.Add(gr2);
                    }
                    pozSzcz.Grupa2 = grupa2;
                }

                // Group 3 uses register groups of Typ 8, or WW documents with no WP flag and Typ
                // 1. Its entries hold only country, NIP and amount (P_Ua, P_Ub, P_Uc), with no TT
                // field.
                dt = new DataTable();
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT Typ=3,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
                    INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                    INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
                    INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
                    INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                    WHERE (r.JK = {_JK}) AND (o.Symbol='{SqlText(cbOkrOd.SelectedValue)}')	AND (gr.Typ=8)
                    GROUP BY od.IDKraju, od.NIP
                    ORDER BY od.IDKraju");
                else
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT  Typ=3,  w.IDKraju, od1.NIP,   KwotaW =  Round(SUM(ws.WartoscF),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                    FROM  fktWW w
                    INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                    INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                    INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                    WHERE  (w.JK = {_JK}) AND (o1.Symbol='{SqlText(cbOkrOd.SelectedValue)}') AND (IsNull(w.WP,0)=0) AND (IsNull(w.Typ,0)=1)
                    GROUP BY   w.IDKraju, od1.NIP, w.TT
                    ORDER BY w.IDKraju");
                ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE.Grupa3> grupa3 = new System.Collections.Generic.List<VATUE.Grupa3>();
                    VATUE.Grupa3 gr3 = new VATUE.Grupa3();
                    for (int i = 0; i < ile; i++)
                    {
                        gr3 = new VATUE.Grupa3();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr3.P_Ua = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr3.P_Ub = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr3.P_Uc = Convert.ToInt32((dt.Rows[i]["KwotaW"]));
                        else
                            gr3.P_Uc = 0;
                        grupa3.Add(gr3);
                    }
                    pozSzcz.Grupa3 = grupa3;
                }

                // The detail section is attached after all three groups are built. Groups whose
                // queries returned no rows stay unset on it.
                DeklaracjaUE.PozycjeSzczegolowe = pozSzcz;

                DeklaracjaUE.Pouczenie = 1;
            }
            else //korekta deklaracji
            {
                // The correction carries only header and taxpayer data. Its PozycjeSzczegoloweK
                // object is created empty and no register query runs, so the source choice and
                // period combo, which cel1_Click hides for this purpose, do not affect it.
                DeklaracjaUEK = new VATUE.DeklaracjaK();
                //nagłówek deklaracji
                VATUE.TNaglowek naglowek = new VATUE.TNaglowek();
                VATUE.KodFormularza kf = new VATUE.KodFormularza();
                // Correction form code values are set explicitly here: system code with variant 4,
                // schema version and form name. CelZlozenia stays 1, as for a new declaration.
                kf.KodSystemowy = "VATUEK (4)";
                kf.WersjaSchemy = "1-0E";
                kf.Value = "VAT-UEK";
                naglowek.KodFormularza = kf;
                naglowek.WariantFormularza = 4;
                naglowek.CelZlozenia = 1;//cel ma być 1
                naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                naglowek.KodUrzedu = (string)dtFirma.Rows[0]["KodU"];

                DeklaracjaUEK.Naglowek = naglowek;
                //dane podatnika
                VATUE.Podmiot1 podmiot = new VATUE.Podmiot1();
                if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
                {
                    VATUE.TOsobaFizyczna osFiz = new VATUE.TOsobaFizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osFiz.NIP = sgNIP;
                    osFiz.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                    osFiz.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                    osFiz.DataUrodzenia = (DateTime)dtFirma.Rows[0]["DataUrodzeniaF"];
                    podmiot.OsobaFizyczna = osFiz;
                }
                else
                {
                    VATUE.TOsobaNiefizyczna osNFiz = new VATUE.TOsobaNiefizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osNFiz.NIP = sgNIP;
                    osNFiz.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                    podmiot.OsobaNiefizyczna = osNFiz;
                }
                podmiot.rola = "Podatnik";
                DeklaracjaUEK.Podmiot1 = podmiot;

                //pozycje szczołowe 

                VATUE.PozycjeSzczegoloweK pozSzczK = new VATUE.PozycjeSzczegoloweK();
                DeklaracjaUEK.PozycjeSzczegolowe = pozSzczK;
                DeklaracjaUEK.Pouczenie = 1;
            }
            // Reached from both branches once the unit checks passed. ZapiszDeklaracje picks the
            // object to serialize from _Typ, which cel1_Click keeps in step with the radios.
            ZapiszDeklaracje();
        }

        /// <summary>
        /// Builder for the "5_1-0" schema. It follows the same checks, groups and correction
        /// structure as Nalicz4, but uses VATUE5 types and WariantFormularza 5. Its queries also
        /// order rows by NIP, and on the WW side by TT, within each country, so entries for one
        /// country appear in NIP order.
        /// </summary>
        private void Nalicz5_10()
        {
            DataTable dtFirma = CommonInfo.OpenSQLDataTable($@"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={_JK}");
            if (dtFirma.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }

            if (dtFirma.Rows[0]["KodU"] == DBNull.Value || ((string)dtFirma.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy!!!");
                return;
            }

            string sgNIP = "";
            string dgNip = "";
            if (cel1.Checked) //utworzenie nowej deklaracji
            {
                DeklaracjaUE5 = new VATUE5.Deklaracja();

                //nagłówek deklaracji
                VATUE5.TNaglowek naglowek = new VATUE5.TNaglowek();
                VATUE5.KodFormularza kf = new VATUE5.KodFormularza();
                naglowek.KodFormularza = kf;
                naglowek.WariantFormularza = 5;
                naglowek.CelZlozenia = 1;
                naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                naglowek.KodUrzedu = (string)dtFirma.Rows[0]["KodU"];

                DeklaracjaUE5.Naglowek = naglowek;
                //dane podatnika
                VATUE5.Podmiot1 podmiot = new VATUE5.Podmiot1();
                if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
                {
                    VATUE5.TOsobaFizyczna osFiz = new VATUE5.TOsobaFizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osFiz.NIP = sgNIP;
                    osFiz.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                    osFiz.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                    osFiz.DataUrodzenia = (DateTime)dtFirma.Rows[0]["DataUrodzeniaF"];
                    podmiot.OsobaFizyczna = osFiz;
                }
                else
                {
                    VATUE5.TOsobaNiefizyczna osNFiz = new VATUE5.TOsobaNiefizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osNFiz.NIP = sgNIP;
                    osNFiz.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                    podmiot.OsobaNiefizyczna = osNFiz;
                }
                podmiot.rola = "Podatnik";
                DeklaracjaUE5.Podmiot1 = podmiot;

                //pozycje szczołowe

                VATUE5.PozycjeSzczegolowe pozSzcz = new VATUE5.PozycjeSzczegolowe();

                DataTable dt = new DataTable();
                // string.Format fills {0} with _JK and {1} with the escaped period Symbol; the
                // Group 2 query below builds the same filter by interpolation.
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Typ=1,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
	                Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
	                FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
	                INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
	                INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
	                INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
	                INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
	                WHERE (r.JK = {0}) AND (o.Symbol='{1}')	AND (gr.Typ=5)
	                GROUP BY od.IDKraju, od.NIP
	                ORDER BY od.IDKraju, od.NIP", _JK, SqlText(cbOkrOd.SelectedValue)));
                else
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT  Typ=1,  w.IDKraju, od1.NIP,   KwotaW = Round(SUM(ws.WartoscF),0),
                        Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                        FROM  fktWW w
                        INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                        INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                        INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                        WHERE  (w.JK = {0}) AND (o1.Symbol='{1}') AND (IsNull(w.WP,0)=0) AND (IsNull(w.Typ,0)=0)
                        GROUP BY   w.IDKraju, od1.NIP, w.TT
                        ORDER BY w.IDKraju, od1.NIP, w.TT", _JK, SqlText(cbOkrOd.SelectedValue)));
                int ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE5.Grupa1> grupa1 = new System.Collections.Generic.List<VATUE5.Grupa1>();
                    VATUE5.Grupa1 gr1 = new VATUE5.Grupa1();
                    for (int i = 0; i < ile; i++)
                    {
                        gr1 = new VATUE5.Grupa1();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr1.P_Da = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        // Same prefix rule as in Nalicz4: a two-letter country code at the start
                        // of a longer NIP is dropped.
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr1.P_Db = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr1.P_Dc = Convert.ToInt32(dt.Rows[i]["KwotaW"]);
                        else
                            gr1.P_Dc = 0;
                        gr1.P_Dd = Convert.ToByte(dt.Rows[i]["TT"]);
                        grupa1.Add(gr1);
                    }
                    pozSzcz.Grupa1 = grupa1;
                }

                // Group 2 again comes from register groups of Typ 4 or WW documents with WP equal
                // to 1.
                dt = new DataTable();
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT Typ=2,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
                    INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                    INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
                    INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
                    INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                    WHERE (r.JK = {_JK}) AND (o.Symbol='{SqlText(cbOkrOd.SelectedValue)}')	AND (gr.Typ=4)
                    GROUP BY od.IDKraju, od.NIP
                    ORDER BY od.IDKraju, od.NIP");
                else
                    dt = CommonInfo.OpenSQLDataTable($@"SELECT  Typ=2,  w.IDKraju, od1.NIP,   KwotaW =  Round(SUM(ws.WartoscF),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                    FROM  fktWW w
                    INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                    INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                    INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                    WHERE  (w.JK = {_JK}) AND (o1.Symbol='{SqlText(cbOkrOd.SelectedValue)}') AND (w.WP=1) AND (IsNull(w.Typ,0)=0)
                    GROUP BY   w.IDKraju, od1.NIP, w.TT
                    ORDER BY w.IDKraju, od1.NIP, w.TT");
                ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE5.Grupa2> grupa2 = new System.Collections.Generic.List<VATUE5.Grupa2>();
                    VATUE5.Grupa2 gr2 = new VATUE5.Grupa2();
                    for (int i = 0; i < ile; i++)
                    {
                        gr2 = new VATUE5.Grupa2();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr2.P_Na = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr2.P_Nb = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr2.P_Nc = Convert.ToInt32((dt.Rows[i]["KwotaW"]));
                        else
                            gr2.P_Nc = 0;
                        gr2.P_Nd = Convert.ToByte(dt.Rows[i]["TT"]);
                        grupa2.Add(gr2);
                    }
                    pozSzcz.Grupa2 = grupa2;
                }

                dt = new DataTable();
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Typ=3,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
                    INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                    INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
                    INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
                    INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                    WHERE (r.JK = {0}) AND (o.Symbol='{1}')	AND (gr.Typ=8)
                    GROUP BY od.IDKraju, od.NIP
                    ORDER BY od.IDKraju, od.NIP", _JK, SqlText(cbOkrOd.SelectedValue)));
                else
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT  Typ=3,  w.IDKraju, od1.NIP,   KwotaW =  Round(SUM(ws.WartoscF),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                    FROM  fktWW w
                    INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                    INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                    INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                    WHERE  (w.JK = {0}) AND (o1.Symbol='{1}') AND (IsNull(w.WP,0)=0) AND (IsNull(w.Typ,0)=1)
                    GROUP BY   w.IDKraju, od1.NIP, w.TT
                    ORDER BY w.IDKraju, od1.NIP, w.TT"
                    , _JK, SqlText(cbOkrOd.SelectedValue)));
                ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE5.Grupa3> grupa3 = new System.Collections.Generic.List<VATUE5.Grupa3>();
                    VATUE5.Grupa3 gr3 = new VATUE5.Grupa3();
                    for (int i = 0; i < ile; i++)
                    {
                        gr3 = new VATUE5.Grupa3();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr3.P_Ua = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr3.P_Ub = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr3.P_Uc = Convert.ToInt32((dt.Rows[i]["KwotaW"]));
                        else
                            gr3.P_Uc = 0;
                        grupa3.Add(gr3);
                    }
                    pozSzcz.Grupa3 = grupa3;
                }

                DeklaracjaUE5.PozycjeSzczegolowe = pozSzcz;

                DeklaracjaUE5.Pouczenie = 1;
            }
            else //korekta deklaracji
            {
                // Correction header for this schema: the system code carries variant 5, and the
                // schema version text matches the one in Nalicz4.
                DeklaracjaUEK5 = new VATUE5.DeklaracjaK();
                //nagłówek deklaracji
                VATUE5.TNaglowek naglowek = new VATUE5.TNaglowek();
                VATUE5.KodFormularza kf = new VATUE5.KodFormularza();
                kf.KodSystemowy = "VATUEK (5)";
                kf.WersjaSchemy = "1-0E";
                kf.Value = "VAT-UEK";
                naglowek.KodFormularza = kf;
                naglowek.WariantFormularza = 5;
                naglowek.CelZlozenia = 1;//cel ma być 1
                naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                naglowek.KodUrzedu = (string)dtFirma.Rows[0]["KodU"];

                DeklaracjaUEK5.Naglowek = naglowek;
                //dane podatnika
                VATUE5.Podmiot1 podmiot = new VATUE5.Podmiot1();
                if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
                {
                    VATUE5.TOsobaFizyczna osFiz = new VATUE5.TOsobaFizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osFiz.NIP = sgNIP;
                    osFiz.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                    osFiz.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                    osFiz.DataUrodzenia = (DateTime)dtFirma.Rows[0]["DataUrodzeniaF"];
                    podmiot.OsobaFizyczna = osFiz;
                }
                else
                {
                    VATUE5.TOsobaNiefizyczna osNFiz = new VATUE5.TOsobaNiefizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osNFiz.NIP = sgNIP;
                    osNFiz.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                    podmiot.OsobaNiefizyczna = osNFiz;
                }
                podmiot.rola = "Podatnik";
                DeklaracjaUEK5.Podmiot1 = podmiot;

                //pozycje szczołowe 

                VATUE5.PozycjeSzczegoloweK pozSzczK = new VATUE5.PozycjeSzczegoloweK();
                DeklaracjaUEK5.PozycjeSzczegolowe = pozSzczK;
                DeklaracjaUEK5.Pouczenie = 1;
            }
            // Writes through ZapiszDeklaracje5_10, which binds the namespaces of this schema.
            ZapiszDeklaracje5_10();
        }

        /// <summary>
        /// Builder for every version 5 row other than "5_1-0". It mirrors Nalicz5_10 step for step,
        /// with VATUE5V20 types; the correction header's schema version text is the only header
        /// value that differs.
        /// </summary>
        private void Nalicz5_20()
        {
            DataTable dtFirma = CommonInfo.OpenSQLDataTable($@"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={_JK}");
            if (dtFirma.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }

            if (dtFirma.Rows[0]["KodU"] == DBNull.Value || ((string)dtFirma.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy!!!");
                return;
            }

            string sgNIP = "";
            string dgNip = "";
            if (cel1.Checked) //utworzenie nowej deklaracji
            {
                DeklaracjaUE5v20 = new VATUE5V20.Deklaracja();

                //nagłówek deklaracji
                VATUE5V20.TNaglowek naglowek = new VATUE5V20.TNaglowek();
                VATUE5V20.KodFormularza kf = new VATUE5V20.KodFormularza();
                naglowek.KodFormularza = kf;
                naglowek.WariantFormularza = 5;
                naglowek.CelZlozenia = 1;
                naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                naglowek.KodUrzedu = (string)dtFirma.Rows[0]["KodU"];

                DeklaracjaUE5v20.Naglowek = naglowek;
                //dane podatnika
                VATUE5V20.Podmiot1 podmiot = new VATUE5V20.Podmiot1();
                if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
                {
                    VATUE5V20.TOsobaFizyczna osFiz = new VATUE5V20.TOsobaFizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osFiz.NIP = sgNIP;
                    osFiz.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                    osFiz.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                    osFiz.DataUrodzenia = (DateTime)dtFirma.Rows[0]["DataUrodzeniaF"];
                    podmiot.OsobaFizyczna = osFiz;
                }
                else
                {
                    VATUE5V20.TOsobaNiefizyczna osNFiz = new VATUE5V20.TOsobaNiefizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osNFiz.NIP = sgNIP;
                    osNFiz.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                    podmiot.OsobaNiefizyczna = osNFiz;
                }
                podmiot.rola = "Podatnik";
                DeklaracjaUE5v20.Podmiot1 = podmiot;

                //pozycje szczołowe

                VATUE5V20.PozycjeSzczegolowe pozSzcz = new VATUE5V20.PozycjeSzczegolowe();

                // Group 1 queries match those of Nalicz5_10, including the ordering by country,
                // NIP and TT.
                DataTable dt = new DataTable();
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Typ=1,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
	                Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
	                FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
	                INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
	                INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
	                INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
	                INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
	                WHERE (r.JK = {0}) AND (o.Symbol='{1}')	AND (gr.Typ=5)
	                GROUP BY od.IDKraju, od.NIP
	                ORDER BY od.IDKraju, od.NIP", _JK, SqlText(cbOkrOd.SelectedValue)));
                else
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT  Typ=1,  w.IDKraju, od1.NIP,   KwotaW = Round(SUM(ws.WartoscF),0),
                        Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                        FROM  fktWW w
                        INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                        INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                        INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                        WHERE  (w.JK = {0}) AND (o1.Symbol='{1}') AND (IsNull(w.WP,0)=0) AND (IsNull(w.Typ,0)=0)
                        GROUP BY   w.IDKraju, od1.NIP, w.TT
                        ORDER BY w.IDKraju, od1.NIP, w.TT", _JK, SqlText(cbOkrOd.SelectedValue)));
                int ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE5V20.Grupa1> grupa1 = new System.Collections.Generic.List<VATUE5V20.Grupa1>();
                    VATUE5V20.Grupa1 gr1 = new VATUE5V20.Grupa1();
                    for (int i = 0; i < ile; i++)
                    {
                        gr1 = new VATUE5V20.Grupa1();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr1.P_Da = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr1.P_Db = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr1.P_Dc = Convert.ToInt32(dt.Rows[i]["KwotaW"]);
                        else
                            gr1.P_Dc = 0;
                        gr1.P_Dd = Convert.ToByte(dt.Rows[i]["TT"]);
                        grupa1.Add(gr1);
                    }
                    pozSzcz.Grupa1 = grupa1;
                }

                dt = new DataTable();
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Typ=2,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
                    INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                    INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
                    INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
                    INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                    WHERE (r.JK = {0}) AND (o.Symbol='{1}')	AND (gr.Typ=4)
                    GROUP BY od.IDKraju, od.NIP
                    ORDER BY od.IDKraju, od.NIP", _JK, SqlText(cbOkrOd.SelectedValue)));
                else
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT  Typ=2,  w.IDKraju, od1.NIP,   KwotaW =  Round(SUM(ws.WartoscF),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                    FROM  fktWW w
                    INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                    INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                    INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                    WHERE  (w.JK = {0}) AND (o1.Symbol='{1}') AND (w.WP=1) AND (IsNull(w.Typ,0)=0)
                    GROUP BY   w.IDKraju, od1.NIP, w.TT
                    ORDER BY w.IDKraju, od1.NIP, w.TT", _JK, SqlText(cbOkrOd.SelectedValue)));
                ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE5V20.Grupa2> grupa2 = new System.Collections.Generic.List<VATUE5V20.Grupa2>();
                    VATUE5V20.Grupa2 gr2 = new VATUE5V20.Grupa2();
                    for (int i = 0; i < ile; i++)
                    {
                        gr2 = new VATUE5V20.Grupa2();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr2.P_Na = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr2.P_Nb = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr2.P_Nc = Convert.ToInt32((dt.Rows[i]["KwotaW"]));
                        else
                            gr2.P_Nc = 0;
                        gr2.P_Nd = Convert.ToByte(dt.Rows[i]["TT"]);
                        grupa2.Add(gr2);
                    }
                    pozSzcz.Grupa2 = grupa2;
                }

                dt = new DataTable();
                if (chRej.Checked)
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Typ=3,od.IDKraju, od.NIP, KwotaW=Round(SUM(IsNull(rs.Kwota,0)),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY od.IDKraju),TT=1
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON r.UID = rs.UID_fktRejestr
                    INNER JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                    INNER JOIN fksWykazRej nr ON r.NRej = nr.NRej
                    INNER JOIN fksGrupyRej gr ON nr.GRej=gr.GRej
                    INNER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy
                    WHERE (r.JK = {0}) AND (o.Symbol='{1}')	AND (gr.Typ=8)
                    GROUP BY od.IDKraju, od.NIP
                    ORDER BY od.IDKraju, od.NIP", _JK, SqlText(cbOkrOd.SelectedValue)));
                else
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT  Typ=3,  w.IDKraju, od1.NIP,   KwotaW =  Round(SUM(ws.WartoscF),0),
                    Lp=ROW_NUMBER() OVER(ORDER BY w.IDKraju),TT=CASE WHEN w.TT=1 THEN 2 ELSE 1 END
                    FROM  fktWW w
                    INNER JOIN fksOkresySpraw o1 ON w.OkrSpr= o1.Symbol
                    INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                    INNER JOIN tblKlienci od1 ON w.IDKontrahenta = od1.IDOdbiorcy
                    WHERE  (w.JK = {0}) AND (o1.Symbol='{1}') AND (IsNull(w.WP,0)=0) AND (IsNull(w.Typ,0)=1)
                    GROUP BY   w.IDKraju, od1.NIP, w.TT
                    ORDER BY w.IDKraju, od1.NIP, w.TT"
                    , _JK, SqlText(cbOkrOd.SelectedValue)));
                ile = dt.Rows.Count;
                if (ile > 0)
                {
                    System.Collections.Generic.List<VATUE5V20.Grupa3> grupa3 = new System.Collections.Generic.List<VATUE5V20.Grupa3>();
                    VATUE5V20.Grupa3 gr3 = new VATUE5V20.Grupa3();
                    for (int i = 0; i < ile; i++)
                    {
                        gr3 = new VATUE5V20.Grupa3();
                        sgNIP = "";
                        dgNip = "";
                        if (dt.Rows[i]["IDKraju"] != DBNull.Value)
                            sgNIP = ((string)dt.Rows[i]["IDKraju"]).Trim();
                        gr3.P_Ua = sgNIP;
                        if (dt.Rows[i]["NIP"] != DBNull.Value)
                        {
                            dgNip = ((string)dt.Rows[i]["NIP"]).Replace(" ", "").Replace("-", "");
                            dgNip = dgNip.Trim();
                        }
                        if (sgNIP.Length == 2 && dgNip.Length > 2)
                            if (dgNip.Substring(0, 2) == sgNIP)
                                dgNip = dgNip.Substring(2);
                        gr3.P_Ub = dgNip;
                        if (dt.Rows[i]["KwotaW"] != DBNull.Value)
                            gr3.P_Uc = Convert.ToInt32((dt.Rows[i]["KwotaW"]));
                        else
                            gr3.P_Uc = 0;
                        grupa3.Add(gr3);
                    }
                    pozSzcz.Grupa3 = grupa3;
                }

                DeklaracjaUE5v20.PozycjeSzczegolowe = pozSzcz;

                DeklaracjaUE5v20.Pouczenie = 1;
            }
            else //korekta deklaracji
            {
                // The correction again gets only header and taxpayer data with an empty detail
                // section.
                DeklaracjaUEK5v20 = new VATUE5V20.DeklaracjaK();
                //nagłówek deklaracji
                VATUE5V20.TNaglowek naglowek = new VATUE5V20.TNaglowek();
                VATUE5V20.KodFormularza kf = new VATUE5V20.KodFormularza();
                kf.KodSystemowy = "VATUEK (5)";
                // The correction schema version for this builder; ZapiszDeklaracje5_20 binds a
                // separate default namespace for the correction form.
                kf.WersjaSchemy = "2-1E";
                kf.Value = "VAT-UEK";
                naglowek.KodFormularza = kf;
                naglowek.WariantFormularza = 5;
                naglowek.CelZlozenia = 1;//cel ma być 1
                naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                naglowek.KodUrzedu = (string)dtFirma.Rows[0]["KodU"];

                DeklaracjaUEK5v20.Naglowek = naglowek;
                //dane podatnika
                VATUE5V20.Podmiot1 podmiot = new VATUE5V20.Podmiot1();
                if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
                {
                    VATUE5V20.TOsobaFizyczna osFiz = new VATUE5V20.TOsobaFizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osFiz.NIP = sgNIP;
                    osFiz.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                    osFiz.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                    osFiz.DataUrodzenia = (DateTime)dtFirma.Rows[0]["DataUrodzeniaF"];
                    podmiot.OsobaFizyczna = osFiz;
                }
                else
                {
                    VATUE5V20.TOsobaNiefizyczna osNFiz = new VATUE5V20.TOsobaNiefizyczna();
                    sgNIP = (string)dtFirma.Rows[0]["NIP"];
                    sgNIP = sgNIP.Replace("-", "").Replace(" ", "");
                    osNFiz.NIP = sgNIP;
                    osNFiz.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                    podmiot.OsobaNiefizyczna = osNFiz;
                }
                podmiot.rola = "Podatnik";
                DeklaracjaUEK5v20.Podmiot1 = podmiot;

                //pozycje szczołowe 

                VATUE5V20.PozycjeSzczegoloweK pozSzczK = new VATUE5V20.PozycjeSzczegoloweK();
                DeklaracjaUEK5v20.PozycjeSzczegolowe = pozSzczK;
                DeklaracjaUEK5v20.Pouczenie = 1;
            }
            // Writes through ZapiszDeklaracje5_20.
            ZapiszDeklaracje5_20();
        }

        /// <summary>
        /// Serializes the version 4 object chosen by _Typ to a temporary XML file and stores it.
        /// Path.GetTempFileName creates an empty .tmp file, which is deleted at once, and only its
        /// name is reused with an .xml extension. A non-negative ID from ZapiszVatUE closes the
        /// form with DialogResult.OK; a negative one keeps it open. Any exception from writing,
        /// serializing or storing is shown as a message.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            string tempName = Path.GetTempFileName();
            File.Delete(tempName);
            string fileName = Path.ChangeExtension(tempName, "xml");
            try
            {
                // The using block closes the writer before ZapiszVatUE reads the file back, so the
                // whole XML is on disk when it is read.
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    // The empty prefix makes the form's namespace the default namespace, and etd
                    // is bound to the shared type-definition namespace. The new and correction
                    // forms use different default namespaces.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    if (_Typ == "UE")
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2017/01/11/3846/");
                        ns.Add("etd",
                            "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        var xmlSerializer = new XmlSerializer<VATUE.Deklaracja>();
                        xmlSerializer.Serialize(writer, DeklaracjaUE, ns);
                    }
                    else
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2017/01/11/3845/");
                        ns.Add("etd",
                            "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        var xmlSerializer = new XmlSerializer<VATUE.DeklaracjaK>();
                        xmlSerializer.Serialize(writer, DeklaracjaUEK, ns);
                    }
                    writer.Flush();
                }
                // ZapiszVatUE deletes the XML file only after a successful insert; on failure the
                // file stays in the temp folder.
                _ID = ZapiszVatUE(fileName);
                if (_ID >= 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
            }
        }

        /// <summary>
        /// Same steps as ZapiszDeklaracje for the VATUE5 objects, with that schema's namespaces for
        /// the new and correction forms.
        /// </summary>
        private void ZapiszDeklaracje5_10()
        {
            string tempName = Path.GetTempFileName();
            File.Delete(tempName);
            string fileName = Path.ChangeExtension(tempName, "xml");
            try
            {
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    if (_Typ == "UE")
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2020/07/03/9690/");
                        ns.Add("etd",
                            "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        var xmlSerializer = new XmlSerializer<VATUE5.Deklaracja>();
                        xmlSerializer.Serialize(writer, DeklaracjaUE5, ns);
                    }
                    else
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2020/07/03/9689/");
                        ns.Add("etd",
                            "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        var xmlSerializer = new XmlSerializer<VATUE5.DeklaracjaK>();
                        xmlSerializer.Serialize(writer, DeklaracjaUEK5, ns);
                    }
                    writer.Flush();
                }
                // The result decides whether the form closes, exactly as in ZapiszDeklaracje.
                _ID = ZapiszVatUE(fileName);
                if (_ID >= 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
            }
        }

        /// <summary>
        /// Same steps for the VATUE5V20 objects, with their own namespaces for the new and
        /// correction forms.
        /// </summary>
        private void ZapiszDeklaracje5_20()
        {
            string tempName = Path.GetTempFileName();
            File.Delete(tempName);
            string fileName = Path.ChangeExtension(tempName, "xml");
            try
            {
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    if (_Typ == "UE")
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2021/01/12/10293/");
                        ns.Add("etd",
                            "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        var xmlSerializer = new XmlSerializer<VATUE5V20.Deklaracja>();
                        xmlSerializer.Serialize(writer, DeklaracjaUE5v20, ns);
                    }
                    else
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2021/01/26/10316/");
                        ns.Add("etd",
                            "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        var xmlSerializer = new XmlSerializer<VATUE5V20.DeklaracjaK>();
                        xmlSerializer.Serialize(writer, DeklaracjaUEK5v20, ns);
                    }
                    writer.Flush();
                }
                _ID = ZapiszVatUE(fileName);
                if (_ID >= 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
            }
        }

        /// <summary>
        /// Inserts one tblDeklaracje row holding the XML text of fileName and returns its new ID,
        /// or -1 when a SqlException occurs. Filling from the WHERE ID=-1 query gives the table the
        /// columns of tblDeklaracje, and AddWithKey adds the key information. A new row is added
        /// through a BindingSource, filled, and sent by da.Update using the insert command.
        /// Exceptions other than SqlException, such as a failed file read, go to the caller's
        /// catch.
        /// </summary>
        private int ZapiszVatUE(string fileName)
        {
            int ret = -1;

            BindingSource bs = new BindingSource();
            DataTable dt = new DataTable();
            string sqlStr =
                @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sqlStr, CommonInfo.Conn));
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert writes the literal 'BRAK' into Plik and the XML into Zawartosc, and
                // its trailing SELECT returns the new identity. FirstReturnedRecord copies that ID
                // back into the inserted DataRow, so drv["ID"] holds it after Update.
                SqlCommand cms = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'BRAK', @Zawartosc, @Aktualizacja, @Uzytkownik);
                        SELECT ID = CAST(SCOPE_IDENTITY() AS int)", CommonInfo.Conn);
                cms.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                // Each parameter is bound by SourceColumn to the column of the same name in the
                // current row version, so da.Update takes its values from the edited row and no
                // Value is assigned here.
                string param = "Modul";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "JK";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.SmallInt));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "DataW";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "TypDok";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Typ";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Wersja";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Cel";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Okres";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Zawartosc";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik";
                cms.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                cms.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cms.Parameters["@" + param].SourceColumn = param;
                da.InsertCommand = cms;
                da.Fill(dt);

                bs.DataSource = dt;
                try
                {
                    // AddNew appends a row to the bound table and makes it Current, which the
                    // DataRowView below edits.
                    bs.AddNew();
                    DataRowView drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                    drv["JK"] = _JK;
                    drv["Modul"] = "SYRORIX";
                    // Typ follows the purpose radio: VAT-UE for a new declaration, VAT-UEK for a
                    // correction. Cel is stored as "1" in both cases.
                    if (cel1.Checked)
                        drv["Typ"] = "VAT-UE";
                    else
                        drv["Typ"] = "VAT-UEK";
                    // Stores the major version byte, so both version 5 schemas are stored as 5.
                    drv["Wersja"] = (byte)((DataRowView)cbWersja.SelectedItem)["Wersja"];
                    // Okres is the last two digits of the year, "M", and a two-digit month. A year
                    // text ending in 30 with month "7" gives "30M07". Substring(2, 2) needs at
                    // least four characters, which tbRok_Validating enforces.
                    drv["Okres"] = tbRok.Text.Substring(2, 2) + "M" + (tbMies.Text.Length == 1 ? "0" : "") + tbMies.Text;
                    drv["DataW"] = DateTime.Now;
                    drv["TypDok"] = "D";
                    drv["Cel"] = "1";
                    // The XML is read back as UTF-8 text into the NVarChar column.
                    drv["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.EndEdit();
                    // Update runs the insert, and the returned identity lands in the row; the temp
                    // file is removed only after that succeeds.
                    da.Update(dt);
                    File.Delete(fileName);
                    // The identity is unboxed to int and becomes _ID in the calling Zapisz method.
                    ret = (int)drv["ID"];

                }
                catch (SqlException e1)
                {
                    // A SqlException from the insert is shown here and ret stays -1, so the caller
                    // keeps the form open.
                    MessageBox.Show(e1.Message);
                }

            }
            catch (SqlException e)
            {
                // Catches SqlExceptions from building the adapter and filling the schema.
                MessageBox.Show(e.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        /// <summary>
        /// Same path as the Save accelerator: validation first, then the version dispatch.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// In the designer, btnExit has CausesValidation false and DialogResult Cancel, so closing
        /// here skips field validation.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region FORMA
        /// <summary>
        /// Runs after the form is first displayed. It binds the periods, restores the source
        /// choice, presets period and version, then clears _Start. UstawieniaOkr needs the cbOkrOd
        /// binding made by Slowniki, and _Start stays true until the end so radio clicks during
        /// setup are ignored.
        /// </summary>
        private void F_VatUE_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            // The stored "Rej" value is "1" or "0", written in F_VatUE_Add_FormClosed. "0"
            // switches to the WW registers; any other value, including the empty first-run
            // default, keeps chRej checked as set in the designer.
            string rej = frmSettings.GetSettingValue("Rej", string.Empty);
            if (rej.Length > 0)
                if (rej == "0")
                {
                    chRej.Checked = false;
                    chWW.Checked = true;
                }
            UstawieniaOkr();
            _Start = false;
        }

        /// <summary>
        /// Maps configured accelerator keys. Exit closes the form, Save runs SaveData with the same
        /// validation as the button, and Search does nothing. Keys found in accelHash are marked
        /// handled; all others pass on unchanged.
        /// </summary>
        private void F_VatUE_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;

                }
                e.Handled = true;
            }
        }
        #endregion
        #region Edycja pól
        /// <summary>
        /// Clears the error icon once the year passes validation.
        /// </summary>
        private void tbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRok, string.Empty);
        }

        /// <summary>
        /// Rejects an empty year with the first message, a year not exactly four characters without
        /// setting an error text, and a parsed value outside 1999–2099 with the second message. The
        /// box takes at most four digits, so "199" fails on length and "1998" on range; a failed
        /// conversion counts as 0 and fails on range.
        /// </summary>
        private void tbRok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbRok.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbRok, @"Poaj rok");
                return;
            }
            if (tbRok.Text.Length != 4)
            {
                e.Cancel = true;
                return;
            }
            int rok = 0;
            try
            {
                rok = Convert.ToInt32(tbRok.Text);
            }
            catch
            {
                rok = 0;
            }
            if (rok < 1999 || rok > 2099)
            {
                e.Cancel = true;
            }

            if (e.Cancel)
            {
                errorProv.SetError(tbRok, @"Poaj prawidłowo rok");
                return;
            }
        }

        /// <summary>
        /// Clears the error icon once the month passes validation.
        /// </summary>
        private void tbMies_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMies, string.Empty);
        }

        /// <summary>
        /// A disabled month box always passes. Otherwise, empty text is rejected, and the text must
        /// convert to a byte in 1–12: "0" and "13" fail, and a failed conversion becomes 0 and
        /// fails too. The box holds at most two digits, so byte overflow cannot occur.
        /// </summary>
        private void tbMies_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (!tbMies.Enabled) return;
            e.Cancel = tbMies.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbMies, @"Podaj miesiąc");
                return;
            }

            byte miesiac = 0;
            try
            {
                miesiac = Convert.ToByte(tbMies.Text);
            }
            catch
            {
                miesiac = 0;
            }
            if (miesiac < 1 || miesiac > 12)
            {
                e.Cancel = true;
                errorProv.SetError(tbMies, @"Podaj prawidłowo miesiąc");
                return;
            }
        }

        /// <summary>
        /// Requires a selected version row. SaveData and ZapiszVatUE cast SelectedItem to
        /// DataRowView and depend on this check.
        /// </summary>
        private void cbWersja_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !(cbWersja.SelectedItem != null);
            if (e.Cancel)
            {
                errorProv.SetError(cbWersja, @"Wybierz wersję");
            }
        }

        private void cbWersja_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWersja, string.Empty);
        }

        /// <summary>
        /// Presets month, year, version and period. It starts from today's month and year, then
        /// replaces them with the month and year of DataDo of the context period Symbol when that
        /// period exists in fksOkresySpraw.
        /// </summary>
        private void UstawieniaOkr()
        {
            int miesiac;
            int rok;
            string okres;
            miesiac = DateTime.Now.Month;
            rok = DateTime.Now.Year;

            okres = CommonInfo.CurrentStringContext;
            DataTable dt = new DataTable();
            dt = CommonInfo.OpenSQLDataTable($"SELECT DataDo from fksOkresySpraw WHERE Symbol='{SqlText(okres)}'");
            if (dt.Rows.Count > 0)
            {
                miesiac = ((DateTime)dt.Rows[0]["DataDo"]).Month;
                rok = ((DateTime)dt.Rows[0]["DataDo"]).Year;
            }
            tbMies.Text = miesiac.ToString();
            tbRok.Text = rok.ToString();

            // dataDo is the last day of the chosen month: the first of the month, plus one month,
            // minus one day. Month 2 gives the last day of month 2, and month 12 gives day 31 of
            // month 12.
            DateTime dataOd = new DateTime(rok, miesiac, 1);
            dataOd = dataOd.AddMonths(1);
            DateTime dataDo = dataOd.AddDays(-1);
            // Items keep the constructor's newest-first order, so the first row with OdDnia before
            // dataDo is the newest version in force for that month. A month ending after the
            // second row's start but before the newest row's start selects the second row.
            for (int i = 0; i < cbWersja.Items.Count; i++)
            {
                if ((DateTime)((DataRowView)cbWersja.Items[i])["OdDnia"] < dataDo)
                {
                    cbWersja.SelectedItem = cbWersja.Items[i];
                    break;
                }
            }
            // When no version starts before dataDo, the first item, the newest version, is
            // selected.
            if (cbWersja.SelectedItem == null)
                cbWersja.SelectedIndex = 0;
            // Selects the reporting period that matches the year and month just written.
            PodpOkr();
        }

        /// <summary>
        /// Selects in cbOkrOd the reporting period whose DataDo falls in the typed year and month.
        /// An unparsable or zero year or month leaves the selection unchanged, as does a month with
        /// no matching period. When several periods end in that month, the first row returned is
        /// used.
        /// </summary>
        private void PodpOkr()
        {
            int mies = 0;
            int rok = 0;
            DataTable dt = new DataTable();
            try
            {
                rok = Convert.ToInt32(tbRok.Text);
            }
            catch
            {
                rok = 0;
            }
            if (rok == 0) return;

            try
            {
                mies = Convert.ToInt32(tbMies.Text);
            }
            catch
            {
                mies = 0;
            }
            if (mies == 0) return;
            dt = new DataTable();
            dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Symbol FROM fksOkresySpraw WHERE (Year(DataDo)={0}) AND (Month(DataDo)={1})", rok, mies));
            if (dt.Rows.Count > 0)
                cbOkrOd.SelectedValue = (string)dt.Rows[0]["Symbol"];
        }
        #endregion

        private void F_VatUE_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored as "1" for the VAT registers and "0" for the WW registers, and read back in
            // F_VatUE_Add_Shown on the next opening.
            frmSettings.SetSettingValue("Rej", chRej.Checked ? "1" : "0");
        }

        /// <summary>
        /// Handler for both purpose radios. A new declaration sets _Typ to "UE" and shows panAdd
        /// with the source choice and period. A correction sets "UEK" and hides panAdd, because the
        /// correction builders run no register query.
        /// </summary>
        private void cel1_Click(object sender, EventArgs e)
        {
            if (this._Start) return;
            if (cel1.Checked)
            {
                _Typ = "UE";
                panAdd.Visible = true;
            }
            else
            {
                _Typ = "UEK";
                panAdd.Visible = false;
            }
        }

        /// <summary>
        /// Re-selects the period whenever focus leaves the month box, so cbOkrOd follows edits; for
        /// text that does not parse, PodpOkr returns without change.
        /// </summary>
        private void tbMies_Leave(object sender, EventArgs e)
        {
            PodpOkr();
        }

        /// <summary>
        /// Does the same for the year box, keeping cbOkrOd in step with the typed year.
        /// </summary>
        private void tbRok_Leave(object sender, EventArgs e)
        {
            PodpOkr();
        }
    }
}
