/*
 * Builds a monthly INTRASTAT export: the user picks an accounting unit, declaration type and
 * month/year, and the form queries summed item lines from fktWW/fktWWszcz and writes them to a
 * semicolon-separated CSV. The form's Shown event fills the unit list and restores the checkbox
 * setting. Save runs SaveData, which checks fields and validation before PlikCSV shows a progress
 * form, calls OpenData for the query and exports the rows. The unit, month and year used in the
 * query are the values passed to the constructor and stored in readonly fields. The chPS checkbox
 * state is kept in form settings between sessions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_INTRASTAT : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name; holds only the "fk_Intrastat_P" flag, read in
        /// Shown and written in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        DataTable dtJedn;
        readonly short _JK=-1;
        readonly byte _Typ=1; //1-CSV,2-XML
        /// <summary>
        /// Result of the last query; OpenData replaces it on each export, so rows never carry over
        /// between runs.
        /// </summary>
        DataTable dt = new DataTable();
        readonly byte _MM;
        readonly short _RR;

        private bool _Start = true;
        BindingSource bs = new BindingSource();
        public F_INTRASTAT(short JK, byte Typ,byte MM,short RR)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            _JK = JK;
            _Typ = Typ;
            _MM = MM;   
            _RR = RR;
        }

        /// <summary>
        /// Loads the units for cbJedn. A login of type User sees only units whose access row for
        /// this login and module has Dostep = 1; other login types see every unit. Both lists are
        /// sorted by Nazwa, then JK.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();

            string cmd;
            cmd = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Single quotes in the login and module names are doubled so they stay inside the
                // SQL string literals, e.g. a'b becomes a''b.
                cmd = cmd + string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                cmd = cmd + " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(cmd);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Preselects the unit passed to the constructor.
            cbJedn.SelectedValue = _JK;
            
        }
        /// <summary>
        /// Runs the empty-field checks first so the user gets a message and focus on the first
        /// empty field before any validation runs.
        /// </summary>
        private void SaveData()
        {
            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            if (tbMies.Text.Length == 0)
            {
                MessageBox.Show("Podaj miesiąc  !!!");
                tbMies.Focus();
                return;
            }
            if (tbRok.Text.Length == 0)
            {
                MessageBox.Show("Podaj rok  !!!");
                tbRok.Focus();
                return;
            }

            // ValidateChildren raises Validating on every enabled child and returns false if any
            // handler cancels, which here happens for an empty month or year.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Only type 1 (CSV) has an export path; any other type returns without
                        // doing anything.
                        if (_Typ == 1)
                        {
                            PlikCSV();
                            return;
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void PlikCSV()
        {

            // The progress form is modeless and has no bar, so it only shows a wait message while
            // the query runs.
            F_ProgressForm f = new F_ProgressForm();
            f.HideProgressBar = true;
            f.InfoMsg = "Wybieranie danych";
            f.StepMsg = ".. czekaj ..";
            f.Show();
            f.Refresh();

            dt=new DataTable();

            // Closes the progress form before rethrowing a query error, so SaveData can show the
            // SQL message without the wait window staying open.
            try
            {
                OpenData();
            }
            catch
            {
                f.Close();
                throw;
            }


            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["Opis"] != DBNull.Value)
                    {
                        // Each non-null Opis is trimmed and written back into the row before
                        // export.
                        string _tt = ((string)dt.Rows[i]["Opis"]).Trim();

                        _tt.Replace("&", "&amp");
                        _tt.Replace("\"", "&quot");
                        _tt.Replace("'", "&apos");
                        _tt.Replace("<", "&it");
                        _tt.Replace(">", "&qt");

                        dt.Rows[i]["Opis"] = _tt;
                    }
                  
                }

                f.Close();

                // Exports all columns of dt in query order with ";" as the separator.
                CommonInfo.ExtractDataTableToCSV(dt, ";");
            }
            else
            {
                f.Close();

                MessageBox.Show("Brak danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Enabled = true;
        }
        /// <summary>
        /// Builds the declaration query. The year is cut to two digits, e.g. 2024 becomes "24",
        /// because the query compares it with CAST(w.RR AS INTEGER). WP is 0 when x0 is checked and
        /// 1 otherwise. Sums of weight and values are rounded to whole numbers and converted to
        /// int, e.g. 12.4 kg becomes 12.
        /// </summary>
        private void OpenData()
        {
            
            string cmd="";
            // With chPS checked, delivery terms and transport kind are selected and grouped, and
            // WartoscS is always summed.
            if (chPS.Checked)
                {
                cmd = string.Format(@"SELECT ws.Opis,KodKraju=SUBSTRING(LTRIM(w.IDKraju),1,2),w.KodWarunkowDostaw, w.KodTransakcjiWew,ws.KodPCN,
                    w.KodRodzajuTransportu,
                    KodKraju1=SUBSTRING(LTRIM(w.IDKraju),1,2),
                    IloscKg = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), IloscKg1 = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), 
                    WartoscF= Convert(int,ROUND(IsNull(SUM(ws.WartoscF),0),0)), WartoscS= Convert(int,ROUND(IsNull(SUM(ws.WartoscS),0),0)),
                    NIP=Replace(Replace(o.NIP,'-',''),' ','')
                                FROM fktWW w
                                INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                                LEFT OUTER JOIN tblKlienci o ON w.IDKontrahenta = o.IDOdbiorcy
                                WHERE (w.JK = {0}) AND (CAST(w.MM AS INTEGER)={1}) AND (CAST(w.RR AS INTEGER)= {2})
	                            AND (w.WP= {3})
                                GROUP BY   w.KodWarunkowDostaw, w.KodTransakcjiWew, w.KodRodzajuTransportu,
	                            ws.KodPCN, ws.Opis, ws.IDKrajuPochTowaru, ws.JM,w.IDKraju,Replace(Replace(o.NIP,'-',''),' ','')
                                ORDER BY ws.KodPCN, Replace(Replace(o.NIP,'-',''),' ','')",
                                _JK,
                                _MM,
                                _RR.ToString().Trim().Substring(2, 2),
                                x0.Checked?0:1);

                }
            else
                {
                // Without chPS, delivery terms and transport kind are returned as empty strings
                // and left out of the grouping. WartoscS is summed only for transaction codes 41
                // and 51 and is 0 for all other rows.
                cmd = string.Format(@"SELECT ws.Opis,KodKraju=SUBSTRING(LTRIM(w.IDKraju),1,2),KodWarunkowDostaw='', w.KodTransakcjiWew,ws.KodPCN,
                    KodRodzajuTransportu='',
                    KodKraju1=SUBSTRING(LTRIM(w.IDKraju),1,2),
                    IloscKg = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), IloscKg1 = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), 
	                WartoscF= Convert(int,ROUND(IsNull(SUM(ws.WartoscF),0),0)), 
                    WartoscS= Convert(int,CASE WHEN (w.KodTransakcjiWew='41') OR (w.KodTransakcjiWew='51')  THEN ROUND(IsNull(SUM(ws.WartoscS),0),0)  ELSE 0 END),
	                NIP=Replace(Replace(o.NIP,'-',''),' ','')
                                FROM fktWW w
                                INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                                LEFT OUTER JOIN tblKlienci o ON w.IDKontrahenta = o.IDOdbiorcy
                                WHERE (w.JK = {0}) AND (CAST(w.MM AS INTEGER)={1}) AND (CAST(w.RR AS INTEGER)= {2})
	                            AND (w.WP= {3})
                                GROUP BY    w.KodTransakcjiWew,
	                            ws.KodPCN, ws.Opis, ws.IDKrajuPochTowaru, ws.JM,w.IDKraju,Replace(Replace(o.NIP,'-',''),' ','')
                                ORDER BY ws.KodPCN, Replace(Replace(o.NIP,'-',''),' ','')",
                                _JK,
                                _MM,
                                _RR.ToString().Trim().Substring(2, 2),
                                x0.Checked?0:1);                   
                }

            dt = CommonInfo.OpenSQLDataTable(cmd);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists and settings load here, after the form is visible. The month and year boxes show
        /// the constructor values.
        /// </summary>
        private void F_INTRASTAT_Shown(object sender, EventArgs e)
        {
            Slowniki();

            tbMies.Text = _MM.ToString();
            tbRok.Text = _RR.ToString();

            
            // A missing setting defaults to "0", so the checkbox starts unchecked on first use.
            chPS.Checked = (frmSettings.GetSettingValue(this, "fk_Intrastat_P", "0") == "1") ? true : false;

            tbMies.Focus();
            _Start = false;

        }

        /// <summary>
        /// Maps registered accelerator keys to form actions. Exit closes the form, Save runs the
        /// same path as the Save button, and Search does nothing. Any registered key is marked
        /// handled, including Search.
        /// </summary>
        private void F_INTRASTAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                    case Accelerators.Search:
                        {
                            break;
                        }
                }
                e.Handled = true;
            }
        }
     

        private void tbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbRok, string.Empty);
        }

        /// <summary>
        /// Empty text cancels validation with an error message. Text that fails to convert is
        /// treated as 0, so "abc" and "1999" both fall outside 2000–2100.
        /// </summary>
        private void tbRok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbRok.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbRok, "Poaj rok");
                return;
            }
            int x=0;
            try
            { 
                x=Convert.ToInt32(this.tbRok.Text); 
            }
            catch {x = 0; }
            if (x < 2000 || x>2100)
            {
                this.errorProv.SetError(this.tbRok, "Nieprawidłowy rok");
                return;
            }


        }

        private void tbMies_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbMies, string.Empty);
        }

        /// <summary>
        /// Empty text cancels validation with an error message. Text that fails to convert becomes
        /// 0, so "ab" and "13" both fall outside the range 1–12.
        /// </summary>
        private void tbMies_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            e.Cancel = tbMies.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbMies, "Podaj miesiąc");
                return;
            }
            int x=0;
            try { x = Convert.ToInt32(this.tbMies.Text); }
            catch { x = 0; }
            if ((x == 0) || (x < 1)||(x>12))
            {
                this.errorProv.SetError(this.tbMies, "Nieprawidłowy miesiąc");
                return;
            }

        }

        /// <summary>
        /// Stores the checkbox as "1" or "0" on every close, including Cancel, so the next opening
        /// restores it.
        /// </summary>
        private void F_INTRASTAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chPS.Checked)
            {
                frmSettings.SetSettingValue(this, "fk_Intrastat_P", "1");

            }
            else
            {
                frmSettings.SetSettingValue(this, "fk_Intrastat_P", "0");

            }
             
        }
    }
}
