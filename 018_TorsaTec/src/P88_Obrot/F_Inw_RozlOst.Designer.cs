using gnCommonControls;

namespace ElteTec {
    partial class F_Inw_RozlOst {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_RozlOst));
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblDataDokumentow = new System.Windows.Forms.Label();
            this.lblKodNiedoboru = new System.Windows.Forms.Label();
            this.btnNrNiedobor = new System.Windows.Forms.Button();
            this.btnNrNadwyzka = new System.Windows.Forms.Button();
            this.lblKodDlaNadwyzek = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbNrDokNadwyzek = new gnCommonControls.gnTextBoxCtrl();
            this.cbKodDlaNadwyzek = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbNrDokumNiedoboru = new gnCommonControls.gnTextBoxCtrl();
            this.cbKodDlaNiedoboru = new gnCommonControls.gnComboBoxCtrlEx();
            this.dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(583, 40);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDataDokumentow
            // 
            this.lblDataDokumentow.AutoSize = true;
            this.lblDataDokumentow.Location = new System.Drawing.Point(12, 80);
            this.lblDataDokumentow.Name = "lblDataDokumentow";
            this.lblDataDokumentow.Size = new System.Drawing.Size(107, 15);
            this.lblDataDokumentow.TabIndex = 1;
            this.lblDataDokumentow.Text = "Data dokumentów";
            // 
            // lblKodNiedoboru
            // 
            this.lblKodNiedoboru.AutoSize = true;
            this.lblKodNiedoboru.Location = new System.Drawing.Point(12, 108);
            this.lblKodNiedoboru.Name = "lblKodNiedoboru";
            this.lblKodNiedoboru.Size = new System.Drawing.Size(120, 15);
            this.lblKodNiedoboru.TabIndex = 3;
            this.lblKodNiedoboru.Text = "Kod dla niedoborów:";
            // 
            // btnNrNiedobor
            // 
            this.btnNrNiedobor.CausesValidation = false;
            this.btnNrNiedobor.FlatAppearance.BorderSize = 0;
            this.btnNrNiedobor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNrNiedobor.Image = ((System.Drawing.Image)(resources.GetObject("btnNrNiedobor.Image")));
            this.btnNrNiedobor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNrNiedobor.Location = new System.Drawing.Point(380, 101);
            this.btnNrNiedobor.Name = "btnNrNiedobor";
            this.btnNrNiedobor.Size = new System.Drawing.Size(98, 23);
            this.btnNrNiedobor.TabIndex = 5;
            this.btnNrNiedobor.TabStop = false;
            this.btnNrNiedobor.Text = "&Nr dokum.";
            this.btnNrNiedobor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNrNiedobor.UseVisualStyleBackColor = true;
            this.btnNrNiedobor.Click += new System.EventHandler(this.btnNrNiedobor_Click);
            // 
            // btnNrNadwyzka
            // 
            this.btnNrNadwyzka.CausesValidation = false;
            this.btnNrNadwyzka.FlatAppearance.BorderSize = 0;
            this.btnNrNadwyzka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNrNadwyzka.Image = ((System.Drawing.Image)(resources.GetObject("btnNrNadwyzka.Image")));
            this.btnNrNadwyzka.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNrNadwyzka.Location = new System.Drawing.Point(380, 129);
            this.btnNrNadwyzka.Name = "btnNrNadwyzka";
            this.btnNrNadwyzka.Size = new System.Drawing.Size(98, 23);
            this.btnNrNadwyzka.TabIndex = 9;
            this.btnNrNadwyzka.TabStop = false;
            this.btnNrNadwyzka.Text = "&Nr dokum.";
            this.btnNrNadwyzka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNrNadwyzka.UseVisualStyleBackColor = true;
            this.btnNrNadwyzka.Click += new System.EventHandler(this.btnNrNadwyzka_Click);
            // 
            // lblKodDlaNadwyzek
            // 
            this.lblKodDlaNadwyzek.AutoSize = true;
            this.lblKodDlaNadwyzek.Location = new System.Drawing.Point(12, 136);
            this.lblKodDlaNadwyzek.Name = "lblKodDlaNadwyzek";
            this.lblKodDlaNadwyzek.Size = new System.Drawing.Size(106, 15);
            this.lblKodDlaNadwyzek.TabIndex = 7;
            this.lblKodDlaNadwyzek.Text = "Kod dla nadwyżek";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(655, 55);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(655, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbNrDokNadwyzek
            // 
            this.tbNrDokNadwyzek.AutoSelectText = false;
            this.tbNrDokNadwyzek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDokNadwyzek.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDokNadwyzek.Location = new System.Drawing.Point(484, 130);
            this.tbNrDokNadwyzek.Name = "tbNrDokNadwyzek";
            this.tbNrDokNadwyzek.Size = new System.Drawing.Size(200, 21);
            this.tbNrDokNadwyzek.TabIndex = 10;
            this.tbNrDokNadwyzek.Validated += new System.EventHandler(this.tbNrDokNadwyzek_Validated);
            this.tbNrDokNadwyzek.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDokNadwyzek_Validating);
            // 
            // cbKodDlaNadwyzek
            // 
            this.cbKodDlaNadwyzek.DisplayMemberColList = new string[0];
            this.cbKodDlaNadwyzek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDlaNadwyzek.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDlaNadwyzek.FormattingEnabled = true;
            this.cbKodDlaNadwyzek.Location = new System.Drawing.Point(142, 130);
            this.cbKodDlaNadwyzek.Name = "cbKodDlaNadwyzek";
            this.cbKodDlaNadwyzek.Size = new System.Drawing.Size(232, 22);
            this.cbKodDlaNadwyzek.TabIndex = 8;
            this.cbKodDlaNadwyzek.Validated += new System.EventHandler(this.cbKodDlaNadwyzek_Validated);
            this.cbKodDlaNadwyzek.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDlaNadwyzek_Validating);
            this.cbKodDlaNadwyzek.SelectedIndexChanged += new System.EventHandler(this.cbKodDlaNadwyzek_SelectedIndexChanged);
            // 
            // tbNrDokumNiedoboru
            // 
            this.tbNrDokumNiedoboru.AutoSelectText = false;
            this.tbNrDokumNiedoboru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDokumNiedoboru.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDokumNiedoboru.Location = new System.Drawing.Point(484, 102);
            this.tbNrDokumNiedoboru.Name = "tbNrDokumNiedoboru";
            this.tbNrDokumNiedoboru.Size = new System.Drawing.Size(200, 21);
            this.tbNrDokumNiedoboru.TabIndex = 6;
            this.tbNrDokumNiedoboru.Validated += new System.EventHandler(this.tbNrDokumNiedoboru_Validated);
            this.tbNrDokumNiedoboru.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDokumNiedoboru_Validating);
            // 
            // cbKodDlaNiedoboru
            // 
            this.cbKodDlaNiedoboru.DisplayMemberColList = new string[0];
            this.cbKodDlaNiedoboru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDlaNiedoboru.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDlaNiedoboru.FormattingEnabled = true;
            this.cbKodDlaNiedoboru.Location = new System.Drawing.Point(142, 102);
            this.cbKodDlaNiedoboru.Name = "cbKodDlaNiedoboru";
            this.cbKodDlaNiedoboru.Size = new System.Drawing.Size(232, 22);
            this.cbKodDlaNiedoboru.TabIndex = 4;
            this.cbKodDlaNiedoboru.SelectedIndexChanged += new System.EventHandler(this.cbKodDlaNiedoboru_SelectedIndexChanged);
            this.cbKodDlaNiedoboru.Validated += new System.EventHandler(this.cbKodDlaNiedoboru_Validated);
            this.cbKodDlaNiedoboru.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDlaNiedoboru_Validating);
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = false;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(142, 75);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(117, 21);
            this.dtpDataWystawienia.TabIndex = 2;
            this.dtpDataWystawienia.Value = new System.DateTime(2020, 12, 7, 0, 0, 0, 0);
            this.dtpDataWystawienia.Validated += new System.EventHandler(this.dtpDataWystawienia_Validated);
            this.dtpDataWystawienia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataWystawienia_Validating);
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Location = new System.Drawing.Point(232, 161);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(452, 18);
            this.lblNazwaFirmy.TabIndex = 16;
            this.lblNazwaFirmy.Text = "...";
            // 
            // tbIDOdbiorcy
            // 
            this.tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDOdbiorcy.AllowNegativeSign = false;
            this.tbIDOdbiorcy.AutoSelectText = true;
            this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(142, 158);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 15;
            this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
            this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(8, 156);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(128, 23);
            this.btnKlient.TabIndex = 13;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "ID Odbiorcy";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // F_Inw_RozlOst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(747, 195);
            this.Controls.Add(this.lblNazwaFirmy);
            this.Controls.Add(this.tbIDOdbiorcy);
            this.Controls.Add(this.btnKlient);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbNrDokNadwyzek);
            this.Controls.Add(this.btnNrNadwyzka);
            this.Controls.Add(this.cbKodDlaNadwyzek);
            this.Controls.Add(this.lblKodDlaNadwyzek);
            this.Controls.Add(this.tbNrDokumNiedoboru);
            this.Controls.Add(this.btnNrNiedobor);
            this.Controls.Add(this.cbKodDlaNiedoboru);
            this.Controls.Add(this.lblKodNiedoboru);
            this.Controls.Add(this.dtpDataWystawienia);
            this.Controls.Add(this.lblDataDokumentow);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Inw_RozlOst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczenie ostateczne inwentaryzacji";
            this.Load += new System.EventHandler(this.F_Inw_RozlOst_Load);
            this.Shown += new System.EventHandler(this.F_Inw_RozlOst_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Inw_RozlOst_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.Label lblDataDokumentow;
        private System.Windows.Forms.Label lblKodNiedoboru;
        private gnComboBoxCtrlEx cbKodDlaNiedoboru;
        private gnTextBoxCtrl tbNrDokumNiedoboru;
        private System.Windows.Forms.Button btnNrNiedobor;
        private gnTextBoxCtrl tbNrDokNadwyzek;
        private System.Windows.Forms.Button btnNrNadwyzka;
        private gnComboBoxCtrlEx cbKodDlaNadwyzek;
        private System.Windows.Forms.Label lblKodDlaNadwyzek;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Data.DataTable dtKodRoz = new System.Data.DataTable();
        private System.Data.DataTable dtKodPrz = new System.Data.DataTable();
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Button btnKlient;
    }
}
