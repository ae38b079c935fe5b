namespace SYRORIX
{
    partial class F_KragKosztow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KragKosztow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panPaczki = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panPaczkiTop = new System.Windows.Forms.Panel();
            this.chbMorePaczki = new System.Windows.Forms.CheckBox();
            this.lblPaczki = new System.Windows.Forms.Label();
            this.panDowody = new System.Windows.Forms.Panel();
            this.dgDowody = new System.Windows.Forms.DataGridView();
            this.dgcdNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panDowodyTop = new System.Windows.Forms.Panel();
            this.lblDowody = new System.Windows.Forms.Label();
            this.panDekrety = new System.Windows.Forms.Panel();
            this.dgDekrety = new System.Windows.Forms.DataGridView();
            this.dgcdeKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdeTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdeWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdeMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panDekretyTop = new System.Windows.Forms.Panel();
            this.btnMoreDekrety = new System.Windows.Forms.CheckBox();
            this.lblDekrety = new System.Windows.Forms.Label();
            this.btnAlg = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panPaczki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panPaczkiTop.SuspendLayout();
            this.panDowody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDowody)).BeginInit();
            this.panDowodyTop.SuspendLayout();
            this.panDekrety.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDekrety)).BeginInit();
            this.panDekretyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnAlg,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnPrint,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.lFiltr,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1197, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 22);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // panPaczki
            // 
            this.panPaczki.Controls.Add(this.dgMain);
            this.panPaczki.Controls.Add(this.panPaczkiTop);
            this.panPaczki.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPaczki.Location = new System.Drawing.Point(0, 25);
            this.panPaczki.Name = "panPaczki";
            this.panPaczki.Size = new System.Drawing.Size(1197, 323);
            this.panPaczki.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrPaczki,
            this.dgcOpis,
            this.dgcWn,
            this.dgcMa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 35);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1197, 288);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 4;
            this.dgMain.Enter += new System.EventHandler(this.dgMain_Enter);
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 150;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcWn.HeaderText = "Wn";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.Width = 150;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcMa.HeaderText = "Ma";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.Width = 150;
            // 
            // panPaczkiTop
            // 
            this.panPaczkiTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPaczkiTop.Controls.Add(this.chbMorePaczki);
            this.panPaczkiTop.Controls.Add(this.lblPaczki);
            this.panPaczkiTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPaczkiTop.Location = new System.Drawing.Point(0, 0);
            this.panPaczkiTop.Name = "panPaczkiTop";
            this.panPaczkiTop.Size = new System.Drawing.Size(1197, 35);
            this.panPaczkiTop.TabIndex = 0;
            this.panPaczkiTop.Enter += new System.EventHandler(this.panPaczkiTop_Enter);
            // 
            // chbMorePaczki
            // 
            this.chbMorePaczki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMorePaczki.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMorePaczki.Checked = true;
            this.chbMorePaczki.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbMorePaczki.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMorePaczki.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbMorePaczki.ImageIndex = 0;
            this.chbMorePaczki.ImageList = this.imgList;
            this.chbMorePaczki.Location = new System.Drawing.Point(1104, 3);
            this.chbMorePaczki.Name = "chbMorePaczki";
            this.chbMorePaczki.Size = new System.Drawing.Size(80, 25);
            this.chbMorePaczki.TabIndex = 31;
            this.chbMorePaczki.Text = "więcej...";
            this.chbMorePaczki.UseVisualStyleBackColor = true;
            this.chbMorePaczki.CheckedChanged += new System.EventHandler(this.chbMorePaczki_CheckedChanged);
            this.chbMorePaczki.Click += new System.EventHandler(this.chbMorePaczki_Click);
            // 
            // lblPaczki
            // 
            this.lblPaczki.AutoSize = true;
            this.lblPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaczki.Location = new System.Drawing.Point(12, 9);
            this.lblPaczki.Name = "lblPaczki";
            this.lblPaczki.Size = new System.Drawing.Size(61, 20);
            this.lblPaczki.TabIndex = 0;
            this.lblPaczki.Text = "Paczki";
            // 
            // panDowody
            // 
            this.panDowody.Controls.Add(this.dgDowody);
            this.panDowody.Controls.Add(this.panDowodyTop);
            this.panDowody.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDowody.Location = new System.Drawing.Point(0, 348);
            this.panDowody.Name = "panDowody";
            this.panDowody.Size = new System.Drawing.Size(1197, 149);
            this.panDowody.TabIndex = 3;
            // 
            // dgDowody
            // 
            this.dgDowody.AllowUserToAddRows = false;
            this.dgDowody.AllowUserToDeleteRows = false;
            this.dgDowody.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDowody.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdNrDow,
            this.dgcdWn,
            this.dgcdMa});
            this.dgDowody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDowody.Location = new System.Drawing.Point(0, 35);
            this.dgDowody.Margin = new System.Windows.Forms.Padding(4);
            this.dgDowody.Name = "dgDowody";
            this.dgDowody.ReadOnly = true;
            this.dgDowody.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDowody.Size = new System.Drawing.Size(1197, 114);
            this.dgDowody.StandardTab = true;
            this.dgDowody.TabIndex = 5;
            this.dgDowody.Enter += new System.EventHandler(this.dgDowody_Enter);
            // 
            // dgcdNrDow
            // 
            this.dgcdNrDow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNrDow.DataPropertyName = "NrDow";
            this.dgcdNrDow.HeaderText = "Nr dowodu";
            this.dgcdNrDow.Name = "dgcdNrDow";
            this.dgcdNrDow.ReadOnly = true;
            // 
            // dgcdWn
            // 
            this.dgcdWn.DataPropertyName = "Wn";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcdWn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdWn.HeaderText = "Wn";
            this.dgcdWn.Name = "dgcdWn";
            this.dgcdWn.ReadOnly = true;
            this.dgcdWn.Width = 150;
            // 
            // dgcdMa
            // 
            this.dgcdMa.DataPropertyName = "Ma";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcdMa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdMa.HeaderText = "Ma";
            this.dgcdMa.Name = "dgcdMa";
            this.dgcdMa.ReadOnly = true;
            this.dgcdMa.Width = 150;
            // 
            // panDowodyTop
            // 
            this.panDowodyTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDowodyTop.Controls.Add(this.lblDowody);
            this.panDowodyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDowodyTop.Location = new System.Drawing.Point(0, 0);
            this.panDowodyTop.Name = "panDowodyTop";
            this.panDowodyTop.Size = new System.Drawing.Size(1197, 35);
            this.panDowodyTop.TabIndex = 1;
            // 
            // lblDowody
            // 
            this.lblDowody.AutoSize = true;
            this.lblDowody.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDowody.Location = new System.Drawing.Point(12, 11);
            this.lblDowody.Name = "lblDowody";
            this.lblDowody.Size = new System.Drawing.Size(72, 20);
            this.lblDowody.TabIndex = 1;
            this.lblDowody.Text = "Dowody";
            // 
            // panDekrety
            // 
            this.panDekrety.Controls.Add(this.dgDekrety);
            this.panDekrety.Controls.Add(this.panDekretyTop);
            this.panDekrety.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDekrety.Location = new System.Drawing.Point(0, 497);
            this.panDekrety.Name = "panDekrety";
            this.panDekrety.Size = new System.Drawing.Size(1197, 186);
            this.panDekrety.TabIndex = 4;
            // 
            // dgDekrety
            // 
            this.dgDekrety.AllowUserToAddRows = false;
            this.dgDekrety.AllowUserToDeleteRows = false;
            this.dgDekrety.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDekrety.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdeKonto,
            this.dgcdeTresc,
            this.dgcdeWn,
            this.dgcdeMa});
            this.dgDekrety.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDekrety.Location = new System.Drawing.Point(0, 35);
            this.dgDekrety.Margin = new System.Windows.Forms.Padding(4);
            this.dgDekrety.Name = "dgDekrety";
            this.dgDekrety.ReadOnly = true;
            this.dgDekrety.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDekrety.Size = new System.Drawing.Size(1197, 151);
            this.dgDekrety.StandardTab = true;
            this.dgDekrety.TabIndex = 5;
            this.dgDekrety.Enter += new System.EventHandler(this.dgDekrety_Enter);
            // 
            // dgcdeKonto
            // 
            this.dgcdeKonto.DataPropertyName = "Konto";
            this.dgcdeKonto.HeaderText = "Konto";
            this.dgcdeKonto.Name = "dgcdeKonto";
            this.dgcdeKonto.ReadOnly = true;
            this.dgcdeKonto.Width = 220;
            // 
            // dgcdeTresc
            // 
            this.dgcdeTresc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdeTresc.DataPropertyName = "Tresc";
            this.dgcdeTresc.HeaderText = "Treść";
            this.dgcdeTresc.Name = "dgcdeTresc";
            this.dgcdeTresc.ReadOnly = true;
            // 
            // dgcdeWn
            // 
            this.dgcdeWn.DataPropertyName = "Wn";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcdeWn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdeWn.HeaderText = "Wn";
            this.dgcdeWn.Name = "dgcdeWn";
            this.dgcdeWn.ReadOnly = true;
            this.dgcdeWn.Width = 150;
            // 
            // dgcdeMa
            // 
            this.dgcdeMa.DataPropertyName = "Ma";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcdeMa.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdeMa.HeaderText = "Ma";
            this.dgcdeMa.Name = "dgcdeMa";
            this.dgcdeMa.ReadOnly = true;
            this.dgcdeMa.Width = 150;
            // 
            // panDekretyTop
            // 
            this.panDekretyTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDekretyTop.Controls.Add(this.btnMoreDekrety);
            this.panDekretyTop.Controls.Add(this.lblDekrety);
            this.panDekretyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDekretyTop.Location = new System.Drawing.Point(0, 0);
            this.panDekretyTop.Name = "panDekretyTop";
            this.panDekretyTop.Size = new System.Drawing.Size(1197, 35);
            this.panDekretyTop.TabIndex = 1;
            // 
            // btnMoreDekrety
            // 
            this.btnMoreDekrety.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoreDekrety.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnMoreDekrety.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMoreDekrety.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMoreDekrety.ImageIndex = 0;
            this.btnMoreDekrety.ImageList = this.imgList;
            this.btnMoreDekrety.Location = new System.Drawing.Point(1104, 2);
            this.btnMoreDekrety.Name = "btnMoreDekrety";
            this.btnMoreDekrety.Size = new System.Drawing.Size(80, 25);
            this.btnMoreDekrety.TabIndex = 31;
            this.btnMoreDekrety.Text = "więcej...";
            this.btnMoreDekrety.UseVisualStyleBackColor = true;
            this.btnMoreDekrety.CheckedChanged += new System.EventHandler(this.btnMoreDekrety_CheckedChanged);
            this.btnMoreDekrety.Click += new System.EventHandler(this.btnMoreDekrety_Click);
            // 
            // lblDekrety
            // 
            this.lblDekrety.AutoSize = true;
            this.lblDekrety.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDekrety.Location = new System.Drawing.Point(12, 11);
            this.lblDekrety.Name = "lblDekrety";
            this.lblDekrety.Size = new System.Drawing.Size(71, 20);
            this.lblDekrety.TabIndex = 2;
            this.lblDekrety.Text = "Dekrety";
            // 
            // btnAlg
            // 
            this.btnAlg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlg.Image = ((System.Drawing.Image)(resources.GetObject("btnAlg.Image")));
            this.btnAlg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(23, 22);
            this.btnAlg.Text = "&A";
            this.btnAlg.ToolTipText = "Algorytmy przenoszenia";
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // F_KragKosztow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 720);
            this.Controls.Add(this.panDekrety);
            this.Controls.Add(this.panDowody);
            this.Controls.Add(this.panPaczki);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_KragKosztow";
            this.Text = "NIezgodność kręgu kosztów";
            this.Activated += new System.EventHandler(this.F_KragKosztow_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_KragKosztow_FormClosed);
            this.Load += new System.EventHandler(this.F_KragKosztow_Load);
            this.Shown += new System.EventHandler(this.F_KragKosztow_Shown);
            this.ResizeEnd += new System.EventHandler(this.F_KragKosztow_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KragKosztow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panPaczki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panPaczkiTop.ResumeLayout(false);
            this.panPaczkiTop.PerformLayout();
            this.panDowody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDowody)).EndInit();
            this.panDowodyTop.ResumeLayout(false);
            this.panDowodyTop.PerformLayout();
            this.panDekrety.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDekrety)).EndInit();
            this.panDekretyTop.ResumeLayout(false);
            this.panDekretyTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.Panel panPaczki;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panPaczkiTop;
        private System.Windows.Forms.Panel panDowody;
        private System.Windows.Forms.DataGridView dgDowody;
        private System.Windows.Forms.Panel panDowodyTop;
        private System.Windows.Forms.Label lblPaczki;
        private System.Windows.Forms.Label lblDowody;
        private System.Windows.Forms.Panel panDekrety;
        private System.Windows.Forms.DataGridView dgDekrety;
        private System.Windows.Forms.Panel panDekretyTop;
        private System.Windows.Forms.Label lblDekrety;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdeKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdeTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdeWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdeMa;
        private System.Windows.Forms.CheckBox chbMorePaczki;
        private System.Windows.Forms.CheckBox btnMoreDekrety;
        private System.Windows.Forms.ToolStripButton btnAlg;
    }
}
