namespace TorsaTec
{
    partial class F_ZmianaCen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZmianaCen));
            this.gbTypZmiany = new System.Windows.Forms.GroupBox();
            this.rbKwotaWDol = new System.Windows.Forms.RadioButton();
            this.rbKwotaWGore = new System.Windows.Forms.RadioButton();
            this.rbProcentWDol = new System.Windows.Forms.RadioButton();
            this.rbProcentWGore = new System.Windows.Forms.RadioButton();
            this.rbZmianaCeny = new System.Windows.Forms.GroupBox();
            this.rbCenaBrutto = new System.Windows.Forms.RadioButton();
            this.rbCenaNetto = new System.Windows.Forms.RadioButton();
            this.gbZaokrąglenie = new System.Windows.Forms.GroupBox();
            this.rbDoPelnych0_01 = new System.Windows.Forms.RadioButton();
            this.rbDo10 = new System.Windows.Forms.RadioButton();
            this.rbDo1 = new System.Windows.Forms.RadioButton();
            this.rbDo0_1 = new System.Windows.Forms.RadioButton();
            this.lblZmienOWartosc = new System.Windows.Forms.Label();
            this.tbWartoscDoZmiany = new gnCommonControls.gnTextBoxCtrl();
            this.lblJednostka = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chbZmienDate = new System.Windows.Forms.CheckBox();
            this.dtpDataObow = new gnCommonControls.gnDateTimePicker();
            this.gbTypZmiany.SuspendLayout();
            this.rbZmianaCeny.SuspendLayout();
            this.gbZaokrąglenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataObow)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTypZmiany
            // 
            this.gbTypZmiany.Controls.Add(this.rbKwotaWDol);
            this.gbTypZmiany.Controls.Add(this.rbKwotaWGore);
            this.gbTypZmiany.Controls.Add(this.rbProcentWDol);
            this.gbTypZmiany.Controls.Add(this.rbProcentWGore);
            this.gbTypZmiany.Location = new System.Drawing.Point(19, 155);
            this.gbTypZmiany.Name = "gbTypZmiany";
            this.gbTypZmiany.Size = new System.Drawing.Size(532, 101);
            this.gbTypZmiany.TabIndex = 4;
            this.gbTypZmiany.TabStop = false;
            this.gbTypZmiany.Text = "Sposób zmiany ceny";
            // 
            // rbKwotaWDol
            // 
            this.rbKwotaWDol.AutoSize = true;
            this.rbKwotaWDol.Location = new System.Drawing.Point(284, 57);
            this.rbKwotaWDol.Name = "rbKwotaWDol";
            this.rbKwotaWDol.Size = new System.Drawing.Size(144, 19);
            this.rbKwotaWDol.TabIndex = 3;
            this.rbKwotaWDol.Text = "o podaną kwotę w dół";
            this.rbKwotaWDol.UseVisualStyleBackColor = true;
            this.rbKwotaWDol.CheckedChanged += new System.EventHandler(this.rbKwotaWDol_CheckedChanged);
            // 
            // rbKwotaWGore
            // 
            this.rbKwotaWGore.AutoSize = true;
            this.rbKwotaWGore.Location = new System.Drawing.Point(284, 32);
            this.rbKwotaWGore.Name = "rbKwotaWGore";
            this.rbKwotaWGore.Size = new System.Drawing.Size(152, 19);
            this.rbKwotaWGore.TabIndex = 2;
            this.rbKwotaWGore.Text = "o podaną kwotę w górę";
            this.rbKwotaWGore.UseVisualStyleBackColor = true;
            this.rbKwotaWGore.CheckedChanged += new System.EventHandler(this.rbKwotaWGore_CheckedChanged);
            // 
            // rbProcentWDol
            // 
            this.rbProcentWDol.AutoSize = true;
            this.rbProcentWDol.Location = new System.Drawing.Point(17, 57);
            this.rbProcentWDol.Name = "rbProcentWDol";
            this.rbProcentWDol.Size = new System.Drawing.Size(151, 19);
            this.rbProcentWDol.TabIndex = 1;
            this.rbProcentWDol.Text = "o podany procent w dół";
            this.rbProcentWDol.UseVisualStyleBackColor = true;
            this.rbProcentWDol.CheckedChanged += new System.EventHandler(this.rbProcentWDol_CheckedChanged);
            // 
            // rbProcentWGore
            // 
            this.rbProcentWGore.AutoSize = true;
            this.rbProcentWGore.Checked = true;
            this.rbProcentWGore.Location = new System.Drawing.Point(17, 32);
            this.rbProcentWGore.Name = "rbProcentWGore";
            this.rbProcentWGore.Size = new System.Drawing.Size(159, 19);
            this.rbProcentWGore.TabIndex = 0;
            this.rbProcentWGore.TabStop = true;
            this.rbProcentWGore.Text = "o podany procent w górę";
            this.rbProcentWGore.UseVisualStyleBackColor = true;
            this.rbProcentWGore.CheckedChanged += new System.EventHandler(this.rbProcentWGore_CheckedChanged);
            // 
            // rbZmianaCeny
            // 
            this.rbZmianaCeny.Controls.Add(this.rbCenaBrutto);
            this.rbZmianaCeny.Controls.Add(this.rbCenaNetto);
            this.rbZmianaCeny.Location = new System.Drawing.Point(19, 74);
            this.rbZmianaCeny.Name = "rbZmianaCeny";
            this.rbZmianaCeny.Size = new System.Drawing.Size(532, 75);
            this.rbZmianaCeny.TabIndex = 3;
            this.rbZmianaCeny.TabStop = false;
            this.rbZmianaCeny.Text = "Zmień ceny licząc od";
            // 
            // rbCenaBrutto
            // 
            this.rbCenaBrutto.AutoSize = true;
            this.rbCenaBrutto.Location = new System.Drawing.Point(284, 31);
            this.rbCenaBrutto.Name = "rbCenaBrutto";
            this.rbCenaBrutto.Size = new System.Drawing.Size(84, 19);
            this.rbCenaBrutto.TabIndex = 2;
            this.rbCenaBrutto.Text = "ceny brutto";
            this.rbCenaBrutto.UseVisualStyleBackColor = true;
            // 
            // rbCenaNetto
            // 
            this.rbCenaNetto.AutoSize = true;
            this.rbCenaNetto.Checked = true;
            this.rbCenaNetto.Location = new System.Drawing.Point(17, 31);
            this.rbCenaNetto.Name = "rbCenaNetto";
            this.rbCenaNetto.Size = new System.Drawing.Size(80, 19);
            this.rbCenaNetto.TabIndex = 1;
            this.rbCenaNetto.TabStop = true;
            this.rbCenaNetto.Text = "ceny netto";
            this.rbCenaNetto.UseVisualStyleBackColor = true;
            // 
            // gbZaokrąglenie
            // 
            this.gbZaokrąglenie.Controls.Add(this.rbDoPelnych0_01);
            this.gbZaokrąglenie.Controls.Add(this.rbDo10);
            this.gbZaokrąglenie.Controls.Add(this.rbDo1);
            this.gbZaokrąglenie.Controls.Add(this.rbDo0_1);
            this.gbZaokrąglenie.Location = new System.Drawing.Point(19, 262);
            this.gbZaokrąglenie.Name = "gbZaokrąglenie";
            this.gbZaokrąglenie.Size = new System.Drawing.Size(532, 75);
            this.gbZaokrąglenie.TabIndex = 5;
            this.gbZaokrąglenie.TabStop = false;
            this.gbZaokrąglenie.Text = "Zaokrąglanie przy procentowej zmianie";
            // 
            // rbDoPelnych0_01
            // 
            this.rbDoPelnych0_01.AutoSize = true;
            this.rbDoPelnych0_01.Checked = true;
            this.rbDoPelnych0_01.Location = new System.Drawing.Point(11, 31);
            this.rbDoPelnych0_01.Name = "rbDoPelnych0_01";
            this.rbDoPelnych0_01.Size = new System.Drawing.Size(111, 19);
            this.rbDoPelnych0_01.TabIndex = 0;
            this.rbDoPelnych0_01.TabStop = true;
            this.rbDoPelnych0_01.Text = "do pełnych 0,01";
            this.rbDoPelnych0_01.UseVisualStyleBackColor = true;
            // 
            // rbDo10
            // 
            this.rbDo10.AutoSize = true;
            this.rbDo10.Location = new System.Drawing.Point(384, 31);
            this.rbDo10.Name = "rbDo10";
            this.rbDo10.Size = new System.Drawing.Size(142, 19);
            this.rbDo10.TabIndex = 3;
            this.rbDo10.Text = "do pełnych dziesiątek";
            this.rbDo10.UseVisualStyleBackColor = true;
            // 
            // rbDo1
            // 
            this.rbDo1.AutoSize = true;
            this.rbDo1.Location = new System.Drawing.Point(245, 31);
            this.rbDo1.Name = "rbDo1";
            this.rbDo1.Size = new System.Drawing.Size(133, 19);
            this.rbDo1.TabIndex = 2;
            this.rbDo1.Text = "do pełnych jedności";
            this.rbDo1.UseVisualStyleBackColor = true;
            // 
            // rbDo0_1
            // 
            this.rbDo0_1.AutoSize = true;
            this.rbDo0_1.Location = new System.Drawing.Point(128, 31);
            this.rbDo0_1.Name = "rbDo0_1";
            this.rbDo0_1.Size = new System.Drawing.Size(111, 19);
            this.rbDo0_1.TabIndex = 1;
            this.rbDo0_1.Text = "do pełnych 0,10";
            this.rbDo0_1.UseVisualStyleBackColor = true;
            // 
            // lblZmienOWartosc
            // 
            this.lblZmienOWartosc.AutoSize = true;
            this.lblZmienOWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZmienOWartosc.Location = new System.Drawing.Point(18, 28);
            this.lblZmienOWartosc.Name = "lblZmienOWartosc";
            this.lblZmienOWartosc.Size = new System.Drawing.Size(129, 20);
            this.lblZmienOWartosc.TabIndex = 0;
            this.lblZmienOWartosc.Text = "Zmień o wartość:";
            // 
            // tbWartoscDoZmiany
            // 
            this.tbWartoscDoZmiany.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartoscDoZmiany.AllowNegativeSign = false;
            this.tbWartoscDoZmiany.AutoSelectText = false;
            this.tbWartoscDoZmiany.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartoscDoZmiany.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartoscDoZmiany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartoscDoZmiany.Hint = null;
            this.tbWartoscDoZmiany.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartoscDoZmiany.Location = new System.Drawing.Point(157, 25);
            this.tbWartoscDoZmiany.Name = "tbWartoscDoZmiany";
            this.tbWartoscDoZmiany.Size = new System.Drawing.Size(117, 26);
            this.tbWartoscDoZmiany.TabIndex = 1;
            this.tbWartoscDoZmiany.Text = "5";
            this.tbWartoscDoZmiany.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWartoscDoZmiany.Validating += new System.ComponentModel.CancelEventHandler(this.tbWartoscDoZmiany_Validating);
            this.tbWartoscDoZmiany.Validated += new System.EventHandler(this.tbWartoscDoZmiany_Validated);
            // 
            // lblJednostka
            // 
            this.lblJednostka.AutoSize = true;
            this.lblJednostka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJednostka.Location = new System.Drawing.Point(280, 28);
            this.lblJednostka.Name = "lblJednostka";
            this.lblJednostka.Size = new System.Drawing.Size(23, 20);
            this.lblJednostka.TabIndex = 2;
            this.lblJednostka.Text = "%";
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
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(457, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 7;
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
            this.btnSave.Location = new System.Drawing.Point(457, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chbZmienDate
            // 
            this.chbZmienDate.AutoSize = true;
            this.chbZmienDate.Location = new System.Drawing.Point(30, 353);
            this.chbZmienDate.Name = "chbZmienDate";
            this.chbZmienDate.Size = new System.Drawing.Size(153, 19);
            this.chbZmienDate.TabIndex = 8;
            this.chbZmienDate.Text = "zmień datę bieżącej na";
            this.chbZmienDate.UseVisualStyleBackColor = true;
            this.chbZmienDate.CheckedChanged += new System.EventHandler(this.chbZmienDate_CheckedChanged);
            // 
            // dtpDataObow
            // 
            this.dtpDataObow.AllowNull = true;
            this.dtpDataObow.Location = new System.Drawing.Point(199, 349);
            this.dtpDataObow.Name = "dtpDataObow";
            this.dtpDataObow.ShowWeekNumbers = false;
            this.dtpDataObow.Size = new System.Drawing.Size(116, 21);
            this.dtpDataObow.TabIndex = 9;
            this.dtpDataObow.Value = new System.DateTime(2022, 5, 23, 8, 28, 37, 254);
            // 
            // F_ZmianaCen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(581, 391);
            this.ControlBox = false;
            this.Controls.Add(this.dtpDataObow);
            this.Controls.Add(this.chbZmienDate);
            this.Controls.Add(this.lblJednostka);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbWartoscDoZmiany);
            this.Controls.Add(this.lblZmienOWartosc);
            this.Controls.Add(this.gbZaokrąglenie);
            this.Controls.Add(this.rbZmianaCeny);
            this.Controls.Add(this.gbTypZmiany);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "F_ZmianaCen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana cen";
            this.Shown += new System.EventHandler(this.F_ZmianaCen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZmianaCen_KeyDown);
            this.gbTypZmiany.ResumeLayout(false);
            this.gbTypZmiany.PerformLayout();
            this.rbZmianaCeny.ResumeLayout(false);
            this.rbZmianaCeny.PerformLayout();
            this.gbZaokrąglenie.ResumeLayout(false);
            this.gbZaokrąglenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataObow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbTypZmiany;
        private System.Windows.Forms.RadioButton rbKwotaWDol;
        private System.Windows.Forms.RadioButton rbKwotaWGore;
        private System.Windows.Forms.RadioButton rbProcentWDol;
        private System.Windows.Forms.RadioButton rbProcentWGore;
        private System.Windows.Forms.GroupBox rbZmianaCeny;
        private System.Windows.Forms.RadioButton rbCenaBrutto;
        private System.Windows.Forms.RadioButton rbCenaNetto;
        private System.Windows.Forms.GroupBox gbZaokrąglenie;
        private System.Windows.Forms.RadioButton rbDoPelnych0_01;
        private System.Windows.Forms.RadioButton rbDo10;
        private System.Windows.Forms.RadioButton rbDo1;
        private System.Windows.Forms.RadioButton rbDo0_1;
        private System.Windows.Forms.Label lblZmienOWartosc;
        private gnCommonControls.gnTextBoxCtrl tbWartoscDoZmiany;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblJednostka;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chbZmienDate;
        private gnCommonControls.gnDateTimePicker dtpDataObow;
    }
}
