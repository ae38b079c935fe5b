using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using TalnoNor;

using GUSLib;

using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;

using PdfiumViewer;

namespace SYRORIX
{
    public partial class F_PrzetVAT : Form
    {
        /// <summary>
        /// Several SelectedIndexChanged and ValueChanged events reuse the Leave handlers, so those
        /// handlers run both on every change and on focus loss.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PrzetVAT));
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            panTopMain = new Panel();
            cbJedn = new gnComboBoxCtrlEx();
            lblMiesiac = new Label();
            Tc1 = new TabControl();
            Tkm = new TabPage();
            dgMain1 = new DataGridView();
            dgctak = new DataGridViewTextBoxColumn();
            dgcKwota = new DataGridViewTextBoxColumn();
            dgcDniP = new DataGridViewTextBoxColumn();
            dgcDataWystawienia = new DataGridViewTextBoxColumn();
            dgcTerminZaplaty = new DataGridViewTextBoxColumn();
            dgcNz = new DataGridViewTextBoxColumn();
            dgcFaktura = new DataGridViewTextBoxColumn();
            dgcIDKontrahenta = new DataGridViewTextBoxColumn();
            dgcNazwaK = new DataGridViewTextBoxColumn();
            dgcNIP = new DataGridViewTextBoxColumn();
            bindingNavi1 = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnR = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            btnPm = new ToolStripButton();
            sep4 = new ToolStripSeparator();
            btnPDm = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnExportToCSV1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnExit1 = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            panel1 = new Panel();
            label5 = new Label();
            lblPaczka1 = new Label();
            tbDniOd1 = new gnTextBoxCtrl();
            label4 = new Label();
            cbKolejnosc1 = new gnComboBoxCtrlEx();
            label3 = new Label();
            cbZatw1 = new gnComboBoxCtrlEx();
            lblWyb1 = new Label();
            tbMaskiKont1 = new gnTextBoxCtrl();
            btnMaskiKont1 = new Button();
            dtpData1 = new gnDateTimePicker();
            label2 = new Label();
            Tkp = new TabPage();
            dgMain2 = new DataGridView();
            dgctak2 = new DataGridViewTextBoxColumn();
            dgcZapl2 = new DataGridViewTextBoxColumn();
            dgcDataZ2 = new DataGridViewTextBoxColumn();
            dgcNadalP2 = new DataGridViewTextBoxColumn();
            dgcDniNadalP2 = new DataGridViewTextBoxColumn();
            dgcDataWystawienia2 = new DataGridViewTextBoxColumn();
            dgcTerminZaplaty2 = new DataGridViewTextBoxColumn();
            dgcNz2 = new DataGridViewTextBoxColumn();
            dgcFaktura2 = new DataGridViewTextBoxColumn();
            dgcIDKontrahenta2 = new DataGridViewTextBoxColumn();
            dgcNazwaK2 = new DataGridViewTextBoxColumn();
            dgcNIP2 = new DataGridViewTextBoxColumn();
            dgcKwotaP2 = new DataGridViewTextBoxColumn();
            dgcDniP2 = new DataGridViewTextBoxColumn();
            bindingNavi2 = new BindingNavigator(components);
            toolStripLabel1 = new ToolStripLabel();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            toolStripTextBox1 = new ToolStripTextBox();
            toolStripSeparator4 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            toolStripSeparator6 = new ToolStripSeparator();
            btnPp = new ToolStripButton();
            toolStripSeparator8 = new ToolStripSeparator();
            btnPDp = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            btnExportToCSV2 = new ToolStripButton();
            toolStripSeparator10 = new ToolStripSeparator();
            btmExit2 = new ToolStripButton();
            toolStripSeparator11 = new ToolStripSeparator();
            panel2 = new Panel();
            lblPaczka2 = new Label();
            tbDniOd2 = new gnTextBoxCtrl();
            label1 = new Label();
            cbKolejnosc2 = new gnComboBoxCtrlEx();
            label6 = new Label();
            cbZatw2 = new gnComboBoxCtrlEx();
            label7 = new Label();
            tbMaskiKont2 = new gnTextBoxCtrl();
            btnMaskiKont2 = new Button();
            dtpData2 = new gnDateTimePicker();
            label8 = new Label();
            tPaczka = new TabPage();
            lblCzekaj = new Label();
            btnRezygnuje = new Button();
            btnSave = new Button();
            label15 = new Label();
            label14 = new Label();
            label10 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            label9 = new Label();
            lblPaczka = new Label();
            btnKontoMa = new Button();
            btnKontoWn = new Button();
            cbGrupaVAT = new gnComboBoxCtrlEx();
            cbRejestr = new gnComboBoxCtrlEx();
            dtpDataDow = new gnDateTimePicker();
            dtpDataOper = new gnDateTimePicker();
            dtpDataKs = new gnDateTimePicker();
            cbTypD = new gnComboBoxCtrlEx();
            tbKontoMa = new gnTextBoxCtrl();
            tbKontoWn = new gnTextBoxCtrl();
            panTopMain.SuspendLayout();
            Tc1.SuspendLayout();
            Tkm.SuspendLayout();
            ((ISupportInitialize)dgMain1).BeginInit();
            ((ISupportInitialize)bindingNavi1).BeginInit();
            bindingNavi1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)dtpData1).BeginInit();
            Tkp.SuspendLayout();
            ((ISupportInitialize)dgMain2).BeginInit();
            ((ISupportInitialize)bindingNavi2).BeginInit();
            bindingNavi2.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)dtpData2).BeginInit();
            tPaczka.SuspendLayout();
            ((ISupportInitialize)dtpDataDow).BeginInit();
            ((ISupportInitialize)dtpDataOper).BeginInit();
            ((ISupportInitialize)dtpDataKs).BeginInit();
            SuspendLayout();
            // 
            // panTopMain
            // 
            panTopMain.BackColor = Color.LemonChiffon;
            panTopMain.Controls.Add(cbJedn);
            panTopMain.Controls.Add(lblMiesiac);
            panTopMain.Dock = DockStyle.Top;
            panTopMain.Location = new Point(0, 0);
            panTopMain.Margin = new Padding(4);
            panTopMain.Name = "panTopMain";
            panTopMain.Size = new Size(1113, 50);
            panTopMain.TabIndex = 1;
            // 
            // cbJedn
            // 
            cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbJedn.DisplayMemberColList = new string[0];
            cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            cbJedn.FocusedBackColor = Color.LemonChiffon;
            cbJedn.FocusedForeColor = Color.Black;
            cbJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbJedn.FormattingEnabled = true;
            cbJedn.Location = new Point(104, 11);
            cbJedn.Margin = new Padding(4);
            cbJedn.MaxDropDownItems = 20;
            cbJedn.MaxLength = 3;
            cbJedn.Name = "cbJedn";
            cbJedn.Size = new Size(493, 24);
            cbJedn.TabIndex = 1;
            cbJedn.SelectedIndexChanged += cbJedn_SelectedIndexChanged;
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblMiesiac.Location = new Point(14, 15);
            lblMiesiac.Margin = new Padding(5, 0, 5, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new Size(73, 17);
            lblMiesiac.TabIndex = 0;
            lblMiesiac.Text = "Jednostka";
            // 
            // Tc1
            // 
            Tc1.Controls.Add(Tkm);
            Tc1.Controls.Add(Tkp);
            Tc1.Controls.Add(tPaczka);
            Tc1.Dock = DockStyle.Fill;
            Tc1.Location = new Point(0, 50);
            Tc1.Name = "Tc1";
            Tc1.SelectedIndex = 0;
            Tc1.Size = new Size(1113, 481);
            Tc1.TabIndex = 0;
            Tc1.Selecting += Tc1_Selecting;
            // 
            // Tkm
            // 
            Tkm.Controls.Add(dgMain1);
            Tkm.Controls.Add(bindingNavi1);
            Tkm.Controls.Add(panel1);
            Tkm.Location = new Point(4, 29);
            Tkm.Name = "Tkm";
            Tkm.Padding = new Padding(3);
            Tkm.Size = new Size(1105, 448);
            Tkm.TabIndex = 1;
            Tkm.Text = "Korekta -";
            Tkm.UseVisualStyleBackColor = true;
            // 
            // dgMain1
            // 
            dgMain1.AllowUserToAddRows = false;
            dgMain1.AllowUserToDeleteRows = false;
            dgMain1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain1.Columns.AddRange(new DataGridViewColumn[] { dgctak, dgcKwota, dgcDniP, dgcDataWystawienia, dgcTerminZaplaty, dgcNz, dgcFaktura, dgcIDKontrahenta, dgcNazwaK, dgcNIP });
            dgMain1.Dock = DockStyle.Fill;
            dgMain1.Location = new Point(3, 214);
            dgMain1.Name = "dgMain1";
            dgMain1.ReadOnly = true;
            dgMain1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain1.Size = new Size(1099, 231);
            dgMain1.TabIndex = 4;
            dgMain1.CellDoubleClick += dgMain1_CellDoubleClick;
            // 
            // dgctak
            // 
            dgctak.DataPropertyName = "tak";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgctak.DefaultCellStyle = dataGridViewCellStyle21;
            dgctak.HeaderText = "..";
            dgctak.Name = "dgctak";
            dgctak.ReadOnly = true;
            dgctak.Width = 40;
            // 
            // dgcKwota
            // 
            dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            dgcKwota.DefaultCellStyle = dataGridViewCellStyle22;
            dgcKwota.HeaderText = "Kwota przeterm.";
            dgcKwota.Name = "dgcKwota";
            dgcKwota.ReadOnly = true;
            // 
            // dgcDniP
            // 
            dgcDniP.DataPropertyName = "DniP";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDniP.DefaultCellStyle = dataGridViewCellStyle23;
            dgcDniP.HeaderText = "Dni. przeterm.";
            dgcDniP.Name = "dgcDniP";
            dgcDniP.ReadOnly = true;
            // 
            // dgcDataWystawienia
            // 
            dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "d";
            dataGridViewCellStyle24.NullValue = null;
            dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle24;
            dgcDataWystawienia.HeaderText = "Data wystawienia";
            dgcDataWystawienia.Name = "dgcDataWystawienia";
            dgcDataWystawienia.ReadOnly = true;
            // 
            // dgcTerminZaplaty
            // 
            dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "d";
            dataGridViewCellStyle25.NullValue = null;
            dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle25;
            dgcTerminZaplaty.HeaderText = "Termin zapłaty";
            dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            dgcTerminZaplaty.ReadOnly = true;
            // 
            // dgcNz
            // 
            dgcNz.DataPropertyName = "Nz";
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNz.DefaultCellStyle = dataGridViewCellStyle26;
            dgcNz.HeaderText = "Nz";
            dgcNz.Name = "dgcNz";
            dgcNz.ReadOnly = true;
            dgcNz.Width = 40;
            // 
            // dgcFaktura
            // 
            dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcFaktura.DefaultCellStyle = dataGridViewCellStyle27;
            dgcFaktura.HeaderText = "Faktura";
            dgcFaktura.Name = "dgcFaktura";
            dgcFaktura.ReadOnly = true;
            // 
            // dgcIDKontrahenta
            // 
            dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle28;
            dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
            dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            dgcIDKontrahenta.ReadOnly = true;
            // 
            // dgcNazwaK
            // 
            dgcNazwaK.DataPropertyName = "NazwaK";
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNazwaK.DefaultCellStyle = dataGridViewCellStyle29;
            dgcNazwaK.HeaderText = "Nazwa kontrahenta";
            dgcNazwaK.Name = "dgcNazwaK";
            dgcNazwaK.ReadOnly = true;
            dgcNazwaK.Width = 300;
            // 
            // dgcNIP
            // 
            dgcNIP.DataPropertyName = "NIP";
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNIP.DefaultCellStyle = dataGridViewCellStyle30;
            dgcNIP.HeaderText = "NIP kontrahenta";
            dgcNIP.Name = "dgcNIP";
            dgcNIP.ReadOnly = true;
            // 
            // bindingNavi1
            // 
            bindingNavi1.AddNewItem = null;
            bindingNavi1.CountItem = bindingNavigatorCount;
            bindingNavi1.DeleteItem = null;
            bindingNavi1.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnR, toolStripSeparator5, btnPm, sep4, btnPDm, toolStripSeparator2, btnExportToCSV1, toolStripSeparator1, btnExit1, sep6 });
            bindingNavi1.Location = new Point(3, 189);
            bindingNavi1.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi1.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi1.MoveNextItem = bindingNaviMoveNext;
            bindingNavi1.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi1.Name = "bindingNavi1";
            bindingNavi1.PositionItem = bindingNaviPosition;
            bindingNavi1.Size = new Size(1099, 25);
            bindingNavi1.TabIndex = 3;
            bindingNavi1.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(35, 22);
            bindingNavigatorCount.Text = "of {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(76, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // 
            // btnR
            // 
            btnR.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnR.Image = (Image)resources.GetObject("btnR.Image");
            btnR.ImageTransparentColor = Color.Magenta;
            btnR.Name = "btnR";
            btnR.Size = new Size(23, 22);
            btnR.Text = "R";
            btnR.ToolTipText = "Rozchody indeksów z danej faktury\r\n";
            btnR.Click += btnR_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 25);
            // 
            // btnPm
            // 
            btnPm.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnPm.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnPm.Image = (Image)resources.GetObject("btnPm.Image");
            btnPm.ImageTransparentColor = Color.Magenta;
            btnPm.Name = "btnPm";
            btnPm.Size = new Size(83, 22);
            btnPm.Text = "Pobierz dane";
            btnPm.Click += btnPm_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new Size(6, 25);
            // 
            // btnPDm
            // 
            btnPDm.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnPDm.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnPDm.Image = (Image)resources.GetObject("btnPDm.Image");
            btnPDm.ImageTransparentColor = Color.Magenta;
            btnPDm.Name = "btnPDm";
            btnPDm.Size = new Size(173, 22);
            btnPDm.Text = "Utwórz paczkę dokumentów";
            btnPDm.Click += btnPDm_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            btnExportToCSV1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV1.Image = (Image)resources.GetObject("btnExportToCSV1.Image");
            btnExportToCSV1.ImageTransparentColor = Color.Magenta;
            btnExportToCSV1.Name = "btnExportToCSV1";
            btnExportToCSV1.Size = new Size(23, 22);
            btnExportToCSV1.Text = "Eksportuj dane do CSV";
            btnExportToCSV1.Click += btnExportToCSV1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnExit1
            // 
            btnExit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit1.Image = (Image)resources.GetObject("btnExit1.Image");
            btnExit1.ImageTransparentColor = Color.Magenta;
            btnExit1.Name = "btnExit1";
            btnExit1.Size = new Size(23, 22);
            btnExit1.Text = "Zamknij okno";
            btnExit1.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new Size(6, 25);
            // 
            // panel1
            // 
            panel1.BackColor = Color.LemonChiffon;
            panel1.Controls.Add(label5);
            panel1.Controls.Add(lblPaczka1);
            panel1.Controls.Add(tbDniOd1);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(cbKolejnosc1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(cbZatw1);
            panel1.Controls.Add(lblWyb1);
            panel1.Controls.Add(tbMaskiKont1);
            panel1.Controls.Add(btnMaskiKont1);
            panel1.Controls.Add(dtpData1);
            panel1.Controls.Add(label2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 3);
            panel1.Margin = new Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new Size(1099, 186);
            panel1.TabIndex = 5;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label5.Location = new Point(313, 151);
            label5.Name = "label5";
            label5.Size = new Size(318, 15);
            label5.TabIndex = 27;
            label5.Text = "( od początku okesu sprawozdawczego do podanej daty )";
            // 
            // lblPaczka1
            // 
            lblPaczka1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblPaczka1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPaczka1.Location = new Point(712, 12);
            lblPaczka1.Margin = new Padding(5, 0, 5, 0);
            lblPaczka1.Name = "lblPaczka1";
            lblPaczka1.Size = new Size(357, 26);
            lblPaczka1.TabIndex = 26;
            lblPaczka1.TextAlign = ContentAlignment.TopRight;
            // 
            // tbDniOd1
            // 
            tbDniOd1.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbDniOd1.AutoSelectText = false;
            tbDniOd1.FocusedBackColor = Color.LemonChiffon;
            tbDniOd1.FocusedForeColor = Color.Black;
            tbDniOd1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbDniOd1.Hint = null;
            tbDniOd1.HintForeColor = Color.Gray;
            tbDniOd1.Location = new Point(203, 148);
            tbDniOd1.MaxLength = 200;
            tbDniOd1.Name = "tbDniOd1";
            tbDniOd1.Size = new Size(85, 23);
            tbDniOd1.TabIndex = 25;
            tbDniOd1.Text = "90";
            tbDniOd1.Leave += tbDniOd1_Leave;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label4.Location = new Point(21, 151);
            label4.Name = "label4";
            label4.Size = new Size(144, 17);
            label4.TabIndex = 22;
            label4.Text = "Przeterminowane dni ";
            // 
            // cbKolejnosc1
            // 
            cbKolejnosc1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbKolejnosc1.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbKolejnosc1.DisplayMemberColList = new string[0];
            cbKolejnosc1.FocusedBackColor = Color.LemonChiffon;
            cbKolejnosc1.FocusedForeColor = Color.Black;
            cbKolejnosc1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbKolejnosc1.FormattingEnabled = true;
            cbKolejnosc1.Location = new Point(203, 113);
            cbKolejnosc1.Margin = new Padding(3, 4, 3, 4);
            cbKolejnosc1.Name = "cbKolejnosc1";
            cbKolejnosc1.Size = new Size(520, 24);
            cbKolejnosc1.TabIndex = 21;
            cbKolejnosc1.SelectedIndexChanged += cbKolejnosc1_Leave;
            cbKolejnosc1.Leave += cbKolejnosc1_Leave;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label3.Location = new Point(21, 116);
            label3.Name = "label3";
            label3.Size = new Size(69, 17);
            label3.TabIndex = 20;
            label3.Text = "Kolejność";
            // 
            // cbZatw1
            // 
            cbZatw1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbZatw1.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbZatw1.DisplayMemberColList = new string[0];
            cbZatw1.FocusedBackColor = Color.LemonChiffon;
            cbZatw1.FocusedForeColor = Color.Black;
            cbZatw1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbZatw1.FormattingEnabled = true;
            cbZatw1.Location = new Point(203, 81);
            cbZatw1.Margin = new Padding(3, 4, 3, 4);
            cbZatw1.Name = "cbZatw1";
            cbZatw1.Size = new Size(520, 24);
            cbZatw1.TabIndex = 19;
            cbZatw1.SelectedIndexChanged += cbZatw1_Leave;
            cbZatw1.Leave += cbZatw1_Leave;
            // 
            // lblWyb1
            // 
            lblWyb1.AutoSize = true;
            lblWyb1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblWyb1.Location = new Point(21, 84);
            lblWyb1.Name = "lblWyb1";
            lblWyb1.Size = new Size(152, 17);
            lblWyb1.TabIndex = 18;
            lblWyb1.Text = "Uwzględnić dokumenty";
            // 
            // tbMaskiKont1
            // 
            tbMaskiKont1.AutoSelectText = false;
            tbMaskiKont1.FocusedBackColor = Color.LemonChiffon;
            tbMaskiKont1.FocusedForeColor = Color.Black;
            tbMaskiKont1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbMaskiKont1.Hint = null;
            tbMaskiKont1.HintForeColor = Color.Gray;
            tbMaskiKont1.Location = new Point(203, 48);
            tbMaskiKont1.MaxLength = 200;
            tbMaskiKont1.Name = "tbMaskiKont1";
            tbMaskiKont1.Size = new Size(520, 23);
            tbMaskiKont1.TabIndex = 17;
            tbMaskiKont1.Enter += tbMaskiKont1_Enter;
            tbMaskiKont1.Leave += tbMaskiKont1_Leave;
            // 
            // btnMaskiKont1
            // 
            btnMaskiKont1.CausesValidation = false;
            btnMaskiKont1.FlatAppearance.BorderSize = 0;
            btnMaskiKont1.FlatStyle = FlatStyle.Flat;
            btnMaskiKont1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnMaskiKont1.Image = (Image)resources.GetObject("btnMaskiKont1.Image");
            btnMaskiKont1.ImageAlign = ContentAlignment.MiddleRight;
            btnMaskiKont1.Location = new Point(17, 48);
            btnMaskiKont1.Name = "btnMaskiKont1";
            btnMaskiKont1.Size = new Size(116, 23);
            btnMaskiKont1.TabIndex = 16;
            btnMaskiKont1.Text = "Maski kont";
            btnMaskiKont1.TextAlign = ContentAlignment.MiddleLeft;
            btnMaskiKont1.UseVisualStyleBackColor = true;
            btnMaskiKont1.Click += btnMaskiKont1_Click;
            // 
            // dtpData1
            // 
            dtpData1.AllowNull = true;
            dtpData1.CustomFormat = "dd-MM-yyyy";
            dtpData1.Location = new Point(203, 12);
            dtpData1.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtpData1.Name = "dtpData1";
            dtpData1.ShowWeekNumbers = false;
            dtpData1.Size = new Size(110, 26);
            dtpData1.TabIndex = 15;
            dtpData1.Value = new DateTime(2023, 3, 8, 0, 0, 0, 0);
            dtpData1.Leave += dtpData1_Leave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label2.Location = new Point(21, 20);
            label2.Margin = new Padding(5, 0, 5, 0);
            label2.Name = "label2";
            label2.Size = new Size(95, 17);
            label2.TabIndex = 14;
            label2.Text = "Stan na dzień";
            // 
            // Tkp
            // 
            Tkp.Controls.Add(dgMain2);
            Tkp.Controls.Add(bindingNavi2);
            Tkp.Controls.Add(panel2);
            Tkp.Location = new Point(4, 29);
            Tkp.Name = "Tkp";
            Tkp.Padding = new Padding(3);
            Tkp.Size = new Size(1105, 448);
            Tkp.TabIndex = 2;
            Tkp.Text = "Korekta +";
            Tkp.UseVisualStyleBackColor = true;
            // 
            // dgMain2
            // 
            dgMain2.AllowUserToAddRows = false;
            dgMain2.AllowUserToDeleteRows = false;
            dgMain2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain2.Columns.AddRange(new DataGridViewColumn[] { dgctak2, dgcZapl2, dgcDataZ2, dgcNadalP2, dgcDniNadalP2, dgcDataWystawienia2, dgcTerminZaplaty2, dgcNz2, dgcFaktura2, dgcIDKontrahenta2, dgcNazwaK2, dgcNIP2, dgcKwotaP2, dgcDniP2 });
            dgMain2.Dock = DockStyle.Fill;
            dgMain2.Location = new Point(3, 206);
            dgMain2.Name = "dgMain2";
            dgMain2.ReadOnly = true;
            dgMain2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain2.Size = new Size(1099, 239);
            dgMain2.TabIndex = 9;
            dgMain2.CellDoubleClick += dgMain2_CellDoubleClick;
            // 
            // dgctak2
            // 
            dgctak2.DataPropertyName = "tak";
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgctak2.DefaultCellStyle = dataGridViewCellStyle32;
            dgctak2.HeaderText = "..";
            dgctak2.Name = "dgctak2";
            dgctak2.ReadOnly = true;
            dgctak2.Width = 40;
            // 
            // dgcZapl2
            // 
            dgcZapl2.DataPropertyName = "Zapl";
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            dgcZapl2.DefaultCellStyle = dataGridViewCellStyle33;
            dgcZapl2.HeaderText = "Zapłacono";
            dgcZapl2.Name = "dgcZapl2";
            dgcZapl2.ReadOnly = true;
            // 
            // dgcDataZ2
            // 
            dgcDataZ2.DataPropertyName = "DataZ";
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "d";
            dataGridViewCellStyle34.NullValue = null;
            dgcDataZ2.DefaultCellStyle = dataGridViewCellStyle34;
            dgcDataZ2.HeaderText = "Data zapł.";
            dgcDataZ2.Name = "dgcDataZ2";
            dgcDataZ2.ReadOnly = true;
            // 
            // dgcNadalP2
            // 
            dgcNadalP2.DataPropertyName = "NadalP";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewCellStyle35.NullValue = null;
            dgcNadalP2.DefaultCellStyle = dataGridViewCellStyle35;
            dgcNadalP2.HeaderText = "Kwota przeterm.";
            dgcNadalP2.Name = "dgcNadalP2";
            dgcNadalP2.ReadOnly = true;
            // 
            // dgcDniNadalP2
            // 
            dgcDniNadalP2.DataPropertyName = "DniNadalP";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDniNadalP2.DefaultCellStyle = dataGridViewCellStyle36;
            dgcDniNadalP2.HeaderText = "Dni. przeterm.";
            dgcDniNadalP2.Name = "dgcDniNadalP2";
            dgcDniNadalP2.ReadOnly = true;
            // 
            // dgcDataWystawienia2
            // 
            dgcDataWystawienia2.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "d";
            dataGridViewCellStyle37.NullValue = null;
            dgcDataWystawienia2.DefaultCellStyle = dataGridViewCellStyle37;
            dgcDataWystawienia2.HeaderText = "Data wystawienia";
            dgcDataWystawienia2.Name = "dgcDataWystawienia2";
            dgcDataWystawienia2.ReadOnly = true;
            // 
            // dgcTerminZaplaty2
            // 
            dgcTerminZaplaty2.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Format = "d";
            dataGridViewCellStyle38.NullValue = null;
            dgcTerminZaplaty2.DefaultCellStyle = dataGridViewCellStyle38;
            dgcTerminZaplaty2.HeaderText = "Termin zapłaty";
            dgcTerminZaplaty2.Name = "dgcTerminZaplaty2";
            dgcTerminZaplaty2.ReadOnly = true;
            // 
            // dgcNz2
            // 
            dgcNz2.DataPropertyName = "Nz";
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNz2.DefaultCellStyle = dataGridViewCellStyle39;
            dgcNz2.HeaderText = "Nz";
            dgcNz2.Name = "dgcNz2";
            dgcNz2.ReadOnly = true;
            dgcNz2.Width = 40;
            // 
            // dgcFaktura2
            // 
            dgcFaktura2.DataPropertyName = "Faktura";
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcFaktura2.DefaultCellStyle = dataGridViewCellStyle40;
            dgcFaktura2.HeaderText = "Faktura";
            dgcFaktura2.Name = "dgcFaktura2";
            dgcFaktura2.ReadOnly = true;
            // 
            // dgcIDKontrahenta2
            // 
            dgcIDKontrahenta2.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDKontrahenta2.DefaultCellStyle = dataGridViewCellStyle41;
            dgcIDKontrahenta2.HeaderText = "ID Kontrahenta";
            dgcIDKontrahenta2.Name = "dgcIDKontrahenta2";
            dgcIDKontrahenta2.ReadOnly = true;
            // 
            // dgcNazwaK2
            // 
            dgcNazwaK2.DataPropertyName = "NazwaK";
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNazwaK2.DefaultCellStyle = dataGridViewCellStyle42;
            dgcNazwaK2.HeaderText = "Nazwa kontrahenta";
            dgcNazwaK2.Name = "dgcNazwaK2";
            dgcNazwaK2.ReadOnly = true;
            dgcNazwaK2.Width = 300;
            // 
            // dgcNIP2
            // 
            dgcNIP2.DataPropertyName = "NIP";
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNIP2.DefaultCellStyle = dataGridViewCellStyle43;
            dgcNIP2.HeaderText = "NIP kontrahenta";
            dgcNIP2.Name = "dgcNIP2";
            dgcNIP2.ReadOnly = true;
            // 
            // dgcKwotaP2
            // 
            dgcKwotaP2.DataPropertyName = "KwotaP";
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            dgcKwotaP2.DefaultCellStyle = dataGridViewCellStyle44;
            dgcKwotaP2.HeaderText = "Kwota przeterm. - poprz okres";
            dgcKwotaP2.Name = "dgcKwotaP2";
            dgcKwotaP2.ReadOnly = true;
            dgcKwotaP2.Width = 120;
            // 
            // dgcDniP2
            // 
            dgcDniP2.DataPropertyName = "DniP";
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDniP2.DefaultCellStyle = dataGridViewCellStyle45;
            dgcDniP2.HeaderText = "Dni przeterm. - poprz okres";
            dgcDniP2.Name = "dgcDniP2";
            dgcDniP2.ReadOnly = true;
            // 
            // bindingNavi2
            // 
            bindingNavi2.AddNewItem = null;
            bindingNavi2.CountItem = toolStripLabel1;
            bindingNavi2.DeleteItem = null;
            bindingNavi2.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripSeparator3, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator4, toolStripButton3, toolStripButton4, toolStripSeparator6, btnPp, toolStripSeparator8, btnPDp, toolStripSeparator9, btnExportToCSV2, toolStripSeparator10, btmExit2, toolStripSeparator11 });
            bindingNavi2.Location = new Point(3, 181);
            bindingNavi2.MoveFirstItem = toolStripButton1;
            bindingNavi2.MoveLastItem = toolStripButton4;
            bindingNavi2.MoveNextItem = toolStripButton3;
            bindingNavi2.MovePreviousItem = toolStripButton2;
            bindingNavi2.Name = "bindingNavi2";
            bindingNavi2.PositionItem = toolStripTextBox1;
            bindingNavi2.Size = new Size(1099, 25);
            bindingNavi2.TabIndex = 7;
            bindingNavi2.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(35, 22);
            toolStripLabel1.Text = "of {0}";
            toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new Size(23, 22);
            toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new Size(23, 22);
            toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Font = new Font("Segoe UI", 9F);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new Size(76, 23);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new Size(23, 22);
            toolStripButton3.Text = "Następny rekord";
            toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new Size(23, 22);
            toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(6, 25);
            // 
            // btnPp
            // 
            btnPp.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnPp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnPp.Image = (Image)resources.GetObject("btnPp.Image");
            btnPp.ImageTransparentColor = Color.Magenta;
            btnPp.Name = "btnPp";
            btnPp.Size = new Size(83, 22);
            btnPp.Text = "Pobierz dane";
            btnPp.Click += btnPp_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(6, 25);
            // 
            // btnPDp
            // 
            btnPDp.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnPDp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnPDp.Image = (Image)resources.GetObject("btnPDp.Image");
            btnPDp.ImageTransparentColor = Color.Magenta;
            btnPDp.Name = "btnPDp";
            btnPDp.Size = new Size(173, 22);
            btnPDp.Text = "Utwórz paczkę dokumentów";
            btnPDp.Click += btnPDp_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(6, 25);
            // 
            // btnExportToCSV2
            // 
            btnExportToCSV2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV2.Image = (Image)resources.GetObject("btnExportToCSV2.Image");
            btnExportToCSV2.ImageTransparentColor = Color.Magenta;
            btnExportToCSV2.Name = "btnExportToCSV2";
            btnExportToCSV2.Size = new Size(23, 22);
            btnExportToCSV2.Text = "Eksportuj dane do CSV";
            btnExportToCSV2.Click += btnExportToCSV2_Click;
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(6, 25);
            // 
            // btmExit2
            // 
            btmExit2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btmExit2.Image = (Image)resources.GetObject("btmExit2.Image");
            btmExit2.ImageTransparentColor = Color.Magenta;
            btmExit2.Name = "btmExit2";
            btmExit2.Size = new Size(23, 22);
            btmExit2.Text = "Zamknij okno";
            btmExit2.Click += btnExit_Click;
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new Size(6, 25);
            // 
            // panel2
            // 
            panel2.BackColor = Color.LemonChiffon;
            panel2.Controls.Add(lblPaczka2);
            panel2.Controls.Add(tbDniOd2);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(cbKolejnosc2);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(cbZatw2);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(tbMaskiKont2);
            panel2.Controls.Add(btnMaskiKont2);
            panel2.Controls.Add(dtpData2);
            panel2.Controls.Add(label8);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 3);
            panel2.Margin = new Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new Size(1099, 178);
            panel2.TabIndex = 8;
            // 
            // lblPaczka2
            // 
            lblPaczka2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblPaczka2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPaczka2.Location = new Point(712, 12);
            lblPaczka2.Margin = new Padding(5, 0, 5, 0);
            lblPaczka2.Name = "lblPaczka2";
            lblPaczka2.Size = new Size(357, 26);
            lblPaczka2.TabIndex = 36;
            lblPaczka2.TextAlign = ContentAlignment.TopRight;
            // 
            // tbDniOd2
            // 
            tbDniOd2.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbDniOd2.AutoSelectText = false;
            tbDniOd2.FocusedBackColor = Color.LemonChiffon;
            tbDniOd2.FocusedForeColor = Color.Black;
            tbDniOd2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbDniOd2.Hint = null;
            tbDniOd2.HintForeColor = Color.Gray;
            tbDniOd2.Location = new Point(205, 144);
            tbDniOd2.MaxLength = 200;
            tbDniOd2.Name = "tbDniOd2";
            tbDniOd2.Size = new Size(85, 23);
            tbDniOd2.TabIndex = 35;
            tbDniOd2.Text = "90";
            tbDniOd2.Leave += tbDniOd2_Leave;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.Location = new Point(23, 147);
            label1.Name = "label1";
            label1.Size = new Size(176, 17);
            label1.TabIndex = 34;
            label1.Text = "Przeterminowane dni    od:";
            // 
            // cbKolejnosc2
            // 
            cbKolejnosc2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbKolejnosc2.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbKolejnosc2.DisplayMemberColList = new string[0];
            cbKolejnosc2.FocusedBackColor = Color.LemonChiffon;
            cbKolejnosc2.FocusedForeColor = Color.Black;
            cbKolejnosc2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbKolejnosc2.FormattingEnabled = true;
            cbKolejnosc2.Location = new Point(205, 109);
            cbKolejnosc2.Margin = new Padding(3, 4, 3, 4);
            cbKolejnosc2.Name = "cbKolejnosc2";
            cbKolejnosc2.Size = new Size(520, 24);
            cbKolejnosc2.TabIndex = 33;
            cbKolejnosc2.SelectedIndexChanged += cbKolejnosc2_Leave;
            cbKolejnosc2.Leave += cbKolejnosc2_Leave;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label6.Location = new Point(23, 112);
            label6.Name = "label6";
            label6.Size = new Size(69, 17);
            label6.TabIndex = 32;
            label6.Text = "Kolejność";
            // 
            // cbZatw2
            // 
            cbZatw2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbZatw2.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbZatw2.DisplayMemberColList = new string[0];
            cbZatw2.FocusedBackColor = Color.LemonChiffon;
            cbZatw2.FocusedForeColor = Color.Black;
            cbZatw2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbZatw2.FormattingEnabled = true;
            cbZatw2.Location = new Point(205, 77);
            cbZatw2.Margin = new Padding(3, 4, 3, 4);
            cbZatw2.Name = "cbZatw2";
            cbZatw2.Size = new Size(520, 24);
            cbZatw2.TabIndex = 31;
            cbZatw2.SelectedIndexChanged += cbZatw2_Leave;
            cbZatw2.Leave += cbZatw2_Leave;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label7.Location = new Point(23, 80);
            label7.Name = "label7";
            label7.Size = new Size(152, 17);
            label7.TabIndex = 30;
            label7.Text = "Uwzględnić dokumenty";
            // 
            // tbMaskiKont2
            // 
            tbMaskiKont2.AutoSelectText = false;
            tbMaskiKont2.FocusedBackColor = Color.LemonChiffon;
            tbMaskiKont2.FocusedForeColor = Color.Black;
            tbMaskiKont2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbMaskiKont2.Hint = null;
            tbMaskiKont2.HintForeColor = Color.Gray;
            tbMaskiKont2.Location = new Point(205, 44);
            tbMaskiKont2.MaxLength = 200;
            tbMaskiKont2.Name = "tbMaskiKont2";
            tbMaskiKont2.Size = new Size(520, 23);
            tbMaskiKont2.TabIndex = 29;
            tbMaskiKont2.Leave += tbMaskiKont2_Leave;
            // 
            // btnMaskiKont2
            // 
            btnMaskiKont2.CausesValidation = false;
            btnMaskiKont2.FlatAppearance.BorderSize = 0;
            btnMaskiKont2.FlatStyle = FlatStyle.Flat;
            btnMaskiKont2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnMaskiKont2.Image = (Image)resources.GetObject("btnMaskiKont2.Image");
            btnMaskiKont2.ImageAlign = ContentAlignment.MiddleRight;
            btnMaskiKont2.Location = new Point(19, 44);
            btnMaskiKont2.Name = "btnMaskiKont2";
            btnMaskiKont2.Size = new Size(116, 23);
            btnMaskiKont2.TabIndex = 28;
            btnMaskiKont2.Text = "Maski kont";
            btnMaskiKont2.TextAlign = ContentAlignment.MiddleLeft;
            btnMaskiKont2.UseVisualStyleBackColor = true;
            btnMaskiKont2.Click += btnMaskiKont2_Click;
            // 
            // dtpData2
            // 
            dtpData2.AllowNull = true;
            dtpData2.CustomFormat = "dd-MM-yyyy";
            dtpData2.Location = new Point(205, 8);
            dtpData2.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtpData2.Name = "dtpData2";
            dtpData2.ShowWeekNumbers = false;
            dtpData2.Size = new Size(110, 26);
            dtpData2.TabIndex = 27;
            dtpData2.Value = new DateTime(2023, 3, 8, 0, 0, 0, 0);
            dtpData2.ValueChanged += dtpData2_Leave;
            dtpData2.Leave += dtpData2_Leave;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label8.Location = new Point(23, 16);
            label8.Margin = new Padding(5, 0, 5, 0);
            label8.Name = "label8";
            label8.Size = new Size(95, 17);
            label8.TabIndex = 26;
            label8.Text = "Stan na dzień";
            // 
            // tPaczka
            // 
            tPaczka.Controls.Add(lblCzekaj);
            tPaczka.Controls.Add(btnRezygnuje);
            tPaczka.Controls.Add(btnSave);
            tPaczka.Controls.Add(label15);
            tPaczka.Controls.Add(label14);
            tPaczka.Controls.Add(label10);
            tPaczka.Controls.Add(label13);
            tPaczka.Controls.Add(label12);
            tPaczka.Controls.Add(label11);
            tPaczka.Controls.Add(label9);
            tPaczka.Controls.Add(lblPaczka);
            tPaczka.Controls.Add(btnKontoMa);
            tPaczka.Controls.Add(btnKontoWn);
            tPaczka.Controls.Add(cbGrupaVAT);
            tPaczka.Controls.Add(cbRejestr);
            tPaczka.Controls.Add(dtpDataDow);
            tPaczka.Controls.Add(dtpDataOper);
            tPaczka.Controls.Add(dtpDataKs);
            tPaczka.Controls.Add(cbTypD);
            tPaczka.Controls.Add(tbKontoMa);
            tPaczka.Controls.Add(tbKontoWn);
            tPaczka.Location = new Point(4, 29);
            tPaczka.Name = "tPaczka";
            tPaczka.Padding = new Padding(3);
            tPaczka.Size = new Size(1105, 448);
            tPaczka.TabIndex = 3;
            tPaczka.Text = "Paczka dekretów";
            // 
            // lblCzekaj
            // 
            lblCzekaj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCzekaj.AutoSize = true;
            lblCzekaj.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCzekaj.Location = new Point(41, 405);
            lblCzekaj.Margin = new Padding(5, 0, 5, 0);
            lblCzekaj.Name = "lblCzekaj";
            lblCzekaj.Size = new Size(0, 20);
            lblCzekaj.TabIndex = 43;
            // 
            // btnRezygnuje
            // 
            btnRezygnuje.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRezygnuje.CausesValidation = false;
            btnRezygnuje.DialogResult = DialogResult.Cancel;
            btnRezygnuje.Image = (Image)resources.GetObject("btnRezygnuje.Image");
            btnRezygnuje.ImageAlign = ContentAlignment.MiddleLeft;
            btnRezygnuje.Location = new Point(905, 310);
            btnRezygnuje.Name = "btnRezygnuje";
            btnRezygnuje.Size = new Size(147, 30);
            btnRezygnuje.TabIndex = 42;
            btnRezygnuje.Text = "Rezygnuje";
            btnRezygnuje.TextAlign = ContentAlignment.MiddleRight;
            btnRezygnuje.UseVisualStyleBackColor = true;
            btnRezygnuje.Click += btnRezygnuje_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(905, 267);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(147, 30);
            btnSave.TabIndex = 41;
            btnSave.Text = "Utwórz paczkę";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label15.Location = new Point(45, 310);
            label15.Name = "label15";
            label15.Size = new Size(79, 17);
            label15.TabIndex = 39;
            label15.Text = "Grupa VAT";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label14.Location = new Point(45, 275);
            label14.Name = "label14";
            label14.Size = new Size(133, 17);
            label14.TabIndex = 37;
            label14.Text = "Numer rejestru VAT";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label10.Location = new Point(45, 180);
            label10.Name = "label10";
            label10.Size = new Size(100, 17);
            label10.TabIndex = 35;
            label10.Text = "Data dowodów";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label13.Location = new Point(45, 212);
            label13.Name = "label13";
            label13.Size = new Size(92, 17);
            label13.TabIndex = 33;
            label13.Text = "Data operacji";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label12.Location = new Point(45, 244);
            label12.Name = "label12";
            label12.Size = new Size(135, 17);
            label12.TabIndex = 31;
            label12.Text = "Księgować pod datą";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label11.Location = new Point(45, 144);
            label11.Name = "label11";
            label11.Size = new Size(85, 17);
            label11.TabIndex = 29;
            label11.Text = "Typ dowodu";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label9.Location = new Point(321, 50);
            label9.Margin = new Padding(5, 0, 5, 0);
            label9.Name = "label9";
            label9.Size = new Size(208, 20);
            label9.TabIndex = 28;
            label9.Text = "zaznaczone pozycje wykazu";
            // 
            // lblPaczka
            // 
            lblPaczka.AutoSize = true;
            lblPaczka.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPaczka.Location = new Point(10, 14);
            lblPaczka.Margin = new Padding(5, 0, 5, 0);
            lblPaczka.Name = "lblPaczka";
            lblPaczka.Size = new Size(130, 20);
            lblPaczka.TabIndex = 27;
            lblPaczka.Text = "Paczka dekretów";
            // 
            // btnKontoMa
            // 
            btnKontoMa.CausesValidation = false;
            btnKontoMa.FlatAppearance.BorderSize = 0;
            btnKontoMa.FlatStyle = FlatStyle.Flat;
            btnKontoMa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnKontoMa.Image = (Image)resources.GetObject("btnKontoMa.Image");
            btnKontoMa.ImageAlign = ContentAlignment.MiddleRight;
            btnKontoMa.Location = new Point(45, 108);
            btnKontoMa.Name = "btnKontoMa";
            btnKontoMa.Size = new Size(99, 23);
            btnKontoMa.TabIndex = 20;
            btnKontoMa.Text = "Konto Ma";
            btnKontoMa.TextAlign = ContentAlignment.MiddleLeft;
            btnKontoMa.UseVisualStyleBackColor = true;
            btnKontoMa.Click += btnKontoMa_Click;
            // 
            // btnKontoWn
            // 
            btnKontoWn.CausesValidation = false;
            btnKontoWn.FlatAppearance.BorderSize = 0;
            btnKontoWn.FlatStyle = FlatStyle.Flat;
            btnKontoWn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnKontoWn.Image = (Image)resources.GetObject("btnKontoWn.Image");
            btnKontoWn.ImageAlign = ContentAlignment.MiddleRight;
            btnKontoWn.Location = new Point(45, 73);
            btnKontoWn.Name = "btnKontoWn";
            btnKontoWn.Size = new Size(99, 23);
            btnKontoWn.TabIndex = 18;
            btnKontoWn.Text = "Konto Wn";
            btnKontoWn.TextAlign = ContentAlignment.MiddleLeft;
            btnKontoWn.UseVisualStyleBackColor = true;
            btnKontoWn.Click += btnKontoWn_Click;
            // 
            // cbGrupaVAT
            // 
            cbGrupaVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGrupaVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGrupaVAT.DisplayMemberColList = new string[0];
            cbGrupaVAT.FocusedBackColor = Color.LemonChiffon;
            cbGrupaVAT.FocusedForeColor = Color.Black;
            cbGrupaVAT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbGrupaVAT.FormattingEnabled = true;
            cbGrupaVAT.Location = new Point(194, 304);
            cbGrupaVAT.Margin = new Padding(3, 4, 3, 4);
            cbGrupaVAT.Name = "cbGrupaVAT";
            cbGrupaVAT.Size = new Size(530, 27);
            cbGrupaVAT.TabIndex = 40;
            // 
            // cbRejestr
            // 
            cbRejestr.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbRejestr.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbRejestr.DisplayMemberColList = new string[0];
            cbRejestr.FocusedBackColor = Color.LemonChiffon;
            cbRejestr.FocusedForeColor = Color.Black;
            cbRejestr.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbRejestr.FormattingEnabled = true;
            cbRejestr.Location = new Point(194, 269);
            cbRejestr.Margin = new Padding(3, 4, 3, 4);
            cbRejestr.Name = "cbRejestr";
            cbRejestr.Size = new Size(530, 27);
            cbRejestr.TabIndex = 38;
            cbRejestr.Leave += cbRejestr_Leave;
            // 
            // dtpDataDow
            // 
            dtpDataDow.AllowNull = false;
            dtpDataDow.CustomFormat = "dd-MM-yyyy";
            dtpDataDow.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dtpDataDow.Format = DateTimePickerFormat.Custom;
            dtpDataDow.Location = new Point(194, 172);
            dtpDataDow.Name = "dtpDataDow";
            dtpDataDow.ShowWeekNumbers = false;
            dtpDataDow.Size = new Size(130, 26);
            dtpDataDow.TabIndex = 36;
            dtpDataDow.Value = new DateTime(2023, 3, 8, 0, 0, 0, 0);
            // 
            // dtpDataOper
            // 
            dtpDataOper.AllowNull = false;
            dtpDataOper.CustomFormat = "dd-MM-yyyy";
            dtpDataOper.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dtpDataOper.Format = DateTimePickerFormat.Custom;
            dtpDataOper.Location = new Point(194, 204);
            dtpDataOper.Name = "dtpDataOper";
            dtpDataOper.ShowWeekNumbers = false;
            dtpDataOper.Size = new Size(130, 26);
            dtpDataOper.TabIndex = 34;
            dtpDataOper.Value = new DateTime(2023, 3, 8, 0, 0, 0, 0);
            // 
            // dtpDataKs
            // 
            dtpDataKs.AllowNull = false;
            dtpDataKs.CustomFormat = "dd-MM-yyyy";
            dtpDataKs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dtpDataKs.Format = DateTimePickerFormat.Custom;
            dtpDataKs.Location = new Point(194, 236);
            dtpDataKs.Name = "dtpDataKs";
            dtpDataKs.ShowWeekNumbers = false;
            dtpDataKs.Size = new Size(130, 26);
            dtpDataKs.TabIndex = 32;
            dtpDataKs.Value = new DateTime(2023, 3, 8, 0, 0, 0, 0);
            // 
            // cbTypD
            // 
            cbTypD.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTypD.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTypD.DisplayMemberColList = new string[0];
            cbTypD.FocusedBackColor = Color.LemonChiffon;
            cbTypD.FocusedForeColor = Color.Black;
            cbTypD.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbTypD.FormattingEnabled = true;
            cbTypD.Location = new Point(194, 138);
            cbTypD.Margin = new Padding(3, 4, 3, 4);
            cbTypD.Name = "cbTypD";
            cbTypD.Size = new Size(530, 27);
            cbTypD.TabIndex = 30;
            // 
            // tbKontoMa
            // 
            tbKontoMa.AutoSelectText = false;
            tbKontoMa.FocusedBackColor = Color.LemonChiffon;
            tbKontoMa.FocusedForeColor = Color.Black;
            tbKontoMa.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbKontoMa.Hint = null;
            tbKontoMa.HintForeColor = Color.Gray;
            tbKontoMa.Location = new Point(194, 105);
            tbKontoMa.MaxLength = 200;
            tbKontoMa.Name = "tbKontoMa";
            tbKontoMa.Size = new Size(335, 26);
            tbKontoMa.TabIndex = 21;
            // 
            // tbKontoWn
            // 
            tbKontoWn.AutoSelectText = false;
            tbKontoWn.FocusedBackColor = Color.LemonChiffon;
            tbKontoWn.FocusedForeColor = Color.Black;
            tbKontoWn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbKontoWn.Hint = null;
            tbKontoWn.HintForeColor = Color.Gray;
            tbKontoWn.Location = new Point(194, 73);
            tbKontoWn.MaxLength = 200;
            tbKontoWn.Name = "tbKontoWn";
            tbKontoWn.Size = new Size(335, 26);
            tbKontoWn.TabIndex = 19;
            // 
            // F_PrzetVAT
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1113, 531);
            Controls.Add(Tc1);
            Controls.Add(panTopMain);
            DoubleBuffered = true;
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(4);
            Name = "F_PrzetVAT";
            Text = "Zobowiązania przeterminowane - VAT";
            FormClosed += F_PrzetVAT_FormClosed;
            Shown += F_PrzetVAT_Shown;
            KeyDown += F_PrzetVAT_KeyDown;
            panTopMain.ResumeLayout(false);
            panTopMain.PerformLayout();
            Tc1.ResumeLayout(false);
            Tkm.ResumeLayout(false);
            Tkm.PerformLayout();
            ((ISupportInitialize)dgMain1).EndInit();
            ((ISupportInitialize)bindingNavi1).EndInit();
            bindingNavi1.ResumeLayout(false);
            bindingNavi1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)dtpData1).EndInit();
            Tkp.ResumeLayout(false);
            Tkp.PerformLayout();
            ((ISupportInitialize)dgMain2).EndInit();
            ((ISupportInitialize)bindingNavi2).EndInit();
            bindingNavi2.ResumeLayout(false);
            bindingNavi2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)dtpData2).EndInit();
            tPaczka.ResumeLayout(false);
            tPaczka.PerformLayout();
            ((ISupportInitialize)dtpDataDow).EndInit();
            ((ISupportInitialize)dtpDataOper).EndInit();
            ((ISupportInitialize)dtpDataKs).EndInit();
            ResumeLayout(false);
        }
    }
}
