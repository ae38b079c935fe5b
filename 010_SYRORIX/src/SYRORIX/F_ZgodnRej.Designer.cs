namespace SYRORIX {
    using System;
    
    
    /// <summary>
    ///F_ZgodnRej
    /// </summary>
    public partial class F_ZgodnRej
    {
        
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTopMain;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.TabControl Tc1;
        private System.Windows.Forms.TabPage Ts1;
        private System.Windows.Forms.TabPage Ts2;
        private System.Windows.Forms.TabPage Ts3;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnComboBoxCtrlEx cbCo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox xOgrVat;
        private gnCommonControls.gnComboBoxCtrlEx cbOkr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgMain1;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripButton btnEdit1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit1;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh1;
        private System.Windows.Forms.DataGridView dgMain2;
        private System.Windows.Forms.BindingNavigator bindingNavi2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnExit2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnRefresh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStronaN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBezKontroli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZgodnRej));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTopMain = new System.Windows.Forms.Panel();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.Tc1 = new System.Windows.Forms.TabControl();
            this.Ts1 = new System.Windows.Forms.TabPage();
            this.cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.xOgrVat = new System.Windows.Forms.CheckBox();
            this.cbCo = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.Ts2 = new System.Windows.Forms.TabPage();
            this.dgMain1 = new System.Windows.Forms.DataGridView();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStronaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit1 = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            this.Ts3 = new System.Windows.Forms.TabPage();
            this.dgMain2 = new System.Windows.Forms.DataGridView();
            this.dgcBezKontroli = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh2 = new System.Windows.Forms.ToolStripButton();
            this.panTopMain.SuspendLayout();
            this.Tc1.SuspendLayout();
            this.Ts1.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.Ts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.Ts3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).BeginInit();
            this.bindingNavi2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopMain
            // 
            this.panTopMain.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopMain.Controls.Add(this.cbJedn);
            this.panTopMain.Controls.Add(this.lblMiesiac);
            this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Margin = new System.Windows.Forms.Padding(4);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(784, 50);
            this.panTopMain.TabIndex = 1;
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
            this.cbJedn.Location = new System.Drawing.Point(104, 11);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(493, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(14, 15);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // Tc1
            // 
            this.Tc1.Controls.Add(this.Ts1);
            this.Tc1.Controls.Add(this.Ts2);
            this.Tc1.Controls.Add(this.Ts3);
            this.Tc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tc1.Location = new System.Drawing.Point(0, 50);
            this.Tc1.Name = "Tc1";
            this.Tc1.SelectedIndex = 0;
            this.Tc1.Size = new System.Drawing.Size(784, 411);
            this.Tc1.TabIndex = 0;
            // 
            // Ts1
            // 
            this.Ts1.Controls.Add(this.cbOkr);
            this.Ts1.Controls.Add(this.label2);
            this.Ts1.Controls.Add(this.xOgrVat);
            this.Ts1.Controls.Add(this.cbCo);
            this.Ts1.Controls.Add(this.label1);
            this.Ts1.Controls.Add(this.panKeys);
            this.Ts1.Location = new System.Drawing.Point(4, 29);
            this.Ts1.Name = "Ts1";
            this.Ts1.Padding = new System.Windows.Forms.Padding(3);
            this.Ts1.Size = new System.Drawing.Size(776, 378);
            this.Ts1.TabIndex = 0;
            this.Ts1.Text = "Kontrola";
            this.Ts1.UseVisualStyleBackColor = true;
            // 
            // cbOkr
            // 
            this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkr.DisplayMemberColList = new string[0];
            this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkr.FormattingEnabled = true;
            this.cbOkr.Location = new System.Drawing.Point(178, 37);
            this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(392, 27);
            this.cbOkr.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(24, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Okres sprawozdawczy";
            // 
            // xOgrVat
            // 
            this.xOgrVat.AutoSize = true;
            this.xOgrVat.Checked = true;
            this.xOgrVat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xOgrVat.Location = new System.Drawing.Point(178, 134);
            this.xOgrVat.Name = "xOgrVat";
            this.xOgrVat.Size = new System.Drawing.Size(184, 24);
            this.xOgrVat.TabIndex = 4;
            this.xOgrVat.Text = "Ograniczyć grupy VAT";
            this.xOgrVat.UseVisualStyleBackColor = true;
            // 
            // cbCo
            // 
            this.cbCo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCo.DisplayMemberColList = new string[0];
            this.cbCo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCo.FormattingEnabled = true;
            this.cbCo.Location = new System.Drawing.Point(178, 78);
            this.cbCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCo.Name = "cbCo";
            this.cbCo.Size = new System.Drawing.Size(392, 27);
            this.cbCo.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = " Co kontrolować";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(647, 3);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 372);
            this.panKeys.TabIndex = 5;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Ts2
            // 
            this.Ts2.Controls.Add(this.dgMain1);
            this.Ts2.Controls.Add(this.bindingNavi1);
            this.Ts2.Location = new System.Drawing.Point(4, 29);
            this.Ts2.Name = "Ts2";
            this.Ts2.Padding = new System.Windows.Forms.Padding(3);
            this.Ts2.Size = new System.Drawing.Size(776, 378);
            this.Ts2.TabIndex = 1;
            this.Ts2.Text = "Konta księgowe do kontroli";
            this.Ts2.UseVisualStyleBackColor = true;
            // 
            // dgMain1
            // 
            this.dgMain1.AllowUserToAddRows = false;
            this.dgMain1.AllowUserToDeleteRows = false;
            this.dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto,
            this.dgcStronaN,
            this.dgcCo});
            this.dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain1.Location = new System.Drawing.Point(3, 28);
            this.dgMain1.Name = "dgMain1";
            this.dgMain1.ReadOnly = true;
            this.dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain1.Size = new System.Drawing.Size(770, 347);
            this.dgMain1.TabIndex = 4;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcKonto.HeaderText = "Konto (maska konta)";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 300;
            // 
            // dgcStronaN
            // 
            this.dgcStronaN.DataPropertyName = "StronaN";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcStronaN.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcStronaN.HeaderText = "Strona";
            this.dgcStronaN.Name = "dgcStronaN";
            this.dgcStronaN.ReadOnly = true;
            this.dgcStronaN.Width = 80;
            // 
            // dgcCo
            // 
            this.dgcCo.DataPropertyName = "Co";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcCo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcCo.HeaderText = "Zawartość konta";
            this.dgcCo.Name = "dgcCo";
            this.dgcCo.ReadOnly = true;
            this.dgcCo.Width = 200;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.bindingNavigatorCount;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd1,
            this.btnEdit1,
            this.btnDelete1,
            this.sep4,
            this.btnExportToCSV1,
            this.toolStripSeparator1,
            this.btnExit1,
            this.sep6,
            this.btnRefresh1});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi1.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi1.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi1.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.bindingNaviPosition;
            this.bindingNavi1.Size = new System.Drawing.Size(770, 25);
            this.bindingNavi1.TabIndex = 3;
            this.bindingNavi1.Text = "Nawigacja";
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(76, 23);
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
            // btnAdd1
            // 
            this.btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd1.Image")));
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.RightToLeftAutoMirrorImage = true;
            this.btnAdd1.Size = new System.Drawing.Size(23, 22);
            this.btnAdd1.Text = "Dodaj nowy";
            this.btnAdd1.ToolTipText = "Dodaj nowy";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnEdit1
            // 
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 22);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.RightToLeftAutoMirrorImage = true;
            this.btnDelete1.Size = new System.Drawing.Size(23, 22);
            this.btnDelete1.Text = "Usuń";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit1
            // 
            this.btnExit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit1.Image = ((System.Drawing.Image)(resources.GetObject("btnExit1.Image")));
            this.btnExit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit1.Name = "btnExit1";
            this.btnExit1.Size = new System.Drawing.Size(23, 22);
            this.btnExit1.Text = "Zamknij okno";
            this.btnExit1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // Ts3
            // 
            this.Ts3.Controls.Add(this.dgMain2);
            this.Ts3.Controls.Add(this.bindingNavi2);
            this.Ts3.Location = new System.Drawing.Point(4, 29);
            this.Ts3.Name = "Ts3";
            this.Ts3.Padding = new System.Windows.Forms.Padding(3);
            this.Ts3.Size = new System.Drawing.Size(776, 378);
            this.Ts3.TabIndex = 2;
            this.Ts3.Text = "Ograniczenie grup VAT do kontroli";
            this.Ts3.UseVisualStyleBackColor = true;
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcBezKontroli,
            this.dgcNazwa,
            this.dgcTyp});
            this.dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain2.Location = new System.Drawing.Point(3, 28);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain2.Size = new System.Drawing.Size(770, 347);
            this.dgMain2.TabIndex = 6;
            this.dgMain2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain2_KeyDown);
            this.dgMain2.DoubleClick += new System.EventHandler(this.dgMain2_DoubleClick);
            // 
            // dgcBezKontroli
            // 
            this.dgcBezKontroli.DataPropertyName = "BezKontroli";
            this.dgcBezKontroli.HeaderText = "Nie kontrolować";
            this.dgcBezKontroli.Name = "dgcBezKontroli";
            this.dgcBezKontroli.ReadOnly = true;
            this.dgcBezKontroli.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcBezKontroli.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 400;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 300;
            // 
            // bindingNavi2
            // 
            this.bindingNavi2.AddNewItem = null;
            this.bindingNavi2.CountItem = this.toolStripLabel1;
            this.bindingNavi2.DeleteItem = null;
            this.bindingNavi2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.btnExportToCSV2,
            this.toolStripSeparator6,
            this.btnExit2,
            this.toolStripSeparator7,
            this.btnRefresh2});
            this.bindingNavi2.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi2.MoveFirstItem = this.toolStripButton1;
            this.bindingNavi2.MoveLastItem = this.toolStripButton4;
            this.bindingNavi2.MoveNextItem = this.toolStripButton3;
            this.bindingNavi2.MovePreviousItem = this.toolStripButton2;
            this.bindingNavi2.Name = "bindingNavi2";
            this.bindingNavi2.PositionItem = this.toolStripTextBox1;
            this.bindingNavi2.Size = new System.Drawing.Size(770, 25);
            this.bindingNavi2.TabIndex = 5;
            this.bindingNavi2.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(76, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV2
            // 
            this.btnExportToCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV2.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV2.Image")));
            this.btnExportToCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV2.Name = "btnExportToCSV2";
            this.btnExportToCSV2.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV2.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV2.Click += new System.EventHandler(this.btnExportToCSV2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit2
            // 
            this.btnExit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit2.Image = ((System.Drawing.Image)(resources.GetObject("btnExit2.Image")));
            this.btnExit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit2.Name = "btnExit2";
            this.btnExit2.Size = new System.Drawing.Size(23, 22);
            this.btnExit2.Text = "Zamknij okno";
            this.btnExit2.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh2.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh2.Image")));
            this.btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh2.Text = "Odśwież";
            this.btnRefresh2.ToolTipText = "F6 - Odśwież";
            this.btnRefresh2.Click += new System.EventHandler(this.btnRefresh2_Click);
            // 
            // F_ZgodnRej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.Tc1);
            this.Controls.Add(this.panTopMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_ZgodnRej";
            this.Text = "Kontrola zgodności rejestrów z dowodami księgowymi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZgodnRej_FormClosed);
            this.Shown += new System.EventHandler(this.F_ZgodnRej_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZgodnRej_KeyDown);
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            this.Tc1.ResumeLayout(false);
            this.Ts1.ResumeLayout(false);
            this.Ts1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            this.Ts2.ResumeLayout(false);
            this.Ts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.Ts3.ResumeLayout(false);
            this.Ts3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).EndInit();
            this.bindingNavi2.ResumeLayout(false);
            this.bindingNavi2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
