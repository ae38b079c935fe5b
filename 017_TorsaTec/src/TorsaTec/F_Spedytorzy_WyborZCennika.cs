/*
 * Shows one forwarder's price-list items in a read-only grid and lets the user pick one as a
 * dialog result. The constructor stores the forwarder id and calls LoadData, which queries the
 * rows into a DataTable behind a BindingSource. The grid and navigator are bound to that
 * BindingSource. Choosing a row sets DialogResult to OK, or to Cancel when there is no current
 * row. The caller then reads the chosen row's values through the Curr* accessors, which read
 * BindingSource.Current.
 */
namespace TorsaTec
{
    using global::lanroVio;
    using global::Microsoft.Data.SqlClient;
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Drawing;
    using global::System.Windows.Forms;

    /// <summary>
    /// Okno wyboru pozycji z cennika spedytora.
    /// </summary>
    public class F_Spedytorzy_WyborZCennika : Form
    {
        /// <summary>
        /// Adapter from the latest LoadData call; it is kept after Fill.
        /// </summary>
        private SqlDataAdapter da;
        private IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcsLP;
        private DataGridViewTextBoxColumn dgcdWK;
        private DataGridViewTextBoxColumn dgcdIndeks;
        private DataGridViewTextBoxColumn dgcdNazwa;
        private DataGridViewTextBoxColumn dgcdDlugosc;
        private DataGridViewTextBoxColumn dgcdSzerokosc;
        private DataGridViewTextBoxColumn dgcdWysokosc;
        private DataGridViewTextBoxColumn dgcdWaga;
        private DataGridViewTextBoxColumn dgcdCena;
        private readonly int _IDSped = -1;
        /// <summary>
        /// LoadData replaces both of these instances, so any reference taken earlier, for example
        /// from CurrTable, still points at the old, empty objects.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        /// <summary>
        /// Inicjalizuje okno wyboru z cennika dla wskazanego spedytora.
        /// </summary>
        public F_Spedytorzy_WyborZCennika(int IDSped)
        {
            InitializeComponent();
            // This binding to the first empty table lasts only until LoadData rebinds the grid to
            // the new BindingSource.
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            _IDSped = IDSped;

            // These right-align the header cells; the designer styles right-align only the data
            // cells of these columns.
            dgcdCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdDlugosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdSzerokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdWysokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            LoadData();
        }

        /// <summary>
        /// Zwraca cenę aktualnie wybranej pozycji.
        /// </summary>
        public decimal CurrPrice()
        {
            // Returns 0 when there is no current row, for example after an empty result or a
            // failed query.
            if (this.bs.Current != null)
            {
                return (decimal)((DataRowView)this.bs.Current)["Cena"];
            }
            return 0;
        }

        /// <summary>
        /// Zwraca opis aktualnie wybranej pozycji.
        /// </summary>
        public string CurrDescr()
        {
            if (this.bs.Current != null)
            {
                // A NULL Opis arrives as DBNull, and "as string" turns it into null, so the result
                // is an empty string instead.
                return ((DataRowView)this.bs.Current)["Opis"] as string ?? string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Zwraca identyfikator magazynu (WK) aktualnie wybranej pozycji.
        /// </summary>
        public short CurrWK()
        {
            if (this.bs.Current != null)
            {
                // Returns -1 as the no-row marker. The column value is converted to short rather
                // than unboxed, so it works whatever integer type the query returns.
                return Convert.ToInt16(((DataRowView)this.bs.Current)["WK"]);
            }
            return -1;
        }

        /// <summary>
        /// Zwraca indeks aktualnie wybranej pozycji.
        /// </summary>
        public string CurrIndeks()
        {
            if (this.bs.Current != null)
            {
                return ((DataRowView)this.bs.Current)["Indeks"] as string ?? string.Empty;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Zwraca stawkę VAT aktualnie wybranej pozycji.
        /// </summary>
        public string CurrVAT()
        {
            if (this.bs.Current != null)
            {
                // VAT comes from the LEFT JOIN, so a price-list row with no matching tblKartOp
                // entry yields DBNull here and the method returns an empty string.
                return ((DataRowView)this.bs.Current)["VAT"] as string ?? string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Zwraca tabelę z danymi cennika.
        /// </summary>
        public DataTable CurrTable()
        {
            return dt;
        }

        /// <summary>
        /// Ładuje dane cennika spedytora z bazy danych.
        /// </summary>
        public void LoadData()
        {
            // Each call starts from fresh binding objects, so reloading never mixes old and new
            // rows.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Selects the forwarder's rows ordered by Lp. Nazwa and VAT come from tblKartOp
                // matched on both WK and Indeks, and are NULL when nothing matches.
                SqlCommand com = new SqlCommand("select SPC.ID, SPC.Lp, SPC.WK,SPC.Indeks, SPC.Cena, SPC.Szerokosc, SPC.Dlugosc,SPC.Wysokosc, SPC.Waga, SPC.Opis, KO.Nazwa, KO.VAT from tslPPSpedycja_Cennik SPC\r\nLEFT JOIN tblKartOp KO ON KO.WK=SPC.WK AND KO.Indeks=SPC.Indeks WHERE ID_Spedytora=@IDSped ORDER BY Lp", CommonInfo.Conn);
                com.Parameters.AddWithValue("@IDSped", _IDSped);
                da = new SqlDataAdapter(com);
                // AddWithKey also loads the primary key information into the table schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught. After it the table stays empty, and the rebinding
                // below still runs, so the grid shows no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Shared by the button, Enter key and double-click paths; with no current row the dialog
        /// ends as Cancel even though the user asked to choose.
        /// </summary>
        private void Wybierz()
        {
            if (bs.Current == null)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void F_Spedytorzy_WyborZCennika_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the grid. Any key found in the
        /// accelerator table is consumed, but only Exit acts. Escape and Enter are handled only
        /// when the key is not in that table.
        /// </summary>
        private void F_Spedytorzy_WyborZCennika_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                // This lookup uses the raw KeyData, whereas the check above uses an AcceleratorKey
                // built from it.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        Wybierz();
                        e.Handled = true;
                    }
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header, so double-clicking a header does not
            // select anything.
            if (e.RowIndex >= 0)
            {
                Wybierz();
            }
        }

        /// <summary>
        /// Zwalnia zasoby używane przez formularz.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns bind by DataPropertyName to the query's column names.
        /// Sizes use N1 format and price uses N2. The navigator's DoubleClick is wired to
        /// dgMain_DoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Spedytorzy_WyborZCennika));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnChoose = new System.Windows.Forms.ToolStripButton();
            btnExit = new System.Windows.Forms.ToolStripButton();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcsLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDlugosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdSzerokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdWysokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdWaga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnChoose, btnExit });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1080, 25);
            bindingNavi.TabIndex = 9;
            bindingNavi.Text = "Nawigacja";
            bindingNavi.DoubleClick += dgMain_DoubleClick;
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(107, 22);
            btnChoose.Text = "Wybierz usługę";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            btnChoose.Click += btnChoose_Click;
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcsLP, dgcdWK, dgcdIndeks, dgcdNazwa, dgcdDlugosc, dgcdSzerokosc, dgcdWysokosc, dgcdWaga, dgcdCena });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1080, 486);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 10;
            dgMain.CellDoubleClick += dgMain_CellDoubleClick;
            // 
            // dgcsLP
            // 
            dgcsLP.DataPropertyName = "LP";
            dgcsLP.HeaderText = "L.p.";
            dgcsLP.Name = "dgcsLP";
            dgcsLP.ReadOnly = true;
            dgcsLP.Width = 40;
            // 
            // dgcdWK
            // 
            dgcdWK.DataPropertyName = "WK";
            dgcdWK.FillWeight = 40F;
            dgcdWK.HeaderText = "WK";
            dgcdWK.Name = "dgcdWK";
            dgcdWK.ReadOnly = true;
            dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            dgcdIndeks.DataPropertyName = "Indeks";
            dgcdIndeks.FillWeight = 120F;
            dgcdIndeks.HeaderText = "Indeks";
            dgcdIndeks.Name = "dgcdIndeks";
            dgcdIndeks.ReadOnly = true;
            dgcdIndeks.Width = 150;
            // 
            // dgcdNazwa
            // 
            dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcdNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgcdNazwa.DefaultCellStyle = dataGridViewCellStyle1;
            dgcdNazwa.HeaderText = "Nazwa";
            dgcdNazwa.MinimumWidth = 200;
            dgcdNazwa.Name = "dgcdNazwa";
            dgcdNazwa.ReadOnly = true;
            // 
            // dgcdDlugosc
            // 
            dgcdDlugosc.DataPropertyName = "Dlugosc";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N1";
            dgcdDlugosc.DefaultCellStyle = dataGridViewCellStyle2;
            dgcdDlugosc.HeaderText = "Długość";
            dgcdDlugosc.Name = "dgcdDlugosc";
            dgcdDlugosc.ReadOnly = true;
            dgcdDlugosc.Width = 80;
            // 
            // dgcdSzerokosc
            // 
            dgcdSzerokosc.DataPropertyName = "Szerokosc";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N1";
            dgcdSzerokosc.DefaultCellStyle = dataGridViewCellStyle3;
            dgcdSzerokosc.HeaderText = "Szerokość";
            dgcdSzerokosc.Name = "dgcdSzerokosc";
            dgcdSzerokosc.ReadOnly = true;
            dgcdSzerokosc.Width = 80;
            // 
            // dgcdWysokosc
            // 
            dgcdWysokosc.DataPropertyName = "Wysokosc";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N1";
            dgcdWysokosc.DefaultCellStyle = dataGridViewCellStyle4;
            dgcdWysokosc.HeaderText = "Wysokosc";
            dgcdWysokosc.Name = "dgcdWysokosc";
            dgcdWysokosc.ReadOnly = true;
            dgcdWysokosc.Width = 80;
            // 
            // dgcdWaga
            // 
            dgcdWaga.DataPropertyName = "Waga";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N1";
            dgcdWaga.DefaultCellStyle = dataGridViewCellStyle5;
            dgcdWaga.HeaderText = "Waga max.";
            dgcdWaga.Name = "dgcdWaga";
            dgcdWaga.ReadOnly = true;
            dgcdWaga.Width = 80;
            // 
            // dgcdCena
            // 
            dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dgcdCena.DefaultCellStyle = dataGridViewCellStyle6;
            dgcdCena.HeaderText = "Cena";
            dgcdCena.Name = "dgcdCena";
            dgcdCena.ReadOnly = true;
            dgcdCena.Width = 80;
            // 
            // F_Spedytorzy_WyborZCennika
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1080, 511);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Spedytorzy_WyborZCennika";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Wybór usługi spedycji";
            Load += F_Spedytorzy_WyborZCennika_Load;
            KeyDown += F_Spedytorzy_WyborZCennika_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
