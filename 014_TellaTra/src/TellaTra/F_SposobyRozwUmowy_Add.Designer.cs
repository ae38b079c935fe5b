using gnCommonControls;

namespace TellaTra
{
    partial class F_SposobyRozwUmowy_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SposobyRozwUmowy_Add));
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.gbSprawozdaniaZUS = new System.Windows.Forms.GroupBox();
            this.lblZUSPodst = new System.Windows.Forms.Label();
            this.tbZUSPodst = new gnCommonControls.gnTextBoxCtrl();
            this.lblZUSKodWyg = new System.Windows.Forms.Label();
            this.tbKodZUS = new gnCommonControls.gnTextBoxCtrl();
            this.btnFindNew = new System.Windows.Forms.Button();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbSprawozdaniaZUS.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 233);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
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
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 233);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblZUSKodWyg
            // 
            this.lblZUSKodWyg.AutoSize = true;
            this.lblZUSKodWyg.Location = new System.Drawing.Point(10, 27);
            this.lblZUSKodWyg.Name = "lblZUSKodWyg";
            this.lblZUSKodWyg.Size = new System.Drawing.Size(385, 15);
            this.lblZUSKodWyg.TabIndex = 0;
            this.lblZUSKodWyg.Text = "Kod wygaśnięcia / kod trybu rozwiązania stosunku pracy / służbowego";
            // 
            // gbSprawozdaniaZUS
            // 
            this.gbSprawozdaniaZUS.Controls.Add(this.lblZUSPodst);
            this.gbSprawozdaniaZUS.Controls.Add(this.tbZUSPodst);
            this.gbSprawozdaniaZUS.Controls.Add(this.lblZUSKodWyg);
            this.gbSprawozdaniaZUS.Controls.Add(this.tbKodZUS);
            this.gbSprawozdaniaZUS.Location = new System.Drawing.Point(3, 125);
            this.gbSprawozdaniaZUS.Name = "gbSprawozdaniaZUS";
            this.gbSprawozdaniaZUS.Size = new System.Drawing.Size(502, 87);
            this.gbSprawozdaniaZUS.TabIndex = 6;
            this.gbSprawozdaniaZUS.TabStop = false;
            this.gbSprawozdaniaZUS.Text = "Parametry wg ZUS";
            // 
            // lblZUSPodst
            // 
            this.lblZUSPodst.AutoSize = true;
            this.lblZUSPodst.Location = new System.Drawing.Point(10, 54);
            this.lblZUSPodst.Name = "lblZUSPodst";
            this.lblZUSPodst.Size = new System.Drawing.Size(434, 15);
            this.lblZUSPodst.TabIndex = 2;
            this.lblZUSPodst.Text = "Kod podstawy prawnej rozwiązania / wygaśnięcia stosunku pracy / służbowego";
            // 
            // tbZUSPodst
            // 
            this.tbZUSPodst.AllowNegativeSign = false;
            this.tbZUSPodst.AutoSelectText = false;
            this.tbZUSPodst.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbZUSPodst.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZUSPodst.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZUSPodst.Location = new System.Drawing.Point(444, 51);
            this.tbZUSPodst.Name = "tbZUSPodst";
            this.tbZUSPodst.Size = new System.Drawing.Size(54, 21);
            this.tbZUSPodst.TabIndex = 3;
            // 
            // tbKodZUS
            // 
            this.tbKodZUS.AllowNegativeSign = false;
            this.tbKodZUS.AutoSelectText = false;
            this.tbKodZUS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKodZUS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodZUS.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodZUS.Location = new System.Drawing.Point(444, 24);
            this.tbKodZUS.Name = "tbKodZUS";
            this.tbKodZUS.Size = new System.Drawing.Size(54, 21);
            this.tbKodZUS.TabIndex = 1;
            // 
            // btnFindNew
            // 
            this.btnFindNew.FlatAppearance.BorderSize = 0;
            this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            this.btnFindNew.Location = new System.Drawing.Point(66, 11);
            this.btnFindNew.Name = "btnFindNew";
            this.btnFindNew.Size = new System.Drawing.Size(27, 23);
            this.btnFindNew.TabIndex = 0;
            this.btnFindNew.TabStop = false;
            this.btnFindNew.UseVisualStyleBackColor = true;
            this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(13, 72);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(26, 15);
            this.lblTyp.TabIndex = 4;
            this.lblTyp.Text = "Typ";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Location = new System.Drawing.Point(96, 66);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(269, 23);
            this.cbTyp.TabIndex = 5;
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
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(389, 230);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(95, 230);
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
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            // 
            // F_SposobyRozwUmowy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 259);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.btnFindNew);
            this.Controls.Add(this.gbSprawozdaniaZUS);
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
            this.Name = "F_SposobyRozwUmowy_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sposoby rozwiązania umowy dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_SposobyRozwUmowy_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SposobyRozwUmowy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbSprawozdaniaZUS.ResumeLayout(false);
            this.gbSprawozdaniaZUS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblID;
        private gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.GroupBox gbSprawozdaniaZUS;
        private System.Windows.Forms.Label lblZUSPodst;
        private gnTextBoxCtrl tbZUSPodst;
        private System.Windows.Forms.Label lblZUSKodWyg;
        private gnTextBoxCtrl tbKodZUS;
        private System.Windows.Forms.Button btnFindNew;
        private gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label lblTyp;
    }
}
