namespace TorsaTec
{
    partial class F_ListaFakturKSeFDekl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ListaFakturKSeFDekl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            btnPrevious = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnNext = new System.Windows.Forms.ToolStripButton();
            btnLast = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            tbExportCSV = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnXMLView = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnChoose = new System.Windows.Forms.ToolStripButton();
            btnPobierzZKSeF = new System.Windows.Forms.ToolStripButton();
            btnExit = new System.Windows.Forms.ToolStripButton();
            chbPomijajUkryte = new System.Windows.Forms.ToolStripButton();
            splitMain = new System.Windows.Forms.SplitContainer();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcDataW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvWersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcOkres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPomin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ucSzczegoly = new UC_FakturaKSeFSzczegoly();
            panTopInfo = new System.Windows.Forms.Panel();
            lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitMain).BeginInit();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panTopInfo.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCountItem;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrevious, bindingNavigatorSeparator, bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator1, btnNext, btnLast, bindingNavigatorSeparator2, btnFilter, tbExportCSV, toolStripSeparator1, btnXMLView, btnPrint, btnChoose, btnPobierzZKSeF, btnExit, chbPomijajUkryte });
            bindingNavi.Location = new System.Drawing.Point(0, 38);
            bindingNavi.MoveFirstItem = null;
            bindingNavi.MoveLastItem = btnLast;
            bindingNavi.MoveNextItem = btnNext;
            bindingNavi.MovePreviousItem = btnPrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNavigatorPositionItem;
            bindingNavi.Size = new System.Drawing.Size(1094, 25);
            bindingNavi.TabIndex = 3;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Size = new System.Drawing.Size(33, 22);
            bindingNavigatorCountItem.Text = "z {0}";
            bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrevious.Image = (System.Drawing.Image)resources.GetObject("btnPrevious.Image");
            btnPrevious.Name = "btnPrevious";
            btnPrevious.RightToLeftAutoMirrorImage = true;
            btnPrevious.Size = new System.Drawing.Size(23, 22);
            btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            bindingNavigatorPositionItem.AccessibleName = "Position";
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNext.Image = (System.Drawing.Image)resources.GetObject("btnNext.Image");
            btnNext.Name = "btnNext";
            btnNext.RightToLeftAutoMirrorImage = true;
            btnNext.Size = new System.Drawing.Size(23, 22);
            btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnLast.Image = (System.Drawing.Image)resources.GetObject("btnLast.Image");
            btnLast.Name = "btnLast";
            btnLast.RightToLeftAutoMirrorImage = true;
            btnLast.Size = new System.Drawing.Size(23, 22);
            btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Włącz filtrowanie";
            btnFilter.Click += new System.EventHandler(btnFilter_Click);
            // 
            // tbExportCSV
            // 
            tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbExportCSV.Image = (System.Drawing.Image)resources.GetObject("tbExportCSV.Image");
            tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbExportCSV.Name = "tbExportCSV";
            tbExportCSV.Size = new System.Drawing.Size(23, 22);
            tbExportCSV.Text = "Export do CSV";
            tbExportCSV.Click += new System.EventHandler(tbExportCSV_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnXMLView
            // 
            btnXMLView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnXMLView.Image = (System.Drawing.Image)resources.GetObject("btnXMLView.Image");
            btnXMLView.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnXMLView.Name = "btnXMLView";
            btnXMLView.Size = new System.Drawing.Size(23, 22);
            btnXMLView.Text = "Podgląd XML";
            btnXMLView.Click += new System.EventHandler(btnXMLView_Click);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Wydruk dokumentu";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnChoose
            // 
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(75, 22);
            btnChoose.Text = "Wybierz";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            btnChoose.Click += new System.EventHandler(btnChoose_Click);
            // 
            // btnPobierzZKSeF
            // 
            btnPobierzZKSeF.Image = (System.Drawing.Image)resources.GetObject("btnPobierzZKSeF.Image");
            btnPobierzZKSeF.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPobierzZKSeF.Name = "btnPobierzZKSeF";
            btnPobierzZKSeF.Size = new System.Drawing.Size(114, 22);
            btnPobierzZKSeF.Text = "Pobierz z KSeF";
            btnPobierzZKSeF.Click += new System.EventHandler(btnPobierzZKSeF_Click);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Wyjdź";
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // chbPomijajUkryte
            // 
            chbPomijajUkryte.Checked = true;
            chbPomijajUkryte.CheckOnClick = true;
            chbPomijajUkryte.CheckState = System.Windows.Forms.CheckState.Checked;
            chbPomijajUkryte.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            chbPomijajUkryte.Image = (System.Drawing.Image)resources.GetObject("chbPomijajUkryte.Image");
            chbPomijajUkryte.ImageTransparentColor = System.Drawing.Color.Magenta;
            chbPomijajUkryte.Name = "chbPomijajUkryte";
            chbPomijajUkryte.Size = new System.Drawing.Size(93, 22);
            chbPomijajUkryte.Text = "Pomijaj ukryte";
            chbPomijajUkryte.CheckedChanged += new System.EventHandler(chbPomijajUkryte_CheckedChanged);
            // 
            // splitMain
            // 
            splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            splitMain.Location = new System.Drawing.Point(0, 63);
            splitMain.Name = "splitMain";
            splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            splitMain.Panel1.Controls.Add(dgMain);
            splitMain.Panel1MinSize = 180;
            // 
            // splitMain.Panel2
            // 
            splitMain.Panel2.Controls.Add(ucSzczegoly);
            splitMain.Panel2MinSize = 220;
            splitMain.Size = new System.Drawing.Size(1094, 675);
            splitMain.SplitterDistance = 350;
            splitMain.TabIndex = 4;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcDataW, dgvWersja, dgcOkres, dgcDataDost, dgcNrFaktury, dgcUPO, dgcNazwa, dgcPomin });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 0);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(1094, 350);
            dgMain.TabIndex = 4;
            dgMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(dgMain_CellBeginEdit);
            dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellDoubleClick);
            dgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(dgMain_CellValidating);
            // 
            // dgcDataW
            // 
            dgcDataW.DataPropertyName = "DataW";
            dgcDataW.HeaderText = "Data wyg.";
            dgcDataW.Name = "dgcDataW";
            dgcDataW.ReadOnly = true;
            // 
            // dgvWersja
            // 
            dgvWersja.DataPropertyName = "Wersja";
            dgvWersja.HeaderText = "Wersja";
            dgvWersja.Name = "dgvWersja";
            dgvWersja.ReadOnly = true;
            dgvWersja.Width = 50;
            // 
            // dgcOkres
            // 
            dgcOkres.DataPropertyName = "Okres";
            dgcOkres.HeaderText = "Data wystawienia";
            dgcOkres.Name = "dgcOkres";
            dgcOkres.ReadOnly = true;
            dgcOkres.Width = 90;
            // 
            // dgcDataDost
            // 
            dgcDataDost.DataPropertyName = "DataDost";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            dgcDataDost.DefaultCellStyle = dataGridViewCellStyle2;
            dgcDataDost.HeaderText = "Data dost.";
            dgcDataDost.Name = "dgcDataDost";
            dgcDataDost.ReadOnly = true;
            dgcDataDost.Width = 90;
            // 
            // dgcNrFaktury
            // 
            dgcNrFaktury.DataPropertyName = "NrFaktury";
            dgcNrFaktury.HeaderText = "Nr faktury";
            dgcNrFaktury.Name = "dgcNrFaktury";
            dgcNrFaktury.ReadOnly = true;
            dgcNrFaktury.Width = 150;
            // 
            // dgcUPO
            // 
            dgcUPO.DataPropertyName = "UPO";
            dgcUPO.HeaderText = "Nr KSEF";
            dgcUPO.Name = "dgcUPO";
            dgcUPO.ReadOnly = true;
            dgcUPO.Width = 250;
            // 
            // dgcNazwa
            // 
            dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            dgcNazwa.HeaderText = "Nazwa kontrahenta";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            dgcNazwa.Width = 250;
            // 
            // dgcPomin
            // 
            dgcPomin.DataPropertyName = "Pomin";
            dgcPomin.FalseValue = "0";
            dgcPomin.FillWeight = 50F;
            dgcPomin.HeaderText = "Pomiń";
            dgcPomin.Name = "dgcPomin";
            dgcPomin.ReadOnly = true;
            dgcPomin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcPomin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgcPomin.TrueValue = "1";
            dgcPomin.Width = 50;
            // 
            // ucSzczegoly
            // 
            ucSzczegoly.Dock = System.Windows.Forms.DockStyle.Fill;
            ucSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ucSzczegoly.Location = new System.Drawing.Point(0, 0);
            ucSzczegoly.Name = "ucSzczegoly";
            ucSzczegoly.Size = new System.Drawing.Size(1094, 321);
            ucSzczegoly.TabIndex = 0;
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            panTopInfo.Controls.Add(lblInfo);
            panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panTopInfo.Location = new System.Drawing.Point(0, 0);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new System.Drawing.Size(1094, 38);
            panTopInfo.TabIndex = 11;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInfo.Location = new System.Drawing.Point(12, 9);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(35, 17);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Info";
            // 
            // F_ListaFakturKSeFDekl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1094, 738);
            Controls.Add(splitMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_ListaFakturKSeFDekl";
            Text = "Lista faktur KSeF z rejestrze deklaracji";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_ListaFakturKSeFDekl_FormClosed);
            Load += new System.EventHandler(F_ListaFakturKSeFDekl_Load);
            Shown += new System.EventHandler(F_ListaFakturKSeFDekl_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_ListaFakturKSeFDekl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitMain).EndInit();
            splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panTopInfo.ResumeLayout(false);
            panTopInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.SplitContainer splitMain;
        private UC_FakturaKSeFSzczegoly ucSzczegoly;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ToolStripButton btnXMLView;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton chbPomijajUkryte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWersja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcPomin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozCenaNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozStawkaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatStawka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatBrutto;
        private System.Windows.Forms.ToolStripButton btnPobierzZKSeF;
    }
}
