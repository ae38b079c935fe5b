/*
 * Builds a monthly VAT-7 or quarterly VAT-7K declaration for the unit _JK, writes it as XML and
 * stores it as a new row in tblDeklaracje. When the form is shown, Slowniki loads the reporting
 * periods, the last chosen declaration type is restored, and UstawieniaOkr fills the year and the
 * month or quarter. UstawieniaOkr then selects the matching period range through PodpOkr and
 * pre-fills the carried-over amount from the latest earlier declaration that has a non-empty UPO.
 * Saving runs validation, then Nalicz, which calls fkn_Vat7_nal and maps its row into VAT7_20
 * objects. ZapiszDeklaracje serializes those objects to a temporary XML file, and ZapiszVat7
 * inserts that file's text and returns the new ID. x7.Checked picks the monthly or quarterly
 * branch at every step, and _Start keeps the type radio clicks inactive until the Shown handler
 * has finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_Vat7_Add : Form
    {
        /// <summary>
        /// Per-form settings store keyed by the form's Name; it keeps the "Vat7" entry that
        /// remembers which declaration type was used last.
        /// </summary>
        readonly FormSettingStore frmSettings;

        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// cbOkrOd and cbOkrDo each get their own table, because two combos bound to one table
        /// would share one position, and choosing a start period would then move the end period
        /// too.
        /// </summary>
        DataTable dtOkrOd;
        DataTable dtOkrDo;

        /// <summary>
        /// Starts from the current context, but the constructor always overwrites it with its JK
        /// argument.
        /// </summary>
        readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Type code placed in the Typ filter ('VAT-' + this) and passed to fkn_Vat7_nal; it stays
        /// "7" in both modes.
        /// </summary>
        readonly string _TypD = "7";
        /// <summary>
        /// Form variant written into the VAT-7 header and passed to fkn_Vat7_nal; the VAT-7K header
        /// and the stored row use 14 instead.
        /// </summary>
        readonly byte _Wersja = 20;
        /// <summary>
        /// Stays true until F_Vat7_Add_Shown ends, so x7_Click ignores radio clicks while the form
        /// is still initialising.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// -1 means nothing has been stored yet; ZapiszDeklaracje sets it to the inserted row's ID.
        /// </summary>
        int _ID = -1;

        /// <summary>
        /// Filled by Nalicz and serialized by ZapiszDeklaracje only when x7 is checked;
        /// DeklaracjaVat7K plays the same role for the quarterly form.
        /// </summary>
        VAT7_20.Deklaracja DeklaracjaVat7;

        VAT7_20.DeklaracjaK DeklaracjaVat7K;

        /// <summary>
        /// JK selects the unit whose data and declarations are read and written; the settings store
        /// is created after InitializeComponent, so this.Name is already set.
        /// </summary>
        public F_Vat7_Add(short JK)
        {
            InitializeComponent();
            _JK = JK;

            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Read by the caller after the dialog closes with OK, to find the newly inserted
        /// tblDeklaracje row; it stays -1 after a cancel.
        /// </summary>
        public int ID
        {
            get { return _ID; }
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'K becomes O''K; null gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Both lists hold every fksOkresySpraw row, newest DataOd first, with Symbol as both the
        /// shown text and the value that PodpOkr and Nalicz use.
        /// </summary>
        private void Slowniki()
        {
            dtOkrOd = new DataTable();
            dtOkrOd = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false, null);
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = dtOkrOd;

            dtOkrDo = new DataTable();
            dtOkrDo = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false, null);
            cbOkrDo.DisplayMember = "Symbol";
            cbOkrDo.ValueMember = "Symbol";
            cbOkrDo.DataSource = dtOkrDo;
        }

        /// <summary>
        /// ValidateChildren with Enabled runs Validating only on enabled controls, so only one of
        /// the disabled month or quarter fields is skipped; a cancelled handler makes it return
        /// false, and the warning is shown.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate() == true)
                {
                    // Save
                    Nalicz();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Builds the declaration object graph from the unit row and the computed positions, then
        /// hands off to ZapiszDeklaracje; any check that fails shows a message and stops before
        /// anything is written.
        /// </summary>
        private void Nalicz()
        {
            // Reads the unit row joined with its tax office, so that KodU, the office code needed
            // in the header, comes with the unit data.
            DataTable dtJ = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={0}", _JK), false, null);

            if (dtJ.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }

            // The header needs a four-character office code, so a missing code or one of any other
            // length stops the save.
            if (dtJ.Rows[0]["KodU"] == DBNull.Value || ((string)dtJ.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy!!!");
                return;
            }

            // If TryParse fails or the field is empty, kwota stays 0. NumberStyles.Any with the
            // current culture accepts the group separators that UstawieniaOkr adds with "N0", e.g.
            // "1 234" parses to 1234.
            decimal kwota;
            decimal.TryParse(tbKwota.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out kwota);

            // Arguments in order: unit, variant, type code, start and end period symbols (quoted,
            // apostrophes doubled) and the carried-over amount, which is written with the
            // invariant culture so the SQL always gets a point as the decimal sign.
            string q = @"fkn_Vat7_nal {0},{1},'{2}','{3}','{4}',{5}";
            DataTable dtD = CommonInfo.OpenSQLDataTable(string.Format(q,
                                                        _JK,
                                                        _Wersja,
                                                        _TypD,
                                                        SqlText(cbOkrOd.SelectedValue),
                                                        SqlText(cbOkrDo.SelectedValue),
                                                        kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)), false, null);

            // With no result row nothing is built, no message is shown and the form stays open.
            if (dtD.Rows.Count > 0)
            {
                // A true D7 flag ticks chF7, so P_69 is set later even when the user left it
                // empty; DoEvents processes pending messages so the tick is painted before the
                // build goes on.
                if(dtD.Rows[0]["D7"] != DBNull.Value && (bool)dtD.Rows[0]["D7"])
                {
                    chF7.Checked = true;
                    System.Windows.Forms.Application.DoEvents();
                }


                string s = string.Empty;
                VAT7_20.TPodmiotDowolny p1;
                VAT7_20.PozycjeSzczegolowe pozycjeSzczegolowe;


                // VAT-7
                if (x7.Checked == true)
                {
                    // The monthly header carries the month; the quarterly branch below carries the
                    // quarter, and both share purpose, year and office code.
                    DeklaracjaVat7 = new VAT7_20.Deklaracja();
                    VAT7_20.TNaglowek naglowek = new VAT7_20.TNaglowek();
                    VAT7_20.KodFormularza kodFormularza = new VAT7_20.KodFormularza();
                    naglowek.KodFormularza = kodFormularza;
                    naglowek.WariantFormularza = _Wersja;

                    // P_7 is 1 for a first filing (cel1) and 2 for a correction (cel2).
                    VAT7_20.TCelZlozenia celZłozenia = new VAT7_20.TCelZlozenia();
                    celZłozenia.poz = "P_7";
                    if (cel1.Checked)
                        celZłozenia.Value = 1;
                    else
                        celZłozenia.Value = 2;

                    naglowek.CelZlozenia = celZłozenia;
                    // Convert throws on non-numeric or out-of-range text, and nothing in Nalicz
                    // catches it; validation only checks that the field is not empty.
                    naglowek.Rok = Convert.ToUInt16(tbRok.Text);
                    naglowek.Miesiac = Convert.ToByte(tbMies.Text);
                    naglowek.KodUrzedu = (string)dtJ.Rows[0]["KodU"];
                    DeklaracjaVat7.Naglowek = naglowek;
                }
                else
                {
                    // Quarterly form: the variant is fixed at 14 rather than _Wersja, matching the
                    // Wersja that ZapiszVat7 stores for VAT-7K.
                    DeklaracjaVat7K = new VAT7_20.DeklaracjaK();
                    VAT7_20.TNaglowekK naglowekK = new VAT7_20.TNaglowekK();
                    VAT7_20.KodFormularzaK kodFormularza = new VAT7_20.KodFormularzaK();
                    naglowekK.KodFormularza = kodFormularza;
                    naglowekK.WariantFormularza = 14;

                    VAT7_20.TCelZlozenia celZłozenia = new VAT7_20.TCelZlozenia();
                    celZłozenia.poz = "P_7";
                    if (cel1.Checked)
                        celZłozenia.Value = 1;
                    else
                        celZłozenia.Value = 2;

                    naglowekK.CelZlozenia = celZłozenia;
                    naglowekK.Rok = Convert.ToUInt16(tbRok.Text);
                    // tbKw is enabled and required only in quarterly mode, so at this point it
                    // holds one digit.
                    naglowekK.Kwartal = Convert.ToByte(tbKw.Text);
                    naglowekK.KodUrzedu = (string)dtJ.Rows[0]["KodU"];
                    DeklaracjaVat7K.Naglowek = naglowekK;
                }
                //Podmiot
                p1 = new VAT7_20.TPodmiotDowolny();
                // The unit's OsobaFizyczna flag decides whether the taxpayer is written with first
                // name and surname or with the full company name.
                if (((bool)dtJ.Rows[0]["OsobaFizyczna"]))
                {
                    VAT7_20.TOsobaFizyczna of = new VAT7_20.TOsobaFizyczna();
                    // Dashes and spaces are stripped from the NIP, e.g. 123-456-78-90 becomes
                    // 1234567890.
                    s = (string)dtJ.Rows[0]["NIP"];
                    s = s.Replace("-", "").Replace(" ", ""); ;
                    of.NIP = s;
                    of.ImiePierwsze = (string)dtJ.Rows[0]["ImieF"];
                    of.Nazwisko = (string)dtJ.Rows[0]["NazwiskoF"];
                    p1.OsobaFizyczna = of;
                }
                else
                {
                    VAT7_20.TOsobaNiefizyczna onf = new VAT7_20.TOsobaNiefizyczna();
                    s = (string)dtJ.Rows[0]["NIP"];
                    s = s.Replace("-", "").Replace(" ", ""); ;
                    onf.NIP = s;
                    onf.PelnaNazwa = (string)dtJ.Rows[0]["NazwaFirmy"];
                    p1.OsobaNiefizyczna = onf;
                }
                // The same subject object is attached to whichever declaration the mode created.
                p1.rola = "Podatnik";

                if (x7.Checked)
                    DeklaracjaVat7.Podmiot1 = p1;
                else
                    DeklaracjaVat7K.Podmiot1 = p1;

                //Sekcje wspólne
                pozycjeSzczegolowe = new VAT7_20.PozycjeSzczegolowe();

                // From here to P62, each position is copied only when the procedure returned a
                // non-null, non-zero value; null or 0 leaves the property at its default.
                if (dtD.Rows[0]["P10"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P10"]) != 0)
                    pozycjeSzczegolowe.P_10 = Convert.ToInt32(dtD.Rows[0]["P10"]);

                if (dtD.Rows[0]["P11"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P11"]) != 0)
                    pozycjeSzczegolowe.P_11 = Convert.ToInt32(dtD.Rows[0]["P11"]);

                if (dtD.Rows[0]["P12"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P12"]) != 0)
                    pozycjeSzczegolowe.P_12 = Convert.ToInt32(dtD.Rows[0]["P12"]);

                if (dtD.Rows[0]["P13"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P13"]) != 0)
                    pozycjeSzczegolowe.P_13 = Convert.ToInt32(dtD.Rows[0]["P13"]);

                if (dtD.Rows[0]["P14"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P14"]) != 0)
                    pozycjeSzczegolowe.P_14 = Convert.ToInt32(dtD.Rows[0]["P14"]);

                if (dtD.Rows[0]["P15"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P15"]) != 0)
                    pozycjeSzczegolowe.P_15 = Convert.ToInt32(dtD.Rows[0]["P15"]);

                if (dtD.Rows[0]["P16"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P16"]) != 0)
                    pozycjeSzczegolowe.P_16 = Convert.ToInt32(dtD.Rows[0]["P16"]);

                if (dtD.Rows[0]["P17"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P17"]) != 0)
                    pozycjeSzczegolowe.P_17 = Convert.ToInt32(dtD.Rows[0]["P17"]);

                if (dtD.Rows[0]["P18"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P18"]) != 0)
                    pozycjeSzczegolowe.P_18 = Convert.ToInt32(dtD.Rows[0]["P18"]);

                if (dtD.Rows[0]["P19"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P19"]) != 0)
                    pozycjeSzczegolowe.P_19 = Convert.ToInt32(dtD.Rows[0]["P19"]);

                if (dtD.Rows[0]["P20"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P20"]) != 0)
                    pozycjeSzczegolowe.P_20 = Convert.ToInt32(dtD.Rows[0]["P20"]);

                if (dtD.Rows[0]["P21"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P21"]) != 0)
                    pozycjeSzczegolowe.P_21 = Convert.ToInt32(dtD.Rows[0]["P21"]);

                if (dtD.Rows[0]["P22"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P22"]) != 0)
                    pozycjeSzczegolowe.P_22 = Convert.ToInt32(dtD.Rows[0]["P22"]);

                if (dtD.Rows[0]["P23"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P23"]) != 0)
                    pozycjeSzczegolowe.P_23 = Convert.ToInt32(dtD.Rows[0]["P23"]);

                if (dtD.Rows[0]["P24"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P24"]) != 0)
                    pozycjeSzczegolowe.P_24 = Convert.ToInt32(dtD.Rows[0]["P24"]);

                if (dtD.Rows[0]["P25"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P25"]) != 0)
                    pozycjeSzczegolowe.P_25 = Convert.ToInt32(dtD.Rows[0]["P25"]);

                if (dtD.Rows[0]["P26"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P26"]) != 0)
                    pozycjeSzczegolowe.P_26 = Convert.ToInt32(dtD.Rows[0]["P26"]);

                if (dtD.Rows[0]["P27"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P27"]) != 0)
                    pozycjeSzczegolowe.P_27 = Convert.ToInt32(dtD.Rows[0]["P27"]);

                if (dtD.Rows[0]["P28"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P28"]) != 0)
                    pozycjeSzczegolowe.P_28 = Convert.ToInt32(dtD.Rows[0]["P28"]);

                if (dtD.Rows[0]["P29"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P29"]) != 0)
                    pozycjeSzczegolowe.P_29 = Convert.ToInt32(dtD.Rows[0]["P29"]);

                if (dtD.Rows[0]["P30"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P30"]) != 0)
                    pozycjeSzczegolowe.P_30 = Convert.ToInt32(dtD.Rows[0]["P30"]);

                if (dtD.Rows[0]["P31"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P31"]) != 0)
                    pozycjeSzczegolowe.P_31 = Convert.ToInt32(dtD.Rows[0]["P31"]);

                if (dtD.Rows[0]["P32"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P32"]) != 0)
                    pozycjeSzczegolowe.P_32 = Convert.ToInt32(dtD.Rows[0]["P32"]);

                if (dtD.Rows[0]["P33"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P33"]) != 0)
                    pozycjeSzczegolowe.P_33 = Convert.ToInt32(dtD.Rows[0]["P33"]);

                if (dtD.Rows[0]["P34"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P34"]) != 0)
                    pozycjeSzczegolowe.P_34 = Convert.ToInt32(dtD.Rows[0]["P34"]);

                if (dtD.Rows[0]["P35"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P35"]) != 0)
                    pozycjeSzczegolowe.P_35 = Convert.ToInt32(dtD.Rows[0]["P35"]);

                if (dtD.Rows[0]["P36"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P36"]) != 0)
                    pozycjeSzczegolowe.P_36 = Convert.ToInt32(dtD.Rows[0]["P36"]);

                if (dtD.Rows[0]["P37"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P37"]) != 0)
                    pozycjeSzczegolowe.P_37 = Convert.ToInt32(dtD.Rows[0]["P37"]);

                if (dtD.Rows[0]["P38"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P38"]) != 0)
                    pozycjeSzczegolowe.P_38 = Convert.ToInt32(dtD.Rows[0]["P38"]);

                if (dtD.Rows[0]["P39"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P39"]) != 0)
                    pozycjeSzczegolowe.P_39 = Convert.ToInt32(dtD.Rows[0]["P39"]);

                if (dtD.Rows[0]["P40"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P40"]) != 0)
                    pozycjeSzczegolowe.P_40 = Convert.ToInt32(dtD.Rows[0]["P40"]);

                if (dtD.Rows[0]["P41"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P41"]) != 0)
                    pozycjeSzczegolowe.P_41 = Convert.ToInt32(dtD.Rows[0]["P41"]);

                if (dtD.Rows[0]["P42"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P42"]) != 0)
                    pozycjeSzczegolowe.P_42 = Convert.ToInt32(dtD.Rows[0]["P42"]);

                if (dtD.Rows[0]["P43"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P43"]) != 0)
                    pozycjeSzczegolowe.P_43 = Convert.ToInt32(dtD.Rows[0]["P43"]);

                if (dtD.Rows[0]["P44"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P44"]) != 0)
                    pozycjeSzczegolowe.P_44 = Convert.ToInt32(dtD.Rows[0]["P44"]);

                if (dtD.Rows[0]["P45"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P45"]) != 0)
                    pozycjeSzczegolowe.P_45 = Convert.ToInt32(dtD.Rows[0]["P45"]);

                if (dtD.Rows[0]["P46"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P46"]) != 0)
                    pozycjeSzczegolowe.P_46 = Convert.ToInt32(dtD.Rows[0]["P46"]);

                if (dtD.Rows[0]["P47"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P47"]) != 0)
                    pozycjeSzczegolowe.P_47 = Convert.ToInt32(dtD.Rows[0]["P47"]);

                if (dtD.Rows[0]["P48"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P48"]) != 0)
                    pozycjeSzczegolowe.P_48 = Convert.ToInt32(dtD.Rows[0]["P48"]);

                if (dtD.Rows[0]["P49"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P49"]) != 0)
                    pozycjeSzczegolowe.P_49 = Convert.ToInt32(dtD.Rows[0]["P49"]);

                if (dtD.Rows[0]["P50"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P50"]) != 0)
                    pozycjeSzczegolowe.P_50 = Convert.ToInt32(dtD.Rows[0]["P50"]);

                if (dtD.Rows[0]["P51"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P51"]) != 0)
                    pozycjeSzczegolowe.P_51 = Convert.ToInt32(dtD.Rows[0]["P51"]);

                if (dtD.Rows[0]["P52"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P52"]) != 0)
                    pozycjeSzczegolowe.P_52 = Convert.ToInt32(dtD.Rows[0]["P52"]);

                if (dtD.Rows[0]["P53"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P53"]) != 0)
                    pozycjeSzczegolowe.P_53 = Convert.ToInt32(dtD.Rows[0]["P53"]);

                // P_54 is the one exception: it is always assigned and falls back to 0 when the
                // column is null.
                if (dtD.Rows[0]["P54"] != DBNull.Value)
                    pozycjeSzczegolowe.P_54 = Convert.ToInt32(dtD.Rows[0]["P54"]);
                else
                    pozycjeSzczegolowe.P_54 = 0;


                if (dtD.Rows[0]["P55"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P55"]) != 0)
                    pozycjeSzczegolowe.P_55 = Convert.ToInt32(dtD.Rows[0]["P55"]);

                if (dtD.Rows[0]["P56"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P56"]) != 0)
                    pozycjeSzczegolowe.P_56 = Convert.ToInt32(dtD.Rows[0]["P56"]);

                if (dtD.Rows[0]["P57"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P57"]) != 0)
                    pozycjeSzczegolowe.P_57 = Convert.ToInt32(dtD.Rows[0]["P57"]);

                if (dtD.Rows[0]["P58"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P58"]) != 0)
                    pozycjeSzczegolowe.P_58 = Convert.ToInt32(dtD.Rows[0]["P58"]);

                if (dtD.Rows[0]["P59"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P59"]) != 0)
                    pozycjeSzczegolowe.P_59 = Convert.ToInt32(dtD.Rows[0]["P59"]);

                if (dtD.Rows[0]["P60"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P60"]) != 0)
                    pozycjeSzczegolowe.P_60 = Convert.ToInt32(dtD.Rows[0]["P60"]);

                if (dtD.Rows[0]["P61"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P61"]) != 0)
                    pozycjeSzczegolowe.P_61 = Convert.ToInt32(dtD.Rows[0]["P61"]);

                if (dtD.Rows[0]["P62"] != DBNull.Value && Convert.ToInt32(dtD.Rows[0]["P62"]) != 0)
                    pozycjeSzczegolowe.P_62 = Convert.ToInt32(dtD.Rows[0]["P62"]);

                // Section F ticks map to P_63 to P_69 (chF1 to chF7) with value 1; an unticked box
                // leaves its position unset.
                if (chF1.Checked == true)
                    pozycjeSzczegolowe.P_63 = Convert.ToByte(1);

                if (chF2.Checked == true)
                    pozycjeSzczegolowe.P_64 = Convert.ToByte(1);

                if (chF3.Checked == true)
                    pozycjeSzczegolowe.P_65 = Convert.ToByte(1);

                if (chF4.Checked == true)
                    pozycjeSzczegolowe.P_66 = Convert.ToByte(1);

                if (chF5.Checked == true)
                    pozycjeSzczegolowe.P_67 = Convert.ToByte(1);

                if (chF6.Checked == true)
                    pozycjeSzczegolowe.P_68 = Convert.ToByte(1);

                if (chF7.Checked == true)
                    pozycjeSzczegolowe.P_69 = Convert.ToByte(1);

                // P_70 is always set to 2, whatever the user chose on the form.
                pozycjeSzczegolowe.P_70 = Convert.ToByte(2);

                // Telefon 
                if (dtJ.Rows[0]["Telefon"] != DBNull.Value)
                    if(((string)dtJ.Rows[0]["Telefon"]).Length>0)
                         pozycjeSzczegolowe.P_74 = ((string)dtJ.Rows[0]["Telefon"]);


                //Data zakonczenia datą generowania

                pozycjeSzczegolowe.P_75 = DateTime.Now;

                // The positions object is shared by both declaration types, so only the object for
                // the current mode gets it.
                if (x7.Checked)
                    DeklaracjaVat7.PozycjeSzczegolowe = pozycjeSzczegolowe;
                else
                    DeklaracjaVat7K.PozycjeSzczegolowe = pozycjeSzczegolowe;

                if (x7.Checked)
                    DeklaracjaVat7.Pouczenia = 1;
                else
                    DeklaracjaVat7K.Pouczenia = 1;


                // Reached only when fkn_Vat7_nal returned a row and the object graph is complete.
                ZapiszDeklaracje();
            }
        }

        /// <summary>
        /// Serializes the declaration for the current mode to a temporary file, stores it, and
        /// closes the dialog with OK only when a row ID comes back.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            // GetTempFileName creates an empty .tmp file; it is deleted and its name reused with
            // an .xml extension, e.g. tmpA1B2.tmp becomes tmpA1B2.xml.
            string tempName = Path.GetTempFileName();
            File.Delete(tempName);
            string fileName = Path.ChangeExtension(tempName, "xml");
            try
            {
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    // The default namespace differs between VAT-7 and VAT-7K, while the etd prefix
                    // is the same for both.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                    //VAT-7
                    if (x7.Checked)
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2019/11/08/8836/");
                        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

                        XmlSerializer<VAT7_20.Deklaracja> xml = new XmlSerializer<VAT7_20.Deklaracja>();

                        xml.Serialize(writer, DeklaracjaVat7, ns);
                    }
                    else
                    {
                        ns.Add("", "http://crd.gov.pl/wzor/2019/11/08/8838/");
                        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
                        XmlSerializer<VAT7_20.DeklaracjaK> xml = new XmlSerializer<VAT7_20.DeklaracjaK>();
                        xml.Serialize(writer, DeklaracjaVat7K, ns);
                    }

                    writer.Flush();
                }

                // The using block has already closed the writer, so ZapiszVat7 can read the whole
                // file.
                _ID = ZapiszVat7(fileName);
                // On -1, ZapiszVat7 has already shown its SQL error, so the form simply stays open
                // for another try.
                if (_ID >= 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception e)
            {
                // Catches serialization, file and conversion errors from this method and from
                // ZapiszVat7's non-SQL failures, and leaves the form open.
                MessageBox.Show("Błąd: " + e.Message);
            }
        }

        /// <summary>
        /// Inserts one tblDeklaracje row holding the XML text through a DataAdapter and returns its
        /// ID, or -1 after an SQL error.
        /// </summary>
        int ZapiszVat7(string fileName)
        {
            int res = -1;

            BindingSource bsV = new BindingSource();
            DataTable dtV = new DataTable();

            // ID=-1 matches no row, so Fill only brings in the column schema, and AddWithKey also
            // brings key and identity information for the new row.
            string query = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";

            try
            {
                SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter(new SqlCommand(query, CommonInfo.Conn));
                mySqlDataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                
                // Create and set a command object manually to insert new rows 
                SqlCommand vSqlCmdInsert = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'BRAK', @Zawartosc, @Aktualizacja, @Uzytkownik);
                        SELECT CAST(SCOPE_IDENTITY() AS int) AS ID", CommonInfo.Conn);

                // set the InsertCommand variable of the adapter to the command to insert a record
                string sPar = "Modul"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.VarChar));
                // Each parameter takes its value from the current version of the same-named column
                // of the row being inserted; the same pattern repeats for every column.
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "JK" column
                sPar = "JK"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.SmallInt));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "DataW" column
                sPar = "DataW"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.DateTime));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "TypDok" column
                sPar = "TypDok"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.VarChar));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Typ" column
                sPar = "Typ"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.VarChar));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Wersja" column
                sPar = "Wersja"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.TinyInt));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Cel" column
                sPar = "Cel"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.VarChar));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Okres" column
                sPar = "Okres"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.VarChar));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Zawartosc" column
                sPar = "Zawartosc"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.NVarChar));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Aktualizacja" column
                sPar = "Aktualizacja"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.DateTime));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // "Uzytkownik" column
                sPar = "Uzytkownik"; vSqlCmdInsert.Parameters.Add(new SqlParameter("@" + sPar, System.Data.SqlDbType.NVarChar));
                vSqlCmdInsert.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current; vSqlCmdInsert.Parameters["@" + sPar].SourceColumn = sPar;
                // The trailing SELECT SCOPE_IDENTITY() returns the new ID, which the adapter
                // writes back into the inserted row, so drv["ID"] is readable after Update.
                mySqlDataAdapter.InsertCommand = vSqlCmdInsert;

                mySqlDataAdapter.Fill(dtV);
                bsV.DataSource = dtV;

                // add record
                try
                {
                    // AddNew appends a row to dtV and makes it Current, so drv is the row that
                    // Update will insert.
                    bsV.AddNew();
                    DataRowView drv = bsV.Current as DataRowView;
                    drv.BeginEdit();
                    drv["JK"] = _JK;

                    drv["Modul"] = "SYRORIX";
                    if (x7.Checked == true)
                    {
                        drv["Typ"] = "VAT-7";
                        drv["Wersja"] = 20;
                        // Okres is the last two digits of the year, M, and a two-digit month, e.g.
                        // year 2024 and month 3 give 24M03; a year shorter than four digits makes
                        // Substring throw.
                        drv["Okres"] = tbRok.Text.Substring(2, 2) + "M" + (tbMies.Text.Length == 1 ? "0" : "") + tbMies.Text;
                    }
                    else
                    {
                        drv["Typ"] = "VAT-7K";
                        drv["Wersja"] = 14;
                        // Quarterly form: 2024 and quarter 2 give 24K2. UstawieniaOkr's lookup
                        // compares Okres values as text, so this format has to stay as it is.
                        drv["Okres"] = tbRok.Text.Substring(2, 2) + "K" + tbKw.Text;
                    }
                    drv["DataW"] = DateTime.Now;
                    drv["TypDok"] = "D";
                    drv["Cel"] = (cel1.Checked?"1": "2");


                    // The XML is read back as UTF-8, which matches the StreamWriter's default
                    // encoding, and stored as NVarChar text.
                    drv["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;

                    bsV.EndEdit();

                    // Runs InsertCommand for the added row; the temp file is deleted only after a
                    // successful insert.
                    mySqlDataAdapter.Update(dtV);
                    File.Delete(fileName);

                    res = (int)drv["ID"];
                }
                catch (SqlException ex)
                {
                    // The inner handler covers the insert, the outer one covers Fill; either way
                    // res stays -1.
                    MessageBox.Show(ex.Message);
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return res;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dictionaries must be loaded before UstawieniaOkr, because PodpOkr sets SelectedValue
        /// on the combos.
        /// </summary>
        private void F_Vat7_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();

            // A stored "0" means VAT-7K was last used. The fields are switched here directly,
            // because x7_Click is ignored while _Start is still true.
            string typDekl = frmSettings.GetSettingValue("Vat7", string.Empty);
            if (typDekl.Length > 0 && typDekl == "0")
            {
                x7.Checked = false;
                x7K.Checked = true;
                tbMies.Enabled = false;
                tbKw.Enabled = true;
            }

            UstawieniaOkr();

            _Start = false;
        }

        /// <summary>
        /// Keys found in the shared accelerator table run Exit or Save, Search does nothing, and
        /// any key found in the table is marked handled.
        /// </summary>
        private void F_Vat7_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        this.Close();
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

        private void tbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRok, string.Empty);
        }

        /// <summary>
        /// An empty year cancels validation, which keeps the focus in the field and makes
        /// SaveData's ValidateChildren return false; the error icon is cleared in tbRok_Validated.
        /// </summary>
        private void tbRok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbRok.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbRok, "Poaj rok");
                return;
            }
        }

        private void tbMies_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMies, string.Empty);
        }

        /// <summary>
        /// Month is required only in VAT-7 mode; when the field is disabled validation always
        /// passes.
        /// </summary>
        private void tbMies_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbMies.Enabled)
            {
                e.Cancel = (tbMies.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbMies, "Podaj miesiąc");
                    return;
                }
            }
        }

        private void tbKw_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKw, string.Empty);
        }

        /// <summary>
        /// Quarter is required only in VAT-7K mode, the mirror image of tbMies_Validating.
        /// </summary>
        private void tbKw_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKw.Enabled)
            {
                e.Cancel = (tbKw.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbKw, "Podaj kwartał");
                    return;
                }
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both type radios. It enables the month or quarter field, clears the one being
        /// disabled, and recomputes the default period for the new mode.
        /// </summary>
        private void x7_Click(object sender, EventArgs e)
        {
            if (_Start) return;

            if (x7.Checked)
            {
                tbKw.Text = "";
                tbKw.Enabled = false;
                tbMies.Enabled = true;
            }
            else
            {
                tbMies.Text = "";
                tbMies.Enabled = false;
                tbKw.Enabled = true;
            }

            UstawieniaOkr();
        }

        /// <summary>
        /// Sets the default period from the end date (DataDo) of the context period symbol, or from
        /// today when no such period exists. With DataDo in August 2024, VAT-7 gives month 8 and
        /// okr 24M08, while VAT-7K gives quarter 3 and okr 24K3.
        /// </summary>
        private void UstawieniaOkr()
        {
            string okr = "";
            int mm = DateTime.Now.Month; int rr = DateTime.Now.Year;
            string symbol = CommonInfo.CurrentStringContext;
            DataTable dtSymb = CommonInfo.OpenSQLDataTable(
                string.Format("SELECT DataDo from fksOkresySpraw WHERE Symbol='{0}'", SqlText(symbol)), false,null);
            if (dtSymb.Rows.Count > 0)
            {
                mm = ((DateTime)dtSymb.Rows[0]["DataDo"]).Month;
                rr = ((DateTime)dtSymb.Rows[0]["DataDo"]).Year;
            }

            if (x7.Checked)
            {
                tbMies.Text = mm.ToString();
                tbRok.Text = rr.ToString();
                okr = rr.ToString().Trim().Substring(2, 2)  + "M";
                if (mm < 10)
                    okr = okr + "0" + mm.ToString().Trim();
                else
                    okr =okr + mm.ToString().Trim();
            }
            else
            {
                // Month to quarter: 1-3 gives 1, 4-6 gives 2, 7-9 gives 3, and 10-12 falls through
                // to 4.
                int kw = 4;
                if (mm < 4)
                    kw = 1;
                else if (mm < 7)
                    kw = 2;
                else if (mm < 10)
                    kw = 3;

                tbKw.Text = kw.ToString();
                tbRok.Text = rr.ToString();
                okr = rr.ToString().Trim().Substring(2, 2)  + "K" + kw.ToString().Trim();
            }
            // Called after the year and month or quarter fields are filled, because PodpOkr reads
            // them back from the text boxes.
            PodpOkr();

            tbKwota.Text = "";
            dtSymb = new DataTable();
            string s = string.Empty;
            // Takes the most recent earlier declaration with a non-empty UPO for this unit. Okres
            // values are compared and sorted as text, e.g. 24M07 < 24M08, and Cel DESC puts a
            // correction (2) ahead of the original for the same period.
            dtSymb = CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT TOP 1 Wersja,Zawartosc FROM tblDeklaracje WHERE (Len(IsNull(UPO,''))>0) AND (Modul='SYRORIX') AND (JK={0}) AND (Typ='VAT-{1}') AND (Okres<'{2}') ORDER BY Okres DESC,Cel DESC",
                _JK,_TypD, okr), false,null);
            // Only rows with Wersja above 18 and non-null content are read; otherwise tbKwota
            // stays empty and Nalicz sends 0.
            if (dtSymb.Rows.Count > 0 && dtSymb.Rows[0]["Wersja"] != DBNull.Value && Convert.ToByte(dtSymb.Rows[0]["Wersja"]) > 18 && dtSymb.Rows[0]["Zawartosc"] != DBNull.Value)
            {
                s = (string)dtSymb.Rows[0]["Zawartosc"];
                if (s != string.Empty && s.Length > 0)
                {
                    XmlDocument doc1 = new XmlDocument();
                    // With no resolver set, LoadXml does not fetch any external resources that the
                    // stored XML refers to.
                    doc1.XmlResolver = null;
                    doc1.LoadXml(s);
                    string nTagName = "P_62";
                    // The first P_62 element wins; its invariant-culture text, e.g. 1234, is shown
                    // with current-culture grouping and no decimals, and Nalicz parses that
                    // grouping back.
                    XmlNodeList nodes = doc1.GetElementsByTagName(nTagName);
                    if (nodes.Count > 0)
                    {
                        decimal d = 0;
                        decimal.TryParse(nodes[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d);
                        tbKwota.Text = d.ToString("N0");
                    }
                }
            }
        }

        /// <summary>
        /// Selects the start and end periods in the combos from the year and the month or quarter
        /// fields. A missing or non-numeric value returns early and leaves the combos unchanged.
        /// </summary>
        private void PodpOkr()
        {
            int mm = 0, rr=0, kw =0;
            DataTable dtS = new DataTable();

            try
            {
                rr = Convert.ToInt32(tbRok.Text);
            }
            catch
            {
                rr = 0;
            }

            if (rr == 0)
                return;

            if (x7.Checked)
            {
                try
                {
                    mm = Convert.ToInt32(tbMies.Text);
                }
                catch
                {
                    mm = 0;
                }

                if (mm == 0)
                    return;

                dtS = new DataTable();
                // In monthly mode both combos get the period whose DataDo falls in that year and
                // month.
                dtS = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM fksOkresySpraw WHERE (Year(DataDo)={0}) AND (Month(DataDo)={1})", rr, mm), false,null);
                if (dtS.Rows.Count > 0)
                {
                    cbOkrOd.SelectedValue = (string)dtS.Rows[0]["Symbol"];
                    cbOkrDo.SelectedValue = (string)dtS.Rows[0]["Symbol"];
                    return;
                }

            }
            else
            {
                try
                {
                    kw = Convert.ToInt32(tbKw.Text);
                }
                catch
                {
                    kw = 0;
                }

                if (kw == 0)
                    return;

                // Quarter to first month: 1 gives 1, 2 gives 4, 3 gives 7, 4 gives 10; any other
                // digit keeps 1.
                mm = 1;
                if (kw == 2)
                    mm = 4;
                else if (kw == 3)
                    mm = 7;
                else if (kw == 4)
                    mm = 10;

                dtS = new DataTable();
                dtS = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM fksOkresySpraw WHERE (Year(DataDo)={0}) AND (Month(DataDo)={1})", rr, mm), false,null);
                if (dtS.Rows.Count > 0)
                {
                    cbOkrOd.SelectedValue = (string)dtS.Rows[0]["Symbol"];
                }

                dtS = new DataTable();
                // The end of the range is tried at the quarter's last month first, e.g. quarter 2
                // gives June, then at its second month.
                dtS = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM fksOkresySpraw WHERE (Year(DataDo)={0}) AND (Month(DataDo)={1})", rr, mm + 2), false,null);
                if (dtS.Rows.Count > 0)
                {
                    cbOkrDo.SelectedValue = (string)dtS.Rows[0]["Symbol"];
                    return;
                }

                dtS = new DataTable();
                dtS = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM fksOkresySpraw WHERE (Year(DataDo)={0}) AND (Month(DataDo)={1})", rr, mm + 1), false,null);
                if (dtS.Rows.Count > 0)
                {
                    cbOkrDo.SelectedValue = (string)dtS.Rows[0]["Symbol"];
                    return;
                }

                try
                {
                    // If neither month matches, the end falls back to the start period; an
                    // exception here is ignored and cbOkrDo keeps its previous value.
                    cbOkrDo.SelectedValue = (string)cbOkrOd.SelectedValue;
                }
                catch { }
            }
        }

        private void F_Vat7_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores "1" for VAT-7 and "0" for VAT-7K; F_Vat7_Add_Shown reads it back the next
            // time the form opens.
            frmSettings.SetSettingValue("Vat7", x7.Checked?"1":"0");
        }

        /// <summary>
        /// Leaving the month, quarter or year field re-runs PodpOkr, so the period combos follow
        /// what was typed.
        /// </summary>
        private void tbMies_Leave(object sender, EventArgs e)
        {
            PodpOkr();
        }

        private void tbKw_Leave(object sender, EventArgs e)
        {
            PodpOkr();
        }

        private void tbRok_Leave(object sender, EventArgs e)
        {
            PodpOkr();
        }
    }
}
