namespace SYRORIX
{
    partial class F_PlanKont_Spr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanKont_Spr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcZestawienie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblUwaga = new System.Windows.Forms.Label();
            this.lblTresc = new System.Windows.Forms.Label();
            this.lblKonto = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panAlg = new System.Windows.Forms.Panel();
            this.lblAlg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.panAlg.SuspendLayout();
            this.SuspendLayout();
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
            this.sep3,
            this.btnExportToCSV,
            this.toolStripSeparator1,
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
            this.bindingNavi.Size = new System.Drawing.Size(923, 25);
            this.bindingNavi.TabIndex = 1;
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
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 22);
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
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcZestawienie,
            this.dgcNazwaZ,
            this.dgcLP,
            this.dgcNazwaLp,
            this.dgcAlgorytm});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 98);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(923, 541);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            // 
            // dgcZestawienie
            // 
            this.dgcZestawienie.DataPropertyName = "Zestawienie";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.NullValue = null;
            this.dgcZestawienie.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcZestawienie.HeaderText = "Nr";
            this.dgcZestawienie.Name = "dgcZestawienie";
            this.dgcZestawienie.ReadOnly = true;
            this.dgcZestawienie.Width = 60;
            // 
            // dgcNazwaZ
            // 
            this.dgcNazwaZ.DataPropertyName = "NazwaZ";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwaZ.HeaderText = "Nazwa zestawienia (Nr)";
            this.dgcNazwaZ.Name = "dgcNazwaZ";
            this.dgcNazwaZ.ReadOnly = true;
            this.dgcNazwaZ.Width = 300;
            // 
            // dgcLP
            // 
            this.dgcLP.DataPropertyName = "Lp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLP.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcLP.HeaderText = "Lp";
            this.dgcLP.Name = "dgcLP";
            this.dgcLP.ReadOnly = true;
            this.dgcLP.Width = 60;
            // 
            // dgcNazwaLp
            // 
            this.dgcNazwaLp.DataPropertyName = "NazwaLp";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaLp.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwaLp.HeaderText = "Nazwa pozycji (Lp)";
            this.dgcNazwaLp.Name = "dgcNazwaLp";
            this.dgcNazwaLp.ReadOnly = true;
            this.dgcNazwaLp.Width = 300;
            // 
            // dgcAlgorytm
            // 
            this.dgcAlgorytm.DataPropertyName = "Algorytm";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgorytm.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcAlgorytm.HeaderText = "Algorytm";
            this.dgcAlgorytm.Name = "dgcAlgorytm";
            this.dgcAlgorytm.ReadOnly = true;
            this.dgcAlgorytm.Width = 500;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblUwaga);
            this.panTopInfo.Controls.Add(this.lblTresc);
            this.panTopInfo.Controls.Add(this.lblKonto);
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
            this.lblTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc.Location = new System.Drawing.Point(5, 43);
            this.lblTresc.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTresc.Name = "lblTresc";
            this.lblTresc.Size = new System.Drawing.Size(49, 17);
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
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // panAlg
            // 
            this.panAlg.BackColor = System.Drawing.Color.Beige;
            this.panAlg.Controls.Add(this.lblAlg);
            this.panAlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panAlg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panAlg.Location = new System.Drawing.Point(0, 578);
            this.panAlg.Name = "panAlg";
            this.panAlg.Size = new System.Drawing.Size(923, 61);
            this.panAlg.TabIndex = 3;
            // 
            // lblAlg
            // 
            this.lblAlg.AutoSize = true;
            this.lblAlg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAlg.Location = new System.Drawing.Point(14, 14);
            this.lblAlg.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblAlg.Name = "lblAlg";
            this.lblAlg.Size = new System.Drawing.Size(71, 17);
            this.lblAlg.TabIndex = 13;
            this.lblAlg.Text = "Algorytm";
            // 
            // F_PlanKont_Spr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 639);
            this.Controls.Add(this.panAlg);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_PlanKont_Spr";
            this.Text = "Sposób ujęcia konta w sprawozdaniach";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PlanKont_Spr_FormClosed);
            this.Shown += new System.EventHandler(this.F_PlanKont_Spr_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PlanKont_Spr_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.panAlg.ResumeLayout(false);
            this.panAlg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.Label lblTresc;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.Label lblUwaga;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZestawienie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlgorytm;
        private System.Windows.Forms.Panel panAlg;
        private System.Windows.Forms.Label lblAlg;
    }
}
