namespace SYRORIX
{
    partial class F_TransObrotXML
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransObrotXML));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.cbWtyczka = new gnCommonControls.gnComboBoxCtrl();
            this.lWtyczka = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbSposob = new gnCommonControls.gnComboBoxCtrlEx();
            this.btnPlik = new System.Windows.Forms.Button();
            this.tbPlik = new gnCommonControls.gnTextBoxCtrl();
            this.panZakresDat = new System.Windows.Forms.Panel();
            this.gbTypDokumentu = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRodzajFaktury = new System.Windows.Forms.Label();
            this.cbRodzajFaktury = new gnCommonControls.gnComboBoxCtrlEx();
            this.rbSprzedaz = new System.Windows.Forms.RadioButton();
            this.rbZakupy = new System.Windows.Forms.RadioButton();
            this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.panParametry = new System.Windows.Forms.Panel();
            this.lblKontrahentID = new System.Windows.Forms.Label();
            this.chbNieSzukajID = new System.Windows.Forms.CheckBox();
            this.gbKolejnosc = new System.Windows.Forms.GroupBox();
            this.rbTypKod = new System.Windows.Forms.RadioButton();
            this.rbTypDow = new System.Windows.Forms.RadioButton();
            this.rbLP = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.chbZamJakoFa = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chbKontr = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRej = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.tbMag = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.cbWaluta1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblPuste = new System.Windows.Forms.Label();
            this.cbMag = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.xMagOs = new System.Windows.Forms.CheckBox();
            this.panRej = new System.Windows.Forms.Panel();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.xPPf = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblRodzajDaty = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.panZakresDat.SuspendLayout();
            this.gbTypDokumentu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            this.panParametry.SuspendLayout();
            this.gbKolejnosc.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panZakresDat);
            this.flpHeader.Controls.Add(this.panParametry);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(1085, 713);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.cbWtyczka);
            this.panInfo.Controls.Add(this.lWtyczka);
            this.panInfo.Controls.Add(this.label7);
            this.panInfo.Controls.Add(this.cbSposob);
            this.panInfo.Controls.Add(this.btnPlik);
            this.panInfo.Controls.Add(this.tbPlik);
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 100);
            this.panInfo.TabIndex = 0;
            // 
            // cbWtyczka
            // 
            this.cbWtyczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbWtyczka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWtyczka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWtyczka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWtyczka.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWtyczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWtyczka.FormattingEnabled = true;
            this.cbWtyczka.Location = new System.Drawing.Point(282, 40);
            this.cbWtyczka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWtyczka.Name = "cbWtyczka";
            this.cbWtyczka.Size = new System.Drawing.Size(454, 28);
            this.cbWtyczka.TabIndex = 9;
            this.cbWtyczka.Visible = false;
            // 
            // lWtyczka
            // 
            this.lWtyczka.AutoSize = true;
            this.lWtyczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lWtyczka.Location = new System.Drawing.Point(200, 46);
            this.lWtyczka.Name = "lWtyczka";
            this.lWtyczka.Size = new System.Drawing.Size(61, 17);
            this.lWtyczka.TabIndex = 8;
            this.lWtyczka.Text = "Wtyczka";
            this.lWtyczka.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(22, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(239, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Sposób przenoszenia danych z pliku";
            // 
            // cbSposob
            // 
            this.cbSposob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Location = new System.Drawing.Point(282, 4);
            this.cbSposob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(454, 27);
            this.cbSposob.TabIndex = 4;
            this.cbSposob.SelectedIndexChanged += new System.EventHandler(this.cbSposob_SelectedIndexChanged);
            this.cbSposob.SelectedValueChanged += new System.EventHandler(this.cbSposob_SelectedValueChanged);
            // 
            // btnPlik
            // 
            this.btnPlik.CausesValidation = false;
            this.btnPlik.FlatAppearance.BorderSize = 0;
            this.btnPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlik.Image = ((System.Drawing.Image)(resources.GetObject("btnPlik.Image")));
            this.btnPlik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlik.Location = new System.Drawing.Point(25, 60);
            this.btnPlik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPlik.Name = "btnPlik";
            this.btnPlik.Size = new System.Drawing.Size(148, 29);
            this.btnPlik.TabIndex = 5;
            this.btnPlik.TabStop = false;
            this.btnPlik.Text = "&Plik do wczytania";
            this.btnPlik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlik.UseVisualStyleBackColor = true;
            this.btnPlik.Click += new System.EventHandler(this.btnPlik_Click);
            // 
            // tbPlik
            // 
            this.tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlik.Hint = null;
            this.tbPlik.HintForeColor = System.Drawing.Color.Gray;
            this.tbPlik.Location = new System.Drawing.Point(282, 66);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new System.Drawing.Size(454, 23);
            this.tbPlik.TabIndex = 6;
            // 
            // panZakresDat
            // 
            this.panZakresDat.BackColor = System.Drawing.Color.FloralWhite;
            this.panZakresDat.Controls.Add(this.lblRodzajDaty);
            this.panZakresDat.Controls.Add(this.gbTypDokumentu);
            this.panZakresDat.Controls.Add(this.dtpDoDnia);
            this.panZakresDat.Controls.Add(this.lblDoDnia);
            this.panZakresDat.Controls.Add(this.dtpOdDnia);
            this.panZakresDat.Controls.Add(this.lblDataOd);
            this.panZakresDat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panZakresDat.Location = new System.Drawing.Point(3, 109);
            this.panZakresDat.Name = "panZakresDat";
            this.panZakresDat.Size = new System.Drawing.Size(760, 127);
            this.panZakresDat.TabIndex = 4;
            // 
            // gbTypDokumentu
            // 
            this.gbTypDokumentu.Controls.Add(this.label4);
            this.gbTypDokumentu.Controls.Add(this.lblRodzajFaktury);
            this.gbTypDokumentu.Controls.Add(this.cbRodzajFaktury);
            this.gbTypDokumentu.Controls.Add(this.rbSprzedaz);
            this.gbTypDokumentu.Controls.Add(this.rbZakupy);
            this.gbTypDokumentu.Location = new System.Drawing.Point(25, 34);
            this.gbTypDokumentu.Name = "gbTypDokumentu";
            this.gbTypDokumentu.Size = new System.Drawing.Size(711, 90);
            this.gbTypDokumentu.TabIndex = 11;
            this.gbTypDokumentu.TabStop = false;
            this.gbTypDokumentu.Text = "Rodzaj dokumentu";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(386, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(325, 31);
            this.label4.TabIndex = 14;
            this.label4.Text = "* dla zakupów typy faktur są takie jak dla sprzedaży przy czym ostatnia litera ty" +
    "pu zamieniana jest na Z";
            // 
            // lblRodzajFaktury
            // 
            this.lblRodzajFaktury.AutoSize = true;
            this.lblRodzajFaktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRodzajFaktury.Location = new System.Drawing.Point(60, 62);
            this.lblRodzajFaktury.Name = "lblRodzajFaktury";
            this.lblRodzajFaktury.Size = new System.Drawing.Size(99, 17);
            this.lblRodzajFaktury.TabIndex = 13;
            this.lblRodzajFaktury.Text = "Rodzaj faktury";
            // 
            // cbRodzajFaktury
            // 
            this.cbRodzajFaktury.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzajFaktury.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRodzajFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzajFaktury.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzajFaktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRodzajFaktury.FormattingEnabled = true;
            this.cbRodzajFaktury.Items.AddRange(new object[] {
            "dowolne faktury",
            "tylko krajowe",
            "tylko WDT",
            "tylko WDU",
            "tylko export"});
            this.cbRodzajFaktury.Location = new System.Drawing.Point(165, 56);
            this.cbRodzajFaktury.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRodzajFaktury.Name = "cbRodzajFaktury";
            this.cbRodzajFaktury.Size = new System.Drawing.Size(206, 27);
            this.cbRodzajFaktury.TabIndex = 12;
            // 
            // rbSprzedaz
            // 
            this.rbSprzedaz.AutoSize = true;
            this.rbSprzedaz.Checked = true;
            this.rbSprzedaz.Location = new System.Drawing.Point(344, 22);
            this.rbSprzedaz.Name = "rbSprzedaz";
            this.rbSprzedaz.Size = new System.Drawing.Size(270, 21);
            this.rbSprzedaz.TabIndex = 1;
            this.rbSprzedaz.TabStop = true;
            this.rbSprzedaz.Text = "sprzedaż (z magazynu wg algorytmów)";
            this.rbSprzedaz.UseVisualStyleBackColor = true;
            this.rbSprzedaz.CheckedChanged += new System.EventHandler(this.rbSprzedaz_CheckedChanged);
            // 
            // rbZakupy
            // 
            this.rbZakupy.AutoSize = true;
            this.rbZakupy.Location = new System.Drawing.Point(60, 22);
            this.rbZakupy.Name = "rbZakupy";
            this.rbZakupy.Size = new System.Drawing.Size(270, 21);
            this.rbZakupy.TabIndex = 0;
            this.rbZakupy.Text = "zakupy (bieżąca jednostka księgowa)* ";
            this.rbZakupy.UseVisualStyleBackColor = true;
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.AllowNull = false;
            this.dtpDoDnia.Location = new System.Drawing.Point(358, 5);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.ShowWeekNumbers = false;
            this.dtpDoDnia.Size = new System.Drawing.Size(101, 23);
            this.dtpDoDnia.TabIndex = 10;
            this.dtpDoDnia.Value = new System.DateTime(2026, 8, 13, 0, 0, 0, 0);
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDoDnia.Location = new System.Drawing.Point(279, 10);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(59, 17);
            this.lblDoDnia.TabIndex = 9;
            this.lblDoDnia.Text = "do dnia:";
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.AllowNull = false;
            this.dtpOdDnia.Location = new System.Drawing.Point(151, 5);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new System.Drawing.Size(101, 23);
            this.dtpOdDnia.TabIndex = 8;
            this.dtpOdDnia.Value = new System.DateTime(2026, 8, 13, 0, 0, 0, 0);
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataOd.Location = new System.Drawing.Point(22, 10);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(119, 17);
            this.lblDataOd.TabIndex = 7;
            this.lblDataOd.Text = "Za okres od dnia:";
            // 
            // panParametry
            // 
            this.panParametry.Controls.Add(this.lblKontrahentID);
            this.panParametry.Controls.Add(this.chbNieSzukajID);
            this.panParametry.Controls.Add(this.gbKolejnosc);
            this.panParametry.Controls.Add(this.label8);
            this.panParametry.Controls.Add(this.chbZamJakoFa);
            this.panParametry.Controls.Add(this.label6);
            this.panParametry.Controls.Add(this.chbKontr);
            this.panParametry.Controls.Add(this.label5);
            this.panParametry.Controls.Add(this.cbRej);
            this.panParametry.Controls.Add(this.label2);
            this.panParametry.Controls.Add(this.tbMag);
            this.panParametry.Controls.Add(this.label9);
            this.panParametry.Controls.Add(this.cbWaluta1);
            this.panParametry.Controls.Add(this.lblPuste);
            this.panParametry.Controls.Add(this.cbMag);
            this.panParametry.Controls.Add(this.label3);
            this.panParametry.Controls.Add(this.cbPaczki);
            this.panParametry.Controls.Add(this.label1);
            this.panParametry.Controls.Add(this.xMagOs);
            this.panParametry.Location = new System.Drawing.Point(3, 242);
            this.panParametry.Name = "panParametry";
            this.panParametry.Size = new System.Drawing.Size(760, 294);
            this.panParametry.TabIndex = 1;
            // 
            // lblKontrahentID
            // 
            this.lblKontrahentID.AutoSize = true;
            this.lblKontrahentID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontrahentID.Location = new System.Drawing.Point(6, 132);
            this.lblKontrahentID.Name = "lblKontrahentID";
            this.lblKontrahentID.Size = new System.Drawing.Size(249, 17);
            this.lblKontrahentID.TabIndex = 10;
            this.lblKontrahentID.Text = "Nie szukaj kontrahenta po numerze ID";
            // 
            // chbNieSzukajID
            // 
            this.chbNieSzukajID.AutoSize = true;
            this.chbNieSzukajID.Location = new System.Drawing.Point(300, 132);
            this.chbNieSzukajID.Name = "chbNieSzukajID";
            this.chbNieSzukajID.Size = new System.Drawing.Size(15, 14);
            this.chbNieSzukajID.TabIndex = 11;
            this.chbNieSzukajID.UseVisualStyleBackColor = true;
            this.chbNieSzukajID.CheckedChanged += new System.EventHandler(this.chbNieSzukajID_CheckedChanged);
            // 
            // gbKolejnosc
            // 
            this.gbKolejnosc.Controls.Add(this.rbTypKod);
            this.gbKolejnosc.Controls.Add(this.rbTypDow);
            this.gbKolejnosc.Controls.Add(this.rbLP);
            this.gbKolejnosc.Location = new System.Drawing.Point(9, 173);
            this.gbKolejnosc.Name = "gbKolejnosc";
            this.gbKolejnosc.Size = new System.Drawing.Size(748, 48);
            this.gbKolejnosc.TabIndex = 14;
            this.gbKolejnosc.TabStop = false;
            this.gbKolejnosc.Text = "Kolejność dokumentów";
            // 
            // rbTypKod
            // 
            this.rbTypKod.AutoSize = true;
            this.rbTypKod.Location = new System.Drawing.Point(483, 21);
            this.rbTypKod.Name = "rbTypKod";
            this.rbTypKod.Size = new System.Drawing.Size(180, 21);
            this.rbTypKod.TabIndex = 2;
            this.rbTypKod.Text = "nr mag. + typ/kod + data";
            this.rbTypKod.UseVisualStyleBackColor = true;
            // 
            // rbTypDow
            // 
            this.rbTypDow.AutoSize = true;
            this.rbTypDow.Location = new System.Drawing.Point(244, 21);
            this.rbTypDow.Name = "rbTypDow";
            this.rbTypDow.Size = new System.Drawing.Size(206, 21);
            this.rbTypDow.TabIndex = 1;
            this.rbTypDow.Text = "nr mag. + typ dowodu + data";
            this.rbTypDow.UseVisualStyleBackColor = true;
            // 
            // rbLP
            // 
            this.rbLP.AutoSize = true;
            this.rbLP.Checked = true;
            this.rbLP.Location = new System.Drawing.Point(22, 21);
            this.rbLP.Name = "rbLP";
            this.rbLP.Size = new System.Drawing.Size(150, 21);
            this.rbLP.TabIndex = 0;
            this.rbLP.TabStop = true;
            this.rbLP.Text = "nr mag. + Lp z pliku";
            this.rbLP.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(6, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(266, 17);
            this.label8.TabIndex = 8;
            this.label8.Text = "Umieść numer zamówienia w polu faktury";
            // 
            // chbZamJakoFa
            // 
            this.chbZamJakoFa.AutoSize = true;
            this.chbZamJakoFa.Location = new System.Drawing.Point(300, 106);
            this.chbZamJakoFa.Name = "chbZamJakoFa";
            this.chbZamJakoFa.Size = new System.Drawing.Size(283, 21);
            this.chbZamJakoFa.TabIndex = 9;
            this.chbZamJakoFa.Text = " (jeżeli istnieje, nie dotyczy rejestru VAT)";
            this.chbZamJakoFa.UseVisualStyleBackColor = true;
            this.chbZamJakoFa.CheckedChanged += new System.EventHandler(this.chbZamJakoFa_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(3, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(230, 17);
            this.label6.TabIndex = 12;
            this.label6.Text = " Kontrahent z tym samym numerem";
            // 
            // chbKontr
            // 
            this.chbKontr.AutoSize = true;
            this.chbKontr.Location = new System.Drawing.Point(300, 152);
            this.chbKontr.Name = "chbKontr";
            this.chbKontr.Size = new System.Drawing.Size(112, 21);
            this.chbKontr.TabIndex = 13;
            this.chbKontr.Text = " (jeżeli wolny)";
            this.chbKontr.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(3, 269);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(209, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = " Rejestr - pusty okres sprawozdawczy";
            // 
            // cbRej
            // 
            this.cbRej.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRej.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRej.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRej.FormattingEnabled = true;
            this.cbRej.Location = new System.Drawing.Point(492, 263);
            this.cbRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRej.Name = "cbRej";
            this.cbRej.Size = new System.Drawing.Size(103, 27);
            this.cbRej.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(584, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "(puste - nowa paczka)";
            // 
            // tbMag
            // 
            this.tbMag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbMag.AutoSelectText = false;
            this.tbMag.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMag.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMag.Hint = null;
            this.tbMag.HintForeColor = System.Drawing.Color.Gray;
            this.tbMag.Location = new System.Drawing.Point(173, 73);
            this.tbMag.Name = "tbMag";
            this.tbMag.Size = new System.Drawing.Size(61, 23);
            this.tbMag.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(3, 234);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(483, 15);
            this.label9.TabIndex = 15;
            this.label9.Text = " Wskaźnik waluty dla pozycji bez waluty (tylko w zł)  na kontach walutowych rozra" +
    "chuków";
            // 
            // cbWaluta1
            // 
            this.cbWaluta1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta1.FormattingEnabled = true;
            this.cbWaluta1.Location = new System.Drawing.Point(492, 228);
            this.cbWaluta1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta1.Name = "cbWaluta1";
            this.cbWaluta1.Size = new System.Drawing.Size(103, 27);
            this.cbWaluta1.TabIndex = 16;
            // 
            // lblPuste
            // 
            this.lblPuste.AutoSize = true;
            this.lblPuste.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPuste.Location = new System.Drawing.Point(279, 76);
            this.lblPuste.Name = "lblPuste";
            this.lblPuste.Size = new System.Drawing.Size(257, 17);
            this.lblPuste.TabIndex = 7;
            this.lblPuste.Text = "(puste -algorytmy wg magazynu z pliku)";
            // 
            // cbMag
            // 
            this.cbMag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMag.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMag.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMag.FormattingEnabled = true;
            this.cbMag.Location = new System.Drawing.Point(239, 70);
            this.cbMag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbMag.Name = "cbMag";
            this.cbMag.Size = new System.Drawing.Size(22, 27);
            this.cbMag.TabIndex = 6;
            this.cbMag.SelectedValueChanged += new System.EventHandler(this.cbMag_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(3, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = " Algorytmy wg magazynu ";
            // 
            // cbPaczki
            // 
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Location = new System.Drawing.Point(173, 35);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(392, 27);
            this.cbPaczki.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = " Do istniejącej paczki";
            // 
            // xMagOs
            // 
            this.xMagOs.AutoSize = true;
            this.xMagOs.Location = new System.Drawing.Point(300, 7);
            this.xMagOs.Name = "xMagOs";
            this.xMagOs.Size = new System.Drawing.Size(243, 21);
            this.xMagOs.TabIndex = 0;
            this.xMagOs.Text = "Każdy magazyn w osobnej paczce";
            this.xMagOs.UseVisualStyleBackColor = true;
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.xPPf);
            this.panRej.Controls.Add(this.xPP);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.label10);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Location = new System.Drawing.Point(3, 543);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 114);
            this.panRej.TabIndex = 2;
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(401, 87);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 9;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // xPPf
            // 
            this.xPPf.AutoSize = true;
            this.xPPf.Location = new System.Drawing.Point(401, 60);
            this.xPPf.Name = "xPPf";
            this.xPPf.Size = new System.Drawing.Size(277, 21);
            this.xPPf.TabIndex = 8;
            this.xPPf.Text = " Nie łączyć korekt z fakturą korygowaną";
            this.xPPf.UseVisualStyleBackColor = true;
            // 
            // xPP
            // 
            this.xPP.AutoSize = true;
            this.xPP.Location = new System.Drawing.Point(401, 38);
            this.xPP.Name = "xPP";
            this.xPP.Size = new System.Drawing.Size(194, 21);
            this.xPP.TabIndex = 7;
            this.xPP.Text = " Połączyć w należnościach";
            this.xPP.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 6;
            this.dtpDataDow.Value = new System.DateTime(2026, 8, 13, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 4;
            this.dtpDataKs.Value = new System.DateTime(2026, 8, 13, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "Księgować pod datą";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(546, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(211, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "(dla brakujących w algorytmach)";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(103, 4);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(437, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(3, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 661);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(1085, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 713);
            this.panKeys.TabIndex = 1;
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(14, 420);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(100, 50);
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblRodzajDaty
            // 
            this.lblRodzajDaty.AutoSize = true;
            this.lblRodzajDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRodzajDaty.Location = new System.Drawing.Point(465, 10);
            this.lblRodzajDaty.Name = "lblRodzajDaty";
            this.lblRodzajDaty.Size = new System.Drawing.Size(111, 17);
            this.lblRodzajDaty.TabIndex = 14;
            this.lblRodzajDaty.Text = "wg daty dostawy";
            // 
            // F_TransObrotXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1211, 713);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransObrotXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z  z pliku w formacie P88-Obrót-XML ";
            this.Activated += new System.EventHandler(this.F_TransObrotXML_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransObrotXML_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransObrotXML_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransObrot_XML_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panZakresDat.ResumeLayout(false);
            this.panZakresDat.PerformLayout();
            this.gbTypDokumentu.ResumeLayout(false);
            this.gbTypDokumentu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            this.panParametry.ResumeLayout(false);
            this.panParametry.PerformLayout();
            this.gbKolejnosc.ResumeLayout(false);
            this.gbKolejnosc.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }
    
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panInfo;
        private gnCommonControls.gnComboBoxCtrl cbWtyczka;
        private System.Windows.Forms.Label lWtyczka;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob;
        private System.Windows.Forms.Button btnPlik;
        private gnCommonControls.gnTextBoxCtrl tbPlik;
        private System.Windows.Forms.Panel panZakresDat;
        private System.Windows.Forms.GroupBox gbTypDokumentu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRodzajFaktury;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzajFaktury;
        private System.Windows.Forms.RadioButton rbSprzedaz;
        private System.Windows.Forms.RadioButton rbZakupy;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Label lblDataOd;
        private System.Windows.Forms.Panel panParametry;
        private System.Windows.Forms.Label lblKontrahentID;
        private System.Windows.Forms.CheckBox chbNieSzukajID;
        private System.Windows.Forms.GroupBox gbKolejnosc;
        private System.Windows.Forms.RadioButton rbTypKod;
        private System.Windows.Forms.RadioButton rbTypDow;
        private System.Windows.Forms.RadioButton rbLP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chbZamJakoFa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chbKontr;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnComboBoxCtrlEx cbRej;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbMag;
        private System.Windows.Forms.Label label9;
        private gnCommonControls.gnComboBoxCtrlEx cbWaluta1;
        private System.Windows.Forms.Label lblPuste;
        private gnCommonControls.gnComboBoxCtrlEx cbMag;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox xMagOs;
        private System.Windows.Forms.Panel panRej;
        private System.Windows.Forms.CheckBox x54;
        private System.Windows.Forms.CheckBox xPPf;
        private System.Windows.Forms.CheckBox xPP;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnAlg;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblRodzajDaty;
    }
}
