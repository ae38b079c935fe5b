/*
 * A Windows Forms dialog that, for one _JK value and one OkrSpr period, inserts a row into
 * fktDowodyKs and then runs dbo.fk_KosztyCzas_Ks1 against it, and optionally fk_P45d. On Shown it
 * fills the combo boxes from the database, and Ustawienia then reads the selected period's lock
 * dates and date range, disabling btnSave and clamping dtpDataKs as needed. Saving runs SaveData,
 * then Zapisz, then PaczkaDokument. Zapisz first checks that fktKosztyCzasR has nonzero Rata rows.
 * PaczkaDokument picks or inserts the fktPaczki row and numbers the new row, and SaveData reads
 * the number back to show it. The fields _JK, _OkrSpr and _RokObr hold the context that every
 * query uses, and closing the form stores x54 and TypD in the form settings for the next opening.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public class F_KosztyOkr_Dow : Form
    {
        /// <summary>
        /// Starts from the shared context and is replaced on Shown and in Ustawienia by the RokObr
        /// column of the selected cbOkr row.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Context default, overridden by a non-empty constructor argument; Ustawienia reassigns it
        /// whenever the user picks another period.
        /// </summary>
        private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        /// <summary>
        /// Readonly, but still assignable in the constructor, which replaces it when the caller
        /// passes a non-negative value.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        private readonly lanroVio.FormSettingStore frmSettings;
        private DataTable dtPaczki;
        private DataTable dtOkrSpr;
        private DataTable dtTyp;
        private DataTable dtTypD;

        /// <summary>
        /// Set by Ustawienia when the rights check, a year lock or a month lock applies;
        /// btnSave.Enabled is always kept equal to its negation.
        /// </summary>
        private bool _Blokada;
        /// <summary>
        /// Bounds of the selected period as last read by Ustawienia; they remain DateTime.MinValue
        /// until a row with a non-null date has been read.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;

        /// <summary>
        /// UID of the fktDowodyKs row created by the last save. It stays Guid.Empty when Zapisz
        /// returns before calling PaczkaDokument, which is how SaveData tells whether anything was
        /// written.
        /// </summary>
        Guid UIDd = Guid.Empty;
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Label lNap;
        private Panel panRej;
        private gnCommonControls.gnDateTimePicker dtpDataOper;
        private Label label3;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private Label label11;
        private Label label5;
        private Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbOkr;
        private Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private gnCommonControls.gnComboBoxCtrlEx cbTyp;
        private Label label1;
        private CheckBox x54;
        private Label lblUwagi;

        /// <summary>
        /// Arguments override the context values: an empty OkrSpr or a JK of -1 keeps the value
        /// taken from lanroVio.CommonInfo.
        /// </summary>
        public F_KosztyOkr_Dow(short JK, string OkrSpr)
        {
            InitializeComponent();
            // The settings store is keyed by Name, which InitializeComponent sets, so it must be
            // created after that call.
            frmSettings = new lanroVio.FormSettingStore(Name);
            if (OkrSpr != string.Empty) _OkrSpr = OkrSpr;
            if (JK > -1) _JK = JK;
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of cbOkr and cbTypD. If Zapisz finds no
        /// data, UIDd stays empty and the form closes without DialogResult.OK. A SqlException is
        /// reported and the form stays open; other exceptions are not caught here.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren())
            {
                try
                {
                    Zapisz();
                    if (UIDd != Guid.Empty)
                    {
                        DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT p.NrPaczki, d.NrDow FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE d.UID='{0}'", UIDd), false, null);
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("Powstał dowód: " + (string)dt.Rows[0]["NrDow"] + " w paczce:" + Convert.ToString(dt.Rows[0]["NrPaczki"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DialogResult = DialogResult.OK;
                        }
                    }
                    Close();
                }
                catch (SqlException oErr)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(oErr);
                }
            }
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set. Save is honoured
        /// only while btnSave is enabled, so the locks from Ustawienia also block the shortcut.
        /// Search does nothing but still marks the key handled.
        /// </summary>
        private void F_KosztyOkr_Dow_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey LookFor = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(LookFor))
            {
                switch ((lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData]))
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        if (btnSave.Enabled) SaveData();
                        break;
                    case lanroVio.Accelerators.Search:

                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbOkr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbOkr, string.Empty);
        }

        /// <summary>
        /// Cancelling keeps focus on the combo box, because AutoValidate is
        /// EnablePreventFocusChange, and makes ValidateChildren return false.
        /// </summary>
        private void cbOkr_Validating(object sender, CancelEventArgs e)
        {
            if (cbOkr.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                    errorProv.SetError(cbOkr, "Pole nie może być puste");
            }
        }

        private void cbTypD_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypD, string.Empty);
        }

        /// <summary>
        /// cbTypD keeps the editable drop-down style, so typed text may match no item; the
        /// SelectedValue null test catches that case. PaczkaDokument relies on this check when it
        /// casts SelectedValue.
        /// </summary>
        private void cbTypD_Validating(object sender, CancelEventArgs e)
        {
            if (cbTypD.Text.Length == 0 || cbTypD.SelectedValue == null)
            {
                e.Cancel = true;
                if (e.Cancel)
                    errorProv.SetError(cbTypD, "Pole nie może być puste");
            }
        }

        /// <summary>
        /// The order matters: the period list must be bound before Paczki, because Paczki filters
        /// on _OkrSpr, and Ustawienia comes last because it reads cbOkr's selection and the loaded
        /// tables.
        /// </summary>
        private void F_KosztyOkr_Dow_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            x54.Checked = frmSettings.GetSettingValue("x54", "0") == "1";

            dtTyp = lanroVio.CommonInfo.OpenSQLDataTable("SELECT *, Napis=Typ+' - '+Nazwa FROM fksKosztyCzas ORDER BY Typ", false, null);
            cbTyp.DisplayMember = "Napis";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
            // With no selection, cbTyp.Text is empty, and Zapisz and PaczkaDokument then use every
            // cost type, or null, instead of one type.
            cbTyp.SelectedItem = null;

            dtpDataOper.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            lNap.Text = _JK.ToString();
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            if (dt.Rows.Count > 0)
            {
                lNap.Text += " - " + (string)dt.Rows[0]["Nazwa"];
            }

            dtOkrSpr = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT o.*, RokObr=r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r
            ON o.DataOd BETWEEN r.DataOd And R.DataDo ORDER BY o.DataOd DESC", false, null);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
            cbOkr.SelectedValue = _OkrSpr;
            // With no periods at all there is nothing to select, so the dialog closes at once.
            if (dtOkrSpr.Rows.Count == 0)
            {
                Close();
                return;
            }

            _RokObr = (string)dtOkrSpr.Rows[cbOkr.SelectedIndex]["RokObr"];

            Paczki();

            dtTypD = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false, null);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // "-1" marks a missing stored value; a stored type that no longer exists is ignored by
            // the empty catch.
            string val = frmSettings.GetSettingValue("TypD", "-1");
            if (val != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = val;
                }
                catch { }
            }

            Ustawienia();
        }

        /// <summary>
        /// Lists only fktPaczki rows with DataZatw null for the current _JK and _OkrSpr, highest
        /// NrPaczki first. Clearing the selection makes an empty cbPaczki, which PaczkaDokument
        /// treats as a request for a new row.
        /// </summary>
        private void Paczki()
        {
            dtPaczki = new DataTable();
            dtPaczki = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, SqlStr(_OkrSpr)), false, null);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
        }

        /// <summary>
        /// Reloads the period-dependent data only when the selection really changed, then
        /// recomputes the lock. Each check runs only while _Blokada is still false: the rights
        /// check, then the year's DataBlokady, then the period's DataBlokady.
        /// </summary>
        private void Ustawienia()
        {
            if (_OkrSpr != (string)cbOkr.SelectedValue)
            {
                _OkrSpr = (string)cbOkr.SelectedValue;
                _RokObr = (string)dtOkrSpr.Rows[cbOkr.SelectedIndex]["RokObr"];
                Paczki();
            }

            _Blokada = false;
            btnSave.Enabled = true;
            // In this code a true result from LoginHasAppsRights disables saving.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }

            if (!_Blokada)
            {
                DataTable dt = new DataTable();
                dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlStr(_RokObr)), false, null);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DataBlokady"] != DBNull.Value)//blokada roku
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }

            DataTable dt2 = new DataTable();
            // If the selected symbol has no fksOkresySpraw row, the form closes.
            dt2 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlStr(_OkrSpr)), false, null);
            if (dt2.Rows.Count > 0)
            {
                if (!_Blokada)
                {
                    if (dt2.Rows[0]["DataBlokady"] != DBNull.Value)//blokada miesiaca
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }

                // Widening the range first lets the following Value and MinDate/MaxDate
                // assignments succeed even when the new period lies outside the previous one;
                // DateTimePicker throws if Value falls outside its bounds.
                dtpDataKs.MinDate = Convert.ToDateTime("01.01.1753");
                dtpDataKs.MaxDate = Convert.ToDateTime("01.01.9998");

                if (dt2.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt2.Rows[0]["DataOd"];
                    // Value is moved inside the period before the bound is set. For example, a
                    // value after DataDo becomes DataDo, and then MaxDate becomes DataDo.
                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                        dtpDataKs.Value = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }

                if (dt2.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dt2.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                        dtpDataKs.Value = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
            }
            else
                Close();
        }

        /// <summary>
        /// The Focused test ignores the index changes raised while Shown binds the data source, so
        /// only a user's choice triggers Ustawienia.
        /// </summary>
        private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkr.Focused)
                Ustawienia();
        }

        /// <summary>
        /// Application.DoEvents lets lblUwagi repaint between the long database steps. When no
        /// fktKosztyCzasR row with a nonzero Rata exists for _JK, the period and the optional cbTyp
        /// type, it returns before anything is written.
        /// </summary>
        private void Zapisz()
        {
            lblUwagi.Text = "Proszę czekać - Sprawdzam czy są naliczenia";
            Application.DoEvents();

            DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Rata
            FROM fktKosztyCzasR r INNER JOIN  fktKosztyCzas c ON r.UID_fktKosztyCzas= c.UID
            WHERE (c.JK= {0}) AND (r.OkrSpr='{1}') AND (IsNull(r.Rata,0)<>0) {2}", _JK, SqlStr(_OkrSpr), (cbTyp.Text.Length == 0) ? "" : " AND (IsNull(c.Typ,'')='" + SqlStr((string)cbTyp.SelectedValue) + "')"), false, null);
            if (dt1.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            lblUwagi.Text = "Proszę czekać - Zapisuje księgowania";
            Application.DoEvents();
            // The new row must exist before the procedure runs, because its UID is passed as the
            // fifth argument.
            UIDd = PaczkaDokument();
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC dbo.fk_KosztyCzas_Ks1 {0},'{1}','{2}',{3},'{4}','{5}'", _JK, SqlStr(_RokObr), SqlStr(_OkrSpr), (cbTyp.Text.Length == 0) ? "null" : "'" + SqlStr((string)cbTyp.SelectedValue) + "'", UIDd, SqlStr(lanroVio.CommonInfo.LoginName)));
            // fk_P45d runs only after fk_KosztyCzas_Ks1 and receives the same row UID.
            if (x54.Checked)
            {
                lblUwagi.Text = "Proszę czekać - przenosze 5 -> 4";
                Application.DoEvents();

                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_P45d '{0}', {1},'{2}','{3}'", UIDd, _JK, SqlStr(_RokObr), SqlStr(lanroVio.CommonInfo.LoginName)));
            }
        }

        /// <summary>
        /// Returns UIDp, the UID of the new fktDowodyKs row, while UID refers to the fktPaczki row.
        /// When NumDow is 1, NrDow is "MM-typ-n", with n taken from fksNumeracjaDow: month 3, type
        /// PK and Numer 4 give lp 5, Numer is updated to 5, and NrDow is "03-PK-5". Otherwise NrDow
        /// is "typ-NrPaczki-n".
        /// </summary>
        private Guid PaczkaDokument()
        {
            Guid UID = Guid.Empty;
            Guid UIDp = Guid.NewGuid();

            string NrPaczki = "";
            byte nd = 0;
            int lp;
            string num = "";
            string typ = ((string)cbTypD.SelectedValue).Trim();

            // nd stays 0 when there is no row, and IsNull turns a null NumDow into 0, so both fall
            // through to per-paczka numbering.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NumDow = IsNull(NumDow, 0)  FROM fksJednKalk WHERE JK = {0}", _JK), false, null);
            if (dt.Rows.Count > 0)
                nd = Convert.ToByte(dt.Rows[0]["NumDow"]);

            // An empty cbPaczki means a new fktPaczki row; l45 records whether x54 was checked.
            if (cbPaczki.Text.Length == 0)
            {
                UID = Guid.NewGuid();
                lblUwagi.Text = "Proszę czekać - powstaje nowa paczka dokumentów";
                Application.DoEvents();
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fktPaczki(UID, JK, OkrSpr, DataOtwarcia, l45, Opis, Uzytkownik)
                Values('{0}', {1}, '{2}', dbo.Fn_DateWithoutTime(getdate()), {3},'{4}','{5}')",
                    UID, _JK, SqlStr(_OkrSpr), (x54.Checked) ? 1 : 0, "Rozliczenia międzyokresowe kosztów", SqlStr(lanroVio.CommonInfo.LoginName)));

                dt = new DataTable();
                // NrPaczki is not part of the INSERT, so it is read back by UID.
                dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NrPaczki  FROM fktPaczki WHERE  UID='{0}'", UID), false, null);
                if (dt.Rows.Count > 0)
                {
                    NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);
                }

                if (nd == 1)
                {
                    lp = ((DateTime)dtpDataKs.Value).Month;
                    if (lp < 10)
                        num = "0" + lp.ToString().Trim() + "-" + typ + "-";
                    else
                        num = lp.ToString().Trim() + "-" + typ + "-";

                    dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {0}) AND (OkrSpr = '{1}') AND(Typ = '{2}')", _JK, SqlStr(_OkrSpr), SqlStr(typ)), false, null);
                    if (dt.Rows.Count == 0)
                    {
                        // The first number for this _JK, period and type: the counter row is
                        // created with Numer 1, and lp goes from 0 to 1.
                        lp = 0;
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',1,'{3}')", _JK, SqlStr(_OkrSpr), SqlStr(typ), SqlStr(lanroVio.CommonInfo.LoginName)));
                    }
                    else
                    {
                        lp = (int)dt.Rows[0]["lp"];
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+1
                                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, SqlStr(_OkrSpr), SqlStr(typ)));
                    }
                    lp++;
                    num = num + lp.ToString().Trim();
                }
                else
                {
                    // A new paczka has no rows yet, so its first number is always 1, as in
                    // "PK-17-1".
                    lp = 1;
                    num = typ + "-" + NrPaczki.Trim() + "-1";
                }

                // Records the cbTyp type, or null, against the new paczka; the check at the end of
                // this method may null it later.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO   fktKosztyCzasParP(JK, OkrSpr, UID_fktPaczki, Typ)
                    VALUES({0}, '{1}', '{2}', {3})", _JK, SqlStr(_OkrSpr), UID, (cbTyp.Text.Length == 0) ? "null" : "'" + SqlStr((string)cbTyp.SelectedValue) + "'"));
            }
            else
            {
                // Uses the chosen existing paczka.
                UID = (Guid)cbPaczki.SelectedValue;

                dt = new DataTable();
                dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NrPaczki  FROM fktPaczki WHERE  UID='{0}'", UID), false, null);
                if (dt.Rows.Count > 0)
                {
                    NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);
                }

                if (nd == 1)
                {
                    lp = ((DateTime)dtpDataKs.Value).Month;
                    if (lp < 10)
                        num = "0" + lp.ToString().Trim() + "-" + typ + "-";
                    else
                        num = lp.ToString().Trim() + "-" + typ + "-";

                    dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlStr(_OkrSpr), SqlStr(typ)), false, null);
                    if (dt.Rows.Count == 0)
                    {
                        lp = 0;
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)
                                Values( {0}, '{1}', '{2}',1,'{3}')", _JK, SqlStr(_OkrSpr), SqlStr(typ), SqlStr(lanroVio.CommonInfo.LoginName)));
                    }
                    else
                    {
                        lp = (int)dt.Rows[0]["lp"];
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+1
                                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, SqlStr(_OkrSpr), SqlStr(typ)));
                    }
                    lp++;
                    num = num + lp.ToString().Trim();
                }
                else
                {
                    // The number is the highest dbo.fk_KolejnyWNrDow value over the paczka's
                    // existing rows plus one: 2 in paczka 17 gives "PK-17-3", and an empty paczka
                    // gives 1.
                    lp = 0;
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 lp=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki ='{0}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UID), false, null);
                    if (dt.Rows.Count > 0)
                    {
                        lp = Convert.ToInt16(dt.Rows[0]["lp"]);
                    }
                    lp++;
                    num = typ + "-" + NrPaczki.Trim() + "-" + lp.ToString().Trim();
                }
            }
            lblUwagi.Text = "Proszę czekać - powstaje nowy dowód księgowy";
            Application.DoEvents();
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
            Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')",
                UIDp, UID, (DateTime)dtpDataOper.Value, SqlStr(typ), (DateTime)dtpDataDow.Value, SqlStr(num), (DateTime)dtpDataKs.Value, SqlStr(lanroVio.CommonInfo.LoginName)));

            // The paczka keeps a non-null Typ only while every save into it uses the same type. A
            // paczka created with type A and then saved with no type compares "" with A and has
            // its Typ set to null.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Typ FROM fktKosztyCzasParP WHERE UID_fktPaczki ='{0}'", UID), false, null);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Typ"] != DBNull.Value)
                {
                    string typ1 = "";
                    if (cbTyp.Text.Length > 0) typ1 = (string)cbTyp.SelectedValue;
                    if ((string)dt.Rows[0]["Typ"] != typ1)
                    {
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE  fktKosztyCzasParP SET Typ=null WHERE UID_fktPaczki='{0}'", UID));
                    }
                }
            }
            return UIDp;
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so a'b becomes a''b; null is
        /// returned as null.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Delete clears the selection, so the next save creates a new paczka.
        /// </summary>
        private void cbPaczki_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cbPaczki.SelectedItem = null;
        }

        /// <summary>
        /// TypD is written only when cbTypD has text, so clearing the box keeps the previously
        /// stored type.
        /// </summary>
        private void F_KosztyOkr_Dow_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("x54", x54.Checked ? "1" : "0");
            if (cbTypD.Text.Length > 0)
                frmSettings.SetSettingValue("TypD", Convert.ToString(cbTypD.SelectedValue));
        }

        /// <summary>
        /// Wyczyść wszystkie zasoby używane.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyOkr_Dow));
            errorProv = new ErrorProvider(components);
            btnExit = new Button();
            btnSave = new Button();
            lNap = new Label();
            panRej = new Panel();
            label7 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            label1 = new Label();
            x54 = new CheckBox();
            cbTyp = new gnCommonControls.gnComboBoxCtrlEx();
            cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            dtpDataOper = new gnCommonControls.gnDateTimePicker();
            dtpDataDow = new gnCommonControls.gnDateTimePicker();
            dtpDataKs = new gnCommonControls.gnDateTimePicker();
            cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            lblUwagi = new Label();
            ((ISupportInitialize)errorProv).BeginInit();
            panRej.SuspendLayout();
            ((ISupportInitialize)dtpDataOper).BeginInit();
            ((ISupportInitialize)dtpDataDow).BeginInit();
            ((ISupportInitialize)dtpDataKs).BeginInit();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnExit.Location = new System.Drawing.Point(652, 44);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 2;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnSave.Location = new System.Drawing.Point(652, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 1;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lNap
            // 
            lNap.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lNap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lNap.Location = new System.Drawing.Point(12, 35);
            lNap.Name = "lNap";
            lNap.Size = new System.Drawing.Size(616, 21);
            lNap.TabIndex = 0;
            lNap.Text = "dok";
            // 
            // panRej
            // 
            panRej.Controls.Add(lblUwagi);
            panRej.Controls.Add(x54);
            panRej.Controls.Add(cbPaczki);
            panRej.Controls.Add(cbOkr);
            panRej.Controls.Add(label7);
            panRej.Controls.Add(label5);
            panRej.Controls.Add(label4);
            panRej.Controls.Add(dtpDataOper);
            panRej.Controls.Add(label3);
            panRej.Controls.Add(dtpDataDow);
            panRej.Controls.Add(label13);
            panRej.Controls.Add(dtpDataKs);
            panRej.Controls.Add(label12);
            panRej.Controls.Add(cbTypD);
            panRej.Controls.Add(label11);
            panRej.Dock = DockStyle.Top;
            panRej.Location = new System.Drawing.Point(0, 152);
            panRej.Margin = new Padding(3, 4, 3, 4);
            panRej.Name = "panRej";
            panRej.Size = new System.Drawing.Size(773, 294);
            panRej.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label7.Location = new System.Drawing.Point(12, 24);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(148, 17);
            label7.TabIndex = 0;
            label7.Text = "Okres sprawozdawczy";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label5.Location = new System.Drawing.Point(609, 55);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(152, 17);
            label5.TabIndex = 4;
            label5.Text = " (puste - nowa paczka)";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label4.Location = new System.Drawing.Point(12, 59);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(136, 17);
            label4.TabIndex = 2;
            label4.Text = "Do istniejącej paczki";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label3.Location = new System.Drawing.Point(63, 174);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(92, 17);
            label3.TabIndex = 9;
            label3.Text = "Data operacji";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label13.Location = new System.Drawing.Point(63, 142);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(100, 17);
            label13.TabIndex = 7;
            label13.Text = "Data dowodów";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label12.Location = new System.Drawing.Point(63, 206);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(135, 17);
            label12.TabIndex = 11;
            label12.Text = "Księgować pod datą";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label11.Location = new System.Drawing.Point(64, 106);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(94, 17);
            label11.TabIndex = 5;
            label11.Text = "Typ dowodów";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label1.Location = new System.Drawing.Point(12, 109);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(119, 17);
            label1.TabIndex = 3;
            label1.Text = "Tylko typ kosztów";
            // 
            // x54
            // 
            x54.AutoSize = true;
            x54.Location = new System.Drawing.Point(607, 198);
            x54.Name = "x54";
            x54.Size = new System.Drawing.Size(117, 19);
            x54.TabIndex = 13;
            x54.Text = " Przenieść 5 -> 4";
            x54.UseVisualStyleBackColor = true;
            // 
            // cbTyp
            // 
            cbTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTyp.DisplayMemberColList = new string[0];
            cbTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbTyp.FormattingEnabled = true;
            cbTyp.Location = new System.Drawing.Point(137, 103);
            cbTyp.Margin = new Padding(3, 4, 3, 4);
            cbTyp.Name = "cbTyp";
            cbTyp.Size = new System.Drawing.Size(587, 27);
            cbTyp.TabIndex = 4;
            // 
            // cbPaczki
            // 
            cbPaczki.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbPaczki.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbPaczki.DisplayMemberColList = new string[0];
            cbPaczki.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbPaczki.FormattingEnabled = true;
            cbPaczki.Items.AddRange(new object[] { "BILANSOWO", "KOSZTOWO", "INACZEJ" });
            cbPaczki.Location = new System.Drawing.Point(166, 49);
            cbPaczki.Margin = new Padding(3, 4, 3, 4);
            cbPaczki.Name = "cbPaczki";
            cbPaczki.Size = new System.Drawing.Size(436, 27);
            cbPaczki.TabIndex = 3;
            cbPaczki.KeyDown += cbPaczki_KeyDown;
            // 
            // cbOkr
            // 
            cbOkr.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbOkr.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbOkr.DisplayMemberColList = new string[0];
            cbOkr.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbOkr.FormattingEnabled = true;
            cbOkr.Items.AddRange(new object[] { "BILANSOWO", "KOSZTOWO", "INACZEJ" });
            cbOkr.Location = new System.Drawing.Point(166, 14);
            cbOkr.Margin = new Padding(3, 4, 3, 4);
            cbOkr.Name = "cbOkr";
            cbOkr.Size = new System.Drawing.Size(436, 27);
            cbOkr.TabIndex = 1;
            cbOkr.SelectedIndexChanged += cbOkr_SelectedIndexChanged;
            cbOkr.Validating += cbOkr_Validating;
            cbOkr.Validated += cbOkr_Validated;
            // 
            // dtpDataOper
            // 
            dtpDataOper.AllowNull = false;
            dtpDataOper.CustomFormat = "dd-MM-yyyy";
            dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataOper.Format = DateTimePickerFormat.Custom;
            dtpDataOper.Location = new System.Drawing.Point(211, 166);
            dtpDataOper.Name = "dtpDataOper";
            dtpDataOper.ShowWeekNumbers = false;
            dtpDataOper.Size = new System.Drawing.Size(130, 26);
            dtpDataOper.TabIndex = 10;
            dtpDataOper.Value = new DateTime(2019, 10, 10, 0, 0, 0, 0);
            // 
            // dtpDataDow
            // 
            dtpDataDow.AllowNull = false;
            dtpDataDow.CustomFormat = "dd-MM-yyyy";
            dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataDow.Format = DateTimePickerFormat.Custom;
            dtpDataDow.Location = new System.Drawing.Point(211, 134);
            dtpDataDow.Name = "dtpDataDow";
            dtpDataDow.ShowWeekNumbers = false;
            dtpDataDow.Size = new System.Drawing.Size(130, 26);
            dtpDataDow.TabIndex = 8;
            dtpDataDow.Value = new DateTime(2019, 10, 10, 0, 0, 0, 0);
            // 
            // dtpDataKs
            // 
            dtpDataKs.AllowNull = false;
            dtpDataKs.CustomFormat = "dd-MM-yyyy";
            dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataKs.Format = DateTimePickerFormat.Custom;
            dtpDataKs.Location = new System.Drawing.Point(211, 198);
            dtpDataKs.Name = "dtpDataKs";
            dtpDataKs.ShowWeekNumbers = false;
            dtpDataKs.Size = new System.Drawing.Size(130, 26);
            dtpDataKs.TabIndex = 12;
            dtpDataKs.Value = new DateTime(2019, 10, 10, 0, 0, 0, 0);
            // 
            // cbTypD
            // 
            cbTypD.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTypD.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTypD.DisplayMemberColList = new string[0];
            cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbTypD.FormattingEnabled = true;
            cbTypD.Location = new System.Drawing.Point(211, 100);
            cbTypD.Margin = new Padding(3, 4, 3, 4);
            cbTypD.Name = "cbTypD";
            cbTypD.Size = new System.Drawing.Size(513, 27);
            cbTypD.TabIndex = 6;
            cbTypD.Validating += cbTypD_Validating;
            cbTypD.Validated += cbTypD_Validated;
            // 
            // lblUwagi
            // 
            lblUwagi.Dock = DockStyle.Top;
            lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblUwagi.Location = new System.Drawing.Point(0, 263);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(773, 31);
            lblUwagi.TabIndex = 14;
            lblUwagi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_KosztyOkr_Dow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(773, 446);
            Controls.Add(cbTyp);
            Controls.Add(label1);
            Controls.Add(panRej);
            Controls.Add(lNap);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_KosztyOkr_Dow";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rozliczenia międzyokresowe kosztów - tworzenie dowodu księgowego";
            FormClosed += F_KosztyOkr_Dow_FormClosed;
            Shown += F_KosztyOkr_Dow_Shown;
            KeyDown += F_KosztyOkr_Dow_KeyDown;
            ((ISupportInitialize)errorProv).EndInit();
            panRej.ResumeLayout(false);
            panRej.PerformLayout();
            ((ISupportInitialize)dtpDataOper).EndInit();
            ((ISupportInitialize)dtpDataDow).EndInit();
            ((ISupportInitialize)dtpDataKs).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
