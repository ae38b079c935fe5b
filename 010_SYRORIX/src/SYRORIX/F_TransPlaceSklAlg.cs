/*
 * Shows the rows of kdsAlgorytmyTransSkl with Typ=1 for one unit in a read-only grid, and lets the
 * user add, edit, delete, filter and export them. LoadData rebuilds the binding source, table and
 * adapter each time and rebinds the grid and navigator, so add, edit and delete all end by calling
 * it again. Add and edit go through the F_TransPlaceSklAlg_Add dialog and then reload with the
 * affected row selected. Delete removes the current row from the binding source, and SaveData
 * pushes that removal through the adapter's DeleteCommand. Toolbar buttons and accelerator keys
 * lead to the same methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Data.SqlClient;

using lanroVio;
using sellaVex;

namespace SYRORIX
{
    public partial class F_TransPlaceSklAlg : Form
    {
        private readonly FormSettingStore frmSettings;
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// The year and unit default to the current context; the constructor can override _JK.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Unit whose rows are queried and deleted; it falls back to _JK.
        /// </summary>
        private readonly short _JKZalrolio;

        public F_TransPlaceSklAlg(short JK, short JKZalrolio = -1)
        {
            InitializeComponent();

            // -1 means "keep the context value". For example, with JK=-1 and JKZalrolio=-1, both
            // fields end up equal to CommonInfo.CurrentIDContext.
            if (JK != -1) _JK = JK;
            _JKZalrolio = JKZalrolio;
            if (_JKZalrolio == -1) _JKZalrolio = _JK;

            frmSettings = new FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            // With auto-generation off, only the designer columns show, matched to table columns
            // by DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStronaSN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// UID is the row to select after loading; Guid.Empty leaves the new source at its first
        /// row.
        /// </summary>
        public void LoadData(Guid UID)
        {
            // The filter is read before bs is replaced, because a new BindingSource starts
            // unfiltered.
            string filter = bs.Filter;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Strona and StronaS are mapped to 'Wn' when they equal 1 and to 'Ma' otherwise,
                // giving the text columns the grid and filter use. The * still returns the raw
                // columns, including UID.
                string query = $@"SELECT StronaN=CASE WHEN Strona=1 THEN 'Wn' ELSE 'Ma' END,  
                StronaSN=CASE WHEN StronaS=1 THEN 'Wn' ELSE 'Ma' END, * 
                FROM kdsAlgorytmyTransSkl
                WHERE (JK={_JKZalrolio}) AND (Typ=1) ORDER BY Lp";
                SqlCommand cmd = new SqlCommand(query, CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is set on this adapter, and it matches rows by the UID
                // column of the current row version.
                SqlCommand DeleteCommand = new SqlCommand(@"DELETE FROM kdsAlgorytmyTransSkl WHERE UID=@UID", CommonInfo.Conn);
                string FieldName = "UID";
                DeleteCommand.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.UniqueIdentifier));
                DeleteCommand.Parameters["@" + FieldName].SourceVersion = DataRowVersion.Current;
                DeleteCommand.Parameters["@" + FieldName].SourceColumn = FieldName;
                da.DeleteCommand = DeleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
                bs.Filter = filter;
            }
            catch (SqlException ex)
            {
                // After an error the new, empty source is still bound below, so the grid shows no
                // rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (UID != Guid.Empty)
            {
                // If the UID is not in the reloaded data, Find returns -1 and the position stays
                // unchanged.
                int pos = bs.Find("UID", UID);
                if (pos >= 0) bs.Position = pos;
            }
        }

        private void AddEdit(bool addNew)
        {
            // In add mode the dialog receives Guid.Empty. After OK, the UID of the new row is
            // taken from f.CurrUID so that row gets selected.
            Guid _tUID = Guid.Empty;
            DataRowView odv = bs.Current as DataRowView;
            if (!addNew)
            {
                // Edit with no current row does nothing.
                if (odv == null) return;
                _tUID = (Guid)odv["UID"];
            }
            using (var f = new F_TransPlaceSklAlg_Add(_JK, _JKZalrolio, _RokObr, _tUID))
            {
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (_tUID == Guid.Empty) _tUID = f.CurrUID;
                    LoadData(_tUID);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            bool warn = MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!");
            if (warn)
            {
                Guid _UID = Guid.Empty;
                // The row above the deleted one is remembered for reselection. For example,
                // deleting position 3 of 5 keeps the UID at index 2. Deleting the first row or the
                // only row passes Guid.Empty.
                if (bs.Count > 1 && bs.Position > 0) _UID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                bs.RemoveCurrent();
                SaveData(_UID);
            }
        }

        void SaveData(Guid _UID)
        {
            // If validation fails, nothing is written, but the data is still reloaded from the
            // database.
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(_UID);
        }

        void FilterIt()
        {
            FilterDefinition[] fd = FilterDefinition.Builder()
                .AddString("Skladnik", "Składnik płac")
                .AddString("Konto", "Konto")
                .AddString("StronaN", "Strona")
                .AddString("Opis", "Treść")
                .AddString("OE", "Obiekt ew.");

            using (F_FilterBuilderForm filterForm = new F_FilterBuilderForm(fd))
            {
                filterForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
                filterForm.ShowDialog();
                // The filter is applied to the binding source; LoadData carries it to the new source.
                bs.Filter = filterForm.GetFiter();
            }
        }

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
            this.Close();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void F_TransPlaceSklAlg_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_TransPlaceSklAlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_TransPlaceSklAlg_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // The title shows the name for _JK. The label reuses that name unless _JKZalrolio
            // differs, and then it does a second lookup. A null result becomes an empty string.
            string LKsieg = CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fksJednKalk WHERE JK={_JK}") as string ?? string.Empty;
            Text += "     " + _JK + " - " + LKsieg;
            if (_JK != _JKZalrolio)
                LKsieg = CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fksJednKalk WHERE JK={_JKZalrolio}") as string ?? string.Empty;
            lblInfo.Text += $" dla jednostki księgowej {_JKZalrolio} - {LKsieg}";
        }

        private void F_TransPlaceSklAlg_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the grid does. Only keys found in accelHash
            // are marked handled; all other keys pass on.
            e.Handled = false;
            AcceleratorKey hot = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(hot))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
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
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }
    }
}
