namespace TorsaTec
{
    partial class F_OB_JPK_MAG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OB_JPK_MAG));
            this.gbTransmisjaRejestrow = new System.Windows.Forms.GroupBox();
            this.gbSprzedaz = new System.Windows.Forms.GroupBox();
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.rbKorekta = new System.Windows.Forms.RadioButton();
            this.rbZlozenie = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbWersjaJPK = new gnCommonControls.gnComboBoxCtrl();
            this.lblWersja = new System.Windows.Forms.Label();
            this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveItDB = new System.Windows.Forms.Button();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.gbTransmisjaRejestrow.SuspendLayout();
            this.gbSprzedaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTransmisjaRejestrow
            // 
            this.gbTransmisjaRejestrow.Controls.Add(this.gbSprzedaz);
            this.gbTransmisjaRejestrow.Controls.Add(this.rbKorekta);
            this.gbTransmisjaRejestrow.Controls.Add(this.rbZlozenie);
            this.gbTransmisjaRejestrow.Controls.Add(this.label2);
            this.gbTransmisjaRejestrow.Controls.Add(this.cbWersjaJPK);
            this.gbTransmisjaRejestrow.Controls.Add(this.lblWersja);
            this.gbTransmisjaRejestrow.Controls.Add(this.dtpDoDnia);
            this.gbTransmisjaRejestrow.Controls.Add(this.lblDoDnia);
            this.gbTransmisjaRejestrow.Controls.Add(this.dtpOdDnia);
            this.gbTransmisjaRejestrow.Controls.Add(this.lblOdDnia);
            this.gbTransmisjaRejestrow.Location = new System.Drawing.Point(12, 12);
            this.gbTransmisjaRejestrow.Name = "gbTransmisjaRejestrow";
            this.gbTransmisjaRejestrow.Size = new System.Drawing.Size(565, 326);
            this.gbTransmisjaRejestrow.TabIndex = 0;
            this.gbTransmisjaRejestrow.TabStop = false;
            this.gbTransmisjaRejestrow.Text = " Transmisja magazynów za okres";
            // 
            // gbSprzedaz
            // 
            this.gbSprzedaz.Controls.Add(this.cbMagazyn);
            this.gbSprzedaz.Controls.Add(this.lblMagazyn);
            this.gbSprzedaz.Location = new System.Drawing.Point(6, 111);
            this.gbSprzedaz.Name = "gbSprzedaz";
            this.gbSprzedaz.Size = new System.Drawing.Size(553, 58);
            this.gbSprzedaz.TabIndex = 27;
            this.gbSprzedaz.TabStop = false;
            this.gbSprzedaz.Text = "Dane do transmisji";
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(10, 23);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(60, 15);
            this.lblMagazyn.TabIndex = 13;
            this.lblMagazyn.Text = "Magazyn:";
            // 
            // rbKorekta
            // 
            this.rbKorekta.AutoSize = true;
            this.rbKorekta.Location = new System.Drawing.Point(293, 59);
            this.rbKorekta.Name = "rbKorekta";
            this.rbKorekta.Size = new System.Drawing.Size(65, 19);
            this.rbKorekta.TabIndex = 26;
            this.rbKorekta.Text = "korekta";
            this.rbKorekta.UseVisualStyleBackColor = true;
            // 
            // rbZlozenie
            // 
            this.rbZlozenie.AutoSize = true;
            this.rbZlozenie.Checked = true;
            this.rbZlozenie.Location = new System.Drawing.Point(152, 59);
            this.rbZlozenie.Name = "rbZlozenie";
            this.rbZlozenie.Size = new System.Drawing.Size(71, 19);
            this.rbZlozenie.TabIndex = 25;
            this.rbZlozenie.TabStop = true;
            this.rbZlozenie.Text = "złożenie";
            this.rbZlozenie.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 24;
            this.label2.Text = "Cel złożenia";
            // 
            // cbWersjaJPK
            // 
            this.cbWersjaJPK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWersjaJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWersjaJPK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWersjaJPK.FormattingEnabled = true;
            this.cbWersjaJPK.Items.AddRange(new object[] {
            "1"});
            this.cbWersjaJPK.Location = new System.Drawing.Point(152, 30);
            this.cbWersjaJPK.Name = "cbWersjaJPK";
            this.cbWersjaJPK.Size = new System.Drawing.Size(49, 23);
            this.cbWersjaJPK.TabIndex = 23;
            // 
            // lblWersja
            // 
            this.lblWersja.AutoSize = true;
            this.lblWersja.Location = new System.Drawing.Point(16, 35);
            this.lblWersja.Name = "lblWersja";
            this.lblWersja.Size = new System.Drawing.Size(101, 15);
            this.lblWersja.TabIndex = 22;
            this.lblWersja.Text = "Wersja JPK-MAG";
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.AllowNull = true;
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new System.Drawing.Point(331, 84);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.ShowWeekNumbers = false;
            this.dtpDoDnia.Size = new System.Drawing.Size(106, 21);
            this.dtpDoDnia.TabIndex = 3;
            this.dtpDoDnia.Value = new System.DateTime(2019, 4, 8, 0, 0, 0, 0);
            this.dtpDoDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDoDnia_Validating);
            this.dtpDoDnia.Validated += new System.EventHandler(this.dtpDoDnia_Validated);
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(272, 88);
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
            this.dtpOdDnia.Location = new System.Drawing.Point(152, 84);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new System.Drawing.Size(106, 21);
            this.dtpOdDnia.TabIndex = 1;
            this.dtpOdDnia.Value = new System.DateTime(2019, 4, 8, 0, 0, 0, 0);
            this.dtpOdDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpOdDnia_Validating);
            this.dtpOdDnia.Validated += new System.EventHandler(this.dtpOdDnia_Validated);
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(16, 88);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(53, 15);
            this.lblOdDnia.TabIndex = 0;
            this.lblOdDnia.Text = "Od dnia:";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 365);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(713, 23);
            this.pbProgress.TabIndex = 1;
            this.pbProgress.Visible = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(583, 82);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(142, 29);
            this.btnExit.TabIndex = 4;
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
            this.btnSave.Size = new System.Drawing.Size(142, 29);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz do pliku";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveItDB
            // 
            this.btnSaveItDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveItDB.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveItDB.Image")));
            this.btnSaveItDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveItDB.Location = new System.Drawing.Point(583, 47);
            this.btnSaveItDB.Name = "btnSaveItDB";
            this.btnSaveItDB.Size = new System.Drawing.Size(142, 29);
            this.btnSaveItDB.TabIndex = 3;
            this.btnSaveItDB.Text = "Zapisz dla RENRONEX-JPK";
            this.btnSaveItDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveItDB.UseVisualStyleBackColor = true;
            this.btnSaveItDB.Click += new System.EventHandler(this.btnSaveItDB_Click);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(146, 20);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(292, 22);
            this.cbMagazyn.TabIndex = 14;
            // 
            // F_OB_JPK_MAG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(737, 394);
            this.Controls.Add(this.btnSaveItDB);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbTransmisjaRejestrow);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OB_JPK_MAG";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja magazynu JPK-MAG";
            this.Load += new System.EventHandler(this.F_TransmisjaSprzedazy_Load);
            this.Shown += new System.EventHandler(this.F_TransmisjaSprzedazy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaSprzedazy_KeyDown);
            this.gbTransmisjaRejestrow.ResumeLayout(false);
            this.gbTransmisjaRejestrow.PerformLayout();
            this.gbSprzedaz.ResumeLayout(false);
            this.gbSprzedaz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTransmisjaRejestrow;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Label lblOdDnia;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrl cbWersjaJPK;
        private System.Windows.Forms.Label lblWersja;
        private System.Windows.Forms.RadioButton rbKorekta;
        private System.Windows.Forms.RadioButton rbZlozenie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbSprzedaz;
        private System.Windows.Forms.Label lblMagazyn;
        private System.Windows.Forms.Button btnSaveItDB;
        private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
    }
}
