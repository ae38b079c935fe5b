namespace TorsaTec
{
    partial class F_Zamowienia_Szcz
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblZDnia, lblOczTerminReal, lblTerminDo, lblNrZamOdbiorcy, lblStatusZam, lblPotwDataReal, lblFormaPlatnosci, lblTerminZaplDni, label1, lblEMAIL, lblSpedytor, lblUwaga, lblPakowanie, lblPrzeznaczenie, lblNrPakietu, lblDataWprowadzenia, lblWprowadzil, lblSymbWl, lblTelefon;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Zamowienia_Szcz));
            panTop = new System.Windows.Forms.Panel();
            btnKlientInfo = new System.Windows.Forms.Button();
            lblDataZak = new System.Windows.Forms.Label();
            dtpDataZak = new gnCommonControls.gnDateTimePicker();
            lblPlatnikInfo = new gnCommonControls.gnTextBoxCtrl();
            tbSymbWl = new gnCommonControls.gnTextBoxCtrl();
            lblIDOdbiorcyInfo = new gnCommonControls.gnTextBoxCtrl();
            lblMiejsceDostawyInfo = new gnCommonControls.gnTextBoxCtrl();
            tbIDMiejscaDost = new gnCommonControls.gnTextBoxCtrl();
            btnAddMiejsceDost = new System.Windows.Forms.Button();
            btnMiejsceDostawy = new System.Windows.Forms.Button();
            tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbNrPakietu = new gnCommonControls.gnTextBoxCtrl();
            btnKlientAdd = new System.Windows.Forms.Button();
            tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            lblUwaga = new System.Windows.Forms.Label();
            gbWarunkiHandlowe = new System.Windows.Forms.GroupBox();
            btnAwizo_Add = new System.Windows.Forms.Button();
            tbAwizoPlanData = new gnCommonControls.gnTextBoxCtrl();
            label2 = new System.Windows.Forms.Label();
            tbAwizoData = new gnCommonControls.gnTextBoxCtrl();
            label3 = new System.Windows.Forms.Label();
            tbAwizo = new gnCommonControls.gnTextBoxCtrl();
            btnAwizo = new System.Windows.Forms.Button();
            chbPobranie = new System.Windows.Forms.CheckBox();
            lblPrzeznaczenie = new System.Windows.Forms.Label();
            tbTelefon = new gnCommonControls.gnTextBoxCtrl();
            btnAddSpedytor = new System.Windows.Forms.Button();
            tbPrzeznaczenie = new gnCommonControls.gnTextBoxCtrl();
            tbPakowanie = new gnCommonControls.gnTextBoxCtrl();
            lblPakowanie = new System.Windows.Forms.Label();
            lblSpedytor = new System.Windows.Forms.Label();
            chbKosztWysPoStronieOdb = new System.Windows.Forms.CheckBox();
            cbSpedycja = new gnCommonControls.gnComboBoxCtrl();
            lblEMAIL = new System.Windows.Forms.Label();
            tbEMAIL = new gnCommonControls.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            lblTerminZaplDni = new System.Windows.Forms.Label();
            tbTerminZaplDni = new gnCommonControls.gnTextBoxCtrl();
            cbSposobZaplaty = new gnCommonControls.gnComboBoxCtrl();
            lblFormaPlatnosci = new System.Windows.Forms.Label();
            lblStatusZam = new System.Windows.Forms.Label();
            cbStatusZam = new gnCommonControls.gnComboBoxCtrl();
            lblPotwDataReal = new System.Windows.Forms.Label();
            dtpPotwDataReal = new gnCommonControls.gnDateTimePicker();
            chbMore = new System.Windows.Forms.CheckBox();
            imgList = new System.Windows.Forms.ImageList(components);
            btnExitForm = new System.Windows.Forms.Button();
            btnSaveHdrData = new System.Windows.Forms.Button();
            lblNrZamOdbiorcy = new System.Windows.Forms.Label();
            tbNrZamKlienta = new gnCommonControls.gnTextBoxCtrl();
            lblOczTerminReal = new System.Windows.Forms.Label();
            lblTerminDo = new System.Windows.Forms.Label();
            dtpDataDo = new gnCommonControls.gnDateTimePicker();
            tbTerminRealizacji = new gnCommonControls.gnTextBoxCtrl();
            btnKlient = new System.Windows.Forms.Button();
            lblZDnia = new System.Windows.Forms.Label();
            dtpDataZam = new gnCommonControls.gnDateTimePicker();
            btnNrZam = new System.Windows.Forms.Button();
            tbNrDokumentu = new gnCommonControls.gnTextBoxCtrl();
            panSzcz = new System.Windows.Forms.Panel();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPozZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscZamawiana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscZrealizowana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeksKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCenaZbytuNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUpustProcent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCenaRealNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartoscNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartoscBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWaga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSep = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            btnPrint_Zamowienie = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint_Receptura = new System.Windows.Forms.ToolStripMenuItem();
            bindingNaviSep2 = new System.Windows.Forms.ToolStripSeparator();
            btnWeight = new System.Windows.Forms.ToolStripButton();
            btnRabat = new System.Windows.Forms.ToolStripSplitButton();
            btnAddRabat = new System.Windows.Forms.ToolStripMenuItem();
            btnAddRabatKaskadowo = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            btnZresetujRabat = new System.Windows.Forms.ToolStripMenuItem();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            panSuma = new System.Windows.Forms.Panel();
            toolTip = new System.Windows.Forms.ToolTip(components);
            lblTopInfo = new System.Windows.Forms.Label();
            chbFaktura = new System.Windows.Forms.CheckBox();
            lblNrPakietu = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblSymbWl = new System.Windows.Forms.Label();
            lblTelefon = new System.Windows.Forms.Label();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataZak).BeginInit();
            gbWarunkiHandlowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpPotwDataReal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataZam).BeginInit();
            panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblZDnia
            // 
            lblZDnia.AutoSize = true;
            lblZDnia.Location = new System.Drawing.Point(275, 12);
            lblZDnia.Name = "lblZDnia";
            lblZDnia.Size = new System.Drawing.Size(43, 15);
            lblZDnia.TabIndex = 2;
            lblZDnia.Text = "z dnia:";
            // 
            // lblOczTerminReal
            // 
            lblOczTerminReal.AutoSize = true;
            lblOczTerminReal.Location = new System.Drawing.Point(435, 12);
            lblOczTerminReal.Name = "lblOczTerminReal";
            lblOczTerminReal.Size = new System.Drawing.Size(111, 15);
            lblOczTerminReal.TabIndex = 4;
            lblOczTerminReal.Text = "oczek. termin (dni):";
            // 
            // lblTerminDo
            // 
            lblTerminDo.AutoSize = true;
            lblTerminDo.Location = new System.Drawing.Point(612, 13);
            lblTerminDo.Name = "lblTerminDo";
            lblTerminDo.Size = new System.Drawing.Size(36, 15);
            lblTerminDo.TabIndex = 6;
            lblTerminDo.Text = "tj. do:";
            // 
            // lblNrZamOdbiorcy
            // 
            lblNrZamOdbiorcy.AutoSize = true;
            lblNrZamOdbiorcy.Location = new System.Drawing.Point(207, 38);
            lblNrZamOdbiorcy.Name = "lblNrZamOdbiorcy";
            lblNrZamOdbiorcy.Size = new System.Drawing.Size(99, 15);
            lblNrZamOdbiorcy.TabIndex = 10;
            lblNrZamOdbiorcy.Text = "Nr zam. odbiorcy";
            // 
            // lblStatusZam
            // 
            lblStatusZam.AutoSize = true;
            lblStatusZam.Location = new System.Drawing.Point(233, 66);
            lblStatusZam.Name = "lblStatusZam";
            lblStatusZam.Size = new System.Drawing.Size(74, 15);
            lblStatusZam.TabIndex = 16;
            lblStatusZam.Text = "Status zam.:";
            // 
            // lblPotwDataReal
            // 
            lblPotwDataReal.AutoSize = true;
            lblPotwDataReal.Location = new System.Drawing.Point(529, 38);
            lblPotwDataReal.Name = "lblPotwDataReal";
            lblPotwDataReal.Size = new System.Drawing.Size(119, 15);
            lblPotwDataReal.TabIndex = 12;
            lblPotwDataReal.Text = "Potw. data realizacji:";
            // 
            // lblFormaPlatnosci
            // 
            lblFormaPlatnosci.AutoSize = true;
            lblFormaPlatnosci.Location = new System.Drawing.Point(6, 23);
            lblFormaPlatnosci.Name = "lblFormaPlatnosci";
            lblFormaPlatnosci.Size = new System.Drawing.Size(98, 15);
            lblFormaPlatnosci.TabIndex = 0;
            lblFormaPlatnosci.Text = "Forma płatności:";
            // 
            // lblTerminZaplDni
            // 
            lblTerminZaplDni.AutoSize = true;
            lblTerminZaplDni.Location = new System.Drawing.Point(332, 23);
            lblTerminZaplDni.Name = "lblTerminZaplDni";
            lblTerminZaplDni.Size = new System.Drawing.Size(27, 15);
            lblTerminZaplDni.TabIndex = 2;
            lblTerminZaplDni.Text = "dni:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(417, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 15);
            label1.TabIndex = 4;
            label1.Text = "w walucie:";
            // 
            // lblEMAIL
            // 
            lblEMAIL.AutoSize = true;
            lblEMAIL.Location = new System.Drawing.Point(5, 135);
            lblEMAIL.Name = "lblEMAIL";
            lblEMAIL.Size = new System.Drawing.Size(110, 15);
            lblEMAIL.TabIndex = 23;
            lblEMAIL.Text = "Kontaktowy e-mail:";
            // 
            // lblSpedytor
            // 
            lblSpedytor.AutoSize = true;
            lblSpedytor.Location = new System.Drawing.Point(5, 52);
            lblSpedytor.Name = "lblSpedytor";
            lblSpedytor.Size = new System.Drawing.Size(58, 15);
            lblSpedytor.TabIndex = 7;
            lblSpedytor.Text = "Spedytor:";
            // 
            // lblUwaga
            // 
            lblUwaga.AutoSize = true;
            lblUwaga.Location = new System.Drawing.Point(16, 330);
            lblUwaga.Name = "lblUwaga";
            lblUwaga.Size = new System.Drawing.Size(45, 15);
            lblUwaga.TabIndex = 30;
            lblUwaga.Text = "Uwagi:";
            // 
            // lblPakowanie
            // 
            lblPakowanie.AutoSize = true;
            lblPakowanie.Location = new System.Drawing.Point(4, 107);
            lblPakowanie.Name = "lblPakowanie";
            lblPakowanie.Size = new System.Drawing.Size(71, 15);
            lblPakowanie.TabIndex = 19;
            lblPakowanie.Text = "Pakowanie:";
            // 
            // lblPrzeznaczenie
            // 
            lblPrzeznaczenie.AutoSize = true;
            lblPrzeznaczenie.Location = new System.Drawing.Point(414, 107);
            lblPrzeznaczenie.Name = "lblPrzeznaczenie";
            lblPrzeznaczenie.Size = new System.Drawing.Size(91, 15);
            lblPrzeznaczenie.TabIndex = 21;
            lblPrzeznaczenie.Text = "Przeznaczenie:";
            // 
            // lblNrPakietu
            // 
            lblNrPakietu.AutoSize = true;
            lblNrPakietu.Location = new System.Drawing.Point(50, 39);
            lblNrPakietu.Name = "lblNrPakietu";
            lblNrPakietu.Size = new System.Drawing.Size(66, 15);
            lblNrPakietu.TabIndex = 8;
            lblNrPakietu.Text = "Nr pakietu:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(459, 449);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 34;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(29, 449);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 32;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblSymbWl
            // 
            lblSymbWl.AutoSize = true;
            lblSymbWl.Location = new System.Drawing.Point(27, 66);
            lblSymbWl.Name = "lblSymbWl";
            lblSymbWl.Size = new System.Drawing.Size(91, 15);
            lblSymbWl.TabIndex = 14;
            lblSymbWl.Text = "Symbol własny:";
            // 
            // lblTelefon
            // 
            lblTelefon.AutoSize = true;
            lblTelefon.Location = new System.Drawing.Point(414, 135);
            lblTelefon.Name = "lblTelefon";
            lblTelefon.Size = new System.Drawing.Size(51, 15);
            lblTelefon.TabIndex = 25;
            lblTelefon.Text = "Telefon:";
            // 
            // panTop
            // 
            panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panTop.Controls.Add(btnKlientInfo);
            panTop.Controls.Add(lblDataZak);
            panTop.Controls.Add(dtpDataZak);
            panTop.Controls.Add(lblPlatnikInfo);
            panTop.Controls.Add(tbSymbWl);
            panTop.Controls.Add(lblSymbWl);
            panTop.Controls.Add(lblIDOdbiorcyInfo);
            panTop.Controls.Add(lblMiejsceDostawyInfo);
            panTop.Controls.Add(tbIDMiejscaDost);
            panTop.Controls.Add(btnAddMiejsceDost);
            panTop.Controls.Add(btnMiejsceDostawy);
            panTop.Controls.Add(tbIDOdbiorcy);
            panTop.Controls.Add(tbAktualizacja);
            panTop.Controls.Add(lblDataWprowadzenia);
            panTop.Controls.Add(tbUzytkownik);
            panTop.Controls.Add(lblWprowadzil);
            panTop.Controls.Add(tbNrPakietu);
            panTop.Controls.Add(lblNrPakietu);
            panTop.Controls.Add(btnKlientAdd);
            panTop.Controls.Add(tbUwagi);
            panTop.Controls.Add(lblUwaga);
            panTop.Controls.Add(gbWarunkiHandlowe);
            panTop.Controls.Add(cbStatusZam);
            panTop.Controls.Add(lblPotwDataReal);
            panTop.Controls.Add(dtpPotwDataReal);
            panTop.Controls.Add(lblStatusZam);
            panTop.Controls.Add(chbMore);
            panTop.Controls.Add(btnExitForm);
            panTop.Controls.Add(btnSaveHdrData);
            panTop.Controls.Add(lblNrZamOdbiorcy);
            panTop.Controls.Add(tbNrZamKlienta);
            panTop.Controls.Add(lblTerminDo);
            panTop.Controls.Add(dtpDataDo);
            panTop.Controls.Add(tbTerminRealizacji);
            panTop.Controls.Add(btnKlient);
            panTop.Controls.Add(lblOczTerminReal);
            panTop.Controls.Add(lblZDnia);
            panTop.Controls.Add(dtpDataZam);
            panTop.Controls.Add(btnNrZam);
            panTop.Controls.Add(tbNrDokumentu);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 21);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(1124, 477);
            panTop.TabIndex = 0;
            // 
            // btnKlientInfo
            // 
            btnKlientInfo.CausesValidation = false;
            btnKlientInfo.FlatAppearance.BorderSize = 0;
            btnKlientInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlientInfo.Image = (System.Drawing.Image)resources.GetObject("btnKlientInfo.Image");
            btnKlientInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlientInfo.Location = new System.Drawing.Point(101, 109);
            btnKlientInfo.Name = "btnKlientInfo";
            btnKlientInfo.Size = new System.Drawing.Size(24, 23);
            btnKlientInfo.TabIndex = 39;
            btnKlientInfo.TabStop = false;
            btnKlientInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlientInfo.UseVisualStyleBackColor = true;
            btnKlientInfo.Visible = false;
            btnKlientInfo.Click += btnKlientInfo_Click;
            // 
            // lblDataZak
            // 
            lblDataZak.AutoSize = true;
            lblDataZak.Location = new System.Drawing.Point(529, 66);
            lblDataZak.Name = "lblDataZak";
            lblDataZak.Size = new System.Drawing.Size(113, 15);
            lblDataZak.TabIndex = 18;
            lblDataZak.Text = "Data zak. realizacji:";
            // 
            // dtpDataZak
            // 
            dtpDataZak.AllowNull = true;
            dtpDataZak.Checked = false;
            dtpDataZak.CustomFormat = "dd-MM-yyyy";
            dtpDataZak.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataZak.Location = new System.Drawing.Point(654, 60);
            dtpDataZak.Name = "dtpDataZak";
            dtpDataZak.NullText = "-";
            dtpDataZak.ShowWeekNumbers = false;
            dtpDataZak.Size = new System.Drawing.Size(105, 21);
            dtpDataZak.TabIndex = 19;
            dtpDataZak.Value = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            dtpDataZak.Validating += dtpDataZak_Validating;
            dtpDataZak.Validated += dtpDataZak_Validated;
            // 
            // lblPlatnikInfo
            // 
            lblPlatnikInfo.AutoSelectText = false;
            lblPlatnikInfo.BackColor = System.Drawing.SystemColors.Control;
            lblPlatnikInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblPlatnikInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            lblPlatnikInfo.FocusedForeColor = System.Drawing.Color.Black;
            lblPlatnikInfo.ForeColor = System.Drawing.Color.Navy;
            lblPlatnikInfo.Hint = null;
            lblPlatnikInfo.HintForeColor = System.Drawing.Color.Gray;
            lblPlatnikInfo.Location = new System.Drawing.Point(129, 113);
            lblPlatnikInfo.Name = "lblPlatnikInfo";
            lblPlatnikInfo.ReadOnly = true;
            lblPlatnikInfo.Size = new System.Drawing.Size(630, 14);
            lblPlatnikInfo.TabIndex = 24;
            lblPlatnikInfo.TabStop = false;
            lblPlatnikInfo.Text = "`";
            // 
            // tbSymbWl
            // 
            tbSymbWl.AutoSelectText = false;
            tbSymbWl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbWl.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbWl.Hint = null;
            tbSymbWl.HintForeColor = System.Drawing.Color.Gray;
            tbSymbWl.Location = new System.Drawing.Point(129, 62);
            tbSymbWl.Name = "tbSymbWl";
            tbSymbWl.Size = new System.Drawing.Size(35, 21);
            tbSymbWl.TabIndex = 15;
            // 
            // lblIDOdbiorcyInfo
            // 
            lblIDOdbiorcyInfo.AutoSelectText = false;
            lblIDOdbiorcyInfo.BackColor = System.Drawing.SystemColors.Control;
            lblIDOdbiorcyInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblIDOdbiorcyInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            lblIDOdbiorcyInfo.FocusedForeColor = System.Drawing.Color.Black;
            lblIDOdbiorcyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
            lblIDOdbiorcyInfo.Hint = null;
            lblIDOdbiorcyInfo.HintForeColor = System.Drawing.Color.Gray;
            lblIDOdbiorcyInfo.Location = new System.Drawing.Point(218, 89);
            lblIDOdbiorcyInfo.Name = "lblIDOdbiorcyInfo";
            lblIDOdbiorcyInfo.ReadOnly = true;
            lblIDOdbiorcyInfo.Size = new System.Drawing.Size(555, 14);
            lblIDOdbiorcyInfo.TabIndex = 23;
            lblIDOdbiorcyInfo.TabStop = false;
            lblIDOdbiorcyInfo.Text = "...";
            // 
            // lblMiejsceDostawyInfo
            // 
            lblMiejsceDostawyInfo.AutoSelectText = false;
            lblMiejsceDostawyInfo.BackColor = System.Drawing.SystemColors.Control;
            lblMiejsceDostawyInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblMiejsceDostawyInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            lblMiejsceDostawyInfo.FocusedForeColor = System.Drawing.Color.Black;
            lblMiejsceDostawyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
            lblMiejsceDostawyInfo.Hint = null;
            lblMiejsceDostawyInfo.HintForeColor = System.Drawing.Color.Gray;
            lblMiejsceDostawyInfo.Location = new System.Drawing.Point(218, 138);
            lblMiejsceDostawyInfo.Name = "lblMiejsceDostawyInfo";
            lblMiejsceDostawyInfo.ReadOnly = true;
            lblMiejsceDostawyInfo.Size = new System.Drawing.Size(555, 14);
            lblMiejsceDostawyInfo.TabIndex = 28;
            lblMiejsceDostawyInfo.TabStop = false;
            lblMiejsceDostawyInfo.Text = "...";
            // 
            // tbIDMiejscaDost
            // 
            tbIDMiejscaDost.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbIDMiejscaDost.AllowNegativeSign = false;
            tbIDMiejscaDost.AutoSelectText = false;
            tbIDMiejscaDost.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDMiejscaDost.FocusedForeColor = System.Drawing.Color.Black;
            tbIDMiejscaDost.Hint = null;
            tbIDMiejscaDost.HintForeColor = System.Drawing.Color.Gray;
            tbIDMiejscaDost.Location = new System.Drawing.Point(128, 136);
            tbIDMiejscaDost.Name = "tbIDMiejscaDost";
            tbIDMiejscaDost.Size = new System.Drawing.Size(84, 21);
            tbIDMiejscaDost.TabIndex = 27;
            tbIDMiejscaDost.Leave += tbIDMiejscaDost_Leave;
            tbIDMiejscaDost.Validating += tbIDMiejscaDost_Validating;
            tbIDMiejscaDost.Validated += tbIDMiejscaDost_Validated;
            // 
            // btnAddMiejsceDost
            // 
            btnAddMiejsceDost.CausesValidation = false;
            btnAddMiejsceDost.FlatAppearance.BorderSize = 0;
            btnAddMiejsceDost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddMiejsceDost.Image = (System.Drawing.Image)resources.GetObject("btnAddMiejsceDost.Image");
            btnAddMiejsceDost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddMiejsceDost.Location = new System.Drawing.Point(101, 136);
            btnAddMiejsceDost.Name = "btnAddMiejsceDost";
            btnAddMiejsceDost.Size = new System.Drawing.Size(24, 23);
            btnAddMiejsceDost.TabIndex = 26;
            btnAddMiejsceDost.TabStop = false;
            btnAddMiejsceDost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddMiejsceDost.UseVisualStyleBackColor = true;
            btnAddMiejsceDost.Click += btnAddMiejsceDost_Click;
            // 
            // btnMiejsceDostawy
            // 
            btnMiejsceDostawy.CausesValidation = false;
            btnMiejsceDostawy.FlatAppearance.BorderSize = 0;
            btnMiejsceDostawy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMiejsceDostawy.Image = (System.Drawing.Image)resources.GetObject("btnMiejsceDostawy.Image");
            btnMiejsceDostawy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMiejsceDostawy.Location = new System.Drawing.Point(10, 136);
            btnMiejsceDostawy.Name = "btnMiejsceDostawy";
            btnMiejsceDostawy.Size = new System.Drawing.Size(88, 23);
            btnMiejsceDostawy.TabIndex = 25;
            btnMiejsceDostawy.TabStop = false;
            btnMiejsceDostawy.Text = "Adr. dost.";
            btnMiejsceDostawy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnMiejsceDostawy.UseVisualStyleBackColor = true;
            btnMiejsceDostawy.Click += btnMiejsceDostawy_Click;
            // 
            // tbIDOdbiorcy
            // 
            tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbIDOdbiorcy.AllowNegativeSign = false;
            tbIDOdbiorcy.AutoSelectText = false;
            tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            tbIDOdbiorcy.Hint = null;
            tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            tbIDOdbiorcy.Location = new System.Drawing.Point(128, 86);
            tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            tbIDOdbiorcy.TabIndex = 22;
            tbIDOdbiorcy.TextChanged += tbIDOdbiorcy_TextChanged;
            tbIDOdbiorcy.Leave += tbIDOdbiorcy_Leave;
            tbIDOdbiorcy.Validating += tbIDOdbiorcy_Validating;
            tbIDOdbiorcy.Validated += tbIDOdbiorcy_Validated;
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
            tbAktualizacja.Location = new System.Drawing.Point(501, 446);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            tbAktualizacja.TabIndex = 35;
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
            tbUzytkownik.Location = new System.Drawing.Point(131, 446);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(309, 21);
            tbUzytkownik.TabIndex = 33;
            tbUzytkownik.TabStop = false;
            // 
            // tbNrPakietu
            // 
            tbNrPakietu.AutoSelectText = false;
            tbNrPakietu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrPakietu.FocusedForeColor = System.Drawing.Color.Black;
            tbNrPakietu.Hint = null;
            tbNrPakietu.HintForeColor = System.Drawing.Color.Gray;
            tbNrPakietu.Location = new System.Drawing.Point(129, 36);
            tbNrPakietu.Name = "tbNrPakietu";
            tbNrPakietu.Size = new System.Drawing.Size(54, 21);
            tbNrPakietu.TabIndex = 9;
            tbNrPakietu.KeyPress += tbNrPakietu_KeyPress;
            // 
            // btnKlientAdd
            // 
            btnKlientAdd.CausesValidation = false;
            btnKlientAdd.FlatAppearance.BorderSize = 0;
            btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlientAdd.Image = (System.Drawing.Image)resources.GetObject("btnKlientAdd.Image");
            btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlientAdd.Location = new System.Drawing.Point(101, 84);
            btnKlientAdd.Name = "btnKlientAdd";
            btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            btnKlientAdd.TabIndex = 21;
            btnKlientAdd.TabStop = false;
            btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlientAdd.UseVisualStyleBackColor = true;
            btnKlientAdd.Click += btnKlientAdd_Click;
            // 
            // tbUwagi
            // 
            tbUwagi.AutoSelectText = false;
            tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            tbUwagi.Hint = null;
            tbUwagi.HintForeColor = System.Drawing.Color.Gray;
            tbUwagi.Location = new System.Drawing.Point(12, 348);
            tbUwagi.Multiline = true;
            tbUwagi.Name = "tbUwagi";
            tbUwagi.Size = new System.Drawing.Size(763, 92);
            tbUwagi.TabIndex = 31;
            // 
            // gbWarunkiHandlowe
            // 
            gbWarunkiHandlowe.Controls.Add(chbFaktura);
            gbWarunkiHandlowe.Controls.Add(btnAwizo_Add);
            gbWarunkiHandlowe.Controls.Add(tbAwizoPlanData);
            gbWarunkiHandlowe.Controls.Add(label2);
            gbWarunkiHandlowe.Controls.Add(tbAwizoData);
            gbWarunkiHandlowe.Controls.Add(label3);
            gbWarunkiHandlowe.Controls.Add(tbAwizo);
            gbWarunkiHandlowe.Controls.Add(btnAwizo);
            gbWarunkiHandlowe.Controls.Add(chbPobranie);
            gbWarunkiHandlowe.Controls.Add(lblTelefon);
            gbWarunkiHandlowe.Controls.Add(tbTelefon);
            gbWarunkiHandlowe.Controls.Add(btnAddSpedytor);
            gbWarunkiHandlowe.Controls.Add(tbPrzeznaczenie);
            gbWarunkiHandlowe.Controls.Add(tbPakowanie);
            gbWarunkiHandlowe.Controls.Add(lblPrzeznaczenie);
            gbWarunkiHandlowe.Controls.Add(lblPakowanie);
            gbWarunkiHandlowe.Controls.Add(chbKosztWysPoStronieOdb);
            gbWarunkiHandlowe.Controls.Add(cbSpedycja);
            gbWarunkiHandlowe.Controls.Add(lblSpedytor);
            gbWarunkiHandlowe.Controls.Add(lblEMAIL);
            gbWarunkiHandlowe.Controls.Add(tbEMAIL);
            gbWarunkiHandlowe.Controls.Add(label1);
            gbWarunkiHandlowe.Controls.Add(cbWaluta);
            gbWarunkiHandlowe.Controls.Add(lblTerminZaplDni);
            gbWarunkiHandlowe.Controls.Add(tbTerminZaplDni);
            gbWarunkiHandlowe.Controls.Add(cbSposobZaplaty);
            gbWarunkiHandlowe.Controls.Add(lblFormaPlatnosci);
            gbWarunkiHandlowe.Location = new System.Drawing.Point(10, 163);
            gbWarunkiHandlowe.Name = "gbWarunkiHandlowe";
            gbWarunkiHandlowe.Size = new System.Drawing.Size(763, 162);
            gbWarunkiHandlowe.TabIndex = 29;
            gbWarunkiHandlowe.TabStop = false;
            gbWarunkiHandlowe.Text = "Warunki handlowe";
            // 
            // btnAwizo_Add
            // 
            btnAwizo_Add.CausesValidation = false;
            btnAwizo_Add.FlatAppearance.BorderSize = 0;
            btnAwizo_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAwizo_Add.Image = (System.Drawing.Image)resources.GetObject("btnAwizo_Add.Image");
            btnAwizo_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAwizo_Add.Location = new System.Drawing.Point(88, 76);
            btnAwizo_Add.Name = "btnAwizo_Add";
            btnAwizo_Add.Size = new System.Drawing.Size(24, 23);
            btnAwizo_Add.TabIndex = 13;
            btnAwizo_Add.TabStop = false;
            btnAwizo_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAwizo_Add.UseVisualStyleBackColor = true;
            btnAwizo_Add.Click += btnAwizo_Add_Click;
            // 
            // tbAwizoPlanData
            // 
            tbAwizoPlanData.AutoSelectText = false;
            tbAwizoPlanData.BackColor = System.Drawing.SystemColors.Control;
            tbAwizoPlanData.Enabled = false;
            tbAwizoPlanData.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAwizoPlanData.FocusedForeColor = System.Drawing.Color.Black;
            tbAwizoPlanData.Hint = null;
            tbAwizoPlanData.HintForeColor = System.Drawing.Color.Gray;
            tbAwizoPlanData.Location = new System.Drawing.Point(511, 78);
            tbAwizoPlanData.Name = "tbAwizoPlanData";
            tbAwizoPlanData.ReadOnly = true;
            tbAwizoPlanData.Size = new System.Drawing.Size(109, 21);
            tbAwizoPlanData.TabIndex = 18;
            tbAwizoPlanData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(405, 82);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 15);
            label2.TabIndex = 17;
            label2.Text = "plan. dostawa na";
            // 
            // tbAwizoData
            // 
            tbAwizoData.AutoSelectText = false;
            tbAwizoData.BackColor = System.Drawing.SystemColors.Control;
            tbAwizoData.Enabled = false;
            tbAwizoData.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAwizoData.FocusedForeColor = System.Drawing.Color.Black;
            tbAwizoData.Hint = null;
            tbAwizoData.HintForeColor = System.Drawing.Color.Gray;
            tbAwizoData.Location = new System.Drawing.Point(308, 78);
            tbAwizoData.Name = "tbAwizoData";
            tbAwizoData.ReadOnly = true;
            tbAwizoData.Size = new System.Drawing.Size(83, 21);
            tbAwizoData.TabIndex = 16;
            tbAwizoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(262, 82);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(40, 15);
            label3.TabIndex = 15;
            label3.Text = "z dnia";
            // 
            // tbAwizo
            // 
            tbAwizo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbAwizo.AllowNegativeSign = false;
            tbAwizo.AutoSelectText = false;
            tbAwizo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAwizo.FocusedForeColor = System.Drawing.Color.Black;
            tbAwizo.Hint = null;
            tbAwizo.HintForeColor = System.Drawing.Color.Gray;
            tbAwizo.Location = new System.Drawing.Point(119, 78);
            tbAwizo.Name = "tbAwizo";
            tbAwizo.Size = new System.Drawing.Size(143, 21);
            tbAwizo.TabIndex = 14;
            // 
            // btnAwizo
            // 
            btnAwizo.CausesValidation = false;
            btnAwizo.FlatAppearance.BorderSize = 0;
            btnAwizo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAwizo.Image = (System.Drawing.Image)resources.GetObject("btnAwizo.Image");
            btnAwizo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAwizo.Location = new System.Drawing.Point(2, 76);
            btnAwizo.Name = "btnAwizo";
            btnAwizo.Size = new System.Drawing.Size(83, 23);
            btnAwizo.TabIndex = 12;
            btnAwizo.TabStop = false;
            btnAwizo.Text = "Awizo";
            btnAwizo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAwizo.UseVisualStyleBackColor = true;
            btnAwizo.Click += btnAwizo_Click;
            // 
            // chbPobranie
            // 
            chbPobranie.Location = new System.Drawing.Point(644, 49);
            chbPobranie.Name = "chbPobranie";
            chbPobranie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbPobranie.Size = new System.Drawing.Size(99, 24);
            chbPobranie.TabIndex = 11;
            chbPobranie.Text = "pobranie";
            chbPobranie.UseVisualStyleBackColor = true;
            // 
            // tbTelefon
            // 
            tbTelefon.AutoSelectText = false;
            tbTelefon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTelefon.FocusedForeColor = System.Drawing.Color.Black;
            tbTelefon.Hint = null;
            tbTelefon.HintForeColor = System.Drawing.Color.Gray;
            tbTelefon.Location = new System.Drawing.Point(511, 132);
            tbTelefon.Name = "tbTelefon";
            tbTelefon.Size = new System.Drawing.Size(170, 21);
            tbTelefon.TabIndex = 26;
            // 
            // btnAddSpedytor
            // 
            btnAddSpedytor.CausesValidation = false;
            btnAddSpedytor.FlatAppearance.BorderSize = 0;
            btnAddSpedytor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddSpedytor.Image = (System.Drawing.Image)resources.GetObject("btnAddSpedytor.Image");
            btnAddSpedytor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddSpedytor.Location = new System.Drawing.Point(89, 49);
            btnAddSpedytor.Name = "btnAddSpedytor";
            btnAddSpedytor.Size = new System.Drawing.Size(24, 23);
            btnAddSpedytor.TabIndex = 8;
            btnAddSpedytor.TabStop = false;
            btnAddSpedytor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddSpedytor.UseVisualStyleBackColor = true;
            btnAddSpedytor.Click += btnAddSpedytor_Click;
            // 
            // tbPrzeznaczenie
            // 
            tbPrzeznaczenie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbPrzeznaczenie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbPrzeznaczenie.AutoSelectText = false;
            tbPrzeznaczenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPrzeznaczenie.FocusedForeColor = System.Drawing.Color.Black;
            tbPrzeznaczenie.Hint = null;
            tbPrzeznaczenie.HintForeColor = System.Drawing.Color.Gray;
            tbPrzeznaczenie.Location = new System.Drawing.Point(511, 105);
            tbPrzeznaczenie.Name = "tbPrzeznaczenie";
            tbPrzeznaczenie.Size = new System.Drawing.Size(231, 21);
            tbPrzeznaczenie.TabIndex = 22;
            tbPrzeznaczenie.Enter += tbPrzeznaczenie_Enter;
            // 
            // tbPakowanie
            // 
            tbPakowanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbPakowanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbPakowanie.AutoSelectText = false;
            tbPakowanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPakowanie.FocusedForeColor = System.Drawing.Color.Black;
            tbPakowanie.Hint = null;
            tbPakowanie.HintForeColor = System.Drawing.Color.Gray;
            tbPakowanie.Location = new System.Drawing.Point(118, 105);
            tbPakowanie.Name = "tbPakowanie";
            tbPakowanie.Size = new System.Drawing.Size(289, 21);
            tbPakowanie.TabIndex = 20;
            tbPakowanie.Enter += tbPakowanie_Enter;
            // 
            // chbKosztWysPoStronieOdb
            // 
            chbKosztWysPoStronieOdb.Location = new System.Drawing.Point(414, 48);
            chbKosztWysPoStronieOdb.Name = "chbKosztWysPoStronieOdb";
            chbKosztWysPoStronieOdb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbKosztWysPoStronieOdb.Size = new System.Drawing.Size(216, 24);
            chbKosztWysPoStronieOdb.TabIndex = 10;
            chbKosztWysPoStronieOdb.Text = "Koszt wysyłki po stronie odbiorcy";
            chbKosztWysPoStronieOdb.UseVisualStyleBackColor = true;
            // 
            // cbSpedycja
            // 
            cbSpedycja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSpedycja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSpedycja.DisplayMember = "ID";
            cbSpedycja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSpedycja.FocusedForeColor = System.Drawing.Color.Black;
            cbSpedycja.FormattingEnabled = true;
            cbSpedycja.Location = new System.Drawing.Point(119, 49);
            cbSpedycja.Name = "cbSpedycja";
            cbSpedycja.Size = new System.Drawing.Size(289, 23);
            cbSpedycja.TabIndex = 9;
            cbSpedycja.ValueMember = "ID";
            cbSpedycja.Enter += cbSpedycja_Enter;
            // 
            // tbEMAIL
            // 
            tbEMAIL.AutoSelectText = false;
            tbEMAIL.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbEMAIL.FocusedForeColor = System.Drawing.Color.Black;
            tbEMAIL.Hint = null;
            tbEMAIL.HintForeColor = System.Drawing.Color.Gray;
            tbEMAIL.Location = new System.Drawing.Point(118, 132);
            tbEMAIL.Name = "tbEMAIL";
            tbEMAIL.Size = new System.Drawing.Size(290, 21);
            tbEMAIL.TabIndex = 24;
            tbEMAIL.Enter += tbEMAIL_Enter;
            // 
            // cbWaluta
            // 
            cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            cbWaluta.FormattingEnabled = true;
            cbWaluta.Location = new System.Drawing.Point(491, 20);
            cbWaluta.Name = "cbWaluta";
            cbWaluta.Size = new System.Drawing.Size(67, 23);
            cbWaluta.TabIndex = 5;
            cbWaluta.ValueMember = "IDWaluty";
            // 
            // tbTerminZaplDni
            // 
            tbTerminZaplDni.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbTerminZaplDni.AllowNegativeSign = false;
            tbTerminZaplDni.AutoSelectText = false;
            tbTerminZaplDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTerminZaplDni.FocusedForeColor = System.Drawing.Color.Black;
            tbTerminZaplDni.Hint = null;
            tbTerminZaplDni.HintForeColor = System.Drawing.Color.Gray;
            tbTerminZaplDni.Location = new System.Drawing.Point(365, 20);
            tbTerminZaplDni.Name = "tbTerminZaplDni";
            tbTerminZaplDni.Size = new System.Drawing.Size(44, 21);
            tbTerminZaplDni.TabIndex = 3;
            tbTerminZaplDni.KeyPress += terminZaplDniTextBox_KeyPress;
            tbTerminZaplDni.Validating += tbTerminZaplDni_Validating;
            tbTerminZaplDni.Validated += tbTerminZaplDni_Validated;
            // 
            // cbSposobZaplaty
            // 
            cbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
            cbSposobZaplaty.FormattingEnabled = true;
            cbSposobZaplaty.Location = new System.Drawing.Point(119, 20);
            cbSposobZaplaty.Name = "cbSposobZaplaty";
            cbSposobZaplaty.Size = new System.Drawing.Size(196, 23);
            cbSposobZaplaty.TabIndex = 1;
            cbSposobZaplaty.ValueMember = "Nazwa";
            // 
            // cbStatusZam
            // 
            cbStatusZam.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbStatusZam.FocusedForeColor = System.Drawing.Color.Black;
            cbStatusZam.FormattingEnabled = true;
            cbStatusZam.Location = new System.Drawing.Point(324, 61);
            cbStatusZam.Name = "cbStatusZam";
            cbStatusZam.Size = new System.Drawing.Size(196, 23);
            cbStatusZam.TabIndex = 17;
            cbStatusZam.SelectedValueChanged += cbStatusZam_SelectedValueChanged;
            cbStatusZam.Validating += cbStatusZam_Validating;
            cbStatusZam.Validated += cbStatusZam_Validated;
            // 
            // dtpPotwDataReal
            // 
            dtpPotwDataReal.AllowNull = true;
            dtpPotwDataReal.Checked = false;
            dtpPotwDataReal.CustomFormat = "dd-MM-yyyy";
            dtpPotwDataReal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpPotwDataReal.Location = new System.Drawing.Point(654, 34);
            dtpPotwDataReal.Name = "dtpPotwDataReal";
            dtpPotwDataReal.NullText = "-";
            dtpPotwDataReal.ShowWeekNumbers = false;
            dtpPotwDataReal.Size = new System.Drawing.Size(105, 21);
            dtpPotwDataReal.TabIndex = 13;
            dtpPotwDataReal.Value = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            // 
            // chbMore
            // 
            chbMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chbMore.ImageIndex = 1;
            chbMore.ImageList = imgList;
            chbMore.Location = new System.Drawing.Point(1038, 443);
            chbMore.Name = "chbMore";
            chbMore.Size = new System.Drawing.Size(80, 25);
            chbMore.TabIndex = 36;
            chbMore.Text = "więcej...";
            chbMore.UseVisualStyleBackColor = true;
            chbMore.CheckedChanged += chbMore_CheckedChanged;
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
            btnExitForm.Image = (System.Drawing.Image)resources.GetObject("btnExitForm.Image");
            btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExitForm.Location = new System.Drawing.Point(1038, 44);
            btnExitForm.Name = "btnExitForm";
            btnExitForm.Size = new System.Drawing.Size(80, 25);
            btnExitForm.TabIndex = 38;
            btnExitForm.Text = "Zakończ";
            btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExitForm.UseVisualStyleBackColor = true;
            btnExitForm.Click += btnExitForm_Click;
            // 
            // btnSaveHdrData
            // 
            btnSaveHdrData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveHdrData.Image = (System.Drawing.Image)resources.GetObject("btnSaveHdrData.Image");
            btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveHdrData.Location = new System.Drawing.Point(1038, 13);
            btnSaveHdrData.Name = "btnSaveHdrData";
            btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            btnSaveHdrData.TabIndex = 37;
            btnSaveHdrData.Text = "Zapisz";
            btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveHdrData.UseVisualStyleBackColor = true;
            btnSaveHdrData.Click += btnSaveHdrData_Click;
            // 
            // tbNrZamKlienta
            // 
            tbNrZamKlienta.AutoSelectText = false;
            tbNrZamKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrZamKlienta.FocusedForeColor = System.Drawing.Color.Black;
            tbNrZamKlienta.Hint = null;
            tbNrZamKlienta.HintForeColor = System.Drawing.Color.Gray;
            tbNrZamKlienta.Location = new System.Drawing.Point(324, 35);
            tbNrZamKlienta.Name = "tbNrZamKlienta";
            tbNrZamKlienta.Size = new System.Drawing.Size(140, 21);
            tbNrZamKlienta.TabIndex = 11;
            // 
            // dtpDataDo
            // 
            dtpDataDo.AllowNull = false;
            dtpDataDo.CustomFormat = "dd-MM-yyyy";
            dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDo.Location = new System.Drawing.Point(654, 9);
            dtpDataDo.Name = "dtpDataDo";
            dtpDataDo.ShowWeekNumbers = true;
            dtpDataDo.Size = new System.Drawing.Size(105, 21);
            dtpDataDo.TabIndex = 7;
            dtpDataDo.Value = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            dtpDataDo.Leave += dtpDataDo_Leave;
            // 
            // tbTerminRealizacji
            // 
            tbTerminRealizacji.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbTerminRealizacji.AllowNegativeSign = false;
            tbTerminRealizacji.AutoSelectText = false;
            tbTerminRealizacji.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTerminRealizacji.FocusedForeColor = System.Drawing.Color.Black;
            tbTerminRealizacji.Hint = null;
            tbTerminRealizacji.HintForeColor = System.Drawing.Color.Gray;
            tbTerminRealizacji.Location = new System.Drawing.Point(552, 9);
            tbTerminRealizacji.Name = "tbTerminRealizacji";
            tbTerminRealizacji.Size = new System.Drawing.Size(54, 21);
            tbTerminRealizacji.TabIndex = 5;
            tbTerminRealizacji.KeyPress += tbTerminRealizacji_KeyPress;
            tbTerminRealizacji.Leave += tbTerminRealizacji_Leave;
            tbTerminRealizacji.Validating += tbTerminRealizacji_Validating;
            tbTerminRealizacji.Validated += tbTerminRealizacji_Validated;
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = (System.Drawing.Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(10, 84);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(88, 23);
            btnKlient.TabIndex = 20;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Odbiorca";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // dtpDataZam
            // 
            dtpDataZam.AllowNull = true;
            dtpDataZam.CustomFormat = "dd-MM-yyyy";
            dtpDataZam.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataZam.Location = new System.Drawing.Point(324, 8);
            dtpDataZam.Name = "dtpDataZam";
            dtpDataZam.ShowWeekNumbers = false;
            dtpDataZam.Size = new System.Drawing.Size(105, 21);
            dtpDataZam.TabIndex = 3;
            dtpDataZam.Value = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            dtpDataZam.Leave += dtpDataZam_Leave;
            // 
            // btnNrZam
            // 
            btnNrZam.CausesValidation = false;
            btnNrZam.FlatAppearance.BorderSize = 0;
            btnNrZam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNrZam.Image = (System.Drawing.Image)resources.GetObject("btnNrZam.Image");
            btnNrZam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNrZam.Location = new System.Drawing.Point(8, 9);
            btnNrZam.Name = "btnNrZam";
            btnNrZam.Size = new System.Drawing.Size(115, 23);
            btnNrZam.TabIndex = 0;
            btnNrZam.TabStop = false;
            btnNrZam.Text = "&Nr własny zam.";
            btnNrZam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNrZam.UseVisualStyleBackColor = true;
            btnNrZam.Click += btnNrZam_Click;
            // 
            // tbNrDokumentu
            // 
            tbNrDokumentu.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrDokumentu.AllowNegativeSign = false;
            tbNrDokumentu.AutoSelectText = false;
            tbNrDokumentu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrDokumentu.FocusedForeColor = System.Drawing.Color.Black;
            tbNrDokumentu.Hint = null;
            tbNrDokumentu.HintForeColor = System.Drawing.Color.Gray;
            tbNrDokumentu.Location = new System.Drawing.Point(129, 10);
            tbNrDokumentu.Name = "tbNrDokumentu";
            tbNrDokumentu.Size = new System.Drawing.Size(140, 21);
            tbNrDokumentu.TabIndex = 1;
            tbNrDokumentu.Validating += tbNrDokumentu_Validating;
            tbNrDokumentu.Validated += tbNrDokumentu_Validated;
            // 
            // panSzcz
            // 
            panSzcz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panSzcz.Controls.Add(dgMain);
            panSzcz.Controls.Add(bindingNavi);
            panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            panSzcz.Enabled = false;
            panSzcz.Location = new System.Drawing.Point(0, 498);
            panSzcz.Name = "panSzcz";
            panSzcz.Size = new System.Drawing.Size(1124, 144);
            panSzcz.TabIndex = 1;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcUID, dgcPozZam, dgcWK, dgcIndeks, dgcNazwa, dgcIloscZamawiana, dgcJM, dgcIloscZrealizowana, dgcIndeksKlienta, dgcIloscKlienta, dgcCenaZbytuNetto, dgcUpustProcent, dgcCenaRealNetto, dgcWartoscNetto, dgcVAT, dgcWartoscBrutto, dgcWaga, dgcNrMag, dgcKodDok });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(1120, 115);
            dgMain.TabIndex = 4;
            dgMain.Paint += dgMain_Paint;
            dgMain.DoubleClick += dgMain_DoubleClick;
            // 
            // dgcUID
            // 
            dgcUID.DataPropertyName = "UID";
            dgcUID.HeaderText = "UID";
            dgcUID.Name = "dgcUID";
            dgcUID.ReadOnly = true;
            dgcUID.Visible = false;
            // 
            // dgcPozZam
            // 
            dgcPozZam.DataPropertyName = "PozZam";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcPozZam.DefaultCellStyle = dataGridViewCellStyle4;
            dgcPozZam.FillWeight = 60F;
            dgcPozZam.HeaderText = "Poz.";
            dgcPozZam.Name = "dgcPozZam";
            dgcPozZam.ReadOnly = true;
            dgcPozZam.Width = 60;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWK.DefaultCellStyle = dataGridViewCellStyle5;
            dgcWK.FillWeight = 40F;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.FillWeight = 110F;
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 110;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.FillWeight = 120F;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.MinimumWidth = 170;
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIloscZamawiana
            // 
            dgcIloscZamawiana.DataPropertyName = "IloscZamawiana";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            dgcIloscZamawiana.DefaultCellStyle = dataGridViewCellStyle7;
            dgcIloscZamawiana.FillWeight = 80F;
            dgcIloscZamawiana.HeaderText = "Zamówiono";
            dgcIloscZamawiana.MinimumWidth = 50;
            dgcIloscZamawiana.Name = "dgcIloscZamawiana";
            dgcIloscZamawiana.ReadOnly = true;
            dgcIloscZamawiana.Width = 80;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dgcJM.FillWeight = 50F;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 50;
            // 
            // dgcIloscZrealizowana
            // 
            dgcIloscZrealizowana.DataPropertyName = "IloscZrealizowana";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            dgcIloscZrealizowana.DefaultCellStyle = dataGridViewCellStyle8;
            dgcIloscZrealizowana.FillWeight = 80F;
            dgcIloscZrealizowana.HeaderText = "Zrealizow.";
            dgcIloscZrealizowana.Name = "dgcIloscZrealizowana";
            dgcIloscZrealizowana.ReadOnly = true;
            dgcIloscZrealizowana.Width = 80;
            // 
            // dgcIndeksKlienta
            // 
            dgcIndeksKlienta.DataPropertyName = "IndeksKlienta";
            dgcIndeksKlienta.HeaderText = "Indeks obcy";
            dgcIndeksKlienta.Name = "dgcIndeksKlienta";
            dgcIndeksKlienta.ReadOnly = true;
            // 
            // dgcIloscKlienta
            // 
            dgcIloscKlienta.DataPropertyName = "IloscKlienta";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dgcIloscKlienta.DefaultCellStyle = dataGridViewCellStyle9;
            dgcIloscKlienta.FillWeight = 80F;
            dgcIloscKlienta.HeaderText = "Ilość obca";
            dgcIloscKlienta.Name = "dgcIloscKlienta";
            dgcIloscKlienta.ReadOnly = true;
            dgcIloscKlienta.Width = 80;
            // 
            // dgcCenaZbytuNetto
            // 
            dgcCenaZbytuNetto.DataPropertyName = "CenaZbytuNetto";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dgcCenaZbytuNetto.DefaultCellStyle = dataGridViewCellStyle10;
            dgcCenaZbytuNetto.FillWeight = 80F;
            dgcCenaZbytuNetto.HeaderText = "Cena netto";
            dgcCenaZbytuNetto.Name = "dgcCenaZbytuNetto";
            dgcCenaZbytuNetto.ReadOnly = true;
            dgcCenaZbytuNetto.Width = 80;
            // 
            // dgcUpustProcent
            // 
            dgcUpustProcent.DataPropertyName = "UpustProcent";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcUpustProcent.DefaultCellStyle = dataGridViewCellStyle11;
            dgcUpustProcent.FillWeight = 50F;
            dgcUpustProcent.HeaderText = "UP %";
            dgcUpustProcent.Name = "dgcUpustProcent";
            dgcUpustProcent.ReadOnly = true;
            dgcUpustProcent.Width = 50;
            // 
            // dgcCenaRealNetto
            // 
            dgcCenaRealNetto.DataPropertyName = "CenaRealNetto";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dgcCenaRealNetto.DefaultCellStyle = dataGridViewCellStyle13;
            dgcCenaRealNetto.HeaderText = "Cena real. netto";
            dgcCenaRealNetto.Name = "dgcCenaRealNetto";
            dgcCenaRealNetto.ReadOnly = true;
            // 
            // dgcWartoscNetto
            // 
            dgcWartoscNetto.DataPropertyName = "WartoscNetto";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dgcWartoscNetto.DefaultCellStyle = dataGridViewCellStyle14;
            dgcWartoscNetto.FillWeight = 95F;
            dgcWartoscNetto.HeaderText = "Wartość netto";
            dgcWartoscNetto.Name = "dgcWartoscNetto";
            dgcWartoscNetto.ReadOnly = true;
            dgcWartoscNetto.Width = 95;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcVAT.DefaultCellStyle = dataGridViewCellStyle15;
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            dgcVAT.Width = 40;
            // 
            // dgcWartoscBrutto
            // 
            dgcWartoscBrutto.DataPropertyName = "WartoscBrutto";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dgcWartoscBrutto.DefaultCellStyle = dataGridViewCellStyle16;
            dgcWartoscBrutto.FillWeight = 95F;
            dgcWartoscBrutto.HeaderText = "Wartość brutto";
            dgcWartoscBrutto.Name = "dgcWartoscBrutto";
            dgcWartoscBrutto.ReadOnly = true;
            dgcWartoscBrutto.Width = 95;
            // 
            // dgcWaga
            // 
            dgcWaga.DataPropertyName = "Waga";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N3";
            dgcWaga.DefaultCellStyle = dataGridViewCellStyle17;
            dgcWaga.HeaderText = "Waga";
            dgcWaga.Name = "dgcWaga";
            dgcWaga.ReadOnly = true;
            dgcWaga.Width = 90;
            // 
            // dgcNrMag
            // 
            dgcNrMag.DataPropertyName = "NrMag";
            dgcNrMag.HeaderText = "NrMag";
            dgcNrMag.Name = "dgcNrMag";
            dgcNrMag.ReadOnly = true;
            dgcNrMag.Visible = false;
            // 
            // dgcKodDok
            // 
            dgcKodDok.DataPropertyName = "KodDok";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKodDok.DefaultCellStyle = dataGridViewCellStyle19;
            dgcKodDok.HeaderText = "Kod dok.";
            dgcKodDok.Name = "dgcKodDok";
            dgcKodDok.ReadOnly = true;
            dgcKodDok.Width = 40;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, bindingNavigatorSeparator, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, bindingNavigatorSeparator1, bindingNaviMoveNext, bindingNavigatorMoveLastItem, bindingNavigatorSeparator2, btnAdd, btnEdit, btnDelete, toolStripSep, btnFilter, btnExportToCSV, btnPrint, bindingNaviSep2, btnWeight, btnRabat });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1120, 25);
            bindingNavi.TabIndex = 3;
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
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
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
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrint_Zamowienie, btnPrint_Receptura });
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(32, 22);
            btnPrint.Text = "Drukuj";
            // 
            // btnPrint_Zamowienie
            // 
            btnPrint_Zamowienie.Name = "btnPrint_Zamowienie";
            btnPrint_Zamowienie.Size = new System.Drawing.Size(389, 22);
            btnPrint_Zamowienie.Text = "Drukuj zamówienie";
            btnPrint_Zamowienie.Click += btnPrint_Zamowienie_Click;
            // 
            // btnPrint_Receptura
            // 
            btnPrint_Receptura.Name = "btnPrint_Receptura";
            btnPrint_Receptura.Size = new System.Drawing.Size(389, 22);
            btnPrint_Receptura.Text = "Drukuj wykaz materiałów na podstawie receptury do pozycji";
            btnPrint_Receptura.Click += btnPrint_Receptura_Click;
            // 
            // bindingNaviSep2
            // 
            bindingNaviSep2.Name = "bindingNaviSep2";
            bindingNaviSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnWeight
            // 
            btnWeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnWeight.Image = (System.Drawing.Image)resources.GetObject("btnWeight.Image");
            btnWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWeight.Name = "btnWeight";
            btnWeight.Size = new System.Drawing.Size(23, 22);
            btnWeight.Text = "Waga pozycji";
            btnWeight.Click += btnWeight_Click;
            // 
            // btnRabat
            // 
            btnRabat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRabat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAddRabat, btnAddRabatKaskadowo, toolStripMenuItem1, btnZresetujRabat });
            btnRabat.Image = (System.Drawing.Image)resources.GetObject("btnRabat.Image");
            btnRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRabat.Name = "btnRabat";
            btnRabat.Size = new System.Drawing.Size(32, 22);
            btnRabat.Text = "Dodaj rabat";
            // 
            // btnAddRabat
            // 
            btnAddRabat.Name = "btnAddRabat";
            btnAddRabat.Size = new System.Drawing.Size(290, 22);
            btnAddRabat.Text = "Dodaj rabat do kazdej pozycji";
            btnAddRabat.Click += btnAddRabat_Click;
            // 
            // btnAddRabatKaskadowo
            // 
            btnAddRabatKaskadowo.Name = "btnAddRabatKaskadowo";
            btnAddRabatKaskadowo.Size = new System.Drawing.Size(290, 22);
            btnAddRabatKaskadowo.Text = "Dodaj rabat kaskadowo do każdej pozycji";
            btnAddRabatKaskadowo.Click += btnAddRabatKaskadowo_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(287, 6);
            // 
            // btnZresetujRabat
            // 
            btnZresetujRabat.Name = "btnZresetujRabat";
            btnZresetujRabat.Size = new System.Drawing.Size(290, 22);
            btnZresetujRabat.Text = "Zresetuj do domyśłnych rabatów klienta";
            btnZresetujRabat.Click += btnZresetujRabat_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panSuma
            // 
            panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            panSuma.Location = new System.Drawing.Point(0, 642);
            panSuma.Name = "panSuma";
            panSuma.Size = new System.Drawing.Size(1124, 32);
            panSuma.TabIndex = 19;
            // 
            // lblTopInfo
            // 
            lblTopInfo.BackColor = System.Drawing.Color.Black;
            lblTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblTopInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblTopInfo.ForeColor = System.Drawing.Color.White;
            lblTopInfo.Location = new System.Drawing.Point(0, 0);
            lblTopInfo.Name = "lblTopInfo";
            lblTopInfo.Padding = new System.Windows.Forms.Padding(2);
            lblTopInfo.Size = new System.Drawing.Size(1124, 21);
            lblTopInfo.TabIndex = 20;
            lblTopInfo.Text = "ZABLOKOWANE DO EDYCJI";
            lblTopInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTopInfo.Visible = false;
            // 
            // chbFaktura
            // 
            chbFaktura.Location = new System.Drawing.Point(595, 23);
            chbFaktura.Name = "chbFaktura";
            chbFaktura.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbFaktura.Size = new System.Drawing.Size(147, 24);
            chbFaktura.TabIndex = 6;
            chbFaktura.Text = "wymagana faktura";
            chbFaktura.UseVisualStyleBackColor = true;
            // 
            // F_Zamowienia_Szcz
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1124, 674);
            Controls.Add(panSzcz);
            Controls.Add(panTop);
            Controls.Add(lblTopInfo);
            Controls.Add(panSuma);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(900, 500);
            Name = "F_Zamowienia_Szcz";
            Text = "Zamówienie klienta - szczegóły / edycja";
            FormClosing += F_Zamowienia_Szcz_FormClosing;
            FormClosed += F_Zamowienia_Szcz_FormClosed;
            Load += F_Zamowienia_Szcz_Load;
            Shown += F_Zamowienia_Szcz_Shown;
            KeyDown += F_Zamowienia_Szcz_KeyDown;
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataZak).EndInit();
            gbWarunkiHandlowe.ResumeLayout(false);
            gbWarunkiHandlowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpPotwDataReal).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataZam).EndInit();
            panSzcz.ResumeLayout(false);
            panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
        }
    }
}
