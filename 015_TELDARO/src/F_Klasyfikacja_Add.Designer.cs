using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;

namespace TELDARO
{
    partial class F_Klasyfikacja_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Klasyfikacja_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gTyp = new System.Windows.Forms.GroupBox();
            this.rRodzaj = new System.Windows.Forms.RadioButton();
            this.rPodgrupa = new System.Windows.Forms.RadioButton();
            this.rGrupa = new System.Windows.Forms.RadioButton();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.lTyp = new System.Windows.Forms.Label();
            this.pStawka = new System.Windows.Forms.Panel();
            this.tbStawka = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gTyp.SuspendLayout();
            this.pStawka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(33, 122);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(48, 15);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa ";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(87, 119);
            this.tbNazwa.MaxLength = 100;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(639, 22);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(443, 254);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 9;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(401, 257);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 8;
            lblDataWprowadzenia.Text = "Dnia:";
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
            this.tbUzytkownik.Location = new System.Drawing.Point(149, 254);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 7;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(69, 257);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 6;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(622, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 11;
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
            this.btnSave.Location = new System.Drawing.Point(622, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gTyp
            // 
            this.gTyp.Controls.Add(this.rRodzaj);
            this.gTyp.Controls.Add(this.rPodgrupa);
            this.gTyp.Controls.Add(this.rGrupa);
            this.gTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gTyp.Location = new System.Drawing.Point(36, 22);
            this.gTyp.Name = "gTyp";
            this.gTyp.Size = new System.Drawing.Size(327, 46);
            this.gTyp.TabIndex = 0;
            this.gTyp.TabStop = false;
            this.gTyp.Leave += new System.EventHandler(this.gTyp_Leave);
            // 
            // rRodzaj
            // 
            this.rRodzaj.AutoSize = true;
            this.rRodzaj.Checked = true;
            this.rRodzaj.Location = new System.Drawing.Point(216, 20);
            this.rRodzaj.Name = "rRodzaj";
            this.rRodzaj.Size = new System.Drawing.Size(70, 21);
            this.rRodzaj.TabIndex = 2;
            this.rRodzaj.TabStop = true;
            this.rRodzaj.Text = "Rodzaj";
            this.rRodzaj.UseVisualStyleBackColor = true;
            this.rRodzaj.CheckedChanged += new System.EventHandler(this.gTyp_Leave);
            // 
            // rPodgrupa
            // 
            this.rPodgrupa.AutoSize = true;
            this.rPodgrupa.Location = new System.Drawing.Point(108, 20);
            this.rPodgrupa.Name = "rPodgrupa";
            this.rPodgrupa.Size = new System.Drawing.Size(88, 21);
            this.rPodgrupa.TabIndex = 1;
            this.rPodgrupa.TabStop = true;
            this.rPodgrupa.Text = "Podgrupa";
            this.rPodgrupa.UseVisualStyleBackColor = true;
            this.rPodgrupa.CheckedChanged += new System.EventHandler(this.gTyp_Leave);
            // 
            // rGrupa
            // 
            this.rGrupa.AutoSize = true;
            this.rGrupa.Location = new System.Drawing.Point(11, 20);
            this.rGrupa.Name = "rGrupa";
            this.rGrupa.Size = new System.Drawing.Size(66, 21);
            this.rGrupa.TabIndex = 0;
            this.rGrupa.TabStop = true;
            this.rGrupa.Text = "Grupa";
            this.rGrupa.UseVisualStyleBackColor = true;
            this.rGrupa.CheckedChanged += new System.EventHandler(this.gTyp_Leave);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbol.Hint = null;
            this.tbSymbol.HintForeColor = System.Drawing.Color.Gray;
            this.tbSymbol.Location = new System.Drawing.Point(87, 92);
            this.tbSymbol.MaxLength = 3;
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(100, 23);
            this.tbSymbol.TabIndex = 2;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // lTyp
            // 
            this.lTyp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lTyp.Location = new System.Drawing.Point(11, 95);
            this.lTyp.Name = "lTyp";
            this.lTyp.Size = new System.Drawing.Size(70, 15);
            this.lTyp.TabIndex = 1;
            this.lTyp.Text = "Symbol";
            this.lTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pStawka
            // 
            this.pStawka.Controls.Add(this.tbStawka);
            this.pStawka.Controls.Add(this.label2);
            this.pStawka.Location = new System.Drawing.Point(12, 149);
            this.pStawka.Name = "pStawka";
            this.pStawka.Size = new System.Drawing.Size(714, 26);
            this.pStawka.TabIndex = 5;
            // 
            // tbStawka
            // 
            this.tbStawka.AutoSelectText = false;
            this.tbStawka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStawka.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStawka.Hint = null;
            this.tbStawka.HintForeColor = System.Drawing.Color.Gray;
            this.tbStawka.Location = new System.Drawing.Point(149, 3);
            this.tbStawka.Name = "tbStawka";
            this.tbStawka.Size = new System.Drawing.Size(100, 23);
            this.tbStawka.TabIndex = 1;
            this.tbStawka.Validating += new System.ComponentModel.CancelEventHandler(this.tbStawka_Validating);
            this.tbStawka.Validated += new System.EventHandler(this.tbStawka_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Stawka amortyzacji";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Klasyfikacja_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(738, 304);
            this.Controls.Add(this.pStawka);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lTyp);
            this.Controls.Add(this.gTyp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Klasyfikacja_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Klasyfikacja środków trwałych       dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_Klasyfikacja_Add_Load);
            this.Shown += new System.EventHandler(this.F_Klasyfikacja_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Klasyfikacja_Add_KeyDown);
            this.gTyp.ResumeLayout(false);
            this.gTyp.PerformLayout();
            this.pStawka.ResumeLayout(false);
            this.pStawka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNazwa;
        private gnTextBoxCtrl tbNazwa;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        private System.Windows.Forms.GroupBox gTyp;
        private System.Windows.Forms.RadioButton rRodzaj;
        private System.Windows.Forms.RadioButton rPodgrupa;
        private System.Windows.Forms.RadioButton rGrupa;
        private gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lTyp;
        private System.Windows.Forms.Panel pStawka;
        private gnTextBoxCtrl tbStawka;
        private System.Windows.Forms.Label label2;
        private ErrorProvider errorProv;
    }
}
