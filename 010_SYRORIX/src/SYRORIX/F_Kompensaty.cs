/*
 * Shows, for one contractor, one accounting year and one JK value, the compensation headers in a
 * main grid and, below it, the two detail lists of the selected header side by side: rows of type
 * 'Z' and rows of type 'N'. LoadData fills the header table from SQL Server and hooks
 * CurrentChanged, so each change of the selected header runs LoadDetailData, which reloads both
 * detail tables for that header's ID. Edits open modal dialogs, while deletes, type moves and flag
 * changes run direct SQL, after which RefreshIt reloads everything and tries to reselect the same
 * rows by ID. Most actions stop early when the rights check returns true, when _Blokada is set, or
 * when the selected header's Zap value is not 0.
 */
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using FRPrintingForm;
using sellaVex;
using lanroVio;

namespace SYRORIX;

/// <summary>
/// Construction only stores the context values; the labels and grids are filled when the form is
/// first shown, and Ustaw can point an open instance at another contractor and reload it.
/// </summary>
public class F_Kompensaty : Form
{
    /// <summary>
    /// Keyed by the form's Name, applied in Shown and saved in FormClosed.
    /// </summary>
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// Rebuilt by every LoadData with a select and a delete command; SaveData writes dt through it,
    /// so LoadData must have run before SaveData.
    /// </summary>
    private SqlDataAdapter da;

    /// <summary>
    /// Replaced by every LoadDetailData and null until LoadDetailData first runs.
    /// </summary>
    private BindingSource bsN;

    private SqlDataAdapter daN;

    private BindingSource bsZ;

    private SqlDataAdapter daZ;

    /// <summary>
    /// Replaced by every LoadData, which subscribes CurrentChanged on the new instance.
    /// </summary>
    private BindingSource bs = new();

    private DataTable dt = new();

    private DataTable dtN = new();

    private DataTable dtZ = new();

    /// <summary>
    /// When true, editing, deleting, the archive toggle and the Z/N actions return at once, and
    /// btnD is disabled in Shown.
    /// </summary>
    private bool _Blokada;

    private string _RokObr = "";

    /// <summary>
    /// Archive filter mode set by xW_Click: 0 shows all headers, 1 only those with Arch=0, 2 only
    /// those with Arch=1.
    /// </summary>
    private byte _Co = 0;

    /// <summary>
    /// Starts at -1 and is replaced by the constructor and by Ustaw.
    /// </summary>
    private short _JK = -1;

    private int _IDKontr = -1;

    private IContainer components;

    private ContextMenuStrip cmsOpcje1;

    private ToolStripMenuItem cmsOpcje_A;

    private ToolStripMenuItem cmsOpcje_D;

    #region Designer 

    private Panel panel1;

    private Panel panel2;

    private DataGridView dgMain;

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

    private ToolStripButton btnEdit;

    private ToolStripButton btnDelete;

    private ToolStripSeparator sep4;

    private ToolStripButton btnExportToCSV;

    private ToolStripButton btnPrint;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripButton btnExit;

    private ToolStripButton btnRefresh;

    private Panel panel3;

    private Panel panel5;

    private BindingNavigator bindingNaviN;

    private ToolStripLabel toolStripLabel2;

    private ToolStripButton toolStripButton11;

    private ToolStripSeparator toolStripSeparator8;

    private ToolStripButton toolStripButton12;

    private ToolStripTextBox toolStripTextBox2;

    private ToolStripSeparator toolStripSeparator9;

    private ToolStripButton toolStripButton13;

    private ToolStripButton toolStripButton14;

    private ToolStripSeparator toolStripSeparator10;

    private ToolStripButton btnEditN;

    private ToolStripButton btnDeleteN;

    private ToolStripSeparator toolStripSeparator11;

    private Panel panel4;

    private DataGridView dgZ;

    private BindingNavigator bindingNaviZ;

    private ToolStripLabel toolStripLabel1;

    private ToolStripButton toolStripButton1;

    private ToolStripSeparator toolStripSeparator2;

    private ToolStripButton toolStripButton2;

    private ToolStripTextBox toolStripTextBox1;

    private ToolStripSeparator toolStripSeparator3;

    private ToolStripButton toolStripButton3;

    private ToolStripButton toolStripButton4;

    private ToolStripSeparator toolStripSeparator4;

    private ToolStripButton btnEditZ;

    private ToolStripButton btnDeleteZ;

    private ToolStripSeparator toolStripSeparator5;

    private Panel panel7;

    private Label label4;

    private Panel panel6;

    private Label label3;

    private Label lRokObr;

    private Label lAdres;

    private Label lKontr;

    private Label lNIP;

    private ToolStripButton btnA;

    private ToolStripSeparator toolStripSeparator6;

    private ToolStripButton btnD;

    private ToolStripSeparator toolStripSeparator7;

    private GroupBox xPozycje;

    private RadioButton xA;

    private RadioButton xB;

    private RadioButton xW;

    private DataGridView dgN;

    private DataGridViewTextBoxColumn dgcFakturaN;

    private DataGridViewTextBoxColumn dgcDataWystawieniaN;

    private DataGridViewTextBoxColumn dgcKwotaN;

    private DataGridViewCheckBoxColumn dgcZostajeN;

    private DataGridViewTextBoxColumn dgcFakturaZ;

    private DataGridViewTextBoxColumn dgcDataWystawieniaZ;

    private DataGridViewTextBoxColumn dgcKwotaZ;

    private DataGridViewCheckBoxColumn dgcZostajeZ;

    private ToolStripButton btnSN;

    private ToolStripButton btnNZ;

    private ToolStripButton btnSZ;

    private ToolStripButton btnZN;

    private DataGridViewCheckBoxColumn dgcArch;

    private DataGridViewTextBoxColumn dgcNrPaczki;

    private DataGridViewTextBoxColumn dgcNrDow;

    private DataGridViewTextBoxColumn dgcDataKompensaty;

    private DataGridViewTextBoxColumn dgcZob;

    private DataGridViewTextBoxColumn dgcNal;

    private DataGridViewTextBoxColumn dgcSaldo;

    private DataGridViewTextBoxColumn dgcUzytkownik;

    /// <summary>
    /// Disposing components releases the context menu and the three binding navigators created on
    /// that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout; it also wires the events: all three radio buttons share xW_Click, and
    /// KeyPreview is on so F_Kompensaty_KeyDown sees keys before the focused grid.
    /// </summary>
    private void InitializeComponent()
    {
	    this.components = new System.ComponentModel.Container();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYRORIX.F_Kompensaty));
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
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
	    this.cmsOpcje1 = new System.Windows.Forms.ContextMenuStrip(this.components);
	    this.cmsOpcje_A = new System.Windows.Forms.ToolStripMenuItem();
	    this.cmsOpcje_D = new System.Windows.Forms.ToolStripMenuItem();
	    this.panel1 = new System.Windows.Forms.Panel();
	    this.xPozycje = new System.Windows.Forms.GroupBox();
	    this.xA = new System.Windows.Forms.RadioButton();
	    this.xB = new System.Windows.Forms.RadioButton();
	    this.xW = new System.Windows.Forms.RadioButton();
	    this.lRokObr = new System.Windows.Forms.Label();
	    this.lAdres = new System.Windows.Forms.Label();
	    this.lKontr = new System.Windows.Forms.Label();
	    this.lNIP = new System.Windows.Forms.Label();
	    this.panel2 = new System.Windows.Forms.Panel();
	    this.dgMain = new System.Windows.Forms.DataGridView();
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
	    this.btnEdit = new System.Windows.Forms.ToolStripButton();
	    this.btnDelete = new System.Windows.Forms.ToolStripButton();
	    this.sep4 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
	    this.btnPrint = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnRefresh = new System.Windows.Forms.ToolStripButton();
	    this.btnA = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnD = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnExit = new System.Windows.Forms.ToolStripButton();
	    this.panel3 = new System.Windows.Forms.Panel();
	    this.panel5 = new System.Windows.Forms.Panel();
	    this.dgN = new System.Windows.Forms.DataGridView();
	    this.dgcFakturaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcDataWystawieniaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcKwotaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcZostajeN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
	    this.bindingNaviN = new System.Windows.Forms.BindingNavigator(this.components);
	    this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
	    this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
	    this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
	    this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
	    this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnEditN = new System.Windows.Forms.ToolStripButton();
	    this.btnDeleteN = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnSN = new System.Windows.Forms.ToolStripButton();
	    this.btnNZ = new System.Windows.Forms.ToolStripButton();
	    this.panel7 = new System.Windows.Forms.Panel();
	    this.label4 = new System.Windows.Forms.Label();
	    this.panel4 = new System.Windows.Forms.Panel();
	    this.dgZ = new System.Windows.Forms.DataGridView();
	    this.dgcFakturaZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcDataWystawieniaZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcKwotaZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcZostajeZ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
	    this.bindingNaviZ = new System.Windows.Forms.BindingNavigator(this.components);
	    this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
	    this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
	    this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
	    this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
	    this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnEditZ = new System.Windows.Forms.ToolStripButton();
	    this.btnDeleteZ = new System.Windows.Forms.ToolStripButton();
	    this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
	    this.btnSZ = new System.Windows.Forms.ToolStripButton();
	    this.btnZN = new System.Windows.Forms.ToolStripButton();
	    this.panel6 = new System.Windows.Forms.Panel();
	    this.label3 = new System.Windows.Forms.Label();
	    this.dgcArch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
	    this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcDataKompensaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcZob = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcNal = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.cmsOpcje1.SuspendLayout();
	    this.panel1.SuspendLayout();
	    this.xPozycje.SuspendLayout();
	    this.panel2.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
	    this.bindingNavi.SuspendLayout();
	    this.panel3.SuspendLayout();
	    this.panel5.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgN)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.bindingNaviN)).BeginInit();
	    this.bindingNaviN.SuspendLayout();
	    this.panel7.SuspendLayout();
	    this.panel4.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgZ)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.bindingNaviZ)).BeginInit();
	    this.bindingNaviZ.SuspendLayout();
	    this.panel6.SuspendLayout();
	    this.SuspendLayout();
            this.cmsOpcje1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_A,
            this.cmsOpcje_D});
            this.cmsOpcje1.Name = "cmsOpcje";
            this.cmsOpcje1.Size = new System.Drawing.Size(165, 48);
            // 
            // cmsOpcje_A
            // 
            this.cmsOpcje_A.Name = "cmsOpcje_A";
            this.cmsOpcje_A.Size = new System.Drawing.Size(164, 22);
            this.cmsOpcje_A.Text = "Archiwum ";
            this.cmsOpcje_A.ToolTipText = "Przenieś do archiwum / Cofnij z archiwum";
            this.cmsOpcje_A.Click += new System.EventHandler(this.cmsOpcje_A_Click);
            // 
            // cmsOpcje_D
            // 
            this.cmsOpcje_D.Name = "cmsOpcje_D";
            this.cmsOpcje_D.Size = new System.Drawing.Size(164, 22);
            this.cmsOpcje_D.Text = "Dowód księgowy";
            this.cmsOpcje_D.ToolTipText = "Zapisz kompensate do dowodu księgowego";
            this.cmsOpcje_D.Click += new System.EventHandler(this.cmsOpcje_D_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Honeydew;
            this.panel1.Controls.Add(this.xPozycje);
            this.panel1.Controls.Add(this.lRokObr);
            this.panel1.Controls.Add(this.lAdres);
            this.panel1.Controls.Add(this.lKontr);
            this.panel1.Controls.Add(this.lNIP);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 98);
            this.panel1.TabIndex = 9;
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xA);
            this.xPozycje.Controls.Add(this.xB);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(8, 0);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(448, 36);
            this.xPozycje.TabIndex = 20;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pokazać ";
            // 
            // xA
            // 
            this.xA.AutoSize = true;
            this.xA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xA.Location = new System.Drawing.Point(302, 10);
            this.xA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xA.Name = "xA";
            this.xA.Size = new System.Drawing.Size(110, 19);
            this.xA.TabIndex = 2;
            this.xA.Text = "Tylko archiwum";
            this.xA.UseVisualStyleBackColor = true;
            this.xA.Click += new System.EventHandler(this.xW_Click);
            // 
            // xB
            // 
            this.xB.AutoSize = true;
            this.xB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xB.Location = new System.Drawing.Point(178, 10);
            this.xB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xB.Name = "xB";
            this.xB.Size = new System.Drawing.Size(103, 19);
            this.xB.TabIndex = 1;
            this.xB.Text = "Bez archiwum";
            this.xB.UseVisualStyleBackColor = true;
            this.xB.Click += new System.EventHandler(this.xW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Checked = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(78, 10);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(75, 19);
            this.xW.TabIndex = 0;
            this.xW.TabStop = true;
            this.xW.Text = "Wszystko";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xW_Click);
            // 
            // lRokObr
            // 
            this.lRokObr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lRokObr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRokObr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lRokObr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lRokObr.Location = new System.Drawing.Point(828, 9);
            this.lRokObr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lRokObr.Name = "lRokObr";
            this.lRokObr.Size = new System.Drawing.Size(143, 20);
            this.lRokObr.TabIndex = 19;
            this.lRokObr.Text = "rok";
            this.lRokObr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lAdres
            // 
            this.lAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lAdres.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lAdres.Location = new System.Drawing.Point(254, 75);
            this.lAdres.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lAdres.Name = "lAdres";
            this.lAdres.Size = new System.Drawing.Size(617, 20);
            this.lAdres.TabIndex = 18;
            this.lAdres.Text = "adres:";
            // 
            // lKontr
            // 
            this.lKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKontr.Location = new System.Drawing.Point(4, 43);
            this.lKontr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(867, 20);
            this.lKontr.TabIndex = 17;
            this.lKontr.Text = "kontrahent";
            // 
            // lNIP
            // 
            this.lNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lNIP.Location = new System.Drawing.Point(4, 75);
            this.lNIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lNIP.Name = "lNIP";
            this.lNIP.Size = new System.Drawing.Size(200, 20);
            this.lNIP.TabIndex = 16;
            this.lNIP.Text = "NIP";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgMain);
            this.panel2.Controls.Add(this.bindingNavi);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 98);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 563);
            this.panel2.TabIndex = 10;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcArch,
            this.dgcNrPaczki,
            this.dgcNrDow,
            this.dgcDataKompensaty,
            this.dgcZob,
            this.dgcNal,
            this.dgcSaldo,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 28);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(984, 535);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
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
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnA,
            this.toolStripSeparator6,
            this.btnD,
            this.toolStripSeparator7,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(984, 28);
            this.bindingNavi.TabIndex = 3;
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
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 28);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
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
            // btnA
            // 
            this.btnA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnA.Image = ((System.Drawing.Image)(resources.GetObject("btnA.Image")));
            this.btnA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(24, 25);
            this.btnA.Text = "A";
            this.btnA.ToolTipText = "Archiwum";
            this.btnA.Click += new System.EventHandler(this.btnA_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            // 
            // btnD
            // 
            this.btnD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnD.Image = ((System.Drawing.Image)(resources.GetObject("btnD.Image")));
            this.btnD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(25, 25);
            this.btnD.Text = "D";
            this.btnD.ToolTipText = "Dowód księgowy";
            this.btnD.Click += new System.EventHandler(this.btnD_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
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
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 401);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 260);
            this.panel3.TabIndex = 11;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgN);
            this.panel5.Controls.Add(this.bindingNaviN);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(498, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(498, 260);
            this.panel5.TabIndex = 1;
            // 
            // dgN
            // 
            this.dgN.AllowUserToAddRows = false;
            this.dgN.AllowUserToDeleteRows = false;
            this.dgN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcFakturaN,
            this.dgcDataWystawieniaN,
            this.dgcKwotaN,
            this.dgcZostajeN});
            this.dgN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgN.Location = new System.Drawing.Point(0, 58);
            this.dgN.Margin = new System.Windows.Forms.Padding(4);
            this.dgN.Name = "dgN";
            this.dgN.ReadOnly = true;
            this.dgN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgN.Size = new System.Drawing.Size(498, 202);
            this.dgN.TabIndex = 12;
            // 
            // dgcFakturaN
            // 
            this.dgcFakturaN.DataPropertyName = "Faktura";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcFakturaN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcFakturaN.Frozen = true;
            this.dgcFakturaN.HeaderText = "Nr dokumentu";
            this.dgcFakturaN.Name = "dgcFakturaN";
            this.dgcFakturaN.ReadOnly = true;
            this.dgcFakturaN.Width = 180;
            // 
            // dgcDataWystawieniaN
            // 
            this.dgcDataWystawieniaN.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcDataWystawieniaN.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDataWystawieniaN.HeaderText = "Data dok.";
            this.dgcDataWystawieniaN.Name = "dgcDataWystawieniaN";
            this.dgcDataWystawieniaN.ReadOnly = true;
            // 
            // dgcKwotaN
            // 
            this.dgcKwotaN.DataPropertyName = "Kwota";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKwotaN.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwotaN.FillWeight = 110F;
            this.dgcKwotaN.HeaderText = "Kwota";
            this.dgcKwotaN.Name = "dgcKwotaN";
            this.dgcKwotaN.ReadOnly = true;
            // 
            // dgcZostajeN
            // 
            this.dgcZostajeN.DataPropertyName = "Zostaje";
            this.dgcZostajeN.HeaderText = "Z";
            this.dgcZostajeN.Name = "dgcZostajeN";
            this.dgcZostajeN.ReadOnly = true;
            this.dgcZostajeN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcZostajeN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcZostajeN.Width = 40;
            // 
            // bindingNaviN
            // 
            this.bindingNaviN.AddNewItem = null;
            this.bindingNaviN.CountItem = this.toolStripLabel2;
            this.bindingNaviN.CountItemFormat = "z {0}";
            this.bindingNaviN.DeleteItem = null;
            this.bindingNaviN.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton11,
            this.toolStripSeparator8,
            this.toolStripButton12,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator9,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripSeparator10,
            this.btnEditN,
            this.btnDeleteN,
            this.toolStripSeparator11,
            this.btnSN,
            this.btnNZ});
            this.bindingNaviN.Location = new System.Drawing.Point(0, 30);
            this.bindingNaviN.MoveFirstItem = this.toolStripButton11;
            this.bindingNaviN.MoveLastItem = this.toolStripButton14;
            this.bindingNaviN.MoveNextItem = this.toolStripButton13;
            this.bindingNaviN.MovePreviousItem = this.toolStripButton12;
            this.bindingNaviN.Name = "bindingNaviN";
            this.bindingNaviN.PositionItem = this.toolStripTextBox2;
            this.bindingNaviN.Size = new System.Drawing.Size(498, 28);
            this.bindingNaviN.TabIndex = 5;
            this.bindingNaviN.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(40, 25);
            this.toolStripLabel2.Text = "z {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.RightToLeftAutoMirrorImage = true;
            this.toolStripButton11.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton11.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.RightToLeftAutoMirrorImage = true;
            this.toolStripButton12.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton12.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(85, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.RightToLeftAutoMirrorImage = true;
            this.toolStripButton13.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton13.Text = "Następny rekord";
            this.toolStripButton13.ToolTipText = "Następny rekord";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.RightToLeftAutoMirrorImage = true;
            this.toolStripButton14.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton14.Text = "Ostatni rekord";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEditN
            // 
            this.btnEditN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditN.Image = ((System.Drawing.Image)(resources.GetObject("btnEditN.Image")));
            this.btnEditN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditN.Name = "btnEditN";
            this.btnEditN.Size = new System.Drawing.Size(23, 25);
            this.btnEditN.Text = "Edycja pozycji";
            this.btnEditN.Click += new System.EventHandler(this.btnEditN_Click);
            // 
            // btnDeleteN
            // 
            this.btnDeleteN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteN.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteN.Image")));
            this.btnDeleteN.Name = "btnDeleteN";
            this.btnDeleteN.RightToLeftAutoMirrorImage = true;
            this.btnDeleteN.Size = new System.Drawing.Size(23, 25);
            this.btnDeleteN.Text = "Usuń";
            this.btnDeleteN.Click += new System.EventHandler(this.btnDeleteN_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 28);
            // 
            // btnSN
            // 
            this.btnSN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSN.Image = ((System.Drawing.Image)(resources.GetObject("btnSN.Image")));
            this.btnSN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSN.Name = "btnSN";
            this.btnSN.Size = new System.Drawing.Size(23, 25);
            this.btnSN.Text = "Z";
            this.btnSN.ToolTipText = "Saldo zostaje na tym dokumencie (N)";
            this.btnSN.Click += new System.EventHandler(this.btnSN_Click);
            // 
            // btnNZ
            // 
            this.btnNZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNZ.Image = ((System.Drawing.Image)(resources.GetObject("btnNZ.Image")));
            this.btnNZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNZ.Name = "btnNZ";
            this.btnNZ.Size = new System.Drawing.Size(23, 25);
            this.btnNZ.Text = "Przenieś na zobowiązania";
            this.btnNZ.Click += new System.EventHandler(this.btnNZ_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Honeydew;
            this.panel7.Controls.Add(this.label4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(498, 30);
            this.panel7.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(197, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "Należności kompensaty";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgZ);
            this.panel4.Controls.Add(this.bindingNaviZ);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(498, 260);
            this.panel4.TabIndex = 0;
            // 
            // dgZ
            // 
            this.dgZ.AllowUserToAddRows = false;
            this.dgZ.AllowUserToDeleteRows = false;
            this.dgZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcFakturaZ,
            this.dgcDataWystawieniaZ,
            this.dgcKwotaZ,
            this.dgcZostajeZ});
            this.dgZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZ.Location = new System.Drawing.Point(0, 58);
            this.dgZ.Margin = new System.Windows.Forms.Padding(4);
            this.dgZ.Name = "dgZ";
            this.dgZ.ReadOnly = true;
            this.dgZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgZ.Size = new System.Drawing.Size(498, 202);
            this.dgZ.TabIndex = 6;
            // 
            // dgcFakturaZ
            // 
            this.dgcFakturaZ.DataPropertyName = "Faktura";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcFakturaZ.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcFakturaZ.Frozen = true;
            this.dgcFakturaZ.HeaderText = "Nr dokumentu";
            this.dgcFakturaZ.Name = "dgcFakturaZ";
            this.dgcFakturaZ.ReadOnly = true;
            this.dgcFakturaZ.Width = 180;
            // 
            // dgcDataWystawieniaZ
            // 
            this.dgcDataWystawieniaZ.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcDataWystawieniaZ.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcDataWystawieniaZ.HeaderText = "Data dok.";
            this.dgcDataWystawieniaZ.Name = "dgcDataWystawieniaZ";
            this.dgcDataWystawieniaZ.ReadOnly = true;
            // 
            // dgcKwotaZ
            // 
            this.dgcKwotaZ.DataPropertyName = "Kwota";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcKwotaZ.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKwotaZ.FillWeight = 110F;
            this.dgcKwotaZ.HeaderText = "Kwota";
            this.dgcKwotaZ.Name = "dgcKwotaZ";
            this.dgcKwotaZ.ReadOnly = true;
            // 
            // dgcZostajeZ
            // 
            this.dgcZostajeZ.DataPropertyName = "Zostaje";
            this.dgcZostajeZ.HeaderText = "Z";
            this.dgcZostajeZ.Name = "dgcZostajeZ";
            this.dgcZostajeZ.ReadOnly = true;
            this.dgcZostajeZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcZostajeZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcZostajeZ.Width = 40;
            // 
            // bindingNaviZ
            // 
            this.bindingNaviZ.AddNewItem = null;
            this.bindingNaviZ.CountItem = this.toolStripLabel1;
            this.bindingNaviZ.CountItemFormat = "z {0}";
            this.bindingNaviZ.DeleteItem = null;
            this.bindingNaviZ.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviZ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.btnEditZ,
            this.btnDeleteZ,
            this.toolStripSeparator5,
            this.btnSZ,
            this.btnZN});
            this.bindingNaviZ.Location = new System.Drawing.Point(0, 30);
            this.bindingNaviZ.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviZ.MoveLastItem = this.toolStripButton4;
            this.bindingNaviZ.MoveNextItem = this.toolStripButton3;
            this.bindingNaviZ.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviZ.Name = "bindingNaviZ";
            this.bindingNaviZ.PositionItem = this.toolStripTextBox1;
            this.bindingNaviZ.Size = new System.Drawing.Size(498, 28);
            this.bindingNaviZ.TabIndex = 5;
            this.bindingNaviZ.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(40, 25);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(85, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEditZ
            // 
            this.btnEditZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditZ.Image = ((System.Drawing.Image)(resources.GetObject("btnEditZ.Image")));
            this.btnEditZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditZ.Name = "btnEditZ";
            this.btnEditZ.Size = new System.Drawing.Size(23, 25);
            this.btnEditZ.Text = "Edycja pozycji";
            this.btnEditZ.Click += new System.EventHandler(this.btnEditZ_Click);
            // 
            // btnDeleteZ
            // 
            this.btnDeleteZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteZ.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteZ.Image")));
            this.btnDeleteZ.Name = "btnDeleteZ";
            this.btnDeleteZ.RightToLeftAutoMirrorImage = true;
            this.btnDeleteZ.Size = new System.Drawing.Size(23, 25);
            this.btnDeleteZ.Text = "Usuń";
            this.btnDeleteZ.Click += new System.EventHandler(this.btnDeleteZ_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // 
            // btnSZ
            // 
            this.btnSZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSZ.Image = ((System.Drawing.Image)(resources.GetObject("btnSZ.Image")));
            this.btnSZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSZ.Name = "btnSZ";
            this.btnSZ.Size = new System.Drawing.Size(23, 25);
            this.btnSZ.Text = "Z";
            this.btnSZ.ToolTipText = "Saldo zostaje na tym dokumencie (Z)";
            this.btnSZ.Click += new System.EventHandler(this.btnSZ_Click);
            // 
            // btnZN
            // 
            this.btnZN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZN.Image = ((System.Drawing.Image)(resources.GetObject("btnZN.Image")));
            this.btnZN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZN.Name = "btnZN";
            this.btnZN.Size = new System.Drawing.Size(23, 25);
            this.btnZN.Text = "Przenieś na należności ";
            this.btnZN.Click += new System.EventHandler(this.btnZN_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Honeydew;
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(498, 30);
            this.panel6.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 20);
            this.label3.TabIndex = 17;
            this.label3.Text = "Zobowiązania kompensaty";
            // 
            // dgcArch
            // 
            this.dgcArch.DataPropertyName = "Arch";
            this.dgcArch.Frozen = true;
            this.dgcArch.HeaderText = "Arch";
            this.dgcArch.Name = "dgcArch";
            this.dgcArch.ReadOnly = true;
            this.dgcArch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcArch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcArch.Width = 40;
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNrPaczki.Frozen = true;
            this.dgcNrPaczki.HeaderText = "Zap-> paczka";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 60;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNrDow.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcNrDow.Frozen = true;
            this.dgcNrDow.HeaderText = "Zap-> dow.księgowy";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            this.dgcNrDow.Width = 160;
            // 
            // dgcDataKompensaty
            // 
            this.dgcDataKompensaty.DataPropertyName = "DataKompensaty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcDataKompensaty.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcDataKompensaty.HeaderText = "Data kompensaty";
            this.dgcDataKompensaty.Name = "dgcDataKompensaty";
            this.dgcDataKompensaty.ReadOnly = true;
            // 
            // dgcZob
            // 
            this.dgcZob.DataPropertyName = "Zob";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcZob.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcZob.HeaderText = "Zobowiązania";
            this.dgcZob.Name = "dgcZob";
            this.dgcZob.ReadOnly = true;
            // 
            // dgcNal
            // 
            this.dgcNal.DataPropertyName = "Nal";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcNal.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcNal.HeaderText = "Należności";
            this.dgcNal.Name = "dgcNal";
            this.dgcNal.ReadOnly = true;
            // 
            // dgcSaldo
            // 
            this.dgcSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcSaldo.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcSaldo.HeaderText = "Różnica (Z-N)";
            this.dgcSaldo.Name = "dgcSaldo";
            this.dgcSaldo.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            // 
            // F_Kompensaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_Kompensaty";
            this.Text = "Kompensaty kontrahenta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Kompensaty_FormClosed);
            this.Shown += new System.EventHandler(this.F_Kompensaty_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Kompensaty_KeyDown);
            this.cmsOpcje1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviN)).EndInit();
            this.bindingNaviN.ResumeLayout(false);
            this.bindingNaviN.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviZ)).EndInit();
            this.bindingNaviZ.ResumeLayout(false);
            this.bindingNaviZ.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion Designer

    /// <summary>
    /// The grids stay empty here; data is loaded in F_Kompensaty_Shown.
    /// </summary>
    public F_Kompensaty(bool Blokada, int IDKontr, string RokObr, short JK)
    {
	    InitializeComponent();
        _IDKontr = IDKontr;
        _RokObr = RokObr;
        _JK = JK;
        _Blokada = Blokada;

        // Name is set by InitializeComponent, so this must come after it for the settings key to
        // be right.
        frmSettings = new FormSettingStore(Name);

        lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgMain.AutoGenerateColumns = false;
        dgcDataKompensaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcArch.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZob.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcNal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        // One Font object is created here and the same instance is assigned to every header cell
        // of the three grids below.
        dgcArch.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
        dgcDataKompensaty.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcNrPaczki.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcNrDow.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcZob.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcNal.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcSaldo.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcUzytkownik.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;

        CommonInfo.DataGridDoubleBuffered(dgZ, true);
        dgZ.AutoGenerateColumns = false;
        dgcZostajeZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcDataWystawieniaZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcKwotaZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcFakturaZ.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcDataWystawieniaZ.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcKwotaZ.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcZostajeZ.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;

        CommonInfo.DataGridDoubleBuffered(dgN, true);
        dgN.AutoGenerateColumns = false;
        dgcZostajeN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcDataWystawieniaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcKwotaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcFakturaN.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcDataWystawieniaN.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcKwotaN.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
        dgcZostajeN.HeaderCell.Style.Font = dgcArch.HeaderCell.Style.Font;
    }

    /// <summary>
    /// Replaces the context, rewrites the header labels and reloads the list with nothing to
    /// reselect.
    /// </summary>
    public void Ustaw(bool Blokada, short IDKontr, string RokObr, short JK)
    {
        _IDKontr = IDKontr;
        _RokObr = RokObr;
        _Blokada = Blokada;
        _JK = JK;

        Ustawienia();
        LoadData(-1, false);
    }

    private void Edit()
    {
        // A true result from this rights check stops the method; the same pattern opens every
        // editing action in this class.
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count == 0)
            {
                return;
            }

            // Zap is 2 when the header is linked to a fktDowodyKs row and 0 otherwise, so linked
            // headers cannot be edited here.
            if (Convert.ToInt16((bs.Current as DataRowView)["Zap"]) > 0)
            {
                return;
            }

            int IDp = Convert.ToInt32((bs[bs.Position] as DataRowView)["ID"]);

            // Mode 1 with the header ID; after the modal dialog closes the list is reloaded and
            // the same header reselected.
            using var F_PoprP = new F_PoprP(1, IDp);
            F_PoprP.ShowDialog();
            LoadData(IDp, true);
        }
    }

    private void EditZ()
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bsZ.Count == 0)
            {
                return;
            }

            // The Zap check reads the selected header in bs, not the detail row.
            if (Convert.ToInt16((bs.Current as DataRowView)["Zap"]) > 0)
            {
                return;
            }

            int IDp = Convert.ToInt32((bs[bs.Position] as DataRowView)["ID"]);
            int IDSzcz = Convert.ToInt32((bsZ[bsZ.Position] as DataRowView)["ID"]);

            // Mode 2 with the ID of the selected Z detail row.
            using var F_PoprP = new F_PoprP(2, IDSzcz);
            F_PoprP.ShowDialog();
            LoadData(IDp, true);
            // Rebuilds bsZ so the Find below searches the freshly loaded rows.
            LoadDetailData();
            if (IDSzcz != -1)
            {
                int index = bsZ.Find("ID", IDSzcz);
                if (index >= 0)
                {
                    bsZ.Position = index;
                }
            }
        }
    }

    private void EditN()
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bsN.Count == 0)
            {
                return;
            }

            if (Convert.ToInt16((bs.Current as DataRowView)["Zap"]) > 0)
            {
                return;
            }

            int IDp = Convert.ToInt32((bs[bs.Position] as DataRowView)["ID"]);

            int IDSzcz = Convert.ToInt32((bsN[bsN.Position] as DataRowView)["ID"]);

            // Mode 3 with the ID of the selected N detail row.
            using var F_PoprP = new F_PoprP(3, IDSzcz);
            F_PoprP.ShowDialog();
            LoadData(IDp, true);
            LoadDetailData();
            if (IDSzcz != -1)
            {
                int index = bsN.Find("ID", IDSzcz);
                if (index >= 0)
                {
                    bsN.Position = index;
                }
            }
        }
    }

    private void DeleteIt()
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Current == null)
            {
                return;
            }

            // ID of the row above, used to reselect after the reload; when the first row is
            // deleted it stays -1 and the reloaded list starts at its first row.
            int previous = -1;
            if (bs.Count > 1 && bs.Position > 0)
            {
                previous = (int)((bs[bs.Position - 1]) as DataRowView)["ID"];
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć kompensate ? ", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row deleted in dt; the database delete happens in
                // SaveData through the adapter's delete command.
                bs.RemoveCurrent();
                SaveData(previous);
            }
        }
    }

    private void DeleteItZ()
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            // Detail rows may only change while the header is not linked (Zap 0).
            if (bs.Count > 0 && Convert.ToByte((bs.Current as DataRowView)["Zap"]) == 0)
            {
                if (bsZ.Count > 0 && MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje zobowiązań ? ", "Uwaga!!!"))
                {
                    int previous = -1;
                    if (bsZ.Position > 0)
                    {
                        previous = Convert.ToInt32((bsZ[bsZ.Position - 1] as DataRowView)["ID"]);
                    }

                    int IDSzcz = Convert.ToInt32((bsZ.Current as DataRowView)["ID"]);

                    // Deletes in the database directly; RefreshIt then reloads the header sums,
                    // and if this was the header's last detail row the INNER JOIN in LoadData
                    // drops the header from the list.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM  fktKompensataSzcz  WHERE ID={0}", IDSzcz));

                    RefreshIt();

                    dgZ.Focus();
                    // Reselects the row that was above the deleted one, if it still exists.
                    if (previous > -1)
                    {
                        int index = bsZ.Find("ID", previous);
                        if (index >= 0)
                        {
                            bsZ.Position = index;
                        }
                    }
                }
            }
        }
    }

    private void DeleteItN()
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count > 0 && Convert.ToByte((bs.Current as DataRowView)["Zap"]) == 0)
            {
                if (bsN.Count > 0 && MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje należności ? ", "Uwaga!!!"))
                {
                    int previous = -1;
                    if (bsN.Position > 0)
                    {
                        previous = Convert.ToInt32((bsN[bsN.Position - 1] as DataRowView)["ID"]);
                    }

                    int IDSzcz = Convert.ToInt32((bsN.Current as DataRowView)["ID"]);

                    CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM  fktKompensataSzcz  WHERE ID={0}", IDSzcz));

                    RefreshIt();

                    dgN.Focus();
                    if (previous > -1)
                    {
                        int index = bsN.Find("ID", previous);
                        if (index >= 0)
                        {
                            bsN.Position = index;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Form.Validate runs validation on the active control; when it fails nothing is written, but
    /// the list is still reloaded, and because LoadData builds a new dt any pending deletion is
    /// dropped.
    /// </summary>
    private void SaveData(int IDd)
    {
        if (Validate())
        {
            try
            {
                bs.EndEdit();
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
        LoadData(IDd, true);
    }

    private void Ustawienia()
    {
        lRokObr.Text = _RokObr;

        // With no matching client row the form closes and the labels keep their designer texts.
        DataTable dtK = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblKlienci WHERE IDOdbiorcy={0}", _IDKontr), false, null);
        if (dtK.Rows.Count == 0)
        {
            Close();
            return;
        }
        // With ID 42 and a company name the label reads "42 - " followed by the name; a null name
        // leaves just "42".
        lKontr.Text = _IDKontr.ToString();
        if (dtK.Rows[0]["Nazwa_Firmy"] != DBNull.Value)
        {
            lKontr.Text += (" - " + (string)dtK.Rows[0]["Nazwa_Firmy"]);
        }

        lNIP.Text = "NIP: ";
        // A present NIP yields "NIP:  - " followed by the value, with two spaces from the two
        // literals.
        if (dtK.Rows[0]["NIP"] != DBNull.Value)
        {
            lNIP.Text += (" - " + (string)dtK.Rows[0]["NIP"]);
        }

        lAdres.Text = "Adres:";
        if (dtK.Rows[0]["Kod_Pocztowy"] != DBNull.Value)
        {
            lAdres.Text += (" " + (string)dtK.Rows[0]["Kod_Pocztowy"]);
        }
        if (dtK.Rows[0]["Miasto"] != DBNull.Value)
        {
            lAdres.Text += (" " + (string)dtK.Rows[0]["Miasto"]);
        }
        if (dtK.Rows[0]["Ulica"] != DBNull.Value)
        {
            lAdres.Text += (" , " + (string)dtK.Rows[0]["Ulica"]);
        }
    }

    /// <summary>
    /// ID is the header to reselect after loading, or -1 for none.
    /// </summary>
    public void LoadData(int ID, bool withFilter)
    {
        // The grid gets a new data source below, which loses its sort, so the column and order are
        // kept here.
        var lastSortedColumn = dgMain.SortedColumn;
        var lastSortOrder = dgMain.SortOrder;

        bs = new();
        dt = new();

        // A progress window stays open while the query runs and is closed after it, also when a
        // SqlException was caught.
        F_ProgressForm frmP = new();
        frmP.StepMsg = "Pobieram kompensaty danego kontrahenta";
        frmP.HideProgressBar = true;
        frmP.Show();
        try
        {
            string s = string.Empty;

            // One row per header: Nal sums N amounts, Zob sums Z amounts and Saldo is Zob minus
            // Nal, e.g. Z rows of 500 and N rows of 200 give Saldo 300. The INNER JOIN leaves out
            // headers without detail rows, and {0} takes the archive filter.
            s = @"SELECT k.ID,k.DataKompensaty,k.Arch,
                Zap=CASE WHEN d.UID Is Null THEN 0 ELSE 2 END,
                p.NrPaczki,d.NrDow,
                Nal=SUM(CASE WHEN s.Typ='N' THEN s.Kwota ELSE 0 END),
                Zob=SUM(CASE WHEN s.Typ='Z' THEN s.Kwota ELSE 0 END),
                Saldo=SUM(CASE WHEN s.Typ='Z' THEN s.Kwota ELSE -s.Kwota END),
                k.WskWaluty
                FROM fktKompensata k
                INNER JOIN fktKompensataSzcz s ON k.ID=s.ID_fktKompensata
                LEFT OUTER JOIN fktDowodyKs d ON k.UID_fktDowodyKs=d.UID
                LEFT OUTER JOIN fktPaczki  p ON d.UID_fktPaczki=p.UID
                WHERE (k.JK=@JK) AND (k.RokObr=@RokObr) AND (k.IDKontrahenta=@IDKontr) {0}
                GROUP BY k.ID,k.DataKompensaty,k.Arch,p.NrPaczki,d.NrDow,k.WskWaluty,
                CASE WHEN d.UID Is Null THEN 0 ELSE 2 END
                ORDER BY k.DataKompensaty DESC,k.ID DESC";
            // With _Co 1 this is " AND (Arch=0)", with _Co 2 " AND (Arch=1)"; with _Co 0 the slot
            // stays empty.
            string w = @" AND (Arch=" + (_Co - 1).ToString() + ")";

            SqlCommand cmd = new SqlCommand(string.Format(s, _Co == 0 ? "" : w), CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", _JK);
            // A null year is sent as an empty string.
            cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
            cmd.Parameters.AddWithValue("@IDKontr", _IDKontr);
            da = new(cmd);
            // Asks Fill to add key information from the result schema to dt.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // The adapter gets only this delete command, so Update has a command only for deleted
            // rows; @ID takes the row's ID column.
            SqlCommand delete = new SqlCommand(@"DELETE FROM fktKompensata WHERE ID=@ID", CommonInfo.Conn);
            delete.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            delete.Parameters["@ID"].SourceVersion = DataRowVersion.Current;
            delete.Parameters["@ID"].SourceColumn = "ID";
            da.DeleteCommand = delete;

            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        frmP.Close();

        // Bound even after a failed query, in which case bs has no data source and the grid shows
        // nothing.
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
        // Reapplies the sort saved above to the new data.
        if (lastSortedColumn != null)
            dgMain.Sort(lastSortedColumn, lastSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

        // With a single row the position is already 0, so reselecting is done only for two or more
        // rows.
        if (bs.Count > 1 && ID != -1)
        {
            int index = bs.Find("ID", ID);
            if (index >= 0)
            {
                bs.Position = index;
            }
        }

        // Position was set before this subscription, so the handler is called once directly to
        // load the detail lists for the current header.
        bs.CurrentChanged += bs_CurrentChanged;
        bs_CurrentChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// New binding sources and tables every call; with no current header both detail grids end up
    /// bound to empty sources.
    /// </summary>
    private void LoadDetailData()
    {
        bsN = new();
        dtN = new();
        bsZ = new();
        dtZ = new();

        if (bs.Current != null)
        {
            DataRowView dv = bs.Current as DataRowView;

            try
            {
                // Z rows of the header; Faktura and DataWystawienia come from the first
                // fktDowodyKsSzcz row with the linked UID and are null when none matches; rows are
                // sorted by that date.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT k.ID,k.Kwota,k.Zostaje,
                    Faktura=(SELECT TOP 1 Faktura FROM  fktDowodyKsSzcz WHERE UID=k.UID_fktDowodyKsSzcz),
                    DataWystawienia=(SELECT TOP 1 DataWystawienia FROM  fktDowodyKsSzcz WHERE UID=k.UID_fktDowodyKsSzcz)
                    FROM fktKompensataSzcz k 
                    WHERE (ID_fktKompensata={0}) AND (Typ='Z')
                    ORDER BY (SELECT TOP 1 DataWystawienia FROM  fktDowodyKsSzcz WHERE UID=k.UID_fktDowodyKsSzcz)", (int)dv["ID"]), CommonInfo.Conn);
                daZ = new(cmd);
                daZ.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daZ.Fill(dtZ);
                bsZ.DataSource = dtZ;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // Same query for the N rows of the header.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT k.ID,k.Kwota,k.Zostaje,
                    Faktura=(SELECT TOP 1 Faktura FROM  fktDowodyKsSzcz WHERE UID=k.UID_fktDowodyKsSzcz),
                    DataWystawienia=(SELECT TOP 1 DataWystawienia FROM  fktDowodyKsSzcz WHERE UID=k.UID_fktDowodyKsSzcz)
                    FROM fktKompensataSzcz k 
                    WHERE (ID_fktKompensata={0}) AND (Typ='N')
                    ORDER BY (SELECT TOP 1 DataWystawienia FROM  fktDowodyKsSzcz WHERE UID=k.UID_fktDowodyKsSzcz)", (int)dv["ID"]), CommonInfo.Conn);
                daN = new(cmd);
                daN.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daN.Fill(dtN);
                bsN.DataSource = dtN;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        dgZ.DataSource = bsZ;
        bindingNaviZ.BindingSource = bsZ;

        dgN.DataSource = bsN;
        bindingNaviN.BindingSource = bsN;
    }

    /// <summary>
    /// Any open F_PrintFR is closed first, so only one print window exists; the new one prints the
    /// current header by ID as an MDI child of this form's parent.
    /// </summary>
    private void PrintIt()
    {
        if (bs.Current == null)
        {
            return;
        }

        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

        F_PrintFR frmPrintFR = new F_PrintFR(F_PrintFR.zest.fk_Kompensata);
        frmPrintFR.Text = frmPrintFR.Text + lKontr.Text;
        frmPrintFR.CurrID = (int)((bs.Current as DataRowView)["ID"]);
        frmPrintFR.ReportFriendlyName = "Kompensata";
        frmPrintFR.MdiParent = MdiParent;
        frmPrintFR.Show();
    }

    /// <summary>
    /// Reloads and keeps the current header selected by ID, or -1 when the list is empty.
    /// </summary>
    private void RefreshIt()
    {
        int IDd = -1;
        if (bs.Current != null)
        {
            IDd = Convert.ToInt32((bs.Current as DataRowView)["ID"]);
        }
        LoadData(IDd, true);
    }

    private void bs_CurrentChanged(object sender, EventArgs e)
    {
        LoadDetailData();
    }

    /// <summary>
    /// Order matters: the rights check disables btnD, settings are applied, the labels are filled,
    /// then the data is loaded and dgMain focused if it has rows.
    /// </summary>
    private void F_Kompensaty_Shown(object sender, EventArgs e)
    {
        if (_Blokada || CommonInfo.LoginHasAppsRights("D", true, false))
        {
            btnD.Enabled = false;
        }

        frmSettings.ApplySettings(this);
        Ustawienia();
        LoadData(-1, false);

        if (dgMain.Rows.Count > 0)
        {
            dgMain.Focus();
        }
    }

    private void F_Kompensaty_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    /// <summary>
    /// Accelerator keys are looked up in Parametry.accelHash; Edit and Delete act on whichever of
    /// the three grids has focus and do nothing when none does.
    /// </summary>
    private void F_Kompensaty_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey acceleratorKey = new(e.KeyData);

        if (Parametry.accelHash.ContainsKey(acceleratorKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    {
                        Close();
                        break;
                    }

                case Accelerators.Edit:
                    {
                        if (dgMain.Focused)
                            Edit();
                        else if (dgZ.Focused)
                            EditZ();
                        else if (dgN.Focused)
                            EditN();
                        break;
                    }

                case Accelerators.Delete:
                    {
                        if (dgMain.Focused)
                            DeleteIt();
                        else if (dgZ.Focused)
                            DeleteItZ();
                        else if (dgN.Focused)
                            DeleteItN();
                        break;
                    }

                case Accelerators.Print:
                    {
                        PrintIt();
                        break;
                    }

                case Accelerators.Refresh:
                    {
                        RefreshIt();
                        break;
                    }

                // Filter is recognised and consumed but has no action on this form.
                case Accelerators.Filter:
                    {
                        break;
                    }
            }

            e.Handled = true;
            return;
        }

        // Enter is consumed even when dgMain is not focused, so the detail grids never receive it.
        if (e.KeyCode == Keys.Enter)
        {
            if (dgMain.Focused)
            {
                Edit();
            }

            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
    }

    /// <summary>
    /// A double click on the header row (index -1) is ignored.
    /// </summary>
    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0)
        {
            Edit();
        }
    }

    /// <summary>
    /// Moves focus to dgMain when it has rows.
    /// </summary>
    private void dgMain_MouseEnter(object sender, EventArgs e)
    {
        if (bs.Count > 0)
        {
            dgMain.Focus();
        }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        Edit();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        // Exports the main grid to CSV with ";" as the separator.
        CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        PrintIt();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        RefreshIt();
    }

    /// <summary>
    /// A right click first makes the clicked cell current, so bs.Current is the row under the mouse
    /// when a menu item runs, then shows the menu at the cursor.
    /// </summary>
    private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if ((e.RowIndex != -1) && (e.ColumnIndex != -1) && (e.Button == System.Windows.Forms.MouseButtons.Right))
        {
            DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgMain.CurrentCell = cell;

            Point clickPoint = dgMain.PointToClient(Cursor.Position);
            cmsOpcje1.Show(dgMain, clickPoint);
        }
    }

    /// <summary>
    /// Shared by all three radio buttons; e.g. with xB checked coT becomes 1, and the list reloads
    /// only when the mode changes, so clicking the already checked button does nothing.
    /// </summary>
    private void xW_Click(object sender, EventArgs e)
    {
        byte coT = 0;
        if (xB.Checked)
        {
            coT = 1;
        }
        if (xA.Checked)
        {
            coT = 2;
        }

        if (_Co != coT)
        {
            _Co = coT;
            RefreshIt();
        }
    }

    /// <summary>
    /// Flips Arch on the local row and toggles it in the database; the SQL CASE toggles the stored
    /// value on its own, independent of the local one.
    /// </summary>
    private void ZmienA()
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count > 0)
            {
                DataRow row = (bs.Current as DataRowView).Row;
                int IDd = (int)row["ID"];
                if (!(bool)row["Arch"])
                {
                    row["Arch"] = 1;
                }
                else
                {
                    row["Arch"] = 0;
                }

                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktKompensata SET Arch = CASE WHEN Arch=1 THEN 0 ELSE 1 END WHERE ID={0}", IDd));
                // With a filter active the toggled row may no longer match, so the list is
                // reloaded; with no filter the local change already updates the Arch checkbox.
                if (_Co > 0)
                {
                    RefreshIt();
                }
            }
        }
    }

    private void btnA_Click(object sender, EventArgs e)
    {
        ZmienA();
    }

    private void btnD_Click(object sender, EventArgs e)
    {
        DowodKs();
    }

    private void cmsOpcje_A_Click(object sender, EventArgs e)
    {
        ZmienA();
    }

    private void cmsOpcje_D_Click(object sender, EventArgs e)
    {
        // btnD is disabled in Shown but the context menu item is not, so the same conditions are
        // checked here.
        if (_Blokada || CommonInfo.LoginHasAppsRights("D", true, false))
        {
            return;
        }
        DowodKs();
    }

    /// <summary>
    /// Only unlinked headers (Zap 0) can be written to an accounting document; the list is reloaded
    /// only when the dialog returns OK.
    /// </summary>
    private void DowodKs()
    {
        if (bs.Count > 0 && Convert.ToInt16((bs.Current as DataRowView)["Zap"]) == 0)
        {
            using var F_KompensataD = new F_KompensataD(Convert.ToInt32((bs.Current as DataRowView)["ID"]));
            if (F_KompensataD.ShowDialog() == DialogResult.OK)
            {
                RefreshIt();
            }
        }
    }

    private void btnEditZ_Click(object sender, EventArgs e)
    {
        EditZ();
    }

    private void btnDeleteZ_Click(object sender, EventArgs e)
    {
        DeleteItZ();
    }

    /// <summary>
    /// Sets Zostaje to 1 on the selected Z row and to 0 on every other row of the same header, N
    /// rows included, so at most one row per header keeps the flag.
    /// </summary>
    private void btnSZ_Click(object sender, EventArgs e)
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count > 0 && Convert.ToByte((bs.Current as DataRowView)["Zap"]) == 0)
            {
                if (bsZ.Count > 0)
                {
                    int IDm = Convert.ToInt32((bs.Current as DataRowView)["ID"]);
                    int IDSzcz = Convert.ToInt32((bsZ.Current as DataRowView)["ID"]);

                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktKompensataSzcz SET Zostaje=CASE WHEN ID={0} THEN 1 ELSE 0 END WHERE ID_fktKompensata={1}", IDSzcz, IDm));
                    // Amounts are unchanged, so only the detail lists are reloaded.
                    LoadDetailData();
                    dgZ.Focus();
                    int index = bsZ.Find("ID", IDSzcz);
                    if (index >= 0)
                    {
                        bsZ.Position = index;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves the selected Z row to the N side and negates its amount: a Z row of 150 becomes an N
    /// row of -150, so Zob drops by 150, Nal also drops by 150, and Saldo stays the same.
    /// </summary>
    private void btnZN_Click(object sender, EventArgs e)
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count > 0 && Convert.ToByte((bs.Current as DataRowView)["Zap"]) == 0)
            {
                if (bsZ.Count > 0)
                {
                    int IDSzcz = Convert.ToInt32((bsZ.Current as DataRowView)["ID"]);

                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktKompensataSzcz SET Typ='N',Kwota=-Kwota WHERE ID={0}", IDSzcz));
                    // The header sums change, so the whole list is reloaded before the moved row
                    // is selected in dgN.
                    RefreshIt();
                    dgN.Focus();
                    int index = bsN.Find("ID", IDSzcz);
                    if (index >= 0)
                    {
                        bsN.Position = index;
                    }
                }
            }
        }
    }

    private void btnEditN_Click(object sender, EventArgs e)
    {
        EditN();
    }

    private void btnDeleteN_Click(object sender, EventArgs e)
    {
        DeleteItN();
    }

    /// <summary>
    /// Same single-flag update as btnSZ_Click, for the selected N row.
    /// </summary>
    private void btnSN_Click(object sender, EventArgs e)
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count > 0 && Convert.ToByte((bs.Current as DataRowView)["Zap"]) == 0)
            {
                if (bsN.Count > 0)
                {
                    int IDm = Convert.ToInt32((bs.Current as DataRowView)["ID"]);
                    int IDSzcz = Convert.ToInt32((bsN.Current as DataRowView)["ID"]);

                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktKompensataSzcz SET Zostaje=CASE WHEN ID={0} THEN 1 ELSE 0 END WHERE ID_fktKompensata={1}", IDSzcz, IDm));
                    LoadDetailData();
                    dgN.Focus();
                    int index = bsN.Find("ID", IDSzcz);
                    if (index >= 0)
                    {
                        bsN.Position = index;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Mirror of btnZN_Click: the selected N row becomes a Z row with its amount negated, leaving
    /// Saldo unchanged, and is then selected in dgZ.
    /// </summary>
    private void btnNZ_Click(object sender, EventArgs e)
    {
        if (CommonInfo.LoginHasAppsRights("A", true, false))
        {
            return;
        }
        else
        {
            if (_Blokada)
            {
                return;
            }

            if (bs.Count > 0 && Convert.ToByte((bs.Current as DataRowView)["Zap"]) == 0)
            {
                if (bsN.Count > 0)
                {
                    int IDSzcz = Convert.ToInt32((bsN.Current as DataRowView)["ID"]);

                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktKompensataSzcz SET Typ='Z',Kwota=-Kwota WHERE ID={0}", IDSzcz));
                    RefreshIt();
                    dgZ.Focus();
                    int index = bsZ.Find("ID", IDSzcz);
                    if (index >= 0)
                    {
                        bsZ.Position = index;
                    }
                }
            }
        }
    }
}
