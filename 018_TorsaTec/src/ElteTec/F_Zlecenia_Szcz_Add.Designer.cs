namespace ElteTec;

partial class F_Zlecenia_Szcz_Add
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblIlosc;
        System.Windows.Forms.Label lblWK;
        System.Windows.Forms.Label lblDataWprowadzenia;
        System.Windows.Forms.Label lblWprowadzil;
        System.Windows.Forms.Label lblCena;
        System.Windows.Forms.Label lblSymbolWgKlienta;
        System.Windows.Forms.Label lblWgReceptury;
        System.Windows.Forms.Label lblWartosc;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Zlecenia_Szcz_Add));
        gbIndeks = new System.Windows.Forms.GroupBox();
        tbWartosc = new System.Windows.Forms.TextBox();
        cbReceptura = new System.Windows.Forms.ComboBox();
        btnAddForeignIndeks = new System.Windows.Forms.Button();
        lblJM = new System.Windows.Forms.Label();
        lblNazwa = new System.Windows.Forms.Label();
        btnIndeks = new System.Windows.Forms.Button();
        tbAktualizacja = new System.Windows.Forms.TextBox();
        tbUzytkownik = new System.Windows.Forms.TextBox();
        btnExit = new System.Windows.Forms.Button();
        btnSave = new System.Windows.Forms.Button();
        errorProv = new System.Windows.Forms.ErrorProvider(components);
        cbIndeksWgKlienta = new gnCommonControls.gnComboBoxCtrl();
        tbCena = new gnCommonControls.gnTextBoxCtrl();
        tbIlosc = new gnCommonControls.gnTextBoxCtrl();
        cbWK = new gnCommonControls.gnComboBoxCtrl();
        tbIndeks = new gnCommonControls.gnTextBoxCtrl();
        lblIlosc = new System.Windows.Forms.Label();
        lblWK = new System.Windows.Forms.Label();
        lblDataWprowadzenia = new System.Windows.Forms.Label();
        lblWprowadzil = new System.Windows.Forms.Label();
        lblCena = new System.Windows.Forms.Label();
        lblSymbolWgKlienta = new System.Windows.Forms.Label();
        lblWgReceptury = new System.Windows.Forms.Label();
        lblWartosc = new System.Windows.Forms.Label();
        gbIndeks.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        // 
        // lblIlosc
        // 
        lblIlosc.AutoSize = true;
        lblIlosc.Location = new System.Drawing.Point(8, 108);
        lblIlosc.Name = "lblIlosc";
        lblIlosc.Size = new System.Drawing.Size(35, 15);
        lblIlosc.TabIndex = 8;
        lblIlosc.Text = "Ilość:";
        // 
        // lblWK
        // 
        lblWK.AutoSize = true;
        lblWK.Location = new System.Drawing.Point(8, 23);
        lblWK.Name = "lblWK";
        lblWK.Size = new System.Drawing.Size(29, 15);
        lblWK.TabIndex = 0;
        lblWK.Text = "WK:";
        // 
        // lblDataWprowadzenia
        // 
        lblDataWprowadzenia.AutoSize = true;
        lblDataWprowadzenia.Location = new System.Drawing.Point(444, 187);
        lblDataWprowadzenia.Name = "lblDataWprowadzenia";
        lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
        lblDataWprowadzenia.TabIndex = 6;
        lblDataWprowadzenia.Text = "Data wprowadzenia:";
        // 
        // lblWprowadzil
        // 
        lblWprowadzil.AutoSize = true;
        lblWprowadzil.Location = new System.Drawing.Point(26, 187);
        lblWprowadzil.Name = "lblWprowadzil";
        lblWprowadzil.Size = new System.Drawing.Size(74, 15);
        lblWprowadzil.TabIndex = 4;
        lblWprowadzil.Text = "Wprowadził:";
        // 
        // lblCena
        // 
        lblCena.AutoSize = true;
        lblCena.Location = new System.Drawing.Point(8, 135);
        lblCena.Name = "lblCena";
        lblCena.Size = new System.Drawing.Size(39, 15);
        lblCena.TabIndex = 11;
        lblCena.Text = "Cena:";
        // 
        // lblSymbolWgKlienta
        // 
        lblSymbolWgKlienta.AutoSize = true;
        lblSymbolWgKlienta.Location = new System.Drawing.Point(8, 80);
        lblSymbolWgKlienta.Name = "lblSymbolWgKlienta";
        lblSymbolWgKlienta.Size = new System.Drawing.Size(109, 15);
        lblSymbolWgKlienta.TabIndex = 5;
        lblSymbolWgKlienta.Text = "Symbol wg klienta:";
        // 
        // lblWgReceptury
        // 
        lblWgReceptury.AutoSize = true;
        lblWgReceptury.Location = new System.Drawing.Point(324, 108);
        lblWgReceptury.Name = "lblWgReceptury";
        lblWgReceptury.Size = new System.Drawing.Size(79, 15);
        lblWgReceptury.TabIndex = 13;
        lblWgReceptury.Text = "wg receptury:";
        // 
        // lblWartosc
        // 
        lblWartosc.AutoSize = true;
        lblWartosc.Location = new System.Drawing.Point(297, 135);
        lblWartosc.Name = "lblWartosc";
        lblWartosc.Size = new System.Drawing.Size(54, 15);
        lblWartosc.TabIndex = 30;
        lblWartosc.Text = "Wartość:";
        // 
        // gbIndeks
        // 
        gbIndeks.Controls.Add(lblWartosc);
        gbIndeks.Controls.Add(tbWartosc);
        gbIndeks.Controls.Add(cbReceptura);
        gbIndeks.Controls.Add(lblWgReceptury);
        gbIndeks.Controls.Add(cbIndeksWgKlienta);
        gbIndeks.Controls.Add(btnAddForeignIndeks);
        gbIndeks.Controls.Add(lblSymbolWgKlienta);
        gbIndeks.Controls.Add(lblCena);
        gbIndeks.Controls.Add(tbCena);
        gbIndeks.Controls.Add(lblJM);
        gbIndeks.Controls.Add(lblIlosc);
        gbIndeks.Controls.Add(tbIlosc);
        gbIndeks.Controls.Add(lblNazwa);
        gbIndeks.Controls.Add(btnIndeks);
        gbIndeks.Controls.Add(cbWK);
        gbIndeks.Controls.Add(tbIndeks);
        gbIndeks.Controls.Add(lblWK);
        gbIndeks.Location = new System.Drawing.Point(14, 14);
        gbIndeks.Name = "gbIndeks";
        gbIndeks.Size = new System.Drawing.Size(840, 164);
        gbIndeks.TabIndex = 1;
        gbIndeks.TabStop = false;
        gbIndeks.Text = "Szczegóły";
        // 
        // tbWartosc
        // 
        tbWartosc.BackColor = System.Drawing.SystemColors.Info;
        tbWartosc.Enabled = false;
        tbWartosc.Location = new System.Drawing.Point(357, 132);
        tbWartosc.Name = "tbWartosc";
        tbWartosc.Size = new System.Drawing.Size(109, 21);
        tbWartosc.TabIndex = 31;
        tbWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // cbReceptura
        // 
        cbReceptura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cbReceptura.FormattingEnabled = true;
        cbReceptura.Location = new System.Drawing.Point(409, 105);
        cbReceptura.Name = "cbReceptura";
        cbReceptura.Size = new System.Drawing.Size(425, 23);
        cbReceptura.TabIndex = 14;
        // 
        // btnAddForeignIndeks
        // 
        btnAddForeignIndeks.CausesValidation = false;
        btnAddForeignIndeks.FlatAppearance.BorderSize = 0;
        btnAddForeignIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnAddForeignIndeks.Image = (System.Drawing.Image)resources.GetObject("btnAddForeignIndeks.Image");
        btnAddForeignIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnAddForeignIndeks.Location = new System.Drawing.Point(113, 75);
        btnAddForeignIndeks.Name = "btnAddForeignIndeks";
        btnAddForeignIndeks.Size = new System.Drawing.Size(24, 23);
        btnAddForeignIndeks.TabIndex = 6;
        btnAddForeignIndeks.TabStop = false;
        btnAddForeignIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnAddForeignIndeks.UseVisualStyleBackColor = true;
        btnAddForeignIndeks.Click += new System.EventHandler(btnAddForeignIndeks_Click);
        // 
        // lblJM
        // 
        lblJM.AutoSize = true;
        lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
        lblJM.Location = new System.Drawing.Point(258, 108);
        lblJM.Name = "lblJM";
        lblJM.Size = new System.Drawing.Size(13, 15);
        lblJM.TabIndex = 10;
        lblJM.Text = "..";
        // 
        // lblNazwa
        // 
        lblNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
        lblNazwa.Location = new System.Drawing.Point(336, 54);
        lblNazwa.Name = "lblNazwa";
        lblNazwa.Size = new System.Drawing.Size(482, 20);
        lblNazwa.TabIndex = 4;
        lblNazwa.Text = "...";
        // 
        // btnIndeks
        // 
        btnIndeks.CausesValidation = false;
        btnIndeks.FlatAppearance.BorderSize = 0;
        btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnIndeks.Image = (System.Drawing.Image)resources.GetObject("btnIndeks.Image");
        btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnIndeks.Location = new System.Drawing.Point(6, 46);
        btnIndeks.Name = "btnIndeks";
        btnIndeks.Size = new System.Drawing.Size(108, 27);
        btnIndeks.TabIndex = 2;
        btnIndeks.TabStop = false;
        btnIndeks.Text = "&Indeks";
        btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnIndeks.UseVisualStyleBackColor = true;
        btnIndeks.Click += new System.EventHandler(btnIndeks_Click);
        // 
        // tbAktualizacja
        // 
        tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        tbAktualizacja.Location = new System.Drawing.Point(600, 184);
        tbAktualizacja.Name = "tbAktualizacja";
        tbAktualizacja.ReadOnly = true;
        tbAktualizacja.Size = new System.Drawing.Size(252, 21);
        tbAktualizacja.TabIndex = 6;
        tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        tbUzytkownik.Location = new System.Drawing.Point(144, 184);
        tbUzytkownik.Name = "tbUzytkownik";
        tbUzytkownik.ReadOnly = true;
        tbUzytkownik.Size = new System.Drawing.Size(282, 21);
        tbUzytkownik.TabIndex = 5;
        tbUzytkownik.TabStop = false;
        // 
        // btnExit
        // 
        btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnExit.Location = new System.Drawing.Point(860, 104);
        btnExit.Name = "btnExit";
        btnExit.Size = new System.Drawing.Size(85, 29);
        btnExit.TabIndex = 3;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += new System.EventHandler(btnExit_Click);
        // 
        // btnSave
        // 
        btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnSave.Location = new System.Drawing.Point(860, 69);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(85, 29);
        btnSave.TabIndex = 2;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += new System.EventHandler(btnSave_Click);
        // 
        // errorProv
        // 
        errorProv.ContainerControl = this;
        // 
        // cbIndeksWgKlienta
        // 
        cbIndeksWgKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        cbIndeksWgKlienta.FocusedForeColor = System.Drawing.Color.Black;
        cbIndeksWgKlienta.FormattingEnabled = true;
        cbIndeksWgKlienta.Location = new System.Drawing.Point(143, 76);
        cbIndeksWgKlienta.Name = "cbIndeksWgKlienta";
        cbIndeksWgKlienta.Size = new System.Drawing.Size(187, 23);
        cbIndeksWgKlienta.TabIndex = 7;
        cbIndeksWgKlienta.Validating += new System.ComponentModel.CancelEventHandler(cbIndeksWgKlienta_Validating);
        cbIndeksWgKlienta.Validated += new System.EventHandler(cbIndeksWgKlienta_Validated);
        // 
        // tbCena
        // 
        tbCena.AutoSelectText = false;
        tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbCena.FocusedForeColor = System.Drawing.Color.Black;
        tbCena.Location = new System.Drawing.Point(143, 132);
        tbCena.Name = "tbCena";
        tbCena.Size = new System.Drawing.Size(109, 21);
        tbCena.TabIndex = 12;
        tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        tbCena.Leave += new System.EventHandler(tbCena_Leave);
        // 
        // tbIlosc
        // 
        tbIlosc.AutoSelectText = false;
        tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
        tbIlosc.Location = new System.Drawing.Point(143, 105);
        tbIlosc.Name = "tbIlosc";
        tbIlosc.Size = new System.Drawing.Size(109, 21);
        tbIlosc.TabIndex = 9;
        tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        tbIlosc.Leave += new System.EventHandler(tbIlosc_Leave);
        // 
        // cbWK
        // 
        cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        cbWK.FocusedForeColor = System.Drawing.Color.Black;
        cbWK.FormattingEnabled = true;
        cbWK.Location = new System.Drawing.Point(143, 20);
        cbWK.Name = "cbWK";
        cbWK.Size = new System.Drawing.Size(242, 23);
        cbWK.TabIndex = 1;
        cbWK.SelectedIndexChanged += new System.EventHandler(cbWK_SelectedIndexChanged);
        // 
        // tbIndeks
        // 
        tbIndeks.AutoSelectText = false;
        tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
        tbIndeks.Location = new System.Drawing.Point(143, 49);
        tbIndeks.Name = "tbIndeks";
        tbIndeks.Size = new System.Drawing.Size(187, 21);
        tbIndeks.TabIndex = 3;
        tbIndeks.Leave += new System.EventHandler(tbIndeks_Leave);
        tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(tbIndeks_Validating);
        tbIndeks.Validated += new System.EventHandler(tbIndeks_Validated);
        // 
        // F_Zlecenia_Szcz_Add
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        ClientSize = new System.Drawing.Size(954, 216);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbAktualizacja);
        Controls.Add(lblDataWprowadzenia);
        Controls.Add(tbUzytkownik);
        Controls.Add(lblWprowadzil);
        Controls.Add(gbIndeks);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_Zlecenia_Szcz_Add";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Dodawanie / edycja pozycji zleceń";
        Load += new System.EventHandler(F_Zlecenia_Szcz_Add_Load);
        Shown += new System.EventHandler(F_Zlecenia_Szcz_Add_Shown);
        KeyDown += new System.Windows.Forms.KeyEventHandler(F_Zlecenia_Szcz_Add_KeyDown);
        gbIndeks.ResumeLayout(false);
        gbIndeks.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.GroupBox gbIndeks;
    private System.Windows.Forms.Label lblJM;
    private gnCommonControls.gnTextBoxCtrl tbIlosc;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Button btnIndeks;
    private gnCommonControls.gnComboBoxCtrl cbWK;
    private gnCommonControls.gnTextBoxCtrl tbIndeks;
    private System.Windows.Forms.TextBox tbAktualizacja;
    private System.Windows.Forms.TextBox tbUzytkownik;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbCena;
    private gnCommonControls.gnComboBoxCtrl cbIndeksWgKlienta;
    private System.Windows.Forms.Button btnAddForeignIndeks;
    private System.Windows.Forms.ComboBox cbReceptura;
    private System.Windows.Forms.TextBox tbWartosc;
    private System.Windows.Forms.ErrorProvider errorProv;
}
