/*
 * Gathers payroll-distribution options from the user and turns them into one accounting document
 * inside an open or newly created package. SaveData drives the run: it checks the inputs, creates
 * the temp table #Rozdzielnik, has DodajDekretyPlace fill it, opens a package if none was picked,
 * assigns a document number, lets DodajNaglowekDowodu write the header and entries, and optionally
 * calls PrzeniesKolejnie. The Shown handler has to run before any save, because it sets the period
 * dates, the _Blokada flag and the combo data sources that SaveData reads. Option values are
 * restored in Shown and stored in FormClosed under the same setting keys.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Every database call goes through lanroVio.CommonInfo with SQL text built by string.Format,
    /// so TekstSql and LiczbaSql are the only places where user text is changed before it is
    /// inserted.
    /// </summary>
    public class F_TransPlaceRozdz : Form
    {
        /// <summary>
        /// Holds per-user form settings keyed by the form name; Shown replaces it with a fresh
        /// instance before reading values, and FormClosed writes back to whichever instance is
        /// current.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Set in Shown when the rights check passes, when the period has a DataBlokady, or when
        /// the year does; once true, SaveData returns at once and both save buttons stay disabled.
        /// </summary>
        private bool _Blokada;
        /// <summary>
        /// Rows of open packages for the current unit and period, rebuilt by each Paczki call and
        /// bound to cbPaczki with UID as the value.
        /// </summary>
        private DataTable dtPaczki;
        /// <summary>
        /// Document types bound to cbTypD; Typ is the value that SaveData passes on as the document
        /// type.
        /// </summary>
        private DataTable dtTypD;
        /// <summary>
        /// Payment methods bound to cbSposobZaplaty; Nazwa serves as both text and value, so the
        /// saved setting is the method name.
        /// </summary>
        private DataTable dtSP;
        private IContainer components;
        private FlowLayoutPanel flpHeader;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private Panel panPaczka;
        private Panel panDok;
        private gnComboBoxCtrlEx cbPaczki;
        private Label label1;
        private Panel panWyb;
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
        private gnTextBoxCtrl tbWersja;
        private Label label3;
        private gnDateTimePicker dtpDataWod;
        private Label label14;
        private Label label15;
        private Label label9;
        private Label label10;
        private Label label8;
        private gnTextBoxCtrl tbRdo;
        private gnTextBoxCtrl tbMdo;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private gnTextBoxCtrl tbRod;
        private gnTextBoxCtrl tbMod;
        private gnDateTimePicker dtpDataWdo;
        private CheckBox chPodzial;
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
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;

        /// <summary>
        /// Default period symbol read from the current context; a non-empty constructor argument
        /// replaces it.
        /// </summary>
        private readonly string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        /// <summary>
        /// Default year symbol, used for the distribution procedure, the year block check and the
        /// employee search.
        /// </summary>
        private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Default unit number from the context ID; the constructor replaces it unless -1 is
        /// passed.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Start of the period, filled in Shown from fksOkresySpraw; it stays MinValue when the row
        /// or its DataOd is missing, and SaveData uses its month to build document numbers.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        /// <summary>
        /// End of the period, filled in Shown and used only to clamp the date pickers.
        /// </summary>
        private DateTime _DataDoO = DateTime.MinValue;
        /// <summary>
        /// Working package ID for a single save: SaveData clears it first, then fills it from the
        /// chosen package or a newly inserted one.
        /// </summary>
        private Guid UIDp = Guid.Empty;
        /// <summary>
        /// Package passed in by the caller; while it is set and present in the list, Paczki keeps
        /// cbPaczki locked on it, and Paczki clears it when the package is no longer open.
        /// </summary>
        private Guid _UIDp = Guid.Empty;

        /// <summary>
        /// Each argument overrides its context default only when it differs from its "no value"
        /// marker: Guid.Empty, -1 or string.Empty. A null string is not equal to string.Empty, so a
        /// null argument replaces the default.
        /// </summary>
        public F_TransPlaceRozdz(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            // The store is created right after the controls exist so that Shown can apply saved
            // layout settings to them.
            frmSettings = new lanroVio.FormSettingStore(base.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1)
            {
                _JK = JK;
            }
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
        /// O'Hara becomes O''Hara, and null gives an empty string.
        /// </summary>
        private static string TekstSql(string tekst)
        {
            return tekst == null ? string.Empty : tekst.Replace("'", "''");
        }

        /// <summary>
        /// Returns the integer parsed from the text in plain form, or the given fallback; "007"
        /// gives "7", while "7a" or text beyond the int range gives the fallback (the callers pass
        /// "Null").
        /// </summary>
        private static string LiczbaSql(string tekst, string brak)
        {
            int n;
            return int.TryParse(tekst, out n) ? n.ToString() : brak;
        }

        /// <summary>
        /// Runs one whole transmission; Zamknij picks whether the form closes afterwards or stays
        /// open with its package list refreshed. Every early return after the buttons are disabled
        /// re-enables them, except the two after the package insert and the numbering prompt, which
        /// do so themselves.
        /// </summary>
        private void SaveData(bool Zamknij)
        {
            // The same rights call in Shown sets _Blokada; checking it here again covers the
            // accelerator path and any caller that skips the disabled buttons.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                return;
            }
            if (_Blokada)
            {
                return;
            }
            // A range is needed: at least the start or end month, or a start or end payout date.
            // Years alone are not enough.
            if (tbMod.Text.Length == 0 && tbMdo.Text.Length == 0 && dtpDataWod.Text.Length == 0 && dtpDataWdo.Text.Length == 0)
            {
                MessageBox.Show("Podaj okresu transmisji (miesiące lub daty) ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbMod.Focus();
                return;
            }
            if (cbTypD.Text.Length == 0 || cbTypD.SelectedValue == null)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbTypD.Focus();
                return;
            }
            if (cbJedn.SelectedItem == null)
            {
                MessageBox.Show("Nieprawidłowa jednostka dla ZalroLio ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbJedn.Focus();
                return;
            }
            // cbJedn holds the unit for the payroll side, and it may differ from _JK, which is the
            // unit that receives the accounting entries.
            short c = Convert.ToInt16(cbJedn.SelectedValue);
            UIDp = Guid.Empty;
            DataTable e;
            string h = string.Empty;
            string k = (string)cbTypD.SelectedValue;
            // m is the package number shown to the user and used in numbering; it stays -1 only
            // until a package is found or created.
            short m = -1;
            int o = 1;
            if (cbPaczki.Text.Length > 0)
            {
                // If the typed text does not match a list item, SelectedValue is null and the
                // empty table leads to the "no such package" message. The query also excludes
                // approved packages, so a package approved since the list was loaded is rejected
                // too.
                e = cbPaczki.SelectedValue == null ? new DataTable() : lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", (Guid)cbPaczki.SelectedValue), false, null);
                if (e.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                UIDp = (Guid)e.Rows[0]["UID"];
                m = Convert.ToInt16(e.Rows[0]["NrPaczki"]);
            }
            btnSave.Enabled = false;
            btnSaveZ.Enabled = false;
            lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
            // DoEvents lets the disabled buttons and the wait text repaint before the long
            // database calls block the UI thread.
            Application.DoEvents();
            // Dropping any leftover #Rozdzielnik from an earlier run on the same session means
            // CREATE TABLE does not fail on a second save from this form.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#Rozdzielnik')) IS NOT NULL) DROP TABLE #Rozdzielnik");
            lanroVio.CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #Rozdzielnik (UID\tuniqueidentifier,\r\n              Lp int,Komorka varchar(10),Algorytm varchar(2000),Konto varchar(30),\r\n              Strona tinyint, OE NVARCHAR(20), Opis varchar(100),Kwota money,UID_konta uniqueidentifier,\r\n              Rozrachunki\tsmallint,ROR nvarchar(3),UID_tblPracownicy uniqueidentifier,\r\n              Faktura nvarchar(30),DataWystawienia datetime,DataWplywu datetime,\r\n              DataSprzedazy datetime,SposobZaplaty nvarchar(30),TerminZaplaty datetime,\r\n              DataZaplaty datetime,IDKontrahenta int,IDUrzedu int )");
            e = DodajDekretyPlace(c);
            if (e.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                btnSave.Enabled = true;
                btnSaveZ.Enabled = true;
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The procedure returns its item count in column il, and the cast requires that column
            // to be an int. Zero items ends the run before any package or document is written.
            if ((int)e.Rows[0]["il"] == 0)
            {
                lblUwagi.Text = "";
                btnSave.Enabled = true;
                btnSaveZ.Enabled = true;
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A new package is inserted only after the data check, so an empty run leaves no
            // package behind. An empty name box gives the default description, otherwise the
            // trimmed name is quoted.
            if (UIDp == Guid.Empty)
            {
                UIDp = Guid.NewGuid();
                string jk = "INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')";
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(jk,
                    UIDp, _JK, _OkrSpr, DateTime.Now,
                    tbNazwaPaczki.Text.Length == 0 ? "Rozdzielnik płac" : TekstSql(tbNazwaPaczki.Text.Trim()),
                    lanroVio.CommonInfo.LoginName));
                // The package is read back because NrPaczki is not set by the insert above and is
                // needed for numbering and for the final message.
                e = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", UIDp), false, null);
                if (e.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = true;
                    btnSaveZ.Enabled = true;
                    return;
                }
                m = Convert.ToInt16(e.Rows[0]["NrPaczki"]);
            }
            byte p = 0;
            // NumDow on the unit chooses the numbering scheme; a missing unit row or a null value
            // gives 0, which selects per-package numbering.
            e = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={0}", _JK), false, null);
            if (e.Rows.Count != 0)
            {
                p = Convert.ToByte(e.Rows[0]["NumDow"]);
            }
            // Period-wide numbering: fk_NumDowTyp2 returns the last number for this type, or flags
            // a gap (Bl=1) and offers NrN. The next number is stored back in fksNumeracjaDow. For
            // example, Numer 41, type PL and a period starting in March give o=42 and number
            // 03-PL-42. A null Numer sets o to 1, which the increment makes 2.
            if (p == 1)
            {
                o = 0;
                string on = "EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
                e = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(on, _JK, _OkrSpr, k, 1), false, null);
                if ((int)e.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + k + ":" + Convert.ToString(e.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        o = Convert.ToInt32(e.Rows[0]["NrN"]);
                    }
                    else
                    {
                        btnSave.Enabled = true;
                        btnSaveZ.Enabled = true;
                        return;
                    }
                }
                else if (e.Rows[0]["Numer"] == DBNull.Value)
                {
                    o = 1;
                }
                else
                {
                    o = Convert.ToInt32(e.Rows[0]["Numer"]);
                }
                o++;
                string op = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(op, o, _JK, _OkrSpr, k));
                h = _DataOdO.ToString("MM") + "-" + k.Trim() + "-" + o.ToString();
            }
            else
            {
                // Per-package numbering: an existing package continues after the highest number
                // that fk_KolejnyWNrDow extracts from its documents, and a new package starts at
                // 1. For example, type PL, package 7 and a highest value of 3 give PL-7-4.
                o = 0;
                if (cbPaczki.Text.Length > 0)
                {
                    e = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp), false, null);
                    if (e.Rows.Count != 0)
                    {
                        o = Convert.ToInt32(e.Rows[0]["KNrDow"]);
                    }
                }
                o++;
                h = k.Trim() + "-" + m.ToString().Trim() + "-" + o.ToString();
            }
            // The header and its entries are written before the 5 -> 4 step because
            // PrzeniesKolejnie works on the whole package, including this document.
            DodajNaglowekDowodu(UIDp, k, h);
            // h is always non-empty at this point, so the check box alone decides whether the
            // transfer runs.
            if (h.Length > 0 && x54.Checked)
            {
                lblUwagi.Text = "Paczka: " + m.ToString() + "  - przenosze 5 -> 4";
                Application.DoEvents();
                PrzeniesKolejnie(UIDp);
            }
            lblUwagi.Text = "Koniec";
            Application.DoEvents();
            MessageBox.Show("Dow.ksiegowy: " + h + "  w paczce: " + m.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Application.DoEvents();
            if (Zamknij)
            {
                base.Close();
                return;
            }
            btnSave.Enabled = true;
            btnSaveZ.Enabled = true;
            // Refreshing the list lets a package created by this run show up and stay selected for
            // the next save.
            Paczki();
        }

        /// <summary>
        /// Wypelnia #Rozdzielnik procedura fk_RozdzielnikPlac dla wybranej jednostki
        /// i zwraca jej wynik z liczba pozycji.
        /// </summary>
        private DataTable DodajDekretyPlace(short c)
        {
            // Arguments in order: payroll unit, a fixed 1, year, version, start year and month,
            // end year and month, payout date range, approved-only flag, payroll list text,
            // skip-zero flag, sum flag, then two more flags and a fixed 0. Empty year or month
            // boxes become SQL Null, and empty date pickers become Null instead of a quoted
            // yyyyMMdd literal.
            string sql = "EXEC fk_RozdzielnikPlac {0},1,'{1}',{2},{3},{4},{5},{6},{7},{8},{9},'{10}',{11},{12},'',{13},0";
            return lanroVio.CommonInfo.OpenSQLDataTable(string.Format(sql,
                c, _RokObr,
                tbWersja.Text.Length == 0 ? "1" : LiczbaSql(tbWersja.Text, "Null"),
                tbRod.Text.Length == 0 ? "Null" : tbRod.Text,
                tbMod.Text.Length == 0 ? "Null" : tbMod.Text,
                tbRdo.Text.Length == 0 ? "Null" : tbRdo.Text,
                tbMdo.Text.Length == 0 ? "Null" : tbMdo.Text,
                dtpDataWod.Text.Length == 0 ? "Null" : "'" + ((DateTime)dtpDataWod.Value).ToString("yyyyMMdd") + "'",
                dtpDataWdo.Text.Length == 0 ? "Null" : "'" + ((DateTime)dtpDataWdo.Value).ToString("yyyyMMdd") + "'",
                chTylkoZatw.Checked ? 1 : 0,
                TekstSql(tbListy.Text.Trim()),
                chBezZera.Checked ? 1 : 0,
                chSuma.Checked ? 1 : 0,
                chPodzial.Checked ? 1 : 0,
                chPodzial.Checked ? 1 : 0), false, null);
        }

        /// <summary>
        /// Wstawia rekord do fktDowodyKs (naglowek dowodu ksiegowego) i zapisuje dekrety
        /// z #Rozdzielnik z danymi pracownika, kontrahenta, urzedu i zaplaty.
        /// </summary>
        private void DodajNaglowekDowodu(Guid UIDp, string k, string h)
        {
            // g is the new document UID; the entries procedure below receives it so that the lines
            // in #Rozdzielnik attach to this header.
            Guid g = System.Guid.NewGuid();

            string sqlda = "INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs)\r\n                    Values( '{0}', '{1}', '{2:yyyyMMdd}', '{3}','{4:yyyyMMdd}','{5}', '{6:yyyyMMdd}')";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(sqlda,
                g, UIDp, dtpDataOp.Value, k, dtpDataDow.Value, h, dtpDataKs.Value));

            string r = string.Empty;
            int nrEto;
            if (int.TryParse(tbEto.Text, out nrEto))
            {
                // Takes employees with this NrEto whose JK is null or equal to _JK. Ordering by
                // IsNull(JK,0) descending places a row with a matching JK ahead of one with a null
                // JK whenever _JK is positive, and only the first row is used. Text that is not an
                // integer skips the lookup and sends Null.
                DataTable ie = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM tblPracownicy  WHERE (NrEto={0}) AND (IsNull(JK,{1})={1}) ORDER BY IsNull(JK,0) DESC", nrEto, _JK), false, null);
                if (ie.Rows.Count != 0)
                {
                    r = ((Guid)ie.Rows[0]["UID"]).ToString();
                }
            }

            // Contractor and office IDs become Null when their boxes are empty or not integers.
            // The payment method goes in as quoted text and may be empty when nothing is selected.
            // The sum flag is passed again here along with the payment term date.
            string pw = "EXEC fk_RozdzielnikPlac_zap {0},'{1}',{2},'{3:yyyyMMdd}','{4}',{5},{6},'{7:yyyyMMdd}',{8}";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(pw,
                _JK, g,
                r == string.Empty ? "Null" : "'" + r + "'",
                dtpDataOp.Value,
                TekstSql(cbSposobZaplaty.Text),
                tbKontr.Text.Length == 0 ? "Null" : LiczbaSql(tbKontr.Text, "Null"),
                tbUrzad.Text.Length == 0 ? "Null" : LiczbaSql(tbUrzad.Text, "Null"),
                dtpTerminZaplaty.Value,
                chSuma.Checked ? 1 : 0));
        }

        /// <summary>
        /// Ustawia w paczce flage l45 i przenosi jej zapisy 5 -> 4.
        /// </summary>
        private void PrzeniesKolejnie(Guid UIDp)
        {
            // The package row is flagged before fk_P45 runs, with the current login recorded as
            // the user who ran it.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'", UIDp));
            string l = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(l, UIDp, _JK, _RokObr, lanroVio.CommonInfo.LoginName));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void btnSaveZ_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Looks up the key in the shared accelerator table; only Exit and Save are acted on, yet
        /// any key found in the table is marked handled. Save goes through the button state, so a
        /// blocked form ignores the shortcut.
        /// </summary>
        private void F_TransPlaceRozdz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey c = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(c))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        base.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        if (btnSave.Enabled)
                        {
                            SaveData(false);
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_TransPlaceRozdz_Shown(object sender, EventArgs e)
        {
            // Saved window settings are applied first; the store is then recreated before the
            // option values are read from it.
            frmSettings.ApplySettings(this);
            frmSettings = new lanroVio.FormSettingStore(base.Name);
            chPodzial.Checked = frmSettings.GetSettingValue("xPodzial", "0") == "1";
            chSuma.Checked = frmSettings.GetSettingValue("xSuma", "0") == "1";
            chTylkoZatw.Checked = frmSettings.GetSettingValue("xTylkoZatw", "0") == "1";
            chBezZera.Checked = frmSettings.GetSettingValue("xBezZera", "0") == "1";
            tbKontr.Text = frmSettings.GetSettingValue("xKontr", "");
            tbUrzad.Text = frmSettings.GetSettingValue("xUrzad", "");
            tbEto.Text = frmSettings.GetSettingValue("xEto", "");
            this.Text = this.Text + "   - " + _OkrSpr;
            // From here on every block condition disables both save buttons and sets _Blokada,
            // which SaveData also checks.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
                btnSaveZ.Enabled = false;
            }
            // All three document dates start at today and are moved to the period start or end
            // when today lies outside the period; the booking date picker is also limited to the
            // period bounds.
            DataTable c = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr), false, null);
            dtpDataOp.Value = DateTime.Now;
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            if (c.Rows.Count > 0)
            {
                if (c.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)c.Rows[0]["DataOd"];
                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                    {
                        dtpDataOp.Value = _DataOdO;
                        dtpDataDow.Value = _DataOdO;
                        dtpDataKs.Value = _DataOdO;
                    }
                    dtpDataKs.MinDate = _DataOdO;
                    dtpDataWod.Value = _DataOdO;
                }
                if (c.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)c.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                    {
                        dtpDataOp.Value = _DataDoO;
                        dtpDataDow.Value = _DataDoO;
                        dtpDataKs.Value = _DataDoO;
                    }
                    dtpDataKs.MaxDate = _DataDoO;
                    dtpDataWdo.Value = _DataOdO;
                }
                // The payment term defaults to 14 days after the booking date, so a booking on the
                // 10th gives a term on the 24th of that month.
                dtpTerminZaplaty.Value = ((DateTime)dtpDataKs.Value).AddDays(14d);
                if (c.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                    btnSaveZ.Enabled = false;
                }
            }
            // The start month and year come from the clamped booking date, and both payout dates
            // are cleared, so a default run selects a single accounting month.
            tbMod.Text = ((DateTime)dtpDataKs.Value).Month.ToString();
            tbRod.Text = ((DateTime)dtpDataKs.Value).Year.ToString();
            dtpDataWod.Value = null;
            dtpDataWdo.Value = null;
            // The year-level block is checked only when the period itself is not blocked.
            if (!_Blokada)
            {
                c = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr), false, null);
                if (c.Rows.Count > 0 && c.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                    btnSaveZ.Enabled = false;
                }
            }
            // The unit's K45 flag only pre-ticks the 5 -> 4 option; the user can still clear it
            // before saving.
            c = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            if (c.Rows.Count != 0 && c.Rows[0]["K45"] != DBNull.Value && (bool)c.Rows[0]["K45"])
            {
                x54.Checked = true;
            }
            tbMod.Focus();
            DataTable g = lanroVio.CommonInfo.OpenSQLDataTable("SELECT JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK", false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = g;
            // Selects the current unit in the payroll-unit list; if _JK is not in the list there
            // is no selection and SaveData stops at the unit check.
            cbJedn.SelectedValue = _JK;
            cbJedn.Focus();
            Paczki();
            dtTypD = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false, null);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            // The type list starts with no selection and is then set to the saved type; any
            // exception from a stale saved value is ignored, which leaves the list empty.
            cbTypD.SelectedItem = null;
            string h = frmSettings.GetSettingValue("TypD", "-1");
            if (h != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = h;
                }
                catch
                {
                }
            }
            dtSP = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM  tslSposobyZaplat ORDER BY Nazwa", false, null);
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.ValueMember = "Nazwa";
            cbSposobZaplaty.DataSource = dtSP;
            cbSposobZaplaty.SelectedItem = null;
            // Payment methods are restored the same way, using the "SP" key and the method name as
            // the value.
            h = frmSettings.GetSettingValue("SP", "-1");
            if (h != "-1")
            {
                try
                {
                    cbSposobZaplaty.SelectedValue = h;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reloads the open, not yet approved packages of _JK and _OkrSpr with the newest first.
        /// When a caller-given package is still listed, it is selected and the combo is locked.
        /// When it is gone, both package IDs are cleared and the combo is unlocked. Otherwise the
        /// user's previous selection, taken before the rebind, is restored.
        /// </summary>
        private void Paczki()
        {
            Guid c = Guid.Empty;
            if (cbPaczki.Enabled && cbPaczki.Text.Length > 0 && cbPaczki.SelectedValue != null)
            {
                c = (Guid)cbPaczki.SelectedValue;
            }
            dtPaczki = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')\r\n                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') \r\n                    ORDER BY NrPaczki DESC", _JK, _OkrSpr), false, null);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            // Rebinding can auto-select the first row, so the selection is cleared before one is
            // chosen on purpose.
            cbPaczki.SelectedItem = null;
            if (_UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = _UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    _UIDp = Guid.Empty;
                    UIDp = Guid.Empty;
                    cbPaczki.Enabled = true;
                    return;
                }
                cbPaczki.Enabled = false;
                return;
            }
            if (c != Guid.Empty)
            {
                cbPaczki.SelectedValue = c;
                return;
            }
            cbPaczki.SelectedItem = null;
        }

        private void F_TransPlaceRozdz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPodzial", chPodzial.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xSuma", chSuma.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xTylkoZatw", chTylkoZatw.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xBezZera", chBezZera.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontr", tbKontr.Text);
            frmSettings.SetSettingValue("xUrzad", tbUrzad.Text);
            frmSettings.SetSettingValue("xEto", tbEto.Text);
            // An empty selection is stored as "-1", the marker Shown uses to leave the list
            // unselected.
            if (cbTypD.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypD", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
            }
            if (cbSposobZaplaty.Text.Length == 0)
            {
                frmSettings.SetSettingValue("SP", "-1");
                return;
            }
            frmSettings.SetSettingValue("SP", (string)cbSposobZaplaty.SelectedValue);
        }

        private void F_TransPlaceRozdz_Activated(object sender, EventArgs e)
        {
            // Each activation refreshes the list so that packages opened or approved elsewhere
            // show up, but only while the combo is not locked on a caller-given package.
            if (cbPaczki.Enabled)
            {
                Paczki();
            }
        }

        /// <summary>
        /// Reuses an open algorithm form found by name; a new one gets both the accounting unit and
        /// the payroll unit and is placed under the same MDI parent.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form c = lanroVio.CommonInfo.FindFormOpen("F_TransPlaceRozdzAlg");
            if (c == null)
            {
                c = new F_TransPlaceRozdzAlg(_JK, Convert.ToInt16(cbJedn.SelectedValue));
                c.MdiParent = base.MdiParent;
                c.Show();
            }
            c.BringToFront();
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr("");
        }

        private void btnUrzad_Click(object sender, EventArgs e)
        {
            WyszukajUrzad("");
        }

        private void btnEto_Click(object sender, EventArgs e)
        {
            WyszukajPrac("");
        }

        private void dtpDataWod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                dtpDataWod.Value = null;
            }
        }

        private void dtpDataWdo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                dtpDataWdo.Value = null;
            }
        }

        /// <summary>
        /// Opens the shared search dialog on firms (Rodzaj='F'), with the filter defaulting to
        /// current records. A non-empty start text fills the firm-name filter and searches at once.
        /// The chosen IDOdbiorcy must be an int and ends up in tbKontr.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            lanroVio.F_SearchForm c = new lanroVio.F_SearchForm();
            c.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            c.KeyField = "IDOdbiorcy";
            c.KeyFieldVisble = true;
            c.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            c.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            c.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            c.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            c.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                c.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                c.AutoSearch = true;
            }
            c.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (c.ShowDialog() == DialogResult.OK)
            {
                if (c.KeyValue != null)
                {
                    tbKontr.Text = ((int)c.KeyValue).ToString();
                }
                tbKontr.Focus();
            }
        }

        /// <summary>
        /// Searches the office list and writes the chosen ID to tbUrzad; a start text pre-fills the
        /// name filter and starts the search.
        /// </summary>
        private void WyszukajUrzad(string PoczUrz)
        {
            lanroVio.F_SearchForm c = new lanroVio.F_SearchForm();
            c.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            c.KeyField = "ID";
            c.KeyFieldVisble = true;
            c.Fields4Filter = new string[] { "Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu" };
            c.Fields4FilterType = new string[] { "N", "S", "S", "S", "S" };
            c.FieldsNames = new string[] { "ID", "Nazwa", "Miasto", "Ulica", "TypU" };
            c.DefaultField = "Nazwa urzędu";
            c.DefaultValues = new string[] { "", PoczUrz, "", "", "" };
            if (PoczUrz.Length > 0)
            {
                c.AutoSearch = true;
            }
            c.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (c.ShowDialog() == DialogResult.OK)
            {
                if (c.KeyValue != null)
                {
                    tbUrzad.Text = ((int)c.KeyValue).ToString();
                }
                tbUrzad.Focus();
            }
        }

        /// <summary>
        /// Reads the year start as yyyyMMdd (SQL style 112). If found, it hides employees dismissed
        /// before that date. If the query fails or returns null, no dismissal filter is added. Both
        /// variants list employees of unit 0 or of the current unit, and the chosen NrEto goes to
        /// tbEto.
        /// </summary>
        private void WyszukajPrac(string PoczPrac)
        {
            lanroVio.F_SearchForm c = new lanroVio.F_SearchForm();
            string e = "";
            try
            {
                e = (string)lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", _RokObr));
            }
            catch
            {
                e = "";
            }
            if (e == null)
            {
                e = "";
            }
            if (e.Length == 0)
            {
                c.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", _JK);
            }
            else
            {
                c.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND (IsNull(DataZwolnienia,'{1}')>='{1}') AND <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", _JK, e);
            }
            c.KeyField = "NrEto";
            c.KeyFieldVisble = false;
            c.Fields4Filter = new string[] { "Nr Eto", "Nazwisko", "Imie", "Drugie imie", "JK", "Data zatrudnienia", "Data zwolnienia" };
            c.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            c.FieldsNames = new string[] { "NrEto", "Nazwisko", "Imie", "ImieDrugie", "JK", "DataZatrudnienia", "DataZwolnienia" };
            c.DefaultField = "Nazwisko";
            c.DefaultValues = new string[] { "", PoczPrac, "", "", "", "", "" };
            if (PoczPrac.Length > 0)
            {
                c.AutoSearch = true;
            }
            c.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (c.ShowDialog() == DialogResult.OK)
            {
                if (c.KeyValue != null)
                {
                    tbEto.Text = ((int)c.KeyValue).ToString();
                }
                tbEto.Focus();
            }
        }

        private void tbMod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMod, string.Empty);
        }

        /// <summary>
        /// The box accepts digits only and at most two characters, so Convert.ToInt16 cannot
        /// overflow; "13" or "0" cancels validation and shows the error icon, and an empty box
        /// passes.
        /// </summary>
        private void tbMod_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbMod.Text.Length > 0)
            {
                short c = Convert.ToInt16(tbMod.Text);
                if (c < 1 || c > 12)
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbMod, "Podaj poprawnie miesiąc");
            }
        }

        private void tbMdo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMdo, string.Empty);
        }

        private void tbMdo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbMdo.Text.Length > 0)
            {
                short c = Convert.ToInt16(tbMdo.Text);
                if (c < 1 || c > 12)
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbMdo, "Podaj poprawnie miesiąc");
            }
        }

        private void tbRod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRod, string.Empty);
        }

        /// <summary>
        /// Years are accepted only from 2000 to 2099; the four-digit, digits-only box keeps the
        /// conversion within short range.
        /// </summary>
        private void tbRod_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbRod.Text.Length > 0)
            {
                short c = Convert.ToInt16(tbRod.Text);
                if (c < 2000 || c > 2099)
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbRod, "Podaj poprawnie rok");
            }
        }

        private void tbRdo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRdo, string.Empty);
        }

        private void tbRdo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbRdo.Text.Length > 0)
            {
                short c = Convert.ToInt16(tbRdo.Text);
                if (c < 2000 || c > 2099)
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbRdo, "Podaj poprawnie rok");
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the error provider and tooltip, before the
        /// base form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: options panel, package panel, document panel and status label
        /// in a top-down flow, with the buttons docked right. Skip-zero is ticked by default, the
        /// version box starts at 1 and the package name box starts with the default description.
        /// KeyPreview lets the form's KeyDown see accelerators first, Escape maps to btnExit, and
        /// focus may leave a field that fails validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_TransPlaceRozdz));
            this.flpHeader = new FlowLayoutPanel();
            this.panWyb = new Panel();
            this.chPodzial = new CheckBox();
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
            this.label3 = new Label();
            this.chTylkoZatw = new CheckBox();
            this.panPaczka = new Panel();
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
            this.tbListy = new gnTextBoxCtrl();
            this.dtpDataWdo = new gnDateTimePicker();
            this.dtpDataWod = new gnDateTimePicker();
            this.tbRdo = new gnTextBoxCtrl();
            this.tbMdo = new gnTextBoxCtrl();
            this.tbRod = new gnTextBoxCtrl();
            this.tbMod = new gnTextBoxCtrl();
            this.tbWersja = new gnTextBoxCtrl();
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
            ((ISupportInitialize)(this.errorProv)).BeginInit();
            ((ISupportInitialize)(this.dtpDataWdo)).BeginInit();
            ((ISupportInitialize)(this.dtpDataWod)).BeginInit();
            ((ISupportInitialize)(this.dtpTerminZaplaty)).BeginInit();
            ((ISupportInitialize)(this.dtpDataOp)).BeginInit();
            ((ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((ISupportInitialize)(this.dtpDataKs)).BeginInit();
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
            this.panWyb.Controls.Add(this.chPodzial);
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
            this.panWyb.Controls.Add(this.tbWersja);
            this.panWyb.Controls.Add(this.label3);
            this.panWyb.Controls.Add(this.chTylkoZatw);
            this.panWyb.Dock = DockStyle.Top;
            this.panWyb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.panWyb.Location = new Point(3, 3);
            this.panWyb.Name = "panWyb";
            this.panWyb.Size = new Size(760, 202);
            this.panWyb.TabIndex = 0;
            // 
            // chPodzial
            // 
            this.chPodzial.AutoSize = true;
            this.chPodzial.Location = new Point(90, 168);
            this.chPodzial.Name = "chPodzial";
            this.chPodzial.Size = new Size(210, 21);
            this.chPodzial.TabIndex = 23;
            this.chPodzial.Text = "uwzględnić podział stanowisk";
            this.chPodzial.UseVisualStyleBackColor = true;
            // 
            // chBezZera
            // 
            this.chBezZera.AutoSize = true;
            this.chBezZera.Checked = true;
            this.chBezZera.CheckState = CheckState.Checked;
            this.chBezZera.Location = new Point(379, 167);
            this.chBezZera.Name = "chBezZera";
            this.chBezZera.Size = new Size(168, 21);
            this.chBezZera.TabIndex = 24;
            this.chBezZera.Text = "pominąć kwoty zerowe";
            this.chBezZera.UseVisualStyleBackColor = true;
            // 
            // chSuma
            // 
            this.chSuma.AutoSize = true;
            this.chSuma.Location = new Point(379, 141);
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
            this.label16.Location = new Point(10, 115);
            this.label16.Name = "label16";
            this.label16.Size = new Size(67, 17);
            this.label16.TabIndex = 19;
            this.label16.Text = "Listy płac";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new Point(539, 87);
            this.label14.Name = "label14";
            this.label14.Size = new Size(24, 17);
            this.label14.TabIndex = 17;
            this.label14.Text = "do";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new Point(539, 54);
            this.label15.Name = "label15";
            this.label15.Size = new Size(46, 17);
            this.label15.TabIndex = 12;
            this.label15.Text = "od (=)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new Point(621, 33);
            this.label9.Name = "label9";
            this.label9.Size = new Size(88, 17);
            this.label9.TabIndex = 13;
            this.label9.Text = "Data wypłaty";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new Point(501, 33);
            this.label10.Name = "label10";
            this.label10.Size = new Size(86, 17);
            this.label10.TabIndex = 11;
            this.label10.Text = "Podatkowo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new Point(318, 86);
            this.label8.Name = "label8";
            this.label8.Size = new Size(24, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "do";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new Point(455, 33);
            this.label7.Name = "label7";
            this.label7.Size = new Size(33, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "Rok";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new Point(386, 33);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "Miesiąc";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new Point(288, 33);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "Księgowo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(318, 56);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "od (=)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new Point(11, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(131, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Wersja rozdzielnika";
            // 
            // chTylkoZatw
            // 
            this.chTylkoZatw.AutoSize = true;
            this.chTylkoZatw.Location = new Point(90, 141);
            this.chTylkoZatw.Name = "chTylkoZatw";
            this.chTylkoZatw.Size = new Size(171, 21);
            this.chTylkoZatw.TabIndex = 21;
            this.chTylkoZatw.Text = "tylko listy zatwierdzone";
            this.chTylkoZatw.UseVisualStyleBackColor = true;
            // 
            // panPaczka
            // 
            this.panPaczka.Controls.Add(this.lblNazwaPaczki);
            this.panPaczka.Controls.Add(this.tbNazwaPaczki);
            this.panPaczka.Controls.Add(this.cbPaczki);
            this.panPaczka.Controls.Add(this.label1);
            this.panPaczka.Location = new Point(3, 211);
            this.panPaczka.Name = "panPaczka";
            this.panPaczka.Size = new Size(760, 76);
            this.panPaczka.TabIndex = 1;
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
            this.panDok.Location = new Point(3, 294);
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
            this.btnEto.Image = ((Image)(resources.GetObject("btnEto.Image")));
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
            this.btnUrzad.Image = ((Image)(resources.GetObject("btnUrzad.Image")));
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
            this.btnKontrahent.Image = ((Image)(resources.GetObject("btnKontrahent.Image")));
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
            this.lblUwagi.Location = new Point(3, 498);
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
            this.btnSaveZ.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSaveZ.Image = ((Image)(resources.GetObject("btnSaveZ.Image")));
            this.btnSaveZ.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSaveZ.Location = new Point(13, 19);
            this.btnSaveZ.Name = "btnSaveZ";
            this.btnSaveZ.Size = new Size(100, 47);
            this.btnSaveZ.TabIndex = 3;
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
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(13, 108);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(13, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 30);
            this.btnSave.TabIndex = 0;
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
            this.lblMiesiac.Location = new Point(8, 9);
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
            this.cbJedn.Location = new Point(151, 4);
            this.cbJedn.Margin = new Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new Size(353, 24);
            this.cbJedn.TabIndex = 1;
            // 
            // tbListy
            // 
            this.tbListy.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbListy.AutoSelectText = false;
            this.tbListy.FocusedBackColor = Color.LemonChiffon;
            this.tbListy.FocusedForeColor = Color.Black;
            this.tbListy.Hint = null;
            this.tbListy.HintForeColor = Color.Gray;
            this.tbListy.Location = new Point(90, 112);
            this.tbListy.MaxLength = 200;
            this.tbListy.Name = "tbListy";
            this.tbListy.Size = new Size(653, 23);
            this.tbListy.TabIndex = 20;
            // 
            // dtpDataWdo
            // 
            this.dtpDataWdo.AllowNull = false;
            this.dtpDataWdo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWdo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWdo.Format = DateTimePickerFormat.Custom;
            this.dtpDataWdo.Location = new Point(613, 80);
            this.dtpDataWdo.Name = "dtpDataWdo";
            this.dtpDataWdo.ShowWeekNumbers = false;
            this.dtpDataWdo.Size = new Size(130, 26);
            this.dtpDataWdo.TabIndex = 18;
            this.dtpDataWdo.Value = new DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.dtpDataWdo.KeyDown += new KeyEventHandler(this.dtpDataWdo_KeyDown);
            // 
            // dtpDataWod
            // 
            this.dtpDataWod.AllowNull = false;
            this.dtpDataWod.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWod.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWod.Format = DateTimePickerFormat.Custom;
            this.dtpDataWod.Location = new Point(613, 50);
            this.dtpDataWod.Name = "dtpDataWod";
            this.dtpDataWod.ShowWeekNumbers = false;
            this.dtpDataWod.Size = new Size(130, 26);
            this.dtpDataWod.TabIndex = 14;
            this.dtpDataWod.Value = new DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.dtpDataWod.KeyDown += new KeyEventHandler(this.dtpDataWod_KeyDown);
            // 
            // tbRdo
            // 
            this.tbRdo.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRdo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbRdo.AutoSelectText = false;
            this.tbRdo.FocusedBackColor = Color.LemonChiffon;
            this.tbRdo.FocusedForeColor = Color.Black;
            this.tbRdo.Hint = null;
            this.tbRdo.HintForeColor = Color.Gray;
            this.tbRdo.Location = new Point(444, 83);
            this.tbRdo.MaxLength = 4;
            this.tbRdo.Name = "tbRdo";
            this.tbRdo.Size = new Size(60, 23);
            this.tbRdo.TabIndex = 16;
            this.tbRdo.Validating += new CancelEventHandler(this.tbRdo_Validating);
            this.tbRdo.Validated += new EventHandler(this.tbRdo_Validated);
            // 
            // tbMdo
            // 
            this.tbMdo.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMdo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbMdo.AutoSelectText = false;
            this.tbMdo.FocusedBackColor = Color.LemonChiffon;
            this.tbMdo.FocusedForeColor = Color.Black;
            this.tbMdo.Hint = null;
            this.tbMdo.HintForeColor = Color.Gray;
            this.tbMdo.Location = new Point(389, 83);
            this.tbMdo.MaxLength = 2;
            this.tbMdo.Name = "tbMdo";
            this.tbMdo.Size = new Size(40, 23);
            this.tbMdo.TabIndex = 15;
            this.tbMdo.Validating += new CancelEventHandler(this.tbMdo_Validating);
            this.tbMdo.Validated += new EventHandler(this.tbMdo_Validated);
            // 
            // tbRod
            // 
            this.tbRod.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRod.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbRod.AutoSelectText = false;
            this.tbRod.FocusedBackColor = Color.LemonChiffon;
            this.tbRod.FocusedForeColor = Color.Black;
            this.tbRod.Hint = null;
            this.tbRod.HintForeColor = Color.Gray;
            this.tbRod.Location = new Point(444, 53);
            this.tbRod.MaxLength = 4;
            this.tbRod.Name = "tbRod";
            this.tbRod.Size = new Size(60, 23);
            this.tbRod.TabIndex = 10;
            this.tbRod.Validating += new CancelEventHandler(this.tbRod_Validating);
            this.tbRod.Validated += new EventHandler(this.tbRod_Validated);
            // 
            // tbMod
            // 
            this.tbMod.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMod.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbMod.AutoSelectText = false;
            this.tbMod.FocusedBackColor = Color.LemonChiffon;
            this.tbMod.FocusedForeColor = Color.Black;
            this.tbMod.Hint = null;
            this.tbMod.HintForeColor = Color.Gray;
            this.tbMod.Location = new Point(389, 53);
            this.tbMod.MaxLength = 2;
            this.tbMod.Name = "tbMod";
            this.tbMod.Size = new Size(40, 23);
            this.tbMod.TabIndex = 8;
            this.tbMod.Validating += new CancelEventHandler(this.tbMod_Validating);
            this.tbMod.Validated += new EventHandler(this.tbMod_Validated);
            // 
            // tbWersja
            // 
            this.tbWersja.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbWersja.AutoSelectText = false;
            this.tbWersja.FocusedBackColor = Color.LemonChiffon;
            this.tbWersja.FocusedForeColor = Color.Black;
            this.tbWersja.Hint = null;
            this.tbWersja.HintForeColor = Color.Gray;
            this.tbWersja.Location = new Point(151, 48);
            this.tbWersja.Name = "tbWersja";
            this.tbWersja.Size = new Size(43, 23);
            this.tbWersja.TabIndex = 3;
            this.tbWersja.Text = "1";
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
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
            this.tbNazwaPaczki.Text = "Rozdzielnik płac";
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
            this.dtpTerminZaplaty.Value = new DateTime(2023, 11, 24, 0, 0, 0, 0);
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
            this.dtpDataOp.Value = new DateTime(2023, 11, 24, 0, 0, 0, 0);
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
            this.dtpDataDow.Value = new DateTime(2023, 11, 24, 0, 0, 0, 0);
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
            this.dtpDataKs.Value = new DateTime(2023, 11, 24, 0, 0, 0, 0);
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
            // F_TransPlaceRozdz
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(899, 533);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransPlaceRozdz";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu RENRONEX-ZalroLio do bieżącej jednostki księgowej";
            this.Activated += new EventHandler(this.F_TransPlaceRozdz_Activated);
            this.FormClosed += new FormClosedEventHandler(this.F_TransPlaceRozdz_FormClosed);
            this.Shown += new EventHandler(this.F_TransPlaceRozdz_Shown);
            this.KeyDown += new KeyEventHandler(this.F_TransPlaceRozdz_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panWyb.ResumeLayout(false);
            this.panWyb.PerformLayout();
            this.panPaczka.ResumeLayout(false);
            this.panPaczka.PerformLayout();
            this.panDok.ResumeLayout(false);
            this.panDok.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProv)).EndInit();
            ((ISupportInitialize)(this.dtpDataWdo)).EndInit();
            ((ISupportInitialize)(this.dtpDataWod)).EndInit();
            ((ISupportInitialize)(this.dtpTerminZaplaty)).EndInit();
            ((ISupportInitialize)(this.dtpDataOp)).EndInit();
            ((ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
