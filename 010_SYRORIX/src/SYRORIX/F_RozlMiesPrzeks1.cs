/*
 * Lists the rows of fktRozlPrzeks that belong to the current unit and have TypK equal to 1, shows
 * them in a read-only grid, and lets the user add, edit, delete, refresh and export them. LoadData
 * replaces the shared bs, dt and da on every call and rebinds the grid and navigator. Add and edit
 * run a modal dialog and then reload, positioned by UID. Delete removes the row from bs, then
 * SaveData pushes that change through the adapter built by the last LoadData and reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using Microsoft.VisualBasic;
using GUSLib;
using sellaVex;
using lanroVio;

namespace SYRORIX
{
    public partial class F_RozlMiesPrzeks1 : Form
    {
        /// <summary>
        /// Built in the constructor, replaced in Shown and used to save layout on close.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// bs and dt are replaced on each LoadData, so any reference taken before a reload points
        /// at the old data.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Has only a DeleteCommand, set in LoadData.
        /// </summary>
        SqlDataAdapter da;

        Guid _UID = Guid.Empty;

        /// <summary>
        /// Both values are read once from CommonInfo when the form is constructed and passed
        /// unchanged to the add/edit dialog.
        /// </summary>
        readonly string _RokObr = CommonInfo.CurrentStringContext2;
        readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        public F_RozlMiesPrzeks1()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;

            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAnalityka.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAnalityka2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStrona1N.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // One Font instance is created here and shared by every header cell below.
            dgcTypN.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcLp.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcCoN.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKontoA.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKonto1.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcStrona1N.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcTresc1.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcAnalityka.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;

            dgcAnalityka2.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKonto2.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcTresc2.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcMag.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKod.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
        }


        //--------------------
        // dodanie / poprawa szczegu
        //--------------------
        private void AddEdit(bool addNew)
        {
            // Returns without doing anything when the rights check for "D" returns true; DeleteIt
            // applies the same check.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;

            Guid UIDcurr = Guid.Empty;

            // For edit, the UID of the current row is sent to the dialog; with no current row
            // nothing happens.
            if (!addNew)
            {
                DataRowView dr = (bs.Current as DataRowView);
                if (dr is null) return;
                UIDcurr = (Guid)dr["UID"];
            }

            // When adding, UIDcurr is still Guid.Empty when it is passed to the dialog.
            using (F_RozlMiesPrzeks1_Add fnew = new(_JK, _RokObr, 1, UIDcurr))
            {

                DialogResult res;

                res = fnew.ShowDialog();

                if (res == DialogResult.OK)
                {
                    // For a new record, the dialog's CurrUID is taken so the reload can select the
                    // row just created.
                    if (UIDcurr == Guid.Empty)
                    {
                        UIDcurr = fnew.CurrUID;
                    }

                    // Reload happens only on OK; a cancelled dialog leaves the grid untouched.
                    LoadData(UIDcurr);
                }
            }
        }

        //--------------------
        // usuwanie bieżącej pozycji
        //--------------------
        private void DeleteIt()
        {

            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;

            if (bs.Current == null) return;

            // Takes the UID of the row above the current one so the selection lands there after
            // the reload; for example, deleting at position 3 selects the row that was at position
            // 2. On the first row, or with a single row, it stays Guid.Empty and LoadData falls
            // back to the last row.
            Guid UIDd = Guid.Empty;
            if (bs.Count > 1 && bs.Position > 0)
                UIDd = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktalną pozycję (lp=" + Convert.ToString(((DataRowView)bs.Current)["Lp"]) + ") ?", "Uwaga!!!"))
            {
                // Removing the row through bs marks it as deleted in dt; SaveData is what sends
                // the change to the database.
                bs.RemoveCurrent();
                SaveData( UIDd);
            }
        }


        //--------------------
        // zapisuje dane
        //--------------------
        private void SaveData(Guid UIDd)
        {
            // When validation fails, no update is sent, and the reload below rebuilds dt, so the
            // removed row reappears.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    // SQL errors are reported and the reload still runs, showing what the database
                    // actually holds.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }

            LoadData(UIDd);

        }


        //--------------------
        // wyświetla bieżącą jednostkę kalkulacyjną
        //--------------------
        private void Ustawienia()
        {

            // The label shows the unit number, then " - " and the name when fksJednKalk has a row
            // for it, e.g. "5 - name".
            this.labJedn.Text = _JK.ToString();

            string sqlcmd;

            sqlcmd = string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK);
            DataTable dt0 = CommonInfo.OpenSQLDataTable(sqlcmd, false);

            if (dt0.Rows.Count > 0)
            {
                labJedn.Text += (" - " + (string)dt0.Rows[0]["Nazwa"]);
            }
        }

        //--------------------
        // pobiera dane do głównego dataGrida
        //--------------------
        public void LoadData(Guid UID)
        {
            // Sort column and order are captured before rebinding, because a new data source
            // resets the grid's sort.
            DataGridViewColumn srtCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder srtOrd = dgMain.SortOrder;
            bs = new BindingSource();
            dt = new DataTable();
            // Progress window without a bar, shown while the query runs.
            F_ProgressForm pForm = new()
            {
                StepMsg = "Pobieram dane",
                HideProgressBar = true
            };
            pForm.Show();
            try
            {
                string sqlcmd = string.Empty;
                
                        // The display texts are computed in SQL: Typ 1, 2 or 3 map to their labels
                        // and any other value to 'na początku'; Co other than 1 or 2, including
                        // NULL, gives 'Saldo (Wn-Ma)'; a NULL Strona1 gives two spaces. A NULL
                        // TypK counts as 0 and is excluded.
                        sqlcmd = string.Format(@"SELECT *,
                TypN=CASE WHEN Typ=1 THEN 'po OCET' WHEN Typ=2 THEN 'po OCEM' WHEN Typ=3 THEN 'na końcu' ELSE 'na początku' END,
                CoN=CASE WHEN Co=1 THEN 'Wn okresu' WHEN Co=2 THEN 'Ma okresu' ELSE 'Saldo (Wn-Ma)' END,
                Strona1N=CASE WHEN Strona1 Is Null THEN '  ' WHEN Strona1=1 THEN 'Wn' ELSE 'Ma' END
                FROM fktRozlPrzeks   WHERE (JK= {0}) AND (IsNull(TypK,0)=1) ORDER BY Typ, Lp", _JK);

                SqlCommand cmd = new(sqlcmd, CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the table's key information into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Deletes are matched on the UID column alone, read from each deleted row during
                // da.Update.
                sqlcmd = @"DELETE FROM fktRozlPrzeks WHERE UID=@UID";
                SqlCommand cmd1 = new(sqlcmd, CommonInfo.Conn);
                string kol = "UID"; cmd1.Parameters.Add(new SqlParameter("@" + kol, SqlDbType.UniqueIdentifier));
                cmd1.Parameters["@" + kol].SourceVersion = DataRowVersion.Current; cmd1.Parameters["@" + kol].SourceColumn = kol;
                da.DeleteCommand = cmd1;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error the grid is bound to the empty table created above.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            pForm.Close();

            // The grid and the navigator share the same new BindingSource, so navigator buttons
            // move the grid's current row.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // ustawianie sortowania w datagridview
            if (srtCol != null)
                dgMain.Sort(srtCol, srtOrd==System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // With more than one row, the target is the row with the given UID, or the last row
            // when UID is empty or not found; e.g. 5 rows and an unknown UID give position 4. With
            // one row, position stays 0.
            if (bs.Count > 1)
            {
                int pos = bs.Count - 1;
                if (UID != Guid.Empty)
                {
                    pos = bs.Find("UID", UID);
                    if (pos < 0) pos = bs.Count - 1;
                }
                if (pos >= 0)
                    bs.Position = pos;
            }
        }


        //--------------------
        // odświeża głowny formularz
        //--------------------
        private void RefreshIt()
        {
            Guid UID = Guid.Empty;
            // Refresh reloads and keeps the selection on the row that was current before.
            if (bs.Current != null) UID = (Guid)((DataRowView)bs.Current)["UID"];
                LoadData(UID);
        }


        private void F_RozlMiesPrzeks1_Shown(object sender, EventArgs e)
        {
            // Settings are applied from the constructor's store, then again from a fresh store for
            // the same Name.
            frmSettings.ApplySettings(this);

            frmSettings = new FormSettingStore(Name);
            frmSettings.ApplySettings(this);

            Ustawienia();

            // Initial load passes Guid.Empty, so the last row is selected.
            LoadData(Guid.Empty);

            dgMain.Focus();
        }

        private void F_RozlMiesPrzeks1_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_RozlMiesPrzeks1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Keys found in Parametry.accelHash are marked handled even when their action does
            // nothing, as with Filter and Search.
            AcceleratorKey ak = new(e.KeyData);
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
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Escape closes the form only when it is not registered as an accelerator.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }


        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) AddEdit(false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid with a semicolon as separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data cells count; header and row-header clicks have index -1.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
                if (e.Button == MouseButtons.Right)
                {

                    DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The clicked cell becomes current first, so bs.Current matches the row the
                    // menu is opened on.
                    dgMain.CurrentCell = c;

                    Point p = dgMain.PointToClient(Cursor.Position);
                    cmsOpcje.Show(dgMain, p);
                }
        }
    }
}
