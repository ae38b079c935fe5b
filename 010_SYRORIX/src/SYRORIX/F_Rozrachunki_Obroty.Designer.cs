using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX;

partial class F_Rozrachunki_Obroty
{
    private System.ComponentModel.IContainer? components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Rozrachunki_Obroty));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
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
        btnExportToCSV = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        lFiltr = new ToolStripLabel();
        btnRefresh = new ToolStripButton();
        btnExit = new ToolStripButton();
        dgMain = new DataGridView();
        dgcNz = new DataGridViewTextBoxColumn();
        dgcOkrSpr = new DataGridViewTextBoxColumn();
        dgcWn = new DataGridViewTextBoxColumn();
        dgcMa = new DataGridViewTextBoxColumn();
        dgcWnMaO = new DataGridViewTextBoxColumn();
        dgcWnMaR = new DataGridViewTextBoxColumn();
        panTopInfo = new Panel();
        panKontrahent = new Panel();
        lblKontrahent = new Label();
        lblKonto = new Label();
        xPozycje = new GroupBox();
        xA = new RadioButton();
        xR = new RadioButton();
        xW = new RadioButton();
        xZatw = new CheckBox();
        imgList = new ImageList(components);
        btnObrotyOkr = new ToolStripButton();
        btnWaluta = new ToolStripButton();
        toolStripSeparator2 = new ToolStripSeparator();
        toolStripSeparator3 = new ToolStripSeparator();
        toolStripSeparator4 = new ToolStripSeparator();
        ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
        bindingNavi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
        panTopInfo.SuspendLayout();
        panKontrahent.SuspendLayout();
        xPozycje.SuspendLayout();
        SuspendLayout();
        // 
        // bindingNavi
        // 
        bindingNavi.AddNewItem = null;
        bindingNavi.CountItem = bindingNavigatorCount;
        bindingNavi.DeleteItem = null;
        bindingNavi.Font = new Font("Segoe UI", 12F);
        bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnExportToCSV, lFiltr, btnRefresh, toolStripSeparator2, btnWaluta, toolStripSeparator3, btnObrotyOkr, toolStripSeparator1, btnExit, toolStripSeparator4 });
        bindingNavi.Location = new Point(0, 134);
        bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
        bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
        bindingNavi.MoveNextItem = bindingNaviMoveNext;
        bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
        bindingNavi.Name = "bindingNavi";
        bindingNavi.PositionItem = bindingNaviPosition;
        bindingNavi.Size = new Size(875, 28);
        bindingNavi.TabIndex = 1;
        bindingNavi.Text = "Nawigacja";
        // 
        // bindingNavigatorCount
        // 
        bindingNavigatorCount.Name = "bindingNavigatorCount";
        bindingNavigatorCount.Size = new Size(40, 25);
        bindingNavigatorCount.Text = "z {0}";
        bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        // 
        // bindingNaviMoveFirst
        // 
        bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
        bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveFirst.Size = new Size(23, 25);
        bindingNaviMoveFirst.Text = "Pierwszy rekord";
        // 
        // sep1
        // 
        sep1.Name = "sep1";
        sep1.Size = new Size(6, 28);
        // 
        // bindingNaviMovePrevious
        // 
        bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
        bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        bindingNaviMovePrevious.Size = new Size(23, 25);
        bindingNaviMovePrevious.Text = "Poprzedni rekord";
        // 
        // bindingNaviPosition
        // 
        bindingNaviPosition.AccessibleName = "Position";
        bindingNaviPosition.AutoSize = false;
        bindingNaviPosition.Name = "bindingNaviPosition";
        bindingNaviPosition.Size = new Size(85, 23);
        bindingNaviPosition.Text = "0";
        bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        // 
        // sep2
        // 
        sep2.Name = "sep2";
        sep2.Size = new Size(6, 28);
        // 
        // bindingNaviMoveNext
        // 
        bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
        bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveNext.Size = new Size(23, 25);
        bindingNaviMoveNext.Text = "Następny rekord";
        bindingNaviMoveNext.ToolTipText = "Następny rekord";
        // 
        // bindingNavigatorMoveLastItem
        // 
        bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveLastItem.Size = new Size(23, 25);
        bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        // 
        // sep3
        // 
        sep3.Name = "sep3";
        sep3.Size = new Size(6, 28);
        // 
        // btnExportToCSV
        // 
        btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
        btnExportToCSV.ImageTransparentColor = Color.Magenta;
        btnExportToCSV.Name = "btnExportToCSV";
        btnExportToCSV.Size = new Size(23, 25);
        btnExportToCSV.Text = "Eksportuj dane do CSV";
        btnExportToCSV.Click += btnExportToCSV_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 28);
        // 
        // lFiltr
        // 
        lFiltr.ActiveLinkColor = Color.Black;
        lFiltr.Alignment = ToolStripItemAlignment.Right;
        lFiltr.Name = "lFiltr";
        lFiltr.Size = new Size(0, 25);
        // 
        // btnRefresh
        // 
        btnRefresh.Alignment = ToolStripItemAlignment.Right;
        btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
        btnRefresh.ImageTransparentColor = Color.Magenta;
        btnRefresh.Name = "btnRefresh";
        btnRefresh.Size = new Size(23, 25);
        btnRefresh.Text = "Odśwież";
        btnRefresh.ToolTipText = "F6 - Odśwież";
        btnRefresh.Click += btnRefresh_Click;
        // 
        // btnExit
        // 
        btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageTransparentColor = Color.Magenta;
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(23, 25);
        btnExit.Text = "Zamknij okno";
        btnExit.Click += btnExit_Click;
        // 
        // dgMain
        // 
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcNz, dgcOkrSpr, dgcWn, dgcMa, dgcWnMaO, dgcWnMaR });
        dgMain.Dock = DockStyle.Fill;
        dgMain.Location = new Point(0, 162);
        dgMain.Margin = new Padding(4);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
        dgMain.Size = new Size(875, 692);
        dgMain.StandardTab = true;
        dgMain.TabIndex = 2;
        dgMain.CellDoubleClick += dgMain_CellDoubleClick;
        dgMain.CellMouseDown += dgMain_CellMouseDown;
        dgMain.RowPrePaint += dgMain_RowPrePaint;
        // 
        // dgcNz
        // 
        dgcNz.DataPropertyName = "Nz";
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
        dataGridViewCellStyle1.NullValue = null;
        dgcNz.DefaultCellStyle = dataGridViewCellStyle1;
        dgcNz.HeaderText = "..";
        dgcNz.Name = "dgcNz";
        dgcNz.ReadOnly = true;
        dgcNz.SortMode = DataGridViewColumnSortMode.NotSortable;
        dgcNz.Width = 30;
        // 
        // dgcOkrSpr
        // 
        dgcOkrSpr.DataPropertyName = "OkrSpr";
        dgcOkrSpr.HeaderText = "Okres spawozdawczy";
        dgcOkrSpr.Name = "dgcOkrSpr";
        dgcOkrSpr.ReadOnly = true;
        dgcOkrSpr.SortMode = DataGridViewColumnSortMode.NotSortable;
        dgcOkrSpr.Width = 300;
        // 
        // dgcWn
        // 
        dgcWn.DataPropertyName = "KwotaWn";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        dataGridViewCellStyle2.Format = "N2";
        dataGridViewCellStyle2.NullValue = null;
        dgcWn.DefaultCellStyle = dataGridViewCellStyle2;
        dgcWn.HeaderText = "Kwota Wn";
        dgcWn.Name = "dgcWn";
        dgcWn.ReadOnly = true;
        dgcWn.SortMode = DataGridViewColumnSortMode.NotSortable;
        dgcWn.Width = 120;
        // 
        // dgcMa
        // 
        dgcMa.DataPropertyName = "KwotaMa";
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        dataGridViewCellStyle3.Format = "N2";
        dataGridViewCellStyle3.NullValue = null;
        dgcMa.DefaultCellStyle = dataGridViewCellStyle3;
        dgcMa.HeaderText = "Kwota Ma";
        dgcMa.Name = "dgcMa";
        dgcMa.ReadOnly = true;
        dgcMa.SortMode = DataGridViewColumnSortMode.NotSortable;
        dgcMa.Width = 120;
        // 
        // dgcWnMaO
        // 
        dgcWnMaO.DataPropertyName = "WnMaO";
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle4.Format = "N2";
        dataGridViewCellStyle4.NullValue = null;
        dgcWnMaO.DefaultCellStyle = dataGridViewCellStyle4;
        dgcWnMaO.HeaderText = "Saldo okresu";
        dgcWnMaO.Name = "dgcWnMaO";
        dgcWnMaO.ReadOnly = true;
        dgcWnMaO.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // dgcWnMaR
        // 
        dgcWnMaR.DataPropertyName = "WnMaR";
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = "N2";
        dataGridViewCellStyle5.NullValue = null;
        dgcWnMaR.DefaultCellStyle = dataGridViewCellStyle5;
        dgcWnMaR.HeaderText = "Saldo roku";
        dgcWnMaR.Name = "dgcWnMaR";
        dgcWnMaR.ReadOnly = true;
        dgcWnMaR.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // panTopInfo
        // 
        panTopInfo.BackColor = Color.LemonChiffon;
        panTopInfo.BorderStyle = BorderStyle.Fixed3D;
        panTopInfo.Controls.Add(panKontrahent);
        panTopInfo.Controls.Add(xPozycje);
        panTopInfo.Controls.Add(xZatw);
        panTopInfo.Dock = DockStyle.Top;
        panTopInfo.Location = new Point(0, 0);
        panTopInfo.Margin = new Padding(4);
        panTopInfo.MinimumSize = new Size(4, 50);
        panTopInfo.Name = "panTopInfo";
        panTopInfo.Size = new Size(875, 134);
        panTopInfo.TabIndex = 0;
        // 
        // panKontrahent
        // 
        panKontrahent.Controls.Add(lblKontrahent);
        panKontrahent.Controls.Add(lblKonto);
        panKontrahent.Dock = DockStyle.Bottom;
        panKontrahent.Location = new Point(0, 65);
        panKontrahent.Margin = new Padding(3, 4, 3, 4);
        panKontrahent.Name = "panKontrahent";
        panKontrahent.Size = new Size(871, 65);
        panKontrahent.TabIndex = 25;
        // 
        // lblKontrahent
        // 
        lblKontrahent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblKontrahent.AutoEllipsis = true;
        lblKontrahent.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        lblKontrahent.ForeColor = SystemColors.Highlight;
        lblKontrahent.Location = new Point(3, 35);
        lblKontrahent.Name = "lblKontrahent";
        lblKontrahent.Size = new Size(670, 25);
        lblKontrahent.TabIndex = 5;
        lblKontrahent.Text = "nazwa kontrahenta";
        // 
        // lblKonto
        // 
        lblKonto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblKonto.AutoEllipsis = true;
        lblKonto.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        lblKonto.ForeColor = SystemColors.Highlight;
        lblKonto.Location = new Point(3, 10);
        lblKonto.Name = "lblKonto";
        lblKonto.Size = new Size(670, 25);
        lblKonto.TabIndex = 4;
        lblKonto.Text = "nazwa konta";
        // 
        // xPozycje
        // 
        xPozycje.Controls.Add(xA);
        xPozycje.Controls.Add(xR);
        xPozycje.Controls.Add(xW);
        xPozycje.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xPozycje.Location = new Point(10, 11);
        xPozycje.Margin = new Padding(3, 4, 3, 4);
        xPozycje.Name = "xPozycje";
        xPozycje.Padding = new Padding(3, 4, 3, 4);
        xPozycje.Size = new Size(543, 48);
        xPozycje.TabIndex = 18;
        xPozycje.TabStop = false;
        xPozycje.Text = " Pozycje";
        // 
        // xA
        // 
        xA.AutoSize = true;
        xA.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xA.Location = new Point(339, 18);
        xA.Margin = new Padding(3, 4, 3, 4);
        xA.Name = "xA";
        xA.Size = new Size(151, 19);
        xA.TabIndex = 2;
        xA.Text = "Archiwum (rok bieżący)";
        xA.UseVisualStyleBackColor = true;
        xA.Click += xW_Click;
        xA.Leave += xW_Click;
        // 
        // xR
        // 
        xR.AutoSize = true;
        xR.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xR.Location = new Point(112, 18);
        xR.Margin = new Padding(3, 4, 3, 4);
        xR.Name = "xR";
        xR.Size = new Size(212, 19);
        xR.TabIndex = 1;
        xR.Text = "Kartoteka robocza (bez archiwum)";
        xR.UseVisualStyleBackColor = true;
        xR.Click += xW_Click;
        xR.Leave += xW_Click;
        // 
        // xW
        // 
        xW.AutoSize = true;
        xW.Checked = true;
        xW.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xW.Location = new Point(28, 18);
        xW.Margin = new Padding(3, 4, 3, 4);
        xW.Name = "xW";
        xW.Size = new Size(78, 19);
        xW.TabIndex = 0;
        xW.TabStop = true;
        xW.Text = "Wszystkie";
        xW.UseVisualStyleBackColor = true;
        xW.Click += xW_Click;
        xW.Leave += xW_Click;
        // 
        // xZatw
        // 
        xZatw.AutoSize = true;
        xZatw.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xZatw.Location = new Point(595, 29);
        xZatw.Name = "xZatw";
        xZatw.Size = new Size(193, 19);
        xZatw.TabIndex = 24;
        xZatw.Text = "Tylko dokumenty zatwierdzone";
        xZatw.UseVisualStyleBackColor = true;
        xZatw.Click += xZatw_Click;
        // 
        // imgList
        // 
        imgList.ImageStream = (ImageListStreamer)resources.GetObject("imgList.ImageStream");
        imgList.TransparentColor = Color.Transparent;
        imgList.Images.SetKeyName(0, "Down2.png");
        imgList.Images.SetKeyName(1, "Up2.png");
        // 
        // btnObrotyOkr
        // 
        btnObrotyOkr.Alignment = ToolStripItemAlignment.Right;
        btnObrotyOkr.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnObrotyOkr.Image = (Image)resources.GetObject("btnObrotyOkr.Image");
        btnObrotyOkr.ImageTransparentColor = Color.Magenta;
        btnObrotyOkr.Name = "btnObrotyOkr";
        btnObrotyOkr.Size = new Size(59, 25);
        btnObrotyOkr.Text = "&Zapisy";
        btnObrotyOkr.ToolTipText = "Zapisy";
        btnObrotyOkr.Click += btnObrotyOkr_Click;
        // 
        // btnWaluta
        // 
        btnWaluta.Alignment = ToolStripItemAlignment.Right;
        btnWaluta.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnWaluta.Image = (Image)resources.GetObject("btnWaluta.Image");
        btnWaluta.ImageTransparentColor = Color.Magenta;
        btnWaluta.Name = "btnWaluta";
        btnWaluta.Size = new Size(62, 25);
        btnWaluta.Text = "&Waluta";
        btnWaluta.ToolTipText = "Waluta";
        btnWaluta.Click += btnWaluta_Click;
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new Size(6, 28);
        // 
        // toolStripSeparator3
        // 
        toolStripSeparator3.Alignment = ToolStripItemAlignment.Right;
        toolStripSeparator3.Name = "toolStripSeparator3";
        toolStripSeparator3.Size = new Size(6, 28);
        // 
        // toolStripSeparator4
        // 
        toolStripSeparator4.Alignment = ToolStripItemAlignment.Right;
        toolStripSeparator4.Name = "toolStripSeparator4";
        toolStripSeparator4.Size = new Size(6, 28);
        // 
        // F_Rozrachunki_Obroty
        // 
        AutoScaleDimensions = new SizeF(9F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(875, 854);
        Controls.Add(dgMain);
        Controls.Add(bindingNavi);
        Controls.Add(panTopInfo);
        Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        Margin = new Padding(4);
        Name = "F_Rozrachunki_Obroty";
        Text = "Rozrachunki kontrahenta  w roku obrotowym";
        FormClosed += F_Rozrachunki_Obroty_FormClosed;
        Shown += F_Rozrachunki_Obroty_Shown;
        KeyDown += F_Rozrachunki_Obroty_KeyDown;
        ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
        bindingNavi.ResumeLayout(false);
        bindingNavi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
        panTopInfo.ResumeLayout(false);
        panTopInfo.PerformLayout();
        panKontrahent.ResumeLayout(false);
        xPozycje.ResumeLayout(false);
        xPozycje.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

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
    private ToolStripButton btnExportToCSV;
    private ToolStripButton btnExit;
    private DataGridView dgMain;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnRefresh;
    private Panel panTopInfo;
    private ImageList imgList;
    private ToolStripLabel lFiltr;
    private GroupBox xPozycje;
    private RadioButton xA;
    private RadioButton xR;
    private RadioButton xW;
    private CheckBox xZatw;
    private Panel panKontrahent;
    private Label lblKonto;
    private Label lblKontrahent;
    private DataGridViewTextBoxColumn dgcNz;
    private DataGridViewTextBoxColumn dgcOkrSpr;
    private DataGridViewTextBoxColumn dgcWn;
    private DataGridViewTextBoxColumn dgcMa;
    private DataGridViewTextBoxColumn dgcWnMaO;
    private DataGridViewTextBoxColumn dgcWnMaR;
    private ToolStripButton btnObrotyOkr;
    private ToolStripButton btnWaluta;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripSeparator toolStripSeparator4;
}
