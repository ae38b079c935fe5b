namespace SYRORIX
{
    partial class F_SchematyDow_Add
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SchematyDow_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.panKwota = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panKwotaW = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panWaluta = new System.Windows.Forms.Panel();
            this.lblKurs = new System.Windows.Forms.Label();
            this.btnAddKurs = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chZaznaczyc = new System.Windows.Forms.CheckBox();
            this.lblKonto = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.btnKonto = new System.Windows.Forms.Button();
            this.grRoz = new System.Windows.Forms.GroupBox();
            this.panDataZ = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panTermin = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panDatyW = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panFaktura = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.panRachunek = new System.Windows.Forms.Panel();
            this.labRachunek = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.panROR = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panTresc = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.grDod = new System.Windows.Forms.GroupBox();
            this.panOE = new System.Windows.Forms.Panel();
            this.btnOE = new System.Windows.Forms.Button();
            this.panZlecenie = new System.Windows.Forms.Panel();
            this.btnZlecenie = new System.Windows.Forms.Button();
            this.panJN2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panJN1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
            this.rORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaW = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataTabeli = new gnCommonControls.gnDateTimePicker();
            this.tbKurs = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataZapl = new gnCommonControls.gnDateTimePicker();
            this.tbDni = new gnCommonControls.gnTextBoxCtrl();
            this.tbSposobZaplaty = new gnCommonControls.gnComboBoxCtrlEx();
            this.dtpTerminZapl = new gnCommonControls.gnDateTimePicker();
            this.dtpDataWyst = new gnCommonControls.gnDateTimePicker();
            this.tbFaktura = new gnCommonControls.gnTextBoxCtrl();
            this.tbRachunek = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.tbROR = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
            this.tbOE = new gnCommonControls.gnTextBoxCtrl();
            this.tbZlecenie = new gnCommonControls.gnTextBoxCtrl();
            this.tbJNc = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbJNo = new gnCommonControls.gnComboBoxCtrlEx();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.panKwota.SuspendLayout();
            this.panKwotaW.SuspendLayout();
            this.panWaluta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grRoz.SuspendLayout();
            this.panDataZ.SuspendLayout();
            this.panTermin.SuspendLayout();
            this.panDatyW.SuspendLayout();
            this.panFaktura.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.panRachunek.SuspendLayout();
            this.panROR.SuspendLayout();
            this.panTresc.SuspendLayout();
            this.grDod.SuspendLayout();
            this.panOE.SuspendLayout();
            this.panZlecenie.SuspendLayout();
            this.panJN2.SuspendLayout();
            this.panJN1.SuspendLayout();
            this.cmsTresc.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZapl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTerminZapl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Controls.Add(this.grRoz);
            this.flpHeader.Controls.Add(this.panTresc);
            this.flpHeader.Controls.Add(this.grDod);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(935, 662);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.panKwota);
            this.gbDanePodstawowe.Controls.Add(this.panKwotaW);
            this.gbDanePodstawowe.Controls.Add(this.panWaluta);
            this.gbDanePodstawowe.Controls.Add(this.panel1);
            this.gbDanePodstawowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDanePodstawowe.Size = new System.Drawing.Size(902, 192);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = " Dane podstawowe";
            // 
            // panKwota
            // 
            this.panKwota.Controls.Add(this.tbKwota);
            this.panKwota.Controls.Add(this.label3);
            this.panKwota.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKwota.Location = new System.Drawing.Point(3, 144);
            this.panKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKwota.Name = "panKwota";
            this.panKwota.Size = new System.Drawing.Size(896, 32);
            this.panKwota.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kwota zł";
            // 
            // panKwotaW
            // 
            this.panKwotaW.Controls.Add(this.tbKwotaW);
            this.panKwotaW.Controls.Add(this.label6);
            this.panKwotaW.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKwotaW.Location = new System.Drawing.Point(3, 112);
            this.panKwotaW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKwotaW.Name = "panKwotaW";
            this.panKwotaW.Size = new System.Drawing.Size(896, 32);
            this.panKwotaW.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Kwota waluty";
            // 
            // panWaluta
            // 
            this.panWaluta.Controls.Add(this.dtpDataTabeli);
            this.panWaluta.Controls.Add(this.lblKurs);
            this.panWaluta.Controls.Add(this.btnAddKurs);
            this.panWaluta.Controls.Add(this.tbKurs);
            this.panWaluta.Controls.Add(this.tbWaluta);
            this.panWaluta.Controls.Add(this.label4);
            this.panWaluta.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWaluta.Location = new System.Drawing.Point(3, 80);
            this.panWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panWaluta.Name = "panWaluta";
            this.panWaluta.Size = new System.Drawing.Size(896, 32);
            this.panWaluta.TabIndex = 1;
            // 
            // lblKurs
            // 
            this.lblKurs.AutoSize = true;
            this.lblKurs.Location = new System.Drawing.Point(239, 6);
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
            this.btnAddKurs.Location = new System.Drawing.Point(464, 3);
            this.btnAddKurs.Name = "btnAddKurs";
            this.btnAddKurs.Size = new System.Drawing.Size(24, 23);
            this.btnAddKurs.TabIndex = 4;
            this.btnAddKurs.TabStop = false;
            this.btnAddKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKurs.UseVisualStyleBackColor = true;
            this.btnAddKurs.Click += new System.EventHandler(this.btnAddKurs_Click);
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
            this.panel1.Controls.Add(this.chZaznaczyc);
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
            // chZaznaczyc
            // 
            this.chZaznaczyc.AutoSize = true;
            this.chZaznaczyc.Location = new System.Drawing.Point(748, 9);
            this.chZaznaczyc.Name = "chZaznaczyc";
            this.chZaznaczyc.Size = new System.Drawing.Size(134, 21);
            this.chZaznaczyc.TabIndex = 4;
            this.chZaznaczyc.Text = "Zaznaczyć konto";
            this.chZaznaczyc.UseVisualStyleBackColor = true;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new System.Drawing.Point(118, 34);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(87, 17);
            this.lblKonto.TabIndex = 5;
            this.lblKonto.Text = "nazwa konta";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(589, 8);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
            this.lblBiezacySTan.TabIndex = 2;
            this.lblBiezacySTan.Text = "Strona";
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(3, 2);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(80, 28);
            this.btnKonto.TabIndex = 0;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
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
            this.grRoz.Location = new System.Drawing.Point(1, 192);
            this.grRoz.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.grRoz.Name = "grRoz";
            this.grRoz.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grRoz.Size = new System.Drawing.Size(902, 250);
            this.grRoz.TabIndex = 1;
            this.grRoz.TabStop = false;
            this.grRoz.Text = "Rozrachunki";
            // 
            // panDataZ
            // 
            this.panDataZ.Controls.Add(this.dtpDataZapl);
            this.panDataZ.Controls.Add(this.label11);
            this.panDataZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDataZ.Location = new System.Drawing.Point(3, 209);
            this.panDataZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panDataZ.Name = "panDataZ";
            this.panDataZ.Size = new System.Drawing.Size(896, 32);
            this.panDataZ.TabIndex = 5;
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
            this.panTermin.Location = new System.Drawing.Point(3, 177);
            this.panTermin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panTermin.Name = "panTermin";
            this.panTermin.Size = new System.Drawing.Size(896, 32);
            this.panTermin.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(777, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 17);
            this.label15.TabIndex = 4;
            this.label15.Text = "Dni";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(516, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 17);
            this.label14.TabIndex = 2;
            this.label14.Text = "Termin zapłaty";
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
            this.panDatyW.Location = new System.Drawing.Point(3, 145);
            this.panDatyW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panDatyW.Name = "panDatyW";
            this.panDatyW.Size = new System.Drawing.Size(896, 32);
            this.panDatyW.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Data wystawienia";
            // 
            // panFaktura
            // 
            this.panFaktura.Controls.Add(this.label1);
            this.panFaktura.Controls.Add(this.tbFaktura);
            this.panFaktura.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFaktura.Location = new System.Drawing.Point(3, 113);
            this.panFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panFaktura.Name = "panFaktura";
            this.panFaktura.Size = new System.Drawing.Size(896, 32);
            this.panFaktura.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr faktury / dokumentu";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.panRachunek);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontrahent.Location = new System.Drawing.Point(3, 52);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(896, 61);
            this.panKontrahent.TabIndex = 1;
            // 
            // panRachunek
            // 
            this.panRachunek.Controls.Add(this.tbRachunek);
            this.panRachunek.Controls.Add(this.labRachunek);
            this.panRachunek.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panRachunek.Location = new System.Drawing.Point(0, 29);
            this.panRachunek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRachunek.Name = "panRachunek";
            this.panRachunek.Size = new System.Drawing.Size(896, 32);
            this.panRachunek.TabIndex = 5;
            // 
            // labRachunek
            // 
            this.labRachunek.AutoSize = true;
            this.labRachunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labRachunek.Location = new System.Drawing.Point(9, 11);
            this.labRachunek.Name = "labRachunek";
            this.labRachunek.Size = new System.Drawing.Size(79, 13);
            this.labRachunek.TabIndex = 0;
            this.labRachunek.Text = "Rach.bankowy";
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.Location = new System.Drawing.Point(270, 9);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 2;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(3, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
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
            // panTresc
            // 
            this.panTresc.Controls.Add(this.tbTresc);
            this.panTresc.Controls.Add(this.label16);
            this.panTresc.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTresc.Location = new System.Drawing.Point(3, 446);
            this.panTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panTresc.Name = "panTresc";
            this.panTresc.Size = new System.Drawing.Size(896, 48);
            this.panTresc.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(9, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "Treść dekretu";
            // 
            // grDod
            // 
            this.grDod.Controls.Add(this.panOE);
            this.grDod.Controls.Add(this.panZlecenie);
            this.grDod.Controls.Add(this.panJN2);
            this.grDod.Controls.Add(this.panJN1);
            this.grDod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grDod.Location = new System.Drawing.Point(1, 498);
            this.grDod.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.grDod.Name = "grDod";
            this.grDod.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grDod.Size = new System.Drawing.Size(902, 157);
            this.grDod.TabIndex = 3;
            this.grDod.TabStop = false;
            this.grDod.Text = " Dodatkowe dane ";
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.tbOE);
            this.panOE.Controls.Add(this.btnOE);
            this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOE.Location = new System.Drawing.Point(3, 116);
            this.panOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new System.Drawing.Size(896, 32);
            this.panOE.TabIndex = 3;
            // 
            // btnOE
            // 
            this.btnOE.CausesValidation = false;
            this.btnOE.FlatAppearance.BorderSize = 0;
            this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
            this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOE.Location = new System.Drawing.Point(3, 3);
            this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOE.Name = "btnOE";
            this.btnOE.Size = new System.Drawing.Size(162, 28);
            this.btnOE.TabIndex = 0;
            this.btnOE.TabStop = false;
            this.btnOE.Text = "&Obiekt ewidencyjny";
            this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOE.UseVisualStyleBackColor = true;
            this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
            // 
            // panZlecenie
            // 
            this.panZlecenie.Controls.Add(this.tbZlecenie);
            this.panZlecenie.Controls.Add(this.btnZlecenie);
            this.panZlecenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZlecenie.Location = new System.Drawing.Point(3, 84);
            this.panZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panZlecenie.Name = "panZlecenie";
            this.panZlecenie.Size = new System.Drawing.Size(896, 32);
            this.panZlecenie.TabIndex = 2;
            // 
            // btnZlecenie
            // 
            this.btnZlecenie.CausesValidation = false;
            this.btnZlecenie.FlatAppearance.BorderSize = 0;
            this.btnZlecenie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZlecenie.Image = ((System.Drawing.Image)(resources.GetObject("btnZlecenie.Image")));
            this.btnZlecenie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZlecenie.Location = new System.Drawing.Point(3, 3);
            this.btnZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnZlecenie.Name = "btnZlecenie";
            this.btnZlecenie.Size = new System.Drawing.Size(95, 28);
            this.btnZlecenie.TabIndex = 0;
            this.btnZlecenie.TabStop = false;
            this.btnZlecenie.Text = "&Zlecenie";
            this.btnZlecenie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZlecenie.UseVisualStyleBackColor = true;
            this.btnZlecenie.Click += new System.EventHandler(this.btnZlecenie_Click);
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
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(146, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Cecha";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(662, 8);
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
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(9, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(185, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Jednostki naturalne   Obiekt";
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
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(935, 0);
            this.panKeys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(151, 662);
            this.panKeys.TabIndex = 0;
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
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Hint = null;
            this.tbKwota.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKwota, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKwota.Location = new System.Drawing.Point(119, 2);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(269, 26);
            this.tbKwota.TabIndex = 1;
            this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
            // 
            // tbKwotaW
            // 
            this.tbKwotaW.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwotaW.AutoSelectText = false;
            this.tbKwotaW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKwotaW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaW.Hint = null;
            this.tbKwotaW.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKwotaW, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKwotaW.Location = new System.Drawing.Point(119, 2);
            this.tbKwotaW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKwotaW.Name = "tbKwotaW";
            this.tbKwotaW.Size = new System.Drawing.Size(269, 26);
            this.tbKwotaW.TabIndex = 1;
            this.tbKwotaW.Leave += new System.EventHandler(this.tbKwotaW_Leave);
            // 
            // dtpDataTabeli
            // 
            this.dtpDataTabeli.AllowNull = false;
            this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
            this.dtpDataTabeli.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataTabeli.Location = new System.Drawing.Point(328, 1);
            this.dtpDataTabeli.Name = "dtpDataTabeli";
            this.dtpDataTabeli.ShowWeekNumbers = false;
            this.dtpDataTabeli.Size = new System.Drawing.Size(130, 26);
            this.dtpDataTabeli.TabIndex = 3;
            this.dtpDataTabeli.Value = new System.DateTime(2021, 11, 28, 0, 0, 0, 0);
            this.dtpDataTabeli.Leave += new System.EventHandler(this.dtpDataTabeli_Leave);
            // 
            // tbKurs
            // 
            this.tbKurs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbKurs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbKurs.DisplayMemberColList = new string[0];
            this.tbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKurs.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKurs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKurs.FormattingEnabled = true;
            this.tbKurs.Location = new System.Drawing.Point(494, 1);
            this.tbKurs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKurs.Name = "tbKurs";
            this.tbKurs.Size = new System.Drawing.Size(372, 27);
            this.tbKurs.TabIndex = 5;
            this.tbKurs.Leave += new System.EventHandler(this.tbKurs_Leave);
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
            this.tbWaluta.Location = new System.Drawing.Point(119, 0);
            this.tbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbWaluta.Name = "tbWaluta";
            this.tbWaluta.Size = new System.Drawing.Size(108, 27);
            this.tbWaluta.TabIndex = 1;
            this.tbWaluta.Leave += new System.EventHandler(this.tbWaluta_Leave);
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
            this.tbStrona.Location = new System.Drawing.Point(645, 4);
            this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbStrona.Name = "tbStrona";
            this.tbStrona.Size = new System.Drawing.Size(69, 28);
            this.tbStrona.TabIndex = 3;
            this.tbStrona.SelectedIndexChanged += new System.EventHandler(this.tbStrona_SelectedIndexChanged);
            this.tbStrona.Leave += new System.EventHandler(this.tbStrona_Leave);
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Hint = null;
            this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(119, 4);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(444, 26);
            this.tbKonto.TabIndex = 1;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // dtpDataZapl
            // 
            this.dtpDataZapl.AllowNull = false;
            this.dtpDataZapl.CustomFormat = "dd-MM-yyyy";
            this.dtpDataZapl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataZapl.Location = new System.Drawing.Point(165, 3);
            this.dtpDataZapl.Name = "dtpDataZapl";
            this.dtpDataZapl.ShowWeekNumbers = false;
            this.dtpDataZapl.Size = new System.Drawing.Size(130, 26);
            this.dtpDataZapl.TabIndex = 1;
            this.dtpDataZapl.Value = new System.DateTime(2021, 11, 28, 0, 0, 0, 0);
            // 
            // tbDni
            // 
            this.tbDni.AutoSelectText = false;
            this.tbDni.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDni.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDni.Hint = null;
            this.tbDni.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbDni, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbDni.Location = new System.Drawing.Point(810, 3);
            this.tbDni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDni.Name = "tbDni";
            this.tbDni.Size = new System.Drawing.Size(72, 26);
            this.tbDni.TabIndex = 5;
            this.tbDni.VisibleChanged += new System.EventHandler(this.dtpDataWyst_ValueChanged);
            this.tbDni.Leave += new System.EventHandler(this.tbDni_Leave);
            // 
            // tbSposobZaplaty
            // 
            this.tbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbSposobZaplaty.DisplayMemberColList = new string[0];
            this.tbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSposobZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSposobZaplaty.FormattingEnabled = true;
            this.tbSposobZaplaty.Location = new System.Drawing.Point(165, 3);
            this.tbSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSposobZaplaty.Name = "tbSposobZaplaty";
            this.tbSposobZaplaty.Size = new System.Drawing.Size(336, 27);
            this.tbSposobZaplaty.TabIndex = 1;
            // 
            // dtpTerminZapl
            // 
            this.dtpTerminZapl.AllowNull = false;
            this.dtpTerminZapl.CustomFormat = "dd-MM-yyyy";
            this.dtpTerminZapl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpTerminZapl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTerminZapl.Location = new System.Drawing.Point(632, 3);
            this.dtpTerminZapl.Name = "dtpTerminZapl";
            this.dtpTerminZapl.ShowWeekNumbers = false;
            this.dtpTerminZapl.Size = new System.Drawing.Size(130, 26);
            this.dtpTerminZapl.TabIndex = 3;
            this.dtpTerminZapl.Value = new System.DateTime(2021, 11, 28, 0, 0, 0, 0);
            this.dtpTerminZapl.ValueChanged += new System.EventHandler(this.dtpTerminZapl_ValueChanged);
            this.dtpTerminZapl.Leave += new System.EventHandler(this.dtpTerminZapl_Leave);
            // 
            // dtpDataWyst
            // 
            this.dtpDataWyst.AllowNull = false;
            this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWyst.Location = new System.Drawing.Point(165, 3);
            this.dtpDataWyst.Name = "dtpDataWyst";
            this.dtpDataWyst.ShowWeekNumbers = false;
            this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
            this.dtpDataWyst.TabIndex = 1;
            this.dtpDataWyst.Value = new System.DateTime(2021, 11, 28, 0, 0, 0, 0);
            this.dtpDataWyst.ValueChanged += new System.EventHandler(this.dtpDataWyst_ValueChanged);
            this.dtpDataWyst.Leave += new System.EventHandler(this.dtpDataWyst_Leave);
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
            this.tbFaktura.Location = new System.Drawing.Point(165, 3);
            this.tbFaktura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbFaktura.Name = "tbFaktura";
            this.tbFaktura.Size = new System.Drawing.Size(316, 26);
            this.tbFaktura.TabIndex = 1;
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
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontr.Location = new System.Drawing.Point(119, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(145, 26);
            this.tbKontr.TabIndex = 1;
            this.tbKontr.Enter += new System.EventHandler(this.tbKontr_Enter);
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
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
            this.tbROR.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.tbROR.Location = new System.Drawing.Point(119, 2);
            this.tbROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbROR.Name = "tbROR";
            this.tbROR.Size = new System.Drawing.Size(526, 27);
            this.tbROR.TabIndex = 1;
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
            this.tbTresc.Location = new System.Drawing.Point(110, 3);
            this.tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(757, 26);
            this.tbTresc.TabIndex = 1;
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOE.Hint = null;
            this.tbOE.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOE.Location = new System.Drawing.Point(200, 3);
            this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(450, 26);
            this.tbOE.TabIndex = 1;
            this.tbOE.Leave += new System.EventHandler(this.tbOE_Leave);
            this.tbOE.Validating += new System.ComponentModel.CancelEventHandler(this.tbOE_Validating);
            this.tbOE.Validated += new System.EventHandler(this.tbOE_Validated);
            // 
            // tbZlecenie
            // 
            this.tbZlecenie.AutoSelectText = false;
            this.tbZlecenie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbZlecenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZlecenie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZlecenie.Hint = null;
            this.tbZlecenie.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbZlecenie, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbZlecenie.Location = new System.Drawing.Point(200, 3);
            this.tbZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbZlecenie.Name = "tbZlecenie";
            this.tbZlecenie.Size = new System.Drawing.Size(450, 26);
            this.tbZlecenie.TabIndex = 1;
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
            this.tbJNc.Location = new System.Drawing.Point(200, 3);
            this.tbJNc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbJNc.Name = "tbJNc";
            this.tbJNc.Size = new System.Drawing.Size(450, 27);
            this.tbJNc.TabIndex = 1;
            this.tbJNc.SelectedIndexChanged += new System.EventHandler(this.tbJNc_SelectedIndexChanged);
            // 
            // tbIlosc
            // 
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbIlosc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbIlosc.Location = new System.Drawing.Point(704, 3);
            this.tbIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(163, 26);
            this.tbIlosc.TabIndex = 3;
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
            this.tbJNo.Location = new System.Drawing.Point(200, 3);
            this.tbJNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbJNo.Name = "tbJNo";
            this.tbJNo.Size = new System.Drawing.Size(450, 27);
            this.tbJNo.TabIndex = 1;
            this.tbJNo.SelectedIndexChanged += new System.EventHandler(this.tbJNo_SelectedIndexChanged);
            // 
            // F_SchematyDow_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1086, 662);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SchematyDow_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schematy księgowań   dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_SchematyDow_Add_Load);
            this.Shown += new System.EventHandler(this.F_SchematyDow_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematyDow_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.panKwota.ResumeLayout(false);
            this.panKwota.PerformLayout();
            this.panKwotaW.ResumeLayout(false);
            this.panKwotaW.PerformLayout();
            this.panWaluta.ResumeLayout(false);
            this.panWaluta.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grRoz.ResumeLayout(false);
            this.panDataZ.ResumeLayout(false);
            this.panDataZ.PerformLayout();
            this.panTermin.ResumeLayout(false);
            this.panTermin.PerformLayout();
            this.panDatyW.ResumeLayout(false);
            this.panDatyW.PerformLayout();
            this.panFaktura.ResumeLayout(false);
            this.panFaktura.PerformLayout();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.panRachunek.ResumeLayout(false);
            this.panRachunek.PerformLayout();
            this.panROR.ResumeLayout(false);
            this.panROR.PerformLayout();
            this.panTresc.ResumeLayout(false);
            this.panTresc.PerformLayout();
            this.grDod.ResumeLayout(false);
            this.panOE.ResumeLayout(false);
            this.panOE.PerformLayout();
            this.panZlecenie.ResumeLayout(false);
            this.panZlecenie.PerformLayout();
            this.panJN2.ResumeLayout(false);
            this.panJN2.PerformLayout();
            this.panJN1.ResumeLayout(false);
            this.panJN1.PerformLayout();
            this.cmsTresc.ResumeLayout(false);
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZapl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTerminZapl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_OKRES;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrKolejny;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Rodzaj;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Nazwa;
        private System.Windows.Forms.ToolStripMenuItem rORToolStripMenuItem;
        private System.Windows.Forms.Panel panWaluta;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnComboBoxCtrl tbStrona;
        private System.Windows.Forms.Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private gnCommonControls.gnComboBoxCtrlEx tbKurs;
        private gnCommonControls.gnComboBoxCtrlEx tbWaluta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panKwota;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panKwotaW;
        private gnCommonControls.gnTextBoxCtrl tbKwotaW;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.GroupBox grDod;
        private System.Windows.Forms.Panel panZlecenie;
        private gnCommonControls.gnTextBoxCtrl tbZlecenie;
        private System.Windows.Forms.Button btnZlecenie;
        private System.Windows.Forms.Panel panJN2;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panJN1;
        private gnCommonControls.gnComboBoxCtrlEx tbJNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panOE;
        private gnCommonControls.gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnOE;
        private System.Windows.Forms.GroupBox grRoz;
        private System.Windows.Forms.Panel panKontrahent;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.Panel panROR;
        private gnCommonControls.gnComboBoxCtrlEx tbROR;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panDatyW;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panFaktura;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbFaktura;
        private System.Windows.Forms.Panel panDataZ;
        private gnCommonControls.gnDateTimePicker dtpDataZapl;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panTermin;
        private gnCommonControls.gnComboBoxCtrlEx tbSposobZaplaty;
        private System.Windows.Forms.Label label14;
        private gnCommonControls.gnDateTimePicker dtpTerminZapl;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataWyst;
        private gnCommonControls.gnTextBoxCtrl tbDni;
        private System.Windows.Forms.Label label15;
        private gnCommonControls.gnComboBoxCtrlEx tbJNc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblKontr;
        private System.Windows.Forms.CheckBox chZaznaczyc;
        private System.Windows.Forms.Button btnAddKurs;
        private gnCommonControls.gnDateTimePicker dtpDataTabeli;
        private System.Windows.Forms.Label lblKurs;
        private System.Windows.Forms.Panel panTresc;
        private gnCommonControls.gnTextBoxCtrl tbTresc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panRachunek;
        private gnCommonControls.gnComboBoxCtrlEx tbRachunek;
        private System.Windows.Forms.Label labRachunek;
    }
}
