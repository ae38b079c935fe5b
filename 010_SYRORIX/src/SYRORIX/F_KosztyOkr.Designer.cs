using gnCommonControls;
using GUSLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SYRORIX {
  public partial class F_KosztyOkr : Form {
    /// <summary>
    /// Builds the window layout and wires grid, toolbar and menu events to handlers.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyOkr));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
      this.panTopMain = new System.Windows.Forms.Panel();
      this.btnDowod = new System.Windows.Forms.Button();
      this.btnNalicz = new System.Windows.Forms.Button();
      this.lblOstNal = new System.Windows.Forms.Label();
      this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
      this.lblMiesiac = new System.Windows.Forms.Label();
      this.Tc1 = new System.Windows.Forms.TabControl();
      this.Ts1 = new System.Windows.Forms.TabPage();
      this.splitContainer = new System.Windows.Forms.SplitContainer();
      this.dgMain1 = new System.Windows.Forms.DataGridView();
      this.dgcArch1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dgcRozl1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKwota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOkrSpr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOkrSprP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcRata11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcRata21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcRata31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcnRaty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcaKoszt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcNetto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgciRat1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOkrSprK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKontoWn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKontoMa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcTyp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOEpozab1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
      this.btnFilter1 = new System.Windows.Forms.ToolStripButton();
      this.btnPrint = new System.Windows.Forms.ToolStripDropDownButton();
      this.brnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
      this.btnPrint2 = new System.Windows.Forms.ToolStripMenuItem();
      this.btnPrint3 = new System.Windows.Forms.ToolStripMenuItem();
      this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit1 = new System.Windows.Forms.ToolStripButton();
      this.sep6 = new System.Windows.Forms.ToolStripSeparator();
      this.btnRefresh1 = new System.Windows.Forms.ToolStripButton();
      this.dgDetail1 = new System.Windows.Forms.DataGridView();
      this.dgcOkrSpr1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcnRaty1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcRata1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKwota1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOE1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.panTopDetail = new System.Windows.Forms.Panel();
      this.bindingNavi1_2 = new System.Windows.Forms.BindingNavigator(this.components);
      this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
      this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
      this.btnEdit1_2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExportToCSV1_2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit1_2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
      this.lblDowod = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.cbCo2 = new gnCommonControls.gnComboBoxCtrlEx();
      this.cbCo1 = new gnCommonControls.gnComboBoxCtrlEx();
      this.label1 = new System.Windows.Forms.Label();
      this.Ts2 = new System.Windows.Forms.TabPage();
      this.dgMain2 = new System.Windows.Forms.DataGridView();
      this.dgcLp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcTresc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcRata2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcnRaty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgciRat2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKwota2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcNetto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcSumaK2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcTyp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOkrSprP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcRata12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bindingNavi3 = new System.Windows.Forms.BindingNavigator(this.components);
      this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
      this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExportToCSV3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
      this.btnRefresh3 = new System.Windows.Forms.ToolStripButton();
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
      this.btnFilter2 = new System.Windows.Forms.ToolStripButton();
      this.btnExportToCSV2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.btnRefresh2 = new System.Windows.Forms.ToolStripButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
      this.label2 = new System.Windows.Forms.Label();
      this.dgMain3 = new System.Windows.Forms.DataGridView();
      this.dgcZatw3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dgcNrPaczki3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcTyp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOpis3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcDataOtwarcia3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcUzytkownik3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsOpcje_Przelicz = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.cmsOpcje_Arch = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsOpcje_Rozl = new System.Windows.Forms.ToolStripMenuItem();
      this.panTopMain.SuspendLayout();
      this.Tc1.SuspendLayout();
      this.Ts1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
      this.bindingNavi1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgDetail1)).BeginInit();
      this.panTopDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1_2)).BeginInit();
      this.bindingNavi1_2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.Ts2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi3)).BeginInit();
      this.bindingNavi3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).BeginInit();
      this.bindingNavi2.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).BeginInit();
      this.cmsOpcje.SuspendLayout();
      this.SuspendLayout();
      // 
      // panTopMain
      // 
      this.panTopMain.BackColor = System.Drawing.Color.LemonChiffon;
      this.panTopMain.Controls.Add(this.btnDowod);
      this.panTopMain.Controls.Add(this.btnNalicz);
      this.panTopMain.Controls.Add(this.lblOstNal);
      this.panTopMain.Controls.Add(this.cbJedn);
      this.panTopMain.Controls.Add(this.lblMiesiac);
      this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
      this.panTopMain.Location = new System.Drawing.Point(0, 0);
      this.panTopMain.Margin = new System.Windows.Forms.Padding(4);
      this.panTopMain.Name = "panTopMain";
      this.panTopMain.Size = new System.Drawing.Size(984, 86);
      this.panTopMain.TabIndex = 1;
      // 
      // btnDowod
      // 
      this.btnDowod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDowod.Image = ((System.Drawing.Image)(resources.GetObject("btnDowod.Image")));
      this.btnDowod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnDowod.Location = new System.Drawing.Point(797, 46);
      this.btnDowod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnDowod.Name = "btnDowod";
      this.btnDowod.Size = new System.Drawing.Size(151, 30);
      this.btnDowod.TabIndex = 11;
      this.btnDowod.Text = "Dowód &ksiegowy";
      this.btnDowod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnDowod.UseVisualStyleBackColor = true;
      this.btnDowod.Click += new System.EventHandler(this.btnDowod_Click);
      // 
      // btnNalicz
      // 
      this.btnNalicz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnNalicz.Image = ((System.Drawing.Image)(resources.GetObject("btnNalicz.Image")));
      this.btnNalicz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnNalicz.Location = new System.Drawing.Point(797, 10);
      this.btnNalicz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnNalicz.Name = "btnNalicz";
      this.btnNalicz.Size = new System.Drawing.Size(151, 30);
      this.btnNalicz.TabIndex = 9;
      this.btnNalicz.Text = "Nalic&z okres";
      this.btnNalicz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnNalicz.UseVisualStyleBackColor = true;
      this.btnNalicz.Click += new System.EventHandler(this.btnNalicz_Click);
      // 
      // lblOstNal
      // 
      this.lblOstNal.AutoSize = true;
      this.lblOstNal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblOstNal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
      this.lblOstNal.Location = new System.Drawing.Point(165, 46);
      this.lblOstNal.Name = "lblOstNal";
      this.lblOstNal.Size = new System.Drawing.Size(133, 17);
      this.lblOstNal.TabIndex = 8;
      this.lblOstNal.Text = "Naliczony okres: ";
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
      this.cbJedn.Location = new System.Drawing.Point(168, 12);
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
      this.lblMiesiac.Location = new System.Drawing.Point(75, 14);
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
      this.Tc1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tc1.Location = new System.Drawing.Point(0, 86);
      this.Tc1.Name = "Tc1";
      this.Tc1.SelectedIndex = 0;
      this.Tc1.Size = new System.Drawing.Size(984, 509);
      this.Tc1.TabIndex = 0;
      // 
      // Ts1
      // 
      this.Ts1.Controls.Add(this.splitContainer);
      this.Ts1.Controls.Add(this.panel1);
      this.Ts1.Location = new System.Drawing.Point(4, 27);
      this.Ts1.Name = "Ts1";
      this.Ts1.Padding = new System.Windows.Forms.Padding(3);
      this.Ts1.Size = new System.Drawing.Size(976, 478);
      this.Ts1.TabIndex = 0;
      this.Ts1.Text = "Wykaz kosztów";
      this.Ts1.UseVisualStyleBackColor = true;
      // 
      // splitContainer
      // 
      this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer.Location = new System.Drawing.Point(3, 39);
      this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
      this.splitContainer.Name = "splitContainer";
      this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.splitContainer.Panel1.Controls.Add(this.dgMain1);
      this.splitContainer.Panel1.Controls.Add(this.bindingNavi1);
      this.splitContainer.Panel2.Controls.Add(this.dgDetail1);
      this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
      this.splitContainer.Size = new System.Drawing.Size(970, 436);
      this.splitContainer.SplitterDistance = 246;
      this.splitContainer.SplitterWidth = 6;
      this.splitContainer.TabIndex = 12;
      // 
      // dgMain1
      // 
      this.dgMain1.AllowUserToAddRows = false;
      this.dgMain1.AllowUserToDeleteRows = false;
      this.dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcArch1,
            this.dgcRozl1,
            this.dgcLp1,
            this.dgcTresc1,
            this.dgcKwota1,
            this.dgcOkrSpr1,
            this.dgcOkrSprP1,
            this.dgcRata11,
            this.dgcRata21,
            this.dgcRata31,
            this.dgcnRaty1,
            this.dgcaKoszt1,
            this.dgcNetto1,
            this.dgciRat1,
            this.dgcOkrSprK1,
            this.dgcKontoWn1,
            this.dgcKontoMa1,
            this.dgcTyp1,
            this.dgcOE1,
            this.dgcOEpozab1});
      this.dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgMain1.Location = new System.Drawing.Point(0, 25);
      this.dgMain1.Name = "dgMain1";
      this.dgMain1.ReadOnly = true;
      this.dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgMain1.Size = new System.Drawing.Size(970, 221);
      this.dgMain1.TabIndex = 13;
      this.dgMain1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain1_CellMouseDown);
      // 
      // dgcArch1
      // 
      this.dgcArch1.DataPropertyName = "Arch";
      this.dgcArch1.HeaderText = "A";
      this.dgcArch1.Name = "dgcArch1";
      this.dgcArch1.ReadOnly = true;
      this.dgcArch1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgcArch1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgcArch1.Width = 30;
      // 
      // dgcRozl1
      // 
      this.dgcRozl1.DataPropertyName = "Rozliczone";
      this.dgcRozl1.HeaderText = "R";
      this.dgcRozl1.Name = "dgcRozl1";
      this.dgcRozl1.ReadOnly = true;
      this.dgcRozl1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgcRozl1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgcRozl1.Width = 30;
      // 
      // dgcLp1
      // 
      this.dgcLp1.DataPropertyName = "Lp";
      dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcLp1.DefaultCellStyle = dataGridViewCellStyle25;
      this.dgcLp1.HeaderText = "Lp";
      this.dgcLp1.Name = "dgcLp1";
      this.dgcLp1.ReadOnly = true;
      this.dgcLp1.Width = 50;
      // 
      // dgcTresc1
      // 
      this.dgcTresc1.DataPropertyName = "Tresc";
      dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcTresc1.DefaultCellStyle = dataGridViewCellStyle26;
      this.dgcTresc1.HeaderText = "Treść";
      this.dgcTresc1.Name = "dgcTresc1";
      this.dgcTresc1.ReadOnly = true;
      this.dgcTresc1.Width = 350;
      // 
      // dgcKwota1
      // 
      this.dgcKwota1.DataPropertyName = "Kwota";
      dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle27.Format = "N2";
      dataGridViewCellStyle27.NullValue = null;
      this.dgcKwota1.DefaultCellStyle = dataGridViewCellStyle27;
      this.dgcKwota1.HeaderText = "Kwota";
      this.dgcKwota1.Name = "dgcKwota1";
      this.dgcKwota1.ReadOnly = true;
      // 
      // dgcOkrSpr1
      // 
      this.dgcOkrSpr1.DataPropertyName = "OkrSpr";
      dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcOkrSpr1.DefaultCellStyle = dataGridViewCellStyle28;
      this.dgcOkrSpr1.HeaderText = "Okres księgowania";
      this.dgcOkrSpr1.Name = "dgcOkrSpr1";
      this.dgcOkrSpr1.ReadOnly = true;
      this.dgcOkrSpr1.Width = 120;
      // 
      // dgcOkrSprP1
      // 
      this.dgcOkrSprP1.DataPropertyName = "OkrSprP";
      dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcOkrSprP1.DefaultCellStyle = dataGridViewCellStyle29;
      this.dgcOkrSprP1.HeaderText = "Okres pierwszej raty";
      this.dgcOkrSprP1.Name = "dgcOkrSprP1";
      this.dgcOkrSprP1.ReadOnly = true;
      this.dgcOkrSprP1.Width = 120;
      // 
      // dgcRata11
      // 
      this.dgcRata11.DataPropertyName = "Rata1";
      dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle30.Format = "N2";
      dataGridViewCellStyle30.NullValue = null;
      this.dgcRata11.DefaultCellStyle = dataGridViewCellStyle30;
      this.dgcRata11.HeaderText = "Pierwsza rata";
      this.dgcRata11.Name = "dgcRata11";
      this.dgcRata11.ReadOnly = true;
      this.dgcRata11.Width = 90;
      // 
      // dgcRata21
      // 
      this.dgcRata21.DataPropertyName = "Rata2";
      dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle31.Format = "N2";
      dataGridViewCellStyle31.NullValue = null;
      this.dgcRata21.DefaultCellStyle = dataGridViewCellStyle31;
      this.dgcRata21.HeaderText = "Koszt miesięczny";
      this.dgcRata21.Name = "dgcRata21";
      this.dgcRata21.ReadOnly = true;
      this.dgcRata21.Width = 90;
      // 
      // dgcRata31
      // 
      this.dgcRata31.DataPropertyName = "Rata3";
      dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle32.Format = "N2";
      dataGridViewCellStyle32.NullValue = null;
      this.dgcRata31.DefaultCellStyle = dataGridViewCellStyle32;
      this.dgcRata31.HeaderText = "Ostatnia rata";
      this.dgcRata31.Name = "dgcRata31";
      this.dgcRata31.ReadOnly = true;
      this.dgcRata31.Width = 90;
      // 
      // dgcnRaty1
      // 
      this.dgcnRaty1.DataPropertyName = "nRaty";
      dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcnRaty1.DefaultCellStyle = dataGridViewCellStyle33;
      this.dgcnRaty1.HeaderText = "Rata";
      this.dgcnRaty1.Name = "dgcnRaty1";
      this.dgcnRaty1.ReadOnly = true;
      this.dgcnRaty1.Width = 50;
      // 
      // dgcaKoszt1
      // 
      this.dgcaKoszt1.DataPropertyName = "aKoszt";
      dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle34.Format = "N2";
      dataGridViewCellStyle34.NullValue = null;
      this.dgcaKoszt1.DefaultCellStyle = dataGridViewCellStyle34;
      this.dgcaKoszt1.HeaderText = "Aktualny koszt";
      this.dgcaKoszt1.Name = "dgcaKoszt1";
      this.dgcaKoszt1.ReadOnly = true;
      this.dgcaKoszt1.Width = 90;
      // 
      // dgcNetto1
      // 
      this.dgcNetto1.DataPropertyName = "Netto";
      dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle35.Format = "N2";
      dataGridViewCellStyle35.NullValue = null;
      this.dgcNetto1.DefaultCellStyle = dataGridViewCellStyle35;
      this.dgcNetto1.HeaderText = "Zostało";
      this.dgcNetto1.Name = "dgcNetto1";
      this.dgcNetto1.ReadOnly = true;
      // 
      // dgciRat1
      // 
      this.dgciRat1.DataPropertyName = "iRat";
      dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgciRat1.DefaultCellStyle = dataGridViewCellStyle36;
      this.dgciRat1.HeaderText = "Ilość rat";
      this.dgciRat1.Name = "dgciRat1";
      this.dgciRat1.ReadOnly = true;
      this.dgciRat1.Width = 50;
      // 
      // dgcOkrSprK1
      // 
      this.dgcOkrSprK1.DataPropertyName = "OkrSprK";
      dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle37.NullValue = null;
      this.dgcOkrSprK1.DefaultCellStyle = dataGridViewCellStyle37;
      this.dgcOkrSprK1.HeaderText = "Ostatnio naliczona rata";
      this.dgcOkrSprK1.Name = "dgcOkrSprK1";
      this.dgcOkrSprK1.ReadOnly = true;
      this.dgcOkrSprK1.Width = 120;
      // 
      // dgcKontoWn1
      // 
      this.dgcKontoWn1.DataPropertyName = "KontoWn";
      dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcKontoWn1.DefaultCellStyle = dataGridViewCellStyle38;
      this.dgcKontoWn1.HeaderText = "Konto Wn";
      this.dgcKontoWn1.Name = "dgcKontoWn1";
      this.dgcKontoWn1.ReadOnly = true;
      this.dgcKontoWn1.Width = 200;
      // 
      // dgcKontoMa1
      // 
      this.dgcKontoMa1.DataPropertyName = "KontoMa";
      dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcKontoMa1.DefaultCellStyle = dataGridViewCellStyle39;
      this.dgcKontoMa1.HeaderText = "Konto Ma";
      this.dgcKontoMa1.Name = "dgcKontoMa1";
      this.dgcKontoMa1.ReadOnly = true;
      this.dgcKontoMa1.Width = 200;
      // 
      // dgcTyp1
      // 
      this.dgcTyp1.DataPropertyName = "Typ";
      dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcTyp1.DefaultCellStyle = dataGridViewCellStyle40;
      this.dgcTyp1.HeaderText = "Typ";
      this.dgcTyp1.Name = "dgcTyp1";
      this.dgcTyp1.ReadOnly = true;
      this.dgcTyp1.Width = 60;
      // 
      // dgcOE1
      // 
      this.dgcOE1.DataPropertyName = "OE";
      dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      this.dgcOE1.DefaultCellStyle = dataGridViewCellStyle41;
      this.dgcOE1.HeaderText = "OE";
      this.dgcOE1.Name = "dgcOE1";
      this.dgcOE1.ReadOnly = true;
      // 
      // dgcOEpozab1
      // 
      this.dgcOEpozab1.DataPropertyName = "OEpozab";
      dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
      dataGridViewCellStyle64.NullValue = false;
      this.dgcOEpozab1.DefaultCellStyle = dataGridViewCellStyle64;
      this.dgcOEpozab1.HeaderText = "Dekret pozab.";
      this.dgcOEpozab1.Name = "dgcOEpozab1";
      this.dgcOEpozab1.ReadOnly = true;
      this.dgcOEpozab1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgcOEpozab1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgcOEpozab1.Width = 60;
      // 
      // bindingNavi1
      // 
      this.bindingNavi1.AddNewItem = null;
      this.bindingNavi1.CountItem = this.bindingNavigatorCount;
      this.bindingNavi1.CountItemFormat = "z {0}";
      this.bindingNavi1.DeleteItem = null;
      this.bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnFilter1,
            this.btnPrint,
            this.btnExportToCSV1,
            this.toolStripSeparator1,
            this.btnExit1,
            this.sep6,
            this.btnRefresh1});
      this.bindingNavi1.Location = new System.Drawing.Point(0, 0);
      this.bindingNavi1.MoveFirstItem = this.bindingNaviMoveFirst;
      this.bindingNavi1.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.bindingNavi1.MoveNextItem = this.bindingNaviMoveNext;
      this.bindingNavi1.MovePreviousItem = this.bindingNaviMovePrevious;
      this.bindingNavi1.Name = "bindingNavi1";
      this.bindingNavi1.PositionItem = this.bindingNaviPosition;
      this.bindingNavi1.Size = new System.Drawing.Size(970, 25);
      this.bindingNavi1.TabIndex = 12;
      this.bindingNavi1.Text = "Nawigacja";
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
      this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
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
      // btnFilter1
      // 
      this.btnFilter1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnFilter1.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter1.Image")));
      this.btnFilter1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnFilter1.Name = "btnFilter1";
      this.btnFilter1.Size = new System.Drawing.Size(23, 22);
      this.btnFilter1.Text = "Filtruj dane";
      this.btnFilter1.Click += new System.EventHandler(this.btnFilter1_Click);
      // 
      // btnPrint
      // 
      this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.brnPrint1,
            this.btnPrint2,
            this.btnPrint3});
      this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
      this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(29, 22);
      this.btnPrint.Text = "Zestawienia";

      this.brnPrint1.Name = "brnPrint1";
      this.brnPrint1.Size = new System.Drawing.Size(360, 26);
      this.brnPrint1.Text = "Zestawinie szczegółowe - okres";
      this.brnPrint1.Click += new System.EventHandler(this.brnPrint1_Click);

      this.btnPrint2.Name = "btnPrint2";
      this.btnPrint2.Size = new System.Drawing.Size(360, 26);
      this.btnPrint2.Text = "Zestawienie szczegłowe - okresy w roku ";
      this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);

      this.btnPrint3.Name = "btnPrint3";
      this.btnPrint3.Size = new System.Drawing.Size(360, 26);
      this.btnPrint3.Text = "Zestawienie zbiorcze (konta Ma)";
      this.btnPrint3.Click += new System.EventHandler(this.btnPrint3_Click);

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
      // dgDetail1
      // 
      this.dgDetail1.AllowUserToAddRows = false;
      this.dgDetail1.AllowUserToDeleteRows = false;
      this.dgDetail1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgDetail1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOkrSpr1D,
            this.dgcnRaty1D,
            this.dgcRata1D,
            this.dgcKwota1D,
            this.dgcOE1D});
      this.dgDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgDetail1.Location = new System.Drawing.Point(0, 63);
      this.dgDetail1.Margin = new System.Windows.Forms.Padding(4);
      this.dgDetail1.Name = "dgDetail1";
      this.dgDetail1.ReadOnly = true;
      this.dgDetail1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgDetail1.Size = new System.Drawing.Size(970, 121);
      this.dgDetail1.TabIndex = 0;
      // 
      // dgcOkrSpr1D
      // 
      this.dgcOkrSpr1D.DataPropertyName = "OkrSpr";
      dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcOkrSpr1D.DefaultCellStyle = dataGridViewCellStyle42;
      this.dgcOkrSpr1D.Frozen = true;
      this.dgcOkrSpr1D.HeaderText = "Okres sprawozdawczy";
      this.dgcOkrSpr1D.Name = "dgcOkrSpr1D";
      this.dgcOkrSpr1D.ReadOnly = true;
      this.dgcOkrSpr1D.Width = 200;
      // 
      // dgcnRaty1D
      // 
      this.dgcnRaty1D.DataPropertyName = "nRaty";
      dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcnRaty1D.DefaultCellStyle = dataGridViewCellStyle43;
      this.dgcnRaty1D.HeaderText = "Nr raty";
      this.dgcnRaty1D.Name = "dgcnRaty1D";
      this.dgcnRaty1D.ReadOnly = true;
      this.dgcnRaty1D.Width = 80;
      // 
      // dgcRata1D
      // 
      this.dgcRata1D.DataPropertyName = "Rata";
      dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle44.Format = "N2";
      dataGridViewCellStyle44.NullValue = null;
      this.dgcRata1D.DefaultCellStyle = dataGridViewCellStyle44;
      this.dgcRata1D.HeaderText = "Kwota raty";
      this.dgcRata1D.Name = "dgcRata1D";
      this.dgcRata1D.ReadOnly = true;
      this.dgcRata1D.Width = 110;
      // 
      // dgcKwota1D
      // 
      this.dgcKwota1D.DataPropertyName = "Kwota";
      dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle45.Format = "N2";
      dataGridViewCellStyle45.NullValue = null;
      this.dgcKwota1D.DefaultCellStyle = dataGridViewCellStyle45;
      this.dgcKwota1D.HeaderText = "Narastająco";
      this.dgcKwota1D.Name = "dgcKwota1D";
      this.dgcKwota1D.ReadOnly = true;
      this.dgcKwota1D.Width = 110;
      // 
      // dgcOE1D
      // 
      this.dgcOE1D.DataPropertyName = "OE";
      dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcOE1D.DefaultCellStyle = dataGridViewCellStyle46;
      this.dgcOE1D.HeaderText = "OE";
      this.dgcOE1D.Name = "dgcOE1D";
      this.dgcOE1D.ReadOnly = true;
      this.dgcOE1D.Width = 300;
      // 
      // panTopDetail
      // 
      this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panTopDetail.Controls.Add(this.bindingNavi1_2);
      this.panTopDetail.Controls.Add(this.lblDowod);
      this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
      this.panTopDetail.Location = new System.Drawing.Point(0, 0);
      this.panTopDetail.Margin = new System.Windows.Forms.Padding(4);
      this.panTopDetail.Name = "panTopDetail";
      this.panTopDetail.Size = new System.Drawing.Size(970, 63);
      this.panTopDetail.TabIndex = 0;
      // 
      // bindingNavi1_2
      // 
      this.bindingNavi1_2.AddNewItem = null;
      this.bindingNavi1_2.CountItem = this.toolStripLabel3;
      this.bindingNavi1_2.DeleteItem = null;
      this.bindingNavi1_2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.bindingNavi1_2.Font = new System.Drawing.Font("Segoe UI", 12F);
      this.bindingNavi1_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton11,
            this.toolStripSeparator13,
            this.toolStripButton12,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator14,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripSeparator15,
            this.btnEdit1_2,
            this.toolStripSeparator16,
            this.btnExportToCSV1_2,
            this.toolStripSeparator17,
            this.btnExit1_2,
            this.toolStripSeparator18});
      this.bindingNavi1_2.Location = new System.Drawing.Point(0, 38);
      this.bindingNavi1_2.MoveFirstItem = this.toolStripButton11;
      this.bindingNavi1_2.MoveLastItem = this.toolStripButton14;
      this.bindingNavi1_2.MoveNextItem = this.toolStripButton13;
      this.bindingNavi1_2.MovePreviousItem = this.toolStripButton12;
      this.bindingNavi1_2.Name = "bindingNavi1_2";
      this.bindingNavi1_2.PositionItem = this.toolStripTextBox3;
      this.bindingNavi1_2.Size = new System.Drawing.Size(970, 25);
      this.bindingNavi1_2.TabIndex = 12;
      this.bindingNavi1_2.Text = "Nawigacja";
      // 
      // toolStripLabel3
      // 
      this.toolStripLabel3.Name = "toolStripLabel3";
      this.toolStripLabel3.Size = new System.Drawing.Size(47, 22);
      this.toolStripLabel3.Text = "of {0}";
      this.toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
      // 
      // toolStripButton11
      // 
      this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
      this.toolStripButton11.Name = "toolStripButton11";
      this.toolStripButton11.RightToLeftAutoMirrorImage = true;
      this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton11.Text = "Pierwszy rekord";
      // 
      // toolStripSeparator13
      // 
      this.toolStripSeparator13.Name = "toolStripSeparator13";
      this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButton12
      // 
      this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
      this.toolStripButton12.Name = "toolStripButton12";
      this.toolStripButton12.RightToLeftAutoMirrorImage = true;
      this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton12.Text = "Poprzedni rekord";
      // 
      // toolStripTextBox3
      // 
      this.toolStripTextBox3.AccessibleName = "Position";
      this.toolStripTextBox3.AutoSize = false;
      this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.toolStripTextBox3.Name = "toolStripTextBox3";
      this.toolStripTextBox3.Size = new System.Drawing.Size(73, 23);
      this.toolStripTextBox3.Text = "0";
      this.toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
      // 
      // toolStripSeparator14
      // 
      this.toolStripSeparator14.Name = "toolStripSeparator14";
      this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButton13
      // 
      this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
      this.toolStripButton13.Name = "toolStripButton13";
      this.toolStripButton13.RightToLeftAutoMirrorImage = true;
      this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton13.Text = "Następny rekord";
      this.toolStripButton13.ToolTipText = "Następny rekord";
      // 
      // toolStripButton14
      // 
      this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
      this.toolStripButton14.Name = "toolStripButton14";
      this.toolStripButton14.RightToLeftAutoMirrorImage = true;
      this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton14.Text = "Ostatni rekord";
      // 
      // toolStripSeparator15
      // 
      this.toolStripSeparator15.Name = "toolStripSeparator15";
      this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
      // 
      // btnEdit1_2
      // 
      this.btnEdit1_2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnEdit1_2.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1_2.Image")));
      this.btnEdit1_2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEdit1_2.Name = "btnEdit1_2";
      this.btnEdit1_2.Size = new System.Drawing.Size(23, 22);
      this.btnEdit1_2.Text = "Edycja pozycji";
      this.btnEdit1_2.Click += new System.EventHandler(this.btnEdit2_Click);
      // 
      // toolStripSeparator16
      // 
      this.toolStripSeparator16.Name = "toolStripSeparator16";
      this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
      // 
      // btnExportToCSV1_2
      // 
      this.btnExportToCSV1_2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV1_2.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1_2.Image")));
      this.btnExportToCSV1_2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExportToCSV1_2.Name = "btnExportToCSV1_2";
      this.btnExportToCSV1_2.Size = new System.Drawing.Size(23, 22);
      this.btnExportToCSV1_2.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV1_2.Click += new System.EventHandler(this.btnExportToCSV1_2_Click);
      // 
      // toolStripSeparator17
      // 
      this.toolStripSeparator17.Name = "toolStripSeparator17";
      this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
      // 
      // btnExit1_2
      // 
      this.btnExit1_2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExit1_2.Image = ((System.Drawing.Image)(resources.GetObject("btnExit1_2.Image")));
      this.btnExit1_2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExit1_2.Name = "btnExit1_2";
      this.btnExit1_2.Size = new System.Drawing.Size(23, 22);
      this.btnExit1_2.Text = "Zamknij okno";
      this.btnExit1_2.Click += new System.EventHandler(this.btnExit_Click);

      // 
      // toolStripSeparator18
      // 
      this.toolStripSeparator18.Name = "toolStripSeparator18";
      this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
      // 
      // lblDowod
      // 
      this.lblDowod.AutoSize = true;
      this.lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblDowod.Location = new System.Drawing.Point(4, 11);
      this.lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblDowod.Name = "lblDowod";
      this.lblDowod.Size = new System.Drawing.Size(131, 20);
      this.lblDowod.TabIndex = 4;
      this.lblDowod.Text = "Koszty pozycji: ";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Honeydew;
      this.panel1.Controls.Add(this.cbCo2);
      this.panel1.Controls.Add(this.cbCo1);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(3, 3);
      this.panel1.Margin = new System.Windows.Forms.Padding(4);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(970, 36);
      this.panel1.TabIndex = 7;
      // 
      // cbCo2
      // 
      this.cbCo2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbCo2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCo2.DisplayMemberColList = new string[0];
      this.cbCo2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbCo2.FocusedForeColor = System.Drawing.Color.Black;
      this.cbCo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbCo2.FormattingEnabled = true;
      this.cbCo2.Location = new System.Drawing.Point(376, 4);
      this.cbCo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbCo2.Name = "cbCo2";
      this.cbCo2.Size = new System.Drawing.Size(182, 24);
      this.cbCo2.TabIndex = 9;
      this.cbCo2.SelectedIndexChanged += new System.EventHandler(this.cbCo2_SelectedIndexChanged);
      // 
      // cbCo1
      // 
      this.cbCo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbCo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCo1.DisplayMemberColList = new string[0];
      this.cbCo1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbCo1.FocusedForeColor = System.Drawing.Color.Black;
      this.cbCo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbCo1.FormattingEnabled = true;
      this.cbCo1.Location = new System.Drawing.Point(163, 4);
      this.cbCo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbCo1.Name = "cbCo1";
      this.cbCo1.Size = new System.Drawing.Size(182, 24);
      this.cbCo1.TabIndex = 8;
      this.cbCo1.SelectedIndexChanged += new System.EventHandler(this.cbCo1_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label1.Location = new System.Drawing.Point(81, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(62, 17);
      this.label1.TabIndex = 7;
      this.label1.Text = "Pokazać";
      // 
      // Ts2
      // 
      this.Ts2.Controls.Add(this.dgMain2);
      this.Ts2.Controls.Add(this.bindingNavi3);
      this.Ts2.Controls.Add(this.bindingNavi2);
      this.Ts2.Controls.Add(this.panel2);
      this.Ts2.Controls.Add(this.dgMain3);
      this.Ts2.Location = new System.Drawing.Point(4, 27);
      this.Ts2.Name = "Ts2";
      this.Ts2.Padding = new System.Windows.Forms.Padding(3);
      this.Ts2.Size = new System.Drawing.Size(976, 478);
      this.Ts2.TabIndex = 1;
      this.Ts2.Text = "Naliczenia okresu";
      this.Ts2.UseVisualStyleBackColor = true;
      // 
      // dgMain2
      // 
      this.dgMain2.AllowUserToAddRows = false;
      this.dgMain2.AllowUserToDeleteRows = false;
      this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp2,
            this.dgcTresc2,
            this.dgcRata2,
            this.dgcnRaty2,
            this.dgciRat2,
            this.dgcKwota2,
            this.dgcNetto2,
            this.dgcSumaK2,
            this.dgcTyp2,
            this.dgcOkrSprP2,
            this.dgcRata12,
            this.dgcOE2});
      this.dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgMain2.Location = new System.Drawing.Point(3, 73);
      this.dgMain2.Name = "dgMain2";
      this.dgMain2.ReadOnly = true;
      this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgMain2.Size = new System.Drawing.Size(970, 202);
      this.dgMain2.TabIndex = 10;
      // 
      // dgcLp2
      // 
      this.dgcLp2.DataPropertyName = "Lp";
      dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcLp2.DefaultCellStyle = dataGridViewCellStyle47;
      this.dgcLp2.HeaderText = "Lp";
      this.dgcLp2.Name = "dgcLp2";
      this.dgcLp2.ReadOnly = true;
      this.dgcLp2.Width = 50;
      // 
      // dgcTresc2
      // 
      this.dgcTresc2.DataPropertyName = "Tresc";
      dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcTresc2.DefaultCellStyle = dataGridViewCellStyle48;
      this.dgcTresc2.HeaderText = "Treść";
      this.dgcTresc2.Name = "dgcTresc2";
      this.dgcTresc2.ReadOnly = true;
      this.dgcTresc2.Width = 300;
      // 
      // dgcRata2
      // 
      this.dgcRata2.DataPropertyName = "Rata";
      dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle49.Format = "N2";
      dataGridViewCellStyle49.NullValue = null;
      this.dgcRata2.DefaultCellStyle = dataGridViewCellStyle49;
      this.dgcRata2.HeaderText = "Rata";
      this.dgcRata2.Name = "dgcRata2";
      this.dgcRata2.ReadOnly = true;
      this.dgcRata2.Width = 80;
      // 
      // dgcnRaty2
      // 
      this.dgcnRaty2.DataPropertyName = "nRaty";
      dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcnRaty2.DefaultCellStyle = dataGridViewCellStyle50;
      this.dgcnRaty2.HeaderText = "Nr raty";
      this.dgcnRaty2.Name = "dgcnRaty2";
      this.dgcnRaty2.ReadOnly = true;
      this.dgcnRaty2.Width = 50;
      // 
      // dgciRat2
      // 
      this.dgciRat2.DataPropertyName = "iRat";
      dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgciRat2.DefaultCellStyle = dataGridViewCellStyle51;
      this.dgciRat2.HeaderText = "Ilość rat";
      this.dgciRat2.Name = "dgciRat2";
      this.dgciRat2.ReadOnly = true;
      this.dgciRat2.Width = 50;
      // 
      // dgcKwota2
      // 
      this.dgcKwota2.DataPropertyName = "Kwota";
      dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle52.Format = "N2";
      dataGridViewCellStyle52.NullValue = null;
      this.dgcKwota2.DefaultCellStyle = dataGridViewCellStyle52;
      this.dgcKwota2.HeaderText = "Kwota";
      this.dgcKwota2.Name = "dgcKwota2";
      this.dgcKwota2.ReadOnly = true;
      // 
      // dgcNetto2
      // 
      this.dgcNetto2.DataPropertyName = "Netto";
      dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle53.Format = "N2";
      dataGridViewCellStyle53.NullValue = null;
      this.dgcNetto2.DefaultCellStyle = dataGridViewCellStyle53;
      this.dgcNetto2.HeaderText = "Zostało";
      this.dgcNetto2.Name = "dgcNetto2";
      this.dgcNetto2.ReadOnly = true;
      // 
      // dgcSumaK2
      // 
      this.dgcSumaK2.DataPropertyName = "SumaK";
      dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle54.Format = "N2";
      dataGridViewCellStyle54.NullValue = null;
      this.dgcSumaK2.DefaultCellStyle = dataGridViewCellStyle54;
      this.dgcSumaK2.HeaderText = "Suma rat";
      this.dgcSumaK2.Name = "dgcSumaK2";
      this.dgcSumaK2.ReadOnly = true;
      // 
      // dgcTyp2
      // 
      this.dgcTyp2.DataPropertyName = "Typ";
      dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcTyp2.DefaultCellStyle = dataGridViewCellStyle55;
      this.dgcTyp2.HeaderText = "Typ";
      this.dgcTyp2.Name = "dgcTyp2";
      this.dgcTyp2.ReadOnly = true;
      // 
      // dgcOkrSprP2
      // 
      this.dgcOkrSprP2.DataPropertyName = "OkrSprP";
      dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcOkrSprP2.DefaultCellStyle = dataGridViewCellStyle56;
      this.dgcOkrSprP2.HeaderText = "Okres pierwszej raty";
      this.dgcOkrSprP2.Name = "dgcOkrSprP2";
      this.dgcOkrSprP2.ReadOnly = true;
      // 
      // dgcRata12
      // 
      this.dgcRata12.DataPropertyName = "Rata1";
      dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle57.Format = "N2";
      dataGridViewCellStyle57.NullValue = null;
      this.dgcRata12.DefaultCellStyle = dataGridViewCellStyle57;
      this.dgcRata12.HeaderText = "kwota pierwszej raty";
      this.dgcRata12.Name = "dgcRata12";
      this.dgcRata12.ReadOnly = true;
      // 
      // dgcOE2
      // 
      this.dgcOE2.DataPropertyName = "OE";
      dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      this.dgcOE2.DefaultCellStyle = dataGridViewCellStyle58;
      this.dgcOE2.HeaderText = "OE";
      this.dgcOE2.Name = "dgcOE2";
      this.dgcOE2.ReadOnly = true;
      this.dgcOE2.Width = 140;
      // 
      // bindingNavi3
      // 
      this.bindingNavi3.AddNewItem = null;
      this.bindingNavi3.CountItem = this.toolStripLabel2;
      this.bindingNavi3.DeleteItem = null;
      this.bindingNavi3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.bindingNavi3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator8,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripSeparator9,
            this.btnExportToCSV3,
            this.toolStripSeparator10,
            this.btnExit3,
            this.toolStripSeparator11,
            this.btnRefresh3});
      this.bindingNavi3.Location = new System.Drawing.Point(3, 275);
      this.bindingNavi3.MoveFirstItem = this.toolStripButton5;
      this.bindingNavi3.MoveLastItem = this.toolStripButton8;
      this.bindingNavi3.MoveNextItem = this.toolStripButton7;
      this.bindingNavi3.MovePreviousItem = this.toolStripButton6;
      this.bindingNavi3.Name = "bindingNavi3";
      this.bindingNavi3.PositionItem = this.toolStripTextBox2;
      this.bindingNavi3.Size = new System.Drawing.Size(970, 25);
      this.bindingNavi3.TabIndex = 11;
      this.bindingNavi3.Text = "Nawigacja";
      // 
      // toolStripLabel2
      // 
      this.toolStripLabel2.Name = "toolStripLabel2";
      this.toolStripLabel2.Size = new System.Drawing.Size(35, 22);
      this.toolStripLabel2.Text = "of {0}";
      this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
      // 
      // toolStripButton5
      // 
      this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
      this.toolStripButton5.Name = "toolStripButton5";
      this.toolStripButton5.RightToLeftAutoMirrorImage = true;
      this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton5.Text = "Pierwszy rekord";
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButton6
      // 
      this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
      this.toolStripButton6.Name = "toolStripButton6";
      this.toolStripButton6.RightToLeftAutoMirrorImage = true;
      this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton6.Text = "Poprzedni rekord";
      // 
      // toolStripTextBox2
      // 
      this.toolStripTextBox2.AccessibleName = "Position";
      this.toolStripTextBox2.AutoSize = false;
      this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.toolStripTextBox2.Name = "toolStripTextBox2";
      this.toolStripTextBox2.Size = new System.Drawing.Size(76, 23);
      this.toolStripTextBox2.Text = "0";
      this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButton7
      // 
      this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
      this.toolStripButton7.Name = "toolStripButton7";
      this.toolStripButton7.RightToLeftAutoMirrorImage = true;
      this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton7.Text = "Następny rekord";
      this.toolStripButton7.ToolTipText = "Następny rekord";
      // 
      // toolStripButton8
      // 
      this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
      this.toolStripButton8.Name = "toolStripButton8";
      this.toolStripButton8.RightToLeftAutoMirrorImage = true;
      this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton8.Text = "Ostatni rekord";
      // 
      // toolStripSeparator9
      // 
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
      // 
      // btnExportToCSV3
      // 
      this.btnExportToCSV3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV3.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV3.Image")));
      this.btnExportToCSV3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExportToCSV3.Name = "btnExportToCSV3";
      this.btnExportToCSV3.Size = new System.Drawing.Size(23, 22);
      this.btnExportToCSV3.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV3.Click += new System.EventHandler(this.btnExportToCSV3_Click);
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
      // 
      // btnExit3
      // 
      this.btnExit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExit3.Image = ((System.Drawing.Image)(resources.GetObject("btnExit3.Image")));
      this.btnExit3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExit3.Name = "btnExit3";
      this.btnExit3.Size = new System.Drawing.Size(23, 22);
      this.btnExit3.Text = "Zamknij okno";
      this.btnExit3.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // toolStripSeparator11
      // 
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
      // 
      // btnRefresh3
      // 
      this.btnRefresh3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btnRefresh3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnRefresh3.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh3.Image")));
      this.btnRefresh3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRefresh3.Name = "btnRefresh3";
      this.btnRefresh3.Size = new System.Drawing.Size(23, 22);
      this.btnRefresh3.Text = "Odśwież";
      this.btnRefresh3.ToolTipText = "F6 - Odśwież";
      this.btnRefresh3.Click += new System.EventHandler(this.btnRefresh3_Click);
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
            this.btnFilter2,
            this.btnExportToCSV2,
            this.toolStripSeparator6,
            this.btnExit2,
            this.toolStripSeparator7,
            this.btnRefresh2});
      this.bindingNavi2.Location = new System.Drawing.Point(3, 48);
      this.bindingNavi2.MoveFirstItem = this.toolStripButton1;
      this.bindingNavi2.MoveLastItem = this.toolStripButton4;
      this.bindingNavi2.MoveNextItem = this.toolStripButton3;
      this.bindingNavi2.MovePreviousItem = this.toolStripButton2;
      this.bindingNavi2.Name = "bindingNavi2";
      this.bindingNavi2.PositionItem = this.toolStripTextBox1;
      this.bindingNavi2.Size = new System.Drawing.Size(970, 25);
      this.bindingNavi2.TabIndex = 9;
      this.bindingNavi2.Text = "Nawigacja";
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
      this.toolStripLabel1.Text = "of {0}";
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
      this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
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
      // btnFilter2
      // 
      this.btnFilter2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnFilter2.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter2.Image")));
      this.btnFilter2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnFilter2.Name = "btnFilter2";
      this.btnFilter2.Size = new System.Drawing.Size(23, 22);
      this.btnFilter2.Text = "Filtruj dane";
      this.btnFilter2.Click += new System.EventHandler(this.btnFilter2_Click);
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
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Honeydew;
      this.panel2.Controls.Add(this.cbOkr);
      this.panel2.Controls.Add(this.label2);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(3, 3);
      this.panel2.Margin = new System.Windows.Forms.Padding(4);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(970, 45);
      this.panel2.TabIndex = 8;
      // 
      // cbOkr
      // 
      this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbOkr.DisplayMemberColList = new string[0];
      this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
      this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbOkr.FormattingEnabled = true;
      this.cbOkr.Location = new System.Drawing.Point(161, 13);
      this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbOkr.Name = "cbOkr";
      this.cbOkr.Size = new System.Drawing.Size(392, 24);
      this.cbOkr.TabIndex = 5;
      this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label2.Location = new System.Drawing.Point(3, 15);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(148, 17);
      this.label2.TabIndex = 4;
      this.label2.Text = "Okres sprawozdawczy";
      // 
      // dgMain3
      // 
      this.dgMain3.AllowUserToAddRows = false;
      this.dgMain3.AllowUserToDeleteRows = false;
      this.dgMain3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcZatw3,
            this.dgcNrPaczki3,
            this.dgcTyp3,
            this.dgcOpis3,
            this.dgcDataOtwarcia3,
            this.dgcUzytkownik3});
      this.dgMain3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.dgMain3.Location = new System.Drawing.Point(3, 300);
      this.dgMain3.Name = "dgMain3";
      this.dgMain3.ReadOnly = true;
      this.dgMain3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgMain3.Size = new System.Drawing.Size(970, 175);
      this.dgMain3.TabIndex = 12;
      // 
      // dgcZatw3
      // 
      this.dgcZatw3.DataPropertyName = "Zatw";
      this.dgcZatw3.HeaderText = "Zatw";
      this.dgcZatw3.Name = "dgcZatw3";
      this.dgcZatw3.ReadOnly = true;
      this.dgcZatw3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgcZatw3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgcZatw3.Width = 50;
      // 
      // dgcNrPaczki3
      // 
      this.dgcNrPaczki3.DataPropertyName = "NrPaczki";
      dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcNrPaczki3.DefaultCellStyle = dataGridViewCellStyle59;
      this.dgcNrPaczki3.HeaderText = "Nr paczki";
      this.dgcNrPaczki3.Name = "dgcNrPaczki3";
      this.dgcNrPaczki3.ReadOnly = true;
      // 
      // dgcTyp3
      // 
      this.dgcTyp3.DataPropertyName = "Typ";
      dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcTyp3.DefaultCellStyle = dataGridViewCellStyle60;
      this.dgcTyp3.HeaderText = "Tylko typ kosztów";
      this.dgcTyp3.Name = "dgcTyp3";
      this.dgcTyp3.ReadOnly = true;
      this.dgcTyp3.Width = 150;
      // 
      // dgcOpis3
      // 
      this.dgcOpis3.DataPropertyName = "Opis";
      dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      this.dgcOpis3.DefaultCellStyle = dataGridViewCellStyle61;
      this.dgcOpis3.HeaderText = "Opis paczki";
      this.dgcOpis3.Name = "dgcOpis3";
      this.dgcOpis3.ReadOnly = true;
      this.dgcOpis3.Width = 400;
      // 
      // dgcDataOtwarcia3
      // 
      this.dgcDataOtwarcia3.DataPropertyName = "DataOtwarcia";
      dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle62.Format = "d";
      dataGridViewCellStyle62.NullValue = null;
      this.dgcDataOtwarcia3.DefaultCellStyle = dataGridViewCellStyle62;
      this.dgcDataOtwarcia3.HeaderText = "Data założenia";
      this.dgcDataOtwarcia3.Name = "dgcDataOtwarcia3";
      this.dgcDataOtwarcia3.ReadOnly = true;
      this.dgcDataOtwarcia3.Width = 90;
      // 
      // dgcUzytkownik3
      // 
      this.dgcUzytkownik3.DataPropertyName = "Uzytkownik";
      dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dgcUzytkownik3.DefaultCellStyle = dataGridViewCellStyle63;
      this.dgcUzytkownik3.HeaderText = "Kto";
      this.dgcUzytkownik3.Name = "dgcUzytkownik3";
      this.dgcUzytkownik3.ReadOnly = true;
      // 
      // cmsOpcje
      // 
      this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_Przelicz,
            this.toolStripMenuItem1,
            this.cmsOpcje_Arch,
            this.cmsOpcje_Rozl});
      this.cmsOpcje.Name = "cmsOpcje";
      this.cmsOpcje.Size = new System.Drawing.Size(342, 76);
      // 
      // cmsOpcje_Przelicz
      // 
      this.cmsOpcje_Przelicz.Name = "cmsOpcje_Przelicz";
      this.cmsOpcje_Przelicz.Size = new System.Drawing.Size(341, 22);
      this.cmsOpcje_Przelicz.Text = "Przelicz ponownie aktulną pozycje";
      this.cmsOpcje_Przelicz.Click += new System.EventHandler(this.cmsOpcje_Przelicz_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(338, 6);
      // 
      // cmsOpcje_Arch
      // 
      this.cmsOpcje_Arch.Name = "cmsOpcje_Arch";
      this.cmsOpcje_Arch.Size = new System.Drawing.Size(341, 22);
      this.cmsOpcje_Arch.Text = "Przenieś do / cofnij z archiwum";
      this.cmsOpcje_Arch.Click += new System.EventHandler(this.cmsOpcje_Arch_Click);
      // 
      // cmsOpcje_Rozl
      // 
      this.cmsOpcje_Rozl.Name = "cmsOpcje_Rozl";
      this.cmsOpcje_Rozl.Size = new System.Drawing.Size(341, 22);
      this.cmsOpcje_Rozl.Text = "Wstaw znacznik rozliczenia do pozycji rozliczonych";
      this.cmsOpcje_Rozl.Click += new System.EventHandler(this.cmsOpcje_Rozl_Click);
      // 
      // F_KosztyOkr
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(984, 595);
      this.Controls.Add(this.Tc1);
      this.Controls.Add(this.panTopMain);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MinimumSize = new System.Drawing.Size(900, 600);
      this.Name = "F_KosztyOkr";
      this.Text = "Rozliczenia międzyokresowe kosztów";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_KosztyOkr_FormClosed);
      this.Shown += new System.EventHandler(this.F_KosztyOkr_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyOkr_KeyDown);
      this.panTopMain.ResumeLayout(false);
      this.panTopMain.PerformLayout();
      this.Tc1.ResumeLayout(false);
      this.Ts1.ResumeLayout(false);
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel1.PerformLayout();
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
      this.bindingNavi1.ResumeLayout(false);
      this.bindingNavi1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgDetail1)).EndInit();
      this.panTopDetail.ResumeLayout(false);
      this.panTopDetail.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1_2)).EndInit();
      this.bindingNavi1_2.ResumeLayout(false);
      this.bindingNavi1_2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.Ts2.ResumeLayout(false);
      this.Ts2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi3)).EndInit();
      this.bindingNavi3.ResumeLayout(false);
      this.bindingNavi3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).EndInit();
      this.bindingNavi2.ResumeLayout(false);
      this.bindingNavi2.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).EndInit();
      this.cmsOpcje.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
