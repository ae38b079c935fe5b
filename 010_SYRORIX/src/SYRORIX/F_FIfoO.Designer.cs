namespace SYRORIX
{
    partial class F_FIfoO : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(F_FIfoO));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new global::System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new global::System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new global::System.Windows.Forms.ToolStripButton();
            this.sep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new global::System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new global::System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new global::System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new global::System.Windows.Forms.ToolStripButton();
            this.sep3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new global::System.Windows.Forms.ToolStripButton();
            this.sep6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new global::System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new global::System.Windows.Forms.ToolStripButton();
            this.panTopInfo = new global::System.Windows.Forms.Panel();
            this.lblTresc1 = new global::System.Windows.Forms.Label();
            this.lblKonto = new global::System.Windows.Forms.Label();
            this.lBlokada = new global::System.Windows.Forms.Label();
            this.imgList = new global::System.Windows.Forms.ImageList(this.components);
            this.dgMain = new global::System.Windows.Forms.DataGridView();
            this.lblTresc2 = new global::System.Windows.Forms.Label();
            this.dgcdBO = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrDow = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataOperacji = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIDWaluty = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKurs = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaP = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaR = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPaczki = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataDow = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataKs = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataOperacjiFifo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrTabeli = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDzien = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new global::System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                this.bindingNaviMoveFirst,
                this.sep1,
                this.bindingNaviMovePrevious,
                this.bindingNaviPosition,
                this.bindingNavigatorCount,
                this.sep2,
                this.bindingNaviMoveNext,
                this.bindingNavigatorMoveLastItem,
                this.sep3,
                this.btnExportToCSV,
                this.toolStripSeparator1,
                this.btnExit,
                this.sep6,
                this.lFiltr,
                this.btnRefresh});
            this.bindingNavi.Location = new global::System.Drawing.Point(0, 79);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new global::System.Drawing.Size(1197, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new global::System.Drawing.Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (global::System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image"));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new global::System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (global::System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image"));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new global::System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new global::System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (global::System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image"));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (global::System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image"));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new global::System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((global::System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new global::System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new global::System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((global::System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new global::System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new global::System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new global::System.Drawing.Size(6, 25);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = global::System.Drawing.Color.Black;
            this.lFiltr.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new global::System.Drawing.Size(0, 22);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new global::System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new global::System.EventHandler(this.btnRefresh_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = global::System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblTresc2);
            this.panTopInfo.Controls.Add(this.lblTresc1);
            this.panTopInfo.Controls.Add(this.lblKonto);
            this.panTopInfo.Controls.Add(this.lBlokada);
            this.panTopInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new global::System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new global::System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new global::System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new global::System.Drawing.Size(1197, 79);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblTresc1
            // 
            this.lblTresc1.AutoSize = true;
            this.lblTresc1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc1.Location = new global::System.Drawing.Point(12, 43);
            this.lblTresc1.Margin = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTresc1.Name = "lblTresc1";
            this.lblTresc1.Size = new global::System.Drawing.Size(44, 17);
            this.lblTresc1.TabIndex = 12;
            this.lblTresc1.Text = "Tresc";
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new global::System.Drawing.Point(12, 16);
            this.lblKonto.Margin = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new global::System.Drawing.Size(51, 18);
            this.lblKonto.TabIndex = 11;
            this.lblKonto.Text = "konto";
            this.lblKonto.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lBlokada
            // 
            this.lBlokada.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lBlokada.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lBlokada.ForeColor = global::System.Drawing.Color.IndianRed;
            this.lBlokada.Location = new global::System.Drawing.Point(1046, 16);
            this.lBlokada.Name = "lBlokada";
            this.lBlokada.Size = new global::System.Drawing.Size(128, 20);
            this.lBlokada.TabIndex = 10;
            this.lBlokada.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
                this.dgcdBO,
                this.dgcdNrDow,
                this.dgcdDataOperacji,
                this.dgcdIDWaluty,
                this.dgcdKurs,
                this.dgcdKwotaP,
                this.dgcdKwotaR,
                this.dgcdNrPaczki,
                this.dgcdDataDow,
                this.dgcdDataKs,
                this.dgcdDataOperacjiFifo,
                this.dgcdNrTabeli,
                this.dgcdDzien});
            this.dgMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new global::System.Drawing.Point(0, 104);
            this.dgMain.Margin = new global::System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new global::System.Drawing.Size(1197, 356);
            this.dgMain.TabIndex = 3;
            // 
            // lblTresc2
            // 
            this.lblTresc2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblTresc2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc2.Location = new global::System.Drawing.Point(503, 43);
            this.lblTresc2.Margin = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTresc2.Name = "lblTresc2";
            this.lblTresc2.Size = new global::System.Drawing.Size(671, 28);
            this.lblTresc2.TabIndex = 13;
            this.lblTresc2.Text = "Tresc";
            this.lblTresc2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgcdBO
            // 
            this.dgcdBO.DataPropertyName = "BO";
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdBO.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdBO.Frozen = true;
            this.dgcdBO.HeaderText = "BO";
            this.dgcdBO.Name = "dgcdBO";
            this.dgcdBO.ReadOnly = true;
            this.dgcdBO.Width = 40;
            // 
            // dgcdNrDow
            // 
            this.dgcdNrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNrDow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdNrDow.HeaderText = "Nr dowodu";
            this.dgcdNrDow.Name = "dgcdNrDow";
            this.dgcdNrDow.ReadOnly = true;
            // 
            // dgcdDataOperacji
            // 
            this.dgcdDataOperacji.DataPropertyName = "DataOperacji";
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcdDataOperacji.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdDataOperacji.HeaderText = "Data operacji";
            this.dgcdDataOperacji.Name = "dgcdDataOperacji";
            this.dgcdDataOperacji.ReadOnly = true;
            // 
            // dgcdIDWaluty
            // 
            this.dgcdIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdIDWaluty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdIDWaluty.HeaderText = "Waluta";
            this.dgcdIDWaluty.Name = "dgcdIDWaluty";
            this.dgcdIDWaluty.ReadOnly = true;
            this.dgcdIDWaluty.Width = 80;
            // 
            // dgcdKurs
            // 
            this.dgcdKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcdKurs.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdKurs.HeaderText = "Kurs";
            this.dgcdKurs.Name = "dgcdKurs";
            this.dgcdKurs.ReadOnly = true;
            this.dgcdKurs.Width = 80;
            // 
            // dgcdKwotaP
            // 
            this.dgcdKwotaP.DataPropertyName = "Przychod";
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdKwotaP.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdKwotaP.HeaderText = "Przychód";
            this.dgcdKwotaP.Name = "dgcdKwotaP";
            this.dgcdKwotaP.ReadOnly = true;
            // 
            // dgcdKwotaR
            // 
            this.dgcdKwotaR.DataPropertyName = "Rozchod";
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcdKwotaR.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdKwotaR.HeaderText = "Rozchód";
            this.dgcdKwotaR.Name = "dgcdKwotaR";
            this.dgcdKwotaR.ReadOnly = true;
            // 
            // dgcdNrPaczki
            // 
            this.dgcdNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcdNrPaczki.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdNrPaczki.HeaderText = "Nr paczki";
            this.dgcdNrPaczki.Name = "dgcdNrPaczki";
            this.dgcdNrPaczki.ReadOnly = true;
            // 
            // dgcdDataDow
            // 
            this.dgcdDataDow.DataPropertyName = "DataDow";
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcdDataDow.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdDataDow.HeaderText = "Data dowodu";
            this.dgcdDataDow.Name = "dgcdDataDow";
            this.dgcdDataDow.ReadOnly = true;
            // 
            // dgcdDataKs
            // 
            this.dgcdDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcdDataKs.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdDataKs.HeaderText = "Data księgowania";
            this.dgcdDataKs.Name = "dgcdDataKs";
            this.dgcdDataKs.ReadOnly = true;
            // 
            // dgcdDataOperacjiFifo
            // 
            this.dgcdDataOperacjiFifo.DataPropertyName = "DataOperacjiFifo";
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcdDataOperacjiFifo.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdDataOperacjiFifo.HeaderText = "z lokaty lub BO";
            this.dgcdDataOperacjiFifo.Name = "dgcdDataOperacjiFifo";
            this.dgcdDataOperacjiFifo.ReadOnly = true;
            // 
            // dgcdNrTabeli
            // 
            this.dgcdNrTabeli.DataPropertyName = "NrTabeli";
            dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNrTabeli.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdNrTabeli.HeaderText = "Nr tabeli";
            this.dgcdNrTabeli.Name = "dgcdNrTabeli";
            this.dgcdNrTabeli.ReadOnly = true;
            this.dgcdNrTabeli.Width = 150;
            // 
            // dgcdDzien
            // 
            this.dgcdDzien.DataPropertyName = "Dzien";
            dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcdDzien.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdDzien.HeaderText = "Data tabeli";
            this.dgcdDzien.Name = "dgcdDzien";
            this.dgcdDzien.ReadOnly = true;
            // 
            // F_FIfoO
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1197, 460);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.Name = "F_FIfoO";
            this.Text = "Obroty pozycji";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.F_FIfoO_FormClosed);
            this.Shown += new global::System.EventHandler(this.F_FIfoO_Shown);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.F_FIfoO_KeyDown);
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.BindingNavigator bindingNavi;
        private global::System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private global::System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private global::System.Windows.Forms.ToolStripSeparator sep1;
        private global::System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private global::System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private global::System.Windows.Forms.ToolStripSeparator sep2;
        private global::System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private global::System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private global::System.Windows.Forms.ToolStripSeparator sep3;
        private global::System.Windows.Forms.ToolStripButton btnExportToCSV;
        private global::System.Windows.Forms.ToolStripButton btnExit;
        private global::System.Windows.Forms.ToolStripSeparator sep6;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripButton btnRefresh;
        private global::System.Windows.Forms.Panel panTopInfo;
        private global::System.Windows.Forms.ImageList imgList;

        private global::System.Windows.Forms.BindingSource bs = new global::System.Windows.Forms.BindingSource();
        private global::System.Data.DataTable dt = new global::System.Data.DataTable();
        private readonly lanroVio.FormSettingStore frmSettings;
        private global::Microsoft.Data.SqlClient.SqlDataAdapter da;
        private global::System.Windows.Forms.ToolStripLabel lFiltr;
        private global::System.Windows.Forms.Label lBlokada;
        private global::System.Windows.Forms.Label lblTresc1;
        private global::System.Windows.Forms.Label lblKonto;
        private global::System.Windows.Forms.DataGridView dgMain;
        private global::System.Guid _UIDp = global::System.Guid.Empty;
        private global::System.Guid _UIDk = global::System.Guid.Empty;
        private string _Tresc1 = "";
        private global::System.Windows.Forms.Label lblTresc2;
        private string _Tresc2 = "";
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdBO;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrDow;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataOperacji;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdIDWaluty;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdKurs;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaP;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaR;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPaczki;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataDow;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataKs;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataOperacjiFifo;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrTabeli;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgcdDzien;

    }
}
