using System;
using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_DekretOE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DekretOE));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lDekr1 = new System.Windows.Forms.Label();
            this.lDekr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lPaczka = new System.Windows.Forms.Label();
            this.lDow = new System.Windows.Forms.Label();
            this.lDataKs = new System.Windows.Forms.Label();
            this.lPaczka1 = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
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
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 70);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(963, 25);
            this.bindingNavi.TabIndex = 1;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOE,
            this.dgcNazwa,
            this.dgcKwota,
            this.dgcSymbol,
            this.dgcCecha,
            this.dgcJm,
            this.dgcIlosc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 95);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(963, 177);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            // 
            // dgcOE
            // 
            this.dgcOE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.Frozen = true;
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa OE";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 200;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcKwota.Width = 120;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcSymbol.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcSymbol.HeaderText = "JN - obiekt";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 120;
            // 
            // dgcCecha
            // 
            this.dgcCecha.DataPropertyName = "Cecha";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcCecha.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCecha.HeaderText = "JN - cecha";
            this.dgcCecha.Name = "dgcCecha";
            this.dgcCecha.ReadOnly = true;
            this.dgcCecha.Width = 120;
            // 
            // dgcJm
            // 
            this.dgcJm.DataPropertyName = "Jm";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcJm.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcJm.HeaderText = "JN - jm";
            this.dgcJm.Name = "dgcJm";
            this.dgcJm.ReadOnly = true;
            this.dgcJm.Width = 120;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.Width = 120;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lDekr1);
            this.panTopInfo.Controls.Add(this.lDekr);
            this.panTopInfo.Controls.Add(this.lKonto);
            this.panTopInfo.Controls.Add(this.label3);
            this.panTopInfo.Controls.Add(this.label2);
            this.panTopInfo.Controls.Add(this.lPaczka);
            this.panTopInfo.Controls.Add(this.lDow);
            this.panTopInfo.Controls.Add(this.lDataKs);
            this.panTopInfo.Controls.Add(this.lPaczka1);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(963, 70);
            this.panTopInfo.TabIndex = 0;
            // 
            // lDekr1
            // 
            this.lDekr1.AutoSize = true;
            this.lDekr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDekr1.Location = new System.Drawing.Point(444, 36);
            this.lDekr1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDekr1.Name = "lDekr1";
            this.lDekr1.Size = new System.Drawing.Size(102, 17);
            this.lDekr1.TabIndex = 21;
            this.lDekr1.Text = "Nazwa dekretu";
            // 
            // lDekr
            // 
            this.lDekr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDekr.Location = new System.Drawing.Point(216, 36);
            this.lDekr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDekr.Name = "lDekr";
            this.lDekr.Size = new System.Drawing.Size(220, 17);
            this.lDekr.TabIndex = 20;
            this.lDekr.Text = "dekret";
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKonto.Location = new System.Drawing.Point(310, 7);
            this.lKonto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(48, 17);
            this.lKonto.TabIndex = 19;
            this.lKonto.Text = "konto";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(4, 38);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "data księgowania";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(4, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "dowód księgowy";
            // 
            // lPaczka
            // 
            this.lPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lPaczka.Location = new System.Drawing.Point(102, 0);
            this.lPaczka.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lPaczka.Name = "lPaczka";
            this.lPaczka.Size = new System.Drawing.Size(100, 17);
            this.lPaczka.TabIndex = 16;
            this.lPaczka.Text = "paczka";
            // 
            // lDow
            // 
            this.lDow.AutoSize = true;
            this.lDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDow.Location = new System.Drawing.Point(102, 17);
            this.lDow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDow.Name = "lDow";
            this.lDow.Size = new System.Drawing.Size(48, 17);
            this.lDow.TabIndex = 15;
            this.lDow.Text = "konto";
            // 
            // lDataKs
            // 
            this.lDataKs.AutoSize = true;
            this.lDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDataKs.Location = new System.Drawing.Point(102, 34);
            this.lDataKs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDataKs.Name = "lDataKs";
            this.lDataKs.Size = new System.Drawing.Size(38, 17);
            this.lDataKs.TabIndex = 14;
            this.lDataKs.Text = "opis";
            // 
            // lPaczka1
            // 
            this.lPaczka1.AutoSize = true;
            this.lPaczka1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lPaczka1.Location = new System.Drawing.Point(4, 4);
            this.lPaczka1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lPaczka1.Name = "lPaczka1";
            this.lPaczka1.Size = new System.Drawing.Size(42, 13);
            this.lPaczka1.TabIndex = 12;
            this.lPaczka1.Text = "paczka";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // F_DekretOE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 272);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_DekretOE";
            this.Text = "Obiekty ewidencyjne, jednostki naturalne";
            this.Activated += new System.EventHandler(this.F_Kartoteka_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Kartoteka_FormClosed);
            this.Shown += new System.EventHandler(this.F_Kartoteka_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Kartoteka_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion

		#region Windows

        private BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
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
        private ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		
		private ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.Label lPaczka1;
        private System.Windows.Forms.Label lDataKs;
        private System.Windows.Forms.Label lDow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lPaczka;
        private System.Windows.Forms.Label lDekr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.Label lDekr1;
        #endregion
    }
}
