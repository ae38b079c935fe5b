namespace TellaTra.ZUS
{
    partial class F_ZUS_RIA
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZUS_RIA));
            this.gbOkres = new System.Windows.Forms.GroupBox();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblDataWypenienia = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbParametry = new System.Windows.Forms.GroupBox();
            this.chbPodmiotPrywatny = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dtpDataWypelnienia = new gnCommonControls.gnDateTimePicker();
            this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.lblSposobPrzekazania = new System.Windows.Forms.Label();
            this.cbSposobPrzekazania = new gnCommonControls.gnComboBoxCtrl();
            this.gbOkres.SuspendLayout();
            this.gbParametry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWypelnienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            this.SuspendLayout();
            // 
            // gbOkres
            // 
            this.gbOkres.Controls.Add(this.dtpDoDnia);
            this.gbOkres.Controls.Add(this.lblDoDnia);
            this.gbOkres.Controls.Add(this.dtpOdDnia);
            this.gbOkres.Controls.Add(this.lblOdDnia);
            this.gbOkres.Location = new System.Drawing.Point(12, 50);
            this.gbOkres.Name = "gbOkres";
            this.gbOkres.Size = new System.Drawing.Size(521, 60);
            this.gbOkres.TabIndex = 4;
            this.gbOkres.TabStop = false;
            this.gbOkres.Text = "Umowy rozwiązane w okresie";
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(262, 31);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(48, 15);
            this.lblDoDnia.TabIndex = 2;
            this.lblDoDnia.Text = "do dnia";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(53, 30);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(48, 15);
            this.lblOdDnia.TabIndex = 0;
            this.lblOdDnia.Text = "od dnia";
            // 
            // lblDataWypenienia
            // 
            this.lblDataWypenienia.AutoSize = true;
            this.lblDataWypenienia.Location = new System.Drawing.Point(12, 17);
            this.lblDataWypenienia.Name = "lblDataWypenienia";
            this.lblDataWypenienia.Size = new System.Drawing.Size(101, 15);
            this.lblDataWypenienia.TabIndex = 0;
            this.lblDataWypenienia.Text = "Data wypełnienia";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(728, 61);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(728, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbParametry
            // 
            this.gbParametry.Controls.Add(this.chbPodmiotPrywatny);
            this.gbParametry.Location = new System.Drawing.Point(12, 116);
            this.gbParametry.Name = "gbParametry";
            this.gbParametry.Size = new System.Drawing.Size(802, 60);
            this.gbParametry.TabIndex = 5;
            this.gbParametry.TabStop = false;
            this.gbParametry.Text = "Parametry";
            // 
            // chbPodmiotPrywatny
            // 
            this.chbPodmiotPrywatny.AutoSize = true;
            this.chbPodmiotPrywatny.Location = new System.Drawing.Point(15, 20);
            this.chbPodmiotPrywatny.Name = "chbPodmiotPrywatny";
            this.chbPodmiotPrywatny.Size = new System.Drawing.Size(771, 19);
            this.chbPodmiotPrywatny.TabIndex = 0;
            this.chbPodmiotPrywatny.Text = "Pracodawca od dnia powstania posiada status podmiotu prywatnego i nie ma obowi" +
    "ązku stos. wyk. stanowisk pracy w szczeg. warunkach";
            this.chbPodmiotPrywatny.UseVisualStyleBackColor = true;
            this.chbPodmiotPrywatny.CheckedChanged += new System.EventHandler(this.chbPodmiotPrywatny_CheckedChanged);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 215);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(802, 23);
            this.progressBar.TabIndex = 7;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 179);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(802, 33);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "Info";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.Visible = false;
            // 
            // dtpDataWypelnienia
            // 
            this.dtpDataWypelnienia.AllowNull = true;
            this.dtpDataWypelnienia.Location = new System.Drawing.Point(119, 12);
            this.dtpDataWypelnienia.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.dtpDataWypelnienia.Name = "dtpDataWypelnienia";
            this.dtpDataWypelnienia.ShowWeekNumbers = false;
            this.dtpDataWypelnienia.Size = new System.Drawing.Size(103, 21);
            this.dtpDataWypelnienia.TabIndex = 1;
            this.dtpDataWypelnienia.Value = new System.DateTime(2021, 6, 22, 0, 0, 0, 0);
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.AllowNull = true;
            this.dtpDoDnia.Location = new System.Drawing.Point(316, 26);
            this.dtpDoDnia.MinDate = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.ShowWeekNumbers = false;
            this.dtpDoDnia.Size = new System.Drawing.Size(103, 21);
            this.dtpDoDnia.TabIndex = 3;
            this.dtpDoDnia.Value = new System.DateTime(2021, 6, 22, 0, 0, 0, 0);
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.AllowNull = true;
            this.dtpOdDnia.Location = new System.Drawing.Point(107, 25);
            this.dtpOdDnia.MinDate = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new System.Drawing.Size(103, 21);
            this.dtpOdDnia.TabIndex = 1;
            this.dtpOdDnia.Value = new System.DateTime(2021, 6, 22, 0, 0, 0, 0);
            // 
            // lblSposobPrzekazania
            // 
            this.lblSposobPrzekazania.AutoSize = true;
            this.lblSposobPrzekazania.Location = new System.Drawing.Point(251, 17);
            this.lblSposobPrzekazania.Name = "lblSposobPrzekazania";
            this.lblSposobPrzekazania.Size = new System.Drawing.Size(119, 15);
            this.lblSposobPrzekazania.TabIndex = 2;
            this.lblSposobPrzekazania.Text = "Sposób przekazania";
            // 
            // cbSposobPrzekazania
            // 
            this.cbSposobPrzekazania.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobPrzekazania.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobPrzekazania.FormattingEnabled = true;
            this.cbSposobPrzekazania.Items.AddRange(new object[] {
            "pierwszorazowo",
            "korekta"});
            this.cbSposobPrzekazania.Location = new System.Drawing.Point(376, 12);
            this.cbSposobPrzekazania.Name = "cbSposobPrzekazania";
            this.cbSposobPrzekazania.Size = new System.Drawing.Size(157, 23);
            this.cbSposobPrzekazania.TabIndex = 3;
            // 
            // F_ZUS_RIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 250);
            this.Controls.Add(this.cbSposobPrzekazania);
            this.Controls.Add(this.lblSposobPrzekazania);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.gbParametry);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dtpDataWypelnienia);
            this.Controls.Add(this.lblDataWypenienia);
            this.Controls.Add(this.gbOkres);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZUS_RIA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deklaracja ZUS RIA dla umów rozwiązanych w okresie";
            this.Shown += new System.EventHandler(this.F_ZUS_RIA_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZUS_RIA_KeyDown);
            this.gbOkres.ResumeLayout(false);
            this.gbOkres.PerformLayout();
            this.gbParametry.ResumeLayout(false);
            this.gbParametry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWypelnienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbOkres;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Label lblOdDnia;
        private gnCommonControls.gnDateTimePicker dtpDataWypelnienia;
        private System.Windows.Forms.Label lblDataWypenienia;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbParametry;
        private System.Windows.Forms.CheckBox chbPodmiotPrywatny;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblSposobPrzekazania;
        private gnCommonControls.gnComboBoxCtrl cbSposobPrzekazania;
    }
}
