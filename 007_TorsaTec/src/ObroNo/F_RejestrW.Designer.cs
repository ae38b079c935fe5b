namespace ObroNo
{
    partial class F_RejestrW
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrW));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClone = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbWyszukajWUwagach = new System.Windows.Forms.ToolStripButton();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_RejestrKorespondencji = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukKopert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslOkresSpraw = new System.Windows.Forms.ToolStripLabel();
            this.tscbOkresSpraw = new System.Windows.Forms.ToolStripComboBox();
            this.tsbArch = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.mnuPopUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPopUp_Arch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopUp_CofnijArch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPopUp_PokazDokOdp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPopUp_PrintEnvelope = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopUp_PokazZalaczoneObrazy = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowInfo = new System.Windows.Forms.Label();
            this.dgcPozDz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrSprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOdKogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKod_Pocztowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrNadawczy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDotyczy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.mnuPopUp.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrevious,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.btnNext,
            this.btnLast,
            this.bindingNavigatorSeparator2,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnClone,
            this.toolStripSeparator2,
            this.btnFilter,
            this.tsbWyszukajWUwagach,
            this.tbExportCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.toolStripSeparator4,
            this.btnExit,
            this.toolStripSeparator3,
            this.tslOkresSpraw,
            this.tscbOkresSpraw,
            this.tsbArch,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 38);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(1102, 25);
            this.bindingNavi.TabIndex = 5;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCountItem.Text = "z {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RightToLeftAutoMirrorImage = true;
            this.btnPrevious.Size = new System.Drawing.Size(23, 22);
            this.btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeftAutoMirrorImage = true;
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.Name = "btnLast";
            this.btnLast.RightToLeftAutoMirrorImage = true;
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = global::ObroNo.Properties.Resources.add_yellow;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = global::ObroNo.Properties.Resources.Modify;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Popraw";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::ObroNo.Properties.Resources.Erase;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClone
            // 
            this.btnClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClone.Image = ((System.Drawing.Image)(resources.GetObject("btnClone.Image")));
            this.btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(23, 22);
            this.btnClone.Text = "Klonuj pozycję";
            this.btnClone.ToolTipText = "Klonuj pozycję dziennika";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = global::ObroNo.Properties.Resources.Filter;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Włącz filtrowanie";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // tsbWyszukajWUwagach
            // 
            this.tsbWyszukajWUwagach.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWyszukajWUwagach.Image = ((System.Drawing.Image)(resources.GetObject("tsbWyszukajWUwagach.Image")));
            this.tsbWyszukajWUwagach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWyszukajWUwagach.Name = "tsbWyszukajWUwagach";
            this.tsbWyszukajWUwagach.Size = new System.Drawing.Size(23, 22);
            this.tsbWyszukajWUwagach.Text = "Wyszukaj w uwagach";
            this.tsbWyszukajWUwagach.Click += new System.EventHandler(this.tsbWyszukajWUwagach_Click);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = global::ObroNo.Properties.Resources.doc_excel_csv;
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_RejestrKorespondencji,
            this.btnPrint_DrukKopert});
            this.btnPrint.Image = global::ObroNo.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.ButtonClick += new System.EventHandler(this.btnPrint_ButtonClick);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_RejestrKorespondencji
            // 
            this.btnPrint_RejestrKorespondencji.Name = "btnPrint_RejestrKorespondencji";
            this.btnPrint_RejestrKorespondencji.Size = new System.Drawing.Size(315, 22);
            this.btnPrint_RejestrKorespondencji.Text = "Rejestr korespondencji";
            this.btnPrint_RejestrKorespondencji.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrint_DrukKopert
            // 
            this.btnPrint_DrukKopert.Image = global::ObroNo.Properties.Resources.Message;
            this.btnPrint_DrukKopert.Name = "btnPrint_DrukKopert";
            this.btnPrint_DrukKopert.Size = new System.Drawing.Size(315, 22);
            this.btnPrint_DrukKopert.Text = "Drukuj kopertę/potwierdzenie z zaznaczonych";
            this.btnPrint_DrukKopert.Click += new System.EventHandler(this.mnuPopUp_PrintEnvelope_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Wyjdź";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tslOkresSpraw
            // 
            this.tslOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tslOkresSpraw.Name = "tslOkresSpraw";
            this.tslOkresSpraw.Size = new System.Drawing.Size(176, 22);
            this.tslOkresSpraw.Text = "Bieżący okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            this.tscbOkresSpraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tscbOkresSpraw.Name = "tscbOkresSpraw";
            this.tscbOkresSpraw.Size = new System.Drawing.Size(121, 25);
            this.tscbOkresSpraw.SelectedIndexChanged += new System.EventHandler(this.tscbOkresSpraw_SelectedIndexChanged);
            // 
            // tsbArch
            // 
            this.tsbArch.CheckOnClick = true;
            this.tsbArch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbArch.Image = ((System.Drawing.Image)(resources.GetObject("tsbArch.Image")));
            this.tsbArch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbArch.Name = "tsbArch";
            this.tsbArch.Size = new System.Drawing.Size(115, 22);
            this.tsbArch.Text = "Dokumenty bieżące";
            this.tsbArch.CheckedChanged += new System.EventHandler(this.tsbArch_CheckedChanged);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPozDz,
            this.dgcDataPrz,
            this.dgcNrSprawy,
            this.dgcOdKogo,
            this.dgcKontrahent,
            this.dgcAkronim,
            this.dgcNazwa,
            this.dgcUlica,
            this.dgcKod_Pocztowy,
            this.dgcMiasto,
            this.dgcSymbol,
            this.dgcDokument,
            this.dgcDataDok,
            this.dgcNrNadawczy,
            this.dgcDotyczy,
            this.dgcDokPrz});
            this.dgMain.ContextMenuStrip = this.mnuPopUp;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 63);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1102, 461);
            this.dgMain.TabIndex = 6;
            // 
            // mnuPopUp
            // 
            this.mnuPopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPopUp_Arch,
            this.mnuPopUp_CofnijArch,
            this.toolStripMenuItem1,
            this.mnuPopUp_PokazDokOdp,
            this.toolStripMenuItem2,
            this.mnuPopUp_PrintEnvelope,
            this.mnuPopUp_PokazZalaczoneObrazy});
            this.mnuPopUp.Name = "mnuPopUp";
            this.mnuPopUp.Size = new System.Drawing.Size(254, 126);
            this.mnuPopUp.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPopUp_Opening);
            // 
            // mnuPopUp_Arch
            // 
            this.mnuPopUp_Arch.Name = "mnuPopUp_Arch";
            this.mnuPopUp_Arch.Size = new System.Drawing.Size(253, 22);
            this.mnuPopUp_Arch.Text = "Przenieś do archiwum zaznaczone";
            this.mnuPopUp_Arch.Click += new System.EventHandler(this.mnuPopUp_Arch_Click);
            // 
            // mnuPopUp_CofnijArch
            // 
            this.mnuPopUp_CofnijArch.Name = "mnuPopUp_CofnijArch";
            this.mnuPopUp_CofnijArch.Size = new System.Drawing.Size(253, 22);
            this.mnuPopUp_CofnijArch.Text = "Cofnij z archiwum zaznaczone";
            this.mnuPopUp_CofnijArch.Click += new System.EventHandler(this.mnuPopUp_CofnijArch_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(250, 6);
            // 
            // mnuPopUp_PokazDokOdp
            // 
            this.mnuPopUp_PokazDokOdp.Name = "mnuPopUp_PokazDokOdp";
            this.mnuPopUp_PokazDokOdp.Size = new System.Drawing.Size(253, 22);
            this.mnuPopUp_PokazDokOdp.Text = "Pokaż dokument odpowiadany";
            this.mnuPopUp_PokazDokOdp.Click += new System.EventHandler(this.mnuPopUp_PokazDokOdp_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(250, 6);
            // 
            // mnuPopUp_PrintEnvelope
            // 
            this.mnuPopUp_PrintEnvelope.Image = global::ObroNo.Properties.Resources.Print;
            this.mnuPopUp_PrintEnvelope.Name = "mnuPopUp_PrintEnvelope";
            this.mnuPopUp_PrintEnvelope.Size = new System.Drawing.Size(253, 22);
            this.mnuPopUp_PrintEnvelope.Text = "Drukuj kopertę/potwierdzenie";
            this.mnuPopUp_PrintEnvelope.Click += new System.EventHandler(this.mnuPopUp_PrintEnvelope_Click);
            // 
            // mnuPopUp_PokazZalaczoneObrazy
            // 
            this.mnuPopUp_PokazZalaczoneObrazy.Name = "mnuPopUp_PokazZalaczoneObrazy";
            this.mnuPopUp_PokazZalaczoneObrazy.Size = new System.Drawing.Size(253, 22);
            this.mnuPopUp_PokazZalaczoneObrazy.Text = "Pokaż załączone obrazy";
            this.mnuPopUp_PokazZalaczoneObrazy.Click += new System.EventHandler(this.mnuPopUp_PokazZalaczoneObrazy_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panTopInfo.Controls.Add(this.lblWindowInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1102, 38);
            this.panTopInfo.TabIndex = 9;
            // 
            // lblWindowInfo
            // 
            this.lblWindowInfo.AutoSize = true;
            this.lblWindowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWindowInfo.Location = new System.Drawing.Point(12, 9);
            this.lblWindowInfo.Name = "lblWindowInfo";
            this.lblWindowInfo.Size = new System.Drawing.Size(265, 20);
            this.lblWindowInfo.TabIndex = 0;
            this.lblWindowInfo.Text = "Rejestr korespondencji wychodzącej";
            // 
            // dgcPozDz
            // 
            this.dgcPozDz.DataPropertyName = "PozDz";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPozDz.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcPozDz.FillWeight = 70F;
            this.dgcPozDz.HeaderText = "Poz. dz.";
            this.dgcPozDz.Name = "dgcPozDz";
            this.dgcPozDz.ReadOnly = true;
            this.dgcPozDz.Width = 70;
            // 
            // dgcDataPrz
            // 
            this.dgcDataPrz.DataPropertyName = "DataPrz";
            this.dgcDataPrz.FillWeight = 80F;
            this.dgcDataPrz.HeaderText = "Data zaewid.";
            this.dgcDataPrz.Name = "dgcDataPrz";
            this.dgcDataPrz.ReadOnly = true;
            this.dgcDataPrz.Width = 80;
            // 
            // dgcNrSprawy
            // 
            this.dgcNrSprawy.DataPropertyName = "NrSprawy";
            this.dgcNrSprawy.HeaderText = "Nr sprawy";
            this.dgcNrSprawy.Name = "dgcNrSprawy";
            this.dgcNrSprawy.ReadOnly = true;
            // 
            // dgcOdKogo
            // 
            this.dgcOdKogo.DataPropertyName = "OdKogo";
            this.dgcOdKogo.FillWeight = 120F;
            this.dgcOdKogo.HeaderText = "Kierowane przez";
            this.dgcOdKogo.Name = "dgcOdKogo";
            this.dgcOdKogo.ReadOnly = true;
            this.dgcOdKogo.Width = 120;
            // 
            // dgcKontrahent
            // 
            this.dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKontrahent.FillWeight = 70F;
            this.dgcKontrahent.HeaderText = "ID Klienta";
            this.dgcKontrahent.Name = "dgcKontrahent";
            this.dgcKontrahent.ReadOnly = true;
            this.dgcKontrahent.Width = 70;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 60F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 30;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 100;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcUlica
            // 
            this.dgcUlica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.FillWeight = 120F;
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.MinimumWidth = 100;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            // 
            // dgcKod_Pocztowy
            // 
            this.dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
            this.dgcKod_Pocztowy.FillWeight = 60F;
            this.dgcKod_Pocztowy.HeaderText = "Kod";
            this.dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
            this.dgcKod_Pocztowy.ReadOnly = true;
            this.dgcKod_Pocztowy.Width = 60;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 100;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSymbol.DataPropertyName = "Symbol";
            this.dgcSymbol.FillWeight = 50F;
            this.dgcSymbol.HeaderText = "Symbol dok.";
            this.dgcSymbol.MinimumWidth = 40;
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            // 
            // dgcDokument
            // 
            this.dgcDokument.DataPropertyName = "Dokument";
            this.dgcDokument.HeaderText = "Dokument";
            this.dgcDokument.Name = "dgcDokument";
            this.dgcDokument.ReadOnly = true;
            // 
            // dgcDataDok
            // 
            this.dgcDataDok.DataPropertyName = "DataDok";
            this.dgcDataDok.FillWeight = 80F;
            this.dgcDataDok.HeaderText = "Data dok.";
            this.dgcDataDok.Name = "dgcDataDok";
            this.dgcDataDok.ReadOnly = true;
            this.dgcDataDok.Width = 80;
            // 
            // dgcNrNadawczy
            // 
            this.dgcNrNadawczy.DataPropertyName = "NumerNadawczy";
            this.dgcNrNadawczy.FillWeight = 120F;
            this.dgcNrNadawczy.HeaderText = "Nr nadawczy";
            this.dgcNrNadawczy.Name = "dgcNrNadawczy";
            this.dgcNrNadawczy.ReadOnly = true;
            this.dgcNrNadawczy.Width = 120;
            // 
            // dgcDotyczy
            // 
            this.dgcDotyczy.DataPropertyName = "Dotyczy";
            this.dgcDotyczy.FillWeight = 120F;
            this.dgcDotyczy.HeaderText = "Dotyczy";
            this.dgcDotyczy.Name = "dgcDotyczy";
            this.dgcDotyczy.ReadOnly = true;
            // 
            // dgcDokPrz
            // 
            this.dgcDokPrz.DataPropertyName = "DokPrz";
            this.dgcDokPrz.FillWeight = 120F;
            this.dgcDokPrz.HeaderText = "Odp. na dok.";
            this.dgcDokPrz.Name = "dgcDokPrz";
            this.dgcDokPrz.ReadOnly = true;
            this.dgcDokPrz.Width = 120;
            // 
            // F_RejestrW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 524);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_RejestrW";
            this.Text = "Rejestr korespondencji wychodzącej";
            this.Load += new System.EventHandler(this.F_RejestrW_Load);
            this.Shown += new System.EventHandler(this.F_RejestrW_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RejestrW_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrW_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.mnuPopUp.ResumeLayout(false);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslOkresSpraw;
        private System.Windows.Forms.ToolStripComboBox tscbOkresSpraw;
        private System.Windows.Forms.ToolStripButton tsbArch;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ContextMenuStrip mnuPopUp;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_Arch;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_CofnijArch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazDokOdp;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PrintEnvelope;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazZalaczoneObrazy;
        private System.Windows.Forms.ToolStripButton btnClone;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_RejestrKorespondencji;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukKopert;
        private System.Windows.Forms.ToolStripButton tsbWyszukajWUwagach;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozDz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrSprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOdKogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKod_Pocztowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrNadawczy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDotyczy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokPrz;

    }
}
