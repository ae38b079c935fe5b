namespace SYRORIX
{
    partial class F_KosztyPB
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyPB));
            panTopInfo = new Panel();
            chAktualne = new CheckBox();
            tbSearch = new gnCommonControls.gnTextBoxCtrl();
            lblSearch = new Label();
            lblWindowsInfo = new Label();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            sep4 = new ToolStripSeparator();
            btnSearch = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            sep5 = new ToolStripSeparator();
            btnChoose = new ToolStripButton();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            imgList = new ImageList(components);
            menuMain = new ContextMenuStrip(components);
            Dzwin = new ToolStripMenuItem();
            Drozwin = new ToolStripMenuItem();
            panTopDetail = new Panel();
            lblRoz = new Label();
            lblNazwa = new Label();
            tvMain = new TreeView();
            panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            menuMain.SuspendLayout();
            panTopDetail.SuspendLayout();
            SuspendLayout();
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = Color.LemonChiffon;
            panTopInfo.BorderStyle = BorderStyle.Fixed3D;
            panTopInfo.Controls.Add(chAktualne);
            panTopInfo.Controls.Add(tbSearch);
            panTopInfo.Controls.Add(lblSearch);
            panTopInfo.Controls.Add(lblWindowsInfo);
            panTopInfo.Dock = DockStyle.Top;
            panTopInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            panTopInfo.Location = new Point(0, 0);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new Size(848, 67);
            panTopInfo.TabIndex = 17;
            // 
            // chAktualne
            // 
            chAktualne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chAktualne.AutoSize = true;
            chAktualne.Checked = true;
            chAktualne.CheckState = CheckState.Checked;
            chAktualne.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            chAktualne.Location = new Point(668, 7);
            chAktualne.Name = "chAktualne";
            chAktualne.Size = new Size(119, 21);
            chAktualne.TabIndex = 19;
            chAktualne.Text = "Tylko aktualne";
            chAktualne.UseVisualStyleBackColor = true;
            chAktualne.Click += chAktualne_Click;
            // 
            // tbSearch
            // 
            tbSearch.AllowProcessEnterKey = true;
            tbSearch.AutoSelectText = false;
            tbSearch.FocusedBackColor = Color.LemonChiffon;
            tbSearch.FocusedForeColor = Color.Black;
            tbSearch.Location = new Point(206, 32);
            tbSearch.Name = "tbSearch";
            tbSearch.Size = new Size(218, 21);
            tbSearch.TabIndex = 17;
            tbSearch.KeyDown += tbSearch_KeyDown;
            // 
            // lblSearch
            // 
            lblSearch.AutoSize = true;
            lblSearch.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblSearch.Location = new Point(4, 35);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(168, 15);
            lblSearch.TabIndex = 16;
            lblSearch.Text = "Wyszukaj nazwę / symbol";
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblWindowsInfo.ForeColor = Color.Navy;
            lblWindowsInfo.Location = new Point(3, 5);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new Size(271, 20);
            lblWindowsInfo.TabIndex = 15;
            lblWindowsInfo.Text = "Wykaz kosztów pozabilansowych";
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnSearch, btnExportToCSV, sep5, btnChoose, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new Point(0, 67);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(848, 25);
            bindingNavi.TabIndex = 18;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(113, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            bindingNaviPosition.Leave += bindingNaviPosition_Leave;
            bindingNaviPosition.TextChanged += bindingNaviPosition_TextChanged;
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new Size(6, 25);
            // 
            // btnSearch
            // 
            btnSearch.CheckOnClick = true;
            btnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageTransparentColor = Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(23, 22);
            btnSearch.Text = "Szukaj";
            btnSearch.Click += btnSearch_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += tbExportCSV_Click;
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new Size(6, 25);
            // 
            // btnChoose
            // 
            btnChoose.Image = (Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new Size(69, 22);
            btnChoose.Text = "Wybierz";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            btnChoose.Click += btnChoose_Click;
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // imgList
            // 
            imgList.ImageStream = (ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = Color.Transparent;
            imgList.Images.SetKeyName(0, "folder");
            imgList.Images.SetKeyName(1, "folder_go");
            imgList.Images.SetKeyName(2, "layers");
            imgList.Images.SetKeyName(3, "Down");
            imgList.Images.SetKeyName(4, "Up");
            // 
            // menuMain
            // 
            menuMain.Items.AddRange(new ToolStripItem[] { Dzwin, Drozwin });
            menuMain.Name = "contextMenuStrip1";
            menuMain.Size = new Size(113, 48);
            // 
            // Dzwin
            // 
            Dzwin.Name = "Dzwin";
            Dzwin.Size = new Size(112, 22);
            Dzwin.Text = "Zwiń";
            Dzwin.Click += Dzwin_Click;
            // 
            // Drozwin
            // 
            Drozwin.Name = "Drozwin";
            Drozwin.Size = new Size(112, 22);
            Drozwin.Text = "Rozwiń";
            Drozwin.Click += Drozwin_Click;
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = Color.Beige;
            panTopDetail.Controls.Add(lblRoz);
            panTopDetail.Controls.Add(lblNazwa);
            panTopDetail.Dock = DockStyle.Bottom;
            panTopDetail.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            panTopDetail.Location = new Point(0, 411);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new Size(848, 36);
            panTopDetail.TabIndex = 20;
            // 
            // lblRoz
            // 
            lblRoz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblRoz.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRoz.ImageAlign = ContentAlignment.MiddleRight;
            lblRoz.Location = new Point(558, 10);
            lblRoz.Name = "lblRoz";
            lblRoz.Size = new Size(287, 20);
            lblRoz.TabIndex = 32;
            lblRoz.Text = "Rozrachunki";
            lblRoz.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblNazwa.Location = new Point(6, 10);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(100, 17);
            lblNazwa.TabIndex = 0;
            lblNazwa.Text = "Nazwa konta";
            lblNazwa.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tvMain
            // 
            tvMain.Dock = DockStyle.Fill;
            tvMain.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tvMain.ImageIndex = 0;
            tvMain.ImageList = imgList;
            tvMain.Location = new Point(0, 92);
            tvMain.Name = "tvMain";
            tvMain.SelectedImageIndex = 1;
            tvMain.Size = new Size(848, 319);
            tvMain.TabIndex = 21;
            tvMain.AfterSelect += tvMain_AfterSelect;
            tvMain.MouseDown += tvMain_MouseDown;
            // 
            // F_KosztyPB
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(848, 447);
            Controls.Add(tvMain);
            Controls.Add(panTopDetail);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_KosztyPB";
            Text = "Ewidencja pozabilansowa kosztów";
            FormClosed += F_KosztyPB_FormClosed;
            Load += F_KosztyPB_Load;
            Shown += F_KosztyPB_Shown;
            KeyDown += F_KosztyPB_KeyDown;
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

        private Panel panTopInfo;
        private gnCommonControls.gnTextBoxCtrl tbSearch;
        private Label lblSearch;
        private Label lblWindowsInfo;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnSearch;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ImageList imgList;
        private ContextMenuStrip menuMain;
        private ToolStripMenuItem Dzwin;
        private ToolStripMenuItem Drozwin;
        private Panel panTopDetail;
        private Label lblRoz;
        private Label lblNazwa;
        private TreeView tvMain;
        private CheckBox chAktualne;
    }
}
