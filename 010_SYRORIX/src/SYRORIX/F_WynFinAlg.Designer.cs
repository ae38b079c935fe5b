namespace SYRORIX
{
    partial class F_WynFinAlg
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WynFinAlg));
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
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcTypA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPar0 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPoprzedniRok = new System.Windows.Forms.ToolStripMenuItem();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgPar0.SuspendLayout();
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
            this.sep4,
            this.btnExportToCSV,
            this.sep5,
            this.btnXML,
            this.btnWczytaj,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 82);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(950, 29);
            this.bindingNavi.TabIndex = 0;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(101, 29);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 26);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 26);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 26);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 26);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 26);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 29);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTypA,
            this.dgcLp,
            this.dgcNazwa,
            this.dgcTypK,
            this.dgcAlgorytm});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 111);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(950, 256);
            this.dgMain.TabIndex = 1;
            // 
            // dgcTypA
            // 
            this.dgcTypA.DataPropertyName = "TypA";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypA.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcTypA.HeaderText = "Typ pozycji";
            this.dgcTypA.Name = "dgcTypA";
            this.dgcTypA.ReadOnly = true;
            this.dgcTypA.Width = 220;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            // 
            // dgcTypK
            // 
            this.dgcTypK.DataPropertyName = "TypK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypK.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcTypK.HeaderText = "Typ kwoty";
            this.dgcTypK.Name = "dgcTypK";
            this.dgcTypK.ReadOnly = true;
            this.dgcTypK.Width = 150;
            // 
            // dgcAlgorytm
            // 
            this.dgcAlgorytm.DataPropertyName = "Algorytm";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgorytm.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcAlgorytm.HeaderText = "Algorytm";
            this.dgcAlgorytm.Name = "dgcAlgorytm";
            this.dgcAlgorytm.ReadOnly = true;
            this.dgcAlgorytm.Width = 400;
            // 
            // dgPar0
            // 
            this.dgPar0.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgPar0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPar0.Controls.Add(this.cbRok);
            this.dgPar0.Controls.Add(this.label1);
            this.dgPar0.Controls.Add(this.cbJedn);
            this.dgPar0.Controls.Add(this.lblMiesiac);
            this.dgPar0.Controls.Add(this.lKontr);
            this.dgPar0.Controls.Add(this.lKonto);
            this.dgPar0.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPar0.Location = new System.Drawing.Point(0, 0);
            this.dgPar0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPar0.Name = "dgPar0";
            this.dgPar0.Size = new System.Drawing.Size(950, 82);
            this.dgPar0.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(24, 16);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 6;
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 26);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWczytXML,
            this.btnPobierzZInt,
            this.toolStripMenuItem1,
            this.btnPoprzedniRok});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 26);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            this.btnWczytaj.MouseEnter += new System.EventHandler(this.btnWczytaj_MouseEnter);
            // 
            // btnWczytXML
            // 
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(271, 26);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            // 
            // btnPobierzZInt
            // 
            this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
            this.btnPobierzZInt.Name = "btnPobierzZInt";
            this.btnPobierzZInt.Size = new System.Drawing.Size(271, 26);
            this.btnPobierzZInt.Text = "pobierz z internetu";
            this.btnPobierzZInt.ToolTipText = "SYRORIX -> Grupa: Slowniki -> Element: GrupyVAT";
            this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(268, 6);
            // 
            // btnPoprzedniRok
            // 
            this.btnPoprzedniRok.Name = "btnPoprzedniRok";
            this.btnPoprzedniRok.Size = new System.Drawing.Size(271, 26);
            this.btnPoprzedniRok.Text = "Kopiuj z poprzedniego roku";
            this.btnPoprzedniRok.Click += new System.EventHandler(this.btnPoprzedniRok_Click);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(113, 43);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(113, 13);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // F_WynFinAlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 367);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgPar0);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_WynFinAlg";
            this.Text = "Algorytmy liczenia wyniku finansowego jednostki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_WynFinAlg_FormClosed);
            this.Shown += new System.EventHandler(this.F_WynFinAlg_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WynFinAlg_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgPar0.ResumeLayout(false);
            this.dgPar0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgPar0;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlgorytm;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
        private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnPoprzedniRok;
    }
}
