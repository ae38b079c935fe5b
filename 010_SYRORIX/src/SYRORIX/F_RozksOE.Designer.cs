using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_RozksOE
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private Panel panTopInfo;
        private ImageList imgList;
        private Label lblKwota;
        private ToolStripLabel lFiltr;
        private readonly Guid _UIDp = Guid.Empty;
        private Guid _UID = Guid.Empty;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPrint;
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        private string _RokObr = string.Empty;
        private Guid _UIDd = Guid.Empty;
        private readonly string _TypJN = string.Empty;
        private string columns2hide = string.Empty;
        private Label lblTresc;
        private Label lblKonto;
        private Label lblUwaga;
        private ContextMenuStrip cmsOpcje;
        private ToolStripMenuItem cmsOpcje_Kop;
        private ToolStripMenuItem cmsOpcje_Maska;
        private ToolStripMenuItem cmsOpcje_Konta;
        private ToolStripMenuItem cmsOpcje_Kasowanie;
        private readonly lanroVio.FormSettingStore frmSettings;
        private DataGridViewTextBoxColumn dgcOE;
        private DataGridViewTextBoxColumn dgcNazwaOE;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcSymbol;
        private DataGridViewTextBoxColumn dgcCecha;
        private DataGridViewTextBoxColumn dgcIlosc;
        private DataGridViewTextBoxColumn dgcJm;
        private DataGridViewTextBoxColumn dgcAktualizacja;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private ToolStripDropDownButton btnWykonaj;
        private ToolStripMenuItem btnWykonaj1;
        private ToolStripMenuItem btnWykonaj2;
        private ToolStripMenuItem btnWykonaj3;
        private ToolStripMenuItem btnWykonaj4;


        private enum PanParamSize
        {
            max = 72,
            min = 32
        }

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
        /// jej zawartości za pomocą edytora kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozksOE));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnWykonaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWykonaj1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWykonaj2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWykonaj3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWykonaj4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAktualizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblUwaga = new System.Windows.Forms.Label();
            this.lblTresc = new System.Windows.Forms.Label();
            this.lblKonto = new System.Windows.Forms.Label();
            this.lblKwota = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_Kop = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Maska = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Konta = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Kasowanie = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnPrint,
            this.btnWykonaj,
            this.sep5,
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
            this.bindingNavi.Size = new System.Drawing.Size(923, 28);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 25);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 25);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 25);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 25);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 25);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnWykonaj
            // 
            this.btnWykonaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWykonaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWykonaj1,
            this.btnWykonaj2,
            this.btnWykonaj3,
            this.btnWykonaj4});
            this.btnWykonaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWykonaj.Image")));
            this.btnWykonaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWykonaj.Name = "btnWykonaj";
            this.btnWykonaj.Size = new System.Drawing.Size(84, 25);
            this.btnWykonaj.Text = "Wykonaj";
            // 
            // btnWykonaj1
            // 
            this.btnWykonaj1.Name = "btnWykonaj1";
            this.btnWykonaj1.Size = new System.Drawing.Size(326, 26);
            this.btnWykonaj1.Text = "Kopiuj z innego dekretu";
            this.btnWykonaj1.Click += new System.EventHandler(this.btnWykonaj1_Click);
            // 
            // btnWykonaj2
            // 
            this.btnWykonaj2.Name = "btnWykonaj2";
            this.btnWykonaj2.Size = new System.Drawing.Size(326, 26);
            this.btnWykonaj2.Text = "Wstaw puste pozycje wg maski";
            this.btnWykonaj2.Click += new System.EventHandler(this.btnWykonaj2_Click);
            // 
            // btnWykonaj3
            // 
            this.btnWykonaj3.Name = "btnWykonaj3";
            this.btnWykonaj3.Size = new System.Drawing.Size(326, 26);
            this.btnWykonaj3.Text = "Kopiuj symbole OE na konta (Ctrl L)";
            this.btnWykonaj3.Click += new System.EventHandler(this.btnWykonaj3_Click);
            // 
            // btnWykonaj4
            // 
            this.btnWykonaj4.Name = "btnWykonaj4";
            this.btnWykonaj4.Size = new System.Drawing.Size(326, 26);
            this.btnWykonaj4.Text = "Wyrzuć wszystkie pozycje";
            this.btnWykonaj4.Click += new System.EventHandler(this.btnWykonaj4_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 28);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOE,
            this.dgcNazwaOE,
            this.dgcKwota,
            this.dgcSymbol,
            this.dgcCecha,
            this.dgcIlosc,
            this.dgcJm,
            this.dgcAktualizacja,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 101);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(923, 538);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = null;
            this.dgcOE.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            this.dgcOE.Width = 250;
            // 
            // dgcNazwaOE
            // 
            this.dgcNazwaOE.DataPropertyName = "NazwaOE";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaOE.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwaOE.HeaderText = "Nazwa OE";
            this.dgcNazwaOE.Name = "dgcNazwaOE";
            this.dgcNazwaOE.ReadOnly = true;
            this.dgcNazwaOE.Width = 300;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSymbol.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcSymbol.HeaderText = "Obiekt";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            // 
            // dgcCecha
            // 
            this.dgcCecha.DataPropertyName = "Cecha";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcCecha.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcCecha.HeaderText = "Cecha";
            this.dgcCecha.Name = "dgcCecha";
            this.dgcCecha.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            // 
            // dgcJm
            // 
            this.dgcJm.DataPropertyName = "Jm";
            this.dgcJm.HeaderText = "Jm";
            this.dgcJm.Name = "dgcJm";
            this.dgcJm.ReadOnly = true;
            this.dgcJm.Width = 60;
            // 
            // dgcAktualizacja
            // 
            this.dgcAktualizacja.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcAktualizacja.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcAktualizacja.HeaderText = "Aktuazlizacja";
            this.dgcAktualizacja.Name = "dgcAktualizacja";
            this.dgcAktualizacja.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblUwaga);
            this.panTopInfo.Controls.Add(this.lblTresc);
            this.panTopInfo.Controls.Add(this.lblKonto);
            this.panTopInfo.Controls.Add(this.lblKwota);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(923, 73);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblUwaga
            // 
            this.lblUwaga.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwaga.ForeColor = System.Drawing.Color.Red;
            this.lblUwaga.Location = new System.Drawing.Point(630, 34);
            this.lblUwaga.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblUwaga.Name = "lblUwaga";
            this.lblUwaga.Size = new System.Drawing.Size(261, 17);
            this.lblUwaga.TabIndex = 13;
            this.lblUwaga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTresc
            // 
            this.lblTresc.AutoSize = true;
            this.lblTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc.Location = new System.Drawing.Point(5, 43);
            this.lblTresc.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTresc.Name = "lblTresc";
            this.lblTresc.Size = new System.Drawing.Size(44, 17);
            this.lblTresc.TabIndex = 12;
            this.lblTresc.Text = "Tresc";
            // 
            // lblKonto
            // 
            this.lblKonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new System.Drawing.Point(5, 7);
            this.lblKonto.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(245, 18);
            this.lblKonto.TabIndex = 11;
            this.lblKonto.Text = "konto";
            this.lblKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKwota
            // 
            this.lblKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwota.Location = new System.Drawing.Point(630, 8);
            this.lblKwota.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblKwota.Name = "lblKwota";
            this.lblKwota.Size = new System.Drawing.Size(261, 17);
            this.lblKwota.TabIndex = 4;
            this.lblKwota.Text = "Kwota";
            this.lblKwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_Kop,
            this.cmsOpcje_Maska,
            this.cmsOpcje_Konta,
            this.cmsOpcje_Kasowanie});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(238, 92);
            // 
            // cmsOpcje_Kop
            // 
            this.cmsOpcje_Kop.Name = "cmsOpcje_Kop";
            this.cmsOpcje_Kop.Size = new System.Drawing.Size(237, 22);
            this.cmsOpcje_Kop.Text = "Kopiuj z innego dekretu";
            this.cmsOpcje_Kop.Click += new System.EventHandler(this.cmsOpcje_Kop_Click);
            // 
            // cmsOpcje_Maska
            // 
            this.cmsOpcje_Maska.Name = "cmsOpcje_Maska";
            this.cmsOpcje_Maska.Size = new System.Drawing.Size(237, 22);
            this.cmsOpcje_Maska.Text = "Wstaw puste pozycje wg maski";
            this.cmsOpcje_Maska.Click += new System.EventHandler(this.cmsOpcje_Maska_Click);
            // 
            // cmsOpcje_Konta
            // 
            this.cmsOpcje_Konta.Name = "cmsOpcje_Konta";
            this.cmsOpcje_Konta.Size = new System.Drawing.Size(237, 22);
            this.cmsOpcje_Konta.Text = "Kopiuj symbole OE na konta";
            this.cmsOpcje_Konta.Click += new System.EventHandler(this.cmsOpcje_Konta_Click);
            // 
            // cmsOpcje_Kasowanie
            // 
            this.cmsOpcje_Kasowanie.Name = "cmsOpcje_Kasowanie";
            this.cmsOpcje_Kasowanie.Size = new System.Drawing.Size(237, 22);
            this.cmsOpcje_Kasowanie.Text = "Wyrzuć wszystkie pozycje";
            this.cmsOpcje_Kasowanie.Click += new System.EventHandler(this.cmsOpcje_Kasowanie_Click);
            // 
            // F_RozksOE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 639);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_RozksOE";
            this.Text = "Obiekty ewidencyjne, jednostki naturalne";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RozksOE_FormClosed);
            this.Shown += new System.EventHandler(this.F_RozksOE_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozksOE_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
