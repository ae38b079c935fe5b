namespace ElteTec
{
    partial class F_Zamowienia_ListaWyboru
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Zamowienia_ListaWyboru));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgcNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminRealizacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDDostawcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPozostalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNr,
            this.dgcNrMag,
            this.dgcDataZam,
            this.dgcTerminRealizacji,
            this.dgcIDDostawcy,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcPozostalo});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1105, 339);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 12;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.btnFilter,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1105, 25);
            this.bindingNavi.TabIndex = 11;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = global::ElteTec.Properties.Resources.Apply;
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera pozycję";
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
            // dgcNr
            // 
            this.dgcNr.DataPropertyName = "Nr";
            this.dgcNr.HeaderText = "Nr zam.";
            this.dgcNr.Name = "dgcNr";
            this.dgcNr.ReadOnly = true;
            this.dgcNr.Width = 130;
            // 
            // dgcNrMag
            // 
            this.dgcNrMag.DataPropertyName = "NrMagDostawy";
            this.dgcNrMag.HeaderText = "Nr mag.";
            this.dgcNrMag.Name = "dgcNrMag";
            this.dgcNrMag.ReadOnly = true;
            this.dgcNrMag.Width = 60;
            // 
            // dgcDataZam
            // 
            this.dgcDataZam.DataPropertyName = "DataZam";
            this.dgcDataZam.HeaderText = "Data zam.";
            this.dgcDataZam.Name = "dgcDataZam";
            this.dgcDataZam.ReadOnly = true;
            this.dgcDataZam.Width = 80;
            // 
            // dgcTerminRealizacji
            // 
            this.dgcTerminRealizacji.DataPropertyName = "Termin";
            this.dgcTerminRealizacji.HeaderText = "Termin real.";
            this.dgcTerminRealizacji.Name = "dgcTerminRealizacji";
            this.dgcTerminRealizacji.ReadOnly = true;
            this.dgcTerminRealizacji.Width = 80;
            // 
            // dgcIDDostawcy
            // 
            this.dgcIDDostawcy.DataPropertyName = "IDDostawcy";
            this.dgcIDDostawcy.HeaderText = "ID Dostawcy";
            this.dgcIDDostawcy.Name = "dgcIDDostawcy";
            this.dgcIDDostawcy.ReadOnly = true;
            this.dgcIDDostawcy.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            this.dgcAkronim.Width = 130;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            this.dgcNazwa_Firmy.Width = 200;
            // 
            // dgcUlica
            // 
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            this.dgcUlica.Width = 150;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 150;
            // 
            // dgcPozostalo
            // 
            this.dgcPozostalo.DataPropertyName = "Pozostalo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.dgcPozostalo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcPozostalo.HeaderText = "Do realizacji";
            this.dgcPozostalo.Name = "dgcPozostalo";
            this.dgcPozostalo.ReadOnly = true;
            this.dgcPozostalo.Width = 90;
            // 
            // F_ZamowieniaWlasne_ListaWyboru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 364);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZamowieniaWlasne_ListaWyboru";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lista aktywnych zamówień do klientów";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZamowieniaWlasne_ListaWyboru_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminRealizacji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDDostawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozostalo;
    }
}
