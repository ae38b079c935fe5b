/*
 * Lays out the form: a top panel with year, month, list combo and checkbox; a navigator strip with
 * record movement, filter, CSV, print and exit buttons; and a read-only, full-row grid. It wires
 * these controls' events to the handlers in the other part of the class. KeyPreview is turned on
 * so the form's KeyDown handler sees shortcut keys first.
 */
namespace TellaTra
{
    partial class F_PL_ZalvobexWyplat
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
            // The container holds the navigator and the error provider, and it is disposed only on
            // an explicit Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PL_ZalvobexWyplat));
            this.panTop = new System.Windows.Forms.Panel();
            this.chbWysylka = new System.Windows.Forms.CheckBox();
            this.cbLista = new gnCommonControls.gnComboBoxCtrl();
            this.lblLista = new System.Windows.Forms.Label();
            this.tbMiesiac = new gnCommonControls.gnTextBoxCtrl();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.lblRok = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcOsoba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWysylka = new gnCommonControls.gnDataGridViewCheckBoxColumn();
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
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.chbWysylka);
            this.panTop.Controls.Add(this.cbLista);
            this.panTop.Controls.Add(this.lblLista);
            this.panTop.Controls.Add(this.tbMiesiac);
            this.panTop.Controls.Add(this.lblMiesiac);
            this.panTop.Controls.Add(this.tbRok);
            this.panTop.Controls.Add(this.lblRok);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(691, 72);
            this.panTop.TabIndex = 0;
            // 
            // chbWysylka
            // 
            this.chbWysylka.AutoSize = true;
            this.chbWysylka.Location = new System.Drawing.Point(47, 45);
            this.chbWysylka.Name = "chbWysylka";
            this.chbWysylka.Size = new System.Drawing.Size(167, 19);
            this.chbWysylka.TabIndex = 6;
            this.chbWysylka.Text = "tylko ze zgodą na e-pasek";
            this.chbWysylka.UseVisualStyleBackColor = true;
            this.chbWysylka.CheckedChanged += new System.EventHandler(this.chbWysylka_CheckedChanged);
            // 
            // cbLista
            // 
            this.cbLista.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLista.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLista.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbLista.FocusedForeColor = System.Drawing.Color.Black;
            this.cbLista.FormattingEnabled = true;
            this.cbLista.Location = new System.Drawing.Point(240, 16);
            this.cbLista.Name = "cbLista";
            this.cbLista.Size = new System.Drawing.Size(389, 23);
            this.cbLista.TabIndex = 5;
            this.cbLista.SelectedIndexChanged += new System.EventHandler(this.cbLista_SelectedIndexChanged);
            // 
            // lblLista
            // 
            this.lblLista.AutoSize = true;
            this.lblLista.Location = new System.Drawing.Point(201, 21);
            this.lblLista.Name = "lblLista";
            this.lblLista.Size = new System.Drawing.Size(33, 15);
            this.lblLista.TabIndex = 4;
            this.lblLista.Text = "&Lista";
            // 
            // tbMiesiac
            // 
            this.tbMiesiac.AutoSelectText = false;
            this.tbMiesiac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiesiac.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiesiac.Location = new System.Drawing.Point(168, 18);
            this.tbMiesiac.MaxLength = 2;
            this.tbMiesiac.Name = "tbMiesiac";
            this.tbMiesiac.Size = new System.Drawing.Size(27, 21);
            this.tbMiesiac.TabIndex = 3;
            this.tbMiesiac.Enter += new System.EventHandler(this.tbMiesiac_Enter);
            this.tbMiesiac.Leave += new System.EventHandler(this.tbMiesiac_Leave);
            this.tbMiesiac.Validating += new System.ComponentModel.CancelEventHandler(this.tbMiesiac_Validating);
            this.tbMiesiac.Validated += new System.EventHandler(this.tbMiesiac_Validated);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Location = new System.Drawing.Point(112, 21);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(50, 15);
            this.lblMiesiac.TabIndex = 2;
            this.lblMiesiac.Text = "&Miesiąc";
            // 
            // tbRok
            // 
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Location = new System.Drawing.Point(47, 18);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(53, 21);
            this.tbRok.TabIndex = 1;
            this.tbRok.Enter += new System.EventHandler(this.tbRok_Enter);
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // lblRok
            // 
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new System.Drawing.Point(12, 21);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new System.Drawing.Size(29, 15);
            this.lblRok.TabIndex = 0;
            this.lblRok.Text = "&Rok";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOsoba,
            this.dgcEMAIL,
            this.dgcWysylka});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 97);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(691, 291);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 9;
            // 
            // dgcOsoba
            // 
            this.dgcOsoba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOsoba.DataPropertyName = "Osoba";
            this.dgcOsoba.FillWeight = 150F;
            this.dgcOsoba.HeaderText = "Nazwisko i imię";
            this.dgcOsoba.MinimumWidth = 150;
            this.dgcOsoba.Name = "dgcOsoba";
            this.dgcOsoba.ReadOnly = true;
            // 
            // dgcEMAIL
            // 
            this.dgcEMAIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEMAIL.DataPropertyName = "E_MAIL";
            this.dgcEMAIL.HeaderText = "Adres e-mail";
            this.dgcEMAIL.MinimumWidth = 100;
            this.dgcEMAIL.Name = "dgcEMAIL";
            this.dgcEMAIL.ReadOnly = true;
            // 
            // dgcWysylka
            // 
            this.dgcWysylka.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcWysylka.CheckedImage")));
            this.dgcWysylka.DataPropertyName = "Wysylka";
            this.dgcWysylka.FillWeight = 60F;
            this.dgcWysylka.HeaderText = "Wysyłać e-pasek";
            this.dgcWysylka.Name = "dgcWysylka";
            this.dgcWysylka.NullValueImage = null;
            this.dgcWysylka.ReadOnly = true;
            this.dgcWysylka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcWysylka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcWysylka.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcWysylka.UncheckedImage")));
            this.dgcWysylka.Width = 60;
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
            this.btnExportToCSV,
            this.btnPrint,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 72);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(691, 25);
            this.bindingNavi.TabIndex = 10;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_ButtonClick);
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
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_PL_ZalvobexWyplat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 388);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_PL_ZalvobexWyplat";
            this.Text = "Zalvobex wypłat - przeglądanie / drukowanie";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PL_ZalvobexWyplat_FormClosed);
            this.Load += new System.EventHandler(this.F_PL_ZalvobexWyplat_Load);
            this.Shown += new System.EventHandler(this.F_PL_ZalvobexWyplat_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PL_ZalvobexWyplat_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.Label lblLista;
        /// <summary>
        /// MaxLength allows two digits for the month and four for the year, and the Validating
        /// handlers then enforce the ranges.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbMiesiac;
        private System.Windows.Forms.Label lblMiesiac;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label lblRok;
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// Filled by OpenListy, with UID as the value and the composed name as the display text.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrl cbLista;
        /// <summary>
        /// AutoGenerateColumns is off, so these columns show data only while their DataPropertyName
        /// values (Osoba, E_MAIL, Wysylka) match the procedure's column names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOsoba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEMAIL;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcWysylka;
        /// <summary>
        /// Its checked state is saved as "T" or "N" and passed to the procedure as 1 or 0.
        /// </summary>
        private System.Windows.Forms.CheckBox chbWysylka;
    }
}
