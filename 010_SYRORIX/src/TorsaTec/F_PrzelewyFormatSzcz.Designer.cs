using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace TorsaTec
{
	partial class F_PrzelewyFormatSzcz
	{
        /// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvDatap1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvLp = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrzelewyFormatSzcz));
            this.panTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.chbBezSymboluKrajuUzn = new System.Windows.Forms.CheckBox();
            this.lblBezSymbKrajuRachUz = new System.Windows.Forms.Label();
            this.chbBezSymboluKraju = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbBezZnakow = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRozPlik = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.tbFormatDaty = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPolskieZnaki = new gnCommonControls.gnComboBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFormat = new gnCommonControls.gnTextBoxCtrl();
            this.tbNapisF = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcTyp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrzed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscZn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOdZn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZnak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJak1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblSzczegoly = new System.Windows.Forms.Label();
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
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDokument.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(496, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(53, 6);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.panel1);
            this.panTop.Controls.Add(this.gbDokument);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(971, 245);
            this.panTop.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblWprowadzil);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 198);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(856, 30);
            this.panel1.TabIndex = 1;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(544, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(144, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.chbBezSymboluKrajuUzn);
            this.gbDokument.Controls.Add(this.lblBezSymbKrajuRachUz);
            this.gbDokument.Controls.Add(this.chbBezSymboluKraju);
            this.gbDokument.Controls.Add(this.label7);
            this.gbDokument.Controls.Add(this.tbBezZnakow);
            this.gbDokument.Controls.Add(this.label6);
            this.gbDokument.Controls.Add(this.tbRozPlik);
            this.gbDokument.Controls.Add(this.label5);
            this.gbDokument.Controls.Add(this.tbFormatDaty);
            this.gbDokument.Controls.Add(this.label4);
            this.gbDokument.Controls.Add(this.cbPolskieZnaki);
            this.gbDokument.Controls.Add(this.label3);
            this.gbDokument.Controls.Add(this.label2);
            this.gbDokument.Controls.Add(this.label1);
            this.gbDokument.Controls.Add(this.tbFormat);
            this.gbDokument.Controls.Add(this.tbNapisF);
            this.gbDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDokument.Location = new System.Drawing.Point(0, 0);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(856, 198);
            this.gbDokument.TabIndex = 0;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Format przelewów";
            // 
            // chbBezSymboluKrajuUzn
            // 
            this.chbBezSymboluKrajuUzn.AutoSize = true;
            this.chbBezSymboluKrajuUzn.Location = new System.Drawing.Point(641, 142);
            this.chbBezSymboluKrajuUzn.Name = "chbBezSymboluKrajuUzn";
            this.chbBezSymboluKrajuUzn.Size = new System.Drawing.Size(46, 21);
            this.chbBezSymboluKrajuUzn.TabIndex = 13;
            this.chbBezSymboluKrajuUzn.Text = "nie";
            this.chbBezSymboluKrajuUzn.UseVisualStyleBackColor = true;
            this.chbBezSymboluKrajuUzn.CheckedChanged += new System.EventHandler(this.chbBezSymboluKrajuUzn_CheckedChanged);
            // 
            // lblBezSymbKrajuRachUz
            // 
            this.lblBezSymbKrajuRachUz.AutoSize = true;
            this.lblBezSymbKrajuRachUz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBezSymbKrajuRachUz.Location = new System.Drawing.Point(387, 143);
            this.lblBezSymbKrajuRachUz.Name = "lblBezSymbKrajuRachUz";
            this.lblBezSymbKrajuRachUz.Size = new System.Drawing.Size(226, 17);
            this.lblBezSymbKrajuRachUz.TabIndex = 12;
            this.lblBezSymbKrajuRachUz.Text = "Bez symbolu kraju rach. uznawany";
            // 
            // chbBezSymboluKraju
            // 
            this.chbBezSymboluKraju.AutoSize = true;
            this.chbBezSymboluKraju.Location = new System.Drawing.Point(266, 142);
            this.chbBezSymboluKraju.Name = "chbBezSymboluKraju";
            this.chbBezSymboluKraju.Size = new System.Drawing.Size(46, 21);
            this.chbBezSymboluKraju.TabIndex = 11;
            this.chbBezSymboluKraju.Text = "nie";
            this.chbBezSymboluKraju.UseVisualStyleBackColor = true;
            this.chbBezSymboluKraju.CheckedChanged += new System.EventHandler(this.chbBezSymboluKraju_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(12, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(227, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Bez symbolu kraju rach. obciążany";
            // 
            // tbBezZnakow
            // 
            this.tbBezZnakow.AutoSelectText = false;
            this.tbBezZnakow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBezZnakow.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbBezZnakow, ErrorIconAlignment.MiddleLeft);
            this.tbBezZnakow.Location = new System.Drawing.Point(479, 109);
            this.tbBezZnakow.MaxLength = 60;
            this.tbBezZnakow.Name = "tbBezZnakow";
            this.tbBezZnakow.Size = new System.Drawing.Size(261, 23);
            this.tbBezZnakow.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(373, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Pomiń znaki";
            // 
            // tbRozPlik
            // 
            this.tbRozPlik.AutoSelectText = false;
            this.tbRozPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRozPlik.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbRozPlik, ErrorIconAlignment.MiddleLeft);
            this.tbRozPlik.Location = new System.Drawing.Point(140, 169);
            this.tbRozPlik.MaxLength = 60;
            this.tbRozPlik.Name = "tbRozPlik";
            this.tbRozPlik.Size = new System.Drawing.Size(91, 23);
            this.tbRozPlik.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(12, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "Rozszerzenie pliku";
            // 
            // tbFormatDaty
            // 
            this.tbFormatDaty.AutoSelectText = false;
            this.tbFormatDaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFormatDaty.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbFormatDaty, ErrorIconAlignment.MiddleLeft);
            this.tbFormatDaty.Location = new System.Drawing.Point(140, 80);
            this.tbFormatDaty.MaxLength = 60;
            this.tbFormatDaty.Name = "tbFormatDaty";
            this.tbFormatDaty.Size = new System.Drawing.Size(172, 23);
            this.tbFormatDaty.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(12, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Polskie znaki";
            // 
            // cbPolskieZnaki
            // 
            this.cbPolskieZnaki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPolskieZnaki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPolskieZnaki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPolskieZnaki.FormattingEnabled = true;
            this.cbPolskieZnaki.Items.AddRange(new object[] {
            ""});
            this.cbPolskieZnaki.Location = new System.Drawing.Point(140, 109);
            this.cbPolskieZnaki.Name = "cbPolskieZnaki";
            this.cbPolskieZnaki.Size = new System.Drawing.Size(227, 24);
            this.cbPolskieZnaki.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Format daty";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Dowolny napis";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa";
            // 
            // tbFormat
            // 
            this.tbFormat.AutoSelectText = false;
            this.tbFormat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFormat.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbFormat, ErrorIconAlignment.MiddleLeft);
            this.tbFormat.Location = new System.Drawing.Point(140, 21);
            this.tbFormat.MaxLength = 10;
            this.tbFormat.Name = "tbFormat";
            this.tbFormat.Size = new System.Drawing.Size(600, 23);
            this.tbFormat.TabIndex = 1;
            this.tbFormat.Validating += new System.ComponentModel.CancelEventHandler(this.tbFormat_Validating);
            this.tbFormat.Validated += new System.EventHandler(this.tbFormat_Validated);
            // 
            // tbNapisF
            // 
            this.tbNapisF.AutoSelectText = false;
            this.tbNapisF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNapisF.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbNapisF, ErrorIconAlignment.MiddleLeft);
            this.tbNapisF.Location = new System.Drawing.Point(140, 50);
            this.tbNapisF.MaxLength = 60;
            this.tbNapisF.Name = "tbNapisF";
            this.tbNapisF.Size = new System.Drawing.Size(600, 23);
            this.tbNapisF.TabIndex = 3;
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(856, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 245);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(10, 39);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(91, 27);
            this.btnExitForm.TabIndex = 1;
            this.btnExitForm.Text = "Zakończ";
            this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitForm.UseVisualStyleBackColor = true;
            this.btnExitForm.Click += new System.EventHandler(this.btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
            this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHdrData.Location = new System.Drawing.Point(10, 6);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(91, 27);
            this.btnSaveHdrData.TabIndex = 0;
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
            this.panSzcz.Controls.Add(this.panTopDetail);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 245);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(971, 298);
            this.panSzcz.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTyp1,
            this.dgcLp,
            this.dgcLp1,
            this.dgcTypP1,
            this.dgcPrzed,
            this.dgcPo,
            this.dgcPole,
            this.dgcIloscZn,
            this.dgcOdZn,
            this.dgcZnak,
            this.dgcJak1});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 70);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(971, 228);
            this.dgMain.TabIndex = 2;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcTyp1
            // 
            this.dgcTyp1.DataPropertyName = "Typ1";
            dgvDatap1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTyp1.DefaultCellStyle = dgvDatap1;
            this.dgcTyp1.HeaderText = "Typ wiersza";
            this.dgcTyp1.Name = "dgcTyp1";
            this.dgcTyp1.ReadOnly = true;
            this.dgcTyp1.Width = 160;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dgvLp.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dgvLp;
            this.dgcLp.HeaderText = "Lp wiersza";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 60;
            // 
            // dgcLp1
            // 
            this.dgcLp1.DataPropertyName = "Lp1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp1.HeaderText = "Lp pozycji w wierszu";
            this.dgcLp1.Name = "dgcLp1";
            this.dgcLp1.ReadOnly = true;
            this.dgcLp1.Width = 90;
            // 
            // dgcTypP1
            // 
            this.dgcTypP1.DataPropertyName = "TypP1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypP1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcTypP1.HeaderText = "Ograniczone stosowanie";
            this.dgcTypP1.Name = "dgcTypP1";
            this.dgcTypP1.ReadOnly = true;
            this.dgcTypP1.Width = 170;
            // 
            // dgcPrzed
            // 
            this.dgcPrzed.DataPropertyName = "Przed";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPrzed.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcPrzed.HeaderText = "Znaki przed polem";
            this.dgcPrzed.Name = "dgcPrzed";
            this.dgcPrzed.ReadOnly = true;
            // 
            // dgcPo
            // 
            this.dgcPo.DataPropertyName = "Po";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcPo.HeaderText = "Znaki po polu";
            this.dgcPo.Name = "dgcPo";
            this.dgcPo.ReadOnly = true;
            // 
            // dgcPole
            // 
            this.dgcPole.DataPropertyName = "Pole";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPole.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcPole.HeaderText = "Pole";
            this.dgcPole.Name = "dgcPole";
            this.dgcPole.ReadOnly = true;
            this.dgcPole.Width = 200;
            // 
            // dgcIloscZn
            // 
            this.dgcIloscZn.DataPropertyName = "IloscZn";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIloscZn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcIloscZn.HeaderText = "Ilość znaków z pola";
            this.dgcIloscZn.Name = "dgcIloscZn";
            this.dgcIloscZn.ReadOnly = true;
            this.dgcIloscZn.Width = 70;
            // 
            // dgcOdZn
            // 
            this.dgcOdZn.DataPropertyName = "OdZn";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.dgcOdZn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcOdZn.HeaderText = "Od znaku nr";
            this.dgcOdZn.Name = "dgcOdZn";
            this.dgcOdZn.ReadOnly = true;
            this.dgcOdZn.Width = 60;
            // 
            // dgcZnak
            // 
            this.dgcZnak.DataPropertyName = "Znak";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZnak.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcZnak.HeaderText = "Uzupełnić znakien";
            this.dgcZnak.Name = "dgcZnak";
            this.dgcZnak.ReadOnly = true;
            this.dgcZnak.Width = 80;
            // 
            // dgcJak1
            // 
            this.dgcJak1.DataPropertyName = "Jak1";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcJak1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcJak1.HeaderText = "Strona uzupełnienia";
            this.dgcJak1.Name = "dgcJak1";
            this.dgcJak1.ReadOnly = true;
            this.dgcJak1.Width = 90;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 25);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(971, 45);
            this.panTopDetail.TabIndex = 1;
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 10);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(124, 15);
            this.lblSzczegoly.TabIndex = 0;
            this.lblSzczegoly.Text = "Szczegóły formatu";
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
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
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(971, 25);
            this.bindingNavi.TabIndex = 0;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(66, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // F_PrzelewyFormatSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(971, 543);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(987, 531);
            this.Name = "F_PrzelewyFormatSzcz";
            this.Text = "Dodawanie/edycja formatu przelewów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrzelewyFormatSzcz_FormClosed);
            this.Load += new System.EventHandler(this.F_PrzelewyFormatSzcz_Load);
            this.Shown += new System.EventHandler(this.F_PrzelewyFormatSzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrzelewyFormatSzcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);

		}

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panSzcz;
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
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox gbDokument;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbFormat;
        private gnCommonControls.gnTextBoxCtrl tbNapisF;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrl cbPolskieZnaki;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgMain;
        private gnCommonControls.gnTextBoxCtrl tbFormatDaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPole;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscZn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOdZn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJak1;
        private gnCommonControls.gnTextBoxCtrl tbRozPlik;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnTextBoxCtrl tbBezZnakow;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chbBezSymboluKraju;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chbBezSymboluKrajuUzn;
        private System.Windows.Forms.Label lblBezSymbKrajuRachUz;
	}
}
