namespace ElteTec
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ElteTec.Properties;
    public partial class F_DokSprzedazy_WybierzTyp
    {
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
        /// Dopuka do wymaganych metod designera - nie zmieniaj
        /// jej zawartosci w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazy_WybierzTyp));
            this.dgMain = new DataGridView();
            this.dgcTyp = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnChoose = new ToolStripButton();
            this.btnExit = new ToolStripButton();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            ((ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcTyp,
            this.dgcNazwa});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(403, 428);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 12;
            this.dgMain.DoubleClick += new EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 40;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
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
            this.bindingNavi.Size = new System.Drawing.Size(403, 25);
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
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = Resources.Apply;
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new EventHandler(this.btnChoose_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // F_DokSprzedazy_WybierzTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 453);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokSprzedazy_WybierzTyp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Typ dokumentu";
            this.Load += this.F_DokSprzedazy_WybierzTyp_Load;
            this.KeyDown += this.F_DokSprzedazy_WybierzTyp_KeyDown;
            ((ISupportInitialize)(this.dgMain)).EndInit();
            ((ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcNazwa;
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
        private ToolStripButton btnFilter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
    }
}
