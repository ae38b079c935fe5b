namespace TorsaTec
{
    partial class F_Spedytorzy_AddSzcz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNazwaIndeksu;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.Button btnIndeksAdd;
        private System.Windows.Forms.Button btnIndeks;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbCena;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbWK;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbWagaMax;
        private gnCommonControls.gnTextBoxCtrl tbWysokosc;
        private gnCommonControls.gnTextBoxCtrl tbSzerokosc;
        private gnCommonControls.gnTextBoxCtrl tbDlugosc;
        private gnCommonControls.gnTextBoxCtrl tbLP;
        private System.Windows.Forms.Button btnNr;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label lblOpis;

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
            System.Windows.Forms.Label lblCena;
            System.Windows.Forms.Label lblWymiary;
            System.Windows.Forms.Label lblDlugosc;
            System.Windows.Forms.Label lblWysokosc;
            System.Windows.Forms.Label lblSzerokosc;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Spedytorzy_AddSzcz));
            this.lblNazwaIndeksu = new System.Windows.Forms.Label();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            this.btnIndeksAdd = new System.Windows.Forms.Button();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbCena = new gnCommonControls.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWK = new System.Windows.Forms.Label();
            this.lblJM = new System.Windows.Forms.Label();
            this.tbDlugosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbSzerokosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbWysokosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbWagaMax = new gnCommonControls.gnTextBoxCtrl();
            this.tbLP = new gnCommonControls.gnTextBoxCtrl();
            this.btnNr = new System.Windows.Forms.Button();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpis = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            lblCena = new System.Windows.Forms.Label();
            lblWymiary = new System.Windows.Forms.Label();
            lblDlugosc = new System.Windows.Forms.Label();
            lblWysokosc = new System.Windows.Forms.Label();
            lblSzerokosc = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.errorProv).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(299, 276);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 24;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(44, 276);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 22;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblCena
            // 
            lblCena.AutoSize = true;
            lblCena.Location = new System.Drawing.Point(8, 141);
            lblCena.Name = "lblCena";
            lblCena.Size = new System.Drawing.Size(36, 15);
            lblCena.TabIndex = 17;
            lblCena.Text = "Cena";
            // 
            // lblWymiary
            // 
            lblWymiary.AutoSize = true;
            lblWymiary.Location = new System.Drawing.Point(8, 114);
            lblWymiary.Name = "lblWymiary";
            lblWymiary.Size = new System.Drawing.Size(53, 15);
            lblWymiary.TabIndex = 8;
            lblWymiary.Text = "Wymiary";
            // 
            // lblDlugosc
            // 
            lblDlugosc.AutoSize = true;
            lblDlugosc.Location = new System.Drawing.Point(122, 93);
            lblDlugosc.Name = "lblDlugosc";
            lblDlugosc.Size = new System.Drawing.Size(52, 15);
            lblDlugosc.TabIndex = 9;
            lblDlugosc.Text = "Długość";
            // 
            // lblWysokosc
            // 
            lblWysokosc.AutoSize = true;
            lblWysokosc.Location = new System.Drawing.Point(384, 93);
            lblWysokosc.Name = "lblWysokosc";
            lblWysokosc.Size = new System.Drawing.Size(61, 15);
            lblWysokosc.TabIndex = 13;
            lblWysokosc.Text = "Wysokość";
            // 
            // lblSzerokosc
            // 
            lblSzerokosc.AutoSize = true;
            lblSzerokosc.Location = new System.Drawing.Point(253, 92);
            lblSzerokosc.Name = "lblSzerokosc";
            lblSzerokosc.Size = new System.Drawing.Size(64, 15);
            lblSzerokosc.TabIndex = 11;
            lblSzerokosc.Text = "Szerokość";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(516, 93);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 15);
            label1.TabIndex = 15;
            label1.Text = "Waga max";
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNazwaIndeksu.Location = new System.Drawing.Point(328, 69);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new System.Drawing.Size(433, 20);
            this.lblNazwaIndeksu.TabIndex = 7;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(125, 68);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(197, 21);
            this.tbIndeks.TabIndex = 6;
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // btnIndeksAdd
            // 
            this.btnIndeksAdd.CausesValidation = false;
            this.btnIndeksAdd.FlatAppearance.BorderSize = 0;
            this.btnIndeksAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeksAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeksAdd.Image")));
            this.btnIndeksAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeksAdd.Location = new System.Drawing.Point(95, 67);
            this.btnIndeksAdd.Name = "btnIndeksAdd";
            this.btnIndeksAdd.Size = new System.Drawing.Size(24, 23);
            this.btnIndeksAdd.TabIndex = 5;
            this.btnIndeksAdd.TabStop = false;
            this.btnIndeksAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeksAdd.UseVisualStyleBackColor = true;
            this.btnIndeksAdd.Click += new System.EventHandler(this.btnIndeksAdd_Click);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(3, 63);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(88, 27);
            this.btnIndeks.TabIndex = 4;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(345, 273);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 25;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(125, 273);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 23;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbCena
            // 
            this.tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCena.AllowNegativeSign = false;
            this.tbCena.AutoSelectText = true;
            this.tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCena.Hint = null;
            this.tbCena.HintForeColor = System.Drawing.Color.Gray;
            this.tbCena.Location = new System.Drawing.Point(125, 138);
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(84, 21);
            this.tbCena.TabIndex = 19;
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCena.Validating += new System.ComponentModel.CancelEventHandler(this.tbCena_Validating);
            this.tbCena.Validated += new System.EventHandler(this.tbCena_Validated);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(675, 36);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 27;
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
            this.btnSave.Location = new System.Drawing.Point(675, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.DisplayMemberColList = new string[0];
            this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(125, 39);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(197, 22);
            this.cbWK.TabIndex = 3;
            this.cbWK.SelectedIndexChanged += new System.EventHandler(this.cbWK_SelectedIndexChanged);
            this.cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
            this.cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new System.Drawing.Point(8, 43);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(26, 15);
            this.lblWK.TabIndex = 2;
            this.lblWK.Text = "WK";
            // 
            // lblJM
            // 
            this.lblJM.Location = new System.Drawing.Point(78, 141);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(41, 18);
            this.lblJM.TabIndex = 18;
            this.lblJM.Text = "...";
            this.lblJM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDlugosc
            // 
            this.tbDlugosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbDlugosc.AllowNegativeSign = false;
            this.tbDlugosc.AutoSelectText = true;
            this.tbDlugosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDlugosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDlugosc.Hint = null;
            this.tbDlugosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbDlugosc.Location = new System.Drawing.Point(125, 111);
            this.tbDlugosc.Name = "tbDlugosc";
            this.tbDlugosc.Size = new System.Drawing.Size(108, 21);
            this.tbDlugosc.TabIndex = 10;
            this.tbDlugosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDlugosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbDlugosc_Validating);
            this.tbDlugosc.Validated += new System.EventHandler(this.tbDlugosc_Validated);
            // 
            // tbSzerokosc
            // 
            this.tbSzerokosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbSzerokosc.AllowNegativeSign = false;
            this.tbSzerokosc.AutoSelectText = true;
            this.tbSzerokosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSzerokosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSzerokosc.Hint = null;
            this.tbSzerokosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbSzerokosc.Location = new System.Drawing.Point(256, 111);
            this.tbSzerokosc.Name = "tbSzerokosc";
            this.tbSzerokosc.Size = new System.Drawing.Size(108, 21);
            this.tbSzerokosc.TabIndex = 12;
            this.tbSzerokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSzerokosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbSzerokosc_Validating);
            this.tbSzerokosc.Validated += new System.EventHandler(this.tbSzerokosc_Validated);
            // 
            // tbWysokosc
            // 
            this.tbWysokosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWysokosc.AllowNegativeSign = false;
            this.tbWysokosc.AutoSelectText = true;
            this.tbWysokosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWysokosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWysokosc.Hint = null;
            this.tbWysokosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbWysokosc.Location = new System.Drawing.Point(387, 111);
            this.tbWysokosc.Name = "tbWysokosc";
            this.tbWysokosc.Size = new System.Drawing.Size(108, 21);
            this.tbWysokosc.TabIndex = 14;
            this.tbWysokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWysokosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbWysokosc_Validating);
            this.tbWysokosc.Validated += new System.EventHandler(this.tbWysokosc_Validated);
            // 
            // tbWagaMax
            // 
            this.tbWagaMax.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWagaMax.AllowNegativeSign = false;
            this.tbWagaMax.AutoSelectText = true;
            this.tbWagaMax.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWagaMax.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWagaMax.Hint = null;
            this.tbWagaMax.HintForeColor = System.Drawing.Color.Gray;
            this.tbWagaMax.Location = new System.Drawing.Point(519, 111);
            this.tbWagaMax.Name = "tbWagaMax";
            this.tbWagaMax.Size = new System.Drawing.Size(108, 21);
            this.tbWagaMax.TabIndex = 16;
            this.tbWagaMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AllowNegativeSign = false;
            this.tbLP.AutoSelectText = false;
            this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLP.Hint = null;
            this.tbLP.HintForeColor = System.Drawing.Color.Gray;
            this.tbLP.Location = new System.Drawing.Point(126, 12);
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new System.Drawing.Size(55, 21);
            this.tbLP.TabIndex = 1;
            this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLP.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLP.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(7, 11);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(63, 23);
            this.btnNr.TabIndex = 0;
            this.btnNr.TabStop = false;
            this.btnNr.Text = "&L.p.";
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpis.Location = new System.Drawing.Point(125, 165);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(640, 77);
            this.tbOpis.TabIndex = 21;
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new System.Drawing.Point(8, 168);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(45, 15);
            this.lblOpis.TabIndex = 20;
            this.lblOpis.Text = "Opis:";
            // 
            // F_Spedytorzy_AddSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 306);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(this.lblOpis);
            this.Controls.Add(this.tbLP);
            this.Controls.Add(this.btnNr);
            this.Controls.Add(label1);
            this.Controls.Add(this.tbWagaMax);
            this.Controls.Add(lblSzerokosc);
            this.Controls.Add(lblWysokosc);
            this.Controls.Add(lblDlugosc);
            this.Controls.Add(this.tbWysokosc);
            this.Controls.Add(this.tbSzerokosc);
            this.Controls.Add(this.tbDlugosc);
            this.Controls.Add(lblWymiary);
            this.Controls.Add(this.lblJM);
            this.Controls.Add(this.cbWK);
            this.Controls.Add(this.lblWK);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblCena);
            this.Controls.Add(this.tbCena);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.lblNazwaIndeksu);
            this.Controls.Add(this.tbIndeks);
            this.Controls.Add(this.btnIndeksAdd);
            this.Controls.Add(this.btnIndeks);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Spedytorzy_AddSzcz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cennik usług spedycyjnych dodawanie / /edycja";
            this.Load += new System.EventHandler(this.F_Spedytorzy_AddSzcz_Load);
            this.Shown += new System.EventHandler(this.F_Spedytorzy_AddSzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Spedytorzy_AddSzcz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
