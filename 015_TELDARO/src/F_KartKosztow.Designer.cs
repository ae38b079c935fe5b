using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TELDARO
{
    partial class F_KartKosztow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private Panel dgSuma;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private Label lblRok;
        private Label lblOstN;
        private DataGridView dgRazem;
        private DataGridViewTextBoxColumn dgcKonto1;
        private DataGridViewTextBoxColumn dgcStrona1;
        private DataGridViewTextBoxColumn dgcNazwa1;
        private DataGridViewTextBoxColumn dgcA1_1;
        private DataGridViewTextBoxColumn dgcA2_1;
        private DataGridViewTextBoxColumn dgcA3_1;
        private DataGridViewTextBoxColumn dgcA4_1;
        private DataGridViewTextBoxColumn dgcA5_1;
        private DataGridViewTextBoxColumn dgcA6_1;
        private DataGridViewTextBoxColumn dgcA7_1;
        private DataGridViewTextBoxColumn dgcA8_1;
        private DataGridViewTextBoxColumn dgcA9_1;
        private DataGridViewTextBoxColumn dgcA10_1;
        private DataGridViewTextBoxColumn dgcA11_1;
        private DataGridViewTextBoxColumn dgcA12_1;
        private DataGridViewTextBoxColumn dgcAA_1;
        private ToolStripButton btnKonto;
        private ToolStripSeparator toolStripSeparator1;
        private ErrorProvider errorProv;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcStrona;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcA1;
        private DataGridViewTextBoxColumn dgcA2;
        private DataGridViewTextBoxColumn dgcA3;
        private DataGridViewTextBoxColumn dgcA4;
        private DataGridViewTextBoxColumn dgcA5;
        private DataGridViewTextBoxColumn dgcA6;
        private DataGridViewTextBoxColumn dgcA7;
        private DataGridViewTextBoxColumn dgcA8;
        private DataGridViewTextBoxColumn dgcA9;
        private DataGridViewTextBoxColumn dgcA10;
        private DataGridViewTextBoxColumn dgcA11;
        private DataGridViewTextBoxColumn dgcA12;
        private DataGridViewTextBoxColumn dgcAA;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KartKosztow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKonto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lblOstN = new System.Windows.Forms.Label();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.lblRok = new System.Windows.Forms.Label();
            this.dgRazem = new System.Windows.Forms.DataGridView();
            this.dgcKonto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStrona1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA1_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA3_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA4_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA5_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA6_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA7_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA8_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA9_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA10_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA11_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA12_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAA_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStrona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRazem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep6,
            this.btnKonto,
            this.toolStripSeparator1,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 45);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1054, 25);
            this.bindingNavi.TabIndex = 1;
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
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
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnKonto
            // 
            this.btnKonto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(43, 22);
            this.btnKonto.Text = "Konto";
            this.btnKonto.ToolTipText = "Konto szczegółowo";
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto,
            this.dgcStrona,
            this.dgcNazwa,
            this.dgcA1,
            this.dgcA2,
            this.dgcA3,
            this.dgcA4,
            this.dgcA5,
            this.dgcA6,
            this.dgcA7,
            this.dgcA8,
            this.dgcA9,
            this.dgcA10,
            this.dgcA11,
            this.dgcA12,
            this.dgcAA});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 70);
            this.dgMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1054, 202);
            this.dgMain.TabIndex = 2;
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgMain_Scroll);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.lblOstN);
            this.dgSuma.Controls.Add(this.tbRok);
            this.dgSuma.Controls.Add(this.lblRok);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(1054, 45);
            this.dgSuma.TabIndex = 0;
            // 
            // lblOstN
            // 
            this.lblOstN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOstN.Location = new System.Drawing.Point(731, 5);
            this.lblOstN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOstN.Name = "lblOstN";
            this.lblOstN.Size = new System.Drawing.Size(310, 27);
            this.lblOstN.TabIndex = 16;
            this.lblOstN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AllowNegativeSign = false;
            this.tbRok.AutoSelectText = true;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Location = new System.Drawing.Point(115, 9);
            this.tbRok.Margin = new System.Windows.Forms.Padding(2);
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(98, 29);
            this.tbRok.TabIndex = 15;
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // lblRok
            // 
            this.lblRok.AutoSize = true;
            this.lblRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRok.Location = new System.Drawing.Point(58, 11);
            this.lblRok.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new System.Drawing.Size(43, 24);
            this.lblRok.TabIndex = 12;
            this.lblRok.Text = "Rok";
            // 
            // dgRazem
            // 
            this.dgRazem.AllowUserToAddRows = false;
            this.dgRazem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgRazem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgRazem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRazem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto1,
            this.dgcStrona1,
            this.dgcNazwa1,
            this.dgcA1_1,
            this.dgcA2_1,
            this.dgcA3_1,
            this.dgcA4_1,
            this.dgcA5_1,
            this.dgcA6_1,
            this.dgcA7_1,
            this.dgcA8_1,
            this.dgcA9_1,
            this.dgcA10_1,
            this.dgcA11_1,
            this.dgcA12_1,
            this.dgcAA_1});
            this.dgRazem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgRazem.Location = new System.Drawing.Point(0, 272);
            this.dgRazem.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgRazem.Name = "dgRazem";
            this.dgRazem.ReadOnly = true;
            this.dgRazem.Size = new System.Drawing.Size(1054, 110);
            this.dgRazem.TabIndex = 3;
            this.dgRazem.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgRazem_RowPrePaint);
            this.dgRazem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgRazem_Scroll);
            this.dgRazem.MouseEnter += new System.EventHandler(this.dgRazem_MouseEnter);
            // 
            // dgcKonto1
            // 
            this.dgcKonto1.DataPropertyName = "Konto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKonto1.Frozen = true;
            this.dgcKonto1.HeaderText = "Konto";
            this.dgcKonto1.Name = "dgcKonto1";
            this.dgcKonto1.ReadOnly = true;
            this.dgcKonto1.Width = 200;
            // 
            // dgcStrona1
            // 
            this.dgcStrona1.DataPropertyName = "Strona";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcStrona1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcStrona1.Frozen = true;
            this.dgcStrona1.HeaderText = "Strona";
            this.dgcStrona1.Name = "dgcStrona1";
            this.dgcStrona1.ReadOnly = true;
            this.dgcStrona1.Width = 50;
            // 
            // dgcNazwa1
            // 
            this.dgcNazwa1.DataPropertyName = "Nazwa";
            this.dgcNazwa1.FillWeight = 120F;
            this.dgcNazwa1.HeaderText = "Nazwa";
            this.dgcNazwa1.Name = "dgcNazwa1";
            this.dgcNazwa1.ReadOnly = true;
            this.dgcNazwa1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa1.Width = 300;
            // 
            // dgcA1_1
            // 
            this.dgcA1_1.DataPropertyName = "A1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "-";
            this.dgcA1_1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcA1_1.HeaderText = "styczeń";
            this.dgcA1_1.Name = "dgcA1_1";
            this.dgcA1_1.ReadOnly = true;
            this.dgcA1_1.Width = 80;
            // 
            // dgcA2_1
            // 
            this.dgcA2_1.DataPropertyName = "A2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "-";
            this.dgcA2_1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcA2_1.HeaderText = "luty";
            this.dgcA2_1.Name = "dgcA2_1";
            this.dgcA2_1.ReadOnly = true;
            this.dgcA2_1.Width = 80;
            // 
            // dgcA3_1
            // 
            this.dgcA3_1.DataPropertyName = "A3";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcA3_1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcA3_1.HeaderText = "marzec";
            this.dgcA3_1.Name = "dgcA3_1";
            this.dgcA3_1.ReadOnly = true;
            this.dgcA3_1.Width = 80;
            // 
            // dgcA4_1
            // 
            this.dgcA4_1.DataPropertyName = "A4";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcA4_1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcA4_1.HeaderText = "kwiecień";
            this.dgcA4_1.Name = "dgcA4_1";
            this.dgcA4_1.ReadOnly = true;
            this.dgcA4_1.Width = 80;
            // 
            // dgcA5_1
            // 
            this.dgcA5_1.DataPropertyName = "A5";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcA5_1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcA5_1.HeaderText = "maj";
            this.dgcA5_1.Name = "dgcA5_1";
            this.dgcA5_1.ReadOnly = true;
            this.dgcA5_1.Width = 80;
            // 
            // dgcA6_1
            // 
            this.dgcA6_1.DataPropertyName = "A6";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcA6_1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcA6_1.HeaderText = "czerwiec";
            this.dgcA6_1.Name = "dgcA6_1";
            this.dgcA6_1.ReadOnly = true;
            this.dgcA6_1.Width = 80;
            // 
            // dgcA7_1
            // 
            this.dgcA7_1.DataPropertyName = "A7";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcA7_1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcA7_1.HeaderText = "lipiec";
            this.dgcA7_1.Name = "dgcA7_1";
            this.dgcA7_1.ReadOnly = true;
            this.dgcA7_1.Width = 80;
            // 
            // dgcA8_1
            // 
            this.dgcA8_1.DataPropertyName = "A8";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcA8_1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcA8_1.HeaderText = "sierpień";
            this.dgcA8_1.Name = "dgcA8_1";
            this.dgcA8_1.ReadOnly = true;
            this.dgcA8_1.Width = 80;
            // 
            // dgcA9_1
            // 
            this.dgcA9_1.DataPropertyName = "A9";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcA9_1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcA9_1.HeaderText = "wrzesień";
            this.dgcA9_1.Name = "dgcA9_1";
            this.dgcA9_1.ReadOnly = true;
            this.dgcA9_1.Width = 80;
            // 
            // dgcA10_1
            // 
            this.dgcA10_1.DataPropertyName = "A10";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcA10_1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcA10_1.HeaderText = "październik";
            this.dgcA10_1.Name = "dgcA10_1";
            this.dgcA10_1.ReadOnly = true;
            this.dgcA10_1.Width = 80;
            // 
            // dgcA11_1
            // 
            this.dgcA11_1.DataPropertyName = "A11";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcA11_1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcA11_1.HeaderText = "listopad";
            this.dgcA11_1.Name = "dgcA11_1";
            this.dgcA11_1.ReadOnly = true;
            this.dgcA11_1.Width = 80;
            // 
            // dgcA12_1
            // 
            this.dgcA12_1.DataPropertyName = "A12";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcA12_1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcA12_1.HeaderText = "grudzień";
            this.dgcA12_1.Name = "dgcA12_1";
            this.dgcA12_1.ReadOnly = true;
            this.dgcA12_1.Width = 80;
            // 
            // dgcAA_1
            // 
            this.dgcAA_1.DataPropertyName = "AA";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcAA_1.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcAA_1.HeaderText = "Suma";
            this.dgcAA_1.Name = "dgcAA_1";
            this.dgcAA_1.ReadOnly = true;
            this.dgcAA_1.Width = 90;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcKonto.Frozen = true;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 200;
            // 
            // dgcStrona
            // 
            this.dgcStrona.DataPropertyName = "Strona";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcStrona.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcStrona.Frozen = true;
            this.dgcStrona.HeaderText = "Strona";
            this.dgcStrona.Name = "dgcStrona";
            this.dgcStrona.ReadOnly = true;
            this.dgcStrona.Width = 50;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 120F;
            this.dgcNazwa.HeaderText = "Nazwa konta";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 300;
            // 
            // dgcA1
            // 
            this.dgcA1.DataPropertyName = "A1";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "-";
            this.dgcA1.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcA1.HeaderText = "styczeń";
            this.dgcA1.Name = "dgcA1";
            this.dgcA1.ReadOnly = true;
            this.dgcA1.Width = 80;
            // 
            // dgcA2
            // 
            this.dgcA2.DataPropertyName = "A2";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "-";
            this.dgcA2.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcA2.HeaderText = "luty";
            this.dgcA2.Name = "dgcA2";
            this.dgcA2.ReadOnly = true;
            this.dgcA2.Width = 80;
            // 
            // dgcA3
            // 
            this.dgcA3.DataPropertyName = "A3";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcA3.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcA3.HeaderText = "marzec";
            this.dgcA3.Name = "dgcA3";
            this.dgcA3.ReadOnly = true;
            this.dgcA3.Width = 80;
            // 
            // dgcA4
            // 
            this.dgcA4.DataPropertyName = "A4";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcA4.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcA4.HeaderText = "kwiecień";
            this.dgcA4.Name = "dgcA4";
            this.dgcA4.ReadOnly = true;
            this.dgcA4.Width = 80;
            // 
            // dgcA5
            // 
            this.dgcA5.DataPropertyName = "A5";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcA5.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcA5.HeaderText = "maj";
            this.dgcA5.Name = "dgcA5";
            this.dgcA5.ReadOnly = true;
            this.dgcA5.Width = 80;
            // 
            // dgcA6
            // 
            this.dgcA6.DataPropertyName = "A6";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.dgcA6.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcA6.HeaderText = "czerwiec";
            this.dgcA6.Name = "dgcA6";
            this.dgcA6.ReadOnly = true;
            this.dgcA6.Width = 80;
            // 
            // dgcA7
            // 
            this.dgcA7.DataPropertyName = "A7";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.dgcA7.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcA7.HeaderText = "lipiec";
            this.dgcA7.Name = "dgcA7";
            this.dgcA7.ReadOnly = true;
            this.dgcA7.Width = 80;
            // 
            // dgcA8
            // 
            this.dgcA8.DataPropertyName = "A8";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.dgcA8.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcA8.HeaderText = "sierpień";
            this.dgcA8.Name = "dgcA8";
            this.dgcA8.ReadOnly = true;
            this.dgcA8.Width = 80;
            // 
            // dgcA9
            // 
            this.dgcA9.DataPropertyName = "A9";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.dgcA9.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcA9.HeaderText = "wrzesień";
            this.dgcA9.Name = "dgcA9";
            this.dgcA9.ReadOnly = true;
            this.dgcA9.Width = 80;
            // 
            // dgcA10
            // 
            this.dgcA10.DataPropertyName = "A10";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            this.dgcA10.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcA10.HeaderText = "październik";
            this.dgcA10.Name = "dgcA10";
            this.dgcA10.ReadOnly = true;
            this.dgcA10.Width = 80;
            // 
            // dgcA11
            // 
            this.dgcA11.DataPropertyName = "A11";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.dgcA11.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcA11.HeaderText = "listopad";
            this.dgcA11.Name = "dgcA11";
            this.dgcA11.ReadOnly = true;
            this.dgcA11.Width = 80;
            // 
            // dgcA12
            // 
            this.dgcA12.DataPropertyName = "A12";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.dgcA12.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcA12.HeaderText = "grudzień";
            this.dgcA12.Name = "dgcA12";
            this.dgcA12.ReadOnly = true;
            this.dgcA12.Width = 80;
            // 
            // dgcAA
            // 
            this.dgcAA.DataPropertyName = "AA";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.dgcAA.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcAA.HeaderText = "Suma";
            this.dgcAA.Name = "dgcAA";
            this.dgcAA.ReadOnly = true;
            this.dgcAA.Width = 90;
            // 
            // F_KartKosztow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 382);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.dgRazem);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "F_KartKosztow";
            this.Text = "Kartoteka kosztów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Load += new System.EventHandler(this.F_StanyKont_Load);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRazem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
