namespace TorsaTec
{
    partial class F_PP_ProcesyProd_Add
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Label lblIDOdbWew;
        private gnCommonControls.gnComboBoxCtrl cbIDOdbWew;
        private gnCommonControls.gnTextBoxCtrl tbNrProcesu;
        private System.Windows.Forms.Label lblNrProcesu;
        private System.Windows.Forms.Button btnFindNew;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnAddOdbWew;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PP_ProcesyProd_Add));
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            lblNazwa = new System.Windows.Forms.Label();
            lblIDOdbWew = new System.Windows.Forms.Label();
            lblNrProcesu = new System.Windows.Forms.Label();
            btnFindNew = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnAddOdbWew = new System.Windows.Forms.Button();
            tbNrProcesu = new gnCommonControls.gnTextBoxCtrl();
            cbIDOdbWew = new gnCommonControls.gnComboBoxCtrl();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(271, 182);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 10;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(16, 182);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 8;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(485, 47);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(86, 25);
            btnExit.TabIndex = 13;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(485, 16);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(86, 25);
            btnSave.TabIndex = 12;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.Enabled = false;
            tbUzytkownik.Location = new System.Drawing.Point(317, 179);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            tbUzytkownik.TabIndex = 11;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.Enabled = false;
            tbAktualizacja.Location = new System.Drawing.Point(97, 179);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            tbAktualizacja.TabIndex = 9;
            tbAktualizacja.TabStop = false;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(26, 74);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 6;
            lblNazwa.Text = "Nazwa";
            // 
            // lblIDOdbWew
            // 
            lblIDOdbWew.AutoSize = true;
            lblIDOdbWew.Location = new System.Drawing.Point(26, 16);
            lblIDOdbWew.Name = "lblIDOdbWew";
            lblIDOdbWew.Size = new System.Drawing.Size(35, 15);
            lblIDOdbWew.TabIndex = 0;
            lblIDOdbWew.Text = "Dział";
            // 
            // lblNrProcesu
            // 
            lblNrProcesu.AutoSize = true;
            lblNrProcesu.Location = new System.Drawing.Point(26, 45);
            lblNrProcesu.Name = "lblNrProcesu";
            lblNrProcesu.Size = new System.Drawing.Size(67, 15);
            lblNrProcesu.TabIndex = 3;
            lblNrProcesu.Text = "Nr procesu";
            // 
            // btnFindNew
            // 
            btnFindNew.FlatAppearance.BorderSize = 0;
            btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFindNew.Image = (System.Drawing.Image)resources.GetObject("btnFindNew.Image");
            btnFindNew.Location = new System.Drawing.Point(95, 40);
            btnFindNew.Name = "btnFindNew";
            btnFindNew.Size = new System.Drawing.Size(27, 23);
            btnFindNew.TabIndex = 4;
            btnFindNew.TabStop = false;
            btnFindNew.UseVisualStyleBackColor = true;
            btnFindNew.Click += new System.EventHandler(btnFindNew_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnAddOdbWew
            // 
            btnAddOdbWew.CausesValidation = false;
            btnAddOdbWew.FlatAppearance.BorderSize = 0;
            btnAddOdbWew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddOdbWew.Image = (System.Drawing.Image)resources.GetObject("btnAddOdbWew.Image");
            btnAddOdbWew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddOdbWew.Location = new System.Drawing.Point(98, 12);
            btnAddOdbWew.Name = "btnAddOdbWew";
            btnAddOdbWew.Size = new System.Drawing.Size(24, 23);
            btnAddOdbWew.TabIndex = 1;
            btnAddOdbWew.TabStop = false;
            btnAddOdbWew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddOdbWew.UseVisualStyleBackColor = true;
            btnAddOdbWew.Click += new System.EventHandler(btnAddOdbWew_Click);
            // 
            // tbNrProcesu
            // 
            tbNrProcesu.AutoSelectText = false;
            tbNrProcesu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrProcesu.FocusedForeColor = System.Drawing.Color.Black;
            tbNrProcesu.Location = new System.Drawing.Point(128, 42);
            tbNrProcesu.Name = "tbNrProcesu";
            tbNrProcesu.Size = new System.Drawing.Size(83, 21);
            tbNrProcesu.TabIndex = 5;
            tbNrProcesu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbNrProcesu.Validated += new System.EventHandler(tbNrProcesu_Validated);
            tbNrProcesu.Validating += new System.ComponentModel.CancelEventHandler(tbNrProcesu_Validating);
            // 
            // cbIDOdbWew
            // 
            cbIDOdbWew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbIDOdbWew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbIDOdbWew.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbIDOdbWew.FocusedForeColor = System.Drawing.Color.Black;
            cbIDOdbWew.FormattingEnabled = true;
            cbIDOdbWew.Location = new System.Drawing.Point(128, 13);
            cbIDOdbWew.Name = "cbIDOdbWew";
            cbIDOdbWew.Size = new System.Drawing.Size(242, 23);
            cbIDOdbWew.TabIndex = 2;
            cbIDOdbWew.Validating += new System.ComponentModel.CancelEventHandler(cbIDOdbWew_Validating);
            cbIDOdbWew.SelectedIndexChanged += new System.EventHandler(cbIDOdbWew_SelectedIndexChanged);
            cbIDOdbWew.Validated += new System.EventHandler(cbIDOdbWew_Validated);
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(128, 71);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(242, 21);
            tbNazwa.TabIndex = 7;
            // 
            // F_PP_ProcesyProd_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(585, 212);
            Controls.Add(btnAddOdbWew);
            Controls.Add(btnFindNew);
            Controls.Add(tbNrProcesu);
            Controls.Add(lblNrProcesu);
            Controls.Add(cbIDOdbWew);
            Controls.Add(lblIDOdbWew);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_PP_ProcesyProd_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Procesy produkcyjne dodawanie/edycja";
            Load += new System.EventHandler(F_PP_ProcesyProd_Add_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_PP_ProcesyProd_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
