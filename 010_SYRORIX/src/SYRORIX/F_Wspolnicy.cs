/*
 * Shows the rows of fktWspolnicy for the current context in a read-only grid and lets the user
 * add, edit, delete, refresh and export them. LoadData builds a new DataTable and BindingSource on
 * each call, fills them through a SqlDataAdapter whose query joins in country, voivodeship and
 * commune names, and then rebinds the grid and navigator. Add, edit, refresh and delete all end in
 * LoadData, passing the Nr of the row to select afterwards. Editing happens in a separate dialog,
 * while deletion goes through the adapter's DELETE command in SaveData.
 */
using System;
using sellaVex;
using lanroVio;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_Wspolnicy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Context key used in both SQL statements and passed to the edit dialog, so every row
        /// shown or deleted belongs to this one context.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        FormSettingStore frmSettings = null;

        /// <summary>
        /// Replaced by LoadData on every load, so outside code should not keep a reference to these
        /// objects between loads.
        /// </summary>
        private BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        SqlDataAdapter da = null;

        public F_Wspolnicy()
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            // With auto-generation off, only the designer columns appear, matched to data columns
            // by DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcNr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcProcentU.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataUrodzenia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            frmSettings = new FormSettingStore(this.Name);
        }

        private void AddEdit(bool addNew)
        {
            // When the rights check returns true, adding is refused, though editing an existing
            // row is still allowed here.
            if (CommonInfo.LoginHasAppsRights("F", true, false) && addNew)
            {
                return;
            }
            // -1 tells the dialog to create a new row; otherwise it gets the Nr of the selected
            // row.
            Int16 CurrNr = -1;

            DataRowView currRow = bs.Current as DataRowView;
            if (!addNew)
            {
                if (currRow == null) return;
                CurrNr = (Int16)currRow["Nr"];
            }
            using (F_Wspolnicy_Add frm = new F_Wspolnicy_Add(_JK, CurrNr))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and reselects the row whose Nr the dialog reports, so a new row is
                    // selected after it is saved.
                    LoadData(frm.CurrNr);
                }
            }
        }
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false))
            {
                return;
            }
            if (bs.Current == null) return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Only marks the row as deleted in dt; the DELETE reaches the database when
                // SaveData calls Update.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        private void RefreshIt()
        {
            Int32 currNr = -1;
            if (bs.Current != null)
            {
                // The current Nr is remembered so the same row can be selected again after the
                // reload.
                currNr = Convert.ToInt32(((DataRowView)bs.Current)["Nr"]);
            }
            LoadData(currNr);
        }
        public void LoadData(Int32 Nr)
        {
            dgMain.Visible = false;
            F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.InfoMsg = "Ładuję dane..";
            frmProgress.HideProgressBar = true;
            frmProgress.Show();
            // Pumps pending messages so the progress window paints before the blocking query runs.
            System.Windows.Forms.Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmdSel = new SqlCommand(String.Format(@"SELECT ws.*, Kraj=k.Nazwa, Wojewodztwo=w.Nazwa,Gmina=g.Nazwa
                    FROM fktWspolnicy ws
                    LEFT OUTER JOIN tslKraje k ON ws.IDKraju=k.IDKraju
                    LEFT OUTER JOIN fksWojewodztwa w ON ws.IDWojewodztwa=w.IDWojewodztwa
                    LEFT OUTER JOIN tslGminy g ON ws.IDGminy=g.Symbol
                    WHERE ws.JK={0} ORDER BY ws.Nr", _JK), CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey loads the primary key, which the adapter needs to match rows when it
                // builds the delete.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdDel = new SqlCommand(String.Format(@"DELETE FROM fktWspolnicy WHERE (JK={0}) AND (Nr=@Nr)", _JK), CommonInfo.Conn);
                // @Nr is read from each row's Nr column when Update runs, and JK is fixed into the
                // SQL text.
                cmdDel.Parameters.Add(new SqlParameter("@Nr", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Nr", System.Data.DataRowVersion.Current, null));
                da.DeleteCommand = cmdDel;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // On a query error the grid is still rebound below, showing an empty table.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            frmProgress.Close();
            Enabled = true;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            // Selection is restored only for a positive Nr; if the Nr is not found, the position
            // stays on the first row.
            if (Nr > 0)
            {
                int indx = bs.Find("Nr", Nr);
                if (indx >= 0)
                {
                    bs.Position = indx;
                }
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }
        public void SaveData()
        {
            // Update runs only if validation of the form passes, but the data is reloaded either
            // way.
            if (Validate())
            {
                bs.EndEdit();
                // Only a DeleteCommand is configured, so removed rows are what this call writes
                // back.
                da.Update(dt);
            }
            LoadData(-1);
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void F_Wspolnicy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Wspolnicy_Shown(object sender, EventArgs e)
        {
            // Buttons are disabled under the same rights check that AddEdit and DeleteIt apply.
            if (CommonInfo.LoginHasAppsRights("F", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // Stored layout is applied before the first load, and FormClosed saves it again.
            frmSettings.ApplySettings(this);
            LoadData(-1);
        }

        private void F_Wspolnicy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is set, so the form sees these keys before the focused control does.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                // Any key found in the accelerator table is marked handled, including Filter and
                // Search, which do nothing.
                e.Handled = true;
            }
        }
    }
}
