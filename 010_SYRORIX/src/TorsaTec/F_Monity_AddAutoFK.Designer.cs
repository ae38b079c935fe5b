namespace TorsaTec
{
    partial class F_Monity_AddAutoFK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Monity_AddAutoFK));
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPowyzejDni_Dni = new System.Windows.Forms.Label();
            this.lblPowyzejDni = new System.Windows.Forms.Label();
            this.lblNaDzien = new System.Windows.Forms.Label();
            this.lblCoAnalizowac = new System.Windows.Forms.Label();
            this.lblUwzglednicDokumentu = new System.Windows.Forms.Label();
            this.lblTabelaOdsetek = new System.Windows.Forms.Label();
            this.gbParametryOpcjonalne = new System.Windows.Forms.GroupBox();
            this.chWszystkieW = new System.Windows.Forms.CheckBox();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.lWaluta = new System.Windows.Forms.Label();
            this.tbMaskaKonta = new gnCommonControls.gnTextBoxCtrl();
            this.btnMaskaKonta = new System.Windows.Forms.Button();
            this.tbKlienci = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlienci = new System.Windows.Forms.Button();
            this.tbPowyzejKwoty = new gnCommonControls.gnTextBoxCtrl();
            this.lblKwotaPowyzej = new System.Windows.Forms.Label();
            this.dtpOdsetkiOd = new gnCommonControls.gnDateTimePicker();
            this.lblOdsetkiOd = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.cbTabelaOdsetek = new gnCommonControls.gnComboBoxCtrl();
            this.cbUwzglednicDokumenty = new gnCommonControls.gnComboBoxCtrl();
            this.cbCoAnalizowac = new gnCommonControls.gnComboBoxCtrl();
            this.cbTypKlientow = new gnCommonControls.gnComboBoxCtrl();
            this.tbPowyzejDni = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataMonitu = new gnCommonControls.gnDateTimePicker();
            this.cbTabelaOdsetekU = new gnCommonControls.gnComboBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.chZawszeU = new System.Windows.Forms.CheckBox();
            this.dtpDataWOd = new gnCommonControls.gnDateTimePicker();
            this.lblDataWystOd = new System.Windows.Forms.Label();
            this.dtpDataWDo = new gnCommonControls.gnDateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.gbParametryOpcjonalne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdsetkiOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataMonitu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWDo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 502);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(597, 23);
            this.pbProgress.TabIndex = 18;
            this.pbProgress.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(512, 48);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 20;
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
            this.btnSave.Location = new System.Drawing.Point(512, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "Wygeneruj dla klientów:";
            // 
            // lblPowyzejDni_Dni
            // 
            this.lblPowyzejDni_Dni.AutoSize = true;
            this.lblPowyzejDni_Dni.Location = new System.Drawing.Point(230, 230);
            this.lblPowyzejDni_Dni.Name = "lblPowyzejDni_Dni";
            this.lblPowyzejDni_Dni.Size = new System.Drawing.Size(24, 15);
            this.lblPowyzejDni_Dni.TabIndex = 15;
            this.lblPowyzejDni_Dni.Text = "dni";
            // 
            // lblPowyzejDni
            // 
            this.lblPowyzejDni.AutoSize = true;
            this.lblPowyzejDni.Location = new System.Drawing.Point(14, 230);
            this.lblPowyzejDni.Name = "lblPowyzejDni";
            this.lblPowyzejDni.Size = new System.Drawing.Size(157, 15);
            this.lblPowyzejDni.TabIndex = 13;
            this.lblPowyzejDni.Text = "Przeterminowane powyżej: ";
            // 
            // lblNaDzien
            // 
            this.lblNaDzien.AutoSize = true;
            this.lblNaDzien.Location = new System.Drawing.Point(12, 33);
            this.lblNaDzien.Name = "lblNaDzien";
            this.lblNaDzien.Size = new System.Drawing.Size(56, 15);
            this.lblNaDzien.TabIndex = 0;
            this.lblNaDzien.Text = "Na dzień";
            // 
            // lblCoAnalizowac
            // 
            this.lblCoAnalizowac.AutoSize = true;
            this.lblCoAnalizowac.Location = new System.Drawing.Point(14, 147);
            this.lblCoAnalizowac.Name = "lblCoAnalizowac";
            this.lblCoAnalizowac.Size = new System.Drawing.Size(87, 15);
            this.lblCoAnalizowac.TabIndex = 7;
            this.lblCoAnalizowac.Text = "Co analizować";
            // 
            // lblUwzglednicDokumentu
            // 
            this.lblUwzglednicDokumentu.AutoSize = true;
            this.lblUwzglednicDokumentu.Location = new System.Drawing.Point(14, 176);
            this.lblUwzglednicDokumentu.Name = "lblUwzglednicDokumentu";
            this.lblUwzglednicDokumentu.Size = new System.Drawing.Size(134, 15);
            this.lblUwzglednicDokumentu.TabIndex = 9;
            this.lblUwzglednicDokumentu.Text = "Uwzględnić dokumenty";
            // 
            // lblTabelaOdsetek
            // 
            this.lblTabelaOdsetek.AutoSize = true;
            this.lblTabelaOdsetek.Location = new System.Drawing.Point(14, 118);
            this.lblTabelaOdsetek.Name = "lblTabelaOdsetek";
            this.lblTabelaOdsetek.Size = new System.Drawing.Size(148, 15);
            this.lblTabelaOdsetek.TabIndex = 5;
            this.lblTabelaOdsetek.Text = "Tabela odsetek za zwłokę";
            // 
            // gbParametryOpcjonalne
            // 
            this.gbParametryOpcjonalne.Controls.Add(this.dtpDataWDo);
            this.gbParametryOpcjonalne.Controls.Add(this.lblDoDnia);
            this.gbParametryOpcjonalne.Controls.Add(this.dtpDataWOd);
            this.gbParametryOpcjonalne.Controls.Add(this.lblDataWystOd);
            this.gbParametryOpcjonalne.Controls.Add(this.chWszystkieW);
            this.gbParametryOpcjonalne.Controls.Add(this.cbWaluta);
            this.gbParametryOpcjonalne.Controls.Add(this.lWaluta);
            this.gbParametryOpcjonalne.Controls.Add(this.tbMaskaKonta);
            this.gbParametryOpcjonalne.Controls.Add(this.btnMaskaKonta);
            this.gbParametryOpcjonalne.Controls.Add(this.tbKlienci);
            this.gbParametryOpcjonalne.Controls.Add(this.btnKlienci);
            this.gbParametryOpcjonalne.Controls.Add(this.tbPowyzejKwoty);
            this.gbParametryOpcjonalne.Controls.Add(this.lblKwotaPowyzej);
            this.gbParametryOpcjonalne.Controls.Add(this.dtpOdsetkiOd);
            this.gbParametryOpcjonalne.Controls.Add(this.lblOdsetkiOd);
            this.gbParametryOpcjonalne.Location = new System.Drawing.Point(21, 268);
            this.gbParametryOpcjonalne.Name = "gbParametryOpcjonalne";
            this.gbParametryOpcjonalne.Size = new System.Drawing.Size(536, 204);
            this.gbParametryOpcjonalne.TabIndex = 16;
            this.gbParametryOpcjonalne.TabStop = false;
            this.gbParametryOpcjonalne.Text = "Parametry opcjonalne";
            // 
            // chWszystkieW
            // 
            this.chWszystkieW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWszystkieW.AutoSize = true;
            this.chWszystkieW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chWszystkieW.Location = new System.Drawing.Point(270, 159);
            this.chWszystkieW.Name = "chWszystkieW";
            this.chWszystkieW.Size = new System.Drawing.Size(114, 19);
            this.chWszystkieW.TabIndex = 0;
            this.chWszystkieW.Text = "wszystkie waluty";
            this.chWszystkieW.UseVisualStyleBackColor = true;
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.DisplayMemberColList = new string[0];
            this.cbWaluta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(113, 159);
            this.cbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(108, 22);
            this.cbWaluta.TabIndex = 14;
            this.cbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbWaluta_KeyDown);
            // 
            // lWaluta
            // 
            this.lWaluta.AutoSize = true;
            this.lWaluta.Location = new System.Drawing.Point(9, 162);
            this.lWaluta.Name = "lWaluta";
            this.lWaluta.Size = new System.Drawing.Size(45, 15);
            this.lWaluta.TabIndex = 13;
            this.lWaluta.Text = "Waluta";
            // 
            // tbMaskaKonta
            // 
            this.tbMaskaKonta.AutoSelectText = false;
            this.tbMaskaKonta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaskaKonta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaskaKonta.Hint = null;
            this.tbMaskaKonta.HintForeColor = System.Drawing.Color.Gray;
            this.tbMaskaKonta.Location = new System.Drawing.Point(113, 128);
            this.tbMaskaKonta.MaxLength = 200;
            this.tbMaskaKonta.Name = "tbMaskaKonta";
            this.tbMaskaKonta.Size = new System.Drawing.Size(376, 21);
            this.tbMaskaKonta.TabIndex = 12;
            // 
            // btnMaskaKonta
            // 
            this.btnMaskaKonta.CausesValidation = false;
            this.btnMaskaKonta.FlatAppearance.BorderSize = 0;
            this.btnMaskaKonta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaskaKonta.Image = ((System.Drawing.Image)(resources.GetObject("btnMaskaKonta.Image")));
            this.btnMaskaKonta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMaskaKonta.Location = new System.Drawing.Point(6, 127);
            this.btnMaskaKonta.Name = "btnMaskaKonta";
            this.btnMaskaKonta.Size = new System.Drawing.Size(99, 23);
            this.btnMaskaKonta.TabIndex = 11;
            this.btnMaskaKonta.Text = "Maska konta";
            this.btnMaskaKonta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaskaKonta.UseVisualStyleBackColor = true;
            this.btnMaskaKonta.Click += new System.EventHandler(this.btnMaskaKonta_Click);
            // 
            // tbKlienci
            // 
            this.tbKlienci.AutoSelectText = false;
            this.tbKlienci.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlienci.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlienci.Hint = null;
            this.tbKlienci.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlienci.Location = new System.Drawing.Point(113, 100);
            this.tbKlienci.MaxLength = 200;
            this.tbKlienci.Name = "tbKlienci";
            this.tbKlienci.Size = new System.Drawing.Size(376, 21);
            this.tbKlienci.TabIndex = 10;
            // 
            // btnKlienci
            // 
            this.btnKlienci.CausesValidation = false;
            this.btnKlienci.FlatAppearance.BorderSize = 0;
            this.btnKlienci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlienci.Image = ((System.Drawing.Image)(resources.GetObject("btnKlienci.Image")));
            this.btnKlienci.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlienci.Location = new System.Drawing.Point(6, 99);
            this.btnKlienci.Name = "btnKlienci";
            this.btnKlienci.Size = new System.Drawing.Size(99, 23);
            this.btnKlienci.TabIndex = 9;
            this.btnKlienci.Text = "Klienci";
            this.btnKlienci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlienci.UseVisualStyleBackColor = true;
            this.btnKlienci.Click += new System.EventHandler(this.btnKlienci_Click);
            // 
            // tbPowyzejKwoty
            // 
            this.tbPowyzejKwoty.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPowyzejKwoty.AllowNegativeSign = false;
            this.tbPowyzejKwoty.AutoSelectText = true;
            this.tbPowyzejKwoty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowyzejKwoty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowyzejKwoty.Hint = null;
            this.tbPowyzejKwoty.HintForeColor = System.Drawing.Color.Gray;
            this.tbPowyzejKwoty.Location = new System.Drawing.Point(172, 73);
            this.tbPowyzejKwoty.Name = "tbPowyzejKwoty";
            this.tbPowyzejKwoty.Size = new System.Drawing.Size(47, 21);
            this.tbPowyzejKwoty.TabIndex = 8;
            this.tbPowyzejKwoty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKwotaPowyzej
            // 
            this.lblKwotaPowyzej.AutoSize = true;
            this.lblKwotaPowyzej.Location = new System.Drawing.Point(9, 76);
            this.lblKwotaPowyzej.Name = "lblKwotaPowyzej";
            this.lblKwotaPowyzej.Size = new System.Drawing.Size(152, 15);
            this.lblKwotaPowyzej.TabIndex = 7;
            this.lblKwotaPowyzej.Text = "Kwota do zapłaty powyżej: ";
            // 
            // dtpOdsetkiOd
            // 
            this.dtpOdsetkiOd.AllowNull = true;
            this.dtpOdsetkiOd.Location = new System.Drawing.Point(154, 20);
            this.dtpOdsetkiOd.Name = "dtpOdsetkiOd";
            this.dtpOdsetkiOd.NullText = "-";
            this.dtpOdsetkiOd.ShowWeekNumbers = true;
            this.dtpOdsetkiOd.Size = new System.Drawing.Size(105, 21);
            this.dtpOdsetkiOd.TabIndex = 1;
            this.dtpOdsetkiOd.Value = new System.DateTime(2022, 10, 28, 0, 0, 0, 0);
            // 
            // lblOdsetkiOd
            // 
            this.lblOdsetkiOd.AutoSize = true;
            this.lblOdsetkiOd.Location = new System.Drawing.Point(9, 25);
            this.lblOdsetkiOd.Name = "lblOdsetkiOd";
            this.lblOdsetkiOd.Size = new System.Drawing.Size(92, 15);
            this.lblOdsetkiOd.TabIndex = 0;
            this.lblOdsetkiOd.Text = "Odsetki od dnia";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(15, 475);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(594, 24);
            this.lblInfo.TabIndex = 17;
            this.lblInfo.Text = "...";
            // 
            // cbTabelaOdsetek
            // 
            this.cbTabelaOdsetek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTabelaOdsetek.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTabelaOdsetek.FormattingEnabled = true;
            this.cbTabelaOdsetek.Items.AddRange(new object[] {
            "wszystko",
            "bez archiwum",
            "tylko archiwum"});
            this.cbTabelaOdsetek.Location = new System.Drawing.Point(177, 111);
            this.cbTabelaOdsetek.Name = "cbTabelaOdsetek";
            this.cbTabelaOdsetek.Size = new System.Drawing.Size(300, 23);
            this.cbTabelaOdsetek.TabIndex = 6;
            // 
            // cbUwzglednicDokumenty
            // 
            this.cbUwzglednicDokumenty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbUwzglednicDokumenty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbUwzglednicDokumenty.FormattingEnabled = true;
            this.cbUwzglednicDokumenty.Items.AddRange(new object[] {
            "wszystkie",
            "tylko zatwierdzone"});
            this.cbUwzglednicDokumenty.Location = new System.Drawing.Point(177, 169);
            this.cbUwzglednicDokumenty.Name = "cbUwzglednicDokumenty";
            this.cbUwzglednicDokumenty.Size = new System.Drawing.Size(300, 23);
            this.cbUwzglednicDokumenty.TabIndex = 10;
            // 
            // cbCoAnalizowac
            // 
            this.cbCoAnalizowac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCoAnalizowac.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCoAnalizowac.FormattingEnabled = true;
            this.cbCoAnalizowac.Items.AddRange(new object[] {
            "wszystko",
            "bez archiwum",
            "tylko archiwum"});
            this.cbCoAnalizowac.Location = new System.Drawing.Point(177, 140);
            this.cbCoAnalizowac.Name = "cbCoAnalizowac";
            this.cbCoAnalizowac.Size = new System.Drawing.Size(300, 23);
            this.cbCoAnalizowac.TabIndex = 8;
            // 
            // cbTypKlientow
            // 
            this.cbTypKlientow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypKlientow.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypKlientow.FormattingEnabled = true;
            this.cbTypKlientow.Items.AddRange(new object[] {
            "wszyscy",
            "tylko powiadomienie mailowe",
            "tylko bez maila (wydruk)"});
            this.cbTypKlientow.Location = new System.Drawing.Point(177, 198);
            this.cbTypKlientow.Name = "cbTypKlientow";
            this.cbTypKlientow.Size = new System.Drawing.Size(300, 23);
            this.cbTypKlientow.TabIndex = 12;
            // 
            // tbPowyzejDni
            // 
            this.tbPowyzejDni.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbPowyzejDni.AllowNegativeSign = false;
            this.tbPowyzejDni.AutoSelectText = true;
            this.tbPowyzejDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowyzejDni.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowyzejDni.Hint = null;
            this.tbPowyzejDni.HintForeColor = System.Drawing.Color.Gray;
            this.tbPowyzejDni.Location = new System.Drawing.Point(177, 227);
            this.tbPowyzejDni.Name = "tbPowyzejDni";
            this.tbPowyzejDni.Size = new System.Drawing.Size(47, 21);
            this.tbPowyzejDni.TabIndex = 14;
            this.tbPowyzejDni.Text = "0";
            this.tbPowyzejDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpDataMonitu
            // 
            this.dtpDataMonitu.AllowNull = false;
            this.dtpDataMonitu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataMonitu.Location = new System.Drawing.Point(175, 28);
            this.dtpDataMonitu.Name = "dtpDataMonitu";
            this.dtpDataMonitu.ShowWeekNumbers = true;
            this.dtpDataMonitu.Size = new System.Drawing.Size(105, 23);
            this.dtpDataMonitu.TabIndex = 1;
            this.dtpDataMonitu.Value = new System.DateTime(2022, 10, 28, 0, 0, 0, 0);
            // 
            // cbTabelaOdsetekU
            // 
            this.cbTabelaOdsetekU.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTabelaOdsetekU.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTabelaOdsetekU.FormattingEnabled = true;
            this.cbTabelaOdsetekU.Items.AddRange(new object[] {
            "wszystko",
            "bez archiwum",
            "tylko archiwum"});
            this.cbTabelaOdsetekU.Location = new System.Drawing.Point(175, 55);
            this.cbTabelaOdsetekU.Name = "cbTabelaOdsetekU";
            this.cbTabelaOdsetekU.Size = new System.Drawing.Size(300, 23);
            this.cbTabelaOdsetekU.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tabela odsetek ustawowych";
            // 
            // chZawszeU
            // 
            this.chZawszeU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chZawszeU.AutoSize = true;
            this.chZawszeU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZawszeU.Location = new System.Drawing.Point(166, 86);
            this.chZawszeU.Name = "chZawszeU";
            this.chZawszeU.Size = new System.Drawing.Size(268, 19);
            this.chZawszeU.TabIndex = 4;
            this.chZawszeU.Text = "zawsze liczyć odsetki ustawowe (od 31 dnia)";
            this.chZawszeU.UseVisualStyleBackColor = true;
            // 
            // dtpDataWOd
            // 
            this.dtpDataWOd.AllowNull = true;
            this.dtpDataWOd.Location = new System.Drawing.Point(154, 46);
            this.dtpDataWOd.Name = "dtpDataWOd";
            this.dtpDataWOd.NullText = "-";
            this.dtpDataWOd.ShowWeekNumbers = true;
            this.dtpDataWOd.Size = new System.Drawing.Size(105, 21);
            this.dtpDataWOd.TabIndex = 4;
            this.dtpDataWOd.Value = new System.DateTime(2022, 10, 28, 0, 0, 0, 0);
            // 
            // lblDataWystOd
            // 
            this.lblDataWystOd.AutoSize = true;
            this.lblDataWystOd.Location = new System.Drawing.Point(9, 51);
            this.lblDataWystOd.Name = "lblDataWystOd";
            this.lblDataWystOd.Size = new System.Drawing.Size(106, 15);
            this.lblDataWystOd.TabIndex = 3;
            this.lblDataWystOd.Text = "Data wyst. od dnia";
            // 
            // dtpDataWDo
            // 
            this.dtpDataWDo.AllowNull = true;
            this.dtpDataWDo.Location = new System.Drawing.Point(384, 46);
            this.dtpDataWDo.Name = "dtpDataWDo";
            this.dtpDataWDo.NullText = "-";
            this.dtpDataWDo.ShowWeekNumbers = true;
            this.dtpDataWDo.Size = new System.Drawing.Size(105, 21);
            this.dtpDataWDo.TabIndex = 6;
            this.dtpDataWDo.Value = new System.DateTime(2022, 10, 28, 0, 0, 0, 0);
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(316, 51);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(48, 15);
            this.lblDoDnia.TabIndex = 5;
            this.lblDoDnia.Text = "do dnia";
            // 
            // F_Monity_AddAutoFK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(618, 534);
            this.Controls.Add(this.chZawszeU);
            this.Controls.Add(this.cbTabelaOdsetekU);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.gbParametryOpcjonalne);
            this.Controls.Add(this.cbTabelaOdsetek);
            this.Controls.Add(this.lblTabelaOdsetek);
            this.Controls.Add(this.cbUwzglednicDokumenty);
            this.Controls.Add(this.lblUwzglednicDokumentu);
            this.Controls.Add(this.cbCoAnalizowac);
            this.Controls.Add(this.lblCoAnalizowac);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbTypKlientow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPowyzejDni_Dni);
            this.Controls.Add(this.tbPowyzejDni);
            this.Controls.Add(this.lblPowyzejDni);
            this.Controls.Add(this.dtpDataMonitu);
            this.Controls.Add(this.lblNaDzien);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Monity_AddAutoFK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generowanie monitów/not z FK";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Monity_AddAutoFK_FormClosed);
            this.Load += new System.EventHandler(this.F_Monity_AddAutoFK_Load);
            this.Shown += new System.EventHandler(this.F_Monity_AddAutoFK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Monity_AddAutoFK_KeyDown);
            this.gbParametryOpcjonalne.ResumeLayout(false);
            this.gbParametryOpcjonalne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdsetkiOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataMonitu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWDo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnComboBoxCtrl cbTypKlientow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPowyzejDni_Dni;
        private gnCommonControls.gnTextBoxCtrl tbPowyzejDni;
        private System.Windows.Forms.Label lblPowyzejDni;
        private gnCommonControls.gnDateTimePicker dtpDataMonitu;
        private System.Windows.Forms.Label lblNaDzien;
        private gnCommonControls.gnComboBoxCtrl cbCoAnalizowac;
        private System.Windows.Forms.Label lblCoAnalizowac;
        private gnCommonControls.gnComboBoxCtrl cbUwzglednicDokumenty;
        private System.Windows.Forms.Label lblUwzglednicDokumentu;
        private gnCommonControls.gnComboBoxCtrl cbTabelaOdsetek;
        private System.Windows.Forms.Label lblTabelaOdsetek;
        private System.Windows.Forms.GroupBox gbParametryOpcjonalne;
        private gnCommonControls.gnTextBoxCtrl tbPowyzejKwoty;
        private System.Windows.Forms.Label lblKwotaPowyzej;
        private gnCommonControls.gnDateTimePicker dtpOdsetkiOd;
        private System.Windows.Forms.Label lblOdsetkiOd;
        private gnCommonControls.gnTextBoxCtrl tbMaskaKonta;
        private System.Windows.Forms.Button btnMaskaKonta;
        private gnCommonControls.gnTextBoxCtrl tbKlienci;
        private System.Windows.Forms.Button btnKlienci;
        private System.Windows.Forms.Label lblInfo;
        private gnCommonControls.gnComboBoxCtrlEx cbWaluta;
        private System.Windows.Forms.Label lWaluta;
        private System.Windows.Forms.CheckBox chWszystkieW;
        private gnCommonControls.gnComboBoxCtrl cbTabelaOdsetekU;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chZawszeU;
        private gnCommonControls.gnDateTimePicker dtpDataWDo;
        private System.Windows.Forms.Label lblDoDnia;
        private gnCommonControls.gnDateTimePicker dtpDataWOd;
        private System.Windows.Forms.Label lblDataWystOd;
    }
}
