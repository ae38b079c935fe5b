namespace TorsaTec
{
    partial class F_ZamowieniaWlasne_Szcz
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWaluta;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblDataReal;
            System.Windows.Forms.Label lblDataRozp;
            System.Windows.Forms.Label lblTerminZaplDni;
            System.Windows.Forms.Label lblFormaPlatnosci;
            System.Windows.Forms.Label lblDo;
            System.Windows.Forms.Label lblNrKontr;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZamowieniaWlasne_Szcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            panTop = new System.Windows.Forms.Panel();
            tbIDDostawcy = new gnCommonControls.gnTextBoxCtrl();
            lblIDBrokeraInfo = new gnCommonControls.gnTextBoxCtrl();
            tbIDBrokera = new gnCommonControls.gnTextBoxCtrl();
            btnBrokerAdd = new System.Windows.Forms.Button();
            btnBroker = new System.Windows.Forms.Button();
            tbNrKontraktu = new gnCommonControls.gnTextBoxCtrl();
            lblIDDostawcyInfo = new gnCommonControls.gnTextBoxCtrl();
            dtpTerminZapl = new System.Windows.Forms.DateTimePicker();
            tbTerminZaplDni = new gnCommonControls.gnTextBoxCtrl();
            cbSposobZaplaty = new System.Windows.Forms.ComboBox();
            cbWaluta = new System.Windows.Forms.ComboBox();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            cbUzytkownikZam = new System.Windows.Forms.ComboBox();
            btnUzytkownik = new System.Windows.Forms.Button();
            tbOpis = new gnCommonControls.gnTextBoxCtrl();
            lblOpis = new System.Windows.Forms.Label();
            btnKlientAdd = new System.Windows.Forms.Button();
            btnKlient = new System.Windows.Forms.Button();
            dtpDataDost = new System.Windows.Forms.DateTimePicker();
            dtpDataZam = new System.Windows.Forms.DateTimePicker();
            btnNr = new System.Windows.Forms.Button();
            tbNrZam = new gnCommonControls.gnTextBoxCtrl();
            chbMore = new System.Windows.Forms.CheckBox();
            imgList = new System.Windows.Forms.ImageList(components);
            btnExitForm = new System.Windows.Forms.Button();
            btnSaveHdrData = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            panSzcz = new System.Windows.Forms.Panel();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlZreal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCenaReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrZlec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartoscNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartoscBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panSuma = new System.Windows.Forms.Panel();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            btnAdd_Dodaj = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_DodajWiele = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_DodajWieleZOfert = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_DodajWieleZZamowien = new System.Windows.Forms.ToolStripMenuItem();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSep = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            bindingNaviSep2 = new System.Windows.Forms.ToolStripSeparator();
            toolTip = new System.Windows.Forms.ToolTip(components);
            lblWaluta = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblDataReal = new System.Windows.Forms.Label();
            lblDataRozp = new System.Windows.Forms.Label();
            lblTerminZaplDni = new System.Windows.Forms.Label();
            lblFormaPlatnosci = new System.Windows.Forms.Label();
            lblDo = new System.Windows.Forms.Label();
            lblNrKontr = new System.Windows.Forms.Label();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            SuspendLayout();
            // 
            // lblWaluta
            // 
            lblWaluta.AutoSize = true;
            lblWaluta.Location = new System.Drawing.Point(568, 94);
            lblWaluta.Name = "lblWaluta";
            lblWaluta.Size = new System.Drawing.Size(46, 15);
            lblWaluta.TabIndex = 22;
            lblWaluta.Text = "waluta:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(451, 219);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 30;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 219);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 28;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblDataReal
            // 
            lblDataReal.AutoSize = true;
            lblDataReal.Location = new System.Drawing.Point(693, 11);
            lblDataReal.Name = "lblDataReal";
            lblDataReal.Size = new System.Drawing.Size(63, 15);
            lblDataReal.TabIndex = 6;
            lblDataReal.Text = "Data real.:";
            // 
            // lblDataRozp
            // 
            lblDataRozp.Location = new System.Drawing.Point(499, 11);
            lblDataRozp.Name = "lblDataRozp";
            lblDataRozp.Size = new System.Drawing.Size(77, 15);
            lblDataRozp.TabIndex = 4;
            lblDataRozp.Text = "Data zam.:";
            // 
            // lblTerminZaplDni
            // 
            lblTerminZaplDni.AutoSize = true;
            lblTerminZaplDni.Location = new System.Drawing.Point(330, 94);
            lblTerminZaplDni.Name = "lblTerminZaplDni";
            lblTerminZaplDni.Size = new System.Drawing.Size(27, 15);
            lblTerminZaplDni.TabIndex = 18;
            lblTerminZaplDni.Text = "dni:";
            // 
            // lblFormaPlatnosci
            // 
            lblFormaPlatnosci.AutoSize = true;
            lblFormaPlatnosci.Location = new System.Drawing.Point(14, 95);
            lblFormaPlatnosci.Name = "lblFormaPlatnosci";
            lblFormaPlatnosci.Size = new System.Drawing.Size(98, 15);
            lblFormaPlatnosci.TabIndex = 16;
            lblFormaPlatnosci.Text = "Forma płatności:";
            // 
            // lblDo
            // 
            lblDo.Location = new System.Drawing.Point(408, 94);
            lblDo.Name = "lblDo";
            lblDo.Size = new System.Drawing.Size(43, 15);
            lblDo.TabIndex = 20;
            lblDo.Text = "tj. do:";
            // 
            // lblNrKontr
            // 
            lblNrKontr.AutoSize = true;
            lblNrKontr.Location = new System.Drawing.Point(254, 11);
            lblNrKontr.Name = "lblNrKontr";
            lblNrKontr.Size = new System.Drawing.Size(76, 15);
            lblNrKontr.TabIndex = 2;
            lblNrKontr.Text = "Nr kontraktu:";
            // 
            // panTop
            // 
            panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panTop.Controls.Add(tbIDDostawcy);
            panTop.Controls.Add(lblIDBrokeraInfo);
            panTop.Controls.Add(tbIDBrokera);
            panTop.Controls.Add(btnBrokerAdd);
            panTop.Controls.Add(btnBroker);
            panTop.Controls.Add(lblNrKontr);
            panTop.Controls.Add(tbNrKontraktu);
            panTop.Controls.Add(lblIDDostawcyInfo);
            panTop.Controls.Add(lblDo);
            panTop.Controls.Add(dtpTerminZapl);
            panTop.Controls.Add(lblTerminZaplDni);
            panTop.Controls.Add(tbTerminZaplDni);
            panTop.Controls.Add(cbSposobZaplaty);
            panTop.Controls.Add(lblFormaPlatnosci);
            panTop.Controls.Add(lblWaluta);
            panTop.Controls.Add(cbWaluta);
            panTop.Controls.Add(tbAktualizacja);
            panTop.Controls.Add(lblDataWprowadzenia);
            panTop.Controls.Add(tbUzytkownik);
            panTop.Controls.Add(lblWprowadzil);
            panTop.Controls.Add(cbUzytkownikZam);
            panTop.Controls.Add(btnUzytkownik);
            panTop.Controls.Add(tbOpis);
            panTop.Controls.Add(lblOpis);
            panTop.Controls.Add(btnKlientAdd);
            panTop.Controls.Add(btnKlient);
            panTop.Controls.Add(lblDataReal);
            panTop.Controls.Add(dtpDataDost);
            panTop.Controls.Add(lblDataRozp);
            panTop.Controls.Add(dtpDataZam);
            panTop.Controls.Add(btnNr);
            panTop.Controls.Add(tbNrZam);
            panTop.Controls.Add(chbMore);
            panTop.Controls.Add(btnExitForm);
            panTop.Controls.Add(btnSaveHdrData);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(1119, 245);
            panTop.TabIndex = 0;
            // 
            // tbIDDostawcy
            // 
            tbIDDostawcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbIDDostawcy.AllowNegativeSign = false;
            tbIDDostawcy.AutoSelectText = false;
            tbIDDostawcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDDostawcy.FocusedForeColor = System.Drawing.Color.Black;
            tbIDDostawcy.Hint = null;
            tbIDDostawcy.HintForeColor = System.Drawing.Color.Gray;
            tbIDDostawcy.Location = new System.Drawing.Point(126, 36);
            tbIDDostawcy.Name = "tbIDDostawcy";
            tbIDDostawcy.Size = new System.Drawing.Size(84, 21);
            tbIDDostawcy.TabIndex = 10;
            tbIDDostawcy.Validating += new System.ComponentModel.CancelEventHandler(tbIDDostawcy_Validating);
            tbIDDostawcy.Validated += new System.EventHandler(tbIDDostawcy_Validated);
            // 
            // lblIDBrokeraInfo
            // 
            lblIDBrokeraInfo.AutoSelectText = false;
            lblIDBrokeraInfo.BackColor = System.Drawing.SystemColors.Control;
            lblIDBrokeraInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblIDBrokeraInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            lblIDBrokeraInfo.FocusedForeColor = System.Drawing.Color.Black;
            lblIDBrokeraInfo.ForeColor = System.Drawing.Color.DarkMagenta;
            lblIDBrokeraInfo.Hint = null;
            lblIDBrokeraInfo.HintForeColor = System.Drawing.Color.Gray;
            lblIDBrokeraInfo.Location = new System.Drawing.Point(222, 65);
            lblIDBrokeraInfo.Name = "lblIDBrokeraInfo";
            lblIDBrokeraInfo.ReadOnly = true;
            lblIDBrokeraInfo.Size = new System.Drawing.Size(555, 14);
            lblIDBrokeraInfo.TabIndex = 15;
            lblIDBrokeraInfo.TabStop = false;
            lblIDBrokeraInfo.Text = "...";
            // 
            // tbIDBrokera
            // 
            tbIDBrokera.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbIDBrokera.AllowNegativeSign = false;
            tbIDBrokera.AutoSelectText = false;
            tbIDBrokera.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDBrokera.FocusedForeColor = System.Drawing.Color.Black;
            tbIDBrokera.Hint = null;
            tbIDBrokera.HintForeColor = System.Drawing.Color.Gray;
            tbIDBrokera.Location = new System.Drawing.Point(126, 62);
            tbIDBrokera.Name = "tbIDBrokera";
            tbIDBrokera.Size = new System.Drawing.Size(84, 21);
            tbIDBrokera.TabIndex = 14;
            tbIDBrokera.Validating += new System.ComponentModel.CancelEventHandler(tbIDBrokera_Validating);
            tbIDBrokera.Validated += new System.EventHandler(tbIDBrokera_Validated);
            // 
            // btnBrokerAdd
            // 
            btnBrokerAdd.CausesValidation = false;
            btnBrokerAdd.FlatAppearance.BorderSize = 0;
            btnBrokerAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBrokerAdd.Image = (System.Drawing.Image)resources.GetObject("btnBrokerAdd.Image");
            btnBrokerAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBrokerAdd.Location = new System.Drawing.Point(96, 60);
            btnBrokerAdd.Name = "btnBrokerAdd";
            btnBrokerAdd.Size = new System.Drawing.Size(24, 23);
            btnBrokerAdd.TabIndex = 13;
            btnBrokerAdd.TabStop = false;
            btnBrokerAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrokerAdd.UseVisualStyleBackColor = true;
            btnBrokerAdd.Click += new System.EventHandler(btnBrokerAdd_Click);
            // 
            // btnBroker
            // 
            btnBroker.CausesValidation = false;
            btnBroker.FlatAppearance.BorderSize = 0;
            btnBroker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBroker.Image = (System.Drawing.Image)resources.GetObject("btnBroker.Image");
            btnBroker.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBroker.Location = new System.Drawing.Point(10, 62);
            btnBroker.Name = "btnBroker";
            btnBroker.Size = new System.Drawing.Size(88, 23);
            btnBroker.TabIndex = 12;
            btnBroker.TabStop = false;
            btnBroker.Text = "&Broker";
            btnBroker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBroker.UseVisualStyleBackColor = true;
            btnBroker.Click += new System.EventHandler(btnBroker_Click);
            // 
            // tbNrKontraktu
            // 
            tbNrKontraktu.AutoSelectText = false;
            tbNrKontraktu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbNrKontraktu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrKontraktu.FocusedForeColor = System.Drawing.Color.Black;
            tbNrKontraktu.Hint = null;
            tbNrKontraktu.HintForeColor = System.Drawing.Color.Gray;
            tbNrKontraktu.Location = new System.Drawing.Point(333, 9);
            tbNrKontraktu.Name = "tbNrKontraktu";
            tbNrKontraktu.Size = new System.Drawing.Size(160, 21);
            tbNrKontraktu.TabIndex = 3;
            // 
            // lblIDDostawcyInfo
            // 
            lblIDDostawcyInfo.AutoSelectText = false;
            lblIDDostawcyInfo.BackColor = System.Drawing.SystemColors.Control;
            lblIDDostawcyInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblIDDostawcyInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            lblIDDostawcyInfo.FocusedForeColor = System.Drawing.Color.Black;
            lblIDDostawcyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
            lblIDDostawcyInfo.Hint = null;
            lblIDDostawcyInfo.HintForeColor = System.Drawing.Color.Gray;
            lblIDDostawcyInfo.Location = new System.Drawing.Point(222, 38);
            lblIDDostawcyInfo.Name = "lblIDDostawcyInfo";
            lblIDDostawcyInfo.ReadOnly = true;
            lblIDDostawcyInfo.Size = new System.Drawing.Size(555, 14);
            lblIDDostawcyInfo.TabIndex = 11;
            lblIDDostawcyInfo.TabStop = false;
            lblIDDostawcyInfo.Text = "...";
            // 
            // dtpTerminZapl
            // 
            dtpTerminZapl.CustomFormat = "dd-MM-yyyy";
            dtpTerminZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTerminZapl.Location = new System.Drawing.Point(457, 91);
            dtpTerminZapl.Name = "dtpTerminZapl";
            dtpTerminZapl.Size = new System.Drawing.Size(105, 21);
            dtpTerminZapl.TabIndex = 21;
            dtpTerminZapl.Leave += new System.EventHandler(dtpTerminZapl_Leave);
            // 
            // tbTerminZaplDni
            // 
            tbTerminZaplDni.AutoSelectText = false;
            tbTerminZaplDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTerminZaplDni.FocusedForeColor = System.Drawing.Color.Black;
            tbTerminZaplDni.Hint = null;
            tbTerminZaplDni.HintForeColor = System.Drawing.Color.Gray;
            tbTerminZaplDni.Location = new System.Drawing.Point(363, 91);
            tbTerminZaplDni.Name = "tbTerminZaplDni";
            tbTerminZaplDni.Size = new System.Drawing.Size(44, 21);
            tbTerminZaplDni.TabIndex = 19;
            tbTerminZaplDni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tbTerminZaplDni_KeyPress);
            tbTerminZaplDni.Leave += new System.EventHandler(tbTerminZaplDni_Leave);
            // 
            // cbSposobZaplaty
            // 
            cbSposobZaplaty.DisplayMember = "TekstNaFa";
            cbSposobZaplaty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSposobZaplaty.FormattingEnabled = true;
            cbSposobZaplaty.Location = new System.Drawing.Point(126, 91);
            cbSposobZaplaty.Name = "cbSposobZaplaty";
            cbSposobZaplaty.Size = new System.Drawing.Size(196, 23);
            cbSposobZaplaty.TabIndex = 17;
            cbSposobZaplaty.ValueMember = "Nazwa";
            // 
            // cbWaluta
            // 
            cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.FormattingEnabled = true;
            cbWaluta.Location = new System.Drawing.Point(620, 91);
            cbWaluta.Name = "cbWaluta";
            cbWaluta.Size = new System.Drawing.Size(67, 23);
            cbWaluta.TabIndex = 23;
            cbWaluta.ValueMember = "IDWaluty";
            cbWaluta.Leave += new System.EventHandler(cbWaluta_Leave);
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(493, 216);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            tbAktualizacja.TabIndex = 31;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(126, 216);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(309, 21);
            tbUzytkownik.TabIndex = 29;
            tbUzytkownik.TabStop = false;
            // 
            // cbUzytkownikZam
            // 
            cbUzytkownikZam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbUzytkownikZam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbUzytkownikZam.DisplayMember = "IDODbiorcy";
            cbUzytkownikZam.FormattingEnabled = true;
            cbUzytkownikZam.Location = new System.Drawing.Point(126, 187);
            cbUzytkownikZam.Name = "cbUzytkownikZam";
            cbUzytkownikZam.Size = new System.Drawing.Size(309, 23);
            cbUzytkownikZam.TabIndex = 27;
            cbUzytkownikZam.ValueMember = "IDODbiorcy";
            cbUzytkownikZam.Enter += new System.EventHandler(cbPracownik_Enter);
            cbUzytkownikZam.Leave += new System.EventHandler(cbPracownik_Leave);
            // 
            // btnUzytkownik
            // 
            btnUzytkownik.CausesValidation = false;
            btnUzytkownik.FlatAppearance.BorderSize = 0;
            btnUzytkownik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUzytkownik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnUzytkownik.Location = new System.Drawing.Point(10, 187);
            btnUzytkownik.Name = "btnUzytkownik";
            btnUzytkownik.Size = new System.Drawing.Size(100, 23);
            btnUzytkownik.TabIndex = 26;
            btnUzytkownik.Text = "&Wystawił";
            btnUzytkownik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUzytkownik.UseVisualStyleBackColor = true;
            // 
            // tbOpis
            // 
            tbOpis.AutoSelectText = false;
            tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            tbOpis.Hint = null;
            tbOpis.HintForeColor = System.Drawing.Color.Gray;
            tbOpis.Location = new System.Drawing.Point(126, 120);
            tbOpis.Multiline = true;
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(737, 61);
            tbOpis.TabIndex = 25;
            tbOpis.Enter += new System.EventHandler(tbOpis_Enter);
            // 
            // lblOpis
            // 
            lblOpis.Location = new System.Drawing.Point(14, 124);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(45, 15);
            lblOpis.TabIndex = 24;
            lblOpis.Text = "Opis:";
            // 
            // btnKlientAdd
            // 
            btnKlientAdd.CausesValidation = false;
            btnKlientAdd.FlatAppearance.BorderSize = 0;
            btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlientAdd.Image = (System.Drawing.Image)resources.GetObject("btnKlientAdd.Image");
            btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlientAdd.Location = new System.Drawing.Point(96, 33);
            btnKlientAdd.Name = "btnKlientAdd";
            btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            btnKlientAdd.TabIndex = 9;
            btnKlientAdd.TabStop = false;
            btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlientAdd.UseVisualStyleBackColor = true;
            btnKlientAdd.Click += new System.EventHandler(btnKlientAdd_Click);
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = (System.Drawing.Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(10, 35);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(88, 23);
            btnKlient.TabIndex = 8;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Dostawca";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += new System.EventHandler(btnKlient_Click);
            // 
            // dtpDataDost
            // 
            dtpDataDost.Checked = false;
            dtpDataDost.CustomFormat = "dd-MM-yyyy";
            dtpDataDost.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDost.Location = new System.Drawing.Point(760, 8);
            dtpDataDost.Name = "dtpDataDost";
            dtpDataDost.Size = new System.Drawing.Size(103, 21);
            dtpDataDost.TabIndex = 7;
            dtpDataDost.Leave += new System.EventHandler(dtpDataDost_Leave);
            // 
            // dtpDataZam
            // 
            dtpDataZam.CustomFormat = "dd-MM-yyyy";
            dtpDataZam.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataZam.Location = new System.Drawing.Point(582, 8);
            dtpDataZam.Name = "dtpDataZam";
            dtpDataZam.Size = new System.Drawing.Size(105, 21);
            dtpDataZam.TabIndex = 5;
            // 
            // btnNr
            // 
            btnNr.CausesValidation = false;
            btnNr.FlatAppearance.BorderSize = 0;
            btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNr.Image = (System.Drawing.Image)resources.GetObject("btnNr.Image");
            btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNr.Location = new System.Drawing.Point(10, 7);
            btnNr.Name = "btnNr";
            btnNr.Size = new System.Drawing.Size(110, 23);
            btnNr.TabIndex = 0;
            btnNr.Text = "&Nr zam.";
            btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNr.UseVisualStyleBackColor = true;
            btnNr.Click += new System.EventHandler(btnNr_Click);
            // 
            // tbNrZam
            // 
            tbNrZam.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrZam.AutoSelectText = false;
            tbNrZam.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrZam.FocusedForeColor = System.Drawing.Color.Black;
            tbNrZam.Hint = null;
            tbNrZam.HintForeColor = System.Drawing.Color.Gray;
            tbNrZam.Location = new System.Drawing.Point(126, 8);
            tbNrZam.Name = "tbNrZam";
            tbNrZam.Size = new System.Drawing.Size(122, 21);
            tbNrZam.TabIndex = 1;
            tbNrZam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tbNrZam_KeyPress);
            tbNrZam.Validating += new System.ComponentModel.CancelEventHandler(tbNrZam_Validating);
            tbNrZam.Validated += new System.EventHandler(tbNrZam_Validated);
            // 
            // chbMore
            // 
            chbMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chbMore.ImageIndex = 0;
            chbMore.ImageList = imgList;
            chbMore.Location = new System.Drawing.Point(1025, 212);
            chbMore.Name = "chbMore";
            chbMore.Size = new System.Drawing.Size(80, 25);
            chbMore.TabIndex = 34;
            chbMore.Text = "więcej...";
            chbMore.UseVisualStyleBackColor = true;
            chbMore.CheckedChanged += new System.EventHandler(chbMore_CheckedChanged);
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "Down2.png");
            imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // btnExitForm
            // 
            btnExitForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExitForm.CausesValidation = false;
            btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExitForm.Image = (System.Drawing.Image)resources.GetObject("btnExitForm.Image");
            btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExitForm.Location = new System.Drawing.Point(1025, 50);
            btnExitForm.Name = "btnExitForm";
            btnExitForm.Size = new System.Drawing.Size(80, 25);
            btnExitForm.TabIndex = 33;
            btnExitForm.Text = "Zakończ";
            btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExitForm.UseVisualStyleBackColor = true;
            btnExitForm.Click += new System.EventHandler(btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            btnSaveHdrData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveHdrData.Image = (System.Drawing.Image)resources.GetObject("btnSaveHdrData.Image");
            btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveHdrData.Location = new System.Drawing.Point(1025, 19);
            btnSaveHdrData.Name = "btnSaveHdrData";
            btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            btnSaveHdrData.TabIndex = 32;
            btnSaveHdrData.Text = "Zapisz";
            btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveHdrData.UseVisualStyleBackColor = true;
            btnSaveHdrData.Click += new System.EventHandler(btnSaveHdrData_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panSzcz
            // 
            panSzcz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panSzcz.Controls.Add(dgMain);
            panSzcz.Controls.Add(panSuma);
            panSzcz.Controls.Add(bindingNavi);
            panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            panSzcz.Enabled = false;
            panSzcz.Location = new System.Drawing.Point(0, 245);
            panSzcz.Name = "panSzcz";
            panSzcz.Size = new System.Drawing.Size(1119, 346);
            panSzcz.TabIndex = 1;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcUID, dgcWK, dgcIndeks, dgcNazwa, dgcIlZam, dgcIlZreal, dgcJM, dgcCenaReal, dgcVAT, dgcNrZam, dgcNrZlec, dgcDataDost, dgcWartoscNetto, dgcWartoscBrutto });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1115, 285);
            dgMain.TabIndex = 4;
            dgMain.Paint += new System.Windows.Forms.PaintEventHandler(dgMain_Paint);
            // 
            // dgcUID
            // 
            dgcUID.DataPropertyName = "UID";
            dgcUID.HeaderText = "UID";
            dgcUID.Name = "dgcUID";
            dgcUID.ReadOnly = true;
            dgcUID.Visible = false;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dgcWK.FillWeight = 40F;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.FillWeight = 120F;
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 120;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.FillWeight = 150F;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.MinimumWidth = 90;
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIlZam
            // 
            dgcIlZam.DataPropertyName = "IlZam";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dgcIlZam.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIlZam.HeaderText = "Ilość zam.";
            dgcIlZam.Name = "dgcIlZam";
            dgcIlZam.ReadOnly = true;
            // 
            // dgcIlZreal
            // 
            dgcIlZreal.DataPropertyName = "IlZreal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dgcIlZreal.DefaultCellStyle = dataGridViewCellStyle3;
            dgcIlZreal.HeaderText = "Ilość zreal.";
            dgcIlZreal.Name = "dgcIlZreal";
            dgcIlZreal.ReadOnly = true;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.DefaultCellStyle = dataGridViewCellStyle4;
            dgcJM.FillWeight = 50F;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 50;
            // 
            // dgcCenaReal
            // 
            dgcCenaReal.DataPropertyName = "CenaReal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dgcCenaReal.DefaultCellStyle = dataGridViewCellStyle5;
            dgcCenaReal.FillWeight = 80F;
            dgcCenaReal.HeaderText = "Cena real.";
            dgcCenaReal.Name = "dgcCenaReal";
            dgcCenaReal.ReadOnly = true;
            dgcCenaReal.Width = 80;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcVAT.DefaultCellStyle = dataGridViewCellStyle6;
            dgcVAT.FillWeight = 50F;
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            dgcVAT.Width = 50;
            // 
            // dgcNrZam
            // 
            dgcNrZam.DataPropertyName = "NrZam";
            dgcNrZam.HeaderText = "Nr zam.";
            dgcNrZam.Name = "dgcNrZam";
            dgcNrZam.ReadOnly = true;
            // 
            // dgcNrZlec
            // 
            dgcNrZlec.DataPropertyName = "NrZlec";
            dgcNrZlec.HeaderText = "Nr zlec";
            dgcNrZlec.Name = "dgcNrZlec";
            dgcNrZlec.ReadOnly = true;
            // 
            // dgcDataDost
            // 
            dgcDataDost.DataPropertyName = "DataDost";
            dgcDataDost.HeaderText = "Ocz. data dost.";
            dgcDataDost.Name = "dgcDataDost";
            dgcDataDost.ReadOnly = true;
            // 
            // dgcWartoscNetto
            // 
            dgcWartoscNetto.DataPropertyName = "WartoscNetto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dgcWartoscNetto.DefaultCellStyle = dataGridViewCellStyle7;
            dgcWartoscNetto.FillWeight = 80F;
            dgcWartoscNetto.HeaderText = "Wart. netto";
            dgcWartoscNetto.Name = "dgcWartoscNetto";
            dgcWartoscNetto.ReadOnly = true;
            dgcWartoscNetto.Width = 80;
            // 
            // dgcWartoscBrutto
            // 
            dgcWartoscBrutto.DataPropertyName = "WartoscBrutto";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dgcWartoscBrutto.DefaultCellStyle = dataGridViewCellStyle8;
            dgcWartoscBrutto.FillWeight = 80F;
            dgcWartoscBrutto.HeaderText = "Wart. brutto";
            dgcWartoscBrutto.Name = "dgcWartoscBrutto";
            dgcWartoscBrutto.ReadOnly = true;
            dgcWartoscBrutto.Width = 80;
            // 
            // panSuma
            // 
            panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            panSuma.Location = new System.Drawing.Point(0, 310);
            panSuma.Name = "panSuma";
            panSuma.Size = new System.Drawing.Size(1115, 32);
            panSuma.TabIndex = 20;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, bindingNavigatorSeparator, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, bindingNavigatorSeparator1, bindingNaviMoveNext, bindingNavigatorMoveLastItem, bindingNavigatorSeparator2, btnAdd, toolStripButton1, btnDelete, toolStripSep, btnFilter, btnExportToCSV, btnPrint, bindingNaviSep2 });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1115, 25);
            bindingNavi.TabIndex = 0;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAdd_Dodaj, btnAdd_DodajWiele, btnAdd_DodajWieleZOfert, btnAdd_DodajWieleZZamowien });
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(29, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.MouseEnter += new System.EventHandler(btnAdd_MouseEnter);
            // 
            // btnAdd_Dodaj
            // 
            btnAdd_Dodaj.Name = "btnAdd_Dodaj";
            btnAdd_Dodaj.ShortcutKeys = System.Windows.Forms.Keys.F2;
            btnAdd_Dodaj.Size = new System.Drawing.Size(295, 22);
            btnAdd_Dodaj.Text = "Dodaj";
            btnAdd_Dodaj.Click += new System.EventHandler(btnAdd_Dodaj_Click);
            // 
            // btnAdd_DodajWiele
            // 
            btnAdd_DodajWiele.Name = "btnAdd_DodajWiele";
            btnAdd_DodajWiele.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1;
            btnAdd_DodajWiele.Size = new System.Drawing.Size(295, 22);
            btnAdd_DodajWiele.Text = "Dodaj wiele z kartoteki";
            btnAdd_DodajWiele.Click += new System.EventHandler(btnAdd_DodajWiele_Click);
            // 
            // btnAdd_DodajWieleZOfert
            // 
            btnAdd_DodajWieleZOfert.Name = "btnAdd_DodajWieleZOfert";
            btnAdd_DodajWieleZOfert.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2;
            btnAdd_DodajWieleZOfert.Size = new System.Drawing.Size(295, 22);
            btnAdd_DodajWieleZOfert.Text = "Dodaj wiele z ofert klienta";
            btnAdd_DodajWieleZOfert.Click += new System.EventHandler(btnAdd_DodajWieleZOfert_Click);
            // 
            // btnAdd_DodajWieleZZamowien
            // 
            btnAdd_DodajWieleZZamowien.Name = "btnAdd_DodajWieleZZamowien";
            btnAdd_DodajWieleZZamowien.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3;
            btnAdd_DodajWieleZZamowien.Size = new System.Drawing.Size(295, 22);
            btnAdd_DodajWieleZZamowien.Text = "Dodaj wiele z zamówień do klienta";
            btnAdd_DodajWieleZZamowien.Click += new System.EventHandler(btnAdd_DodajWieleZZamowien_Click);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "Edycja pozycji";
            toolStripButton1.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // toolStripSep
            // 
            toolStripSep.Name = "toolStripSep";
            toolStripSep.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += new System.EventHandler(btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Drukuj";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // bindingNaviSep2
            // 
            bindingNaviSep2.Name = "bindingNaviSep2";
            bindingNaviSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // F_ZamowieniaWlasne_Szcz
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1119, 591);
            Controls.Add(panSzcz);
            Controls.Add(panTop);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_ZamowieniaWlasne_Szcz";
            Text = "Zamówienie do dostawców";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_ZamowieniaWlasne_Szcz_FormClosed);
            Load += new System.EventHandler(F_ZamowieniaWlasne_Szcz_Load);
            Shown += new System.EventHandler(F_ZamowieniaWlasne_Szcz_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_ZamowieniaWlasne_Szcz_KeyDown);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panSzcz.ResumeLayout(false);
            panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.ComboBox cbWaluta;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ComboBox cbUzytkownikZam;
        private System.Windows.Forms.Button btnUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label lblOpis;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.DateTimePicker dtpDataDost;
        private System.Windows.Forms.DateTimePicker dtpDataZam;
        private System.Windows.Forms.Button btnNr;
        private gnCommonControls.gnTextBoxCtrl tbNrZam;
        private System.Windows.Forms.CheckBox chbMore;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbTerminZaplDni;
        private System.Windows.Forms.ComboBox cbSposobZaplaty;
        private System.Windows.Forms.DateTimePicker dtpTerminZapl;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton btnAdd;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSep;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator bindingNaviSep2;
        private System.Windows.Forms.Panel panSuma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlZreal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZlec;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscBrutto;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_Dodaj;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_DodajWiele;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_DodajWieleZOfert;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_DodajWieleZZamowien;
        private gnCommonControls.gnTextBoxCtrl lblIDDostawcyInfo;
        private System.Windows.Forms.ToolTip toolTip;
        private gnCommonControls.gnTextBoxCtrl tbNrKontraktu;
        private gnCommonControls.gnTextBoxCtrl lblIDBrokeraInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDBrokera;
        private System.Windows.Forms.Button btnBrokerAdd;
        private System.Windows.Forms.Button btnBroker;
        private gnCommonControls.gnTextBoxCtrl tbIDDostawcy;
    }
}
