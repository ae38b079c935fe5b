/*
 * A Windows Forms dialog that links a login, picked in cbLogins, to program users and departments
 * through rows of tblRejestrUzytk2Login. The left grid shows entries from rej_RejestrUzytk that
 * are not yet linked to the login, and the right grid shows the linked ones. Adding and removing
 * run INSERT or DELETE statements for the selected rows and then rebuild both grids through
 * OpenTables, which must call OpenWybrani before filtering. Clicking the Domyslny column marks one
 * linked user as the default and clears the flag on the others. Window settings are applied on
 * Shown and saved on FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;


namespace ObroNo
{    
    /// <summary>
    /// Klasa formy powiązania loginu z użytkownikami programu
    /// </summary>
    #region ============== KLASA F_LoginyUzytkownicy : Form ==============
    public partial class F_LoginyUzytkownicy : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// Data source of cbLogins, filled in Load with the logins that have access to the current
        /// module and context; Login is the value and Nazwa is the display text.
        /// </summary>
        private System.Data.DataTable dtLogins = new System.Data.DataTable();

        /// <summary>
        /// Stores and restores this form's settings
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings; 
        private System.Windows.Forms.Panel panCenter;
        private System.Windows.Forms.Label lblWybrani;
        private System.Windows.Forms.DataGridView dgWybrani;
        private System.Windows.Forms.Button btnRemoveSelected;
        private System.Windows.Forms.Button btnAddSelected;
        private System.Windows.Forms.Label lblDostepni;
        private System.Windows.Forms.DataGridView dgDostepni;
        /// <summary>
        /// Raw result of rej_RejestrUzytk, replaced on each OpenTables; it is never bound, only
        /// filtered into dtDostepniTmp.
        /// </summary>
        private System.Data.DataTable dtDostepni = new System.Data.DataTable();
        /// <summary>
        /// Links of the selected login, rebuilt by OpenWybrani; OpenTables reads its ID_Uzytkownika
        /// column to hide linked entries from the left grid.
        /// </summary>
        private System.Data.DataTable dtWybrani = new System.Data.DataTable();
        /// <summary>
        /// The one instance bound to dgDostepni, cleared and refilled on every OpenTables instead
        /// of being replaced.
        /// </summary>
        private readonly System.Data.DataTable dtDostepniTmp = new System.Data.DataTable();
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTyp;
        private System.Windows.Forms.ComboBox cbLogins;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwTyp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcwDomyslny;
       
        /// <summary>
        /// Tworzy i obsługuje okno F_LoginyUzytkownicy
        /// </summary>
        public F_LoginyUzytkownicy()
        {                        
            InitializeComponent();

            // Keyed by this.Name, which InitializeComponent sets, so it has to be created after
            // that call.
            frmSettings = new FormSettingStore(this.Name);

            // These names match the DataPropertyName of dgcdID, dgcdNazwa and dgcdTyp; renaming
            // either side leaves the cells empty.
            dtDostepniTmp.Columns.Add("ID", typeof(int));
            dtDostepniTmp.Columns.Add("Nazwa", typeof(string));
            dtDostepniTmp.Columns.Add("Typ", typeof(string));

            // With generation off, only the designer columns are shown; extra columns such as
            // ID_Uzytkownika stay hidden but can still be read through DataBoundItem.
            dgDostepni.AutoGenerateColumns= false;
            dgWybrani.AutoGenerateColumns = false;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal built by
        /// string.Format, e.g. a'b becomes a''b; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the links for the login selected in cbLogins within the current context, skipping
        /// users with DEL set; Typ is 'D' when ID_Dzialu is null and 'U' otherwise. A curID other
        /// than -1 reselects the row with that link ID after rebinding.
        /// </summary>
        private void OpenWybrani(int curID = -1)
        {
            dtWybrani = new System.Data.DataTable();
            dtWybrani = CommonInfo.OpenSQLDataTable(string.Format(@"select RUL.ID, RUL.ID_Uzytkownika, RU.Nazwa,CASE WHEN RU.ID_Dzialu IS NULL THEN 'D' ELSE 'U' END AS Typ, Domyslny from tblRejestrUzytk2Login RUL
                                                        INNER JOIN tblRejestrUzytk RU ON RU.ID = RUL.ID_Uzytkownika
                                                        WHERE LoginName='{0}' AND RU.JK={1} AND RU.DEL=0 ORDER BY RU.Nazwa", EscapeSql((string)cbLogins.SelectedValue), CommonInfo.CurrentIDContext));

            dgWybrani.DataSource = dtWybrani;
            if(curID != -1)
            {
                for(int i = 0; i < dgWybrani.Rows.Count;i++)
                {
                    if(dgWybrani.Rows[i].DataBoundItem != null)
                    {
                        // ID is the link row's own key in tblRejestrUzytk2Login, not the user ID.
                        if ((int)((DataRowView)dgWybrani.Rows[i].DataBoundItem)["ID"] == curID)
                            dgWybrani.Rows[i].Selected = true;
                        else
                            dgWybrani.Rows[i].Selected = false;
                    }
                }
            }
        }

        private void OpenTables()
        {
            dtDostepniTmp.Clear();
            // The buttons are enabled only while a login is selected, because add and remove need
            // a login name.
            if (cbLogins.SelectedIndex == -1)
            {
                btnAddSelected.Enabled = false;
                btnRemoveSelected.Enabled= false;
            }
            else { btnAddSelected.Enabled = true; btnRemoveSelected.Enabled = true; }

            dtDostepni = CommonInfo.OpenSQLDataTable(string.Format("exec rej_RejestrUzytk {0}", CommonInfo.CurrentIDContext));

            OpenWybrani();            
           
            // Keeps only the entries not already linked, e.g. if the procedure returns IDs 3, 5
            // and 7 and the login is linked to 5, the left grid shows 3 and 7.
            foreach (System.Data.DataRow owDRDostepni in dtDostepni.Rows)
            {
                
                if (dtWybrani.Select(string.Format("ID_Uzytkownika={0}",owDRDostepni["ID"])).Length == 0)
                     dtDostepniTmp.Rows.Add(new object[] { owDRDostepni["ID"], owDRDostepni["Nazwa"], owDRDostepni["Typ"] });
            }

            dgDostepni.DataSource = dtDostepniTmp;
        }

        /// <summary>
        /// Inserts one link per selected row of the left grid without setting Domyslny, then
        /// reloads so the added entries move to the right grid.
        /// </summary>
        private void AddSelectedUsers()
        {
            if (cbLogins.SelectedIndex == -1) return;
            foreach (DataGridViewRow dgvRow in dgDostepni.SelectedRows)
            {
                DataRowView drv = (DataRowView)dgvRow.DataBoundItem;

                CommonInfo.ExecuteNonQuerySQL(
                    string.Format(@"INSERT INTO tblRejestrUzytk2Login
                                                (LoginName, ID_Uzytkownika)
                                                VALUES
                                                ('{0}', {1})", EscapeSql((string)cbLogins.SelectedValue), (int)drv["ID"]));
            }
            OpenTables();
        }

        private void RemoveSelectedUsers()
        {
            if (cbLogins.SelectedIndex == -1) return;
            // The delete matches on ID_Uzytkownika rather than the link ID, so it removes every
            // link between this login and that user.
            foreach (DataGridViewRow dgvRow in dgWybrani.SelectedRows)
            {
                DataRowView drv = (DataRowView)dgvRow.DataBoundItem;

                CommonInfo.ExecuteNonQuerySQL(
                    string.Format(@"DELETE FROM tblRejestrUzytk2Login WHERE LoginName='{0}' AND ID_Uzytkownika={1}", EscapeSql((string)cbLogins.SelectedValue), (int)drv["ID_Uzytkownika"]));
            }
            OpenTables();
        }

        private void F_LoginyUzytkownicy_Load(object sender, EventArgs e)
        {            
            // Lists users of the current module with Dostep=1 whose SubModID equals the current
            // context, sorted by name.
            dtLogins = CommonInfo.OpenSQLDataTable(string.Format(
@"select UZ.Login, UZ.nazwa, SAA.SubModID from toolSysAppsAccess SAA
INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
WHERE NazwaMod = '{0}' AND Dostep=1 AND SAA.SubModID={1} ORDER BY UZ.Nazwa", EscapeSql(CommonInfo.ModuleName), CommonInfo.CurrentIDContext));

                    cbLogins.DisplayMember = "Nazwa";
            cbLogins.ValueMember = "Login";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses those
            // columns from the start.
            cbLogins.DataSource = dtLogins;

            OpenTables();
        }

        private void cbLogins_SelectionChangeCommitted(object sender, EventArgs e)
        {
            OpenTables();
        }

        private void dgDostepni_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Rows of type D are painted light cyan in both grids, which sets departments apart
            // from users.
            if((string)dgDostepni["dgcdTyp",e.RowIndex].Value == "D")
                dgDostepni.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
        }

        private void dgWybrani_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if ((string)dgWybrani["dgcwTyp", e.RowIndex].Value == "D")
                dgWybrani.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
                  
        private void F_LoginyUzytkownicy_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);            
        }

        private void F_LoginyUzytkownicy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);            
        }

        /// <summary>
        /// Text that matched no list item leaves SelectedIndex at -1; clearing it and reloading
        /// disables the buttons and refreshes both grids for no login.
        /// </summary>
        private void cbLogins_Leave(object sender, EventArgs e)
        {
            if(cbLogins.SelectedIndex == -1)
            {
                cbLogins.Text = string.Empty;
                OpenTables();
            }
        }

        private void btnAddSelected_Click(object sender, EventArgs e)
        {
            AddSelectedUsers();
        }

        private void btnRemoveSelected_Click(object sender, EventArgs e)
        {
            RemoveSelectedUsers();
        }

        private void dgDostepni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                AddSelectedUsers();
        }

        private void dgWybrani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                RemoveSelectedUsers();
        }

        /// <summary>
        /// Runs before the focused control sees the key because KeyPreview is on. Any combination
        /// found in Parametry.accelHash is marked handled, and only the Exit accelerator closes the
        /// form.
        /// </summary>
        private void F_LoginyUzytkownicy_KeyDown(object sender, KeyEventArgs e)
        {            
            e.Handled = false;
            AcceleratorKey owKeyCombination = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(owKeyCombination))
            {
                if ((Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit)
                {
                    this.Close();
                }
                e.Handled = true;
            }
        }

        private void dgDostepni_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            AddSelectedUsers();
        }

        private void dgWybrani_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the Domyslny column is ignored, so that setting a default never
            // also unlinks the row.
            if (e.RowIndex < 0 || e.ColumnIndex == dgcwDomyslny.Index) return;
            RemoveSelectedUsers();
        }

        /// <summary>
        /// Toggles the default link of the clicked user row. Departments are refused with a message
        /// shown on a separate thread. Every other U row gets Domyslny=0, and the clicked row is
        /// flipped, e.g. true becomes 0 and leaves no default, while false becomes 1 and leaves it
        /// as the only default.
        /// </summary>
        private void dgWybrani_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgcwDomyslny.Index) return;
            
            DataRowView drv = (DataRowView)dgWybrani.Rows[e.RowIndex].DataBoundItem;
            // The cast assumes Domyslny holds a bit value for every linked row.
            bool Default = (bool)drv["Domyslny"];
            int cbWybraniID = (int)drv["ID"];
            if( (string)drv["Typ"] == "D" )
            {
                System.Threading.Thread thSplashInfo = new System.Threading.Thread(SplashInfoThread.DoWork);
                thSplashInfo.Start("Dział nie może być ustawiony jako domyślny");
                return;
            }

            for (int i = 0; i < dgWybrani.Rows.Count; i++)
            {
                drv = (DataRowView)dgWybrani.Rows[i].DataBoundItem;
                if ((string)drv["Typ"] == "U")
                {
                    if (cbWybraniID != (int)drv["ID"])
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrUzytk2Login SET Domyslny=0 WHERE ID={0}", (int)drv["ID"]));
                    else
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrUzytk2Login SET Domyslny={0} WHERE ID={1}", Default ? 0 : 1, cbWybraniID));
                }
            }
            // Only the right grid is reloaded, since defaults do not change which entries are
            // available; passing the ID keeps the clicked row selected.
            OpenWybrani(cbWybraniID);
        }
    }
}
