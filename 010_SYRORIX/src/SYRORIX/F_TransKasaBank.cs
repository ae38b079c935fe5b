/*
 * Pulls cash-desk records for a chosen cash desk and date range into the SQL temp table #TransKn,
 * then books each returned row as an accounting document in a package that is either picked from
 * the list or created on the spot. The Shown handler loads the period's dates and lock state, the
 * open packages, the document types and the cash desks, and restores the user's saved choices.
 * SaveData validates the input, settles the package, and calls NumDow to set the number prefix
 * Nr_Dow and the counter Lp_Dow, which it then raises once per document. After that it runs the
 * optional follow-up procedures, flags the booked source rows, and opens a report of the rows that
 * got no account. A local temp table lives only in its SQL session, so the steps that read
 * #TransKn work only if the CommonInfo helpers share one session.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using FRPrintingForm;
using System.Drawing;

namespace SYRORIX
{
    public class F_TransKasaBank : System.Windows.Forms.Form
    {
        /// <summary>
        /// Defaults come from the shared CommonInfo context; the constructor replaces them when it
        /// is given real values.
        /// </summary>
        readonly string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        FormSettingStore frmSettings;

        /// <summary>
        /// Set from the period's DataOd in Shown. NumDow takes its "MM" month prefix from it, so if
        /// the period has no start date the value stays MinValue and the prefix is "01".
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue;
        DateTime _DataDoO = DateTime.MinValue;
        DateTime _DataDo = DateTime.MinValue;

        string napis = String.Empty;
        /// <summary>
        /// Set when the rights check or a period or year lock applies. Once set, SaveData does
        /// nothing and both run buttons are disabled.
        /// </summary>
        private bool _Blokada;
        /// <summary>
        /// Blocks a second run from starting: the Application.DoEvents calls inside SaveData let
        /// clicks and keys be handled while a run is still going.
        /// </summary>
        private bool _Wykonywanie;
        /// <summary>
        /// UIDp is the package used by the current run and is reset on every save. _UIDp is the
        /// package passed to the constructor, and Paczki uses it to pin the combo.
        /// </summary>
        Guid UIDp = Guid.Empty;
        Guid _UIDp = Guid.Empty;
        /// <summary>
        /// NrDow is the last number issued, NrDow1 the first number of the run, and Nr_Dow the
        /// prefix built by NumDow; an empty Nr_Dow means the run stops.
        /// </summary>
        string NrDow = String.Empty;
        string NrDow1 = String.Empty;
        string Nr_Dow = String.Empty;
        string TypDow = String.Empty;
        /// <summary>
        /// Stays -1 until a package row is read.
        /// </summary>
        Int16 NrPaczki = -1;
        int i;
        DataTable dtPaczki;
        DataTable dtTypD;
        DataTable dtKasa;
        /// <summary>
        /// Counter that is raised before each number is built, so the first number issued is one
        /// past the starting value.
        /// </summary>
        int Lp_Dow;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panPaczka;
        private System.Windows.Forms.Panel panDok;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panWyb;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblNazwaPaczki;
        private gnCommonControls.gnTextBoxCtrl tbNazwaPaczki;
        private System.Windows.Forms.Button btnSaveZ;
        private System.Windows.Forms.Panel panNowa;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ch54;
        private System.Windows.Forms.CheckBox chNal;
        private System.Windows.Forms.CheckBox chRap;
        private gnCommonControls.gnComboBoxCtrlEx cbKasa;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Guid.Empty, -1 and an empty string each mean "keep the context default". A non-empty
        /// package id also pins the package combo (see Paczki).
        /// </summary>
        public F_TransKasaBank(Guid UIDpaczki, Int16 JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            // Settings are keyed by the form's Name.
            frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1) { _JK = JK; }
            if (RokObr != String.Empty) { _RokObr = RokObr; }
            if (OkrSpr != String.Empty) { _OkrSpr = OkrSpr; }
        }

        /// <summary>
        /// Runs a whole transmission; Zamknij closes the form afterwards. The try/finally clears
        /// _Wykonywanie on every exit, including the early returns that follow validation.
        /// </summary>
        private void SaveData(bool Zamknij)
        {
            // When this rights check returns true the method exits; Shown locks the form in the
            // same case.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false)) { return; }
            if (_Blokada || _Wykonywanie) { return; }
            _Wykonywanie = true;
            try
            {
            if (cbKasa.Text.Length==0)
            {
                MessageBox.Show("Podaj z jakiej kasy transmisja ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbKasa.Focus();
                return;
            }
            if (dtpDataOd.Text.Length == 0 && dtpDataOd.Text.Length == 0)
            {
                MessageBox.Show("Podaj okresu transmisji  ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataOd.Focus();
                return;
            }

            if (cbTypD.Text.Length==0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;                
            }

            DataTable daneBuf = new DataTable();
            UIDp = Guid.Empty;
            Guid paczekUID = Guid.Empty;
            NrDow = String.Empty;
            TypDow = (string)cbTypD.SelectedValue;
            NrPaczki = -1;
            // An existing package must still be unapproved (DataZatw null); otherwise the run
            // stops before any data is touched.
            if (cbPaczki.Text.Length > 0)
            {
                daneBuf = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", (Guid)cbPaczki.SelectedValue), false, null);
                if (daneBuf.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                UIDp = (Guid)daneBuf.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(daneBuf.Rows[0]["NrPaczki"]);
            }
            
            // DoEvents repaints the status label before the long database calls that follow.
            this.lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
            Application.DoEvents();
            // Drops any #TransKn left by an earlier run in the session, so CREATE TABLE cannot
            // fail and no old rows remain.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransKn')) IS NOT NULL) DROP TABLE #TransKn");
            lanroVio.CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #TransKn ( ID int,NrRej Varchar(20),DataR Date,IDp int,Lp int,DataOp Date,
            DataDok Date,NrDokKas varchar(20),NrDokum varchar(30),Konto nvarchar(30),Strona bit,UID_fktPlanKont uniqueidentifier,
            Tresc nvarchar(100),Kwota money,IDPlatnika int,UID_tblPracownicy uniqueidentifier,KontoS nvarchar(30),UID_fktPlanKontS uniqueidentifier)");
        
            // Dates are passed as yyyyMMdd literals. The last argument is 1 when chRap is checked.
            // The rows returned must carry the ID, IDp, NrRej and Dok columns that the loop below
            // reads.
            string zap = "EXEC fk_TransKasa_nowa '{0}',{1},'{2:yyyyMMdd}','{3:yyyyMMdd}',{4},{5}";
            daneBuf =  lanroVio.CommonInfo.OpenSQLDataTable(String.Format(zap, SqlLiteral(_RokObr), _JK, dtpDataOd.Value, dtpDataDo.Value,Convert.ToInt16(cbKasa.SelectedValue),(chRap.Checked) ? 1 : 0), false, null);
            if (daneBuf.Rows.Count == 0)
            {
                this.lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // New package: the row is inserted without a number, then read back, and NrPaczki is
            // taken from the row the database stored. An empty name box falls back to "Transmisja
            // z kasy".
            if (UIDp == Guid.Empty)
            {
                UIDp = Guid.NewGuid();
                zap = @"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')";
                lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(zap, UIDp, _JK, SqlLiteral(_OkrSpr), DateTime.Now, (tbNazwaPaczki.Text.Length == 0) ? "Transmisja z kasy" : tbNazwaPaczki.Text.Trim().Replace("'", "''"), SqlLiteral(lanroVio.CommonInfo.LoginName)));

                DataTable danePaczki = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", UIDp), false, null);
                if (danePaczki.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                NrPaczki = Convert.ToInt16(danePaczki.Rows[0]["NrPaczki"]);
            }
            else
            {
                // The combo is bound to dtPaczki, so SelectedIndex addresses the same row in the
                // table.
                NrPaczki = Convert.ToInt16(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
            }

            NrDow = "";
            NrDow1 = "";
            int dataBufCount = daneBuf.Rows.Count;

            // Called only after NrPaczki is known, because the per-package numbering mode puts it
            // into the prefix. The row count lets numbering mode 1 reserve that many numbers.
            NumDow(dataBufCount);
            if (Nr_Dow.Length == 0) { this.lblUwagi.Text = ""; return; }
            for (int i = 0; i < dataBufCount; i++)
            {
                this.lblUwagi.Text = "paczka: " + NrPaczki.ToString() + "   raport: " + Convert.ToString(daneBuf.Rows[i]["NrRej"]) + "   " + Convert.ToString(daneBuf.Rows[i]["Dok"]);
                Application.DoEvents();                
                // Example: with prefix "KP-12-" and a starting counter of 0, the documents get
                // KP-12-1, KP-12-2 and so on; NrDow1 keeps KP-12-1.
                Lp_Dow++;
                NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
                if (NrDow1.Length == 0) { NrDow1 = NrDow; }
                zap = "EXEC fk_TransKasa_Dok '{0}',{1},{2},{3},'{4}','{5}','{6:yyyyMMdd}','{7:yyyyMMdd}','{8}'";
                // Each document gets the picked type, booking date and document date. With chRap
                // checked, -1 is passed in place of the row's IDp.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(zap, UIDp, Convert.ToInt32(daneBuf.Rows[i]["ID"]), (chRap.Checked) ? -1 : Convert.ToInt32(daneBuf.Rows[i]["IDp"]), _JK, SqlLiteral(_OkrSpr), SqlLiteral(TypDow), dtpDataDow.Value, dtpDataKs.Value, SqlLiteral(NrDow)));
            }
            
            // NrDow is non-empty here only if the loop issued at least one number.
            if (NrDow.Length > 0)
            {
                if (chNal.Checked)
                {
                    this.lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - łącze należnosci i zobowiązania";
                    Application.DoEvents();
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_NalZob_PP '{0}'", UIDp));
                }
                if (ch54.Checked)
                { 
                    this.lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - przenosze 5 -> 4";
                    Application.DoEvents();
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'", UIDp));
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'", UIDp, _JK, SqlLiteral(_RokObr), SqlLiteral(lanroVio.CommonInfo.LoginName)));                    
                }
                this.lblUwagi.Text = "Zatwierdzam dokumenty w KASIE !!!";
                Application.DoEvents();
                // Flags the source rows that were joined to #TransKn through IDp, but only those
                // whose temp row got an account.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(@"UPDATE fktBankiWlasne_RejSzcz SET FK=1
                                    FROM  fktBankiWlasne_RejSzcz k
                                    INNER JOIN #TransKn t ON k.ID=t.IDp
                                    WHERE UID_fktPlanKont Is Not Null");
            }

            this.lblUwagi.Text = "Koniec";
            Application.DoEvents();
            // One number is shown on its own; several are shown as a first-to-last range.
            if (NrDow.Length > 0)
            {
                if (NrDow == NrDow1)
                {
                    MessageBox.Show("Dow.ksiegowy: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Application.DoEvents();
            }
            // Rows left without an account are shown in a report form.
            DataTable dani =  lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM #TransKn WHERE UID_fktPlanKont Is Null ORDER BY ID,IDp,lp"), false, null);
            if (dani.Rows.Count > 0)
            {
                // Any open instance of the report form is closed first, so only one stays open.
                F_PrintFR frpr = CommonInfo.FindFormOpen<F_PrintFR>();
                if (frpr != null) { frpr.Close(); }
                frpr = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_TranKasaBank);
                frpr.Text += "    Transmisja z modulu KASA-BANK - tabulogram błędów ";
                frpr.ReportFriendlyName = "Transmisja z modulu KASA-BANK - tabulogram błędów";
                frpr.MdiParent = this.MdiParent;
                frpr.DaneSzczegolowe = dani;
                frpr.CurrJK = _JK;
                frpr.CurrTextID = cbKasa.Text;
                frpr.CurrTextID1 = ((DateTime)dtpDataOd.Value).ToString("dd-MM-yyyy");
                // A single date is shown when both pickers display the same text; otherwise "from
                // - to".
                if (dtpDataOd.Text != dtpDataDo.Text) { frpr.CurrTextID1 += "  -  " + ((DateTime)dtpDataDo.Value).ToString("dd-MM-yyyy"); }
                frpr.Show();
            }

            // When the form stays open, Paczki reloads the list so a package just created shows
            // up.
            if (Zamknij) { this.Close(); }
            else { Paczki(); }
            this.lblUwagi.Text = "";
            Application.DoEvents();
            }
            finally
            {
                _Wykonywanie = false;
            }
        }

        /// <summary>
        /// Sets Nr_Dow and the starting Lp_Dow for ilosc documents. The fksJednKalk.NumDow flag
        /// picks the mode, and a missing row or NULL counts as 0.
        /// </summary>
        private void NumDow(int ilosc)
        {
            byte NumDow = 0;
            TypDow = (string)cbTypD.SelectedValue;
            Lp_Dow = 0;
            DataTable dani = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            if (dani.Rows.Count != 0)
            {
                NumDow = Convert.ToByte(dani.Rows[0]["NumDow"]);
            }
            // Mode 1: prefix "MM-TYPE-", with numbers kept per unit, period and type in
            // fksNumeracjaDow.
            if (NumDow == 1)
            {
                Nr_Dow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-";
                dani = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, SqlLiteral(_OkrSpr), SqlLiteral(TypDow), ilosc), false, null);
                // Bl = 1 reports a numbering error. Answering Yes continues from NrN; answering No
                // clears Nr_Dow so that SaveData stops, and re-enables btnSave.
                if ((int)dani.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dani.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Lp_Dow = Convert.ToInt32(dani.Rows[0]["NrN"]);
                    }
                    else
                    {
                        btnSave.Enabled = true;
                        Nr_Dow = String.Empty;
                        return;
                    }
                }
                else
                {
                    // A NULL Numer leaves the counter at 0.
                    if (dani.Rows[0]["Numer"] != System.DBNull.Value) { Lp_Dow = Convert.ToInt32(dani.Rows[0]["Numer"]); }
                }
                // Reserves the range up front. Example: Numer 40 and ilosc 5 give numbers 41 to
                // 45, and 45 is stored.
                int w = Lp_Dow + ilosc;
                lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", w, _JK, SqlLiteral(_OkrSpr), SqlLiteral(TypDow)));
            }
            else
            {
                // Other modes: prefix "TYPE-package-". A new package starts at 0; a chosen package
                // continues from the highest value fk_KolejnyWNrDow returns for its documents.
                Nr_Dow = TypDow.Trim() + "-" + NrPaczki.ToString().Trim() + "-";
                if (cbPaczki.Text.Length > 0)
                {
                    dani = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp), false, null);
                    if (dani.Rows.Count != 0)
                    {
                        Lp_Dow = Convert.ToInt32(dani.Rows[0]["KNrDow"]);
                    }
                }
            }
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
            this.Close();
        }

        /// <summary>
        /// Keys are looked up in the shared accelerator table. Matched keys are marked handled;
        /// KeyPreview sends them here before the focused control sees them.
        /// </summary>
        private void F_TransKasaBank_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        // Only when btnSave is enabled, so a locked form ignores the Save key.
                        if (btnSave.Enabled) { SaveData(false); }
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Order matters: the locks and dates are set before the combos are bound, and the saved
        /// combo values are applied after their DataSource is set.
        /// </summary>
        private void F_TransKasaBank_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(this.Name);
            // The checkboxes are on only when the stored value is "1"; a missing setting reads as
            // "0".
            chNal.Checked = (frmSettings.GetSettingValue("xNal", "0") == "1");
            chRap.Checked = (frmSettings.GetSettingValue("xRap", "0") == "1");
            this.Text += "   - " + _OkrSpr;
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
                btnSaveZ.Enabled = false;
            }

            DataTable dani = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlLiteral(_OkrSpr)), false, null);
            // All pickers start at today and are then moved into the period's range.
            dtpDataOd.Value = DateTime.Now;
            dtpDataDo.Value = DateTime.Now;
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            if (dani.Rows.Count > 0)
            {
                if (dani.Rows[0]["DataOd"] != System.DBNull.Value)
                {
                    _DataOdO = (DateTime)dani.Rows[0]["DataOd"];
                    // Example: if today is before the period's start, both document dates move to
                    // the start, and MinDate stops the booking date from going lower.
                    if ((DateTime)dtpDataKs.Value < _DataOdO) { dtpDataDow.Value = _DataOdO; dtpDataKs.Value = _DataOdO; }
                    dtpDataKs.MinDate = _DataOdO;
                    dtpDataOd.Value = _DataOdO;
                }
                if (dani.Rows[0]["DataDo"]!= System.DBNull.Value)
                {
                    _DataDoO = (DateTime)dani.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO) { dtpDataDow.Value = _DataDoO; dtpDataKs.Value = _DataDoO; }
                    dtpDataKs.MaxDate = _DataDoO;
                    dtpDataDo.Value = _DataOdO;
                }
                // The transmission range starts as the single day shown in dtpDataOd.
                dtpDataDo.Value = dtpDataOd.Value;

                // A period lock date disables both run buttons.
                if (dani.Rows[0]["DataBlokady"] != System.DBNull.Value) 
                {
                    _Blokada = true;  btnSave.Enabled = false;  btnSaveZ.Enabled = false;
                }
            }
            // The year-level lock in tblOkresySpraw is checked only if nothing has locked the form
            // yet.
            if (!_Blokada)
            {
                dani = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlLiteral(_RokObr)), false, null);
                if ((dani.Rows.Count > 0) && (dani.Rows[0]["DataBlokady"] != System.DBNull.Value)) 
                {
                    _Blokada = true;  btnSave.Enabled = false; btnSaveZ.Enabled = false;
                }
            }
            dani = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            // ch54 starts checked when the unit's K45 flag is true; it is never cleared here.
            if (dani.Rows.Count != 0 && dani.Rows[0]["K45"]!= System.DBNull.Value && (bool)dani.Rows[0]["K45"]) { ch54.Checked = true; }
            Paczki();
            dtTypD = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ",false, null);
            cbTypD.DisplayMember = "Napis";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            // The combo starts empty; a saved type that is not in the list is ignored by the empty
            // catch.
            cbTypD.SelectedItem = null;
            string napis= frmSettings.GetSettingValue("TypD", "-1");
            if (napis != "-1") { try { cbTypD.SelectedValue = napis; } catch  { } }

            dtKasa = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select * from fksBankiWlasne WHERE(RK = 'K') AND(JK ={0}) ORDER BY Nazwa", _JK), false, null);
            cbKasa.DisplayMember = "Nazwa";
            cbKasa.ValueMember = "ID";
            cbKasa.DataSource = dtKasa;
            cbKasa.SelectedItem = null;
            napis = frmSettings.GetSettingValue("Kasa", "-1");
            // The cash desk is stored as text and converted back to Int16 to match the ID values.
            if (napis != "-1") { try { cbKasa.SelectedValue = Convert.ToInt16(napis); } catch { } }
        }

        /// <summary>
        /// Rebinding clears the selection, so the current choice is read first and restored
        /// afterwards. The list holds the unapproved packages of this unit and period, newest
        /// first.
        /// </summary>
        private void Paczki()
        {
            Guid UID = Guid.Empty;
            if (cbPaczki.Enabled && cbPaczki.Text.Length>0) { UID = (Guid)cbPaczki.SelectedValue; }
            dtPaczki = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC",_JK, SqlLiteral(_OkrSpr)), false, null);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            // A pinned package that is no longer in the list (approved or from another period) is
            // released and the combo is enabled; if it is still there, the combo is locked on it.
            if (_UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = _UIDp;
                if (cbPaczki.SelectedItem == null) { _UIDp = Guid.Empty; UIDp = Guid.Empty; cbPaczki.Enabled = true; }
                else { cbPaczki.Enabled = false; }
             }
            else { if (UID != Guid.Empty) { cbPaczki.SelectedValue = UID; } else { cbPaczki.SelectedItem = null; } }
        }

        /// <summary>
        /// An empty combo is stored as "-1", the sentinel that Shown treats as "no saved value".
        /// </summary>
        private void F_TransKasaBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xNal", (chNal.Checked) ? "1" : "0");
            frmSettings.SetSettingValue("xRap", (chRap.Checked) ? "1" : "0");
            if (cbTypD.Text.Length == 0) { frmSettings.SetSettingValue("TypD", "-1"); }
            else { frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue); }
            if(cbKasa.Text.Length == 0) { frmSettings.SetSettingValue("Kasa", "-1"); }
            else { frmSettings.SetSettingValue("Kasa", Convert.ToString(cbKasa.SelectedValue)); }
        }

        /// <summary>
        /// Refreshes the list each time the form is activated, unless a pinned package has locked
        /// the combo.
        /// </summary>
        private void F_TransKasaBank_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled) { Paczki(); }
        }

        /// <summary>
        /// The new-package name fields are visible only while no package is picked.
        /// </summary>
        private void NazwaPaczki()
        {
            if (cbPaczki.Text.Length == 0) { lblNazwaPaczki.Visible = true; tbNazwaPaczki.Visible = true; }
            else { lblNazwaPaczki.Visible = false; tbNazwaPaczki.Visible = false; }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' SQL literal; for example a'b
        /// becomes a''b. Null is returned as null, which String.Format writes as empty text.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the container that owns errorProv and toolTip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the handlers. Esc triggers btnExit through CancelButton,
        /// and KeyPreview routes keys to the KeyDown handler. The name box starts with the same
        /// default text that SaveData uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransKasaBank));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panWyb = new System.Windows.Forms.Panel();
            this.panNowa = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ch54 = new System.Windows.Forms.CheckBox();
            this.chNal = new System.Windows.Forms.CheckBox();
            this.chRap = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panPaczka = new System.Windows.Forms.Panel();
            this.lblNazwaPaczki = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panDok = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnSaveZ = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.cbKasa = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.flpHeader.SuspendLayout();
            this.panWyb.SuspendLayout();
            this.panNowa.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panPaczka.SuspendLayout();
            this.panDok.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panWyb);
            this.flpHeader.Controls.Add(this.panPaczka);
            this.flpHeader.Controls.Add(this.panDok);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(773, 416);
            this.flpHeader.TabIndex = 0;
            // 
            // panWyb
            // 
            this.panWyb.BackColor = System.Drawing.Color.FloralWhite;
            this.panWyb.Controls.Add(this.panNowa);
            this.panWyb.Controls.Add(this.panel1);
            this.panWyb.Controls.Add(this.label8);
            this.panWyb.Controls.Add(this.label6);
            this.panWyb.Controls.Add(this.label5);
            this.panWyb.Controls.Add(this.label4);
            this.panWyb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWyb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panWyb.Location = new System.Drawing.Point(3, 3);
            this.panWyb.Name = "panWyb";
            this.panWyb.Size = new System.Drawing.Size(760, 171);
            this.panWyb.TabIndex = 0;
            // 
            // panNowa
            // 
            this.panNowa.Controls.Add(this.dtpDataDo);
            this.panNowa.Controls.Add(this.dtpDataOd);
            this.panNowa.Controls.Add(this.label14);
            this.panNowa.Controls.Add(this.label15);
            this.panNowa.Controls.Add(this.label10);
            this.panNowa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNowa.Location = new System.Drawing.Point(0, 109);
            this.panNowa.Name = "panNowa";
            this.panNowa.Size = new System.Drawing.Size(760, 54);
            this.panNowa.TabIndex = 25;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(388, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 17);
            this.label14.TabIndex = 20;
            this.label14.Text = "do";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(218, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 17);
            this.label15.TabIndex = 18;
            this.label15.Text = "od";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(76, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 17);
            this.label10.TabIndex = 17;
            this.label10.Text = "Rapory z okresu";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ch54);
            this.panel1.Controls.Add(this.chNal);
            this.panel1.Controls.Add(this.chRap);
            this.panel1.Controls.Add(this.cbKasa);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 109);
            this.panel1.TabIndex = 24;
            // 
            // ch54
            // 
            this.ch54.AutoSize = true;
            this.ch54.Location = new System.Drawing.Point(490, 38);
            this.ch54.Name = "ch54";
            this.ch54.Size = new System.Drawing.Size(129, 21);
            this.ch54.TabIndex = 32;
            this.ch54.Text = "przenieść 5 -> 4";
            this.ch54.UseVisualStyleBackColor = true;
            // 
            // chNal
            // 
            this.chNal.AutoSize = true;
            this.chNal.Location = new System.Drawing.Point(490, 16);
            this.chNal.Name = "chNal";
            this.chNal.Size = new System.Drawing.Size(181, 21);
            this.chNal.TabIndex = 31;
            this.chNal.Text = "połączyć w należnościch";
            this.chNal.UseVisualStyleBackColor = true;
            // 
            // chRap
            // 
            this.chRap.AutoSize = true;
            this.chRap.Location = new System.Drawing.Point(249, 32);
            this.chRap.Name = "chRap";
            this.chRap.Size = new System.Drawing.Size(200, 21);
            this.chRap.TabIndex = 30;
            this.chRap.Text = "raport jako jeden dokument";
            this.chRap.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(76, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "Z kasy";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(254, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 17);
            this.label8.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(331, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 17);
            this.label6.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(224, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 17);
            this.label5.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(254, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 17);
            this.label4.TabIndex = 5;
            // 
            // panPaczka
            // 
            this.panPaczka.Controls.Add(this.lblNazwaPaczki);
            this.panPaczka.Controls.Add(this.tbNazwaPaczki);
            this.panPaczka.Controls.Add(this.cbPaczki);
            this.panPaczka.Controls.Add(this.label1);
            this.panPaczka.Location = new System.Drawing.Point(3, 180);
            this.panPaczka.Name = "panPaczka";
            this.panPaczka.Size = new System.Drawing.Size(760, 70);
            this.panPaczka.TabIndex = 1;
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new System.Drawing.Point(120, 39);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new System.Drawing.Size(122, 15);
            this.lblNazwaPaczki.TabIndex = 2;
            this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // panDok
            // 
            this.panDok.Controls.Add(this.label11);
            this.panDok.Controls.Add(this.dtpDataDow);
            this.panDok.Controls.Add(this.label13);
            this.panDok.Controls.Add(this.dtpDataKs);
            this.panDok.Controls.Add(this.label12);
            this.panDok.Controls.Add(this.cbTypD);
            this.panDok.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDok.Location = new System.Drawing.Point(3, 257);
            this.panDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panDok.Name = "panDok";
            this.panDok.Size = new System.Drawing.Size(760, 112);
            this.panDok.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(3, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "Data dowodów";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "Księgować pod datą";
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 373);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnSaveZ);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(773, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 416);
            this.panKeys.TabIndex = 1;
            // 
            // btnSaveZ
            // 
            this.btnSaveZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveZ.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveZ.Image")));
            this.btnSaveZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveZ.Location = new System.Drawing.Point(13, 19);
            this.btnSaveZ.Name = "btnSaveZ";
            this.btnSaveZ.Size = new System.Drawing.Size(100, 47);
            this.btnSaveZ.TabIndex = 3;
            this.btnSaveZ.Text = "Wykonaj i zamknij";
            this.btnSaveZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveZ.UseVisualStyleBackColor = true;
            this.btnSaveZ.Click += new System.EventHandler(this.btnSaveZ_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(13, 108);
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
            this.btnSave.Location = new System.Drawing.Point(13, 72);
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
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(418, 8);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 21;
            this.dtpDataDo.Value = new System.DateTime(2020, 1, 13, 0, 0, 0, 0);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(248, 7);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOd.TabIndex = 19;
            this.dtpDataOd.Value = new System.DateTime(2020, 1, 13, 0, 0, 0, 0);
            // 
            // cbKasa
            // 
            this.cbKasa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKasa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKasa.DisplayMemberColList = new string[0];
            this.cbKasa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKasa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKasa.FormattingEnabled = true;
            this.cbKasa.Location = new System.Drawing.Point(248, 70);
            this.cbKasa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKasa.Name = "cbKasa";
            this.cbKasa.Size = new System.Drawing.Size(489, 27);
            this.cbKasa.TabIndex = 29;
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaPaczki.Location = new System.Drawing.Point(249, 39);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new System.Drawing.Size(488, 23);
            this.tbNazwaPaczki.TabIndex = 3;
            this.tbNazwaPaczki.Text = "Transmisja z kasy";
            // 
            // cbPaczki
            // 
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Location = new System.Drawing.Point(249, 4);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(488, 24);
            this.cbPaczki.TabIndex = 1;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 5;
            this.dtpDataDow.Value = new System.DateTime(2020, 1, 13, 0, 0, 0, 0);
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 3;
            this.dtpDataKs.Value = new System.DateTime(2020, 1, 13, 0, 0, 0, 0);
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
            this.cbTypD.Location = new System.Drawing.Point(114, 4);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(623, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // F_TransKasaBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(899, 416);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransKasaBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z modułu KASA-BANK";
            this.Activated += new System.EventHandler(this.F_TransKasaBank_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransKasaBank_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransKasaBank_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransKasaBank_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panWyb.ResumeLayout(false);
            this.panWyb.PerformLayout();
            this.panNowa.ResumeLayout(false);
            this.panNowa.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panPaczka.ResumeLayout(false);
            this.panPaczka.PerformLayout();
            this.panDok.ResumeLayout(false);
            this.panDok.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
