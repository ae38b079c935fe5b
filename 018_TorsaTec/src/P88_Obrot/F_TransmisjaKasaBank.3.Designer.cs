namespace ElteTec
{
  partial class F_TransmisjaKasaBank
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransmisjaKasaBank));
      this.gbTransmisjaKasaBank = new System.Windows.Forms.GroupBox();
      this.gbRodzajRejestru = new System.Windows.Forms.GroupBox();
      this.cbRejestr = new gnCommonControls.gnComboBoxCtrl();
      this.lblTypDok = new System.Windows.Forms.Label();
      this.rbBank = new System.Windows.Forms.RadioButton();
      this.rbKasa = new System.Windows.Forms.RadioButton();
      this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
      this.lblDoDnia = new System.Windows.Forms.Label();
      this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
      this.lblOdDnia = new System.Windows.Forms.Label();
      this.pbProgress = new System.Windows.Forms.ProgressBar();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.gbTransmisjaKasaBank.SuspendLayout();
      this.gbRodzajRejestru.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.dtpDoDnia).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.dtpOdDnia).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProv).BeginInit();
      this.SuspendLayout();
      // 
      // gbTransmisjaKasaBank
      // 
      this.gbTransmisjaKasaBank.Controls.Add(this.gbRodzajRejestru);
      this.gbTransmisjaKasaBank.Controls.Add(this.dtpDoDnia);
      this.gbTransmisjaKasaBank.Controls.Add(this.lblDoDnia);
      this.gbTransmisjaKasaBank.Controls.Add(this.dtpOdDnia);
      this.gbTransmisjaKasaBank.Controls.Add(this.lblOdDnia);
      this.gbTransmisjaKasaBank.Location = new System.Drawing.Point(12, 12);
      this.gbTransmisjaKasaBank.Name = "gbTransmisjaKasaBank";
      this.gbTransmisjaKasaBank.Size = new System.Drawing.Size(521, 225);
      this.gbTransmisjaKasaBank.TabIndex = 0;
      this.gbTransmisjaKasaBank.TabStop = false;
      this.gbTransmisjaKasaBank.Text = " Transmisja rejestrów kasa/bank za okres";
      // 
      // gbRodzajRejestru
      // 
      this.gbRodzajRejestru.Controls.Add(this.cbRejestr);
      this.gbRodzajRejestru.Controls.Add(this.lblTypDok);
      this.gbRodzajRejestru.Controls.Add(this.rbBank);
      this.gbRodzajRejestru.Controls.Add(this.rbKasa);
      this.gbRodzajRejestru.Location = new System.Drawing.Point(19, 72);
      this.gbRodzajRejestru.Name = "gbRodzajRejestru";
      this.gbRodzajRejestru.Size = new System.Drawing.Size(496, 133);
      this.gbRodzajRejestru.TabIndex = 8;
      this.gbRodzajRejestru.TabStop = false;
      this.gbRodzajRejestru.Text = "Rodzaj rejestru";
      // 
      // cbRejestr
      // 
      this.cbRejestr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbRejestr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbRejestr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbRejestr.FocusedForeColor = System.Drawing.Color.Black;
      this.cbRejestr.FormattingEnabled = true;
      this.cbRejestr.Location = new System.Drawing.Point(81, 81);
      this.cbRejestr.Name = "cbRejestr";
      this.cbRejestr.Size = new System.Drawing.Size(397, 23);
      this.cbRejestr.TabIndex = 13;
      // 
      // lblTypDok
      // 
      this.lblTypDok.AutoSize = true;
      this.lblTypDok.Location = new System.Drawing.Point(14, 84);
      this.lblTypDok.Name = "lblTypDok";
      this.lblTypDok.Size = new System.Drawing.Size(49, 15);
      this.lblTypDok.TabIndex = 12;
      this.lblTypDok.Text = "Rejestr:";
      // 
      // rbBank
      // 
      this.rbBank.AutoSize = true;
      this.rbBank.Location = new System.Drawing.Point(310, 27);
      this.rbBank.Name = "rbBank";
      this.rbBank.Size = new System.Drawing.Size(168, 19);
      this.rbBank.TabIndex = 11;
      this.rbBank.Text = "rejestry bankowe (wyciągi)";
      this.rbBank.UseVisualStyleBackColor = true;
      // 
      // rbKasa
      // 
      this.rbKasa.AutoSize = true;
      this.rbKasa.Checked = true;
      this.rbKasa.Location = new System.Drawing.Point(32, 27);
      this.rbKasa.Name = "rbKasa";
      this.rbKasa.Size = new System.Drawing.Size(157, 19);
      this.rbKasa.TabIndex = 10;
      this.rbKasa.TabStop = true;
      this.rbKasa.Text = "rejestry kasowe (raporty)";
      this.rbKasa.UseVisualStyleBackColor = true;
      this.rbKasa.CheckedChanged += new System.EventHandler(this.rbKasa_CheckedChanged);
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
      this.dtpDoDnia.Value = (object) new System.DateTime(2020, 2, 12, 0, 0, 0, 0);
      this.dtpDoDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDoDnia_Validating);
      this.dtpDoDnia.Validated += new System.EventHandler(this.dtpDoDnia_Validated);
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
      this.dtpOdDnia.Value = (object) new System.DateTime(2020, 2, 12, 0, 0, 0, 0);
      this.dtpOdDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpOdDnia_Validating);
      this.dtpOdDnia.Validated += new System.EventHandler(this.dtpOdDnia_Validated);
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
      this.pbProgress.Location = new System.Drawing.Point(12, 243);
      this.pbProgress.Name = "pbProgress";
      this.pbProgress.Size = new System.Drawing.Size(656, 23);
      this.pbProgress.TabIndex = 1;
      this.pbProgress.Visible = false;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = (System.Drawing.Image) resources.GetObject("btnExit.Image");
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(583, 47);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(85, 29);
      this.btnExit.TabIndex = 3;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      // 
      // btnSave
      // 
      this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnSave.Image = (System.Drawing.Image) resources.GetObject("btnSave.Image");
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(583, 12);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(85, 29);
      this.btnSave.TabIndex = 2;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // F_TransmisjaKasaBank
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(680, 278);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.pbProgress);
      this.Controls.Add(this.gbTransmisjaKasaBank);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_TransmisjaKasaBank";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Transmisja sprzedaży";
      this.Load += new System.EventHandler(this.F_TransmisjaKasaBank_Load);
      this.Shown += new System.EventHandler(this.F_TransmisjaKasaBank_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaKasaBank_KeyDown);
      this.gbTransmisjaKasaBank.ResumeLayout(false);
      this.gbTransmisjaKasaBank.PerformLayout();
      this.gbRodzajRejestru.ResumeLayout(false);
      this.gbRodzajRejestru.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.dtpDoDnia).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.dtpOdDnia).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProv).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox gbTransmisjaKasaBank;
    private gnCommonControls.gnDateTimePicker dtpOdDnia;
    private System.Windows.Forms.Label lblOdDnia;
    private gnCommonControls.gnDateTimePicker dtpDoDnia;
    private System.Windows.Forms.Label lblDoDnia;
    private System.Windows.Forms.ProgressBar pbProgress;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.GroupBox gbRodzajRejestru;
    private gnCommonControls.gnComboBoxCtrl cbRejestr;
    private System.Windows.Forms.Label lblTypDok;
    private System.Windows.Forms.RadioButton rbBank;
    private System.Windows.Forms.RadioButton rbKasa;
  }
}
