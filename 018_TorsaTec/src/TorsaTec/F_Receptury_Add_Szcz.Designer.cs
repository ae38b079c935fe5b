using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;

namespace TorsaTec
{
    partial class F_Receptury_Add_Szcz
    {
        private System.ComponentModel.IContainer components;
        private GroupBox gbIndeks;
        private Button btnIndeks;
        private gnComboBoxCtrlEx cbWK;
        private gnTextBoxCtrl tbIndeks;
        private Label lblNazwa;
        private gnTextBoxCtrl tbLP;
        private gnTextBoxCtrl tbIlosc;
        private Label lblJM;
        private gnTextBoxCtrl tbWydajnosc;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Button btnPozZam;
        private gnComboBoxCtrlEx cbNrMag;
        private Button btnAddIndeks;
        private gnTextBoxCtrl tbIloscSkorWyd;
        private Label lblNazwaFirmy;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private Button btnKlient;
        private Button btnLp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
                conn?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label lblWK;
            Label lblIlosc;
            Label lblWydajnosc;
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            Label lblNrMag;
            Label lblIloscSkorWyd;
            Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Receptury_Add_Szcz));
            gbIndeks = new GroupBox();
            lblNazwaFirmy = new Label();
            btnKlient = new Button();
            btnAddIndeks = new Button();
            btnPozZam = new Button();
            lblJM = new Label();
            lblNazwa = new Label();
            btnIndeks = new Button();
            btnExit = new Button();
            btnSave = new Button();
            errorProv = new ErrorProvider(components);
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbIDOdbiorcy = new gnTextBoxCtrl();
            tbIloscSkorWyd = new gnTextBoxCtrl();
            cbNrMag = new gnComboBoxCtrlEx();
            tbWydajnosc = new gnTextBoxCtrl();
            tbIlosc = new gnTextBoxCtrl();
            tbLP = new gnTextBoxCtrl();
            cbWK = new gnComboBoxCtrlEx();
            tbIndeks = new gnTextBoxCtrl();
            btnLp = new Button();
            lblWK = new Label();
            lblIlosc = new Label();
            lblWydajnosc = new Label();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            lblNrMag = new Label();
            lblIloscSkorWyd = new Label();
            label1 = new Label();
            gbIndeks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new Point(13, 56);
            lblWK.Name = "lblWK";
            lblWK.Size = new Size(29, 15);
            lblWK.TabIndex = 3;
            lblWK.Text = "WK:";
            // 
            // lblIlosc
            // 
            lblIlosc.AutoSize = true;
            lblIlosc.Location = new Point(13, 112);
            lblIlosc.Name = "lblIlosc";
            lblIlosc.Size = new Size(35, 15);
            lblIlosc.TabIndex = 9;
            lblIlosc.Text = "Ilość:";
            // 
            // lblWydajnosc
            // 
            lblWydajnosc.AutoSize = true;
            lblWydajnosc.Location = new Point(13, 139);
            lblWydajnosc.Name = "lblWydajnosc";
            lblWydajnosc.Size = new Size(69, 15);
            lblWydajnosc.TabIndex = 12;
            lblWydajnosc.Text = "Wydajność:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(382, 274);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(119, 15);
            lblDataWprowadzenia.TabIndex = 5;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(24, 274);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(74, 15);
            lblWprowadzil.TabIndex = 3;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblNrMag
            // 
            lblNrMag.AutoSize = true;
            lblNrMag.Location = new Point(13, 193);
            lblNrMag.Name = "lblNrMag";
            lblNrMag.Size = new Size(127, 15);
            lblNrMag.TabIndex = 17;
            lblNrMag.Text = "Magazyn (stany, ceny)";
            // 
            // lblIloscSkorWyd
            // 
            lblIloscSkorWyd.AutoSize = true;
            lblIloscSkorWyd.Location = new Point(13, 166);
            lblIloscSkorWyd.Name = "lblIloscSkorWyd";
            lblIloscSkorWyd.Size = new Size(101, 15);
            lblIloscSkorWyd.TabIndex = 15;
            lblIloscSkorWyd.Text = "Ilość skor. o wyd.:";
            // 
            // gbIndeks
            // 
            gbIndeks.Controls.Add(btnLp);
            gbIndeks.Controls.Add(label1);
            gbIndeks.Controls.Add(lblNazwaFirmy);
            gbIndeks.Controls.Add(tbIDOdbiorcy);
            gbIndeks.Controls.Add(btnKlient);
            gbIndeks.Controls.Add(lblIloscSkorWyd);
            gbIndeks.Controls.Add(tbIloscSkorWyd);
            gbIndeks.Controls.Add(btnAddIndeks);
            gbIndeks.Controls.Add(cbNrMag);
            gbIndeks.Controls.Add(lblNrMag);
            gbIndeks.Controls.Add(btnPozZam);
            gbIndeks.Controls.Add(tbWydajnosc);
            gbIndeks.Controls.Add(lblWydajnosc);
            gbIndeks.Controls.Add(lblJM);
            gbIndeks.Controls.Add(lblIlosc);
            gbIndeks.Controls.Add(tbIlosc);
            gbIndeks.Controls.Add(tbLP);
            gbIndeks.Controls.Add(lblNazwa);
            gbIndeks.Controls.Add(btnIndeks);
            gbIndeks.Controls.Add(cbWK);
            gbIndeks.Controls.Add(tbIndeks);
            gbIndeks.Controls.Add(lblWK);
            gbIndeks.Location = new Point(12, 12);
            gbIndeks.Name = "gbIndeks";
            gbIndeks.Size = new Size(766, 253);
            gbIndeks.TabIndex = 0;
            gbIndeks.TabStop = false;
            gbIndeks.Text = "Szczegóły";
            // 
            // lblNazwaFirmy
            // 
            lblNazwaFirmy.Location = new Point(237, 221);
            lblNazwaFirmy.Name = "lblNazwaFirmy";
            lblNazwaFirmy.Size = new Size(523, 18);
            lblNazwaFirmy.TabIndex = 21;
            lblNazwaFirmy.Text = "...";
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = FlatStyle.Flat;
            btnKlient.Image = (Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = ContentAlignment.MiddleRight;
            btnKlient.Location = new Point(8, 217);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new Size(88, 23);
            btnKlient.TabIndex = 19;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Dostawca";
            btnKlient.TextAlign = ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // btnAddIndeks
            // 
            btnAddIndeks.CausesValidation = false;
            btnAddIndeks.FlatAppearance.BorderSize = 0;
            btnAddIndeks.FlatStyle = FlatStyle.Flat;
            btnAddIndeks.Image = (Image)resources.GetObject("btnAddIndeks.Image");
            btnAddIndeks.ImageAlign = ContentAlignment.MiddleRight;
            btnAddIndeks.Location = new Point(121, 80);
            btnAddIndeks.Name = "btnAddIndeks";
            btnAddIndeks.Size = new Size(24, 23);
            btnAddIndeks.TabIndex = 6;
            btnAddIndeks.TabStop = false;
            btnAddIndeks.TextAlign = ContentAlignment.MiddleLeft;
            btnAddIndeks.UseVisualStyleBackColor = true;
            btnAddIndeks.Click += btnAddIndeks_Click;
            // 
            // btnPozZam
            // 
            btnPozZam.CausesValidation = false;
            btnPozZam.FlatAppearance.BorderSize = 0;
            btnPozZam.FlatStyle = FlatStyle.Flat;
            btnPozZam.ImageAlign = ContentAlignment.MiddleRight;
            btnPozZam.Location = new Point(8, 26);
            btnPozZam.Name = "btnPozZam";
            btnPozZam.Size = new Size(107, 23);
            btnPozZam.TabIndex = 0;
            btnPozZam.Text = "&L.p.";
            btnPozZam.TextAlign = ContentAlignment.MiddleLeft;
            btnPozZam.UseVisualStyleBackColor = true;
            btnPozZam.Click += btnPozZam_Click;
            // 
            // lblJM
            // 
            lblJM.AutoSize = true;
            lblJM.ForeColor = SystemColors.HotTrack;
            lblJM.Location = new Point(278, 112);
            lblJM.Name = "lblJM";
            lblJM.Size = new Size(13, 15);
            lblJM.TabIndex = 11;
            lblJM.Text = "..";
            // 
            // lblNazwa
            // 
            lblNazwa.ForeColor = SystemColors.HotTrack;
            lblNazwa.Location = new Point(328, 85);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(423, 17);
            lblNazwa.TabIndex = 8;
            lblNazwa.Text = "...";
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = FlatStyle.Flat;
            btnIndeks.Image = (Image)resources.GetObject("btnIndeks.Image");
            btnIndeks.ImageAlign = ContentAlignment.MiddleRight;
            btnIndeks.Location = new Point(8, 79);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new Size(107, 23);
            btnIndeks.TabIndex = 5;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "&Indeks";
            btnIndeks.TextAlign = ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += btnIndeks_Click;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(784, 97);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 2;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(784, 66);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 1;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // errorProv
            // 
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProv.ContainerControl = this;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(200, 139);
            label1.Name = "label1";
            label1.Size = new Size(448, 15);
            label1.TabIndex = 14;
            label1.Text = "(jeżeli wydajność np. = 110 => 10% więcej materiału potrzeba zdjąć z magazynu)";
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = Color.Gray;
            tbAktualizacja.Location = new Point(516, 271);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(231, 21);
            tbAktualizacja.TabIndex = 6;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = Color.Gray;
            tbUzytkownik.Location = new Point(125, 271);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 4;
            tbUzytkownik.TabStop = false;
            // 
            // tbIDOdbiorcy
            // 
            tbIDOdbiorcy.AllowNegativeSign = false;
            tbIDOdbiorcy.AutoSelectText = true;
            tbIDOdbiorcy.FocusedBackColor = Color.LemonChiffon;
            tbIDOdbiorcy.FocusedForeColor = Color.Black;
            tbIDOdbiorcy.Hint = null;
            tbIDOdbiorcy.HintForeColor = Color.Gray;
            tbIDOdbiorcy.Location = new Point(147, 218);
            tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            tbIDOdbiorcy.Size = new Size(84, 21);
            tbIDOdbiorcy.TabIndex = 20;
            tbIDOdbiorcy.Validating += tbIDOdbiorcy_Validating;
            tbIDOdbiorcy.Validated += tbIDOdbiorcy_Validated;
            // 
            // tbIloscSkorWyd
            // 
            tbIloscSkorWyd.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbIloscSkorWyd.AutoSelectText = false;
            tbIloscSkorWyd.FocusedBackColor = Color.LemonChiffon;
            tbIloscSkorWyd.FocusedForeColor = Color.Black;
            tbIloscSkorWyd.Hint = null;
            tbIloscSkorWyd.HintForeColor = Color.Gray;
            tbIloscSkorWyd.Location = new Point(147, 163);
            tbIloscSkorWyd.Name = "tbIloscSkorWyd";
            tbIloscSkorWyd.Size = new Size(112, 21);
            tbIloscSkorWyd.TabIndex = 16;
            tbIloscSkorWyd.TextAlign = HorizontalAlignment.Right;
            tbIloscSkorWyd.TextChanged += tbIloscSkorWyd_TextChanged;
            // 
            // cbNrMag
            // 
            cbNrMag.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbNrMag.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbNrMag.DisplayMemberColList = new string[0];
            cbNrMag.FocusedBackColor = Color.LemonChiffon;
            cbNrMag.FocusedForeColor = Color.Black;
            cbNrMag.FormattingEnabled = true;
            cbNrMag.Location = new Point(147, 190);
            cbNrMag.Name = "cbNrMag";
            cbNrMag.Size = new Size(343, 22);
            cbNrMag.TabIndex = 18;
            cbNrMag.KeyPress += cbNrMag_KeyPress;
            cbNrMag.Validating += cbNrMag_Validating;
            cbNrMag.Validated += cbNrMag_Validated;
            // 
            // tbWydajnosc
            // 
            tbWydajnosc.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbWydajnosc.AutoSelectText = false;
            tbWydajnosc.FocusedBackColor = Color.LemonChiffon;
            tbWydajnosc.FocusedForeColor = Color.Black;
            tbWydajnosc.Hint = null;
            tbWydajnosc.HintForeColor = Color.Gray;
            tbWydajnosc.Location = new Point(147, 136);
            tbWydajnosc.Name = "tbWydajnosc";
            tbWydajnosc.Size = new Size(47, 21);
            tbWydajnosc.TabIndex = 13;
            tbWydajnosc.TextAlign = HorizontalAlignment.Right;
            tbWydajnosc.TextChanged += tbWydajnosc_TextChanged;
            tbWydajnosc.KeyPress += tbWydajnosc_KeyPress;
            tbWydajnosc.Validating += tbWydajnosc_Validating;
            tbWydajnosc.Validated += tbWydajnosc_Validated;
            // 
            // tbIlosc
            // 
            tbIlosc.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbIlosc.AutoSelectText = false;
            tbIlosc.FocusedBackColor = Color.LemonChiffon;
            tbIlosc.FocusedForeColor = Color.Black;
            tbIlosc.Hint = null;
            tbIlosc.HintForeColor = Color.Gray;
            tbIlosc.Location = new Point(147, 109);
            tbIlosc.Name = "tbIlosc";
            tbIlosc.Size = new Size(112, 21);
            tbIlosc.TabIndex = 10;
            tbIlosc.TextAlign = HorizontalAlignment.Right;
            tbIlosc.TextChanged += tbIlosc_TextChanged;
            tbIlosc.KeyPress += tbIlosc_KeyPress;
            tbIlosc.Validating += tbIlosc_Validating;
            tbIlosc.Validated += tbIlosc_Validated;
            // 
            // tbLP
            // 
            tbLP.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbLP.AutoSelectText = false;
            tbLP.FocusedBackColor = Color.LemonChiffon;
            tbLP.FocusedForeColor = Color.Black;
            tbLP.Hint = null;
            tbLP.HintForeColor = Color.Gray;
            tbLP.Location = new Point(147, 26);
            tbLP.Name = "tbLP";
            tbLP.Size = new Size(73, 21);
            tbLP.TabIndex = 2;
            tbLP.TextAlign = HorizontalAlignment.Right;
            tbLP.KeyPress += tbLP_KeyPress;
            tbLP.Validating += tbLP_Validating;
            tbLP.Validated += tbLP_Validated;
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbWK.DisplayMemberColList = new string[0];
            cbWK.FocusedBackColor = Color.LemonChiffon;
            cbWK.FocusedForeColor = Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new Point(147, 53);
            cbWK.Name = "cbWK";
            cbWK.Size = new Size(208, 22);
            cbWK.TabIndex = 4;
            cbWK.SelectedIndexChanged += cbWK_SelectedIndexChanged;
            cbWK.Validating += cbWK_Validating;
            cbWK.Validated += cbWK_Validated;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = Color.LemonChiffon;
            tbIndeks.FocusedForeColor = Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = Color.Gray;
            tbIndeks.Location = new Point(147, 82);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new Size(161, 21);
            tbIndeks.TabIndex = 7;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            // 
            // btnLp
            // 
            btnLp.CausesValidation = false;
            btnLp.FlatAppearance.BorderSize = 0;
            btnLp.FlatStyle = FlatStyle.Flat;
            btnLp.Image = (Image)resources.GetObject("btnLp.Image");
            btnLp.ImageAlign = ContentAlignment.MiddleRight;
            btnLp.Location = new Point(121, 25);
            btnLp.Name = "btnLp";
            btnLp.Size = new Size(25, 23);
            btnLp.TabIndex = 1;
            btnLp.TabStop = false;
            btnLp.TextAlign = ContentAlignment.MiddleLeft;
            btnLp.UseVisualStyleBackColor = true;
            btnLp.Click += btnLp_Click;
            // 
            // F_Receptury_Add_Szcz
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(882, 304);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(gbIndeks);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Receptury_Add_Szcz";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pozycja receptury - dodawanie/edycja";
            Load += F_Receptury_Add_Szcz_Load;
            Shown += F_Receptury_Add_Szcz_Shown;
            KeyDown += F_Receptury_Add_Szcz_KeyDown;
            gbIndeks.ResumeLayout(false);
            gbIndeks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
