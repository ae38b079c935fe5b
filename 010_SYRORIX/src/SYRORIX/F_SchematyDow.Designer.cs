namespace SYRORIX
{
    partial class F_SchematyDow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SchematyDow));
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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.tbOpisOpGosp = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpisOpGosp = new System.Windows.Forms.Label();
            this.tbKwotaOpGosp = new gnCommonControls.gnTextBoxCtrl();
            this.lblKwotaOpGosp = new System.Windows.Forms.Label();
            this.lblPaczka = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSK = new gnCommonControls.gnComboBoxCtrlEx();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDowod = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnZakoncz = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lBlokada = new System.Windows.Forms.Label();
            this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblOpis = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcBlad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgctRach = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetLpD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwaKonta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetAdresKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNrEto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIDUrzedu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetRozrachunkiN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRach = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_PrzeniesOpis = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu_PrzeniesKwote = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenuPrzeniesOba = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsMenu.SuspendLayout();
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lFiltr,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 166);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1254, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(39, 22);
            this.bindingNavigatorCount.Text = "of {0}";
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
            this.btnAdd.Image = global::SYRORIX.Properties.Resources.application_double;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Kopiuj pozycje";
            this.btnAdd.ToolTipText = "Kopiuj pozycje";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.tbOpisOpGosp);
            this.panTopInfo.Controls.Add(this.lblOpisOpGosp);
            this.panTopInfo.Controls.Add(this.tbKwotaOpGosp);
            this.panTopInfo.Controls.Add(this.lblKwotaOpGosp);
            this.panTopInfo.Controls.Add(this.lblPaczka);
            this.panTopInfo.Controls.Add(this.label5);
            this.panTopInfo.Controls.Add(this.cbSK);
            this.panTopInfo.Controls.Add(this.label4);
            this.panTopInfo.Controls.Add(this.lblDowod);
            this.panTopInfo.Controls.Add(this.label2);
            this.panTopInfo.Controls.Add(this.btnZakoncz);
            this.panTopInfo.Controls.Add(this.btnSave);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.lBlokada);
            this.panTopInfo.Controls.Add(this.tbTresc);
            this.panTopInfo.Controls.Add(this.lblSearch);
            this.panTopInfo.Controls.Add(this.lblOpis);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1254, 166);
            this.panTopInfo.TabIndex = 0;
            // 
            // tbOpisOpGosp
            // 
            this.tbOpisOpGosp.AllowProcessEnterKey = true;
            this.tbOpisOpGosp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOpisOpGosp.AutoSelectText = true;
            this.tbOpisOpGosp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpisOpGosp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpisOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOpisOpGosp.Hint = "opis operacji gospodarczej, np. Faktura numer....";
            this.tbOpisOpGosp.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpisOpGosp.Location = new System.Drawing.Point(287, 100);
            this.tbOpisOpGosp.Margin = new System.Windows.Forms.Padding(4);
            this.tbOpisOpGosp.MaxLength = 100;
            this.tbOpisOpGosp.Name = "tbOpisOpGosp";
            this.tbOpisOpGosp.Size = new System.Drawing.Size(652, 23);
            this.tbOpisOpGosp.TabIndex = 10;
            this.tbOpisOpGosp.Validating += new System.ComponentModel.CancelEventHandler(this.tbOpisOpGosp_Validating);
            this.tbOpisOpGosp.Validated += new System.EventHandler(this.tbOpisOpGosp_Validated);
            // 
            // lblOpisOpGosp
            // 
            this.lblOpisOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpisOpGosp.Location = new System.Drawing.Point(12, 100);
            this.lblOpisOpGosp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpisOpGosp.Name = "lblOpisOpGosp";
            this.lblOpisOpGosp.Size = new System.Drawing.Size(120, 24);
            this.lblOpisOpGosp.TabIndex = 9;
            this.lblOpisOpGosp.Text = "Opis op. gosp.";
            this.lblOpisOpGosp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKwotaOpGosp
            // 
            this.tbKwotaOpGosp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwotaOpGosp.AllowProcessEnterKey = true;
            this.tbKwotaOpGosp.AutoSelectText = true;
            this.tbKwotaOpGosp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaOpGosp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaOpGosp.Hint = null;
            this.tbKwotaOpGosp.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwotaOpGosp.Location = new System.Drawing.Point(287, 71);
            this.tbKwotaOpGosp.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwotaOpGosp.Name = "tbKwotaOpGosp";
            this.tbKwotaOpGosp.Size = new System.Drawing.Size(166, 23);
            this.tbKwotaOpGosp.TabIndex = 8;
            this.tbKwotaOpGosp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKwotaOpGosp
            // 
            this.lblKwotaOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaOpGosp.Location = new System.Drawing.Point(11, 69);
            this.lblKwotaOpGosp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKwotaOpGosp.Name = "lblKwotaOpGosp";
            this.lblKwotaOpGosp.Size = new System.Drawing.Size(120, 24);
            this.lblKwotaOpGosp.TabIndex = 7;
            this.lblKwotaOpGosp.Text = "Kwota op. gosp.";
            this.lblKwotaOpGosp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPaczka
            // 
            this.lblPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaczka.Location = new System.Drawing.Point(73, 44);
            this.lblPaczka.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPaczka.Name = "lblPaczka";
            this.lblPaczka.Size = new System.Drawing.Size(123, 17);
            this.lblPaczka.TabIndex = 4;
            this.lblPaczka.Text = "paczka";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(10, 47);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "paczka:";
            // 
            // cbSK
            // 
            this.cbSK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSK.FocusedBackColor = System.Drawing.Color.Cornsilk;
            this.cbSK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSK.FormattingEnabled = true;
            this.cbSK.Location = new System.Drawing.Point(573, 10);
            this.cbSK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSK.Name = "cbSK";
            this.cbSK.Size = new System.Drawing.Size(437, 27);
            this.cbSK.TabIndex = 2;
            this.cbSK.SelectedValueChanged += new System.EventHandler(this.cbSK_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(442, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "schemat księgowań";
            // 
            // lblDowod
            // 
            this.lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDowod.Location = new System.Drawing.Point(405, 46);
            this.lblDowod.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblDowod.Name = "lblDowod";
            this.lblDowod.Size = new System.Drawing.Size(184, 17);
            this.lblDowod.TabIndex = 6;
            this.lblDowod.Text = "dowód księgowy";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(287, 47);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "dowód księgowy: ";
            // 
            // btnZakoncz
            // 
            this.btnZakoncz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZakoncz.CausesValidation = false;
            this.btnZakoncz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZakoncz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZakoncz.Image = ((System.Drawing.Image)(resources.GetObject("btnZakoncz.Image")));
            this.btnZakoncz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZakoncz.Location = new System.Drawing.Point(1153, 38);
            this.btnZakoncz.Name = "btnZakoncz";
            this.btnZakoncz.Size = new System.Drawing.Size(94, 25);
            this.btnZakoncz.TabIndex = 15;
            this.btnZakoncz.Text = "Zakończ";
            this.btnZakoncz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZakoncz.UseVisualStyleBackColor = true;
            this.btnZakoncz.Click += new System.EventHandler(this.btnZakoncz_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(1153, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(867, 138);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(361, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "pozycje z brakującymi danymi (do uzup. = B) nie zostną dopisane";
            // 
            // lBlokada
            // 
            this.lBlokada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lBlokada.ForeColor = System.Drawing.Color.IndianRed;
            this.lBlokada.Location = new System.Drawing.Point(1016, 14);
            this.lBlokada.Name = "lBlokada";
            this.lBlokada.Size = new System.Drawing.Size(128, 20);
            this.lBlokada.TabIndex = 13;
            this.lBlokada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTresc
            // 
            this.tbTresc.AllowProcessEnterKey = true;
            this.tbTresc.AutoSelectText = false;
            this.tbTresc.BackColor = System.Drawing.SystemColors.Window;
            this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTresc.Hint = null;
            this.tbTresc.HintForeColor = System.Drawing.Color.Gray;
            this.tbTresc.Location = new System.Drawing.Point(287, 130);
            this.tbTresc.MaxLength = 50;
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(484, 23);
            this.tbTresc.TabIndex = 12;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSearch.Location = new System.Drawing.Point(12, 133);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(235, 15);
            this.lblSearch.TabIndex = 11;
            this.lblSearch.Text = "Dodać na końcu treści w każdym dekrecie";
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis.Location = new System.Drawing.Point(12, 10);
            this.lblOpis.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(87, 17);
            this.lblOpis.TabIndex = 0;
            this.lblOpis.Text = "opis dowodu";
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcBlad,
            this.dgctRach,
            this.dgcdetLpD,
            this.dgcdetKonto,
            this.dgcdetNazwaKonta,
            this.dgcdetWn,
            this.dgcdetMa,
            this.dgcdetK,
            this.dgcdetTresc,
            this.dgcdetWnW,
            this.dgcdetMaW,
            this.dgcdetIDWaluty,
            this.dgcdetKurs,
            this.dgcdetNrTabeli,
            this.dgcdetDzien,
            this.dgcdetKontrahent,
            this.dgcdetAdresKontrahenta,
            this.dgcdetIDKontrahenta,
            this.dgcdetNrEto,
            this.dgcdetIDUrzedu,
            this.dgcFaktura,
            this.dgcDataWystawienia,
            this.dgcTerminZaplaty,
            this.dgcSposobZaplaty,
            this.dgcDataZaplaty,
            this.dgcdetRozrachunkiN,
            this.dgcdetROR,
            this.dgcdetOE1,
            this.dgcdetIlosc,
            this.dgcdetJm,
            this.dgcdetSymbol,
            this.dgcdetCecha,
            this.dgcRach});
            this.dgMain.ContextMenuStrip = this.cmsMenu;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 191);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1254, 448);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            // 
            // dgcBlad
            // 
            this.dgcBlad.DataPropertyName = "Blad";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBlad.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcBlad.Frozen = true;
            this.dgcBlad.HeaderText = "Do uzup.";
            this.dgcBlad.Name = "dgcBlad";
            this.dgcBlad.ReadOnly = true;
            this.dgcBlad.Width = 50;
            // 
            // dgctRach
            // 
            this.dgctRach.DataPropertyName = "tRach";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgctRach.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgctRach.Frozen = true;
            this.dgctRach.HeaderText = "R";
            this.dgctRach.Name = "dgctRach";
            this.dgctRach.ReadOnly = true;
            this.dgctRach.Width = 30;
            // 
            // dgcdetLpD
            // 
            this.dgcdetLpD.DataPropertyName = "LpD";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetLpD.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetLpD.Frozen = true;
            this.dgcdetLpD.HeaderText = "Lp";
            this.dgcdetLpD.Name = "dgcdetLpD";
            this.dgcdetLpD.ReadOnly = true;
            this.dgcdetLpD.Width = 40;
            // 
            // dgcdetKonto
            // 
            this.dgcdetKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcdetKonto.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetKonto.Frozen = true;
            this.dgcdetKonto.HeaderText = "Konto";
            this.dgcdetKonto.Name = "dgcdetKonto";
            this.dgcdetKonto.ReadOnly = true;
            this.dgcdetKonto.Width = 140;
            // 
            // dgcdetNazwaKonta
            // 
            this.dgcdetNazwaKonta.DataPropertyName = "NazwaKonta";
            this.dgcdetNazwaKonta.HeaderText = "Nazwa konta";
            this.dgcdetNazwaKonta.Name = "dgcdetNazwaKonta";
            this.dgcdetNazwaKonta.ReadOnly = true;
            this.dgcdetNazwaKonta.Width = 240;
            // 
            // dgcdetWn
            // 
            this.dgcdetWn.DataPropertyName = "Wn";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcdetWn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetWn.HeaderText = "Wn";
            this.dgcdetWn.Name = "dgcdetWn";
            this.dgcdetWn.ReadOnly = true;
            this.dgcdetWn.Width = 90;
            // 
            // dgcdetMa
            // 
            this.dgcdetMa.DataPropertyName = "Ma";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdetMa.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetMa.HeaderText = "Ma";
            this.dgcdetMa.Name = "dgcdetMa";
            this.dgcdetMa.ReadOnly = true;
            this.dgcdetMa.Width = 90;
            // 
            // dgcdetK
            // 
            this.dgcdetK.DataPropertyName = "WskKolor";
            this.dgcdetK.HeaderText = "Zaznaczyć konto";
            this.dgcdetK.Name = "dgcdetK";
            this.dgcdetK.ReadOnly = true;
            this.dgcdetK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetK.Width = 70;
            // 
            // dgcdetTresc
            // 
            this.dgcdetTresc.DataPropertyName = "Tresc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetTresc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetTresc.HeaderText = "Treść dekretu";
            this.dgcdetTresc.Name = "dgcdetTresc";
            this.dgcdetTresc.ReadOnly = true;
            this.dgcdetTresc.Width = 300;
            // 
            // dgcdetWnW
            // 
            this.dgcdetWnW.DataPropertyName = "WnW";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcdetWnW.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdetWnW.HeaderText = "Wn waluta";
            this.dgcdetWnW.Name = "dgcdetWnW";
            this.dgcdetWnW.ReadOnly = true;
            this.dgcdetWnW.Width = 90;
            // 
            // dgcdetMaW
            // 
            this.dgcdetMaW.DataPropertyName = "MaW";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcdetMaW.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdetMaW.HeaderText = "Ma  waluta";
            this.dgcdetMaW.Name = "dgcdetMaW";
            this.dgcdetMaW.ReadOnly = true;
            this.dgcdetMaW.Width = 90;
            // 
            // dgcdetIDWaluty
            // 
            this.dgcdetIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetIDWaluty.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdetIDWaluty.HeaderText = "Waluta";
            this.dgcdetIDWaluty.Name = "dgcdetIDWaluty";
            this.dgcdetIDWaluty.ReadOnly = true;
            this.dgcdetIDWaluty.Width = 60;
            // 
            // dgcdetKurs
            // 
            this.dgcdetKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N4";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcdetKurs.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdetKurs.HeaderText = "Kurs";
            this.dgcdetKurs.Name = "dgcdetKurs";
            this.dgcdetKurs.ReadOnly = true;
            this.dgcdetKurs.Width = 70;
            // 
            // dgcdetNrTabeli
            // 
            this.dgcdetNrTabeli.DataPropertyName = "NrTabeli";
            this.dgcdetNrTabeli.HeaderText = "Nr tabeli";
            this.dgcdetNrTabeli.Name = "dgcdetNrTabeli";
            this.dgcdetNrTabeli.ReadOnly = true;
            // 
            // dgcdetDzien
            // 
            this.dgcdetDzien.DataPropertyName = "Dzien";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcdetDzien.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdetDzien.HeaderText = "Dzień";
            this.dgcdetDzien.Name = "dgcdetDzien";
            this.dgcdetDzien.ReadOnly = true;
            this.dgcdetDzien.Width = 96;
            // 
            // dgcdetKontrahent
            // 
            this.dgcdetKontrahent.DataPropertyName = "Kontrahent";
            this.dgcdetKontrahent.HeaderText = "Kontrahent";
            this.dgcdetKontrahent.Name = "dgcdetKontrahent";
            this.dgcdetKontrahent.ReadOnly = true;
            this.dgcdetKontrahent.Width = 300;
            // 
            // dgcdetAdresKontrahenta
            // 
            this.dgcdetAdresKontrahenta.DataPropertyName = "AdresKontrahenta";
            this.dgcdetAdresKontrahenta.HeaderText = "Adres kontrahenta";
            this.dgcdetAdresKontrahenta.Name = "dgcdetAdresKontrahenta";
            this.dgcdetAdresKontrahenta.ReadOnly = true;
            this.dgcdetAdresKontrahenta.Width = 300;
            // 
            // dgcdetIDKontrahenta
            // 
            this.dgcdetIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdetIDKontrahenta.HeaderText = "ID Kontrahenta";
            this.dgcdetIDKontrahenta.Name = "dgcdetIDKontrahenta";
            this.dgcdetIDKontrahenta.ReadOnly = true;
            // 
            // dgcdetNrEto
            // 
            this.dgcdetNrEto.DataPropertyName = "NrEto";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetNrEto.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdetNrEto.HeaderText = "Nr ETO";
            this.dgcdetNrEto.Name = "dgcdetNrEto";
            this.dgcdetNrEto.ReadOnly = true;
            // 
            // dgcdetIDUrzedu
            // 
            this.dgcdetIDUrzedu.DataPropertyName = "IDUrzedu";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetIDUrzedu.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcdetIDUrzedu.HeaderText = "ID Urzędu";
            this.dgcdetIDUrzedu.Name = "dgcdetIDUrzedu";
            this.dgcdetIDUrzedu.ReadOnly = true;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "d";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcDataWystawienia.HeaderText = "Data wystwienia";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 96;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcTerminZaplaty.HeaderText = "Termin zaplaty";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcTerminZaplaty.Width = 96;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            // 
            // dgcDataZaplaty
            // 
            this.dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcDataZaplaty.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcDataZaplaty.HeaderText = "Data zapłaty";
            this.dgcDataZaplaty.Name = "dgcDataZaplaty";
            this.dgcDataZaplaty.ReadOnly = true;
            this.dgcDataZaplaty.Width = 96;
            // 
            // dgcdetRozrachunkiN
            // 
            this.dgcdetRozrachunkiN.DataPropertyName = "RozrachunkiN";
            this.dgcdetRozrachunkiN.HeaderText = "Rozrachunki";
            this.dgcdetRozrachunkiN.Name = "dgcdetRozrachunkiN";
            this.dgcdetRozrachunkiN.ReadOnly = true;
            this.dgcdetRozrachunkiN.Width = 240;
            // 
            // dgcdetROR
            // 
            this.dgcdetROR.DataPropertyName = "ROR";
            this.dgcdetROR.HeaderText = "ROR";
            this.dgcdetROR.Name = "dgcdetROR";
            this.dgcdetROR.ReadOnly = true;
            this.dgcdetROR.Width = 40;
            // 
            // dgcdetOE1
            // 
            this.dgcdetOE1.DataPropertyName = "OE";
            this.dgcdetOE1.HeaderText = "Obiekt ewid.";
            this.dgcdetOE1.Name = "dgcdetOE1";
            this.dgcdetOE1.ReadOnly = true;
            this.dgcdetOE1.Width = 140;
            // 
            // dgcdetIlosc
            // 
            this.dgcdetIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N3";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcdetIlosc.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcdetIlosc.HeaderText = "Ilość";
            this.dgcdetIlosc.Name = "dgcdetIlosc";
            this.dgcdetIlosc.ReadOnly = true;
            this.dgcdetIlosc.Width = 90;
            // 
            // dgcdetJm
            // 
            this.dgcdetJm.DataPropertyName = "Jm";
            this.dgcdetJm.HeaderText = "Jm";
            this.dgcdetJm.Name = "dgcdetJm";
            this.dgcdetJm.ReadOnly = true;
            this.dgcdetJm.Width = 50;
            // 
            // dgcdetSymbol
            // 
            this.dgcdetSymbol.DataPropertyName = "Symbol";
            this.dgcdetSymbol.HeaderText = "Symbol";
            this.dgcdetSymbol.Name = "dgcdetSymbol";
            this.dgcdetSymbol.ReadOnly = true;
            // 
            // dgcdetCecha
            // 
            this.dgcdetCecha.DataPropertyName = "Cecha";
            this.dgcdetCecha.HeaderText = "Cecha";
            this.dgcdetCecha.Name = "dgcdetCecha";
            this.dgcdetCecha.ReadOnly = true;
            // 
            // dgcRach
            // 
            this.dgcRach.DataPropertyName = "Rach";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcRach.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcRach.HeaderText = "Rachunek bankowy kontrahenta";
            this.dgcRach.Name = "dgcRach";
            this.dgcRach.ReadOnly = true;
            this.dgcRach.Width = 200;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMenu_PrzeniesOpis,
            this.cmsMenu_PrzeniesKwote,
            this.cmsMenuPrzeniesOba});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(434, 70);
            // 
            // cmsMenu_PrzeniesOpis
            // 
            this.cmsMenu_PrzeniesOpis.Name = "cmsMenu_PrzeniesOpis";
            this.cmsMenu_PrzeniesOpis.Size = new System.Drawing.Size(433, 22);
            this.cmsMenu_PrzeniesOpis.Text = "Przenieś TREŚĆ DEKRETU na opis operacji gospodarczej";
            this.cmsMenu_PrzeniesOpis.Click += new System.EventHandler(this.cmsMenu_PrzeniesOpis_Click);
            // 
            // cmsMenu_PrzeniesKwote
            // 
            this.cmsMenu_PrzeniesKwote.Name = "cmsMenu_PrzeniesKwote";
            this.cmsMenu_PrzeniesKwote.Size = new System.Drawing.Size(433, 22);
            this.cmsMenu_PrzeniesKwote.Text = "Przenieś KWOTĘ na kwotę operacji gospodarczej";
            this.cmsMenu_PrzeniesKwote.Click += new System.EventHandler(this.cmsMenu_PrzeniesKwote_Click);
            // 
            // cmsMenuPrzeniesOba
            // 
            this.cmsMenuPrzeniesOba.Name = "cmsMenuPrzeniesOba";
            this.cmsMenuPrzeniesOba.Size = new System.Drawing.Size(433, 22);
            this.cmsMenuPrzeniesOba.Text = "Przenieś KWOTĘ i TREŚĆ DEKRETU do operacji gospodarczej";
            this.cmsMenuPrzeniesOba.Click += new System.EventHandler(this.cmsMenuPrzeniesOba_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_SchematyDow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1254, 639);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1270, 600);
            this.Name = "F_SchematyDow";
            this.Text = "Dekrety dowodu wg schematu księgowań";
            this.Activated += new System.EventHandler(this.F_SchematyDow_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SchematyDow_FormClosed);
            this.Load += new System.EventHandler(this.F_SchematyDow_Load);
            this.Shown += new System.EventHandler(this.F_SchematyDow_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematyDow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblOpis;
        private gnCommonControls.gnTextBoxCtrl tbTresc;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.Label lBlokada;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnZakoncz;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblDowod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbSK;
        private System.Windows.Forms.Label lblPaczka;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBlad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgctRach;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLpD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwaKonta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetMa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWnW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetMaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKurs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNrTabeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDzien;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetAdresKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNrEto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDUrzedu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetRozrachunkiN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetOE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetCecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRach;
        private gnCommonControls.gnTextBoxCtrl tbKwotaOpGosp;
        private System.Windows.Forms.Label lblKwotaOpGosp;
        private gnCommonControls.gnTextBoxCtrl tbOpisOpGosp;
        private System.Windows.Forms.Label lblOpisOpGosp;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_PrzeniesOpis;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_PrzeniesKwote;
        private System.Windows.Forms.ToolStripMenuItem cmsMenuPrzeniesOba;
    }
}
