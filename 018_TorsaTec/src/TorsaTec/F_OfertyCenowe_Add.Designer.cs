namespace TorsaTec
{
	partial class F_OfertyCenowe_Add : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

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

		#region Kod generowany przez Projektanta formularzy systemu Windows

		/// <summary>
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new global::System.ComponentModel.Container();
      global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::TorsaTec.F_OfertyCenowe_Add));
      this.lblIDODbiorcyInfo = new global::System.Windows.Forms.Label();
      this.tbIDDostawcy = new global::gnCommonControls.gnTextBoxCtrl();
      this.btnIDDostawcy = new global::System.Windows.Forms.Button();
      this.lblNazwaIndeksu = new global::System.Windows.Forms.Label();
      this.tbIndeks = new global::gnCommonControls.gnTextBoxCtrl();
      this.btnIndeksAdd = new global::System.Windows.Forms.Button();
      this.btnIndeks = new global::System.Windows.Forms.Button();
      this.lblUzytkownik = new global::System.Windows.Forms.Label();
      this.tbUzytkownik = new global::gnCommonControls.gnTextBoxCtrl();
      this.lblAktualizacja = new global::System.Windows.Forms.Label();
      this.tbAktualizacja = new global::gnCommonControls.gnTextBoxCtrl();
      this.lblCena = new global::System.Windows.Forms.Label();
      this.tbCena = new global::gnCommonControls.gnTextBoxCtrl();
      this.btnExit = new global::System.Windows.Forms.Button();
      this.btnSave = new global::System.Windows.Forms.Button();
      this.errorProv = new global::System.Windows.Forms.ErrorProvider(this.components);
      this.cbWK = new global::gnCommonControls.gnComboBoxCtrlEx();
      this.lblWK = new global::System.Windows.Forms.Label();
      this.lblJM = new global::System.Windows.Forms.Label();
      ((global::System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // lblIDODbiorcyInfo
      // 
      this.lblIDODbiorcyInfo.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
      this.lblIDODbiorcyInfo.ForeColor = global::System.Drawing.SystemColors.HotTrack;
      this.lblIDODbiorcyInfo.Location = new global::System.Drawing.Point(215, 22);
      this.lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
      this.lblIDODbiorcyInfo.Size = new global::System.Drawing.Size(424, 18);
      this.lblIDODbiorcyInfo.TabIndex = 2;
      this.lblIDODbiorcyInfo.Text = "...";
      // 
      // tbIDDostawcy
      // 
      this.tbIDDostawcy.AllowInputCharacters = global::gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      this.tbIDDostawcy.AllowNegativeSign = false;
      this.tbIDDostawcy.AutoSelectText = false;
      this.tbIDDostawcy.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
      this.tbIDDostawcy.FocusedForeColor = global::System.Drawing.Color.Black;
      this.tbIDDostawcy.Location = new global::System.Drawing.Point(125, 19);
      this.tbIDDostawcy.Name = "tbIDDostawcy";
      this.tbIDDostawcy.Size = new global::System.Drawing.Size(84, 21);
      this.tbIDDostawcy.TabIndex = 1;
      this.tbIDDostawcy.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
      this.tbIDDostawcy.Validated += new global::System.EventHandler(this.tbIDDostawcy_Validated);
      this.tbIDDostawcy.Validating += new global::System.ComponentModel.CancelEventHandler(this.tbIDDostawcy_Validating);
      // 
      // btnIDDostawcy
      // 
      this.btnIDDostawcy.CausesValidation = false;
      this.btnIDDostawcy.FlatAppearance.BorderSize = 0;
      this.btnIDDostawcy.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
      this.btnIDDostawcy.Image = ((global::System.Drawing.Image)(resources.GetObject("btnIDDostawcy.Image")));
      this.btnIDDostawcy.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnIDDostawcy.Location = new global::System.Drawing.Point(3, 19);
      this.btnIDDostawcy.Name = "btnIDDostawcy";
      this.btnIDDostawcy.Size = new global::System.Drawing.Size(88, 23);
      this.btnIDDostawcy.TabIndex = 0;
      this.btnIDDostawcy.TabStop = false;
      this.btnIDDostawcy.Text = "&Dostawca";
      this.btnIDDostawcy.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnIDDostawcy.UseVisualStyleBackColor = true;
      this.btnIDDostawcy.Click += new global::System.EventHandler(this.btnIDDostawcy_Click);
      // 
      // lblNazwaIndeksu
      // 
      this.lblNazwaIndeksu.ForeColor = global::System.Drawing.SystemColors.HotTrack;
      this.lblNazwaIndeksu.Location = new global::System.Drawing.Point(328, 93);
      this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
      this.lblNazwaIndeksu.Size = new global::System.Drawing.Size(433, 20);
      this.lblNazwaIndeksu.TabIndex = 8;
      this.lblNazwaIndeksu.Text = "...";
      // 
      // tbIndeks
      // 
      this.tbIndeks.AutoSelectText = false;
      this.tbIndeks.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
      this.tbIndeks.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
      this.tbIndeks.FocusedForeColor = global::System.Drawing.Color.Black;
      this.tbIndeks.Location = new global::System.Drawing.Point(125, 92);
      this.tbIndeks.Name = "tbIndeks";
      this.tbIndeks.Size = new global::System.Drawing.Size(197, 21);
      this.tbIndeks.TabIndex = 7;
      this.tbIndeks.Validated += new global::System.EventHandler(this.tbIndeks_Validated);
      this.tbIndeks.Validating += new global::System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
      // 
      // btnIndeksAdd
      // 
      this.btnIndeksAdd.CausesValidation = false;
      this.btnIndeksAdd.FlatAppearance.BorderSize = 0;
      this.btnIndeksAdd.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
      this.btnIndeksAdd.Image = ((global::System.Drawing.Image)(resources.GetObject("btnIndeksAdd.Image")));
      this.btnIndeksAdd.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnIndeksAdd.Location = new global::System.Drawing.Point(95, 91);
      this.btnIndeksAdd.Name = "btnIndeksAdd";
      this.btnIndeksAdd.Size = new global::System.Drawing.Size(24, 23);
      this.btnIndeksAdd.TabIndex = 6;
      this.btnIndeksAdd.TabStop = false;
      this.btnIndeksAdd.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnIndeksAdd.UseVisualStyleBackColor = true;
      this.btnIndeksAdd.Click += new global::System.EventHandler(this.btnIndeksAdd_Click);
      // 
      // btnIndeks
      // 
      this.btnIndeks.CausesValidation = false;
      this.btnIndeks.FlatAppearance.BorderSize = 0;
      this.btnIndeks.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
      this.btnIndeks.Image = ((global::System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
      this.btnIndeks.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnIndeks.Location = new global::System.Drawing.Point(3, 87);
      this.btnIndeks.Name = "btnIndeks";
      this.btnIndeks.Size = new global::System.Drawing.Size(88, 27);
      this.btnIndeks.TabIndex = 5;
      this.btnIndeks.TabStop = false;
      this.btnIndeks.Text = "&Indeks";
      this.btnIndeks.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnIndeks.UseVisualStyleBackColor = true;
      this.btnIndeks.Click += new global::System.EventHandler(this.btnIndeks_Click);
      // 
      // lblUzytkownik
      // 
      this.lblUzytkownik.AutoSize = true;
      this.lblUzytkownik.Location = new global::System.Drawing.Point(299, 173);
      this.lblUzytkownik.Name = "lblUzytkownik";
      this.lblUzytkownik.Size = new global::System.Drawing.Size(40, 15);
      this.lblUzytkownik.TabIndex = 14;
      this.lblUzytkownik.Text = "przez:";
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.Enabled = false;
      this.tbUzytkownik.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = global::System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new global::System.Drawing.Point(345, 170);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.Size = new global::System.Drawing.Size(256, 21);
      this.tbUzytkownik.TabIndex = 15;
      this.tbUzytkownik.TabStop = false;
      // 
      // lblAktualizacja
      // 
      this.lblAktualizacja.AutoSize = true;
      this.lblAktualizacja.Location = new global::System.Drawing.Point(44, 173);
      this.lblAktualizacja.Name = "lblAktualizacja";
      this.lblAktualizacja.Size = new global::System.Drawing.Size(75, 15);
      this.lblAktualizacja.TabIndex = 12;
      this.lblAktualizacja.Text = "Aktualizacja:";
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.Enabled = false;
      this.tbAktualizacja.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = global::System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new global::System.Drawing.Point(125, 170);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.Size = new global::System.Drawing.Size(168, 21);
      this.tbAktualizacja.TabIndex = 13;
      this.tbAktualizacja.TabStop = false;
      // 
      // lblCena
      // 
      this.lblCena.AutoSize = true;
      this.lblCena.Location = new global::System.Drawing.Point(8, 122);
      this.lblCena.Name = "lblCena";
      this.lblCena.Size = new global::System.Drawing.Size(36, 15);
      this.lblCena.TabIndex = 9;
      this.lblCena.Text = "Cena";
      // 
      // tbCena
      // 
      this.tbCena.AllowInputCharacters = global::gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbCena.AllowNegativeSign = false;
      this.tbCena.AutoSelectText = true;
      this.tbCena.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
      this.tbCena.FocusedForeColor = global::System.Drawing.Color.Black;
      this.tbCena.Location = new global::System.Drawing.Point(125, 119);
      this.tbCena.Name = "tbCena";
      this.tbCena.Size = new global::System.Drawing.Size(84, 21);
      this.tbCena.TabIndex = 11;
      this.tbCena.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
      this.tbCena.Validated += new global::System.EventHandler(this.tbCena_Validated);
      this.tbCena.Validating += new global::System.ComponentModel.CancelEventHandler(this.tbCena_Validating);
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((global::System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new global::System.Drawing.Point(675, 36);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new global::System.Drawing.Size(86, 25);
      this.btnExit.TabIndex = 17;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new global::System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Image = ((global::System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new global::System.Drawing.Point(675, 5);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new global::System.Drawing.Size(86, 25);
      this.btnSave.TabIndex = 16;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // cbWK
      // 
      this.cbWK.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbWK.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbWK.DisplayMemberColList = new string[0];
      this.cbWK.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
      this.cbWK.FocusedForeColor = global::System.Drawing.Color.Black;
      this.cbWK.FormattingEnabled = true;
      this.cbWK.Location = new global::System.Drawing.Point(125, 63);
      this.cbWK.Name = "cbWK";
      this.cbWK.Size = new global::System.Drawing.Size(197, 22);
      this.cbWK.TabIndex = 4;
      this.cbWK.Validating += new global::System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
      this.cbWK.SelectedIndexChanged += new global::System.EventHandler(this.cbWK_SelectedIndexChanged);
      this.cbWK.Validated += new global::System.EventHandler(this.cbWK_Validated);
      // 
      // lblWK
      // 
      this.lblWK.AutoSize = true;
      this.lblWK.Location = new global::System.Drawing.Point(8, 67);
      this.lblWK.Name = "lblWK";
      this.lblWK.Size = new global::System.Drawing.Size(26, 15);
      this.lblWK.TabIndex = 3;
      this.lblWK.Text = "WK";
      // 
      // lblJM
      // 
      this.lblJM.Location = new global::System.Drawing.Point(78, 122);
      this.lblJM.Name = "lblJM";
      this.lblJM.Size = new global::System.Drawing.Size(41, 18);
      this.lblJM.TabIndex = 10;
      this.lblJM.Text = "...";
      this.lblJM.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
      // 
      // F_OfertyCenowe_Add
      // 
      this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new global::System.Drawing.Size(773, 206);
      this.Controls.Add(this.lblJM);
      this.Controls.Add(this.cbWK);
      this.Controls.Add(this.lblWK);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.lblCena);
      this.Controls.Add(this.tbCena);
      this.Controls.Add(this.lblUzytkownik);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(this.lblAktualizacja);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(this.lblNazwaIndeksu);
      this.Controls.Add(this.tbIndeks);
      this.Controls.Add(this.btnIndeksAdd);
      this.Controls.Add(this.btnIndeks);
      this.Controls.Add(this.lblIDODbiorcyInfo);
      this.Controls.Add(this.tbIDDostawcy);
      this.Controls.Add(this.btnIDDostawcy);
      this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_OfertyCenowe_Add";
      this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Oferty cenowe dodawanie/edycja";
      this.Load += new global::System.EventHandler(this.F_OfertyCenowe_Add_Load);
      this.Shown += new global::System.EventHandler(this.F_OfertyCenowe_Add_Shown);
      this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.F_OfertyCenowe_Add_KeyDown);
      ((global::System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
		#endregion
    private global::System.Windows.Forms.Label lblIDODbiorcyInfo;
    private global::gnCommonControls.gnTextBoxCtrl tbIDDostawcy;
    private global::System.Windows.Forms.Button btnIDDostawcy;
    private global::System.Windows.Forms.Label lblNazwaIndeksu;
    private global::gnCommonControls.gnTextBoxCtrl tbIndeks;
    private global::System.Windows.Forms.Button btnIndeksAdd;
    private global::System.Windows.Forms.Button btnIndeks;
    private global::System.Windows.Forms.Label lblUzytkownik;
    private global::gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private global::System.Windows.Forms.Label lblAktualizacja;
    private global::gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private global::System.Windows.Forms.Label lblCena;
    private global::gnCommonControls.gnTextBoxCtrl tbCena;
    private global::System.Windows.Forms.Button btnExit;
    private global::System.Windows.Forms.Button btnSave;
    private global::System.Windows.Forms.ErrorProvider errorProv;
    private global::gnCommonControls.gnComboBoxCtrlEx cbWK;
    private global::System.Windows.Forms.Label lblWK;
    private global::System.Windows.Forms.Label lblJM;
  }
}
