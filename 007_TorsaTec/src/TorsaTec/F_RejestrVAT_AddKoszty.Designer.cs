namespace TorsaTec
{
	partial class F_RejestrVAT_AddKoszty
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVAT_AddKoszty));
            this.lblKwota = new System.Windows.Forms.Label();
            this.lblKoszt = new System.Windows.Forms.Label();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbRodzajKosztu = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbKwotaNetto = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpisPozycji = new System.Windows.Forms.Label();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(365, 149);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 8;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(12, 149);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 6;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblKwota
            // 
            this.lblKwota.AutoSize = true;
            this.lblKwota.Location = new System.Drawing.Point(12, 15);
            this.lblKwota.Name = "lblKwota";
            this.lblKwota.Size = new System.Drawing.Size(41, 15);
            this.lblKwota.TabIndex = 0;
            this.lblKwota.Text = "Kwota";
            // 
            // lblKoszt
            // 
            this.lblKoszt.AutoSize = true;
            this.lblKoszt.Location = new System.Drawing.Point(12, 42);
            this.lblKoszt.Name = "lblKoszt";
            this.lblKoszt.Size = new System.Drawing.Size(84, 15);
            this.lblKoszt.TabIndex = 2;
            this.lblKoszt.Text = "Rodzaj kosztu";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(499, 146);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 9;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(114, 146);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 7;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(646, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(646, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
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
            // cbRodzajKosztu
            // 
            this.cbRodzajKosztu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzajKosztu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRodzajKosztu.DisplayMemberColList = new string[0];
            this.cbRodzajKosztu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzajKosztu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzajKosztu.FormattingEnabled = true;
            this.cbRodzajKosztu.Location = new System.Drawing.Point(114, 39);
            this.cbRodzajKosztu.Name = "cbRodzajKosztu";
            this.cbRodzajKosztu.Size = new System.Drawing.Size(378, 22);
            this.cbRodzajKosztu.TabIndex = 3;
            this.cbRodzajKosztu.Validating += new System.ComponentModel.CancelEventHandler(this.cbRodzajKosztu_Validating);
            this.cbRodzajKosztu.Validated += new System.EventHandler(this.cbRodzajKosztu_Validated);
            // 
            // tbKwotaNetto
            // 
            this.tbKwotaNetto.AutoSelectText = false;
            this.tbKwotaNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaNetto.Location = new System.Drawing.Point(114, 12);
            this.tbKwotaNetto.Name = "tbKwotaNetto";
            this.tbKwotaNetto.Size = new System.Drawing.Size(134, 21);
            this.tbKwotaNetto.TabIndex = 1;
            // 
            // lblOpisPozycji
            // 
            this.lblOpisPozycji.AutoSize = true;
            this.lblOpisPozycji.Location = new System.Drawing.Point(12, 71);
            this.lblOpisPozycji.Name = "lblOpisPozycji";
            this.lblOpisPozycji.Size = new System.Drawing.Size(32, 15);
            this.lblOpisPozycji.TabIndex = 4;
            this.lblOpisPozycji.Text = "Opis";
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Location = new System.Drawing.Point(114, 68);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(480, 21);
            this.tbOpis.TabIndex = 5;
            // 
            // F_RejestrVAT_AddKoszty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(744, 188);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(this.lblOpisPozycji);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.cbRodzajKosztu);
            this.Controls.Add(this.lblKoszt);
            this.Controls.Add(this.tbKwotaNetto);
            this.Controls.Add(this.lblKwota);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RejestrVAT_AddKoszty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja podziału kosztu faktury";
            this.Load += new System.EventHandler(this.F_RejestrVAT_AddKoszty_Load);
            this.Shown += new System.EventHandler(this.F_RejestrVAT_AddKoszty_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVAT_AddKoszty_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private System.Windows.Forms.Label lblKwota;
		private gnCommonControls.gnTextBoxCtrl tbKwotaNetto;
		private gnCommonControls.gnComboBoxCtrlEx cbRodzajKosztu;
		private System.Windows.Forms.Label lblKoszt;
		private System.Windows.Forms.TextBox tbAktualizacja;
		private System.Windows.Forms.TextBox tbUzytkownik;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private gnCommonControls.gnTextBoxCtrl tbOpis;
		private System.Windows.Forms.Label lblOpisPozycji;
	}
}
