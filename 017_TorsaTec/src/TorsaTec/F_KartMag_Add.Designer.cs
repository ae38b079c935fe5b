namespace TorsaTec
{
    partial class F_KartMag_Add
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KartMag_Add));
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbWK = new gnCommonControls.gnTextBoxCtrl();
            this.lblWK = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbTypKart = new System.Windows.Forms.GroupBox();
            this.rbBezStanu = new System.Windows.Forms.RadioButton();
            this.rbZeStanem = new System.Windows.Forms.RadioButton();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.chbKartProdFK = new System.Windows.Forms.CheckBox();
            this.btnMaskaIndeksu = new lanroVio.DropDownButton();
            this.cmsMaskaIndeksu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMaskaFaktury_R2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaFaktury_R4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMiesiac_M2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTydzien_TY = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDzien_D2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDzienTygodnia_DT = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaFaktury_FK = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaFaktury_NX = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaskaFaktury_CK = new System.Windows.Forms.ToolStripMenuItem();
            this.tbMaskaIndeksu = new gnCommonControls.gnTextBoxCtrl();
            this.lblPrefix = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.gbTypKart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.cmsMaskaIndeksu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(263, 218);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 8;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(8, 218);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 6;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(309, 215);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 9;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(89, 215);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 7;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(107, 45);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(255, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(20, 48);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbWK
            // 
            this.tbWK.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbWK.AllowNegativeSign = false;
            this.tbWK.AutoSelectText = false;
            this.tbWK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWK.Hint = null;
            this.tbWK.HintForeColor = System.Drawing.Color.Gray;
            this.tbWK.Location = new System.Drawing.Point(107, 18);
            this.tbWK.MaxLength = 2;
            this.tbWK.Name = "tbWK";
            this.tbWK.Size = new System.Drawing.Size(30, 21);
            this.tbWK.TabIndex = 1;
            this.tbWK.Validating += new System.ComponentModel.CancelEventHandler(this.tbWK_Validating);
            this.tbWK.Validated += new System.EventHandler(this.tbWK_Validated);
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new System.Drawing.Point(20, 21);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(26, 15);
            this.lblWK.TabIndex = 0;
            this.lblWK.Text = "WK";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(479, 45);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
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
            this.btnSave.Location = new System.Drawing.Point(479, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbTypKart
            // 
            this.gbTypKart.Controls.Add(this.rbBezStanu);
            this.gbTypKart.Controls.Add(this.rbZeStanem);
            this.gbTypKart.Location = new System.Drawing.Point(23, 72);
            this.gbTypKart.Name = "gbTypKart";
            this.gbTypKart.Size = new System.Drawing.Size(308, 53);
            this.gbTypKart.TabIndex = 4;
            this.gbTypKart.TabStop = false;
            this.gbTypKart.Text = "Typ kartoteki";
            this.gbTypKart.Enter += new System.EventHandler(this.gbTypKart_Enter);
            // 
            // rbBezStanu
            // 
            this.rbBezStanu.AutoSize = true;
            this.rbBezStanu.Location = new System.Drawing.Point(164, 20);
            this.rbBezStanu.Name = "rbBezStanu";
            this.rbBezStanu.Size = new System.Drawing.Size(78, 19);
            this.rbBezStanu.TabIndex = 1;
            this.rbBezStanu.TabStop = true;
            this.rbBezStanu.Text = "bez stanu";
            this.rbBezStanu.UseVisualStyleBackColor = true;
            // 
            // rbZeStanem
            // 
            this.rbZeStanem.AutoSize = true;
            this.rbZeStanem.Location = new System.Drawing.Point(16, 20);
            this.rbZeStanem.Name = "rbZeStanem";
            this.rbZeStanem.Size = new System.Drawing.Size(82, 19);
            this.rbZeStanem.TabIndex = 0;
            this.rbZeStanem.TabStop = true;
            this.rbZeStanem.Text = "ze stanem";
            this.rbZeStanem.UseVisualStyleBackColor = true;
            this.rbZeStanem.CheckedChanged += new System.EventHandler(this.rbZeStanem_CheckedChanged);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chbKartProdFK
            // 
            this.chbKartProdFK.AutoSize = true;
            this.chbKartProdFK.Location = new System.Drawing.Point(357, 92);
            this.chbKartProdFK.Name = "chbKartProdFK";
            this.chbKartProdFK.Size = new System.Drawing.Size(135, 19);
            this.chbKartProdFK.TabIndex = 5;
            this.chbKartProdFK.Text = "analityka prod. w &FK";
            this.chbKartProdFK.UseVisualStyleBackColor = true;
            // 
            // btnMaskaIndeksu
            // 
            this.btnMaskaIndeksu.Location = new System.Drawing.Point(368, 141);
            this.btnMaskaIndeksu.Menu = this.cmsMaskaIndeksu;
            this.btnMaskaIndeksu.Name = "btnMaskaIndeksu";
            this.btnMaskaIndeksu.Size = new System.Drawing.Size(47, 23);
            this.btnMaskaIndeksu.TabIndex = 14;
            this.btnMaskaIndeksu.Text = "<";
            this.btnMaskaIndeksu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaskaIndeksu.UseVisualStyleBackColor = true;
            // 
            // cmsMaskaIndeksu
            // 
            this.cmsMaskaIndeksu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMaskaFaktury_R2,
            this.cmsMaskaFaktury_R4,
            this.cmsMiesiac_M2,
            this.cmsTydzien_TY,
            this.cmsDzien_D2,
            this.cmsDzienTygodnia_DT,
            this.cmsMaskaFaktury_FK,
            this.cmsMaskaFaktury_NX,
            this.cmsMaskaFaktury_CK});
            this.cmsMaskaIndeksu.Name = "cmsMaskaFaktury";
            this.cmsMaskaIndeksu.Size = new System.Drawing.Size(195, 202);
            // 
            // cmsMaskaFaktury_R2
            // 
            this.cmsMaskaFaktury_R2.Name = "cmsMaskaFaktury_R2";
            this.cmsMaskaFaktury_R2.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaFaktury_R2.Tag = "R2";
            this.cmsMaskaFaktury_R2.Text = "Rok (XX)";
            this.cmsMaskaFaktury_R2.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsMaskaFaktury_R4
            // 
            this.cmsMaskaFaktury_R4.Name = "cmsMaskaFaktury_R4";
            this.cmsMaskaFaktury_R4.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaFaktury_R4.Tag = "R4";
            this.cmsMaskaFaktury_R4.Text = "Rok (XXXX)";
            this.cmsMaskaFaktury_R4.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsMiesiac_M2
            // 
            this.cmsMiesiac_M2.Name = "cmsMiesiac_M2";
            this.cmsMiesiac_M2.Size = new System.Drawing.Size(194, 22);
            this.cmsMiesiac_M2.Tag = "MC";
            this.cmsMiesiac_M2.Text = "Miesiąc (XX)";
            this.cmsMiesiac_M2.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsTydzien_TY
            // 
            this.cmsTydzien_TY.Name = "cmsTydzien_TY";
            this.cmsTydzien_TY.Size = new System.Drawing.Size(194, 22);
            this.cmsTydzien_TY.Tag = "TY";
            this.cmsTydzien_TY.Text = "Tydzień (XX)";
            this.cmsTydzien_TY.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsDzien_D2
            // 
            this.cmsDzien_D2.Name = "cmsDzien_D2";
            this.cmsDzien_D2.Size = new System.Drawing.Size(194, 22);
            this.cmsDzien_D2.Tag = "DD";
            this.cmsDzien_D2.Text = "Dzień miesiąca (XX)";
            this.cmsDzien_D2.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsDzienTygodnia_DT
            // 
            this.cmsDzienTygodnia_DT.Name = "cmsDzienTygodnia_DT";
            this.cmsDzienTygodnia_DT.Size = new System.Drawing.Size(194, 22);
            this.cmsDzienTygodnia_DT.Tag = "DT";
            this.cmsDzienTygodnia_DT.Text = "Dzień tygodnia (X)";
            this.cmsDzienTygodnia_DT.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsMaskaFaktury_FK
            // 
            this.cmsMaskaFaktury_FK.Name = "cmsMaskaFaktury_FK";
            this.cmsMaskaFaktury_FK.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaFaktury_FK.Tag = "WK";
            this.cmsMaskaFaktury_FK.Text = "Symbol kartoteki (WK)";
            this.cmsMaskaFaktury_FK.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsMaskaFaktury_NX
            // 
            this.cmsMaskaFaktury_NX.Name = "cmsMaskaFaktury_NX";
            this.cmsMaskaFaktury_NX.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaFaktury_NX.Tag = "N4";
            this.cmsMaskaFaktury_NX.Text = "Numer kolejny (NX)";
            this.cmsMaskaFaktury_NX.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // cmsMaskaFaktury_CK
            // 
            this.cmsMaskaFaktury_CK.Name = "cmsMaskaFaktury_CK";
            this.cmsMaskaFaktury_CK.Size = new System.Drawing.Size(194, 22);
            this.cmsMaskaFaktury_CK.Tag = "CK";
            this.cmsMaskaFaktury_CK.Text = "Cyfra kontrolna EAN13";
            this.cmsMaskaFaktury_CK.Click += new System.EventHandler(this.cmsMaskaIndeksu_Item_Click);
            // 
            // tbMaskaIndeksu
            // 
            this.tbMaskaIndeksu.AutoSelectText = false;
            this.tbMaskaIndeksu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaskaIndeksu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaskaIndeksu.Hint = null;
            this.tbMaskaIndeksu.HintForeColor = System.Drawing.Color.Gray;
            this.tbMaskaIndeksu.Location = new System.Drawing.Point(164, 142);
            this.tbMaskaIndeksu.Name = "tbMaskaIndeksu";
            this.tbMaskaIndeksu.Size = new System.Drawing.Size(198, 21);
            this.tbMaskaIndeksu.TabIndex = 13;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Location = new System.Drawing.Point(20, 145);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(138, 15);
            this.lblPrefix.TabIndex = 12;
            this.lblPrefix.Text = "Format numeru indeksu";
            // 
            // F_KartMag_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(584, 248);
            this.Controls.Add(this.btnMaskaIndeksu);
            this.Controls.Add(this.tbMaskaIndeksu);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.chbKartProdFK);
            this.Controls.Add(this.gbTypKart);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbWK);
            this.Controls.Add(this.lblWK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KartMag_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kartoteki magazynowe dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KartMag_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KartMag_Add_KeyDown);
            this.gbTypKart.ResumeLayout(false);
            this.gbTypKart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.cmsMaskaIndeksu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbWK;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbTypKart;
        private System.Windows.Forms.RadioButton rbZeStanem;
        private System.Windows.Forms.RadioButton rbBezStanu;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chbKartProdFK;
        private lanroVio.DropDownButton btnMaskaIndeksu;
        private gnCommonControls.gnTextBoxCtrl tbMaskaIndeksu;
        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.ContextMenuStrip cmsMaskaIndeksu;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaFaktury_R2;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaFaktury_R4;
        private System.Windows.Forms.ToolStripMenuItem cmsMiesiac_M2;
        private System.Windows.Forms.ToolStripMenuItem cmsTydzien_TY;
        private System.Windows.Forms.ToolStripMenuItem cmsDzien_D2;
        private System.Windows.Forms.ToolStripMenuItem cmsDzienTygodnia_DT;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaFaktury_FK;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaFaktury_NX;
        private System.Windows.Forms.ToolStripMenuItem cmsMaskaFaktury_CK;
    }
}
