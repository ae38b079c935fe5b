using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_WykazRej
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopMain;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWskVAT;
        private System.Windows.Forms.Label lGrupaR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetVatZapl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetSA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetOO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetZal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetStawkaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetGrupyVAT;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
        private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;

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

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WykazRej));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            splitContainer = new SplitContainer();
            dgMain = new DataGridView();
            dgcGRej = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            dgcTypN = new DataGridViewTextBoxColumn();
            dgcWskVAT = new DataGridViewCheckBoxColumn();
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
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            btnPrint = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnXML = new ToolStripButton();
            btnWczytaj = new ToolStripDropDownButton();
            btnWczytXML = new ToolStripMenuItem();
            btnPobierzZInt = new ToolStripMenuItem();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            panTopMain = new Panel();
            lblWindowsInfo = new Label();
            dgDetail = new DataGridView();
            dgcNRej = new DataGridViewTextBoxColumn();
            dgcdetNazwa = new DataGridViewTextBoxColumn();
            dgcdetVatZapl = new DataGridViewCheckBoxColumn();
            dgcdetSA = new DataGridViewCheckBoxColumn();
            dgcdetOO = new DataGridViewCheckBoxColumn();
            dgcdetZal = new DataGridViewCheckBoxColumn();
            dgcdetStawkaVAT = new DataGridViewTextBoxColumn();
            dgcdetGrupyVAT = new DataGridViewTextBoxColumn();
            panTopDetail = new Panel();
            lGrupaR = new Label();
            lblSzczegoly = new Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            panTopDetail.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Location = new Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel1.Controls.Add(panTopMain);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(dgDetail);
            splitContainer.Panel2.Controls.Add(panTopDetail);
            splitContainer.Size = new Size(914, 526);
            splitContainer.SplitterDistance = 280;
            splitContainer.SplitterWidth = 5;
            splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcGRej, dgcNazwa, dgcTypN, dgcWskVAT });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 65);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(914, 215);
            dgMain.TabIndex = 2;
            dgMain.CellDoubleClick += dgMain_CellDoubleClick;
            dgMain.MouseEnter += dgMain_MouseEnter;
            // 
            // dgcGRej
            // 
            dgcGRej.DataPropertyName = "GRej";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGRej.DefaultCellStyle = dataGridViewCellStyle1;
            dgcGRej.HeaderText = "Grupa";
            dgcGRej.Name = "dgcGRej";
            dgcGRej.ReadOnly = true;
            dgcGRej.Width = 50;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa grupy";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcTypN
            // 
            dgcTypN.DataPropertyName = "TypN";
            dgcTypN.HeaderText = "Typ rejestrów w grupie";
            dgcTypN.Name = "dgcTypN";
            dgcTypN.ReadOnly = true;
            dgcTypN.Width = 300;
            // 
            // dgcWskVAT
            // 
            dgcWskVAT.DataPropertyName = "WskVAT";
            dgcWskVAT.HeaderText = "Prowadzi rozliczenie VAT";
            dgcWskVAT.Name = "dgcWskVAT";
            dgcWskVAT.ReadOnly = true;
            dgcWskVAT.Resizable = DataGridViewTriState.True;
            dgcWskVAT.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnFilter, btnExportToCSV, btnPrint, toolStripSeparator1, btnXML, btnWczytaj, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new Point(0, 40);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(914, 25);
            bindingNavi.TabIndex = 1;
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
            bindingNaviPosition.Size = new Size(67, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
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
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPrint.Image = Properties.Resources.Print;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(23, 22);
            btnPrint.Text = "Wydruk dokumentu";
            btnPrint.Click += btnPrint_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnXML
            // 
            btnXML.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnXML.Image = (Image)resources.GetObject("btnXML.Image");
            btnXML.ImageTransparentColor = Color.Magenta;
            btnXML.Name = "btnXML";
            btnXML.Size = new Size(23, 22);
            btnXML.Text = "doXML";
            btnXML.ToolTipText = "Zapisz do pliku XML";
            btnXML.Click += btnXML_Click;
            // 
            // btnWczytaj
            // 
            btnWczytaj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnWczytaj.DropDownItems.AddRange(new ToolStripItem[] { btnWczytXML, btnPobierzZInt });
            btnWczytaj.Image = (Image)resources.GetObject("btnWczytaj.Image");
            btnWczytaj.ImageTransparentColor = Color.Magenta;
            btnWczytaj.Name = "btnWczytaj";
            btnWczytaj.Size = new Size(29, 22);
            btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            btnWczytXML.Name = "btnWczytXML";
            btnWczytXML.Size = new Size(172, 22);
            btnWczytXML.Text = "z XML";
            btnWczytXML.Click += btnWczytXML_Click;
            // 
            // btnPobierzZInt
            // 
            btnPobierzZInt.Image = (Image)resources.GetObject("btnPobierzZInt.Image");
            btnPobierzZInt.Name = "btnPobierzZInt";
            btnPobierzZInt.Size = new Size(172, 22);
            btnPobierzZInt.Text = "pobierz z internetu";
            btnPobierzZInt.ToolTipText = "SYRORIX -> Grupa: Slowniki -> Element: GrupyVAT";
            btnPobierzZInt.Click += btnPobierzZInt_Click;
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
            // panTopMain
            // 
            panTopMain.BackColor = Color.Honeydew;
            panTopMain.Controls.Add(lblWindowsInfo);
            panTopMain.Dock = DockStyle.Top;
            panTopMain.Location = new Point(0, 0);
            panTopMain.Name = "panTopMain";
            panTopMain.Size = new Size(914, 40);
            panTopMain.TabIndex = 0;
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblWindowsInfo.ForeColor = Color.Navy;
            lblWindowsInfo.Location = new Point(6, 9);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new Size(174, 20);
            lblWindowsInfo.TabIndex = 16;
            lblWindowsInfo.Text = "Grupy rejestrów VAT";
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
            dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new DataGridViewColumn[] { dgcNRej, dgcdetNazwa, dgcdetVatZapl, dgcdetSA, dgcdetOO, dgcdetZal, dgcdetStawkaVAT, dgcdetGrupyVAT });
            dgDetail.Dock = DockStyle.Fill;
            dgDetail.Location = new Point(0, 40);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.Size = new Size(914, 201);
            dgDetail.TabIndex = 1;
            // 
            // dgcNRej
            // 
            dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRej.DefaultCellStyle = dataGridViewCellStyle3;
            dgcNRej.HeaderText = "Rejestr";
            dgcNRej.Name = "dgcNRej";
            dgcNRej.ReadOnly = true;
            dgcNRej.Width = 55;
            // 
            // dgcdetNazwa
            // 
            dgcdetNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdetNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomLeft;
            dgcdetNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            dgcdetNazwa.HeaderText = "Nazwa rejestru";
            dgcdetNazwa.Name = "dgcdetNazwa";
            dgcdetNazwa.ReadOnly = true;
            // 
            // dgcdetVatZapl
            // 
            dgcdetVatZapl.DataPropertyName = "VatZapl";
            dgcdetVatZapl.HeaderText = "Okres spr. dla VAT wg. daty zapłaty";
            dgcdetVatZapl.Name = "dgcdetVatZapl";
            dgcdetVatZapl.ReadOnly = true;
            dgcdetVatZapl.Resizable = DataGridViewTriState.True;
            dgcdetVatZapl.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcdetVatZapl.Width = 140;
            // 
            // dgcdetSA
            // 
            dgcdetSA.DataPropertyName = "SA";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.LightCyan;
            dataGridViewCellStyle5.NullValue = false;
            dgcdetSA.DefaultCellStyle = dataGridViewCellStyle5;
            dgcdetSA.HeaderText = "SA";
            dgcdetSA.Name = "dgcdetSA";
            dgcdetSA.ReadOnly = true;
            dgcdetSA.Resizable = DataGridViewTriState.True;
            dgcdetSA.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcdetSA.Width = 44;
            // 
            // dgcdetOO
            // 
            dgcdetOO.DataPropertyName = "OO";
            dgcdetOO.HeaderText = "OO";
            dgcdetOO.Name = "dgcdetOO";
            dgcdetOO.ReadOnly = true;
            dgcdetOO.Resizable = DataGridViewTriState.True;
            dgcdetOO.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcdetOO.Width = 44;
            // 
            // dgcdetZal
            // 
            dgcdetZal.DataPropertyName = "Zal";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.LightCyan;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = false;
            dgcdetZal.DefaultCellStyle = dataGridViewCellStyle6;
            dgcdetZal.HeaderText = "Zal";
            dgcdetZal.Name = "dgcdetZal";
            dgcdetZal.ReadOnly = true;
            dgcdetZal.Resizable = DataGridViewTriState.True;
            dgcdetZal.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcdetZal.Width = 44;
            // 
            // dgcdetStawkaVAT
            // 
            dgcdetStawkaVAT.DataPropertyName = "StawkaVAT";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            dgcdetStawkaVAT.DefaultCellStyle = dataGridViewCellStyle7;
            dgcdetStawkaVAT.HeaderText = "Stawka VAT";
            dgcdetStawkaVAT.Name = "dgcdetStawkaVAT";
            dgcdetStawkaVAT.ReadOnly = true;
            dgcdetStawkaVAT.Width = 60;
            // 
            // dgcdetGrupyVAT
            // 
            dgcdetGrupyVAT.DataPropertyName = "GrupyVAT";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "####";
            dataGridViewCellStyle8.NullValue = null;
            dgcdetGrupyVAT.DefaultCellStyle = dataGridViewCellStyle8;
            dgcdetGrupyVAT.HeaderText = "Grupy VAT";
            dgcdetGrupyVAT.Name = "dgcdetGrupyVAT";
            dgcdetGrupyVAT.ReadOnly = true;
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = Color.Honeydew;
            panTopDetail.Controls.Add(lGrupaR);
            panTopDetail.Controls.Add(lblSzczegoly);
            panTopDetail.Dock = DockStyle.Top;
            panTopDetail.Location = new Point(0, 0);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new Size(914, 40);
            panTopDetail.TabIndex = 0;
            // 
            // lGrupaR
            // 
            lGrupaR.AutoSize = true;
            lGrupaR.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lGrupaR.ForeColor = SystemColors.ControlText;
            lGrupaR.Location = new Point(206, 14);
            lGrupaR.Name = "lGrupaR";
            lGrupaR.Size = new Size(130, 20);
            lGrupaR.TabIndex = 5;
            lGrupaR.Text = "Wybrana grupa";
            // 
            // lblSzczegoly
            // 
            lblSzczegoly.AutoSize = true;
            lblSzczegoly.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblSzczegoly.Location = new Point(7, 14);
            lblSzczegoly.Name = "lblSzczegoly";
            lblSzczegoly.Size = new Size(177, 15);
            lblSzczegoly.TabIndex = 4;
            lblSzczegoly.Text = "Wykaz rejestrów w grupie: ";
            // 
            // F_WykazRej
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(914, 526);
            Controls.Add(splitContainer);
            DoubleBuffered = true;
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_WykazRej";
            Text = "Wykaz rejestrów VAT";
            FormClosed += F_Schematy_FormClosed;
            Shown += F_Schematy_Shown;
            KeyDown += F_Schematy_KeyDown;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTopMain.ResumeLayout(false);
            panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            ResumeLayout(false);

        }
    }
}
