/*
 * A dialog that computes a JPK_V7 VAT file, monthly or quarterly, for one unit and one register
 * period, and stores it as XML in tblDeklaracje. When the window is shown, Slowniki fills the unit
 * and period lists, the previous month is proposed, and UstawWersje picks schema version 21, 22 or
 * 23. Nalicz, which runs after SaveData has validated the inputs, matches register detail lines
 * against the unit's fktVat7 algorithm and inserts per-entry totals into #jpkV7. Deklaracja and
 * Ewidencja read those totals back, and ZapiszDeklaracje serializes the file and inserts it. The
 * file objects are built by member name through reflection. #jpkV7 is a session-local temp table,
 * so its creation, the inserts on CommonInfo.Conn and the later reads have to share one session.
 */
using FastReport.Utils;
using gnCommonControls;
using GUSLib;
using Microsoft.Data.SqlClient;
using PdfiumViewer;
using ProgInfo;
using TalnoNor;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using static P88_JPK.P88JPKHelperClass;


namespace SYRORIX
{
    public partial class F_JPK_V7_Add : Form
    {
        #region Zmienne lokalne
        /// <summary>
        /// Keyed by the form's Name. It is applied on Load and saved on FormClosed.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Data source of cbOkrOd: the reporting periods, newest first.
        /// </summary>
        private System.Data.DataTable dtOkrOd;
        /// <summary>
        /// Data source of cbJedn: the units the login may see.
        /// </summary>
        private System.Data.DataTable dtJedn;
        /// <summary>
        /// Nalicz keeps the last built file object here, in the field that matches its kind
        /// (monthly or quarterly).
        /// </summary>
        private object DeklaracjaV7, DeklaracjaV7K;
        private readonly string _TypD = "V7M";
        /// <summary>
        /// The unit the file is computed for, with -1 meaning none. It is set by the constructor,
        /// Slowniki and the unit combo, and it goes into every query and into tblDeklaracje.
        /// </summary>
        private short _JK = -1;
        /// <summary>
        /// The schema version: 21, 22 or 23. It stays 21 until UstawWersje first runs on Shown,
        /// then follows the year and month typed in.
        /// </summary>
        private Byte _Wersja = 21;
        private Boolean _jest_MR_UZ = false;
        /// <summary>
        /// True until the Shown handler has finished, so that the selection changes raised while
        /// the combo is being bound do not overwrite _JK.
        /// </summary>
        private Boolean _Start = true;
        /// <summary>
        /// -1 until ZapiszDeklaracje stores the new row's identity.
        /// </summary>
        private int _ID = -1;
        private string xPoprz = "";
        /// <summary>
        /// The table is dropped first, so a second computation on the same session starts with no
        /// rows. Typ is 1 for the output-tax side (sales rows) and 2 for the input-tax side
        /// (purchase rows). The amount columns are the same list as kolumnyJPKV7. Positions 37–39
        /// and 48 have no column because Deklaracja derives them.
        /// </summary>
        private const string queryTempTableJPKV7 = @"IF OBJECT_ID('tempdb..#jpkV7') IS NOT NULL DROP TABLE #jpkV7
            create table #jpkV7
            (UID uniqueidentifier,OkrSpr nvarchar(20),Typ tinyint,kNip int,
	        P_10	money,	P_11	money,	P_12	Money,	P_13	money,	P_14	money,	P_15	Money,	P_16	money,
	        P_17	money,	P_18	Money,	P_19	money,	P_20	money,	P_21	Money,	P_22	money,	P_23	money,
	        P_24	Money,	P_25	Money,	P_26	Money,	P_27	Money,	P_28	Money,	P_29	Money,	P_30	Money,
	        P_31	Money,	P_32	Money,	P_33	Money,	P_34	Money,	P_35	Money,	P_36	Money,	P_360   Money,
            SprzedazVAT_Marza  money,
	        P_40	Money,	P_41	Money,	P_42	Money,	P_43	Money,	P_44	Money,	P_45	Money,	P_46	Money,
	        P_47	Money, P_49	Money,  P_50	Money,	ZakupVAT_Marza money)";
        /// <summary>
        /// Aggregating without GROUP BY always returns exactly one row, and IsNull turns an empty
        /// table into zeros. Purchase rows always count, while sales rows are left out when their
        /// register's TypJPK is 3. P68 and P69 add only negative per-row sums from registers
        /// flagged KorP. For example, a row with P_15 = -100, P_17 = 20 and P_19 = 0 contributes
        /// -80, and a row that sums to +50 contributes nothing.
        /// </summary>
        private const string querySumyJPKV7 = @"SELECT P10=IsNull(SUM(P_10),0), P11=IsNull(SUM(P_11),0), P12=IsNull(SUM(P_12),0),P13=IsNull(SUM(P_13),0),
                    P14=IsNull(SUM(P_14),0), P15=IsNull(SUM(P_15),0), P16=IsNull(SUM(P_16),0), P17=IsNull(SUM(P_17),0), P18=IsNull(SUM(P_18),0),
                    P19=IsNull(SUM(P_19),0), P20=IsNull(SUM(P_20),0), P21=IsNull(SUM(P_21),0), P22=IsNull(SUM(P_22),0), P23=IsNull(SUM(P_23),0), 
                    P24=IsNull(SUM(P_24),0), P25=IsNull(SUM(P_25),0), P26=IsNull(SUM(P_26),0), P27=IsNull(SUM(P_27),0), P28=IsNull(SUM(P_28),0),  
                    P29=IsNull(SUM(P_29),0), P30=IsNull(SUM(P_30),0), P31=IsNull(SUM(P_31),0), P32=IsNull(SUM(P_32),0), P33=IsNull(SUM(P_33),0), 
                    P34=IsNull(SUM(P_34),0), P35=IsNull(SUM(P_35),0), P36=IsNull(SUM(P_36),0), P360=IsNull(SUM(P_360),0), 
                    
                    P40=IsNull(SUM(P_40),0), P41=IsNull(SUM(P_41),0), P42=IsNull(SUM(P_42),0),P43=IsNull(SUM(P_43),0),P44=IsNull(SUM(P_44),0),
                    P45=IsNull(SUM(P_45),0), P46=IsNull(SUM(P_46),0), P47=IsNull(SUM(P_47),0),
                    P49=IsNull(SUM(P_49),0), P50=IsNull(SUM(P_50),0),
        
                    P68=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0))<0) THEN IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0) ELSE 0 END),0),
                    P69=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0))<0) THEN IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0) ELSE 0 END),0)
                    FROM  #jpkV7 s
                    LEFT OUTER JOIN fktRejestr r on s.UID=r.UID
                    WHERE (s.Typ=2) OR ((s.Typ=1) AND (IsNull(r.TypJPK,0)<>3))";
        #endregion

        private System.ComponentModel.IContainer components;
        private ErrorProvider errorProv;
        private Panel pan1;
        private GroupBox groupBox1;
        private RadioButton cel1;
        private gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label label16;
        private gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label label19;
        private Panel panKl;
        private Button btnExit;
        private Button btnSave;
        private GroupBox xTyp;
        private RadioButton rb7K;
        private RadioButton rb7M;
        private Panel panel1;
        private gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label6;
        private gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private CheckBox chWszystkieJedn;
        private Panel panDekl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CheckBox ch67;
        private CheckBox ch66;
        private CheckBox ch65;
        private CheckBox ch63;
        private CheckBox ch64;
        private gnComboBoxCtrlEx cbOkrOd;
        private System.Windows.Forms.Label label9;
        private GroupBox groupBox2;
        private RadioButton ch58;
        private RadioButton ch57;
        private RadioButton ch56;
        private RadioButton ch55;
        private System.Windows.Forms.Label label1;
        private gnTextBoxCtrl p61;
        private RadioButton ch62;
        private RadioButton ch59;
        private RadioButton korC;
        private RadioButton korD;
        private RadioButton korE;
        private System.Windows.Forms.Label label4;
        private gnTextBoxCtrl tbORDZU;
        private System.Windows.Forms.Label label5;
        private RadioButton ch560;
        private RadioButton ch540;
        private CheckBox ch660;
        private System.Windows.Forms.Label lblP660;

        /// <summary>
        /// Read after the dialog returns OK. It is -1 if nothing was stored.
        /// </summary>
        public int ID { get { return _ID; } }
        /// <summary>
        /// With JK = -1, Slowniki takes whatever unit the combo shows first. The radio buttons'
        /// texts are copied into their Tags.
        /// </summary>
        public F_JPK_V7_Add(short JK)
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(Name);
            rb7K.Tag = rb7K.Text;
            rb7M.Tag = rb7M.Text;
            if (JK != -1)
                _JK = JK;

        }
        /// <summary>
        /// Must run before the period and the computation are used, because Nalicz reads
        /// cbOkrOd.SelectedValue and _JK from here.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();
            String mSQL = "SELECT ";
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                // The login and module names are put straight into the SQL text, so each ' is
                // doubled to stay inside the string literal.
                string login = (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''");
                string modul = (lanroVio.CommonInfo.ModuleName ?? "").Replace("'", "''");
                // A unit is listed only if the user has a toolSysAppsAccess row for it, in this
                // module, with Dostep = 1. A unit with no access row is filtered out by the
                // ISNULL.
                mSQL += String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", login, modul);
            }
            else
            {
                mSQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(mSQL);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[2] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // The unit passed to the constructor is preselected here. If it is not among the units
            // the user may see, SelectedValue finds no item to select. Without one, the unit the list
            // shows first is the one computed.
            if (_JK != -1)
                cbJedn.SelectedValue = _JK;
            else if (cbJedn.SelectedValue != null)
                _JK = Convert.ToInt16(cbJedn.SelectedValue);

            dtOkrOd = new DataTable();
            // The combo's value is Symbol, which Nalicz compares with fktRejestr.VatOkrSpr.
            dtOkrOd = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = dtOkrOd;
        }
        /// <summary>
        /// Reacts only to a change the user makes on the focused combo after startup. A cleared
        /// selection sets -1, which makes Nalicz stop with "Brak jednostki".
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused && (!_Start))
            {
                if (cbJedn.SelectedItem == null)
                {
                    _JK = -1;
                }
                else _JK = Convert.ToInt16(cbJedn.SelectedValue);
            }
        }
        /// <summary>
        /// The four text checks run in order and focus the first empty field. ValidateChildren then
        /// runs the Validating handlers of the enabled controls, including the year and month range
        /// check. Only after both pass does the computation start, behind a progress window without
        /// a bar.
        /// </summary>
        private void SaveData()
        {
            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            if (tbMies.Text.Length == 0)
            {
                MessageBox.Show("Podaj miesiąc  !!!");
                tbMies.Focus();
                return;
            }
            if (tbRok.Text.Length == 0)
            {
                MessageBox.Show("Podaj rok  !!!");
                tbRok.Focus();
                return;
            }
            if (cbOkrOd.Text.Length == 0)
            {
                MessageBox.Show("Podaj okres sprawozdawczy rejestrów do przeniesienia  !!!");
                cbOkrOd.Focus();
                return;
            }

            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    lanroVio.F_ProgressForm frm = new lanroVio.F_ProgressForm();
                    frm.HideProgressBar = true;
                    frm.InfoMsg = "Naliczanie deklaracji";
                    frm.StepMsg = ".. czekaj ..";
                    frm.Show();
                    frm.Refresh();
                    try
                    {
                        // Each of the three calls computes the same way and differs only in the
                        // schema namespace. Any version other than 21 or 22 goes to version 3.
                        if (_Wersja == 21)
                            Nalicz21();
                        else if (_Wersja == 22)
                            Nalicz22();
                        else
                            Nalicz23();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Enabled = true;
                    frm.Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

namespace SYRORIX
{
    /// <summary>
    /// The calculation of the JPK_V7 file (Nalicz21/22/23: JPK_V7M_1/2/3), the window's handlers and the store.
    /// The registers of the period (fktRejestr, fktRejestrSzcz) go into #jpkV7 one row per entry and side: each line of
    /// the unit's JPK_V7 algorithm (fktVat7, TypD 'V7', this version) adds the net amount of the matching register lines
    /// to its position K and the tax to its position V. querySumyJPKV7 gives the declaration's totals; the rows of #jpkV7
    /// give the register part.
    /// </summary>
    public partial class F_JPK_V7_Add : Form
    {
        /// <summary>
        /// Positions an algorithm line may fill. A K or V number whose "P_" name is not in this
        /// list adds nothing. Because the INSERT column names come only from these names, no other
        /// text reaches the SQL.
        /// </summary>
        private const string kolumnyJPKV7 = "P_10,P_11,P_12,P_13,P_14,P_15,P_16,P_17,P_18,P_19,P_20,P_21,P_22,P_23,P_24,P_25,P_26,P_27,P_28,P_29,P_30,"
            + "P_31,P_32,P_33,P_34,P_35,P_36,P_360,SprzedazVAT_Marza,P_40,P_41,P_42,P_43,P_44,P_45,P_46,P_47,P_49,P_50,ZakupVAT_Marza";

        /// <summary>
        /// ns is both the namespace of the generated classes and the key ZapiszDeklaracje uses to
        /// choose the serializer.
        /// </summary>
        private void Nalicz21() => Nalicz("JPK_V7M_1");

        private void Nalicz22() => Nalicz("JPK_V7M_2");

        private void Nalicz23() => Nalicz("JPK_V7M_3");

        /// <summary>
        /// Stops with a message, before anything is written, if the unit row is missing, its tax
        /// office code is null or not four characters long, or no algorithm lines exist for this
        /// unit and version.
        /// </summary>
        private void Nalicz(string ns)
        {
            DataTable dtJ = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={0}", _JK), false, null);
            if (dtJ.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostki  !!!");
                return;
            }
            if (dtJ.Rows[0]["KodU"] == DBNull.Value || ((string)dtJ.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy!!!");
                return;
            }

            bool kwartalny = rb7K.Checked;
            int rok = tbRok.TextAsInt(), mies = tbMies.TextAsInt();
            // The quarterly declaration variant is the file version minus 6. For example, version
            // 22 quarterly gives 16, while monthly keeps 22.
            byte wariantDekl = (byte)(kwartalny ? _Wersja - 6 : _Wersja);
            // The quarterly declaration part comes with the last month of a quarter; a correction of one part leaves the other out.
            bool dajDekl = (!kwartalny || mies % 3 == 0) && !(!cel1.Checked && korE.Checked);
            // A correction of the declaration part (korD) leaves out the register part; every
            // other choice includes it.
            bool dajEwid = !(!cel1.Checked && korD.Checked);
            string okrSpr = Convert.ToString(cbOkrOd.SelectedValue);

            // Lines are read in Lp order. A null Typ is treated as 1 (sales), and a null K or V
            // means that amount is not posted.
            DataTable dtAlg = Tabela("SELECT Typ, K, V, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT FROM fktVat7 WHERE JK=@JK AND TypD='V7' AND Wersja=@Wersja ORDER BY Lp",
                new SqlParameter("@JK", _JK), new SqlParameter("@Wersja", (int)_Wersja));
            if (dtAlg.Rows.Count == 0)
            {
                MessageBox.Show($"Brak algorytmu JPK_V7 (wersja {_Wersja}) dla jednostki {_JK}  !!!");
                return;
            }

            // 1. The entries of the period into #jpkV7.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(queryTempTableJPKV7);
            // One row per register detail line of the period. With "wszystkie" checked, the JK
            // filter is dropped and entries of all units are read, although the header still names
            // the selected unit.
            DataTable dtRej = Tabela(@"SELECT r.UID, r.NRej, r.IDKontrahenta, w.GRej, g.Typ AS TypRej, s.VAT, s.GVat, s.Kwota, s.KwotaVAT
                    FROM fktRejestr r INNER JOIN fktRejestrSzcz s ON r.UID = s.UID_fktRejestr
                    LEFT OUTER JOIN fksWykazRej w ON w.NRej = r.NRej
                    LEFT OUTER JOIN fksGrupyRej g ON g.GRej = w.GRej
                    WHERE r.VatOkrSpr=@Okr" + (chWszystkieJedn.Checked ? "" : " AND r.JK=@JK") + " ORDER BY r.UID",
                new SqlParameter("@Okr", okrSpr), new SqlParameter("@JK", _JK));
            string[] kolumny = kolumnyJPKV7.Split(',');
            // Keyed by "UID|Typ", so one entry can yield both a sales row and a purchase row. For
            // an algorithm line with Typ 1, K = 19 and V = 20, a detail with Kwota 1000 and
            // KwotaVAT 230 adds 1000 to P_19 and 230 to P_20. Further matching details of the same
            // entry add to the same sums. A detail that matches two lines is counted under both.
            var wiersze = new Dictionary<string, Dictionary<string, decimal>>();
            var naglowki = new Dictionary<string, object[]>();
            foreach (DataRow alg in dtAlg.Rows)
            {
                int typ = Convert.ToInt32(alg["Typ"] == DBNull.Value ? 1 : alg["Typ"]);
                string k = alg["K"] == DBNull.Value ? null : "P_" + Convert.ToInt32(alg["K"]);
                string v = alg["V"] == DBNull.Value ? null : "P_" + Convert.ToInt32(alg["V"]);
                foreach (DataRow r in dtRej.Rows)
                {
                    // Pasuje is applied to each of the five filter columns of the algorithm line;
                    // a detail is posted only when all five accept it.
                    if (!Pasuje(alg["GrupyRej"], r["GRej"]) || !Pasuje(alg["TypyRej"], r["TypRej"]) || !Pasuje(alg["Rejestry"], r["NRej"])
                        || !Pasuje(alg["StawkiVAT"], r["VAT"]) || !Pasuje(alg["GrupyVAT"], r["GVat"]))
                        continue;
                    string klucz = r["UID"] + "|" + typ;
                    if (!wiersze.TryGetValue(klucz, out var kwoty))
                    {
                        wiersze[klucz] = kwoty = new Dictionary<string, decimal>();
                        // The header values (UID, Typ, contractor) come from the first detail that
                        // matched for this key.
                        naglowki[klucz] = new object[] { r["UID"], typ, r["IDKontrahenta"] };
                    }
                    if (k != null && Array.IndexOf(kolumny, k) >= 0)
                        kwoty[k] = (kwoty.TryGetValue(k, out decimal a) ? a : 0m) + (r["Kwota"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Kwota"]));
                    if (v != null && Array.IndexOf(kolumny, v) >= 0)
                        kwoty[v] = (kwoty.TryGetValue(v, out decimal b) ? b : 0m) + (r["KwotaVAT"] == DBNull.Value ? 0m : Convert.ToDecimal(r["KwotaVAT"]));
                }
            }
            // Each key becomes one INSERT whose column list is that key's own posted positions;
            // columns not listed stay NULL. A key whose positions all fell outside kolumnyJPKV7
            // still gets a row with only UID, OkrSpr, Typ and kNip.
            foreach (var w in wiersze)
            {
                object[] n = naglowki[w.Key];
                using (SqlCommand cmd = new SqlCommand("INSERT INTO #jpkV7 (UID, OkrSpr, Typ, kNip" + string.Concat(w.Value.Keys.Select(c => "," + c))
                    + ") VALUES (@UID, @OkrSpr, @Typ, @kNip" + string.Concat(w.Value.Keys.Select(c => ",@" + c)) + ")", lanroVio.CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@UID", n[0]);
                    cmd.Parameters.AddWithValue("@OkrSpr", okrSpr);
                    cmd.Parameters.AddWithValue("@Typ", n[1]);
                    cmd.Parameters.AddWithValue("@kNip", n[2]);
                    foreach (var c in w.Value)
                        cmd.Parameters.AddWithValue("@" + c.Key, c.Value);
                    cmd.ExecuteNonQuery();
                }
            }

            // 2. The file.
            object plik = Nowy(ns, kwartalny ? "JPK_V7K" : "JPK_V7M");
            object nagl = Nowy(ns, "TNaglowek");
            if (kwartalny)
            {
                object kf = Get(nagl, "KodFormularza");
                // The form code is taken from the last character of the namespace, so "JPK_V7M_2"
                // gives "JPK_V7K (2)".
                Set(kf, "kodSystemowy", $"JPK_V7K ({ns.Substring(ns.Length - 1)})");
            }
            Set(nagl, "DataWytworzeniaJPK", DateTime.Now);
            Set(nagl, "NazwaSystemu", lanroVio.CommonInfo.ModuleName + "-Net");
            object cel = Nowy(ns, "TCelZlozenia");
            // 1 for a first filing and 2 for any of the three kinds of correction.
            Set(cel, "Value", (byte)(cel1.Checked ? 1 : 2));
            Set(nagl, "CelZlozenia", cel);
            Set(nagl, "KodUrzedu", (string)dtJ.Rows[0]["KodU"]);
            Set(nagl, "Rok", (ushort)rok);
            Set(nagl, "Miesiac", (sbyte)mies);
            Set(plik, "Naglowek", nagl);

            object podmiot = Nowy(ns, "JPKPodmiot1");
            // Dashes and spaces are removed, so "12-34 5" becomes "12345". A null NIP becomes an
            // empty string.
            string nip = (dtJ.Rows[0]["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
            object osoba;
            // The unit's OsobaFizyczna flag chooses between a natural person (names and birth
            // date) and an entity (full name). NIP, email and phone then go on whichever was
            // built.
            if (dtJ.Rows[0]["OsobaFizyczna"] != DBNull.Value && (bool)dtJ.Rows[0]["OsobaFizyczna"])
            {
                osoba = Nowy(ns, "JPKPodmiot1OsobaFizyczna");
                Set(osoba, "ImiePierwsze", dtJ.Rows[0]["ImieF"] as string);
                Set(osoba, "Nazwisko", dtJ.Rows[0]["NazwiskoF"] as string);
                if (dtJ.Rows[0]["DataUrodzeniaF"] != DBNull.Value)
                    Set(osoba, "DataUrodzenia", (DateTime)dtJ.Rows[0]["DataUrodzeniaF"]);
                Set(podmiot, "OsobaFizyczna", osoba);
            }
            else
            {
                osoba = Nowy(ns, "JPKPodmiot1OsobaNiefizyczna");
                Set(osoba, "PelnaNazwa", dtJ.Rows[0]["NazwaFirmy"] as string);
                Set(podmiot, "OsobaNiefizyczna", osoba);
            }
            Set(osoba, "NIP", nip);
            // Email is set to an empty string when the column is absent or null; the phone is set
            // only when it is non-empty.
            Set(osoba, "Email", dtJ.Columns.Contains("EMAIL") ? dtJ.Rows[0]["EMAIL"] as string ?? string.Empty : string.Empty);
            if (dtJ.Columns.Contains("Telefon") && dtJ.Rows[0]["Telefon"] is string tel && tel.Length > 0)
                Set(osoba, "Telefon", tel);
            Set(plik, "Podmiot1", podmiot);

            if (dajDekl)
                Set(plik, "Deklaracja", Deklaracja(ns, kwartalny, wariantDekl, mies));
            if (dajEwid)
                Set(plik, "Ewidencja", Ewidencja(ns));

            // Stored before saving, so the field holds the file object even though
            // ZapiszDeklaracje closes the window.
            if (kwartalny)
                DeklaracjaV7K = plik;
            else
                DeklaracjaV7 = plik;
            ZapiszDeklaracje(ns, plik, kwartalny, rok, mies);
        }

        /// <summary>The declaration part from the totals of #jpkV7 and the settlement chosen in the window.</summary>
        private object Deklaracja(string ns, bool kwartalny, byte wariantDekl, int mies)
        {
            // Reads the one totals row that querySumyJPKV7 always returns.
            DataTable dtS = lanroVio.CommonInfo.OpenSQLDataTable(querySumyJPKV7, false, null);
            DataRow s = dtS.Rows[0];
            // Rounds to whole units, half away from zero: 12.50 gives 13 and -12.50 gives -13. A
            // null becomes 0.
            int P(string c) => s[c] == DBNull.Value ? 0 : (int)Math.Round(Convert.ToDecimal(s[c]), 0, MidpointRounding.AwayFromZero);

            object dekl = Nowy(ns, "TDeklaracja");
            object naglD = Nowy(ns, "TNaglowekDekl");
            Set(naglD, "WariantFormularzaDekl", wariantDekl);
            if (kwartalny)
            {
                object kfd = Get(naglD, "KodFormularzaDekl");
                Set(kfd, "kodSystemowy", $"VAT-7K ({wariantDekl})");
                Set(kfd, "Value", "VAT-7K");
                Set(naglD, "Kwartal", (sbyte)((mies + 2) / 3));
            }
            Set(dekl, "NaglowekDekl", naglD);

            object poz = Nowy(ns, "TPozycjeSzczegolowe");
            // Zero positions are not set, so they keep the generated class's default.
            for (int i = 10; i <= 36; i++)
                if (P("P" + i) != 0)
                    Set(poz, "P_" + i, P("P" + i));
            if (P("P360") != 0)
                Set(poz, "P_360", P("P360"));
            // p37 adds the net positions of the listed lines. p38 adds their tax positions, plus
            // P_360, minus P_35 and P_36, and is floored at 0. For example, P16 = 230, P20 = 50
            // and P35 = 30 give p38 = 250.
            int p37 = 0, p38 = 0;
            foreach (int i in new[] { 10, 11, 13, 15, 17, 19, 21, 22, 23, 25, 27, 29, 31 })
                p37 += P("P" + i);
            foreach (int i in new[] { 16, 18, 20, 24, 26, 28, 30, 32, 33, 34 })
                p38 += P("P" + i);
            p38 += P("P360") - P("P35") - P("P36");
            if (p37 != 0)
                Set(poz, "P_37", p37);
            if (p38 < 0)
                p38 = 0;
            Set(poz, "P_38", p38);

            // Parsed with the current culture. Text that does not parse leaves kwota at 0, so P_39
            // is omitted.
            decimal.TryParse(tbKwota.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out decimal kwota);
            int p39 = (int)Math.Round(kwota, 0, MidpointRounding.AwayFromZero);
            if (p39 != 0)
                Set(poz, "P_39", p39);
            // Starts from the carried-over surplus P_39 and adds P_41 and P_43 through P_47; P_40
            // and P_42 are written out but not added. For example, p39 = 100, P41 = 200 and P43 =
            // 50 give p48 = 350.
            int p48 = p39;
            for (int i = 40; i <= 47; i++)
            {
                if (P("P" + i) != 0)
                    Set(poz, "P_" + i, P("P" + i));
                if (i == 41 || i >= 43)
                    p48 += P("P" + i);
            }
            if (p48 != 0)
                Set(poz, "P_48", p48);

            // What is to pay: output tax less input tax, less the cash-register relief (P_49) and the waived tax (P_50).
            int doZaplaty = Math.Max(p38 - p48, 0);
            // Each relief is capped by what is still due. For example, p38 = 1000 and p48 = 300
            // leave 700. P49 = 100 gives p49 = 100 and leaves 600, and then P50 = 800 is capped at
            // 600, so P_51 = 0. A negative P49 or P50 is not written and does not lower the amount
            // due.
            int p49 = Math.Min(P("P49"), doZaplaty);
            if (p49 > 0)
                Set(poz, "P_49", p49);
            doZaplaty -= Math.Max(p49, 0);
            int p50 = Math.Min(P("P50"), doZaplaty);
            if (p50 > 0)
                Set(poz, "P_50", p50);
            doZaplaty -= Math.Max(p50, 0);
            Set(poz, "P_51", doZaplaty);

            // A surplus of input tax is refunded in the term chosen or carried forward.
            int p53 = Math.Max(p48 - p38, 0);
            if (p53 > 0)
            {
                Set(poz, "P_53", p53);
                // These are radio buttons in one group, and ch62 is checked by default, so unless
                // a refund option is picked the surplus goes to P_62 and is carried forward. A
                // refund puts the whole surplus into P_54. The checks are tried in order, so with
                // ch55 or ch59 selected the else branch marks P_55.
                bool zwrot = ch540.Checked || ch55.Checked || ch56.Checked || ch560.Checked || ch57.Checked || ch58.Checked || ch59.Checked;
                if (zwrot)
                {
                    Set(poz, "P_54", p53);
                    if (ch540.Checked) Set(poz, "P_540", (byte)1);
                    else if (ch56.Checked) Set(poz, "P_56", (byte)1);
                    else if (ch560.Checked) Set(poz, "P_560", (byte)1);
                    else if (ch57.Checked) Set(poz, "P_57", (byte)1);
                    else if (ch58.Checked) Set(poz, "P_58", (byte)1);
                    else Set(poz, "P_55", (byte)1);
                    // With ch59, P_55 is marked as above, and the whole surplus is also written to
                    // P_60. The obligation text is written only if non-blank.
                    if (ch59.Checked)
                    {
                        Set(poz, "P_59", (byte)1);
                        Set(poz, "P_60", p53);
                        if (p61.Text.Trim().Length > 0)
                            Set(poz, "P_61", p61.Text.Trim());
                    }
                }
                else
                    Set(poz, "P_62", p53);
            }
            if (ch63.Checked) Set(poz, "P_63", (byte)1);
            if (ch64.Checked) Set(poz, "P_64", (byte)1);
            if (ch65.Checked) Set(poz, "P_65", (byte)1);
            if (ch66.Checked) Set(poz, "P_66", (byte)1);
            if (ch67.Checked) Set(poz, "P_67", (byte)1);
            if (ch660.Checked) Set(poz, "P_660", (byte)1);
            // Both are written as soon as either is non-zero, so one of them may be written as 0.
            if (P("P68") != 0 || P("P69") != 0)
            {
                Set(poz, "P_68", P("P68"));
                Set(poz, "P_69", P("P69"));
            }
            // The justification is written only for a correction and only when it is not blank.
            if (!cel1.Checked && tbORDZU.Text.Trim().Length > 0)
                Set(poz, "P_ORDZU", tbORDZU.Text.Trim());
            Set(dekl, "PozycjeSzczegolowe", poz);
            Set(dekl, "Pouczenia", (byte)1);
            return dekl;
        }

        /// <summary>The register part: a sales row per entry on the side of output tax, a purchase row per entry on the side of input tax.</summary>
        private object Ewidencja(string ns)
        {
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT s.*, r.Faktura, r.DataWystawienia, r.DataDostawy, r.DataWplywu, k.NIP, k.Nazwa_Firmy, k.IDKraju
                    FROM #jpkV7 s LEFT OUTER JOIN fktRejestr r ON s.UID=r.UID
                    LEFT OUTER JOIN tblKlienci k ON k.IDOdbiorcy = r.IDKontrahenta
                    ORDER BY s.Typ, r.DataWystawienia, r.Faktura", false, null);
            object ew = Nowy(ns, "TEwidencja");
            // Typed List<T> instances of the version's row classes, so that Set can assign them to
            // the version's list properties. They are filled through IList.
            var sprzedaz = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Typ(ns, "TSprzedazWiersz")));
            var zakup = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Typ(ns, "TZakupWiersz")));
            decimal nalezny = 0m, naliczony = 0m;
            foreach (DataRow r in dt.Rows)
            {
                decimal K(string c) => r[c] == DBNull.Value ? 0m : Convert.ToDecimal(r[c]);
                // Every character that is not a letter or a digit is removed. An empty result is
                // written as "BRAK".
                string nip = System.Text.RegularExpressions.Regex.Replace(r["NIP"] as string ?? string.Empty, "[^0-9A-Za-z]", "");
                string kraj = r["IDKraju"] as string ?? string.Empty;
                if (Convert.ToInt32(r["Typ"]) == 1)
                {
                    object w = Nowy(ns, "TSprzedazWiersz");
                    Set(w, "LpSprzedazy", sprzedaz.Count + 1);
                    // The country code is written only for a country other than PL; an empty
                    // IDKraju writes none.
                    if (kraj.Length > 0 && kraj != "PL")
                        Set(w, "KodKrajuNadaniaTIN", kraj);
                    Set(w, "NrKontrahenta", nip.Length > 0 ? nip : "BRAK");
                    Set(w, "NazwaKontrahenta", r["Nazwa_Firmy"] as string ?? "BRAK");
                    Set(w, "DowodSprzedazy", r["Faktura"] as string ?? string.Empty);
                    // An entry with no issue date is dated today.
                    Set(w, "DataWystawienia", r["DataWystawienia"] == DBNull.Value ? DateTime.Today : (DateTime)r["DataWystawienia"]);
                    if (r["DataDostawy"] != DBNull.Value)
                        Set(w, "DataSprzedazy", (DateTime)r["DataDostawy"]);
                    for (int i = 10; i <= 36; i++)
                        if (K("P_" + i) != 0m)
                            Set(w, "K_" + i, K("P_" + i));
                    if (K("SprzedazVAT_Marza") != 0m)
                        Set(w, "SprzedazVAT_Marza", K("SprzedazVAT_Marza"));
                    // Same tax positions as p38, less P_35 and P_36, but without P_360, without
                    // rounding and without the floor at 0.
                    foreach (int i in new[] { 16, 18, 20, 24, 26, 28, 30, 32, 33, 34 })
                        nalezny += K("P_" + i);
                    nalezny -= K("P_35") + K("P_36");
                    sprzedaz.Add(w);
                }
                else
                {
                    object w = Nowy(ns, "TZakupWiersz");
                    Set(w, "LpZakupu", zakup.Count + 1);
                    if (kraj.Length > 0 && kraj != "PL")
                        Set(w, "KodKrajuNadaniaTIN", kraj);
                    Set(w, "NrDostawcy", nip.Length > 0 ? nip : "BRAK");
                    Set(w, "NazwaDostawcy", r["Nazwa_Firmy"] as string ?? "BRAK");
                    Set(w, "DowodZakupu", r["Faktura"] as string ?? string.Empty);
                    Set(w, "DataZakupu", r["DataWystawienia"] == DBNull.Value ? DateTime.Today : (DateTime)r["DataWystawienia"]);
                    if (r["DataWplywu"] != DBNull.Value)
                        Set(w, "DataWplywu", (DateTime)r["DataWplywu"]);
                    for (int i = 40; i <= 47; i++)
                        if (K("P_" + i) != 0m)
                            Set(w, "K_" + i, K("P_" + i));
                    if (K("ZakupVAT_Marza") != 0m)
                        Set(w, "ZakupVAT_Marza", K("ZakupVAT_Marza"));
                    // Same input positions as p48 without P_39, and unrounded.
                    naliczony += K("P_41") + K("P_43") + K("P_44") + K("P_45") + K("P_46") + K("P_47");
                    zakup.Add(w);
                }
            }
            // Each control section carries the row count and the tax total computed in the loop
            // above.
            object sc = Nowy(ns, "TSprzedazCtrl");
            Set(sc, "LiczbaWierszySprzedazy", sprzedaz.Count);
            Set(sc, "PodatekNalezny", (decimal?)nalezny);
            object zc = Nowy(ns, "TZakupCtrl");
            Set(zc, "LiczbaWierszyZakupow", zakup.Count);
            Set(zc, "PodatekNaliczony", (decimal?)naliczony);
            Set(ew, "SprzedazWiersz", sprzedaz);
            Set(ew, "SprzedazCtrl", sc);
            Set(ew, "ZakupWiersz", zakup);
            Set(ew, "ZakupCtrl", zc);
            return ew;
        }

        /// <summary>Writes the file and stores it in tblDeklaracje; the window closes with OK and the new ID.</summary>
        private void ZapiszDeklaracje(string ns, object plik, bool kwartalny, int rok, int mies)
        {
            // The temp file's name is reused with an .xml extension; the empty file
            // GetTempFileName created is deleted right away.
            string tmpName = Path.GetTempFileName();
            string path = Path.ChangeExtension(tmpName, "xml");
            File.Delete(tmpName);
            using (StreamWriter w = new StreamWriter(path))
            {
                XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
                // The root class's XmlRoot namespace becomes the default namespace, so elements
                // are written without a prefix.
                xns.Add("", (Typ(ns, kwartalny ? "JPK_V7K" : "JPK_V7M").GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).Namespace);
                // The key is the namespace plus K or M, for example "JPK_V7M_2" + "K" gives
                // "JPK_V7M_2K". The default branch covers "JPK_V7M_3K".
                switch (ns + (kwartalny ? "K" : "M"))
                {
                    case "JPK_V7M_1M": new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7M>().Serialize(w, plik, xns); break;
                    case "JPK_V7M_1K": new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7K>().Serialize(w, plik, xns); break;
                    case "JPK_V7M_2M": new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Serialize(w, plik, xns); break;
                    case "JPK_V7M_2K": new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7K>().Serialize(w, plik, xns); break;
                    case "JPK_V7M_3M": new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M>().Serialize(w, plik, xns); break;
                    default: new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7K>().Serialize(w, plik, xns); break;
                }
            }
            // Cel: 1 a filing, 20 a correction of the whole file, 21 of its register part, 22 of its declaration part.
            string celD = cel1.Checked ? "1" : korE.Checked ? "21" : korD.Checked ? "22" : "20";
            using (SqlCommand cmd = new SqlCommand(@"INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                    VALUES (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, @Plik, @Zawartosc, @Aktualizacja, @Uzytkownik) SELECT ID=SCOPE_IDENTITY()", lanroVio.CommonInfo.Conn))
            {
                string typ = kwartalny ? "JPK_V7K" : "JPK_V7M";
                // Two-digit year plus month, for example year 2024 and month 3 give "24M03". A
                // quarterly file also uses its month.
                string okres = rok.ToString().Substring(2, 2) + "M" + mies.ToString("00");
                cmd.Parameters.AddWithValue("@Modul", "SYRORIX");
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@DataW", DateTime.Now);
                cmd.Parameters.AddWithValue("@TypDok", "J");
                cmd.Parameters.AddWithValue("@Typ", typ);
                // Same variant rule as the declaration: quarterly stores the version minus 6.
                cmd.Parameters.Add(new SqlParameter("@Wersja", SqlDbType.TinyInt) { Value = kwartalny ? (byte)(_Wersja - 6) : _Wersja });
                cmd.Parameters.AddWithValue("@Cel", celD);
                cmd.Parameters.AddWithValue("@Okres", okres);
                cmd.Parameters.AddWithValue("@Plik", typ + " " + okres);
                cmd.Parameters.AddWithValue("@Zawartosc", File.ReadAllText(path, System.Text.Encoding.UTF8));
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uzytkownik", lanroVio.CommonInfo.LoginName ?? string.Empty);
                // SCOPE_IDENTITY returns the identity just inserted by this batch; ID exposes it
                // to the caller.
                _ID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            File.Delete(path);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs a parameterized query on the shared connection and returns its rows in a new table.
        /// </summary>
        private static DataTable Tabela(string sql, params SqlParameter[] parametry)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(sql, lanroVio.CommonInfo.Conn))
            {
                cmd.Parameters.AddRange(parametry);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
            }
            return dt;
        }

        // The three versions' classes share their member names: the file is built by name, a member a version doesn't
        // have (P_57 in 3, P_540/P_560/P_660 in 1) is passed over.
        private static Type Typ(string ns, string name) => typeof(JPK_V7M_1.JPK_V7M).Assembly.GetType(ns + "." + name, true);

        /// <summary>
        /// Creates an instance with the public parameterless constructor of a type found by Typ; an
        /// unknown name throws there.
        /// </summary>
        private static object Nowy(string ns, string name) => Activator.CreateInstance(Typ(ns, name));

        /// <summary>
        /// Returns null when the object is null or has no such public property, and a Set on that
        /// null then does nothing.
        /// </summary>
        private static object Get(object o, string name) =>
            o?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(o, null);

        /// <summary>
        /// A property the version lacks is skipped. A nullable target converts to its underlying
        /// type, so an int goes into a byte property or a decimal into a decimal? one. Values that
        /// already fit, nulls, and objects that are not IConvertible, such as lists and class
        /// instances, are assigned unchanged. A conversion that overflows, such as 300 into a byte,
        /// throws.
        /// </summary>
        private static void Set(object o, string name, object value)
        {
            PropertyInfo p = o?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null)
                return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(o, value == null || t.IsInstanceOfType(value) || !(value is IConvertible) ? value : Convert.ChangeType(value, t), null);
        }

        /// <summary>The version of the file by its period: 3 from February 2026, 2 from January 2022, else 1.</summary>
        private void UstawWersje()
        {
            // The period is folded to year*100 + month. For example, year 2022 and month 1 give
            // 202201, which selects 22.
            int rok = tbRok.TextAsInt(), mies = tbMies.TextAsInt();
            _Wersja = (byte)(rok * 100 + mies >= 202602 ? 23 : rok * 100 + mies >= 202201 ? 22 : 21);
            // The 15-day, 40-day and P_660 options exist only from version 22, and the 60-day
            // refund only up to 22.
            ch540.Enabled = ch560.Enabled = ch660.Enabled = lblP660.Enabled = _Wersja > 21;
            ch57.Enabled = _Wersja < 23;
        }

        private void F_JPK_V7_Add_Load(object sender, EventArgs e) => frmSettings.ApplySettings(this);

        /// <summary>
        /// Slowniki runs before _Start is cleared, so the binding events do not touch _JK. The
        /// previous month is proposed, so in January this gives December of the year before.
        /// UstawWersje and Cel_CheckedChanged then bring the controls in line with it.
        /// </summary>
        private void F_JPK_V7_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            DateTime poprz = DateTime.Today.AddMonths(-1);
            tbRok.Text = poprz.Year.ToString();
            tbMies.Text = poprz.Month.ToString();
            UstawWersje();
            Cel_CheckedChanged(this, EventArgs.Empty);
            _Start = false;
        }

        private void F_JPK_V7_Add_FormClosed(object sender, FormClosedEventArgs e) => frmSettings.SaveSettings(this);

        private void tbOkres_Validated(object sender, EventArgs e) => UstawWersje();

        /// <summary>
        /// An empty field passes here and is caught by SaveData. Otherwise the month must be
        /// between 1 and 12 and the year between 2020 and 2100. Cancelling keeps the focus in the
        /// field and makes ValidateChildren fail.
        /// </summary>
        private void tbOkres_Validating(object sender, CancelEventArgs e)
        {
            gnTextBoxCtrl tb = (gnTextBoxCtrl)sender;
            int max = tb == tbMies ? 12 : 2100, min = tb == tbMies ? 1 : 2020;
            bool zle = tb.Text.Length > 0 && (!int.TryParse(tb.Text, out int v) || v < min || v > max);
            errorProv.SetError(tb, zle ? $"Wartość od {min} do {max}" : string.Empty);
            e.Cancel = zle;
        }

        /// <summary>
        /// The correction justification is only editable for the three correction choices.
        /// </summary>
        private void Cel_CheckedChanged(object sender, EventArgs e)
        {
            tbORDZU.Enabled = label5.Enabled = !cel1.Checked;
        }

        /// <summary>
        /// Checking "wszystkie" locks the unit combo; the file is still saved under the unit it
        /// shows.
        /// </summary>
        private void chWszystkieJedn_CheckedChanged(object sender, EventArgs e) => cbJedn.Enabled = !chWszystkieJedn.Checked;

        private void btnSave_Click(object sender, EventArgs e) => SaveData();

        /// <summary>
        /// btnExit does not cause validation, so the window closes even with an invalid year or
        /// month.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) => Close();
    }
}

// The window (its designer code was not in the repository): written from the controls the class declares and uses.
namespace SYRORIX
{
    partial class F_JPK_V7_Add
    {
        /// <summary>
        /// Releases the components container, which owns errorProv, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four panels, top to bottom, with their controls and handlers. The defaults
        /// are a monthly file, a first filing and carrying the surplus forward. panDekl is added
        /// first, so after the top and bottom panels are docked it fills the space left between
        /// them. Exit is the CancelButton and does not cause validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.panKl = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panDekl = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xTyp = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cel1 = new System.Windows.Forms.RadioButton();
            this.korC = new System.Windows.Forms.RadioButton();
            this.korD = new System.Windows.Forms.RadioButton();
            this.korE = new System.Windows.Forms.RadioButton();
            this.rb7K = new System.Windows.Forms.RadioButton();
            this.rb7M = new System.Windows.Forms.RadioButton();
            this.ch540 = new System.Windows.Forms.RadioButton();
            this.ch55 = new System.Windows.Forms.RadioButton();
            this.ch56 = new System.Windows.Forms.RadioButton();
            this.ch560 = new System.Windows.Forms.RadioButton();
            this.ch57 = new System.Windows.Forms.RadioButton();
            this.ch58 = new System.Windows.Forms.RadioButton();
            this.ch59 = new System.Windows.Forms.RadioButton();
            this.ch62 = new System.Windows.Forms.RadioButton();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.tbMies = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.p61 = new gnCommonControls.gnTextBoxCtrl();
            this.tbORDZU = new gnCommonControls.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblP660 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkrOd = new gnCommonControls.gnComboBoxCtrlEx();
            this.chWszystkieJedn = new System.Windows.Forms.CheckBox();
            this.ch63 = new System.Windows.Forms.CheckBox();
            this.ch64 = new System.Windows.Forms.CheckBox();
            this.ch65 = new System.Windows.Forms.CheckBox();
            this.ch66 = new System.Windows.Forms.CheckBox();
            this.ch67 = new System.Windows.Forms.CheckBox();
            this.ch660 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            this.errorProv.ContainerControl = this;
            this.pan1.Location = new System.Drawing.Point(0, 0); this.pan1.Size = new System.Drawing.Size(640, 120); this.pan1.Name = "pan1";
            this.pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(8, 10); this.label9.Size = new System.Drawing.Size(170, 18); this.label9.Name = "label9"; this.label9.Text = "Jednostka";
            this.pan1.Controls.Add(this.label9);
            this.cbJedn.Location = new System.Drawing.Point(180, 7); this.cbJedn.Size = new System.Drawing.Size(340, 21); this.cbJedn.Name = "cbJedn";
            this.pan1.Controls.Add(this.cbJedn);
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            this.chWszystkieJedn.Location = new System.Drawing.Point(528, 8); this.chWszystkieJedn.Size = new System.Drawing.Size(110, 20); this.chWszystkieJedn.Name = "chWszystkieJedn"; this.chWszystkieJedn.Text = "wszystkie";
            this.pan1.Controls.Add(this.chWszystkieJedn);
            this.chWszystkieJedn.CheckedChanged += new System.EventHandler(this.chWszystkieJedn_CheckedChanged);
            this.label16.Location = new System.Drawing.Point(8, 36); this.label16.Size = new System.Drawing.Size(170, 18); this.label16.Name = "label16"; this.label16.Text = "Rok";
            this.pan1.Controls.Add(this.label16);
            this.tbRok.Location = new System.Drawing.Point(180, 33); this.tbRok.Size = new System.Drawing.Size(60, 20); this.tbRok.Name = "tbRok";
            this.pan1.Controls.Add(this.tbRok);
            this.tbRok.MaxLength = 4;
            this.label19.Location = new System.Drawing.Point(250, 36); this.label19.Size = new System.Drawing.Size(60, 18); this.label19.Name = "label19"; this.label19.Text = "Miesiąc";
            this.pan1.Controls.Add(this.label19);
            this.tbMies.Location = new System.Drawing.Point(312, 33); this.tbMies.Size = new System.Drawing.Size(40, 20); this.tbMies.Name = "tbMies";
            this.pan1.Controls.Add(this.tbMies);
            this.tbMies.MaxLength = 2;
            this.lblMiesiac.Location = new System.Drawing.Point(360, 36); this.lblMiesiac.Size = new System.Drawing.Size(270, 18); this.lblMiesiac.Name = "lblMiesiac"; this.lblMiesiac.Text = "(dla JPK_V7K deklaracja w miesiącu 3, 6, 9, 12)";
            this.pan1.Controls.Add(this.lblMiesiac);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbOkres_Validating); this.tbRok.Validated += new System.EventHandler(this.tbOkres_Validated);
            this.tbMies.Validating += new System.ComponentModel.CancelEventHandler(this.tbOkres_Validating); this.tbMies.Validated += new System.EventHandler(this.tbOkres_Validated);
            this.label2.Location = new System.Drawing.Point(8, 62); this.label2.Size = new System.Drawing.Size(170, 18); this.label2.Name = "label2"; this.label2.Text = "Okres rejestrów VAT";
            this.pan1.Controls.Add(this.label2);
            this.cbOkrOd.Location = new System.Drawing.Point(180, 59); this.cbOkrOd.Size = new System.Drawing.Size(160, 21); this.cbOkrOd.Name = "cbOkrOd";
            this.pan1.Controls.Add(this.cbOkrOd);
            this.xTyp.Location = new System.Drawing.Point(8, 84); this.xTyp.Size = new System.Drawing.Size(300, 34); this.xTyp.Name = "xTyp"; this.xTyp.Text = "Rodzaj pliku";
            this.pan1.Controls.Add(this.xTyp);
            this.rb7M.Location = new System.Drawing.Point(8, 13); this.rb7M.Size = new System.Drawing.Size(130, 18); this.rb7M.Name = "rb7M"; this.rb7M.Text = "JPK_V7M (miesięczny)";
            this.xTyp.Controls.Add(this.rb7M);
            this.rb7K.Location = new System.Drawing.Point(150, 13); this.rb7K.Size = new System.Drawing.Size(140, 18); this.rb7K.Name = "rb7K"; this.rb7K.Text = "JPK_V7K (kwartalny)";
            this.xTyp.Controls.Add(this.rb7K);
            this.rb7M.Checked = true;
            this.panel1.Location = new System.Drawing.Point(0, 120); this.panel1.Size = new System.Drawing.Size(640, 96); this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(8, 0); this.groupBox1.Size = new System.Drawing.Size(624, 56); this.groupBox1.Name = "groupBox1"; this.groupBox1.Text = "Cel złożenia";
            this.panel1.Controls.Add(this.groupBox1);
            this.cel1.Location = new System.Drawing.Point(8, 16); this.cel1.Size = new System.Drawing.Size(110, 18); this.cel1.Name = "cel1"; this.cel1.Text = "1. złożenie";
            this.groupBox1.Controls.Add(this.cel1);
            this.cel1.Checked = true;
            this.korC.Location = new System.Drawing.Point(130, 16); this.korC.Size = new System.Drawing.Size(140, 18); this.korC.Name = "korC"; this.korC.Text = "2. korekta całości";
            this.groupBox1.Controls.Add(this.korC);
            this.korD.Location = new System.Drawing.Point(280, 16); this.korD.Size = new System.Drawing.Size(170, 18); this.korD.Name = "korD"; this.korD.Text = "korekta cz. deklaracyjnej";
            this.groupBox1.Controls.Add(this.korD);
            this.korE.Location = new System.Drawing.Point(460, 16); this.korE.Size = new System.Drawing.Size(160, 18); this.korE.Name = "korE"; this.korE.Text = "korekta cz. ewidencyjnej";
            this.groupBox1.Controls.Add(this.korE);
            this.cel1.CheckedChanged += new System.EventHandler(this.Cel_CheckedChanged);
            this.korC.CheckedChanged += new System.EventHandler(this.Cel_CheckedChanged);
            this.korD.CheckedChanged += new System.EventHandler(this.Cel_CheckedChanged);
            this.korE.CheckedChanged += new System.EventHandler(this.Cel_CheckedChanged);
            this.label6.Location = new System.Drawing.Point(8, 64); this.label6.Size = new System.Drawing.Size(360, 18); this.label6.Name = "label6"; this.label6.Text = "P_39. Nadwyżka z poprzedniej deklaracji";
            this.panel1.Controls.Add(this.label6);
            this.tbKwota.Location = new System.Drawing.Point(372, 61); this.tbKwota.Size = new System.Drawing.Size(120, 20); this.tbKwota.Name = "tbKwota";
            this.panel1.Controls.Add(this.tbKwota);
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.panDekl.Location = new System.Drawing.Point(0, 216); this.panDekl.Size = new System.Drawing.Size(640, 330); this.panDekl.Name = "panDekl";
            this.panDekl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(8, 0); this.groupBox2.Size = new System.Drawing.Size(624, 200); this.groupBox2.Name = "groupBox2"; this.groupBox2.Text = "Nadwyżka podatku naliczonego nad należnym (P_53)";
            this.panDekl.Controls.Add(this.groupBox2);
            this.ch540.Location = new System.Drawing.Point(8, 16); this.ch540.Size = new System.Drawing.Size(600, 18); this.ch540.Name = "ch540"; this.ch540.Text = "P_540. Zwrot w terminie 15 dni";
            this.groupBox2.Controls.Add(this.ch540);
            this.ch55.Location = new System.Drawing.Point(8, 36); this.ch55.Size = new System.Drawing.Size(600, 18); this.ch55.Name = "ch55"; this.ch55.Text = "P_55. Zwrot na rachunek VAT";
            this.groupBox2.Controls.Add(this.ch55);
            this.ch56.Location = new System.Drawing.Point(8, 56); this.ch56.Size = new System.Drawing.Size(600, 18); this.ch56.Name = "ch56"; this.ch56.Text = "P_56. Zwrot w terminie 25 dni";
            this.groupBox2.Controls.Add(this.ch56);
            this.ch560.Location = new System.Drawing.Point(8, 76); this.ch560.Size = new System.Drawing.Size(600, 18); this.ch560.Name = "ch560"; this.ch560.Text = "P_560. Zwrot w terminie 40 dni";
            this.groupBox2.Controls.Add(this.ch560);
            this.ch57.Location = new System.Drawing.Point(8, 96); this.ch57.Size = new System.Drawing.Size(600, 18); this.ch57.Name = "ch57"; this.ch57.Text = "P_57. Zwrot w terminie 60 dni";
            this.groupBox2.Controls.Add(this.ch57);
            this.ch58.Location = new System.Drawing.Point(8, 116); this.ch58.Size = new System.Drawing.Size(600, 18); this.ch58.Name = "ch58"; this.ch58.Text = "P_58. Zwrot w terminie 180 dni";
            this.groupBox2.Controls.Add(this.ch58);
            this.ch59.Location = new System.Drawing.Point(8, 136); this.ch59.Size = new System.Drawing.Size(600, 18); this.ch59.Name = "ch59"; this.ch59.Text = "P_59. Zaliczenie zwrotu na poczet przyszłych zobowiązań";
            this.groupBox2.Controls.Add(this.ch59);
            this.ch62.Location = new System.Drawing.Point(8, 156); this.ch62.Size = new System.Drawing.Size(600, 18); this.ch62.Name = "ch62"; this.ch62.Text = "P_62. Przeniesienie nadwyżki na następny okres";
            this.groupBox2.Controls.Add(this.ch62);
            this.ch62.Checked = true;
            this.label1.Location = new System.Drawing.Point(8, 178); this.label1.Size = new System.Drawing.Size(200, 18); this.label1.Name = "label1"; this.label1.Text = "P_61. Rodzaj zobowiązania";
            this.groupBox2.Controls.Add(this.label1);
            this.p61.Location = new System.Drawing.Point(210, 176); this.p61.Size = new System.Drawing.Size(400, 20); this.p61.Name = "p61";
            this.groupBox2.Controls.Add(this.p61);
            this.label3.Location = new System.Drawing.Point(8, 206); this.label3.Size = new System.Drawing.Size(300, 18); this.label3.Name = "label3"; this.label3.Text = "Pozostałe informacje";
            this.panDekl.Controls.Add(this.label3);
            this.ch63.Location = new System.Drawing.Point(8, 226); this.ch63.Size = new System.Drawing.Size(70, 18); this.ch63.Name = "ch63"; this.ch63.Text = "P_63";
            this.panDekl.Controls.Add(this.ch63);
            this.ch64.Location = new System.Drawing.Point(82, 226); this.ch64.Size = new System.Drawing.Size(70, 18); this.ch64.Name = "ch64"; this.ch64.Text = "P_64";
            this.panDekl.Controls.Add(this.ch64);
            this.ch65.Location = new System.Drawing.Point(156, 226); this.ch65.Size = new System.Drawing.Size(70, 18); this.ch65.Name = "ch65"; this.ch65.Text = "P_65";
            this.panDekl.Controls.Add(this.ch65);
            this.ch66.Location = new System.Drawing.Point(230, 226); this.ch66.Size = new System.Drawing.Size(70, 18); this.ch66.Name = "ch66"; this.ch66.Text = "P_66";
            this.panDekl.Controls.Add(this.ch66);
            this.ch67.Location = new System.Drawing.Point(304, 226); this.ch67.Size = new System.Drawing.Size(70, 18); this.ch67.Name = "ch67"; this.ch67.Text = "P_67";
            this.panDekl.Controls.Add(this.ch67);
            this.ch660.Location = new System.Drawing.Point(378, 226); this.ch660.Size = new System.Drawing.Size(20, 18); this.ch660.Name = "ch660";
            this.panDekl.Controls.Add(this.ch660);
            this.lblP660.Location = new System.Drawing.Point(398, 228); this.lblP660.Size = new System.Drawing.Size(200, 18); this.lblP660.Name = "lblP660"; this.lblP660.Text = "P_660";
            this.panDekl.Controls.Add(this.lblP660);
            this.label4.Location = new System.Drawing.Point(8, 250); this.label4.Size = new System.Drawing.Size(300, 18); this.label4.Name = "label4"; this.label4.Text = "(korekta)";
            this.panDekl.Controls.Add(this.label4);
            this.label5.Location = new System.Drawing.Point(8, 270); this.label5.Size = new System.Drawing.Size(620, 18); this.label5.Name = "label5"; this.label5.Text = "P_ORDZU. Uzasadnienie przyczyn złożenia korekty";
            this.panDekl.Controls.Add(this.label5);
            this.tbORDZU.Location = new System.Drawing.Point(8, 290); this.tbORDZU.Size = new System.Drawing.Size(620, 36); this.tbORDZU.Name = "tbORDZU";
            this.panDekl.Controls.Add(this.tbORDZU);
            this.tbORDZU.Multiline = true; this.tbORDZU.AllowProcessEnterKey = true; this.tbORDZU.MaxLength = 240;
            this.panKl.Location = new System.Drawing.Point(0, 546); this.panKl.Size = new System.Drawing.Size(640, 36); this.panKl.Name = "panKl";
            this.panKl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(420, 5); this.btnSave.Size = new System.Drawing.Size(100, 26); this.btnSave.Name = "btnSave"; this.btnSave.Text = "Nalicz";
            this.panKl.Controls.Add(this.btnSave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.Location = new System.Drawing.Point(528, 5); this.btnExit.Size = new System.Drawing.Size(100, 26); this.btnExit.Name = "btnExit"; this.btnExit.Text = "Zakończ";
            this.panKl.Controls.Add(this.btnExit);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click); this.btnExit.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(640, 582);
            this.Controls.Add(this.panDekl); this.Controls.Add(this.panel1); this.Controls.Add(this.pan1); this.Controls.Add(this.panKl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent; this.CancelButton = this.btnExit; this.Name = "F_JPK_V7_Add"; this.Text = "JPK_V7 - naliczenie deklaracji i ewidencji";
            this.Load += new System.EventHandler(this.F_JPK_V7_Add_Load); this.Shown += new System.EventHandler(this.F_JPK_V7_Add_Shown); this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_V7_Add_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
