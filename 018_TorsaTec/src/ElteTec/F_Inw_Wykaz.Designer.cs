namespace ElteTec
{
    partial class F_Inw_Wykaz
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
            System.Windows.Forms.Label lblRokObrotowy;
            System.Windows.Forms.Label lblMagazyn;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_Wykaz));
            this.panTopMain = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.cbRokObrotowy = new System.Windows.Forms.ComboBox();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrIwn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataInw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataRozp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodDokRoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokRoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnRozlicz = new System.Windows.Forms.ToolStripSplitButton();
            this.btnRozlicz_Probnie = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRozlicz_Ostatecznie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_PustyArkusz = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_Rozliczenie = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DokNiedoborow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DokNadwyzek = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_StanMag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnTools = new System.Windows.Forms.ToolStripSplitButton();
            this.mnuTools_Odtwierdz = new System.Windows.Forms.ToolStripMenuItem();
            lblRokObrotowy = new System.Windows.Forms.Label();
            lblMagazyn = new System.Windows.Forms.Label();
            this.panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRokObrotowy
            // 
            lblRokObrotowy.AutoSize = true;
            lblRokObrotowy.Location = new System.Drawing.Point(340, 39);
            lblRokObrotowy.Name = "lblRokObrotowy";
            lblRokObrotowy.Size = new System.Drawing.Size(84, 15);
            lblRokObrotowy.TabIndex = 4;
            lblRokObrotowy.Text = "Rok obrotowy:";
            // 
            // lblMagazyn
            // 
            lblMagazyn.AutoSize = true;
            lblMagazyn.Location = new System.Drawing.Point(7, 38);
            lblMagazyn.Name = "lblMagazyn";
            lblMagazyn.Size = new System.Drawing.Size(60, 15);
            lblMagazyn.TabIndex = 0;
            lblMagazyn.Text = "Magazyn:";
            // 
            // panTopMain
            // 
            this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
            this.panTopMain.Controls.Add(this.lblWindowsInfo);
            this.panTopMain.Controls.Add(this.cbRokObrotowy);
            this.panTopMain.Controls.Add(lblRokObrotowy);
            this.panTopMain.Controls.Add(this.cbMagazyn);
            this.panTopMain.Controls.Add(lblMagazyn);
            this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(1023, 65);
            this.panTopMain.TabIndex = 1;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(178, 20);
            this.lblWindowsInfo.TabIndex = 16;
            this.lblWindowsInfo.Text = "Wykaz inwentaryzacji";
            // 
            // cbRokObrotowy
            // 
            this.cbRokObrotowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRokObrotowy.FormattingEnabled = true;
            this.cbRokObrotowy.Location = new System.Drawing.Point(430, 35);
            this.cbRokObrotowy.Name = "cbRokObrotowy";
            this.cbRokObrotowy.Size = new System.Drawing.Size(164, 23);
            this.cbRokObrotowy.TabIndex = 5;
            this.cbRokObrotowy.SelectionChangeCommitted += new System.EventHandler(this.cbRokObrotowy_SelectionChangeCommitted);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[] {
        "Nazwa",
        "Nr_Mag"};
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(73, 35);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(253, 22);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectionChangeCommitted += new System.EventHandler(this.cbMagazyn_SelectionChangeCommitted);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrIwn,
            this.dgcRodzaj,
            this.dgcSposob,
            this.dgcDataInw,
            this.dgcDataRozp,
            this.dgcDataZak,
            this.dgcDataDok,
            this.dgcKodDokPrz,
            this.dgcNrDokPrz,
            this.dgcKodDokRoz,
            this.dgcNrDokRoz});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 91);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1023, 420);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // dgcNrIwn
            // 
            this.dgcNrIwn.DataPropertyName = "NrInw";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrIwn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcNrIwn.HeaderText = "Nr inw.";
            this.dgcNrIwn.Name = "dgcNrIwn";
            this.dgcNrIwn.ReadOnly = true;
            this.dgcNrIwn.Width = 60;
            // 
            // dgcRodzaj
            // 
            this.dgcRodzaj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcRodzaj.DataPropertyName = "Rodzaj";
            this.dgcRodzaj.HeaderText = "Rodzaj";
            this.dgcRodzaj.MinimumWidth = 100;
            this.dgcRodzaj.Name = "dgcRodzaj";
            this.dgcRodzaj.ReadOnly = true;
            // 
            // dgcSposob
            // 
            this.dgcSposob.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSposob.DataPropertyName = "Sposob";
            this.dgcSposob.FillWeight = 120F;
            this.dgcSposob.HeaderText = "Sposób przeprowadzenia";
            this.dgcSposob.MinimumWidth = 120;
            this.dgcSposob.Name = "dgcSposob";
            this.dgcSposob.ReadOnly = true;
            // 
            // dgcDataInw
            // 
            this.dgcDataInw.DataPropertyName = "DataInw";
            dataGridViewCellStyle7.Format = "d";
            this.dgcDataInw.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataInw.HeaderText = "Data inwentaryzacji";
            this.dgcDataInw.Name = "dgcDataInw";
            this.dgcDataInw.ReadOnly = true;
            this.dgcDataInw.Width = 90;
            // 
            // dgcDataRozp
            // 
            this.dgcDataRozp.DataPropertyName = "DataRozp";
            dataGridViewCellStyle8.Format = "g";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcDataRozp.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcDataRozp.HeaderText = "Data rozpoczęcia";
            this.dgcDataRozp.Name = "dgcDataRozp";
            this.dgcDataRozp.ReadOnly = true;
            this.dgcDataRozp.Width = 110;
            // 
            // dgcDataZak
            // 
            this.dgcDataZak.DataPropertyName = "DataZak";
            dataGridViewCellStyle4.Format = "g";
            this.dgcDataZak.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDataZak.HeaderText = "Data zakończenia";
            this.dgcDataZak.Name = "dgcDataZak";
            this.dgcDataZak.ReadOnly = true;
            this.dgcDataZak.Width = 110;
            // 
            // dgcDataDok
            // 
            this.dgcDataDok.DataPropertyName = "DataDok";
            dataGridViewCellStyle5.Format = "d";
            this.dgcDataDok.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDataDok.HeaderText = "Data rozliczenia dok.";
            this.dgcDataDok.Name = "dgcDataDok";
            this.dgcDataDok.ReadOnly = true;
            this.dgcDataDok.Width = 90;
            // 
            // dgcKodDokPrz
            // 
            this.dgcKodDokPrz.DataPropertyName = "KodDokPrz";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKodDokPrz.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKodDokPrz.HeaderText = "Kod przych.";
            this.dgcKodDokPrz.Name = "dgcKodDokPrz";
            this.dgcKodDokPrz.ReadOnly = true;
            this.dgcKodDokPrz.Width = 60;
            // 
            // dgcNrDokPrz
            // 
            this.dgcNrDokPrz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNrDokPrz.DataPropertyName = "NrDokPrz";
            this.dgcNrDokPrz.FillWeight = 120F;
            this.dgcNrDokPrz.HeaderText = "Nr dok. prz.";
            this.dgcNrDokPrz.MinimumWidth = 120;
            this.dgcNrDokPrz.Name = "dgcNrDokPrz";
            this.dgcNrDokPrz.ReadOnly = true;
            // 
            // dgcKodDokRoz
            // 
            this.dgcKodDokRoz.DataPropertyName = "KodDokRoz";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKodDokRoz.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcKodDokRoz.HeaderText = "Kod rozch.";
            this.dgcKodDokRoz.Name = "dgcKodDokRoz";
            this.dgcKodDokRoz.ReadOnly = true;
            this.dgcKodDokRoz.Width = 60;
            // 
            // dgcNrDokRoz
            // 
            this.dgcNrDokRoz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNrDokRoz.DataPropertyName = "NrDokRoz";
            this.dgcNrDokRoz.FillWeight = 120F;
            this.dgcNrDokRoz.HeaderText = "Nr dok. rozch.";
            this.dgcNrDokRoz.MinimumWidth = 120;
            this.dgcNrDokRoz.Name = "dgcNrDokRoz";
            this.dgcNrDokRoz.ReadOnly = true;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnRozlicz,
            this.toolStripSeparator2,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.btnTools});
            this.bindingNavi.Location = new System.Drawing.Point(0, 65);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1023, 26);
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 23);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 23);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 23);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 23);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 26);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 23);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 23);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 23);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRozlicz
            // 
            this.btnRozlicz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRozlicz_Probnie,
            this.btnRozlicz_Ostatecznie});
            this.btnRozlicz.Image = ((System.Drawing.Image)(resources.GetObject("btnRozlicz.Image")));
            this.btnRozlicz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRozlicz.Name = "btnRozlicz";
            this.btnRozlicz.Size = new System.Drawing.Size(81, 23);
            this.btnRozlicz.Text = "Rozlicz";
            this.btnRozlicz.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRozlicz.ButtonClick += new System.EventHandler(this.btnRozlicz_ButtonClick);
            this.btnRozlicz.DropDownOpening += new System.EventHandler(this.btnRozlicz_DropDownOpening);
            this.btnRozlicz.MouseEnter += new System.EventHandler(this.btnRozlicz_MouseEnter);
            // 
            // btnRozlicz_Probnie
            // 
            this.btnRozlicz_Probnie.Name = "btnRozlicz_Probnie";
            this.btnRozlicz_Probnie.Size = new System.Drawing.Size(190, 24);
            this.btnRozlicz_Probnie.Text = "Rozlicz próbnie";
            this.btnRozlicz_Probnie.Click += new System.EventHandler(this.btnRozlicz_Probnie_Click);
            // 
            // btnRozlicz_Ostatecznie
            // 
            this.btnRozlicz_Ostatecznie.Name = "btnRozlicz_Ostatecznie";
            this.btnRozlicz_Ostatecznie.Size = new System.Drawing.Size(190, 24);
            this.btnRozlicz_Ostatecznie.Text = "Rozlicz ostatecznie";
            this.btnRozlicz_Ostatecznie.Click += new System.EventHandler(this.btnRozlicz_Ostatecznie_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 23);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 23);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_PustyArkusz,
            this.btnPrint_Rozliczenie,
            this.btnPrint_DokNiedoborow,
            this.btnPrint_DokNadwyzek,
            this.btnPrint_StanMag});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 23);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.DropDownOpening += new System.EventHandler(this.btnPrint_DropDownOpening);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_PustyArkusz
            // 
            this.btnPrint_PustyArkusz.Name = "btnPrint_PustyArkusz";
            this.btnPrint_PustyArkusz.Size = new System.Drawing.Size(277, 24);
            this.btnPrint_PustyArkusz.Text = "Drukuj arkusze inwentaryzacyjne";
            this.btnPrint_PustyArkusz.Click += new System.EventHandler(this.btnPrint_PustyArkusz_Click);
            // 
            // btnPrint_Rozliczenie
            // 
            this.btnPrint_Rozliczenie.Name = "btnPrint_Rozliczenie";
            this.btnPrint_Rozliczenie.Size = new System.Drawing.Size(277, 24);
            this.btnPrint_Rozliczenie.Text = "Rozliczenie inwentaryzacji";
            this.btnPrint_Rozliczenie.Click += new System.EventHandler(this.btnPrint_Rozliczenie_Click);
            // 
            // btnPrint_DokNiedoborow
            // 
            this.btnPrint_DokNiedoborow.Name = "btnPrint_DokNiedoborow";
            this.btnPrint_DokNiedoborow.Size = new System.Drawing.Size(277, 24);
            this.btnPrint_DokNiedoborow.Text = "Dokument niedoborów";
            this.btnPrint_DokNiedoborow.Click += new System.EventHandler(this.btnPrint_DokNiedoborow_Click);
            // 
            // btnPrint_DokNadwyzek
            // 
            this.btnPrint_DokNadwyzek.Name = "btnPrint_DokNadwyzek";
            this.btnPrint_DokNadwyzek.Size = new System.Drawing.Size(277, 24);
            this.btnPrint_DokNadwyzek.Text = "Dokument nadwyżek";
            this.btnPrint_DokNadwyzek.Click += new System.EventHandler(this.btnPrint_DokNadwyzek_Click);
            // 
            // btnPrint_StanMag
            // 
            this.btnPrint_StanMag.Name = "btnPrint_StanMag";
            this.btnPrint_StanMag.Size = new System.Drawing.Size(277, 24);
            this.btnPrint_StanMag.Text = "Stan magazynowy";
            this.btnPrint_StanMag.Click += new System.EventHandler(this.btnPrint_StanMag_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 23);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnTools
            // 
            this.btnTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTools_Odtwierdz});
            this.btnTools.Image = ((System.Drawing.Image)(resources.GetObject("btnTools.Image")));
            this.btnTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(32, 23);
            this.btnTools.Text = "Narzędzia";
            // 
            // mnuTools_Odtwierdz
            // 
            this.mnuTools_Odtwierdz.Name = "mnuTools_Odtwierdz";
            this.mnuTools_Odtwierdz.Size = new System.Drawing.Size(234, 24);
            this.mnuTools_Odtwierdz.Text = "Odtwierdź inwentaryzację";
            this.mnuTools_Odtwierdz.Click += new System.EventHandler(this.mnuTools_Odtwierdz_Click);
            // 
            // F_Inw_Wykaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 511);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Inw_Wykaz";
            this.Text = "Wykaz inwentaryzacji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Inw_Wykaz_FormClosed);
            this.Load += new System.EventHandler(this.F_Inw_Wykaz_Load);
            this.Shown += new System.EventHandler(this.F_Inw_Wykaz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Inw_Wykaz_KeyDown);
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTopMain;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.ComboBox cbRokObrotowy;
        private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
        private System.Windows.Forms.DataGridView dgMain;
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_PustyArkusz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrIwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataInw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataRozp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDokPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDokRoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokRoz;
        private System.Windows.Forms.ToolStripSplitButton btnRozlicz;
        private System.Windows.Forms.ToolStripMenuItem btnRozlicz_Probnie;
        private System.Windows.Forms.ToolStripMenuItem btnRozlicz_Ostatecznie;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_Rozliczenie;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DokNiedoborow;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DokNadwyzek;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_StanMag;
        private System.Windows.Forms.ToolStripSplitButton btnTools;
        private System.Windows.Forms.ToolStripMenuItem mnuTools_Odtwierdz;
    }
}
