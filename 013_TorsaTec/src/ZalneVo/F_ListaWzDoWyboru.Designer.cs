using System.Windows.Forms;

namespace ZalneVo
{
  partial class F_ListaWzDoWyboru
  {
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
    private ToolStripButton btnFilter;
    private ToolStripSeparator toolStripSeparator1;

    private ToolStripButton btnChoose;
    private ToolStripButton btnExit;
    private gnCommonControls.gnDataGridViewCheckBoxColumn dgcDetal;
    private DataGridViewTextBoxColumn dgcNrDokum;
    private DataGridViewTextBoxColumn dgcDataWystawienia;
    private DataGridViewTextBoxColumn dgcID_Zamowienia;
    private DataGridViewTextBoxColumn dgcMiejDost_Akronim;
    private DataGridViewTextBoxColumn dgcIDWaluty;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ListaWzDoWyboru));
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
      this.dgcDetal = new gnCommonControls.gnDataGridViewCheckBoxColumn();
      this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcID_Zamowienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcMiejDost_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dgcDetal,
            this.dgcNrDokum,
            this.dgcDataWystawienia,
            this.dgcID_Zamowienia,
            this.dgcMiejDost_Akronim,
            this.dgcIDWaluty});
      this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgMain.Location = new System.Drawing.Point(0, 25);
      this.dgMain.MultiSelect = false;
      this.dgMain.Name = "dgMain";
      this.dgMain.ReadOnly = true;
      this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgMain.Size = new System.Drawing.Size(930, 362);
      this.dgMain.StandardTab = true;
      this.dgMain.TabIndex = 4;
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
      this.bindingNavi.Size = new System.Drawing.Size(930, 25);
      this.bindingNavi.TabIndex = 3;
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
      this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
      this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnChoose.Name = "btnChoose";
      this.btnChoose.Size = new System.Drawing.Size(127, 22);
      this.btnChoose.Text = "Wybierz dokument";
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
      // dgcDetal
      // 
      this.dgcDetal.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDetal.CheckedImage")));
      this.dgcDetal.DataPropertyName = "Detal";
      this.dgcDetal.HeaderText = "Cena brutto";
      this.dgcDetal.MinimumWidth = 40;
      this.dgcDetal.Name = "dgcDetal";
      this.dgcDetal.NullValueImage = null;
      this.dgcDetal.ReadOnly = true;
      this.dgcDetal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgcDetal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgcDetal.UncheckedImage = null;
      this.dgcDetal.Width = 40;
      // 
      // dgcNrDokum
      // 
      this.dgcNrDokum.DataPropertyName = "NrDokum";
      this.dgcNrDokum.HeaderText = "Nr dokum.";
      this.dgcNrDokum.Name = "dgcNrDokum";
      this.dgcNrDokum.ReadOnly = true;
      this.dgcNrDokum.Width = 120;
      // 
      // dgcDataWystawienia
      // 
      this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
      this.dgcDataWystawienia.HeaderText = "Data wyst.";
      this.dgcDataWystawienia.Name = "dgcDataWystawienia";
      this.dgcDataWystawienia.ReadOnly = true;
      this.dgcDataWystawienia.Width = 80;
      // 
      // dgcID_Zamowienia
      // 
      this.dgcID_Zamowienia.DataPropertyName = "ID_Zamowienia";
      this.dgcID_Zamowienia.HeaderText = "Nr zam.";
      this.dgcID_Zamowienia.Name = "dgcID_Zamowienia";
      this.dgcID_Zamowienia.ReadOnly = true;
      // 
      // dgcMiejDost_Akronim
      // 
      this.dgcMiejDost_Akronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dgcMiejDost_Akronim.DataPropertyName = "MiejDost_Akronim";
      this.dgcMiejDost_Akronim.HeaderText = "Miej. dostawy - akronim";
      this.dgcMiejDost_Akronim.MinimumWidth = 100;
      this.dgcMiejDost_Akronim.Name = "dgcMiejDost_Akronim";
      this.dgcMiejDost_Akronim.ReadOnly = true;
      // 
      // dgcIDWaluty
      // 
      this.dgcIDWaluty.DataPropertyName = "IDWaluty";
      this.dgcIDWaluty.HeaderText = "Wal";
      this.dgcIDWaluty.Name = "dgcIDWaluty";
      this.dgcIDWaluty.ReadOnly = true;
      this.dgcIDWaluty.Width = 40;
      // 
      // F_ListaWzDoWyboru
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ClientSize = new System.Drawing.Size(930, 387);
      this.Controls.Add(this.dgMain);
      this.Controls.Add(this.bindingNavi);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_ListaWzDoWyboru";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Lista WZ do wystawienia";
      this.Load += new System.EventHandler(this.F_ListaWzDoWyboru_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
      this.bindingNavi.ResumeLayout(false);
      this.bindingNavi.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
