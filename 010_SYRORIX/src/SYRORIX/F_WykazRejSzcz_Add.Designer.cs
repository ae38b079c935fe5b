using gnCommonControls;
namespace SYRORIX
{
    partial class F_WykazRejSzcz_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           this.components = new System.ComponentModel.Container();
           System.Windows.Forms.Label lblDataWprowadzenia;
           System.Windows.Forms.Label lblWprowadzil;
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WykazRejSzcz_Add));
           this.cmsKonto = new System.Windows.Forms.ContextMenuStrip(this.components);
           this.cmsKonto_G = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsKonto_P = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsKonto_R = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
           this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
           this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
           this.panKeys = new System.Windows.Forms.Panel();
           this.btnExit = new System.Windows.Forms.Button();
           this.btnSave = new System.Windows.Forms.Button();
           this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
           this.toolTip = new System.Windows.Forms.ToolTip(this.components);
           this.panBottom = new System.Windows.Forms.Panel();
           this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
           this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
           this.cbGRej = new gnCommonControls.gnComboBoxCtrlEx();
           this.lblSprawozdawczosc = new System.Windows.Forms.Label();
           this.chbSA = new System.Windows.Forms.CheckBox();
           this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
           this.lblNazwa = new System.Windows.Forms.Label();
           this.tbNRej = new gnCommonControls.gnTextBoxCtrl();
           this.lblIDKraju = new System.Windows.Forms.Label();
           this.chbVatZapl = new System.Windows.Forms.CheckBox();
           this.chbOO = new System.Windows.Forms.CheckBox();
           this.chbZal = new System.Windows.Forms.CheckBox();
           this.gbDaneKontaktowe = new System.Windows.Forms.GroupBox();
           this.lblTelefonKom = new System.Windows.Forms.Label();
           this.tbStawkaVAT = new gnCommonControls.gnTextBoxCtrl();
           this.lblTelefon = new System.Windows.Forms.Label();
           this.tbGrupyVAT = new gnCommonControls.gnTextBoxCtrl();
           this.lblAdresEMail = new System.Windows.Forms.Label();
           lblDataWprowadzenia = new System.Windows.Forms.Label();
           lblWprowadzil = new System.Windows.Forms.Label();
           this.cmsKonto.SuspendLayout();
           this.cmsTresc.SuspendLayout();
           this.panKeys.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
           this.panBottom.SuspendLayout();
           this.gbDaneKontaktowe.SuspendLayout();
           this.SuspendLayout();
           // 
           // lblDataWprowadzenia
           // 
           lblDataWprowadzenia.AutoSize = true;
           lblDataWprowadzenia.Location = new System.Drawing.Point(345, 4);
           lblDataWprowadzenia.Name = "lblDataWprowadzenia";
           lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
           lblDataWprowadzenia.TabIndex = 2;
           lblDataWprowadzenia.Text = "Dnia:";
           // 
           // lblWprowadzil
           // 
           lblWprowadzil.AutoSize = true;
           lblWprowadzil.Location = new System.Drawing.Point(12, 7);
           lblWprowadzil.Name = "lblWprowadzil";
           lblWprowadzil.Size = new System.Drawing.Size(78, 15);
           lblWprowadzil.TabIndex = 0;
           lblWprowadzil.Text = "Aktualizował:";
           // 
           // cmsKonto
           // 
           this.cmsKonto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsKonto_G,
            this.cmsKonto_P,
            this.cmsKonto_R});
           this.cmsKonto.Name = "cmsKonto";
           this.cmsKonto.Size = new System.Drawing.Size(155, 70);
           // 
           // cmsKonto_G
           // 
           this.cmsKonto_G.Name = "cmsKonto_G";
           this.cmsKonto_G.Size = new System.Drawing.Size(154, 22);
           this.cmsKonto_G.Tag = "%G";
           this.cmsKonto_G.Text = "%G - grupa";
           // 
           // cmsKonto_P
           // 
           this.cmsKonto_P.Name = "cmsKonto_P";
           this.cmsKonto_P.Size = new System.Drawing.Size(154, 22);
           this.cmsKonto_P.Tag = "%P";
           this.cmsKonto_P.Text = "%P - podgrupa";
           // 
           // cmsKonto_R
           // 
           this.cmsKonto_R.Name = "cmsKonto_R";
           this.cmsKonto_R.Size = new System.Drawing.Size(154, 22);
           this.cmsKonto_R.Tag = "%R";
           this.cmsKonto_R.Text = "%R - rodzaj";
           // 
           // cmsTresc
           // 
           this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_OKRES,
            this.cmsTresc_NrKolejny,
            this.cmsTresc_Rodzaj,
            this.cmsTresc_NrInwentarzowy,
            this.cmsTresc_Nazwa});
           this.cmsTresc.Name = "cmsCeny";
           this.cmsTresc.Size = new System.Drawing.Size(171, 114);
           // 
           // cmsTresc_OKRES
           // 
           this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
           this.cmsTresc_OKRES.Size = new System.Drawing.Size(170, 22);
           this.cmsTresc_OKRES.Tag = "%OKRES";
           this.cmsTresc_OKRES.Text = "%OKRES";
           // 
           // cmsTresc_NrKolejny
           // 
           this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
           this.cmsTresc_NrKolejny.Size = new System.Drawing.Size(170, 22);
           this.cmsTresc_NrKolejny.Text = "%NrKolelny";
           // 
           // cmsTresc_Rodzaj
           // 
           this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
           this.cmsTresc_Rodzaj.Size = new System.Drawing.Size(170, 22);
           this.cmsTresc_Rodzaj.Text = "%Rodzaj";
           // 
           // cmsTresc_NrInwentarzowy
           // 
           this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
           this.cmsTresc_NrInwentarzowy.Size = new System.Drawing.Size(170, 22);
           this.cmsTresc_NrInwentarzowy.Text = "%NrInwentarzowy";
           // 
           // cmsTresc_Nazwa
           // 
           this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
           this.cmsTresc_Nazwa.Size = new System.Drawing.Size(170, 22);
           this.cmsTresc_Nazwa.Text = "%Nazwa";
           // 
           // panKeys
           // 
           this.panKeys.Controls.Add(this.btnExit);
           this.panKeys.Controls.Add(this.btnSave);
           this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
           this.panKeys.Location = new System.Drawing.Point(645, 0);
           this.panKeys.Name = "panKeys";
           this.panKeys.Size = new System.Drawing.Size(101, 349);
           this.panKeys.TabIndex = 12;
           // 
           // btnExit
           // 
           this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.btnExit.CausesValidation = false;
           this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
           this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
           this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
           this.btnExit.Location = new System.Drawing.Point(9, 37);
           this.btnExit.Name = "btnExit";
           this.btnExit.Size = new System.Drawing.Size(80, 25);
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
           this.btnSave.Location = new System.Drawing.Point(9, 6);
           this.btnSave.Name = "btnSave";
           this.btnSave.Size = new System.Drawing.Size(80, 25);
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
           this.panBottom.Location = new System.Drawing.Point(0, 321);
           this.panBottom.Name = "panBottom";
           this.panBottom.Size = new System.Drawing.Size(645, 28);
           this.panBottom.TabIndex = 11;
           // 
           // tbAktualizacja
           // 
           this.tbAktualizacja.AutoSelectText = false;
           this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
           this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
           this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
           this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
           this.tbAktualizacja.Location = new System.Drawing.Point(387, 4);
           this.tbAktualizacja.Name = "tbAktualizacja";
           this.tbAktualizacja.ReadOnly = true;
           this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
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
           this.tbUzytkownik.Location = new System.Drawing.Point(93, 4);
           this.tbUzytkownik.Name = "tbUzytkownik";
           this.tbUzytkownik.ReadOnly = true;
           this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
           this.tbUzytkownik.TabIndex = 1;
           this.tbUzytkownik.TabStop = false;
           // 
           // cbGRej
           // 
           this.cbGRej.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
           this.cbGRej.DisplayMemberColList = new string[0];
           this.cbGRej.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.cbGRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
           this.cbGRej.FocusedForeColor = System.Drawing.Color.Black;
           this.cbGRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
           this.cbGRej.FormattingEnabled = true;
           this.cbGRej.Location = new System.Drawing.Point(130, 92);
           this.cbGRej.MaxDropDownItems = 20;
           this.cbGRej.MaxLength = 3;
           this.cbGRej.Name = "cbGRej";
           this.cbGRej.Size = new System.Drawing.Size(470, 22);
           this.cbGRej.TabIndex = 6;
           this.cbGRej.Validating += new System.ComponentModel.CancelEventHandler(this.cbGRej_Validating);
           this.cbGRej.Validated += new System.EventHandler(this.cbGRej_Validated);
           // 
           // lblSprawozdawczosc
           // 
           this.lblSprawozdawczosc.AutoSize = true;
           this.lblSprawozdawczosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
           this.lblSprawozdawczosc.Location = new System.Drawing.Point(12, 95);
           this.lblSprawozdawczosc.Name = "lblSprawozdawczosc";
           this.lblSprawozdawczosc.Size = new System.Drawing.Size(94, 15);
           this.lblSprawozdawczosc.TabIndex = 5;
           this.lblSprawozdawczosc.Text = "Grupa rejestrów";
           // 
           // chbSA
           // 
           this.chbSA.AutoSize = true;
           this.chbSA.Location = new System.Drawing.Point(130, 120);
           this.chbSA.Name = "chbSA";
           this.chbSA.Size = new System.Drawing.Size(132, 19);
           this.chbSA.TabIndex = 7;
           this.chbSA.Text = "Samofinansowanie";
           this.chbSA.UseVisualStyleBackColor = true;
           // 
           // tbNazwa
           // 
           this.tbNazwa.AllowNegativeSign = false; 
           this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
           this.tbNazwa.AutoSelectText = false;
           this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
           this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
           this.tbNazwa.Location = new System.Drawing.Point(130, 65);
           this.tbNazwa.Name = "tbNazwa";
           this.tbNazwa.Size = new System.Drawing.Size(470, 21);
           this.tbNazwa.TabIndex = 4;
           this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
           this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
           // 
           // lblNazwa
           // 
           this.lblNazwa.AutoSize = true;
           this.lblNazwa.Location = new System.Drawing.Point(12, 68);
           this.lblNazwa.Name = "lblNazwa";
           this.lblNazwa.Size = new System.Drawing.Size(89, 15);
           this.lblNazwa.TabIndex = 3;
           this.lblNazwa.Text = "Nazwa rejestru";
           // 
           // tbNRej
           // 
           this.tbNRej.AllowNegativeSign = false;
           this.tbNRej.AutoSelectText = true;
           this.tbNRej.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
           this.tbNRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
           this.tbNRej.FocusedForeColor = System.Drawing.Color.Black;
           this.tbNRej.Location = new System.Drawing.Point(130, 38);
           this.tbNRej.Name = "tbNRej";
           this.tbNRej.Size = new System.Drawing.Size(52, 21);
           this.tbNRej.TabIndex = 1;
           this.tbNRej.Validating += new System.ComponentModel.CancelEventHandler(this.tbNRej_Validating);
           this.tbNRej.Validated += new System.EventHandler(this.tbNRej_Validated);
           // 
           // lblIDKraju
           // 
           this.lblIDKraju.AutoSize = true;
           this.lblIDKraju.Location = new System.Drawing.Point(12, 39);
           this.lblIDKraju.Name = "lblIDKraju";
           this.lblIDKraju.Size = new System.Drawing.Size(113, 15);
           this.lblIDKraju.TabIndex = 0;
           this.lblIDKraju.Text = "Numer rejestru VAT";
           // 
           // chbVatZapl
           // 
           this.chbVatZapl.AutoSize = true;
           this.chbVatZapl.Location = new System.Drawing.Point(236, 40);
           this.chbVatZapl.Name = "chbVatZapl";
           this.chbVatZapl.Size = new System.Drawing.Size(276, 19);
           this.chbVatZapl.TabIndex = 2;
           this.chbVatZapl.Text = "Okres sprawozdawczy dla VAT wg daty zapłaty";
           this.chbVatZapl.UseVisualStyleBackColor = true;
           // 
           // chbOO
           // 
           this.chbOO.AutoSize = true;
           this.chbOO.Location = new System.Drawing.Point(297, 120);
           this.chbOO.Name = "chbOO";
           this.chbOO.Size = new System.Drawing.Size(142, 19);
           this.chbOO.TabIndex = 8;
           this.chbOO.Text = "Odwrotne obciążenie";
           this.chbOO.UseVisualStyleBackColor = true;
           // 
           // chbZal
           // 
           this.chbZal.AutoSize = true;
           this.chbZal.Location = new System.Drawing.Point(458, 120);
           this.chbZal.Name = "chbZal";
           this.chbZal.Size = new System.Drawing.Size(71, 19);
           this.chbZal.TabIndex = 9;
           this.chbZal.Text = "Zaliczka";
           this.chbZal.UseVisualStyleBackColor = true;
           // 
           // gbDaneKontaktowe
           // 
           this.gbDaneKontaktowe.Controls.Add(this.lblTelefonKom);
           this.gbDaneKontaktowe.Controls.Add(this.tbStawkaVAT);
           this.gbDaneKontaktowe.Controls.Add(this.lblTelefon);
           this.gbDaneKontaktowe.Controls.Add(this.tbGrupyVAT);
           this.gbDaneKontaktowe.Controls.Add(this.lblAdresEMail);
           this.gbDaneKontaktowe.Location = new System.Drawing.Point(16, 178);
           this.gbDaneKontaktowe.Name = "gbDaneKontaktowe";
           this.gbDaneKontaktowe.Size = new System.Drawing.Size(584, 86);
           this.gbDaneKontaktowe.TabIndex = 10;
           this.gbDaneKontaktowe.TabStop = false;
           this.gbDaneKontaktowe.Text = "Dane do rozksięgowania";
           // 
           // lblTelefonKom
           // 
           this.lblTelefonKom.AutoSize = true;
           this.lblTelefonKom.Location = new System.Drawing.Point(415, 47);
           this.lblTelefonKom.Name = "lblTelefonKom";
           this.lblTelefonKom.Size = new System.Drawing.Size(145, 15);
           this.lblTelefonKom.TabIndex = 4;
           this.lblTelefonKom.Text = "(rozdzielone przecinkami";
           // 
           // tbStawkaVAT
           // 
           this.tbStawkaVAT.AutoSelectText = false;
           this.tbStawkaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
           this.tbStawkaVAT.FocusedForeColor = System.Drawing.Color.Black;
           this.tbStawkaVAT.Location = new System.Drawing.Point(101, 20);
           this.tbStawkaVAT.Name = "tbStawkaVAT";
           this.tbStawkaVAT.Size = new System.Drawing.Size(65, 21);
           this.tbStawkaVAT.TabIndex = 1;
           // 
           // lblTelefon
           // 
           this.lblTelefon.AutoSize = true;
           this.lblTelefon.Location = new System.Drawing.Point(14, 23);
           this.lblTelefon.Name = "lblTelefon";
           this.lblTelefon.Size = new System.Drawing.Size(71, 15);
           this.lblTelefon.TabIndex = 0;
           this.lblTelefon.Text = "Stawka VAT";
           // 
           // tbGrupyVAT
           // 
           this.tbGrupyVAT.AutoSelectText = false;
           this.tbGrupyVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
           this.tbGrupyVAT.FocusedForeColor = System.Drawing.Color.Black;
           this.tbGrupyVAT.Location = new System.Drawing.Point(101, 47);
           this.tbGrupyVAT.Name = "tbGrupyVAT";
           this.tbGrupyVAT.Size = new System.Drawing.Size(298, 21);
           this.tbGrupyVAT.TabIndex = 3;
           // 
           // lblAdresEMail
           // 
           this.lblAdresEMail.AutoSize = true;
           this.lblAdresEMail.Location = new System.Drawing.Point(19, 50);
           this.lblAdresEMail.Name = "lblAdresEMail";
           this.lblAdresEMail.Size = new System.Drawing.Size(63, 15);
           this.lblAdresEMail.TabIndex = 2;
           this.lblAdresEMail.Text = "Grupy VAT";
           // 
           // F_WykazRejSzcz_Add
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
           this.CancelButton = this.btnExit;
           this.ClientSize = new System.Drawing.Size(746, 349);
           this.Controls.Add(this.gbDaneKontaktowe);
           this.Controls.Add(this.chbZal);
           this.Controls.Add(this.chbOO);
           this.Controls.Add(this.chbVatZapl);
           this.Controls.Add(this.cbGRej);
           this.Controls.Add(this.lblSprawozdawczosc);
           this.Controls.Add(this.chbSA);
           this.Controls.Add(this.tbNazwa);
           this.Controls.Add(this.lblNazwa);
           this.Controls.Add(this.tbNRej);
           this.Controls.Add(this.lblIDKraju);
           this.Controls.Add(this.panBottom);
           this.Controls.Add(this.panKeys);
           this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
           this.KeyPreview = true;
           this.MaximizeBox = false;
           this.MinimizeBox = false;
           this.Name = "F_WykazRejSzcz_Add";
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
           this.Text = "Wykaz rejestrów VAT    dodawanie/edycja pozycji";
           this.Load += new System.EventHandler(this.F_SchematySzcz_Add_Load);
           this.Shown += new System.EventHandler(this.F_DokSprzedazySzcz_Add_Shown);
           this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematySzcz_Add_KeyDown);
           this.cmsKonto.ResumeLayout(false);
           this.cmsTresc.ResumeLayout(false);
           this.panKeys.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
           this.panBottom.ResumeLayout(false);
           this.panBottom.PerformLayout();
           this.gbDaneKontaktowe.ResumeLayout(false);
           this.gbDaneKontaktowe.PerformLayout();
           this.ResumeLayout(false);
           this.PerformLayout();
        }

#endregion
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_OKRES;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrKolejny;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Rodzaj;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Nazwa;
        private System.Windows.Forms.ContextMenuStrip cmsKonto;
        private System.Windows.Forms.ToolStripMenuItem cmsKonto_G;
        private System.Windows.Forms.ToolStripMenuItem cmsKonto_P;
        private System.Windows.Forms.ToolStripMenuItem cmsKonto_R;
        private gnComboBoxCtrlEx cbGRej;
        private System.Windows.Forms.Label lblSprawozdawczosc;
        private System.Windows.Forms.CheckBox chbSA;
        private gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnTextBoxCtrl tbNRej;
        private System.Windows.Forms.Label lblIDKraju;
        private System.Windows.Forms.CheckBox chbVatZapl;
        private System.Windows.Forms.CheckBox chbZal;
        private System.Windows.Forms.CheckBox chbOO;
        private System.Windows.Forms.GroupBox gbDaneKontaktowe;
        private System.Windows.Forms.Label lblTelefonKom;
        private gnTextBoxCtrl tbStawkaVAT;
        private System.Windows.Forms.Label lblTelefon;
        private gnTextBoxCtrl tbGrupyVAT;
        private System.Windows.Forms.Label lblAdresEMail;
    }
}
