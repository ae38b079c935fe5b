/*
 * Displays the fktTransmisjaBankCz_Alg rows for the current JK context in a read-only grid, with
 * navigation, add, edit, delete, filter and CSV export. LoadData builds a new BindingSource,
 * DataTable and adapter on every call. It can keep the active filter and move to a given UID. Add
 * and edit open a modal F_TransCzCollectAlg_Add dialog and then reload. Delete removes the current
 * row from the BindingSource, and SaveData writes that removal through the adapter before
 * reloading. Window settings are applied on Shown and saved on FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using sellaVex;


namespace SYRORIX
{
    public partial class F_TransCzCollectAlg : Form
    {
        private readonly FormSettingStore frmSettings;

        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Both context values are read once, when the form is constructed. _JK restricts the
        /// SELECT and is passed to the add/edit dialog. A context value outside the short range
        /// makes Convert.ToInt16 throw.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        readonly private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        public F_TransCzCollectAlg()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            // Only the designer columns appear. Other selected columns, such as UID and StronaFK,
            // stay in the table but are not shown.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcStrona.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }


        /// <summary>
        /// UID picks the row to select after loading; Guid.Empty keeps the default position.
        /// withFilter carries the current filter over to the new BindingSource.
        /// </summary>
        public void LoadData(Guid UID, bool withFilter)
        {
            string currFilter = string.Empty;
            if (withFilter)
            {
                // The filter must be read before bs is replaced below, because the new
                // BindingSource starts without one.
                currFilter = bs?.Filter ?? string.Empty;
            }

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand selectCommand = new SqlCommand(
                    $@"SELECT * , Strona=CASE WHEN StronaFK Is Null THEN '  '  WHEN StronaFK=1 THEN 'Wn' ELSE 'Ma' END  
                    FROM fktTransmisjaBankCz_Alg WHERE JK={_JK} ORDER BY Lp", CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // Only a DeleteCommand is configured, keyed on each row's UID column. SaveData
                // relies on it to write the rows that DeleteIt removed.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktTransmisjaBankCz_Alg WHERE UID=@UID", CommonInfo.Conn);
                string ColName = "";
                ColName = "UID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                deleteCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + ColName].SourceColumn = ColName;
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // After an error, bs has no data source, but it is still bound below, so the grid
                // shows no rows.
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // przywruc poprzedni filter
            if (!string.IsNullOrEmpty(currFilter))
            {
                bs.Filter = currFilter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (UID != Guid.Empty)
            {
                // Find returns -1 when the UID is not in the filtered view, and then the position
                // is left unchanged.
                int p = bs.Find("UID", UID);
                if (p >= 0) bs.Position = p;
            }
        }

        private void AddEdit(bool addNew)
        {
            Guid currUID = Guid.Empty;

            DataRowView rv = bs.Current as DataRowView;

            // For an edit with no current row, nothing happens. For an add, currUID stays
            // Guid.Empty, which tells the dialog to create a new record.
            if (!addNew)
            {
                if (rv == null)
                {
                    return;
                }
                else
                {
                    currUID = (Guid)rv["UID"];
                }
            }

            using var form = new F_TransCzCollectAlg_Add(this, _JK, _RokObr, currUID);
            
            // jeżeli dodany parametr to przejdź do niego
            if (form.ShowDialog() == DialogResult.OK)
            {
                if(currUID == Guid.Empty)
                {
                    // After an add, the dialog's new UID is used so that the reload selects the
                    // new row.
                    currUID = form.CurrUID; // pobieramy currUID z nowo utworzonej pozycji
                }
                LoadData(currUID, true);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }

            if (MsgBox.YesNo($"Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                Guid prevUID = Guid.Empty;
                // The row above the deleted one becomes the selection after the reload. For
                // example, deleting at Position 3 keeps the UID at index 2. Deleting the first row
                // or the only row leaves Guid.Empty.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    prevUID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                }

                bs.RemoveCurrent();
                SaveData(prevUID);
            }
        }

        private void SaveData(Guid UID)
        {
            // If Validate fails, nothing is written. The reload then rebuilds dt from the
            // database, so the row removed in DeleteIt reappears.
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(UID, true);
        }


        #region Event Handlers
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_TransCzCollectAlg_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty, false);
        }

        private void F_TransCzCollectAlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_TransCzCollectAlg_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_TransCzCollectAlg_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is set in the designer, so these keys reach the form before the grid.
            AcceleratorKey acceKey = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acceKey))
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
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                }
                // Any key found in accelHash is marked handled, so it is not passed on to the
                // focused control.
                e.Handled = true;
            }
        }

        private void btnFilterF_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void FilterIt()
        {
            var filter = FilterDefinition.Builder()
                        .AddString("SymbolKlienta", "Numer klienta")
                        .AddString("KontoFK", "Konto")
                        .AddString("RejonCz", "Rejon")
                        .AddString("DecyzjaCz", "Decyzja");
            using var dlg = new F_FilterBuilderForm(filter);
            dlg.DefaultField = "SymbolKLienta";
            dlg.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            dlg.ShowDialog();
            // The dialog's result replaces the current filter. LoadData(..., true) keeps this
            // filter across later reloads.
            bs.Filter = dlg.GetFiter();
        }
        #endregion Event Handlers

    }
}
