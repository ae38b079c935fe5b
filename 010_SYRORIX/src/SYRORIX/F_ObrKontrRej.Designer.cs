namespace SYRORIX
{
    partial class F_ObrKontrRej
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzany zasób powinien zostać zlikwidowany; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ObrKontrRej));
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
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.lblNIP = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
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
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSprzN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZakN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRazN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNarN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOkrSpr,
            this.dgcWaluta,
            this.dgcSprz,
            this.dgcSprzN,
            this.dgcZak,
            this.dgcZakN,
            this.dgcRaz,
            this.dgcRazN,
            this.dgcNar,
            this.dgcNarN});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 98);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1179, 338);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.panKontrahent);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1179, 73);
            this.panTopInfo.TabIndex = 0;
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblNIP);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontrahent.Location = new System.Drawing.Point(0, 0);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(1175, 60);
            this.panKontrahent.TabIndex = 6;
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNIP.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblNIP.Location = new System.Drawing.Point(482, 9);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(30, 17);
            this.lblNIP.TabIndex = 3;
            this.lblNIP.Text = "NIP";
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(8, 35);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 4;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(3, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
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
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lFiltr,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 73);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1179, 25);
            this.bindingNavi.TabIndex = 3;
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
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Location = new System.Drawing.Point(143, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(316, 26);
            this.tbKontr.TabIndex = 2;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = null;
            this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
            this.dgcOkrSpr.MinimumWidth = 80;
            this.dgcOkrSpr.Name = "dgcOkrSpr";
            this.dgcOkrSpr.ReadOnly = true;
            this.dgcOkrSpr.Width = 150;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "Waluta";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.NullValue = null;
            this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWaluta.HeaderText = "Waluta";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.Width = 60;
            // 
            // dgcSprz
            // 
            this.dgcSprz.DataPropertyName = "Sprz";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcSprz.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcSprz.HeaderText = "Sprzedaż  brutto";
            this.dgcSprz.Name = "dgcSprz";
            this.dgcSprz.ReadOnly = true;
            this.dgcSprz.Width = 110;
            // 
            // dgcSprzN
            // 
            this.dgcSprzN.DataPropertyName = "SprzN";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcSprzN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcSprzN.HeaderText = "Sprzedaż netto";
            this.dgcSprzN.Name = "dgcSprzN";
            this.dgcSprzN.ReadOnly = true;
            this.dgcSprzN.Width = 110;
            // 
            // dgcZak
            // 
            this.dgcZak.DataPropertyName = "Zak";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcZak.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcZak.FillWeight = 50F;
            this.dgcZak.HeaderText = "Zakup brutto";
            this.dgcZak.MinimumWidth = 50;
            this.dgcZak.Name = "dgcZak";
            this.dgcZak.ReadOnly = true;
            this.dgcZak.Width = 110;
            // 
            // dgcZakN
            // 
            this.dgcZakN.DataPropertyName = "ZakN";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcZakN.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcZakN.HeaderText = "Zakup netto";
            this.dgcZakN.Name = "dgcZakN";
            this.dgcZakN.ReadOnly = true;
            this.dgcZakN.Width = 110;
            // 
            // dgcRaz
            // 
            this.dgcRaz.DataPropertyName = "Raz";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcRaz.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcRaz.HeaderText = "Razem okres brurtto";
            this.dgcRaz.Name = "dgcRaz";
            this.dgcRaz.ReadOnly = true;
            this.dgcRaz.Width = 120;
            // 
            // dgcRazN
            // 
            this.dgcRazN.DataPropertyName = "RazN";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcRazN.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcRazN.HeaderText = "Razem okres netto";
            this.dgcRazN.Name = "dgcRazN";
            this.dgcRazN.ReadOnly = true;
            this.dgcRazN.Width = 120;
            // 
            // dgcNar
            // 
            this.dgcNar.DataPropertyName = "Nar";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dgcNar.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcNar.HeaderText = "Narastająco brutto";
            this.dgcNar.Name = "dgcNar";
            this.dgcNar.ReadOnly = true;
            this.dgcNar.Width = 120;
            // 
            // dgcNarN
            // 
            this.dgcNarN.DataPropertyName = "NarN";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.dgcNarN.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNarN.HeaderText = "Narastająco netto";
            this.dgcNarN.Name = "dgcNarN";
            this.dgcNarN.ReadOnly = true;
            this.dgcNarN.Width = 120;
            // 
            // F_ObrKontrRej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 436);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_ObrKontrRej";
            this.Text = "Obroty kontrahenta na podstawie rejestrów VAT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ObrKontrRej_FormClosed);
            this.Shown += new System.EventHandler(this.F_ObrKontrRej_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ObrKontrRej_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblNIP;
        private System.Windows.Forms.Label lblKontr;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSprzN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZakN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRazN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNarN;
    }
}
