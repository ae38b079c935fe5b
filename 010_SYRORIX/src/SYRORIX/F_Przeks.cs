/*
 * Finds settlement groups (rows sharing a UID_ROR) whose two sides, the Strona=1 sum labelled Wn
 * and the Strona=0 sum labelled Ma, are both above zero and differ by less than the amount in
 * xKwota, then posts entries that make the two sides equal. F_Przeks_Shown loads the context, the
 * lookup lists and the locks, and Ustawienia applies the chosen period. The Validating handlers
 * resolve the typed account codes into _UIDk, _UIDwn and _UIDma. SaveData then runs one of three
 * posting routines. Each first calls PaczkaDokument, which picks or creates the package and
 * prepares the shared UIDp, Lp and NrDow, and then inserts document headers and line pairs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Drawing.Imaging;
using System.Globalization;

namespace SYRORIX
{
    public partial class F_Przeks : Form
    {
        /// <summary>
        /// Defaults to the global context and is replaced in the constructor only by a non-empty
        /// argument. Every plan-of-accounts filter and the year-range lookup use it as
        /// RokObr/Symbol.
        /// </summary>
        readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Not readonly: Ustawienia overwrites it when the user picks another period in cbOkr. The
        /// package list, new-package rows and fksNumeracjaDow numbering are all keyed on it, so it
        /// must stay in step with cbOkr before PaczkaDokument runs.
        /// </summary>
        string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        /// <summary>
        /// Filters packages, the plan of accounts, the fksJednKalk settings and the numbering rows.
        /// The constructor replaces it only when the JK argument is above -1.
        /// </summary>
        readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Chosen once in the constructor. SaveData posts nothing for a value other than 0 or 1,
        /// and Shown lays the form out as for 0 unless the value is 1.
        /// </summary>
        readonly byte _Typ;     //0=NLZ, 1=ZK
        /// <summary>
        /// Bound to cbPaczki. cbPaczki_SelectedIndexChanged reads the l45 flag by
        /// cbPaczki.SelectedIndex, so the row order here must match the combo's item order.
        /// </summary>
        DataTable dtPaczki;
        DataTable dtOkrSpr;
        DataTable dtTypD;
        /// <summary>
        /// _Blokada records whether saving is blocked at the moment. _BlokadaR freezes the result
        /// of the rights check and year lock made in Shown, so that Ustawienia can re-enable saving
        /// for an unlocked period only when neither of those applied.
        /// </summary>
        bool _Blokada = false; bool _BlokadaR = false;
        /// <summary>
        /// Set by Ustawienia from the selected period, and used to narrow the range of dtpDataKs.
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue; DateTime _DataDoO = DateTime.MinValue;         //daty dla okresu sprawozdawczego zmieniane z blokada
        /// <summary>
        /// Set once in Shown from tblOkresySpraw. They decide the starting dates of dtpDataKs and
        /// dtpDataDo and form the outer range for dtpDataKs.
        /// </summary>
        DateTime _DataOdR = DateTime.MinValue; DateTime _DataDoR = DateTime.MinValue;         //daty dla rok spr-blokada stałą
        /// <summary>
        /// _UIDk is the settlement account used by the _Typ 1 posting, and _UIDwn and _UIDma are
        /// the counter accounts for every counter-entry. Konto() sets each one to the found UID or
        /// back to Guid.Empty, so they only hold valid values after validation or a search has run.
        /// </summary>
        Guid _UIDk = Guid.Empty; Guid _UIDwn = Guid.Empty; Guid _UIDma = Guid.Empty;
        /// <summary>
        /// Contractor id passed in by the caller. Shown uses it to pre-fill tbKontr when the value
        /// is above zero and _Typ is not 1.
        /// </summary>
        readonly int _IDKontr = -1;
        /// <summary>
        /// UIDp is the package used by the last posting, set by PaczkaDokument. UIDd is the last
        /// document header inserted. SaveData reads both after posting to decide whether to run
        /// fk_P45 and which number to report.
        /// </summary>
        Guid UIDd = Guid.Empty; Guid UIDp = Guid.Empty;
        /// <summary>
        /// Shared numbering state. PaczkaDokument sets NrDow to a prefix and Lp to the last number
        /// already used, and each posting loop pre-increments Lp and appends it to NrDow to build
        /// every NrDow value.
        /// </summary>
        int Lp; string NrDow = "";
        /// <summary>
        /// Nine search defaults in the order of Fields4Filter in WyszukajKontrahenta. They are read
        /// from and stored back to F_Main._ParKontr so that the next search reopens with the same
        /// filter.
        /// </summary>
        string[] _defValues;

        /// <summary>
        /// Each argument replaces the context default only when it is meaningful: a non-empty
        /// OkrSpr or RokObr, a JK of -1 or more, an IDKontr above zero, or a non-empty UIDk.
        /// Passing empty or negative values keeps the global context.
        /// </summary>
        public F_Przeks(short JK, string RokObr, string OkrSpr, byte Typ, int IDKontr, Guid UIDk)
        {
            // Controls are only built here. Their contents come from the database in
            // F_Przeks_Shown, so none of the fields set below are shown until the form is
            // displayed.
            InitializeComponent();
            _Typ = Typ;
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }
            if (RokObr != string.Empty) { _RokObr = RokObr; }
            if (JK > -1) { _JK = JK; }
            if (IDKontr > 0) { _IDKontr = IDKontr; }
            if (UIDk != Guid.Empty) { _UIDk = UIDk; }
        }

        /// <summary>
        /// Runs the Validating handlers of all enabled controls first, so that Konto() has filled
        /// _UIDwn and _UIDma before any posting. It then posts according to _Typ and reports the
        /// created package or document. A SqlException is shown through SQLErrorHandlerMsg and the
        /// form stays open; on success the form closes whether or not a result row was found.
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren fires xKwota_Validating, xKontoWn_Validating, xKontoMa_Validating,
            // cbOkr_Validating and cbTypD_Validating. Any cancel sends control to the warning
            // message below and nothing is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate() == true)
                    try
                    {
                        // _Typ 0 works from contractor groups on accounts with Rozrachunki 2 or 3,
                        // choosing the amount column by xW. _Typ 1 works from the single account
                        // in _UIDk.
                        if (_Typ == 0)
                        {
                            if (xW.Checked)
                            { PrzeksNalZobW(); }
                            else
                            { PrzeksNalZob(); }
                        }

                        // Typ==1
                        else if (_Typ == 1) { PrzeksRozr(); }

                        // UIDp is still Guid.Empty when no posting routine reached PaczkaDokument,
                        // for example when no group matched. In that case fk_P45 is not run.
                        if (UIDp != Guid.Empty)
                        {
                            if (x54.Checked)
                            {
                                // Passes the package, JK and year to the stored procedure. The x54
                                // box is preset from fksJednKalk.K45 in Shown and from the
                                // package's l45 flag when a package is picked.
                                string zap = $"EXEC fk_P45 '{UIDp}','{_JK}', '{_RokObr}',0";
                                lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                            }
                        }
                        // In single-document mode every line sits under the one header UIDd, so
                        // the message names that document and its package. Otherwise only the
                        // package number is reported.
                        if (xJedenDok.Checked)    //pojedyncze podgladow
                        {
                            if (UIDd != Guid.Empty)
                            {
                                // Joins the document to its package to show both numbers. When the
                                // query returns no row, DialogResult is left unset and the form
                                // still closes below.
                                string zap = $"SELECT p.NrPaczki, d.NrDow FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE d.UID='{UIDd}'";
                                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show("Powstał dowód: " + (string)dt.Rows[0]["NrDow"] + " w paczce:" + Convert.ToString(dt.Rows[0]["NrPaczki"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        else
                        {
                            if (UIDp != Guid.Empty)
                            {
                                // The package number is read back rather than kept from
                                // PaczkaDokument, because for an existing package it comes from
                                // the database.
                                string zap = $"SELECT NrPaczki FROM fktPaczki WHERE UID='{UIDp}'";
                                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show("Dowody ksiegowe zostały zapisane w paczce:" + Convert.ToString(dt.Rows[0]["NrPaczki"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        // Sits inside the try, so a SqlException thrown by any insert skips it and
                        // the dialog stays open for another attempt.
                        Close();
                    }
                    catch (SqlException sqlexc)
                    {
                        // Only SqlException is caught here. Other exceptions, such as a cast
                        // failure on a null SelectedValue, propagate out of SaveData.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(sqlexc);
                    }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void F_Przeks_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is enabled on the form, so this handler sees keys before the focused control.
        /// Keys found in lanroVio.Parametry.accelHash are mapped to Save, Exit or Search and marked
        /// handled. All other keys pass through untouched.
        /// </summary>
        private void F_Przeks_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts unhandled so that keys which are not accelerators reach the focused control.
            e.Handled = false;
            lanroVio.AcceleratorKey akey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(akey) == true)
            {
                // The stored value is cast to the Accelerators enum and switched on. Only Save,
                // Exit and Search have actions here.
                lanroVio.Accelerators acc = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (acc)
                {

                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Search:

                        // Search opens the picker that belongs to the focused field. For the
                        // contractor field this is the contractor search when _Typ is 0 and the
                        // account search (target 0) when _Typ is 1.
                        if (tbKontr.Focused == true || btnKontrahent.Focused == true)
                        {
                            if (_Typ == 0)
                            { WyszukajKontrahenta(""); }
                            else if (_Typ == 1)
                            { WyszukajKonto(string.Empty, 0); }

                        }
                        else if (xKontoWn.Focused == true || btnKontoWn.Focused == true)
                        {
                            WyszukajKonto(string.Empty, 1);
                        }
                        else if (xKontoMa.Focused == true || btnKontoMa.Focused == true)
                        {
                            WyszukajKonto(string.Empty, 2);
                        }
                        break;
                }
                // Set for every accelerator found in the table, including ones this switch does
                // nothing with, so those keys are swallowed.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation set to false and is the form's CancelButton, so setting the
        /// result closes the modal dialog without running field validation.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel; // a modal window's Close under Mono is refused while a field fails its check
        }

        /// <summary>
        /// Clearing the error icon once validation passes keeps stale messages from an earlier
        /// failed attempt off the field.
        /// </summary>
        private void xKontoWn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(xKontoWn, string.Empty);
        }

        /// <summary>
        /// An empty field is rejected with its own message before any lookup. Otherwise Konto(1)
        /// queries the plan of accounts and, as a side effect, sets _UIDwn and the name label, so a
        /// successful validation is what makes the Wn counter account available to posting.
        /// </summary>
        private void xKontoWn_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = xKontoWn.Text.Length == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(xKontoWn, "Pole nie może być puste");
            }
            else
            {
                e.Cancel = !Konto(1);
                if (e.Cancel == true) { errorProv.SetError(xKontoWn, "Błędne konto"); }
            }
        }

        private void xKontoMa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(xKontoMa, string.Empty);
        }

        /// <summary>
        /// Same rules as for xKontoWn, applied through Konto(2), which fills _UIDma and lblKontoMa.
        /// </summary>
        private void xKontoMa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = xKontoMa.Text.Length == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(xKontoMa, "Pole nie może być puste");
            }
            else
            {
                e.Cancel = !Konto(2);
                if (e.Cancel == true) { errorProv.SetError(xKontoMa, "Błędne konto"); }
            }
        }

        private void xKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(xKwota, string.Empty);
        }

        /// <summary>
        /// Accepts only a number above zero. Text that Convert.ToDecimal cannot parse under the
        /// current culture is turned into -1, so it falls into the same "greater than zero"
        /// message. For example "0" and "abc" are rejected, while "1.50" or "1,50" is accepted
        /// depending on the culture.
        /// </summary>
        private void xKwota_Validating(object sender, CancelEventArgs e)
        {
            // Starts at -1 so that any path that does not parse successfully fails the > 0 check.
            decimal dxKwota = -1;
            string nap = string.Empty;
            if (xKwota.Text.Length == 0)
            {
                nap = "Pole nie może być puste";
                e.Cancel = true;
            }
            else
            {
                try
                {
                    dxKwota = Convert.ToDecimal(xKwota.Text);
                }
                catch
                {
                    dxKwota = -1;
                }

                // The posting routines use this value as the exclusive upper limit on the absolute
                // difference between the sides, so zero would select nothing.
                if (dxKwota <= 0) { nap = "Kwota musi być większa od zera"; e.Cancel = true; }

            }
            if (e.Cancel == true) { errorProv.SetError(xKwota, nap); }
        }

        private void cbOkr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbOkr, string.Empty);
        }

        /// <summary>
        /// cbOkr is a DropDownList, so its text is empty only when no period is selected. The error
        /// icon is set only in that case.
        /// </summary>
        private void cbOkr_Validating(object sender, CancelEventArgs e)
        {
            if (cbOkr.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel == true) { errorProv.SetError(cbOkr, "Pole nie może być puste"); }
            }
        }

        private void cbTypD_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypD, string.Empty);
        }

        /// <summary>
        /// cbTypD accepts typed text, but only empty text is rejected here. The posting routines
        /// cast SelectedValue to string, which assumes a list item is selected.
        /// </summary>
        private void cbTypD_Validating(object sender, CancelEventArgs e)
        {
            if (cbTypD.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel == true) { errorProv.SetError(cbTypD, "Pole nie może być puste"); }
            }
        }

        /// <summary>
        /// Loads everything that depends on the database, in this order: the x54 default, the year
        /// range and starting dates, the contractor or account passed in, the period list,
        /// packages, document types and locks. Ustawienia runs last because it needs the selected
        /// period and _BlokadaR.
        /// </summary>
        private void F_Przeks_Shown(object sender, EventArgs e)
        {
            // When fksJednKalk.K45 is true for this JK, x54 starts checked. A null K45 or a
            // missing row leaves it unchecked.
            string zap = $"SELECT K45 FROM fksJednKalk  WHERE JK={_JK}";
            DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(zap);
            if ((dt1.Rows.Count != 0) && (dt1.Rows[0]["K45"] != DBNull.Value) && (bool)dt1.Rows[0]["K45"]) { x54.Checked = true; }

            // The operation and document dates always start at the current date, with no range
            // limit.
            dtpDataOper.Value = DateTime.Now;                   //data sporządzenia
            dtpDataDow.Value = DateTime.Now;                    //data wystawienia

            dt1 = new DataTable();            //zakres dat dla zadanego lat obrot
            // The year bounds found here limit dtpDataKs later in Ustawienia. If the year symbol
            // has no row, the form is closed.
            dt1 = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM tblOkresySpraw  WHERE Symbol='{_RokObr}'");
            if (dt1.Rows.Count > 0)
            {
                _DataOdR = (DateTime)dt1.Rows[0]["DataOd"];
                // The starting dates are clamped into the year. Before the year starts both take
                // DataOd for dtpDataKs and DataDo for dtpDataDo; after it ends both take DataDo;
                // inside it both take the current date.
                _DataDoR = (DateTime)dt1.Rows[0]["DataDo"];
                //    ustawienia dat
                if (DateTime.Now < _DataOdR) { dtpDataKs.Value = _DataOdR; dtpDataDo.Value = _DataDoR; }
                else if (DateTime.Now > _DataDoR) { dtpDataKs.Value = _DataDoR; dtpDataDo.Value = _DataDoR; }
                else { dtpDataKs.Value = DateTime.Now; dtpDataDo.Value = DateTime.Now; }
            }
            else
            {
                // Close is requested but the rest of this handler still runs, so the queries below
                // execute with _DataOdR and _DataDoR still at DateTime.MinValue.
                Close();                        // error brak roku obrot
            }
            //
            lblNIP.Text = "";
            lblKontr.Text = "";
            // With _Typ 1 the contractor row is reused to pick the settlement account, and the
            // Wn/Ma currency group box is hidden because PrzeksRozr always uses Kwota.
            if (_Typ == 1)
            {
                btnKontrahent.Text = "Konto rozrachunków";
                xPozycje.Visible = false;
                if (_UIDk != Guid.Empty) //konto z parametru
                {
                    // Looks up the passed account by UID only. It shows its code and name but does
                    // not check Wprow, and the UID stays in _UIDk unless no row is found.
                    string zap1 = $@"select  UID, Nazwa, Konto, Wprow=IsNull(Wprow,0)
                    FROM fktPlanKont  WHERE (UID='{_UIDk}')";

                    DataTable dt = new DataTable();
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(zap1);
                    // An unknown UID resets _UIDk, so PrzeksRozr returns without posting unless
                    // the user picks an account.
                    if (dt.Rows.Count == 0) { _UIDk = Guid.Empty; }
                    else                                           //nazwa konta
                    {
                        tbKontr.Text = (string)dt.Rows[0]["Konto"];
                        lblKontr.Text = (string)dt.Rows[0]["Nazwa"];
                    }
                }
            }
            else if (_IDKontr > 0)   //parametr system kontrahendta
            {
                // The id is shown in tbKontr and NazwaKontr fills the name and NIP labels. If no
                // client has that id, it clears the box again.
                tbKontr.Text = _IDKontr.ToString();
                NazwaKontr(_IDKontr, string.Empty);
            }

            // Lists the reporting periods whose DataOd falls inside the year's range, newest
            // first.
            dtOkrSpr = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT o.* FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r\r\n            ON o.DataOd BETWEEN r.DataOd And R.DataDo WHERE r.Symbol='{_RokObr}' ORDER BY o.DataOd DESC");

            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
            // Binding the data source and setting SelectedValue both raise SelectedIndexChanged,
            // but that handler acts only when cbOkr has focus, so Ustawienia is not run early.
            cbOkr.SelectedValue = _OkrSpr;          //to raczej zawsze ten sam

            // When the requested period is not in the list, the newest period, which is row 0
            // because of the DESC order, is selected instead, and _OkrSpr follows it.
            if (cbOkr.SelectedItem == null)
            {
                _OkrSpr = (string)dtOkrSpr.Rows[0]["Symbol"];
                if (_OkrSpr.Length == 0) { Close(); }
                cbOkr.SelectedValue = _OkrSpr;
            }

            // Must come after _OkrSpr is final, since the package query filters on it.
            Paczki();

            dtTypD = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");

            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            // Starts with no document type selected, so cbTypD_Validating forces the user to
            // choose one before saving.
            cbTypD.SelectedItem = null;

            // When this rights check returns true, saving is disabled for the whole session and
            // the year-lock query below is skipped.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false) == true) { _Blokada = true; btnSave.Enabled = false; }

            if (_Blokada == false) //sprawdzenie dodatkowych blokad globalnych
            {
                dt1 = new DataTable();            //zakres dat dla istniejącego roku obrotowego
                // A year with any DataBlokady value also disables saving permanently.
                dt1 = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{_RokObr}'");
                if ((dt1.Rows.Count > 0) && dt1.Rows[0]["DataBlokady"] != DBNull.Value) { _Blokada = true; btnSave.Enabled = false; }
            }
            // Captured after both checks so that Ustawienia can tell a permanent lock apart from a
            // lock that belongs only to the period.
            _BlokadaR = _Blokada;
            //reszta ustawień
            Ustawienia();
        }

        /// <summary>
        /// Rebuilds the package list for the current JK and _OkrSpr, showing only packages with no
        /// DataZatw, so posting never targets an approved package. The combo is left with no
        /// selection, which NazwaPaczki treats as the new-package case.
        /// </summary>
        private void Paczki()
        {
            dtPaczki = new DataTable();
            // Napis is built as "number - description" for display. UID is the bound value that
            // PaczkaDokument uses as UIDp, and l45 presets x54.
            dtPaczki = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT NrPaczki, UID, l45, Napis=convert(varchar(10),NrPaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{_OkrSpr}') 
                    ORDER BY NrPaczki DESC");

            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
        }

        /// <summary>
        /// Applies the selected period. It reloads packages when the period changed, sets the save
        /// lock from the period's DataBlokady unless a permanent lock exists, and limits dtpDataKs
        /// to the period inside the year. If the period symbol is not found, the form is closed.
        /// </summary>
        private void Ustawienia()
        {
            // Comparing first avoids re-querying packages, and losing the current package choice,
            // when the same period is selected again.
            if (_OkrSpr != (String)cbOkr.SelectedValue)
            {
                _OkrSpr = (String)cbOkr.SelectedValue;
                Paczki();
            }
            DataTable dt1 = new DataTable();            //zakres dat okresu sprawozdawczego              
            dt1 = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{_OkrSpr}'");
            if (dt1.Rows.Count > 0)
            {
                // With no permanent lock, a locked period disables saving and an unlocked one
                // re-enables it, so switching periods can turn saving on and off.
                if (_BlokadaR == false)
                {
                    if (dt1.Rows[0]["DataBlokady"] != DBNull.Value) { _Blokada = true; btnSave.Enabled = false; }
                    else { _Blokada = false; btnSave.Enabled = true; }
                }

                // The range is first reset to the whole year, so that moving to another period can
                // widen it again before the period bounds narrow it.
                dtpDataKs.MinDate = _DataOdR;
                dtpDataKs.MaxDate = _DataDoR;

                if (dt1.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt1.Rows[0]["DataOd"];
                    // The value is moved into the new bounds before MinDate and MaxDate are set.
                    // For example, a posting date before the period's DataOd becomes DataOd, and
                    // one after DataDo becomes DataDo.
                    if ((DateTime)dtpDataKs.Value < _DataOdO) { dtpDataKs.Value = _DataOdO; }
                    dtpDataKs.MinDate = _DataOdO;
                }

                if (dt1.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dt1.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO) { dtpDataKs.Value = _DataDoO; }
                    dtpDataKs.MaxDate = _DataDoO;
                }
            }
            else
            {
                Close();                         //nie ma okresu sprawozdawczego 
            }
        }

        /// <summary>
        /// The same button serves two modes. It searches contractors when _Typ is 0 and accounts
        /// for the settlement field (target 0) when _Typ is 1.
        /// </summary>
        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            if (_Typ == 0)
            {
                WyszukajKontrahenta("");
            }
            else if (_Typ == 1)
            {
                WyszukajKonto(string.Empty, 0);
            }
        }

        private void btnKontoWn_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }

        private void btnKontoMa_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }

        /// <summary>
        /// Opens the generic search over tblKlienci rows with Rodzaj 'F' and shows the chosen
        /// client. A non-empty PoczKontr is placed in the "Nazwa firmy" filter and searched at
        /// once. Otherwise the defaults remembered from the last search are used when exactly nine
        /// are present. Accepted filters are written back to F_Main for later searches.
        /// </summary>
        private void WyszukajKontrahenta(string PoczKontr)  //nazwa kontra pocz=""-bez filt
        {
            F_SearchForm f_SearchForm = new F_SearchForm();
            // parametry z form main
            F_Main fmain = lanroVio.CommonInfo.FindFormOpen<F_Main>();
            // The try swallows any failure in reading the main form's parameters, so _defValues
            // then keeps its earlier value or stays null.
            try { _defValues = fmain._ParKontr; } catch { } //wartosci defaultowe z poprzedniego wyszukania (main)

            f_SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            f_SearchForm.KeyField = "IDOdbiorcy";
            f_SearchForm.KeyFieldVisble = true;
            // These four arrays line up by position: label, filter type, column name and default
            // value. Any change must keep all of them the same length, nine, which is also the
            // length the stored defaults are checked against.
            f_SearchForm.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            f_SearchForm.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            f_SearchForm.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            f_SearchForm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            f_SearchForm.DefaultField = "Nazwa firmy";
            // A typed name prefix overrides the remembered defaults. It goes into position 5, the
            // "Nazwa firmy" column, while "Tak" stays in the Aktualny filter.
            if (PoczKontr.Length > 0)
            {
                f_SearchForm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                f_SearchForm.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9) //okreslone wrtosci pierwszego okna fsearch
            {
                f_SearchForm.DefaultValues = _defValues;
            }
            f_SearchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            // A cancelled dialog leaves tbKontr and the labels unchanged and keeps the old
            // defaults.
            if (f_SearchForm.ShowDialog() == DialogResult.OK)
            {
                if (f_SearchForm.KeyValue != null)
                {
                    // The key is IDOdbiorcy. NazwaKontr reloads the client and rewrites tbKontr
                    // with the id.
                    NazwaKontr((int)f_SearchForm.KeyValue, string.Empty);
                }
                tbKontr.Focus();

                // The defaults are saved whether or not a client was chosen.
                _defValues = f_SearchForm.DefaultValues;       //defaulty dla przyszlego wyszukania kontrhenta
                fmain._ParKontr = _defValues;                  //zapis w parametrach
            }
        }

        /// <summary>
        /// Fills tbKontr, lblKontr and lblNIP from the first matching client. A positive E1 looks
        /// the client up by IDOdbiorcy. Any other E1 matches S1 as a prefix of Nazwa_Firmy. When
        /// nothing matches, all three are cleared.
        /// </summary>
        private void NazwaKontr(Int32 E1, string S1)
        {
            DataTable dt = new DataTable();
            if (E1 > 0)
            {
                dt = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={E1})");
            }
            else
            {
                // The "({S1.Length} > 0)" term makes an empty prefix match nothing. For example,
                // tbKontr text "0" parses to E1 = 0 with S1 empty, so this query returns no rows
                // and the fields are cleared.
                dt = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            ({S1.Length} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{S1.Length})='{S1.Replace("'", "''")}')");
            }

            if (dt.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dt.Rows[0]["IDOdbiorcy"]);
                // The label is built as "name, postcode city, street". The IsNull defaults in the
                // query make every cast to string succeed even when those columns are null.
                lblKontr.Text = ((string)dt.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dt.Rows[0]["KodP"]).Trim() + " " + ((string)dt.Rows[0]["Miasto"]).Trim() + ", " + ((string)dt.Rows[0]["Ulica"]).Trim();
                lblNIP.Text = " NIP: " + ((string)dt.Rows[0]["Nip"]).Trim();
            }
            else
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "";
            }
        }

        /// <summary>
        /// Opens the account search over postable accounts (Wprow=1) of this JK and year and writes
        /// the chosen code into the field chosen by Co. It then always calls Konto(Co), which
        /// re-resolves whatever the field now holds, so the matching UID field and name label are
        /// refreshed even after a cancel.
        /// </summary>
        private void WyszukajKonto(string PoczKonta, Byte Co)  //0-konto rozrachunków, 1-Wn, 2-Ma
        {
            F_SearchForm f_SearchForm = new F_SearchForm();
            f_SearchForm.SearchQuery = $"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={_JK}) AND (RokObr='{_RokObr}') AND <SearchFields> ORDER BY Konto";
            f_SearchForm.KeyField = "Konto";
            f_SearchForm.KeyFieldVisble = true;
            f_SearchForm.Fields4Filter = new string[] { "Konto", "Nazwa" };
            f_SearchForm.Fields4FilterType = new string[] { "S", "S" };
            f_SearchForm.FieldsNames = new string[] { "Konto", "Nazwa" };
            f_SearchForm.DefaultField = "Konto";
            f_SearchForm.DefaultValues = new String[] { PoczKonta, "" };
            // With a prefix the search matches codes that start with it and runs at once. An empty
            // prefix opens the dialog with no filter value.
            if (PoczKonta != string.Empty)
            {
                f_SearchForm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                f_SearchForm.AutoSearch = true;
            }
            f_SearchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (f_SearchForm.ShowDialog() == DialogResult.OK)
            {
                // Co selects the target field: 0 is tbKontr, 1 is xKontoWn and 2 is xKontoMa. An
                // OK result with no key clears the field, and Konto then resets the matching UID.
                switch (Co)
                {
                    case 0:
                        if (f_SearchForm.KeyValue != null)
                        { tbKontr.Text = (string)f_SearchForm.KeyValue; }
                        else
                        { tbKontr.Text = ""; lblKontr.Text = ""; }
                        break;
                    case 1:
                        if (f_SearchForm.KeyValue != null) { xKontoWn.Text = (string)f_SearchForm.KeyValue; }
                        else { xKontoWn.Text = ""; }
                        break;
                    case 2:
                        if (f_SearchForm.KeyValue != null) { xKontoMa.Text = (string)f_SearchForm.KeyValue; }
                        else { xKontoMa.Text = ""; }
                        break;
                }
            }
            Konto(Co);
        }

        /// <summary>
        /// Resolves what was typed when focus leaves the contractor field. Empty text clears _UIDk
        /// and the labels. With _Typ 0, digits are looked up as a client id and other text opens
        /// the contractor search with that text as a name prefix. With _Typ 1, the text is resolved
        /// as an account code through Konto(0).
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                _UIDk = Guid.Empty;
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "";
            }
            else
            {
                if (_Typ == 0)
                {
                    Int32 E1 = -1;
                    string S1 = "";
                    try
                    {
                        // A failed parse leaves E1 at -1 and puts the text in S1. For example
                        // "123" is looked up directly, while "ABC" opens the search filtered on
                        // names starting with ABC.
                        E1 = Convert.ToInt32(tbKontr.Text);
                    }
                    catch
                    {
                        S1 = tbKontr.Text;
                    }
                    if (S1.Length == 0)
                    { NazwaKontr(E1, S1); }
                    else
                    { WyszukajKontrahenta(S1); }
                }
                else if (_Typ == 1)
                { Konto(0); }
            }
        }

        /// <summary>
        /// Resolves an account code for the field chosen by Co and stores the result in _UIDk,
        /// _UIDwn or _UIDma, with the name or an error text in the matching label. It returns true
        /// only when the code exists for this JK and year and its Wprow flag is set. Empty text
        /// returns false without querying.
        /// </summary>
        private bool Konto(Byte Co)
        {
            string S = "";
            switch (Co)
            {
                case 0:
                    S = tbKontr.Text;
                    if (S.Length == 0)
                    {
                        _UIDk = Guid.Empty;
                        lblKontr.Text = "";
                        return false;
                    }

                    break;
                case 1:
                    S = xKontoWn.Text;
                    if (S.Length == 0)
                    {
                        _UIDwn = Guid.Empty;
                        lblKontoWn.Text = "";
                        return false;
                    }
                    break;
                case 2:
                    S = xKontoMa.Text;
                    if (S.Length == 0)
                    {
                        _UIDma = Guid.Empty;
                        lblKontoMa.Text = "";
                        return false;
                    }
                    break;
            }

            // The code is trimmed and its quotes doubled before it is placed in the literal. Only
            // the first row is read, so the code is expected to be unique per JK and year.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable($@"select  UID, Nazwa, Wprow=IsNull(Wprow,0)
FROM fktPlanKont 
WHERE (JK={_JK}) AND (RokObr='{_RokObr}') AND (Konto='{S.Trim().Replace("'", "''")}')");
            switch (Co)
            {
                case 0:
                    if (dt.Rows.Count == 0)
                    {
                        lblKontr.Text = "Nie ma takiego konta !!!";
                        _UIDk = Guid.Empty;
                        return false;
                    }
                    else
                    {
                        // Wprow is wrapped in IsNull(...,0) in the query, so a null flag reads as
                        // false and the account is refused as not postable.
                        if ((bool)dt.Rows[0]["Wprow"] != true)
                        {
                            _UIDk = Guid.Empty;
                            lblKontr.Text = "Na koncie nie można księgować !!!";
                            return false;
                        }
                        else
                        {
                            _UIDk = (Guid)dt.Rows[0]["UID"];
                            lblKontr.Text = (string)dt.Rows[0]["Nazwa"];
                            return true;
                        }
                    }
                case 1:
                    if (dt.Rows.Count == 0)
                    {
                        lblKontoWn.Text = "Nie ma takiego konta !!!";
                        _UIDwn = Guid.Empty;
                        return false;
                    }
                    else
                    {
                        if ((bool)dt.Rows[0]["Wprow"] != true)
                        {
                            lblKontoWn.Text = "Na koncie nie można księgować !!!";
                            _UIDwn = Guid.Empty;
                            return false;
                        }
                        else
                        {
                            _UIDwn = (Guid)dt.Rows[0]["UID"];
                            lblKontoWn.Text = (string)dt.Rows[0]["Nazwa"];
                            return true;
                        }

                    }
                case 2:
                    if (dt.Rows.Count == 0)
                    {
                        lblKontoMa.Text = "Nie ma takiego konta !!!";
                        _UIDma = Guid.Empty;
                        return false;
                    }
                    else
                    {
                        if ((bool)dt.Rows[0]["Wprow"] != true)
                        {
                            lblKontoMa.Text = "Na koncie nie można księgować !!!";
                            _UIDma = Guid.Empty;
                            return false;
                        }
                        else
                        {
                            _UIDma = (Guid)dt.Rows[0]["UID"];
                            lblKontoMa.Text = (string)dt.Rows[0]["Nazwa"];
                            return true;
                        }
                    }
            }
            return false;
        }

        /// <summary>
        /// Acts only on user changes, because the handler fires while Shown binds the list and sets
        /// SelectedValue, before the year bounds and packages are ready.
        /// </summary>
        private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkr.Focused) { Ustawienia(); }     //okr spr
        }

        /// <summary>
        /// When the user picks a package, its l45 flag decides x54, and a null flag unchecks it.
        /// The focus guard keeps binding and programmatic clears from touching x54. NazwaPaczki
        /// runs every time so the new-package name box follows the selection.
        /// </summary>
        private void cbPaczki_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPaczki.Focused && cbPaczki.SelectedItem != null)    //paczka dokumentlw ksie
            {
                // Indexing dtPaczki by SelectedIndex relies on the combo listing the rows in table
                // order.
                if (dtPaczki.Rows[cbPaczki.SelectedIndex]["l45"] != DBNull.Value)
                {
                    if ((bool)dtPaczki.Rows[cbPaczki.SelectedIndex]["l45"] == true) { x54.Checked = true; }
                    else { x54.Checked = false; }
                }
                else
                {
                    x54.Checked = false;
                }
            }
            NazwaPaczki();
        }

        /// <summary>
        /// Handles settlement groups on non-currency accounts (Waluta=0) with Rozrachunki 2 or 3,
        /// grouped by contractor, UID_ROR and Rozrachunki and using Kwota. For each group it writes
        /// one line on the original settlement account for the absolute difference, plus a
        /// counter-entry on _UIDwn or _UIDma. Lines go into one header per group, or into a single
        /// header when xJedenDok is checked.
        /// </summary>
        private void PrzeksNalZob()
        {
            // The HAVING clause keeps groups where both sides are above zero, the sides differ,
            // and one side exceeds the other by more than 0 and less than {4}. With a threshold of
            // 1.00, Wn 100.30 against Ma 100.00 is kept because the difference is 0.30, while Wn
            // 105.00 against Ma 100.00 is dropped.
            string zap = @" SELECT  ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki,
            Wn= SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),
            Ma= SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END)
            FROM fktPaczki p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            WHERE  (ds.ArchROR=0)  AND (p.JK = {0})  AND (k.RokObr ='{1}')   AND (k.Waluta=0)
	        AND (d.DataKs<='{2:yyyyMMdd}')  {3}
	        AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
 	        AND  (ds.UID_ROR Is NOT Null)
            GROUP BY ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki
            HAVING  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)>0)
	        AND  (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)>0)
	        AND  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<> IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0))
	        AND (((IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4}))
	        OR  ((IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4})))";

            // This variant additionally rejects any group that has amounts in packages with no
            // DataZatw, so only groups whose lines are all in approved packages are corrected. The
            // contractor filter {3} sits in a different place in the WHERE clause but filters the
            // same way.
            if (xZatw.Checked)
            {
                zap = @"SELECT  ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki,
                Wn= SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),
                Ma= SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END)
                FROM fktPaczki p
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                WHERE  (ds.ArchROR=0)  AND (p.JK = {0})  AND (k.RokObr ='{1}')  AND (k.Waluta=0)
	            AND (d.DataKs<='{2:yyyyMMdd}')
	            AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
 	            AND  (ds.UID_ROR Is NOT Null)   {3}
                GROUP BY ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki
                HAVING  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)>0)
	            AND  (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)>0)
	            AND  (IsNull(SUM(CASE WHEN (p.DataZatw IS NULL) AND (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)=0)
	            AND  (IsNull(SUM(CASE WHEN (p.DataZatw IS NULL) AND (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)=0)
	            AND  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<> IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0))
	            AND (((IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4}))
	            OR  ((IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4})))";
            }
            // The "0.00" format with the invariant culture always gives a dot as the decimal
            // separator, which the SQL literal needs. For example 1,5 typed under a comma culture
            // becomes 1.50.
            var kw = xKwota.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture);
            // The contractor filter is added only when tbKontr has text. Text that does not parse
            // becomes IDKontrahenta=-1 and so matches nothing. The '{2:yyyyMMdd}' placeholder
            // turns the cut-off date into an unseparated date literal.
            zap = string.Format(zap, _JK, _RokObr, dtpDataDo.Value, (tbKontr.Text.Length == 0) ? "" : " AND (ds.IDKontrahenta=" + (int.TryParse(tbKontr.Text, out int idK) ? idK : -1) + ")", kw);

            DataTable dt_OstDOK;
            dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable(zap);
            if (dt_OstDOK.Rows.Count > 0)
            {
                // The number of document numbers to reserve: one per group, or one in
                // single-document mode. PaczkaDokument adds it to fksNumeracjaDow when month
                // numbering is on.
                Int16 il = (Int16)dt_OstDOK.Rows.Count;
                if (xJedenDok.Checked) { il = 1; }
                PaczkaDokument("Przeksięgowanie różnic sald należności i zobowiązań", il);

                // The document type code becomes the Typ of every header and part of the number
                // prefix.
                var Wal = ((string)cbTypD.SelectedValue).Trim();
                // In single-document mode the only header is written before the loop, and the
                // suffix is appended to NrDow itself. For example prefix "PK-57-" with Lp 0 gives
                // "PK-57-1".
                if (xJedenDok.Checked)
                {
                    UIDd = Guid.NewGuid();
                    Lp++; NrDow += Lp.ToString().Trim();
                    var zap1 = @"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                    Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
                    zap1 = string.Format(zap1, UIDd, UIDp, dtpDataOper.Value, Wal, dtpDataDow.Value, NrDow, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(zap1);
                }

                // Reset to the full row count after the reservation, because the loop must visit
                // every group even when they share one header.
                il = (Int16)dt_OstDOK.Rows.Count;

                kw = ""; Guid uidk = Guid.Empty;
                DataTable dt_Adr = new DataTable();
                for (Int16 i = 0; i < il; i++)
                {
                    // One header per group. Lp is advanced first, so prefix "PK-57-" with Lp 3
                    // from an existing package gives "PK-57-4". kw briefly holds this number
                    // before being reused for the amount below.
                    if (!xJedenDok.Checked)
                    {
                        UIDd = Guid.NewGuid();
                        Lp++;
                        kw = NrDow + Lp.ToString().Trim();
                        var zap1 = @"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                        Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
                        zap1 = string.Format(zap1, UIDd, UIDp, dtpDataOper.Value, Wal, dtpDataDow.Value, kw, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap1);
                    }

                    decimal Kw;
                    Kw = 0;
                    decimal Kw1;
                    Kw1 = 0;
                    byte Str = 0;
                    if (dt_OstDOK.Rows[i]["Wn"] != DBNull.Value) { Kw = (decimal)dt_OstDOK.Rows[i]["Wn"]; }
                    if (dt_OstDOK.Rows[i]["Ma"] != DBNull.Value) { Kw1 = (decimal)dt_OstDOK.Rows[i]["Ma"]; }
                    // Str records which side receives the correcting line. For Wn 150.00 and Ma
                    // 100.00, Kw is 50.00 and Str is 0. For Wn 100.00 and Ma 100.40, Kw becomes
                    // -0.40, which is flipped to 0.40, and Str is 1.
                    Kw = Kw - Kw1;
                    if (Kw < 0) { Kw = -Kw; Str = 1; }
                    kw = Kw.ToString("0.00", CultureInfo.InvariantCulture);

                    dt_Adr = new DataTable();
                    // Finds the group's earliest line, by DataWystawienia, on the side that
                    // belongs to its Rozrachunki value (Strona 1 for 2, Strona 0 for 3). Its
                    // account, Faktura and ROR are copied into the correcting line. When no such
                    // line exists, nothing is written for the group.
                    zap = $@"SELECT TOP 1 Faktura=IsNull(ds.Faktura,''),  ROR=IsNull(ds.ROR,''), ds.UID_fktPlanKont
                    FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                    WHERE(ds.UID_ROR = '{(Guid)dt_OstDOK.Rows[i]["UID_ROR"]}') AND(k.RokObr = '{_RokObr}') AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
                    AND(ds.Strona = {((Int16)dt_OstDOK.Rows[i]["Rozrachunki"] == 2 ? 1 : 0)}) ORDER BY ds.DataWystawienia";
                    dt_Adr = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                    if (dt_Adr.Rows.Count > 0)
                    {
                        // The text is built as "invoice; K:contractor - fixed note", trimmed and
                        // cut to 100 characters.
                        var k = ((string)dt_Adr.Rows[0]["Faktura"] + $"; K:" + Convert.ToString(dt_OstDOK.Rows[i]["IDKontrahenta"]) + " - automatyczne przeksięgowanie różnicy salda").Trim();
                        if (k.Length > 100) { k = k.Substring(0, 100); }

                        // Picks the column set by side and Rozrachunki. With Str 1 on a
                        // Rozrachunki 2 group, or Str 0 on a Rozrachunki 3 group, the line carries
                        // issue, sale and due dates equal to the posting date and the fixed
                        // payment method. The other combinations carry DataZaplaty set to the
                        // posting date instead.
                        if ((Str == 1 && (Int16)dt_OstDOK.Rows[i]["Rozrachunki"] == 2) || (Str == 0 && (Int16)dt_OstDOK.Rows[i]["Rozrachunki"] == 3)) //z 2-po stronie naleznoci Wn,lub z 3-zobow-> Ma:
                        {
                            // The line is posted on Strona=Str for Kw. With Wn 150.00 and Ma
                            // 100.00 it adds 50.00 on Strona 0, bringing the group to 150.00 on
                            // each side.
                            zap = @"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, Faktura, DataWystawienia, DataSprzedazy,
                                  TerminZaplaty, SposobZaplaty, IDKontrahenta, UID_ROR, WskTriger)
                                Values ('{0}','{1}', {2}, '{3}', '{4}', {5}, '{6}', '{7:yyyyMMdd}', '{7:yyyyMMdd}', '{7:yyyyMMdd}', 'Przelew', {8}, '{9}',1)";
                            zap = string.Format(zap, UIDd, (Guid)dt_Adr.Rows[0]["UID_fktPlanKont"], Str, ((string)dt_Adr.Rows[0]["ROR"]).Replace("'", "''"), k.Replace("'", "''"), kw, ((string)dt_Adr.Rows[0]["Faktura"]).Replace("'", "''"),
                            dtpDataKs.Value, Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"]), (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                        }
                        else
                        {
                            zap = @"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, Faktura, DataZaplaty, IDKontrahenta, UID_ROR, WskTriger)
                                 Values ('{0}','{1}', {2}, '{3}', '{4}', {5}, '{6}', '{7:yyyyMMdd}', {8}, '{9}',1)";
                            zap = string.Format(zap, UIDd, (Guid)dt_Adr.Rows[0]["UID_fktPlanKont"], Str, ((string)dt_Adr.Rows[0]["ROR"]).Replace("'", "''"), k.Replace("'", "''"), kw, ((string)dt_Adr.Rows[0]["Faktura"]).Replace("'", "''"),
                            dtpDataKs.Value, Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"]), (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                        }
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);

                        //drugie księgowanie strona przeciwna z udział rozrahinku
                        if (Str == 0) { Str = 1; uidk = _UIDwn; }
                        else { Str = 0; uidk = _UIDma; }

                        // The counter-entry mirrors the amount on the opposite side. Str 0 means
                        // the counter line goes to _UIDwn on Strona 1, and Str 1 means it goes to
                        // _UIDma on Strona 0, so each document stays balanced.
                        zap = @"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont,  Strona,  Tresc, Kwota, WskTriger)
	                    Values ('{0}','{1}', {2},'{3}',{4}, 1)";
                        zap = string.Format(zap, UIDd, uidk, Str, k.Replace("'", "''"), kw);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same work as PrzeksNalZob for currency accounts (Waluta=1), measuring the
        /// difference in KwotaW. The correcting line stores the currency difference in KwotaW and
        /// its value at the rate of the group's earliest line in Kwota. The counter-entry includes
        /// currency columns only when the counter account's Waluta is 0 or null.
        /// </summary>
        private void PrzeksNalZobW()
        {
            // The HAVING filter is the same as in PrzeksNalZob but applied to KwotaW. The extra
            // join to tslKursyWalut keeps only lines whose WskWaluty has a rate row.
            string zap = @" SELECT  ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki,
            Wn= SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),
            Ma= SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END)
            FROM fktPaczki p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            INNER JOIN tslKursyWalut w ON ds.WskWaluty =w.ID
            WHERE  (ds.ArchROR=0)  AND (p.JK = {0})  AND (k.RokObr ='{1}')   AND (k.Waluta=1)
	        AND (d.DataKs<='{2:yyyyMMdd}')  {3}
	        AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
 	        AND  (ds.UID_ROR Is NOT Null)
            GROUP BY ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki
            HAVING  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)>0)
	        AND  (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)>0)
	        AND  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)<> IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0))
	        AND (((IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)<{4}))
	        OR  ((IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)<{4})))";

            // As in the non-currency routine, this variant excludes groups that have currency
            // amounts in packages without DataZatw.
            if (xZatw.Checked)
            {
                zap = @"SELECT  ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki,
                Wn= SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),
                Ma= SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END)
                FROM fktPaczki p
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                INNER JOIN tslKursyWalut w ON ds.WskWaluty =w.ID
                WHERE  (ds.ArchROR=0)  AND (p.JK = {0})  AND (k.RokObr ='{1}')  AND (k.Waluta=1)
	            AND (d.DataKs<='{2:yyyyMMdd}')
	            AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
 	            AND  (ds.UID_ROR Is NOT Null)   {3}
                GROUP BY ds.IDKontrahenta, ds.UID_ROR, k.Rozrachunki
                HAVING  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)>0)
	            AND  (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)>0)
	            AND  (IsNull(SUM(CASE WHEN (p.DataZatw IS NULL) AND (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)=0)
	            AND  (IsNull(SUM(CASE WHEN (p.DataZatw IS NULL) AND (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)=0)
	            AND  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0)<> IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE 0 END),0))
	            AND (((IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)<{4}))
	            OR  ((IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.KwotaW,0) ELSE -IsNull(ds.KwotaW,0) END),0)<{4})))";
            }
            var kw = xKwota.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture);
            zap = string.Format(zap, _JK, _RokObr, dtpDataDo.Value, (tbKontr.Text.Length == 0) ? "" : " AND (ds.IDKontrahenta=" + (int.TryParse(tbKontr.Text, out int idK) ? idK : -1) + ")", kw);

            DataTable dt_OstDOK;
            dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable(zap);
            if (dt_OstDOK.Rows.Count > 0)
            {
                Int16 il = (Int16)dt_OstDOK.Rows.Count;
                if (xJedenDok.Checked) { il = 1; }
                // Reserves one number per group, or one in single-document mode, and sets UIDp, Lp
                // and NrDow before any header is written.
                PaczkaDokument("Przeksięgowanie różnic sala naleznoci i zobowiązań", il);

                var Wal = ((string)cbTypD.SelectedValue).Trim();
                if (xJedenDok.Checked)
                {
                    UIDd = Guid.NewGuid();
                    Lp++; NrDow += Lp.ToString().Trim();
                    var zap1 = @"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                    Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
                    zap1 = string.Format(zap1, UIDd, UIDp, dtpDataOper.Value, Wal, dtpDataDow.Value, NrDow, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(zap1);
                }

                il = (Int16)dt_OstDOK.Rows.Count;

                kw = ""; Guid uidk = Guid.Empty;
                DataTable dt_Adr = new DataTable();
                for (Int16 i = 0; i < il; i++)
                {
                    if (!xJedenDok.Checked)
                    {
                        UIDd = Guid.NewGuid();
                        Lp++;
                        kw = NrDow + Lp.ToString().Trim();
                        var zap1 = @"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                        Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
                        zap1 = string.Format(zap1, UIDd, UIDp, dtpDataOper.Value, Wal, dtpDataDow.Value, kw, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap1);
                    }

                    decimal Kw;
                    Kw = 0;
                    decimal Kw1;
                    Kw1 = 0;
                    byte Str = 0;
                    if (dt_OstDOK.Rows[i]["Wn"] != DBNull.Value) { Kw = (decimal)dt_OstDOK.Rows[i]["Wn"]; }
                    if (dt_OstDOK.Rows[i]["Ma"] != DBNull.Value) { Kw1 = (decimal)dt_OstDOK.Rows[i]["Ma"]; }
                    Kw = Kw - Kw1;
                    if (Kw < 0) { Kw = -Kw; Str = 1; }
                    kw = Kw.ToString("0.00", CultureInfo.InvariantCulture);

                    dt_Adr = new DataTable();
                    // Besides the account and texts, this lookup also returns the currency index
                    // and the rate used to convert the difference for the group.
                    zap = $@"SELECT TOP 1 Faktura=IsNull(ds.Faktura,''),  ROR=IsNull(ds.ROR,''), ds.UID_fktPlanKont,ds.WskWaluty, w.Kurs
                    FROM fktDowodyKsSzcz ds INNER JOIN tslKursyWalut w ON ds.WskWaluty =w.ID
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                    WHERE(ds.UID_ROR = '{(Guid)dt_OstDOK.Rows[i]["UID_ROR"]}') AND(k.RokObr = '{_RokObr}') AND ((k.Rozrachunki=2) OR (k.Rozrachunki=3))
                    AND(ds.Strona = {((Int16)dt_OstDOK.Rows[i]["Rozrachunki"] == 2 ? 1 : 0)}) ORDER BY ds.DataWystawienia";
                    dt_Adr = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                    if (dt_Adr.Rows.Count > 0)
                    {
                        var k = ((string)dt_Adr.Rows[0]["Faktura"] + $"; K:" + Convert.ToString(dt_OstDOK.Rows[i]["IDKontrahenta"]) + " - automatyczne przeksięgowanie różnicy salda").Trim();
                        if (k.Length > 100) { k = k.Substring(0, 100); }

                        decimal KwW;
                        // The rate comes from the group's earliest line and rounding goes half
                        // away from zero. For example 10.00 at a rate of 4.3215 gives 43.215,
                        // which rounds to 43.22.
                        KwW = Kw * (decimal)dt_Adr.Rows[0]["Kurs"];
                        KwW = Math.Round(KwW, 2, MidpointRounding.AwayFromZero);
                        var kwW = KwW.ToString("0.00", CultureInfo.InvariantCulture);

                        if ((Str == 1 && (Int16)dt_OstDOK.Rows[i]["Rozrachunki"] == 2) || (Str == 0 && (Int16)dt_OstDOK.Rows[i]["Rozrachunki"] == 3)) //z 2-po stronie naleznoci Wn,lub z 3-zobow-> Ma:
                        {
                            zap = @"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, KwotaW, WskWaluty,
                                Faktura, DataWystawienia, DataSprzedazy,TerminZaplaty, SposobZaplaty, IDKontrahenta, UID_ROR, WskTriger)
                                Values ('{0}','{1}', {2}, '{3}', '{4}', {5}, {6},{7},'{8}', '{9:yyyyMMdd}', '{9:yyyyMMdd}', '{9:yyyyMMdd}', 'Przelew', {10}, '{11}',1)";
                            // Placeholder {5} (Kwota) receives kwW and {6} (KwotaW) receives kw,
                            // so the converted value and the currency difference land in those two
                            // columns respectively.
                            zap = string.Format(zap, UIDd, (Guid)dt_Adr.Rows[0]["UID_fktPlanKont"], Str, ((string)dt_Adr.Rows[0]["ROR"]).Replace("'", "''"), k.Replace("'", "''"), kwW, kw, Convert.ToInt16(dt_Adr.Rows[0]["WskWaluty"]),
                            ((string)dt_Adr.Rows[0]["Faktura"]).Replace("'", "''"),
                            dtpDataKs.Value, Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"]), (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                        }
                        else
                        {
                            zap = @"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, KwotaW, WskWaluty,
                                Faktura, DataZaplaty, IDKontrahenta, UID_ROR, WskTriger)
                                 Values ('{0}','{1}', {2}, '{3}', '{4}', {5}, {6},{7},'{8}', '{9:yyyyMMdd}', {10}, '{11}',1)";
                            zap = string.Format(zap, UIDd, (Guid)dt_Adr.Rows[0]["UID_fktPlanKont"], Str, ((string)dt_Adr.Rows[0]["ROR"]).Replace("'", "''"), k.Replace("'", "''"), kwW, kw, Convert.ToInt16(dt_Adr.Rows[0]["WskWaluty"]),
                            ((string)dt_Adr.Rows[0]["Faktura"]).Replace("'", "''"),
                            dtpDataKs.Value, Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"]), (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                        }
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);

                        //drugie księgowanie strona przeciwna z udział rozrahinku
                        if (Str == 0) { Str = 1; uidk = _UIDwn; }
                        else { Str = 0; uidk = _UIDma; }

                        //if waluta konta wn
                        zap = $"SELECT Tak=CASE WHEN IsNull(Waluta,0)=0 THEN 'Tak' ELSE 'Nie' END FROM fktPlanKont WHERE UID='{uidk}'";
                        // The query returns 'Tak' when the counter account's Waluta is 0 or null.
                        // A missing account row returns nothing, which converts to an empty string
                        // and takes the second branch.
                        var waltak = Convert.ToString(lanroVio.CommonInfo.ReturnSingleValueFromSQL(zap));
                        // With 'Tak' the counter line repeats Kwota, KwotaW and WskWaluty.
                        // Otherwise it carries only the converted Kwota. Kwota equals kwW in both
                        // cases, so the document balances in that column.
                        if (waltak == "Tak")
                        {
                            zap = @"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont,  Strona,  Tresc, Kwota, KwotaW, WskWaluty, WskTriger)
	                        Values ('{0}','{1}', {2},'{3}',{4},{5},{6},1)";
                            zap = string.Format(zap, UIDd, uidk, Str, k.Replace("'", "''"), kwW, kw, Convert.ToInt16(dt_Adr.Rows[0]["WskWaluty"]));
                        }
                        else
                        {
                            zap = @"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont,  Strona,  Tresc, Kwota, WskTriger)
	                        Values ('{0}','{1}', {2},'{3}',{4}, 1)";
                            zap = string.Format(zap, UIDd, uidk, Str, k.Replace("'", "''"), kwW);
                        }
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                    }
                }
            }
        }

        /// <summary>
        /// Corrects differences on the single account _UIDk, grouped only by UID_ROR. Rozrachunki
        /// on that account decides which party identifier is collected and written: employee NrEto
        /// and UID for 1 and 5, IDKontrahenta for 4, 6 and 8, IDUrzedu for 7. Any other value, or a
        /// missing account, posts nothing.
        /// </summary>
        private void PrzeksRozr()
        {
            // Without a resolved settlement account there is no source to query, so the routine
            // returns before any package or document is created.
            if (_UIDk == Guid.Empty) { return; }
            string zap = "";
            zap = $"SELECT Rozrachunki FRom fktPlanKont WHERE UID='{_UIDk}'";
            DataTable dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable(zap);

            if (dt_OstDOK.Rows.Count == 0) { return; }
            Byte Roz = Convert.ToByte(dt_OstDOK.Rows[0]["Rozrachunki"]);

            // {0} is replaced by an aggregate chosen below, so the column named IDKontrahenta
            // holds an employee NrEto, a contractor id or an office id depending on Rozrachunki.
            // The LEFT JOIN keeps lines that have no employee.
            zap = @"SELECT  ds.UID_ROR,IDKontrahenta = {0},
 	                Wn= SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),
 	                Ma= SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END)
                    FROM fktPaczki p
                    INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                    LEFT OUTER JOIN tblPracownicy k ON ds.UID_tblPracownicy = k.UID
                    WHERE  (ds.ArchROR=0)  AND (p.JK = {1})  AND (ds.UID_fktPlanKont ='{2}')
	                AND (d.DataKs<='{3:yyyyMMdd}')
 	                AND  (ds.UID_ROR Is NOT Null)   
                    GROUP BY ds.UID_ROR";

            string St1 = "";

            switch (Roz)
            {
                case 1:         //PRACOWNICY NrEto
                case 5:
                    St1 = "MIN(k.NrEto)";
                    break;
                case 4:             //Drzastwo
                case 6:
                case 8:                   //slownik kontrahentów
                    St1 = "MIN(ds.IDKontrahenta)";
                    break;
                case 7:                   //Urzbd
                    St1 = "MIN(ds.IDUrzedu)";
                    break;
            }
            // Returning before the HAVING text is added means no package is created for an
            // unsupported Rozrachunki value.
            if (St1.Length == 0) { return; }

            // Here the sides need only be non-zero rather than positive. Otherwise the filters
            // match PrzeksNalZob, including the rule that excludes unapproved packages when xZatw
            // is checked.
            if (xZatw.Checked)
            {
                zap = zap + @"
                    HAVING  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<>0)
	                AND  (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<>0)
	                AND  (IsNull(SUM(CASE WHEN (p.DataZatw IS NULL) AND (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)=0)
	                AND  (IsNull(SUM(CASE WHEN (p.DataZatw IS NULL) AND (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)=0)
	                AND  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<> IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0))
	                AND (((IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4}))
	                OR  ((IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4})))";
            }
            else
            {
                zap = zap + @"
                    HAVING  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<>0)
	                AND  (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<>0)
	                AND  (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0)<> IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE 0 END),0))
	                AND (((IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4}))
	                OR  ((IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)>0) AND (IsNull(SUM(CASE WHEN (ds.Strona =0)  THEN IsNull(ds.Kwota,0) ELSE -IsNull(ds.Kwota,0) END),0)<{4})))";
            }
            var kwP = xKwota.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture);
            dt_OstDOK = new DataTable();
            // The format arguments follow the order of the placeholders: aggregate, JK, account,
            // cut-off date, threshold. Reordering them would silently change the SQL.
            zap = string.Format(zap, St1, _JK, _UIDk, dtpDataDo.Value, kwP);
            dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable(zap);
            if (dt_OstDOK.Rows.Count > 0)
            {
                // As in the other routines, one number is reserved per group, or a single one when
                // everything goes into one document.
                Int16 il = (Int16)dt_OstDOK.Rows.Count;
                if (xJedenDok.Checked) { il = 1; }
                PaczkaDokument("Przeksięgowanie różnic sald rozrachunków", il);

                string Wal = ((string)cbTypD.SelectedValue).Trim();
                if (xJedenDok.Checked)
                {
                    UIDd = Guid.NewGuid();
                    Lp++; NrDow += Lp.ToString().Trim();
                    zap = @"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                    Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
                    zap = string.Format(zap, UIDd, UIDp, dtpDataOper.Value, Wal, dtpDataDow.Value, NrDow, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                }
                il = (Int16)dt_OstDOK.Rows.Count;

                kwP = ""; Guid uidk = Guid.Empty; Guid uidk1 = Guid.Empty;
                DataTable dt_Adr = new DataTable();
                for (Int16 i = 0; i < il; i++)
                {
                    if (!xJedenDok.Checked)
                    {
                        UIDd = Guid.NewGuid();
                        Lp++;
                        kwP = NrDow + Lp.ToString().Trim();
                        zap = @"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                        Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')";
                        zap = string.Format(zap, UIDd, UIDp, dtpDataOper.Value, Wal, dtpDataDow.Value, kwP, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                    }

                    decimal Kw;
                    Kw = 0;
                    decimal Kw1;
                    Kw1 = 0;
                    byte Str = 0;
                    if (dt_OstDOK.Rows[i]["Wn"] != DBNull.Value) { Kw = (decimal)dt_OstDOK.Rows[i]["Wn"]; }
                    if (dt_OstDOK.Rows[i]["Ma"] != DBNull.Value) { Kw1 = (decimal)dt_OstDOK.Rows[i]["Ma"]; }
                    Kw = Kw - Kw1;
                    if (Kw < 0) { Kw = -Kw; Str = 1; }
                    kwP = Kw.ToString("0.00", CultureInfo.InvariantCulture);

                    dt_Adr = new DataTable();
                    string k = "";
                    uidk1 = Guid.Empty;
                    string a1 = ""; string r1 = "";
                    // Each branch fetches the group's Faktura and ROR, taking the row ordered by
                    // ROR descending and then Lp, builds the text, and writes the correcting line
                    // on _UIDk with the matching party column.
                    switch (Roz)
                    {
                        case 1:         //PRACOWNICY NrEto
                        case 5:
                            // Matches the employee whose NrEto equals the group's minimum NrEto
                            // among lines of this UID_ROR on _UIDk. The text starts as
                            // "NrEto-surname firstname".
                            zap = $@"SELECT TOP 1  UID_R=ds.UID_tblPracownicy,
			                Tresc = CAST(p.NrEto AS NVARCHAR(10)) + '-' + IsNull(p.Nazwisko, '') + ' ' + IsNull(p.Imie, '')
                            FROM fktDowodyKsSzcz ds INNER JOIN tblPracownicy  p ON ds.UID_tblPracownicy = p.UID
                            WHERE(ds.UID_ROR ='{(Guid)dt_OstDOK.Rows[i]["UID_ROR"]}')  AND(ds.UID_fktPlanKont = '{_UIDk}')  AND(p.NrEto = {Convert.ToString(dt_OstDOK.Rows[i]["IDKontrahenta"])})";

                            dt_Adr = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                            if (dt_Adr.Rows.Count > 0)
                            {
                                // When no employee line is found, uidk1 keeps Guid.Empty and that
                                // value goes into UID_tblPracownicy.
                                uidk1 = (Guid)dt_Adr.Rows[0]["UID_R"];// pracownik
                                k = (string)dt_Adr.Rows[0]["Tresc"];
                                if (k.Length > 100) { k = k.Substring(0, 100); }
                            }

                            zap = $@"SELECT TOP 1 Faktura,  ROR FROM fktDowodyKsSzcz
                            WHERE(UID_ROR = '{(Guid)dt_OstDOK.Rows[i]["UID_ROR"]}')  AND (UID_fktPlanKont = '{_UIDk}')  ORDER BY ROR DESC, Lp";

                            dt_Adr = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                            if (dt_Adr.Rows.Count > 0)
                            {
                                r1 = dt_Adr.Rows[0]["ROR"] as string ?? string.Empty;
                                a1 = dt_Adr.Rows[0]["Faktura"] as string ?? string.Empty;
                                // Builds "invoice; P: employee text - fixed note" and cuts it to
                                // 100 characters. It is rebuilt only when a Faktura/ROR row
                                // exists.
                                k = a1 + $"; P: " + k + " - automatyczne przeksięgowanie różnicy salda";
                                if (k.Length > 100) { k = k.Substring(0, 100); }
                            }
                            zap = @"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, Faktura, UID_tblPracownicy, UID_ROR, WskTriger)
                            Values ('{0}','{1}',{2},'{3}','{4}',{5},'{6}','{7}','{8}',1)";
                            zap = string.Format(zap, UIDd, _UIDk, Str, r1.Replace("'", "''"), k.Replace("'", "''"), kwP, a1.Replace("'", "''"), uidk1, (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                            break;

                        case 4:         //Drzastwo
                        case 6:
                        case 8:                   //slownik kontrahentów
                            // Limits the Faktura/ROR lookup to the same contractor id, since the
                            // group's id came from MIN(ds.IDKontrahenta).
                            zap = $@"SELECT TOP 1 Faktura,  ROR FROM fktDowodyKsSzcz
                            WHERE (UID_ROR ='{(Guid)dt_OstDOK.Rows[i]["UID_ROR"]}') AND (UID_fktPlanKont = '{_UIDk}')  AND (IDKontrahenta = {Convert.ToInt32(dt_OstDOK.Rows[i]["IDKOntrahenta"])}) ORDER BY ROR DESC, Lp";

                            dt_Adr = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                            if (dt_Adr.Rows.Count > 0)
                            {
                                r1 = dt_Adr.Rows[0]["ROR"] as string ?? string.Empty;
                                a1 = dt_Adr.Rows[0]["Faktura"] as string ?? string.Empty;
                                k = a1 + $";K: " + Convert.ToString(dt_OstDOK.Rows[i]["IDKOntrahenta"]) + " - automatyczne przeksięgowanie różnicy salda";
                                if (k.Length > 100) { k = k.Substring(0, 100); }
                            }
                            zap = @"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, Faktura, IDKontrahenta, UID_ROR, WskTriger)
                            Values ('{0}','{1}',{2},'{3}','{4}',{5},'{6}',{7},'{8}',1)";
                            zap = string.Format(zap, UIDd, _UIDk, Str, r1.Replace("'", "''"), k.Replace("'", "''"), kwP, a1.Replace("'", "''"), Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"]), (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                            break;
                        case 7:                   //Urzbd
                            // Matches on IDUrzedu, because for this value of Rozrachunki the
                            // group's column holds MIN(ds.IDUrzedu).
                            zap = $@"SELECT TOP 1 Faktura,  ROR FROM fktDowodyKsSzcz
                            WHERE (UID_ROR ='{(Guid)dt_OstDOK.Rows[i]["UID_ROR"]}') AND (UID_fktPlanKont = '{_UIDk}')  AND (IDUrzedu = {Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"])}) ORDER BY ROR DESC, Lp";

                            dt_Adr = lanroVio.CommonInfo.OpenSQLDataTable(zap);
                            if (dt_Adr.Rows.Count > 0)
                            {
                                r1 = dt_Adr.Rows[0]["ROR"] as string ?? string.Empty;
                                a1 = dt_Adr.Rows[0]["Faktura"] as string ?? string.Empty;
                                k = a1 + $";U: " + Convert.ToString(dt_OstDOK.Rows[i]["IDKontrahenta"]) + " - automatyczne przeksięgowanie różnicy salda";
                            }
                            zap = @"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, ROR, Tresc, Kwota, Faktura, IDUrzedu, UID_ROR, WskTriger)
                            Values ('{0}','{1}',{2},'{3}','{4}',{5},'{6}',{7},'{8}',1)";
                            zap = string.Format(zap, UIDd, _UIDk, Str, r1.Replace("'", "''"), k.Replace("'", "''"), kwP, a1.Replace("'", "''"), Convert.ToInt32(dt_OstDOK.Rows[i]["IDKontrahenta"]), (Guid)dt_OstDOK.Rows[i]["UID_ROR"]);
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                            break;
                    }
                    // The counter-entry is written after every branch: Str 0 sends Strona 1 to
                    // _UIDwn, and Str 1 sends Strona 0 to _UIDma, with the same text and amount as
                    // the correcting line.
                    if (Str == 0) { Str = 1; uidk = _UIDwn; }
                    else { Str = 0; uidk = _UIDma; }

                    zap = @"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, WskTriger)
                            Values ('{0}','{1}',{2},'{3}',{4}, 1)";
                    zap = string.Format(zap, UIDd, uidk, Str, k.Replace("'", "''"), kwP);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(zap);
                }
            }
        }

        /// <summary>
        /// Chooses the target package and prepares numbering for Ile documents. An empty cbPaczki
        /// creates a new package for _JK and _OkrSpr and sets UIDp to it; otherwise UIDp is the
        /// selected package. NrDow receives the prefix and Lp the last number already used, so each
        /// caller's Lp++ gives the next free number.
        /// </summary>
        private void PaczkaDokument(string Napis, Int16 Ile)
        {
            string NrP = ""; Byte Num = 0;
            var Wal = ((string)cbTypD.SelectedValue).Trim();
            // When fksJednKalk.NumDow is 1, numbers run per journal, month and document type
            // through fksNumeracjaDow. Any other value, including a missing row, numbers documents
            // per package.
            DataTable dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT NumDow = IsNull(NumDow, 0)  FROM fksJednKalk WHERE JK = {_JK}");
            if (dt_OstDOK.Rows.Count > 0)           //ewvet. nr niemerazacja dziennkia
            { Num = Convert.ToByte(dt_OstDOK.Rows[0]["NumDow"]); }

            string S1 = "";

            // cbPaczki is a DropDownList, so empty text means no package is selected, which
            // NazwaPaczki also shows as the new-package case.
            if (cbPaczki.Text.Length == 0)          //nowa paczka
            {
                UIDp = Guid.NewGuid();
                S1 = @"INSERT INTO fktPaczki(UID, JK, OkrSpr, DataOtwarcia, Opis,Uzytkownik)
                Values('{0}', {1}, '{2}', dbo.Fn_DateWithoutTime(getdate()), '{3}','{4}')";
                // The description is the typed name with its quotes doubled, or the caller's fixed
                // text when the name box is empty.
                S1 = string.Format(S1, UIDp, _JK, _OkrSpr, (tbNazwaPaczki.Text.Length == 0) ? Napis : tbNazwaPaczki.Text.Replace("'", "''"), lanroVio.CommonInfo.LoginName);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(S1);

                //nr paczki
                dt_OstDOK = new DataTable();
                // The package number is read back after the insert because the code never supplies
                // it.
                dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT NrPaczki  FROM fktPaczki WHERE  UID='{UIDp}'");
                if (dt_OstDOK.Rows.Count > 0)
                {
                    NrP = Convert.ToString(dt_OstDOK.Rows[0]["NrPaczki"]);
                }

                //nr dowodu
                if (Num == 1)   //wspólna numeracja dla dziennika
                {
                    // The prefix is the posting month padded to two digits plus the type. For
                    // example month 3 and type "PK" give "03-PK-".
                    Lp = ((DateTime)dtpDataKs.Value).Month;                          //data ksiegowania i nr miesiaca 
                    if (Lp < 10)
                    { NrDow = "0" + Lp.ToString().Trim() + "-" + Wal + "-"; }
                    else
                    { NrDow = Lp.ToString().Trim() + "-" + Wal + "-"; };

                    // Reads the last number used for this JK, period and type. The row is then
                    // moved forward by Ile before any document is written, so the numbers are
                    // reserved in advance.
                    dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {_JK}) AND (OkrSpr = '{_OkrSpr}') AND(Typ = '{Wal}')");
                    if (dt_OstDOK.Rows.Count == 0) //nie istniałi żdrokowy numer ewet. to insert
                    {
                        // No counter row yet, so numbering starts at 1 and the new row is created
                        // with Numer = Ile. For example Ile 4 gives documents 1 to 4 and stores 4.
                        Lp = 0;
                        S1 = @"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',{3},'{4}')";
                        S1 = string.Format(S1, _JK, _OkrSpr, Wal, Ile, lanroVio.CommonInfo.LoginName);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(S1);
                    }
                    else                //jezeli istnieje tk ma aktualizowac
                    {
                        // Existing counter: numbering continues after the stored value. For
                        // example Numer 12 and Ile 4 give "03-PK-13" to "03-PK-16" and store 16.
                        Lp = (Int32)dt_OstDOK.Rows[0]["lp"];
                        S1 = @"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+{0}
                                WHERE (JK={1}) AND (OkrSpr='{2}') AND (Typ='{3}')";
                        S1 = string.Format(S1, Ile, _JK, _OkrSpr, Wal);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(S1);
                    }
                }
                else                //paczki, bez  nr miesiąca
                {
                    // A new package has no documents yet, so numbers start at 1 with the prefix
                    // "type-package-". For example type "PK" and package 57 give "PK-57-1".
                    Lp = 0; NrDow = Wal + "-" + NrP.Trim() + "-";
                }
            }
            else                //numery dowodów na paczce
            {
                // Cast directly to Guid, relying on the combo being bound with UID as its value
                // member.
                UIDp = (Guid)cbPaczki.SelectedValue;

                dt_OstDOK = new DataTable();
                dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT NrPaczki  FROM fktPaczki WHERE  UID='{UIDp}'");
                if (dt_OstDOK.Rows.Count > 0)
                {
                    NrP = Convert.ToString(dt_OstDOK.Rows[0]["NrPaczki"]);
                }

                //nr dowodu
                if (Num == 1)   //wspólna numeracja dla dziennika
                {
                    Lp = ((DateTime)dtpDataKs.Value).Month;                          //data ksiegowania i nr miesiaca 
                    if (Lp < 10)
                    { NrDow = "0" + Lp.ToString().Trim() + "-" + Wal + "-"; }
                    else
                    { NrDow = Lp.ToString().Trim() + "-" + Wal + "-"; };

                    dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {_JK}) AND (OkrSpr = '{_OkrSpr}') AND(Typ = '{Wal}')");
                    if (dt_OstDOK.Rows.Count == 0) //nie istniałi żdrokowy numer ewet. to insert
                    {
                        Lp = 0;
                        S1 = @"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',{3},'{4}')";
                        S1 = string.Format(S1, _JK, _OkrSpr, Wal, Ile, lanroVio.CommonInfo.LoginName);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(S1);
                    }
                    else                //jezeli istnieje tk ma aktualizowac
                    {
                        Lp = (Int32)dt_OstDOK.Rows[0]["lp"];
                        S1 = @"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+{0}
                                WHERE (JK={1}) AND (OkrSpr='{2}') AND (Typ='{3}')";
                        S1 = string.Format(S1, Ile, _JK, _OkrSpr, Wal);
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(S1);
                    }
                }
                else                //paczki, bez  nr miesiąca
                {
                    Lp = 0;
                    // fk_KolejnyWNrDow is evaluated over the package's existing numbers and the
                    // highest result becomes Lp, so new documents continue after it. With no
                    // documents, Lp stays 0.
                    dt_OstDOK = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT TOP 1 lp=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki ='{UIDp}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC");
                    if (dt_OstDOK.Rows.Count > 0)
                    {
                        Lp = Convert.ToInt16(dt_OstDOK.Rows[0]["lp"]);
                    }
                    NrDow = Wal + "-" + NrP.Trim() + "-";
                }
            }
        }   //Paczka

        /// <summary>
        /// Delete is the only way to clear a DropDownList selection here. Clearing it switches the
        /// save back to creating a new package and shows the name box.
        /// </summary>
        private void cbPaczki_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cbPaczki.SelectedItem = null;
                NazwaPaczki();
            }
        }

        /// <summary>
        /// The name box is visible only while no package is selected, since its text is used only
        /// when PaczkaDokument creates a new package.
        /// </summary>
        private void NazwaPaczki()
        {
            if (cbPaczki.Text.Length == 0)          //nowa paczka
            {
                lblNazwaPaczki.Visible = true;
                tbNazwaPaczki.Visible = true;
            }
            else
            {
                lblNazwaPaczki.Visible = false;
                tbNazwaPaczki.Visible = false;
            }
        }

        /// <summary>
        /// Re-checks the name box visibility when focus leaves, covering selection changes that
        /// happened while the focus guard in SelectedIndexChanged skipped its work.
        /// </summary>
        private void cbPaczki_Leave(object sender, EventArgs e)
        {
            NazwaPaczki();
        }
    }
}
