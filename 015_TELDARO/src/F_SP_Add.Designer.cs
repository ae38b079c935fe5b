using gnCommonControls;
using System.Windows.Forms;

namespace TELDARO
{
    partial class F_SP_Add
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SP_Add));
            lblP = new Label();
            btnExit = new Button();
            btnSave = new Button();
            lblNazwa = new Label();
            errorProv = new ErrorProvider(components);
            tbNazwa = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbSP = new gnTextBoxCtrl();
            Label lblDataWprowadzenia = new Label();
            Label lblWprowadzil = new Label();
            lblSymbJPK = new Label();
            cbSymbJPK = new gnComboBoxCtrlEx();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(348, 127);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 7;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(16, 127);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 5;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblP
            // 
            lblP.AutoSize = true;
            lblP.Location = new System.Drawing.Point(13, 15);
            lblP.Name = "lblP";
            lblP.Size = new System.Drawing.Size(48, 15);
            lblP.TabIndex = 0;
            lblP.Text = "Symbol";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(495, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 10;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(495, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 9;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(13, 46);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(111, 43);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(347, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(390, 124);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 8;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(96, 124);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 6;
            tbUzytkownik.TabStop = false;
            // 
            // tbSP
            // 
            tbSP.AutoSelectText = false;
            tbSP.CharacterCasing = CharacterCasing.Upper;
            tbSP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSP.FocusedForeColor = System.Drawing.Color.Black;
            tbSP.Hint = null;
            tbSP.HintForeColor = System.Drawing.Color.Gray;
            tbSP.Location = new System.Drawing.Point(111, 12);
            tbSP.Name = "tbSP";
            tbSP.Size = new System.Drawing.Size(52, 21);
            tbSP.TabIndex = 1;
            tbSP.Validating += tbSP_Validating;
            tbSP.Validated += tbSP_Validated;
            // 
            // lblSymbJPK
            // 
            lblSymbJPK.AutoSize = true;
            lblSymbJPK.Location = new System.Drawing.Point(13, 80);
            lblSymbJPK.Name = "lblSymbJPK";
            lblSymbJPK.Size = new System.Drawing.Size(92, 15);
            lblSymbJPK.TabIndex = 3;
            lblSymbJPK.Text = "Symbol wg JPK";
            lblSymbJPK.Validating += cbSymbJPK_Validating;
            lblSymbJPK.Validated += cbSymbJPK_Validated;
            // 
            // cbSymbJPK
            // 
            cbSymbJPK.DisplayMemberColList = [];
            cbSymbJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSymbJPK.FocusedForeColor = System.Drawing.Color.Black;
            cbSymbJPK.FormattingEnabled = true;
            cbSymbJPK.Location = new System.Drawing.Point(111, 77);
            cbSymbJPK.Name = "cbSymbJPK";
            cbSymbJPK.Size = new System.Drawing.Size(227, 22);
            cbSymbJPK.TabIndex = 4;
            cbSymbJPK.Validating += cbSymbJPK_Validating;
            cbSymbJPK.Validated += cbSymbJPK_Validated;
            // 
            // F_SP_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(601, 159);
            Controls.Add(cbSymbJPK);
            Controls.Add(lblSymbJPK);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(tbSP);
            Controls.Add(lblP);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SP_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sposób przychodu    dodawanie/edycja";
            Load += F_SP_Add_Load;
            KeyDown += F_SP_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSP;
        private Button btnExit;
        private Button btnSave;
        private Label lblP;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbSymbJPK;
        private Label lblSymbJPK;
    }
}
