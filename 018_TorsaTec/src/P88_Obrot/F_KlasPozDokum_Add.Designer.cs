namespace ElteTec
{
        partial class F_KlasPozDokum_Add
        {
                private System.ComponentModel.IContainer components;

                protected override void Dispose(bool disposing)
                {
                        if (disposing && components != null) {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                }

                private void InitializeComponent()
                {
                        this.components = new System.ComponentModel.Container();
                        System.Windows.Forms.Label lblUzytkownik;
                        System.Windows.Forms.Label lblAktualizacja;
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KlasPozDokum_Add));
                        this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
                        this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
                        this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
                        this.lblNazwa = new System.Windows.Forms.Label();
                        this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
                        this.lblSymbol = new System.Windows.Forms.Label();
                        this.btnExit = new System.Windows.Forms.Button();
                        this.btnSave = new System.Windows.Forms.Button();
                        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
                        this.tbPrzyczyna = new gnCommonControls.gnTextBoxCtrl();
                        this.lblPrzyczyna = new System.Windows.Forms.Label();
                        this.tbTyp = new gnCommonControls.gnTextBoxCtrl();
                        this.lblTyp = new System.Windows.Forms.Label();
                        lblUzytkownik = new System.Windows.Forms.Label();
                        lblAktualizacja = new System.Windows.Forms.Label();
                        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
                        this.SuspendLayout();
                        //
                        // lblUzytkownik
                        //
                        lblUzytkownik.AutoSize = true;
                        lblUzytkownik.Location = new System.Drawing.Point(261, 144);
                        lblUzytkownik.Name = "lblUzytkownik";
                        lblUzytkownik.Size = new System.Drawing.Size(40, 15);
                        lblUzytkownik.TabIndex = 10;
                        lblUzytkownik.Text = "przez:";
                        //
                        // lblAktualizacja
                        //
                        lblAktualizacja.AutoSize = true;
                        lblAktualizacja.Location = new System.Drawing.Point(6, 144);
                        lblAktualizacja.Name = "lblAktualizacja";
                        lblAktualizacja.Size = new System.Drawing.Size(75, 15);
                        lblAktualizacja.TabIndex = 8;
                        lblAktualizacja.Text = "Aktualizacja:";
                        //
                        // tbUzytkownik
                        //
                        this.tbUzytkownik.AutoSelectText = false;
                        this.tbUzytkownik.Enabled = false;
                        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
                        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
                        this.tbUzytkownik.Location = new System.Drawing.Point(307, 141);
                        this.tbUzytkownik.Name = "tbUzytkownik";
                        this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
                        this.tbUzytkownik.TabIndex = 11;
                        this.tbUzytkownik.TabStop = false;
                        //
                        // tbAktualizacja
                        //
                        this.tbAktualizacja.AutoSelectText = false;
                        this.tbAktualizacja.Enabled = false;
                        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
                        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
                        this.tbAktualizacja.Location = new System.Drawing.Point(87, 141);
                        this.tbAktualizacja.Name = "tbAktualizacja";
                        this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
                        this.tbAktualizacja.TabIndex = 9;
                        this.tbAktualizacja.TabStop = false;
                        //
                        // tbNazwa
                        //
                        this.tbNazwa.AutoSelectText = false;
                        this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
                        this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
                        this.tbNazwa.Location = new System.Drawing.Point(110, 44);
                        this.tbNazwa.Name = "tbNazwa";
                        this.tbNazwa.Size = new System.Drawing.Size(335, 21);
                        this.tbNazwa.TabIndex = 3;
                        this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
                        this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
                        //
                        // lblNazwa
                        //
                        this.lblNazwa.AutoSize = true;
                        this.lblNazwa.Location = new System.Drawing.Point(21, 47);
                        this.lblNazwa.Name = "lblNazwa";
                        this.lblNazwa.Size = new System.Drawing.Size(45, 15);
                        this.lblNazwa.TabIndex = 2;
                        this.lblNazwa.Text = "Nazwa";
                        //
                        // tbSymbol
                        //
                        this.tbSymbol.AllowNegativeSign = false;
                        this.tbSymbol.AutoSelectText = false;
                        this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
                        this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
                        this.tbSymbol.Location = new System.Drawing.Point(110, 17);
                        this.tbSymbol.MaxLength = 4;
                        this.tbSymbol.Name = "tbSymbol";
                        this.tbSymbol.Size = new System.Drawing.Size(69, 21);
                        this.tbSymbol.TabIndex = 1;
                        this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSYmbol_Validating);
                        this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
                        //
                        // lblSymbol
                        //
                        this.lblSymbol.AutoSize = true;
                        this.lblSymbol.Location = new System.Drawing.Point(21, 20);
                        this.lblSymbol.Name = "lblSymbol";
                        this.lblSymbol.Size = new System.Drawing.Size(48, 15);
                        this.lblSymbol.TabIndex = 0;
                        this.lblSymbol.Text = "Symbol";
                        //
                        // btnExit
                        //
                        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.btnExit.CausesValidation = false;
                        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
                        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        this.btnExit.Location = new System.Drawing.Point(480, 47);
                        this.btnExit.Name = "btnExit";
                        this.btnExit.Size = new System.Drawing.Size(86, 25);
                        this.btnExit.TabIndex = 13;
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
                        this.btnSave.Location = new System.Drawing.Point(480, 16);
                        this.btnSave.Name = "btnSave";
                        this.btnSave.Size = new System.Drawing.Size(86, 25);
                        this.btnSave.TabIndex = 12;
                        this.btnSave.Text = "Zapisz";
                        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        this.btnSave.UseVisualStyleBackColor = true;
                        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
                        //
                        // errorProv
                        //
                        this.errorProv.ContainerControl = this;
                        //
                        // tbPrzyczyna
                        //
                        this.tbPrzyczyna.AutoSelectText = false;
                        this.tbPrzyczyna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
                        this.tbPrzyczyna.FocusedForeColor = System.Drawing.Color.Black;
                        this.tbPrzyczyna.Location = new System.Drawing.Point(110, 71);
                        this.tbPrzyczyna.Name = "tbPrzyczyna";
                        this.tbPrzyczyna.Size = new System.Drawing.Size(207, 21);
                        this.tbPrzyczyna.TabIndex = 5;
                        //
                        // lblPrzyczyna
                        //
                        this.lblPrzyczyna.AutoSize = true;
                        this.lblPrzyczyna.Location = new System.Drawing.Point(21, 74);
                        this.lblPrzyczyna.Name = "lblPrzyczyna";
                        this.lblPrzyczyna.Size = new System.Drawing.Size(61, 15);
                        this.lblPrzyczyna.TabIndex = 4;
                        this.lblPrzyczyna.Text = "Przyczyna";
                        //
                        // tbTyp
                        //
                        this.tbTyp.AutoSelectText = false;
                        this.tbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
                        this.tbTyp.FocusedForeColor = System.Drawing.Color.Black;
                        this.tbTyp.Location = new System.Drawing.Point(110, 98);
                        this.tbTyp.Name = "tbTyp";
                        this.tbTyp.Size = new System.Drawing.Size(145, 21);
                        this.tbTyp.TabIndex = 7;
                        //
                        // lblTyp
                        //
                        this.lblTyp.AutoSize = true;
                        this.lblTyp.Location = new System.Drawing.Point(21, 101);
                        this.lblTyp.Name = "lblTyp";
                        this.lblTyp.Size = new System.Drawing.Size(26, 15);
                        this.lblTyp.TabIndex = 6;
                        this.lblTyp.Text = "Typ";
                        //
                        // F_KlasPozDokum_Add
                        //
                        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
                        this.CancelButton = this.btnExit;
                        this.ClientSize = new System.Drawing.Size(574, 174);
                        this.Controls.Add(this.tbTyp);
                        this.Controls.Add(this.lblTyp);
                        this.Controls.Add(this.tbPrzyczyna);
                        this.Controls.Add(this.lblPrzyczyna);
                        this.Controls.Add(this.btnExit);
                        this.Controls.Add(this.btnSave);
                        this.Controls.Add(lblUzytkownik);
                        this.Controls.Add(this.tbUzytkownik);
                        this.Controls.Add(lblAktualizacja);
                        this.Controls.Add(this.tbAktualizacja);
                        this.Controls.Add(this.tbNazwa);
                        this.Controls.Add(this.lblNazwa);
                        this.Controls.Add(this.tbSymbol);
                        this.Controls.Add(this.lblSymbol);
                        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        this.KeyPreview = true;
                        this.MaximizeBox = false;
                        this.MinimizeBox = false;
                        this.Name = "F_KlasPozDokum_Add";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        this.Text = "Kierunki rozchodu sprzedaży dodawanie/edycja";
                        this.Load += new System.EventHandler(this.F_KlasPozDokum_Add_Load);
                        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KlasPozDokum_Add_KeyDown);
                        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
                        this.ResumeLayout(false);
                        this.PerformLayout();
                }

                private System.Windows.Forms.Button btnExit;
                private System.Windows.Forms.Button btnSave;
                private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
                private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
                private gnCommonControls.gnTextBoxCtrl tbNazwa;
                private System.Windows.Forms.Label lblNazwa;
                private gnCommonControls.gnTextBoxCtrl tbSymbol;
                private System.Windows.Forms.Label lblSymbol;
                private System.Windows.Forms.ErrorProvider errorProv;
                private gnCommonControls.gnTextBoxCtrl tbTyp;
                private System.Windows.Forms.Label lblTyp;
                private gnCommonControls.gnTextBoxCtrl tbPrzyczyna;
                private System.Windows.Forms.Label lblPrzyczyna;
        }
}
