namespace ElteTec
{
    partial class F_DokSprzedazy_Cykliczne
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazy_Cykliczne));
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
            this.btnGeneruj = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.panTop = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.nudIleDni = new System.Windows.Forms.NumericUpDown();
            this.lblDni = new System.Windows.Forms.Label();
            this.lblFormaPlatnosci = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblMail = new System.Windows.Forms.Label();
            this.dgcEMAIL = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaFirmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cbRodzajDruku = new gnCommonControls.gnComboBoxCtrl();
            this.cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
            this.dtpDataDostawy = new gnCommonControls.gnDateTimePicker();
            this.dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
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
            this.dgcEMAIL,
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcNazwaFirmy,
            this.dgcNrFaktury});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 88);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(968, 462);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 8;
            this.dgMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgMain_RowPostPaint);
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
            this.btnGeneruj,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 63);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(968, 25);
            this.bindingNavi.TabIndex = 6;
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
            // btnGeneruj
            // 
            this.btnGeneruj.Image = global::ElteTec.Properties.Resources.Apply;
            this.btnGeneruj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(68, 22);
            this.btnGeneruj.Text = "Generuj";
            this.btnGeneruj.ToolTipText = "Generuje faktury cykliczne";
            this.btnGeneruj.Click += new System.EventHandler(this.btnGeneruj_Click);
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
            // panTop
            // 
            this.panTop.Controls.Add(this.cbRodzajDruku);
            this.panTop.Controls.Add(this.lblMail);
            this.panTop.Controls.Add(this.btnRefresh);
            this.panTop.Controls.Add(this.nudIleDni);
            this.panTop.Controls.Add(this.lblDni);
            this.panTop.Controls.Add(this.cbSposobyZaplat);
            this.panTop.Controls.Add(this.lblFormaPlatnosci);
            this.panTop.Controls.Add(this.dtpDataDostawy);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.dtpDataWystawienia);
            this.panTop.Controls.Add(this.lblDataWystawienia);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(968, 63);
            this.panTop.TabIndex = 7;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ElteTec.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(917, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(32, 27);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // nudIleDni
            // 
            this.nudIleDni.Location = new System.Drawing.Point(863, 10);
            this.nudIleDni.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudIleDni.Name = "nudIleDni";
            this.nudIleDni.Size = new System.Drawing.Size(48, 21);
            this.nudIleDni.TabIndex = 7;
            this.nudIleDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudIleDni.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudIleDni.ValueChanged += new System.EventHandler(this.nudIleDni_ValueChanged);
            // 
            // lblDni
            // 
            this.lblDni.AutoSize = true;
            this.lblDni.Location = new System.Drawing.Point(830, 13);
            this.lblDni.Name = "lblDni";
            this.lblDni.Size = new System.Drawing.Size(27, 15);
            this.lblDni.TabIndex = 6;
            this.lblDni.Text = "dni:";
            // 
            // lblFormaPlatnosci
            // 
            this.lblFormaPlatnosci.AutoSize = true;
            this.lblFormaPlatnosci.Location = new System.Drawing.Point(470, 14);
            this.lblFormaPlatnosci.Name = "lblFormaPlatnosci";
            this.lblFormaPlatnosci.Size = new System.Drawing.Size(149, 15);
            this.lblFormaPlatnosci.TabIndex = 4;
            this.lblFormaPlatnosci.Text = "Domyślna forma płatności";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data dost./wyk. usługi";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(12, 12);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(102, 15);
            this.lblDataWystawienia.TabIndex = 0;
            this.lblDataWystawienia.Text = "Data wystawienia";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Location = new System.Drawing.Point(12, 39);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(80, 15);
            this.lblMail.TabIndex = 9;
            this.lblMail.Text = "Rodzaj druku";
            // 
            // dgcEMAIL
            // 
            this.dgcEMAIL.HeaderText = "Mail";
            this.dgcEMAIL.Name = "dgcEMAIL";
            this.dgcEMAIL.ReadOnly = true;
            this.dgcEMAIL.Width = 40;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 130F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwaFirmy
            // 
            this.dgcNazwaFirmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaFirmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwaFirmy.FillWeight = 180F;
            this.dgcNazwaFirmy.HeaderText = "Nazwa";
            this.dgcNazwaFirmy.Name = "dgcNazwaFirmy";
            this.dgcNazwaFirmy.ReadOnly = true;
            // 
            // dgcNrFaktury
            // 
            this.dgcNrFaktury.HeaderText = "Nr faktury";
            this.dgcNrFaktury.Name = "dgcNrFaktury";
            this.dgcNrFaktury.ReadOnly = true;
            this.dgcNrFaktury.Width = 150;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "imgMail");
            this.imgList.Images.SetKeyName(1, "imgEmpty");
            // 
            // cbRodzajDruku
            // 
            this.cbRodzajDruku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzajDruku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzajDruku.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzajDruku.FormattingEnabled = true;
            this.cbRodzajDruku.Items.AddRange(new object[] {
            "wszystkie",
            "tylko wysyłane za pomocą poczty email",
            "tylko drukowane na drukarce"});
            this.cbRodzajDruku.Location = new System.Drawing.Point(120, 36);
            this.cbRodzajDruku.Name = "cbRodzajDruku";
            this.cbRodzajDruku.Size = new System.Drawing.Size(243, 23);
            this.cbRodzajDruku.TabIndex = 10;
            this.cbRodzajDruku.SelectedIndexChanged += new System.EventHandler(this.cbRodzajDruku_SelectedIndexChanged);
            // 
            // cbSposobyZaplat
            // 
            this.cbSposobyZaplat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobyZaplat.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobyZaplat.FormattingEnabled = true;
            this.cbSposobyZaplat.Location = new System.Drawing.Point(625, 9);
            this.cbSposobyZaplat.Name = "cbSposobyZaplat";
            this.cbSposobyZaplat.Size = new System.Drawing.Size(201, 23);
            this.cbSposobyZaplat.TabIndex = 5;
            this.cbSposobyZaplat.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobyZaplat_Validating);
            this.cbSposobyZaplat.SelectedIndexChanged += new System.EventHandler(this.cbSposobyZaplat_SelectedIndexChanged);
            this.cbSposobyZaplat.Validated += new System.EventHandler(this.cbSposobyZaplat_Validated);
            // 
            // dtpDataDostawy
            // 
            this.dtpDataDostawy.AllowNull = false;
            this.dtpDataDostawy.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDostawy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDostawy.Location = new System.Drawing.Point(360, 9);
            this.dtpDataDostawy.Name = "dtpDataDostawy";
            this.dtpDataDostawy.ShowWeekNumbers = false;
            this.dtpDataDostawy.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDostawy.TabIndex = 3;
            this.dtpDataDostawy.Value = new System.DateTime(2018, 4, 23, 0, 0, 0, 0);
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = false;
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(120, 9);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(104, 21);
            this.dtpDataWystawienia.TabIndex = 1;
            this.dtpDataWystawienia.Value = new System.DateTime(2018, 4, 23, 0, 0, 0, 0);
            this.dtpDataWystawienia.Validated += new System.EventHandler(this.dtpDataWystawienia_Validated);
            this.dtpDataWystawienia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataWystawienia_Validating);
            // 
            // F_DokSprzedazy_Cykliczne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 550);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokSprzedazy_Cykliczne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista pozycji cyklicznych";
            this.Load += new System.EventHandler(this.F_DokSprzedazy_Cykliczne_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokSprzedazy_Cykliczne_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnGeneruj;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.Panel panTop;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.Label lblDataWystawienia;
        private System.Windows.Forms.NumericUpDown nudIleDni;
        private System.Windows.Forms.Label lblDni;
        private gnCommonControls.gnComboBoxCtrl cbSposobyZaplat;
        private System.Windows.Forms.Label lblFormaPlatnosci;
        private gnCommonControls.gnDateTimePicker dtpDataDostawy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrl cbRodzajDruku;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.DataGridViewImageColumn dgcEMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaFirmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrFaktury;
        private System.Windows.Forms.ImageList imgList;
    }
}
