using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// Summary description for F_Banki_Add.
	/// </summary>
	public partial class F_Banki_Add
	{
		private IContainer components = null;
        private Button btnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private Label lblID;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private Label lblKonto;
        private Button btnFindNew;
        private CheckBox chbDomyslny;
        private gnCommonControls.gnTextBoxCtrl tbNazwaDod;
        private Label lblNazwaDod;

        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Banki_Add));
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.lblKonto = new System.Windows.Forms.Label();
            this.btnFindNew = new System.Windows.Forms.Button();
            this.tbNazwaDod = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaDod = new System.Windows.Forms.Label();
            this.chbDomyslny = new System.Windows.Forms.CheckBox();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 166);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 166);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(389, 163);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(95, 163);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(96, 12);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(89, 21);
            this.tbSymbol.TabIndex = 2;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(13, 15);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(51, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Symbol ";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(495, 62);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 16;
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
            this.btnSave.Location = new System.Drawing.Point(495, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(96, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(358, 21);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(13, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Location = new System.Drawing.Point(95, 94);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(358, 21);
            this.tbKonto.TabIndex = 8;
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Location = new System.Drawing.Point(12, 97);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(39, 15);
            this.lblKonto.TabIndex = 7;
            this.lblKonto.Text = "Konto";
            // 
            // btnFindNew
            // 
            this.btnFindNew.FlatAppearance.BorderSize = 0;
            this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            this.btnFindNew.Location = new System.Drawing.Point(66, 11);
            this.btnFindNew.Name = "btnFindNew";
            this.btnFindNew.Size = new System.Drawing.Size(27, 23);
            this.btnFindNew.TabIndex = 1;
            this.btnFindNew.TabStop = false;
            this.btnFindNew.UseVisualStyleBackColor = true;
            this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);
            // 
            // tbNazwaDod
            // 
            this.tbNazwaDod.AutoSelectText = false;
            this.tbNazwaDod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaDod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaDod.Location = new System.Drawing.Point(95, 66);
            this.tbNazwaDod.Name = "tbNazwaDod";
            this.tbNazwaDod.Size = new System.Drawing.Size(358, 21);
            this.tbNazwaDod.TabIndex = 6;
            // 
            // lblNazwaDod
            // 
            this.lblNazwaDod.AutoSize = true;
            this.lblNazwaDod.Location = new System.Drawing.Point(12, 69);
            this.lblNazwaDod.Name = "lblNazwaDod";
            this.lblNazwaDod.Size = new System.Drawing.Size(72, 15);
            this.lblNazwaDod.TabIndex = 5;
            this.lblNazwaDod.Text = "Nazwa dod.";
            // 
            // chbDomyslny
            // 
            this.chbDomyslny.AutoSize = true;
            this.chbDomyslny.Location = new System.Drawing.Point(95, 127);
            this.chbDomyslny.Name = "chbDomyslny";
            this.chbDomyslny.Size = new System.Drawing.Size(77, 19);
            this.chbDomyslny.TabIndex = 9;
            this.chbDomyslny.Text = "domyślny";
            this.chbDomyslny.UseVisualStyleBackColor = true;
            // 
            // F_Banki_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 206);
            this.Controls.Add(this.chbDomyslny);
            this.Controls.Add(this.tbNazwaDod);
            this.Controls.Add(this.lblNazwaDod);
            this.Controls.Add(this.btnFindNew);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.lblKonto);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblID);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Banki_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Banki dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Banki_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Banki_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
