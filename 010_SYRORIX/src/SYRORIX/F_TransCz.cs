/*
 * Runs a Windows Forms dialog that moves data from a source database into accounting packages. The
 * source is the database named in tbBaza, or the current one when that box is empty. The user
 * either prepares a new transfer or repeats an earlier one; SaveData then runs an algorithm step,
 * creates a package row and writes one document per result row through stored procedures. Shown
 * restores saved options, checks lock dates and per-unit settings, and fills the lookups through
 * ZmBazy, which reruns whenever the source database name changes. NumDow picks the document-number
 * prefix and starting counter just before the per-document loop, and FormClosed writes the options
 * back to the settings store.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    public class F_TransCz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings store keyed by the form name. Shown applies the layout and then replaces this
        /// store with a new instance before reading single values; FormClosed writes both the
        /// layout and the option values through it.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;

        private GroupBox xRodzajT;
        private RadioButton xP;
        private RadioButton xN;
        /// <summary>
        /// Set in Shown by the rights check or by a lock date on either period, always together
        /// with disabling btnSave. SaveData returns at once while it is true, so the Save
        /// accelerator key is also blocked.
        /// </summary>
        private bool _Blokada;
        /// <summary>
        /// Reentry flag for SaveDataOnce. SaveData calls DoEvents between steps, so without it a
        /// second click or accelerator key could start a nested transfer in the middle of the
        /// first.
        /// </summary>
        private bool _Zapis;
        /// <summary>
        /// Defaults come from the shared context; the constructor overrides all three only when a
        /// JK other than -1 is passed.
        /// </summary>
        private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        private DataTable dtOkrSpr;
        private DataTable dtPow;
        private DataTable dtT;
        private DataTable dtRejon;
        private DataTable dtWspolnota;
        private DataTable dtTypD;
        private Guid UIDp = Guid.Empty;
        private Guid _UIDp = Guid.Empty;
        /// <summary>
        /// Source database name last applied to the lookups. tbBaza_Leave compares the trimmed text
        /// with it, so ZmBazy runs again only on a real change; empty means the current database.
        /// </summary>
        private string Baza = "";
        private string NrDow = string.Empty;
        private string TypDow = string.Empty;
        private string NrPaczki = "";
        /// <summary>
        /// Nr_Dow holds the document-number prefix and Lp_Dow the running counter, both set by
        /// NumDow. NrDow is their concatenation for the document being written, and Lp_Dow of -1
        /// means the user stopped numbering.
        /// </summary>
        private string Nr_Dow = "";
        private int Lp_Dow;
        /// <summary>
        /// Numbering mode read from fksJednKalk.NumDow; only the value 1 uses the shared counter
        /// table fksNumeracjaDow. If NumDow finds no row, this keeps its previous value, which
        /// starts at 0.
        /// </summary>
        private byte _NumDow = 0;

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flpHeader;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private Panel panNowa;
        private Panel panRej;
        private CheckBox chDokW;
        private gnCommonControls.gnComboBoxCtrlEx cbCo;
        private Label label3;
        private Panel panInfo;
        private gnCommonControls.gnComboBoxCtrlEx cbOkrSpr;
        private gnCommonControls.gnComboBoxCtrlEx cbWspolnota;
        private Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbRejon;
        private Label label6;
        private Label label5;
        private CheckBox x54;
        private CheckBox chDokR;
        private CheckBox xPP;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private Label label11;
        private Button btnAlg;
        private Label lblUwagi;
        private Label label14;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private Label label9;
        private gnCommonControls.gnTextBoxCtrl tbDzien;
        private Panel panPowt;
        private gnCommonControls.gnComboBoxCtrlEx cbPowt;
        private Label label15;
        private Label label4;
        private Label label2;
        private gnCommonControls.gnTextBoxCtrl tbBaza;
        private CheckBox chDruga;
        
        /// <summary>
        /// Guid.Empty and a JK of -1 mean "not given": in those cases the fields keep their
        /// defaults. OkrSpr and RokObr are taken only together with JK.
        /// </summary>
        public F_TransCz(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }

            if (JK != -1)
            {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }

        #region PRIVATE_FUNCTIONS, ROUTINES

        /// <summary>
        /// Runs a whole transfer in a fixed order: checks, saving the unit's source settings,
        /// selecting or repeating data (which yields UIDt), creating #LISTA_tcz, the algorithm step
        /// into dtT, creating the package, numbering and writing documents, the optional linking
        /// and 5-&gt;4 steps, and confirmation. An early return keeps whatever earlier steps have
        /// already written; for example, the fksJednKalk update happens before any data is
        /// selected.
        /// </summary>
        void SaveData()
        {
            Guid UIDt = Guid.Empty;
            Guid UPaczki = Guid.Empty;
            int T;

            // A true result from this rights check stops the save; in Shown the same result locks
            // the form.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
                return;

            if (_Blokada)
                return;
            // A new transfer (xN) needs both cbCo and cbOkrSpr. Repeat mode needs an earlier
            // transfer chosen in cbPowt, and an empty dtPow gets its own message because there is
            // nothing to choose.
            if (xN.Checked)
            {
                if (cbCo.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Podaj co uwzględnić w transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbCo.Focus();
                    return;
                }

                if (cbOkrSpr.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Podaj okres sprawozdawczy do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbOkrSpr.Focus();
                    return;
                }

                T = cbCo.SelectedIndex;
            }
            else
            {
                if (cbPowt.Text.Length == 0)
                {
                    if (dtPow.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Nie ma co powtarzać ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    System.Windows.Forms.MessageBox.Show("Podaj co powtórzyć ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbPowt.Focus();
                    return;
                }
            }

            if (cbTypD.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }

            if (dtpDataKs.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj datę księgowania ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataKs.Focus();
                return;
            }

            if (dtpDataDow.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj datę dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataDow.Focus();
                return;
            }

            // dzien is passed to the algorithm step as the payment day. tbDzien accepts digits
            // only and at most 2 characters, so the value stays between 0 and 99.
            if (tbDzien.Text.Length == 0 || !int.TryParse(tbDzien.Text.Trim(), out int dzien))
            {
                System.Windows.Forms.MessageBox.Show("Podaj termin zapłaty ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbDzien.Focus();
                return;
            }
            DataTable dt = new DataTable();
            // Saves the source database name and the chDruga flag on the unit before the transfer,
            // so Shown restores them next time. An empty box stores Null; otherwise the name is
            // quoted with inner quotes doubled, so O'X becomes 'O''X'.
            string sql = string.Format("UPDATE fksJednKalk  SET BazaCzynsze={0}, CzynszeFK1={1} WHERE JK={2}",
                tbBaza.Text.Length == 0 ? "Null" : "'" + tbBaza.Text.Trim().Replace("'", "''") + "'", chDruga.Checked == true ? 1 : 0, _JK);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);


            if (xN.Checked)
            {

                // Each status text is followed by DoEvents so the label repaints during the long
                // database calls; this is also why SaveDataOnce guards against reentry.
                lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
                System.Windows.Forms.Application.DoEvents();
                // Arguments are the period symbol, the unit, the cbCo index (0 for everything, 1
                // to 3 for the single kinds in cbCo's list order), and the optional region and
                // community UIDs, each quoted or Null.
                sql = string.Format("EXEC fk_TransmisjaCzynsze_nowa '{0}',{1},{2},{3},{4}",
                    cbOkrSpr.SelectedValue, _JK, cbCo.SelectedIndex, cbRejon.Text.Length == 0 ? "Null" : "'" + Convert.ToString(cbRejon.SelectedValue) + "'",
                    cbWspolnota.Text.Length == 0 ? "Null" : "'" + Convert.ToString(cbWspolnota.SelectedValue) + "'");


                dt = new DataTable();
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The first row's tUID identifies the transfer record. The algorithm step, the
                // package link and the final confirmation are all keyed on it.
                UIDt = (Guid)dt.Rows[0]["tUID"];
            }
            else
            {

                lblUwagi.Text = "Proszę czekać - przepisuje wybraną transmisje !!!";
                System.Windows.Forms.Application.DoEvents();
                // Repeat mode passes the UID of the chosen earlier transfer, and the procedure
                // returns the tUID to use from here on.
                sql = string.Format("EXEC fk_TransmisjaCzynsze_powt '{0}'", (Guid)cbPowt.SelectedValue);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                UIDt = (Guid)dt.Rows[0]["tUID"];
            }

            lblUwagi.Text = "Proszę czekać - trwa transmisja !!!";
            System.Windows.Forms.Application.DoEvents();

            // Dropping and then recreating #LISTA_tcz before the algorithm step gives each run an
            // empty table. Nothing in this method reads or writes it afterwards, so its columns
            // must match what the procedures called later expect.
            sql = "IF ((SELECT OBJECT_ID('tempdb..#LISTA_tcz')) IS NOT NULL) DROP TABLE #LISTA_tcz";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

            sql = @"CREATE TABLE #LISTA_tcz (UID uniqueidentifier, TypTransmisji	tinyint,
	            UID_Wymiary uniqueidentifier, UID_Wplaty uniqueidentifier, UID_faktury uniqueidentifier, 
	            UID_Decyzji uniqueidentifier,UID_Rejonu uniqueidentifier, UID_Wspolnoty uniqueidentifier, Kwota money, 
	            UID_fktPlanKont uniqueidentifier, Strona smallint, Tresc nvarchar(100), IDKontrahenta int,
	            ROR nvarchar(3), OE nvarchar(20), Faktura nvarchar(30), DataWystawienia datetime, 
	            DataWplywu datetime, DataSprzedazy datetime, TerminZaplaty datetime, SposobZaplaty nvarchar(30),
	            DataZaplaty datetime, Rozrachunki smallint, lp int, NIPa nvarchar(19))";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);


            lblUwagi.Text = "Proszę czekać - wyliczam algorytmy !!!";
            System.Windows.Forms.Application.DoEvents();

            // The booking date is formatted yyyyMMdd, so 28 September 2020 becomes 20200928; the
            // two separate-document flags go as 1 or 0. Each returned row later becomes one
            // document, carrying TypTransmisji and the optional region and community UIDs.
            sql = string.Format("EXEC fk_TransmisjaCzynsze_WylAlg '{0}',{1},'{2}','{3}','{4:yyyyMMdd}',{5},{6},{7}",
                UIDt, _JK, _RokObr, cbOkrSpr.SelectedValue, dtpDataKs.Value, dzien, chDokR.Checked == true ? 1 : 0, chDokW.Checked == true ? 1 : 0);

            dtT = new DataTable();
            dtT = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
            if (dtT.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The package UID is created here so the same value can be inserted, linked to the
            // transfer row and used to read the row back. NrPaczki is read back because this
            // insert does not set it.
            UPaczki = Guid.NewGuid();
            sql = string.Format(@"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis)
                    Values( '{0}',{1},'{2}', dbo.Fn_DateWithoutTime(getdate()),'{3}')", UPaczki, _JK, _OkrSpr,
                (tbNazwa.TextLength == 0 ? "Transmisja z P88-Czynsze" : tbNazwa.Text.Trim().Replace("'", "''")));
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

            sql = string.Format("UPDATE fktTransmisjaCzynsze_wyk   SET UID_fktPaczki = '{0}', OkrSprP='{1}' WHERE UID = '{2}'", UPaczki, _OkrSpr, UIDt);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

            sql = string.Format("SELECT NrPaczki  FROM fktPaczki WHERE UID ='{0}'", UPaczki);
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
            if (dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);
            lblUwagi.Text = "paczka:" + NrPaczki;
            System.Windows.Forms.Application.DoEvents();

            // Called only after NrPaczki is known, because the non-counter numbering mode builds
            // its prefix from it. In counter mode it also reserves dtT.Rows.Count numbers in
            // advance.
            NumDow(dtT.Rows.Count);

            if (Lp_Dow == -1)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + " -> przerwano";
                System.Windows.Forms.Application.DoEvents();
                return;
            }

            sql = "EXEC fk_TransmisjaCzynsze_dok '{0}','{1}','{2:yyyyMMdd}','{3:yyyyMMdd}','{4}',{5},{6},{7},{8},{9}";
            // NDokp is the counter value if every document succeeds; for example, Lp_Dow 40 with 5
            // rows gives 45.
            int NDokp = Lp_Dow + dtT.Rows.Count;

            for (int i = 0; i < dtT.Rows.Count; i++)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + "    dok: " + (i + 1).ToString() + "  z  " + dtT.Rows.Count.ToString();
                System.Windows.Forms.Application.DoEvents();

                // The number is taken before the call and given back when the call returns -1, so
                // a failed document leaves no gap in the local sequence. With prefix 09-FK- and
                // Lp_Dow 40, the next document is 09-FK-41.
                Lp_Dow += 1;
                NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
                int T1 = lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UPaczki, TypDow, dtpDataDow.Value, dtpDataKs.Value, NrDow,
                        Convert.ToByte(dtT.Rows[i]["TypTransmisji"]), dtT.Rows[i]["UID_rejonu"] == DBNull.Value ? "Null" : "'" + (Guid)dtT.Rows[i]["UID_rejonu"] + "'",
                        dtT.Rows[i]["UID_wspolnoty"] == DBNull.Value ? "Null" : "'" + (Guid)dtT.Rows[i]["UID_wspolnoty"] + "'", chDokR.Checked == true ? 1 : 0, chDokW.Checked == true ? 1 : 0));
                if (T1 == -1)
                    Lp_Dow -= 1;
            }

            // In counter mode, when documents were skipped, the reserved counter is lowered to the
            // last number actually used. This happens only if it still equals NDokp; for example,
            // 45 was reserved, one failure leaves Lp_Dow at 44, and Numer goes back from 45 to 44.
            if (_NumDow == 1 && Lp_Dow < NDokp)
            {
                sql = string.Format("SELECT Numer FROM fksNumeracjaDow WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, _OkrSpr, TypDow);
                dt = new DataTable();
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
                if (dt.Rows.Count > 0 && dt.Rows[0]["Numer"] != DBNull.Value && Convert.ToInt32(dt.Rows[0]["Numer"]) == NDokp)
                {
                    sql = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                      Lp_Dow, _JK, _OkrSpr, TypDow);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);
                }
            }

            // Optional linking step, run once for the whole package after all documents are
            // written.
            if (xPP.Checked)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + "   - łącze należności i zobowiązania";
                System.Windows.Forms.Application.DoEvents();

                sql = string.Format("EXEC fk_NalZob_PP '{0}'", UPaczki);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

            }

            // The package is flagged l45 before fk_P45 runs; the login name is passed with quotes
            // doubled, and null becomes empty.
            if (x54.Checked)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + "   - przenosze 5-> 4";
                System.Windows.Forms.Application.DoEvents();

                sql = string.Format("UPDATE fktPaczki SET l45= 1 WHERE UID = '{0}'", UPaczki);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

                sql = string.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'", UPaczki, _JK, _RokObr, (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''"));
                lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);
            }

            lblUwagi.Text = "paczka:" + NrPaczki + "   - ustawiam wskaźniki zatwierdzenia w CZYNSZACH ";
            System.Windows.Forms.Application.DoEvents();

            // Marks the source transfer as confirmed, keyed on UIDt. It is reached only when no
            // earlier step returned.
            sql = string.Format("EXEC fk_TransmisjaCzynsze_zatw '{0}'", UIDt);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);

            lblUwagi.Text = "paczka:" + NrPaczki + "   - TRANSMISJA ZAKŃCZONA";
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// The finally block clears the flag even when SaveData throws, so Save works again after
        /// an error.
        /// </summary>
        private void SaveDataOnce()
        {
            if (_Zapis)
                return;
            _Zapis = true;
            try
            {
                SaveData();
            }
            finally
            {
                _Zapis = false;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveDataOnce();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before child controls do. Handled is set
        /// only for keys found in accelHash; keys mapped to accelerators other than Exit and Save
        /// are consumed without any action.
        /// </summary>
        private void F_TransCz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key) == true)
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveDataOnce();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads options and lookups once the form is visible, in a set order. The lock checks run
        /// first so btnSave is disabled, Baza is read from fksJednKalk before ZmBazy so the lookups
        /// use the stored source database, and cbTypD is bound before the saved TypD is selected.
        /// </summary>
        private void F_TransCz_Shown(object sender, System.EventArgs e)
        {

            frmSettings.ApplySettings(this);
            frmSettings = new lanroVio.FormSettingStore(Name);

            string sXPP = frmSettings.GetSettingValue("xPP", "0");
            xPP.Checked = (sXPP == "1");
            string sDokR = frmSettings.GetSettingValue("xDokR", "0");
            chDokR.Checked = (sDokR == "1");
            string sDokW = frmSettings.GetSettingValue("xDokW", "0");
            chDokW.Checked = (sDokW == "1");
            // -1 is the stored marker for no value, which FormClosed writes when tbDzien is empty;
            // in that case the initial 15 stays.
            string sDzien = frmSettings.GetSettingValue("xDzien", "-1");
            if (sDzien != "-1")
                tbDzien.Text = sDzien;

            DataTable dt;
            string sql;

            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }

            // The booking date defaults to today, clamped into the period's DataOd..DataDo; if
            // today is after DataDo, it becomes DataDo. MinDate and MaxDate then keep later edits
            // inside the period, and the document date starts equal to it.
            sql = string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr);
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }

                dtpDataKs.Value = DateTime.Now;
                if ((DateTime)dt.Rows[0]["DataOd"] > (DateTime)dtpDataKs.Value)
                {
                    dtpDataKs.Value = (DateTime)dt.Rows[0]["DataOd"];
                }
                else
                {
                    if ((DateTime)dt.Rows[0]["DataDo"] < (DateTime)dtpDataKs.Value)
                        dtpDataKs.Value = (DateTime)dt.Rows[0]["DataDo"];
                }

                dtpDataKs.MinDate = (DateTime)dt.Rows[0]["DataOd"];
                dtpDataKs.MaxDate = (DateTime)dt.Rows[0]["DataDo"];

                dtpDataDow.Value = dtpDataKs.Value;
            }

            // The year lock in tblOkresySpraw, keyed by _RokObr, is checked only if nothing has
            // locked the form yet.
            if (_Blokada == false)
            {
                sql = string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }

            sql = string.Format("SELECT K45,BazaCzynsze,CzynszeFK1 FROM fksJednKalk  WHERE JK={0}", _JK);
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
            if (dt.Rows.Count != 0)
            {
                if (dt.Rows[0]["K45"] != DBNull.Value && (bool)dt.Rows[0]["K45"])
                    x54.Checked = true;
                if (dt.Rows[0]["BazaCzynsze"] != DBNull.Value && ((string)dt.Rows[0]["BazaCzynsze"]).Length > 0)
                {
                    Baza = ((string)dt.Rows[0]["BazaCzynsze"]).Trim();
                    tbBaza.Text = Baza;
                }

                if (dt.Rows[0]["CzynszeFK1"] != DBNull.Value && (bool)dt.Rows[0]["CzynszeFK1"])
                    chDruga.Checked = true;
            }

            // Index 0 is the first cbCo item, so a new transfer defaults to everything.
            cbCo.SelectedIndex = 0;
            ZmBazy();

            sql = string.Format("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
            dtTypD = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = this.dtTypD;
            // Nothing is preselected unless a saved TypD exists; FormClosed stores -1 when the
            // combo was empty.
            cbTypD.SelectedItem = null;

            string sTypD = frmSettings.GetSettingValue("TypD", "-1");
            if (sTypD != "-1")
                cbTypD.SelectedValue = sTypD;
        }

        /// <summary>
        /// Rebinds the period, repeat, region and community lookups against the source database. A
        /// non-empty Baza becomes a bracketed prefix with ']' doubled, so ABC gives [ABC].. and
        /// tables resolve as [ABC]..cztRejony; an empty Baza uses the current database.
        /// </summary>
        private void ZmBazy()
        {
            DataTable dt;
            string sql;
            string Nbaza = Baza;
            if (Nbaza.Length > 0)
                Nbaza = "[" + Nbaza.Replace("]", "]]") + "]..";
            sql = string.Format("SELECT* FROM {0}fksOkresySpraw ORDER BY DataOd DESC", Nbaza);
            dtOkrSpr = new DataTable();
            dtOkrSpr = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);

            cbOkrSpr.DisplayMember = "Symbol";
            cbOkrSpr.ValueMember = "Symbol";
            cbOkrSpr.DataSource = this.dtOkrSpr;
            cbOkrSpr.SelectedValue = _OkrSpr;

            // The transfer table itself is read without the prefix, and only the region and
            // community joins use it. The list holds this unit's transfers for the form's period
            // with TypTransmisji below 4, newest first. Napis joins the date (style 105), the
            // period, P when UIDp is set, the kind, the region and the community with '|'.
            sql =
                string.Format(
                    @"SELECT Napis=Convert(varchar(120),DataWyk,105)+'|'+OkrSpr+'|'+CASE WHEN UIDp Is Null THEN '' ELSE 'P' END+'|'+
            CASE WHEN IsNull(TypTransmisji,0)=1 THEN 'wymiary' WHEN IsNull(TypTransmisji,0)=2 THEN 'wpłaty' WHEN IsNull(TypTransmisji,0)=3 THEN 'faktury' ELSE 'wszystko' END+'|'+
            IsNull(r.NrEwid,'')+' - '+IsNull(r.Nazwa,'')+'|'+IsNull(w.NrEwid,'')+' - '+Isnull(w.Nazwa,''), t.UID
            FROM fktTransmisjaCzynsze_wyk t
            LEFT OUTER JOIN {0}cztRejony r ON t.UID_Rejonu=r.UID 
            LEFT OUTER JOIN {0}cztWspolnoty w ON t.UID_Wspolnoty=w.UID 
            WHERE (t.JK={1}) AND (t.OkrSprP='{2}') AND (IsNull(t.TypTransmisji,0)<4)
            ORDER BY t.DataWyk DESC, t.Aktualizacja DESC",
                    Nbaza, _JK, _OkrSpr);
            dtPow = new DataTable();
            dtPow = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);

            cbPowt.DisplayMember = "Napis";
            cbPowt.ValueMember = "UID";
            cbPowt.DataSource = this.dtPow;
            cbPowt.SelectedItem = null;

            sql = string.Format("select UID, NazwaR=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  from {0}cztRejony ORDER BY NrEwid", Nbaza);

            dtRejon = new DataTable();
            dtRejon = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);

            cbRejon.DisplayMember = "NazwaR";
            cbRejon.ValueMember = "UID";
            cbRejon.DataSource = this.dtRejon;
            cbRejon.SelectedItem = null;


            sql = string.Format("SELECT UID,  NazwaW=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  FROM {0}cztWspolnoty ORDER BY NrEwid", Nbaza);
            dtWspolnota = new DataTable();
            dtWspolnota = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);

            cbWspolnota.DisplayMember = "NazwaW";
            cbWspolnota.ValueMember = "UID";
            cbWspolnota.DataSource = this.dtWspolnota;
            cbWspolnota.SelectedItem = null;

        }

        /// <summary>
        /// Shows exactly one input panel: panPowt for a repeat, panNowa for a new transfer. Both
        /// radio buttons call it on Click and on Leave.
        /// </summary>
        private void RodzTr()
        {
            if (xP.Checked)
            {
                panNowa.Visible = false;
                panPowt.Visible = true;
            }
            else
            {
                panPowt.Visible = false;
                panNowa.Visible = true;
            }
        }

        private void xN_Leave(object sender, System.EventArgs e)
        {
            RodzTr();
        }

        /// <summary>
        /// Writes the layout and every option that Shown reads back. TypD stores the selected Typ
        /// value, or -1 when the combo text is empty.
        /// </summary>
        private void F_TransCz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", xPP.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xDokR", chDokR.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xDokW", chDokW.Checked ? "1" : "0");
            if (tbDzien.Text.Length == 0)
                frmSettings.SetSettingValue("xDzien", "-1");
            else
                frmSettings.SetSettingValue("xDzien", tbDzien.Text);
            if (cbTypD.Text.Length == 0)
                frmSettings.SetSettingValue("TypD", "-1");
            else
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
        }

        private void cbCo_Leave(object sender, System.EventArgs e)
        {
        }

        private void F_TransCz_Activated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Keeps at most one F_TransCz_Alg window: an open one found by name is brought to the
        /// front; otherwise a new one is created for this unit under the same MDI parent.
        /// </summary>
        private void btnAlg_Click(object sender, System.EventArgs e)
        {
            var oldFrm = lanroVio.CommonInfo.FindFormOpen("F_TransCz_Alg");

            if (oldFrm == null)
            {
                var newFrm = new F_TransCz_Alg(_JK);
                newFrm.MdiParent = this.MdiParent;
                newFrm.Show();
                oldFrm = newFrm;
            }

            oldFrm.BringToFront();
        }

        private void tbBaza_Leave(object sender, System.EventArgs e)
        {
            if (tbBaza.Text.Trim() != Baza)
            {
                Baza = tbBaza.Text.Trim();
                ZmBazy();
            }
        }

        /// <summary>
        /// Sets TypDow, the prefix Nr_Dow and the starting counter Lp_Dow for ilosc documents. The
        /// counter is read fresh from fksJednKalk on each call.
        /// </summary>
        private void NumDow(int ilosc)
        {

            TypDow = (string)cbTypD.SelectedValue;
            Lp_Dow = 0;
            Nr_Dow = "";

            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK), false);

            if (dt.Rows.Count != 0)
                _NumDow = Convert.ToByte(dt.Rows[0]["NumDow"]);

            if (_NumDow == 1)
            {
                // Counter-mode prefix is the booking month and the trimmed type, so September with
                // type FK gives 09-FK-.
                Nr_Dow = ((DateTime)dtpDataKs.Value).ToString("MM") + "-" + TypDow.Trim()+ "-";
                string sql = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, _OkrSpr, TypDow, ilosc);
                dt = new DataTable();
                dt = lanroVio.CommonInfo.OpenSQLDataTable(sql, false);
                // Bl equal to 1 reports inconsistent numbering along with the last number NrN. The
                // user either continues from NrN or stops, which leaves Lp_Dow at -1 for SaveData
                // to check.
                if (((int)dt.Rows[0]["Bl"]) == 1)
                {
                    if (System.Windows.Forms.MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + System.Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        Lp_Dow = System.Convert.ToInt32(dt.Rows[0]["NrN"]);
                    else
                    {
                        Lp_Dow = -1;
                        return;
                    }
                }
                else
                {
                    if (dt.Rows[0]["Numer"] != DBNull.Value)
                        Lp_Dow = Convert.ToInt32(dt.Rows[0]["Numer"]);
                }

                // The counter is moved past all ilosc documents at once, reserving the whole
                // range; for example, last number 40 and 5 documents store 45.
                int Ndokk = Lp_Dow + ilosc;

                sql = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                    Ndokk, _JK, _OkrSpr, TypDow);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(sql);
            }
            else
            {
                // Outside counter mode, numbers run from 1 within the package, so documents read
                // like FK-123-1 for package 123.
                Nr_Dow = TypDow.Trim() + "-" + NrPaczki.Trim() + "-";
                Lp_Dow = 0;
            }

        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: flpHeader stacks panInfo, panPowt, panNowa, panRej and the status label top to
        /// bottom, with panKeys docked on the right. panPowt starts hidden and xN starts checked,
        /// which matches RodzTr's new-transfer state; the event wiring, including KeyPreview, is
        /// also set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCz));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbBaza = new gnCommonControls.gnTextBoxCtrl();
            this.xRodzajT = new System.Windows.Forms.GroupBox();
            this.xP = new System.Windows.Forms.RadioButton();
            this.xN = new System.Windows.Forms.RadioButton();
            this.panPowt = new System.Windows.Forms.Panel();
            this.cbPowt = new gnCommonControls.gnComboBoxCtrlEx();
            this.label15 = new System.Windows.Forms.Label();
            this.panNowa = new System.Windows.Forms.Panel();
            this.cbOkrSpr = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbWspolnota = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbRejon = new gnCommonControls.gnComboBoxCtrlEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCo = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.panRej = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDzien = new gnCommonControls.gnTextBoxCtrl();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.chDokR = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.chDokW = new System.Windows.Forms.CheckBox();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chDruga = new System.Windows.Forms.CheckBox();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.xRodzajT.SuspendLayout();
            this.panPowt.SuspendLayout();
            this.panNowa.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panPowt);
            this.flpHeader.Controls.Add(this.panNowa);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(772, 602);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.chDruga);
            this.panInfo.Controls.Add(this.label4);
            this.panInfo.Controls.Add(this.label2);
            this.panInfo.Controls.Add(this.tbBaza);
            this.panInfo.Controls.Add(this.xRodzajT);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 117);
            this.panInfo.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(577, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 17);
            this.label4.TabIndex = 19;
            this.label4.Text = "(puste - aktualna baza)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(108, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "Baza CZYNSZÓW";
            // 
            // tbBaza
            // 
            this.tbBaza.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbBaza.AutoSelectText = false;
            this.tbBaza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBaza.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbBaza, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbBaza.Location = new System.Drawing.Point(237, 73);
            this.tbBaza.MaxLength = 50;
            this.tbBaza.Name = "tbBaza";
            this.tbBaza.Size = new System.Drawing.Size(321, 26);
            this.tbBaza.TabIndex = 17;
            this.tbBaza.Leave += new System.EventHandler(this.tbBaza_Leave);
            // 
            // xRodzajT
            // 
            this.xRodzajT.Controls.Add(this.xP);
            this.xRodzajT.Controls.Add(this.xN);
            this.xRodzajT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xRodzajT.Location = new System.Drawing.Point(13, 10);
            this.xRodzajT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Name = "xRodzajT";
            this.xRodzajT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Size = new System.Drawing.Size(220, 55);
            this.xRodzajT.TabIndex = 0;
            this.xRodzajT.TabStop = false;
            this.xRodzajT.Text = "Rodzaj transmisji";
            // 
            // xP
            // 
            this.xP.AutoSize = true;
            this.xP.Location = new System.Drawing.Point(106, 26);
            this.xP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xP.Name = "xP";
            this.xP.Size = new System.Drawing.Size(106, 21);
            this.xP.TabIndex = 1;
            this.xP.Text = "powtórzenie ";
            this.xP.UseVisualStyleBackColor = true;
            this.xP.Click += new System.EventHandler(this.xN_Leave);
            this.xP.Leave += new System.EventHandler(this.xN_Leave);
            // 
            // xN
            // 
            this.xN.AutoSize = true;
            this.xN.Checked = true;
            this.xN.Location = new System.Drawing.Point(23, 26);
            this.xN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xN.Name = "xN";
            this.xN.Size = new System.Drawing.Size(59, 21);
            this.xN.TabIndex = 0;
            this.xN.TabStop = true;
            this.xN.Text = "nowa";
            this.xN.UseVisualStyleBackColor = true;
            this.xN.Click += new System.EventHandler(this.xN_Leave);
            this.xN.Leave += new System.EventHandler(this.xN_Leave);
            // 
            // panPowt
            // 
            this.panPowt.Controls.Add(this.cbPowt);
            this.panPowt.Controls.Add(this.label15);
            this.panPowt.Location = new System.Drawing.Point(3, 126);
            this.panPowt.Name = "panPowt";
            this.panPowt.Size = new System.Drawing.Size(760, 48);
            this.panPowt.TabIndex = 4;
            this.panPowt.Visible = false;
            // 
            // cbPowt
            // 
            this.cbPowt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPowt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPowt.DisplayMemberColList = new string[0];
            this.cbPowt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPowt.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPowt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPowt.FormattingEnabled = true;
            this.cbPowt.Location = new System.Drawing.Point(237, 4);
            this.cbPowt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPowt.Name = "cbPowt";
            this.cbPowt.Size = new System.Drawing.Size(512, 24);
            this.cbPowt.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(4, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(227, 17);
            this.label15.TabIndex = 3;
            this.label15.Text = "Wybierz transmisje do powtórzenia";
            // 
            // panNowa
            // 
            this.panNowa.Controls.Add(this.cbOkrSpr);
            this.panNowa.Controls.Add(this.cbWspolnota);
            this.panNowa.Controls.Add(this.label7);
            this.panNowa.Controls.Add(this.cbRejon);
            this.panNowa.Controls.Add(this.label6);
            this.panNowa.Controls.Add(this.label5);
            this.panNowa.Controls.Add(this.cbCo);
            this.panNowa.Controls.Add(this.label3);
            this.panNowa.Location = new System.Drawing.Point(3, 180);
            this.panNowa.Name = "panNowa";
            this.panNowa.Size = new System.Drawing.Size(760, 141);
            this.panNowa.TabIndex = 1;
            // 
            // cbOkrSpr
            // 
            this.cbOkrSpr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrSpr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrSpr.DisplayMemberColList = new string[0];
            this.cbOkrSpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrSpr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrSpr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrSpr.FormattingEnabled = true;
            this.cbOkrSpr.Items.AddRange(new object[] {
            "WSZYSTKO",
            "FAKTURY",
            "DOKUMENTY"});
            this.cbOkrSpr.Location = new System.Drawing.Point(158, 35);
            this.cbOkrSpr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkrSpr.Name = "cbOkrSpr";
            this.cbOkrSpr.Size = new System.Drawing.Size(465, 27);
            this.cbOkrSpr.TabIndex = 7;
            this.cbOkrSpr.SelectedIndexChanged += new System.EventHandler(this.cbCo_Leave);
            this.cbOkrSpr.Leave += new System.EventHandler(this.cbCo_Leave);
            // 
            // cbWspolnota
            // 
            this.cbWspolnota.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWspolnota.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWspolnota.DisplayMemberColList = new string[0];
            this.cbWspolnota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWspolnota.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWspolnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWspolnota.FormattingEnabled = true;
            this.cbWspolnota.Location = new System.Drawing.Point(158, 100);
            this.cbWspolnota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWspolnota.Name = "cbWspolnota";
            this.cbWspolnota.Size = new System.Drawing.Size(465, 27);
            this.cbWspolnota.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(4, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "tylko wspólnota";
            // 
            // cbRejon
            // 
            this.cbRejon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejon.DisplayMemberColList = new string[0];
            this.cbRejon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejon.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRejon.FormattingEnabled = true;
            this.cbRejon.Location = new System.Drawing.Point(158, 65);
            this.cbRejon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRejon.Name = "cbRejon";
            this.cbRejon.Size = new System.Drawing.Size(465, 27);
            this.cbRejon.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(4, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Tylko rejon";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(4, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Okres sprawozdawczy";
            // 
            // cbCo
            // 
            this.cbCo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCo.DisplayMemberColList = new string[] {
        "wszystko",
        "tylko wymiary",
        "tylko wpłaty",
        "tylko faktury"};
            this.cbCo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCo.FormattingEnabled = true;
            this.cbCo.Items.AddRange(new object[] {
            "wszystko",
            "tylko wymiary",
            "tylko wpłaty",
            "tylko faktury"});
            this.cbCo.Location = new System.Drawing.Point(158, 4);
            this.cbCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCo.Name = "cbCo";
            this.cbCo.Size = new System.Drawing.Size(465, 27);
            this.cbCo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(4, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Uwzględnić";
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.label14);
            this.panRej.Controls.Add(this.tbNazwa);
            this.panRej.Controls.Add(this.label9);
            this.panRej.Controls.Add(this.tbDzien);
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.chDokR);
            this.panRej.Controls.Add(this.xPP);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Controls.Add(this.chDokW);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(3, 328);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 236);
            this.panRej.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(10, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 17);
            this.label14.TabIndex = 21;
            this.label14.Text = "Nazwa  paczki";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbNazwa.Location = new System.Drawing.Point(165, 11);
            this.tbNazwa.MaxLength = 60;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(558, 26);
            this.tbNazwa.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(10, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 17);
            this.label9.TabIndex = 16;
            this.label9.Text = "Termin zapłaty (dzień)";
            // 
            // tbDzien
            // 
            this.tbDzien.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbDzien.AutoSelectText = false;
            this.tbDzien.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDzien.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbDzien, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbDzien.Location = new System.Drawing.Point(165, 65);
            this.tbDzien.MaxLength = 2;
            this.tbDzien.Name = "tbDzien";
            this.tbDzien.Size = new System.Drawing.Size(129, 26);
            this.tbDzien.TabIndex = 15;
            this.tbDzien.Text = "15";
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(412, 162);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 9;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // chDokR
            // 
            this.chDokR.AutoSize = true;
            this.chDokR.Location = new System.Drawing.Point(165, 206);
            this.chDokR.Name = "chDokR";
            this.chDokR.Size = new System.Drawing.Size(213, 21);
            this.chDokR.TabIndex = 8;
            this.chDokR.Text = " Osobny dokument dla rejonu";
            this.chDokR.UseVisualStyleBackColor = true;
            // 
            // xPP
            // 
            this.xPP.AutoSize = true;
            this.xPP.Location = new System.Drawing.Point(412, 135);
            this.xPP.Name = "xPP";
            this.xPP.Size = new System.Drawing.Size(194, 21);
            this.xPP.TabIndex = 7;
            this.xPP.Text = " Połączyć w należnościach";
            this.xPP.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(164, 167);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 6;
            this.dtpDataDow.Value = new System.DateTime(2020, 9, 28, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(14, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(164, 135);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 4;
            this.dtpDataKs.Value = new System.DateTime(2020, 9, 28, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(14, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "Księgować pod datą";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(165, 101);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(437, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(10, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // chDokW
            // 
            this.chDokW.AutoSize = true;
            this.chDokW.Location = new System.Drawing.Point(412, 206);
            this.chDokW.Name = "chDokW";
            this.chDokW.Size = new System.Drawing.Size(231, 21);
            this.chDokW.TabIndex = 0;
            this.chDokW.Text = "Osobny dokument dla wspólnoty";
            this.chDokW.UseVisualStyleBackColor = true;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 568);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(772, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 602);
            this.panKeys.TabIndex = 1;
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(14, 444);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(100, 50);
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chDruga
            // 
            this.chDruga.AutoSize = true;
            this.chDruga.Location = new System.Drawing.Point(330, 46);
            this.chDruga.Name = "chDruga";
            this.chDruga.Size = new System.Drawing.Size(228, 21);
            this.chDruga.TabIndex = 20;
            this.chDruga.Text = "Druga transmisja z CZYNSZÓW";
            this.chDruga.UseVisualStyleBackColor = true;
            // 
            // F_TransCz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(898, 602);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransCz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu P88-CZYNSZE";
            this.Activated += new System.EventHandler(this.F_TransCz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCz_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransCz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCz_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.xRodzajT.ResumeLayout(false);
            this.xRodzajT.PerformLayout();
            this.panPowt.ResumeLayout(false);
            this.panPowt.PerformLayout();
            this.panNowa.ResumeLayout(false);
            this.panNowa.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
