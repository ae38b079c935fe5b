namespace TorsaTec
{
    partial class F_JK_PlanKont_Add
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_PlanKont_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblRozrachunki = new System.Windows.Forms.Label();
            this.panInfoAktualizacja = new System.Windows.Forms.Panel();
            this.tbKonto = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbParametry = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chbAP = new System.Windows.Forms.CheckBox();
            this.chbRozksieguj = new System.Windows.Forms.CheckBox();
            this.chbWprow = new System.Windows.Forms.CheckBox();
            this.chbZlecenia = new System.Windows.Forms.CheckBox();
            this.chbObiektEwid = new System.Windows.Forms.CheckBox();
            this.chbFifoK = new System.Windows.Forms.CheckBox();
            this.chbFifo = new System.Windows.Forms.CheckBox();
            this.chbWaluta = new System.Windows.Forms.CheckBox();
            this.rbAnalityka = new System.Windows.Forms.RadioButton();
            this.rbSyntetyka = new System.Windows.Forms.RadioButton();
            this.lblTypKonta = new System.Windows.Forms.Label();
            this.lblJednostkiNaturalne = new System.Windows.Forms.Label();
            this.lblSprawozdawczosc = new System.Windows.Forms.Label();
            this.gbZnacznikiJPK = new System.Windows.Forms.GroupBox();
            this.btnZnajdzZnacznikJPK_3 = new System.Windows.Forms.Button();
            this.btnZnajdzZnacznikJPK_2 = new System.Windows.Forms.Button();
            this.btnZnajdzZnacznikJPK_1 = new System.Windows.Forms.Button();
            this.lblS12_3 = new System.Windows.Forms.Label();
            this.lblS12_2 = new System.Windows.Forms.Label();
            this.lblS12_1 = new System.Windows.Forms.Label();
            this.gbBO = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chbTypBO = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbKB = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbKPIR = new System.Windows.Forms.GroupBox();
            this.lblKolWN = new System.Windows.Forms.Label();
            this.lblKolMa = new System.Windows.Forms.Label();
            this.cbSaldo = new gnCommonControls.gnComboBoxCtrl();
            this.cbTypJN = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbSprawozdawczosc = new gnCommonControls.gnComboBoxCtrl();
            this.cbZnacznikJPKS12_3 = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbZnacznikJPKS12_2 = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbZnacznikJPKS12_1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbKontoNBO = new gnCommonControls.gnTextBoxCtrl();
            this.cbStronaB = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbSposobB = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbKosztB = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbKolMa = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbkolWn = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.cbRozrachunki = new gnCommonControls.gnComboBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panInfoAktualizacja.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbParametry.SuspendLayout();
            this.gbZnacznikiJPK.SuspendLayout();
            this.gbBO.SuspendLayout();
            this.gbKB.SuspendLayout();
            this.gbKPIR.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(488, 8);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(46, 20);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(60, 8);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(102, 20);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(786, 69);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(102, 34);
            this.btnExit.TabIndex = 11;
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
            this.btnSave.Location = new System.Drawing.Point(786, 28);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 34);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(34, 64);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(57, 20);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // lblRozrachunki
            // 
            this.lblRozrachunki.AutoSize = true;
            this.lblRozrachunki.Location = new System.Drawing.Point(33, 100);
            this.lblRozrachunki.Name = "lblRozrachunki";
            this.lblRozrachunki.Size = new System.Drawing.Size(98, 20);
            this.lblRozrachunki.TabIndex = 4;
            this.lblRozrachunki.Text = "Rozrachunki";
            // 
            // panInfoAktualizacja
            // 
            this.panInfoAktualizacja.Controls.Add(this.tbAktualizacja);
            this.panInfoAktualizacja.Controls.Add(lblDataWprowadzenia);
            this.panInfoAktualizacja.Controls.Add(this.tbUzytkownik);
            this.panInfoAktualizacja.Controls.Add(lblWprowadzil);
            this.panInfoAktualizacja.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panInfoAktualizacja.Location = new System.Drawing.Point(0, 798);
            this.panInfoAktualizacja.Margin = new System.Windows.Forms.Padding(0);
            this.panInfoAktualizacja.Name = "panInfoAktualizacja";
            this.panInfoAktualizacja.Size = new System.Drawing.Size(904, 38);
            this.panInfoAktualizacja.TabIndex = 9;
            // 
            // tbKonto
            // 
            this.tbKonto.AsciiOnly = true;
            this.tbKonto.Location = new System.Drawing.Point(160, 28);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(380, 26);
            this.tbKonto.SkipLiterals = false;
            this.tbKonto.TabIndex = 1;
            this.tbKonto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKonto_KeyPress);
            this.tbKonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyUp);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Konto";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gbParametry);
            this.flowLayoutPanel1.Controls.Add(this.gbZnacznikiJPK);
            this.flowLayoutPanel1.Controls.Add(this.gbBO);
            this.flowLayoutPanel1.Controls.Add(this.gbKB);
            this.flowLayoutPanel1.Controls.Add(this.gbKPIR);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(24, 131);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(880, 663);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // gbParametry
            // 
            this.gbParametry.Controls.Add(this.cbSaldo);
            this.gbParametry.Controls.Add(this.label5);
            this.gbParametry.Controls.Add(this.chbAP);
            this.gbParametry.Controls.Add(this.chbRozksieguj);
            this.gbParametry.Controls.Add(this.chbWprow);
            this.gbParametry.Controls.Add(this.chbZlecenia);
            this.gbParametry.Controls.Add(this.chbObiektEwid);
            this.gbParametry.Controls.Add(this.chbFifoK);
            this.gbParametry.Controls.Add(this.chbFifo);
            this.gbParametry.Controls.Add(this.chbWaluta);
            this.gbParametry.Controls.Add(this.rbAnalityka);
            this.gbParametry.Controls.Add(this.rbSyntetyka);
            this.gbParametry.Controls.Add(this.lblTypKonta);
            this.gbParametry.Controls.Add(this.cbTypJN);
            this.gbParametry.Controls.Add(this.lblJednostkiNaturalne);
            this.gbParametry.Controls.Add(this.cbSprawozdawczosc);
            this.gbParametry.Controls.Add(this.lblSprawozdawczosc);
            this.gbParametry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbParametry.Location = new System.Drawing.Point(3, 4);
            this.gbParametry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbParametry.Name = "gbParametry";
            this.gbParametry.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbParametry.Size = new System.Drawing.Size(820, 270);
            this.gbParametry.TabIndex = 0;
            this.gbParametry.TabStop = false;
            this.gbParametry.Text = "Parametry związane z ewidencją księgową";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(542, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(242, 20);
            this.label5.TabIndex = 15;
            this.label5.Text = "Obroty i salda kont księgi głównej";
            // 
            // chbAP
            // 
            this.chbAP.AutoSize = true;
            this.chbAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbAP.Location = new System.Drawing.Point(101, 237);
            this.chbAP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbAP.Name = "chbAP";
            this.chbAP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbAP.Size = new System.Drawing.Size(177, 24);
            this.chbAP.TabIndex = 14;
            this.chbAP.Text = "analityka produktowa";
            this.chbAP.UseVisualStyleBackColor = true;
            // 
            // chbRozksieguj
            // 
            this.chbRozksieguj.AutoSize = true;
            this.chbRozksieguj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbRozksieguj.Location = new System.Drawing.Point(9, 217);
            this.chbRozksieguj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbRozksieguj.Name = "chbRozksieguj";
            this.chbRozksieguj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbRozksieguj.Size = new System.Drawing.Size(269, 24);
            this.chbRozksieguj.TabIndex = 13;
            this.chbRozksieguj.Text = "ewidencja pozabilansowa kosztów";
            this.chbRozksieguj.UseVisualStyleBackColor = true;
            // 
            // chbWprow
            // 
            this.chbWprow.AutoSize = true;
            this.chbWprow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbWprow.Location = new System.Drawing.Point(560, 42);
            this.chbWprow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbWprow.Name = "chbWprow";
            this.chbWprow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbWprow.Size = new System.Drawing.Size(173, 24);
            this.chbWprow.TabIndex = 3;
            this.chbWprow.Text = "rejestracja na koncie";
            this.chbWprow.UseVisualStyleBackColor = true;
            // 
            // chbZlecenia
            // 
            this.chbZlecenia.AutoSize = true;
            this.chbZlecenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbZlecenia.Location = new System.Drawing.Point(192, 197);
            this.chbZlecenia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbZlecenia.Name = "chbZlecenia";
            this.chbZlecenia.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbZlecenia.Size = new System.Drawing.Size(86, 24);
            this.chbZlecenia.TabIndex = 12;
            this.chbZlecenia.Text = "zlecenia";
            this.chbZlecenia.UseVisualStyleBackColor = true;
            // 
            // chbObiektEwid
            // 
            this.chbObiektEwid.AutoSize = true;
            this.chbObiektEwid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbObiektEwid.Location = new System.Drawing.Point(110, 177);
            this.chbObiektEwid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbObiektEwid.Name = "chbObiektEwid";
            this.chbObiektEwid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbObiektEwid.Size = new System.Drawing.Size(168, 24);
            this.chbObiektEwid.TabIndex = 11;
            this.chbObiektEwid.Text = "obiekty ewidencyjne";
            this.chbObiektEwid.UseVisualStyleBackColor = true;
            // 
            // chbFifoK
            // 
            this.chbFifoK.AutoSize = true;
            this.chbFifoK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbFifoK.Location = new System.Drawing.Point(498, 157);
            this.chbFifoK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbFifoK.Name = "chbFifoK";
            this.chbFifoK.Size = new System.Drawing.Size(105, 24);
            this.chbFifoK.TabIndex = 10;
            this.chbFifoK.Text = "z kredytem";
            this.chbFifoK.UseVisualStyleBackColor = true;
            // 
            // chbFifo
            // 
            this.chbFifo.AutoSize = true;
            this.chbFifo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbFifo.Location = new System.Drawing.Point(318, 157);
            this.chbFifo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbFifo.Name = "chbFifo";
            this.chbFifo.Size = new System.Drawing.Size(150, 24);
            this.chbFifo.TabIndex = 9;
            this.chbFifo.Text = "rozchód wg FIFO";
            this.chbFifo.UseVisualStyleBackColor = true;
            this.chbFifo.Validating += new System.ComponentModel.CancelEventHandler(this.chbFifo_Validating);
            this.chbFifo.Validated += new System.EventHandler(this.chbFifo_Validated);
            // 
            // chbWaluta
            // 
            this.chbWaluta.AutoSize = true;
            this.chbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbWaluta.Location = new System.Drawing.Point(204, 157);
            this.chbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbWaluta.Name = "chbWaluta";
            this.chbWaluta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbWaluta.Size = new System.Drawing.Size(74, 24);
            this.chbWaluta.TabIndex = 8;
            this.chbWaluta.Text = "waluta";
            this.chbWaluta.UseVisualStyleBackColor = true;
            this.chbWaluta.CheckedChanged += new System.EventHandler(this.chbWaluta_CheckedChanged);
            this.chbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.chbWaluta_Validating);
            this.chbWaluta.Validated += new System.EventHandler(this.chbWaluta_Validated);
            // 
            // rbAnalityka
            // 
            this.rbAnalityka.AutoSize = true;
            this.rbAnalityka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbAnalityka.Location = new System.Drawing.Point(293, 40);
            this.rbAnalityka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbAnalityka.Name = "rbAnalityka";
            this.rbAnalityka.Size = new System.Drawing.Size(89, 24);
            this.rbAnalityka.TabIndex = 2;
            this.rbAnalityka.Text = "analityka";
            this.rbAnalityka.UseVisualStyleBackColor = true;
            // 
            // rbSyntetyka
            // 
            this.rbSyntetyka.AutoSize = true;
            this.rbSyntetyka.Checked = true;
            this.rbSyntetyka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbSyntetyka.Location = new System.Drawing.Point(163, 40);
            this.rbSyntetyka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbSyntetyka.Name = "rbSyntetyka";
            this.rbSyntetyka.Size = new System.Drawing.Size(94, 24);
            this.rbSyntetyka.TabIndex = 1;
            this.rbSyntetyka.TabStop = true;
            this.rbSyntetyka.Text = "syntetyka";
            this.rbSyntetyka.UseVisualStyleBackColor = true;
            // 
            // lblTypKonta
            // 
            this.lblTypKonta.AutoSize = true;
            this.lblTypKonta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTypKonta.Location = new System.Drawing.Point(18, 42);
            this.lblTypKonta.Name = "lblTypKonta";
            this.lblTypKonta.Size = new System.Drawing.Size(78, 20);
            this.lblTypKonta.TabIndex = 0;
            this.lblTypKonta.Text = "Typ konta";
            // 
            // lblJednostkiNaturalne
            // 
            this.lblJednostkiNaturalne.AutoSize = true;
            this.lblJednostkiNaturalne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJednostkiNaturalne.Location = new System.Drawing.Point(18, 116);
            this.lblJednostkiNaturalne.Name = "lblJednostkiNaturalne";
            this.lblJednostkiNaturalne.Size = new System.Drawing.Size(128, 20);
            this.lblJednostkiNaturalne.TabIndex = 6;
            this.lblJednostkiNaturalne.Text = "Jedn. natur. (typ)";
            // 
            // lblSprawozdawczosc
            // 
            this.lblSprawozdawczosc.AutoSize = true;
            this.lblSprawozdawczosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprawozdawczosc.Location = new System.Drawing.Point(18, 78);
            this.lblSprawozdawczosc.Name = "lblSprawozdawczosc";
            this.lblSprawozdawczosc.Size = new System.Drawing.Size(141, 20);
            this.lblSprawozdawczosc.TabIndex = 4;
            this.lblSprawozdawczosc.Text = "Sprawozdawczość";
            // 
            // gbZnacznikiJPK
            // 
            this.gbZnacznikiJPK.Controls.Add(this.btnZnajdzZnacznikJPK_3);
            this.gbZnacznikiJPK.Controls.Add(this.btnZnajdzZnacznikJPK_2);
            this.gbZnacznikiJPK.Controls.Add(this.btnZnajdzZnacznikJPK_1);
            this.gbZnacznikiJPK.Controls.Add(this.lblS12_3);
            this.gbZnacznikiJPK.Controls.Add(this.cbZnacznikJPKS12_3);
            this.gbZnacznikiJPK.Controls.Add(this.lblS12_2);
            this.gbZnacznikiJPK.Controls.Add(this.cbZnacznikJPKS12_2);
            this.gbZnacznikiJPK.Controls.Add(this.lblS12_1);
            this.gbZnacznikiJPK.Controls.Add(this.cbZnacznikJPKS12_1);
            this.gbZnacznikiJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbZnacznikiJPK.Location = new System.Drawing.Point(3, 281);
            this.gbZnacznikiJPK.Name = "gbZnacznikiJPK";
            this.gbZnacznikiJPK.Size = new System.Drawing.Size(819, 98);
            this.gbZnacznikiJPK.TabIndex = 1;
            this.gbZnacznikiJPK.TabStop = false;
            this.gbZnacznikiJPK.Text = "Znaczniki JPK (mapowanie konta)";
            // 
            // btnZnajdzZnacznikJPK_3
            // 
            this.btnZnajdzZnacznikJPK_3.CausesValidation = false;
            this.btnZnajdzZnacznikJPK_3.FlatAppearance.BorderSize = 0;
            this.btnZnajdzZnacznikJPK_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzZnacznikJPK_3.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzZnacznikJPK_3.Image")));
            this.btnZnajdzZnacznikJPK_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzZnacznikJPK_3.Location = new System.Drawing.Point(82, 61);
            this.btnZnajdzZnacznikJPK_3.Name = "btnZnajdzZnacznikJPK_3";
            this.btnZnajdzZnacznikJPK_3.Size = new System.Drawing.Size(24, 23);
            this.btnZnajdzZnacznikJPK_3.TabIndex = 16;
            this.btnZnajdzZnacznikJPK_3.TabStop = false;
            this.btnZnajdzZnacznikJPK_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzZnacznikJPK_3.UseVisualStyleBackColor = true;
            this.btnZnajdzZnacznikJPK_3.Click += new System.EventHandler(this.btnZnajdzZnacznikJPK_3_Click);
            // 
            // btnZnajdzZnacznikJPK_2
            // 
            this.btnZnajdzZnacznikJPK_2.CausesValidation = false;
            this.btnZnajdzZnacznikJPK_2.FlatAppearance.BorderSize = 0;
            this.btnZnajdzZnacznikJPK_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzZnacznikJPK_2.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzZnacznikJPK_2.Image")));
            this.btnZnajdzZnacznikJPK_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzZnacznikJPK_2.Location = new System.Drawing.Point(468, 26);
            this.btnZnajdzZnacznikJPK_2.Name = "btnZnajdzZnacznikJPK_2";
            this.btnZnajdzZnacznikJPK_2.Size = new System.Drawing.Size(24, 23);
            this.btnZnajdzZnacznikJPK_2.TabIndex = 15;
            this.btnZnajdzZnacznikJPK_2.TabStop = false;
            this.btnZnajdzZnacznikJPK_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzZnacznikJPK_2.UseVisualStyleBackColor = true;
            this.btnZnajdzZnacznikJPK_2.Click += new System.EventHandler(this.btnZnajdzZnacznikJPK_2_Click);
            // 
            // btnZnajdzZnacznikJPK_1
            // 
            this.btnZnajdzZnacznikJPK_1.CausesValidation = false;
            this.btnZnajdzZnacznikJPK_1.FlatAppearance.BorderSize = 0;
            this.btnZnajdzZnacznikJPK_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzZnacznikJPK_1.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzZnacznikJPK_1.Image")));
            this.btnZnajdzZnacznikJPK_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzZnacznikJPK_1.Location = new System.Drawing.Point(82, 26);
            this.btnZnajdzZnacznikJPK_1.Name = "btnZnajdzZnacznikJPK_1";
            this.btnZnajdzZnacznikJPK_1.Size = new System.Drawing.Size(24, 23);
            this.btnZnajdzZnacznikJPK_1.TabIndex = 14;
            this.btnZnajdzZnacznikJPK_1.TabStop = false;
            this.btnZnajdzZnacznikJPK_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzZnacznikJPK_1.UseVisualStyleBackColor = true;
            this.btnZnajdzZnacznikJPK_1.Click += new System.EventHandler(this.btnZnajdzZnacznikJPK_1_Click);
            // 
            // lblS12_3
            // 
            this.lblS12_3.AutoSize = true;
            this.lblS12_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblS12_3.Location = new System.Drawing.Point(5, 61);
            this.lblS12_3.Name = "lblS12_3";
            this.lblS12_3.Size = new System.Drawing.Size(56, 20);
            this.lblS12_3.TabIndex = 13;
            this.lblS12_3.Text = "S12_3";
            // 
            // lblS12_2
            // 
            this.lblS12_2.AutoSize = true;
            this.lblS12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblS12_2.Location = new System.Drawing.Point(391, 26);
            this.lblS12_2.Name = "lblS12_2";
            this.lblS12_2.Size = new System.Drawing.Size(56, 20);
            this.lblS12_2.TabIndex = 11;
            this.lblS12_2.Text = "S12_2";
            // 
            // lblS12_1
            // 
            this.lblS12_1.AutoSize = true;
            this.lblS12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblS12_1.Location = new System.Drawing.Point(5, 26);
            this.lblS12_1.Name = "lblS12_1";
            this.lblS12_1.Size = new System.Drawing.Size(56, 20);
            this.lblS12_1.TabIndex = 9;
            this.lblS12_1.Text = "S12_1";
            // 
            // gbBO
            // 
            this.gbBO.Controls.Add(this.label4);
            this.gbBO.Controls.Add(this.chbTypBO);
            this.gbBO.Controls.Add(this.label3);
            this.gbBO.Controls.Add(this.tbKontoNBO);
            this.gbBO.Controls.Add(this.label2);
            this.gbBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbBO.Location = new System.Drawing.Point(3, 385);
            this.gbBO.Name = "gbBO";
            this.gbBO.Size = new System.Drawing.Size(819, 102);
            this.gbBO.TabIndex = 2;
            this.gbBO.TabStop = false;
            this.gbBO.Text = "Parametry związane z zamknięciem roku";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(342, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "(nie dotyczy należności i zobowiązań)";
            // 
            // chbTypBO
            // 
            this.chbTypBO.AutoSize = true;
            this.chbTypBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbTypBO.Location = new System.Drawing.Point(34, 62);
            this.chbTypBO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbTypBO.Name = "chbTypBO";
            this.chbTypBO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbTypBO.Size = new System.Drawing.Size(289, 24);
            this.chbTypBO.TabIndex = 3;
            this.chbTypBO.Text = "rozrachunki na BO przenosić saldami\r\n";
            this.chbTypBO.UseVisualStyleBackColor = true;
            this.chbTypBO.CheckedChanged += new System.EventHandler(this.chbTypBO_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(661, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "(tylko jeżeli inne)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(30, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(229, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Symbol konta następnego roku";
            // 
            // gbKB
            // 
            this.gbKB.Controls.Add(this.label7);
            this.gbKB.Controls.Add(this.cbStronaB);
            this.gbKB.Controls.Add(this.cbSposobB);
            this.gbKB.Controls.Add(this.cbKosztB);
            this.gbKB.Controls.Add(this.label8);
            this.gbKB.Controls.Add(this.label6);
            this.gbKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbKB.Location = new System.Drawing.Point(3, 493);
            this.gbKB.Name = "gbKB";
            this.gbKB.Size = new System.Drawing.Size(819, 94);
            this.gbKB.TabIndex = 3;
            this.gbKB.TabStop = false;
            this.gbKB.Text = "Ewidencja kosztów na budynkach";
            this.gbKB.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(35, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Sposób";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(399, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(266, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Strona konta kosztów na budynkach";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(35, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Koszt na budynkach";
            // 
            // gbKPIR
            // 
            this.gbKPIR.Controls.Add(this.lblKolWN);
            this.gbKPIR.Controls.Add(this.cbKolMa);
            this.gbKPIR.Controls.Add(this.cbkolWn);
            this.gbKPIR.Controls.Add(this.lblKolMa);
            this.gbKPIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbKPIR.Location = new System.Drawing.Point(3, 593);
            this.gbKPIR.Name = "gbKPIR";
            this.gbKPIR.Size = new System.Drawing.Size(819, 63);
            this.gbKPIR.TabIndex = 17;
            this.gbKPIR.TabStop = false;
            this.gbKPIR.Text = "Podatkowa księga przychodów i rozchodów";
            this.gbKPIR.Visible = false;
            // 
            // lblKolWN
            // 
            this.lblKolWN.AutoSize = true;
            this.lblKolWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKolWN.Location = new System.Drawing.Point(32, 26);
            this.lblKolWN.Name = "lblKolWN";
            this.lblKolWN.Size = new System.Drawing.Size(154, 20);
            this.lblKolWN.TabIndex = 2;
            this.lblKolWN.Text = "Nr kolumny KPiR Wn";
            // 
            // lblKolMa
            // 
            this.lblKolMa.AutoSize = true;
            this.lblKolMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKolMa.Location = new System.Drawing.Point(481, 26);
            this.lblKolMa.Name = "lblKolMa";
            this.lblKolMa.Size = new System.Drawing.Size(183, 20);
            this.lblKolMa.TabIndex = 4;
            this.lblKolMa.Text = "Numer kolumny KPiR Ma";
            // 
            // cbSaldo
            // 
            this.cbSaldo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaldo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSaldo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSaldo.FormattingEnabled = true;
            this.cbSaldo.Location = new System.Drawing.Point(546, 237);
            this.cbSaldo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSaldo.Name = "cbSaldo";
            this.cbSaldo.Size = new System.Drawing.Size(238, 28);
            this.cbSaldo.TabIndex = 16;
            // 
            // cbTypJN
            // 
            this.cbTypJN.DisplayMemberColList = new string[0];
            this.cbTypJN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypJN.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypJN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypJN.FormattingEnabled = true;
            this.cbTypJN.Location = new System.Drawing.Point(163, 112);
            this.cbTypJN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypJN.Name = "cbTypJN";
            this.cbTypJN.Size = new System.Drawing.Size(380, 27);
            this.cbTypJN.TabIndex = 7;
            this.cbTypJN.Leave += new System.EventHandler(this.cbTypJN_Leave);
            // 
            // cbSprawozdawczosc
            // 
            this.cbSprawozdawczosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSprawozdawczosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSprawozdawczosc.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSprawozdawczosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSprawozdawczosc.FormattingEnabled = true;
            this.cbSprawozdawczosc.Location = new System.Drawing.Point(163, 74);
            this.cbSprawozdawczosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSprawozdawczosc.Name = "cbSprawozdawczosc";
            this.cbSprawozdawczosc.Size = new System.Drawing.Size(380, 28);
            this.cbSprawozdawczosc.TabIndex = 5;
            this.cbSprawozdawczosc.Validating += new System.ComponentModel.CancelEventHandler(this.cbSprawozdawczosc_Validating);
            this.cbSprawozdawczosc.Validated += new System.EventHandler(this.cbSprawozdawczosc_Validated);
            // 
            // cbZnacznikJPKS12_3
            // 
            this.cbZnacznikJPKS12_3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZnacznikJPKS12_3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZnacznikJPKS12_3.DisplayMemberColList = new string[0];
            this.cbZnacznikJPKS12_3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZnacznikJPKS12_3.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZnacznikJPKS12_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZnacznikJPKS12_3.FormattingEnabled = true;
            this.cbZnacznikJPKS12_3.Location = new System.Drawing.Point(112, 58);
            this.cbZnacznikJPKS12_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbZnacznikJPKS12_3.Name = "cbZnacznikJPKS12_3";
            this.cbZnacznikJPKS12_3.Size = new System.Drawing.Size(245, 27);
            this.cbZnacznikJPKS12_3.TabIndex = 12;
            this.cbZnacznikJPKS12_3.Leave += new System.EventHandler(this.cbZnacznikJPKS12_3_Leave);
            // 
            // cbZnacznikJPKS12_2
            // 
            this.cbZnacznikJPKS12_2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZnacznikJPKS12_2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZnacznikJPKS12_2.DisplayMemberColList = new string[0];
            this.cbZnacznikJPKS12_2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZnacznikJPKS12_2.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZnacznikJPKS12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZnacznikJPKS12_2.FormattingEnabled = true;
            this.cbZnacznikJPKS12_2.Location = new System.Drawing.Point(498, 23);
            this.cbZnacznikJPKS12_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbZnacznikJPKS12_2.Name = "cbZnacznikJPKS12_2";
            this.cbZnacznikJPKS12_2.Size = new System.Drawing.Size(245, 27);
            this.cbZnacznikJPKS12_2.TabIndex = 10;
            this.cbZnacznikJPKS12_2.Leave += new System.EventHandler(this.cbZnacznikJPKS12_2_Leave);
            // 
            // cbZnacznikJPKS12_1
            // 
            this.cbZnacznikJPKS12_1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZnacznikJPKS12_1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZnacznikJPKS12_1.DisplayMemberColList = new string[0];
            this.cbZnacznikJPKS12_1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZnacznikJPKS12_1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZnacznikJPKS12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZnacznikJPKS12_1.FormattingEnabled = true;
            this.cbZnacznikJPKS12_1.Location = new System.Drawing.Point(112, 23);
            this.cbZnacznikJPKS12_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbZnacznikJPKS12_1.Name = "cbZnacznikJPKS12_1";
            this.cbZnacznikJPKS12_1.Size = new System.Drawing.Size(245, 27);
            this.cbZnacznikJPKS12_1.TabIndex = 8;
            this.cbZnacznikJPKS12_1.Leave += new System.EventHandler(this.cbZnacznikJPKS12_1_Leave);
            // 
            // tbKontoNBO
            // 
            this.tbKontoNBO.AutoSelectText = true;
            this.tbKontoNBO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoNBO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoNBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontoNBO.Hint = null;
            this.tbKontoNBO.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontoNBO.Location = new System.Drawing.Point(265, 26);
            this.tbKontoNBO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoNBO.Name = "tbKontoNBO";
            this.tbKontoNBO.Size = new System.Drawing.Size(380, 26);
            this.tbKontoNBO.TabIndex = 1;
            // 
            // cbStronaB
            // 
            this.cbStronaB.DisplayMemberColList = new string[0];
            this.cbStronaB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStronaB.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStronaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStronaB.FormattingEnabled = true;
            this.cbStronaB.Location = new System.Drawing.Point(683, 60);
            this.cbStronaB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStronaB.Name = "cbStronaB";
            this.cbStronaB.Size = new System.Drawing.Size(103, 27);
            this.cbStronaB.TabIndex = 5;
            this.cbStronaB.Leave += new System.EventHandler(this.cbStronaB_Leave);
            // 
            // cbSposobB
            // 
            this.cbSposobB.DisplayMemberColList = new string[0];
            this.cbSposobB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobB.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposobB.FormattingEnabled = true;
            this.cbSposobB.Location = new System.Drawing.Point(207, 60);
            this.cbSposobB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposobB.Name = "cbSposobB";
            this.cbSposobB.Size = new System.Drawing.Size(118, 27);
            this.cbSposobB.TabIndex = 3;
            this.cbSposobB.Leave += new System.EventHandler(this.cbSposobB_Leave);
            // 
            // cbKosztB
            // 
            this.cbKosztB.DisplayMemberColList = new string[0];
            this.cbKosztB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKosztB.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKosztB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKosztB.FormattingEnabled = true;
            this.cbKosztB.Location = new System.Drawing.Point(206, 26);
            this.cbKosztB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKosztB.Name = "cbKosztB";
            this.cbKosztB.Size = new System.Drawing.Size(580, 27);
            this.cbKosztB.TabIndex = 1;
            this.cbKosztB.Leave += new System.EventHandler(this.cbKosztB_Leave);
            // 
            // cbKolMa
            // 
            this.cbKolMa.DisplayMemberColList = new string[0];
            this.cbKolMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKolMa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKolMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKolMa.FormattingEnabled = true;
            this.cbKolMa.Items.AddRange(new object[] {
            "7",
            "8",
            "10",
            "11",
            "12",
            "13",
            "15"});
            this.cbKolMa.Location = new System.Drawing.Point(680, 23);
            this.cbKolMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKolMa.Name = "cbKolMa";
            this.cbKolMa.Size = new System.Drawing.Size(103, 27);
            this.cbKolMa.TabIndex = 5;
            // 
            // cbkolWn
            // 
            this.cbkolWn.DisplayMemberColList = new string[0];
            this.cbkolWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbkolWn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbkolWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbkolWn.FormattingEnabled = true;
            this.cbkolWn.Items.AddRange(new object[] {
            "7",
            "8",
            "10",
            "11",
            "12",
            "13",
            "15"});
            this.cbkolWn.Location = new System.Drawing.Point(204, 23);
            this.cbkolWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbkolWn.Name = "cbkolWn";
            this.cbkolWn.Size = new System.Drawing.Size(103, 27);
            this.cbkolWn.TabIndex = 3;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(542, 4);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 26);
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
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(169, 5);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 26);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // cbRozrachunki
            // 
            this.cbRozrachunki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRozrachunki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRozrachunki.FormattingEnabled = true;
            this.cbRozrachunki.Location = new System.Drawing.Point(160, 96);
            this.cbRozrachunki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRozrachunki.Name = "cbRozrachunki";
            this.cbRozrachunki.Size = new System.Drawing.Size(380, 28);
            this.cbRozrachunki.TabIndex = 5;
            this.cbRozrachunki.Validating += new System.ComponentModel.CancelEventHandler(this.cbRozrachunki_Validating);
            this.cbRozrachunki.Validated += new System.EventHandler(this.cbRozrachunki_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(160, 61);
            this.tbNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(602, 26);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // F_JK_PlanKont_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(904, 836);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panInfoAktualizacja);
            this.Controls.Add(this.cbRozrachunki);
            this.Controls.Add(this.lblRozrachunki);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_JK_PlanKont_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja konta księgowego";
            this.Load += new System.EventHandler(this.F_JK_PlanKont_Add_Load);
            this.Shown += new System.EventHandler(this.F_JK_PlanKont_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_PlanKont_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panInfoAktualizacja.ResumeLayout(false);
            this.panInfoAktualizacja.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbParametry.ResumeLayout(false);
            this.gbParametry.PerformLayout();
            this.gbZnacznikiJPK.ResumeLayout(false);
            this.gbZnacznikiJPK.PerformLayout();
            this.gbBO.ResumeLayout(false);
            this.gbBO.PerformLayout();
            this.gbKB.ResumeLayout(false);
            this.gbKB.PerformLayout();
            this.gbKPIR.ResumeLayout(false);
            this.gbKPIR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnComboBoxCtrl cbRozrachunki;
        private System.Windows.Forms.Label lblRozrachunki;
        private System.Windows.Forms.Panel panInfoAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.MaskedTextBox tbKonto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gbParametry;
        private gnCommonControls.gnComboBoxCtrl cbSaldo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chbAP;
        private System.Windows.Forms.CheckBox chbRozksieguj;
        private System.Windows.Forms.CheckBox chbWprow;
        private System.Windows.Forms.CheckBox chbZlecenia;
        private System.Windows.Forms.CheckBox chbObiektEwid;
        private System.Windows.Forms.CheckBox chbFifoK;
        private System.Windows.Forms.CheckBox chbFifo;
        private System.Windows.Forms.CheckBox chbWaluta;
        private System.Windows.Forms.RadioButton rbAnalityka;
        private System.Windows.Forms.RadioButton rbSyntetyka;
        private System.Windows.Forms.Label lblTypKonta;
        private gnCommonControls.gnComboBoxCtrlEx cbTypJN;
        private System.Windows.Forms.Label lblJednostkiNaturalne;
        private gnCommonControls.gnComboBoxCtrl cbSprawozdawczosc;
        private System.Windows.Forms.Label lblSprawozdawczosc;
        private System.Windows.Forms.GroupBox gbBO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chbTypBO;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbKontoNBO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbKB;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbStronaB;
        private gnCommonControls.gnComboBoxCtrlEx cbSposobB;
        private gnCommonControls.gnComboBoxCtrlEx cbKosztB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gbKPIR;
        private System.Windows.Forms.Label lblKolWN;
        private gnCommonControls.gnComboBoxCtrlEx cbKolMa;
        private gnCommonControls.gnComboBoxCtrlEx cbkolWn;
        private System.Windows.Forms.Label lblKolMa;
        private System.Windows.Forms.GroupBox gbZnacznikiJPK;
        private System.Windows.Forms.Label lblS12_3;
        private gnCommonControls.gnComboBoxCtrlEx cbZnacznikJPKS12_3;
        private System.Windows.Forms.Label lblS12_2;
        private gnCommonControls.gnComboBoxCtrlEx cbZnacznikJPKS12_2;
        private System.Windows.Forms.Label lblS12_1;
        private gnCommonControls.gnComboBoxCtrlEx cbZnacznikJPKS12_1;
        private System.Windows.Forms.Button btnZnajdzZnacznikJPK_3;
        private System.Windows.Forms.Button btnZnajdzZnacznikJPK_2;
        private System.Windows.Forms.Button btnZnajdzZnacznikJPK_1;
    }
}
