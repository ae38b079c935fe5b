namespace SYRORIX {
    partial class F_KosztyB_K {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB_K));
            panTopInfo = new System.Windows.Forms.Panel();
            chAktualne = new System.Windows.Forms.CheckBox();
            lblSearch = new System.Windows.Forms.Label();
            lblWindowsInfo = new System.Windows.Forms.Label();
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
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            sep5 = new System.Windows.Forms.ToolStripSeparator();
            btnChoose = new System.Windows.Forms.ToolStripButton();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            imgList = new System.Windows.Forms.ImageList(components);
            menuMain = new System.Windows.Forms.ContextMenuStrip(components);
            Dzwin = new System.Windows.Forms.ToolStripMenuItem();
            Drozwin = new System.Windows.Forms.ToolStripMenuItem();
            panTopDetail = new System.Windows.Forms.Panel();
            lblOpis = new System.Windows.Forms.Label();
            lblRoz = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            tvMain = new System.Windows.Forms.TreeView();
            tbSearch = new gnCommonControls.gnTextBoxCtrl();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            menuMain.SuspendLayout();
            panTopDetail.SuspendLayout();
            SuspendLayout();
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panTopInfo.Controls.Add(chAktualne);
            panTopInfo.Controls.Add(tbSearch);
            panTopInfo.Controls.Add(lblSearch);
            panTopInfo.Controls.Add(lblWindowsInfo);
            panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panTopInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panTopInfo.Location = new System.Drawing.Point(0, 0);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new System.Drawing.Size(848, 67);
            panTopInfo.TabIndex = 17;
            // 
            // chAktualne
            // 
            chAktualne.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chAktualne.AutoSize = true;
            chAktualne.Checked = true;
            chAktualne.CheckState = System.Windows.Forms.CheckState.Checked;
            chAktualne.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            chAktualne.Location = new System.Drawing.Point(651, 7);
            chAktualne.Name = "chAktualne";
            chAktualne.Size = new System.Drawing.Size(119, 21);
            chAktualne.TabIndex = 18;
            chAktualne.Text = "Tylko aktualne";
            chAktualne.UseVisualStyleBackColor = true;
            chAktualne.Click += new System.EventHandler(chAktualne_Click);
            // 
            // lblSearch
            // 
            lblSearch.AutoSize = true;
            lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSearch.Location = new System.Drawing.Point(4, 35);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new System.Drawing.Size(168, 15);
            lblSearch.TabIndex = 16;
            lblSearch.Text = "Wyszukaj nazwę / symbol";
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new System.Drawing.Size(237, 20);
            lblWindowsInfo.TabIndex = 15;
            lblWindowsInfo.Text = "Wykaz kosztów na budynkch";
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            bindingNaviMoveFirst,
            sep1,
            bindingNaviMovePrevious,
            bindingNaviPosition,
            bindingNavigatorCount,
            sep2,
            bindingNaviMoveNext,
            bindingNavigatorMoveLastItem,
            sep3,
            btnAdd,
            btnEdit,
            btnDelete,
            sep4,
            btnSearch,
            btnExportToCSV,
            btnPrint,
            sep5,
            btnChoose,
            btnExit,
            sep6,
            btnRefresh});
            bindingNavi.Location = new System.Drawing.Point(0, 67);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(848, 25);
            bindingNavi.TabIndex = 18;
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
            bindingNaviPosition.Size = new System.Drawing.Size(113, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            bindingNaviPosition.Leave += new System.EventHandler(bindingNaviPosition_Leave);
            bindingNaviPosition.TextChanged += new System.EventHandler(bindingNaviPosition_TextChanged);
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
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSearch
            // 
            btnSearch.CheckOnClick = true;
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(23, 22);
            btnSearch.Text = "Szukaj";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new System.EventHandler(tbExportCSV_Click);
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(69, 22);
            btnChoose.Text = "Wybierz";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera koszt";
            btnChoose.Visible = false;
            btnChoose.Click += new System.EventHandler(btnChoose_Click);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += new System.EventHandler(btnExit_Click);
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
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "folder");
            imgList.Images.SetKeyName(1, "folder_go");
            imgList.Images.SetKeyName(2, "layers");
            imgList.Images.SetKeyName(3, "Down");
            imgList.Images.SetKeyName(4, "Up");
            // 
            // menuMain
            // 
            menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            Dzwin,
            Drozwin});
            menuMain.Name = "contextMenuStrip1";
            menuMain.Size = new System.Drawing.Size(113, 48);
            // 
            // Dzwin
            // 
            Dzwin.Name = "Dzwin";
            Dzwin.Size = new System.Drawing.Size(112, 22);
            Dzwin.Text = "Zwiń";
            Dzwin.Click += new System.EventHandler(Dzwin_Click);
            // 
            // Drozwin
            // 
            Drozwin.Name = "Drozwin";
            Drozwin.Size = new System.Drawing.Size(112, 22);
            Drozwin.Text = "Rozwiń";
            Drozwin.Click += new System.EventHandler(Drozwin_Click);
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = System.Drawing.Color.Beige;
            panTopDetail.Controls.Add(lblOpis);
            panTopDetail.Controls.Add(lblRoz);
            panTopDetail.Controls.Add(lblNazwa);
            panTopDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            panTopDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panTopDetail.Location = new System.Drawing.Point(0, 381);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new System.Drawing.Size(848, 66);
            panTopDetail.TabIndex = 20;
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblOpis.Location = new System.Drawing.Point(6, 36);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(37, 17);
            lblOpis.TabIndex = 33;
            lblOpis.Text = "Opis";
            lblOpis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRoz
            // 
            lblRoz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblRoz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblRoz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblRoz.Location = new System.Drawing.Point(671, 10);
            lblRoz.Name = "lblRoz";
            lblRoz.Size = new System.Drawing.Size(174, 20);
            lblRoz.TabIndex = 32;
            lblRoz.Text = "Rozrachunki";
            lblRoz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNazwa.Location = new System.Drawing.Point(6, 10);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(107, 17);
            lblNazwa.TabIndex = 0;
            lblNazwa.Text = "Nazwa kosztu";
            lblNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tvMain
            // 
            tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tvMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tvMain.ImageIndex = 0;
            tvMain.ImageList = imgList;
            tvMain.Location = new System.Drawing.Point(0, 92);
            tvMain.Name = "tvMain";
            tvMain.SelectedImageIndex = 1;
            tvMain.Size = new System.Drawing.Size(848, 289);
            tvMain.TabIndex = 21;
            tvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvMain_AfterSelect);
            tvMain.MouseDown += new System.Windows.Forms.MouseEventHandler(tvMain_MouseDown);
            // 
            // tbSearch
            // 
            tbSearch.AllowProcessEnterKey = true;
            tbSearch.AutoSelectText = false;
            tbSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSearch.FocusedForeColor = System.Drawing.Color.Black;
            tbSearch.Location = new System.Drawing.Point(206, 32);
            tbSearch.Name = "tbSearch";
            tbSearch.Size = new System.Drawing.Size(218, 21);
            tbSearch.TabIndex = 17;
            tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(tbSearch_KeyDown);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = Properties.Resources.Print;
            btnPrint.Name = "btnPrint";
            btnPrint.RightToLeftAutoMirrorImage = true;
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Zestawienia";
            btnPrint.ToolTipText = "Zestawienia";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // F_KosztyB_K
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 447);
            Controls.Add(tvMain);
            Controls.Add(panTopDetail);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_KosztyB_K";
            Text = "Ewidencja kosztów na budynkch";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_KosztyB_K_FormClosed);
            Load += new System.EventHandler(F_KosztyB_K_Load);
            Shown += new System.EventHandler(F_KosztyB_K_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_KosztyB_K_KeyDown);
            panTopInfo.ResumeLayout(false);
            panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            menuMain.ResumeLayout(false);
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panTopInfo;
        private gnCommonControls.gnTextBoxCtrl tbSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lblWindowsInfo;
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
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ContextMenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem Dzwin;
        private System.Windows.Forms.ToolStripMenuItem Drozwin;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblRoz;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.TreeView tvMain;
        private System.Windows.Forms.Label lblOpis;
        private System.Windows.Forms.CheckBox chAktualne;
        private System.Windows.Forms.ToolStripButton btnPrint;
    }
}
