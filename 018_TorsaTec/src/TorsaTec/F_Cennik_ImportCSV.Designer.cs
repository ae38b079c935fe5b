namespace TorsaTec
{
	partial class F_Cennik_ImportCSV
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblFormatInfo;
		private System.Windows.Forms.Label lblPlik;
		private gnCommonControls.gnTextBoxCtrl tbPlik;
		private System.Windows.Forms.CheckBox chbNaglowek;
		private System.Windows.Forms.CheckBox chbAktualizujAktywnyCennik;
		private System.Windows.Forms.Button btnOpenFile;
		private System.Windows.Forms.ErrorProvider errorProv;
		private gnCommonControls.gnTextBoxCtrl tbSeparator;
		private System.Windows.Forms.Label lblSeparator;
		private System.Windows.Forms.CheckBox chbCenaBrutto;
		private gnCommonControls.gnComboBoxCtrl cbFormatDaty;
		private System.Windows.Forms.Label lblFormatDaty;
		private gnCommonControls.gnComboBoxCtrl cbKodowanie;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Cennik_ImportCSV));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblFormatInfo = new System.Windows.Forms.Label();
			this.lblPlik = new System.Windows.Forms.Label();
			this.chbNaglowek = new System.Windows.Forms.CheckBox();
			this.chbAktualizujAktywnyCennik = new System.Windows.Forms.CheckBox();
			this.btnOpenFile = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblSeparator = new System.Windows.Forms.Label();
			this.chbCenaBrutto = new System.Windows.Forms.CheckBox();
			this.lblFormatDaty = new System.Windows.Forms.Label();
			this.cbFormatDaty = new gnCommonControls.gnComboBoxCtrl();
			this.tbSeparator = new gnCommonControls.gnTextBoxCtrl();
			this.tbPlik = new gnCommonControls.gnTextBoxCtrl();
			this.cbKodowanie = new gnCommonControls.gnComboBoxCtrl();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(827, 43);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 10;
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
			this.btnSave.Location = new System.Drawing.Point(827, 12);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 9;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblFormatInfo
			// 
			this.lblFormatInfo.Location = new System.Drawing.Point(12, 173);
			this.lblFormatInfo.Name = "lblFormatInfo";
			this.lblFormatInfo.Size = new System.Drawing.Size(909, 218);
			this.lblFormatInfo.TabIndex = 8;
			this.lblFormatInfo.Text = resources.GetString("lblFormatInfo.Text");
			// 
			// lblPlik
			// 
			this.lblPlik.AutoSize = true;
			this.lblPlik.Location = new System.Drawing.Point(12, 22);
			this.lblPlik.Name = "lblPlik";
			this.lblPlik.Size = new System.Drawing.Size(103, 15);
			this.lblPlik.TabIndex = 0;
			this.lblPlik.Text = "Plik do wczytania:";
			// 
			// chbNaglowek
			// 
			this.chbNaglowek.AutoSize = true;
			this.chbNaglowek.Checked = true;
			this.chbNaglowek.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbNaglowek.Location = new System.Drawing.Point(15, 82);
			this.chbNaglowek.Name = "chbNaglowek";
			this.chbNaglowek.Size = new System.Drawing.Size(191, 19);
			this.chbNaglowek.TabIndex = 5;
			this.chbNaglowek.Text = "plik zawiera nagłówek kolumn";
			this.chbNaglowek.UseVisualStyleBackColor = true;
			// 
			// chbAktualizujAktywnyCennik
			// 
			this.chbAktualizujAktywnyCennik.AutoSize = true;
			this.chbAktualizujAktywnyCennik.Checked = true;
			this.chbAktualizujAktywnyCennik.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbAktualizujAktywnyCennik.Location = new System.Drawing.Point(15, 107);
			this.chbAktualizujAktywnyCennik.Name = "chbAktualizujAktywnyCennik";
			this.chbAktualizujAktywnyCennik.Size = new System.Drawing.Size(690, 19);
			this.chbAktualizujAktywnyCennik.TabIndex = 6;
			this.chbAktualizujAktywnyCennik.Text = "aktualizuj aktywny cennik (jeżeli cennik na daną parę WK, Indeks jest aktywny - aktualizuje cenę, jeżeli nie - dopisuje nowy)";
			this.chbAktualizujAktywnyCennik.UseVisualStyleBackColor = true;
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpenFile.CausesValidation = false;
			this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpenFile.Location = new System.Drawing.Point(712, 17);
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(25, 25);
			this.btnOpenFile.TabIndex = 2;
			this.btnOpenFile.Text = "...";
			this.btnOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOpenFile.UseVisualStyleBackColor = true;
			this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// lblSeparator
			// 
			this.lblSeparator.AutoSize = true;
			this.lblSeparator.Location = new System.Drawing.Point(12, 53);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(105, 15);
			this.lblSeparator.TabIndex = 3;
			this.lblSeparator.Text = "Separator kolumn";
			// 
			// chbCenaBrutto
			// 
			this.chbCenaBrutto.AutoSize = true;
			this.chbCenaBrutto.Location = new System.Drawing.Point(303, 82);
			this.chbCenaBrutto.Name = "chbCenaBrutto";
			this.chbCenaBrutto.Size = new System.Drawing.Size(225, 19);
			this.chbCenaBrutto.TabIndex = 11;
			this.chbCenaBrutto.Text = "podana cena w pliku jest ceną brutto";
			this.chbCenaBrutto.UseVisualStyleBackColor = true;
			// 
			// lblFormatDaty
			// 
			this.lblFormatDaty.AutoSize = true;
			this.lblFormatDaty.Location = new System.Drawing.Point(182, 53);
			this.lblFormatDaty.Name = "lblFormatDaty";
			this.lblFormatDaty.Size = new System.Drawing.Size(71, 15);
			this.lblFormatDaty.TabIndex = 12;
			this.lblFormatDaty.Text = "Format daty";
			// 
			// cbFormatDaty
			// 
			this.cbFormatDaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbFormatDaty.FocusedForeColor = System.Drawing.Color.Black;
			this.cbFormatDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbFormatDaty.Items.AddRange(new object[] {
			"dd.MM.yyyy",
			"dd/MM/yyyy",
			"dd-MM-yyyy"});
			this.cbFormatDaty.Location = new System.Drawing.Point(259, 47);
			this.cbFormatDaty.MaxLength = 10;
			this.cbFormatDaty.Name = "cbFormatDaty";
			this.cbFormatDaty.Size = new System.Drawing.Size(132, 28);
			this.cbFormatDaty.TabIndex = 13;
			this.cbFormatDaty.Text = "dd-MM-yyyy";
			// 
			// tbSeparator
			// 
			this.tbSeparator.AutoSelectText = false;
			this.tbSeparator.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSeparator.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbSeparator.Location = new System.Drawing.Point(121, 47);
			this.tbSeparator.MaxLength = 1;
			this.tbSeparator.Name = "tbSeparator";
			this.tbSeparator.Size = new System.Drawing.Size(25, 26);
			this.tbSeparator.TabIndex = 4;
			this.tbSeparator.Text = ";";
			this.tbSeparator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSeparator.Validating += new System.ComponentModel.CancelEventHandler(this.tbSeparator_Validating);
			this.tbSeparator.Validated += new System.EventHandler(this.tbSeparator_Validated);
			// 
			// tbPlik
			// 
			this.tbPlik.AutoSelectText = false;
			this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPlik.Location = new System.Drawing.Point(121, 19);
			this.tbPlik.Name = "tbPlik";
			this.tbPlik.Size = new System.Drawing.Size(585, 21);
			this.tbPlik.TabIndex = 1;
			this.tbPlik.Validating += new System.ComponentModel.CancelEventHandler(this.tbPlik_Validating);
			this.tbPlik.Validated += new System.EventHandler(this.tbPlik_Validated);
			// 
			// cbKodowanie
			// 
			this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKodowanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbKodowanie.FocusedForeColor = System.Drawing.Color.Black;
			this.cbKodowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbKodowanie.Items.AddRange(new object[] {
			"Windows-1250",
			"ibm852",
			"UTF-8"});
			this.cbKodowanie.Location = new System.Drawing.Point(541, 47);
			this.cbKodowanie.MaxLength = 10;
			this.cbKodowanie.Name = "cbKodowanie";
			this.cbKodowanie.Size = new System.Drawing.Size(164, 28);
			this.cbKodowanie.TabIndex = 15;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(421, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 15);
			this.label1.TabIndex = 14;
			this.label1.Text = "Kodowanie znaków";
			// 
			// F_Cennik_ImportCSV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(933, 400);
			this.Controls.Add(this.cbKodowanie);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbFormatDaty);
			this.Controls.Add(this.lblFormatDaty);
			this.Controls.Add(this.chbCenaBrutto);
			this.Controls.Add(this.tbSeparator);
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.btnOpenFile);
			this.Controls.Add(this.chbAktualizujAktywnyCennik);
			this.Controls.Add(this.chbNaglowek);
			this.Controls.Add(this.tbPlik);
			this.Controls.Add(this.lblPlik);
			this.Controls.Add(this.lblFormatInfo);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "F_Cennik_ImportCSV";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import cennika w formacie CSV";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Cennik_ImportCSV_FormClosing);
			this.Load += new System.EventHandler(this.F_Cennik_ImportCSV_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Cennik_ImportCSV_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
