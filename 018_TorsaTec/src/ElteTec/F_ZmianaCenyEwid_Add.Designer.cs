namespace ElteTec {
    partial class F_ZmianaCenyEwid_Add {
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZmianaCenyEwid_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbPoprzednia = new System.Windows.Forms.GroupBox();
            this.tbPoprzedniaCena = new gnCommonControls.gnTextBoxCtrl();
            this.lblPoprzedniaCena = new System.Windows.Forms.Label();
            this.dtpDataZmiany = new gnCommonControls.gnDateTimePicker();
            this.lblPoprzedniaData = new System.Windows.Forms.Label();
            this.gbNowaCena = new System.Windows.Forms.GroupBox();
            this.tbNowaCena = new gnCommonControls.gnTextBoxCtrl();
            this.lblNowaCena = new System.Windows.Forms.Label();
            this.dtpNowaData = new gnCommonControls.gnDateTimePicker();
            this.lblNowaData = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbPoprzednia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZmiany)).BeginInit();
            this.gbNowaCena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNowaData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(386, 61);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(386, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbPoprzednia
            // 
            this.gbPoprzednia.Controls.Add(this.tbPoprzedniaCena);
            this.gbPoprzednia.Controls.Add(this.lblPoprzedniaCena);
            this.gbPoprzednia.Controls.Add(this.dtpDataZmiany);
            this.gbPoprzednia.Controls.Add(this.lblPoprzedniaData);
            this.gbPoprzednia.Enabled = false;
            this.gbPoprzednia.Location = new System.Drawing.Point(12, 161);
            this.gbPoprzednia.Name = "gbPoprzednia";
            this.gbPoprzednia.Size = new System.Drawing.Size(309, 128);
            this.gbPoprzednia.TabIndex = 1;
            this.gbPoprzednia.TabStop = false;
            this.gbPoprzednia.Text = "Poprzednia cena";
            // 
            // tbPoprzedniaCena
            // 
            this.tbPoprzedniaCena.AutoSelectText = false;
            this.tbPoprzedniaCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPoprzedniaCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPoprzedniaCena.Location = new System.Drawing.Point(104, 75);
            this.tbPoprzedniaCena.Name = "tbPoprzedniaCena";
            this.tbPoprzedniaCena.Size = new System.Drawing.Size(118, 21);
            this.tbPoprzedniaCena.TabIndex = 3;
            this.tbPoprzedniaCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPoprzedniaCena
            // 
            this.lblPoprzedniaCena.AutoSize = true;
            this.lblPoprzedniaCena.Location = new System.Drawing.Point(6, 78);
            this.lblPoprzedniaCena.Name = "lblPoprzedniaCena";
            this.lblPoprzedniaCena.Size = new System.Drawing.Size(39, 15);
            this.lblPoprzedniaCena.TabIndex = 2;
            this.lblPoprzedniaCena.Text = "Cena:";
            // 
            // dtpDataZmiany
            // 
            this.dtpDataZmiany.AllowNull = true;
            this.dtpDataZmiany.Location = new System.Drawing.Point(104, 35);
            this.dtpDataZmiany.Name = "dtpDataZmiany";
            this.dtpDataZmiany.ShowWeekNumbers = false;
            this.dtpDataZmiany.Size = new System.Drawing.Size(118, 21);
            this.dtpDataZmiany.TabIndex = 1;
            this.dtpDataZmiany.Value = new System.DateTime(2018, 12, 19, 0, 0, 0, 0);
            // 
            // lblPoprzedniaData
            // 
            this.lblPoprzedniaData.AutoSize = true;
            this.lblPoprzedniaData.Location = new System.Drawing.Point(6, 40);
            this.lblPoprzedniaData.Name = "lblPoprzedniaData";
            this.lblPoprzedniaData.Size = new System.Drawing.Size(78, 15);
            this.lblPoprzedniaData.TabIndex = 0;
            this.lblPoprzedniaData.Text = "Data zmiany:";
            // 
            // gbNowaCena
            // 
            this.gbNowaCena.Controls.Add(this.tbNowaCena);
            this.gbNowaCena.Controls.Add(this.lblNowaCena);
            this.gbNowaCena.Controls.Add(this.dtpNowaData);
            this.gbNowaCena.Controls.Add(this.lblNowaData);
            this.gbNowaCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbNowaCena.Location = new System.Drawing.Point(12, 12);
            this.gbNowaCena.Name = "gbNowaCena";
            this.gbNowaCena.Size = new System.Drawing.Size(309, 128);
            this.gbNowaCena.TabIndex = 0;
            this.gbNowaCena.TabStop = false;
            this.gbNowaCena.Text = "Nowa cena";
            // 
            // tbNowaCena
            // 
            this.tbNowaCena.AutoSelectText = false;
            this.tbNowaCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNowaCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNowaCena.Location = new System.Drawing.Point(104, 75);
            this.tbNowaCena.Name = "tbNowaCena";
            this.tbNowaCena.Size = new System.Drawing.Size(118, 21);
            this.tbNowaCena.TabIndex = 3;
            this.tbNowaCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNowaCena.Validating += new System.ComponentModel.CancelEventHandler(this.tbNowaCena_Validating);
            this.tbNowaCena.Validated += new System.EventHandler(this.tbNowaCena_Validated);
            // 
            // lblNowaCena
            // 
            this.lblNowaCena.AutoSize = true;
            this.lblNowaCena.Location = new System.Drawing.Point(6, 78);
            this.lblNowaCena.Name = "lblNowaCena";
            this.lblNowaCena.Size = new System.Drawing.Size(44, 15);
            this.lblNowaCena.TabIndex = 2;
            this.lblNowaCena.Text = "Cena:";
            // 
            // dtpNowaData
            // 
            this.dtpNowaData.AllowNull = false;
            this.dtpNowaData.Location = new System.Drawing.Point(104, 35);
            this.dtpNowaData.Name = "dtpNowaData";
            this.dtpNowaData.ShowWeekNumbers = false;
            this.dtpNowaData.Size = new System.Drawing.Size(118, 21);
            this.dtpNowaData.TabIndex = 1;
            this.dtpNowaData.Value = new System.DateTime(2018, 12, 19, 0, 0, 0, 0);
            this.dtpNowaData.Validating += new System.ComponentModel.CancelEventHandler(this.dtpNowaData_Validating);
            this.dtpNowaData.Validated += new System.EventHandler(this.dtpNowaData_Validated);
            // 
            // lblNowaData
            // 
            this.lblNowaData.AutoSize = true;
            this.lblNowaData.Location = new System.Drawing.Point(6, 40);
            this.lblNowaData.Name = "lblNowaData";
            this.lblNowaData.Size = new System.Drawing.Size(90, 15);
            this.lblNowaData.TabIndex = 0;
            this.lblNowaData.Text = "Data zmiany:";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_ZmianaCenyEwid_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(508, 301);
            this.Controls.Add(this.gbNowaCena);
            this.Controls.Add(this.gbPoprzednia);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZmianaCenyEwid_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana ceny dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_ZmianaCenyEwid_Add_Load);
            this.Shown += new System.EventHandler(this.F_ZmianaCenyEwid_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZmianaCenyEwid_Add_KeyDown);
            this.gbPoprzednia.ResumeLayout(false);
            this.gbPoprzednia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZmiany)).EndInit();
            this.gbNowaCena.ResumeLayout(false);
            this.gbNowaCena.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNowaData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbPoprzednia;
        private gnCommonControls.gnTextBoxCtrl tbPoprzedniaCena;
        private System.Windows.Forms.Label lblPoprzedniaCena;
        private gnCommonControls.gnDateTimePicker dtpDataZmiany;
        private System.Windows.Forms.Label lblPoprzedniaData;
        private System.Windows.Forms.GroupBox gbNowaCena;
        private gnCommonControls.gnTextBoxCtrl tbNowaCena;
        private System.Windows.Forms.Label lblNowaCena;
        private gnCommonControls.gnDateTimePicker dtpNowaData;
        private System.Windows.Forms.Label lblNowaData;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
