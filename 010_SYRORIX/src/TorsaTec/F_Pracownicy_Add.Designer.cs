namespace TorsaTec
{
    partial class F_Pracownicy_Add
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Pracownicy_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblJK = new System.Windows.Forms.Label();
            this.lblJKInfo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSymbProd = new gnCommonControls.gnTextBoxCtrl();
            this.cbJK = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbNrETO = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwisko = new gnCommonControls.gnTextBoxCtrl();
            this.tbImie = new gnCommonControls.gnTextBoxCtrl();
            this.tbImieDrugie = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.btnNrEto = new System.Windows.Forms.Button();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(369, 331);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 17;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(37, 331);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 15;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(19, 176);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(79, 17);
            this.lblNazwa.TabIndex = 11;
            this.lblNazwa.Text = "Drugie imie";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(19, 112);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(67, 17);
            this.LNrPaczki.TabIndex = 7;
            this.LNrPaczki.Text = "Nazwisko";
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
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(672, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(672, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(19, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Imie";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(18, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Nr ETO";
            // 
            // lblJK
            // 
            this.lblJK.AutoSize = true;
            this.lblJK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJK.Location = new System.Drawing.Point(18, 48);
            this.lblJK.Name = "lblJK";
            this.lblJK.Size = new System.Drawing.Size(24, 17);
            this.lblJK.TabIndex = 1;
            this.lblJK.Text = "JK";
            // 
            // lblJKInfo
            // 
            this.lblJKInfo.AutoSize = true;
            this.lblJKInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJKInfo.Location = new System.Drawing.Point(208, 48);
            this.lblJKInfo.Name = "lblJKInfo";
            this.lblJKInfo.Size = new System.Drawing.Size(286, 17);
            this.lblJKInfo.TabIndex = 3;
            this.lblJKInfo.Text = " (puste - widziane przez wszystkie jednostki)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(19, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "Symb. prod.";
            // 
            // tbSymbProd
            // 
            this.tbSymbProd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSymbProd.AutoSelectText = false;
            this.tbSymbProd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbProd.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbProd.Hint = null;
            this.tbSymbProd.HintForeColor = System.Drawing.Color.Gray;
            this.tbSymbProd.Location = new System.Drawing.Point(117, 202);
            this.tbSymbProd.Name = "tbSymbProd";
            this.tbSymbProd.Size = new System.Drawing.Size(89, 26);
            this.tbSymbProd.TabIndex = 14;
            // 
            // cbJK
            // 
            this.cbJK.DisplayMemberColList = new string[0];
            this.cbJK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJK.FormattingEnabled = true;
            this.cbJK.Location = new System.Drawing.Point(117, 45);
            this.cbJK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbJK.Name = "cbJK";
            this.cbJK.Size = new System.Drawing.Size(70, 24);
            this.cbJK.TabIndex = 2;
            // 
            // tbNrETO
            // 
            this.tbNrETO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNrETO.AutoSelectText = false;
            this.tbNrETO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrETO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrETO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrETO.Hint = null;
            this.tbNrETO.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrETO.Location = new System.Drawing.Point(117, 76);
            this.tbNrETO.Name = "tbNrETO";
            this.tbNrETO.Size = new System.Drawing.Size(89, 26);
            this.tbNrETO.TabIndex = 6;
            this.tbNrETO.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrETO_Validating);
            this.tbNrETO.Validated += new System.EventHandler(this.tbNrETO_Validated);
            // 
            // tbNazwisko
            // 
            this.tbNazwisko.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwisko.AutoSelectText = false;
            this.tbNazwisko.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwisko.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwisko.Hint = null;
            this.tbNazwisko.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwisko.Location = new System.Drawing.Point(117, 106);
            this.tbNazwisko.Name = "tbNazwisko";
            this.tbNazwisko.Size = new System.Drawing.Size(500, 26);
            this.tbNazwisko.TabIndex = 8;
            this.tbNazwisko.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwisko_Validating);
            this.tbNazwisko.Validated += new System.EventHandler(this.tbNazwisko_Validated);
            // 
            // tbImie
            // 
            this.tbImie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbImie.AutoSelectText = false;
            this.tbImie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbImie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbImie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbImie.Hint = null;
            this.tbImie.HintForeColor = System.Drawing.Color.Gray;
            this.tbImie.Location = new System.Drawing.Point(117, 138);
            this.tbImie.Name = "tbImie";
            this.tbImie.Size = new System.Drawing.Size(500, 26);
            this.tbImie.TabIndex = 10;
            this.tbImie.Validating += new System.ComponentModel.CancelEventHandler(this.tbImie_Validating);
            this.tbImie.Validated += new System.EventHandler(this.tbImie_Validated);
            // 
            // tbImieDrugie
            // 
            this.tbImieDrugie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbImieDrugie.AutoSelectText = false;
            this.tbImieDrugie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbImieDrugie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbImieDrugie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbImieDrugie.Hint = null;
            this.tbImieDrugie.HintForeColor = System.Drawing.Color.Gray;
            this.tbImieDrugie.Location = new System.Drawing.Point(117, 170);
            this.tbImieDrugie.Name = "tbImieDrugie";
            this.tbImieDrugie.Size = new System.Drawing.Size(500, 26);
            this.tbImieDrugie.TabIndex = 12;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(411, 328);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 18;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(117, 328);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 16;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnNrEto
            // 
            this.btnNrEto.CausesValidation = false;
            this.btnNrEto.FlatAppearance.BorderSize = 0;
            this.btnNrEto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNrEto.Image = ((System.Drawing.Image)(resources.GetObject("btnNrEto.Image")));
            this.btnNrEto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNrEto.Location = new System.Drawing.Point(90, 78);
            this.btnNrEto.Name = "btnNrEto";
            this.btnNrEto.Size = new System.Drawing.Size(25, 23);
            this.btnNrEto.TabIndex = 5;
            this.btnNrEto.TabStop = false;
            this.btnNrEto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNrEto.UseVisualStyleBackColor = true;
            this.btnNrEto.Click += new System.EventHandler(this.btnNrEto_Click);
            // 
            // F_Pracownicy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(793, 361);
            this.Controls.Add(this.btnNrEto);
            this.Controls.Add(this.tbSymbProd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblJKInfo);
            this.Controls.Add(this.cbJK);
            this.Controls.Add(this.lblJK);
            this.Controls.Add(this.tbNrETO);
            this.Controls.Add(this.tbNazwisko);
            this.Controls.Add(this.tbImie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbImieDrugie);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Pracownicy_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pracownicy     dodawnie / edycja";
            this.Load += new System.EventHandler(this.F_Pracownicy_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Pracownicy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private gnCommonControls.gnTextBoxCtrl tbImieDrugie;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbNrETO;
        private gnCommonControls.gnTextBoxCtrl tbNazwisko;
        private gnCommonControls.gnTextBoxCtrl tbImie;
        private gnCommonControls.gnComboBoxCtrlEx cbJK;
        private System.Windows.Forms.Label lblJK;
        private System.Windows.Forms.Label lblJKInfo;
        private gnCommonControls.gnTextBoxCtrl tbSymbProd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnNrEto;
    }
}
