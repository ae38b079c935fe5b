using System.Drawing;
using gnCommonControls;
namespace ElteTec
{
    partial class F_ElteTecBO
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblKodDocelowy;
        private gnCommonControls.gnComboBoxCtrlEx cbKodDok;
        private System.Windows.Forms.Label lblDataDokumentu;
        private gnDateTimePicker dtpDataDok;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblKlientNazwa;
        private System.Windows.Forms.Button btnKlientAdd;
        private gnTextBoxCtrl tbKlient;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.ErrorProvider errorProv;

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

        #region Kod generowany przez Projektanta formularzy Windows Form

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ElteTecBO));
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblKodDocelowy = new System.Windows.Forms.Label();
            this.lblDataDokumentu = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblKlientNazwa = new System.Windows.Forms.Label();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataDok = new gnCommonControls.gnDateTimePicker();
            this.cbKodDok = new gnCommonControls.gnComboBoxCtrlEx();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDok)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(572, 39);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Procedura pozwoli wygenerować dla bieżącego magazynu bilansu otwarcia na podstawi" +
    "e bieżących stanów magzynowych w tabelach prowadzonych przez RENRONEX-Obrót wersja d" +
    "la Delphi";
            // 
            // lblKodDocelowy
            // 
            this.lblKodDocelowy.AutoSize = true;
            this.lblKodDocelowy.Location = new System.Drawing.Point(12, 87);
            this.lblKodDocelowy.Name = "lblKodDocelowy";
            this.lblKodDocelowy.Size = new System.Drawing.Size(148, 15);
            this.lblKodDocelowy.TabIndex = 3;
            this.lblKodDocelowy.Text = "Kod docelowy dokumentu";
            // 
            // lblDataDokumentu
            // 
            this.lblDataDokumentu.AutoSize = true;
            this.lblDataDokumentu.Location = new System.Drawing.Point(12, 62);
            this.lblDataDokumentu.Name = "lblDataDokumentu";
            this.lblDataDokumentu.Size = new System.Drawing.Size(151, 15);
            this.lblDataDokumentu.TabIndex = 1;
            this.lblDataDokumentu.Text = "Data dokumentu/stanu BO";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(610, 84);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 29);
            this.btnExit.TabIndex = 11;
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
            this.btnSave.Location = new System.Drawing.Point(610, 49);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 29);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblKlientNazwa
            // 
            this.lblKlientNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblKlientNazwa.Location = new System.Drawing.Point(249, 116);
            this.lblKlientNazwa.Name = "lblKlientNazwa";
            this.lblKlientNazwa.Size = new System.Drawing.Size(411, 20);
            this.lblKlientNazwa.TabIndex = 8;
            this.lblKlientNazwa.Text = "...";
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(136, 114);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 6;
            this.btnKlientAdd.TabStop = false;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(9, 116);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(118, 23);
            this.btnKlient.TabIndex = 5;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&ID klienta";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 203);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(680, 23);
            this.pbProgress.TabIndex = 9;
            this.pbProgress.Visible = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKlient
            // 
			this.tbKlient.AutoSelectText = false;
			this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKlient.Hint = null;
			this.tbKlient.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlient.Location = new System.Drawing.Point(166, 116);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(79, 21);
            this.tbKlient.TabIndex = 7;
            this.tbKlient.Validated += new System.EventHandler(this.tbKlient_Validated);
            this.tbKlient.Validating += new System.ComponentModel.CancelEventHandler(this.tbKlient_Validating);
            // 
            // dtpDataDok
            // 
			this.dtpDataDok.AllowNull = true;
            this.dtpDataDok.Location = new System.Drawing.Point(166, 57);
            this.dtpDataDok.Name = "dtpDataDok";
			this.dtpDataDok.ShowWeekNumbers = false;
            this.dtpDataDok.Size = new System.Drawing.Size(107, 21);
            this.dtpDataDok.TabIndex = 2;
            this.dtpDataDok.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.dtpDataDok.Validated += new System.EventHandler(this.dtpDataDok_Validated);
            this.dtpDataDok.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDok_Validating);
            // 
            // cbKodDok
            // 
            this.cbKodDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDok.DisplayMemberColList = new string[0];
			this.cbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbKodDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDok.FormattingEnabled = true;
            this.cbKodDok.Location = new System.Drawing.Point(166, 84);
            this.cbKodDok.Name = "cbKodDok";
            this.cbKodDok.Size = new System.Drawing.Size(267, 22);
            this.cbKodDok.TabIndex = 4;
            this.cbKodDok.SelectionChangeCommitted += new System.EventHandler(this.cbKodDok_SelectionChangeCommitted);
            this.cbKodDok.Validated += new System.EventHandler(this.cbKodDok_Validated);
            this.cbKodDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDok_Validating);
            // 
            // F_ElteTecBO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(707, 238);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblKlientNazwa);
            this.Controls.Add(this.btnKlientAdd);
            this.Controls.Add(this.tbKlient);
            this.Controls.Add(this.btnKlient);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dtpDataDok);
            this.Controls.Add(this.lblDataDokumentu);
            this.Controls.Add(this.cbKodDok);
            this.Controls.Add(this.lblKodDocelowy);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ElteTecBO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generowanie bilansu otwarcia na podstawie RENRONEX-Obrót wersja DELPHI";
            this.Load += new System.EventHandler(this.F_ElteTecBO_Load);
            this.Shown += new System.EventHandler(this.F_ElteTecBO_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ElteTecBO_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
