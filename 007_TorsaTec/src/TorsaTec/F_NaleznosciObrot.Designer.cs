using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec
{
    public class F_NaleznosciObrot : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NaleznosciObrot));
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrzeterminowane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDoZaplZob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZobVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDoZaplNal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNalVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_All = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_Selected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblSaldoZaznaczonych = new System.Windows.Forms.Label();
            this.lblSaldoSald = new System.Windows.Forms.Label();
            this.lblPokaz = new System.Windows.Forms.Label();
            this.lblLimitKred = new System.Windows.Forms.Label();
            this.lblSaldoNal = new System.Windows.Forms.Label();
            this.lblSaldoZob = new System.Windows.Forms.Label();
            this.lblIDODbiorcyInfo = new System.Windows.Forms.Label();
            this.btnIDKlienta = new System.Windows.Forms.Button();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.tbSaldoZaznaczonych = new gnCommonControls.gnTextBoxCtrl();
            this.tbSaldoSald = new gnCommonControls.gnTextBoxCtrl();
            this.cbPokaz = new gnCommonControls.gnComboBoxCtrl();
            this.tbLimitKred = new gnCommonControls.gnTextBoxCtrl();
            this.tbSaldoZob = new gnCommonControls.gnTextBoxCtrl();
            this.tbSaldoNal = new gnCommonControls.gnTextBoxCtrl();
            this.tbIDKlienta = new gnCommonControls.gnTextBoxCtrl();
            this.btnPrint_PotwierdzeniaSald = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTyp,
            this.dgcFaktura,
            this.dgcDataWystawienia,
            this.dgcTerminZaplaty,
            this.dgcPrzeterminowane,
            this.dgcDoZaplZob,
            this.dgcZobVAT,
            this.dgcDoZaplNal,
            this.dgcNalVAT,
            this.dgcNrDow});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 130);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1076, 407);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.SelectionChanged += new System.EventHandler(this.dgMain_SelectionChanged);
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 35;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcFaktura.DataPropertyName = "Dokument";
            this.dgcFaktura.HeaderText = "Nr faktury";
            this.dgcFaktura.MinimumWidth = 160;
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataDok";
            this.dgcDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcDataWystawienia.MinimumWidth = 80;
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 80;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            this.dgcTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcTerminZaplaty.MinimumWidth = 80;
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcTerminZaplaty.Width = 80;
            // 
            // dgcPrzeterminowane
            // 
            this.dgcPrzeterminowane.DataPropertyName = "Przeterminowane";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPrzeterminowane.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcPrzeterminowane.HeaderText = "Po terminie";
            this.dgcPrzeterminowane.MinimumWidth = 60;
            this.dgcPrzeterminowane.Name = "dgcPrzeterminowane";
            this.dgcPrzeterminowane.ReadOnly = true;
            this.dgcPrzeterminowane.Width = 60;
            // 
            // dgcDoZaplZob
            // 
            this.dgcDoZaplZob.DataPropertyName = "DoZaplZob";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcDoZaplZob.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDoZaplZob.HeaderText = "Zobowiązanie";
            this.dgcDoZaplZob.MinimumWidth = 90;
            this.dgcDoZaplZob.Name = "dgcDoZaplZob";
            this.dgcDoZaplZob.ReadOnly = true;
            this.dgcDoZaplZob.Width = 90;
            // 
            // dgcZobVAT
            // 
            this.dgcZobVAT.DataPropertyName = "DoZaplZobVAT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcZobVAT.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcZobVAT.HeaderText = "w tym VAT";
            this.dgcZobVAT.MinimumWidth = 80;
            this.dgcZobVAT.Name = "dgcZobVAT";
            this.dgcZobVAT.ReadOnly = true;
            this.dgcZobVAT.Width = 80;
            // 
            // dgcDoZaplNal
            // 
            this.dgcDoZaplNal.DataPropertyName = "DoZaplNal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcDoZaplNal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDoZaplNal.HeaderText = "Należność";
            this.dgcDoZaplNal.MinimumWidth = 90;
            this.dgcDoZaplNal.Name = "dgcDoZaplNal";
            this.dgcDoZaplNal.ReadOnly = true;
            this.dgcDoZaplNal.Width = 90;
            // 
            // dgcNalVAT
            // 
            this.dgcNalVAT.DataPropertyName = "DoZaplNalVAT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcNalVAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcNalVAT.HeaderText = "w tym VAT";
            this.dgcNalVAT.Name = "dgcNalVAT";
            this.dgcNalVAT.ReadOnly = true;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "SposobZaplaty";
            this.dgcNrDow.HeaderText = "Sposób zapłaty";
            this.dgcNrDow.MinimumWidth = 100;
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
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
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 105);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1076, 25);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_All,
            this.btnPrint_Selected,
            this.btnPrint_PotwierdzeniaSald});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_All
            // 
            this.btnPrint_All.Name = "btnPrint_All";
            this.btnPrint_All.Size = new System.Drawing.Size(210, 22);
            this.btnPrint_All.Text = "Drukuj";
            this.btnPrint_All.Click += new System.EventHandler(this.btnPrint_All_Click);
            // 
            // btnPrint_Selected
            // 
            this.btnPrint_Selected.Name = "btnPrint_Selected";
            this.btnPrint_Selected.Size = new System.Drawing.Size(210, 22);
            this.btnPrint_Selected.Text = "Drukuj z zaznaczonych";
            this.btnPrint_Selected.Click += new System.EventHandler(this.btnPrint_Selected_Click);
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
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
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
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblSaldoZaznaczonych);
            this.panTopInfo.Controls.Add(this.tbSaldoZaznaczonych);
            this.panTopInfo.Controls.Add(this.lblSaldoSald);
            this.panTopInfo.Controls.Add(this.tbSaldoSald);
            this.panTopInfo.Controls.Add(this.lblPokaz);
            this.panTopInfo.Controls.Add(this.cbPokaz);
            this.panTopInfo.Controls.Add(this.lblLimitKred);
            this.panTopInfo.Controls.Add(this.tbLimitKred);
            this.panTopInfo.Controls.Add(this.lblSaldoNal);
            this.panTopInfo.Controls.Add(this.lblSaldoZob);
            this.panTopInfo.Controls.Add(this.tbSaldoZob);
            this.panTopInfo.Controls.Add(this.tbSaldoNal);
            this.panTopInfo.Controls.Add(this.lblIDODbiorcyInfo);
            this.panTopInfo.Controls.Add(this.tbIDKlienta);
            this.panTopInfo.Controls.Add(this.btnIDKlienta);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1076, 105);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblSaldoZaznaczonych
            // 
            this.lblSaldoZaznaczonych.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoZaznaczonych.AutoSize = true;
            this.lblSaldoZaznaczonych.Location = new System.Drawing.Point(862, 78);
            this.lblSaldoZaznaczonych.Name = "lblSaldoZaznaczonych";
            this.lblSaldoZaznaczonych.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaldoZaznaczonych.Size = new System.Drawing.Size(90, 15);
            this.lblSaldoZaznaczonych.TabIndex = 14;
            this.lblSaldoZaznaczonych.Text = "Saldo zaznacz.";
            this.lblSaldoZaznaczonych.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSaldoSald
            // 
            this.lblSaldoSald.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoSald.AutoSize = true;
            this.lblSaldoSald.Location = new System.Drawing.Point(661, 78);
            this.lblSaldoSald.Name = "lblSaldoSald";
            this.lblSaldoSald.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaldoSald.Size = new System.Drawing.Size(70, 15);
            this.lblSaldoSald.TabIndex = 12;
            this.lblSaldoSald.Text = "Saldo (N-Z)";
            this.lblSaldoSald.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPokaz
            // 
            this.lblPokaz.AutoSize = true;
            this.lblPokaz.Location = new System.Drawing.Point(4, 35);
            this.lblPokaz.Name = "lblPokaz";
            this.lblPokaz.Size = new System.Drawing.Size(41, 15);
            this.lblPokaz.TabIndex = 4;
            this.lblPokaz.Text = "&Pokaż";
            // 
            // lblLimitKred
            // 
            this.lblLimitKred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLimitKred.AutoSize = true;
            this.lblLimitKred.Location = new System.Drawing.Point(888, 32);
            this.lblLimitKred.Name = "lblLimitKred";
            this.lblLimitKred.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLimitKred.Size = new System.Drawing.Size(64, 15);
            this.lblLimitKred.TabIndex = 8;
            this.lblLimitKred.Text = "Limit kred.";
            this.lblLimitKred.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSaldoNal
            // 
            this.lblSaldoNal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoNal.AutoSize = true;
            this.lblSaldoNal.Location = new System.Drawing.Point(643, 55);
            this.lblSaldoNal.Name = "lblSaldoNal";
            this.lblSaldoNal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaldoNal.Size = new System.Drawing.Size(88, 15);
            this.lblSaldoNal.TabIndex = 10;
            this.lblSaldoNal.Text = "Należności (N)";
            this.lblSaldoNal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSaldoZob
            // 
            this.lblSaldoZob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoZob.AutoSize = true;
            this.lblSaldoZob.Location = new System.Drawing.Point(629, 32);
            this.lblSaldoZob.Name = "lblSaldoZob";
            this.lblSaldoZob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaldoZob.Size = new System.Drawing.Size(102, 15);
            this.lblSaldoZob.TabIndex = 6;
            this.lblSaldoZob.Text = "Zobowiązania (Z)";
            this.lblSaldoZob.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIDODbiorcyInfo
            // 
            this.lblIDODbiorcyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIDODbiorcyInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIDODbiorcyInfo.Location = new System.Drawing.Point(405, 8);
            this.lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
            this.lblIDODbiorcyInfo.Size = new System.Drawing.Size(664, 18);
            this.lblIDODbiorcyInfo.TabIndex = 3;
            this.lblIDODbiorcyInfo.Text = "...";
            // 
            // btnIDKlienta
            // 
            this.btnIDKlienta.CausesValidation = false;
            this.btnIDKlienta.FlatAppearance.BorderSize = 0;
            this.btnIDKlienta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDKlienta.Image = ((System.Drawing.Image)(resources.GetObject("btnIDKlienta.Image")));
            this.btnIDKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIDKlienta.Location = new System.Drawing.Point(221, 4);
            this.btnIDKlienta.Name = "btnIDKlienta";
            this.btnIDKlienta.Size = new System.Drawing.Size(88, 23);
            this.btnIDKlienta.TabIndex = 1;
            this.btnIDKlienta.TabStop = false;
            this.btnIDKlienta.Text = "&Klient";
            this.btnIDKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDKlienta.UseVisualStyleBackColor = true;
            this.btnIDKlienta.Click += new System.EventHandler(this.btnIDKlienta_Click);
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(218, 20);
            this.lblWindowsInfo.TabIndex = 0;
            this.lblWindowsInfo.Text = "Należności i zobowiązania";
            // 
            // tbSaldoZaznaczonych
            // 
            this.tbSaldoZaznaczonych.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoZaznaczonych.AutoSelectText = false;
            this.tbSaldoZaznaczonych.Enabled = false;
            this.tbSaldoZaznaczonych.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoZaznaczonych.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoZaznaczonych.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoZaznaczonych.Location = new System.Drawing.Point(958, 75);
            this.tbSaldoZaznaczonych.Name = "tbSaldoZaznaczonych";
            this.tbSaldoZaznaczonych.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoZaznaczonych.TabIndex = 15;
            this.tbSaldoZaznaczonych.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSaldoSald
            // 
            this.tbSaldoSald.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoSald.AutoSelectText = false;
            this.tbSaldoSald.Enabled = false;
            this.tbSaldoSald.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoSald.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoSald.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoSald.Location = new System.Drawing.Point(737, 75);
            this.tbSaldoSald.Name = "tbSaldoSald";
            this.tbSaldoSald.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoSald.TabIndex = 13;
            this.tbSaldoSald.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbPokaz
            // 
            this.cbPokaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPokaz.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPokaz.FormattingEnabled = true;
            this.cbPokaz.Items.AddRange(new object[] {
            "wszystkie",
            "przeterminowane",
            "nieprzeterminowane"});
            this.cbPokaz.Location = new System.Drawing.Point(62, 32);
            this.cbPokaz.Name = "cbPokaz";
            this.cbPokaz.Size = new System.Drawing.Size(202, 23);
            this.cbPokaz.TabIndex = 5;
            this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
            // 
            // tbLimitKred
            // 
            this.tbLimitKred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLimitKred.AutoSelectText = false;
            this.tbLimitKred.Enabled = false;
            this.tbLimitKred.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLimitKred.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLimitKred.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLimitKred.Location = new System.Drawing.Point(958, 29);
            this.tbLimitKred.Name = "tbLimitKred";
            this.tbLimitKred.Size = new System.Drawing.Size(111, 21);
            this.tbLimitKred.TabIndex = 9;
            this.tbLimitKred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSaldoZob
            // 
            this.tbSaldoZob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoZob.AutoSelectText = false;
            this.tbSaldoZob.Enabled = false;
            this.tbSaldoZob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoZob.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoZob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoZob.Location = new System.Drawing.Point(737, 52);
            this.tbSaldoZob.Name = "tbSaldoZob";
            this.tbSaldoZob.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoZob.TabIndex = 11;
            this.tbSaldoZob.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSaldoNal
            // 
            this.tbSaldoNal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoNal.AutoSelectText = false;
            this.tbSaldoNal.Enabled = false;
            this.tbSaldoNal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoNal.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoNal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoNal.Location = new System.Drawing.Point(737, 29);
            this.tbSaldoNal.Name = "tbSaldoNal";
            this.tbSaldoNal.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoNal.TabIndex = 7;
            this.tbSaldoNal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIDKlienta
            // 
            this.tbIDKlienta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDKlienta.AllowNegativeSign = false;
            this.tbIDKlienta.AutoSelectText = false;
            this.tbIDKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDKlienta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDKlienta.Location = new System.Drawing.Point(315, 5);
            this.tbIDKlienta.Name = "tbIDKlienta";
            this.tbIDKlienta.Size = new System.Drawing.Size(84, 21);
            this.tbIDKlienta.TabIndex = 2;
            this.tbIDKlienta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIDKlienta.Leave += new System.EventHandler(this.tbIDKlienta_Leave);
            // 
            // btnPrint_PotwierdzeniaSald
            // 
            this.btnPrint_PotwierdzeniaSald.Name = "btnPrint_PotwierdzeniaSald";
            this.btnPrint_PotwierdzeniaSald.Size = new System.Drawing.Size(210, 22);
            this.btnPrint_PotwierdzeniaSald.Text = "Drukuj potwierdzenie sald";
            this.btnPrint_PotwierdzeniaSald.Click += new System.EventHandler(this.btnPrint_PotwierdzeniaSald_Click);
            // 
            // F_NaleznosciObrot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 537);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_NaleznosciObrot";
            this.Text = "Należności i zobowiązania z RENRONEX-Obrót";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_NaleznosciObrot_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_NaleznosciObrot_FormClosed);
            this.Load += new System.EventHandler(this.F_NaleznosciObrot_Load);
            this.Shown += new System.EventHandler(this.F_NaleznosciObrot_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_NaleznosciObrot_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblIDODbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDKlienta;
        private System.Windows.Forms.Button btnIDKlienta;
        private System.Windows.Forms.Label lblWindowsInfo;
        private gnCommonControls.gnTextBoxCtrl tbSaldoZob;
        private gnCommonControls.gnTextBoxCtrl tbSaldoNal;
        private System.Windows.Forms.Label lblSaldoNal;
        private System.Windows.Forms.Label lblSaldoZob;
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Windows.Forms.Label lblLimitKred;
        private gnCommonControls.gnTextBoxCtrl tbLimitKred;
        private gnCommonControls.gnComboBoxCtrl cbPokaz;
        private System.Windows.Forms.Label lblPokaz;
        private short _JK = -1;
        private string _rokObr = string.Empty;
        /// <summary>
        /// Identyfikator odbiorcy dla którego chcemy sprawdzić należności i zobowiązania
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int IDKlienta { set { tbIDKlienta.Text = value.ToString(); SetKlientInfo(); } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public short SetJK { set { _JK = value; } }
        /// <summary>
        /// Rok obrotowy
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetRokObr { set { _rokObr = value; } }

        // Zwraca dane bieżącego dokumentu płatności
        public F_NaleznosciFK.NalZobInfo GetNalZobInfo 
        { get 
            { 
                F_NaleznosciFK.NalZobInfo nzi = new F_NaleznosciFK.NalZobInfo(); 
                if (bs.Current != null)
                { 
                    DataRowView drv = bs.Current as DataRowView;
                    nzi.IDKlienta = tbIDKlienta.TextAsInt();
                    nzi.ID = (int)drv["ID"];
                    nzi.NrDok = (string)drv["Dokument"];
                    nzi.DataDok = (DateTime)drv["DataDok"];
                    nzi.Typ = (string)drv["Typ"];
                    if (nzi.Typ == "Z") { nzi.Kwota = (decimal)drv["DoZaplZob"]; }
                    else { nzi.Kwota = (decimal)drv["DoZaplNal"]; }
                }
                return nzi;
            }
        }

        private string filtrPrzeterminowanych = string.Empty;
        private string filtrUzytkownika = string.Empty;

        private enum PrintType
        {
            All,
            Selected,
            ConfirmationOfBalances
        };

        public F_NaleznosciObrot()
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            foreach (DataGridViewColumn dgcol in dgMain.Columns)
            { dgcol.SortMode = DataGridViewColumnSortMode.NotSortable; }

            dgcDoZaplNal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDoZaplZob.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            domyslnaWaluta = lanroVio.FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", lanroVio.CommonInfo.ConnectionString, String.Empty);

            cbPokaz.SelectedIndex = 0;
        }

        public void LoadData()
        {
            if (formIsClosing) { return; }
            int tempIDKlienta = tbIDKlienta.Text.Trim().Length == 0 ? -1 : tbIDKlienta.TextAsInt();
            
            tbSaldoZob.Text = decimal.Zero.ToString("N2");
            tbSaldoNal.Text = tbSaldoZob.Text;
            tbLimitKred.Text = tbSaldoZob.Text;

            bs = new BindingSource();
            dt = new System.Data.DataTable();
            string SqlText;
            try
            {
            SqlText = String.Format(
                @"select RP.ID, 'Z' AS Typ, RP.Kontrahent, RP.Nazwa, RP.Dokument, RP.DataDok, RV.TerminZaplaty, DATEDIFF(d, RV.TerminZaplaty, GETDATE()) AS Przeterminowane, 
                                    ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0) AS DoZaplZob, (ISNULL(VS.KwotaVAT,0)-ISNULL(A.ZaplVAT,0)) AS DoZaplZobVAT, NULL AS DoZaplNal, NULL AS DoZaplNalVAT, RV.SposobZaplaty,
                                     RV.IDWaluty, CASE WHEN B.UID_MainTab IS NOT NULL THEN 'Tak' ELSE 'Nie' END AS Konto, RV.ID_tslBanki from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT=RP.ID
                                    ) A 
									CROSS APPLY
                                    (select SUM(ISNULL(KwotaVAT,0)) AS KwotaVAT from tblRejestrVatSzcz WHERE ID_RejestrVAT=RP.ID
                                    ) VS 
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RP.Kontrahent
                                    LEFT JOIN 
                                    (select UID_MainTab from tslBanki GROUP BY UID_MainTab) B ON B.UID_MainTab = KL.UID
                                    WHERE RP.JK = {0} AND RP.Kontrahent={1} AND ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)<>0
                                    UNION ALL
                                    select RV.ID, 'N' AS Typ, RV.IDPlatnika AS Kontrahent, KL.Nazwa_Firmy AS Nazwa, RV.NrDokumentu AS Dokument, RV.DataWystawienia AS DataDok, RV.TerminZaplaty, 
                                    DATEDIFF(d, RV.TerminZaplaty, GETDATE()) AS Przeterminowane, 
                                    NULL AS DoZaplZob, NULL AS DoZaplZobVAT, RV.Kwota-ISNULL(A.Zaplacono,0) AS DoZaplNal, RV.KwotaVAT-ISNULL(ZaplVAT,0) AS DoZaplNalVAT, RV.SposobZaplaty,
									RV.IDWaluty, 'N/D' AS Konto, NULL AS ID_tslBanki
                                    from tblRejestrVATsp RV 
                                    LEFT JOIN
                                    (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatspWplaty GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RV.ID
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika
                                    WHERE RV.JK = {0} AND RV.IDPlatnika={1} AND RV.Kwota-ISNULL(A.Zaplacono,0)<>0 
                                    ORDER BY TerminZaplaty",
                                    this._JK, tempIDKlienta);
            Microsoft.Data.SqlClient.SqlCommand cmd = new Microsoft.Data.SqlClient.SqlCommand(SqlText, lanroVio.CommonInfo.Conn);
            da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
            da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
            da.Fill(dt);
            bs.DataSource = dt;
            bs.Filter = (filtrPrzeterminowanych != string.Empty && filtrUzytkownika != string.Empty) ? filtrPrzeterminowanych + " AND " + filtrUzytkownika : filtrPrzeterminowanych + filtrUzytkownika;
            }
            catch (Microsoft.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(sqle.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            WyliczSalda();

            SqlText = String.Format(@"select LimitKredytowy from tblKlienciLimityKredytowe WHERE IDOdbiorcy = {0} and ISNULL(NULLIF(Waluta,''), '{1}') = '{1}' AND DataOd <= '{2}' AND ISNULL(DataDo,'{2}')>='{2}'", tempIDKlienta, (domyslnaWaluta ?? string.Empty).Replace("'", "''"), DateTime.Now.Date.ToString("yyyyMMdd"));
            object value = lanroVio.CommonInfo.ReturnSingleValueFromSQL(SqlText);
            tbLimitKred.Text = Convert.ToDecimal(value).ToString("N2");

            if (dgMain.Rows.Count > 0) { dgMain.Focus(); }
        }

        private void PrintIt(PrintType printType)
        {
        }

        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm Form = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddString("Dokument", "Dokument")
                .AddDate("TerminZaplaty", "Termin zapłaty")
            );
            Form.DefaultField = "Dokument";
            Form.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            Form.ShowDialog();
            filtrUzytkownika = Form.GetFiter();
            if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika == string.Empty)
                bs.Filter = filtrPrzeterminowanych;
            else if (filtrPrzeterminowanych == string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrPrzeterminowanych + " AND " + filtrUzytkownika;
            else
                bs.Filter = string.Empty;
            WyliczSalda();
        }

        private void RefreshIt()
        {
            LoadData();
            if (dgMain.Rows.Count > 0) { dgMain.Focus(); } else { tbIDKlienta.Focus(); }
        }

        private void Wyszukaj_Klienta()
        {
            lanroVio.F_SearchForm fsf = new lanroVio.F_SearchForm();

            string szukajKluczem = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");

            fsf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND ISNULL(IDPLatnika,IDOdbiorcy)=IDODbiorcy AND <SearchFields>";
            fsf.AlwaysReturnResults = true;
            // Co otrzymujemy (zwracana wartość + kolumny)
            fsf.KeyField = "IDOdbiorcy";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "ID Dostawcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            fsf.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            fsf.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            fsf.DefaultField = szukajKluczem;

            fsf.KeyFieldColDescr = new string[] { "Akronim", "Miasto" };

            fsf.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (fsf.ShowDialog() == DialogResult.OK)
            {
                if (szukajKluczem != fsf.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", fsf.DefaultField);
                tbIDKlienta.Text = ((int?)fsf.KeyValue)?.ToString() ?? string.Empty;
                lblIDODbiorcyInfo.Text = fsf.KeyDescr;
                LoadData();
                if (dgMain.Rows.Count > 0) { dgMain.Focus(); } else { tbIDKlienta.Focus(); }
            }

        }

        private void SetKlientInfo()
        {
            lblIDODbiorcyInfo.Text = lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT KL.Nazwa_Firmy +', '+KL.Miasto FROM tblKlienci KL WHERE KL.IDOdbiorcy= " + this.tbIDKlienta.TextAsInt().ToString()) as string ?? String.Empty;
        }

        private void WyliczSalda()
        { 
            decimal DoZaplZob = 0;
            decimal DoZaplNal = 0;
            for (int rCt = 0; rCt < dgMain.Rows.Count; rCt++)
            { if (dgMain.Rows[rCt].DataBoundItem != null)
              { DataRowView drv = (DataRowView)dgMain.Rows[rCt].DataBoundItem;
                DoZaplZob += (drv["DoZaplZob"] == DBNull.Value) ? decimal.Zero : (decimal)drv["DoZaplZob"];
                DoZaplNal += (drv["DoZaplNal"] == DBNull.Value) ? decimal.Zero : (decimal)drv["DoZaplNal"];
              }
            }
            tbSaldoNal.Text = DoZaplZob.ToString("N2");
            tbSaldoZob.Text = DoZaplNal.ToString("N2");
            tbSaldoSald.Text = (DoZaplNal - DoZaplZob).ToString("N2");
        }

        private void ChooseIt()
        {
            if (bs.Current != null) { DialogResult = DialogResult.OK; }
            else { DialogResult = DialogResult.Cancel; }
            Close();
        }

        private void WyliczSaldoZaznaczonych()
        {
            decimal DoZaplZobNal = 
                0;
            for (int rowCt = 0; rowCt < dgMain.SelectedRows.Count; rowCt++)
            {
                DataRowView drv = (DataRowView)dgMain.SelectedRows[rowCt].DataBoundItem;
                if (drv != null)
                {
                    DoZaplZobNal += ((drv["DoZaplZob"] == DBNull.Value) ? decimal.Zero : (decimal)drv["DoZaplZob"]) - ((drv["DoZaplNal"] == DBNull.Value) ? decimal.Zero : (decimal)drv["DoZaplNal"]);
                }
            }
            tbSaldoZaznaczonych.Text = DoZaplZobNal.ToString("N2");
        }

        #region Events

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt(PrintType.All);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnPrint_All_Click(object sender, EventArgs e)
        {
            PrintIt(PrintType.All);
        }

        private void btnPrint_Selected_Click(object sender, EventArgs e)
        {
            PrintIt(PrintType.Selected);
        }

        private void btnPrint_PotwierdzeniaSald_Click(object sender, EventArgs e)
        {
            PrintIt(PrintType.ConfirmationOfBalances);
        }

        private void F_NaleznosciObrot_Load(object sender, EventArgs e)
        {

        }

        private void F_NaleznosciObrot_Shown(object sender, EventArgs e)
        {
            btnChoose.Visible = (this.MdiParent == null);
            btnPrint.Visible = (this.MdiParent != null);
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                dgMain.MultiSelect = false;
                Text = "Wybierz pozycję ...";
                WindowState = FormWindowState.Maximized;
            }
            LoadData();
        }

        private bool formIsClosing = false;

        private void F_NaleznosciObrot_FormClosing(object sender, FormClosingEventArgs e)
        {
            formIsClosing = true;
        }

        private void F_NaleznosciObrot_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }

        private void F_NaleznosciObrot_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;

                    case lanroVio.Accelerators.Search:
                        if (tbIDKlienta.Focused) { Wyszukaj_Klienta(); }
                        break;

                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;

                    case lanroVio.Accelerators.Print:
                        btnPrint.Select();
                        btnPrint.ShowDropDown();
                        break;

                    case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (btnChoose.Visible) { ChooseIt(); e.Handled = true; }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (btnChoose.Visible) { Close(); }
            }
        }

        private void btnIDKlienta_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void tbIDKlienta_Leave(object sender, EventArgs e)
        {
            if (formIsClosing) { return; }
            SetKlientInfo();
            LoadData();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRowView drv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
            if (drv != null)
            {
                string rowType = drv["Typ"] as string ?? string.Empty;
                switch (rowType)
                {
                    case "Z":
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CEF0FF");
                        break;
                    case "N":
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#E1F7D5");
                        break;
                }
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcPrzeterminowane.Index)
            { if (e.Value != DBNull.Value && Convert.ToInt32(e.Value) > 0)
                { e.CellStyle.BackColor = Color.Red; } }
        }

        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPokaz.Focused)
            { switch (cbPokaz.SelectedIndex)
                    { case 0:
                          {this.filtrPrzeterminowanych = string.Empty; break; }
                      case 1:
                          {this.filtrPrzeterminowanych = "Przeterminowane >0"; break;}
                      case 2:
                          {this.filtrPrzeterminowanych = "Przeterminowane <=0"; break; } }
            if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika == string.Empty)
                bs.Filter = filtrPrzeterminowanych;
            else if (filtrPrzeterminowanych == string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrPrzeterminowanych + " AND " + filtrUzytkownika;
            else
                    bs.Filter = string.Empty;

                WyliczSalda();
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            WyliczSaldoZaznaczonych();
        }
        #endregion Events

        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_All;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_Selected;
        private System.Windows.Forms.Label lblSaldoSald;
        private gnCommonControls.gnTextBoxCtrl tbSaldoSald;
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private System.Windows.Forms.Label lblSaldoZaznaczonych;
        private gnCommonControls.gnTextBoxCtrl tbSaldoZaznaczonych;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzeterminowane;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZaplZob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZobVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZaplNal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNalVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_PotwierdzeniaSald;
        private lanroVio.FormSettingStore frmSettings;
        private string domyslnaWaluta;
    }
}
