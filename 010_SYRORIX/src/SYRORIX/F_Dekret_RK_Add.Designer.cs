namespace SYRORIX
{
	partial class F_Dekret_RK_Add
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panBottom;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.GroupBox gbDanePodstawowe;
		private System.Windows.Forms.Label lblNazwa;
		private gnCommonControls.gnTextBoxCtrl tbLp;
		private System.Windows.Forms.Label label1;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.GroupBox grAlg;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblKonto;
		private gnCommonControls.gnComboBoxCtrl tbStrona;
		private System.Windows.Forms.Label label3;
		private gnCommonControls.gnTextBoxCtrl tbKonto;
		private System.Windows.Forms.Button btnKonto;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private gnCommonControls.gnTextBoxCtrl tbProcent;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label5;
		private gnCommonControls.gnTextBoxCtrl tbTresc;
		private gnCommonControls.gnTextBoxCtrl tbGrupa;
		private System.Windows.Forms.CheckBox chReszta;
		private System.Windows.Forms.Label label6;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_RK_Add));
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblNazwa = new System.Windows.Forms.Label();
			this.grAlg = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.chReszta = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblKonto = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnKonto = new System.Windows.Forms.Button();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panBottom = new System.Windows.Forms.Panel();
			this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
			this.tbLp = new gnCommonControls.gnTextBoxCtrl();
			this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
			this.tbGrupa = new gnCommonControls.gnTextBoxCtrl();
			this.tbProcent = new gnCommonControls.gnTextBoxCtrl();
			this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
			this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.label6 = new System.Windows.Forms.Label();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			this.flpHeader.SuspendLayout();
			this.gbDanePodstawowe.SuspendLayout();
			this.grAlg.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panKeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
			lblDataWprowadzenia.TabIndex = 2;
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
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.gbDanePodstawowe);
			this.flpHeader.Controls.Add(this.grAlg);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpHeader.Location = new System.Drawing.Point(0, 0);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(795, 314);
			this.flpHeader.TabIndex = 1;
			// 
			// gbDanePodstawowe
			// 
			this.gbDanePodstawowe.Controls.Add(this.tbNazwa);
			this.gbDanePodstawowe.Controls.Add(this.label1);
			this.gbDanePodstawowe.Controls.Add(this.lblNazwa);
			this.gbDanePodstawowe.Controls.Add(this.tbLp);
			this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
			this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.gbDanePodstawowe.Name = "gbDanePodstawowe";
			this.gbDanePodstawowe.Size = new System.Drawing.Size(764, 88);
			this.gbDanePodstawowe.TabIndex = 0;
			this.gbDanePodstawowe.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(18, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Lp";
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(18, 51);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(50, 17);
			this.lblNazwa.TabIndex = 6;
			this.lblNazwa.Text = "Nazwa";
			this.lblNazwa.Visible = false;
			// 
			// grAlg
			// 
			this.grAlg.Controls.Add(this.panel3);
			this.grAlg.Controls.Add(this.panel2);
			this.grAlg.Controls.Add(this.panel1);
			this.grAlg.Location = new System.Drawing.Point(1, 88);
			this.grAlg.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.grAlg.Name = "grAlg";
			this.grAlg.Size = new System.Drawing.Size(760, 175);
			this.grAlg.TabIndex = 4;
			this.grAlg.TabStop = false;
			this.grAlg.Text = " ";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.tbTresc);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(3, 145);
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(754, 42);
			this.panel3.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(10, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 17);
			this.label5.TabIndex = 5;
			this.label5.Text = "Treść dekretu";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.chReszta);
			this.panel2.Controls.Add(this.tbGrupa);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.tbProcent);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 106);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(754, 39);
			this.panel2.TabIndex = 2;
			// 
			// chReszta
			// 
			this.chReszta.AutoSize = true;
			this.chReszta.Location = new System.Drawing.Point(452, 9);
			this.chReszta.Name = "chReszta";
			this.chReszta.Size = new System.Drawing.Size(205, 21);
			this.chReszta.TabIndex = 8;
			this.chReszta.Text = "Reszta kwoty (zaokrąglenia)";
			this.chReszta.ThreeState = true;
			this.chReszta.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(259, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 17);
			this.label4.TabIndex = 6;
			this.label4.Text = "Grupa";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(8, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 17);
			this.label2.TabIndex = 5;
			this.label2.Text = "Procent";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.lblKonto);
			this.panel1.Controls.Add(this.tbStrona);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.tbKonto);
			this.panel1.Controls.Add(this.btnKonto);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 19);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(754, 87);
			this.panel1.TabIndex = 1;
			// 
			// lblKonto
			// 
			this.lblKonto.AutoSize = true;
			this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKonto.Location = new System.Drawing.Point(85, 36);
			this.lblKonto.Name = "lblKonto";
			this.lblKonto.Size = new System.Drawing.Size(87, 17);
			this.lblKonto.TabIndex = 5;
			this.lblKonto.Text = "nazwa konta";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(589, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 17);
			this.label3.TabIndex = 3;
			this.label3.Text = "Strona";
			// 
			// btnKonto
			// 
			this.btnKonto.CausesValidation = false;
			this.btnKonto.FlatAppearance.BorderSize = 0;
			this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
			this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKonto.Location = new System.Drawing.Point(3, 2);
			this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKonto.Name = "btnKonto";
			this.btnKonto.Size = new System.Drawing.Size(80, 28);
			this.btnKonto.TabIndex = 0;
			this.btnKonto.TabStop = false;
			this.btnKonto.Text = "&Konto";
			this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKonto.UseVisualStyleBackColor = true;
			this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(795, 0);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(115, 344);
			this.panKeys.TabIndex = 0;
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
			this.panBottom.Location = new System.Drawing.Point(0, 314);
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new System.Drawing.Size(795, 30);
			this.panBottom.TabIndex = 0;
			// 
			// tbNazwa
			// 
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.errorProv.SetIconAlignment(this.tbNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbNazwa.Location = new System.Drawing.Point(120, 51);
			this.tbNazwa.MaxLength = 30;
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(597, 23);
			this.tbNazwa.TabIndex = 10;
			this.tbNazwa.Visible = false;
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// tbLp
			// 
			this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLp.AutoSelectText = false;
			this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
			this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbLp.Location = new System.Drawing.Point(120, 22);
			this.tbLp.Name = "tbLp";
			this.tbLp.Size = new System.Drawing.Size(86, 23);
			this.tbLp.TabIndex = 1;
			this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
			this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
			// 
			// tbTresc
			// 
			this.tbTresc.AutoSelectText = false;
			this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbTresc.Location = new System.Drawing.Point(117, 4);
			this.tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbTresc.Name = "tbTresc";
			this.tbTresc.Size = new System.Drawing.Size(597, 26);
			this.tbTresc.TabIndex = 2;
			// 
			// tbGrupa
			// 
			this.tbGrupa.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbGrupa.AutoSelectText = false;
			this.tbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbGrupa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbGrupa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbGrupa.Location = new System.Drawing.Point(313, 4);
			this.tbGrupa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbGrupa.Name = "tbGrupa";
			this.tbGrupa.Size = new System.Drawing.Size(99, 26);
			this.tbGrupa.TabIndex = 7;
			this.tbGrupa.Validating += new System.ComponentModel.CancelEventHandler(this.tbGrupa_Validating);
			this.tbGrupa.Validated += new System.EventHandler(this.tbGrupa_Validated);
			// 
			// tbProcent
			// 
			this.tbProcent.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbProcent.AutoSelectText = false;
			this.tbProcent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbProcent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbProcent.FocusedForeColor = System.Drawing.Color.Black;
			this.tbProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbProcent, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbProcent.Location = new System.Drawing.Point(117, 4);
			this.tbProcent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbProcent.Name = "tbProcent";
			this.tbProcent.Size = new System.Drawing.Size(99, 26);
			this.tbProcent.TabIndex = 2;
			// 
			// tbStrona
			// 
			this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
			this.tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbStrona.FormattingEnabled = true;
			this.tbStrona.Items.AddRange(new object[] {
			"Wn",
			"Ma"});
			this.tbStrona.Location = new System.Drawing.Point(645, 4);
			this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbStrona.Name = "tbStrona";
			this.tbStrona.Size = new System.Drawing.Size(69, 28);
			this.tbStrona.TabIndex = 4;
			// 
			// tbKonto
			// 
			this.tbKonto.AutoSelectText = false;
			this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKonto.Location = new System.Drawing.Point(117, 4);
			this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(444, 26);
			this.tbKonto.TabIndex = 2;
			this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
			this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
			this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
			this.tbAktualizacja.TabIndex = 3;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
			this.tbUzytkownik.TabIndex = 1;
			this.tbUzytkownik.TabStop = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(8, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(357, 17);
			this.label6.TabIndex = 6;
			this.label6.Text = "   Uwaga !!!  - tylko konta bez rozrachunków, fifo i waluty";
			// 
			// F_Dekret_RK_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(910, 344);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panBottom);
			this.Controls.Add(this.panKeys);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Dekret_RK_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rozksięgowanie kwoty ";
			this.Load += new System.EventHandler(this.F_Dekret_RK_Add_Load);
			this.Shown += new System.EventHandler(this.F_Dekret_RK_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_RK_Add_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.gbDanePodstawowe.ResumeLayout(false);
			this.gbDanePodstawowe.PerformLayout();
			this.grAlg.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panKeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panBottom.ResumeLayout(false);
			this.panBottom.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
