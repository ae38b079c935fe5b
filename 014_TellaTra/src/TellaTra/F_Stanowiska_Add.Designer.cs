using gnCommonControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TellaTra
{
    public partial class F_Stanowiska_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Stanowiska_Add));
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbSymbol = new gnTextBoxCtrl();
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbKodZawodu = new gnTextBoxCtrl();
            this.lblKodZawodu = new System.Windows.Forms.Label();
            this.tbKodWarSzcz = new gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGUSZ12 = new gnTextBoxCtrl();
            this.lblGUSZ12 = new System.Windows.Forms.Label();
            this.gbSprawozdaniaGUS = new System.Windows.Forms.GroupBox();
            this.lblGUSCzas = new System.Windows.Forms.Label();
            this.tbGUSCzas = new gnTextBoxCtrl();
            this.chbNauczyciel = new System.Windows.Forms.CheckBox();
            this.chbNieaktualny = new System.Windows.Forms.CheckBox();
            this.btnFindNew = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbSprawozdaniaGUS.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(347, 283);
            label8.Name = "lblDataWprowadzenia";
            label8.Size = new System.Drawing.Size(36, 15);
            label8.TabIndex = 13;
            label8.Text = "Dnia:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(15, 283);
            label7.Name = "lblWprowadzil";
            label7.Size = new System.Drawing.Size(78, 15);
            label7.TabIndex = 10;
            label7.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(389, 280);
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
            this.tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(95, 280);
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
            this.tbSymbol.CharacterCasing = CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(96, 12);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(89, 21);
            this.tbSymbol.TabIndex = 1;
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
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(13, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKodZawodu
            // 
            this.tbKodZawodu.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKodZawodu.AllowNegativeSign = false;
            this.tbKodZawodu.AutoSelectText = false;
            this.tbKodZawodu.CharacterCasing = CharacterCasing.Upper;
            this.tbKodZawodu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodZawodu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodZawodu.Location = new System.Drawing.Point(96, 66);
            this.tbKodZawodu.Name = "tbKodZawodu";
            this.tbKodZawodu.Size = new System.Drawing.Size(89, 21);
            this.tbKodZawodu.TabIndex = 5;
            // 
            // lblKodZawodu
            // 
            this.lblKodZawodu.AutoSize = true;
            this.lblKodZawodu.Location = new System.Drawing.Point(12, 69);
            this.lblKodZawodu.Name = "lblKodZawodu";
            this.lblKodZawodu.Size = new System.Drawing.Size(75, 15);
            this.lblKodZawodu.TabIndex = 4;
            this.lblKodZawodu.Text = "Kod zawodu";
            // 
            // tbKodWarSzcz
            // 
            this.tbKodWarSzcz.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKodWarSzcz.AllowNegativeSign = false;
            this.tbKodWarSzcz.AutoSelectText = false;
            this.tbKodWarSzcz.CharacterCasing = CharacterCasing.Upper;
            this.tbKodWarSzcz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodWarSzcz.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodWarSzcz.Location = new System.Drawing.Point(400, 98);
            this.tbKodWarSzcz.Name = "tbKodWarSzcz";
            this.tbKodWarSzcz.Size = new System.Drawing.Size(89, 21);
            this.tbKodWarSzcz.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(383, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Kod pracy w szczególnych warunkach lub o szczególnym charakterze";
            // 
            // tbGUSZ12
            // 
            this.tbGUSZ12.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbGUSZ12.AllowNegativeSign = false;
            this.tbGUSZ12.AutoSelectText = false;
            this.tbGUSZ12.CharacterCasing = CharacterCasing.Upper;
            this.tbGUSZ12.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGUSZ12.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGUSZ12.Location = new System.Drawing.Point(397, 24);
            this.tbGUSZ12.Name = "tbGUSZ12";
            this.tbGUSZ12.Size = new System.Drawing.Size(89, 21);
            this.tbGUSZ12.TabIndex = 1;
            // 
            // lblGUSZ12
            // 
            this.lblGUSZ12.AutoSize = true;
            this.lblGUSZ12.Location = new System.Drawing.Point(10, 27);
            this.lblGUSZ12.Name = "lblGUSZ12";
            this.lblGUSZ12.Size = new System.Drawing.Size(180, 15);
            this.lblGUSZ12.TabIndex = 0;
            this.lblGUSZ12.Text = "Symbol zawodu wykonywanego";
            // 
            // gbSprawozdaniaGUS
            // 
            this.gbSprawozdaniaGUS.Controls.Add(this.lblGUSCzas);
            this.gbSprawozdaniaGUS.Controls.Add(this.tbGUSCzas);
            this.gbSprawozdaniaGUS.Controls.Add(this.lblGUSZ12);
            this.gbSprawozdaniaGUS.Controls.Add(this.tbGUSZ12);
            this.gbSprawozdaniaGUS.Location = new System.Drawing.Point(3, 125);
            this.gbSprawozdaniaGUS.Name = "gbSprawozdaniaGUS";
            this.gbSprawozdaniaGUS.Size = new System.Drawing.Size(502, 87);
            this.gbSprawozdaniaGUS.TabIndex = 8;
            this.gbSprawozdaniaGUS.TabStop = false;
            this.gbSprawozdaniaGUS.Text = "Parametry do sprawozdania GUS";
            // 
            // lblGUSCzas
            // 
            this.lblGUSCzas.AutoSize = true;
            this.lblGUSCzas.Location = new System.Drawing.Point(10, 54);
            this.lblGUSCzas.Name = "lblGUSCzas";
            this.lblGUSCzas.Size = new System.Drawing.Size(163, 15);
            this.lblGUSCzas.TabIndex = 2;
            this.lblGUSCzas.Text = "Symbol systemu czasu pracy";
            // 
            // tbGUSCzas
            // 
            this.tbGUSCzas.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbGUSCzas.AllowNegativeSign = false;
            this.tbGUSCzas.AutoSelectText = false;
            this.tbGUSCzas.CharacterCasing = CharacterCasing.Upper;
            this.tbGUSCzas.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGUSCzas.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGUSCzas.Location = new System.Drawing.Point(397, 51);
            this.tbGUSCzas.Name = "tbGUSCzas";
            this.tbGUSCzas.Size = new System.Drawing.Size(54, 21);
            this.tbGUSCzas.TabIndex = 3;
            // 
            // chbNauczyciel
            // 
            this.chbNauczyciel.AutoSize = true;
            this.chbNauczyciel.Location = new System.Drawing.Point(18, 233);
            this.chbNauczyciel.Name = "chbNauczyciel";
            this.chbNauczyciel.Size = new System.Drawing.Size(83, 19);
            this.chbNauczyciel.TabIndex = 9;
            this.chbNauczyciel.Text = "nauczyciel";
            this.chbNauczyciel.UseVisualStyleBackColor = true;
            // 
            // chbNieaktualny
            // 
            this.chbNieaktualny.AutoSize = true;
            this.chbNieaktualny.Location = new System.Drawing.Point(495, 6);
            this.chbNieaktualny.Name = "chbNieaktualny";
            this.chbNieaktualny.Size = new System.Drawing.Size(88, 19);
            this.chbNieaktualny.TabIndex = 14;
            this.chbNieaktualny.Text = "nieaktualny";
            this.chbNieaktualny.UseVisualStyleBackColor = true;
            // 
            // btnFindNew
            // 
            this.btnFindNew.FlatAppearance.BorderSize = 0;
            this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            this.btnFindNew.Location = new System.Drawing.Point(66, 11);
            this.btnFindNew.Name = "btnFindNew";
            this.btnFindNew.Size = new System.Drawing.Size(27, 23);
            this.btnFindNew.TabIndex = 17;
            this.btnFindNew.TabStop = false;
            this.btnFindNew.UseVisualStyleBackColor = true;
            this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);
            // 
            // F_Stanowiska_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 313);
            this.Controls.Add(this.btnFindNew);
            this.Controls.Add(this.chbNieaktualny);
            this.Controls.Add(this.chbNauczyciel);
            this.Controls.Add(this.gbSprawozdaniaGUS);
            this.Controls.Add(this.tbKodWarSzcz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKodZawodu);
            this.Controls.Add(this.lblKodZawodu);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label8);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label7);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblID);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Stanowiska_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stanowiska dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Stanowiska_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Stanowiska_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbSprawozdaniaGUS.ResumeLayout(false);
            this.gbSprawozdaniaGUS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        private GroupBox gbSprawozdaniaGUS;
        private gnTextBoxCtrl tbGUSZ12;
        private Label lblGUSZ12;
        private gnTextBoxCtrl tbKodWarSzcz;
        private Label label1;
        private gnTextBoxCtrl tbKodZawodu;
        private Label lblKodZawodu;
        private CheckBox chbNauczyciel;
        private CheckBox chbNieaktualny;
        private gnTextBoxCtrl tbGUSCzas;
        private Label lblGUSCzas;
        private Button btnFindNew;
    }
}
