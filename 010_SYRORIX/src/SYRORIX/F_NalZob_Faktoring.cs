/*
 * Shows invoice rows returned by the stored procedure fkr_FakturyNal for one accounting unit,
 * financial year, issue-date range and counterparty, and lets the user export the grid to CSV. The
 * grid's columns come from an ordered list of PolaCSV entries that is read as XML from
 * toolSysSettings, or seeded with defaults and saved there. PolaMain turns that list into grid
 * columns, and PolaTabeli adds matching DataTable columns after each load. The filter controls
 * feed Nalicz, which compares their values with cached fields and calls LoadData only when
 * something differs. On Shown the form loads its dictionaries, builds the columns and loads data;
 * _Start keeps tbKontr_Leave from reloading during that sequence.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using FastReport;
using System.IO;
using System.Text.RegularExpressions;
using lanroVio;
using gnCommonControls;

using System.Collections.Generic;
using System.Xml.Serialization;
namespace SYRORIX
{
    public partial class F_NalZob_Faktoring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores and restores form settings under the form's Name; they are applied on Shown and
        /// saved on FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by a new BindingSource on every LoadData, so the grid and navigator have to be
        /// rebound each time, which LoadData does.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the procedure's rows plus the extra columns that PolaTabeli appends; it is rebuilt
        /// on every load.
        /// </summary>
        private DataTable dt = new DataTable();
        SqlDataAdapter da;
        /// <summary>
        /// dtRok ends up holding every period ordered by DataDo descending, and
        /// cbRok_SelectedIndexChanged indexes it by the combo's SelectedIndex, so its row order
        /// must stay the same as the combo's item order.
        /// </summary>
        DataTable dtRok, dtJedn, dtWaluta;

        #region Fields & const
        // Parametry formularza
        public List<PolaCSV> listPolaCSV = new List<PolaCSV>();

        /// <summary>
        /// Defaults come from the CommonInfo context; the constructor overrides them only with
        /// meaningful arguments.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// -1 means no counterparty. It is still sent to the procedure, giving the filter text
        /// "(ds.IDKontrahenta=-1)".
        /// </summary>
        int _IDKontr = -1;
        /// <summary>
        /// Account mask with * and ? already turned into the SQL LIKE wildcards % and _.
        /// </summary>
        string _Maska = "";
        string _Waluta = "";
        /// <summary>
        /// Cached only for change detection in Nalicz; the IDbank grid column is filled from
        /// tbIDbank's text directly.
        /// </summary>
        string _IDbank = "";
        /// <summary>
        /// Name of a tblKlienci column, taken from the FaktCSVp setting, whose value NazwaKontr
        /// copies into tbIDbank; empty means no such column is read.
        /// </summary>
        string _Podp = "";
        /// <summary>
        /// 0 = xZ (everything), 1 = xB, 2 = xW, 3 = xWZ, 4 = xWW; only values above 2 let a
        /// currency filter through.
        /// </summary>
        byte _Pozycje = 0;
        bool _Zatw = false;
        /// <summary>
        /// True only while the Shown handler runs, so focus changes during setup do not trigger
        /// tbKontr_Leave reloads.
        /// </summary>
        bool _Start = false;
        /// <summary>
        /// Forces Nalicz to reload even when no cached filter value differs; it is set when the
        /// counterparty or the unit changes.
        /// </summary>
        bool zmKontr = false;

        /// <summary>
        /// Start at the default DateTime. Shown loads data through LoadData, not Nalicz, so these
        /// stay at the default until the first Nalicz, which then counts the dates as changed and
        /// reloads.
        /// </summary>
        DateTime _DataOd = new DateTime();
        DateTime _DataDo = new DateTime();
        /// <summary>
        /// Last filter values used in the counterparty search, shared with F_Main._ParKontr; they
        /// are reused only when they hold exactly nine entries.
        /// </summary>
        string[] _defValues = null;
        /// <summary>
        /// Display formats for date and amount columns; StrCSV overwrites them from the FaktCSVf
        /// and FaktCSVk settings when those exist.
        /// </summary>
        string _FormatD = "d";
        string _FormatK = "N2";

        string columns2hide = string.Empty;
        #endregion

        #region UserControls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripSplitButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private Panel btnKonto;
        private ImageList imgList;
        private ToolStripLabel lFiltr;
        private ToolStripButton btnPrint;
        private Label lbTabOdsU;
        private GroupBox xPozycje;
        private RadioButton xWZ;
        private RadioButton xW;
        private RadioButton xB;
        private RadioButton xZ;
        private Label lbTabOds;
        private gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private CheckBox xZatw;
        private Panel panKontrahent;
        private Label lblNIP;
        private Label lblKontr;
        private gnTextBoxCtrl tbKontr;
        private Button btnKontrahent;
        private gnDateTimePicker dtpDataDo;
        private gnDateTimePicker dtpDataOd;
        private gnTextBoxCtrl tbIDbank;
        private Label label2;
        private RadioButton xWW;
        private DataGridViewTextBoxColumn dgcFaktura;
        private DataGridViewTextBoxColumn dgcZostalo;
        private gnComboBoxCtrlEx tbWaluta;
        private Label label4;
        private ToolStripButton ttbUstawienia;
        private ToolStripSeparator toolStripSeparator2;
        private gnTextBoxCtrl tbKonto;
        private Button button1;
        private ToolStripMenuItem btnExportToCSVb;
        private ToolStripMenuItem btnExportToCSVf;

        #endregion

        /// <summary>
        /// Each argument overrides the context default only when it carries a value: an empty
        /// RokObr or a negative JK or IDKontr keeps the default, and TylkoZatw can only switch the
        /// approved-only flag on.
        /// </summary>
        public F_NalZob_Faktoring(short JK, string RokObr, int IDKontr, bool TylkoZatw)
        {
            this.InitializeComponent();

            if (RokObr != string.Empty)
                this._RokObr = RokObr;
            if (JK > -1)
                this._JK = JK;
            if (IDKontr > -1)
                this._IDKontr = IDKontr;
            if (TylkoZatw)
                this._Zatw = true;

            dgMain.DataSource = bs;
            // Auto-generation is off, so only the columns that PolaMain builds appear, whatever
            // the procedure returns.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Created after InitializeComponent because that call sets base.Name, which is the
            // store's key.
            this.frmSettings = new FormSettingStore(base.Name);
        }
        /// <summary>
        /// Points an already open form at new parameters. Setting zmKontr makes Nalicz reload even
        /// if no other filter differs, and Nalicz reloads the CSV layout when the selected unit
        /// differs from _JK.
        /// </summary>
        public void Ustaw(short JK, string RokObr, int IDKontr, bool TylkoZatw)
        {
            tbKontr.Focus();
            cbRok.SelectedValue = RokObr;
            cbJedn.SelectedValue = JK;
            xZatw.Checked = TylkoZatw;

            _IDKontr = IDKontr;
            tbKontr.Text = _IDKontr.ToString();
            // On success NazwaKontr may also refill tbIDbank from the _Podp column; when no row is
            // found it clears the counterparty text and labels.
            NazwaKontr(_IDKontr, string.Empty);
            zmKontr = true;
            Nalicz();
        }


        #region Funkcje prywatne
        /// <summary>
        /// Replaces each run of characters outside ASCII letters, digits and underscore with one
        /// "_", e.g. "Kwota fakt. VAT" becomes "Kwota_fakt_VAT" because ". " is a single run.
        /// </summary>
        private static System.Text.RegularExpressions.Regex RemoveSpecialCharPattern { get; } = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9_]+");

        /// <summary>
        /// Matches field definitions that start with "expr|s|", "expr|d|" or "expr|n|". Callers
        /// lower-case the text first, so "EXPR|N|..." also counts as a formula.
        /// </summary>
        private static System.Text.RegularExpressions.Regex FormulaPattern { get; } = new System.Text.RegularExpressions.Regex("^(expr[|][sdn][|])");

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Brackets a column name and doubles any closing bracket inside it, e.g. "Nr]X" becomes
        /// "[Nr]]X]".
        /// </summary>
        private static string SqlIdent(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Reloads with the cached filter values, without the change check that Nalicz performs.
        /// </summary>
        private void RefreshIt()
        {
            LoadData();
        }
        private void PrintIt()
        {
            _ = bs.Current;
        }
        /// <summary>
        /// Ladowanie słowników do kontrolek i filtry do były użytku
        /// </summary>
        public void Slowniki()
        {
            // The first query only seeds the date pickers from the period matching _RokObr; the
            // end date is capped at the current time.
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable((string.Format("SELECT * FROM tblOkresySpraw WHERE Symbol='{0}'", SqlText(this._RokObr))));
            if (dtRok.Rows.Count > 0)
            {
                dtpDataOd.Value = (DateTime)dtRok.Rows[0]["DataOd"];
                dtpDataDo.Value = (DateTime)dtRok.Rows[0]["DataDo"];
                if ((DateTime)dtpDataDo.Value > DateTime.Now)
                    dtpDataDo.Value = DateTime.Now;
            }
            // The second query replaces dtRok with the full period list, which is what the year
            // combo binds to.
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable(("SELECT * FROM tblOkresySpraw Order by DataDo DESC"));

            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = this._RokObr;

            dtJedn = new DataTable();
            string SQL = "SELECT ";
            // For User logins only units whose access row for this login and module has Dostep = 1
            // are listed. Through the LEFT JOIN and ISNULL, units with no access row are left out.
            if (CommonInfo.LoginType == TypesOfLogin.User) //jesli niestandardowy uzytkownik
            {
                SQL += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                SQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(SQL);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            // Nalicz unboxes SelectedValue with (short), which works only if the JK column comes
            // back as a 16-bit integer.
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = this._JK;

            dtWaluta = new DataTable();
            dtWaluta = CommonInfo.OpenSQLDataTable(("SELECT *  FROM tslWaluta ORDER BY IDWaluty"));
            tbWaluta.DisplayMember = "IDWaluty";
            tbWaluta.ValueMember = "IDWaluty";
            tbWaluta.DataSource = dtWaluta;
            // No currency is preselected; Nalicz reads this combo only when the Pozycje choice is
            // above 2.
            tbWaluta.SelectedItem = null;

            //Pobieram ustawienia pliku
            StrCSV();

        }
        /// <summary>
        /// Loads four settings for the current _JK: FaktCSVp into _Podp, FaktCSVf into _FormatD,
        /// FaktCSVk into _FormatK and FaktCSV as the field list XML. Only the first row of each is
        /// used. A missing row or NULL content keeps the field's previous value, so after a unit
        /// switch the old unit's formats stay in force when the new unit has none.
        /// </summary>
        public void StrCSV()
        {
            DataTable dtP = CommonInfo.OpenSQLDataTable((string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVp') AND (JK={0})", _JK)));
            if (dtP.Rows.Count > 0)
            {
                if (dtP.Rows[0]["Zawartosc"] != DBNull.Value)
                    _Podp = (string)dtP.Rows[0]["Zawartosc"];
            }
            dtP = CommonInfo.OpenSQLDataTable((string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVf') AND (JK={0})", _JK)));
            if (dtP.Rows.Count > 0)
            {
                if (dtP.Rows[0]["Zawartosc"] != DBNull.Value)
                    _FormatD = (string)dtP.Rows[0]["Zawartosc"];
            }
            dtP = CommonInfo.OpenSQLDataTable((string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVk') AND (JK={0})", _JK)));
            if (dtP.Rows.Count > 0)
            {
                if (dtP.Rows[0]["Zawartosc"] != DBNull.Value)
                    _FormatK = (string)dtP.Rows[0]["Zawartosc"];
            }

            //Pobieram ustawienia pol
            listPolaCSV = new List<PolaCSV>();
            // The list is reset before this read, so if deserialization fails the catch leaves it
            // empty and PolaMain then builds no columns.
            dtP = CommonInfo.OpenSQLDataTable((string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSV') AND (JK={0})", _JK)));
            if (dtP.Rows.Count > 0)
            {
                string xmlPola = (string)dtP.Rows[0]["Zawartosc"];
                try
                {
                    XmlSerializer<List<PolaCSV>> xmlSerializer = new XmlSerializer<List<PolaCSV>>();
                    StringReader stringReader = new StringReader(xmlPola);
                    this.listPolaCSV = xmlSerializer.Deserialize(stringReader);

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd odczytu struktury pliku faktoringu: " + ex.Message);
                }

            }
            else
            {
                // No stored layout for this unit, so 22 default entries are seeded in export
                // order. Entries whose Pole starts with '#' become constant columns holding the
                // text after '#', and the entry with an empty Pole becomes a blank column.
                PolaCSV pola = new PolaCSV();
                pola.Nazwa = "Stala";
                pola.Pole = "#27";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Stala";
                pola.Pole = "#71";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Nr klienta (bank)";
                pola.Pole = "IDbank";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Nr Klienta (firma)";
                pola.Pole = "IDKontrahenta";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Faktura";
                pola.Pole = "Faktura";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Data wystawienia";
                pola.Pole = "DataWystawienia";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Termin płatności";
                pola.Pole = "TerminZaplaty";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Podzielona płatność";
                pola.Pole = "PP";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Pozostało brutto";
                pola.Pole = "Zostalo";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Kwota fakt. brutto";
                pola.Pole = "KwotaFaktBrutto";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Kwota fakt. netto";
                pola.Pole = "KwotaFaktNetto";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Kwota fakt. VAT";
                pola.Pole = "KwotaFaktVAT";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Puste";
                pola.Pole = "";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Waluta";
                pola.Pole = "Waluta";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Faktura kor.";
                pola.Pole = "FakturaK";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Nazwa odbiorcy";
                pola.Pole = "Nazwa_Firmy";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Ulica";
                pola.Pole = "Ulica";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Kod pocztowy";
                pola.Pole = "Kod_Pocztowy";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Miasto";
                pola.Pole = "Miasto";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "IDKraju";
                pola.Pole = "IDKraju";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "Telefon";
                pola.Pole = "Telefon";

                this.listPolaCSV.Add(pola);
                pola = new PolaCSV();
                pola.Nazwa = "NIP";
                pola.Pole = "NIPpl";

                this.listPolaCSV.Add(pola);
                
                //zapis ustawień do bazy
                string xmlPola = string.Empty;
                // The defaults are written back so that the next StrCSV for this unit finds a row
                // and reads it instead of seeding again.
                if (this.listPolaCSV != null && this.listPolaCSV.Count > 0)
                {
                    try
                    {
                        XmlSerializer<List<PolaCSV>> xmlSerializer = new XmlSerializer<List<PolaCSV>>();
                        using (StringWriter writer = new StringWriter())
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            // An empty prefix-to-namespace mapping keeps the serializer from
                            // writing the xsi and xsd namespace declarations into the stored XML.
                            ns.Add(string.Empty, string.Empty);
                            xmlSerializer.Serialize(writer, this.listPolaCSV, ns);
                            xmlPola = writer.ToString();
                        }
                    }
                    catch
                    {

                    }
                    // Aktualizacja is written as a yyyyMMdd string literal, and both text values
                    // pass through SqlText.
                    string SQL = @"insert into toolSysSettings (NazwaMod,Typ,JK,Zawartosc,Aktualizacja,Uzytkownik) 
                    Values('SYRORIX','FaktCSV',{0},'{1}','{2:yyyyMMdd}','{3}')";
                    CommonInfo.ExecuteNonQuerySQL(string.Format(SQL, _JK, SqlText(xmlPola), DateTime.Now.Date, SqlText(CommonInfo.LoginName)));
                }
            }

        }

        #endregion Funkcje prywatne

        //Kod

        /// <summary>
        /// Wczytanie danych dokumentu
        /// </summary>
        public void LoadData()
        {
            // The grid is hidden and a non-modal progress window is shown; DoEvents lets that
            // window paint before the query blocks the UI thread.
            dgMain.Visible = false;
            F_ProgressForm F_Progress = new F_ProgressForm();
            F_Progress.InfoMsg = "Ładuję dane..";
            F_Progress.HideProgressBar = true;
            F_Progress.Show();
            System.Windows.Forms.Application.DoEvents();

            // Fresh objects on each load mean PolaTabeli adds its extra columns to an empty
            // schema; reusing dt would make the second load try to add Puste0, Stala0 and the
            // other names again.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Arguments in order: unit, year, issue-date bounds as yyyyMMdd, approved-only
                // 0/1, LIKE mask, a filter clause, a fixed 1, the Pozycje code and the currency.
                // For counterparty 125 the clause argument is "(ds.IDKontrahenta=125)". The dates
                // come from the pickers, not from the cached _DataOd/_DataDo.
                string SQL = "EXEC fkr_FakturyNal {0},'{1}','{2:yyyyMMdd}','{3:yyyyMMdd}',{4},'{5}','{6}',1,{7},'{8}'";
                SqlCommand SelectCommand = new SqlCommand(string.Format(SQL, _JK, SqlText(_RokObr), dtpDataOd.Value, dtpDataDo.Value
                    , _Zatw ? 1 : 0, SqlText(_Maska), "(ds.IDKontrahenta=" + _IDKontr.ToString() + ")", _Pozycje, SqlText(_Waluta))
                    ,CommonInfo.Conn);

                da = new SqlDataAdapter(SelectCommand);
                // AddWithKey also brings the result's primary-key information into dt's schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            F_Progress.Close();
            base.Enabled = true;
            // Rebinding is needed because bs was replaced above; without it the grid and navigator
            // would keep showing the previous BindingSource.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            
            // Runs after Fill so that blank, constant and IDbank columns can be filled for the
            // rows already loaded; expression columns are then computed by the DataTable itself.
            PolaTabeli();

            dgMain.Visible = true;
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Nalicznie danych wg ustawień parametrów filtra
        /// </summary>
        private void Nalicz()
        {
            #region Zbieranie zmiennych z formularza
            // The unboxing casts need a selected item in each combo; picker values are cast to
            // DateTime.
            short JK = (short)cbJedn.SelectedValue;
            string RokObr = (string)cbRok.SelectedValue;
            DateTime DataOd = (DateTime)dtpDataOd.Value;
            DateTime DataDo = (DateTime)dtpDataDo.Value;
            bool Zatw = xZatw.Checked;
            byte Pozycje = 0;
            string maska = "";
            string IDbank = "";
            // A unit change reloads that unit's CSV settings and rebuilds the grid columns before
            // any data is loaded, and sets zmKontr because _JK is not in the change check below.
            if (_JK != JK)
            {
                zmKontr = true;
                _JK = JK;
                StrCSV();
                PolaMain();
            }
            if (xB.Checked)
                Pozycje = 1;
            else if (xW.Checked)
                Pozycje = 2;
            else if (xWZ.Checked)
                Pozycje = 3;
            else if (xWW.Checked)
                Pozycje = 4;
            string Waluta = "";
            // Currency applies only to choices 3 and 4. Otherwise both the cache and the combo are
            // cleared; the combo's change event does nothing here because it acts only while the
            // combo has focus.
            if (Pozycje > 2)
            {
                if (tbWaluta.Text.Length > 0)
                {
                    Waluta = (string)tbWaluta.SelectedValue;
                }
            }
            else
            {
                _Waluta = "";
                tbWaluta.SelectedItem=null;
            }
            if (tbIDbank.Text.Length > 0)
            {
                IDbank = tbIDbank.Text;
            }
            if (tbKonto.Text.Length > 0)
            {
                // Wildcards are converted for LIKE, e.g. "201*" becomes "201%" and "20?1" becomes
                // "20_1".
                maska = tbKonto.Text.Replace('*','%').Replace('?','_');
            }
            #endregion
            //Jeżeli zmieniły się zmienne filtra
            if (zmKontr || _RokObr != RokObr || _Pozycje != Pozycje ||
                _Zatw != Zatw || _DataOd != DataOd || _DataDo != DataDo ||
                _Waluta != Waluta || _IDbank != IDbank || _Maska != maska)
            {
                // The cache is updated before LoadData because LoadData reads the year, flags,
                // mask and currency from these fields, not from the controls.
                _RokObr = RokObr;
                _Pozycje = Pozycje;
                _Zatw = Zatw;
                _DataOd = DataOd;
                _DataDo = DataDo;
                _Waluta = Waluta;
                _IDbank = IDbank;
                _Maska = maska;

                // Cleared so that a later Nalicz with nothing changed does not reload again.
                zmKontr = false;
                LoadData();
            }
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            this.PrintIt();
        }
        private void btnExportToCSVb_Click(object sender, EventArgs e)
        {
            // The two export items differ only in the third flag; their menu texts label them as
            // without and with formatting.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, null,false,true, false, false);
        }
        private void btnExportToCSVf_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain, null, true, true, false, false);
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }
        /// <summary>
        /// Saves the form settings and sets DialogResult to OK however the form was closed.
        /// </summary>
        private void F_NalZob_Faktoring_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Setup order matters: settings are applied, Slowniki fills the combos and runs StrCSV,
        /// the radio and checkbox state is restored from the cached fields, the counterparty is
        /// shown, and only then are columns built and data loaded.
        /// </summary>
        private void F_NalZob_Faktoring_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            _Start = true;
            tbKontr.Focus();
            Slowniki();
            if (_Zatw)
                xZatw.Checked = true;
            if (_Pozycje == 1)
                xB.Checked = true;
            else if (_Pozycje == 2)
                xW.Checked = true;
            else if (_Pozycje == 3)
                xWZ.Checked = true;
            if (_IDKontr == -1)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "";
            }
            else
            {
                tbKontr.Text = this._IDKontr.ToString();
                this.NazwaKontr(this._IDKontr, string.Empty);
                // NazwaKontr may have set zmKontr, but LoadData below loads anyway, so the flag is
                // cleared to avoid a second load from the next Nalicz.
                zmKontr = false;
            }

            PolaMain();
            LoadData();
            _Start = false;
        }
        /// <summary>
        /// Tworzę pola na formularzu wg struktury listPolaCSV
        /// </summary>
        private void PolaMain()
        {
            // Builds one grid column per list entry in list order. An empty Pole gives Puste{i}, a
            // '#' Pole gives Stala{i}, a formula gives expr{i}{normalized name}, and any other
            // Pole binds straight to that result column with width and format chosen by its name.
            // These names must match the DataColumns that PolaTabeli creates.
            this.dgMain.Visible = false;
            // This also removes the designer columns dgcFaktura and dgcZostalo, so only
            // list-driven columns remain.
            this.dgMain.Columns.Clear();

            string nazwa= string.Empty;
            string pole = string.Empty;
            if (this.listPolaCSV.Count > 0)
            {
                int iMax = this.listPolaCSV.Count;
                for (int i = 0; i < iMax; i++)
                {
                    PolaCSV pcsv = new PolaCSV();
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();

                    pcsv = this.listPolaCSV[i];
                    nazwa = pcsv.Nazwa;
                    pole = pcsv.Pole;

                    if (pole == string.Empty || pole.Length == 0)
                    {
                        nazwa = "Puste" + i.ToString().Trim();
                        col.Name = "dgc" + nazwa;
                        col.DataPropertyName = nazwa;
                        col.Width = 60;
                        col.HeaderText = "Puste";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else if (pole.Substring(0, 1) == "#")
                    {
                        nazwa = "Stala" + i.ToString().Trim();
                        col.Name = "dgc" + nazwa;
                        col.DataPropertyName = nazwa;
                        col.Width = 60;
                        col.HeaderText = "Stala";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else if (FormulaPattern.Matches(pole.ToLower()).Count > 0)
                    {
                        // Entry 5 with Nazwa "Różnica kwot" gives "5R_nica_kwot", because "óż" and
                        // the space each form one replaced run; the bound name "expr5R_nica_kwot"
                        // is exactly what PolaTabeli builds.
                        string dataPropertyName = i.ToString().Trim() + RemoveSpecialCharPattern.Replace(nazwa, "_");
                        col.Name = "dgc" + dataPropertyName;
                        col.DataPropertyName = "expr" + dataPropertyName;
                        col.HeaderText = nazwa;
                        col.Width = 100;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // Formula columns are right-aligned and use the amount format whatever
                        // type letter the formula declares.
                        col.DefaultCellStyle.Format = this._FormatK;
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        col.Name = "dgc" + pole;
                        col.DataPropertyName = pole;
                        col.HeaderText = nazwa;
                        // Known amount fields are right-aligned and formatted with _FormatK.
                        if (pole == "Zostalo" || pole == "Wn" || pole == "Ma" ||
                            pole == "KwotaFaktBrutto" || pole == "KwotaFaktNetto" || pole == "KwotaFaktVAT")
                        {
                            col.Width = 100;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            col.DefaultCellStyle.Format = this._FormatK;
                            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else if (pole== "DataWystawienia" || pole== "DataZaplaty"||  pole == "TerminZaplaty")
                        {
                            col.Width = 100;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle.Format = this._FormatD;
                            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        else if (pole == "IDbank" || pole == "IDKontrahenta")
                        {
                            col.Width = 80;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else
                        {
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            if (pole == "Nazwa_Firmy")
                                col.Width = 400;
                            else if (pole == "Ulica")
                                col.Width = 200;
                            else if (pole == "Faktura")
                                col.Width = 180;
                            else if (pole == "Miasto" || (pole.Length > 2 && pole.Substring(0, 3) == "NIP"))
                                col.Width = 150;
                            else
                                col.Width = 80;
                        }
                    }
                    // A separate 9-point header font keeps the headers smaller than the form's
                    // 12-point font that the grid would otherwise use.
                    col.HeaderCell.Style.Font = new Font(this.dgMain.Font.Name, 9, FontStyle.Regular);
                    this.dgMain.Columns.Add(col);
                }
            }

            this.dgMain.Visible = true;
        }

        /// <summary>
        /// Adds to dt the columns the grid expects but the procedure does not return: blank,
        /// constant, formula and IDbank. Every other Pole name has to exist in the procedure's
        /// result for its grid column to show data.
        /// </summary>
        private void PolaTabeli()
        {
            DataColumn dcol;
            string pole = string.Empty;
            if (this.listPolaCSV.Count > 0)
            {
                int iMax = this.listPolaCSV.Count;
                for (int i = 0; i < iMax; i++)
                {
                    PolaCSV pcsv = new PolaCSV();
                    pcsv = this.listPolaCSV[i];
                    if (pcsv.Pole == string.Empty || pcsv.Pole.Length == 0)
                    {
                        dcol = new DataColumn();
                        dcol.Caption = "Puste";
                        dcol.ColumnName = "Puste" + i.ToString().Trim();
                        dcol.DataType = typeof(System.String);
                        this.dt.Columns.Add(dcol);
                        // New columns start as DBNull in existing rows, so each row is filled
                        // explicitly; here with an empty string.
                        for (int j = 0; j < this.dt.Rows.Count; j++)
                        {
                            this.dt.Rows[j][dcol.ColumnName] = "";
                        }
                    }
                    else if (pcsv.Pole.Substring(0, 1) == "#")
                    {
                        // The constant is the text after '#', e.g. "#X1" fills column Stala{i}
                        // with "X1" in every row.
                        pole = pcsv.Pole.Substring(1);
                        dcol = new DataColumn();
                        dcol.Caption = "Stala";
                        dcol.ColumnName = "Stala" + i.ToString().Trim();
                        dcol.DataType = typeof(System.String);
                        this.dt.Columns.Add(dcol);
                        for (int j = 0; j < this.dt.Rows.Count; j++)
                        {
                            this.dt.Rows[j][dcol.ColumnName] = pole;
                        }
                    }
                    else if (FormulaPattern.Matches(pcsv.Pole.ToLower()).Count > 0)
                    {
                        // The definition must split into exactly three parts on '|'; a formula
                        // whose expression contains '|' gives more parts and adds no column,
                        // leaving its grid column empty.
                        string[] arr = pcsv.Pole.Split('|');
                        if (arr.Length == 3)
                        {
                            string normalizedName = RemoveSpecialCharPattern.Replace(pcsv.Nazwa, "_");
                            dcol = new DataColumn();
                            dcol.Caption = pcsv.Nazwa;
                            dcol.ColumnName = "expr" + i.ToString().Trim() + normalizedName;
                            // The third part is a DataColumn expression over dt's other columns,
                            // evaluated by the DataTable for every row.
                            dcol.Expression = arr[2];
                            // The type letter picks the result type: d is DateTime, n is decimal,
                            // and anything else, such as s, is string.
                            switch (arr[1].ToUpper())
                            {
                                case "D":
                                    dcol.DataType = typeof(DateTime);
                                    break;
                                case "N":
                                    dcol.DataType = typeof(decimal);
                                    break;
                                default:
                                    dcol.DataType = typeof(String);
                                    break;
                            }
                            // Adding fails when the expression is invalid or names a column dt
                            // lacks; the message is shown and the remaining columns are still
                            // processed.
                            try
                            {
                                this.dt.Columns.Add(dcol);
                            }
                            catch (Exception ex)
                            {
                                sellaVex.MsgBox.Show("Błąd kolumny wyliczanej: " + ex.Message);
                            }

                        }
                    }
                    else if (pcsv.Pole == "IDbank")
                    {
                        // Every row gets the current tbIDbank text, so the grid shows the bank's
                        // client number that NazwaKontr or the user put there.
                        dcol = new DataColumn();
                        dcol.Caption = "IDbank";
                        dcol.ColumnName = "IDbank";
                        dcol.DataType = typeof(System.String);
                        this.dt.Columns.Add(dcol);
                        pole = "";
                        if (this.tbIDbank.Text.Length > 0)
                        {
                            pole = this.tbIDbank.Text;
                        }
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            dt.Rows[j][dcol.ColumnName] = pole;
                        }
                    }
                }
            }
        }

        //Zdarzenia

        private void F_NalZob_Faktoring_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so every key reaches this handler first. Keys found in the shared
            // accelerator table are handled here, and Search only acts while the counterparty box
            // has focus.
            e.Handled = false;
            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(aKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbKontr.Focused)
                        {
                            this.WyszukajKontrahenta("");
                        }
                        break;
                    case Accelerators.Exit:
                        base.Close();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                _ = bs.Current;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                base.Close();
                e.Handled = true;
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                dgMain.PointToClient(Cursor.Position);
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta("");
        }

        /// <summary>
        /// Opens a search over tblKlienci with Rodzaj = 'F'. A typed name goes into the "Nazwa
        /// firmy" filter with AutoSearch on; otherwise the last-used filters from F_Main are
        /// reused. After OK the chosen ID is applied, the filters are saved back to F_Main and
        /// Nalicz reloads if needed. Cancel changes nothing.
        /// </summary>
        private void WyszukajKontrahenta(string PoczKontr)
        {
            F_SearchForm frmChild = new F_SearchForm();
            F_Main ftf = CommonInfo.FindFormOpen<F_Main>();
            // Any failure while reading the saved filters is ignored, leaving _defValues as it
            // was.
            try
            {
                _defValues = ftf._ParKontr;
            }
            catch
            {
            }
            frmChild.SearchQuery = ("SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>");
            frmChild.KeyField = "IDOdbiorcy";
            frmChild.KeyFieldVisble = true;

            // These three arrays and DefaultValues are index-aligned with nine entries each; the
            // first filter, Aktualny, defaults to "Tak".
            frmChild.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta"};
            frmChild.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            frmChild.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            frmChild.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            frmChild.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                frmChild.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty};
                frmChild.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
            {
                frmChild.DefaultValues = _defValues;
            }
            frmChild.ConnectionString = CommonInfo.ConnectionString;
            if (frmChild.ShowDialog() == DialogResult.OK)
            {
                if (frmChild.KeyValue != null)
                {
                    // The unboxing cast requires KeyValue to be a boxed int.
                    if (_IDKontr != (int)frmChild.KeyValue)
                    {
                        _IDKontr = (int)frmChild.KeyValue;
                        zmKontr = true;
                    }
                    NazwaKontr(_IDKontr, string.Empty);
                }
                tbKontr.Focus();
                _defValues = frmChild.DefaultValues;
                ftf._ParKontr = _defValues;
                Nalicz();
            }
            frmChild.Dispose();
        }
        /// <summary>
        /// With E1 &gt; 0 the lookup is by ID; otherwise it matches the name prefix S1, and the
        /// "({S1.Length} &gt; 0)" guard makes an empty S1 return no rows. For S1 = "ABC" the
        /// condition compares the first 3 characters of Nazwa_Firmy with 'ABC'. Only the first row
        /// is used. The _Podp column is added to the query when configured.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable dtKontr = new DataTable();
            if (E1 > 0)
            {
                dtKontr = CommonInfo.OpenSQLDataTable($"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') {(this._Podp.Length == 0 ? "" : "," + SqlIdent(_Podp))} FROM tblKlienci WHERE (IDOdbiorcy={E1})");
            }
            else
            {
                dtKontr = CommonInfo.OpenSQLDataTable($@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') {(this._Podp.Length == 0 ? "" : "," + SqlIdent(_Podp))} FROM tblKlienci WHERE
                            ({S1.Length} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{S1.Length})='{SqlText(S1)}')");
            }
            if (dtKontr.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dtKontr.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = ((string)dtKontr.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dtKontr.Rows[0]["KodP"]).Trim() + " "
                    + ((string)dtKontr.Rows[0]["Miasto"]).Trim() + ", " + ((string)dtKontr.Rows[0]["Ulica"]).Trim();
                lblNIP.Text = " NIP: " + ((string)dtKontr.Rows[0]["Nip"]).Trim();
                if (this._Podp.Length > 0)
                {
                    // tbIDbank changes only when a _Podp column is configured; a NULL value there
                    // clears the box.
                    if (dtKontr.Rows[0][_Podp] !=DBNull.Value )
                    {
                        tbIDbank.Text=Convert.ToString(dtKontr.Rows[0][_Podp]);
                    }
                    else
                    {
                        tbIDbank.Text = "";
                    }
                    
                    
                }


                // A name-prefix lookup can resolve to a different ID, so the ID is taken from the
                // row and zmKontr is set when it differs.
                int intIDkontr = (int)dtKontr.Rows[0]["IDOdbiorcy"];
                if (_IDKontr != intIDkontr)
                {
                    _IDKontr = intIDkontr;
                    zmKontr = true;
                }
            }
            else
            {
                // With no match the display is cleared, but _IDKontr keeps its previous value.
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "";
            }
        }
        /// <summary>
        /// An empty box clears the counterparty (-1) and reloads unless the form is still starting.
        /// Numeric text is looked up by ID. Text that Convert.ToInt32 rejects opens the search
        /// dialog with that text as the name prefix; e.g. "0" takes the name branch of NazwaKontr
        /// with an empty prefix and clears the display.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                _IDKontr = -1;
                zmKontr = true;
                if (!_Start)
                    Nalicz();
            }
            else
            {
                int IDKontr = -1;
                string nazwaKont = "";
                try
                {
                    IDKontr = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    nazwaKont = tbKontr.Text;
                }

                if (nazwaKont.Length == 0)
                {
                    NazwaKontr(IDKontr, nazwaKont);
                    if (!_Start)
                        Nalicz();
                }
                else
                {
                    this.WyszukajKontrahenta(nazwaKont);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.WyszukajKonto();
        }
        /// <summary>
        /// Lists accounts from fktPlanKont for the current unit and year with Rozrachunki 2 or 3. A
        /// null key gives an empty mask, and Nalicz then applies the new mask.
        /// </summary>
        private void WyszukajKonto()
        {
            F_SearchForm frmChild = new F_SearchForm();
            frmChild.KeyField = "Konto";
            frmChild.KeyFieldVisble = true;
            frmChild.Fields4Filter = new string[] { "Konto", "Nazwa"};
            frmChild.Fields4FilterType = new string[] { "S", "S"};
            frmChild.FieldsNames = new string[] { "Konto", "Nazwa"};
            frmChild.DefaultField = "Konto";
            frmChild.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont  WHERE (JK={0}) AND (RokObr='{1}') AND ((Rozrachunki=2) OR (Rozrachunki=3)) AND <SearchFields> ORDER BY Konto", _JK, SqlText(_RokObr));
            frmChild.ConnectionString = CommonInfo.ConnectionString;
            frmChild.AlwaysReturnResults = true;
            if (frmChild.ShowDialog() == DialogResult.OK)
            {
                this.tbKonto.Text = (frmChild.KeyValue == null) ? string.Empty : Convert.ToString(frmChild.KeyValue);
                tbKonto.Focus();
                Nalicz();
            }
            frmChild.Dispose();
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// The Focused check keeps programmatic changes, such as binding in Slowniki or Ustaw
        /// setting SelectedValue, from triggering Nalicz.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }
        private void tbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbWaluta.Focused)
            {
                Nalicz();
            }

        }
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user change to a different year resets the pickers, taking dates from the
            // dtRok row at the same index as the combo, with the end date capped at now.
            if (cbRok.Focused && (string)cbRok.SelectedValue != _RokObr)
            {
                dtpDataOd.Value = (DateTime)dtRok.Rows[cbRok.SelectedIndex]["DataOd"];
                dtpDataDo.Value = (DateTime)dtRok.Rows[cbRok.SelectedIndex]["DataDo"];
                if ((DateTime)dtpDataDo.Value > DateTime.Now)
                    dtpDataDo.Value = DateTime.Now;
                Nalicz();
            }
        }
        /// <summary>
        /// Shared by Click and Leave of all five Pozycje radio buttons, so any choice change is
        /// picked up through Nalicz's change check.
        /// </summary>
        private void xW_Click(object sender, EventArgs e)
        {
            Nalicz();
        }
        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void tbIDbank_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// The dialog gets the current unit and the field list by ref. Each returned setting is
        /// compared with the current one and any difference triggers a rebuild. A changed Podp
        /// re-runs NazwaKontr so tbIDbank reads the new column. When ZmDanych is set, StrCSV
        /// reloads everything from the database, which overwrites the formats just taken from the
        /// dialog wherever stored rows exist.
        /// </summary>
        private void ttbUstawienia_Click(object sender, EventArgs e)
        {
            using (F_NalZob_Faktoring_Ust frmChild = new F_NalZob_Faktoring_Ust(this._JK,ref this.listPolaCSV))
            {
                bool odswiez = false;
                if (frmChild.ShowDialog() == DialogResult.OK)
                {
                    string podp = frmChild.Podp;
                    if (podp != this._Podp)
                    {
                        this._Podp = podp;
                        this.NazwaKontr(this._IDKontr, string.Empty);
                        odswiez = true;
                    }
                    podp = frmChild.FormatD;
                    if (podp != this._FormatD)
                    {
                        this._FormatD = podp;
                        odswiez = true;
                    }
                    podp = frmChild.FormatK;
                    if (podp != this._FormatK)
                    {
                        this._FormatK = podp;
                        odswiez = true;
                    }
                    if (frmChild.ZmDanych)
                    {
                        StrCSV();
                        odswiez = true;
                    }
                    if (odswiez)
                    {
                        this.PolaMain();
                        this.LoadData();
                    }
                }
            }
        }
        private void dtpDataOd_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void dtpDataDo_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns designer-created parts such as the navigator and image list;
            // disposing it releases them together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NalZob_Faktoring));
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportToCSVb = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportToCSVf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.ttbUstawienia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZostalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnKonto = new System.Windows.Forms.Panel();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.tbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.tbIDbank = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNIP = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.lbTabOdsU = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xWW = new System.Windows.Forms.RadioButton();
            this.xWZ = new System.Windows.Forms.RadioButton();
            this.xW = new System.Windows.Forms.RadioButton();
            this.xB = new System.Windows.Forms.RadioButton();
            this.xZ = new System.Windows.Forms.RadioButton();
            this.lbTabOds = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.btnKonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.panKontrahent.SuspendLayout();
            this.xPozycje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnPrint,
            this.sep5,
            this.btnExit,
            this.lFiltr,
            this.btnRefresh,
            this.sep6,
            this.ttbUstawienia,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 181);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1055, 28);
            this.bindingNavi.TabIndex = 0;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 25);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportToCSVb,
            this.btnExportToCSVf});
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(32, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV (zaznaczone pozycje)";
            // 
            // btnExportToCSVb
            // 
            this.btnExportToCSVb.Name = "btnExportToCSVb";
            this.btnExportToCSVb.Size = new System.Drawing.Size(205, 26);
            this.btnExportToCSVb.Text = "bez formatowania";
            this.btnExportToCSVb.Click += new System.EventHandler(this.btnExportToCSVb_Click);
            // 
            // btnExportToCSVf
            // 
            this.btnExportToCSVf.Name = "btnExportToCSVf";
            this.btnExportToCSVf.Size = new System.Drawing.Size(205, 26);
            this.btnExportToCSVf.Text = "z formatowaniem";
            this.btnExportToCSVf.Click += new System.EventHandler(this.btnExportToCSVf_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 25);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // sep6
            // 
            this.sep6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 28);
            // 
            // ttbUstawienia
            // 
            this.ttbUstawienia.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ttbUstawienia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ttbUstawienia.Image = ((System.Drawing.Image)(resources.GetObject("ttbUstawienia.Image")));
            this.ttbUstawienia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ttbUstawienia.Name = "ttbUstawienia";
            this.ttbUstawienia.Size = new System.Drawing.Size(90, 25);
            this.ttbUstawienia.Text = "Ustawienia";
            this.ttbUstawienia.ToolTipText = "Struktura pliku";
            this.ttbUstawienia.Click += new System.EventHandler(this.ttbUstawienia_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcFaktura,
            this.dgcZostalo});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 209);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1055, 430);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 1;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            // 
            // dgcZostalo
            // 
            this.dgcZostalo.DataPropertyName = "Zostalo";
            this.dgcZostalo.HeaderText = "Kwota";
            this.dgcZostalo.Name = "dgcZostalo";
            this.dgcZostalo.ReadOnly = true;
            this.dgcZostalo.Width = 200;
            // 
            // btnKonto
            // 
            this.btnKonto.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnKonto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btnKonto.Controls.Add(this.tbKonto);
            this.btnKonto.Controls.Add(this.button1);
            this.btnKonto.Controls.Add(this.tbWaluta);
            this.btnKonto.Controls.Add(this.label4);
            this.btnKonto.Controls.Add(this.dtpDataDo);
            this.btnKonto.Controls.Add(this.dtpDataOd);
            this.btnKonto.Controls.Add(this.panKontrahent);
            this.btnKonto.Controls.Add(this.lbTabOdsU);
            this.btnKonto.Controls.Add(this.xPozycje);
            this.btnKonto.Controls.Add(this.lbTabOds);
            this.btnKonto.Controls.Add(this.cbRok);
            this.btnKonto.Controls.Add(this.label1);
            this.btnKonto.Controls.Add(this.cbJedn);
            this.btnKonto.Controls.Add(this.lblMiesiac);
            this.btnKonto.Controls.Add(this.xZatw);
            this.btnKonto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKonto.Location = new System.Drawing.Point(0, 0);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(4);
            this.btnKonto.MinimumSize = new System.Drawing.Size(4, 50);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(1055, 181);
            this.btnKonto.TabIndex = 2;
            // 
            // tbKonto
            // 
            this.tbKonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Location = new System.Drawing.Point(768, 83);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(273, 26);
            this.tbKonto.TabIndex = 9;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.CausesValidation = false;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(652, 83);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 28);
            this.button1.TabIndex = 8;
            this.button1.TabStop = false;
            this.button1.Text = "&Maska kont";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbWaluta
            // 
            this.tbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbWaluta.DisplayMemberColList = new string[0];
            this.tbWaluta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWaluta.FormattingEnabled = true;
            this.tbWaluta.Location = new System.Drawing.Point(375, 89);
            this.tbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbWaluta.Name = "tbWaluta";
            this.tbWaluta.Size = new System.Drawing.Size(108, 24);
            this.tbWaluta.TabIndex = 7;
            this.tbWaluta.SelectedIndexChanged += new System.EventHandler(this.tbWaluta_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(246, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Tylko wybrana waluta";
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(915, 30);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(126, 23);
            this.dtpDataDo.TabIndex = 14;
            this.dtpDataDo.Value = new System.DateTime(2019, 11, 19, 0, 0, 0, 0);
            this.dtpDataDo.Leave += new System.EventHandler(this.dtpDataDo_Leave);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(915, 3);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(126, 23);
            this.dtpDataOd.TabIndex = 12;
            this.dtpDataOd.Value = new System.DateTime(2019, 11, 19, 0, 0, 0, 0);
            this.dtpDataOd.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.tbIDbank);
            this.panKontrahent.Controls.Add(this.label2);
            this.panKontrahent.Controls.Add(this.lblNIP);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panKontrahent.Location = new System.Drawing.Point(0, 117);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(1051, 60);
            this.panKontrahent.TabIndex = 10;
            // 
            // tbIDbank
            // 
            this.tbIDbank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIDbank.AutoSelectText = false;
            this.tbIDbank.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIDbank.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDbank.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDbank.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIDbank.Location = new System.Drawing.Point(883, 9);
            this.tbIDbank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbIDbank.Name = "tbIDbank";
            this.tbIDbank.Size = new System.Drawing.Size(158, 23);
            this.tbIDbank.TabIndex = 5;
            this.tbIDbank.Leave += new System.EventHandler(this.tbIDbank_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(679, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Numer klienta (nadany przez bank)";
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNIP.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblNIP.Location = new System.Drawing.Point(342, 9);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(30, 17);
            this.lblNIP.TabIndex = 2;
            this.lblNIP.Text = "NIP";
            // 
            // lblKontr
            // 
            this.lblKontr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(14, 35);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(1004, 20);
            this.lblKontr.TabIndex = 3;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Location = new System.Drawing.Point(143, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(187, 26);
            this.tbKontr.TabIndex = 1;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(11, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // lbTabOdsU
            // 
            this.lbTabOdsU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabOdsU.AutoSize = true;
            this.lbTabOdsU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTabOdsU.Location = new System.Drawing.Point(787, 34);
            this.lbTabOdsU.Name = "lbTabOdsU";
            this.lbTabOdsU.Size = new System.Drawing.Size(119, 15);
            this.lbTabOdsU.TabIndex = 13;
            this.lbTabOdsU.Text = "Data wystawienia do";
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xWW);
            this.xPozycje.Controls.Add(this.xWZ);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Controls.Add(this.xB);
            this.xPozycje.Controls.Add(this.xZ);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(6, 33);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(735, 48);
            this.xPozycje.TabIndex = 4;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pozycje";
            // 
            // xWW
            // 
            this.xWW.AutoSize = true;
            this.xWW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xWW.Location = new System.Drawing.Point(563, 18);
            this.xWW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xWW.Name = "xWW";
            this.xWW.Size = new System.Drawing.Size(159, 19);
            this.xWW.TabIndex = 4;
            this.xWW.Text = "Wybrana waluta (waluta)";
            this.xWW.UseVisualStyleBackColor = true;
            this.xWW.Click += new System.EventHandler(this.xW_Click);
            this.xWW.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xWZ
            // 
            this.xWZ.AutoSize = true;
            this.xWZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xWZ.Location = new System.Drawing.Point(423, 18);
            this.xWZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xWZ.Name = "xWZ";
            this.xWZ.Size = new System.Drawing.Size(132, 19);
            this.xWZ.TabIndex = 3;
            this.xWZ.Text = "Wybrana waluta (zł)";
            this.xWZ.UseVisualStyleBackColor = true;
            this.xWZ.Click += new System.EventHandler(this.xW_Click);
            this.xWZ.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(287, 18);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(121, 19);
            this.xW.TabIndex = 2;
            this.xW.Text = "Tylko z walutą (zł)";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xW_Click);
            this.xW.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xB
            // 
            this.xB.AutoSize = true;
            this.xB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xB.Location = new System.Drawing.Point(132, 18);
            this.xB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xB.Name = "xB";
            this.xB.Size = new System.Drawing.Size(133, 19);
            this.xB.TabIndex = 1;
            this.xB.Text = "Tylko bez waluty (zł)";
            this.xB.UseVisualStyleBackColor = true;
            this.xB.Click += new System.EventHandler(this.xW_Click);
            this.xB.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xZ
            // 
            this.xZ.AutoSize = true;
            this.xZ.Checked = true;
            this.xZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZ.Location = new System.Drawing.Point(28, 18);
            this.xZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xZ.Name = "xZ";
            this.xZ.Size = new System.Drawing.Size(95, 19);
            this.xZ.TabIndex = 0;
            this.xZ.TabStop = true;
            this.xZ.Text = "Wszystko (zł)";
            this.xZ.UseVisualStyleBackColor = true;
            this.xZ.Click += new System.EventHandler(this.xW_Click);
            this.xZ.Leave += new System.EventHandler(this.xW_Click);
            // 
            // lbTabOds
            // 
            this.lbTabOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabOds.AutoSize = true;
            this.lbTabOds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTabOds.Location = new System.Drawing.Point(787, 9);
            this.lbTabOds.Name = "lbTabOds";
            this.lbTabOds.Size = new System.Drawing.Size(122, 15);
            this.lbTabOds.TabIndex = 11;
            this.lbTabOds.Text = "Data wystawienia od ";
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(569, 3);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(468, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(94, 3);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(14, 6);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(17, 90);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(193, 19);
            this.xZatw.TabIndex = 5;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // F_NalZob_Faktoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 639);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.btnKonto);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_NalZob_Faktoring";
            this.Text = "Należności i zobowiązania - faktiring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_NalZob_Faktoring_FormClosed);
            this.Shown += new System.EventHandler(this.F_NalZob_Faktoring_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_NalZob_Faktoring_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.btnKonto.ResumeLayout(false);
            this.btnKonto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
