namespace SYRORIX
{
    partial class F_PlanKontKraj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanKontKraj));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.btnKopia = new System.Windows.Forms.Button();
            this.cbKraj = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaObca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.toolStripSeparator4,
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 74);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(997, 25);
            this.bindingNavi.TabIndex = 1;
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto,
            this.dgcNazwa,
            this.dgcNazwaObca});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 99);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(997, 482);
            this.dgMain.TabIndex = 0;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.btnKopia);
            this.dgSuma.Controls.Add(this.cbKraj);
            this.dgSuma.Controls.Add(this.label2);
            this.dgSuma.Controls.Add(this.lKontr);
            this.dgSuma.Controls.Add(this.lKonto);
            this.dgSuma.Controls.Add(this.cbRok);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(997, 74);
            this.dgSuma.TabIndex = 0;
            // 
            // btnKopia
            // 
            this.btnKopia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKopia.Location = new System.Drawing.Point(779, 23);
            this.btnKopia.Name = "btnKopia";
            this.btnKopia.Size = new System.Drawing.Size(204, 34);
            this.btnKopia.TabIndex = 17;
            this.btnKopia.Text = "Kopiuj z poprzedniego roku";
            this.btnKopia.UseVisualStyleBackColor = true;
            this.btnKopia.Click += new System.EventHandler(this.btnKopia_Click);
            // 
            // cbKraj
            // 
            this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKraj.DisplayMemberColList = new string[0];
            this.cbKraj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKraj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKraj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKraj.FormattingEnabled = true;
            this.cbKraj.Location = new System.Drawing.Point(98, 37);
            this.cbKraj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKraj.Name = "cbKraj";
            this.cbKraj.Size = new System.Drawing.Size(350, 24);
            this.cbKraj.TabIndex = 15;
            this.cbKraj.SelectedIndexChanged += new System.EventHandler(this.cbKraj_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(30, 40);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Kraj";
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 82);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 13;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 16;
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(578, 5);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(477, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(98, 5);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 200;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa konta";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 400;
            // 
            // dgcNazwaObca
            // 
            this.dgcNazwaObca.DataPropertyName = "NazwaObca";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaObca.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwaObca.HeaderText = "Nazwa obca";
            this.dgcNazwaObca.Name = "dgcNazwaObca";
            this.dgcNazwaObca.ReadOnly = true;
            this.dgcNazwaObca.Width = 400;
            // 
            // F_PlanKontKraj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 581);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_PlanKontKraj";
            this.Text = "Nazwy kont w innych językach";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnComboBoxCtrlEx cbKraj;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.Button btnKopia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaObca;
    }
}
