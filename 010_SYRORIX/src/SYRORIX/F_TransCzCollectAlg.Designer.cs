namespace SYRORIX
{
    partial class F_TransCzCollectAlg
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectAlg));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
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
            btnFilterF = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            sep5 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            dgMain = new DataGridView();
            dgcLp = new DataGridViewTextBoxColumn();
            dgcSymbolKLienta = new DataGridViewTextBoxColumn();
            dgcKontoFK = new DataGridViewTextBoxColumn();
            dgcStrona = new DataGridViewTextBoxColumn();
            dgcTrescFK = new DataGridViewTextBoxColumn();
            dgcRejonCz = new DataGridViewTextBoxColumn();
            dgcDecyzjaCz = new DataGridViewTextBoxColumn();
            dgcTrescCz = new DataGridViewTextBoxColumn();
            dgcUzytkownik = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnFilterF, btnExportToCSV, sep5, btnExit, sep6 });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(950, 29);
            bindingNavi.TabIndex = 11;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(101, 29);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 26);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 26);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 26);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnFilterF
            // 
            btnFilterF.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilterF.Image = (System.Drawing.Image)resources.GetObject("btnFilterF.Image");
            btnFilterF.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilterF.Name = "btnFilterF";
            btnFilterF.Size = new System.Drawing.Size(23, 26);
            btnFilterF.Text = "Filtruj dane";
            btnFilterF.Click += btnFilterF_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 26);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += tbExportCSV_Click;
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 26);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 29);
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcLp, dgcSymbolKLienta, dgcKontoFK, dgcStrona, dgcTrescFK, dgcRejonCz, dgcDecyzjaCz, dgcTrescCz, dgcUzytkownik });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 29);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(950, 338);
            dgMain.TabIndex = 12;
            // 
            // dgcLp
            // 
            dgcLp.DataPropertyName = "lp";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
            dgcLp.HeaderText = "Lp";
            dgcLp.MinimumWidth = 50;
            dgcLp.Name = "dgcLp";
            dgcLp.ReadOnly = true;
            dgcLp.Width = 50;
            // 
            // dgcSymbolKLienta
            // 
            dgcSymbolKLienta.DataPropertyName = "SymbolKlienta";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcSymbolKLienta.DefaultCellStyle = dataGridViewCellStyle2;
            dgcSymbolKLienta.HeaderText = "Numer klienta";
            dgcSymbolKLienta.MinimumWidth = 100;
            dgcSymbolKLienta.Name = "dgcSymbolKLienta";
            dgcSymbolKLienta.ReadOnly = true;
            // 
            // dgcKontoFK
            // 
            dgcKontoFK.DataPropertyName = "KontoFK";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKontoFK.DefaultCellStyle = dataGridViewCellStyle3;
            dgcKontoFK.HeaderText = "Konto";
            dgcKontoFK.MinimumWidth = 100;
            dgcKontoFK.Name = "dgcKontoFK";
            dgcKontoFK.ReadOnly = true;
            dgcKontoFK.Width = 150;
            // 
            // dgcStrona
            // 
            dgcStrona.DataPropertyName = "Strona";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStrona.DefaultCellStyle = dataGridViewCellStyle4;
            dgcStrona.HeaderText = "Strona";
            dgcStrona.Name = "dgcStrona";
            dgcStrona.ReadOnly = true;
            dgcStrona.Width = 60;
            // 
            // dgcTrescFK
            // 
            dgcTrescFK.DataPropertyName = "TrescFK";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.BottomLeft;
            dgcTrescFK.DefaultCellStyle = dataGridViewCellStyle5;
            dgcTrescFK.HeaderText = "Treść dekretu";
            dgcTrescFK.Name = "dgcTrescFK";
            dgcTrescFK.ReadOnly = true;
            dgcTrescFK.Width = 300;
            // 
            // dgcRejonCz
            // 
            dgcRejonCz.DataPropertyName = "RejonCz";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcRejonCz.DefaultCellStyle = dataGridViewCellStyle6;
            dgcRejonCz.HeaderText = "Rejon";
            dgcRejonCz.Name = "dgcRejonCz";
            dgcRejonCz.ReadOnly = true;
            dgcRejonCz.Width = 80;
            // 
            // dgcDecyzjaCz
            // 
            dgcDecyzjaCz.DataPropertyName = "DecyzjaCz";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcDecyzjaCz.DefaultCellStyle = dataGridViewCellStyle7;
            dgcDecyzjaCz.HeaderText = "Decyzja";
            dgcDecyzjaCz.Name = "dgcDecyzjaCz";
            dgcDecyzjaCz.ReadOnly = true;
            dgcDecyzjaCz.Width = 150;
            // 
            // dgcTrescCz
            // 
            dgcTrescCz.DataPropertyName = "TrescCz";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTrescCz.DefaultCellStyle = dataGridViewCellStyle8;
            dgcTrescCz.HeaderText = "Treść";
            dgcTrescCz.Name = "dgcTrescCz";
            dgcTrescCz.ReadOnly = true;
            dgcTrescCz.Width = 300;
            // 
            // dgcUzytkownik
            // 
            dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle9;
            dgcUzytkownik.HeaderText = "Kto";
            dgcUzytkownik.Name = "dgcUzytkownik";
            dgcUzytkownik.ReadOnly = true;
            // 
            // F_TransCzCollectAlg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(950, 367);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_TransCzCollectAlg";
            Text = "Algorytmy transmisji czynszów z wyciągów bankowych  (PEKAO COLLECT)";
            FormClosed += F_TransCzCollectAlg_FormClosed;
            Load += F_TransCzCollectAlg_Load;
            Shown += F_TransCzCollectAlg_Shown;
            KeyDown += F_TransCzCollectAlg_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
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
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private ToolStripButton btnFilterF;
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewTextBoxColumn dgcSymbolKLienta;
        private DataGridViewTextBoxColumn dgcKontoFK;
        private DataGridViewTextBoxColumn dgcStrona;
        private DataGridViewTextBoxColumn dgcTrescFK;
        private DataGridViewTextBoxColumn dgcRejonCz;
        private DataGridViewTextBoxColumn dgcDecyzjaCz;
        private DataGridViewTextBoxColumn dgcTrescCz;
        private DataGridViewTextBoxColumn dgcUzytkownik;
    }
}
