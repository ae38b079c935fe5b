using System.Windows.Forms;

namespace SYRORIX
{
    partial class F_Wspolnicy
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Wspolnicy));
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            dgcNr = new DataGridViewTextBoxColumn();
            dgcProcentU = new DataGridViewTextBoxColumn();
            dgcNazwisko = new DataGridViewTextBoxColumn();
            dgcImie = new DataGridViewTextBoxColumn();
            dgcImieDrugie = new DataGridViewTextBoxColumn();
            dgcNIP = new DataGridViewTextBoxColumn();
            dgcPesel = new DataGridViewTextBoxColumn();
            dgcDataUrodzenia = new DataGridViewTextBoxColumn();
            dgcMiejscceUrodzenia = new DataGridViewTextBoxColumn();
            dgcObywatelstwo = new DataGridViewTextBoxColumn();
            dgcKraj = new DataGridViewTextBoxColumn();
            dgcWojewodztwo = new DataGridViewTextBoxColumn();
            dgcPowiat = new DataGridViewTextBoxColumn();
            dgcGmina = new DataGridViewTextBoxColumn();
            dgcKod_Pocztowy = new DataGridViewTextBoxColumn();
            dgcPoczta = new DataGridViewTextBoxColumn();
            dgcMiasto = new DataGridViewTextBoxColumn();
            dgcUlica = new DataGridViewTextBoxColumn();
            dgcNrDomu = new DataGridViewTextBoxColumn();
            dgcNrLokalu = new DataGridViewTextBoxColumn();
            dgcTelefon = new DataGridViewTextBoxColumn();
            dgcE_MAIL = new DataGridViewTextBoxColumn();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            sep4 = new ToolStripSeparator();
            btnExportToCSV = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            dgMain = new DataGridView();
            panTopInfo = new Panel();
            lblWindowsInfo = new Label();
            imgList = new ImageList(components);
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panTopInfo.SuspendLayout();
            SuspendLayout();
            // 
            // dgcNr
            // 
            dgcNr.DataPropertyName = "Nr";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNr.DefaultCellStyle = dataGridViewCellStyle1;
            dgcNr.FillWeight = 80F;
            dgcNr.HeaderText = "Numer";
            dgcNr.Name = "dgcNr";
            dgcNr.ReadOnly = true;
            dgcNr.Width = 60;
            // 
            // dgcProcentU
            // 
            dgcProcentU.DataPropertyName = "ProcentU";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dgcProcentU.DefaultCellStyle = dataGridViewCellStyle2;
            dgcProcentU.FillWeight = 80F;
            dgcProcentU.HeaderText = "Udział (%)";
            dgcProcentU.Name = "dgcProcentU";
            dgcProcentU.ReadOnly = true;
            dgcProcentU.Width = 50;
            // 
            // dgcNazwisko
            // 
            dgcNazwisko.DataPropertyName = "Nazwisko";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.BottomLeft;
            dgcNazwisko.DefaultCellStyle = dataGridViewCellStyle3;
            dgcNazwisko.FillWeight = 90F;
            dgcNazwisko.HeaderText = "Nazwisko";
            dgcNazwisko.Name = "dgcNazwisko";
            dgcNazwisko.ReadOnly = true;
            dgcNazwisko.Width = 180;
            // 
            // dgcImie
            // 
            dgcImie.DataPropertyName = "Imie";
            dgcImie.FillWeight = 150F;
            dgcImie.HeaderText = "Imie";
            dgcImie.MinimumWidth = 100;
            dgcImie.Name = "dgcImie";
            dgcImie.ReadOnly = true;
            dgcImie.Width = 130;
            // 
            // dgcImieDrugie
            // 
            dgcImieDrugie.DataPropertyName = "ImieDrugie";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcImieDrugie.DefaultCellStyle = dataGridViewCellStyle4;
            dgcImieDrugie.HeaderText = "Imie drugie";
            dgcImieDrugie.MinimumWidth = 80;
            dgcImieDrugie.Name = "dgcImieDrugie";
            dgcImieDrugie.ReadOnly = true;
            dgcImieDrugie.Width = 120;
            // 
            // dgcNIP
            // 
            dgcNIP.DataPropertyName = "NIP_BEZ";
            dgcNIP.FillWeight = 90F;
            dgcNIP.HeaderText = "NIP";
            dgcNIP.MinimumWidth = 100;
            dgcNIP.Name = "dgcNIP";
            dgcNIP.ReadOnly = true;
            // 
            // dgcPesel
            // 
            dgcPesel.DataPropertyName = "Pesel";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcPesel.DefaultCellStyle = dataGridViewCellStyle5;
            dgcPesel.FillWeight = 50F;
            dgcPesel.HeaderText = "Pesel";
            dgcPesel.MinimumWidth = 50;
            dgcPesel.Name = "dgcPesel";
            dgcPesel.ReadOnly = true;
            // 
            // dgcDataUrodzenia
            // 
            dgcDataUrodzenia.DataPropertyName = "DataUrodzenia";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            dgcDataUrodzenia.DefaultCellStyle = dataGridViewCellStyle6;
            dgcDataUrodzenia.FillWeight = 50F;
            dgcDataUrodzenia.HeaderText = "Data urodzenia";
            dgcDataUrodzenia.MinimumWidth = 50;
            dgcDataUrodzenia.Name = "dgcDataUrodzenia";
            dgcDataUrodzenia.ReadOnly = true;
            dgcDataUrodzenia.Width = 80;
            // 
            // dgcMiejscceUrodzenia
            // 
            dgcMiejscceUrodzenia.DataPropertyName = "MiejsceUrodzenia";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMiejscceUrodzenia.DefaultCellStyle = dataGridViewCellStyle7;
            dgcMiejscceUrodzenia.FillWeight = 50F;
            dgcMiejscceUrodzenia.HeaderText = "Miejsce urodzenia";
            dgcMiejscceUrodzenia.MinimumWidth = 50;
            dgcMiejscceUrodzenia.Name = "dgcMiejscceUrodzenia";
            dgcMiejscceUrodzenia.ReadOnly = true;
            dgcMiejscceUrodzenia.Width = 150;
            // 
            // dgcObywatelstwo
            // 
            dgcObywatelstwo.DataPropertyName = "OBywatelstwo";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcObywatelstwo.DefaultCellStyle = dataGridViewCellStyle8;
            dgcObywatelstwo.FillWeight = 50F;
            dgcObywatelstwo.HeaderText = "Obywatelstwo";
            dgcObywatelstwo.MinimumWidth = 50;
            dgcObywatelstwo.Name = "dgcObywatelstwo";
            dgcObywatelstwo.ReadOnly = true;
            dgcObywatelstwo.Width = 150;
            // 
            // dgcKraj
            // 
            dgcKraj.DataPropertyName = "Kraj";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKraj.DefaultCellStyle = dataGridViewCellStyle9;
            dgcKraj.HeaderText = "Kraj";
            dgcKraj.Name = "dgcKraj";
            dgcKraj.ReadOnly = true;
            // 
            // dgcWojewodztwo
            // 
            dgcWojewodztwo.DataPropertyName = "Wojewodztwo";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWojewodztwo.DefaultCellStyle = dataGridViewCellStyle10;
            dgcWojewodztwo.HeaderText = "Województwo";
            dgcWojewodztwo.Name = "dgcWojewodztwo";
            dgcWojewodztwo.ReadOnly = true;
            dgcWojewodztwo.Width = 150;
            // 
            // dgcPowiat
            // 
            dgcPowiat.DataPropertyName = "Powiat";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcPowiat.DefaultCellStyle = dataGridViewCellStyle11;
            dgcPowiat.HeaderText = "Powiat";
            dgcPowiat.Name = "dgcPowiat";
            dgcPowiat.ReadOnly = true;
            dgcPowiat.Width = 150;
            // 
            // dgcGmina
            // 
            dgcGmina.DataPropertyName = "Gmina";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcGmina.DefaultCellStyle = dataGridViewCellStyle12;
            dgcGmina.HeaderText = "Gmina";
            dgcGmina.Name = "dgcGmina";
            dgcGmina.ReadOnly = true;
            dgcGmina.Width = 150;
            // 
            // dgcKod_Pocztowy
            // 
            dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
            dgcKod_Pocztowy.FillWeight = 70F;
            dgcKod_Pocztowy.HeaderText = "Kod pocztowy";
            dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
            dgcKod_Pocztowy.ReadOnly = true;
            dgcKod_Pocztowy.Width = 70;
            // 
            // dgcPoczta
            // 
            dgcPoczta.DataPropertyName = "Poczta";
            dgcPoczta.HeaderText = "Poczta";
            dgcPoczta.Name = "dgcPoczta";
            dgcPoczta.ReadOnly = true;
            dgcPoczta.Width = 150;
            // 
            // dgcMiasto
            // 
            dgcMiasto.DataPropertyName = "Miasto";
            dgcMiasto.FillWeight = 120F;
            dgcMiasto.HeaderText = "Miasto";
            dgcMiasto.MinimumWidth = 80;
            dgcMiasto.Name = "dgcMiasto";
            dgcMiasto.ReadOnly = true;
            dgcMiasto.Width = 150;
            // 
            // dgcUlica
            // 
            dgcUlica.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcUlica.DataPropertyName = "Ulica";
            dgcUlica.FillWeight = 120F;
            dgcUlica.HeaderText = "Ulica";
            dgcUlica.MinimumWidth = 80;
            dgcUlica.Name = "dgcUlica";
            dgcUlica.ReadOnly = true;
            // 
            // dgcNrDomu
            // 
            dgcNrDomu.DataPropertyName = "NrDomu";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNrDomu.DefaultCellStyle = dataGridViewCellStyle13;
            dgcNrDomu.HeaderText = "Numer domu";
            dgcNrDomu.Name = "dgcNrDomu";
            dgcNrDomu.ReadOnly = true;
            dgcNrDomu.Width = 60;
            // 
            // dgcNrLokalu
            // 
            dgcNrLokalu.DataPropertyName = "NrLokaslu";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNrLokalu.DefaultCellStyle = dataGridViewCellStyle14;
            dgcNrLokalu.HeaderText = "Numer lokalu";
            dgcNrLokalu.Name = "dgcNrLokalu";
            dgcNrLokalu.ReadOnly = true;
            dgcNrLokalu.Width = 60;
            // 
            // dgcTelefon
            // 
            dgcTelefon.DataPropertyName = "Telefon";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTelefon.DefaultCellStyle = dataGridViewCellStyle15;
            dgcTelefon.HeaderText = "Telefon";
            dgcTelefon.Name = "dgcTelefon";
            dgcTelefon.ReadOnly = true;
            // 
            // dgcE_MAIL
            // 
            dgcE_MAIL.DataPropertyName = "E_MAIL";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcE_MAIL.DefaultCellStyle = dataGridViewCellStyle16;
            dgcE_MAIL.HeaderText = "E_MAIL";
            dgcE_MAIL.Name = "dgcE_MAIL";
            dgcE_MAIL.ReadOnly = true;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnExportToCSV, toolStripSeparator1, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 42);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1137, 25);
            bindingNavi.TabIndex = 1;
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
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcNr, dgcProcentU, dgcNazwisko, dgcImie, dgcImieDrugie, dgcNIP, dgcPesel, dgcDataUrodzenia, dgcMiejscceUrodzenia, dgcObywatelstwo, dgcKraj, dgcWojewodztwo, dgcPowiat, dgcGmina, dgcKod_Pocztowy, dgcPoczta, dgcMiasto, dgcUlica, dgcNrDomu, dgcNrLokalu, dgcTelefon, dgcE_MAIL });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 67);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1137, 414);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 2;
            dgMain.DoubleClick += dgMain_DoubleClick;
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            panTopInfo.BorderStyle = BorderStyle.Fixed3D;
            panTopInfo.Controls.Add(lblWindowsInfo);
            panTopInfo.Dock = DockStyle.Top;
            panTopInfo.Location = new System.Drawing.Point(0, 0);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new System.Drawing.Size(1137, 42);
            panTopInfo.TabIndex = 0;
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            lblWindowsInfo.Location = new System.Drawing.Point(3, 6);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new System.Drawing.Size(89, 20);
            lblWindowsInfo.TabIndex = 0;
            lblWindowsInfo.Text = "Wspólnicy";
            // 
            // imgList
            // 
            imgList.ImageStream = (ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "Down2.png");
            imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // F_Wspolnicy
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1137, 481);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_Wspolnicy";
            Text = "Wspólnicy";
            FormClosed += F_Wspolnicy_FormClosed;
            Shown += F_Wspolnicy_Shown;
            KeyDown += F_Wspolnicy_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panTopInfo.ResumeLayout(false);
            panTopInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.ImageList imgList;
        private DataGridViewTextBoxColumn dgcNr;
        private DataGridViewTextBoxColumn dgcProcentU;
        private DataGridViewTextBoxColumn dgcNazwisko;
        private DataGridViewTextBoxColumn dgcImie;
        private DataGridViewTextBoxColumn dgcImieDrugie;
        private DataGridViewTextBoxColumn dgcNIP;
        private DataGridViewTextBoxColumn dgcPesel;
        private DataGridViewTextBoxColumn dgcDataUrodzenia;
        private DataGridViewTextBoxColumn dgcMiejscceUrodzenia;
        private DataGridViewTextBoxColumn dgcObywatelstwo;
        private DataGridViewTextBoxColumn dgcKraj;
        private DataGridViewTextBoxColumn dgcWojewodztwo;
        private DataGridViewTextBoxColumn dgcPowiat;
        private DataGridViewTextBoxColumn dgcGmina;
        private DataGridViewTextBoxColumn dgcKod_Pocztowy;
        private DataGridViewTextBoxColumn dgcPoczta;
        private DataGridViewTextBoxColumn dgcMiasto;
        private DataGridViewTextBoxColumn dgcUlica;
        private DataGridViewTextBoxColumn dgcNrDomu;
        private DataGridViewTextBoxColumn dgcNrLokalu;
        private DataGridViewTextBoxColumn dgcTelefon;
        private DataGridViewTextBoxColumn dgcE_MAIL;
    }
}
