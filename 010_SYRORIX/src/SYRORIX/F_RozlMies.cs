/*
 * Runs the month-end closing for the current calculation unit and reporting period, which are
 * taken from CommonInfo when the form is created. When shown, the form reads lock states, fills
 * the document-type combo and restores saved option settings. Saving goes through SaveData, which
 * checks rights, the lock flag and the document type, then calls RozlMies1 or RozlMies2 depending
 * on the selected tab. Each of those writes the fktRozlMies row with the tab's checkbox flags and
 * then runs stored procedures that create the posting documents. After that, other open forms are
 * told to refresh and this form closes. The closing path captures the selected tab in FormClosing
 * before FormClosed persists all options, and the Algorytmy buttons open companion forms,
 * replacing any instance already open.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using gnCommonControls;
using lanroVio;
using GUSLib;
using System.Data;

namespace SYRORIX
{
    /// <summary>
    /// Formularz rozliczenia miesiąca.
    /// </summary>
    public partial class F_RozlMies : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these three context values are
        /// fixed when the form is created and later context changes do not reach this instance;
        /// Convert.ToInt16 throws if the ID context is not a number within short range.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Replaced in F_RozlMies_Shown by the fksTypyDow query result and used as the combo's data
        /// source.
        /// </summary>
        DataTable dtTypD = new DataTable();

        private FormSettingStore frmSettings;
        /// <summary>
        /// Set in F_RozlMies_Shown when the rights check or a period/year lock date applies;
        /// SaveData returns early while it is true, which also covers the keyboard Save accelerator
        /// that ignores btnSave.Enabled.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// Filled only on the separate-document path of RozlMies2 and written as the booking date
        /// of each generated document.
        /// </summary>
        private DateTime OkrDataDo;
        /// <summary>
        /// Written by the FormClosing handler and read in F_RozlMies_FormClosed, so the tab choice
        /// is saved from the value captured before the form finished closing.
        /// </summary>
        private bool _tP1Wybrana = true;
        /// <summary>
        /// Konstruktor fomularza
        /// </summary>
        public F_RozlMies()
        {
            InitializeComponent();
            // Settings are keyed by the form's Name; F_RozlMies_Shown applies them and then
            // creates a fresh store from which the individual option values are read.
            frmSettings = new FormSettingStore(this.Name);
            // Mono's TabControl has no selected tab any more once the form is closed: the tab is read while it closes.
            FormClosing += (s, e) => _tP1Wybrana = tC.SelectedTab == tP1;

        }
        /// <summary>
        /// Przygotowanie tekstu do wstawienia w apostrofach w zapytaniu SQL
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles every single quote so the value can sit inside '...' in the built SQL, e.g.
            // O'Neil becomes O''Neil; a null value gives empty text.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// ZApisywanie danych i zamkniecie formularza
        /// </summary>
        private void SaveData()
        {
            // Repeats the rights check made in F_RozlMies_Shown because the Save accelerator in
            // F_RozlMies_KeyDown reaches this method even when btnSave is disabled.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            if (_Blokada == true) { return; }

            // Only the combo text is checked here; the value actually written to the database
            // later is cbTypD.SelectedValue.
            if(cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }

            // The selected tab decides between the general closing (tP1) and the product-analytics
            // closing (tP2); the two write different flag columns.
            if (tC.SelectedTab == tP1)
            {
                RozlMies1();
            }
            else
            {
                RozlMies2();
            }
            // Refresh flags are set only after the closing procedures have run, so the package and
            // document lists reload with the new documents.
            F_Paczki otwFormaN = CommonInfo.FindFormOpen<F_Paczki>();
            if (otwFormaN != null) { otwFormaN.Odsw = true; }

            F_Dokumenty otwFormaN1 = CommonInfo.FindFormOpen<F_Dokumenty>();
            if (otwFormaN1 != null) { otwFormaN1.Odsw = true; }

            // Closing raises FormClosing and FormClosed, which persist the current options for the
            // next opening.
            this.Close();
        }
        /// <summary>
        /// Rozliczenie miesiąca
        /// </summary>
        private void RozlMies1()
        {
            // DoEvents lets the label repaint before the blocking SQL calls that follow.
            lblNapis.Text = "Prosze czekać !!!";
            Application.DoEvents();

            // At most one row per unit and period is expected; only Rows[0] is read and its
            // presence decides between UPDATE and INSERT below.
            string sTmp = string.Format("SELECT UID_fktPaczki FROM fktRozlMies WHERE (JK = {0}) AND (OkrSpr = '{1}')",_JK,SqlText(_OkrSpr));
            DataTable dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
            if (dtTmp.Rows.Count > 0)
            {
                if (dtTmp.Rows[0]["UID_fktPaczki"] != System.DBNull.Value)
                {
                    // A package is already linked to this period's closing, so its description and
                    // number are read to decide whether it may be reused.
                    sTmp = string.Format("SELECT Opis,NrPaczki from fktPaczki WHERE UID='{0}'", (Guid)dtTmp.Rows[0]["UID_fktPaczki"]);
                    dtTmp = new DataTable();
                    dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
                    if (dtTmp.Rows.Count > 0)
                    {
                        string sNapis = "";
                        if (dtTmp.Rows[0]["Opis"] != System.DBNull.Value)
                        {
                            sNapis = (string)dtTmp.Rows[0]["Opis"];
                        }
                        // A linked package whose description differs from the standard closing
                        // text triggers a prompt; Yes clears UID_fktPaczki on the row, No leaves
                        // the link in place.
                        if (sNapis != "Rozliczenie miesiąca")
                        {
                            DialogResult drY = MessageBox.Show("Paczka: " + Convert.ToString(dtTmp.Rows[0]["NrPaczki"]) +" ma nazwę: " + sNapis+" Czy utworzyć nową ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (drY == DialogResult.Yes)
                            {
                                sTmp = string.Format("UPDATE fktRozlMies SET UID_fktPaczki=Null  WHERE (JK = {0}) AND (OkrSpr = '{1}')", _JK, SqlText(_OkrSpr));
                                CommonInfo.ExecuteNonQuerySQL(sTmp);
                            }
                        }
                    }
                }
            // Tab 1 maps its checkboxes to Z1 (OCET1), Z2 (OCEM1), Z3 (Alg1) and Z4 (OCEP1) and
            // leaves z5–z7 unchanged; e.g. with only OCET1 and Alg1 ticked this writes Z1=1, Z2=0,
            // Z3=1, Z4=0.
            sTmp = string.Format(@"UPDATE fktRozlMies SET Typ='{0}', Z1={1},Z2={2},Z3={3},z4={4}
                WHERE (JK = {5}) AND (OkrSpr = '{6}')", SqlText(cbTypD.SelectedValue), chOCET1.Checked ? 1 : 0, chOCEM1.Checked ? 1 : 0, chAlg1.Checked ? 1 : 0, chOCEP1.Checked ? 1 : 0, _JK, SqlText(_OkrSpr));
            }
            else
            {
                // A new row gets the tab-1 flags and zeros in z5–z7, the columns used by the
                // product-analytics tab.
                sTmp = string.Format(@"INSERT INTO fktRozlMies (JK,OkrSpr,Typ,z1,z2,z3,z4,z5,z6,z7)
                Values ({0},'{1}','{2}',{3},{4},{5},{6},0,0,0)",_JK,SqlText(_OkrSpr),SqlText(cbTypD.SelectedValue),
                    chOCET1.Checked ? 1 : 0, chOCEM1.Checked ? 1 : 0, chAlg1.Checked ? 1 : 0, chOCEP1.Checked ? 1 : 0);
            }
            CommonInfo.ExecuteNonQuerySQL(sTmp);
            // The fourth argument is 0 here and 1 in RozlMies2's single-document path; the last
            // argument passes the 5 -> 4 transfer option as 1 or 0.
            sTmp = string.Format("EXEC fk_RozlMies {0},'{1}','{2}',0,'{3}',{4}",_JK,SqlText(_OkrSpr),SqlText(_RokObr),SqlText(CommonInfo.LoginName),(ch45.Checked || ch45.Checked)?1:0);
            dtTmp = new DataTable();
            dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
            // The procedure is expected to return the created document; an empty result is
            // reported as no document created.
            if (dtTmp.Rows.Count == 0)
            {
                MessageBox.Show("Nie powstał dokument ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Only the first returned row is shown, with its document number and package
                // number.
                sTmp = "Powstał dokument: " + (string)dtTmp.Rows[0]["NrDow"] + " (paczka: " + Convert.ToString(dtTmp.Rows[0]["NrPaczki"]) + ")"; ;
                MessageBox.Show(sTmp, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            lblNapis.Text = "";
        }
        /// <summary>
        /// Analityka produktowa
        /// </summary>
        private void RozlMies2()
        {
            lblNapis.Text = "Prosze czekać !!!";
            Application.DoEvents();

            // Same package check and UPDATE/INSERT choice as in RozlMies1, but against the tab-2
            // controls.
            string sTmp = string.Format("SELECT UID_fktPaczki FROM fktRozlMies WHERE (JK = {0}) AND (OkrSpr = '{1}')",_JK, SqlText(_OkrSpr));
            DataTable dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
            if (dtTmp.Rows.Count > 0)
            {
                if (dtTmp.Rows[0]["UID_fktPaczki"] != System.DBNull.Value)
                {
                    sTmp = string.Format("SELECT Opis,NrPaczki from fktPaczki WHERE UID='{0}'", (Guid)dtTmp.Rows[0]["UID_fktPaczki"]);
                    dtTmp = new DataTable();
                    dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
                    if (dtTmp.Rows.Count > 0)
                    {
                        string sNapis = "";
                        if (dtTmp.Rows[0]["Opis"] != System.DBNull.Value)
                        {
                            sNapis = (string)dtTmp.Rows[0]["Opis"];
                        }
                        if (sNapis != "Rozliczenie miesiąca")
                        {
                            DialogResult drY = MessageBox.Show("Paczka: " + Convert.ToString(dtTmp.Rows[0]["NrPaczki"]) + " ma nazwę: " + sNapis + " Czy utworzyć nową ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (drY == DialogResult.Yes)
                            {
                                sTmp = string.Format("UPDATE fktRozlMies SET UID_fktPaczki=Null  WHERE (JK = {0}) AND (OkrSpr = '{1}')", _JK, SqlText(_OkrSpr));
                                CommonInfo.ExecuteNonQuerySQL(sTmp);
                            }
                        }
                    }
                }
                // Tab 2 maps its checkboxes to z1 (OCET2), z5 (OCEM2), z6 (Alg2) and z7 (OCEP2),
                // leaving Z2–Z4 unchanged.
                sTmp = string.Format(@"UPDATE fktRozlMies SET Typ='{0}', z1={1},z5={2},z6={3},z7={4}
                WHERE (JK = {5}) AND (OkrSpr = '{6}')", SqlText(cbTypD.SelectedValue), chOCET2.Checked ? 1 : 0, chOCEM2.Checked ? 1 : 0, chAlg2.Checked ? 1 : 0, chOCEP2.Checked ? 1 : 0, _JK, SqlText(_OkrSpr));
            }
            else
            {
                // A new row gets the tab-2 flags and zeros in z2–z4, the columns used by the
                // general-closing tab.
                sTmp = string.Format(@"INSERT INTO fktRozlMies (JK,OkrSpr,Typ,z1,z2,z3,z4,z5,z6,z7)
                Values ({0},'{1}','{2}',{3},0,0,0,{4},{5},{6})",_JK,SqlText(_OkrSpr), SqlText(cbTypD.SelectedValue),
                    chOCET2.Checked ? 1 : 0, chOCEM2.Checked ? 1 : 0, chAlg2.Checked ? 1 : 0, chOCEP2.Checked ? 1 : 0);
            }
            CommonInfo.ExecuteNonQuerySQL(sTmp);
                // With the separate-document option the documents are created here one per
                // returned algorithm row; otherwise a single procedure call produces one document.
                if(chOsDow.Checked == true)
                {
                // The period's end date becomes the booking date of every generated document.
                sTmp = string.Format("SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{0}'",SqlText(_OkrSpr));
                dtTmp = new DataTable();
                dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
                if (dtTmp.Rows.Count == 0)
                {
                    lblNapis.Text = "Brak okresu sprawozdawczego";
                    Application.DoEvents();
                    // Returning here leaves the message in the label, but SaveData still refreshes
                    // the other forms and closes this one.
                    return;
                }
                else
                {
                    OkrDataDo = (DateTime)dtTmp.Rows[0]["DataDo"];
                }

                // Returns one row per algorithm to apply; the package number, document number
                // prefix, starting sequence number and package UID are all taken from the first
                // row.
                sTmp = string.Format("EXEC fk_RozlMies1_paczka {0},'{1}','{2}','{3}',{4}",_JK, SqlText(_OkrSpr), SqlText(_RokObr), SqlText(CommonInfo.LoginName), (ch45.Checked == true) ? 1 : 0);
                dtTmp = new DataTable();
                dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
                if (dtTmp.Rows.Count == 0)
                {
                    MessageBox.Show("Brak algorytmów do rozliczenie miesiąca ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Leaves the "please wait" label text set; SaveData continues to refresh and
                    // close as after a normal run.
                    return;
                }
                else
                {
                    int liDow = dtTmp.Rows.Count;
                    string sNapisL1 = "Paczka: " + Convert.ToString(dtTmp.Rows[0]["NrPaczki"]);
                    string sNrDow = ((string)dtTmp.Rows[0]["NrDow"]).Trim();
                    // The counter is raised before each document, so numbering starts after LpD:
                    // with prefix "RM/", LpD 4 and three rows, the documents are RM/5, RM/6 and
                    // RM/7.
                    int liLpD = Convert.ToInt32(dtTmp.Rows[0]["LpD"]);
                    Guid guidPaczki = (Guid)dtTmp.Rows[0]["UIDp"];
                    Guid guidTmp = new Guid();

                    for (int i = 0; i < liDow; i++)
                    {
                        liLpD++;
                        // The shown index is zero-based and taken before the row is processed, so
                        // with three rows the progress reads 0 / 3, 1 / 3, 2 / 3.
                        lblNapis.Text = sNapisL1 + "   dowód: " + sNrDow + liLpD.ToString().Trim()+ "      -> " + i.ToString().Trim() + " / " + liDow.ToString().Trim();
                        Application.DoEvents();

                        int liTypRozliczenia = Convert.ToInt32(dtTmp.Rows[i]["Typ"]);
                        // A fresh UID per document links the header inserted next with the posting
                        // procedure and the optional 5 -> 4 transfer call.
                        guidTmp = Guid.NewGuid();

                        // Operation and document dates are today, the booking date is the period
                        // end, and all three are formatted yyyyMMdd.
                        sTmp = string.Format(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki,DataOperacji,Typ,DataDow,NrDow,DataKs,Uzytkownik)
                         Values ('{0}','{1}','{2:yyyyMMdd}','{3}','{4:yyyyMMdd}','{5}','{6:yyyyMMdd}','{7}')"
                                 ,
                            guidTmp,
                            guidPaczki,
                            DateTime.Now,
                            SqlText(cbTypD.SelectedValue),
                            DateTime.Now,
                            SqlText(sNrDow + liLpD.ToString().Trim()),
                            OkrDataDo,
                            SqlText(CommonInfo.LoginName));

                        CommonInfo.ExecuteNonQuerySQL(sTmp);

                        sTmp = "";
                        // The row's Typ picks the posting procedure: 1 uses _1a, 5 uses _5, 7 uses
                        // _7 and any other value uses _6; each gets the algorithm row UID and the
                        // new document UID.
                        switch (liTypRozliczenia)
                        {
                            case 1:
                                sTmp = string.Format("EXEC fk_RozlMies1_1a  {0},'{1}','{2}','{3}','{4}','{5}'", _JK, SqlText(_OkrSpr), SqlText(_RokObr),
                                    dtTmp.Rows[i]["UID"], guidTmp, SqlText(CommonInfo.LoginName));
                                break;
                            case 5:
                                sTmp = string.Format("EXEC fk_RozlMies1_5  {0},'{1}','{2}','{3}','{4}','{5}'", _JK, SqlText(_OkrSpr), SqlText(_RokObr),
                                    dtTmp.Rows[i]["UID"], guidTmp, SqlText(CommonInfo.LoginName));
                                break;
                            case 7:
                                sTmp = string.Format("EXEC fk_RozlMies1_7  {0},'{1}','{2}','{3}','{4}','{5}'", _JK, SqlText(_OkrSpr), SqlText(_RokObr),
                                    dtTmp.Rows[i]["UID"], guidTmp, SqlText(CommonInfo.LoginName));
                                break;
                            default:
                                sTmp = string.Format("EXEC fk_RozlMies1_6  {0},'{1}','{2}','{3}','{4}','{5}'", _JK, SqlText(_OkrSpr), SqlText(_RokObr),
                                    dtTmp.Rows[i]["UID"], guidTmp, SqlText(CommonInfo.LoginName));
                                break;
                        }
                        CommonInfo.ExecuteNonQuerySQL(sTmp);

                        // The transfer procedure runs per document right after its posting, so
                        // each document is handled on its own.
                        if (ch45.Checked == true)
                        {
                            sTmp = string.Format("EXEC fk_P45d  '{0}',{1},'{2}','{3}'", guidTmp, _JK, SqlText(_RokObr), SqlText(CommonInfo.LoginName));
                            CommonInfo.ExecuteNonQuerySQL(sTmp);
                        }
                    }
                    // Progress ends with the package number; the label is then cleared at the end
                    // of the method.
                    lblNapis.Text = sNapisL1 + " - koniec";
                    Application.DoEvents();
                }
            }
            else
            {
                // Single-document path: the same procedure as RozlMies1 with the fourth argument
                // set to 1.
                sTmp = string.Format("EXEC fk_RozlMies {0},'{1}','{2}',1,'{3}',{4}",_JK, SqlText(_OkrSpr), SqlText(_RokObr), SqlText(CommonInfo.LoginName), (ch45.Checked == true) ? 1 : 0);
                dtTmp = new DataTable();
                dtTmp = CommonInfo.OpenSQLDataTable(sTmp);
                if (dtTmp.Rows.Count == 0)
                {
                    MessageBox.Show("Nie powstał dokument ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    sTmp = "Powstał dokument: " + (string)dtTmp.Rows[0]["NrDow"] + " (paczka: " + Convert.ToString(dtTmp.Rows[0]["NrPaczki"]) + ")"; ;
                    MessageBox.Show(sTmp, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            lblNapis.Text = "";
            Application.DoEvents();
        }
        #region Zdarzenia

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls; any key found in the
        /// accelerator table is marked handled, even when it is neither Exit nor Save.
        /// </summary>
        private void F_RozlMies_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak) == true)
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lock checks run in order: the rights check, then the period's DataBlokady in
        /// fksOkresySpraw, then the year's DataBlokady in tblOkresySpraw, the last only if nothing
        /// has locked the form yet.
        /// </summary>
        private void F_RozlMies_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(this.Name);

            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }
            // The unit number is shown alone and gets " - Nazwa" appended only when the unit is
            // found.
            labJedn.Text = _JK.ToString();
            labOkr.Text = _OkrSpr;
            DataTable dtTmp = CommonInfo.OpenSQLDataTable(string.Format( "SELECT Nazwa FROM fksJednKalk WHERE JK={0}",_JK));
            if (dtTmp.Rows.Count > 0) { labJedn.Text += " - " + (string)dtTmp.Rows[0]["Nazwa"]; }

            dtTmp = new DataTable();
            dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr)));
            if (dtTmp.Rows.Count > 0)
            {
                if (dtTmp.Rows[0]["DataBlokady"] != System.DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }
            if (_Blokada == false)
            {
                // The year lock is looked up by _RokObr in a different table from the period lock.
                dtTmp = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlText(_RokObr)));
                if (dtTmp.Rows.Count > 0)
                {
                    if (dtTmp.Rows[0]["DataBlokady"] != System.DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }
            // Items show "Typ - Nazwa" and carry Typ as their value; clearing SelectedItem leaves
            // the combo empty unless a saved type is restored below.
            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // "-1" stands for no saved type; any exception while selecting the saved value is
            // swallowed and the combo simply stays empty.
            string sTmp = frmSettings.GetSettingValue("TypD", "-1");
            if (sTmp != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = sTmp;
                }
                catch { }
            }

            sTmp = frmSettings.GetSettingValue("x45", "0");
            if (sTmp == "1")
            {
                ch45.Checked = true;
            }
            //tab              
            sTmp = frmSettings.GetSettingValue("tC", "1");
            if (sTmp == "1")
            {
                tC.SelectedTab = tP1;
            }
            else
            {
                tC.SelectedTab = tP2;
            }

            // Each checkbox is only ever switched on here, so a missing or "0" setting keeps the
            // unchecked state set in InitializeComponent.
            sTmp = frmSettings.GetSettingValue("chOCET1", "0");
            if (sTmp == "1")
            {
                chOCET1.Checked = true;
            }
            sTmp = frmSettings.GetSettingValue("chOCEM1", "0");
            if (sTmp == "1")
            {
                chOCEM1.Checked = true;
            }
            sTmp = frmSettings.GetSettingValue("chAlg1", "0");
            if (sTmp == "1")
            {
                chAlg1.Checked = true;
            }
            sTmp = frmSettings.GetSettingValue("chOCEP1", "0");
            if (sTmp == "1")
            {
                chOCEP1.Checked = true;
            }

            sTmp = frmSettings.GetSettingValue("chOCET2", "0");
            if (sTmp == "1")
            {
                chOCET2.Checked = true;
            }
            sTmp = frmSettings.GetSettingValue("chOCEM2", "0");
            if (sTmp == "1")
            {
                chOCEM2.Checked = true;
            }
            sTmp = frmSettings.GetSettingValue("chAlg2", "0");
            if (sTmp == "1")
            {
                chAlg2.Checked = true;
            }
            sTmp = frmSettings.GetSettingValue("chOCEP2", "0");
            if (sTmp == "1")
            {
                chOCEP2.Checked = true;
            }

            sTmp = frmSettings.GetSettingValue("chOsDow", "0");
            if (sTmp == "1")
            {
                chOsDow.Checked = true;
            }
        }

        /// <summary>
        /// The keys written here mirror the ones read in F_RozlMies_Shown, with "1"/"0" for
        /// checkboxes and "-1" when no document type is entered.
        /// </summary>
        private void F_RozlMies_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);

            frmSettings.SetSettingValue("x45", (ch45.Checked == true) ? "1" : "0");

            if (cbTypD.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypD", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
            }
            // Uses the tab captured in FormClosing rather than reading tC again at this point.
            frmSettings.SetSettingValue("tC", _tP1Wybrana ? "1" : "2");
            frmSettings.SetSettingValue("chOCET1", (chOCET1.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("chOCEM1", (chOCEM1.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("chAlg1", (chAlg1.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("chOCEP1", (chOCEP1.Checked == true) ? "1" : "0");

            frmSettings.SetSettingValue("chOCET2", (chOCET2.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("chOCEM2", (chOCEM2.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("chAlg2", (chAlg2.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("chOCEP2", (chOCEP2.Checked == true) ? "1" : "0");

            frmSettings.SetSettingValue("chOsDow", (chOsDow.Checked == true) ? "1" : "0");
        }
        /// <summary>
        /// Also handles tab 2's OCET button through the designer wiring; any open F_RozlMiesOdch is
        /// closed first so only one instance exists, and the new one shares this form's MDI parent.
        /// </summary>
        private void btnOCET1_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesOdch");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesOdch f_Odch = new F_RozlMiesOdch(1) { MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }

        /// <summary>
        /// Same pattern as btnOCET1_Click, passing 2 to the F_RozlMiesOdch constructor.
        /// </summary>
        private void btnOCEM1_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesOdch");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesOdch f_Odch = new F_RozlMiesOdch(2){ MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }

        /// <summary>
        /// Same pattern, passing 3.
        /// </summary>
        private void btnOCEP1_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesOdch");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesOdch f_Odch = new F_RozlMiesOdch(3){  MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }
        /// <summary>
        /// Tab-2 button; same pattern, passing 5.
        /// </summary>
        private void btnOCEM2_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesOdch");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesOdch f_Odch = new F_RozlMiesOdch(5) { MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }

        /// <summary>
        /// Tab-2 button; same pattern, passing 7.
        /// </summary>
        private void btnOCEP2_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesOdch");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesOdch f_Odch = new F_RozlMiesOdch(7) { MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }

        /// <summary>
        /// Replaces any open F_RozlMiesPrzeks with a new instance under the same MDI parent.
        /// </summary>
        private void btnAlg1_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesPrzeks");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesPrzeks f_Odch = new F_RozlMiesPrzeks() { MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }
        /// <summary>
        /// Tab 2 uses the separate F_RozlMiesPrzeks1 form, looked up and replaced by its own name.
        /// </summary>
        private void btnAlg2_Click(object sender, EventArgs e)
        {
            Form otwFormaN = CommonInfo.FindFormOpen("F_RozlMiesPrzeks1");
            if (otwFormaN != null) { otwFormaN.Close(); }
            F_RozlMiesPrzeks1 f_Odch = new F_RozlMiesPrzeks1() { MdiParent = this.MdiParent };
            f_Odch.Show();
            f_Odch.BringToFront();
        }
        #endregion

    }
}
