/*
 * Re-posts a set of existing fktDowodyKsSzcz lines to a different client (mode 0) or a different
 * fktPlanKont account (mode 1). For each line it writes a new fktDowodyKs document that offsets
 * the original and adds a copy aimed at the new target. The caller passes the lines as a DataTable
 * whose UID column holds line keys. F_PrzeksD_Shown loads the _RokObr range, the reporting
 * periods, the open fktPaczki rows and the document types, and decides whether saving is blocked.
 * Ustawienia re-applies the period's date limits and block whenever the period changes. SaveData
 * then runs ZmianaKontrahenta or ZmianaKonta; both take their target document from PaczkaDokument.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;


namespace SYRORIX
{
    public class F_PrzeksD : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mode chosen by the caller. 0 retargets the client named in tbKontr, and 1 retargets the
        /// account whose key is cached in _UIDk. Any other value makes SaveData post nothing and
        /// just close the form.
        /// </summary>
        private byte _Typ;
        /// <summary>
        /// The context defaults are read when the form is constructed. The constructor then
        /// overrides them only with non-empty or non-negative arguments.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Start and end of the selected reporting period, taken from fksOkresySpraw by Ustawienia.
        /// A NULL column leaves the previous value in place.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue; 
        /// <summary>
        /// Start and end of the _RokObr period, taken from tblOkresySpraw in F_PrzeksD_Shown. They
        /// become the outer limits of dtpDataKs.
        /// </summary>
        private DateTime _DataOdR = DateTime.MinValue;
        private DateTime _DataDoR = DateTime.MinValue;
        /// <summary>
        /// Key of the target account. Konto sets it only for an existing account with Wprow set and
        /// resets it to Empty otherwise. SaveData refuses mode 1 while it is Empty.
        /// </summary>
        private Guid _UIDk = Guid.Empty;
        /// <summary>
        /// Document created by the last save. PaczkaDokument's local variable of the same name
        /// shadows this field, so the field only changes through the assignment of that method's
        /// return value.
        /// </summary>
        private Guid UIDd =  Guid.Empty;
        private DataTable dtPaczki;
        /// <summary>
        /// fktPaczki row the new document went into. PaczkaDokument sets it, and SaveData uses it
        /// afterwards for the fk_P45 call.
        /// </summary>
        private Guid _UIDp = Guid.Empty;
        private DataTable dtOkrSpr;
        private DataTable dtTypD;
        /// <summary>
        /// True while saving is disabled. _BlokadaR records whether that block came from login
        /// rights or the _RokObr lock, so that Ustawienia never lifts it when the period changes.
        /// </summary>
        private bool _Blokada = false;
        private bool _BlokadaR = false; 
        /// <summary>
        /// The caller's selected lines. Only the UID column (Guid) is read, and rows are handled in
        /// table order.
        /// </summary>
        private DataTable dtW;
       
        /// <summary>
        /// Filter values of the client search dialog. They are shared through F_Main._ParKontr, so
        /// the last filter is reused across searches and forms.
        /// </summary>
        string[] _defValues;
    
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lNap;
        private System.Windows.Forms.Panel panRej;
        private gnCommonControls.gnDateTimePicker dtpDataOper;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbOkr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblNIP;
        private System.Windows.Forms.Label lblKontr;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private System.Windows.Forms.CheckBox xStornoCzerwone;
        private System.Windows.Forms.Label lblNazwaPaczki;
        private gnCommonControls.gnTextBoxCtrl tbNazwaPaczki;
        private System.Windows.Forms.CheckBox x54;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// JK of -1 and an empty RokObr keep the defaults from CommonInfo. dtZ is stored as a
        /// reference, not copied, so its rows must still be present at save time.
        /// </summary>
        public F_PrzeksD(short JK, string RokObr, byte Typ, ref DataTable dtZ)
        {
            InitializeComponent();
            this._Typ = Typ;
            if (RokObr != string.Empty) { this._RokObr = RokObr; }
            if (JK > -1) { this._JK = JK; }
            this.dtW = dtZ;
        }

        private void SaveData()
        {
            // ValidateChildren runs every enabled control's Validating handler. tbKontr, cbOkr or
            // cbTypD left empty therefore stops the save here with the warning in the else branch.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
       
                    try
                    {

                        // A second check catches what Validating does not. In mode 0 the text must
                        // parse as an int client ID, for example "1234" passes and "ABC" fails. In
                        // mode 1 Konto must have resolved the account to a non-empty _UIDk.
                        if ((cbTypD.SelectedValue == null) || ((_Typ == 0) && !int.TryParse(this.tbKontr.Text, out _)) || ((_Typ == 1) && (_UIDk == Guid.Empty)))
                        {
                            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (_Typ == 0)
                        {
                            ZmianaKontrahenta();
                        } else if (_Typ == 1)
                        {
                            ZmianaKonta();
                        }

                        // _UIDp is only set once PaczkaDokument has run. fk_P45 is called only
                        // when x54 is ticked and is given the paczka, JK and _RokObr.
                        if (_UIDp != Guid.Empty)
                        {
                            if (this.x54.Checked)
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"EXEC fk_P45 '{0}','{1}', '{2}',0",
                                _UIDp,_JK,_RokObr));
                            }
                        }

                        // UIDd stays Empty when ZmianaKontrahenta finds no source line, so no
                        // message is shown and the dialog closes without DialogResult.OK.
                        if (UIDd != Guid.Empty)
                        {
                            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT p.NrPaczki, d.NrDow FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE d.UID='{0}'", UIDd));
                            if (dt.Rows.Count > 0)
                            {
                                MessageBox.Show("Powstał dowód: " + (string)dt.Rows[0]["NrDow"] + " w paczce:" + Convert.ToString(dt.Rows[0]["NrPaczki"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // OK is set only after the document's number is read back, so the
                                // caller can tell that something was posted.
                                this.DialogResult = DialogResult.OK;
                            }
                        }

                        // The form closes after a successful post too. Only a SqlException keeps
                        // it open, and any statements that already ran stay applied.
                        this.Close();
                    }
                    catch (SqlException er)
                    {
                        CommonInfo.SQLErrorHandlerMsg(er);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void F_PrzeksD_Load(object sender, System.EventArgs e)
        {
     
        }
        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Handled is set for every
        /// key found in Parametry.accelHash, even when Search does nothing because the focus is
        /// elsewhere.
        /// </summary>
        private void F_PrzeksD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey tmpKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(tmpKey))
            {

                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Search:
                       // Search only opens a lookup when the focus is on the client/account box or
                       // its button. Mode decides which lookup opens.
                       if ((this.tbKontr.Focused) || (this.btnKontrahent.Focused))
                        {
                            if (_Typ == 0)
                            {
                                WyszukajKontrahenta("");
                            } else if (_Typ == 1)
                            {
                                WyszukajKonto(string.Empty);
                            }

                        }
                        break;
           
                }

                e.Handled = true;
            }
        }
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel; // a modal window's Close under Mono is refused while a field fails its check
        }
        private void tbKontr_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbKontr, String.Empty);
        }
        /// <summary>
        /// AutoValidate is EnableAllowFocusChange, so an empty box only shows the error icon and
        /// still lets the focus move. The cancelled state still blocks ValidateChildren in
        /// SaveData.
        /// </summary>
        private void tbKontr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tbKontr.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel) { errorProv.SetError(this.tbKontr, "Pole nie może być puste"); }  
            }
        }
        private void cbOkr_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbOkr, String.Empty);
        }

        private void cbOkr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbOkr.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel) { errorProv.SetError(cbOkr, "Pole nie może być puste"); }  
            }
        }

        private void cbTypD_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbTypD, String.Empty);
        }

        private void cbTypD_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbTypD.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel) { errorProv.SetError(cbTypD, "Pole nie może być puste"); }
            }
        }

        private void F_PrzeksD_Shown(object sender, System.EventArgs e)
        {
            // The K45 flag of the JK pre-ticks x54. NULL or a missing row leaves it unticked. A
            // later selection in cbPaczki can still override it.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT K45 FROM fksJednKalk  WHERE JK={0}",this._JK));
            if ((dt.Rows.Count != 0) && (dt.Rows[0]["K45"] != DBNull.Value) && ((bool)dt.Rows[0]["K45"]))
            {
                x54.Checked = true;
            }

            dtpDataOper.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            dt = new DataTable();
            // The _RokObr range is required. Without a row the form closes at once, and the rest
            // of the setup is skipped.
            dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataOd,DataDo FROM tblOkresySpraw  WHERE Symbol='{0}'",
                this._RokObr));
            if (dt.Rows.Count > 0)
            {
                _DataOdR = (DateTime)dt.Rows[0]["DataOd"];
                _DataDoR = (DateTime)dt.Rows[0]["DataDo"];
                // The booking date starts at today clamped into that range. For example, with the
                // range 2023-01-01..2023-12-31 and today 2024-02-10, dtpDataKs becomes 2023-12-31.
                if (DateTime.Now < _DataOdR) dtpDataKs.Value = _DataOdR;
                else
                    if (DateTime.Now > _DataDoR) dtpDataKs.Value = _DataDoR;
                    else dtpDataKs.Value = DateTime.Now;
            }
            else { this.Close(); return; }

            if (_Typ == 0)
            {
                lNap.Text = "  Zaznaczone pozycje zostaną przeksięgowane na podanego kontrahenta";
            }
            else if (_Typ == 1)
            {
                lNap.Text = "  Zaznaczone pozycje zostaną przeksięgowane na podane konto";
                this.btnKontrahent.Text = "Konto";
                this.xStornoCzerwone.Visible = true;
            }
            this.lblNIP.Text = "";
            this.lblKontr.Text = "";

            // Lists reporting periods whose start lies inside the _RokObr range, newest first. A
            // period from the context that is not in the list falls back to the first row.
            dtOkrSpr = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT o.* FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r
            ON o.DataOd BETWEEN r.DataOd And R.DataDo WHERE r.Symbol='{0}' ORDER BY o.DataOd DESC",_RokObr));
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
            cbOkr.SelectedValue = _OkrSpr;
            if (cbOkr.SelectedItem == null)
            {
                // The form cannot work without a reporting period, so no rows or an empty Symbol
                // closes it.
                if (dtOkrSpr.Rows.Count == 0) { this.Close(); return; }
                _OkrSpr = (string)dtOkrSpr.Rows[0]["Symbol"];
                if (_OkrSpr.Length == 0)
                {
                    this.Close();
                    return;
                   
                }
                cbOkr.SelectedValue = _OkrSpr;
            }

            // Packages are loaded for _OkrSpr as it is now. Ustawienia reloads them if the combo
            // settled on a different period.
            Paczki();

            dtTypD = CommonInfo.OpenSQLDataTable(@"SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            // No document type is preselected, so the user must pick one. cbTypD_Validating and
            // the SaveData check enforce this.
            cbTypD.SelectedItem = null;

      
            // When this rights check returns true, saving is disabled for the whole session, and
            // _BlokadaR keeps Ustawienia from re-enabling it.
            if (CommonInfo.LoginHasAppsRights("D",true,false))
            {
                
                _Blokada = true;
                btnSave.Enabled = false;
            }

            // A non-NULL DataBlokady on the _RokObr period also blocks saving for every reporting
            // period in it.
            if (!_Blokada)
            {
                dt = new DataTable();
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'",
                this._RokObr));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;                       
                    }
                }
            }

            _BlokadaR = _Blokada;
        
            // Must run after the combo and package setup, because it reads cbOkr.SelectedValue and
            // applies the period's lock and date limits.
            Ustawienia();
        }
        private void Paczki()
        {
            // Only packages with no DataZatw for this JK and period are offered, newest first.
            // Napis joins the number and the description, for example "12 - Korekty". l45 feeds
            // the x54 default.
            dtPaczki = new DataTable();
            dtPaczki = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,''),l45
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr));
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            // Starting with no selection means a new package by default, matching the "puste -
            // nowa paczka" hint.
            cbPaczki.SelectedItem = null;
  
        }
        private void Ustawienia()
        {
            // Reloads packages only when the period actually changed, which drops any package
            // chosen for the old period.
            if (_OkrSpr != (string)cbOkr.SelectedValue)
            {
                _OkrSpr = (string)cbOkr.SelectedValue;
                Paczki();
            }
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'",
                this._OkrSpr));
            if (dt.Rows.Count > 0)
            {
                // A per-period DataBlokady toggles btnSave, but only when neither rights nor the
                // _RokObr lock already blocked saving.
                if (!_BlokadaR)
                {
                    if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;

                    }
                    else
                    {                       
                        _Blokada = false;
                        btnSave.Enabled = true;

                    }
                }
                // The limits are reset to the whole _RokObr range first, so a narrower window from
                // the previous period does not linger. They are then narrowed to this period.
                dtpDataKs.MinDate = _DataOdR;
                dtpDataKs.MaxDate = _DataDoR;
                if (dt.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt.Rows[0]["DataOd"];
                    // The value is pulled inside the period before the limit is set. For example,
                    // a date of 2023-01-15 with period start 2023-02-01 becomes 2023-02-01.
                    if ((DateTime)dtpDataKs.Value < _DataOdO) dtpDataKs.Value = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dt.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dt.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO) dtpDataKs.Value = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
            }
            else this.Close();
        }
        private void btnKontrahent_Click(object sender, System.EventArgs e)
        {
            if (_Typ == 0)
            {
                WyszukajKontrahenta("");
            } else if (_Typ == 1)
            {
                WyszukajKonto(string.Empty);
            }
        }
        private void WyszukajKontrahenta(string PoczKontr)
        {
            // The search dialog is built with the search SQL, the filter columns and the
            // connection string, and then shown modally.
            F_SearchForm tmpForm = new F_SearchForm();
            F_Main fMain = CommonInfo.FindFormOpen<F_Main>();
            // A missing main form makes the assignment throw, which is swallowed, so the search
            // then uses the built-in defaults.
            try
            {
                this._defValues = fMain._ParKontr;         
            }
            catch {}

            tmpForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            tmpForm.KeyField = "IDOdbiorcy";
            tmpForm.KeyFieldVisble = true;
            // The four filter arrays run in parallel, one entry per column, 9 in all. The types,
            // names and defaults must stay in the same order, and restored defaults are only
            // accepted at length 9.
            tmpForm.Fields4Filter = new string[1 + 8] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            tmpForm.Fields4FilterType = new string[1 + 8] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            tmpForm.FieldsNames = new string[1 + 8] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            tmpForm.DefaultValues = new string[1 + 8] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            tmpForm.DefaultField = "Nazwa firmy";
            // A typed name goes into the "Nazwa firmy" slot and triggers an immediate search.
            // Otherwise the last filter from the main form is reused.
            if (PoczKontr.Length > 0)
            {
                tmpForm.DefaultValues = new string[1 + 8] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                tmpForm.AutoSearch = true;
            }
            else if (_defValues != null)
            {
                if (_defValues.Length == 9) tmpForm.DefaultValues = _defValues;
            }
            tmpForm.ConnectionString = CommonInfo.ConnectionString;
            if (tmpForm.ShowDialog() == DialogResult.OK)
            {
                // The key of a chosen row is an int IDOdbiorcy. NazwaKontr fills the box and the
                // labels from it.
                if (tmpForm.KeyValue != null) NazwaKontr((int)tmpForm.KeyValue, "");
                this.tbKontr.Focus();

                _defValues = tmpForm.DefaultValues;

                // The filter the user ended with is written back to the main form, so the next
                // search starts from it.
                fMain._ParKontr = _defValues;

            }
            tmpForm.Dispose();
        }
        /// <summary>
        /// Looks up one client. A positive E1 searches by IDOdbiorcy, otherwise S1 is taken as a
        /// name prefix. The first row found fills tbKontr and both labels, and no row clears all
        /// three.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable dt = new DataTable();
            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1));
            }
            else
            {
                // The ({0} > 0) term makes an empty S1 return nothing. For example, S1 "ABC"
                // compares Substring(Nazwa_Firmy,1,3) with "ABC". Quotes in S1 are doubled.
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            ({0} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")));
            }
            if (dt.Rows.Count > 0)
            {
                this.tbKontr.Text = Convert.ToString(dt.Rows[0]["IDOdbiorcy"]);

                // The label reads "Nazwa, KodP Miasto, Ulica". The query turns NULL parts into
                // empty strings, so the casts hold.
                this.lblKontr.Text = ((string)dt.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dt.Rows[0]["KodP"]).Trim() + " " +
                ((string)dt.Rows[0]["Miasto"]).Trim() + ", " + ((string)dt.Rows[0]["Ulica"]).Trim();
                this.lblNIP.Text = " NIP: " + ((string)dt.Rows[0]["Nip"]).Trim();
            }
            else
            {
                this.tbKontr.Text = "";
                this.lblNIP.Text = "";
                this.lblKontr.Text = "";

            }

        }
        private void WyszukajKonto(string PoczKonta)
        {
            F_SearchForm tmpForm = new F_SearchForm();
            // Only accounts with Wprow=1 for this JK and _RokObr can be picked.
            tmpForm.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                this._JK, this._RokObr);
            tmpForm.KeyField = "Konto";
            tmpForm.KeyFieldVisble = true;
            tmpForm.Fields4Filter = new string[2] { "Konto", "Nazwa" };
            tmpForm.Fields4FilterType = new string[2] { "S", "S" };
            tmpForm.FieldsNames = new string[2] { "Konto", "Nazwa" };
            tmpForm.DefaultField = "Konto";
            tmpForm.DefaultValues = new string[2] { PoczKonta, "" };
            // A typed code filters the Konto column with StartsWith and searches at once. For
            // example, "20" lists 200, 201-01 and so on.
            if (PoczKonta != string.Empty)
            {
                tmpForm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                tmpForm.AutoSearch = true;
            }
    
            tmpForm.ConnectionString = CommonInfo.ConnectionString;
            if (tmpForm.ShowDialog() == DialogResult.OK)
            {
                if (tmpForm.KeyValue != null)
                {
                    this.tbKontr.Text = (string)tmpForm.KeyValue;
                    
                }
                else
                {
                    this.tbKontr.Text = "";
                    this.lblKontr.Text = "";
                }
            }
            tmpForm.Dispose();

            // Konto runs even after Cancel, so the label and _UIDk always match whatever text
            // tbKontr now holds.
            Konto();
        }

        private void tbKontr_Leave(object sender, System.EventArgs e)
        {
            if (this.tbKontr.TextLength == 0)
            {
                this.tbKontr.Text = "";
                this.lblNIP.Text = "";
                this.lblKontr.Text = "";
            }
            else
            {
                // In mode 0, an integer resolves directly as a client ID, and any other text opens
                // the search with it as a name prefix. "0" parses, passes no name and clears the
                // box via NazwaKontr's empty-prefix case.
                if (_Typ == 0)
                {
                    int customIDE = -1;
                    string customName = "";
                    try
                    {
                        customIDE = Convert.ToInt32(this.tbKontr.Text);
                    }
                    catch
                    {
                        customName = this.tbKontr.Text;
                    }
                    if (customName.Length == 0) NazwaKontr(customIDE, customName);
                    else WyszukajKontrahenta(customName);
                } else if (_Typ == 1)
                {
                    // In mode 1, an exact match on a Wprow=1 account goes straight to Konto.
                    // Anything else opens the search, using the text as a code prefix.
                    string customName = this.tbKontr.Text;

                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"select  UID FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}') AND (Wprow=1)",
                    this._JK,
                    this._RokObr,
                    customName.Trim().Replace("'", "''")));
                    if (dt.Rows.Count == 0)
                    {
                        WyszukajKonto(customName);

                    }
                    else Konto();
                    

                }

            }

        }

        /// <summary>
        /// Resolves tbKontr to an account of this JK and _RokObr. It sets _UIDk and the label to
        /// its name, or shows a reason in the label. The empty-text case returns without touching
        /// _UIDk.
        /// </summary>
        private void Konto( )
        {
            string KodKonta = tbKontr.Text ;
            if (KodKonta.Length == 0) {
                lblKontr.Text = "Podaj konto !!!";
                return; }
           
            DataTable dt =    CommonInfo.OpenSQLDataTable(string.Format(@"select  UID, Nazwa, Wprow=IsNull(Wprow,0)
                    FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",
                    this._JK,
                    this._RokObr,
                    KodKonta.Trim().Replace("'", "''")));
                if (dt.Rows.Count == 0)
                {   lblKontr.Text = "Nie ma takiego konta !!!";
                    this._UIDk = Guid.Empty;
                    return;
                }
                else
                {
                    // An account that exists but has Wprow unset, or NULL via IsNull, is refused,
                    // and _UIDk is cleared so that SaveData rejects it.
                    if (!(bool)dt.Rows[0]["Wprow"])
                    {
                        this._UIDk = Guid.Empty;
                        lblKontr.Text = "Na koncie nie można księgować !!!";
                        return;
                    }
                    _UIDk = (Guid)dt.Rows[0]["UID"];
                    lblKontr.Text = (string)dt.Rows[0]["Nazwa"];
                }
              
            
        }

        private void cbOkr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs only when the user changes the period. The changes made while binding in
            // F_PrzeksD_Shown are skipped because Shown calls Ustawienia itself.
            if (cbOkr.Focused)
            {
                Ustawienia();
            }
        }

        /// <summary>
        /// Takes the old client ID from the first selected line only, for the description. If that
        /// line is missing, no document is created and nothing is posted.
        /// </summary>
        private void ZmianaKontrahenta()
        {
            string cadSQL = string.Format(@"SELECT IDKontrahenta FROM fktDowodyKsSzcz WHERE UID='{0}'", (Guid)dtW.Rows[0]["UID"]);
            DataTable dt = CommonInfo.OpenSQLDataTable(cadSQL);

            if (dt.Rows.Count > 0)
            {
                // SaveData has already checked that the text parses as int.
                int kont = Convert.ToInt32(this.tbKontr.Text);
                string Napis = "przeksiegowanie z kontrahenta  ";
                Napis += System.Convert.ToString(dt.Rows[0]["IDKontrahenta"]);
                Napis +=  " na " + this.tbKontr.Text;
                // The new document is created before any line is copied, because every insert
                // below points at UIDd.
                UIDd = PaczkaDokument(Napis);
                dt = new DataTable();
                cadSQL = string.Format(@"SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy={0}", kont);
                // Napis is reused as the client tag "K:ID-Name" appended to the new lines' Tresc.
                Napis = "K:" + kont.ToString();
                dt = CommonInfo.OpenSQLDataTable(cadSQL);
                if (dt.Rows.Count > 0)
                    Napis += "-" + (string)dt.Rows[0]["Nazwa_Firmy"];



                for (int i = 0; i < dtW.Rows.Count; i++)
                {
                    Guid UIDs = (Guid)dtW.Rows[i]["UID"];
                    dt = new DataTable();
                    cadSQL = string.Format(@"SELECT ds.Strona,k.Rozrachunki FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                        WHERE ds.UId='{0}'", UIDs);
                    dt = CommonInfo.OpenSQLDataTable(cadSQL);
                    if (dt.Rows.Count > 0)
                    {
                        // UIDr links the original line with its offsetting copy through UID_ROR.
                        Guid UIDr = Guid.NewGuid();
                        byte Strona = System.Convert.ToByte(dt.Rows[0]["Strona"]);
                        // The offsetting line goes on the opposite side: 1 becomes 0, and any
                        // other value becomes 1.
                        if (Strona == 1) Strona = 0; else Strona = 1;
                        Int16 Rozrach = (Int16)dt.Rows[0]["Rozrachunki"];
                        cadSQL = String.Format(@"UPDATE fktDowodyksSzcz SET UID_ROR='{0}', WSkTriger=1 WHERE UID='{1}'", UIDr, UIDs);
                        CommonInfo.ExecuteNonQuerySQL(cadSQL);
                        // The two branches differ only in how the dates and payment method are
                        // copied. When Rozrachunki is 2 on side 0, or 3 on side 1, DataZaplaty
                        // takes the source DataWystawienia and the other dates stay empty.
                        // Otherwise those dates take the source DataZaplaty and a NULL
                        // SposobZaplaty becomes 'Przelew'.
                        if (((Rozrach == 2) && (Strona == 0)) || ((Rozrach == 3) && (Strona == 1)))
                        {
                            cadSQL = string.Format(@"INSERT INTO fktDowodyKsSZcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
				            UID_tblDokSprzedazy,UID_tblDokTrans,SposobZaplaty,DataZaplaty,IDKontrahenta,NrZlecenia,OE,UID_ROR,ArchROR,Uzytkownik,WskTriger)
			                SELECT '{0}',UID_fktPlanKont,Tresc,{1},Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
				            UID_tblDokSprzedazy,UID_tblDokTrans,SposobZaplaty,DataWystawienia,IDKontrahenta,NrZlecenia,OE,'{2}',0,'{3}',1
			                FROM fktDowodyKsSzcz WHERE UID='{4}'", UIDd, Strona, UIDr, CommonInfo.LoginName, UIDs);

                        }
                        else
                            cadSQL = string.Format(@"INSERT INTO fktDowodyKsSZcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
				            UID_tblDokSprzedazy,UID_tblDokTrans,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,
				            TerminZaplaty,IDKontrahenta,NrZlecenia,OE,UID_ROR,ArchROR,Uzytkownik,WskTriger)
			                SELECT '{0}',UID_fktPlanKont,Tresc,{1},Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
				            UID_tblDokSprzedazy,UID_tblDokTrans,DataZaplaty,DataZaplaty,DataZaplaty,IsNull(SposobZaplaty,'Przelew'),
				            DataZaplaty,IDKontrahenta,NrZlecenia,OE,'{2}',0,'{3}',1
			                FROM fktDowodyKsSzcz WHERE UID='{4}'", UIDd, Strona, UIDr, CommonInfo.LoginName, UIDs);
                        CommonInfo.ExecuteNonQuerySQL(cadSQL);
                        // The replacement line keeps the original side, amounts and dates but
                        // carries the new IDKontrahenta. Its Tresc is the source Faktura, then ";
                        // ", then the client tag, cut to 100 characters, and it gets no UID_ROR.
                        cadSQL = String.Format(@"INSERT INTO fktDowodyKsSZcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
			            UID_tblDokSprzedazy,UID_tblDokTrans,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,DataZaplaty,
			            TerminZaplaty,IDKontrahenta,NrZlecenia,OE,ArchROR,Uzytkownik,WskTriger)
		                SELECT '{0}',UID_fktPlanKont,Rtrim(Substring(IsNull(Faktura,'')+'; '+'{1}',1,100)),
			            Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
			            UID_tblDokSprzedazy,UID_tblDokTrans,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,DataZaplaty,
			            TerminZaplaty,{2},NrZlecenia,OE,0,'{3}',1
		                FROM fktDowodyKsSzcz WHERE UID='{4}'", UIDd, Napis.Replace("'", "''"), kont, CommonInfo.LoginName, UIDs);

                        CommonInfo.ExecuteNonQuerySQL(cadSQL);
                    }
                }
            }
        }

        /// <summary>
        /// Same three-step pattern per line as ZmianaKontrahenta: link the source through UID_ROR,
        /// add an offsetting line, then add a copy on the _UIDk account. No source lookup is needed
        /// first.
        /// </summary>
        private void ZmianaKonta()
        {
            
            string Napis = "przeksiegowanie na konto  ";
            Napis += this.tbKontr.Text;
            UIDd = PaczkaDokument(Napis);
            
            DataTable dt = new DataTable();
            string cadSQL = string.Empty;
             
            for (int i = 0; i < dtW.Rows.Count; i++)
            {
                Guid UIDs = (Guid)dtW.Rows[i]["UID"];
                dt = new DataTable();
                cadSQL = string.Format(@"SELECT ds.Strona,k.Rozrachunki FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                        WHERE ds.UID='{0}'", UIDs);
                dt = CommonInfo.OpenSQLDataTable(cadSQL);
                if (dt.Rows.Count > 0)
                {
                    Guid UIDr = Guid.NewGuid();
                    byte Strona = System.Convert.ToByte(dt.Rows[0]["Strona"]);
                    if (Strona == 1) Strona = 0; else Strona = 1;
                    Int16 Rozrach = (Int16)dt.Rows[0]["Rozrachunki"];
                    cadSQL = String.Format(@"UPDATE fktDowodyksSzcz SET UID_ROR='{0}', WSkTriger=1 WHERE UID='{1}'", UIDr, UIDs);
                    CommonInfo.ExecuteNonQuerySQL(cadSQL);

                    // A ticked xStornoCzerwone offsets on the same side with Kwota, KwotaW and
                    // Ilosc negated. Otherwise the side flips and the amounts stay positive.
                    if (xStornoCzerwone.Checked)
                    {
                        cadSQL = String.Format(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
                                UID_tblDokSprzedazy,UID_tblDokTrans,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,DataZaplaty,
				                TerminZaplaty,IDKontrahenta,NrZlecenia,OE,UID_ROR,ArchROR,Uzytkownik,WskTriger)
			                    SELECT '{0}', UID_fktPlanKont, Tresc, Strona,-Kwota,-KwotaW,WskWaluty,-Ilosc,UID_fksJNCecha,ROR,Faktura,
				                UID_tblDokSprzedazy,UID_tblDokTrans,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,DataZaplaty,
				                TerminZaplaty,IDKontrahenta,NrZlecenia,OE,'{1}',0,'{2}',1
                                FROM fktDowodyKsSzcz WHERE UID = '{3}'", UIDd, UIDr, CommonInfo.LoginName, UIDs);
                        CommonInfo.ExecuteNonQuerySQL(cadSQL);
                            
                    }
                    else
                    {

                        if (((Rozrach == 2) && (Strona == 0)) || ((Rozrach == 3) && (Strona == 1)))
                        {
                            cadSQL = string.Format(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
					                UID_tblDokSprzedazy,UID_tblDokTrans,SposobZaplaty,DataZaplaty,IDKontrahenta,NrZlecenia,OE,UID_ROR,ArchROR,Uzytkownik,WskTriger)
				                SELECT '{0}',UID_fktPlanKont,Tresc,{1},Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
					                UID_tblDokSprzedazy,UID_tblDokTrans,SposobZaplaty,DataWystawienia,IDKontrahenta,NrZlecenia,OE,'{2}',0,'{3}',1
				                FROM fktDowodyKsSzcz WHERE UID='{4}'", UIDd, Strona, UIDr, CommonInfo.LoginName, UIDs);

                        }
                        else
                            cadSQL = string.Format(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
					                UID_tblDokSprzedazy,UID_tblDokTrans,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,
					                TerminZaplaty,IDKontrahenta,NrZlecenia,OE,UID_ROR,ArchROR,Uzytkownik,WskTriger)
				                SELECT '{0}',UID_fktPlanKont,Tresc,{1},Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,ROR,Faktura,
					                UID_tblDokSprzedazy,UID_tblDokTrans,DataZaplaty,DataZaplaty,DataZaplaty,IsNull(SposobZaplaty,'Przelew'),
					                DataZaplaty,IDKontrahenta,NrZlecenia,OE,'{2}',0,'{3}',1
					            FROM fktDowodyKsSzcz WHERE UID='{4}'", UIDd, Strona, UIDr, CommonInfo.LoginName, UIDs);
                        CommonInfo.ExecuteNonQuerySQL(cadSQL);
                    }
                    // The copy on the new account keeps the side, amounts and dates of the source
                    // line, and has no UID_ROR.
                    cadSQL = String.Format(@"INSERT INTO fktDowodyKsSzcz(UID_fktDowodyKs, UID_fktPlanKont, Tresc, Strona, Kwota, KwotaW, WskWaluty, Ilosc, UID_fksJNCecha, ROR, Faktura,
                    UID_tblDokSprzedazy, UID_tblDokTrans, DataWystawienia, DataWplywu, DataSprzedazy, SposobZaplaty, DataZaplaty,
                    TerminZaplaty, IDKontrahenta, NrZlecenia, OE, ArchROR, Uzytkownik, WskTriger)
                    SELECT '{0}', '{1}', Tresc, Strona, Kwota, KwotaW, WskWaluty, Ilosc, UID_fksJNCecha, ROR, Faktura,
                    UID_tblDokSprzedazy, UID_tblDokTrans, DataWystawienia, DataWplywu, DataSprzedazy, SposobZaplaty, DataZaplaty,
                    TerminZaplaty, IDKontrahenta, NrZlecenia, OE,0,'{2}',1
                    FROM fktDowodyKsSzcz WHERE UID = '{3}'", UIDd, _UIDk, CommonInfo.LoginName, UIDs);
                    CommonInfo.ExecuteNonQuerySQL(cadSQL);
                }
            }
        }

        /// <summary>
        /// Creates the fktDowodyKs row for the re-posting and returns its new key. If no paczka is
        /// selected, it first creates one. It also builds the document number, whose scheme depends
        /// on fksJednKalk.NumDow.
        /// </summary>
        private Guid PaczkaDokument(string Napis)
        {
            Guid UIDd = Guid.NewGuid();
            string Nrp = "";
            byte Ustok = 0;
            int lp = 0;
            string DokNo = "";
            string Typdok = ((string)cbTypD.SelectedValue).Trim();
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NumDow = IsNull(NumDow, 0)  FROM fksJednKalk WHERE JK = {0}", this._JK));
            if (dt.Rows.Count > 0)
                Ustok = System.Convert.ToByte(dt.Rows[0]["NumDow"]);
            // An empty combo means a new paczka. Its description is tbNazwaPaczki, or Napis when
            // that is blank, and its NrPaczki is read back after the insert.
            if (cbPaczki.Text.Length == 0)
            {
                this._UIDp = Guid.NewGuid();              
                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fktPaczki(UID, JK, OkrSpr, DataOtwarcia, Opis,Uzytkownik)
                Values('{0}', {1}, '{2}', dbo.Fn_DateWithoutTime(getdate()), '{3}','{4}')", this._UIDp, this._JK, this._OkrSpr,
                (tbNazwaPaczki.Text.Length == 0 ? Napis : tbNazwaPaczki.Text).Replace("'", "''"), CommonInfo.LoginName));
                dt = new DataTable();
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki  FROM fktPaczki WHERE  UID='{0}'", _UIDp));
                if (dt.Rows.Count > 0)
                    Nrp = Convert.ToString(dt.Rows[0]["NrPaczki"]);
                // NumDow 1 numbers documents per month, type and period from fksNumeracjaDow. For
                // example, booking month 3, type "PK" and stored Numer 7 give "03-PK-8", and Numer
                // becomes 8. With no counter row, one is inserted with 1 and the result is
                // "03-PK-1".
                if (Ustok == 1)
                {
                    lp = ((DateTime)this.dtpDataKs.Value).Month;
                    if (lp < 10) DokNo = "0" + lp.ToString().Trim() + "-" + Typdok + "-";
                    else DokNo = lp.ToString().Trim() + "-" + Typdok + "-";

                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {0}) AND (OkrSpr = '{1}') AND(Typ = '{2}')",
                        _JK, this._OkrSpr, Typdok));
                    if (dt.Rows.Count == 0)
                    {
                        lp = 0;
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',1,'{3}')", this._JK, this._OkrSpr, Typdok, CommonInfo.LoginName));
                    }
                    else
                    {
                        lp = (int)dt.Rows[0]["lp"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+1
                                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, this._OkrSpr, Typdok));

                    }
                    lp = lp + 1;
                    DokNo += lp.ToString().Trim();

                }
                else
                {
                    // Other numbering in a new paczka always starts at 1. For example, paczka 12
                    // and type "PK" give "PK-12-1".
                    lp = 1;
                    DokNo = Typdok + "-" + Nrp.Trim() + "-" + "1";

                }
            }
            else
            {               
                this._UIDp = (Guid)cbPaczki.SelectedValue;
                dt = new DataTable();
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki  FROM fktPaczki WHERE  UID='{0}'", _UIDp));
                if (dt.Rows.Count > 0)
                    Nrp = Convert.ToString(dt.Rows[0]["NrPaczki"]);
                if (Ustok == 1)
                {
                    lp = ((DateTime)this.dtpDataKs.Value).Month;
                    if (lp < 10) DokNo = "0" + lp.ToString().Trim() + "-" + Typdok + "-";
                    else DokNo = lp.ToString().Trim() + "-" + Typdok + "-";

                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')",
                        _JK, this._OkrSpr, Typdok));
                    if (dt.Rows.Count == 0)
                    {
                        lp = 0;
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',1,'{3}')", this._JK, this._OkrSpr, Typdok, CommonInfo.LoginName));
                    }
                    else
                    {
                        lp = (int)dt.Rows[0]["lp"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+1
                                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, this._OkrSpr, Typdok));

                    }


                    lp = lp + 1;
                    DokNo += lp.ToString().Trim();

                }
                else
                {
                    lp = 0;
                    // Other numbering in an existing paczka takes the highest fk_KolejnyWNrDow
                    // value among its documents plus 1. For example, a highest value of 4 in
                    // paczka 12 gives "PK-12-5", and an empty paczka gives 1.
                    dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 lp=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki ='{0}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC",
                        this._UIDp));
                    if (dt.Rows.Count > 0) lp = System.Convert.ToInt16(dt.Rows[0]["lp"]);
                    lp = lp + 1;
                    DokNo = Typdok + "-" + Nrp.Trim() + "-" + lp.ToString().Trim();

                }
            }
            // All three dates are written as yyyyMMdd literals. DataKs comes from dtpDataKs, which
            // Ustawienia keeps inside the period.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
            Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')",
            UIDd,
            this._UIDp,
            (DateTime)this.dtpDataOper.Value,
            Typdok,
            (DateTime)this.dtpDataDow.Value,
            DokNo,
            (DateTime)this.dtpDataKs.Value,
            CommonInfo.LoginName));

            return UIDd;

        }
        private void cbPaczki_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears the paczka choice, which switches to creating a new one and reveals
            // the name box.
            if (e.KeyCode == Keys.Delete)
            {
                cbPaczki.SelectedItem = null;
                NazwaPaczki();
            }
        }
        /// <summary>
        /// The name box for a new paczka is shown only while the combo is empty, since a name typed
        /// for an existing paczka would not be used.
        /// </summary>
        private void NazwaPaczki()
        {
            if (cbPaczki.Text.Length == 0)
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

        private void cbPaczki_Leave(object sender, System.EventArgs e)
        {
            NazwaPaczki();
        }

        private void cbPaczki_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            NazwaPaczki();
        }
        private void cbPaczki_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((cbPaczki.Focused ) && (cbPaczki.SelectedItem != null))
            {
                // The table row is read by SelectedIndex, so this relies on the combo listing
                // dtPaczki in its own order. A NULL l45 unticks x54.
                if (dtPaczki.Rows[cbPaczki.SelectedIndex]["l45"] != DBNull.Value)
                {
                    if ((bool)dtPaczki.Rows[cbPaczki.SelectedIndex]["l45"]) x54.Checked = true;
                    else x54.Checked = false;
                }
                else x54.Checked = false;
            }
            NazwaPaczki();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrzeksD));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lNap = new System.Windows.Forms.Label();
            this.panRej = new System.Windows.Forms.Panel();
            this.lblNazwaPaczki = new System.Windows.Forms.Label();
            this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataOper = new gnCommonControls.gnDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.xStornoCzerwone = new System.Windows.Forms.CheckBox();
            this.lblNIP = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.x54 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKontrahent.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(652, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(652, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lNap
            // 
            this.lNap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lNap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNap.Location = new System.Drawing.Point(12, 17);
            this.lNap.Name = "lNap";
            this.lNap.Size = new System.Drawing.Size(616, 21);
            this.lNap.TabIndex = 0;
            this.lNap.Text = "dok";
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.lblNazwaPaczki);
            this.panRej.Controls.Add(this.tbNazwaPaczki);
            this.panRej.Controls.Add(this.cbPaczki);
            this.panRej.Controls.Add(this.cbOkr);
            this.panRej.Controls.Add(this.label7);
            this.panRej.Controls.Add(this.label5);
            this.panRej.Controls.Add(this.label4);
            this.panRej.Controls.Add(this.dtpDataOper);
            this.panRej.Controls.Add(this.label3);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panRej.Location = new System.Drawing.Point(0, 174);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(773, 292);
            this.panRej.TabIndex = 2;
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new System.Drawing.Point(63, 87);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new System.Drawing.Size(134, 17);
            this.lblNazwaPaczki.TabIndex = 5;
            this.lblNazwaPaczki.Text = "Nazwa nowej paczki";
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwaPaczki.Location = new System.Drawing.Point(211, 84);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new System.Drawing.Size(391, 23);
            this.tbNazwaPaczki.TabIndex = 6;
            // 
            // cbPaczki
            // 
            this.cbPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbPaczki.Location = new System.Drawing.Point(211, 49);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(391, 27);
            this.cbPaczki.TabIndex = 3;
            this.cbPaczki.SelectedIndexChanged += new System.EventHandler(this.cbPaczki_SelectedIndexChanged);
            this.cbPaczki.SelectionChangeCommitted += new System.EventHandler(this.cbPaczki_SelectionChangeCommitted);
            this.cbPaczki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPaczki_KeyDown);
            this.cbPaczki.Leave += new System.EventHandler(this.cbPaczki_Leave);
            // 
            // cbOkr
            // 
            this.cbOkr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkr.DisplayMemberColList = new string[0];
            this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkr.FormattingEnabled = true;
            this.cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkr.Location = new System.Drawing.Point(210, 18);
            this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(392, 27);
            this.cbOkr.TabIndex = 1;
            this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
            this.cbOkr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkr_Validating);
            this.cbOkr.Validated += new System.EventHandler(this.cbOkr_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(12, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Okres sprawozdawczy paczki";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(608, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = " (puste - nowa paczka)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(61, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Do istniejącej paczki";
            // 
            // dtpDataOper
            // 
            this.dtpDataOper.AllowNull = false;
            this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOper.Location = new System.Drawing.Point(211, 200);
            this.dtpDataOper.Name = "dtpDataOper";
            this.dtpDataOper.ShowWeekNumbers = false;
            this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOper.TabIndex = 12;
            this.dtpDataOper.Value = new System.DateTime(2020, 8, 5, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(63, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 17);
            this.label3.TabIndex = 11;
            this.label3.Text = "Data operacji";
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(211, 168);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 10;
            this.dtpDataDow.Value = new System.DateTime(2020, 8, 5, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(63, 176);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 9;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(211, 232);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 14;
            this.dtpDataKs.Value = new System.DateTime(2020, 8, 5, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(63, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 13;
            this.label12.Text = "Księgować pod datą";
            // 
            // cbTypD
            // 
            this.cbTypD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(211, 134);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(391, 27);
            this.cbTypD.TabIndex = 8;
            this.cbTypD.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypD_Validating);
            this.cbTypD.Validated += new System.EventHandler(this.cbTypD_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(64, 140);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 7;
            this.label11.Text = "Typ dowodów";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.xStornoCzerwone);
            this.panKontrahent.Controls.Add(this.lblNIP);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Location = new System.Drawing.Point(0, 89);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(773, 60);
            this.panKontrahent.TabIndex = 1;
            // 
            // xStornoCzerwone
            // 
            this.xStornoCzerwone.AutoSize = true;
            this.xStornoCzerwone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xStornoCzerwone.Location = new System.Drawing.Point(543, 10);
            this.xStornoCzerwone.Name = "xStornoCzerwone";
            this.xStornoCzerwone.Size = new System.Drawing.Size(118, 19);
            this.xStornoCzerwone.TabIndex = 3;
            this.xStornoCzerwone.Text = "Storno czerwone";
            this.xStornoCzerwone.UseVisualStyleBackColor = true;
            this.xStornoCzerwone.Visible = false;
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNIP.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblNIP.Location = new System.Drawing.Point(469, 9);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(30, 17);
            this.lblNIP.TabIndex = 2;
            this.lblNIP.Text = "NIP";
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(8, 35);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 4;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Location = new System.Drawing.Point(136, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(316, 26);
            this.tbKontr.TabIndex = 1;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            this.tbKontr.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontr_Validating);
            this.tbKontr.Validated += new System.EventHandler(this.tbKontr_Validated);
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
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.x54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x54.Location = new System.Drawing.Point(488, 238);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(114, 19);
            this.x54.TabIndex = 15;
            this.x54.Text = "Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // F_PrzeksD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 466);
            this.Controls.Add(this.panKontrahent);
            this.Controls.Add(this.panRej);
            this.Controls.Add(this.lNap);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PrzeksD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przeksiegowania";
            this.Shown += new System.EventHandler(this.F_PrzeksD_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrzeksD_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
