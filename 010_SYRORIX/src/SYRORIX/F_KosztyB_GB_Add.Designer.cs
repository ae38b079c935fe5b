namespace SYRORIX
{
  partial class F_KosztyB_GB_Add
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label lblUzytkownik;
      System.Windows.Forms.Label lblAktualizacja;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB_GB_Add));
      this.panKl = new System.Windows.Forms.Panel();
      this.lblGrupa = new System.Windows.Forms.Label();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.panKoszt = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.lblBud = new System.Windows.Forms.Label();
      this.btnBud = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.lblNazwa = new System.Windows.Forms.Label();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.tbIleMieszkancow = new gnCommonControls.gnTextBoxCtrl();
      this.tbPowOgrzewcza = new gnCommonControls.gnTextBoxCtrl();
      this.tbPowMieszkalna = new gnCommonControls.gnTextBoxCtrl();
      this.tbBud = new gnCommonControls.gnTextBoxCtrl();
      this.tbPowUzGm = new gnCommonControls.gnTextBoxCtrl();
      this.tbPowUzytkowa = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      lblUzytkownik = new System.Windows.Forms.Label();
      lblAktualizacja = new System.Windows.Forms.Label();
      this.panKl.SuspendLayout();
      this.panKoszt.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // lblUzytkownik
      // 
      lblUzytkownik.AutoSize = true;
      lblUzytkownik.Location = new System.Drawing.Point(305, 436);
      lblUzytkownik.Name = "lblUzytkownik";
      lblUzytkownik.Size = new System.Drawing.Size(35, 13);
      lblUzytkownik.TabIndex = 4;
      lblUzytkownik.Text = "przez:";
      // 
      // lblAktualizacja
      // 
      lblAktualizacja.AutoSize = true;
      lblAktualizacja.Location = new System.Drawing.Point(50, 436);
      lblAktualizacja.Name = "lblAktualizacja";
      lblAktualizacja.Size = new System.Drawing.Size(67, 13);
      lblAktualizacja.TabIndex = 2;
      lblAktualizacja.Text = "Aktualizacja:";
      // 
      // panKl
      // 
      this.panKl.Controls.Add(this.lblGrupa);
      this.panKl.Controls.Add(this.btnExit);
      this.panKl.Controls.Add(this.btnSave);
      this.panKl.Dock = System.Windows.Forms.DockStyle.Top;
      this.panKl.Location = new System.Drawing.Point(0, 0);
      this.panKl.Name = "panKl";
      this.panKl.Size = new System.Drawing.Size(754, 95);
      this.panKl.TabIndex = 1;
      // 
      // lblGrupa
      // 
      this.lblGrupa.AutoSize = true;
      this.lblGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblGrupa.Location = new System.Drawing.Point(12, 13);
      this.lblGrupa.Name = "lblGrupa";
      this.lblGrupa.Size = new System.Drawing.Size(34, 17);
      this.lblGrupa.TabIndex = 0;
      this.lblGrupa.Text = "lbl1";
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(646, 44);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(86, 25);
      this.btnExit.TabIndex = 2;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(646, 13);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(86, 25);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // panKoszt
      // 
      this.panKoszt.Controls.Add(this.tbIleMieszkancow);
      this.panKoszt.Controls.Add(this.label4);
      this.panKoszt.Controls.Add(this.tbPowOgrzewcza);
      this.panKoszt.Controls.Add(this.label2);
      this.panKoszt.Controls.Add(this.tbPowMieszkalna);
      this.panKoszt.Controls.Add(this.label3);
      this.panKoszt.Controls.Add(this.lblBud);
      this.panKoszt.Controls.Add(this.tbBud);
      this.panKoszt.Controls.Add(this.btnBud);
      this.panKoszt.Controls.Add(this.tbPowUzGm);
      this.panKoszt.Controls.Add(this.label1);
      this.panKoszt.Controls.Add(this.tbPowUzytkowa);
      this.panKoszt.Controls.Add(this.lblNazwa);
      this.panKoszt.Dock = System.Windows.Forms.DockStyle.Top;
      this.panKoszt.Location = new System.Drawing.Point(0, 95);
      this.panKoszt.Name = "panKoszt";
      this.panKoszt.Size = new System.Drawing.Size(754, 245);
      this.panKoszt.TabIndex = 0;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label4.Location = new System.Drawing.Point(12, 207);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(41, 15);
      this.label4.TabIndex = 14;
      this.label4.Text = "Osoby";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label2.Location = new System.Drawing.Point(12, 178);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(143, 15);
      this.label2.TabIndex = 9;
      this.label2.Text = "Powierzchnia ogrzewcza";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label3.Location = new System.Drawing.Point(12, 150);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(147, 15);
      this.label3.TabIndex = 7;
      this.label3.Text = "Powierzchnia mieszkalna";
      // 
      // lblBud
      // 
      this.lblBud.AutoSize = true;
      this.lblBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblBud.Location = new System.Drawing.Point(128, 39);
      this.lblBud.Name = "lblBud";
      this.lblBud.Size = new System.Drawing.Size(92, 15);
      this.lblBud.TabIndex = 2;
      this.lblBud.Text = "nazwa budynku";
      // 
      // btnBud
      // 
      this.btnBud.CausesValidation = false;
      this.btnBud.FlatAppearance.BorderSize = 0;
      this.btnBud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnBud.Image = ((System.Drawing.Image)(resources.GetObject("btnBud.Image")));
      this.btnBud.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBud.Location = new System.Drawing.Point(15, 7);
      this.btnBud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnBud.Name = "btnBud";
      this.btnBud.Size = new System.Drawing.Size(102, 28);
      this.btnBud.TabIndex = 0;
      this.btnBud.TabStop = false;
      this.btnBud.Text = "&Budynek";
      this.btnBud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBud.UseVisualStyleBackColor = true;
      this.btnBud.Click += new System.EventHandler(this.btnBud_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label1.Location = new System.Drawing.Point(12, 116);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(170, 15);
      this.label1.TabIndex = 5;
      this.label1.Text = "Powierzchnia użytkowa gminy";
      // 
      // lblNazwa
      // 
      this.lblNazwa.AutoSize = true;
      this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblNazwa.Location = new System.Drawing.Point(12, 88);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(134, 15);
      this.lblNazwa.TabIndex = 3;
      this.lblNazwa.Text = "Powierzchnia użytkowa";
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // tbIleMieszkancow
      // 
      this.tbIleMieszkancow.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      this.tbIleMieszkancow.AutoSelectText = false;
      this.tbIleMieszkancow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbIleMieszkancow.FocusedForeColor = System.Drawing.Color.Black;
      this.tbIleMieszkancow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbIleMieszkancow.Location = new System.Drawing.Point(198, 201);
      this.tbIleMieszkancow.Name = "tbIleMieszkancow";
      this.tbIleMieszkancow.Size = new System.Drawing.Size(132, 23);
      this.tbIleMieszkancow.TabIndex = 11;
      // 
      // tbPowOgrzewcza
      // 
      this.tbPowOgrzewcza.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbPowOgrzewcza.AutoSelectText = false;
      this.tbPowOgrzewcza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbPowOgrzewcza.FocusedForeColor = System.Drawing.Color.Black;
      this.tbPowOgrzewcza.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbPowOgrzewcza.Location = new System.Drawing.Point(198, 172);
      this.tbPowOgrzewcza.Name = "tbPowOgrzewcza";
      this.tbPowOgrzewcza.Size = new System.Drawing.Size(132, 23);
      this.tbPowOgrzewcza.TabIndex = 10;
      // 
      // tbPowMieszkalna
      // 
      this.tbPowMieszkalna.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbPowMieszkalna.AutoSelectText = false;
      this.tbPowMieszkalna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbPowMieszkalna.FocusedForeColor = System.Drawing.Color.Black;
      this.tbPowMieszkalna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbPowMieszkalna.Location = new System.Drawing.Point(198, 142);
      this.tbPowMieszkalna.Name = "tbPowMieszkalna";
      this.tbPowMieszkalna.Size = new System.Drawing.Size(132, 23);
      this.tbPowMieszkalna.TabIndex = 8;
      // 
      // tbBud
      // 
      this.tbBud.AutoSelectText = false;
      this.tbBud.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbBud.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbBud.FocusedForeColor = System.Drawing.Color.Black;
      this.tbBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbBud.Location = new System.Drawing.Point(131, 12);
      this.tbBud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbBud.Name = "tbBud";
      this.tbBud.Size = new System.Drawing.Size(132, 23);
      this.tbBud.TabIndex = 1;
      this.tbBud.Leave += new System.EventHandler(this.tbBud_Leave);
      this.tbBud.Validating += new System.ComponentModel.CancelEventHandler(this.tbBud_Validating);
      this.tbBud.Validated += new System.EventHandler(this.tbBud_Validated);
      // 
      // tbPowUzGm
      // 
      this.tbPowUzGm.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbPowUzGm.AutoSelectText = false;
      this.tbPowUzGm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbPowUzGm.FocusedForeColor = System.Drawing.Color.Black;
      this.tbPowUzGm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbPowUzGm.Location = new System.Drawing.Point(198, 110);
      this.tbPowUzGm.Name = "tbPowUzGm";
      this.tbPowUzGm.Size = new System.Drawing.Size(132, 23);
      this.tbPowUzGm.TabIndex = 6;
      // 
      // tbPowUzytkowa
      // 
      this.tbPowUzytkowa.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbPowUzytkowa.AutoSelectText = false;
      this.tbPowUzytkowa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbPowUzytkowa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbPowUzytkowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbPowUzytkowa.Location = new System.Drawing.Point(198, 80);
      this.tbPowUzytkowa.Name = "tbPowUzytkowa";
      this.tbPowUzytkowa.Size = new System.Drawing.Size(132, 23);
      this.tbPowUzytkowa.TabIndex = 4;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.Enabled = false;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new System.Drawing.Point(351, 433);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.Size = new System.Drawing.Size(256, 20);
      this.tbUzytkownik.TabIndex = 5;
      this.tbUzytkownik.TabStop = false;
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.Enabled = false;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new System.Drawing.Point(131, 433);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.Size = new System.Drawing.Size(168, 20);
      this.tbAktualizacja.TabIndex = 3;
      this.tbAktualizacja.TabStop = false;
      // 
      // F_KosztyB_GB_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(754, 461);
      this.Controls.Add(this.panKoszt);
      this.Controls.Add(lblUzytkownik);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblAktualizacja);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(this.panKl);
      this.Name = "F_KosztyB_GB_Add";
      this.Text = "Grupa budynków  dodawanie/edycja";
      this.Load += new System.EventHandler(this.F_KosztyB_GB_Add_Load);
      this.Shown += new System.EventHandler(this.F_KosztyB_GB_Add_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyB_GB_Add_KeyDown);
      this.panKl.ResumeLayout(false);
      this.panKl.PerformLayout();
      this.panKoszt.ResumeLayout(false);
      this.panKoszt.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Panel panKl;
    private System.Windows.Forms.Label lblGrupa;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private System.Windows.Forms.Panel panKoszt;
    private gnCommonControls.gnTextBoxCtrl tbPowUzytkowa;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.ErrorProvider errorProv;
    private gnCommonControls.gnTextBoxCtrl tbBud;
    private System.Windows.Forms.Button btnBud;
    private gnCommonControls.gnTextBoxCtrl tbPowUzGm;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblBud;
    private gnCommonControls.gnTextBoxCtrl tbIleMieszkancow;
    private System.Windows.Forms.Label label4;
    private gnCommonControls.gnTextBoxCtrl tbPowOgrzewcza;
    private System.Windows.Forms.Label label2;
    private gnCommonControls.gnTextBoxCtrl tbPowMieszkalna;
    private System.Windows.Forms.Label label3;
  }
}
