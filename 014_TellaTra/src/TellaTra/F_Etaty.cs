/*
 * Lists the rows of the kdsEtaty table in a read-only grid and lets the user add or edit a row
 * through the F_Etaty_Add dialog, delete, filter and export to CSV. Rows flow from a
 * SqlDataAdapter into a DataTable, and then into a BindingSource shared by the grid and the
 * navigator. LoadData rebuilds all three, and every change ends with a reload. As an MDI child the
 * form keeps its saved layout. Opened without an MDI parent it works as a picker: the Choose
 * button shows, Enter or the button closes it with OK, and CurrSymbol gives the chosen symbol.
 */
using Microsoft.Data.SqlClient;
using lanroVio;
using System;
using System.Data;
using System.Windows.Forms;

namespace TellaTra
{
    public partial class F_Etaty: Form
    {
        public F_Etaty()
        {
            InitializeComponent();
            // Settings are stored under the form's Name and are only applied or saved when the
            // form is an MDI child.
            frmSettings = new FormSettingStore(Name);
            dgMain.DataSource = bs;
            // Without automatic columns, only the three designer columns appear, bound through
            // their DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcWymiar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;         
        }

        private void F_Etaty_Load(object sender, EventArgs e)
        {          
            LoadData(string.Empty);
        }

        /// <summary>
        /// Returns an empty string when there is no current row or when the Symbol value is not a
        /// string, such as DBNull.
        /// </summary>
        public string CurrSymbol
        {
            get { return bs.Current != null ? (((DataRowView)bs.Current)["Symbol"] as string ?? string.Empty) : string.Empty; }
        }

        /// <summary>
        /// Each call replaces the BindingSource and DataTable, so any filter set by FilterIt is
        /// dropped. If the query fails, the error is shown and the grid is bound to an empty
        /// source.
        /// </summary>
        public void LoadData(string symbol)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Wymiar is built as text from two columns, so Licznik 1 and Mianownik 2 give
                // "1/2". Only a delete command is attached to this adapter.
                SqlCommand myCMD = new SqlCommand("select Symbol, Nazwa, CAST(Licznik AS VARCHAR(3))+'/'+CAST(Mianownik AS VARCHAR(3)) AS Wymiar from kdsEtaty ORDER By Symbol", CommonInfo.Conn);
                da = new SqlDataAdapter(myCMD);
                // AddWithKey also loads the table's key information into the DataTable schema
                // during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM kdsEtaty WHERE Symbol=@Symbol", CommonInfo.Conn);

                string sPar = "Symbol";
                deleteCommand.Parameters.Add(new SqlParameter("@" + sPar, SqlDbType.VarChar));
                deleteCommand.Parameters["@" + sPar].SourceVersion = DataRowVersion.Current;
                // When the adapter runs the delete, the parameter takes its value from the Symbol
                // column of each deleted row.
                deleteCommand.Parameters["@" + sPar].SourceColumn = sPar;
                
                da.DeleteCommand = deleteCommand;
                
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException myException)
            {
                MessageBox.Show(myException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // An empty symbol leaves the position on the first row. A symbol that is not found
            // does the same.
            if (symbol != string.Empty)
            {
                int n = bs.Find("Symbol", symbol);
                if (n >= 0)
                    bs.Position = n;
            }
        }

        /// <summary>
        /// Adding passes an empty symbol to the dialog. Editing needs a current row and passes its
        /// Symbol. After OK the list is reloaded and moved to the dialog's CurrSymb.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string symbol = string.Empty;
            DataRowView curr = bs.Current as DataRowView;
            if (!addNew)
            {
                if (curr == null)
                    return;
                else
                    symbol = (string)curr["Symbol"];
            }

            using (F_Etaty_Add f = new F_Etaty_Add(symbol))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(f.CurrSymb);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the DataRow as deleted. SaveData then sends it through
                // the adapter's DeleteCommand.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            FilterDefinition[] fDef = FilterDefinition.Builder()
                .AddString("Symbol", "Symbol")
                .AddString("Nazwa", "Nazwa")
                .AddString("Wymiar", "Wymiar");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(fDef);
            filterForm.DefaultField = "Nazwa";
            filterForm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            filterForm.ShowDialog();

            // The dialog's result is not checked, so whatever GetFiter returns replaces the
            // current filter.
            bs.Filter = filterForm.GetFiter();
            filterForm.Dispose();
        }

        private void ChooseIt()
        {
            // Setting DialogResult on a modal form closes it. Nothing happens when there is no
            // current row.
            if (bs.Current != null)
                DialogResult = DialogResult.OK;
        }

        private void SaveData()
        {
            try
            {
                if (Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException myException)
            {
                CommonInfo.SQLErrorHandlerMsg(myException);
            }

            // The reload runs even after an SQL error, which discards local changes. For example,
            // a row whose delete failed shows again.
            LoadData(string.Empty);
        }

        private void F_Etaty_Shown(object sender, EventArgs e)
        {
            // With no MDI parent the form is treated as a picker: it gets a title prefix and is
            // centred, and no saved layout is applied.
            btnChoose.Visible = this.MdiParent == null;

            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.CenterToScreen();
            }
        }

        private void F_Etaty_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving here only for MDI children keeps this in step with F_Etaty_Shown.
            if (this.MdiParent != null) frmSettings.SaveSettings(this);
        }

        private void F_Etaty_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler sees keys before the grid does.
            e.Handled = false;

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
                    case Accelerators.Filter:
                            FilterIt();
                        break;
                    case Accelerators.Delete :
                            DeleteIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Enter only selects when the form is in picker mode, where btnChoose is visible.
                if (e.KeyCode == Keys.Enter && btnChoose.Visible)
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a header gives an index of -1 and is ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
                AddEdit(false);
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

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        #region Settings...
        private readonly FormSettingStore frmSettings;
        #endregion

        #region Dane
        /// <summary>
        /// LoadData replaces these two objects, so no other reference to them should be kept.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        SqlDataAdapter da;
        #endregion
    }
}
