namespace TorsaTec {
    partial class F_KolektorCipherLab {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KolektorCipherLab));
            this.gbKolektor = new System.Windows.Forms.GroupBox();
            this.chbCenaWGroszach = new System.Windows.Forms.CheckBox();
            this.nudDlNazwy = new System.Windows.Forms.NumericUpDown();
            this.lblDlugoscNazwy = new System.Windows.Forms.Label();
            this.nudDlKodu = new System.Windows.Forms.NumericUpDown();
            this.lblDlugoscKodu = new System.Windows.Forms.Label();
            this.cbPredkosc = new System.Windows.Forms.ComboBox();
            this.lblPredkosc = new System.Windows.Forms.Label();
            this.cbCOMPortMain = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.btnWymianaFldr = new System.Windows.Forms.Button();
            this.btnKolektorFldr = new System.Windows.Forms.Button();
            this.tbWymianaFldr = new System.Windows.Forms.TextBox();
            this.lblWymiana = new System.Windows.Forms.Label();
            this.tbKolektorFldr = new System.Windows.Forms.TextBox();
            this.lblSourceExe = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnImportFromFile = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gbKolektor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlNazwy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlKodu)).BeginInit();
            this.SuspendLayout();
            // 
            // gbKolektor
            // 
            this.gbKolektor.Controls.Add(this.chbCenaWGroszach);
            this.gbKolektor.Controls.Add(this.nudDlNazwy);
            this.gbKolektor.Controls.Add(this.lblDlugoscNazwy);
            this.gbKolektor.Controls.Add(this.nudDlKodu);
            this.gbKolektor.Controls.Add(this.lblDlugoscKodu);
            this.gbKolektor.Controls.Add(this.cbPredkosc);
            this.gbKolektor.Controls.Add(this.lblPredkosc);
            this.gbKolektor.Controls.Add(this.cbCOMPortMain);
            this.gbKolektor.Controls.Add(this.lblPort);
            this.gbKolektor.Controls.Add(this.btnWymianaFldr);
            this.gbKolektor.Controls.Add(this.btnKolektorFldr);
            this.gbKolektor.Controls.Add(this.tbWymianaFldr);
            this.gbKolektor.Controls.Add(this.lblWymiana);
            this.gbKolektor.Controls.Add(this.tbKolektorFldr);
            this.gbKolektor.Controls.Add(this.lblSourceExe);
            this.gbKolektor.Location = new System.Drawing.Point(12, 12);
            this.gbKolektor.Name = "gbKolektor";
            this.gbKolektor.Size = new System.Drawing.Size(603, 232);
            this.gbKolektor.TabIndex = 2;
            this.gbKolektor.TabStop = false;
            this.gbKolektor.Text = " Lokalizacja folderu plików kolektora i wymiany ";
            // 
            // chbCenaWGroszach
            // 
            this.chbCenaWGroszach.Checked = true;
            this.chbCenaWGroszach.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCenaWGroszach.Location = new System.Drawing.Point(10, 197);
            this.chbCenaWGroszach.Name = "chbCenaWGroszach";
            this.chbCenaWGroszach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbCenaWGroszach.Size = new System.Drawing.Size(141, 26);
            this.chbCenaWGroszach.TabIndex = 17;
            this.chbCenaWGroszach.Text = "Cena w groszach";
            this.chbCenaWGroszach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbCenaWGroszach.UseVisualStyleBackColor = true;
            // 
            // nudDlNazwy
            // 
            this.nudDlNazwy.Location = new System.Drawing.Point(109, 170);
            this.nudDlNazwy.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudDlNazwy.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudDlNazwy.Name = "nudDlNazwy";
            this.nudDlNazwy.Size = new System.Drawing.Size(45, 21);
            this.nudDlNazwy.TabIndex = 15;
            this.nudDlNazwy.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // lblDlugoscNazwy
            // 
            this.lblDlugoscNazwy.AutoSize = true;
            this.lblDlugoscNazwy.Location = new System.Drawing.Point(10, 172);
            this.lblDlugoscNazwy.Name = "lblDlugoscNazwy";
            this.lblDlugoscNazwy.Size = new System.Drawing.Size(89, 15);
            this.lblDlugoscNazwy.TabIndex = 14;
            this.lblDlugoscNazwy.Text = "Długość nazwy";
            // 
            // nudDlKodu
            // 
            this.nudDlKodu.Location = new System.Drawing.Point(109, 143);
            this.nudDlKodu.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudDlKodu.Minimum = new decimal(new int[] { 13, 0, 0, 0 });
            this.nudDlKodu.Name = "nudDlKodu";
            this.nudDlKodu.Size = new System.Drawing.Size(45, 21);
            this.nudDlKodu.TabIndex = 13;
            this.nudDlKodu.Value = new decimal(new int[] { 13, 0, 0, 0 });
            // 
            // lblDlugoscKodu
            // 
            this.lblDlugoscKodu.AutoSize = true;
            this.lblDlugoscKodu.Location = new System.Drawing.Point(10, 145);
            this.lblDlugoscKodu.Name = "lblDlugoscKodu";
            this.lblDlugoscKodu.Size = new System.Drawing.Size(82, 15);
            this.lblDlugoscKodu.TabIndex = 12;
            this.lblDlugoscKodu.Text = "Długość kodu";
            // 
            // cbPredkosc
            // 
            this.cbPredkosc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbPredkosc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPredkosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPredkosc.FormattingEnabled = true;
            this.cbPredkosc.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.cbPredkosc.Location = new System.Drawing.Point(109, 114);
            this.cbPredkosc.Name = "cbPredkosc";
            this.cbPredkosc.Size = new System.Drawing.Size(124, 23);
            this.cbPredkosc.TabIndex = 11;
            // 
            // lblPredkosc
            // 
            this.lblPredkosc.AutoSize = true;
            this.lblPredkosc.Location = new System.Drawing.Point(10, 117);
            this.lblPredkosc.Name = "lblPredkosc";
            this.lblPredkosc.Size = new System.Drawing.Size(58, 15);
            this.lblPredkosc.TabIndex = 10;
            this.lblPredkosc.Text = "Prędkość";
            // 
            // cbCOMPortMain
            // 
            this.cbCOMPortMain.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCOMPortMain.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCOMPortMain.FormattingEnabled = true;
            this.cbCOMPortMain.Location = new System.Drawing.Point(109, 85);
            this.cbCOMPortMain.Name = "cbCOMPortMain";
            this.cbCOMPortMain.Size = new System.Drawing.Size(80, 23);
            this.cbCOMPortMain.TabIndex = 9;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 88);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 15);
            this.lblPort.TabIndex = 8;
            this.lblPort.Text = "Port";
            // 
            // btnWymianaFldr
            // 
            this.btnWymianaFldr.FlatAppearance.BorderSize = 0;
            this.btnWymianaFldr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWymianaFldr.Image = ((System.Drawing.Image)(resources.GetObject("btnWymianaFldr.Image")));
            this.btnWymianaFldr.Location = new System.Drawing.Point(545, 56);
            this.btnWymianaFldr.Name = "btnWymianaFldr";
            this.btnWymianaFldr.Size = new System.Drawing.Size(28, 23);
            this.btnWymianaFldr.TabIndex = 7;
            this.btnWymianaFldr.UseVisualStyleBackColor = true;
            this.btnWymianaFldr.Click += new System.EventHandler(this.btnWymianaFldr_Click);
            // 
            // btnKolektorFldr
            // 
            this.btnKolektorFldr.FlatAppearance.BorderSize = 0;
            this.btnKolektorFldr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKolektorFldr.Image = ((System.Drawing.Image)(resources.GetObject("btnKolektorFldr.Image")));
            this.btnKolektorFldr.Location = new System.Drawing.Point(545, 29);
            this.btnKolektorFldr.Name = "btnKolektorFldr";
            this.btnKolektorFldr.Size = new System.Drawing.Size(28, 23);
            this.btnKolektorFldr.TabIndex = 6;
            this.btnKolektorFldr.UseVisualStyleBackColor = true;
            this.btnKolektorFldr.Click += new System.EventHandler(this.btnKolektorFldr_Click);
            // 
            // tbWymianaFldr
            // 
            this.tbWymianaFldr.Location = new System.Drawing.Point(109, 58);
            this.tbWymianaFldr.Name = "tbWymianaFldr";
            this.tbWymianaFldr.Size = new System.Drawing.Size(430, 21);
            this.tbWymianaFldr.TabIndex = 5;
            // 
            // lblWymiana
            // 
            this.lblWymiana.AutoSize = true;
            this.lblWymiana.Location = new System.Drawing.Point(10, 61);
            this.lblWymiana.Name = "lblWymiana";
            this.lblWymiana.Size = new System.Drawing.Size(58, 15);
            this.lblWymiana.TabIndex = 4;
            this.lblWymiana.Text = "Wymiana";
            // 
            // tbKolektorFldr
            // 
            this.tbKolektorFldr.Location = new System.Drawing.Point(109, 31);
            this.tbKolektorFldr.Name = "tbKolektorFldr";
            this.tbKolektorFldr.Size = new System.Drawing.Size(430, 21);
            this.tbKolektorFldr.TabIndex = 3;
            // 
            // lblSourceExe
            // 
            this.lblSourceExe.AutoSize = true;
            this.lblSourceExe.Location = new System.Drawing.Point(10, 34);
            this.lblSourceExe.Name = "lblSourceExe";
            this.lblSourceExe.Size = new System.Drawing.Size(52, 15);
            this.lblSourceExe.TabIndex = 2;
            this.lblSourceExe.Text = "Kolektor";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(621, 89);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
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
            this.btnSave.Location = new System.Drawing.Point(621, 58);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnImportFromFile
            // 
            this.btnImportFromFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportFromFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportFromFile.ImageIndex = 0;
            this.btnImportFromFile.ImageList = this.imageList;
            this.btnImportFromFile.Location = new System.Drawing.Point(25, 258);
            this.btnImportFromFile.Name = "btnImportFromFile";
            this.btnImportFromFile.Size = new System.Drawing.Size(220, 25);
            this.btnImportFromFile.TabIndex = 17;
            this.btnImportFromFile.Text = "Pobierz z przygotowanego pliku";
            this.btnImportFromFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportFromFile.UseVisualStyleBackColor = true;
            this.btnImportFromFile.Click += new System.EventHandler(this.btnImportFromFile_Click);
            // 
            // imageList
            // 
            // No .resx came with the sources: the two images (download/upload) are blank placeholders.
            this.imageList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Download.png");
            this.imageList.Images.SetKeyName(1, "Upload.png");
            // 
            // F_KolektorCipherLab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(719, 295);
            this.Controls.Add(this.btnImportFromFile);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbKolektor);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KolektorCipherLab";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Komunikacja z kolektorem (seria CipherLab z oprogramowaniem Novitus)";
            this.Load += new System.EventHandler(this.F_KolektorCipherLab_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KolektorCipherLab_KeyDown);
            this.gbKolektor.ResumeLayout(false);
            this.gbKolektor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlNazwy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlKodu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbKolektor;
        private System.Windows.Forms.Button btnWymianaFldr;
        private System.Windows.Forms.Button btnKolektorFldr;
        private System.Windows.Forms.TextBox tbWymianaFldr;
        private System.Windows.Forms.Label lblWymiana;
        private System.Windows.Forms.TextBox tbKolektorFldr;
        private System.Windows.Forms.Label lblSourceExe;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cbCOMPortMain;
        private System.Windows.Forms.ComboBox cbPredkosc;
        private System.Windows.Forms.Label lblPredkosc;
        private System.Windows.Forms.NumericUpDown nudDlNazwy;
        private System.Windows.Forms.Label lblDlugoscNazwy;
        private System.Windows.Forms.NumericUpDown nudDlKodu;
        private System.Windows.Forms.Label lblDlugoscKodu;
        private System.Windows.Forms.CheckBox chbCenaWGroszach;
        private System.Windows.Forms.Button btnImportFromFile;
        private System.Windows.Forms.ImageList imageList;
    }
}
