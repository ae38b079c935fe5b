namespace SYRORIX;

partial class F_PokazF
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PokazF));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
        this.btnChoose = new System.Windows.Forms.ToolStripButton();
        this.btnExit = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.btnRefresh = new System.Windows.Forms.ToolStripButton();
        this.dgMain = new System.Windows.Forms.DataGridView();
        this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcDataOperacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcPrzelicznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaR = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaS = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgSuma = new System.Windows.Forms.Panel();
        this.lblKonto = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
        this.bindingNavi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
        this.dgSuma.SuspendLayout();
        this.SuspendLayout();
        // 
        // bindingNavi
        // 
        this.bindingNavi.AddNewItem = null;
        this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.btnExportToCSV,
            this.btnChoose,
            this.btnExit,
            this.toolStripSeparator1,
            this.btnRefresh});
        this.bindingNavi.Location = new System.Drawing.Point(0, 37);
        this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
        this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
        this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
        this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
        this.bindingNavi.Name = "bindingNavi";
        this.bindingNavi.PositionItem = this.bindingNaviPosition;
        this.bindingNavi.Size = new System.Drawing.Size(872, 25);
        this.bindingNavi.TabIndex = 1;
        this.bindingNavi.Text = "Nawigacja";
        // 
        // bindingNavigatorCount
        // 
        this.bindingNavigatorCount.Name = "bindingNavigatorCount";
        this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
        this.bindingNavigatorCount.Text = "of {0}";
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
        this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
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
        // btnChoose
        // 
        this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
        this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnChoose.Name = "btnChoose";
        this.btnChoose.Size = new System.Drawing.Size(69, 22);
        this.btnChoose.Text = "Wybierz";
        this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
        this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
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
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
        dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
        this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrDow,
            this.dgcDataOperacji,
            this.dgcKurs,
            this.dgcPrzelicznik,
            this.dgcKwotaP,
            this.dgcKwotaR,
            this.dgcKwotaS});
        this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgMain.Location = new System.Drawing.Point(0, 62);
        this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgMain.Name = "dgMain";
        this.dgMain.ReadOnly = true;
        this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgMain.Size = new System.Drawing.Size(872, 298);
        this.dgMain.TabIndex = 0;
        this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
        this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
        this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
        // 
        // dgcNrDow
        // 
        this.dgcNrDow.DataPropertyName = "NrDow";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.dgcNrDow.DefaultCellStyle = dataGridViewCellStyle6;
        this.dgcNrDow.HeaderText = "Nr dow";
        this.dgcNrDow.MinimumWidth = 100;
        this.dgcNrDow.Name = "dgcNrDow";
        this.dgcNrDow.ReadOnly = true;
        this.dgcNrDow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dgcNrDow.Width = 170;
        // 
        // dgcDataOperacji
        // 
        this.dgcDataOperacji.DataPropertyName = "DataOperacji";
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle7.Format = "d";
        dataGridViewCellStyle7.NullValue = null;
        this.dgcDataOperacji.DefaultCellStyle = dataGridViewCellStyle7;
        this.dgcDataOperacji.HeaderText = "Data operacji";
        this.dgcDataOperacji.Name = "dgcDataOperacji";
        this.dgcDataOperacji.ReadOnly = true;
        this.dgcDataOperacji.Width = 96;
        // 
        // dgcKurs
        // 
        this.dgcKurs.DataPropertyName = "Kurs";
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle8.Format = "N4";
        dataGridViewCellStyle8.NullValue = null;
        this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle8;
        this.dgcKurs.HeaderText = "Kurs";
        this.dgcKurs.Name = "dgcKurs";
        this.dgcKurs.ReadOnly = true;
        // 
        // dgcPrzelicznik
        // 
        this.dgcPrzelicznik.DataPropertyName = "Przelicznik";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle4.Format = "N0";
        dataGridViewCellStyle4.NullValue = null;
        this.dgcPrzelicznik.DefaultCellStyle = dataGridViewCellStyle4;
        this.dgcPrzelicznik.HeaderText = "Przelicznik";
        this.dgcPrzelicznik.Name = "dgcPrzelicznik";
        this.dgcPrzelicznik.ReadOnly = true;
        this.dgcPrzelicznik.Width = 80;
        // 
        // dgcKwotaP
        // 
        this.dgcKwotaP.DataPropertyName = "KwotaP";
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle1.Format = "N2";
        dataGridViewCellStyle1.NullValue = null;
        this.dgcKwotaP.DefaultCellStyle = dataGridViewCellStyle1;
        this.dgcKwotaP.HeaderText = "Przychód";
        this.dgcKwotaP.Name = "dgcKwotaP";
        this.dgcKwotaP.ReadOnly = true;
        this.dgcKwotaP.Width = 120;
        // 
        // dgcKwotaR
        // 
        this.dgcKwotaR.DataPropertyName = "KwotaR";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.Format = "N2";
        dataGridViewCellStyle2.NullValue = null;
        this.dgcKwotaR.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgcKwotaR.HeaderText = "Rozchód";
        this.dgcKwotaR.Name = "dgcKwotaR";
        this.dgcKwotaR.ReadOnly = true;
        this.dgcKwotaR.Width = 120;
        // 
        // dgcKwotaS
        // 
        this.dgcKwotaS.DataPropertyName = "KwotaS";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N2";
        dataGridViewCellStyle3.NullValue = null;
        this.dgcKwotaS.DefaultCellStyle = dataGridViewCellStyle3;
        this.dgcKwotaS.HeaderText = "Stan";
        this.dgcKwotaS.Name = "dgcKwotaS";
        this.dgcKwotaS.ReadOnly = true;
        this.dgcKwotaS.Width = 120;
        // 
        // dgSuma
        // 
        this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
        this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dgSuma.Controls.Add(this.lblKonto);
        this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
        this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.dgSuma.Location = new System.Drawing.Point(0, 0);
        this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgSuma.Name = "dgSuma";
        this.dgSuma.Size = new System.Drawing.Size(872, 37);
        this.dgSuma.TabIndex = 2;
        // 
        // lblKonto
        // 
        this.lblKonto.AutoSize = true;
        this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblKonto.Location = new System.Drawing.Point(11, 7);
        this.lblKonto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblKonto.Name = "lblKonto";
        this.lblKonto.Size = new System.Drawing.Size(45, 17);
        this.lblKonto.TabIndex = 0;
        this.lblKonto.Text = "Konto";
        // 
        // F_PokazF
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(872, 360);
        this.Controls.Add(this.dgMain);
        this.Controls.Add(this.bindingNavi);
        this.Controls.Add(this.dgSuma);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Name = "F_PokazF";
        this.Text = "Stan waluty na koncie";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
        this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
        this.bindingNavi.ResumeLayout(false);
        this.bindingNavi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
        this.dgSuma.ResumeLayout(false);
        this.dgSuma.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
