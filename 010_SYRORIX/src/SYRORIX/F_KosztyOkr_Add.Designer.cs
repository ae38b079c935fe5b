namespace SYRORIX
{
	partial class F_KosztyOkr_Add
	{
		private System.Windows.Forms.Label label4;
		private gnCommonControls.gnComboBoxCtrlEx cbTyp;
		private System.Windows.Forms.Button btnOE;
		private System.Windows.Forms.Button btnKontoMa;
		private System.Windows.Forms.Label label7;
		private gnCommonControls.gnComboBoxCtrlEx cbOkrSpr;
		private gnCommonControls.gnComboBoxCtrlEx cbOkrSprP;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnKontoWn;
		private gnCommonControls.gnTextBoxCtrl tbiRat;
		private gnCommonControls.gnTextBoxCtrl tbRata2;
		private gnCommonControls.gnTextBoxCtrl tbKwota;
		private gnCommonControls.gnTextBoxCtrl tbLp;
		private gnCommonControls.gnTextBoxCtrl tbKontoWn;
		private gnCommonControls.gnTextBoxCtrl tbKontoMa;
		private gnCommonControls.gnTextBoxCtrl tbOE;
		private System.Windows.Forms.GroupBox gbKwotyRat;
		private gnCommonControls.gnTextBoxCtrl tbRata3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private gnCommonControls.gnTextBoxCtrl tbRata1;
		private System.Windows.Forms.Button btnCalcRata3;
		private System.Windows.Forms.Button btnCalcRata1;
		private System.Windows.Forms.ToolTip toolTip;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyOkr_Add));
			this.lblTresc = new System.Windows.Forms.Label();
			this.LNrPaczki = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.chOEpozab = new System.Windows.Forms.CheckBox();
			this.LJedn = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnOE = new System.Windows.Forms.Button();
			this.btnKontoMa = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnKontoWn = new System.Windows.Forms.Button();
			this.gbKwotyRat = new System.Windows.Forms.GroupBox();
			this.btnCalcRata3 = new System.Windows.Forms.Button();
			this.btnCalcRata1 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tbRata3 = new gnCommonControls.gnTextBoxCtrl();
			this.tbRata1 = new gnCommonControls.gnTextBoxCtrl();
			this.tbiRat = new gnCommonControls.gnTextBoxCtrl();
			this.tbRata2 = new gnCommonControls.gnTextBoxCtrl();
			this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
			this.tbLp = new gnCommonControls.gnTextBoxCtrl();
			this.tbKontoWn = new gnCommonControls.gnTextBoxCtrl();
			this.cbOkrSprP = new gnCommonControls.gnComboBoxCtrlEx();
			this.cbOkrSpr = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbKontoMa = new gnCommonControls.gnTextBoxCtrl();
			this.tbOE = new gnCommonControls.gnTextBoxCtrl();
			this.cbTyp = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.gbKwotyRat.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(377, 533);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 27;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(45, 533);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 25;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new System.Drawing.Point(417, 39);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(135, 17);
			this.label8.TabIndex = 3;
			this.label8.Text = "Kwota ostatniej  raty";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(12, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 17);
			this.label4.TabIndex = 5;
			this.label4.Text = "Typ";
			// 
			// lblTresc
			// 
			this.lblTresc.AutoSize = true;
			this.lblTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTresc.Location = new System.Drawing.Point(12, 161);
			this.lblTresc.Name = "lblTresc";
			this.lblTresc.Size = new System.Drawing.Size(44, 17);
			this.lblTresc.TabIndex = 7;
			this.lblTresc.Text = "Treść";
			// 
			// btnOE
			// 
			this.btnOE.CausesValidation = false;
			this.btnOE.FlatAppearance.BorderSize = 0;
			this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
			this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOE.Location = new System.Drawing.Point(13, 476);
			this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOE.Name = "btnOE";
			this.btnOE.Size = new System.Drawing.Size(53, 23);
			this.btnOE.TabIndex = 22;
			this.btnOE.TabStop = false;
			this.btnOE.Text = "&OE";
			this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOE.UseVisualStyleBackColor = true;
			this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
			// 
			// btnKontoMa
			// 
			this.btnKontoMa.CausesValidation = false;
			this.btnKontoMa.FlatAppearance.BorderSize = 0;
			this.btnKontoMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontoMa.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoMa.Image")));
			this.btnKontoMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontoMa.Location = new System.Drawing.Point(13, 440);
			this.btnKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontoMa.Name = "btnKontoMa";
			this.btnKontoMa.Size = new System.Drawing.Size(98, 28);
			this.btnKontoMa.TabIndex = 20;
			this.btnKontoMa.TabStop = false;
			this.btnKontoMa.Text = "Konto &Ma";
			this.btnKontoMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontoMa.UseVisualStyleBackColor = true;
			this.btnKontoMa.Click += new System.EventHandler(this.btnKontoMa_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.Location = new System.Drawing.Point(283, 93);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(127, 17);
			this.label7.TabIndex = 3;
			this.label7.Text = "Okres księgowania";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(12, 213);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 17);
			this.label1.TabIndex = 9;
			this.label1.Text = "Kwota";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(503, 213);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 17);
			this.label2.TabIndex = 11;
			this.label2.Text = "Ilośc rat";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(14, 246);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 17);
			this.label3.TabIndex = 13;
			this.label3.Text = "Okres pierwszej raty";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(14, 280);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(194, 17);
			this.label6.TabIndex = 15;
			this.label6.Text = "Kwota raty (koszt miesięczny)";
			// 
			// btnKontoWn
			// 
			this.btnKontoWn.CausesValidation = false;
			this.btnKontoWn.FlatAppearance.BorderSize = 0;
			this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontoWn.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoWn.Image")));
			this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontoWn.Location = new System.Drawing.Point(13, 404);
			this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontoWn.Name = "btnKontoWn";
			this.btnKontoWn.Size = new System.Drawing.Size(98, 28);
			this.btnKontoWn.TabIndex = 18;
			this.btnKontoWn.TabStop = false;
			this.btnKontoWn.Text = "&Konto Wn";
			this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontoWn.UseVisualStyleBackColor = true;
			this.btnKontoWn.Click += new System.EventHandler(this.btnKontoWn_Click);
			// 
			// gbKwotyRat
			// 
			this.gbKwotyRat.Controls.Add(this.btnCalcRata3);
			this.gbKwotyRat.Controls.Add(this.btnCalcRata1);
			this.gbKwotyRat.Controls.Add(this.tbRata3);
			this.gbKwotyRat.Controls.Add(this.label8);
			this.gbKwotyRat.Controls.Add(this.label5);
			this.gbKwotyRat.Controls.Add(this.tbRata1);
			this.gbKwotyRat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gbKwotyRat.Location = new System.Drawing.Point(8, 309);
			this.gbKwotyRat.Name = "gbKwotyRat";
			this.gbKwotyRat.Size = new System.Drawing.Size(815, 76);
			this.gbKwotyRat.TabIndex = 17;
			this.gbKwotyRat.TabStop = false;
			this.gbKwotyRat.Text = "Kwoty rat pierwszej i ostatniej, gdy inne niż miesięczna";
			// 
			// btnCalcRata3
			// 
			this.btnCalcRata3.FlatAppearance.BorderSize = 0;
			this.btnCalcRata3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCalcRata3.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcRata3.Image")));
			this.btnCalcRata3.Location = new System.Drawing.Point(694, 36);
			this.btnCalcRata3.Name = "btnCalcRata3";
			this.btnCalcRata3.Size = new System.Drawing.Size(23, 23);
			this.btnCalcRata3.TabIndex = 5;
			this.btnCalcRata3.TabStop = false;
			this.btnCalcRata3.UseVisualStyleBackColor = true;
			this.btnCalcRata3.Click += new System.EventHandler(this.btnCalcRata3_Click);
			// 
			// btnCalcRata1
			// 
			this.btnCalcRata1.FlatAppearance.BorderSize = 0;
			this.btnCalcRata1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCalcRata1.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcRata1.Image")));
			this.btnCalcRata1.Location = new System.Drawing.Point(342, 36);
			this.btnCalcRata1.Name = "btnCalcRata1";
			this.btnCalcRata1.Size = new System.Drawing.Size(23, 23);
			this.btnCalcRata1.TabIndex = 2;
			this.btnCalcRata1.TabStop = false;
			this.btnCalcRata1.UseVisualStyleBackColor = true;
			this.btnCalcRata1.Click += new System.EventHandler(this.btnCalcRata1_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(65, 39);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(136, 17);
			this.label5.TabIndex = 0;
			this.label5.Text = "Kwota pierwszej raty";
			// 
			// tbRata3
			// 
			this.tbRata3.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbRata3.AllowNegativeSign = false;
			this.tbRata3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbRata3.AutoSelectText = false;
			this.tbRata3.BackColor = System.Drawing.SystemColors.Window;
			this.tbRata3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbRata3.FocusedForeColor = System.Drawing.Color.Black;
			this.tbRata3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbRata3.Hint = null;
			this.tbRata3.HintForeColor = System.Drawing.Color.Gray;
			this.tbRata3.Location = new System.Drawing.Point(558, 33);
			this.tbRata3.Name = "tbRata3";
			this.tbRata3.Size = new System.Drawing.Size(130, 26);
			this.tbRata3.TabIndex = 4;
			this.toolTip.SetToolTip(this.tbRata3, "Alt-C - kalkulator");
			this.tbRata3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRata3_KeyDown);
			// 
			// tbRata1
			// 
			this.tbRata1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbRata1.AllowNegativeSign = false;
			this.tbRata1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbRata1.AutoSelectText = false;
			this.tbRata1.BackColor = System.Drawing.SystemColors.Window;
			this.tbRata1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbRata1.FocusedForeColor = System.Drawing.Color.Black;
			this.tbRata1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbRata1.Hint = null;
			this.tbRata1.HintForeColor = System.Drawing.Color.Gray;
			this.tbRata1.Location = new System.Drawing.Point(206, 33);
			this.tbRata1.Name = "tbRata1";
			this.tbRata1.Size = new System.Drawing.Size(130, 26);
			this.tbRata1.TabIndex = 1;
			this.toolTip.SetToolTip(this.tbRata1, "Alt-C - kalkulator");
			this.tbRata1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRata1_KeyDown);
			// 
			// tbiRat
			// 
			this.tbiRat.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbiRat.AllowNegativeSign = false;
			this.tbiRat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbiRat.AutoSelectText = false;
			this.tbiRat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbiRat.FocusedForeColor = System.Drawing.Color.Black;
			this.tbiRat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbiRat.Hint = null;
			this.tbiRat.HintForeColor = System.Drawing.Color.Gray;
			this.tbiRat.Location = new System.Drawing.Point(566, 207);
			this.tbiRat.Name = "tbiRat";
			this.tbiRat.Size = new System.Drawing.Size(130, 26);
			this.tbiRat.TabIndex = 12;
			this.tbiRat.Leave += new System.EventHandler(this.tbiRat_Leave);
			// 
			// tbRata2
			// 
			this.tbRata2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbRata2.AllowNegativeSign = false;
			this.tbRata2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbRata2.AutoSelectText = false;
			this.tbRata2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbRata2.FocusedForeColor = System.Drawing.Color.Black;
			this.tbRata2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbRata2.Hint = null;
			this.tbRata2.HintForeColor = System.Drawing.Color.Gray;
			this.tbRata2.Location = new System.Drawing.Point(214, 274);
			this.tbRata2.Name = "tbRata2";
			this.tbRata2.Size = new System.Drawing.Size(130, 26);
			this.tbRata2.TabIndex = 16;
			// 
			// tbKwota
			// 
			this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbKwota.AllowNegativeSign = false;
			this.tbKwota.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbKwota.AutoSelectText = false;
			this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKwota.Hint = null;
			this.tbKwota.HintForeColor = System.Drawing.Color.Gray;
			this.tbKwota.Location = new System.Drawing.Point(214, 207);
			this.tbKwota.Name = "tbKwota";
			this.tbKwota.Size = new System.Drawing.Size(130, 26);
			this.tbKwota.TabIndex = 10;
			this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
			this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
			this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
			// 
			// tbLp
			// 
			this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLp.AllowNegativeSign = false;
			this.tbLp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbLp.AutoSelectText = false;
			this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
			this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbLp.Hint = null;
			this.tbLp.HintForeColor = System.Drawing.Color.Gray;
			this.tbLp.Location = new System.Drawing.Point(109, 88);
			this.tbLp.Name = "tbLp";
			this.tbLp.Size = new System.Drawing.Size(130, 26);
			this.tbLp.TabIndex = 2;
			// 
			// tbKontoWn
			// 
			this.tbKontoWn.AutoSelectText = false;
			this.tbKontoWn.BackColor = System.Drawing.SystemColors.Control;
			this.tbKontoWn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontoWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontoWn.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontoWn.Hint = null;
			this.tbKontoWn.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbKontoWn, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKontoWn.Location = new System.Drawing.Point(125, 406);
			this.tbKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontoWn.Name = "tbKontoWn";
			this.tbKontoWn.Size = new System.Drawing.Size(520, 26);
			this.tbKontoWn.TabIndex = 19;
			// 
			// cbOkrSprP
			// 
			this.cbOkrSprP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbOkrSprP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbOkrSprP.BackColor = System.Drawing.SystemColors.Window;
			this.cbOkrSprP.DisplayMemberColList = new string[0];
			this.cbOkrSprP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOkrSprP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbOkrSprP.FocusedForeColor = System.Drawing.Color.Black;
			this.cbOkrSprP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbOkrSprP.FormattingEnabled = true;
			this.cbOkrSprP.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
			this.cbOkrSprP.Location = new System.Drawing.Point(214, 240);
			this.cbOkrSprP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbOkrSprP.Name = "cbOkrSprP";
			this.cbOkrSprP.Size = new System.Drawing.Size(280, 27);
			this.cbOkrSprP.TabIndex = 14;
			// 
			// cbOkrSpr
			// 
			this.cbOkrSpr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbOkrSpr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbOkrSpr.BackColor = System.Drawing.SystemColors.Control;
			this.cbOkrSpr.DisplayMemberColList = new string[0];
			this.cbOkrSpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOkrSpr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbOkrSpr.FocusedForeColor = System.Drawing.Color.Black;
			this.cbOkrSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbOkrSpr.FormattingEnabled = true;
			this.cbOkrSpr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
			this.cbOkrSpr.Location = new System.Drawing.Point(416, 87);
			this.cbOkrSpr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbOkrSpr.Name = "cbOkrSpr";
			this.cbOkrSpr.Size = new System.Drawing.Size(280, 27);
			this.cbOkrSpr.TabIndex = 4;
			this.cbOkrSpr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbOkr_KeyDown);
			// 
			// tbKontoMa
			// 
			this.tbKontoMa.AutoSelectText = false;
			this.tbKontoMa.BackColor = System.Drawing.SystemColors.Control;
			this.tbKontoMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontoMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontoMa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontoMa.Hint = null;
			this.tbKontoMa.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbKontoMa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKontoMa.Location = new System.Drawing.Point(125, 442);
			this.tbKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontoMa.Name = "tbKontoMa";
			this.tbKontoMa.Size = new System.Drawing.Size(520, 26);
			this.tbKontoMa.TabIndex = 21;
			// 
			// tbOE
			// 
			this.tbOE.AutoSelectText = false;
			this.tbOE.BackColor = System.Drawing.SystemColors.Control;
			this.tbOE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
			this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbOE.Hint = null;
			this.tbOE.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbOE.Location = new System.Drawing.Point(125, 476);
			this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbOE.Name = "tbOE";
			this.tbOE.Size = new System.Drawing.Size(242, 26);
			this.tbOE.TabIndex = 23;
			this.tbOE.Click += new System.EventHandler(this.btnOE_Click);
			// 
			// cbTyp
			// 
			this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTyp.DisplayMemberColList = new string[0];
			this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbTyp.FormattingEnabled = true;
			this.cbTyp.Location = new System.Drawing.Point(109, 119);
			this.cbTyp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbTyp.Name = "cbTyp";
			this.cbTyp.Size = new System.Drawing.Size(587, 27);
			this.cbTyp.TabIndex = 6;
			// 
			// tbTresc
			// 
			this.tbTresc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbTresc.AutoSelectText = false;
			this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbTresc.Hint = null;
			this.tbTresc.HintForeColor = System.Drawing.Color.Gray;
			this.tbTresc.Location = new System.Drawing.Point(109, 155);
			this.tbTresc.Name = "tbTresc";
			this.tbTresc.Size = new System.Drawing.Size(714, 26);
			this.tbTresc.TabIndex = 8;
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
			this.tbAktualizacja.Location = new System.Drawing.Point(419, 530);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			this.tbAktualizacja.TabIndex = 28;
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
			this.tbUzytkownik.Location = new System.Drawing.Point(125, 530);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 26;
			this.tbUzytkownik.TabStop = false;
			// 
			// LNrPaczki
			// 
			this.LNrPaczki.AutoSize = true;
			this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LNrPaczki.Location = new System.Drawing.Point(14, 94);
			this.LNrPaczki.Name = "LNrPaczki";
			this.LNrPaczki.Size = new System.Drawing.Size(24, 17);
			this.LNrPaczki.TabIndex = 1;
			this.LNrPaczki.Text = "Lp";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(729, 44);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 30;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(729, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 29;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// chOEpozab
			// 
			this.chOEpozab.AutoSize = true;
			this.chOEpozab.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chOEpozab.Location = new System.Drawing.Point(474, 481);
			this.chOEpozab.Name = "chOEpozab";
			this.chOEpozab.Size = new System.Drawing.Size(171, 21);
			this.chOEpozab.TabIndex = 24;
			this.chOEpozab.Text = "dekrety pozabilansowe";
			this.chOEpozab.UseVisualStyleBackColor = true;
			// 
			// LJedn
			// 
			this.LJedn.AutoSize = true;
			this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LJedn.Location = new System.Drawing.Point(12, 23);
			this.LJedn.Name = "LJedn";
			this.LJedn.Size = new System.Drawing.Size(35, 15);
			this.LJedn.TabIndex = 0;
			this.LJedn.Text = "jedn";
			// 
			// F_KosztyOkr_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(850, 566);
			this.Controls.Add(this.gbKwotyRat);
			this.Controls.Add(this.tbiRat);
			this.Controls.Add(this.tbRata2);
			this.Controls.Add(this.tbKwota);
			this.Controls.Add(this.tbLp);
			this.Controls.Add(this.tbKontoWn);
			this.Controls.Add(this.btnKontoWn);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbOkrSprP);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbOkrSpr);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.tbKontoMa);
			this.Controls.Add(this.btnKontoMa);
			this.Controls.Add(this.tbOE);
			this.Controls.Add(this.btnOE);
			this.Controls.Add(this.cbTyp);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.LJedn);
			this.Controls.Add(this.chOEpozab);
			this.Controls.Add(this.tbTresc);
			this.Controls.Add(this.lblTresc);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.LNrPaczki);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_KosztyOkr_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rozliczenia międzyokresowe kosztów    dodawnie / edycja pozycji";
			this.Shown += new System.EventHandler(this.F_KosztyOkr_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyOkr_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.gbKwotyRat.ResumeLayout(false);
			this.gbKwotyRat.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
