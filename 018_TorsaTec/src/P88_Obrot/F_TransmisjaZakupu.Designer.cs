namespace ElteTec
{
    partial class F_TransmisjaZakupu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransmisjaZakupu));
            this.gbTransmisjaZakupu = new System.Windows.Forms.GroupBox();
            this.cbSposobSortowania = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPlatnik = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.lblGwiazdkaInfo = new System.Windows.Forms.Label();
            this.cbTypDok = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblTypDok = new System.Windows.Forms.Label();
            this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.gbTransmisjaZakupu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTransmisjaZakupu
            // 
            this.gbTransmisjaZakupu.Controls.Add(this.lblInfo2);
            this.gbTransmisjaZakupu.Controls.Add(this.cbSposobSortowania);
            this.gbTransmisjaZakupu.Controls.Add(this.label1);
            this.gbTransmisjaZakupu.Controls.Add(this.tbPlatnik);
            this.gbTransmisjaZakupu.Controls.Add(this.btnKlient);
            this.gbTransmisjaZakupu.Controls.Add(this.lblGwiazdkaInfo);
            this.gbTransmisjaZakupu.Controls.Add(this.cbTypDok);
            this.gbTransmisjaZakupu.Controls.Add(this.lblTypDok);
            this.gbTransmisjaZakupu.Controls.Add(this.dtpDoDnia);
            this.gbTransmisjaZakupu.Controls.Add(this.lblDoDnia);
            this.gbTransmisjaZakupu.Controls.Add(this.dtpOdDnia);
            this.gbTransmisjaZakupu.Controls.Add(this.lblOdDnia);
            this.gbTransmisjaZakupu.Location = new System.Drawing.Point(12, 12);
            this.gbTransmisjaZakupu.Name = "gbTransmisjaZakupu";
            this.gbTransmisjaZakupu.Size = new System.Drawing.Size(521, 225);
            this.gbTransmisjaZakupu.TabIndex = 0;
            this.gbTransmisjaZakupu.TabStop = false;
            this.gbTransmisjaZakupu.Text = " Transmisja dokumentów zakupu za okres";
            // 
            // cbSposobSortowania
            // 
            this.cbSposobSortowania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposobSortowania.FormattingEnabled = true;
            this.cbSposobSortowania.Items.AddRange(new object[] {
            "data przyjęcia i kolejność rejestracji",
            "kolejność rejestracji"});
            this.cbSposobSortowania.Location = new System.Drawing.Point(152, 126);
            this.cbSposobSortowania.Name = "cbSposobSortowania";
            this.cbSposobSortowania.Size = new System.Drawing.Size(269, 23);
            this.cbSposobSortowania.TabIndex = 12;
            this.cbSposobSortowania.SelectedIndexChanged += new System.EventHandler(this.cbSposobSortowania_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "Sposób sortowania:";
            // 
            // tbPlatnik
            // 
            this.tbPlatnik.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbPlatnik.AutoSelectText = false;
            this.tbPlatnik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlatnik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlatnik.Location = new System.Drawing.Point(152, 99);
            this.tbPlatnik.Name = "tbPlatnik";
            this.tbPlatnik.Size = new System.Drawing.Size(98, 21);
            this.tbPlatnik.TabIndex = 9;
            this.tbPlatnik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(14, 98);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(126, 23);
            this.btnKlient.TabIndex = 8;
            this.btnKlient.Text = "&Wybrany płatnik*";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // lblGwiazdkaInfo
            // 
            this.lblGwiazdkaInfo.AutoSize = true;
            this.lblGwiazdkaInfo.Location = new System.Drawing.Point(16, 159);
            this.lblGwiazdkaInfo.Name = "lblGwiazdkaInfo";
            this.lblGwiazdkaInfo.Size = new System.Drawing.Size(175, 15);
            this.lblGwiazdkaInfo.TabIndex = 10;
            this.lblGwiazdkaInfo.Text = "* puste pole oznacza wszystkie";
            // 
            // cbTypDok
            // 
            this.cbTypDok.DisplayMemberColList = new string[0];
            this.cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypDok.FormattingEnabled = true;
            this.cbTypDok.Location = new System.Drawing.Point(152, 71);
            this.cbTypDok.Name = "cbTypDok";
            this.cbTypDok.Size = new System.Drawing.Size(269, 22);
            this.cbTypDok.TabIndex = 7;
            // 
            // lblTypDok
            // 
            this.lblTypDok.AutoSize = true;
            this.lblTypDok.Location = new System.Drawing.Point(16, 74);
            this.lblTypDok.Name = "lblTypDok";
            this.lblTypDok.Size = new System.Drawing.Size(121, 15);
            this.lblTypDok.TabIndex = 6;
            this.lblTypDok.Text = "Typ dokumentów* **:";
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
            this.dtpDoDnia.Value = new System.DateTime(2020, 2, 12, 0, 0, 0, 0);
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
            this.dtpOdDnia.Value = new System.DateTime(2020, 2, 12, 0, 0, 0, 0);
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
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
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
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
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
            // lblInfo2
            // 
            this.lblInfo2.Location = new System.Drawing.Point(16, 191);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(499, 31);
            this.lblInfo2.TabIndex = 13;
            this.lblInfo2.Text = "** typy dokumentów mogą mieć maksymalnie 3 znaki i nie mogą pokrywać sięz typami faktur sprzedaży";
            // 
            // F_TransmisjaZakupu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(680, 278);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbTransmisjaZakupu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransmisjaZakupu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja sprzedaży";
            this.Load += new System.EventHandler(this.F_TransmisjaZakupu_Load);
            this.Shown += new System.EventHandler(this.F_TransmisjaZakupu_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaZakupu_KeyDown);
            this.gbTransmisjaZakupu.ResumeLayout(false);
            this.gbTransmisjaZakupu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTransmisjaZakupu;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Label lblOdDnia;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private gnCommonControls.gnComboBoxCtrlEx cbTypDok;
        private System.Windows.Forms.Label lblTypDok;
        private System.Windows.Forms.Label lblGwiazdkaInfo;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbPlatnik;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSposobSortowania;
        private System.Windows.Forms.Label lblInfo2;
    }
}
