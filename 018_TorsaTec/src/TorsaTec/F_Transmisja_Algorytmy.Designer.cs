using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TorsaTec
{
    partial class F_Transmisja_Algorytmy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Transmisja_Algorytmy));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dgMain = new DataGridView();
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
            btnClone = new ToolStripDropDownButton();
            btnClone_KopijZaznaczony = new ToolStripMenuItem();
            btnClone_AllFromStore = new ToolStripMenuItem();
            sep4 = new ToolStripSeparator();
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            sep5 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            panTop = new Panel();
            cbTypDokumentu = new gnCommonControls.gnComboBoxCtrl();
            lblTypDok = new Label();
            cbMagazyn = new gnCommonControls.gnComboBoxCtrl();
            lblMagazyn = new Label();
            dgcLP = new DataGridViewTextBoxColumn();
            dgWK = new DataGridViewTextBoxColumn();
            dgcAsortyment = new DataGridViewTextBoxColumn();
            dgcTypDowFK = new DataGridViewTextBoxColumn();
            dgcOE = new DataGridViewTextBoxColumn();
            dgcROR = new DataGridViewTextBoxColumn();
            dgcNRej = new DataGridViewTextBoxColumn();
            dgcWN = new DataGridViewTextBoxColumn();
            dgcMa = new DataGridViewTextBoxColumn();
            dgcAlgortym = new DataGridViewTextBoxColumn();
            dgcTresc = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            panTop.SuspendLayout();
            SuspendLayout();
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcLP, dgWK, dgcAsortyment, dgcTypDowFK, dgcOE, dgcROR, dgcNRej, dgcWN, dgcMa, dgcAlgortym, dgcTresc });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 60);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(882, 445);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 19;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, btnClone, sep4, btnFilter, btnExportToCSV, sep5, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new Point(0, 35);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(882, 25);
            bindingNavi.TabIndex = 18;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(89, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Enabled = false;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Enabled = false;
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Enabled = false;
            btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnClone
            // 
            btnClone.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnClone.DropDownItems.AddRange(new ToolStripItem[] { btnClone_KopijZaznaczony, btnClone_AllFromStore });
            btnClone.Enabled = false;
            btnClone.Image = (Image)resources.GetObject("btnClone.Image");
            btnClone.ImageTransparentColor = Color.Magenta;
            btnClone.Name = "btnClone";
            btnClone.Size = new Size(29, 22);
            btnClone.Text = "Klonuje dane magazynu";
            // 
            // btnClone_KopijZaznaczony
            // 
            btnClone_KopijZaznaczony.Name = "btnClone_KopijZaznaczony";
            btnClone_KopijZaznaczony.Size = new Size(226, 22);
            btnClone_KopijZaznaczony.Text = "Kopiuj zaznaczony";
            // 
            // btnClone_AllFromStore
            // 
            btnClone_AllFromStore.Name = "btnClone_AllFromStore";
            btnClone_AllFromStore.Size = new Size(226, 22);
            btnClone_AllFromStore.Text = "Kopiuj wszystkie z magazynu";
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += tbExportCSV_Click;
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // panTop
            // 
            panTop.Controls.Add(cbTypDokumentu);
            panTop.Controls.Add(lblTypDok);
            panTop.Controls.Add(cbMagazyn);
            panTop.Controls.Add(lblMagazyn);
            panTop.Dock = DockStyle.Top;
            panTop.Location = new Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new Size(882, 35);
            panTop.TabIndex = 17;
            // 
            // cbTypDokumentu
            // 
            cbTypDokumentu.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTypDokumentu.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTypDokumentu.FocusedBackColor = Color.LemonChiffon;
            cbTypDokumentu.FocusedForeColor = Color.Black;
            cbTypDokumentu.FormattingEnabled = true;
            cbTypDokumentu.Location = new Point(478, 6);
            cbTypDokumentu.Name = "cbTypDokumentu";
            cbTypDokumentu.Size = new Size(282, 23);
            cbTypDokumentu.TabIndex = 3;
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new Point(378, 9);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new Size(94, 15);
            lblTypDok.TabIndex = 2;
            lblTypDok.Text = "Kod dokumentu";
            // 
            // cbMagazyn
            // 
            cbMagazyn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbMagazyn.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbMagazyn.FocusedBackColor = Color.LemonChiffon;
            cbMagazyn.FocusedForeColor = Color.Black;
            cbMagazyn.FormattingEnabled = true;
            cbMagazyn.Location = new Point(75, 6);
            cbMagazyn.Name = "cbMagazyn";
            cbMagazyn.Size = new Size(282, 23);
            cbMagazyn.TabIndex = 1;
            cbMagazyn.SelectedIndexChanged += cbMagazyn_SelectedIndexChanged;
            // 
            // lblMagazyn
            // 
            lblMagazyn.AutoSize = true;
            lblMagazyn.Location = new Point(12, 9);
            lblMagazyn.Name = "lblMagazyn";
            lblMagazyn.Size = new Size(57, 15);
            lblMagazyn.TabIndex = 0;
            lblMagazyn.Text = "&Magazyn";
            // 
            // dgcLP
            // 
            dgcLP.DataPropertyName = "Lp";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLP.DefaultCellStyle = dataGridViewCellStyle1;
            dgcLP.HeaderText = "Lp.";
            dgcLP.Name = "dgcLP";
            dgcLP.ReadOnly = true;
            dgcLP.Width = 30;
            // 
            // dgWK
            // 
            dgWK.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgWK.DataPropertyName = "KartMag_Nazwa";
            dgWK.HeaderText = "Kart. mag (WK)";
            dgWK.MinimumWidth = 100;
            dgWK.Name = "dgWK";
            dgWK.ReadOnly = true;
            // 
            // dgcAsortyment
            // 
            dgcAsortyment.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcAsortyment.DataPropertyName = "Asortyment";
            dgcAsortyment.FillWeight = 150F;
            dgcAsortyment.HeaderText = "Asortyment";
            dgcAsortyment.MinimumWidth = 150;
            dgcAsortyment.Name = "dgcAsortyment";
            dgcAsortyment.ReadOnly = true;
            // 
            // dgcTypDowFK
            // 
            dgcTypDowFK.DataPropertyName = "TypDowFK";
            dgcTypDowFK.HeaderText = "Typ dow. FK";
            dgcTypDowFK.Name = "dgcTypDowFK";
            dgcTypDowFK.ReadOnly = true;
            // 
            // dgcOE
            // 
            dgcOE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcOE.DataPropertyName = "OE";
            dgcOE.HeaderText = "Obiekt ewid.";
            dgcOE.MinimumWidth = 100;
            dgcOE.Name = "dgcOE";
            dgcOE.ReadOnly = true;
            // 
            // dgcROR
            // 
            dgcROR.DataPropertyName = "ROR";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcROR.DefaultCellStyle = dataGridViewCellStyle2;
            dgcROR.HeaderText = "ROR";
            dgcROR.Name = "dgcROR";
            dgcROR.ReadOnly = true;
            dgcROR.Width = 40;
            // 
            // dgcNRej
            // 
            dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRej.DefaultCellStyle = dataGridViewCellStyle3;
            dgcNRej.HeaderText = "Nr rej.";
            dgcNRej.Name = "dgcNRej";
            dgcNRej.ReadOnly = true;
            dgcNRej.Width = 40;
            // 
            // dgcWN
            // 
            dgcWN.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcWN.DataPropertyName = "Wn";
            dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 255, 192);
            dgcWN.DefaultCellStyle = dataGridViewCellStyle4;
            dgcWN.FillWeight = 130F;
            dgcWN.HeaderText = "Wn";
            dgcWN.MinimumWidth = 130;
            dgcWN.Name = "dgcWN";
            dgcWN.ReadOnly = true;
            // 
            // dgcMa
            // 
            dgcMa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle5.BackColor = Color.FromArgb(192, 255, 255);
            dgcMa.DefaultCellStyle = dataGridViewCellStyle5;
            dgcMa.FillWeight = 130F;
            dgcMa.HeaderText = "Ma";
            dgcMa.MinimumWidth = 130;
            dgcMa.Name = "dgcMa";
            dgcMa.ReadOnly = true;
            // 
            // dgcAlgortym
            // 
            dgcAlgortym.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcAlgortym.DataPropertyName = "Algorytm";
            dgcAlgortym.HeaderText = "Algorytm";
            dgcAlgortym.MinimumWidth = 100;
            dgcAlgortym.Name = "dgcAlgortym";
            dgcAlgortym.ReadOnly = true;
            // 
            // dgcTresc
            // 
            dgcTresc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcTresc.DataPropertyName = "Tresc";
            dgcTresc.FillWeight = 120F;
            dgcTresc.HeaderText = "Treść dekretu";
            dgcTresc.MinimumWidth = 120;
            dgcTresc.Name = "dgcTresc";
            dgcTresc.ReadOnly = true;
            // 
            // F_Transmisja_Algorytmy
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(882, 505);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTop);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_Transmisja_Algorytmy";
            Text = "Algorytmy księgowań";
            Load += F_Transmisja_Algorytmy_Load;
            Shown += F_Transmisja_Algorytmy_Shown;
            FormClosed += F_Transmisja_Algorytmy_FormClosed;
            KeyDown += F_Transmisja_Algorytmy_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dgMain;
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
        private ToolStripDropDownButton btnClone;
        private ToolStripMenuItem btnClone_KopijZaznaczony;
        private ToolStripMenuItem btnClone_AllFromStore;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private Panel panTop;        
        private gnCommonControls.gnComboBoxCtrl cbMagazyn;
        private Label lblMagazyn;
        private gnCommonControls.gnComboBoxCtrl cbTypDokumentu;
        private Label lblTypDok;
        private DataGridViewTextBoxColumn dgcLP;
        private DataGridViewTextBoxColumn dgWK;
        private DataGridViewTextBoxColumn dgcAsortyment;
        private DataGridViewTextBoxColumn dgcTypDowFK;
        private DataGridViewTextBoxColumn dgcOE;
        private DataGridViewTextBoxColumn dgcROR;
        private DataGridViewTextBoxColumn dgcNRej;
        private DataGridViewTextBoxColumn dgcWN;
        private DataGridViewTextBoxColumn dgcMa;
        private DataGridViewTextBoxColumn dgcAlgortym;
        private DataGridViewTextBoxColumn dgcTresc;
    }
}
