/*
 * Shows the rows of fktRozlOdchylen with Typ=4 for the current _JK in a read-only grid, with each
 * of the three account columns given a name from fktPlanKont for the current _RokObr. The grid,
 * the binding navigator and the adapter all work through bs, dt and da, and LoadData replaces all
 * three on every call. Adding and editing go through the F_ZamKontAlg_Add dialog and then reload.
 * Deleting removes the row from dt and writes it back through da's delete command before
 * reloading. The first load runs from the Shown event, after the rights check and the saved screen
 * settings are applied.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Data.SqlClient;

using sellaVex;
using lanroVio;

namespace SYRORIX
{
    public partial class F_ZamKontAlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keyed by the form's Name: settings are applied in the Shown handler and saved in the
        /// FormClosed handler.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Assigned only in LoadData, so SaveData can run only after at least one load.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Both values are read once when the form is built; Convert.ToInt16 throws if the context
        /// value does not fit in a short.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// These first instances only bind the grid before the first load; LoadData replaces both.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        public F_ZamKontAlg()
        {
            InitializeComponent();

            //  łączenie controli z datasetami
            this.dgMain.DataSource = bs;
            // odłączenie autogenerowania kolumn
            this.dgMain.AutoGenerateColumns = false;
            // ustawienie do grida double bufferingu
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            // ustawianie prawego wyrównania nagłówka
            this.dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // dodanie obsługi zapisywania/odczytywania ostatnich ustawień ekranu
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Guid.Empty tells the dialog to create a new row; any other UID opens that row for
        /// editing.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // When LoginHasAppsRights("D", true) is true, both adding and editing are blocked.
            if (CommonInfo.LoginHasAppsRights("D", true))
                return;

            System.Guid currUIDp = System.Guid.Empty;

            // drv is null when bs is empty, so editing does nothing on an empty list.
            DataRowView drv = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                currUIDp = ((System.Guid)drv["UID"]);
            }

            using (F_ZamKontAlg_Add frm = new F_ZamKontAlg_Add(this._JK, this._RokObr, currUIDp))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After an add, the dialog's CurrUID is used so the new row becomes current
                    // after the reload.
                    if (currUIDp == System.Guid.Empty)
                        currUIDp = frm.CurrUID;
                    LoadData(currUIDp);
                }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true)) return;

            if (bs.Current == null) return;

            System.Guid currUIDp = System.Guid.Empty;
            // Picks the UID of the row just above the current one to select after the reload. For
            // example, deleting position 3 of 5 selects the row that was at 2. Deleting the first
            // row leaves Guid.Empty, so no row is selected.
            if ((bs.Count > 1) && (bs.Position > 0))
            {
                currUIDp = ((System.Guid)((DataRowView)bs[bs.Position - 1])["UID"]);
            }

            if (MsgBox.YesNo($"Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent deletes the DataRow in dt, and SaveData then sends that deletion
                // through da.DeleteCommand.
                bs.RemoveCurrent();
                this.SaveData(currUIDp);
            }
        }

        /// <summary>
        /// Keeps the current row's UID so the same row is selected again after the reload.
        /// </summary>
        private void RefreshIt()
        {
            Guid UIDp = Guid.Empty;

            if (bs.Current != null)
                UIDp = (Guid)(((DataRowView)bs.Current)["UID"]);

            LoadData(UIDp);
        }

        public void LoadData(System.Guid UIDp)
        {
            // The grid is hidden during the load, and DoEvents lets the progress form paint before
            // the query blocks the UI thread.
            this.dgMain.Visible = false;
            F_ProgressForm f = new F_ProgressForm()
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true,
            };
            f.Show();
            Application.DoEvents();

            // New instances on each call, so rows from an earlier load never remain in the new
            // table.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                string SQLSelect = @"SELECT a.*,NazwaZ=k1.Nazwa,NazwaO=k2.Nazwa,NazwaP=k3.Nazwa
                    FROM fktRozlOdchylen a
                    LEFT OUTER JOIN 
                    (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k1 ON a.KontoZ=k1.Konto
                    LEFT OUTER JOIN                  
                    (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k2 ON a.KontoO=k2.Konto
                    LEFT OUTER JOIN                  
                    (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k3 ON a.KontoP=k3.Konto
                    WHERE (a.Typ=4) AND (a.JK=@JK) ORDER BY a.Lp";
                SqlCommand cmdSel = new SqlCommand(SQLSelect, CommonInfo.Conn);
                cmdSel.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt) { Value = _JK });
                // A null _RokObr is sent as an empty string.
                cmdSel.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey also brings the table's key information into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // tworzenie komendy delete
                SqlCommand cmdDel = new SqlCommand("DELETE FROM fktRozlOdchylen WHERE (UID=@UID)", CommonInfo.Conn);
                cmdDel.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier));
                cmdDel.Parameters["@UID"].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@UID"].SourceColumn = "UID";
                this.da.DeleteCommand = cmdDel;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // On a SQL error the message is shown and the grid is bound to the empty dt.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // zamykam formę z info
            f.Close();

            this.Enabled = true;

            // Rebinding is needed because bs was replaced above; the old source is still attached
            // until this point.
            this.dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;

            this.dgMain.Visible = true;

            // bs.Find returns -1 when the UID is no longer present, and the position then stays on
            // the first row. The grid is then scrolled so that the current row is at the top.
            if (UIDp != Guid.Empty)
            {
                // ustawienie brieżącego na odpowiednim wierszu
                int foundedRow = bs.Find("UID", UIDp);
                if (foundedRow >= 0)
                    bs.Position = foundedRow;

                // ustawienie wyświetlania datagrida tak, żeby aktualny rekord był na górze
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }

            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        /// <summary>
        /// The reload runs even when Validate fails. In that case nothing is written back and the
        /// deleted row returns from the database.
        /// </summary>
        public void SaveData(System.Guid UIDp)
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(UIDp);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // The export writes what the grid shows, so it follows the grid's columns and current
            // data.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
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

        private void F_ZamKontAlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_ZamKontAlg_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", true))
            {
                this.btnAdd.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }

            // wczytanie ustawień ekranu z ostatniego uruchomienia
            frmSettings.ApplySettings(this);
            // The label keeps only the _JK number when fksJednKalk has no row for it.
            this.lblJedn.Text = "jednostka: " + _JK.ToString();
            // odczytanie nazwy jednostki
            DataTable dtOpis = CommonInfo.OpenSQLDataTable($"SELECT Nazwa FROM fksJednKalk WHERE JK={_JK}", false);
            if (dtOpis.Rows.Count > 0)
                this.lblJedn.Text = this.lblJedn.Text + " - " + ((string)dtOpis.Rows[0]["Nazwa"]);

            // Guid.Empty leaves the first row current.
            this.LoadData(Guid.Empty);
        }

        /// <summary>
        /// The form's KeyPreview is set, so these keys are handled here before the grid sees them.
        /// Keys that are not in accelHash stay unhandled.
        /// </summary>
        private void F_ZamKontAlg_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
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
                    // Filter and Search do nothing but still mark the key as handled, so the key
                    // is swallowed.
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header cells have index -1 and are skipped. Moving CurrentCell to the clicked cell also
        /// moves bs.Current, so the menu acts on the row under the cursor.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // jeżeli wcisnięty prawy przycisk 
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                // ustawiam aktualną komórkę na wybraną prawym przyciskiem
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = cell;

                // wyliczam punkt zaczepienia ContextMenu
                Point cntMnuPoint = dgMain.PointToClient(Cursor.Position);

                // pokazuję menu
                this.cmsOpcje.Show(dgMain, cntMnuPoint);
            }
        }

        /// <summary>
        /// The 4 passed here is the same Typ value that LoadData filters on. The list reloads only
        /// when the dialog returns OK.
        /// </summary>
        private void cmsOpcje_1_Click(object sender, EventArgs e)
        {
            using F_RozlMiesKopia f = new F_RozlMiesKopia(4, -1, _JK, false);
            if (f.ShowDialog() == DialogResult.OK)
                this.LoadData(Guid.Empty);
        }

        /// <summary>
        /// Like the option above, but _JK and -1 are passed in swapped positions and the last
        /// argument is true.
        /// </summary>
        private void cmsOpcje_2_Click(object sender, EventArgs e)
        {
            using F_RozlMiesKopia f = new F_RozlMiesKopia(4, _JK, -1, true);
            if (f.ShowDialog() == DialogResult.OK)
                this.LoadData(Guid.Empty);
        }
    }
}
