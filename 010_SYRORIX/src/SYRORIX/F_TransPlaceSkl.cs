/*
 * Transfers payroll component data into an accounting package and booking document, using SQL
 * queries and stored procedures behind a WinForms dialog. On Shown it restores saved settings,
 * fits the booking dates into the current period read from fksOkresySpraw, locks saving when the
 * period or year is blocked, and fills the unit, package, document type, payment method and
 * payroll component lists. SaveData checks the inputs, runs fk_SkladnikiPlac to see whether there
 * is data, reuses or creates a package in fktPaczki and a document in fktDowodyKs, then runs
 * fk_SkladnikiPlac_zap and, optionally, fk_P45. Paczki and Dowody reload the package and document
 * lists and keep the current choice where they can; FormClosed writes the choices back to the
 * settings store.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#nullable disable


namespace SYRORIX
{
    public class F_TransPlaceSkl : Form
    {
        /// <summary>
        /// Keyed by the form name. It restores layout and checkbox/text choices in Shown and stores
        /// them again in FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        private ErrorProvider errorProv;
        private DataTable dtPaczki;
        /// <summary>
        /// Backs cbDowody. Dowody reloads it with the documents of the selected or locked package.
        /// </summary>
        private DataTable dtDowody;
        /// <summary>
        /// Backs cbTypD, whose values are the document type codes passed to numbering and inserted
        /// into fktDowodyKs.
        /// </summary>
        private DataTable dtTypD;
        private DataTable dtSP;
        /// <summary>
        /// Backs cbSkladnik. OtworzSklPlac reloads it per unit, so the component list follows the
        /// unit chosen in cbJedn.
        /// </summary>
        private DataTable dtSkl;
        private readonly string napis = string.Empty;
        /// <summary>
        /// Period and year symbols, plus the unit number, come from the shared context. The
        /// constructor replaces each one when its argument is not the sentinel value.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Set in Shown when the login check, a period block date or a year block date applies. It
        /// makes SaveData return at once even if a save is triggered some other way than the
        /// disabled buttons.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// Start of the current period from fksOkresySpraw. It stays DateTime.MinValue when the
        /// period has no start date, and its month is used in per-period document numbers.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;
        private DateTime _DataDo = DateTime.MinValue;
        /// <summary>
        /// Working package key for one save. SaveData clears it and then sets it from the chosen
        /// package or a newly created one.
        /// </summary>
        private Guid UIDp = Guid.Empty;
        /// <summary>
        /// Package passed to the constructor. While it is found in the list, Paczki locks cbPaczki
        /// to it; when it is not found, Paczki clears this field and UIDp.
        /// </summary>
        private Guid _UIDp = Guid.Empty;

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flpHeader;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private ToolTip toolTip;
        private Panel panPaczka;
        private Panel panDok;
        private gnComboBoxCtrlEx cbPaczki;
        private Label label1;
        private Panel panWyb;
        /// <summary>
        /// When checked, a successful save also flags the package with l45 and runs fk_P45. Shown
        /// pre-checks it when the unit's K45 column is true.
        /// </summary>
        private CheckBox x54;
        private gnDateTimePicker dtpDataDow;
        private Label label13;
        private gnDateTimePicker dtpDataKs;
        private Label label12;
        private gnComboBoxCtrlEx cbTypD;
        private Label label11;
        private Button btnAlg;
        private Label lblUwagi;
        private CheckBox chTylkoZatw;
        private gnDateTimePicker dtpDataOp;
        private Label label2;
        /// <summary>
        /// Optional tax-date range for the transfer. Delete clears these pickers, and an empty
        /// picker is sent to fk_SkladnikiPlac as Null.
        /// </summary>
        private gnDateTimePicker dtpDataWod;
        private Label label14;
        private Label label15;
        private Label label9;
        private Label label10;
        private Label label8;
        /// <summary>
        /// Month and year range fields. They accept digits only and are checked in their Validating
        /// handlers (month 1–12, year 2000–2099); empty fields are sent as Null.
        /// </summary>
        private gnTextBoxCtrl tbRdo;
        private gnTextBoxCtrl tbMdo;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private gnTextBoxCtrl tbRod;
        private gnTextBoxCtrl tbMod;
        private gnDateTimePicker dtpDataWdo;
        private CheckBox chBezZera;
        private CheckBox chSuma;
        private Label label16;
        private gnTextBoxCtrl tbListy;
        private Label lblNazwaPaczki;
        private gnTextBoxCtrl tbNazwaPaczki;
        private Label label17;
        private gnTextBoxCtrl tbKontr;
        private Button btnKontrahent;
        private gnComboBoxCtrlEx cbSposobZaplaty;
        private gnDateTimePicker dtpTerminZaplaty;
        private Label label19;
        private Label label18;
        private gnTextBoxCtrl tbEto;
        private Button btnEto;
        private gnTextBoxCtrl tbUrzad;
        private Button btnUrzad;
        private Button btnSaveZ;
        private gnComboBoxCtrlEx cbSkladnik;
        private Label label20;
        private gnComboBoxCtrlEx cbDowody;
        private Label label3;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;

        /// <summary>
        /// Each argument overrides the context default only when it is not its sentinel:
        /// Guid.Empty, -1 or an empty string. An empty OkrSpr returns early, and since it is the
        /// last check nothing is skipped. InitializeComponent runs first so that this.Name is set
        /// before the settings store is created.
        /// </summary>
        public F_TransPlaceSkl(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            this.InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                this.UIDp = UIDpaczki;
                this._UIDp = UIDpaczki;
            }
            if (JK != (short)-1)
                this._JK = JK;
            if (RokObr != string.Empty)
                this._RokObr = RokObr;
            if (OkrSpr == string.Empty)
                return;
            this._OkrSpr = OkrSpr;
        }

        /// <summary>
        /// Turns a text field into a SQL integer literal, or the word Null when it does not parse.
        /// For example, " 7 " becomes "7", while "" or "abc" become "Null". This lets optional
        /// numeric fields be placed directly into the EXEC strings.
        /// </summary>
        private static string SqlLiczba(string tekst)
        {
            int wartosc;
            return int.TryParse(tekst.Trim(), out wartosc) ? wartosc.ToString() : "Null";
        }

        /// <summary>
        /// Zamknij picks what happens after a successful transfer: true closes the form, false
        /// reloads the package list for another run. Each validation failure shows a message and
        /// moves focus to the field at fault, without touching the database.
        /// </summary>
        private void SaveData(bool Zamknij)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false) || this._Blokada)
                return;
            // At least one range input must be present: month from/to, year from/to, or either tax
            // date.
            if (this.tbMod.Text.Length == 0 && this.tbMdo.Text.Length == 0 && this.tbRod.Text.Length == 0 && this.tbRdo.Text.Length == 0 && this.dtpDataWod.Text.Length == 0 && this.dtpDataWdo.Text.Length == 0)
            {
                int num = (int)MessageBox.Show("Podaj okresu transmisji (miesiące lub daty) ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbMod.Focus();
            }
            else if (this.cbTypD.Text.Length == 0 && this.cbDowody.Text.Length == 0)
            {
                int num = (int)MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cbTypD.Focus();
            }
            else if (this.cbJedn.SelectedItem == null)
            {
                int num = (int)MessageBox.Show("Nieprawidłowa jednostka dla ZalroLio ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cbJedn.Focus();
            }
            else
            {
                // The unit picked in cbJedn drives only the data selection in fk_SkladnikiPlac.
                // Package, numbering and posting calls still use _JK.
                short int16_1 = Convert.ToInt16(this.cbJedn.SelectedValue);
                this.UIDp = Guid.Empty;
                Guid guid = Guid.Empty;
                string nrDow = string.Empty;
                string typ = (string)this.cbTypD.SelectedValue;
                short m1 = -1;
                DataTable dataTable;
                // A chosen package is re-read with DataZatw Is Null, so a package approved since
                // the list was loaded is refused. Its NrPaczki goes into m1 for numbering and for
                // the final message.
                if (this.cbPaczki.Text.Length > 0)
                {
                    dataTable = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{(Guid)this.cbPaczki.SelectedValue}')", false);
                    if (dataTable.Rows.Count == 0)
                    {
                        int num2 = (int)MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    this.UIDp = (Guid)dataTable.Rows[0]["UID"];
                    m1 = Convert.ToInt16(dataTable.Rows[0]["NrPaczki"]);
                }
                // The status text plus Application.DoEvents repaint the label before the
                // long-running SQL calls block the UI thread.
                this.lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
                Application.DoEvents();
                // The temp table is dropped first because CREATE TABLE fails when #TransSkl
                // already exists from an earlier run in the same session.
                CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransSkl')) IS NOT NULL) DROP TABLE #TransSkl");
                CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #TransSkl (NrEto int,Osoba nvarchar(132),Lp int,Skladnik varchar(4),\r\n\t            Typ tinyint,Konto varchar(30),Strona tinyint,OE NVARCHAR(20), Opis varchar(100),Kwota money,UID_konta uniqueidentifier,\r\n\t            Rozrachunki smallint,ROR nvarchar(3),UID_tblPracownicy uniqueidentifier,Faktura varchar(30),\r\n\t            DataWystawienia datetime,DataWplywu datetime,DataSprzedazy datetime,SposobZaplaty nvarchar(30),\r\n\t            TerminZaplaty datetime,DataZaplaty datetime,IDKontrahenta int,IDUrzedu int)");
                // Argument order: selection unit, year symbol, 1, year from, month from, year to,
                // month to, tax date from and to as 'yyyyMMdd' or Null, the approved-only flag as
                // 0/1, the payroll list text with quotes doubled, the component code or Null,
                // skip-zero 0/1, sum 0/1. The first result row's il column gives the count of rows
                // found.
                dataTable = CommonInfo.OpenSQLDataTable($"EXEC fk_SkladnikiPlac {(object)int16_1},'{this._RokObr}',1,{SqlLiczba(this.tbRod.Text)},{SqlLiczba(this.tbMod.Text)},{SqlLiczba(this.tbRdo.Text)},{SqlLiczba(this.tbMdo.Text)},{((this.dtpDataWod.Text.Length == 0 ? (object)"Null" : (object)$"'{(DateTime)this.dtpDataWod.Value:yyyyMMdd}'"))},{((this.dtpDataWdo.Text.Length == 0 ? (object)"Null" : (object)$"'{(DateTime)this.dtpDataWdo.Value:yyyyMMdd}'"))},{((!this.chTylkoZatw.Checked ? 0 : 1))},'{this.tbListy.Text.Trim().Replace("'", "''")}',{((this.cbSkladnik.Text.Length == 0 ? (object)"Null" : (object)$"'{((string)this.cbSkladnik.SelectedValue)?.Replace("'", "''")}'"))},{((!this.chBezZera.Checked ? 0 : 1))},{((!this.chSuma.Checked ? 0 : 1))}", false);
                if (dataTable.Rows.Count == 0)
                {
                    this.lblUwagi.Text = "";
                    Application.DoEvents();
                    int num3 = (int)MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)dataTable.Rows[0]["il"] == 0)
                {
                    this.lblUwagi.Text = "";
                    Application.DoEvents();
                    int num4 = (int)MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // A new package is created only after data has been found, so an empty run
                    // leaves no empty package behind. The description falls back first to the
                    // component text and then to a fixed label.
                    if (this.UIDp == Guid.Empty)
                    {
                        this.UIDp = Guid.NewGuid();
                        string opisPaczki = this.tbNazwaPaczki.Text.Trim();
                        if (opisPaczki.Length == 0)
                            opisPaczki = this.cbSkladnik.Text.Length != 0 ? this.cbSkladnik.Text.Trim() : "Składniki płac";
                        CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n                Values ('{(object)this.UIDp}', {(object)this._JK}, '{this._OkrSpr}', '{DateTime.Now:yyyyMMdd}','{opisPaczki.Replace("'", "''")}','{CommonInfo.LoginName}')");
                        dataTable = new DataTable();
                        // NrPaczki is not in the INSERT column list, so the new row is read back
                        // to get its number for m1.
                        dataTable = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{(Guid)this.UIDp}')", false);
                        if (dataTable.Rows.Count == 0)
                        {
                            int num5 = (int)MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        m1 = Convert.ToInt16(dataTable.Rows[0]["NrPaczki"]);
                    }
                    // An existing document is reused as is: its key and displayed number are taken
                    // and no numbering is done.
                    if (this.cbDowody.Text.Length > 0)
                    {
                        guid = (Guid)this.cbDowody.SelectedValue;
                        nrDow = this.cbDowody.Text;
                    }
                    else
                    {
                        int numDow = 0;
                        // NumDow is read as a byte. A value of 1 selects per-period numbering kept
                        // in fksNumeracjaDow; any other value, or a missing unit row, numbers
                        // documents within the package.
                        dataTable = CommonInfo.OpenSQLDataTable($"SELECT NumDow FROM fksJednKalk WHERE JK={(object)this._JK}", false);
                        if (dataTable.Rows.Count != 0)
                            numDow = (int)(byte)dataTable.Rows[0]["NumDow"];
                        int ostatniNr;
                        if (numDow == 1)
                        {
                            ostatniNr = 0;
                            dataTable = CommonInfo.OpenSQLDataTable($"EXEC fk_NumDowTyp2 {(object)this._JK},'{this._OkrSpr}','{typ}',{1}", false);
                            // Bl = 1 means fk_NumDowTyp2 reported a numbering problem. The user
                            // may go on from NrN or cancel; cancelling returns before the counter
                            // update and before any document is inserted.
                            if ((int)dataTable.Rows[0]["Bl"] == 1)
                            {
                                if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + typ + ":" + Convert.ToString(dataTable.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                {
                                    this.btnSave.Enabled = true;
                                    this.btnSaveZ.Enabled = true;
                                    return;
                                }
                                ostatniNr = Convert.ToInt32(dataTable.Rows[0]["NrN"]);
                            }
                            else
                                ostatniNr = dataTable.Rows[0]["Numer"] != DBNull.Value ? Convert.ToInt32(dataTable.Rows[0]["Numer"]) : 0;
                            int kolejnyNr = ostatniNr + 1;
                            // The incremented counter is written back before the document insert,
                            // so the next transfer in the same period and type continues from it.
                            // For example, with a last number of 41, a period starting in March
                            // and type "PK", the result is "03-PK-42".
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE fksNumeracjaDow SET Numer={(object)kolejnyNr} WHERE (JK={(object)this._JK}) AND  (OkrSpr='{this._OkrSpr}') AND (Typ='{typ}')");
                            nrDow = this._DataOdO.ToString("MM") + "-" + typ.Trim() + "-" + kolejnyNr.ToString();
                        }
                        else
                        {
                            // Within-package numbering takes the highest value from
                            // fk_KolejnyWNrDow over the package's documents, but only for a
                            // package picked from the list; a freshly created package starts at 1.
                            // For example, type "PK", package 12 and a highest value of 3 give
                            // "PK-12-4".
                            ostatniNr = 0;
                            if (this.cbPaczki.Text.Length > 0)
                            {
                                dataTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{(Guid)this.UIDp}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", false);
                                if (dataTable.Rows.Count != 0)
                                    ostatniNr = Convert.ToInt32(dataTable.Rows[0]["KNrDow"]);
                            }
                            int kolejnyNr = ostatniNr + 1;
                            nrDow = typ.Trim() + "-" + m1.ToString().Trim() + "-" + kolejnyNr.ToString();
                        }
                        guid = Guid.NewGuid();
                        // The three pickers are written as yyyyMMdd strings for operation,
                        // document and booking dates, together with the new document key used by
                        // the next procedure.
                        CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs)\r\n                    Values( '{(object)guid}', '{(object)this.UIDp}', '{(DateTime)this.dtpDataOp.Value:yyyyMMdd}', '{typ}','{(DateTime)this.dtpDataDow.Value:yyyyMMdd}','{nrDow}', '{(DateTime)this.dtpDataKs.Value:yyyyMMdd}')");
                    }
                    string empty = string.Empty;
                    // The employee number is resolved to a tblPracownicy UID. A row with JK equal
                    // to _JK, or a null JK, matches; ordering by IsNull(JK,0) DESC puts the unit's
                    // own row ahead of a null-JK row when _JK is positive. If nothing matches,
                    // Null is passed on.
                    if (this.tbEto.Text.Length > 0)
                    {
                        dataTable = CommonInfo.OpenSQLDataTable($"SELECT UID FROM tblPracownicy  WHERE (NrEto={SqlLiczba(this.tbEto.Text)}) AND (IsNull(JK,{(object)this._JK})={(object)this._JK}) ORDER BY IsNull(JK,0) DESC", false);
                        if (dataTable.Rows.Count != 0)
                            empty = ((Guid)dataTable.Rows[0]["UID"]).ToString();
                    }
                    // Posts the transfer into the document using the operation date, payment
                    // method text, contractor and office IDs (or Null), payment due date and the
                    // sum flag.
                    CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SkladnikiPlac_zap {(object)this._JK},'{(object)guid}',{(empty.Length == 0 ? "Null" : "'" + empty + "'")},'{(DateTime)this.dtpDataOp.Value:yyyyMMdd}','{this.cbSposobZaplaty.Text.Replace("'", "''")}',{SqlLiczba(this.tbKontr.Text)},{SqlLiczba(this.tbUrzad.Text)},'{(DateTime)this.dtpTerminZaplaty.Value:yyyyMMdd}',{((!this.chSuma.Checked ? 0 : 1))}");
                    // nrDow is never empty at this point, since both branches above fill it, so
                    // the x54 checkbox alone decides whether the package is also flagged and
                    // passed to fk_P45.
                    if (!(nrDow.Length > 0 & this.x54.Checked))
                    {
                        this.lblUwagi.Text = "Koniec";
                        Application.DoEvents();
                        int num10 = (int)MessageBox.Show("Dow.ksiegowy: " + nrDow + "  w paczce: " + m1.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Application.DoEvents();
                        if (Zamknij)
                            this.Close();
                        else
                            this.Paczki();
                    }
                    else
                    {
                        this.lblUwagi.Text = "Paczka: " + m1.ToString() + "  - przenosze 5 -> 4";
                        Application.DoEvents();
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPaczki SET l45= 1 WHERE UID='{(object)this.UIDp}'");
                        CommonInfo.ExecuteNonQuerySQL($"EXEC fk_P45 '{(object)this.UIDp}',{(object)this._JK},'{this._RokObr}',0,'{CommonInfo.LoginName}'");
                        this.lblUwagi.Text = "Koniec";
                        Application.DoEvents();
                        int num11 = (int)MessageBox.Show("Dow.ksiegowy: " + nrDow + "  w paczce: " + m1.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Application.DoEvents();
                        if (Zamknij)
                            this.Close();
                        else
                            this.Paczki();
                    }
                }
            }
        }

        /// <summary>
        /// Stays open after the transfer; SaveData then reloads the package list so a newly created
        /// package appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) => this.SaveData(false);

        private void btnSaveZ_Click(object sender, EventArgs e) => this.SaveData(true);

        private void btnExit_Click(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// Works only because KeyPreview is set, so the form sees keys before the focused control.
        /// Save is ignored while btnSave is disabled, which keeps a locked form from saving through
        /// the keyboard. Any mapped key is marked handled, even one with no case here.
        /// </summary>
        private void F_TransPlaceSkl_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey((object)acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[(object)e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        if (this.btnSave.Enabled)
                        {
                            this.SaveData(false);
                            break;
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Order matters here. Period dates are fitted and the lock flags set before the lists
        /// load, the unit list is bound before Paczki and OtworzSklPlac read cbJedn, and
        /// cbJedn.SelectedIndexChanged does not fire a reload because the combo is not focused yet.
        /// </summary>
        private void F_TransPlaceSkl_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            this.frmSettings = new FormSettingStore(this.Name);
            this.chSuma.Checked = this.frmSettings.GetSettingValue("xSuma", "0") == "1";
            this.chTylkoZatw.Checked = this.frmSettings.GetSettingValue("xTylkoZatw", "0") == "1";
            this.chBezZera.Checked = this.frmSettings.GetSettingValue("xBezZera", "0") == "1";
            this.tbKontr.Text = this.frmSettings.GetSettingValue("xKontr", "");
            this.tbUrzad.Text = this.frmSettings.GetSettingValue("xUrzad", "");
            this.tbEto.Text = this.frmSettings.GetSettingValue("xEto", "");
            this.Text += "   - " + this._OkrSpr;
            // The same login check that makes SaveData return also disables both save buttons
            // here.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                this._Blokada = true;
                this.btnSave.Enabled = false;
                this.btnSaveZ.Enabled = false;
            }
            DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{this._OkrSpr}'", false);
            this.dtpDataOp.Value = DateTime.Now;
            this.dtpDataKs.Value = DateTime.Now;
            this.dtpDataDow.Value = DateTime.Now;
            // When today is outside the period, all three pickers are moved to the nearer end, and
            // MinDate/MaxDate keep dtpDataKs within it. For example, a period ending on the 31st,
            // opened later than that, sets all three to the 31st.
            if (dataTable.Rows.Count > 0)
            {
                if (dataTable.Rows[0]["DataOd"] != DBNull.Value)
                {
                    this._DataOdO = (DateTime)dataTable.Rows[0]["DataOd"];
                    if ((DateTime)this.dtpDataKs.Value < this._DataOdO)
                    {
                        this.dtpDataOp.Value = (object)this._DataOdO;
                        this.dtpDataDow.Value = (object)this._DataOdO;
                        this.dtpDataKs.Value = (object)this._DataOdO;
                    }
                    this.dtpDataKs.MinDate = this._DataOdO;
                    this.dtpDataWod.Value = (object)this._DataOdO;
                }
                if (dataTable.Rows[0]["DataDo"] != DBNull.Value)
                {
                    this._DataDoO = (DateTime)dataTable.Rows[0]["DataDo"];
                    if ((DateTime)this.dtpDataKs.Value > this._DataDoO)
                    {
                        this.dtpDataOp.Value = (object)this._DataDoO;
                        this.dtpDataDow.Value = (object)this._DataDoO;
                        this.dtpDataKs.Value = (object)this._DataDoO;
                    }
                    this.dtpDataKs.MaxDate = this._DataDoO;
                    this.dtpDataWdo.Value = (object)this._DataOdO;
                }
                // The due date defaults to the booking date plus 14 days, so booking on the 10th
                // gives the 24th. It is set only when the period row exists.
                this.dtpTerminZaplaty.Value = (object)((DateTime)this.dtpDataKs.Value).AddDays(14.0);
                if (dataTable.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    this._Blokada = true;
                    this.btnSave.Enabled = false;
                    this.btnSaveZ.Enabled = false;
                }
            }
            // The month-from and year-from fields default to the booking date's month and year,
            // and the tax-date pickers are left empty. A first transfer therefore selects by
            // accounting month unless the user changes it.
            this.tbMod.Text = ((DateTime)this.dtpDataKs.Value).Month.ToString();
            this.tbRod.Text = ((DateTime)this.dtpDataKs.Value).Year.ToString();
            this.dtpDataWod.Value = (object)null;
            this.dtpDataWdo.Value = (object)null;
            // The year-level block in tblOkresySpraw is checked only if no earlier check has
            // locked the form already.
            if (!this._Blokada)
            {
                dataTable = CommonInfo.OpenSQLDataTable($"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{this._RokObr}'", false);
                if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    this._Blokada = true;
                    this.btnSave.Enabled = false;
                    this.btnSaveZ.Enabled = false;
                }
            }
            dataTable = CommonInfo.OpenSQLDataTable($"SELECT K45 FROM fksJednKalk  WHERE JK={(object)this._JK}", false);
            if (dataTable.Rows.Count != 0 && dataTable.Rows[0]["K45"] != DBNull.Value && (bool)dataTable.Rows[0]["K45"])
                this.x54.Checked = true;
            this.tbMod.Focus();
            DataTable jednkalk = CommonInfo.OpenSQLDataTable("SELECT JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK", false);
            this.cbJedn.DisplayMember = "Nazwa";
            this.cbJedn.ValueMember = "JK";
            this.cbJedn.DisplayMemberColList = new string[2]
            {
                "Nazwa",
                "JK"
            };
            this.cbJedn.DataSource = (object)jednkalk;
            // Starts the unit combo on the context unit. If _JK is not in the list, SelectedItem
            // stays null and SaveData refuses to run until a unit is chosen.
            this.cbJedn.SelectedValue = (object)this._JK;
            this.cbJedn.Focus();
            this.Paczki();
            this.dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false);
            this.cbTypD.DisplayMember = "Nazwa";
            this.cbTypD.ValueMember = "Typ";
            this.cbTypD.DataSource = (object)this.dtTypD;
            this.cbTypD.SelectedItem = (object)null;
            // "-1" marks "nothing saved", matching what FormClosed writes for an empty combo. The
            // empty catch keeps a saved value that no longer exists from stopping the form from
            // loading.
            string typD = this.frmSettings.GetSettingValue("TypD", "-1");
            if (typD != "-1")
            {
                try
                {
                    this.cbTypD.SelectedValue = (object)typD;
                }
                catch
                {
                }
            }
            this.dtSP = CommonInfo.OpenSQLDataTable("SELECT * FROM  tslSposobyZaplat ORDER BY Nazwa", false);
            this.cbSposobZaplaty.DisplayMember = "Nazwa";
            this.cbSposobZaplaty.ValueMember = "Nazwa";
            this.cbSposobZaplaty.DataSource = (object)this.dtSP;
            this.cbSposobZaplaty.SelectedItem = (object)null;
            string sposobZaplaty = this.frmSettings.GetSettingValue("SP", "-1");
            if (sposobZaplaty != "-1")
            {
                try
                {
                    this.cbSposobZaplaty.SelectedValue = (object)sposobZaplaty;
                }
                catch
                {
                }
            }
            this.OtworzSklPlac();
        }

        /// <summary>
        /// Falls back to _JK while no unit is selected. The query groups algorithm rows per
        /// component, so each component appears once, sorted by the component's Kolejnosc and then
        /// by code; components without a kdsSkladnikiPlac row still show with an empty name.
        /// </summary>
        private void OtworzSklPlac()
        {
            short JK = this._JK;
            if (this.cbJedn.SelectedItem != null)
                JK = Convert.ToInt16(this.cbJedn.SelectedValue);
            this.dtSkl = CommonInfo.OpenSQLDataTable($"SELECT a.Skladnik, s.Nazwa, Napis=IsNull( a.Skladnik,'')+' - '+IsNull(s.Nazwa,'')\r\n            FROM kdsAlgorytmyTransSkl a LEFT OUTER JOIN kdsSkladnikiPlac s ON (a.JK=s.JK) AND (a.Skladnik=s.Symbol)\r\n            WHERE (a.JK={(object)JK}) GROUP BY a.Skladnik, s.Nazwa, s.Kolejnosc ORDER BY s.Kolejnosc, a.Skladnik", false);
            this.cbSkladnik.DisplayMember = "Napis";
            this.cbSkladnik.ValueMember = "Skladnik";
            this.cbSkladnik.DataSource = (object)this.dtSkl;
            this.cbSkladnik.SelectedItem = (object)null;
        }

        /// <summary>
        /// Remembers the current selection before the DataSource is replaced, because rebinding
        /// resets it. A constructor package that is still open wins and locks the combo; otherwise
        /// the earlier choice is selected again when it is still listed. The document list is
        /// reloaded to match.
        /// </summary>
        private void Paczki()
        {
            Guid rhs = Guid.Empty;
            if (this.cbPaczki.Enabled && this.cbPaczki.Text.Length > 0)
                rhs = (Guid)this.cbPaczki.SelectedValue;
            this.dtPaczki = new DataTable();
            this.dtPaczki = CommonInfo.OpenSQLDataTable($"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')\r\n                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={(object)this._JK}) AND (OkrSpr='{this._OkrSpr}') \r\n                    ORDER BY NrPaczki DESC", false);
            this.cbPaczki.DisplayMember = "Napis";
            this.cbPaczki.ValueMember = "UID";
            this.cbPaczki.DataSource = (object)this.dtPaczki;
            this.cbPaczki.SelectedItem = (object)null;
            if (this._UIDp != Guid.Empty)
            {
                this.cbPaczki.SelectedValue = (object)this._UIDp;
                // The constructor package is no longer open or is not in this period, so the lock
                // is dropped and the user may pick any package.
                if (this.cbPaczki.SelectedItem == null)
                {
                    this._UIDp = Guid.Empty;
                    this.UIDp = Guid.Empty;
                    this.cbPaczki.Enabled = true;
                }
                else
                    this.cbPaczki.Enabled = false;
            }
            else if (rhs != Guid.Empty)
                this.cbPaczki.SelectedValue = (object)rhs;
            else
                this.cbPaczki.SelectedItem = (object)null;
            this.Dowody();
        }

        /// <summary>
        /// The package comes from the enabled combo, or from _UIDp when the combo is locked. A
        /// chosen document is reselected after rebinding, but only while a package is known.
        /// </summary>
        private void Dowody()
        {
            Guid uidPaczki = Guid.Empty;
            Guid uidDowodu = Guid.Empty;
            if (this.cbPaczki.Enabled && this.cbPaczki.Text.Length > 0)
                uidPaczki = (Guid)this.cbPaczki.SelectedValue;
            else if (!this.cbPaczki.Enabled)
                uidPaczki = this._UIDp;
            if (uidPaczki != Guid.Empty && this.cbDowody.Text.Length > 0)
                uidDowodu = (Guid)this.cbDowody.SelectedValue;
            this.dtDowody = new DataTable();
            this.dtDowody = CommonInfo.OpenSQLDataTable($"SELECT UID, NrDow FROM fktDowodyKs WHERE UID_fktPaczki='{(object)uidPaczki}' ORDER BY NrDow", false);
            this.cbDowody.DisplayMember = "NrDow";
            this.cbDowody.ValueMember = "UID";
            this.cbDowody.DataSource = (object)this.dtDowody;
            this.cbDowody.SelectedItem = (object)null;
            if (!(uidDowodu != Guid.Empty))
                return;
            this.cbDowody.SelectedValue = (object)uidDowodu;
        }

        /// <summary>
        /// SaveSettings runs before the individual values are set. Empty type and payment combos
        /// are stored as "-1", which Shown then reads as "no choice".
        /// </summary>
        private void F_TransPlaceSkl_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings((Form)this);
            this.frmSettings.SetSettingValue("xSuma", this.chSuma.Checked ? "1" : "0");
            this.frmSettings.SetSettingValue("xTylkoZatw", this.chTylkoZatw.Checked ? "1" : "0");
            this.frmSettings.SetSettingValue("xBezZera", this.chBezZera.Checked ? "1" : "0");
            this.frmSettings.SetSettingValue("xKontr", this.tbKontr.Text);
            this.frmSettings.SetSettingValue("xUrzad", this.tbUrzad.Text);
            this.frmSettings.SetSettingValue("xEto", this.tbEto.Text);
            if (this.cbTypD.Text.Length == 0)
                this.frmSettings.SetSettingValue("TypD", "-1");
            else
                this.frmSettings.SetSettingValue("TypD", (string)this.cbTypD.SelectedValue);
            if (this.cbSposobZaplaty.Text.Length == 0)
                this.frmSettings.SetSettingValue("SP", "-1");
            else
                this.frmSettings.SetSettingValue("SP", (string)this.cbSposobZaplaty.SelectedValue);
        }

        /// <summary>
        /// Reloads the package list each time the form is activated, so packages created or
        /// approved in other windows show up. It is skipped while the combo is locked to the
        /// constructor package.
        /// </summary>
        private void F_TransPlaceSkl_Activated(object sender, EventArgs e)
        {
            if (!this.cbPaczki.Enabled)
                return;
            this.Paczki();
        }

        /// <summary>
        /// Reuses an already open F_TransPlaceSklAlg window when there is one. It passes the
        /// context unit and the unit chosen in cbJedn.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            short JK = this._JK;
            if (this.cbJedn.SelectedItem != null)
                JK = Convert.ToInt16(this.cbJedn.SelectedValue);
            Form form = CommonInfo.FindFormOpen("F_TransPlaceSklAlg");
            if (form == null)
            {
                form = (Form)new F_TransPlaceSklAlg(this._JK, JK);
                form.MdiParent = this.MdiParent;
                form.Show();
            }
            form.BringToFront();
        }

        /// <summary>
        /// Shows the new-package name field only while no package is chosen, since the name is used
        /// only when SaveData creates a package.
        /// </summary>
        private void NazwaPaczki()
        {
            if (this.cbPaczki.Text.Length == 0)
            {
                this.lblNazwaPaczki.Visible = true;
                this.tbNazwaPaczki.Visible = true;
            }
            else
            {
                this.lblNazwaPaczki.Visible = false;
                this.tbNazwaPaczki.Visible = false;
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e) => this.WyszukajIDKontr("");

        private void btnUrzad_Click(object sender, EventArgs e) => this.WyszukajUrzad("");

        private void btnEto_Click(object sender, EventArgs e) => this.WyszukajPrac("");

        /// <summary>
        /// Delete empties the optional date. These pickers have AllowNull false in the designer,
        /// but the value is still set to null here.
        /// </summary>
        private void dtpDataWod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            this.dtpDataWod.Value = (object)null;
        }

        private void dtpDataWdo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            this.dtpDataWdo.Value = (object)null;
        }

        /// <summary>
        /// PoczKontr pre-fills the company name filter and starts the search at once; an empty
        /// string opens the dialog unfiltered except for Aktualny = "Tak". The filter arrays are
        /// parallel: index i of labels, filter types, column names and defaults describe the same
        /// column. Only firms with Rodzaj 'F' are searched, and the chosen IDOdbiorcy is written as
        /// an int into tbKontr.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm fSearchForm = new F_SearchForm();
            fSearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            fSearchForm.KeyField = "IDOdbiorcy";
            fSearchForm.KeyFieldVisble = true;
            fSearchForm.Fields4Filter = new string[9]
            {
        "Aktualny",
        "ID Odbiorcy",
        "ID Płatnika",
        "NIP",
        "Akronim",
        "Nazwa firmy",
        "Ulica",
        "Miasto",
        "Typ klienta"
            };
            fSearchForm.Fields4FilterType = new string[9]
            {
        "B",
        "N",
        "N",
        "S",
        "S",
        "S",
        "S",
        "S",
        "S"
            };
            fSearchForm.FieldsNames = new string[9]
            {
        "Aktualny",
        "IDOdbiorcy",
        "IDPLatnika",
        "NIP_BEZ",
        "Akronim",
        "Nazwa_firmy",
        "Ulica",
        "Miasto",
        "Typ_KLienta"
            };
            fSearchForm.DefaultValues = new string[9]
            {
        "Tak",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
            };
            fSearchForm.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                fSearchForm.DefaultValues = new string[9]
                {
          "Tak",
          string.Empty,
          string.Empty,
          string.Empty,
          string.Empty,
          PoczKontr,
          string.Empty,
          string.Empty,
          string.Empty
                };
                fSearchForm.AutoSearch = true;
            }
            fSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (fSearchForm.ShowDialog() != DialogResult.OK)
                return;
            if (fSearchForm.KeyValue != null)
                this.tbKontr.Text = ((int)fSearchForm.KeyValue).ToString();
            this.tbKontr.Focus();
        }

        /// <summary>
        /// Same parallel-array setup as the contractor search, over fksUrzedyWykaz. The selected ID
        /// goes into tbUrzad, and a non-empty PoczUrz fills the name filter and searches at once.
        /// </summary>
        private void WyszukajUrzad(string PoczUrz)
        {
            F_SearchForm fSearchForm = new F_SearchForm();
            fSearchForm.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            fSearchForm.KeyField = "ID";
            fSearchForm.KeyFieldVisble = true;
            fSearchForm.Fields4Filter = new string[5]
            {
        "Urząd",
        "Nazwa urzędu",
        "Miasto",
        "Ulica",
        "Typ urzedu"
            };
            fSearchForm.Fields4FilterType = new string[5]
            {
        "N",
        "S",
        "S",
        "S",
        "S"
            };
            fSearchForm.FieldsNames = new string[5]
            {
        "ID",
        "Nazwa",
        "Miasto",
        "Ulica",
        "TypU"
            };
            fSearchForm.DefaultField = "Nazwa urzędu";
            fSearchForm.DefaultValues = new string[5]
            {
        "",
        PoczUrz,
        "",
        "",
        ""
            };
            if (PoczUrz.Length > 0)
                fSearchForm.AutoSearch = true;
            fSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (fSearchForm.ShowDialog() != DialogResult.OK)
                return;
            if (fSearchForm.KeyValue != null)
                this.tbUrzad.Text = ((int)fSearchForm.KeyValue).ToString();
            this.tbUrzad.Focus();
        }

        /// <summary>
        /// The year's start date is fetched in yyyymmdd form so that employees dismissed before it
        /// can be hidden, while a null DataZwolnienia still counts as employed. Any failure,
        /// including a null result whose ToString throws, falls back to an unfiltered query.
        /// Employees with JK 0, null JK or the current unit are listed; NrEto is the key, but its
        /// column is hidden.
        /// </summary>
        private void WyszukajPrac(string PoczPrac)
        {
            F_SearchForm fSearchForm = new F_SearchForm();
            string str;
            try
            {
                str = CommonInfo.ReturnSingleValueFromSQL($"SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{this._RokObr}'").ToString();
            }
            catch
            {
                str = "";
            }
            if (str == null)
                str = "";
            fSearchForm.SearchQuery = str.Length != 0 ? $"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{(object)this._JK})={(object)this._JK}))  AND (IsNull(DataZwolnienia,'{str}')>='{str}') AND <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC" : $"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{(object)this._JK})={(object)this._JK}))  AND <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC";
            fSearchForm.KeyField = "NrEto";
            fSearchForm.KeyFieldVisble = false;
            fSearchForm.Fields4Filter = new string[7]
            {
        "Nr Eto",
        "Nazwisko",
        "Imie",
        "Drugie imie",
        "JK",
        "Data zatrudnienia",
        "Data zwolnienia"
            };
            fSearchForm.Fields4FilterType = new string[7]
            {
        "N",
        "S",
        "S",
        "S",
        "N",
        "D",
        "D"
            };
            fSearchForm.FieldsNames = new string[7]
            {
        "NrEto",
        "Nazwisko",
        "Imie",
        "ImieDrugie",
        "JK",
        "DataZatrudnienia",
        "DataZwolnienia"
            };
            fSearchForm.DefaultField = "Nazwisko";
            fSearchForm.DefaultValues = new string[7]
            {
        "",
        PoczPrac,
        "",
        "",
        "",
        "",
        ""
            };
            if (PoczPrac.Length > 0)
                fSearchForm.AutoSearch = true;
            fSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (fSearchForm.ShowDialog() != DialogResult.OK)
                return;
            if (fSearchForm.KeyValue != null)
                this.tbEto.Text = ((int)fSearchForm.KeyValue).ToString();
            this.tbEto.Focus();
        }

        private void tbMod_Validated(object sender, EventArgs e) => this.errorProv.SetError((Control)this.tbMod, string.Empty);

        /// <summary>
        /// An empty field passes. For any other value, outside 1–12 cancels, for example "13", and
        /// the error icon is shown; Validated clears the icon again once the value is valid.
        /// </summary>
        private void tbMod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbMod.Text.Length > 0 && (Convert.ToInt16(this.tbMod.Text) < (short)1 || Convert.ToInt16(this.tbMod.Text) > (short)12))
                e.Cancel = true;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.tbMod, "Podaj poprawnie miesiąc");
        }

        private void tbMdo_Validated(object sender, EventArgs e) => this.errorProv.SetError((Control)this.tbMdo, string.Empty);

        private void tbMdo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbMdo.Text.Length > 0 && (Convert.ToInt16(this.tbMdo.Text) < (short)1 || Convert.ToInt16(this.tbMdo.Text) > (short)12))
                e.Cancel = true;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.tbMdo, "Podaj poprawnie miesiąc");
        }

        private void tbRod_Validated(object sender, EventArgs e) => this.errorProv.SetError((Control)this.tbRod, string.Empty);

        /// <summary>
        /// Year bounds are 2000–2099 inclusive, so "1999" is refused. Because AutoValidate is
        /// EnableAllowFocusChange, focus can still leave the field while the error icon remains.
        /// </summary>
        private void tbRod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbRod.Text.Length > 0 && (Convert.ToInt16(this.tbRod.Text) < (short)2000 || Convert.ToInt16(this.tbRod.Text) > (short)2099))
                e.Cancel = true;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.tbRod, "Podaj poprawnie rok");
        }

        private void tbRdo_Validated(object sender, EventArgs e) => this.errorProv.SetError((Control)this.tbRdo, string.Empty);

        private void tbRdo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbRdo.Text.Length > 0 && (Convert.ToInt16(this.tbRdo.Text) < (short)2000 || Convert.ToInt16(this.tbRdo.Text) > (short)2099))
                e.Cancel = true;
            if (!e.Cancel)
                return;
            this.errorProv.SetError((Control)this.tbRdo, "Podaj poprawnie rok");
        }

        /// <summary>
        /// Leaving the package combo reloads its documents, so cbDowody lists only documents of the
        /// package just chosen.
        /// </summary>
        private void cbPaczki_Leave(object sender, EventArgs e) => this.Dowody();

        /// <summary>
        /// Reloads components only when the user changes the unit. Changes made in code, such as
        /// binding the DataSource in Shown, happen while the combo is unfocused and are ignored.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cbJedn.Focused)
                return;
            this.OtworzSklPlac();
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProv and toolTip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the handlers, including Shown, Activated,
        /// FormClosed and KeyDown on the form. KeyPreview lets the accelerator handler see keys
        /// first, and btnExit is the CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransPlaceSkl));
            this.flpHeader = new FlowLayoutPanel();
            this.panWyb = new Panel();
            this.label20 = new Label();
            this.chBezZera = new CheckBox();
            this.chSuma = new CheckBox();
            this.label16 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.chTylkoZatw = new CheckBox();
            this.panPaczka = new Panel();
            this.label3 = new Label();
            this.lblNazwaPaczki = new Label();
            this.label1 = new Label();
            this.panDok = new Panel();
            this.label19 = new Label();
            this.label18 = new Label();
            this.btnEto = new Button();
            this.btnUrzad = new Button();
            this.btnKontrahent = new Button();
            this.label17 = new Label();
            this.label2 = new Label();
            this.x54 = new CheckBox();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.lblUwagi = new Label();
            this.panKeys = new Panel();
            this.btnSaveZ = new Button();
            this.btnAlg = new Button();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.lblMiesiac = new Label();
            this.cbJedn = new gnComboBoxCtrlEx();
            this.cbSkladnik = new gnComboBoxCtrlEx();
            this.tbListy = new gnTextBoxCtrl();
            this.dtpDataWdo = new gnDateTimePicker();
            this.dtpDataWod = new gnDateTimePicker();
            this.tbRdo = new gnTextBoxCtrl();
            this.tbMdo = new gnTextBoxCtrl();
            this.tbRod = new gnTextBoxCtrl();
            this.tbMod = new gnTextBoxCtrl();
            this.cbDowody = new gnComboBoxCtrlEx();
            this.tbNazwaPaczki = new gnTextBoxCtrl();
            this.cbPaczki = new gnComboBoxCtrlEx();
            this.cbSposobZaplaty = new gnComboBoxCtrlEx();
            this.dtpTerminZaplaty = new gnDateTimePicker();
            this.tbEto = new gnTextBoxCtrl();
            this.tbUrzad = new gnTextBoxCtrl();
            this.tbKontr = new gnTextBoxCtrl();
            this.dtpDataOp = new gnDateTimePicker();
            this.dtpDataDow = new gnDateTimePicker();
            this.dtpDataKs = new gnDateTimePicker();
            this.cbTypD = new gnComboBoxCtrlEx();
            this.flpHeader.SuspendLayout();
            this.panWyb.SuspendLayout();
            this.panPaczka.SuspendLayout();
            this.panDok.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataWdo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataWod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpTerminZaplaty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataOp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataDow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataKs).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panWyb);
            this.flpHeader.Controls.Add(this.panPaczka);
            this.flpHeader.Controls.Add(this.panDok);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = DockStyle.Fill;
            this.flpHeader.FlowDirection = FlowDirection.TopDown;
            this.flpHeader.Location = new Point(0, 0);
            this.flpHeader.Margin = new Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new Size(773, 533);
            this.flpHeader.TabIndex = 0;
            // 
            // panWyb
            // 
            this.panWyb.BackColor = Color.FloralWhite;
            this.panWyb.Controls.Add(this.cbJedn);
            this.panWyb.Controls.Add(this.lblMiesiac);
            this.panWyb.Controls.Add(this.cbSkladnik);
            this.panWyb.Controls.Add(this.label20);
            this.panWyb.Controls.Add(this.chBezZera);
            this.panWyb.Controls.Add(this.chSuma);
            this.panWyb.Controls.Add(this.label16);
            this.panWyb.Controls.Add(this.tbListy);
            this.panWyb.Controls.Add(this.dtpDataWdo);
            this.panWyb.Controls.Add(this.dtpDataWod);
            this.panWyb.Controls.Add(this.label14);
            this.panWyb.Controls.Add(this.label15);
            this.panWyb.Controls.Add(this.label9);
            this.panWyb.Controls.Add(this.label10);
            this.panWyb.Controls.Add(this.label8);
            this.panWyb.Controls.Add(this.tbRdo);
            this.panWyb.Controls.Add(this.tbMdo);
            this.panWyb.Controls.Add(this.label7);
            this.panWyb.Controls.Add(this.label6);
            this.panWyb.Controls.Add(this.label5);
            this.panWyb.Controls.Add(this.label4);
            this.panWyb.Controls.Add(this.tbRod);
            this.panWyb.Controls.Add(this.tbMod);
            this.panWyb.Controls.Add(this.chTylkoZatw);
            this.panWyb.Dock = DockStyle.Top;
            this.panWyb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.panWyb.Location = new Point(3, 3);
            this.panWyb.Name = "panWyb";
            this.panWyb.Size = new Size(760, 190);
            this.panWyb.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new Point(11, 141);
            this.label20.Name = "label20";
            this.label20.Size = new Size(91, 17);
            this.label20.TabIndex = 20;
            this.label20.Text = "Składnik płac";
            // 
            // chBezZera
            // 
            this.chBezZera.AutoSize = true;
            this.chBezZera.Checked = true;
            this.chBezZera.CheckState = CheckState.Checked;
            this.chBezZera.Location = new Point(380, 166);
            this.chBezZera.Name = "chBezZera";
            this.chBezZera.Size = new Size(168, 21);
            this.chBezZera.TabIndex = 23;
            this.chBezZera.Text = "pominąć kwoty zerowe";
            this.chBezZera.UseVisualStyleBackColor = true;
            // 
            // chSuma
            // 
            this.chSuma.AutoSize = true;
            this.chSuma.Location = new Point(103, 165);
            this.chSuma.Name = "chSuma";
            this.chSuma.Size = new Size(208, 21);
            this.chSuma.TabIndex = 22;
            this.chSuma.Text = "sumować takie same dekrety";
            this.chSuma.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new Point(11, 115);
            this.label16.Name = "label16";
            this.label16.Size = new Size(67, 17);
            this.label16.TabIndex = 18;
            this.label16.Text = "Listy płac";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new Point(559, 85);
            this.label14.Name = "label14";
            this.label14.Size = new Size(24, 17);
            this.label14.TabIndex = 15;
            this.label14.Text = "do";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new Point(559, 52);
            this.label15.Name = "label15";
            this.label15.Size = new Size(46, 17);
            this.label15.TabIndex = 10;
            this.label15.Text = "od (=)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new Point(621, 31);
            this.label9.Name = "label9";
            this.label9.Size = new Size(88, 17);
            this.label9.TabIndex = 11;
            this.label9.Text = "Data wypłaty";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new Point(521, 31);
            this.label10.Name = "label10";
            this.label10.Size = new Size(86, 17);
            this.label10.TabIndex = 9;
            this.label10.Text = "Podatkowo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new Point(334, 84);
            this.label8.Name = "label8";
            this.label8.Size = new Size(24, 17);
            this.label8.TabIndex = 4;
            this.label8.Text = "do";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new Point(467, 31);
            this.label7.Name = "label7";
            this.label7.Size = new Size(33, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Rok";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new Point(397, 31);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Miesiąc";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new Point(304, 31);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Księgowo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(334, 54);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "od (=)";
            // 
            // chTylkoZatw
            // 
            this.chTylkoZatw.AutoSize = true;
            this.chTylkoZatw.Location = new Point(14, 81);
            this.chTylkoZatw.Name = "chTylkoZatw";
            this.chTylkoZatw.Size = new Size(171, 21);
            this.chTylkoZatw.TabIndex = 17;
            this.chTylkoZatw.Text = "tylko listy zatwierdzone";
            this.chTylkoZatw.UseVisualStyleBackColor = true;
            // 
            // panPaczka
            // 
            this.panPaczka.Controls.Add(this.cbDowody);
            this.panPaczka.Controls.Add(this.label3);
            this.panPaczka.Controls.Add(this.lblNazwaPaczki);
            this.panPaczka.Controls.Add(this.tbNazwaPaczki);
            this.panPaczka.Controls.Add(this.cbPaczki);
            this.panPaczka.Controls.Add(this.label1);
            this.panPaczka.Location = new Point(3, 199);
            this.panPaczka.Name = "panPaczka";
            this.panPaczka.Size = new Size(760, 103);
            this.panPaczka.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new Point(11, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(301, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = " Do istniejącedo dowodu (puste - nowy dowód)";
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new Point(148, 45);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new Size(138, 17);
            this.lblNazwaPaczki.TabIndex = 2;
            this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(284, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // panDok
            // 
            this.panDok.Controls.Add(this.cbSposobZaplaty);
            this.panDok.Controls.Add(this.dtpTerminZaplaty);
            this.panDok.Controls.Add(this.label19);
            this.panDok.Controls.Add(this.label18);
            this.panDok.Controls.Add(this.tbEto);
            this.panDok.Controls.Add(this.btnEto);
            this.panDok.Controls.Add(this.tbUrzad);
            this.panDok.Controls.Add(this.btnUrzad);
            this.panDok.Controls.Add(this.tbKontr);
            this.panDok.Controls.Add(this.btnKontrahent);
            this.panDok.Controls.Add(this.label17);
            this.panDok.Controls.Add(this.dtpDataOp);
            this.panDok.Controls.Add(this.label2);
            this.panDok.Controls.Add(this.x54);
            this.panDok.Controls.Add(this.dtpDataDow);
            this.panDok.Controls.Add(this.label13);
            this.panDok.Controls.Add(this.dtpDataKs);
            this.panDok.Controls.Add(this.label12);
            this.panDok.Controls.Add(this.cbTypD);
            this.panDok.Controls.Add(this.label11);
            this.panDok.Dock = DockStyle.Top;
            this.panDok.Location = new Point(3, 309);
            this.panDok.Margin = new Padding(3, 4, 3, 4);
            this.panDok.Name = "panDok";
            this.panDok.Size = new Size(760, 200);
            this.panDok.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new Point(416, 165);
            this.label19.Name = "label19";
            this.label19.Size = new Size(77, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "Termin zapłaty";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new Point(416, 137);
            this.label18.Name = "label18";
            this.label18.Size = new Size(84, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = " Sposób zapłaty";
            // 
            // btnEto
            // 
            this.btnEto.CausesValidation = false;
            this.btnEto.FlatAppearance.BorderSize = 0;
            this.btnEto.FlatStyle = FlatStyle.Flat;
            this.btnEto.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnEto.Image = (Image)resources.GetObject("btnEto.Image");
            this.btnEto.ImageAlign = ContentAlignment.MiddleRight;
            this.btnEto.Location = new Point(415, 109);
            this.btnEto.Margin = new Padding(3, 4, 3, 4);
            this.btnEto.Name = "btnEto";
            this.btnEto.Size = new Size(133, 20);
            this.btnEto.TabIndex = 14;
            this.btnEto.TabStop = false;
            this.btnEto.Text = "Nr ETO pracownika";
            this.btnEto.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEto.UseVisualStyleBackColor = true;
            this.btnEto.Click += new EventHandler(this.btnEto_Click);
            // 
            // btnUrzad
            // 
            this.btnUrzad.CausesValidation = false;
            this.btnUrzad.FlatAppearance.BorderSize = 0;
            this.btnUrzad.FlatStyle = FlatStyle.Flat;
            this.btnUrzad.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnUrzad.Image = (Image)resources.GetObject("btnUrzad.Image");
            this.btnUrzad.ImageAlign = ContentAlignment.MiddleRight;
            this.btnUrzad.Location = new Point(414, 83);
            this.btnUrzad.Margin = new Padding(3, 4, 3, 4);
            this.btnUrzad.Name = "btnUrzad";
            this.btnUrzad.Size = new Size(133, 20);
            this.btnUrzad.TabIndex = 12;
            this.btnUrzad.TabStop = false;
            this.btnUrzad.Text = "ID &Urzędu";
            this.btnUrzad.TextAlign = ContentAlignment.MiddleLeft;
            this.btnUrzad.UseVisualStyleBackColor = true;
            this.btnUrzad.Click += new EventHandler(this.btnUrzad_Click);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = FlatStyle.Flat;
            this.btnKontrahent.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = (Image)resources.GetObject("btnKontrahent.Image");
            this.btnKontrahent.ImageAlign = ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new Point(414, 59);
            this.btnKontrahent.Margin = new Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new Size(133, 20);
            this.btnKontrahent.TabIndex = 10;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "ID &Kontrahenta";
            this.btnKontrahent.TextAlign = ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new EventHandler(this.btnKontrahent_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new Point(411, 38);
            this.label17.Name = "label17";
            this.label17.Size = new Size(288, 17);
            this.label17.TabIndex = 9;
            this.label17.Text = "Podstawiane wartości kont rozrachunkowych";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(3, 108);
            this.label2.Name = "label2";
            this.label2.Size = new Size(92, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Data operacji";
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new Point(151, 132);
            this.x54.Name = "x54";
            this.x54.Size = new Size(134, 21);
            this.x54.TabIndex = 8;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "Data dowodów";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new Size(135, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "Księgować pod datą";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new Point(3, 10);
            this.label11.Name = "label11";
            this.label11.Size = new Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new Point(3, 513);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnSaveZ);
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = DockStyle.Right;
            this.panKeys.Location = new Point(773, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new Size(126, 533);
            this.panKeys.TabIndex = 1;
            // 
            // btnSaveZ
            // 
            this.btnSaveZ.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveZ.Image = (Image)resources.GetObject("btnSaveZ.Image");
            this.btnSaveZ.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSaveZ.Location = new Point(13, 19);
            this.btnSaveZ.Name = "btnSaveZ";
            this.btnSaveZ.Size = new Size(100, 47);
            this.btnSaveZ.TabIndex = 0;
            this.btnSaveZ.Text = "Wykonaj i zamknij";
            this.btnSaveZ.TextAlign = ContentAlignment.MiddleRight;
            this.btnSaveZ.UseVisualStyleBackColor = true;
            this.btnSaveZ.Click += new EventHandler(this.btnSaveZ_Click);
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new Point(14, 444);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new Size(100, 50);
            this.btnAlg.TabIndex = 3;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(13, 108);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 30);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(13, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new Point(20, 9);
            this.lblMiesiac.Margin = new Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new Size(137, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka dla ZalroLio";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = Color.Black;
            this.cbJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new Point(163, 4);
            this.cbJedn.Margin = new Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new Size(353, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // cbSkladnik
            // 
            this.cbSkladnik.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbSkladnik.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbSkladnik.DisplayMemberColList = new string[0];
            this.cbSkladnik.FocusedBackColor = Color.LemonChiffon;
            this.cbSkladnik.FocusedForeColor = Color.Black;
            this.cbSkladnik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbSkladnik.FormattingEnabled = true;
            this.cbSkladnik.Location = new Point(103, 135);
            this.cbSkladnik.Margin = new Padding(3, 4, 3, 4);
            this.cbSkladnik.Name = "cbSkladnik";
            this.cbSkladnik.Size = new Size(640, 24);
            this.cbSkladnik.TabIndex = 21;
            // 
            // tbListy
            // 
            this.tbListy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbListy.AutoSelectText = false;
            this.tbListy.FocusedBackColor = Color.LemonChiffon;
            this.tbListy.FocusedForeColor = Color.Black;
            this.tbListy.Hint = null;
            this.tbListy.HintForeColor = Color.Gray;
            this.tbListy.Location = new Point(103, 109);
            this.tbListy.MaxLength = 200;
            this.tbListy.Name = "tbListy";
            this.tbListy.Size = new Size(640, 23);
            this.tbListy.TabIndex = 19;
            // 
            // dtpDataWdo
            // 
            this.dtpDataWdo.AllowNull = false;
            this.dtpDataWdo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWdo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWdo.Format = DateTimePickerFormat.Custom;
            this.dtpDataWdo.Location = new Point(613, 78);
            this.dtpDataWdo.Name = "dtpDataWdo";
            this.dtpDataWdo.ShowWeekNumbers = false;
            this.dtpDataWdo.Size = new Size(130, 26);
            this.dtpDataWdo.TabIndex = 16;
            this.dtpDataWdo.Value = new DateTime(2023, 11, 25, 0, 0, 0, 0);
            this.dtpDataWdo.KeyDown += new KeyEventHandler(this.dtpDataWdo_KeyDown);
            // 
            // dtpDataWod
            // 
            this.dtpDataWod.AllowNull = false;
            this.dtpDataWod.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWod.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWod.Format = DateTimePickerFormat.Custom;
            this.dtpDataWod.Location = new Point(613, 48);
            this.dtpDataWod.Name = "dtpDataWod";
            this.dtpDataWod.ShowWeekNumbers = false;
            this.dtpDataWod.Size = new Size(130, 26);
            this.dtpDataWod.TabIndex = 12;
            this.dtpDataWod.Value = new DateTime(2023, 11, 25, 0, 0, 0, 0);
            this.dtpDataWod.KeyDown += new KeyEventHandler(this.dtpDataWod_KeyDown);
            // 
            // tbRdo
            // 
            this.tbRdo.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRdo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbRdo.AutoSelectText = false;
            this.tbRdo.FocusedBackColor = Color.LemonChiffon;
            this.tbRdo.FocusedForeColor = Color.Black;
            this.tbRdo.Hint = null;
            this.tbRdo.HintForeColor = Color.Gray;
            this.tbRdo.Location = new Point(456, 81);
            this.tbRdo.MaxLength = 4;
            this.tbRdo.Name = "tbRdo";
            this.tbRdo.Size = new Size(60, 23);
            this.tbRdo.TabIndex = 14;
            this.tbRdo.Validating += new System.ComponentModel.CancelEventHandler(this.tbRdo_Validating);
            this.tbRdo.Validated += new EventHandler(this.tbRdo_Validated);
            // 
            // tbMdo
            // 
            this.tbMdo.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMdo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbMdo.AutoSelectText = false;
            this.tbMdo.FocusedBackColor = Color.LemonChiffon;
            this.tbMdo.FocusedForeColor = Color.Black;
            this.tbMdo.Hint = null;
            this.tbMdo.HintForeColor = Color.Gray;
            this.tbMdo.Location = new Point(400, 81);
            this.tbMdo.MaxLength = 2;
            this.tbMdo.Name = "tbMdo";
            this.tbMdo.Size = new Size(40, 23);
            this.tbMdo.TabIndex = 13;
            this.tbMdo.Validating += new System.ComponentModel.CancelEventHandler(this.tbMdo_Validating);
            this.tbMdo.Validated += new EventHandler(this.tbMdo_Validated);
            // 
            // tbRod
            // 
            this.tbRod.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbRod.AutoSelectText = false;
            this.tbRod.FocusedBackColor = Color.LemonChiffon;
            this.tbRod.FocusedForeColor = Color.Black;
            this.tbRod.Hint = null;
            this.tbRod.HintForeColor = Color.Gray;
            this.tbRod.Location = new Point(456, 51);
            this.tbRod.MaxLength = 4;
            this.tbRod.Name = "tbRod";
            this.tbRod.Size = new Size(60, 23);
            this.tbRod.TabIndex = 8;
            this.tbRod.Validating += new System.ComponentModel.CancelEventHandler(this.tbRod_Validating);
            this.tbRod.Validated += new EventHandler(this.tbRod_Validated);
            // 
            // tbMod
            // 
            this.tbMod.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbMod.AutoSelectText = false;
            this.tbMod.FocusedBackColor = Color.LemonChiffon;
            this.tbMod.FocusedForeColor = Color.Black;
            this.tbMod.Hint = null;
            this.tbMod.HintForeColor = Color.Gray;
            this.tbMod.Location = new Point(400, 51);
            this.tbMod.MaxLength = 2;
            this.tbMod.Name = "tbMod";
            this.tbMod.Size = new Size(40, 23);
            this.tbMod.TabIndex = 6;
            this.tbMod.Validating += new System.ComponentModel.CancelEventHandler(this.tbMod_Validating);
            this.tbMod.Validated += new EventHandler(this.tbMod_Validated);
            // 
            // cbDowody
            // 
            this.cbDowody.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbDowody.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbDowody.DisplayMemberColList = new string[0];
            this.cbDowody.FocusedBackColor = Color.LemonChiffon;
            this.cbDowody.FocusedForeColor = Color.Black;
            this.cbDowody.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbDowody.FormattingEnabled = true;
            this.cbDowody.Location = new Point(318, 72);
            this.cbDowody.Margin = new Padding(3, 4, 3, 4);
            this.cbDowody.Name = "cbDowody";
            this.cbDowody.Size = new Size(230, 27);
            this.cbDowody.TabIndex = 5;
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = Color.Black;
            this.tbNazwaPaczki.Hint = null;
            this.tbNazwaPaczki.HintForeColor = Color.Gray;
            this.tbNazwaPaczki.Location = new Point(305, 39);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new Size(421, 23);
            this.tbNazwaPaczki.TabIndex = 3;
            this.tbNazwaPaczki.Text = "Składnik płac";
            // 
            // cbPaczki
            // 
            this.cbPaczki.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.FocusedBackColor = Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = Color.Black;
            this.cbPaczki.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Location = new Point(307, 4);
            this.cbPaczki.Margin = new Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new Size(419, 27);
            this.cbPaczki.TabIndex = 1;
            this.cbPaczki.Leave += new EventHandler(this.cbPaczki_Leave);
            // 
            // cbSposobZaplaty
            // 
            this.cbSposobZaplaty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbSposobZaplaty.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbSposobZaplaty.DisplayMemberColList = new string[0];
            this.cbSposobZaplaty.FocusedBackColor = Color.LemonChiffon;
            this.cbSposobZaplaty.FocusedForeColor = Color.Black;
            this.cbSposobZaplaty.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbSposobZaplaty.FormattingEnabled = true;
            this.cbSposobZaplaty.Location = new Point(506, 132);
            this.cbSposobZaplaty.Margin = new Padding(3, 4, 3, 4);
            this.cbSposobZaplaty.Name = "cbSposobZaplaty";
            this.cbSposobZaplaty.Size = new Size(237, 22);
            this.cbSposobZaplaty.TabIndex = 17;
            // 
            // dtpTerminZaplaty
            // 
            this.dtpTerminZaplaty.AllowNull = false;
            this.dtpTerminZaplaty.CustomFormat = "dd-MM-yyyy";
            this.dtpTerminZaplaty.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpTerminZaplaty.Format = DateTimePickerFormat.Custom;
            this.dtpTerminZaplaty.Location = new Point(504, 158);
            this.dtpTerminZaplaty.Name = "dtpTerminZaplaty";
            this.dtpTerminZaplaty.ShowWeekNumbers = false;
            this.dtpTerminZaplaty.Size = new Size(130, 21);
            this.dtpTerminZaplaty.TabIndex = 19;
            this.dtpTerminZaplaty.Value = new DateTime(2023, 11, 25, 0, 0, 0, 0);
            // 
            // tbEto
            // 
            this.tbEto.AutoSelectText = false;
            this.tbEto.FocusedBackColor = Color.LemonChiffon;
            this.tbEto.FocusedForeColor = Color.Black;
            this.tbEto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbEto.Hint = null;
            this.tbEto.HintForeColor = Color.Gray;
            this.errorProv.SetIconAlignment(this.tbEto, ErrorIconAlignment.MiddleLeft);
            this.tbEto.Location = new Point(554, 108);
            this.tbEto.Margin = new Padding(3, 4, 3, 4);
            this.tbEto.Name = "tbEto";
            this.tbEto.Size = new Size(145, 21);
            this.tbEto.TabIndex = 15;
            // 
            // tbUrzad
            // 
            this.tbUrzad.AutoSelectText = false;
            this.tbUrzad.FocusedBackColor = Color.LemonChiffon;
            this.tbUrzad.FocusedForeColor = Color.Black;
            this.tbUrzad.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbUrzad.Hint = null;
            this.tbUrzad.HintForeColor = Color.Gray;
            this.errorProv.SetIconAlignment(this.tbUrzad, ErrorIconAlignment.MiddleLeft);
            this.tbUrzad.Location = new Point(554, 82);
            this.tbUrzad.Margin = new Padding(3, 4, 3, 4);
            this.tbUrzad.Name = "tbUrzad";
            this.tbUrzad.Size = new Size(145, 21);
            this.tbUrzad.TabIndex = 13;
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.FocusedBackColor = Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = Color.Black;
            this.tbKontr.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKontr, ErrorIconAlignment.MiddleLeft);
            this.tbKontr.Location = new Point(554, 57);
            this.tbKontr.Margin = new Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new Size(145, 21);
            this.tbKontr.TabIndex = 11;
            // 
            // dtpDataOp
            // 
            this.dtpDataOp.AllowNull = false;
            this.dtpDataOp.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOp.Format = DateTimePickerFormat.Custom;
            this.dtpDataOp.Location = new Point(151, 100);
            this.dtpDataOp.Name = "dtpDataOp";
            this.dtpDataOp.ShowWeekNumbers = false;
            this.dtpDataOp.Size = new Size(130, 26);
            this.dtpDataOp.TabIndex = 7;
            this.dtpDataOp.Value = new DateTime(2023, 11, 25, 0, 0, 0, 0);
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new Point(151, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new Size(130, 26);
            this.dtpDataDow.TabIndex = 5;
            this.dtpDataDow.Value = new DateTime(2023, 11, 25, 0, 0, 0, 0);
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new Point(151, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new Size(130, 26);
            this.dtpDataKs.TabIndex = 3;
            this.dtpDataKs.Value = new DateTime(2023, 11, 25, 0, 0, 0, 0);
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = Color.Black;
            this.cbTypD.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new Point(103, 4);
            this.cbTypD.Margin = new Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new Size(623, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // F_TransPlaceSkl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(899, 533);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransPlaceSkl";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu P88-ZalroLio do bieżącej jednostki księgowej";
            this.Activated += new EventHandler(this.F_TransPlaceSkl_Activated);
            this.FormClosed += new FormClosedEventHandler(this.F_TransPlaceSkl_FormClosed);
            this.Shown += new EventHandler(this.F_TransPlaceSkl_Shown);
            this.KeyDown += new KeyEventHandler(this.F_TransPlaceSkl_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panWyb.ResumeLayout(false);
            this.panWyb.PerformLayout();
            this.panPaczka.ResumeLayout(false);
            this.panPaczka.PerformLayout();
            this.panDok.ResumeLayout(false);
            this.panDok.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataWdo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataWod).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpTerminZaplaty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataOp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataDow).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtpDataKs).EndInit();
            this.ResumeLayout(false);
        }
    }
}
