namespace SYRORIX
{
    public partial class F_DokumentSzcz
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokumentSzcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            this.panTop = new System.Windows.Forms.Panel();
            this.tbOpisOpGosp = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpisOpGosp = new System.Windows.Forms.Label();
            this.tbKwotaOpGosp = new gnCommonControls.gnTextBoxCtrl();
            this.lblKwotaOpGosp = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbSK = new gnCommonControls.gnComboBoxCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SaldoB = new gnCommonControls.gnTextBoxCtrl();
            this.SmaB = new gnCommonControls.gnTextBoxCtrl();
            this.SwnB = new gnCommonControls.gnTextBoxCtrl();
            this.SaldoP = new gnCommonControls.gnTextBoxCtrl();
            this.SmaP = new gnCommonControls.gnTextBoxCtrl();
            this.SwnP = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LPaczka = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.LJedn = new System.Windows.Forms.Label();
            this.btnRezerwacja = new System.Windows.Forms.Button();
            this.lblTyPrzenJPK = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataOper = new gnCommonControls.gnDateTimePicker();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.tbNrDow = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcdetLpD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwaKonta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVatSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetAdresKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNrEto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIDUrzedu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetRozrachunkiN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWskKolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnKP = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnKPp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKPd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKPk = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClone = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnWczytajEx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOkresy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNaleznosci = new System.Windows.Forms.ToolStripButton();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblKP = new System.Windows.Forms.Label();
            this.chTakP = new System.Windows.Forms.CheckBox();
            this.lblKonto = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_K = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_B = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_OE = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_OE9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_StanyKonta = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_RK = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOpcje_RS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_HistZmianDekr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
            this.panel1.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopDetail.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tbOpisOpGosp);
            this.panTop.Controls.Add(this.lblOpisOpGosp);
            this.panTop.Controls.Add(this.tbKwotaOpGosp);
            this.panTop.Controls.Add(this.lblKwotaOpGosp);
            this.panTop.Controls.Add(this.label9);
            this.panTop.Controls.Add(this.cbSK);
            this.panTop.Controls.Add(this.panel2);
            this.panTop.Controls.Add(this.label6);
            this.panTop.Controls.Add(this.label5);
            this.panTop.Controls.Add(this.label4);
            this.panTop.Controls.Add(this.LPaczka);
            this.panTop.Controls.Add(this.LOkr);
            this.panTop.Controls.Add(this.LJedn);
            this.panTop.Controls.Add(this.btnRezerwacja);
            this.panTop.Controls.Add(this.lblTyPrzenJPK);
            this.panTop.Controls.Add(this.cbTyp);
            this.panTop.Controls.Add(this.dtpDataKs);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.dtpDataDow);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.dtpDataOper);
            this.panTop.Controls.Add(this.lblSymbolWaluty);
            this.panTop.Controls.Add(this.tbNrDow);
            this.panTop.Controls.Add(this.lblNazwa);
            this.panTop.Controls.Add(this.panel1);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Margin = new System.Windows.Forms.Padding(4);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1189, 380);
            this.panTop.TabIndex = 0;
            // 
            // tbOpisOpGosp
            // 
            this.tbOpisOpGosp.AllowProcessEnterKey = true;
            this.tbOpisOpGosp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOpisOpGosp.AutoSelectText = true;
            this.tbOpisOpGosp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpisOpGosp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpisOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOpisOpGosp.Hint = "opis operacji gospodarczej, np. Faktura numer....";
            this.tbOpisOpGosp.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpisOpGosp.Location = new System.Drawing.Point(293, 212);
            this.tbOpisOpGosp.Margin = new System.Windows.Forms.Padding(4);
            this.tbOpisOpGosp.Name = "tbOpisOpGosp";
            this.tbOpisOpGosp.Size = new System.Drawing.Size(595, 26);
            this.tbOpisOpGosp.TabIndex = 16;
            this.tbOpisOpGosp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOpisOpGosp
            // 
            this.lblOpisOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpisOpGosp.Location = new System.Drawing.Point(54, 216);
            this.lblOpisOpGosp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpisOpGosp.Name = "lblOpisOpGosp";
            this.lblOpisOpGosp.Size = new System.Drawing.Size(120, 24);
            this.lblOpisOpGosp.TabIndex = 15;
            this.lblOpisOpGosp.Text = "Kwota op. gosp.";
            this.lblOpisOpGosp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKwotaOpGosp
            // 
            this.tbKwotaOpGosp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwotaOpGosp.AllowProcessEnterKey = true;
            this.tbKwotaOpGosp.AutoSelectText = true;
            this.tbKwotaOpGosp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaOpGosp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaOpGosp.Hint = null;
            this.tbKwotaOpGosp.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwotaOpGosp.Location = new System.Drawing.Point(293, 178);
            this.tbKwotaOpGosp.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwotaOpGosp.Name = "tbKwotaOpGosp";
            this.tbKwotaOpGosp.Size = new System.Drawing.Size(166, 26);
            this.tbKwotaOpGosp.TabIndex = 14;
            this.tbKwotaOpGosp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.tbKwotaOpGosp, "Kwota operacji gospodarczej dla potrzeb JPK_KR_PD, dla dekretów związanych z fakt" +
        "urą - kwota faktury, dla pozostałych z reguły suma strony");
            // 
            // lblKwotaOpGosp
            // 
            this.lblKwotaOpGosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaOpGosp.Location = new System.Drawing.Point(54, 182);
            this.lblKwotaOpGosp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKwotaOpGosp.Name = "lblKwotaOpGosp";
            this.lblKwotaOpGosp.Size = new System.Drawing.Size(120, 24);
            this.lblKwotaOpGosp.TabIndex = 13;
            this.lblKwotaOpGosp.Text = "Kwota op. gosp.";
            this.lblKwotaOpGosp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(55, 320);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 17);
            this.label9.TabIndex = 23;
            this.label9.Text = "Schemat księgowań";
            // 
            // cbSK
            // 
            this.cbSK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSK.FormattingEnabled = true;
            this.cbSK.Items.AddRange(new object[] {
            ""});
            this.cbSK.Location = new System.Drawing.Point(293, 314);
            this.cbSK.Name = "cbSK";
            this.cbSK.Size = new System.Drawing.Size(595, 28);
            this.cbSK.TabIndex = 22;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.SaldoB);
            this.panel2.Controls.Add(this.SmaB);
            this.panel2.Controls.Add(this.SwnB);
            this.panel2.Controls.Add(this.SaldoP);
            this.panel2.Controls.Add(this.SmaP);
            this.panel2.Controls.Add(this.SwnP);
            this.panel2.Location = new System.Drawing.Point(466, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(422, 90);
            this.panel2.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(298, 10);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 44;
            this.label8.Text = "Saldo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(158, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "Ma";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(4, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Wn";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SaldoB
            // 
            this.SaldoB.AutoSelectText = false;
            this.SaldoB.BackColor = System.Drawing.SystemColors.Control;
            this.SaldoB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SaldoB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.SaldoB.FocusedForeColor = System.Drawing.Color.Black;
            this.SaldoB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SaldoB.Hint = null;
            this.SaldoB.HintForeColor = System.Drawing.Color.Gray;
            this.SaldoB.Location = new System.Drawing.Point(285, 34);
            this.SaldoB.Margin = new System.Windows.Forms.Padding(4);
            this.SaldoB.Name = "SaldoB";
            this.SaldoB.ReadOnly = true;
            this.SaldoB.Size = new System.Drawing.Size(133, 23);
            this.SaldoB.TabIndex = 35;
            this.SaldoB.TabStop = false;
            this.SaldoB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SmaB
            // 
            this.SmaB.AutoSelectText = false;
            this.SmaB.BackColor = System.Drawing.SystemColors.Control;
            this.SmaB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SmaB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.SmaB.FocusedForeColor = System.Drawing.Color.Black;
            this.SmaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SmaB.Hint = null;
            this.SmaB.HintForeColor = System.Drawing.Color.Gray;
            this.SmaB.Location = new System.Drawing.Point(145, 34);
            this.SmaB.Margin = new System.Windows.Forms.Padding(4);
            this.SmaB.Name = "SmaB";
            this.SmaB.ReadOnly = true;
            this.SmaB.Size = new System.Drawing.Size(133, 23);
            this.SmaB.TabIndex = 34;
            this.SmaB.TabStop = false;
            this.SmaB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SwnB
            // 
            this.SwnB.AutoSelectText = false;
            this.SwnB.BackColor = System.Drawing.SystemColors.Control;
            this.SwnB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SwnB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.SwnB.FocusedForeColor = System.Drawing.Color.Black;
            this.SwnB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SwnB.Hint = null;
            this.SwnB.HintForeColor = System.Drawing.Color.Gray;
            this.SwnB.Location = new System.Drawing.Point(4, 34);
            this.SwnB.Margin = new System.Windows.Forms.Padding(4);
            this.SwnB.Name = "SwnB";
            this.SwnB.ReadOnly = true;
            this.SwnB.Size = new System.Drawing.Size(133, 23);
            this.SwnB.TabIndex = 33;
            this.SwnB.TabStop = false;
            this.SwnB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SaldoP
            // 
            this.SaldoP.AutoSelectText = false;
            this.SaldoP.BackColor = System.Drawing.SystemColors.Control;
            this.SaldoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SaldoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.SaldoP.FocusedForeColor = System.Drawing.Color.Black;
            this.SaldoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SaldoP.Hint = null;
            this.SaldoP.HintForeColor = System.Drawing.Color.Gray;
            this.SaldoP.Location = new System.Drawing.Point(285, 63);
            this.SaldoP.Margin = new System.Windows.Forms.Padding(4);
            this.SaldoP.Name = "SaldoP";
            this.SaldoP.ReadOnly = true;
            this.SaldoP.Size = new System.Drawing.Size(133, 23);
            this.SaldoP.TabIndex = 32;
            this.SaldoP.TabStop = false;
            this.SaldoP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SmaP
            // 
            this.SmaP.AutoSelectText = false;
            this.SmaP.BackColor = System.Drawing.SystemColors.Control;
            this.SmaP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SmaP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.SmaP.FocusedForeColor = System.Drawing.Color.Black;
            this.SmaP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SmaP.Hint = null;
            this.SmaP.HintForeColor = System.Drawing.Color.Gray;
            this.SmaP.Location = new System.Drawing.Point(145, 63);
            this.SmaP.Margin = new System.Windows.Forms.Padding(4);
            this.SmaP.Name = "SmaP";
            this.SmaP.ReadOnly = true;
            this.SmaP.Size = new System.Drawing.Size(133, 23);
            this.SmaP.TabIndex = 31;
            this.SmaP.TabStop = false;
            this.SmaP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SwnP
            // 
            this.SwnP.AutoSelectText = false;
            this.SwnP.BackColor = System.Drawing.SystemColors.Control;
            this.SwnP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SwnP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.SwnP.FocusedForeColor = System.Drawing.Color.Black;
            this.SwnP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SwnP.Hint = null;
            this.SwnP.HintForeColor = System.Drawing.Color.Gray;
            this.SwnP.Location = new System.Drawing.Point(4, 63);
            this.SwnP.Margin = new System.Windows.Forms.Padding(4);
            this.SwnP.Name = "SwnP";
            this.SwnP.ReadOnly = true;
            this.SwnP.Size = new System.Drawing.Size(133, 23);
            this.SwnP.TabIndex = 30;
            this.SwnP.TabStop = false;
            this.SwnP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(15, 51);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "paczka";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(15, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "okr.spr.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(15, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "jedn.";
            // 
            // LPaczka
            // 
            this.LPaczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LPaczka.Location = new System.Drawing.Point(78, 49);
            this.LPaczka.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LPaczka.Name = "LPaczka";
            this.LPaczka.Size = new System.Drawing.Size(694, 23);
            this.LPaczka.TabIndex = 5;
            this.LPaczka.Text = "paczka";
            // 
            // LOkr
            // 
            this.LOkr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(78, 28);
            this.LOkr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(694, 23);
            this.LOkr.TabIndex = 3;
            this.LOkr.Text = "okr";
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(78, 5);
            this.LJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(694, 23);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // btnRezerwacja
            // 
            this.btnRezerwacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRezerwacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRezerwacja.Location = new System.Drawing.Point(693, 277);
            this.btnRezerwacja.Margin = new System.Windows.Forms.Padding(4);
            this.btnRezerwacja.Name = "btnRezerwacja";
            this.btnRezerwacja.Size = new System.Drawing.Size(193, 35);
            this.btnRezerwacja.TabIndex = 21;
            this.btnRezerwacja.Text = "Rezerwacja numerów";
            this.btnRezerwacja.UseVisualStyleBackColor = true;
            this.btnRezerwacja.Visible = false;
            this.btnRezerwacja.Click += new System.EventHandler(this.btnRezerwacja_Click);
            // 
            // lblTyPrzenJPK
            // 
            this.lblTyPrzenJPK.AutoSize = true;
            this.lblTyPrzenJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyPrzenJPK.Location = new System.Drawing.Point(54, 252);
            this.lblTyPrzenJPK.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            this.lblTyPrzenJPK.Size = new System.Drawing.Size(163, 17);
            this.lblTyPrzenJPK.TabIndex = 17;
            this.lblTyPrzenJPK.Text = "Typ dowodu księgowego";
            // 
            // cbTyp
            // 
            this.cbTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            ""});
            this.cbTyp.Location = new System.Drawing.Point(293, 246);
            this.cbTyp.Margin = new System.Windows.Forms.Padding(4);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(595, 28);
            this.cbTyp.TabIndex = 18;
            this.cbTyp.SelectedValueChanged += new System.EventHandler(this.cbTyp_SelectedValueChanged);
            this.cbTyp.Leave += new System.EventHandler(this.cbTyp_Leave);
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(293, 144);
            this.dtpDataKs.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(166, 26);
            this.dtpDataKs.TabIndex = 12;
            this.dtpDataKs.Value = new System.DateTime(2026, 8, 6, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(53, 155);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Księgować pod datą";
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(293, 110);
            this.dtpDataDow.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(166, 26);
            this.dtpDataDow.TabIndex = 10;
            this.dtpDataDow.Value = new System.DateTime(2026, 8, 6, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(54, 120);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Data sporządzenia dowodu";
            // 
            // dtpDataOper
            // 
            this.dtpDataOper.AllowNull = false;
            this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOper.Location = new System.Drawing.Point(293, 76);
            this.dtpDataOper.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDataOper.Name = "dtpDataOper";
            this.dtpDataOper.ShowWeekNumbers = false;
            this.dtpDataOper.Size = new System.Drawing.Size(166, 26);
            this.dtpDataOper.TabIndex = 7;
            this.dtpDataOper.Value = new System.DateTime(2026, 8, 6, 0, 0, 0, 0);
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(54, 87);
            this.lblSymbolWaluty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(92, 17);
            this.lblSymbolWaluty.TabIndex = 6;
            this.lblSymbolWaluty.Text = "Data operacji";
            // 
            // tbNrDow
            // 
            this.tbNrDow.AllowNegativeSign = false;
            this.tbNrDow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNrDow.AutoSelectText = false;
            this.tbNrDow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDow.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrDow.Hint = null;
            this.tbNrDow.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrDow.Location = new System.Drawing.Point(293, 282);
            this.tbNrDow.Margin = new System.Windows.Forms.Padding(4);
            this.tbNrDow.Name = "tbNrDow";
            this.tbNrDow.Size = new System.Drawing.Size(300, 26);
            this.tbNrDow.TabIndex = 20;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(54, 288);
            this.lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(181, 17);
            this.lblNazwa.TabIndex = 19;
            this.lblNazwa.Text = "Numer dowodu księgowego";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(481, 8);
            lblDataWprowadzenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(54, 8);
            lblWprowadzil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblWprowadzil);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 351);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1059, 29);
            this.panel1.TabIndex = 24;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(535, 4);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 21);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(157, 4);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 21);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(1059, 0);
            this.panKeys.Margin = new System.Windows.Forms.Padding(4);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(130, 380);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(12, 49);
            this.btnExitForm.Margin = new System.Windows.Forms.Padding(4);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(103, 33);
            this.btnExitForm.TabIndex = 29;
            this.btnExitForm.Text = "Zakończ";
            this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitForm.UseVisualStyleBackColor = true;
            this.btnExitForm.Click += new System.EventHandler(this.btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHdrData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
            this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHdrData.Location = new System.Drawing.Point(12, 8);
            this.btnSaveHdrData.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(103, 33);
            this.btnSaveHdrData.TabIndex = 1;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Controls.Add(this.panTopDetail);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 380);
            this.panSzcz.Margin = new System.Windows.Forms.Padding(4);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(1189, 299);
            this.panSzcz.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdetLpD,
            this.dgcdetKonto,
            this.dgcdetNazwaKonta,
            this.dgcdetWn,
            this.dgcdetMa,
            this.dgcdetVatSP,
            this.dgcdetK,
            this.dgcdetB,
            this.dgcdetOE,
            this.dgcdetTresc,
            this.dgcdetWnW,
            this.dgcdetMaW,
            this.dgcdetIDWaluty,
            this.dgcdetKurs,
            this.dgcdetNrTabeli,
            this.dgcdetDzien,
            this.dgcdetKontrahent,
            this.dgcdetAdresKontrahenta,
            this.dgcdetIDKontrahenta,
            this.dgcdetNrEto,
            this.dgcdetIDUrzedu,
            this.dgcdetOE1,
            this.dgcdetIlosc,
            this.dgcdetJm,
            this.dgcdetSymbol,
            this.dgcdetCecha,
            this.dgcdetRozrachunkiN,
            this.dgcdetROR,
            this.dgcdetFaktura,
            this.dgcdetDataWystawienia,
            this.dgcdetTerminZaplaty,
            this.dgcdetSposobZaplaty,
            this.dgcdetDataZaplaty,
            this.dgcdetUzytkownik,
            this.dgcdetWskKolor});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 86);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1189, 213);
            this.dgMain.TabIndex = 14;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            // 
            // dgcdetLpD
            // 
            this.dgcdetLpD.DataPropertyName = "LpD";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetLpD.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcdetLpD.Frozen = true;
            this.dgcdetLpD.HeaderText = "Lp";
            this.dgcdetLpD.Name = "dgcdetLpD";
            this.dgcdetLpD.ReadOnly = true;
            this.dgcdetLpD.Width = 40;
            // 
            // dgcdetKonto
            // 
            this.dgcdetKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcdetKonto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdetKonto.Frozen = true;
            this.dgcdetKonto.HeaderText = "Konto";
            this.dgcdetKonto.Name = "dgcdetKonto";
            this.dgcdetKonto.ReadOnly = true;
            this.dgcdetKonto.Width = 200;
            // 
            // dgcdetNazwaKonta
            // 
            this.dgcdetNazwaKonta.DataPropertyName = "NazwaKonta";
            this.dgcdetNazwaKonta.HeaderText = "Nazwa konta";
            this.dgcdetNazwaKonta.Name = "dgcdetNazwaKonta";
            this.dgcdetNazwaKonta.ReadOnly = true;
            this.dgcdetNazwaKonta.Visible = false;
            this.dgcdetNazwaKonta.Width = 240;
            // 
            // dgcdetWn
            // 
            this.dgcdetWn.DataPropertyName = "Wn";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcdetWn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdetWn.HeaderText = "Wn";
            this.dgcdetWn.Name = "dgcdetWn";
            this.dgcdetWn.ReadOnly = true;
            this.dgcdetWn.Width = 120;
            // 
            // dgcdetMa
            // 
            this.dgcdetMa.DataPropertyName = "Ma";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcdetMa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetMa.HeaderText = "Ma";
            this.dgcdetMa.Name = "dgcdetMa";
            this.dgcdetMa.ReadOnly = true;
            this.dgcdetMa.Width = 120;
            // 
            // dgcdetVatSP
            // 
            this.dgcdetVatSP.DataPropertyName = "VatSP";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcdetVatSP.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetVatSP.HeaderText = "Vat w SP";
            this.dgcdetVatSP.Name = "dgcdetVatSP";
            this.dgcdetVatSP.ReadOnly = true;
            this.dgcdetVatSP.Width = 90;
            // 
            // dgcdetK
            // 
            this.dgcdetK.DataPropertyName = "Rozks";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetK.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetK.HeaderText = "K";
            this.dgcdetK.Name = "dgcdetK";
            this.dgcdetK.ReadOnly = true;
            this.dgcdetK.Width = 30;
            // 
            // dgcdetB
            // 
            this.dgcdetB.DataPropertyName = "RozksB";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetB.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetB.HeaderText = "B";
            this.dgcdetB.Name = "dgcdetB";
            this.dgcdetB.ReadOnly = true;
            this.dgcdetB.Visible = false;
            this.dgcdetB.Width = 30;
            // 
            // dgcdetOE
            // 
            this.dgcdetOE.DataPropertyName = "RozksOE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetOE.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdetOE.HeaderText = "OE";
            this.dgcdetOE.Name = "dgcdetOE";
            this.dgcdetOE.ReadOnly = true;
            this.dgcdetOE.Width = 32;
            // 
            // dgcdetTresc
            // 
            this.dgcdetTresc.DataPropertyName = "Tresc";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetTresc.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdetTresc.HeaderText = "Treść dekretu";
            this.dgcdetTresc.Name = "dgcdetTresc";
            this.dgcdetTresc.ReadOnly = true;
            this.dgcdetTresc.Width = 550;
            // 
            // dgcdetWnW
            // 
            this.dgcdetWnW.DataPropertyName = "WnW";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcdetWnW.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdetWnW.HeaderText = "Wn waluta";
            this.dgcdetWnW.Name = "dgcdetWnW";
            this.dgcdetWnW.ReadOnly = true;
            this.dgcdetWnW.Width = 90;
            // 
            // dgcdetMaW
            // 
            this.dgcdetMaW.DataPropertyName = "MaW";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcdetMaW.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdetMaW.HeaderText = "Ma  waluta";
            this.dgcdetMaW.Name = "dgcdetMaW";
            this.dgcdetMaW.ReadOnly = true;
            this.dgcdetMaW.Width = 90;
            // 
            // dgcdetIDWaluty
            // 
            this.dgcdetIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetIDWaluty.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdetIDWaluty.HeaderText = "Waluta";
            this.dgcdetIDWaluty.Name = "dgcdetIDWaluty";
            this.dgcdetIDWaluty.ReadOnly = true;
            this.dgcdetIDWaluty.Width = 60;
            // 
            // dgcdetKurs
            // 
            this.dgcdetKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N4";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcdetKurs.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdetKurs.HeaderText = "Kurs";
            this.dgcdetKurs.Name = "dgcdetKurs";
            this.dgcdetKurs.ReadOnly = true;
            this.dgcdetKurs.Width = 70;
            // 
            // dgcdetNrTabeli
            // 
            this.dgcdetNrTabeli.DataPropertyName = "NrTabeli";
            this.dgcdetNrTabeli.HeaderText = "Nr tabeli";
            this.dgcdetNrTabeli.Name = "dgcdetNrTabeli";
            this.dgcdetNrTabeli.ReadOnly = true;
            // 
            // dgcdetDzien
            // 
            this.dgcdetDzien.DataPropertyName = "Dzien";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcdetDzien.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdetDzien.HeaderText = "Dzień";
            this.dgcdetDzien.Name = "dgcdetDzien";
            this.dgcdetDzien.ReadOnly = true;
            // 
            // dgcdetKontrahent
            // 
            this.dgcdetKontrahent.DataPropertyName = "Kontrahent";
            this.dgcdetKontrahent.HeaderText = "Kontrahent";
            this.dgcdetKontrahent.Name = "dgcdetKontrahent";
            this.dgcdetKontrahent.ReadOnly = true;
            this.dgcdetKontrahent.Width = 300;
            // 
            // dgcdetAdresKontrahenta
            // 
            this.dgcdetAdresKontrahenta.DataPropertyName = "AdresKontrahenta";
            this.dgcdetAdresKontrahenta.HeaderText = "Adres kontrahenta";
            this.dgcdetAdresKontrahenta.Name = "dgcdetAdresKontrahenta";
            this.dgcdetAdresKontrahenta.ReadOnly = true;
            this.dgcdetAdresKontrahenta.Width = 300;
            // 
            // dgcdetIDKontrahenta
            // 
            this.dgcdetIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcdetIDKontrahenta.HeaderText = "ID Kontrahenta";
            this.dgcdetIDKontrahenta.Name = "dgcdetIDKontrahenta";
            this.dgcdetIDKontrahenta.ReadOnly = true;
            // 
            // dgcdetNrEto
            // 
            this.dgcdetNrEto.DataPropertyName = "NrEto";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetNrEto.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcdetNrEto.HeaderText = "Nr ETO";
            this.dgcdetNrEto.Name = "dgcdetNrEto";
            this.dgcdetNrEto.ReadOnly = true;
            // 
            // dgcdetIDUrzedu
            // 
            this.dgcdetIDUrzedu.DataPropertyName = "IDUrzedu";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetIDUrzedu.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcdetIDUrzedu.HeaderText = "ID Urzędu";
            this.dgcdetIDUrzedu.Name = "dgcdetIDUrzedu";
            this.dgcdetIDUrzedu.ReadOnly = true;
            // 
            // dgcdetOE1
            // 
            this.dgcdetOE1.DataPropertyName = "OE";
            this.dgcdetOE1.HeaderText = "Obiekt ewid.";
            this.dgcdetOE1.Name = "dgcdetOE1";
            this.dgcdetOE1.ReadOnly = true;
            this.dgcdetOE1.Width = 140;
            // 
            // dgcdetIlosc
            // 
            this.dgcdetIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N3";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcdetIlosc.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcdetIlosc.HeaderText = "Ilość";
            this.dgcdetIlosc.Name = "dgcdetIlosc";
            this.dgcdetIlosc.ReadOnly = true;
            this.dgcdetIlosc.Width = 90;
            // 
            // dgcdetJm
            // 
            this.dgcdetJm.DataPropertyName = "Jm";
            this.dgcdetJm.HeaderText = "Jm";
            this.dgcdetJm.Name = "dgcdetJm";
            this.dgcdetJm.ReadOnly = true;
            this.dgcdetJm.Width = 50;
            // 
            // dgcdetSymbol
            // 
            this.dgcdetSymbol.DataPropertyName = "Symbol";
            this.dgcdetSymbol.HeaderText = "Symbol";
            this.dgcdetSymbol.Name = "dgcdetSymbol";
            this.dgcdetSymbol.ReadOnly = true;
            // 
            // dgcdetCecha
            // 
            this.dgcdetCecha.DataPropertyName = "Cecha";
            this.dgcdetCecha.HeaderText = "Cecha";
            this.dgcdetCecha.Name = "dgcdetCecha";
            this.dgcdetCecha.ReadOnly = true;
            // 
            // dgcdetRozrachunkiN
            // 
            this.dgcdetRozrachunkiN.DataPropertyName = "RozrachunkiN";
            this.dgcdetRozrachunkiN.HeaderText = "Rozrachunki";
            this.dgcdetRozrachunkiN.Name = "dgcdetRozrachunkiN";
            this.dgcdetRozrachunkiN.ReadOnly = true;
            this.dgcdetRozrachunkiN.Width = 240;
            // 
            // dgcdetROR
            // 
            this.dgcdetROR.DataPropertyName = "ROR";
            this.dgcdetROR.HeaderText = "ROR";
            this.dgcdetROR.Name = "dgcdetROR";
            this.dgcdetROR.ReadOnly = true;
            this.dgcdetROR.Width = 40;
            // 
            // dgcdetFaktura
            // 
            this.dgcdetFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetFaktura.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcdetFaktura.HeaderText = "Faktura / dokument";
            this.dgcdetFaktura.Name = "dgcdetFaktura";
            this.dgcdetFaktura.ReadOnly = true;
            this.dgcdetFaktura.Width = 250;
            // 
            // dgcdetDataWystawienia
            // 
            this.dgcdetDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcdetDataWystawienia.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcdetDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcdetDataWystawienia.Name = "dgcdetDataWystawienia";
            this.dgcdetDataWystawienia.ReadOnly = true;
            // 
            // dgcdetTerminZaplaty
            // 
            this.dgcdetTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcdetTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcdetTerminZaplaty.HeaderText = "Termin zapłaty";
            this.dgcdetTerminZaplaty.Name = "dgcdetTerminZaplaty";
            this.dgcdetTerminZaplaty.ReadOnly = true;
            // 
            // dgcdetSposobZaplaty
            // 
            this.dgcdetSposobZaplaty.DataPropertyName = "SposobZaplaty";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcdetSposobZaplaty.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcdetSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcdetSposobZaplaty.Name = "dgcdetSposobZaplaty";
            this.dgcdetSposobZaplaty.ReadOnly = true;
            this.dgcdetSposobZaplaty.Width = 150;
            // 
            // dgcdetDataZaplaty
            // 
            this.dgcdetDataZaplaty.DataPropertyName = "DataZaplaty";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "d";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcdetDataZaplaty.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcdetDataZaplaty.HeaderText = "Data zapłaty";
            this.dgcdetDataZaplaty.Name = "dgcdetDataZaplaty";
            this.dgcdetDataZaplaty.ReadOnly = true;
            // 
            // dgcdetUzytkownik
            // 
            this.dgcdetUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcdetUzytkownik.HeaderText = "Użytkownik";
            this.dgcdetUzytkownik.Name = "dgcdetUzytkownik";
            this.dgcdetUzytkownik.ReadOnly = true;
            this.dgcdetUzytkownik.Width = 150;
            // 
            // dgcdetWskKolor
            // 
            this.dgcdetWskKolor.DataPropertyName = "WskKolor";
            this.dgcdetWskKolor.HeaderText = "WskKolor";
            this.dgcdetWskKolor.Name = "dgcdetWskKolor";
            this.dgcdetWskKolor.ReadOnly = true;
            this.dgcdetWskKolor.Visible = false;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.btnAdd,
            this.sep3,
            this.btnEdit,
            this.btnDelete,
            this.btnKP,
            this.btnClone,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnWczytajEx,
            this.toolStripSeparator1,
            this.btnOkresy,
            this.toolStripSeparator2,
            this.btnNaleznosci});
            this.bindingNavi.Location = new System.Drawing.Point(0, 58);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1189, 28);
            this.bindingNavi.TabIndex = 10;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(47, 25);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(73, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 25);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 25);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 25);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnKP
            // 
            this.btnKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnKPp,
            this.btnKPd,
            this.btnKPk});
            this.btnKP.Image = global::SYRORIX.Properties.Resources.application_double;
            this.btnKP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKP.Name = "btnKP";
            this.btnKP.Size = new System.Drawing.Size(29, 25);
            this.btnKP.Text = "Konto przeciwstawne";
            // 
            // btnKPp
            // 
            this.btnKPp.Name = "btnKPp";
            this.btnKPp.Size = new System.Drawing.Size(186, 26);
            this.btnKPp.Text = "Podstaw";
            this.btnKPp.Click += new System.EventHandler(this.btnKPp_Click);
            // 
            // btnKPd
            // 
            this.btnKPd.Name = "btnKPd";
            this.btnKPd.Size = new System.Drawing.Size(186, 26);
            this.btnKPd.Text = "Definiuj (Ctrl P)";
            this.btnKPd.Click += new System.EventHandler(this.btnKPd_Click);
            // 
            // btnKPk
            // 
            this.btnKPk.Name = "btnKPk";
            this.btnKPk.Size = new System.Drawing.Size(186, 26);
            this.btnKPk.Text = "Kasuj";
            this.btnKPk.Click += new System.EventHandler(this.btnKPk_Click);
            // 
            // btnClone
            // 
            this.btnClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClone.Image = ((System.Drawing.Image)(resources.GetObject("btnClone.Image")));
            this.btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(23, 25);
            this.btnClone.Text = "Klonuj dekret (Alt V)";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 28);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 25);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnWczytajEx
            // 
            this.btnWczytajEx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytajEx.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytajEx.Image")));
            this.btnWczytajEx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytajEx.Name = "btnWczytajEx";
            this.btnWczytajEx.Size = new System.Drawing.Size(23, 25);
            this.btnWczytajEx.Text = "mport dekretów (EXCEL lub plik *.CSV)";
            this.btnWczytajEx.Click += new System.EventHandler(this.btnWczytajEx_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnOkresy
            // 
            this.btnOkresy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOkresy.Image = ((System.Drawing.Image)(resources.GetObject("btnOkresy.Image")));
            this.btnOkresy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOkresy.Name = "btnOkresy";
            this.btnOkresy.Size = new System.Drawing.Size(153, 25);
            this.btnOkresy.Text = "Stany i obroty &konta";
            this.btnOkresy.Click += new System.EventHandler(this.btnOkresy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // btnNaleznosci
            // 
            this.btnNaleznosci.Image = ((System.Drawing.Image)(resources.GetObject("btnNaleznosci.Image")));
            this.btnNaleznosci.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNaleznosci.Name = "btnNaleznosci";
            this.btnNaleznosci.Size = new System.Drawing.Size(93, 25);
            this.btnNaleznosci.Text = "Nal / zob";
            this.btnNaleznosci.Click += new System.EventHandler(this.btnNaleznosci_Click);
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblKP);
            this.panTopDetail.Controls.Add(this.chTakP);
            this.panTopDetail.Controls.Add(this.lblKonto);
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Margin = new System.Windows.Forms.Padding(4);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(1189, 58);
            this.panTopDetail.TabIndex = 0;
            // 
            // lblKP
            // 
            this.lblKP.AutoSize = true;
            this.lblKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKP.ForeColor = System.Drawing.Color.Blue;
            this.lblKP.Location = new System.Drawing.Point(305, 28);
            this.lblKP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKP.Name = "lblKP";
            this.lblKP.Size = new System.Drawing.Size(0, 17);
            this.lblKP.TabIndex = 7;
            // 
            // chTakP
            // 
            this.chTakP.AutoSize = true;
            this.chTakP.Checked = true;
            this.chTakP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTakP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTakP.Location = new System.Drawing.Point(8, 29);
            this.chTakP.Name = "chTakP";
            this.chTakP.Size = new System.Drawing.Size(153, 21);
            this.chTakP.TabIndex = 13;
            this.chTakP.Text = "Pozostań na pozycji";
            this.chTakP.UseVisualStyleBackColor = true;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.ForeColor = System.Drawing.Color.Red;
            this.lblKonto.Location = new System.Drawing.Point(305, 8);
            this.lblKonto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(50, 17);
            this.lblKonto.TabIndex = 6;
            this.lblKonto.Text = "Konto";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(4, 5);
            this.lblSzczegoly.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(237, 20);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Dekrety dowodu księgowego";
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_K,
            this.cmsOpcje_B,
            this.cmsOpcje_OE,
            this.cmsOpcje_OE9,
            this.cmsOpcje_StanyKonta,
            this.cmsOpcje_RK,
            this.cmOpcje_RS,
            this.toolStripMenuItem1,
            this.cmsOpcje_7,
            this.cmsOpcje_8,
            this.toolStripMenuItem2,
            this.cmsOpcje_HistZmianDekr});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(388, 236);
            // 
            // cmsOpcje_K
            // 
            this.cmsOpcje_K.Name = "cmsOpcje_K";
            this.cmsOpcje_K.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_K.Text = "Ewidencja  pozabilansowa kosztów";
            this.cmsOpcje_K.Click += new System.EventHandler(this.cmsOpcje_K_Click);
            // 
            // cmsOpcje_B
            // 
            this.cmsOpcje_B.Name = "cmsOpcje_B";
            this.cmsOpcje_B.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_B.Text = "Ewidencja kosztów na budynkach";
            this.cmsOpcje_B.Visible = false;
            this.cmsOpcje_B.Click += new System.EventHandler(this.cmsOpcje_B_Click);
            // 
            // cmsOpcje_OE
            // 
            this.cmsOpcje_OE.Name = "cmsOpcje_OE";
            this.cmsOpcje_OE.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_OE.Text = "Obiekty ewidencyjne";
            this.cmsOpcje_OE.Click += new System.EventHandler(this.cmsOpcje_OE_Click);
            // 
            // cmsOpcje_OE9
            // 
            this.cmsOpcje_OE9.Name = "cmsOpcje_OE9";
            this.cmsOpcje_OE9.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_OE9.Text = "Kopiuj symbole OE na konta 9... (Ctrl+L) ";
            this.cmsOpcje_OE9.Click += new System.EventHandler(this.cmsOpcje_OE9_Click);
            // 
            // cmsOpcje_StanyKonta
            // 
            this.cmsOpcje_StanyKonta.Name = "cmsOpcje_StanyKonta";
            this.cmsOpcje_StanyKonta.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_StanyKonta.Text = "Stany i obroty konta";
            this.cmsOpcje_StanyKonta.Click += new System.EventHandler(this.cmsOpcje_StanyKonta_Click);
            // 
            // cmsOpcje_RK
            // 
            this.cmsOpcje_RK.Name = "cmsOpcje_RK";
            this.cmsOpcje_RK.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_RK.Text = "Rozksięgowanie kwoty";
            this.cmsOpcje_RK.Click += new System.EventHandler(this.cmsOpcje_RK_Click);
            // 
            // cmOpcje_RS
            // 
            this.cmOpcje_RS.Name = "cmOpcje_RS";
            this.cmOpcje_RS.Size = new System.Drawing.Size(387, 22);
            this.cmOpcje_RS.Text = "Rozksięguj wg szablonu";
            this.cmOpcje_RS.Click += new System.EventHandler(this.cmsOpcje_RS_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(384, 6);
            // 
            // cmsOpcje_7
            // 
            this.cmsOpcje_7.Name = "cmsOpcje_7";
            this.cmsOpcje_7.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_7.Text = "Zapłata zobowiązań wg rozchodu waluty konta z FIFO";
            this.cmsOpcje_7.Click += new System.EventHandler(this.cmsOpcje_7_Click);
            // 
            // cmsOpcje_8
            // 
            this.cmsOpcje_8.Name = "cmsOpcje_8";
            this.cmsOpcje_8.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_8.Text = "Dekret wg rozchodu waluty konta z FIFO";
            this.cmsOpcje_8.Click += new System.EventHandler(this.cmsOpcje_8_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(384, 6);
            // 
            // cmsOpcje_HistZmianDekr
            // 
            this.cmsOpcje_HistZmianDekr.Name = "cmsOpcje_HistZmianDekr";
            this.cmsOpcje_HistZmianDekr.Size = new System.Drawing.Size(387, 22);
            this.cmsOpcje_HistZmianDekr.Text = "Historia zmian dekretu";
            this.cmsOpcje_HistZmianDekr.Click += new System.EventHandler(this.cmsOpcje_HistZmianDekr_Click);
            // 
            // F_DokumentSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1189, 679);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1109, 654);
            this.Name = "F_DokumentSzcz";
            this.Text = "Edycja dowodu księgowego ";
            this.Load += new System.EventHandler(this.F_DokumentSzcz_Load);
            this.Shown += new System.EventHandler(this.F_DokumentSzcz_Shown);
            this.Activated += new System.EventHandler(this.F_DokumentSzcz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_DokumentSzcz_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokumentSzcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
