namespace TorsaTec
{
    partial class F_PlanProd_AddMany
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Label lblIDOdbWew;
        private gnCommonControls.gnComboBoxCtrl cbIDOdbWew;
        private gnCommonControls.gnComboBoxCtrl cbProces;
        private System.Windows.Forms.Label lblProces;
        private System.Windows.Forms.Label lblDataOd;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label lblDataDo;
        private System.Windows.Forms.Label lblUwagi;
        private gnCommonControls.gnTextBoxCtrl tbUwagi;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnIDOdbWew_Add;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblListaPoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanProd_AddMany));
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.lblIDOdbWew = new System.Windows.Forms.Label();
            this.lblProces = new System.Windows.Forms.Label();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.lblDataDo = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.cbProces = new gnCommonControls.gnComboBoxCtrl();
            this.cbIDOdbWew = new gnCommonControls.gnComboBoxCtrl();
            this.lblListaPoz = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnIDOdbWew_Add = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(274, 375);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 15;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(19, 375);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 13;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(320, 372);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 16;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(100, 372);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 14;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblIDOdbWew
            // 
            this.lblIDOdbWew.AutoSize = true;
            this.lblIDOdbWew.Location = new System.Drawing.Point(11, 19);
            this.lblIDOdbWew.Name = "lblIDOdbWew";
            this.lblIDOdbWew.Size = new System.Drawing.Size(35, 15);
            this.lblIDOdbWew.TabIndex = 0;
            this.lblIDOdbWew.Text = "Dział";
            // 
            // lblProces
            // 
            this.lblProces.AutoSize = true;
            this.lblProces.Location = new System.Drawing.Point(11, 48);
            this.lblProces.Name = "lblProces";
            this.lblProces.Size = new System.Drawing.Size(45, 15);
            this.lblProces.TabIndex = 3;
            this.lblProces.Text = "Proces";
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(12, 79);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(79, 15);
            this.lblDataOd.TabIndex = 5;
            this.lblDataOd.Text = "Produkcja od";
            // 
            // lblDataDo
            // 
            this.lblDataDo.AutoSize = true;
            this.lblDataDo.Location = new System.Drawing.Point(217, 78);
            this.lblDataDo.Name = "lblDataDo";
            this.lblDataDo.Size = new System.Drawing.Size(21, 15);
            this.lblDataDo.TabIndex = 7;
            this.lblDataDo.Text = "do";
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Location = new System.Drawing.Point(12, 288);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(42, 15);
            this.lblUwagi.TabIndex = 11;
            this.lblUwagi.Text = "Uwagi";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbUwagi
            // 
            this.tbUwagi.AutoSelectText = false;
            this.tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUwagi.Hint = null;
            this.tbUwagi.HintForeColor = System.Drawing.Color.Gray;
            this.tbUwagi.Location = new System.Drawing.Point(100, 285);
            this.tbUwagi.Multiline = true;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(638, 80);
            this.tbUwagi.TabIndex = 12;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(254, 74);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDo.TabIndex = 8;
            this.dtpDataDo.Value = new System.DateTime(2022, 11, 20, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(100, 74);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(104, 21);
            this.dtpDataOd.TabIndex = 6;
            this.dtpDataOd.Value = new System.DateTime(2022, 11, 20, 0, 0, 0, 0);
            this.dtpDataOd.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // cbProces
            // 
            this.cbProces.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProces.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProces.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbProces.FocusedForeColor = System.Drawing.Color.Black;
            this.cbProces.FormattingEnabled = true;
            this.cbProces.Location = new System.Drawing.Point(100, 45);
            this.cbProces.Name = "cbProces";
            this.cbProces.Size = new System.Drawing.Size(283, 23);
            this.cbProces.TabIndex = 4;
            // 
            // cbIDOdbWew
            // 
            this.cbIDOdbWew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIDOdbWew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIDOdbWew.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbIDOdbWew.FocusedForeColor = System.Drawing.Color.Black;
            this.cbIDOdbWew.FormattingEnabled = true;
            this.cbIDOdbWew.Location = new System.Drawing.Point(100, 16);
            this.cbIDOdbWew.Name = "cbIDOdbWew";
            this.cbIDOdbWew.Size = new System.Drawing.Size(283, 23);
            this.cbIDOdbWew.TabIndex = 2;
            this.cbIDOdbWew.SelectedIndexChanged += new System.EventHandler(this.cbIDOdbWew_SelectedIndexChanged);
            this.cbIDOdbWew.Validating += new System.ComponentModel.CancelEventHandler(this.cbIDOdbWew_Validating);
            this.cbIDOdbWew.Validated += new System.EventHandler(this.cbIDOdbWew_Validated);
            // 
            // lblListaPoz
            // 
            this.lblListaPoz.AutoSize = true;
            this.lblListaPoz.Location = new System.Drawing.Point(12, 107);
            this.lblListaPoz.Name = "lblListaPoz";
            this.lblListaPoz.Size = new System.Drawing.Size(141, 15);
            this.lblListaPoz.TabIndex = 9;
            this.lblListaPoz.Text = "Lista pozycji do dodania:";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcIlosc});
            this.dgMain.Location = new System.Drawing.Point(100, 129);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 21;
            this.dgMain.Size = new System.Drawing.Size(638, 150);
            this.dgMain.TabIndex = 10;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 50;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 150;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.Width = 80;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(660, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnIDOdbWew_Add
            // 
            this.btnIDOdbWew_Add.CausesValidation = false;
            this.btnIDOdbWew_Add.FlatAppearance.BorderSize = 0;
            this.btnIDOdbWew_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDOdbWew_Add.Image = ((System.Drawing.Image)(resources.GetObject("btnIDOdbWew_Add.Image")));
            this.btnIDOdbWew_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIDOdbWew_Add.Location = new System.Drawing.Point(73, 16);
            this.btnIDOdbWew_Add.Name = "btnIDOdbWew_Add";
            this.btnIDOdbWew_Add.Size = new System.Drawing.Size(24, 23);
            this.btnIDOdbWew_Add.TabIndex = 1;
            this.btnIDOdbWew_Add.TabStop = false;
            this.btnIDOdbWew_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDOdbWew_Add.UseVisualStyleBackColor = true;
            this.btnIDOdbWew_Add.Click += new System.EventHandler(this.btnIDOdbWew_Add_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(660, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_PlanProd_AddMany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(758, 408);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.lblListaPoz);
            this.Controls.Add(this.btnIDOdbWew_Add);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.lblUwagi);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.lblDataDo);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblDataOd);
            this.Controls.Add(this.cbProces);
            this.Controls.Add(this.lblProces);
            this.Controls.Add(this.cbIDOdbWew);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblIDOdbWew);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PlanProd_AddMany";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plan produkcji dodawanie pozycji";
            this.Load += new System.EventHandler(this.F_PlanProd_AddMany_Load);
            this.Shown += new System.EventHandler(this.F_PlanProd_AddMany_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PlanProd_AddMany_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
