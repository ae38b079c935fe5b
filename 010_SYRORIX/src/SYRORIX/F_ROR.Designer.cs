namespace SYRORIX
{
    partial class F_ROR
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
        /// Metoda wymagana przez Projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ROR));
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.cbRozrachunki = new gnCommonControls.gnComboBoxCtrl();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNazwaR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDomyslne = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.cbRozrachunki);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(789, 36);
            this.panTopInfo.TabIndex = 13;
            // 
            // cbRozrachunki
            // 
            this.cbRozrachunki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRozrachunki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRozrachunki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRozrachunki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRozrachunki.FormattingEnabled = true;
            this.cbRozrachunki.Location = new System.Drawing.Point(194, 6);
            this.cbRozrachunki.Name = "cbRozrachunki";
            this.cbRozrachunki.Size = new System.Drawing.Size(367, 23);
            this.cbRozrachunki.TabIndex = 16;
            this.cbRozrachunki.SelectedIndexChanged += new System.EventHandler(this.cbTypRej_SelectedIndexChanged);
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 6);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(153, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Typ rozrachunków";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazwaR,
            this.dgcROR,
            this.dgcNazwa,
            this.dgcDomyslne});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 61);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(789, 414);
            this.dgMain.TabIndex = 15;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellMouseEnter);
            this.dgMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgMain_RowPostPaint);
            // 
            // dgcNazwaR
            // 
            this.dgcNazwaR.DataPropertyName = "NazwaR";
            this.dgcNazwaR.HeaderText = "Typ rozrachunków";
            this.dgcNazwaR.Name = "dgcNazwaR";
            this.dgcNazwaR.ReadOnly = true;
            this.dgcNazwaR.Width = 300;
            // 
            // dgcROR
            // 
            this.dgcROR.DataPropertyName = "ROR";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcROR.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcROR.HeaderText = "ROR";
            this.dgcROR.Name = "dgcROR";
            this.dgcROR.ReadOnly = true;
            this.dgcROR.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 150;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcDomyslne
            // 
            this.dgcDomyslne.DataPropertyName = "Domyslne";
            this.dgcDomyslne.FalseValue = "0";
            this.dgcDomyslne.HeaderText = "Domyślne";
            this.dgcDomyslne.Name = "dgcDomyslne";
            this.dgcDomyslne.ReadOnly = true;
            this.dgcDomyslne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDomyslne.TrueValue = "1";
            this.dgcDomyslne.Width = 80;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 36);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(789, 25);
            this.bindingNavi.TabIndex = 14;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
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
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // F_ROR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 475);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(640, 500);
            this.Name = "F_ROR";
            this.Text = "Rozrachunki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_GrupyVAT_FormClosed);
            this.Load += new System.EventHandler(this.F_GrupyVAT_Load);
            this.Shown += new System.EventHandler(this.F_GrupyVAT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_GrupyVAT_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.DataGridView dgMain;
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
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private gnCommonControls.gnComboBoxCtrl cbRozrachunki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDomyslne;
    }
}
