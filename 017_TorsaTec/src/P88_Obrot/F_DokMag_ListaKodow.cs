/*
 * Shows a modal list of active document codes from tslKodyDok for one warehouse and kind,
 * optionally narrowed by a header substring and excluding one code. The constructor stores the
 * arguments and calls LoadData, which fills a fresh DataTable and binds it through a BindingSource
 * to the grid and the navigator. The user can narrow rows with the filter dialog, then picks a row
 * with the button, a double-click or Enter. The caller reads CurrKodDok, CurrSymbol and
 * DokOdBrutto from the BindingSource's current row after the dialog closes with OK.
 */
using Microsoft.Data.SqlClient;
using lanroVio;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec
{
    public class F_DokMag_ListaKodow : System.Windows.Forms.Form
    {

        #region Kontrolki \ Zmienne
        /// <summary>
        /// LoadData replaces both bs and dt on every call, so anything holding the earlier
        /// instances keeps stale data.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        SqlDataAdapter da;

        #region Komponenty
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        #endregion Komponenty

        /// <summary>
        /// The constructor overwrites all four values; a _pominKod of -1 means no code is excluded.
        /// </summary>
        private readonly short _nrMag = -1;
        private readonly short _rodzaj = -1;
        private readonly short _pominKod = -1;
        /// <summary>
        /// An empty string means the query gets no header condition.
        /// </summary>
        private readonly string _dokHdrContains = string.Empty;

        #endregion Kontrolki \ Zmienne


        public F_DokMag_ListaKodow(short nrMag, short rodzaj, short pominKod, string dokHdrContains)
        {
            InitializeComponent();
            // This binding to the still-empty table is temporary, because LoadData rebinds the
            // grid to bs.
            this.dgMain.DataSource = dt;
            // With generation off, only the three designer columns show; Detal is loaded but not
            // displayed.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this._nrMag = nrMag;
            this._rodzaj = rodzaj;
            this._pominKod = pominKod;
            this._dokHdrContains = dokHdrContains;

            this.dgcKodDok.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcSymbol.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // Data loads inside the constructor, so a SQL error's message box appears before the
            // form is shown.
            LoadData();
        }

        public short CurrKodDok
        {
            // Returns -1 when there is no current row, e.g. an empty result or a filter that hides
            // every row; the cast expects KodDok to be a smallint.
            get { return this.bs.Current != null ? (System.Int16)((DataRowView)this.bs.Current)["KodDok"] : (System.Int16)(-1); }
        }

        public string CurrSymbol
        {
            get { return this.bs.Current != null ? (System.String)((DataRowView)this.bs.Current)["Symbol"] : string.Empty; }
        }
        public bool DokOdBrutto
        {
            // Returns false when no row is current; otherwise the Detal column is read as a bool.
            get { return this.bs.Current == null ? false : (System.Boolean)((DataRowView)this.bs.Current)["Detal"]; }
        }


        public void LoadData()
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();

            try
            {
                // The header text goes in as a parameter rather than being formatted into the SQL;
                // the LIKE '%' + @x + '%' form matches it anywhere, so "PZ" matches "XPZ1".
                string dokHdrContainsText = _dokHdrContains == string.Empty ? string.Empty :
                    " and DefDokHead LIKE '%' + @dokHdrContains + '%' ";

                // {0} is the warehouse (quoted), {1} the kind, {2} the header condition or empty,
                // and {3} the exclusion clause; nrMag 3, rodzaj 1, pominKod 5 and no header give
                // "... Nr_Mag='3' and Rodzaj=1 and Wycofany=0   AND KodDok <> 5".
                string sqlQuery = @"select KodDok, Symbol, Nazwa, Detal FROM tslKodyDok WHERE Nr_Mag='{0}' and Rodzaj={1} and Wycofany=0  {2} {3}";

                sqlQuery = string.Format(sqlQuery, _nrMag, _rodzaj, dokHdrContainsText,
                    _pominKod == -1 ? string.Empty : "AND KodDok <> " + _pominKod.ToString());

                SqlCommand cmd = new SqlCommand(sqlQuery, CommonInfo.Conn);
                if (dokHdrContainsText != string.Empty)
                    cmd.Parameters.AddWithValue("@dokHdrContains", (object)_dokHdrContains ?? string.Empty);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also brings the table's primary-key information into dt's schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException EXCEPT)
            {
                // After a SqlException, the empty new table stays bound, so the grid shows no
                // rows.
                System.Windows.Forms.MessageBox.Show(EXCEPT.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            // This sits outside the try, so the grid and navigator always end up on the new bs,
            // even after an error.
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = bs;
        }

        private void FilterIt()
        {
            // The field names given to the builder must match dt's column names, because the built
            // expression is applied to bs.
            lanroVio.F_FilterBuilderForm filtr = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddNumber("KodDok", "Kod dok.")
                .AddString("Symbol", "Symbol")
                .AddString("Nazwa", "Nazwa"));
            filtr.DefaultField = "Nazwa";
            filtr.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            filtr.ShowDialog();

            // Assigning the filter replaces any earlier one, and the Curr properties then see only
            // rows that pass it.
            this.bs.Filter = filtr.GetFiter();
            filtr.Dispose();
        }
        private void Wybierz()
        {
            // Closes with Cancel when no bound row is current, such as when the list is empty or
            // fully filtered out.
            if (this.dgMain.CurrentRow == null || this.dgMain.CurrentRow.DataBoundItem == null)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        #region Delegacje

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            this.FilterIt();
        }
        private void btnChoose_Click(object sender, System.EventArgs e)
        {
            this.Wybierz();
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void dgMain_DoubleClick(object sender, System.EventArgs e)
        {
            this.Wybierz();
        }

        private void F_DokMag_ListaKodow_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the grid. A key found in
        /// the accelerator table is always consumed, even when it maps to neither Exit nor Filter,
        /// so the Esc and Enter checks run only for unmapped keys.
        /// </summary>
        private void F_DokMag_ListaKodow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                }
                e.Handled = true;
                return;
            }

            // Esc
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }
            //  Enter
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter picks a row the same way a double-click or the choose button does.
                this.Wybierz();
                e.Handled = true;
            }
        }

        #endregion Delegacje

        #region Disposer
        /// <summary>
        /// The components container holds the navigator; bs, dt and da are not added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Disposer

        #region Component Designer


        /// <summary>
        /// Sets up a read-only, full-row-select grid with three bound columns and a navigator that
        /// has no add or delete items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMag_ListaKodow));
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKodDok,
            this.dgcSymbol,
            this.dgcNazwa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(597, 363);
            this.dgMain.TabIndex = 14;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcKodDok
            // 
            this.dgcKodDok.DataPropertyName = "KodDok";
            this.dgcKodDok.FillWeight = 50F;
            this.dgcKodDok.HeaderText = "Kod dok.";
            this.dgcKodDok.Name = "dgcKodDok";
            this.dgcKodDok.ReadOnly = true;
            this.dgcKodDok.Width = 50;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            this.dgcSymbol.HeaderText = "Symbol";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(597, 25);
            this.bindingNavi.TabIndex = 13;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(146, 22);
            this.btnChoose.Text = "Wybierz kod docelowy";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera ";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_DokMag_ListaKodow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 388);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokMag_ListaKodow";
            this.Text = "Lista dostępnych kodów";
            this.Load += new System.EventHandler(this.F_DokMag_ListaKodow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMag_ListaKodow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion Component Designer
    }
}
