namespace SYRORIX
{
    partial class F_RozlMiesPrzeks_Add1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozlMiesPrzeks_Add1));
            this.pan1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKonto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnKontoB = new System.Windows.Forms.Button();
            this.lblWsk = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTrescP = new System.Windows.Forms.Label();
            this.lblStronaP = new System.Windows.Forms.Label();
            this.btnKonto1 = new System.Windows.Forms.Button();
            this.tbKontoB = new gnCommonControls.gnTextBoxCtrl();
            this.tbWsk = new gnCommonControls.gnTextBoxCtrl();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.tbTresc1 = new gnCommonControls.gnTextBoxCtrl();
            this.cbStrona1 = new gnCommonControls.gnComboBoxCtrl();
            this.tbKonto1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 1;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.btnExit);
            this.pan1.Controls.Add(this.btnSave);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan1.Location = new System.Drawing.Point(795, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(115, 342);
            this.pan1.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 312);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKonto);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 66);
            this.panel1.TabIndex = 0;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new System.Drawing.Point(124, 39);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(56, 20);
            this.lblKonto.TabIndex = 1;
            this.lblKonto.Text = "Konto";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(13, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Saldo konta";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbKontoB);
            this.panel3.Controls.Add(this.btnKontoB);
            this.panel3.Controls.Add(this.lblWsk);
            this.panel3.Controls.Add(this.tbWsk);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.tbLp);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.tbTresc1);
            this.panel3.Controls.Add(this.lblTrescP);
            this.panel3.Controls.Add(this.cbStrona1);
            this.panel3.Controls.Add(this.lblStronaP);
            this.panel3.Controls.Add(this.tbKonto1);
            this.panel3.Controls.Add(this.btnKonto1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 66);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(795, 183);
            this.panel3.TabIndex = 1;
            // 
            // btnKontoB
            // 
            this.btnKontoB.CausesValidation = false;
            this.btnKontoB.FlatAppearance.BorderSize = 0;
            this.btnKontoB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoB.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoB.Image")));
            this.btnKontoB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoB.Location = new System.Drawing.Point(3, 57);
            this.btnKontoB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoB.Name = "btnKontoB";
            this.btnKontoB.Size = new System.Drawing.Size(195, 28);
            this.btnKontoB.TabIndex = 5;
            this.btnKontoB.TabStop = false;
            this.btnKontoB.Text = "Konto  do wyliczenia %";
            this.btnKontoB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoB.UseVisualStyleBackColor = true;
            this.btnKontoB.Visible = false;
            this.btnKontoB.Click += new System.EventHandler(this.btnKontoB_Click);
            // 
            // lblWsk
            // 
            this.lblWsk.AutoSize = true;
            this.lblWsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWsk.Location = new System.Drawing.Point(314, 30);
            this.lblWsk.Name = "lblWsk";
            this.lblWsk.Size = new System.Drawing.Size(20, 17);
            this.lblWsk.TabIndex = 3;
            this.lblWsk.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(167, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Lp";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zaksięguj na";
            // 
            // lblTrescP
            // 
            this.lblTrescP.AutoSize = true;
            this.lblTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTrescP.Location = new System.Drawing.Point(8, 138);
            this.lblTrescP.Name = "lblTrescP";
            this.lblTrescP.Size = new System.Drawing.Size(96, 17);
            this.lblTrescP.TabIndex = 11;
            this.lblTrescP.Text = "Treśc dekretu";
            // 
            // lblStronaP
            // 
            this.lblStronaP.AutoSize = true;
            this.lblStronaP.Location = new System.Drawing.Point(575, 112);
            this.lblStronaP.Name = "lblStronaP";
            this.lblStronaP.Size = new System.Drawing.Size(50, 17);
            this.lblStronaP.TabIndex = 9;
            this.lblStronaP.Text = "Strona";
            // 
            // btnKonto1
            // 
            this.btnKonto1.CausesValidation = false;
            this.btnKonto1.FlatAppearance.BorderSize = 0;
            this.btnKonto1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKonto1.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto1.Image")));
            this.btnKonto1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto1.Location = new System.Drawing.Point(4, 106);
            this.btnKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto1.Name = "btnKonto1";
            this.btnKonto1.Size = new System.Drawing.Size(100, 28);
            this.btnKonto1.TabIndex = 7;
            this.btnKonto1.TabStop = false;
            this.btnKonto1.Text = "Konto ";
            this.btnKonto1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto1.UseVisualStyleBackColor = true;
            this.btnKonto1.Click += new System.EventHandler(this.btnKonto1_Click);
            // 
            // tbKontoB
            // 
            this.tbKontoB.AutoSelectText = false;
            this.tbKontoB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoB.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontoB.Hint = null;
            this.tbKontoB.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKontoB, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoB.Location = new System.Drawing.Point(204, 57);
            this.tbKontoB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoB.Name = "tbKontoB";
            this.tbKontoB.Size = new System.Drawing.Size(425, 26);
            this.tbKontoB.TabIndex = 6;
            this.tbKontoB.Visible = false;
            this.tbKontoB.Leave += new System.EventHandler(this.tbKontoB_Leave);
            // 
            // tbWsk
            // 
            this.tbWsk.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWsk.AutoSelectText = false;
            this.tbWsk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWsk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWsk.Hint = null;
            this.tbWsk.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbWsk, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbWsk.Location = new System.Drawing.Point(340, 27);
            this.tbWsk.Name = "tbWsk";
            this.tbWsk.Size = new System.Drawing.Size(86, 23);
            this.tbWsk.TabIndex = 4;
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Hint = null;
            this.tbLp.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(204, 27);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 2;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // tbTresc1
            // 
            this.tbTresc1.AutoSelectText = false;
            this.tbTresc1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTresc1.Hint = null;
            this.tbTresc1.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbTresc1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTresc1.Location = new System.Drawing.Point(116, 132);
            this.tbTresc1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTresc1.Name = "tbTresc1";
            this.tbTresc1.Size = new System.Drawing.Size(593, 26);
            this.tbTresc1.TabIndex = 12;
            // 
            // cbStrona1
            // 
            this.cbStrona1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStrona1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStrona1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStrona1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStrona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStrona1.FormattingEnabled = true;
            this.cbStrona1.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStrona1.Location = new System.Drawing.Point(640, 106);
            this.cbStrona1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStrona1.Name = "cbStrona1";
            this.cbStrona1.Size = new System.Drawing.Size(69, 28);
            this.cbStrona1.TabIndex = 10;
            // 
            // tbKonto1
            // 
            this.tbKonto1.AutoSelectText = false;
            this.tbKonto1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto1.Hint = null;
            this.tbKonto1.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKonto1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto1.Location = new System.Drawing.Point(116, 106);
            this.tbKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto1.Name = "tbKonto1";
            this.tbKonto1.Size = new System.Drawing.Size(425, 26);
            this.tbKonto1.TabIndex = 8;
            this.tbKonto1.Leave += new System.EventHandler(this.tbKonto1_Leave);
            this.tbKonto1.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto1_Validating);
            this.tbKonto1.Validated += new System.EventHandler(this.tbKonto1_Validated);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 2;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_RozlMiesPrzeks_Add1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 342);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RozlMiesPrzeks_Add1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy przeksiegowania kont- konto przeciwstawne    - dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_RozlMiesPrzeks_Add1_Load);
            this.Shown += new System.EventHandler(this.F_RozlMiesPrzeks_Add1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozlMiesPrzeks_Add1_KeyDown);
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private gnCommonControls.gnTextBoxCtrl tbTresc1;
        private System.Windows.Forms.Label lblTrescP;
        private gnCommonControls.gnComboBoxCtrl cbStrona1;
        private System.Windows.Forms.Label lblStronaP;
        private gnCommonControls.gnTextBoxCtrl tbKonto1;
        private System.Windows.Forms.Button btnKonto1;
        private System.Windows.Forms.Label lblWsk;
        private gnCommonControls.gnTextBoxCtrl tbWsk;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbKontoB;
        private System.Windows.Forms.Button btnKontoB;
    }
}
