namespace SYRORIX
{
    partial class F_TransCzCollectPrz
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

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectPrz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNazwaPliku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWyciagu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLiczbaTransakcji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaFK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaCz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumerRachunku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumerMaski = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdpaczkaFK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdpaczkaCz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdRejon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNumerRachunku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKlient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdSzczegoly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataWplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdkwotaF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdStrona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTrescF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdkwotaC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDecyzja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTrescC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNapis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNumerTransakcji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNumerBanku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKodKontroliNRB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviD = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSVD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblDowod = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD)).BeginInit();
            this.bindingNaviD.SuspendLayout();
            this.panTopDetail.SuspendLayout();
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
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.bindingNaviD);
            this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(1175, 701);
            this.splitContainer.SplitterDistance = 373;
            this.splitContainer.SplitterWidth = 7;
            this.splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazwaPliku,
            this.dgcDataWyciagu,
            this.dgcDataKs,
            this.dgcLiczbaTransakcji,
            this.dgcKwotaB,
            this.dgcKwotaFK,
            this.dgcKwotaCz,
            this.dgcKwotaK,
            this.dgcNumerRachunku,
            this.dgcNumerMaski,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1175, 348);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 1;
            // 
            // dgcNazwaPliku
            // 
            this.dgcNazwaPliku.DataPropertyName = "NazwaPliku";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaPliku.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcNazwaPliku.HeaderText = "Nazwa pliku";
            this.dgcNazwaPliku.Name = "dgcNazwaPliku";
            this.dgcNazwaPliku.ReadOnly = true;
            this.dgcNazwaPliku.Width = 200;
            // 
            // dgcDataWyciagu
            // 
            this.dgcDataWyciagu.DataPropertyName = "DataWyciagu";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcDataWyciagu.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataWyciagu.HeaderText = "Data wyciągu";
            this.dgcDataWyciagu.Name = "dgcDataWyciagu";
            this.dgcDataWyciagu.ReadOnly = true;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataKs.HeaderText = "Data księgowania";
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            // 
            // dgcLiczbaTransakcji
            // 
            this.dgcLiczbaTransakcji.DataPropertyName = "LiczbaTransakcji";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLiczbaTransakcji.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcLiczbaTransakcji.HeaderText = "Liczba transakcji";
            this.dgcLiczbaTransakcji.Name = "dgcLiczbaTransakcji";
            this.dgcLiczbaTransakcji.ReadOnly = true;
            this.dgcLiczbaTransakcji.Width = 80;
            // 
            // dgcKwotaB
            // 
            this.dgcKwotaB.DataPropertyName = "KwotaB";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKwotaB.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwotaB.HeaderText = "Kwota pliku";
            this.dgcKwotaB.Name = "dgcKwotaB";
            this.dgcKwotaB.ReadOnly = true;
            this.dgcKwotaB.Width = 120;
            // 
            // dgcKwotaFK
            // 
            this.dgcKwotaFK.DataPropertyName = "KwotaFK";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKwotaFK.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwotaFK.HeaderText = "Kwota FK";
            this.dgcKwotaFK.Name = "dgcKwotaFK";
            this.dgcKwotaFK.ReadOnly = true;
            this.dgcKwotaFK.Width = 120;
            // 
            // dgcKwotaCz
            // 
            this.dgcKwotaCz.DataPropertyName = "KwotaCz";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcKwotaCz.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcKwotaCz.HeaderText = "Kwota CZYNSZE";
            this.dgcKwotaCz.Name = "dgcKwotaCz";
            this.dgcKwotaCz.ReadOnly = true;
            this.dgcKwotaCz.Width = 120;
            // 
            // dgcKwotaK
            // 
            this.dgcKwotaK.DataPropertyName = "KwotaK";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcKwotaK.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcKwotaK.HeaderText = "Kaucje CZYNSZE";
            this.dgcKwotaK.Name = "dgcKwotaK";
            this.dgcKwotaK.ReadOnly = true;
            this.dgcKwotaK.Width = 120;
            // 
            // dgcNumerRachunku
            // 
            this.dgcNumerRachunku.DataPropertyName = "NumerRachunku";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNumerRachunku.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcNumerRachunku.HeaderText = "Rachunek";
            this.dgcNumerRachunku.Name = "dgcNumerRachunku";
            this.dgcNumerRachunku.ReadOnly = true;
            this.dgcNumerRachunku.Width = 260;
            // 
            // dgcNumerMaski
            // 
            this.dgcNumerMaski.DataPropertyName = "NumerMaski";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNumerMaski.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNumerMaski.HeaderText = "Maska";
            this.dgcNumerMaski.Name = "dgcNumerMaski";
            this.dgcNumerMaski.ReadOnly = true;
            this.dgcNumerMaski.Width = 260;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcUzytkownik.HeaderText = "Kto wykonał";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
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
            this.toolStripSeparator9,
            this.btnDelete,
            this.sep3,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1175, 25);
            this.bindingNavi.TabIndex = 0;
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk paczki";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdpaczkaFK,
            this.dgcdpaczkaCz,
            this.dgcdRejon,
            this.dgcdNumerRachunku,
            this.dgcdKwota,
            this.dgcdKlient,
            this.dgcdSzczegoly,
            this.dgcdDataWplaty,
            this.dgcdDataKs,
            this.dgcdNK,
            this.dgcdkwotaF,
            this.dgcdKonto,
            this.dgcdStrona,
            this.dgcdTrescF,
            this.dgcdkwotaC,
            this.dgcdKwotaK,
            this.dgcdDecyzja,
            this.dgcdTrescC,
            this.dgcdNapis,
            this.dgcdLp,
            this.dgcdNumerTransakcji,
            this.dgcdNumerBanku,
            this.dgcdKodKontroliNRB,
            this.dgcdKTR});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 61);
            this.dgDetail.Margin = new System.Windows.Forms.Padding(4);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgDetail.Size = new System.Drawing.Size(1175, 260);
            this.dgDetail.TabIndex = 2;
            this.dgDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDetail_CellMouseDown);
            // 
            // dgcdpaczkaFK
            // 
            this.dgcdpaczkaFK.DataPropertyName = "paczkaFK";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdpaczkaFK.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdpaczkaFK.Frozen = true;
            this.dgcdpaczkaFK.HeaderText = "Paczka FK";
            this.dgcdpaczkaFK.Name = "dgcdpaczkaFK";
            this.dgcdpaczkaFK.ReadOnly = true;
            this.dgcdpaczkaFK.Width = 60;
            // 
            // dgcdpaczkaCz
            // 
            this.dgcdpaczkaCz.DataPropertyName = "paczkaCz";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdpaczkaCz.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdpaczkaCz.Frozen = true;
            this.dgcdpaczkaCz.HeaderText = "Paczka CZ";
            this.dgcdpaczkaCz.Name = "dgcdpaczkaCz";
            this.dgcdpaczkaCz.ReadOnly = true;
            this.dgcdpaczkaCz.Width = 60;
            // 
            // dgcdRejon
            // 
            this.dgcdRejon.DataPropertyName = "Rejon";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdRejon.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdRejon.HeaderText = "Rejon";
            this.dgcdRejon.Name = "dgcdRejon";
            this.dgcdRejon.ReadOnly = true;
            this.dgcdRejon.Width = 50;
            // 
            // dgcdNumerRachunku
            // 
            this.dgcdNumerRachunku.DataPropertyName = "NumerRachunku";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNumerRachunku.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcdNumerRachunku.HeaderText = "Numer rachunku";
            this.dgcdNumerRachunku.Name = "dgcdNumerRachunku";
            this.dgcdNumerRachunku.ReadOnly = true;
            this.dgcdNumerRachunku.Width = 260;
            // 
            // dgcdKwota
            // 
            this.dgcdKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcdKwota.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcdKwota.HeaderText = "Kwota";
            this.dgcdKwota.Name = "dgcdKwota";
            this.dgcdKwota.ReadOnly = true;
            // 
            // dgcdKlient
            // 
            this.dgcdKlient.DataPropertyName = "Klient";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.NullValue = null;
            this.dgcdKlient.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcdKlient.HeaderText = "Wpłacający";
            this.dgcdKlient.Name = "dgcdKlient";
            this.dgcdKlient.ReadOnly = true;
            this.dgcdKlient.Width = 400;
            // 
            // dgcdSzczegoly
            // 
            this.dgcdSzczegoly.DataPropertyName = "Szczegoly";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdSzczegoly.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcdSzczegoly.HeaderText = "Szczegóły";
            this.dgcdSzczegoly.Name = "dgcdSzczegoly";
            this.dgcdSzczegoly.ReadOnly = true;
            this.dgcdSzczegoly.Width = 400;
            // 
            // dgcdDataWplaty
            // 
            this.dgcdDataWplaty.DataPropertyName = "DataWplaty";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcdDataWplaty.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcdDataWplaty.HeaderText = "Data wpłaty";
            this.dgcdDataWplaty.Name = "dgcdDataWplaty";
            this.dgcdDataWplaty.ReadOnly = true;
            // 
            // dgcdDataKs
            // 
            this.dgcdDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcdDataKs.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcdDataKs.HeaderText = "Data księgowania";
            this.dgcdDataKs.Name = "dgcdDataKs";
            this.dgcdDataKs.ReadOnly = true;
            // 
            // dgcdNK
            // 
            this.dgcdNK.DataPropertyName = "NK";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNK.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcdNK.HeaderText = "Numer klienta";
            this.dgcdNK.Name = "dgcdNK";
            this.dgcdNK.ReadOnly = true;
            this.dgcdNK.Width = 140;
            // 
            // dgcdkwotaF
            // 
            this.dgcdkwotaF.DataPropertyName = "kwotaF";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcdkwotaF.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcdkwotaF.HeaderText = "Kwota FK";
            this.dgcdkwotaF.Name = "dgcdkwotaF";
            this.dgcdkwotaF.ReadOnly = true;
            // 
            // dgcdKonto
            // 
            this.dgcdKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdKonto.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcdKonto.HeaderText = "Konto";
            this.dgcdKonto.Name = "dgcdKonto";
            this.dgcdKonto.ReadOnly = true;
            // 
            // dgcdStrona
            // 
            this.dgcdStrona.DataPropertyName = "Strona";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdStrona.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcdStrona.HeaderText = "Strona";
            this.dgcdStrona.Name = "dgcdStrona";
            this.dgcdStrona.ReadOnly = true;
            this.dgcdStrona.Width = 50;
            // 
            // dgcdTrescF
            // 
            this.dgcdTrescF.DataPropertyName = "TrescF";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdTrescF.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcdTrescF.HeaderText = "Treść w FK";
            this.dgcdTrescF.Name = "dgcdTrescF";
            this.dgcdTrescF.ReadOnly = true;
            this.dgcdTrescF.Width = 240;
            // 
            // dgcdkwotaC
            // 
            this.dgcdkwotaC.DataPropertyName = "kwotaC";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.dgcdkwotaC.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcdkwotaC.HeaderText = "kwota CZYNSZE";
            this.dgcdkwotaC.Name = "dgcdkwotaC";
            this.dgcdkwotaC.ReadOnly = true;
            // 
            // dgcdKwotaK
            // 
            this.dgcdKwotaK.DataPropertyName = "KwotaK";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.dgcdKwotaK.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcdKwotaK.HeaderText = "kaucje CZYNSZE";
            this.dgcdKwotaK.Name = "dgcdKwotaK";
            this.dgcdKwotaK.ReadOnly = true;
            // 
            // dgcdDecyzja
            // 
            this.dgcdDecyzja.DataPropertyName = "Decyzja";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdDecyzja.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcdDecyzja.HeaderText = "Decyzja";
            this.dgcdDecyzja.Name = "dgcdDecyzja";
            this.dgcdDecyzja.ReadOnly = true;
            // 
            // dgcdTrescC
            // 
            this.dgcdTrescC.DataPropertyName = "TrescC";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdTrescC.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcdTrescC.HeaderText = "Treść w czynszach";
            this.dgcdTrescC.Name = "dgcdTrescC";
            this.dgcdTrescC.ReadOnly = true;
            this.dgcdTrescC.Width = 240;
            // 
            // dgcdNapis
            // 
            this.dgcdNapis.DataPropertyName = "Napis";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNapis.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcdNapis.HeaderText = "Napis";
            this.dgcdNapis.Name = "dgcdNapis";
            this.dgcdNapis.ReadOnly = true;
            this.dgcdNapis.Width = 60;
            // 
            // dgcdLp
            // 
            this.dgcdLp.DataPropertyName = "LP";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdLp.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcdLp.HeaderText = "Lp";
            this.dgcdLp.Name = "dgcdLp";
            this.dgcdLp.ReadOnly = true;
            this.dgcdLp.Width = 50;
            // 
            // dgcdNumerTransakcji
            // 
            this.dgcdNumerTransakcji.DataPropertyName = "NumerTransakcji";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNumerTransakcji.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcdNumerTransakcji.HeaderText = "Numer trnsakcji";
            this.dgcdNumerTransakcji.Name = "dgcdNumerTransakcji";
            this.dgcdNumerTransakcji.ReadOnly = true;
            this.dgcdNumerTransakcji.Width = 180;
            // 
            // dgcdNumerBanku
            // 
            this.dgcdNumerBanku.DataPropertyName = "NumerBanku";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNumerBanku.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcdNumerBanku.HeaderText = "Numer banku";
            this.dgcdNumerBanku.Name = "dgcdNumerBanku";
            this.dgcdNumerBanku.ReadOnly = true;
            // 
            // dgcdKodKontroliNRB
            // 
            this.dgcdKodKontroliNRB.DataPropertyName = "KodKontroliNRB";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdKodKontroliNRB.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgcdKodKontroliNRB.HeaderText = "Kod kontroli NRB";
            this.dgcdKodKontroliNRB.Name = "dgcdKodKontroliNRB";
            this.dgcdKodKontroliNRB.ReadOnly = true;
            // 
            // dgcdKTR
            // 
            this.dgcdKTR.DataPropertyName = "KTR";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdKTR.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgcdKTR.HeaderText = "KTR";
            this.dgcdKTR.Name = "dgcdKTR";
            this.dgcdKTR.ReadOnly = true;
            this.dgcdKTR.Width = 300;
            // 
            // bindingNaviD
            // 
            this.bindingNaviD.AddNewItem = null;
            this.bindingNaviD.CountItem = this.toolStripLabel1;
            this.bindingNaviD.DeleteItem = null;
            this.bindingNaviD.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.btnExportToCSVD,
            this.toolStripSeparator6,
            this.btnExitD,
            this.toolStripSeparator7,
            this.toolStripButton12,
            this.toolStripSeparator5,
            this.toolStripSeparator8});
            this.bindingNaviD.Location = new System.Drawing.Point(0, 36);
            this.bindingNaviD.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviD.MoveLastItem = this.toolStripButton4;
            this.bindingNaviD.MoveNextItem = this.toolStripButton3;
            this.bindingNaviD.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviD.Name = "bindingNaviD";
            this.bindingNaviD.PositionItem = this.toolStripTextBox1;
            this.bindingNaviD.Size = new System.Drawing.Size(1175, 25);
            this.bindingNaviD.TabIndex = 1;
            this.bindingNaviD.Text = "Nawigacja";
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
            this.toolStripTextBox1.Size = new System.Drawing.Size(85, 23);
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
            // btnExportToCSVD
            // 
            this.btnExportToCSVD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVD.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVD.Image")));
            this.btnExportToCSVD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVD.Name = "btnExportToCSVD";
            this.btnExportToCSVD.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVD.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVD.Click += new System.EventHandler(this.btnExportToCSVD_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitD
            // 
            this.btnExitD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitD.Image = ((System.Drawing.Image)(resources.GetObject("btnExitD.Image")));
            this.btnExitD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitD.Name = "btnExitD";
            this.btnExitD.Size = new System.Drawing.Size(23, 22);
            this.btnExitD.Text = "Zamknij okno";
            this.btnExitD.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = "Odśwież";
            this.toolStripButton12.ToolTipText = "F6 - Odśwież";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblDowod);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Margin = new System.Windows.Forms.Padding(4);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(1175, 36);
            this.panTopDetail.TabIndex = 0;
            // 
            // lblDowod
            // 
            this.lblDowod.AutoSize = true;
            this.lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDowod.Location = new System.Drawing.Point(4, 12);
            this.lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDowod.Name = "lblDowod";
            this.lblDowod.Size = new System.Drawing.Size(183, 20);
            this.lblDowod.TabIndex = 0;
            this.lblDowod.Text = "Zawartość transmisji: ";
            // 
            // F_TransCzCollectPrz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 701);
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_TransCzCollectPrz";
            this.Text = "Czynsze wh PEKAO COLLECT - przeglądanie wykonanych transmosji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCzCollectPrz_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransCzCollectPrz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCzCollectPrz_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD)).EndInit();
            this.bindingNaviD.ResumeLayout(false);
            this.bindingNaviD.PerformLayout();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Data.DataTable dtDetail = new System.Data.DataTable();
        private System.Windows.Forms.BindingSource bsDetail;
        private lanroVio.FormSettingStore frmSettings;
        private System.Guid _UID = System.Guid.Empty;
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private System.Int16 _JK = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panTopDetail;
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
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Label lblDowod;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingNavigator bindingNaviD;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExportToCSVD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnExitD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaPliku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWyciagu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLiczbaTransakcji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaFK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumerRachunku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumerMaski;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdpaczkaFK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdpaczkaCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdRejon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNumerRachunku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKlient;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdSzczegoly;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdkwotaF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdStrona;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTrescF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdkwotaC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDecyzja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTrescC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNapis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNumerTransakcji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNumerBanku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKodKontroliNRB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKTR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnPrint;

    }
}
