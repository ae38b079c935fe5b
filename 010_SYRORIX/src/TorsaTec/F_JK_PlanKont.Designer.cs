namespace TorsaTec
{
    partial class F_JK_PlanKont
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
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_PlanKont));
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblInfoMsg = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.tbSearch = new gnCommonControls.gnTextBoxCtrl();
            this.lblSearch = new System.Windows.Forms.Label();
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
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPropozycjeZnacznikowJPK = new System.Windows.Forms.ToolStripButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKopiuj = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripSplitButton();
            this.btnSettings_Tree = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings_Grid = new System.Windows.Forms.ToolStripMenuItem();
            this.splitCont = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSyntetyka = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcWprow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcZnacznikJPKS12_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZnacznikJPKS12_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZnacznikJPKS12_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Dzwin = new System.Windows.Forms.ToolStripMenuItem();
            this.Drozwin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.Dspawozd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMain_UtsawZnacznikJPKS12_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain_UstawZnacznikJPKS12_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain_UstawZnacznikJPKS12_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.fdlv = new BrightIdeasSoftware.DataTreeListView();
            this.olvKonto = new BrightIdeasSoftware.OLVColumn();
            this.olvNazwa = new BrightIdeasSoftware.OLVColumn();
            this.olvSyntetyka = new BrightIdeasSoftware.OLVColumn();
            this.olvWprowadzanie = new BrightIdeasSoftware.OLVColumn();
            this.olvWaluta = new BrightIdeasSoftware.OLVColumn();
            this.olvRozrachunki = new BrightIdeasSoftware.OLVColumn();
            this.olvZnacznikJPKS12_1 = new BrightIdeasSoftware.OLVColumn();
            this.olvZnacznikJPKS12_2 = new BrightIdeasSoftware.OLVColumn();
            this.olvZnacznikJPKS12_3 = new BrightIdeasSoftware.OLVColumn();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lbK7 = new System.Windows.Forms.Label();
            this.lbK6 = new System.Windows.Forms.Label();
            this.lbK5 = new System.Windows.Forms.Label();
            this.lbK4 = new System.Windows.Forms.Label();
            this.lbK3 = new System.Windows.Forms.Label();
            this.lbK2 = new System.Windows.Forms.Label();
            this.lbK1 = new System.Windows.Forms.Label();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblRoz = new System.Windows.Forms.Label();
            this.chbMore = new System.Windows.Forms.CheckBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).BeginInit();
            this.splitCont.Panel1.SuspendLayout();
            this.splitCont.Panel2.SuspendLayout();
            this.splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.menuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdlv)).BeginInit();
            this.panTopDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblInfoMsg);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.cbRok);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Controls.Add(this.tbSearch);
            this.panTopInfo.Controls.Add(this.lblSearch);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(848, 80);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblInfoMsg
            // 
            this.lblInfoMsg.AutoSize = true;
            this.lblInfoMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoMsg.Location = new System.Drawing.Point(440, 46);
            this.lblInfoMsg.Name = "lblInfoMsg";
            this.lblInfoMsg.Size = new System.Drawing.Size(11, 15);
            this.lblInfoMsg.TabIndex = 6;
            this.lblInfoMsg.Text = ".";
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
            this.cbJedn.Location = new System.Drawing.Point(85, 4);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(425, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(639, 4);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(528, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(4, 7);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // tbSearch
            // 
            this.tbSearch.AllowProcessEnterKey = true;
            this.tbSearch.AutoSelectText = false;
            this.tbSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSearch.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSearch.Hint = null;
            this.tbSearch.HintForeColor = System.Drawing.Color.Gray;
            this.tbSearch.Location = new System.Drawing.Point(168, 43);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(266, 23);
            this.tbSearch.TabIndex = 5;
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSearch.Location = new System.Drawing.Point(4, 46);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(158, 15);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "Wyszukaj nazwę / konto";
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
            this.btnSearch,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep5,
            this.btnXML,
            this.btnWczytaj,
            this.btnPropozycjeZnacznikowJPK,
            this.btnChoose,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.btnSettings});
            this.bindingNavi.Location = new System.Drawing.Point(0, 80);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(848, 26);
            this.bindingNavi.TabIndex = 1;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(113, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.bindingNaviPosition.Leave += new System.EventHandler(this.bindingNaviPosition_Leave);
            this.bindingNaviPosition.TextChanged += new System.EventHandler(this.bindingNaviPosition_TextChanged);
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
            // btnSearch
            // 
            this.btnSearch.CheckOnClick = true;
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 23);
            this.btnSearch.Text = "Szukaj";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 23);
            this.btnPrint.Text = "Wydruk planu kont";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 26);
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 23);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWczytXML,
            this.btnPobierzZInt,
            this.toolStripMenuItem1,
            this.btnKopiuj});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 23);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnPropozycjeZnacznikowJPK
            // 
            this.btnPropozycjeZnacznikowJPK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPropozycjeZnacznikowJPK.Name = "btnPropozycjeZnacznikowJPK";
            this.btnPropozycjeZnacznikowJPK.Text = "Propozycje znaczników JPK";
            this.btnPropozycjeZnacznikowJPK.Click += new System.EventHandler(this.btnPropozycjeZnacznikowJPK_Click);
            // 
            // btnWczytXML
            // 
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(354, 24);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            // 
            // btnPobierzZInt
            // 
            this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
            this.btnPobierzZInt.Name = "btnPobierzZInt";
            this.btnPobierzZInt.Size = new System.Drawing.Size(354, 24);
            this.btnPobierzZInt.Text = "pobierz z internetu";
            this.btnPobierzZInt.ToolTipText = "Wspolne -> Grupa: Slowniki -> Element:  PlanKont";
            this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(351, 6);
            // 
            // btnKopiuj
            // 
            this.btnKopiuj.Image = ((System.Drawing.Image)(resources.GetObject("btnKopiuj.Image")));
            this.btnKopiuj.Name = "btnKopiuj";
            this.btnKopiuj.Size = new System.Drawing.Size(354, 24);
            this.btnKopiuj.Text = "Kopiuj konta lub kopiuj z innej jednostki/roku";
            this.btnKopiuj.Click += new System.EventHandler(this.btnKopiuj_Click);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(78, 23);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera konto";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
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
            // btnSettings
            // 
            this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSettings_Tree,
            this.btnSettings_Grid});
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(32, 23);
            this.btnSettings.Text = "toolStripSplitButton1";
            this.btnSettings.ToolTipText = "Parametry wyświetlania";
            this.btnSettings.ButtonClick += new System.EventHandler(this.btnSettings_ButtonClick);
            // 
            // btnSettings_Tree
            // 
            this.btnSettings_Tree.Name = "btnSettings_Tree";
            this.btnSettings_Tree.Size = new System.Drawing.Size(306, 24);
            this.btnSettings_Tree.Text = "Wersja w postaci drzewka (wolniejsza)";
            this.btnSettings_Tree.Click += new System.EventHandler(this.btnSettings_Tree_Click);
            // 
            // btnSettings_Grid
            // 
            this.btnSettings_Grid.Name = "btnSettings_Grid";
            this.btnSettings_Grid.Size = new System.Drawing.Size(306, 24);
            this.btnSettings_Grid.Text = "Wersja w postaci arkusza (szybsza)";
            this.btnSettings_Grid.Click += new System.EventHandler(this.btnSettings_Grid_Click);
            // 
            // splitCont
            // 
            this.splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont.Location = new System.Drawing.Point(0, 106);
            this.splitCont.Name = "splitCont";
            this.splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            this.splitCont.Panel1.Controls.Add(this.dgMain);
            this.splitCont.Panel1.Controls.Add(this.fdlv);
            // 
            // splitCont.Panel2
            // 
            this.splitCont.Panel2.Controls.Add(this.lbK7);
            this.splitCont.Panel2.Controls.Add(this.lbK6);
            this.splitCont.Panel2.Controls.Add(this.lbK5);
            this.splitCont.Panel2.Controls.Add(this.lbK4);
            this.splitCont.Panel2.Controls.Add(this.lbK3);
            this.splitCont.Panel2.Controls.Add(this.lbK2);
            this.splitCont.Panel2.Controls.Add(this.lbK1);
            this.splitCont.Panel2.Controls.Add(this.panTopDetail);
            this.splitCont.Size = new System.Drawing.Size(848, 552);
            this.splitCont.SplitterDistance = 339;
            this.splitCont.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto,
            this.dgcNazwa,
            this.dgcSyntetyka,
            this.dgcWprow,
            this.dgcWaluta,
            this.dgcZnacznikJPKS12_1,
            this.dgcZnacznikJPKS12_2,
            this.dgcZnacznikJPKS12_3});
            this.dgMain.ContextMenuStrip = this.menuMain;
            this.dgMain.Location = new System.Drawing.Point(395, 19);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 30;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(441, 309);
            this.dgMain.TabIndex = 1;
            this.dgMain.Visible = false;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 180;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            // 
            // dgcSyntetyka
            // 
            this.dgcSyntetyka.DataPropertyName = "Syntetyka";
            this.dgcSyntetyka.FalseValue = "false";
            this.dgcSyntetyka.HeaderText = "Syntetyka";
            this.dgcSyntetyka.Name = "dgcSyntetyka";
            this.dgcSyntetyka.ReadOnly = true;
            this.dgcSyntetyka.TrueValue = "true";
            this.dgcSyntetyka.Width = 60;
            // 
            // dgcWprow
            // 
            this.dgcWprow.DataPropertyName = "Wprow";
            this.dgcWprow.FalseValue = "";
            this.dgcWprow.HeaderText = "Wprow";
            this.dgcWprow.Name = "dgcWprow";
            this.dgcWprow.ReadOnly = true;
            this.dgcWprow.TrueValue = "";
            this.dgcWprow.Width = 60;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "Waluta";
            this.dgcWaluta.FalseValue = "";
            this.dgcWaluta.HeaderText = "Waluta";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.TrueValue = "";
            this.dgcWaluta.Width = 60;
            // 
            // dgcZnacznikJPKS12_1
            // 
            this.dgcZnacznikJPKS12_1.DataPropertyName = "ZnacznikJPKS12_1";
            this.dgcZnacznikJPKS12_1.HeaderText = "Znacznik JPK S12_1";
            this.dgcZnacznikJPKS12_1.Name = "dgcZnacznikJPKS12_1";
            this.dgcZnacznikJPKS12_1.ReadOnly = true;
            this.dgcZnacznikJPKS12_1.Width = 120;
            // 
            // dgcZnacznikJPKS12_2
            // 
            this.dgcZnacznikJPKS12_2.DataPropertyName = "ZnacznikJPKS12_2";
            this.dgcZnacznikJPKS12_2.HeaderText = "Znacznik JPK S12_2";
            this.dgcZnacznikJPKS12_2.Name = "dgcZnacznikJPKS12_2";
            this.dgcZnacznikJPKS12_2.ReadOnly = true;
            this.dgcZnacznikJPKS12_2.Width = 120;
            // 
            // dgcZnacznikJPKS12_3
            // 
            this.dgcZnacznikJPKS12_3.DataPropertyName = "ZnacznikJPKS12_3";
            this.dgcZnacznikJPKS12_3.HeaderText = "Znacznik JPK S12_3";
            this.dgcZnacznikJPKS12_3.Name = "dgcZnacznikJPKS12_3";
            this.dgcZnacznikJPKS12_3.ReadOnly = true;
            this.dgcZnacznikJPKS12_3.Width = 120;
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Dzwin,
            this.Drozwin,
            this.mnuMain_Sep1,
            this.Dspawozd,
            this.mnuMain_Sep2,
            this.menuMain_UtsawZnacznikJPKS12_1,
            this.menuMain_UstawZnacznikJPKS12_2,
            this.menuMain_UstawZnacznikJPKS12_3});
            this.menuMain.Name = "contextMenuStrip1";
            this.menuMain.Size = new System.Drawing.Size(277, 160);
            this.menuMain.Opening += new System.ComponentModel.CancelEventHandler(this.menuMain_Opening);
            // 
            // Dzwin
            // 
            this.Dzwin.Name = "Dzwin";
            this.Dzwin.Size = new System.Drawing.Size(276, 24);
            this.Dzwin.Text = "Zwiń";
            this.Dzwin.Click += new System.EventHandler(this.Dzwin_Click);
            // 
            // Drozwin
            // 
            this.Drozwin.Name = "Drozwin";
            this.Drozwin.Size = new System.Drawing.Size(276, 24);
            this.Drozwin.Text = "Rozwiń";
            this.Drozwin.Click += new System.EventHandler(this.Drozwin_Click);
            // 
            // mnuMain_Sep1
            // 
            this.mnuMain_Sep1.Name = "mnuMain_Sep1";
            this.mnuMain_Sep1.Size = new System.Drawing.Size(273, 6);
            // 
            // Dspawozd
            // 
            this.Dspawozd.Name = "Dspawozd";
            this.Dspawozd.Size = new System.Drawing.Size(276, 24);
            this.Dspawozd.Text = "Sposób ujęcia w sprawozdaniach";
            this.Dspawozd.Click += new System.EventHandler(this.Dsprawozd_Click);
            // 
            // mnuMain_Sep2
            // 
            this.mnuMain_Sep2.Name = "mnuMain_Sep2";
            this.mnuMain_Sep2.Size = new System.Drawing.Size(273, 6);
            // 
            // menuMain_UtsawZnacznikJPKS12_1
            // 
            this.menuMain_UtsawZnacznikJPKS12_1.Name = "menuMain_UtsawZnacznikJPKS12_1";
            this.menuMain_UtsawZnacznikJPKS12_1.Size = new System.Drawing.Size(276, 24);
            this.menuMain_UtsawZnacznikJPKS12_1.Text = "Ustaw Znacznik JPK S12 1";
            this.menuMain_UtsawZnacznikJPKS12_1.Click += new System.EventHandler(this.menuMain_UtsawZnacznikJPKS12_1_Click);
            // 
            // menuMain_UstawZnacznikJPKS12_2
            // 
            this.menuMain_UstawZnacznikJPKS12_2.Name = "menuMain_UstawZnacznikJPKS12_2";
            this.menuMain_UstawZnacznikJPKS12_2.Size = new System.Drawing.Size(276, 24);
            this.menuMain_UstawZnacznikJPKS12_2.Text = "Ustaw Znacznik JPK S12 2";
            this.menuMain_UstawZnacznikJPKS12_2.Click += new System.EventHandler(this.menuMain_UstawZnacznikJPKS12_2_Click);
            // 
            // menuMain_UstawZnacznikJPKS12_3
            // 
            this.menuMain_UstawZnacznikJPKS12_3.Name = "menuMain_UstawZnacznikJPKS12_3";
            this.menuMain_UstawZnacznikJPKS12_3.Size = new System.Drawing.Size(276, 24);
            this.menuMain_UstawZnacznikJPKS12_3.Text = "Ustaw Znacznik JPK S12 3";
            this.menuMain_UstawZnacznikJPKS12_3.Click += new System.EventHandler(this.menuMain_UstawZnacznikJPKS12_3_Click);
            // 
            // fdlv
            // 
            this.fdlv.AllColumns.Add(this.olvKonto);
            this.fdlv.AllColumns.Add(this.olvNazwa);
            this.fdlv.AllColumns.Add(this.olvSyntetyka);
            this.fdlv.AllColumns.Add(this.olvWprowadzanie);
            this.fdlv.AllColumns.Add(this.olvWaluta);
            this.fdlv.AllColumns.Add(this.olvRozrachunki);
            this.fdlv.AllColumns.Add(this.olvZnacznikJPKS12_1);
            this.fdlv.AllColumns.Add(this.olvZnacznikJPKS12_2);
            this.fdlv.AllColumns.Add(this.olvZnacznikJPKS12_3);
            this.fdlv.AutoGenerateColumns = false;
            this.fdlv.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.fdlv.CellEditUseWholeCell = false;
            this.fdlv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvKonto,
            this.olvNazwa,
            this.olvSyntetyka,
            this.olvWprowadzanie,
            this.olvWaluta,
            this.olvRozrachunki,
            this.olvZnacznikJPKS12_1,
            this.olvZnacznikJPKS12_2,
            this.olvZnacznikJPKS12_3});
            this.fdlv.ContextMenuStrip = this.menuMain;
            this.fdlv.Cursor = System.Windows.Forms.Cursors.Default;
            this.fdlv.DataSource = null;
            this.fdlv.FullRowSelect = true;
            this.fdlv.GridLines = true;
            this.fdlv.HeaderWordWrap = true;
            this.fdlv.HideSelection = false;
            this.fdlv.KeyAspectName = "ID";
            this.fdlv.Location = new System.Drawing.Point(0, 0);
            this.fdlv.MenuLabelColumns = "Kolumny";
            this.fdlv.MenuLabelGroupBy = "Grupuj po \'{0}\'";
            this.fdlv.MenuLabelLockGroupingOn = "Włącz grupowanie po \'{0}\'";
            this.fdlv.MenuLabelSelectColumns = "Wybierz kolumny...";
            this.fdlv.MenuLabelSortAscending = "Sortuj rosnąco po \'{0}\'";
            this.fdlv.MenuLabelSortDescending = "Sortuj malejąco po \'{0}\'";
            this.fdlv.MenuLabelTurnOffGroups = "Wyłącz grupowanie";
            this.fdlv.MenuLabelUnlockGroupingOn = "Wyłącz grupowanie po \'{0}\'";
            this.fdlv.Name = "fdlv";
            this.fdlv.ParentKeyAspectName = "ParentID";
            this.fdlv.RootKeyValueString = "0";
            this.fdlv.ShowCommandMenuOnRightClick = true;
            this.fdlv.ShowGroups = false;
            this.fdlv.ShowImagesOnSubItems = true;
            this.fdlv.ShowKeyColumns = false;
            this.fdlv.Size = new System.Drawing.Size(379, 340);
            this.fdlv.SmallImageList = this.imgList;
            this.fdlv.StateImageList = this.imgList;
            this.fdlv.TabIndex = 0;
            this.fdlv.UseCompatibleStateImageBehavior = false;
            this.fdlv.View = System.Windows.Forms.View.Details;
            this.fdlv.VirtualMode = true;
            this.fdlv.CellEditFinished += new BrightIdeasSoftware.CellEditEventHandler(this.fdlv_CellEditFinished);
            this.fdlv.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.fdlv_CellEditStarting);
            // 
            // olvKonto
            // 
            this.olvKonto.AspectName = "Konto";
            this.olvKonto.Text = "Konto";
            this.olvKonto.Width = 200;
            // 
            // olvNazwa
            // 
            this.olvNazwa.AspectName = "Nazwa";
            this.olvNazwa.Text = "Nazwa";
            this.olvNazwa.Width = 450;
            // 
            // olvSyntetyka
            // 
            this.olvSyntetyka.AspectName = "Syntetyka";
            this.olvSyntetyka.CheckBoxes = true;
            this.olvSyntetyka.Text = "Syntetyla";
            this.olvSyntetyka.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvSyntetyka.UseFiltering = false;
            this.olvSyntetyka.Width = 80;
            // 
            // olvWprowadzanie
            // 
            this.olvWprowadzanie.AspectName = "Wprow";
            this.olvWprowadzanie.CheckBoxes = true;
            this.olvWprowadzanie.Text = "Rejestr.";
            this.olvWprowadzanie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // olvWaluta
            // 
            this.olvWaluta.AspectName = "Waluta";
            this.olvWaluta.CheckBoxes = true;
            this.olvWaluta.Text = "Waluta";
            this.olvWaluta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvWaluta.UseFiltering = false;
            // 
            // olvRozrachunki
            // 
            this.olvRozrachunki.AspectName = "Rozrachunki";
            this.olvRozrachunki.Text = "Rozrach.";
            // 
            // olvZnacznikJPKS12_1
            // 
            this.olvZnacznikJPKS12_1.AspectName = "ZnacznikJPKS12_1";
            this.olvZnacznikJPKS12_1.Text = "Znacznik JPKS12_1";
            this.olvZnacznikJPKS12_1.Width = 100;
            this.olvZnacznikJPKS12_1.WordWrap = true;
            // 
            // olvZnacznikJPKS12_2
            // 
            this.olvZnacznikJPKS12_2.AspectName = "ZnacznikJPKS12_2";
            this.olvZnacznikJPKS12_2.Text = "Znacznik JPKS12_2";
            this.olvZnacznikJPKS12_2.Width = 100;
            // 
            // olvZnacznikJPKS12_3
            // 
            this.olvZnacznikJPKS12_3.AspectName = "ZnacznikJPKS12_3";
            this.olvZnacznikJPKS12_3.Text = "Znacznik JPKS12_3";
            this.olvZnacznikJPKS12_3.Width = 100;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "folder");
            this.imgList.Images.SetKeyName(1, "folder_go");
            this.imgList.Images.SetKeyName(2, "layers");
            this.imgList.Images.SetKeyName(3, "Down");
            this.imgList.Images.SetKeyName(4, "Up");
            // 
            // lbK7
            // 
            this.lbK7.AutoSize = true;
            this.lbK7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbK7.Location = new System.Drawing.Point(6, 159);
            this.lbK7.Name = "lbK7";
            this.lbK7.Size = new System.Drawing.Size(36, 17);
            this.lbK7.TabIndex = 0;
            this.lbK7.Text = "lbK7";
            this.lbK7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK6
            // 
            this.lbK6.AutoSize = true;
            this.lbK6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbK6.Location = new System.Drawing.Point(6, 142);
            this.lbK6.Name = "lbK6";
            this.lbK6.Size = new System.Drawing.Size(36, 17);
            this.lbK6.TabIndex = 7;
            this.lbK6.Text = "lbK6";
            this.lbK6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK5
            // 
            this.lbK5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbK5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbK5.Location = new System.Drawing.Point(448, 39);
            this.lbK5.Name = "lbK5";
            this.lbK5.Size = new System.Drawing.Size(378, 17);
            this.lbK5.TabIndex = 3;
            this.lbK5.Text = "label1";
            this.lbK5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbK4
            // 
            this.lbK4.AutoSize = true;
            this.lbK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbK4.Location = new System.Drawing.Point(6, 107);
            this.lbK4.Name = "lbK4";
            this.lbK4.Size = new System.Drawing.Size(36, 17);
            this.lbK4.TabIndex = 6;
            this.lbK4.Text = "lbK4";
            this.lbK4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK3
            // 
            this.lbK3.AutoSize = true;
            this.lbK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbK3.Location = new System.Drawing.Point(6, 73);
            this.lbK3.Name = "lbK3";
            this.lbK3.Size = new System.Drawing.Size(36, 17);
            this.lbK3.TabIndex = 5;
            this.lbK3.Text = "lbK3";
            this.lbK3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK2
            // 
            this.lbK2.AutoSize = true;
            this.lbK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbK2.Location = new System.Drawing.Point(6, 56);
            this.lbK2.Name = "lbK2";
            this.lbK2.Size = new System.Drawing.Size(36, 17);
            this.lbK2.TabIndex = 4;
            this.lbK2.Text = "lbK2";
            this.lbK2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK1
            // 
            this.lbK1.AutoSize = true;
            this.lbK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbK1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbK1.Location = new System.Drawing.Point(6, 39);
            this.lbK1.Name = "lbK1";
            this.lbK1.Size = new System.Drawing.Size(36, 17);
            this.lbK1.TabIndex = 1;
            this.lbK1.Text = "lbK1";
            this.lbK1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.Beige;
            this.panTopDetail.Controls.Add(this.lblRoz);
            this.panTopDetail.Controls.Add(this.chbMore);
            this.panTopDetail.Controls.Add(this.lblNazwa);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(848, 36);
            this.panTopDetail.TabIndex = 0;
            // 
            // lblRoz
            // 
            this.lblRoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRoz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRoz.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblRoz.Location = new System.Drawing.Point(404, 10);
            this.lblRoz.Name = "lblRoz";
            this.lblRoz.Size = new System.Drawing.Size(287, 20);
            this.lblRoz.TabIndex = 2;
            this.lblRoz.Text = "Rozrachunki";
            this.lblRoz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // chbMore
            // 
            this.chbMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMore.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chbMore.ImageIndex = 4;
            this.chbMore.ImageList = this.imgList;
            this.chbMore.Location = new System.Drawing.Point(716, 5);
            this.chbMore.Name = "chbMore";
            this.chbMore.Size = new System.Drawing.Size(120, 25);
            this.chbMore.TabIndex = 0;
            this.chbMore.Text = "więcej...";
            this.chbMore.UseVisualStyleBackColor = true;
            this.chbMore.CheckedChanged += new System.EventHandler(this.chbMore_CheckedChanged);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(6, 10);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(100, 17);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa konta";
            this.lblNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_JK_PlanKont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 658);
            this.Controls.Add(this.splitCont);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_JK_PlanKont";
            this.Text = "Plan kont";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JK_PlanKont_FormClosed);
            this.Load += new System.EventHandler(this.F_JK_PlanKont_Load);
            this.Shown += new System.EventHandler(this.F_JK_PlanKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_PlanKont_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitCont.Panel1.ResumeLayout(false);
            this.splitCont.Panel2.ResumeLayout(false);
            this.splitCont.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).EndInit();
            this.splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.menuMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fdlv)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTopInfo;
        private gnCommonControls.gnTextBoxCtrl tbSearch;
        private System.Windows.Forms.Label lblSearch;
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
        private System.Windows.Forms.SplitContainer splitCont;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.CheckBox chbMore;
        private System.Windows.Forms.Label lblRoz;
        private System.Windows.Forms.Label lbK1;
        private System.Windows.Forms.Label lbK3;
        private System.Windows.Forms.Label lbK2;
        private System.Windows.Forms.Label lbK4;
        private System.Windows.Forms.Label lbK5;
        private System.Windows.Forms.Label lbK7;
        private System.Windows.Forms.Label lbK6;
        private System.Windows.Forms.ContextMenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem Dzwin;
        private System.Windows.Forms.ToolStripMenuItem Drozwin;
 
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMiesiac;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.ToolStripSeparator mnuMain_Sep1;
        private System.Windows.Forms.ToolStripMenuItem Dspawozd;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripButton btnPropozycjeZnacznikowJPK;
        private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
        private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnKopiuj;
        private BrightIdeasSoftware.DataTreeListView fdlv;
        private BrightIdeasSoftware.OLVColumn olvNazwa;
        private BrightIdeasSoftware.OLVColumn olvKonto;
        private System.Windows.Forms.Label lblInfoMsg;
        private BrightIdeasSoftware.OLVColumn olvSyntetyka;
        private BrightIdeasSoftware.OLVColumn olvZnacznikJPKS12_1;
        private BrightIdeasSoftware.OLVColumn olvZnacznikJPKS12_2;
        private BrightIdeasSoftware.OLVColumn olvZnacznikJPKS12_3;
        private BrightIdeasSoftware.OLVColumn olvWaluta;
        private BrightIdeasSoftware.OLVColumn olvRozrachunki;
        private BrightIdeasSoftware.OLVColumn olvWprowadzanie;
        private System.Windows.Forms.ToolStripSeparator mnuMain_Sep2;
        private System.Windows.Forms.ToolStripMenuItem menuMain_UtsawZnacznikJPKS12_1;
        private System.Windows.Forms.ToolStripMenuItem menuMain_UstawZnacznikJPKS12_2;
        private System.Windows.Forms.ToolStripMenuItem menuMain_UstawZnacznikJPKS12_3;
        private System.Windows.Forms.ToolStripSplitButton btnSettings;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_Tree;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_Grid;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcSyntetyka;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWprow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnacznikJPKS12_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnacznikJPKS12_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnacznikJPKS12_3;
    }
}
