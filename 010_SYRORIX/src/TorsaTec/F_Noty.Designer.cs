namespace TorsaTec
{
    partial class F_Noty
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblRokObrotowy;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Noty));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            splitContainer = new System.Windows.Forms.SplitContainer();
            dgMain = new System.Windows.Forms.DataGridView();
            cmsdgMain = new System.Windows.Forms.ContextMenuStrip(components);
            cmsdgMain_ZmienStatusArchiwum = new System.Windows.Forms.ToolStripMenuItem();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            sep5 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            panTop = new System.Windows.Forms.Panel();
            lblID = new System.Windows.Forms.Label();
            cbRokObrotowy = new System.Windows.Forms.ComboBox();
            lblJM = new System.Windows.Forms.Label();
            tblPanel = new System.Windows.Forms.TableLayoutPanel();
            lblPoZmianie = new System.Windows.Forms.Label();
            lblPrzedZmianą = new System.Windows.Forms.Label();
            cbID = new gnCommonControls.gnComboBoxCtrlEx();
            tbPoZmianie = new gnCommonControls.gnTextBoxCtrl();
            tbPrzedZmiana = new gnCommonControls.gnTextBoxCtrl();
            dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrNoty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataNoty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrDokSprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWystDokSprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblRokObrotowy = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            cmsdgMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            panTop.SuspendLayout();
            tblPanel.SuspendLayout();
            SuspendLayout();
            // 
            // lblRokObrotowy
            // 
            lblRokObrotowy.AutoSize = true;
            lblRokObrotowy.Location = new System.Drawing.Point(344, 13);
            lblRokObrotowy.Name = "lblRokObrotowy";
            lblRokObrotowy.Size = new System.Drawing.Size(84, 15);
            lblRokObrotowy.TabIndex = 2;
            lblRokObrotowy.Text = "Rok obrotowy:";
            // 
            // splitContainer
            // 
            splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel1.Controls.Add(panTop);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(tblPanel);
            splitContainer.Size = new System.Drawing.Size(1031, 495);
            splitContainer.SplitterDistance = 278;
            splitContainer.TabIndex = 4;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcNrMag, dgcNrNoty, dgcDataNoty, dgcNrDokSprz, dgcDataWystDokSprz, dgcIDPlatnika, dgcAkronim, dgcNazwa_Firmy, dgcMiasto });
            dgMain.ContextMenuStrip = cmsdgMain;
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 72);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1027, 202);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 1;
            // 
            // cmsdgMain
            // 
            cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsdgMain_ZmienStatusArchiwum });
            cmsdgMain.Name = "cmsdgMain";
            cmsdgMain.Size = new System.Drawing.Size(199, 26);
            // 
            // cmsdgMain_ZmienStatusArchiwum
            // 
            cmsdgMain_ZmienStatusArchiwum.Name = "cmsdgMain_ZmienStatusArchiwum";
            cmsdgMain_ZmienStatusArchiwum.Size = new System.Drawing.Size(198, 22);
            cmsdgMain_ZmienStatusArchiwum.Text = "Zmień status archiwum";
            cmsdgMain_ZmienStatusArchiwum.Click += cmsdgMain_ZmienStatusArchiwum_Click;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, toolStripSeparator1, btnPrint, btnFilter, btnExportToCSV, btnGridSetting, sep5, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 47);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1027, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Wydruk receptury";
            btnPrint.Click += btnPrint_Click;
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnGridSetting
            // 
            btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnGridSetting.Image = (System.Drawing.Image)resources.GetObject("btnGridSetting.Image");
            btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGridSetting.Name = "btnGridSetting";
            btnGridSetting.Size = new System.Drawing.Size(29, 22);
            btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.SystemColors.Control;
            panTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panTop.Controls.Add(lblID);
            panTop.Controls.Add(cbRokObrotowy);
            panTop.Controls.Add(lblRokObrotowy);
            panTop.Controls.Add(cbID);
            panTop.Controls.Add(lblJM);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(1027, 47);
            panTop.TabIndex = 0;
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(8, 13);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(57, 15);
            lblID.TabIndex = 0;
            lblID.Text = "&Magazyn";
            // 
            // cbRokObrotowy
            // 
            cbRokObrotowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRokObrotowy.FormattingEnabled = true;
            cbRokObrotowy.Location = new System.Drawing.Point(434, 9);
            cbRokObrotowy.Name = "cbRokObrotowy";
            cbRokObrotowy.Size = new System.Drawing.Size(164, 23);
            cbRokObrotowy.TabIndex = 3;
            // 
            // lblJM
            // 
            lblJM.AutoSize = true;
            lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblJM.Location = new System.Drawing.Point(258, 64);
            lblJM.Name = "lblJM";
            lblJM.Size = new System.Drawing.Size(13, 15);
            lblJM.TabIndex = 7;
            lblJM.Text = "..";
            // 
            // tblPanel
            // 
            tblPanel.ColumnCount = 2;
            tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPanel.Controls.Add(tbPoZmianie, 1, 1);
            tblPanel.Controls.Add(lblPoZmianie, 1, 0);
            tblPanel.Controls.Add(lblPrzedZmianą, 0, 0);
            tblPanel.Controls.Add(tbPrzedZmiana, 0, 1);
            tblPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tblPanel.Location = new System.Drawing.Point(0, 0);
            tblPanel.Name = "tblPanel";
            tblPanel.RowCount = 2;
            tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblPanel.Size = new System.Drawing.Size(1027, 209);
            tblPanel.TabIndex = 0;
            // 
            // lblPoZmianie
            // 
            lblPoZmianie.BackColor = System.Drawing.Color.LightYellow;
            lblPoZmianie.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPoZmianie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPoZmianie.Location = new System.Drawing.Point(516, 0);
            lblPoZmianie.Name = "lblPoZmianie";
            lblPoZmianie.Size = new System.Drawing.Size(508, 26);
            lblPoZmianie.TabIndex = 1;
            lblPoZmianie.Text = "Po zmianie";
            lblPoZmianie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrzedZmianą
            // 
            lblPrzedZmianą.BackColor = System.Drawing.Color.LightYellow;
            lblPrzedZmianą.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPrzedZmianą.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPrzedZmianą.Location = new System.Drawing.Point(3, 0);
            lblPrzedZmianą.Name = "lblPrzedZmianą";
            lblPrzedZmianą.Size = new System.Drawing.Size(507, 26);
            lblPrzedZmianą.TabIndex = 0;
            lblPrzedZmianą.Text = "Przed zmianą";
            lblPrzedZmianą.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbID
            // 
            cbID.DisplayMemberColList = new string[0];
            cbID.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbID.FocusedForeColor = System.Drawing.Color.Black;
            cbID.FormattingEnabled = true;
            cbID.Location = new System.Drawing.Point(73, 9);
            cbID.Name = "cbID";
            cbID.Size = new System.Drawing.Size(237, 22);
            cbID.TabIndex = 1;
            cbID.SelectionChangeCommitted += cbMagazyn_SelectionChangeCommitted;
            // 
            // tbPoZmianie
            // 
            tbPoZmianie.AutoSelectText = false;
            tbPoZmianie.BackColor = System.Drawing.SystemColors.Control;
            tbPoZmianie.Dock = System.Windows.Forms.DockStyle.Fill;
            tbPoZmianie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPoZmianie.FocusedForeColor = System.Drawing.Color.Black;
            tbPoZmianie.Location = new System.Drawing.Point(516, 29);
            tbPoZmianie.Multiline = true;
            tbPoZmianie.Name = "tbPoZmianie";
            tbPoZmianie.ReadOnly = true;
            tbPoZmianie.Size = new System.Drawing.Size(508, 181);
            tbPoZmianie.TabIndex = 3;
            // 
            // tbPrzedZmiana
            // 
            tbPrzedZmiana.AutoSelectText = false;
            tbPrzedZmiana.BackColor = System.Drawing.SystemColors.Control;
            tbPrzedZmiana.Dock = System.Windows.Forms.DockStyle.Fill;
            tbPrzedZmiana.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPrzedZmiana.FocusedForeColor = System.Drawing.Color.Black;
            tbPrzedZmiana.Location = new System.Drawing.Point(3, 29);
            tbPrzedZmiana.Multiline = true;
            tbPrzedZmiana.Name = "tbPrzedZmiana";
            tbPrzedZmiana.ReadOnly = true;
            tbPrzedZmiana.Size = new System.Drawing.Size(507, 181);
            tbPrzedZmiana.TabIndex = 2;
            // 
            // dgcNrMag
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcNrMag.DefaultCellStyle = dataGridViewCellStyle1;
            dgcNrMag.HeaderText = "ID";
            dgcNrMag.MinimumWidth = 60;
            dgcNrMag.Name = "dgcNrMag";
            dgcNrMag.ReadOnly = true;
            dgcNrMag.Width = 60;
            // 
            // dgcNrNoty
            // 
            dgcNrNoty.DataPropertyName = "NrKolejny";
            dgcNrNoty.HeaderText = "Nr Noty";
            dgcNrNoty.MinimumWidth = 120;
            dgcNrNoty.Name = "dgcNrNoty";
            dgcNrNoty.ReadOnly = true;
            dgcNrNoty.Width = 120;
            // 
            // dgcDataNoty
            // 
            dgcDataNoty.DataPropertyName = "DataWystawienia";
            dgcDataNoty.HeaderText = "Data noty";
            dgcDataNoty.Name = "dgcDataNoty";
            dgcDataNoty.ReadOnly = true;
            dgcDataNoty.Width = 90;
            // 
            // dgcNrDokSprz
            // 
            dgcNrDokSprz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNrDokSprz.DataPropertyName = "NrDokum";
            dgcNrDokSprz.HeaderText = "Nr dok. sprz.";
            dgcNrDokSprz.MinimumWidth = 120;
            dgcNrDokSprz.Name = "dgcNrDokSprz";
            dgcNrDokSprz.ReadOnly = true;
            // 
            // dgcDataWystDokSprz
            // 
            dgcDataWystDokSprz.DataPropertyName = "DataWystDokSprz";
            dgcDataWystDokSprz.HeaderText = "Data wyst. dok. sp.";
            dgcDataWystDokSprz.Name = "dgcDataWystDokSprz";
            dgcDataWystDokSprz.ReadOnly = true;
            dgcDataWystDokSprz.Width = 90;
            // 
            // dgcIDPlatnika
            // 
            dgcIDPlatnika.DataPropertyName = "IDODbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIDPlatnika.HeaderText = "ID Nabywcy";
            dgcIDPlatnika.Name = "dgcIDPlatnika";
            dgcIDPlatnika.ReadOnly = true;
            dgcIDPlatnika.Width = 80;
            // 
            // dgcAkronim
            // 
            dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcAkronim.DataPropertyName = "Akronim";
            dgcAkronim.HeaderText = "Akronim";
            dgcAkronim.MinimumWidth = 150;
            dgcAkronim.Name = "dgcAkronim";
            dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa_Firmy
            // 
            dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
            dgcNazwa_Firmy.MinimumWidth = 200;
            dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcMiasto
            // 
            dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcMiasto.DataPropertyName = "Miasto";
            dgcMiasto.HeaderText = "Miasto";
            dgcMiasto.MinimumWidth = 150;
            dgcMiasto.Name = "dgcMiasto";
            dgcMiasto.ReadOnly = true;
            // 
            // F_Noty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1031, 495);
            Controls.Add(splitContainer);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_Noty";
            Text = "Noty korygujące";
            FormClosed += F_Noty_FormClosed;
            Load += F_Noty_Load;
            Shown += F_Noty_Shown;
            KeyDown += F_Noty_KeyDown;
            Resize += F_Noty_Resize;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            cmsdgMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            tblPanel.ResumeLayout(false);
            tblPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTop;
        private gnCommonControls.gnComboBoxCtrlEx cbID;
        private System.Windows.Forms.Label lblJM;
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
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ContextMenuStrip cmsdgMain;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZmienStatusArchiwum;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ComboBox cbRokObrotowy;
        private System.Windows.Forms.TableLayoutPanel tblPanel;
        private gnCommonControls.gnTextBoxCtrl tbPoZmianie;
        private System.Windows.Forms.Label lblPoZmianie;
        private System.Windows.Forms.Label lblPrzedZmianą;
        private gnCommonControls.gnTextBoxCtrl tbPrzedZmiana;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrNoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataNoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokSprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystDokSprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
    }
}
