using System;
using System.Windows.Forms;
using System.Drawing;
using gnCommonControls;
using GUSLib;

namespace SYRORIX;

public partial class F_Dekret_Edit : Form
{
	/// <summary>
	/// Builds the form's controls; tbDni's VisibleChanged is wired to dtpDataWyst_ValueChanged.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.Label lblDataWprowadzenia;
		System.Windows.Forms.Label lblWprowadzil;
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYRORIX.F_Dekret_Edit));
		this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
		this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
		this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
		this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
		this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
		this.rORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.panKeys = new System.Windows.Forms.Panel();
		this.btnRej = new System.Windows.Forms.Button();
		this.btnPK = new System.Windows.Forms.Button();
		this.btnOK = new System.Windows.Forms.Button();
		this.btnWK = new System.Windows.Forms.Button();
		this.btnExit = new System.Windows.Forms.Button();
		this.btnSave = new System.Windows.Forms.Button();
		this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
		this.tbVat = new gnCommonControls.gnTextBoxCtrl();
		this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
		this.tbKwotaW = new gnCommonControls.gnTextBoxCtrl();
		this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
		this.tbOE = new gnCommonControls.gnTextBoxCtrl();
		this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
		this.tbDni = new gnCommonControls.gnTextBoxCtrl();
		this.tbFaktura = new gnCommonControls.gnTextBoxCtrl();
		this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
		this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
		this.tbZlecenie = new gnCommonControls.gnTextBoxCtrl();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.grRoz = new System.Windows.Forms.GroupBox();
		this.panDataZ = new System.Windows.Forms.Panel();
		this.dtpDataZapl = new gnCommonControls.gnDateTimePicker();
		this.label11 = new System.Windows.Forms.Label();
		this.panTermin = new System.Windows.Forms.Panel();
		this.label15 = new System.Windows.Forms.Label();
		this.tbSposobZaplaty = new gnCommonControls.gnComboBoxCtrlEx();
		this.label14 = new System.Windows.Forms.Label();
		this.dtpTerminZapl = new gnCommonControls.gnDateTimePicker();
		this.label13 = new System.Windows.Forms.Label();
		this.panDatyW = new System.Windows.Forms.Panel();
		this.dtpDataWyst = new gnCommonControls.gnDateTimePicker();
		this.label2 = new System.Windows.Forms.Label();
		this.panFaktura = new System.Windows.Forms.Panel();
		this.btnPokaz = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.panKontrahent = new System.Windows.Forms.Panel();
		this.lblKontr = new System.Windows.Forms.Label();
		this.btnAddKontr = new System.Windows.Forms.Button();
		this.panRachunek = new System.Windows.Forms.Panel();
		this.btnAddRach = new System.Windows.Forms.Button();
		this.tbRachunek = new gnCommonControls.gnComboBoxCtrlEx();
		this.labRachunek = new System.Windows.Forms.Label();
		this.btnKontrahent = new System.Windows.Forms.Button();
		this.panROR = new System.Windows.Forms.Panel();
		this.tbROR = new gnCommonControls.gnComboBoxCtrlEx();
		this.label12 = new System.Windows.Forms.Label();
		this.grJN_OE = new System.Windows.Forms.GroupBox();
		this.panOE = new System.Windows.Forms.Panel();
		this.lblOE = new System.Windows.Forms.Label();
		this.btnAddOE = new System.Windows.Forms.Button();
		this.btnOE = new System.Windows.Forms.Button();
		this.panJN2 = new System.Windows.Forms.Panel();
		this.tbJNc = new gnCommonControls.gnComboBoxCtrlEx();
		this.label9 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.panJN1 = new System.Windows.Forms.Panel();
		this.tbJNo = new gnCommonControls.gnComboBoxCtrlEx();
		this.label10 = new System.Windows.Forms.Label();
		this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
		this.panKwota = new System.Windows.Forms.Panel();
		this.panSp = new System.Windows.Forms.Panel();
		this.label7 = new System.Windows.Forms.Label();
		this.lblKwota = new System.Windows.Forms.Label();
		this.panKwotaW = new System.Windows.Forms.Panel();
		this.panLokataW = new System.Windows.Forms.Panel();
		this.tbLokata = new gnCommonControls.gnComboBoxCtrlEx();
		this.label5 = new System.Windows.Forms.Label();
		this.lblKwotaW = new System.Windows.Forms.Label();
		this.panWaluta = new System.Windows.Forms.Panel();
		this.dtpDataTabeli = new gnCommonControls.gnDateTimePicker();
		this.lblKurs = new System.Windows.Forms.Label();
		this.btnAddKurs = new System.Windows.Forms.Button();
		this.cbKurs = new gnCommonControls.gnComboBoxCtrlEx();
		this.tbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
		this.label4 = new System.Windows.Forms.Label();
		this.panel1 = new System.Windows.Forms.Panel();
		this.btnAddKonto = new System.Windows.Forms.Button();
		this.lblKonto = new System.Windows.Forms.Label();
		this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
		this.lblBiezacySTan = new System.Windows.Forms.Label();
		this.btnKonto = new System.Windows.Forms.Button();
		this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
		this.panTopMain = new System.Windows.Forms.Panel();
		this.chWycena = new System.Windows.Forms.CheckBox();
		this.cbTresc = new System.Windows.Forms.CheckBox();
		this.chLokata = new System.Windows.Forms.CheckBox();
		this.LOpis = new System.Windows.Forms.Label();
		this.panTresc = new System.Windows.Forms.Panel();
		this.label16 = new System.Windows.Forms.Label();
		this.grDod = new System.Windows.Forms.GroupBox();
		this.panZlecenie = new System.Windows.Forms.Panel();
		this.btnZlecenie = new System.Windows.Forms.Button();
		this.panUser = new System.Windows.Forms.Panel();
		this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
		this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
		this.btnDokSekr = new System.Windows.Forms.Button();
		lblDataWprowadzenia = new System.Windows.Forms.Label();
		lblWprowadzil = new System.Windows.Forms.Label();
		this.cmsTresc.SuspendLayout();
		this.panKeys.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
		this.grRoz.SuspendLayout();
		this.panDataZ.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpDataZapl)).BeginInit();
		this.panTermin.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpTerminZapl)).BeginInit();
		this.panDatyW.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).BeginInit();
		this.panFaktura.SuspendLayout();
		this.panKontrahent.SuspendLayout();
		this.panRachunek.SuspendLayout();
		this.panROR.SuspendLayout();
		this.grJN_OE.SuspendLayout();
		this.panOE.SuspendLayout();
		this.panJN2.SuspendLayout();
		this.panJN1.SuspendLayout();
		this.gbDanePodstawowe.SuspendLayout();
		this.panKwota.SuspendLayout();
		this.panSp.SuspendLayout();
		this.panKwotaW.SuspendLayout();
		this.panLokataW.SuspendLayout();
		this.panWaluta.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).BeginInit();
		this.panel1.SuspendLayout();
		this.flpHeader.SuspendLayout();
		this.panTopMain.SuspendLayout();
		this.panTresc.SuspendLayout();
		this.grDod.SuspendLayout();
		this.panZlecenie.SuspendLayout();
		this.panUser.SuspendLayout();
		this.SuspendLayout();
		// 
		// lblDataWprowadzenia
		// 
		lblDataWprowadzenia.AutoSize = true;
		lblDataWprowadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		lblDataWprowadzenia.Location = new System.Drawing.Point(507, 9);
		lblDataWprowadzenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblDataWprowadzenia.Name = "lblDataWprowadzenia";
		lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
		lblDataWprowadzenia.TabIndex = 2;
		lblDataWprowadzenia.Text = "Dnia:";
		// 
		// lblWprowadzil
		// 
		lblWprowadzil.AutoSize = true;
		lblWprowadzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		lblWprowadzil.Location = new System.Drawing.Point(80, 9);
		lblWprowadzil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblWprowadzil.Name = "lblWprowadzil";
		lblWprowadzil.Size = new System.Drawing.Size(78, 15);
		lblWprowadzil.TabIndex = 0;
		lblWprowadzil.Text = "Aktualizował:";
		// 
		// cmsTresc
		// 
		this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_OKRES,
            this.cmsTresc_NrKolejny,
            this.cmsTresc_Rodzaj,
            this.cmsTresc_NrInwentarzowy,
            this.cmsTresc_Nazwa,
            this.rORToolStripMenuItem});
		this.cmsTresc.Name = "cmsCeny";
		this.cmsTresc.Size = new System.Drawing.Size(163, 136);
		// 
		// cmsTresc_OKRES
		// 
		this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
		this.cmsTresc_OKRES.Size = new System.Drawing.Size(162, 22);
		this.cmsTresc_OKRES.Tag = "%OKRES";
		this.cmsTresc_OKRES.Text = "%NrFaktury";
		this.cmsTresc_OKRES.Click += new System.EventHandler(this.cmsTresc_Item_Click);
		// 
		// cmsTresc_NrKolejny
		// 
		this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
		this.cmsTresc_NrKolejny.Size = new System.Drawing.Size(162, 22);
		this.cmsTresc_NrKolejny.Text = "%Kontrahent";
		this.cmsTresc_NrKolejny.Click += new System.EventHandler(this.cmsTresc_Item_Click);
		// 
		// cmsTresc_Rodzaj
		// 
		this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
		this.cmsTresc_Rodzaj.Size = new System.Drawing.Size(162, 22);
		this.cmsTresc_Rodzaj.Text = "%NrKontrahenta";
		this.cmsTresc_Rodzaj.Click += new System.EventHandler(this.cmsTresc_Item_Click);
		// 
		// cmsTresc_NrInwentarzowy
		// 
		this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
		this.cmsTresc_NrInwentarzowy.Size = new System.Drawing.Size(162, 22);
		this.cmsTresc_NrInwentarzowy.Text = "%Pracownik";
		this.cmsTresc_NrInwentarzowy.Click += new System.EventHandler(this.cmsTresc_Item_Click);
		// 
		// cmsTresc_Nazwa
		// 
		this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
		this.cmsTresc_Nazwa.Size = new System.Drawing.Size(162, 22);
		this.cmsTresc_Nazwa.Text = "%Urzad";
		this.cmsTresc_Nazwa.Click += new System.EventHandler(this.cmsTresc_Item_Click);
		// 
		// rORToolStripMenuItem
		// 
		this.rORToolStripMenuItem.Name = "rORToolStripMenuItem";
		this.rORToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
		this.rORToolStripMenuItem.Text = "%ROR";
		// 
		// panKeys
		// 
		this.panKeys.Controls.Add(this.btnDokSekr);
		this.panKeys.Controls.Add(this.btnRej);
		this.panKeys.Controls.Add(this.btnPK);
		this.panKeys.Controls.Add(this.btnOK);
		this.panKeys.Controls.Add(this.btnWK);
		this.panKeys.Controls.Add(this.btnExit);
		this.panKeys.Controls.Add(this.btnSave);
		this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
		this.panKeys.Location = new System.Drawing.Point(935, 0);
		this.panKeys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panKeys.Name = "panKeys";
		this.panKeys.Size = new System.Drawing.Size(151, 788);
		this.panKeys.TabIndex = 1;
		// 
		// btnRej
		// 
		this.btnRej.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnRej.AutoSize = true;
		this.btnRej.CausesValidation = false;
		this.btnRej.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnRej.Location = new System.Drawing.Point(17, 556);
		this.btnRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnRej.Name = "btnRej";
		this.btnRej.Size = new System.Drawing.Size(122, 40);
		this.btnRej.TabIndex = 3;
		this.btnRej.Text = "Rejestry VAT";
		this.btnRej.UseVisualStyleBackColor = true;
		this.btnRej.Click += new System.EventHandler(this.btnRej_Click);
		// 
		// btnPK
		// 
		this.btnPK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnPK.AutoSize = true;
		this.btnPK.CausesValidation = false;
		this.btnPK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnPK.Location = new System.Drawing.Point(17, 603);
		this.btnPK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnPK.Name = "btnPK";
		this.btnPK.Size = new System.Drawing.Size(122, 40);
		this.btnPK.TabIndex = 4;
		this.btnPK.Text = "Plan kont";
		this.btnPK.UseVisualStyleBackColor = true;
		this.btnPK.Click += new System.EventHandler(this.btnPK_Click);
		// 
		// btnOK
		// 
		this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnOK.CausesValidation = false;
		this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnOK.Location = new System.Drawing.Point(17, 651);
		this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(122, 39);
		this.btnOK.TabIndex = 5;
		this.btnOK.Text = "Obroty konta";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		// 
		// btnWK
		// 
		this.btnWK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnWK.CausesValidation = false;
		this.btnWK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnWK.Location = new System.Drawing.Point(17, 699);
		this.btnWK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnWK.Name = "btnWK";
		this.btnWK.Size = new System.Drawing.Size(122, 66);
		this.btnWK.TabIndex = 6;
		this.btnWK.Text = "Wyszukiwanie dekretów";
		this.btnWK.UseVisualStyleBackColor = true;
		this.btnWK.Click += new System.EventHandler(this.btnWK_Click);
		// 
		// btnExit
		// 
		this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnExit.CausesValidation = false;
		this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
		this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnExit.Location = new System.Drawing.Point(33, 49);
		this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new System.Drawing.Size(102, 34);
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
		this.btnSave.Location = new System.Drawing.Point(33, 8);
		this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new System.Drawing.Size(102, 34);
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
		// tbVat
		// 
		this.tbVat.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
		this.tbVat.AutoSelectText = false;
		this.tbVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbVat.FocusedForeColor = System.Drawing.Color.Black;
		this.tbVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbVat.Hint = null;
		this.tbVat.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbVat, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbVat.Location = new System.Drawing.Point(276, 3);
		this.tbVat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbVat.Name = "tbVat";
		this.tbVat.Size = new System.Drawing.Size(202, 26);
		this.tbVat.TabIndex = 1;
		// 
		// tbKwota
		// 
		this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
		this.tbKwota.AutoSelectText = false;
		this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
		this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbKwota.Hint = null;
		this.tbKwota.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbKwota, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbKwota.Location = new System.Drawing.Point(120, 3);
		this.tbKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbKwota.Name = "tbKwota";
		this.tbKwota.Size = new System.Drawing.Size(200, 26);
		this.tbKwota.TabIndex = 1;
		this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
		// 
		// tbKwotaW
		// 
		this.tbKwotaW.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
		this.tbKwotaW.AutoSelectText = false;
		this.tbKwotaW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbKwotaW.FocusedForeColor = System.Drawing.Color.Black;
		this.tbKwotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbKwotaW.Hint = null;
		this.tbKwotaW.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbKwotaW, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbKwotaW.Location = new System.Drawing.Point(120, 3);
		this.tbKwotaW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbKwotaW.Name = "tbKwotaW";
		this.tbKwotaW.Size = new System.Drawing.Size(200, 26);
		this.tbKwotaW.TabIndex = 1;
		this.tbKwotaW.Leave += new System.EventHandler(this.tbKwotaW_Leave);
		// 
		// tbKonto
		// 
		this.tbKonto.AutoSelectText = false;
		this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
		this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbKonto.Hint = null;
		this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbKonto.Location = new System.Drawing.Point(120, 4);
		this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbKonto.Name = "tbKonto";
		this.tbKonto.Size = new System.Drawing.Size(520, 26);
		this.tbKonto.TabIndex = 2;
		this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_Edit_KeyDown);
		this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
		this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
		this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
		// 
		// tbOE
		// 
		this.tbOE.AutoSelectText = false;
		this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
		this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbOE.Hint = null;
		this.tbOE.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbOE.Location = new System.Drawing.Point(120, 3);
		this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbOE.Name = "tbOE";
		this.tbOE.Size = new System.Drawing.Size(145, 26);
		this.tbOE.TabIndex = 2;
		this.tbOE.Leave += new System.EventHandler(this.tbOE_Leave);
		this.tbOE.Validating += new System.ComponentModel.CancelEventHandler(this.tbOE_Validating);
		this.tbOE.Validated += new System.EventHandler(this.tbOE_Validated);
		// 
		// tbIlosc
		// 
		this.tbIlosc.AutoSelectText = false;
		this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
		this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbIlosc.Hint = null;
		this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbIlosc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbIlosc.Location = new System.Drawing.Point(704, 3);
		this.tbIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbIlosc.Name = "tbIlosc";
		this.tbIlosc.Size = new System.Drawing.Size(161, 26);
		this.tbIlosc.TabIndex = 3;
		this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
		this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);
		// 
		// tbDni
		// 
		this.tbDni.AutoSelectText = false;
		this.tbDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbDni.FocusedForeColor = System.Drawing.Color.Black;
		this.tbDni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbDni.Hint = null;
		this.tbDni.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbDni, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbDni.Location = new System.Drawing.Point(794, 4);
		this.tbDni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbDni.Name = "tbDni";
		this.tbDni.Size = new System.Drawing.Size(72, 26);
		this.tbDni.TabIndex = 5;
		this.tbDni.VisibleChanged += new System.EventHandler(this.dtpDataWyst_ValueChanged);
		this.tbDni.Leave += new System.EventHandler(this.tbDni_Leave);
		// 
		// tbFaktura
		// 
		this.tbFaktura.AutoSelectText = false;
		this.tbFaktura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tbFaktura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbFaktura.FocusedForeColor = System.Drawing.Color.Black;
		this.tbFaktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbFaktura.Hint = null;
		this.tbFaktura.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbFaktura, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbFaktura.Location = new System.Drawing.Point(120, 3);
		this.tbFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbFaktura.Name = "tbFaktura";
		this.tbFaktura.Size = new System.Drawing.Size(336, 26);
		this.tbFaktura.TabIndex = 1;
		this.tbFaktura.Leave += new System.EventHandler(this.tbFaktura_Leave);
		// 
		// tbKontr
		// 
		this.tbKontr.AutoSelectText = false;
		this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
		this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbKontr.Hint = null;
		this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbKontr.Location = new System.Drawing.Point(120, 3);
		this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbKontr.Name = "tbKontr";
		this.tbKontr.Size = new System.Drawing.Size(145, 26);
		this.tbKontr.TabIndex = 2;
		this.tbKontr.Enter += new System.EventHandler(this.tbKontr_Enter);
		this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
		// 
		// tbTresc
		// 
		this.tbTresc.AutoSelectText = false;
		this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
		this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbTresc.Hint = null;
		this.tbTresc.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbTresc.Location = new System.Drawing.Point(120, 4);
		this.tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbTresc.Name = "tbTresc";
		this.tbTresc.Size = new System.Drawing.Size(747, 26);
		this.tbTresc.TabIndex = 1;
		this.tbTresc.Validating += new System.ComponentModel.CancelEventHandler(this.tbTresc_Validating);
		this.tbTresc.Validated += new System.EventHandler(this.tbTresc_Validated);
		// 
		// tbZlecenie
		// 
		this.tbZlecenie.AutoSelectText = false;
		this.tbZlecenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbZlecenie.FocusedForeColor = System.Drawing.Color.Black;
		this.tbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbZlecenie.Hint = null;
		this.tbZlecenie.HintForeColor = System.Drawing.Color.Gray;
		this.errorProv.SetIconAlignment(this.tbZlecenie, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbZlecenie.Location = new System.Drawing.Point(120, 3);
		this.tbZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbZlecenie.Name = "tbZlecenie";
		this.tbZlecenie.Size = new System.Drawing.Size(450, 26);
		this.tbZlecenie.TabIndex = 1;
		// 
		// grRoz
		// 
		this.grRoz.Controls.Add(this.panDataZ);
		this.grRoz.Controls.Add(this.panTermin);
		this.grRoz.Controls.Add(this.panDatyW);
		this.grRoz.Controls.Add(this.panFaktura);
		this.grRoz.Controls.Add(this.panKontrahent);
		this.grRoz.Controls.Add(this.panROR);
		this.grRoz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.grRoz.Location = new System.Drawing.Point(1, 362);
		this.grRoz.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.grRoz.Name = "grRoz";
		this.grRoz.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.grRoz.Size = new System.Drawing.Size(902, 258);
		this.grRoz.TabIndex = 3;
		this.grRoz.TabStop = false;
		this.grRoz.Text = "Rozrachunki";
		// 
		// panDataZ
		// 
		this.panDataZ.Controls.Add(this.dtpDataZapl);
		this.panDataZ.Controls.Add(this.label11);
		this.panDataZ.Dock = System.Windows.Forms.DockStyle.Top;
		this.panDataZ.Location = new System.Drawing.Point(3, 216);
		this.panDataZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panDataZ.Name = "panDataZ";
		this.panDataZ.Size = new System.Drawing.Size(896, 32);
		this.panDataZ.TabIndex = 5;
		// 
		// dtpDataZapl
		// 
		this.dtpDataZapl.AllowNull = false;
		this.dtpDataZapl.CustomFormat = "dd-MM-yyyy";
		this.dtpDataZapl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.dtpDataZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpDataZapl.Location = new System.Drawing.Point(120, 3);
		this.dtpDataZapl.Name = "dtpDataZapl";
		this.dtpDataZapl.ShowWeekNumbers = false;
		this.dtpDataZapl.Size = new System.Drawing.Size(130, 26);
		this.dtpDataZapl.TabIndex = 1;
		this.dtpDataZapl.Value = new System.DateTime(2023, 12, 2, 0, 0, 0, 0);
		// 
		// label11
		// 
		this.label11.AutoSize = true;
		this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label11.Location = new System.Drawing.Point(8, 9);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(87, 17);
		this.label11.TabIndex = 0;
		this.label11.Text = "Data zapłaty";
		// 
		// panTermin
		// 
		this.panTermin.Controls.Add(this.tbDni);
		this.panTermin.Controls.Add(this.label15);
		this.panTermin.Controls.Add(this.tbSposobZaplaty);
		this.panTermin.Controls.Add(this.label14);
		this.panTermin.Controls.Add(this.dtpTerminZapl);
		this.panTermin.Controls.Add(this.label13);
		this.panTermin.Dock = System.Windows.Forms.DockStyle.Top;
		this.panTermin.Location = new System.Drawing.Point(3, 184);
		this.panTermin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panTermin.Name = "panTermin";
		this.panTermin.Size = new System.Drawing.Size(896, 32);
		this.panTermin.TabIndex = 4;
		// 
		// label15
		// 
		this.label15.AutoSize = true;
		this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label15.Location = new System.Drawing.Point(758, 8);
		this.label15.Name = "label15";
		this.label15.Size = new System.Drawing.Size(29, 17);
		this.label15.TabIndex = 4;
		this.label15.Text = "Dni";
		// 
		// tbSposobZaplaty
		// 
		this.tbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbSposobZaplaty.DisplayMemberColList = new string[0];
		this.tbSposobZaplaty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.tbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
		this.tbSposobZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbSposobZaplaty.FormattingEnabled = true;
		this.tbSposobZaplaty.Location = new System.Drawing.Point(120, 3);
		this.tbSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbSposobZaplaty.Name = "tbSposobZaplaty";
		this.tbSposobZaplaty.Size = new System.Drawing.Size(336, 27);
		this.tbSposobZaplaty.TabIndex = 1;
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label14.Location = new System.Drawing.Point(497, 8);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(101, 17);
		this.label14.TabIndex = 2;
		this.label14.Text = "Termin zapłaty";
		// 
		// dtpTerminZapl
		// 
		this.dtpTerminZapl.AllowNull = false;
		this.dtpTerminZapl.CustomFormat = "dd-MM-yyyy";
		this.dtpTerminZapl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.dtpTerminZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpTerminZapl.Location = new System.Drawing.Point(613, 2);
		this.dtpTerminZapl.Name = "dtpTerminZapl";
		this.dtpTerminZapl.ShowWeekNumbers = false;
		this.dtpTerminZapl.Size = new System.Drawing.Size(130, 26);
		this.dtpTerminZapl.TabIndex = 3;
		this.dtpTerminZapl.Value = new System.DateTime(2023, 12, 2, 0, 0, 0, 0);
		this.dtpTerminZapl.ValueChanged += new System.EventHandler(this.dtpTerminZapl_ValueChanged);
		this.dtpTerminZapl.Leave += new System.EventHandler(this.dtpTerminZapl_Leave);
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label13.Location = new System.Drawing.Point(8, 9);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(105, 17);
		this.label13.TabIndex = 0;
		this.label13.Text = "Sposób zapłaty";
		// 
		// panDatyW
		// 
		this.panDatyW.Controls.Add(this.dtpDataWyst);
		this.panDatyW.Controls.Add(this.label2);
		this.panDatyW.Dock = System.Windows.Forms.DockStyle.Top;
		this.panDatyW.Location = new System.Drawing.Point(3, 152);
		this.panDatyW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panDatyW.Name = "panDatyW";
		this.panDatyW.Size = new System.Drawing.Size(896, 32);
		this.panDatyW.TabIndex = 3;
		// 
		// dtpDataWyst
		// 
		this.dtpDataWyst.AllowNull = false;
		this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
		this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpDataWyst.Location = new System.Drawing.Point(120, 3);
		this.dtpDataWyst.Name = "dtpDataWyst";
		this.dtpDataWyst.ShowWeekNumbers = false;
		this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
		this.dtpDataWyst.TabIndex = 1;
		this.dtpDataWyst.Value = new System.DateTime(2023, 12, 2, 0, 0, 0, 0);
		this.dtpDataWyst.ValueChanged += new System.EventHandler(this.dtpDataWyst_ValueChanged);
		this.dtpDataWyst.Leave += new System.EventHandler(this.dtpDataWyst_Leave);
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label2.Location = new System.Drawing.Point(8, 9);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(102, 15);
		this.label2.TabIndex = 0;
		this.label2.Text = "Data wystawienia";
		// 
		// panFaktura
		// 
		this.panFaktura.Controls.Add(this.btnPokaz);
		this.panFaktura.Controls.Add(this.label1);
		this.panFaktura.Controls.Add(this.tbFaktura);
		this.panFaktura.Dock = System.Windows.Forms.DockStyle.Top;
		this.panFaktura.Location = new System.Drawing.Point(3, 120);
		this.panFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panFaktura.Name = "panFaktura";
		this.panFaktura.Size = new System.Drawing.Size(896, 32);
		this.panFaktura.TabIndex = 2;
		// 
		// btnPokaz
		// 
		this.btnPokaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.btnPokaz.Location = new System.Drawing.Point(522, 3);
		this.btnPokaz.Name = "btnPokaz";
		this.btnPokaz.Size = new System.Drawing.Size(118, 26);
		this.btnPokaz.TabIndex = 2;
		this.btnPokaz.Text = "Pokaż";
		this.btnPokaz.UseVisualStyleBackColor = true;
		this.btnPokaz.Click += new System.EventHandler(this.btnPokaz_Click);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label1.Location = new System.Drawing.Point(8, 9);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(109, 17);
		this.label1.TabIndex = 0;
		this.label1.Text = "Nr faktury / dok.";
		// 
		// panKontrahent
		// 
		this.panKontrahent.Controls.Add(this.lblKontr);
		this.panKontrahent.Controls.Add(this.btnAddKontr);
		this.panKontrahent.Controls.Add(this.panRachunek);
		this.panKontrahent.Controls.Add(this.tbKontr);
		this.panKontrahent.Controls.Add(this.btnKontrahent);
		this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
		this.panKontrahent.Location = new System.Drawing.Point(3, 52);
		this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panKontrahent.Name = "panKontrahent";
		this.panKontrahent.Size = new System.Drawing.Size(896, 68);
		this.panKontrahent.TabIndex = 1;
		// 
		// lblKontr
		// 
		this.lblKontr.AutoSize = true;
		this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
		this.lblKontr.Location = new System.Drawing.Point(271, 10);
		this.lblKontr.Name = "lblKontr";
		this.lblKontr.Size = new System.Drawing.Size(128, 17);
		this.lblKontr.TabIndex = 3;
		this.lblKontr.Text = "nazwa kontrahenta";
		// 
		// btnAddKontr
		// 
		this.btnAddKontr.CausesValidation = false;
		this.btnAddKontr.FlatAppearance.BorderSize = 0;
		this.btnAddKontr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAddKontr.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKontr.Image")));
		this.btnAddKontr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnAddKontr.Location = new System.Drawing.Point(93, 7);
		this.btnAddKontr.Name = "btnAddKontr";
		this.btnAddKontr.Size = new System.Drawing.Size(24, 23);
		this.btnAddKontr.TabIndex = 1;
		this.btnAddKontr.TabStop = false;
		this.btnAddKontr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnAddKontr.UseVisualStyleBackColor = true;
		this.btnAddKontr.Click += new System.EventHandler(this.btnAddKontr_Click);
		// 
		// panRachunek
		// 
		this.panRachunek.Controls.Add(this.btnAddRach);
		this.panRachunek.Controls.Add(this.tbRachunek);
		this.panRachunek.Controls.Add(this.labRachunek);
		this.panRachunek.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panRachunek.Location = new System.Drawing.Point(0, 36);
		this.panRachunek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panRachunek.Name = "panRachunek";
		this.panRachunek.Size = new System.Drawing.Size(896, 32);
		this.panRachunek.TabIndex = 4;
		// 
		// btnAddRach
		// 
		this.btnAddRach.CausesValidation = false;
		this.btnAddRach.FlatAppearance.BorderSize = 0;
		this.btnAddRach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAddRach.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRach.Image")));
		this.btnAddRach.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnAddRach.Location = new System.Drawing.Point(93, 4);
		this.btnAddRach.Name = "btnAddRach";
		this.btnAddRach.Size = new System.Drawing.Size(24, 23);
		this.btnAddRach.TabIndex = 1;
		this.btnAddRach.TabStop = false;
		this.btnAddRach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnAddRach.UseVisualStyleBackColor = true;
		this.btnAddRach.Click += new System.EventHandler(this.btnAddRach_Click);
		// 
		// tbRachunek
		// 
		this.tbRachunek.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbRachunek.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbRachunek.DisplayMemberColList = new string[0];
		this.tbRachunek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.tbRachunek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbRachunek.FocusedForeColor = System.Drawing.Color.Black;
		this.tbRachunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbRachunek.FormattingEnabled = true;
		this.tbRachunek.Location = new System.Drawing.Point(120, 3);
		this.tbRachunek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbRachunek.Name = "tbRachunek";
		this.tbRachunek.Size = new System.Drawing.Size(520, 27);
		this.tbRachunek.TabIndex = 2;
		this.tbRachunek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRachunek_KeyDown);
		// 
		// labRachunek
		// 
		this.labRachunek.AutoSize = true;
		this.labRachunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.labRachunek.Location = new System.Drawing.Point(3, 11);
		this.labRachunek.Name = "labRachunek";
		this.labRachunek.Size = new System.Drawing.Size(79, 13);
		this.labRachunek.TabIndex = 0;
		this.labRachunek.Text = "Rach.bankowy";
		// 
		// btnKontrahent
		// 
		this.btnKontrahent.CausesValidation = false;
		this.btnKontrahent.FlatAppearance.BorderSize = 0;
		this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
		this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnKontrahent.Location = new System.Drawing.Point(3, 4);
		this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnKontrahent.Name = "btnKontrahent";
		this.btnKontrahent.Size = new System.Drawing.Size(84, 27);
		this.btnKontrahent.TabIndex = 0;
		this.btnKontrahent.TabStop = false;
		this.btnKontrahent.Text = "&Kontrahent";
		this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnKontrahent.UseVisualStyleBackColor = true;
		this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
		// 
		// panROR
		// 
		this.panROR.Controls.Add(this.tbROR);
		this.panROR.Controls.Add(this.label12);
		this.panROR.Dock = System.Windows.Forms.DockStyle.Top;
		this.panROR.Location = new System.Drawing.Point(3, 20);
		this.panROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panROR.Name = "panROR";
		this.panROR.Size = new System.Drawing.Size(896, 32);
		this.panROR.TabIndex = 0;
		// 
		// tbROR
		// 
		this.tbROR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbROR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbROR.DisplayMemberColList = new string[0];
		this.tbROR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbROR.FocusedForeColor = System.Drawing.Color.Black;
		this.tbROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbROR.FormattingEnabled = true;
		this.tbROR.Location = new System.Drawing.Point(120, 3);
		this.tbROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbROR.Name = "tbROR";
		this.tbROR.Size = new System.Drawing.Size(520, 27);
		this.tbROR.TabIndex = 1;
		this.tbROR.SelectedIndexChanged += new System.EventHandler(this.tbROR_SelectedIndexChanged);
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label12.Location = new System.Drawing.Point(9, 8);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(39, 17);
		this.label12.TabIndex = 0;
		this.label12.Text = "ROR";
		// 
		// grJN_OE
		// 
		this.grJN_OE.Controls.Add(this.panOE);
		this.grJN_OE.Controls.Add(this.panJN2);
		this.grJN_OE.Controls.Add(this.panJN1);
		this.grJN_OE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.grJN_OE.Location = new System.Drawing.Point(1, 235);
		this.grJN_OE.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.grJN_OE.Name = "grJN_OE";
		this.grJN_OE.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.grJN_OE.Size = new System.Drawing.Size(902, 127);
		this.grJN_OE.TabIndex = 2;
		this.grJN_OE.TabStop = false;
		this.grJN_OE.Text = " ";
		// 
		// panOE
		// 
		this.panOE.Controls.Add(this.lblOE);
		this.panOE.Controls.Add(this.btnAddOE);
		this.panOE.Controls.Add(this.tbOE);
		this.panOE.Controls.Add(this.btnOE);
		this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
		this.panOE.Location = new System.Drawing.Point(3, 84);
		this.panOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panOE.Name = "panOE";
		this.panOE.Size = new System.Drawing.Size(896, 32);
		this.panOE.TabIndex = 2;
		// 
		// lblOE
		// 
		this.lblOE.AutoSize = true;
		this.lblOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.lblOE.ForeColor = System.Drawing.SystemColors.Highlight;
		this.lblOE.Location = new System.Drawing.Point(271, 9);
		this.lblOE.Name = "lblOE";
		this.lblOE.Size = new System.Drawing.Size(72, 17);
		this.lblOE.TabIndex = 3;
		this.lblOE.Text = "nazwa OE";
		// 
		// btnAddOE
		// 
		this.btnAddOE.CausesValidation = false;
		this.btnAddOE.FlatAppearance.BorderSize = 0;
		this.btnAddOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAddOE.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOE.Image")));
		this.btnAddOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnAddOE.Location = new System.Drawing.Point(93, 6);
		this.btnAddOE.Name = "btnAddOE";
		this.btnAddOE.Size = new System.Drawing.Size(24, 23);
		this.btnAddOE.TabIndex = 1;
		this.btnAddOE.TabStop = false;
		this.btnAddOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnAddOE.UseVisualStyleBackColor = true;
		this.btnAddOE.Click += new System.EventHandler(this.btnAddOE_Click);
		// 
		// btnOE
		// 
		this.btnOE.CausesValidation = false;
		this.btnOE.FlatAppearance.BorderSize = 0;
		this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
		this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnOE.Location = new System.Drawing.Point(8, 3);
		this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnOE.Name = "btnOE";
		this.btnOE.Size = new System.Drawing.Size(79, 23);
		this.btnOE.TabIndex = 0;
		this.btnOE.TabStop = false;
		this.btnOE.Text = "&OE";
		this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnOE.UseVisualStyleBackColor = true;
		this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
		// 
		// panJN2
		// 
		this.panJN2.Controls.Add(this.tbJNc);
		this.panJN2.Controls.Add(this.label9);
		this.panJN2.Controls.Add(this.tbIlosc);
		this.panJN2.Controls.Add(this.label8);
		this.panJN2.Dock = System.Windows.Forms.DockStyle.Top;
		this.panJN2.Location = new System.Drawing.Point(3, 52);
		this.panJN2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panJN2.Name = "panJN2";
		this.panJN2.Size = new System.Drawing.Size(896, 32);
		this.panJN2.TabIndex = 1;
		// 
		// tbJNc
		// 
		this.tbJNc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbJNc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbJNc.DisplayMemberColList = new string[0];
		this.tbJNc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbJNc.FocusedForeColor = System.Drawing.Color.Black;
		this.tbJNc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbJNc.FormattingEnabled = true;
		this.tbJNc.Location = new System.Drawing.Point(120, 3);
		this.tbJNc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbJNc.Name = "tbJNc";
		this.tbJNc.Size = new System.Drawing.Size(520, 27);
		this.tbJNc.TabIndex = 1;
		this.tbJNc.SelectedIndexChanged += new System.EventHandler(this.tbJNc_SelectedIndexChanged);
		// 
		// label9
		// 
		this.label9.AutoSize = true;
		this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label9.Location = new System.Drawing.Point(51, 8);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(48, 17);
		this.label9.TabIndex = 0;
		this.label9.Text = "Cecha";
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label8.Location = new System.Drawing.Point(652, 8);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(36, 17);
		this.label8.TabIndex = 2;
		this.label8.Text = "Ilość";
		// 
		// panJN1
		// 
		this.panJN1.Controls.Add(this.tbJNo);
		this.panJN1.Controls.Add(this.label10);
		this.panJN1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panJN1.Location = new System.Drawing.Point(3, 20);
		this.panJN1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panJN1.Name = "panJN1";
		this.panJN1.Size = new System.Drawing.Size(896, 32);
		this.panJN1.TabIndex = 0;
		// 
		// tbJNo
		// 
		this.tbJNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbJNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbJNo.DisplayMemberColList = new string[0];
		this.tbJNo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbJNo.FocusedForeColor = System.Drawing.Color.Black;
		this.tbJNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbJNo.FormattingEnabled = true;
		this.tbJNo.Location = new System.Drawing.Point(120, 2);
		this.tbJNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbJNo.Name = "tbJNo";
		this.tbJNo.Size = new System.Drawing.Size(520, 27);
		this.tbJNo.TabIndex = 1;
		this.tbJNo.SelectedIndexChanged += new System.EventHandler(this.tbJNo_SelectedIndexChanged);
		// 
		// label10
		// 
		this.label10.AutoSize = true;
		this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label10.Location = new System.Drawing.Point(9, 8);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(90, 17);
		this.label10.TabIndex = 0;
		this.label10.Text = "JN      Obiekt";
		// 
		// gbDanePodstawowe
		// 
		this.gbDanePodstawowe.Controls.Add(this.panKwota);
		this.gbDanePodstawowe.Controls.Add(this.panKwotaW);
		this.gbDanePodstawowe.Controls.Add(this.panWaluta);
		this.gbDanePodstawowe.Controls.Add(this.panel1);
		this.gbDanePodstawowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 48);
		this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.gbDanePodstawowe.Name = "gbDanePodstawowe";
		this.gbDanePodstawowe.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.gbDanePodstawowe.Size = new System.Drawing.Size(902, 187);
		this.gbDanePodstawowe.TabIndex = 1;
		this.gbDanePodstawowe.TabStop = false;
		this.gbDanePodstawowe.Text = " Dane podstawowe";
		// 
		// panKwota
		// 
		this.panKwota.Controls.Add(this.panSp);
		this.panKwota.Controls.Add(this.tbKwota);
		this.panKwota.Controls.Add(this.lblKwota);
		this.panKwota.Dock = System.Windows.Forms.DockStyle.Top;
		this.panKwota.Location = new System.Drawing.Point(3, 144);
		this.panKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panKwota.Name = "panKwota";
		this.panKwota.Size = new System.Drawing.Size(896, 32);
		this.panKwota.TabIndex = 3;
		// 
		// panSp
		// 
		this.panSp.Controls.Add(this.tbVat);
		this.panSp.Controls.Add(this.label7);
		this.panSp.Location = new System.Drawing.Point(387, 3);
		this.panSp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panSp.Name = "panSp";
		this.panSp.Size = new System.Drawing.Size(495, 29);
		this.panSp.TabIndex = 2;
		this.panSp.Visible = false;
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(35, 9);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(178, 17);
		this.label7.TabIndex = 0;
		this.label7.Text = "Vat w podzielonej płatności";
		// 
		// lblKwota
		// 
		this.lblKwota.AutoSize = true;
		this.lblKwota.Location = new System.Drawing.Point(9, 8);
		this.lblKwota.Name = "lblKwota";
		this.lblKwota.Size = new System.Drawing.Size(60, 17);
		this.lblKwota.TabIndex = 0;
		this.lblKwota.Text = "Kwota zł";
		// 
		// panKwotaW
		// 
		this.panKwotaW.Controls.Add(this.panLokataW);
		this.panKwotaW.Controls.Add(this.tbKwotaW);
		this.panKwotaW.Controls.Add(this.lblKwotaW);
		this.panKwotaW.Dock = System.Windows.Forms.DockStyle.Top;
		this.panKwotaW.Location = new System.Drawing.Point(3, 112);
		this.panKwotaW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panKwotaW.Name = "panKwotaW";
		this.panKwotaW.Size = new System.Drawing.Size(896, 32);
		this.panKwotaW.TabIndex = 2;
		// 
		// panLokataW
		// 
		this.panLokataW.Controls.Add(this.tbLokata);
		this.panLokataW.Controls.Add(this.label5);
		this.panLokataW.Location = new System.Drawing.Point(389, 0);
		this.panLokataW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panLokataW.Name = "panLokataW";
		this.panLokataW.Size = new System.Drawing.Size(493, 32);
		this.panLokataW.TabIndex = 2;
		this.panLokataW.Visible = false;
		// 
		// tbLokata
		// 
		this.tbLokata.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbLokata.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbLokata.DisplayMemberColList = new string[0];
		this.tbLokata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.tbLokata.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbLokata.FocusedForeColor = System.Drawing.Color.Black;
		this.tbLokata.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbLokata.FormattingEnabled = true;
		this.tbLokata.Location = new System.Drawing.Point(104, 3);
		this.tbLokata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbLokata.Name = "tbLokata";
		this.tbLokata.Size = new System.Drawing.Size(372, 27);
		this.tbLokata.TabIndex = 1;
		this.tbLokata.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLokata_KeyDown);
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(35, 8);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(51, 17);
		this.label5.TabIndex = 0;
		this.label5.Text = "Lokata";
		// 
		// lblKwotaW
		// 
		this.lblKwotaW.AutoSize = true;
		this.lblKwotaW.Location = new System.Drawing.Point(9, 8);
		this.lblKwotaW.Name = "lblKwotaW";
		this.lblKwotaW.Size = new System.Drawing.Size(89, 17);
		this.lblKwotaW.TabIndex = 0;
		this.lblKwotaW.Text = "Kwota waluty";
		// 
		// panWaluta
		// 
		this.panWaluta.Controls.Add(this.dtpDataTabeli);
		this.panWaluta.Controls.Add(this.lblKurs);
		this.panWaluta.Controls.Add(this.btnAddKurs);
		this.panWaluta.Controls.Add(this.cbKurs);
		this.panWaluta.Controls.Add(this.tbWaluta);
		this.panWaluta.Controls.Add(this.label4);
		this.panWaluta.Dock = System.Windows.Forms.DockStyle.Top;
		this.panWaluta.Location = new System.Drawing.Point(3, 80);
		this.panWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panWaluta.Name = "panWaluta";
		this.panWaluta.Size = new System.Drawing.Size(896, 32);
		this.panWaluta.TabIndex = 1;
		// 
		// dtpDataTabeli
		// 
		this.dtpDataTabeli.AllowNull = false;
		this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
		this.dtpDataTabeli.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpDataTabeli.Location = new System.Drawing.Point(328, 4);
		this.dtpDataTabeli.Name = "dtpDataTabeli";
		this.dtpDataTabeli.ShowWeekNumbers = false;
		this.dtpDataTabeli.Size = new System.Drawing.Size(130, 26);
		this.dtpDataTabeli.TabIndex = 3;
		this.dtpDataTabeli.Value = new System.DateTime(2023, 12, 2, 0, 0, 0, 0);
		this.dtpDataTabeli.Leave += new System.EventHandler(this.dtpDataTabeli_Leave);
		// 
		// lblKurs
		// 
		this.lblKurs.AutoSize = true;
		this.lblKurs.Location = new System.Drawing.Point(239, 9);
		this.lblKurs.Name = "lblKurs";
		this.lblKurs.Size = new System.Drawing.Size(83, 17);
		this.lblKurs.TabIndex = 2;
		this.lblKurs.Text = "Kurs z dnia:";
		// 
		// btnAddKurs
		// 
		this.btnAddKurs.CausesValidation = false;
		this.btnAddKurs.FlatAppearance.BorderSize = 0;
		this.btnAddKurs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAddKurs.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKurs.Image")));
		this.btnAddKurs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnAddKurs.Location = new System.Drawing.Point(464, 6);
		this.btnAddKurs.Name = "btnAddKurs";
		this.btnAddKurs.Size = new System.Drawing.Size(24, 23);
		this.btnAddKurs.TabIndex = 4;
		this.btnAddKurs.TabStop = false;
		this.btnAddKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnAddKurs.UseVisualStyleBackColor = true;
		this.btnAddKurs.Click += new System.EventHandler(this.btnAddKurs_Click);
		// 
		// cbKurs
		// 
		this.cbKurs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cbKurs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbKurs.DisplayMemberColList = new string[0];
		this.cbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.cbKurs.FocusedForeColor = System.Drawing.Color.Black;
		this.cbKurs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.cbKurs.FormattingEnabled = true;
		this.cbKurs.Location = new System.Drawing.Point(494, 4);
		this.cbKurs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.cbKurs.Name = "cbKurs";
		this.cbKurs.Size = new System.Drawing.Size(372, 27);
		this.cbKurs.TabIndex = 5;
		this.cbKurs.Leave += new System.EventHandler(this.cbKurs_Leave);
		this.cbKurs.Validating += new System.ComponentModel.CancelEventHandler(this.cbKurs_Validating);
		this.cbKurs.Validated += new System.EventHandler(this.cbKurs_Validated);
		// 
		// tbWaluta
		// 
		this.tbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbWaluta.DisplayMemberColList = new string[0];
		this.tbWaluta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.tbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbWaluta.FocusedForeColor = System.Drawing.Color.Black;
		this.tbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbWaluta.FormattingEnabled = true;
		this.tbWaluta.Location = new System.Drawing.Point(120, 3);
		this.tbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbWaluta.Name = "tbWaluta";
		this.tbWaluta.Size = new System.Drawing.Size(98, 27);
		this.tbWaluta.TabIndex = 1;
		this.tbWaluta.SelectedIndexChanged += new System.EventHandler(this.tbWaluta_SelectedIndexChanged);
		this.tbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWaluta_KeyDown);
		this.tbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.tbWaluta_Validating);
		this.tbWaluta.Validated += new System.EventHandler(this.tbWaluta_Validated);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(9, 8);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(52, 17);
		this.label4.TabIndex = 0;
		this.label4.Text = "Waluta";
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.btnAddKonto);
		this.panel1.Controls.Add(this.lblKonto);
		this.panel1.Controls.Add(this.tbStrona);
		this.panel1.Controls.Add(this.lblBiezacySTan);
		this.panel1.Controls.Add(this.tbKonto);
		this.panel1.Controls.Add(this.btnKonto);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel1.Location = new System.Drawing.Point(3, 20);
		this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(896, 60);
		this.panel1.TabIndex = 0;
		// 
		// btnAddKonto
		// 
		this.btnAddKonto.CausesValidation = false;
		this.btnAddKonto.FlatAppearance.BorderSize = 0;
		this.btnAddKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAddKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKonto.Image")));
		this.btnAddKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnAddKonto.Location = new System.Drawing.Point(93, 5);
		this.btnAddKonto.Name = "btnAddKonto";
		this.btnAddKonto.Size = new System.Drawing.Size(24, 23);
		this.btnAddKonto.TabIndex = 1;
		this.btnAddKonto.TabStop = false;
		this.btnAddKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnAddKonto.UseVisualStyleBackColor = true;
		this.btnAddKonto.Click += new System.EventHandler(this.btnAddKonto_Click);
		// 
		// lblKonto
		// 
		this.lblKonto.AutoSize = true;
		this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.lblKonto.ForeColor = System.Drawing.Color.Red;
		this.lblKonto.Location = new System.Drawing.Point(117, 34);
		this.lblKonto.Name = "lblKonto";
		this.lblKonto.Size = new System.Drawing.Size(87, 17);
		this.lblKonto.TabIndex = 5;
		this.lblKonto.Text = "nazwa konta";
		// 
		// tbStrona
		// 
		this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
		this.tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbStrona.FormattingEnabled = true;
		this.tbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
		this.tbStrona.Location = new System.Drawing.Point(797, 5);
		this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.tbStrona.Name = "tbStrona";
		this.tbStrona.Size = new System.Drawing.Size(69, 28);
		this.tbStrona.TabIndex = 4;
		this.tbStrona.SelectedIndexChanged += new System.EventHandler(this.tbStrona_SelectedIndexChanged);
		this.tbStrona.Leave += new System.EventHandler(this.tbStrona_Leave);
		// 
		// lblBiezacySTan
		// 
		this.lblBiezacySTan.AutoSize = true;
		this.lblBiezacySTan.Location = new System.Drawing.Point(737, 11);
		this.lblBiezacySTan.Name = "lblBiezacySTan";
		this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
		this.lblBiezacySTan.TabIndex = 3;
		this.lblBiezacySTan.Text = "Strona";
		// 
		// btnKonto
		// 
		this.btnKonto.CausesValidation = false;
		this.btnKonto.FlatAppearance.BorderSize = 0;
		this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
		this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnKonto.Location = new System.Drawing.Point(8, 2);
		this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnKonto.Name = "btnKonto";
		this.btnKonto.Size = new System.Drawing.Size(75, 28);
		this.btnKonto.TabIndex = 0;
		this.btnKonto.TabStop = false;
		this.btnKonto.Text = "&Konto";
		this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnKonto.UseVisualStyleBackColor = true;
		this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
		// 
		// flpHeader
		// 
		this.flpHeader.AutoScroll = true;
		this.flpHeader.Controls.Add(this.panTopMain);
		this.flpHeader.Controls.Add(this.gbDanePodstawowe);
		this.flpHeader.Controls.Add(this.grJN_OE);
		this.flpHeader.Controls.Add(this.grRoz);
		this.flpHeader.Controls.Add(this.panTresc);
		this.flpHeader.Controls.Add(this.grDod);
		this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
		this.flpHeader.Location = new System.Drawing.Point(0, 0);
		this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
		this.flpHeader.Name = "flpHeader";
		this.flpHeader.Size = new System.Drawing.Size(935, 788);
		this.flpHeader.TabIndex = 0;
		// 
		// panTopMain
		// 
		this.panTopMain.BackColor = System.Drawing.Color.FloralWhite;
		this.panTopMain.Controls.Add(this.chWycena);
		this.panTopMain.Controls.Add(this.cbTresc);
		this.panTopMain.Controls.Add(this.chLokata);
		this.panTopMain.Controls.Add(this.LOpis);
		this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
		this.panTopMain.Location = new System.Drawing.Point(4, 4);
		this.panTopMain.Margin = new System.Windows.Forms.Padding(4);
		this.panTopMain.Name = "panTopMain";
		this.panTopMain.Size = new System.Drawing.Size(902, 40);
		this.panTopMain.TabIndex = 0;
		// 
		// chWycena
		// 
		this.chWycena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.chWycena.AutoSize = true;
		this.chWycena.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.chWycena.Location = new System.Drawing.Point(604, 11);
		this.chWycena.Name = "chWycena";
		this.chWycena.Size = new System.Drawing.Size(110, 21);
		this.chWycena.TabIndex = 2;
		this.chWycena.Text = "Pomiń walute";
		this.chWycena.UseVisualStyleBackColor = true;
		this.chWycena.Visible = false;
		this.chWycena.CheckedChanged += new System.EventHandler(this.chWycena_CheckedChanged);
		// 
		// cbTresc
		// 
		this.cbTresc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.cbTresc.AutoSize = true;
		this.cbTresc.Checked = true;
		this.cbTresc.CheckState = System.Windows.Forms.CheckState.Checked;
		this.cbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.cbTresc.Location = new System.Drawing.Point(720, 11);
		this.cbTresc.Name = "cbTresc";
		this.cbTresc.Size = new System.Drawing.Size(175, 21);
		this.cbTresc.TabIndex = 3;
		this.cbTresc.Text = " Zmieniać treść dekretu";
		this.cbTresc.UseVisualStyleBackColor = true;
		// 
		// chLokata
		// 
		this.chLokata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.chLokata.AutoSize = true;
		this.chLokata.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.chLokata.Location = new System.Drawing.Point(528, 11);
		this.chLokata.Name = "chLokata";
		this.chLokata.Size = new System.Drawing.Size(70, 21);
		this.chLokata.TabIndex = 1;
		this.chLokata.Text = "Lokata";
		this.chLokata.UseVisualStyleBackColor = true;
		this.chLokata.Visible = false;
		this.chLokata.CheckedChanged += new System.EventHandler(this.chLokata_CheckedChanged);
		// 
		// LOpis
		// 
		this.LOpis.AutoSize = true;
		this.LOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.LOpis.Location = new System.Drawing.Point(4, 12);
		this.LOpis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.LOpis.Name = "LOpis";
		this.LOpis.Size = new System.Drawing.Size(43, 20);
		this.LOpis.TabIndex = 0;
		this.LOpis.Text = "jedn";
		// 
		// panTresc
		// 
		this.panTresc.Controls.Add(this.tbTresc);
		this.panTresc.Controls.Add(this.label16);
		this.panTresc.Dock = System.Windows.Forms.DockStyle.Top;
		this.panTresc.Location = new System.Drawing.Point(3, 624);
		this.panTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panTresc.Name = "panTresc";
		this.panTresc.Size = new System.Drawing.Size(896, 48);
		this.panTresc.TabIndex = 4;
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label16.Location = new System.Drawing.Point(8, 6);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(96, 17);
		this.label16.TabIndex = 0;
		this.label16.Text = "Treść dekretu";
		// 
		// grDod
		// 
		this.grDod.BackColor = System.Drawing.Color.Lavender;
		this.grDod.Controls.Add(this.panZlecenie);
		this.grDod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.grDod.Location = new System.Drawing.Point(1, 676);
		this.grDod.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.grDod.Name = "grDod";
		this.grDod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.grDod.Size = new System.Drawing.Size(902, 64);
		this.grDod.TabIndex = 5;
		this.grDod.TabStop = false;
		this.grDod.Text = " Dodatkowe dane ";
		// 
		// panZlecenie
		// 
		this.panZlecenie.Controls.Add(this.tbZlecenie);
		this.panZlecenie.Controls.Add(this.btnZlecenie);
		this.panZlecenie.Dock = System.Windows.Forms.DockStyle.Top;
		this.panZlecenie.Location = new System.Drawing.Point(3, 20);
		this.panZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panZlecenie.Name = "panZlecenie";
		this.panZlecenie.Size = new System.Drawing.Size(896, 32);
		this.panZlecenie.TabIndex = 0;
		// 
		// btnZlecenie
		// 
		this.btnZlecenie.CausesValidation = false;
		this.btnZlecenie.FlatAppearance.BorderSize = 0;
		this.btnZlecenie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.btnZlecenie.Image = ((System.Drawing.Image)(resources.GetObject("btnZlecenie.Image")));
		this.btnZlecenie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnZlecenie.Location = new System.Drawing.Point(11, 3);
		this.btnZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnZlecenie.Name = "btnZlecenie";
		this.btnZlecenie.Size = new System.Drawing.Size(87, 28);
		this.btnZlecenie.TabIndex = 0;
		this.btnZlecenie.TabStop = false;
		this.btnZlecenie.Text = "&Zlecenie";
		this.btnZlecenie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnZlecenie.UseVisualStyleBackColor = true;
		this.btnZlecenie.Click += new System.EventHandler(this.btnZlecenie_Click);
		// 
		// panUser
		// 
		this.panUser.Controls.Add(this.tbAktualizacja);
		this.panUser.Controls.Add(lblDataWprowadzenia);
		this.panUser.Controls.Add(this.tbUzytkownik);
		this.panUser.Controls.Add(lblWprowadzil);
		this.panUser.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.panUser.Location = new System.Drawing.Point(0, 756);
		this.panUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.panUser.Name = "panUser";
		this.panUser.Size = new System.Drawing.Size(935, 32);
		this.panUser.TabIndex = 7;
		// 
		// tbAktualizacja
		// 
		this.tbAktualizacja.AutoSelectText = false;
		this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
		this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
		this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbAktualizacja.Hint = null;
		this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
		this.tbAktualizacja.Location = new System.Drawing.Point(561, 5);
		this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
		this.tbAktualizacja.Name = "tbAktualizacja";
		this.tbAktualizacja.ReadOnly = true;
		this.tbAktualizacja.Size = new System.Drawing.Size(256, 23);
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
		this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.tbUzytkownik.Hint = null;
		this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
		this.tbUzytkownik.Location = new System.Drawing.Point(183, 5);
		this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
		this.tbUzytkownik.Name = "tbUzytkownik";
		this.tbUzytkownik.ReadOnly = true;
		this.tbUzytkownik.Size = new System.Drawing.Size(310, 23);
		this.tbUzytkownik.TabIndex = 1;
		this.tbUzytkownik.TabStop = false;
		// 
		// btnDokSekr
		// 
		this.btnDokSekr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnDokSekr.AutoSize = true;
		this.btnDokSekr.CausesValidation = false;
		this.btnDokSekr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnDokSekr.Location = new System.Drawing.Point(17, 498);
		this.btnDokSekr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.btnDokSekr.Name = "btnDokSekr";
		this.btnDokSekr.Size = new System.Drawing.Size(122, 50);
		this.btnDokSekr.TabIndex = 2;
		this.btnDokSekr.Text = "Dokument \r\nz sekretariatu";
		this.btnDokSekr.UseVisualStyleBackColor = true;
		this.btnDokSekr.Click += new System.EventHandler(this.btnDokSekr_Click);
		// 
		// F_Dekret_Edit
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.ClientSize = new System.Drawing.Size(1086, 788);
		this.Controls.Add(this.panUser);
		this.Controls.Add(this.flpHeader);
		this.Controls.Add(this.panKeys);
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "F_Dekret_Edit";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Dekret   dawanie/edycja pozycji";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Dekret_Edit_FormClosed);
		this.Load += new System.EventHandler(this.F_Dekret_Edit_Load);
		this.Shown += new System.EventHandler(this.F_Dekret_Edit_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_Edit_KeyDown);
		this.cmsTresc.ResumeLayout(false);
		this.panKeys.ResumeLayout(false);
		this.panKeys.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
		this.grRoz.ResumeLayout(false);
		this.panDataZ.ResumeLayout(false);
		this.panDataZ.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpDataZapl)).EndInit();
		this.panTermin.ResumeLayout(false);
		this.panTermin.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpTerminZapl)).EndInit();
		this.panDatyW.ResumeLayout(false);
		this.panDatyW.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).EndInit();
		this.panFaktura.ResumeLayout(false);
		this.panFaktura.PerformLayout();
		this.panKontrahent.ResumeLayout(false);
		this.panKontrahent.PerformLayout();
		this.panRachunek.ResumeLayout(false);
		this.panRachunek.PerformLayout();
		this.panROR.ResumeLayout(false);
		this.panROR.PerformLayout();
		this.grJN_OE.ResumeLayout(false);
		this.panOE.ResumeLayout(false);
		this.panOE.PerformLayout();
		this.panJN2.ResumeLayout(false);
		this.panJN2.PerformLayout();
		this.panJN1.ResumeLayout(false);
		this.panJN1.PerformLayout();
		this.gbDanePodstawowe.ResumeLayout(false);
		this.panKwota.ResumeLayout(false);
		this.panKwota.PerformLayout();
		this.panSp.ResumeLayout(false);
		this.panSp.PerformLayout();
		this.panKwotaW.ResumeLayout(false);
		this.panKwotaW.PerformLayout();
		this.panLokataW.ResumeLayout(false);
		this.panLokataW.PerformLayout();
		this.panWaluta.ResumeLayout(false);
		this.panWaluta.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).EndInit();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.flpHeader.ResumeLayout(false);
		this.panTopMain.ResumeLayout(false);
		this.panTopMain.PerformLayout();
		this.panTresc.ResumeLayout(false);
		this.panTresc.PerformLayout();
		this.grDod.ResumeLayout(false);
		this.panZlecenie.ResumeLayout(false);
		this.panZlecenie.PerformLayout();
		this.panUser.ResumeLayout(false);
		this.panUser.PerformLayout();
		this.ResumeLayout(false);
	}
}
