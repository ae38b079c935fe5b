/*
 * Declares the controls of the group and building form and builds their layout as a horizontal
 * split. The group grid, its navigator and its header panel sit above; the building grid, its
 * navigator and its header panel sit below. InitializeComponent wires grid clicks and
 * right-clicks, toolbar buttons, the options menu and the form's Shown, KeyDown and FormClosed
 * events to handlers in the other part of the class. Both grids are read-only, with user row add
 * and delete turned off, so every change goes through the form's own add, edit and delete methods.
 */
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_KosztyB_G
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Split between groups (Panel1) and the buildings of the selected group (Panel2).
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopMain;
        /// <summary>
        /// Navigator for the group binding; its AddNewItem and DeleteItem are null, so adding and
        /// deleting go through btnAdd and btnDelete instead of the navigator's built-in actions.
        /// </summary>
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
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Label lblDowod;
        private System.Windows.Forms.Label lblPaczka;
        /// <summary>
        /// Options menu shared by both grids and opened on right-click; its two items copy totals
        /// for the current group or for all groups.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_1;
        /// <summary>
        /// Shows the current group key, rewritten whenever the current group changes.
        /// </summary>
        private System.Windows.Forms.Label lblGrupa;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_2;
        private ToolStripSeparator toolStripSeparator8;

        private System.Windows.Forms.DataGridView dgDetail;
        /// <summary>
        /// Navigator for the building binding, set up like bindingNavi with no add or delete items.
        /// </summary>
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripButton btnEdit1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds both navigators and the options menu.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB_G));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopMain = new System.Windows.Forms.Panel();
            this.lblPaczka = new System.Windows.Forms.Label();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdetNrEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetPowUzytkowa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetPowUzGm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetPowMieszkalna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetPowOgrzewcza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIleMieszkancow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblGrupa = new System.Windows.Forms.Label();
            this.lblDowod = new System.Windows.Forms.Label();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.panTopDetail.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
            this.splitContainer.Panel1.Controls.Add(this.panTopMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.bindingNavi1);
            this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(1184, 701);
            this.splitContainer.SplitterDistance = 292;
            this.splitContainer.SplitterWidth = 7;
            this.splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcGrupa,
            this.dgcNazwa,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 65);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1184, 227);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.DataPropertyName = "Grupa";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcGrupa.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcGrupa.Frozen = true;
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            this.dgcGrupa.Width = 150;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa.Frozen = true;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 400;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator8,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 40);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1184, 25);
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
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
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
            // panTopMain
            // 
            this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
            this.panTopMain.Controls.Add(this.lblPaczka);
            this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Margin = new System.Windows.Forms.Padding(4);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(1184, 40);
            this.panTopMain.TabIndex = 0;
            // 
            // lblPaczka
            // 
            this.lblPaczka.AutoSize = true;
            this.lblPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaczka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPaczka.Location = new System.Drawing.Point(4, 10);
            this.lblPaczka.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPaczka.Name = "lblPaczka";
            this.lblPaczka.Size = new System.Drawing.Size(102, 20);
            this.lblPaczka.TabIndex = 16;
            this.lblPaczka.Text = "Wykaz grup";
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdetNrEwid,
            this.dgcdetAdres,
            this.dgcdetPowUzytkowa,
            this.dgcdetPowUzGm,
            this.dgcdetPowMieszkalna,
            this.dgcdetPowOgrzewcza,
            this.dgcdetIleMieszkancow,
            this.dgcdetUzytkownik});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 75);
            this.dgDetail.Margin = new System.Windows.Forms.Padding(4);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgDetail.Size = new System.Drawing.Size(1184, 327);
            this.dgDetail.TabIndex = 15;
            this.dgDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellDoubleClick);
            this.dgDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDetail_CellMouseDown);
            // 
            // dgcdetNrEwid
            // 
            this.dgcdetNrEwid.DataPropertyName = "NrEwid";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetNrEwid.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetNrEwid.Frozen = true;
            this.dgcdetNrEwid.HeaderText = "Budynek";
            this.dgcdetNrEwid.Name = "dgcdetNrEwid";
            this.dgcdetNrEwid.ReadOnly = true;
            // 
            // dgcdetAdres
            // 
            this.dgcdetAdres.DataPropertyName = "Adres";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetAdres.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetAdres.HeaderText = "Adres";
            this.dgcdetAdres.Name = "dgcdetAdres";
            this.dgcdetAdres.ReadOnly = true;
            this.dgcdetAdres.Width = 300;
            // 
            // dgcdetPowUzytkowa
            // 
            this.dgcdetPowUzytkowa.DataPropertyName = "PowUzytkowa";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdetPowUzytkowa.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetPowUzytkowa.HeaderText = "Pow. użykowa";
            this.dgcdetPowUzytkowa.Name = "dgcdetPowUzytkowa";
            this.dgcdetPowUzytkowa.ReadOnly = true;
            // 
            // dgcdetPowUzGm
            // 
            this.dgcdetPowUzGm.DataPropertyName = "PowUzGm";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.dgcdetPowUzGm.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetPowUzGm.HeaderText = "Pow. uż. gm.";
            this.dgcdetPowUzGm.Name = "dgcdetPowUzGm";
            this.dgcdetPowUzGm.ReadOnly = true;
            // 
            // dgcdetPowMieszkalna
            // 
            this.dgcdetPowMieszkalna.DataPropertyName = "PowMieszkalna";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.dgcdetPowMieszkalna.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdetPowMieszkalna.HeaderText = "Pow. mieszkalna";
            this.dgcdetPowMieszkalna.Name = "dgcdetPowMieszkalna";
            this.dgcdetPowMieszkalna.ReadOnly = true;
            // 
            // dgcdetPowOgrzewcza
            // 
            this.dgcdetPowOgrzewcza.DataPropertyName = "PowOgrzewcza";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.dgcdetPowOgrzewcza.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdetPowOgrzewcza.HeaderText = "Pow. ogrz.";
            this.dgcdetPowOgrzewcza.Name = "dgcdetPowOgrzewcza";
            this.dgcdetPowOgrzewcza.ReadOnly = true;
            // 
            // dgcdetIleMieszkancow
            // 
            this.dgcdetIleMieszkancow.DataPropertyName = "ILeMieszkancow";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcdetIleMieszkancow.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdetIleMieszkancow.HeaderText = "Osoby";
            this.dgcdetIleMieszkancow.Name = "dgcdetIleMieszkancow";
            this.dgcdetIleMieszkancow.ReadOnly = true;
            this.dgcdetIleMieszkancow.Width = 80;
            // 
            // dgcdetUzytkownik
            // 
            this.dgcdetUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcdetUzytkownik.HeaderText = "Użytkownik";
            this.dgcdetUzytkownik.Name = "dgcdetUzytkownik";
            this.dgcdetUzytkownik.ReadOnly = true;
            this.dgcdetUzytkownik.Width = 150;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.toolStripLabel1;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.btnAdd1,
            this.btnEdit1,
            this.btnDelete1,
            this.toolStripSeparator5,
            this.btnExportToCSV1,
            this.toolStripSeparator7});
            this.bindingNavi1.Location = new System.Drawing.Point(0, 50);
            this.bindingNavi1.MoveFirstItem = this.toolStripButton1;
            this.bindingNavi1.MoveLastItem = this.toolStripButton4;
            this.bindingNavi1.MoveNextItem = this.toolStripButton3;
            this.bindingNavi1.MovePreviousItem = this.toolStripButton2;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.toolStripTextBox1;
            this.bindingNavi1.Size = new System.Drawing.Size(1184, 25);
            this.bindingNavi1.TabIndex = 14;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(40, 22);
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
            this.toolStripTextBox1.Size = new System.Drawing.Size(73, 23);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblGrupa);
            this.panTopDetail.Controls.Add(this.lblDowod);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Margin = new System.Windows.Forms.Padding(4);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(1184, 50);
            this.panTopDetail.TabIndex = 0;
            // 
            // lblGrupa
            // 
            this.lblGrupa.AutoSize = true;
            this.lblGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGrupa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGrupa.Location = new System.Drawing.Point(166, 15);
            this.lblGrupa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGrupa.Name = "lblGrupa";
            this.lblGrupa.Size = new System.Drawing.Size(53, 17);
            this.lblGrupa.TabIndex = 5;
            this.lblGrupa.Text = "Grupa";
            // 
            // lblDowod
            // 
            this.lblDowod.AutoSize = true;
            this.lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDowod.Location = new System.Drawing.Point(4, 12);
            this.lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDowod.Name = "lblDowod";
            this.lblDowod.Size = new System.Drawing.Size(154, 20);
            this.lblDowod.TabIndex = 4;
            this.lblDowod.Text = "Budynki w grupie: ";
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_1,
            this.cmsOpcje_2});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(342, 48);
            // 
            // cmsOpcje_1
            // 
            this.cmsOpcje_1.Name = "cmsOpcje_1";
            this.cmsOpcje_1.Size = new System.Drawing.Size(341, 22);
            this.cmsOpcje_1.Text = "Przenieś powierzchnie z czynszów - aktualna grupa";
            this.cmsOpcje_1.Click += new System.EventHandler(this.cmsOpcje_1_Click);
            // 
            // cmsOpcje_2
            // 
            this.cmsOpcje_2.Name = "cmsOpcje_2";
            this.cmsOpcje_2.Size = new System.Drawing.Size(341, 22);
            this.cmsOpcje_2.Text = "Przenieś powierzchnie z czynszów - wszyskie grupy";
            this.cmsOpcje_2.Click += new System.EventHandler(this.cmsOpcje_2_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1,
            this.btnPrint2});
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeftAutoMirrorImage = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Zestawienia";
            this.btnPrint.ToolTipText = "Zestawienia";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(268, 26);
            this.btnPrint1.Text = "Wykaz grup";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrint2
            // 
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new System.Drawing.Size(268, 26);
            this.btnPrint2.Text = "Wykaz budynków w grupie";
            this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
            // 
            // F_KosztyB_G
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 701);
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_KosztyB_G";
            this.Text = "Grupy budynków";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_KosztyB_G_FormClosed);
            this.Shown += new System.EventHandler(this.F_KosztyB_G_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyB_G_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridViewTextBoxColumn dgcGrupa;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private DataGridViewTextBoxColumn dgcdetNrEwid;
        private DataGridViewTextBoxColumn dgcdetAdres;
        private DataGridViewTextBoxColumn dgcdetPowUzytkowa;
        private DataGridViewTextBoxColumn dgcdetPowUzGm;
        private DataGridViewTextBoxColumn dgcdetPowMieszkalna;
        private DataGridViewTextBoxColumn dgcdetPowOgrzewcza;
        /// <summary>
        /// Bound to ILeMieszkancow and formatted N0, so resident counts show without decimals.
        /// </summary>
        private DataGridViewTextBoxColumn dgcdetIleMieszkancow;
        private DataGridViewTextBoxColumn dgcdetUzytkownik;
        /// <summary>
        /// Report split button; its items call PrintIt with 1 for the group list and 2 for the
        /// buildings in the group.
        /// </summary>
        private ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnPrint1;
        private ToolStripMenuItem btnPrint2;
    }
}
