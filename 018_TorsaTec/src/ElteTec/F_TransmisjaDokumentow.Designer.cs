namespace ElteTec
{
  partial class F_TransmisjaDokumentow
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransmisjaDokumentow));
      this.gbTransmisjaSprzedazy = new System.Windows.Forms.GroupBox();
      this.lblGwiazdkaInfo = new System.Windows.Forms.Label();
      this.cbTypDok = new gnCommonControls.gnComboBoxCtrl();
      this.lblTypDok = new System.Windows.Forms.Label();
      this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
      this.lblMagazyn = new System.Windows.Forms.Label();
      this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
      this.lblDoDnia = new System.Windows.Forms.Label();
      this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
      this.lblOdDnia = new System.Windows.Forms.Label();
      this.pbProgress = new System.Windows.Forms.ProgressBar();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.gbTransmisjaSprzedazy.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // gbTransmisjaSprzedazy
      // 
      this.gbTransmisjaSprzedazy.Controls.Add(this.lblGwiazdkaInfo);
      this.gbTransmisjaSprzedazy.Controls.Add(this.cbTypDok);
      this.gbTransmisjaSprzedazy.Controls.Add(this.lblTypDok);
      this.gbTransmisjaSprzedazy.Controls.Add(this.cbMagazyn);
      this.gbTransmisjaSprzedazy.Controls.Add(this.lblMagazyn);
      this.gbTransmisjaSprzedazy.Controls.Add(this.dtpDoDnia);
      this.gbTransmisjaSprzedazy.Controls.Add(this.lblDoDnia);
      this.gbTransmisjaSprzedazy.Controls.Add(this.dtpOdDnia);
      this.gbTransmisjaSprzedazy.Controls.Add(this.lblOdDnia);
      this.gbTransmisjaSprzedazy.Location = new System.Drawing.Point(12, 12);
      this.gbTransmisjaSprzedazy.Name = "gbTransmisjaSprzedazy";
      this.gbTransmisjaSprzedazy.Size = new System.Drawing.Size(521, 177);
      this.gbTransmisjaSprzedazy.TabIndex = 0;
      this.gbTransmisjaSprzedazy.TabStop = false;
      this.gbTransmisjaSprzedazy.Text = " Transmisja sprzedaży za okres";
      // 
      // lblGwiazdkaInfo
      // 
      this.lblGwiazdkaInfo.AutoSize = true;
      this.lblGwiazdkaInfo.Location = new System.Drawing.Point(16, 137);
      this.lblGwiazdkaInfo.Name = "lblGwiazdkaInfo";
      this.lblGwiazdkaInfo.Size = new System.Drawing.Size(175, 15);
      this.lblGwiazdkaInfo.TabIndex = 8;
      this.lblGwiazdkaInfo.Text = "* puste pole oznacza wszystkie";
      // 
      // cbTypDok
      // 
      this.cbTypDok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
      this.cbTypDok.FormattingEnabled = true;
      this.cbTypDok.Items.AddRange(new object[] {
            "wszystkie",
            "zakup",
            "wydania zewnętrzne (sprzedaż)",
            "pozostałe"});
      this.cbTypDok.Location = new System.Drawing.Point(144, 91);
      this.cbTypDok.Name = "cbTypDok";
      this.cbTypDok.Size = new System.Drawing.Size(269, 23);
      this.cbTypDok.TabIndex = 7;
      // 
      // lblTypDok
      // 
      this.lblTypDok.AutoSize = true;
      this.lblTypDok.Location = new System.Drawing.Point(16, 94);
      this.lblTypDok.Name = "lblTypDok";
      this.lblTypDok.Size = new System.Drawing.Size(103, 15);
      this.lblTypDok.TabIndex = 6;
      this.lblTypDok.Text = "Typ dokumentów:";
      // 
      // cbMagazyn
      // 
      this.cbMagazyn.DisplayMemberColList = new string[0];
      this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
      this.cbMagazyn.FormattingEnabled = true;
      this.cbMagazyn.Location = new System.Drawing.Point(144, 63);
      this.cbMagazyn.Name = "cbMagazyn";
      this.cbMagazyn.Size = new System.Drawing.Size(293, 22);
      this.cbMagazyn.TabIndex = 5;
      // 
      // lblMagazyn
      // 
      this.lblMagazyn.AutoSize = true;
      this.lblMagazyn.Location = new System.Drawing.Point(16, 66);
      this.lblMagazyn.Name = "lblMagazyn";
      this.lblMagazyn.Size = new System.Drawing.Size(65, 15);
      this.lblMagazyn.TabIndex = 4;
      this.lblMagazyn.Text = "Magazyn*:";
      // 
      // dtpDoDnia
      // 
      this.dtpDoDnia.AllowNull = true;
      this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
      this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDoDnia.Location = new System.Drawing.Point(254, 29);
      this.dtpDoDnia.Name = "dtpDoDnia";
      this.dtpDoDnia.ShowWeekNumbers = false;
      this.dtpDoDnia.Size = new System.Drawing.Size(106, 21);
      this.dtpDoDnia.TabIndex = 3;
      this.dtpDoDnia.Value = new System.DateTime(2017, 7, 4, 0, 0, 0, 0);
      this.dtpDoDnia.Validated += new System.EventHandler(this.dtpDoDnia_Validated);
      this.dtpDoDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDoDnia_Validating);
      // 
      // lblDoDnia
      // 
      this.lblDoDnia.AutoSize = true;
      this.lblDoDnia.Location = new System.Drawing.Point(195, 33);
      this.lblDoDnia.Name = "lblDoDnia";
      this.lblDoDnia.Size = new System.Drawing.Size(53, 15);
      this.lblDoDnia.TabIndex = 2;
      this.lblDoDnia.Text = "Do dnia:";
      // 
      // dtpOdDnia
      // 
      this.dtpOdDnia.AllowNull = true;
      this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
      this.dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpOdDnia.Location = new System.Drawing.Point(75, 29);
      this.dtpOdDnia.Name = "dtpOdDnia";
      this.dtpOdDnia.ShowWeekNumbers = false;
      this.dtpOdDnia.Size = new System.Drawing.Size(106, 21);
      this.dtpOdDnia.TabIndex = 1;
      this.dtpOdDnia.Value = new System.DateTime(2017, 7, 4, 0, 0, 0, 0);
      this.dtpOdDnia.Validated += new System.EventHandler(this.dtpOdDnia_Validated);
      this.dtpOdDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpOdDnia_Validating);
      // 
      // lblOdDnia
      // 
      this.lblOdDnia.AutoSize = true;
      this.lblOdDnia.Location = new System.Drawing.Point(16, 33);
      this.lblOdDnia.Name = "lblOdDnia";
      this.lblOdDnia.Size = new System.Drawing.Size(53, 15);
      this.lblOdDnia.TabIndex = 0;
      this.lblOdDnia.Text = "Od dnia:";
      // 
      // pbProgress
      // 
      this.pbProgress.Location = new System.Drawing.Point(12, 211);
      this.pbProgress.Name = "pbProgress";
      this.pbProgress.Size = new System.Drawing.Size(656, 23);
      this.pbProgress.TabIndex = 1;
      this.pbProgress.Visible = false;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(583, 47);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(85, 29);
      this.btnExit.TabIndex = 11;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(583, 12);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(85, 29);
      this.btnSave.TabIndex = 10;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // F_TransmisjaDokumentow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(680, 245);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.pbProgress);
      this.Controls.Add(this.gbTransmisjaSprzedazy);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_TransmisjaDokumentow";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Transmisja dokumentów";
      this.Load += new System.EventHandler(this.F_TransmisjaDokumentow_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaDokumentow_KeyDown);
      this.gbTransmisjaSprzedazy.ResumeLayout(false);
      this.gbTransmisjaSprzedazy.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox gbTransmisjaSprzedazy;
    private gnCommonControls.gnDateTimePicker dtpOdDnia;
    private System.Windows.Forms.Label lblOdDnia;
    private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
    private System.Windows.Forms.Label lblMagazyn;
    private gnCommonControls.gnDateTimePicker dtpDoDnia;
    private System.Windows.Forms.Label lblDoDnia;
    private gnCommonControls.gnComboBoxCtrl cbTypDok;
    private System.Windows.Forms.Label lblTypDok;
    private System.Windows.Forms.Label lblGwiazdkaInfo;
    private System.Windows.Forms.ProgressBar pbProgress;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
  }
}
