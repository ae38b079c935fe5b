namespace TellaTra;

partial class F_RodzajeZatrudnienia_Add
{
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny być zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
    /// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
    /// jej zawartości w przy użyciu edytora kodu.
    /// </summary>
    private void InitializeComponent()
    {            this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblAktualizacja;
        System.Windows.Forms.Label lblUzytkownik;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RodzajeZatrudnienia_Add));
        tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        tbSymbol = new gnCommonControls.gnTextBoxCtrl();
        lblID = new System.Windows.Forms.Label();
        btnExit = new System.Windows.Forms.Button();
        btnSave = new System.Windows.Forms.Button();
        tbNazwa = new gnCommonControls.gnTextBoxCtrl();
        lblNazwa = new System.Windows.Forms.Label();
        errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        btnFindNew = new System.Windows.Forms.Button();
        lblAktualizacja = new System.Windows.Forms.Label();
        lblUzytkownik = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
        this.SuspendLayout();
        // 
        // lblDataWprowadzenia
        // 
        lblAktualizacja.AutoSize = true;
        lblAktualizacja.Location = new System.Drawing.Point(347, 108);
        lblAktualizacja.Name = "lblDataWprowadzenia";
        lblAktualizacja.Size = new System.Drawing.Size(36, 15);
        lblAktualizacja.TabIndex = 13;
        lblAktualizacja.Text = "Dnia:";
        // 
        // lblWprowadzil
        // 
        lblUzytkownik.AutoSize = true;
        lblUzytkownik.Location = new System.Drawing.Point(15, 108);
        lblUzytkownik.Name = "lblWprowadzil";
        lblUzytkownik.Size = new System.Drawing.Size(78, 15);
        lblUzytkownik.TabIndex = 10;
        lblUzytkownik.Text = "Aktualizował:";
        // 
        // tbAktualizacja
        // 
        this.tbAktualizacja.AutoSelectText = false;
        this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        this.tbAktualizacja.Location = new System.Drawing.Point(389, 105);
        this.tbAktualizacja.Name = "tbAktualizacja";
        this.tbAktualizacja.ReadOnly = true;
        this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
        this.tbAktualizacja.TabIndex = 12;
        this.tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        this.tbUzytkownik.AutoSelectText = false;
        this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        this.tbUzytkownik.Location = new System.Drawing.Point(95, 105);
        this.tbUzytkownik.Name = "tbUzytkownik";
        this.tbUzytkownik.ReadOnly = true;
        this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
        this.tbUzytkownik.TabIndex = 11;
        this.tbUzytkownik.TabStop = false;
        // 
        // tbSymbol
        // 
        this.tbSymbol.AllowNegativeSign = false;
        this.tbSymbol.AutoSelectText = false;
        this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
        this.tbSymbol.Location = new System.Drawing.Point(95, 31);
        this.tbSymbol.Name = "tbSymbol";
        this.tbSymbol.Size = new System.Drawing.Size(89, 21);
        this.tbSymbol.TabIndex = 1;
        this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
        this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
        // 
        // lblID
        // 
        lblID.AutoSize = true;
        lblID.Location = new System.Drawing.Point(12, 34);
        lblID.Name = "lblID";
        lblID.Size = new System.Drawing.Size(51, 15);
        lblID.TabIndex = 0;
        lblID.Text = "Symbol ";
        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.Location = new System.Drawing.Point(495, 62);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(94, 25);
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
        this.btnSave.Location = new System.Drawing.Point(495, 31);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(94, 25);
        this.btnSave.TabIndex = 15;
        this.btnSave.Text = "Zapisz";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // tbNazwa
        // 
        this.tbNazwa.AllowNegativeSign = false;
        this.tbNazwa.AutoSelectText = false;
        this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNazwa.Location = new System.Drawing.Point(95, 58);
        this.tbNazwa.Name = "tbNazwa";
        this.tbNazwa.Size = new System.Drawing.Size(358, 21);
        this.tbNazwa.TabIndex = 3;
        this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
        this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
        // 
        // lblNazwa
        // 
        this.lblNazwa.AutoSize = true;
        this.lblNazwa.Location = new System.Drawing.Point(12, 61);
        this.lblNazwa.Name = "lblNazwa";
        this.lblNazwa.Size = new System.Drawing.Size(45, 15);
        this.lblNazwa.TabIndex = 2;
        this.lblNazwa.Text = "Nazwa";
        // 
        // errorProv
        // 
        this.errorProv.ContainerControl = this;
        // 
        // btnFindNew
        // 
        this.btnFindNew.FlatAppearance.BorderSize = 0;
        this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
        this.btnFindNew.Location = new System.Drawing.Point(65, 30);
        this.btnFindNew.Name = "btnFindNew";
        this.btnFindNew.Size = new System.Drawing.Size(27, 23);
        this.btnFindNew.TabIndex = 17;
        this.btnFindNew.TabStop = false;
        this.btnFindNew.UseVisualStyleBackColor = true;
        this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);
        // 
        // F_RodzajeZatrudnienia_Add
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(601, 141);
        this.Controls.Add(this.btnFindNew);
        this.Controls.Add(this.tbNazwa);
        this.Controls.Add(this.lblNazwa);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.tbAktualizacja);
        this.Controls.Add(lblAktualizacja);
        this.Controls.Add(this.tbUzytkownik);
        this.Controls.Add(lblUzytkownik);
        this.Controls.Add(this.tbSymbol);
        this.Controls.Add(lblID);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_RodzajeZatrudnienia_Add";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Rodzaj zatrudnienia dodawanie/edycja";
        this.Load += new System.EventHandler(F_RodzajeZatrudnienia_Add_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(F_RodzajeZatrudnienia_Add_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private gnCommonControls.gnTextBoxCtrl tbSymbol;
    private System.Windows.Forms.Label lblID;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbNazwa;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Button btnFindNew;
}
