using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;

namespace ElteTec {

   public partial class F_DokSprzedazySzcz : Form {

      #region InitializeComponentPart2

      void InitializeComponentPart2() {

         var comp = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazySzcz));
         Label lblWprowadzil = new Label();
         Label lblDataWprowadzenia = new Label();

         lblDataWprowadzenia.AutoSize = true;
         lblDataWprowadzenia.Location = new Point(378, 6);
         lblDataWprowadzenia.Name = "lblDataWprowadzenia";
         lblDataWprowadzenia.Size = new Size(36, 15);
         lblDataWprowadzenia.TabIndex = 28;
         lblDataWprowadzenia.Text = "Dnia:";
         lblWprowadzil.AutoSize = true;
         lblWprowadzil.Location = new Point(46, 6);
         lblWprowadzil.Name = "lblWprowadzil";
         lblWprowadzil.Size = new Size(78, 15);
         lblWprowadzil.TabIndex = 26;
         lblWprowadzil.Text = "Aktualizował:";
         // 
         // panTop
         // 
         panTop.Controls.Add(this.flpHeader);
         panTop.Controls.Add(this.panKeys);
         panTop.Controls.Add(this.panInfo);
         panTop.Dock = DockStyle.Top;
         panTop.Location = new Point(0, 0);
         panTop.Name = "panTop";
         panTop.Size = new Size(984, 249);
         panTop.TabIndex = 1;
         // 
         // flpHeader
         // 
         flpHeader.AutoScroll = true;
         flpHeader.Controls.Add(this.gbDokument);
         flpHeader.Controls.Add(this.gbFaKor);
         flpHeader.Controls.Add(this.panNrZamowienia);
         flpHeader.Controls.Add(this.gbWaga);
         flpHeader.Controls.Add(this.gbDNW);
         flpHeader.Controls.Add(this.gbZaliczka);
         flpHeader.Controls.Add(this.gbPozostaleJPK);
         flpHeader.Controls.Add(this.gbOpis);
         flpHeader.Controls.Add(this.panel1);
         flpHeader.Dock = DockStyle.Fill;
         flpHeader.FlowDirection = FlowDirection.TopDown;
         flpHeader.Location = new Point(0, 28);
         flpHeader.Margin = new Padding(0);
         flpHeader.Name = "flpHeader";
         flpHeader.Size = new Size(883, 221);
         flpHeader.TabIndex = 1;
         flpHeader.WrapContents = false;
         // 
         // gbDokument
         // 
         gbDokument.Controls.Add(this.cbID_BankiWlasne2);
         gbDokument.Controls.Add(this.lblBank2);
         gbDokument.Controls.Add(this.lblKonto2);
         gbDokument.Controls.Add(this.tbFaktor);
         gbDokument.Controls.Add(this.btnFaktor);
         gbDokument.Controls.Add(this.btnDataDostInfo);
         gbDokument.Controls.Add(this.lblNrKSeF);
         gbDokument.Controls.Add(this.tbNrKSeF);
         gbDokument.Controls.Add(this.btnTermZaplInfo);
         gbDokument.Controls.Add(this.btnKlientInfo);
         gbDokument.Controls.Add(this.cbEE);
         gbDokument.Controls.Add(this.lblEE);
         gbDokument.Controls.Add(this.cbSprzWys);
         gbDokument.Controls.Add(this.label4);
         gbDokument.Controls.Add(this.cbPP);
         gbDokument.Controls.Add(this.label2);
         gbDokument.Controls.Add(this.btnZapiszSposobZaplaty);
         gbDokument.Controls.Add(this.lblStatusVAT);
         gbDokument.Controls.Add(this.imgVATStatus);
         gbDokument.Controls.Add(this.btnAddBank);
         gbDokument.Controls.Add(this.lblIDODbiorcyInfo);
         gbDokument.Controls.Add(this.tbIDOdbiorcy);
         gbDokument.Controls.Add(this.btnOdbiorcaAdd);
         gbDokument.Controls.Add(this.btnIDOdbiorcy);
         gbDokument.Controls.Add(this.lblKonto);
         gbDokument.Controls.Add(this.cbID_BankiWlasne);
         gbDokument.Controls.Add(this.lblID_BankiWlasne);
         gbDokument.Controls.Add(this.tbDniZapl);
         gbDokument.Controls.Add(this.lblTerminDni);
         gbDokument.Controls.Add(this.dtpTeminZaplaty);
         gbDokument.Controls.Add(this.lblTerminZaplaty);
         gbDokument.Controls.Add(this.cbSposobZaplaty);
         gbDokument.Controls.Add(this.lblSposobZaplaty);
         gbDokument.Controls.Add(this.cbKierunekRozchodu);
         gbDokument.Controls.Add(this.lblKierunekRozchodu);
         gbDokument.Controls.Add(this.lblMiejsceDostawyInfo);
         gbDokument.Controls.Add(this.tbIDMiejscaDost);
         gbDokument.Controls.Add(this.btnAddMiejsceDost);
         gbDokument.Controls.Add(this.btnMiejsceDostawy);
         gbDokument.Controls.Add(this.dtpDataDostawy);
         gbDokument.Controls.Add(this.lblDataDostawy);
         gbDokument.Controls.Add(this.dtpDataTabeli);
         gbDokument.Controls.Add(this.cbKurs);
         gbDokument.Controls.Add(this.lblKurs);
         gbDokument.Controls.Add(this.lblNazwaFirmy);
         gbDokument.Controls.Add(this.btnAddKurs);
         gbDokument.Controls.Add(this.cbWaluta);
         gbDokument.Controls.Add(this.lblWaluta);
         gbDokument.Controls.Add(this.tbIDPlatnika);
         gbDokument.Controls.Add(this.btnKlientAdd);
         gbDokument.Controls.Add(this.btnKlient);
         gbDokument.Controls.Add(this.dtpDataWystawienia);
         gbDokument.Controls.Add(this.lblDataWystawienia);
         gbDokument.Controls.Add(this.tbNrDokum);
         gbDokument.Controls.Add(this.btnNr);
         gbDokument.Location = new Point(1, 0);
         gbDokument.Margin = new Padding(1, 0, 1, 0);
         gbDokument.Name = "gbDokument";
         gbDokument.Size = new Size(749, 382);
         gbDokument.TabIndex = 0;
         gbDokument.TabStop = false;
         gbDokument.Tag = "1";
         gbDokument.Text = "Dane podstawowe dokumentu";
         // 
         // cbID_BankiWlasne2
         // 
         this.cbID_BankiWlasne2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbID_BankiWlasne2.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbID_BankiWlasne2.FocusedBackColor = Color.LemonChiffon;
         this.cbID_BankiWlasne2.FocusedForeColor = Color.Black;
         this.cbID_BankiWlasne2.FormattingEnabled = true;
         this.cbID_BankiWlasne2.Location = new Point(124, 327);
         this.cbID_BankiWlasne2.Name = "cbID_BankiWlasne2";
         this.cbID_BankiWlasne2.Size = new Size(272, 22);
         this.cbID_BankiWlasne2.TabIndex = 50;
         this.cbID_BankiWlasne2.Tag = "1";
         this.cbID_BankiWlasne2.SelectedIndexChanged += new System.EventHandler(this.cbID_BankiWlasne2_SelectedIndexChanged);
         // 
         // lblBank2
         // 
         this.lblBank2.AutoSize = true;
         this.lblBank2.Location = new Point(10, 330);
         this.lblBank2.Name = "lblBank2";
         this.lblBank2.Size = new Size(45, 15);
         this.lblBank2.TabIndex = 49;
         this.lblBank2.Text = "Bank 2";
         // 
         // lblKonto2
         // 
         this.lblKonto2.AutoEllipsis = true;
         this.lblKonto2.Location = new Point(402, 325);
         this.lblKonto2.Name = "lblKonto2";
         this.lblKonto2.Size = new Size(338, 20);
         this.lblKonto2.TabIndex = 51;
         this.lblKonto2.Tag = "1";
         // 
         // tbFaktor
         // 
         this.tbFaktor.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
         this.tbFaktor.AllowNegativeSign = false;
         this.tbFaktor.AutoSelectText = true;
         this.tbFaktor.FocusedBackColor = Color.LemonChiffon;
         this.tbFaktor.FocusedForeColor = Color.Black;
         this.tbFaktor.Hint = null;
         this.tbFaktor.HintForeColor = Color.Gray;
         this.tbFaktor.Location = new Point(124, 355);
         this.tbFaktor.Name = "tbFaktor";
         this.tbFaktor.Size = new Size(84, 21);
         this.tbFaktor.TabIndex = 53;
         this.tbFaktor.Tag = "1";
         this.tbFaktor.Validating += new System.ComponentModel.CancelEventHandler(this.tbFaktor_Validating);
         this.tbFaktor.Validated += new System.EventHandler(this.tbFaktor_Validated);
         // 
         // btnFaktor
         // 
         this.btnFaktor.CausesValidation = false;
         this.btnFaktor.FlatAppearance.BorderSize = 0;
         this.btnFaktor.FlatStyle = FlatStyle.Flat;
         this.btnFaktor.Image = (Image)comp.GetObject("btnFaktor.Image");
         this.btnFaktor.ImageAlign = ContentAlignment.MiddleRight;
         this.btnFaktor.Location = new Point(6, 353);
         this.btnFaktor.Name = "btnFaktor";
         this.btnFaktor.Size = new Size(88, 23);
         this.btnFaktor.TabIndex = 52;
         this.btnFaktor.TabStop = false;
         this.btnFaktor.Tag = "1";
         this.btnFaktor.Text = "&Faktor";
         this.btnFaktor.TextAlign = ContentAlignment.MiddleLeft;
         this.btnFaktor.UseVisualStyleBackColor = true;
         this.btnFaktor.Click += new System.EventHandler(this.btnFaktor_Click);
         // 
         // btnDataDostInfo
         // 
         this.btnDataDostInfo.CausesValidation = false;
         this.btnDataDostInfo.FlatAppearance.BorderSize = 0;
         this.btnDataDostInfo.FlatStyle = FlatStyle.Flat;
         this.btnDataDostInfo.Image = (Image)comp.GetObject("btnDataDostInfo.Image");
         this.btnDataDostInfo.ImageAlign = ContentAlignment.MiddleRight;
         this.btnDataDostInfo.Location = new Point(723, 19);
         this.btnDataDostInfo.Name = "btnDataDostInfo";
         this.btnDataDostInfo.Size = new Size(24, 23);
         this.btnDataDostInfo.TabIndex = 6;
         this.btnDataDostInfo.TabStop = false;
         this.btnDataDostInfo.TextAlign = ContentAlignment.MiddleLeft;
         this.btnDataDostInfo.UseVisualStyleBackColor = true;
         this.btnDataDostInfo.Click += new System.EventHandler(this.btnDataDostInfo_Click);
         // 
         // lblNrKSeF
         // 
         this.lblNrKSeF.AutoSize = true;
         this.lblNrKSeF.Location = new Point(8, 50);
         this.lblNrKSeF.Name = "lblNrKSeF";
         this.lblNrKSeF.Size = new Size(53, 15);
         this.lblNrKSeF.TabIndex = 7;
         this.lblNrKSeF.Text = "Nr KSeF";
         // 
         // tbNrKSeF
         // 
         this.tbNrKSeF.AutoSelectText = false;
         this.tbNrKSeF.BackColor = SystemColors.Control;
         this.tbNrKSeF.FocusedBackColor = Color.LemonChiffon;
         this.tbNrKSeF.FocusedForeColor = Color.Black;
         this.tbNrKSeF.Hint = null;
         this.tbNrKSeF.HintForeColor = Color.Gray;
         this.tbNrKSeF.Location = new Point(125, 47);
         this.tbNrKSeF.Name = "tbNrKSeF";
         this.tbNrKSeF.ReadOnly = true;
         this.tbNrKSeF.Size = new Size(321, 21);
         this.tbNrKSeF.TabIndex = 8;
         this.tbNrKSeF.TabStop = false;
         // 
         // btnTermZaplInfo
         // 
         this.btnTermZaplInfo.CausesValidation = false;
         this.btnTermZaplInfo.FlatAppearance.BorderSize = 0;
         this.btnTermZaplInfo.FlatStyle = FlatStyle.Flat;
         this.btnTermZaplInfo.Image = (Image)comp.GetObject("btnTermZaplInfo.Image");
         this.btnTermZaplInfo.ImageAlign = ContentAlignment.MiddleRight;
         this.btnTermZaplInfo.Location = new Point(475, 240);
         this.btnTermZaplInfo.Name = "btnTermZaplInfo";
         this.btnTermZaplInfo.Size = new Size(24, 23);
         this.btnTermZaplInfo.TabIndex = 34;
         this.btnTermZaplInfo.TabStop = false;
         this.btnTermZaplInfo.TextAlign = ContentAlignment.MiddleLeft;
         this.btnTermZaplInfo.UseVisualStyleBackColor = true;
         this.btnTermZaplInfo.Visible = false;
         this.btnTermZaplInfo.Click += new System.EventHandler(this.btnTermZaplInfo_Click);
         // 
         // btnKlientInfo
         // 
         this.btnKlientInfo.CausesValidation = false;
         this.btnKlientInfo.FlatAppearance.BorderSize = 0;
         this.btnKlientInfo.FlatStyle = FlatStyle.Flat;
         this.btnKlientInfo.Image = (Image)comp.GetObject("btnKlientInfo.Image");
         this.btnKlientInfo.ImageAlign = ContentAlignment.MiddleRight;
         this.btnKlientInfo.Location = new Point(94, 95);
         this.btnKlientInfo.Name = "btnKlientInfo";
         this.btnKlientInfo.Size = new Size(24, 23);
         this.btnKlientInfo.TabIndex = 13;
         this.btnKlientInfo.TabStop = false;
         this.btnKlientInfo.TextAlign = ContentAlignment.MiddleLeft;
         this.btnKlientInfo.UseVisualStyleBackColor = true;
         this.btnKlientInfo.Visible = false;
         this.btnKlientInfo.Click += new System.EventHandler(this.btnKlientInfo_Click);
         // 
         // cbEE
         // 
         this.cbEE.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbEE.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbEE.FocusedBackColor = Color.LemonChiffon;
         this.cbEE.FocusedForeColor = Color.Red;
         this.cbEE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbEE.ForeColor = Color.Red;
         this.cbEE.FormattingEnabled = true;
         this.cbEE.Items.AddRange(new object[]{"nie","tak"});
         this.cbEE.Location = new Point(616, 270);
         this.cbEE.Name = "cbEE";
         this.cbEE.Size = new Size(65, 23);
         this.cbEE.TabIndex = 44;
         this.cbEE.Tag = "1";
         // 
         // lblEE
         // 
         this.lblEE.AutoSize = true;
         this.lblEE.Location = new Point(433, 273);
         this.lblEE.Name = "lblEE";
         this.lblEE.Size = new Size(166, 15);
         this.lblEE.TabIndex = 43;
         this.lblEE.Text = "Świadcz. usług telekom. (EE)";
         // 
         // cbSprzWys
         // 
         this.cbSprzWys.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbSprzWys.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbSprzWys.FocusedBackColor = Color.LemonChiffon;
         this.cbSprzWys.FocusedForeColor = Color.Red;
         this.cbSprzWys.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbSprzWys.ForeColor = Color.Red;
         this.cbSprzWys.FormattingEnabled = true;
         this.cbSprzWys.Items.AddRange(new object[]{"nie","tak"});
         this.cbSprzWys.Location = new Point(348, 270);
         this.cbSprzWys.Name = "cbSprzWys";
         this.cbSprzWys.Size = new Size(65, 23);
         this.cbSprzWys.TabIndex = 42;
         this.cbSprzWys.Tag = "1";
         this.cbSprzWys.SelectedIndexChanged += new System.EventHandler(this.cbSprzWys_SelectedIndexChanged);
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new Point(224, 273);
         this.label4.Name = "label4";
         this.label4.Size = new Size(119, 15);
         this.label4.TabIndex = 41;
         this.label4.Text = "Sprzedaż wysyłkowa";
         // 
         // cbPP
         // 
         this.cbPP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbPP.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbPP.FocusedBackColor = Color.LemonChiffon;
         this.cbPP.FocusedForeColor = Color.Red;
         this.cbPP.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbPP.ForeColor = Color.Red;
         this.cbPP.FormattingEnabled = true;
         this.cbPP.Items.AddRange(new object[]{"nie","tak"});
         this.cbPP.Location = new Point(124, 270);
         this.cbPP.Name = "cbPP";
         this.cbPP.Size = new Size(65, 23);
         this.cbPP.TabIndex = 40;
         this.cbPP.Tag = "1";
         this.cbPP.SelectedValueChanged += new System.EventHandler(this.cbPP_SelectedValueChanged);
         this.cbPP.Validating += new System.ComponentModel.CancelEventHandler(this.cbPP_Validating);
         this.cbPP.Validated += new System.EventHandler(this.cbPP_Validated);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new Point(8, 273);
         this.label2.Name = "label2";
         this.label2.Size = new Size(118, 15);
         this.label2.TabIndex = 39;
         this.label2.Text = "Podzielona płatność";
         // 
         // btnZapiszSposobZaplaty
         // 
         this.btnZapiszSposobZaplaty.CausesValidation = false;
         this.btnZapiszSposobZaplaty.FlatAppearance.BorderSize = 0;
         this.btnZapiszSposobZaplaty.FlatStyle = FlatStyle.Flat;
         this.btnZapiszSposobZaplaty.Image = (Image)comp.GetObject("btnZapiszSposobZaplaty.Image");
         this.btnZapiszSposobZaplaty.ImageAlign = ContentAlignment.MiddleRight;
         this.btnZapiszSposobZaplaty.Location = new Point(704, 241);
         this.btnZapiszSposobZaplaty.Name = "btnZapiszSposobZaplaty";
         this.btnZapiszSposobZaplaty.Size = new Size(24, 23);
         this.btnZapiszSposobZaplaty.TabIndex = 38;
         this.btnZapiszSposobZaplaty.TabStop = false;
         this.btnZapiszSposobZaplaty.TextAlign = ContentAlignment.MiddleLeft;
         this.btnZapiszSposobZaplaty.UseVisualStyleBackColor = true;
         this.btnZapiszSposobZaplaty.Visible = false;
         this.btnZapiszSposobZaplaty.Click += new System.EventHandler(this.btnZapiszSposobZaplaty_Click);
         // 
         // lblStatusVAT
         // 
         this.lblStatusVAT.AutoSize = true;
         this.lblStatusVAT.Location = new Point(147, 99);
         this.lblStatusVAT.Name = "lblStatusVAT";
         this.lblStatusVAT.Size = new Size(161, 15);
         this.lblStatusVAT.TabIndex = 14;
         this.lblStatusVAT.TabStop = true;
         this.lblStatusVAT.Text = "status VAT niezweryfikowany";
         this.lblStatusVAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblStatusVAT_LinkClicked);
         // 
         // imgVATStatus
         // 
         this.imgVATStatus.Location = new Point(125, 98);
         this.imgVATStatus.Name = "imgVATStatus";
         this.imgVATStatus.Size = new Size(16, 16);
         this.imgVATStatus.TabIndex = 37;
         this.imgVATStatus.TabStop = false;
         // 
         // btnAddBank
         // 
         this.btnAddBank.CausesValidation = false;
         this.btnAddBank.FlatAppearance.BorderSize = 0;
         this.btnAddBank.FlatStyle = FlatStyle.Flat;
         this.btnAddBank.Image = (Image)comp.GetObject("btnAddBank.Image");
         this.btnAddBank.ImageAlign = ContentAlignment.MiddleRight;
         this.btnAddBank.Location = new Point(99, 298);
         this.btnAddBank.Name = "btnAddBank";
         this.btnAddBank.Size = new Size(24, 23);
         this.btnAddBank.TabIndex = 46;
         this.btnAddBank.TabStop = false;
         this.btnAddBank.Tag = "1";
         this.btnAddBank.TextAlign = ContentAlignment.MiddleLeft;
         this.btnAddBank.UseVisualStyleBackColor = true;
         this.btnAddBank.Click += new System.EventHandler(this.btnAddBank_Click);
         // 
         // lblIDODbiorcyInfo
         // 
         this.lblIDODbiorcyInfo.ForeColor = SystemColors.HotTrack;
         this.lblIDODbiorcyInfo.Location = new Point(215, 123);
         this.lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
         this.lblIDODbiorcyInfo.Size = new Size(504, 18);
         this.lblIDODbiorcyInfo.TabIndex = 18;
         this.lblIDODbiorcyInfo.Tag = "1";
         this.lblIDODbiorcyInfo.Text = "...";
         // 
         // tbIDOdbiorcy
         // 
         this.tbIDOdbiorcy.AllowNegativeSign = false;
         this.tbIDOdbiorcy.AutoSelectText = true;
         this.tbIDOdbiorcy.FocusedBackColor = Color.LemonChiffon;
         this.tbIDOdbiorcy.FocusedForeColor = Color.Black;
         this.tbIDOdbiorcy.Hint = null;
         this.tbIDOdbiorcy.HintForeColor = Color.Gray;
         this.tbIDOdbiorcy.Location = new Point(125, 120);
         this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
         this.tbIDOdbiorcy.Size = new Size(84, 21);
         this.tbIDOdbiorcy.TabIndex = 17;
         this.tbIDOdbiorcy.Tag = "1";
         this.tbIDOdbiorcy.Leave += new System.EventHandler(this.tbIDOdbiorcy_Leave);
         this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
         this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
         // 
         // btnOdbiorcaAdd
         // 
         this.btnOdbiorcaAdd.CausesValidation = false;
         this.btnOdbiorcaAdd.FlatAppearance.BorderSize = 0;
         this.btnOdbiorcaAdd.FlatStyle = FlatStyle.Flat;
         this.btnOdbiorcaAdd.Image = (Image)comp.GetObject("btnOdbiorcaAdd.Image");
         this.btnOdbiorcaAdd.ImageAlign = ContentAlignment.MiddleRight;
         this.btnOdbiorcaAdd.Location = new Point(94, 120);
         this.btnOdbiorcaAdd.Name = "btnOdbiorcaAdd";
         this.btnOdbiorcaAdd.Size = new Size(24, 23);
         this.btnOdbiorcaAdd.TabIndex = 16;
         this.btnOdbiorcaAdd.TabStop = false;
         this.btnOdbiorcaAdd.Tag = "1";
         this.btnOdbiorcaAdd.TextAlign = ContentAlignment.MiddleLeft;
         this.btnOdbiorcaAdd.UseVisualStyleBackColor = true;
         this.btnOdbiorcaAdd.Click += new System.EventHandler(this.btnOdbiorcaAdd_Click);
         // 
         // btnIDOdbiorcy
         // 
         this.btnIDOdbiorcy.CausesValidation = false;
         this.btnIDOdbiorcy.FlatAppearance.BorderSize = 0;
         this.btnIDOdbiorcy.FlatStyle = FlatStyle.Flat;
         this.btnIDOdbiorcy.Image = (Image)comp.GetObject("btnIDOdbiorcy.Image");
         this.btnIDOdbiorcy.ImageAlign = ContentAlignment.MiddleRight;
         this.btnIDOdbiorcy.Location = new Point(3, 120);
         this.btnIDOdbiorcy.Name = "btnIDOdbiorcy";
         this.btnIDOdbiorcy.Size = new Size(88, 23);
         this.btnIDOdbiorcy.TabIndex = 15;
         this.btnIDOdbiorcy.TabStop = false;
         this.btnIDOdbiorcy.Tag = "1";
         this.btnIDOdbiorcy.Text = "&Odbiorca";
         this.btnIDOdbiorcy.TextAlign = ContentAlignment.MiddleLeft;
         this.btnIDOdbiorcy.UseVisualStyleBackColor = true;
         this.btnIDOdbiorcy.Click += new System.EventHandler(this.btnIDOdbiorcy_Click);
         // 
         // lblKonto
         // 
         this.lblKonto.AutoEllipsis = true;
         this.lblKonto.Location = new Point(403, 302);
         this.lblKonto.Name = "lblKonto";
         this.lblKonto.Size = new Size(338, 20);
         this.lblKonto.TabIndex = 48;
         this.lblKonto.Tag = "1";
         // 
         // cbID_BankiWlasne
         // 
         this.cbID_BankiWlasne.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbID_BankiWlasne.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbID_BankiWlasne.FocusedBackColor = Color.LemonChiffon;
         this.cbID_BankiWlasne.FocusedForeColor = Color.Black;
         this.cbID_BankiWlasne.FormattingEnabled = true;
         this.cbID_BankiWlasne.Location = new Point(124, 299);
         this.cbID_BankiWlasne.Name = "cbID_BankiWlasne";
         this.cbID_BankiWlasne.Size = new Size(272, 22);
         this.cbID_BankiWlasne.TabIndex = 47;
         this.cbID_BankiWlasne.Tag = "1";
         this.cbID_BankiWlasne.SelectedIndexChanged += new System.EventHandler(this.cbID_BankiWlasne_SelectedIndexChanged);
         this.cbID_BankiWlasne.Enter += new System.EventHandler(this.cbID_BankiWlasne_Enter);
         this.cbID_BankiWlasne.Validating += new System.ComponentModel.CancelEventHandler(this.cbID_BankiWlasne_Validating);
         this.cbID_BankiWlasne.Validated += new System.EventHandler(this.cbID_BankiWlasne_Validated);
         // 
         // lblID_BankiWlasne
         // 
         this.lblID_BankiWlasne.AutoSize = true;
         this.lblID_BankiWlasne.Location = new Point(11, 302);
         this.lblID_BankiWlasne.Name = "lblID_BankiWlasne";
         this.lblID_BankiWlasne.Size = new Size(45, 15);
         this.lblID_BankiWlasne.TabIndex = 45;
         this.lblID_BankiWlasne.Text = "Bank 1";
         // 
         // tbDniZapl
         // 
         this.tbDniZapl.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
         this.tbDniZapl.AutoSelectText = false;
         this.tbDniZapl.FocusedBackColor = Color.LemonChiffon;
         this.tbDniZapl.FocusedForeColor = Color.Black;
         this.tbDniZapl.Hint = null;
         this.tbDniZapl.HintForeColor = Color.Gray;
         this.tbDniZapl.Location = new Point(654, 242);
         this.tbDniZapl.Name = "tbDniZapl";
         this.tbDniZapl.Size = new Size(44, 21);
         this.tbDniZapl.TabIndex = 37;
         this.tbDniZapl.Tag = "1";
         this.tbDniZapl.TextAlign = HorizontalAlignment.Right;
         this.tbDniZapl.TextChanged += new System.EventHandler(this.tbDniZapl_TextChanged);
         // 
         // lblTerminDni
         // 
         this.lblTerminDni.AutoSize = true;
         this.lblTerminDni.Location = new Point(609, 245);
         this.lblTerminDni.Name = "lblTerminDni";
         this.lblTerminDni.Size = new Size(39, 15);
         this.lblTerminDni.TabIndex = 36;
         this.lblTerminDni.Text = "tj. dni:";
         // 
         // dtpTeminZaplaty
         // 
         this.dtpTeminZaplaty.AllowNull = false;
         this.dtpTeminZaplaty.CustomFormat = "dd-MM-yyyy";
         this.dtpTeminZaplaty.Format = DateTimePickerFormat.Custom;
         this.dtpTeminZaplaty.Location = new Point(505, 242);
         this.dtpTeminZaplaty.Name = "dtpTeminZaplaty";
         this.dtpTeminZaplaty.ShowWeekNumbers = false;
         this.dtpTeminZaplaty.Size = new Size(104, 21);
         this.dtpTeminZaplaty.TabIndex = 35;
         this.dtpTeminZaplaty.Tag = "1";
         this.dtpTeminZaplaty.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         this.dtpTeminZaplaty.ValueChanged += new System.EventHandler(this.dtpTeminZaplaty_ValueChanged);
         // 
         // lblTerminZaplaty
         // 
         this.lblTerminZaplaty.AutoSize = true;
         this.lblTerminZaplaty.Location = new Point(383, 245);
         this.lblTerminZaplaty.Name = "lblTerminZaplaty";
         this.lblTerminZaplaty.Size = new Size(86, 15);
         this.lblTerminZaplaty.TabIndex = 33;
         this.lblTerminZaplaty.Text = "W terminie do:";
         // 
         // cbSposobZaplaty
         // 
         this.cbSposobZaplaty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbSposobZaplaty.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbSposobZaplaty.FocusedBackColor = Color.LemonChiffon;
         this.cbSposobZaplaty.FocusedForeColor = Color.Black;
         this.cbSposobZaplaty.FormattingEnabled = true;
         this.cbSposobZaplaty.Location = new Point(125, 241);
         this.cbSposobZaplaty.Name = "cbSposobZaplaty";
         this.cbSposobZaplaty.Size = new Size(252, 23);
         this.cbSposobZaplaty.TabIndex = 32;
         this.cbSposobZaplaty.Tag = "1";
         this.cbSposobZaplaty.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobZaplaty_Validating);
         this.cbSposobZaplaty.Validated += new System.EventHandler(this.cbSposobZaplaty_Validated);
         // 
         // lblSposobZaplaty
         // 
         this.lblSposobZaplaty.AutoSize = true;
         this.lblSposobZaplaty.Location = new Point(8, 244);
         this.lblSposobZaplaty.Name = "lblSposobZaplaty";
         this.lblSposobZaplaty.Size = new Size(90, 15);
         this.lblSposobZaplaty.TabIndex = 31;
         this.lblSposobZaplaty.Text = "Sposób zapłaty";
         // 
         // cbKierunekRozchodu
         // 
         this.cbKierunekRozchodu.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbKierunekRozchodu.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbKierunekRozchodu.DisplayMemberColList = new string[2]{"Nazwa","Kod"};
         this.cbKierunekRozchodu.FocusedBackColor = Color.LemonChiffon;
         this.cbKierunekRozchodu.FocusedForeColor = Color.Black;
         this.cbKierunekRozchodu.FormattingEnabled = true;
         this.cbKierunekRozchodu.Location = new Point(125, 212);
         this.cbKierunekRozchodu.Name = "cbKierunekRozchodu";
         this.cbKierunekRozchodu.Size = new Size(290, 22);
         this.cbKierunekRozchodu.TabIndex = 30;
         this.cbKierunekRozchodu.Validating += new System.ComponentModel.CancelEventHandler(this.cbKierunekRozchodu_Validating);
         this.cbKierunekRozchodu.Validated += new System.EventHandler(this.cbKierunekRozchodu_Validated);
         // 
         // lblKierunekRozchodu
         // 
         this.lblKierunekRozchodu.AutoSize = true;
         this.lblKierunekRozchodu.Location = new Point(8, 215);
         this.lblKierunekRozchodu.Name = "lblKierunekRozchodu";
         this.lblKierunekRozchodu.Size = new Size(110, 15);
         this.lblKierunekRozchodu.TabIndex = 29;
         this.lblKierunekRozchodu.Text = "Kierunek rozchodu";
         // 
         // lblMiejsceDostawyInfo
         // 
         this.lblMiejsceDostawyInfo.ForeColor = Color.DarkMagenta;
         this.lblMiejsceDostawyInfo.Location = new Point(215, 152);
         this.lblMiejsceDostawyInfo.Name = "lblMiejsceDostawyInfo";
         this.lblMiejsceDostawyInfo.Size = new Size(504, 18);
         this.lblMiejsceDostawyInfo.TabIndex = 22;
         this.lblMiejsceDostawyInfo.Tag = "1";
         this.lblMiejsceDostawyInfo.Text = "...";
         // 
         // tbIDMiejscaDost
         // 
         this.tbIDMiejscaDost.AllowNegativeSign = false;
         this.tbIDMiejscaDost.AutoSelectText = true;
         this.tbIDMiejscaDost.FocusedBackColor = Color.LemonChiffon;
         this.tbIDMiejscaDost.FocusedForeColor = Color.Black;
         this.tbIDMiejscaDost.Hint = null;
         this.tbIDMiejscaDost.HintForeColor = Color.Gray;
         this.tbIDMiejscaDost.Location = new Point(125, 150);
         this.tbIDMiejscaDost.Name = "tbIDMiejscaDost";
         this.tbIDMiejscaDost.Size = new Size(84, 21);
         this.tbIDMiejscaDost.TabIndex = 21;
         this.tbIDMiejscaDost.Tag = "1";
         this.tbIDMiejscaDost.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDMiejscaDost_Validating);
         this.tbIDMiejscaDost.Validated += new System.EventHandler(this.tbIDMiejscaDost_Validated);
         // 
         // btnAddMiejsceDost
         // 
         this.btnAddMiejsceDost.CausesValidation = false;
         this.btnAddMiejsceDost.FlatAppearance.BorderSize = 0;
         this.btnAddMiejsceDost.FlatStyle = FlatStyle.Flat;
         this.btnAddMiejsceDost.Image = (Image)comp.GetObject("btnAddMiejsceDost.Image");
         this.btnAddMiejsceDost.ImageAlign = ContentAlignment.MiddleRight;
         this.btnAddMiejsceDost.Location = new Point(94, 150);
         this.btnAddMiejsceDost.Name = "btnAddMiejsceDost";
         this.btnAddMiejsceDost.Size = new Size(24, 23);
         this.btnAddMiejsceDost.TabIndex = 20;
         this.btnAddMiejsceDost.TabStop = false;
         this.btnAddMiejsceDost.Tag = "1";
         this.btnAddMiejsceDost.TextAlign = ContentAlignment.MiddleLeft;
         this.btnAddMiejsceDost.UseVisualStyleBackColor = true;
         this.btnAddMiejsceDost.Click += new System.EventHandler(this.btnAddMiejsceDost_Click);
         // 
         // btnMiejsceDostawy
         // 
         this.btnMiejsceDostawy.CausesValidation = false;
         this.btnMiejsceDostawy.FlatAppearance.BorderSize = 0;
         this.btnMiejsceDostawy.FlatStyle = FlatStyle.Flat;
         this.btnMiejsceDostawy.Image = (Image)comp.GetObject("btnMiejsceDostawy.Image");
         this.btnMiejsceDostawy.ImageAlign = ContentAlignment.MiddleRight;
         this.btnMiejsceDostawy.Location = new Point(3, 150);
         this.btnMiejsceDostawy.Name = "btnMiejsceDostawy";
         this.btnMiejsceDostawy.Size = new Size(88, 23);
         this.btnMiejsceDostawy.TabIndex = 19;
         this.btnMiejsceDostawy.TabStop = false;
         this.btnMiejsceDostawy.Tag = "1";
         this.btnMiejsceDostawy.Text = "Adr. dost.";
         this.btnMiejsceDostawy.TextAlign = ContentAlignment.MiddleLeft;
         this.btnMiejsceDostawy.UseVisualStyleBackColor = true;
         this.btnMiejsceDostawy.Click += new System.EventHandler(this.btnMiejsceDostawy_Click);
         // 
         // dtpDataDostawy
         // 
         this.dtpDataDostawy.AllowNull = false;
         this.dtpDataDostawy.CustomFormat = "dd-MM-yyyy";
         this.dtpDataDostawy.Format = DateTimePickerFormat.Custom;
         this.dtpDataDostawy.Location = new Point(616, 21);
         this.dtpDataDostawy.Name = "dtpDataDostawy";
         this.dtpDataDostawy.ShowWeekNumbers = false;
         this.dtpDataDostawy.Size = new Size(104, 21);
         this.dtpDataDostawy.TabIndex = 5;
         this.toolTip.SetToolTip(this.dtpDataDostawy, comp.GetString("dtpDataDostawy.ToolTip"));
         this.dtpDataDostawy.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         this.dtpDataDostawy.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDostawy_Validating);
         this.dtpDataDostawy.Validated += new System.EventHandler(this.dtpDataDostawy_Validated);
         // 
         // lblDataDostawy
         // 
         this.lblDataDostawy.AutoSize = true;
         this.lblDataDostawy.Location = new Point(539, 25);
         this.lblDataDostawy.Name = "lblDataDostawy";
         this.lblDataDostawy.Size = new Size(60, 15);
         this.lblDataDostawy.TabIndex = 4;
         this.lblDataDostawy.Text = "data dost.";
         // 
         // dtpDataTabeli
         // 
         this.dtpDataTabeli.AllowNull = false;
         this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
         this.dtpDataTabeli.Format = DateTimePickerFormat.Custom;
         this.dtpDataTabeli.Location = new Point(274, 178);
         this.dtpDataTabeli.Name = "dtpDataTabeli";
         this.dtpDataTabeli.ShowWeekNumbers = false;
         this.dtpDataTabeli.Size = new Size(104, 21);
         this.dtpDataTabeli.TabIndex = 26;
         this.dtpDataTabeli.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         this.dtpDataTabeli.Visible = false;
         this.dtpDataTabeli.ValueChanged += new System.EventHandler(this.dtpDataTabeli_ValueChanged);
         // 
         // cbKurs
         // 
         this.cbKurs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbKurs.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbKurs.DropDownStyle = ComboBoxStyle.DropDownList;
         this.cbKurs.FocusedBackColor = Color.LemonChiffon;
         this.cbKurs.FocusedForeColor = Color.Black;
         this.cbKurs.FormattingEnabled = true;
         this.cbKurs.Location = new Point(410, 177);
         this.cbKurs.Name = "cbKurs";
         this.cbKurs.Size = new Size(288, 22);
         this.cbKurs.TabIndex = 28;
         this.cbKurs.Visible = false;
         this.cbKurs.Validating += new System.ComponentModel.CancelEventHandler(this.cbKurs_Validating);
         this.cbKurs.Validated += new System.EventHandler(this.cbKurs_Validated);
         // 
         // lblKurs
         // 
         this.lblKurs.AutoSize = true;
         this.lblKurs.Location = new Point(196, 181);
         this.lblKurs.Name = "lblKurs";
         this.lblKurs.Size = new Size(71, 15);
         this.lblKurs.TabIndex = 25;
         this.lblKurs.Text = "Kurs z dnia:";
         this.lblKurs.Visible = false;
         // 
         // lblNazwaFirmy
         // 
         this.lblNazwaFirmy.Location = new Point(215, 76);
         this.lblNazwaFirmy.Name = "lblNazwaFirmy";
         this.lblNazwaFirmy.Size = new Size(504, 18);
         this.lblNazwaFirmy.TabIndex = 12;
         this.lblNazwaFirmy.Tag = "1";
         this.lblNazwaFirmy.Text = "...";
         // 
         // btnAddKurs
         // 
         this.btnAddKurs.CausesValidation = false;
         this.btnAddKurs.FlatAppearance.BorderSize = 0;
         this.btnAddKurs.FlatStyle = FlatStyle.Flat;
         this.btnAddKurs.Image = (Image)comp.GetObject("btnAddKurs.Image");
         this.btnAddKurs.ImageAlign = ContentAlignment.MiddleRight;
         this.btnAddKurs.Location = new Point(380, 177);
         this.btnAddKurs.Name = "btnAddKurs";
         this.btnAddKurs.Size = new Size(24, 23);
         this.btnAddKurs.TabIndex = 27;
         this.btnAddKurs.TabStop = false;
         this.btnAddKurs.TextAlign = ContentAlignment.MiddleLeft;
         this.btnAddKurs.UseVisualStyleBackColor = true;
         this.btnAddKurs.Visible = false;
         this.btnAddKurs.Click += new System.EventHandler(this.btnAddKurs_Click);
         // 
         // cbWaluta
         // 
         this.cbWaluta.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbWaluta.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbWaluta.FocusedBackColor = Color.LemonChiffon;
         this.cbWaluta.FocusedForeColor = Color.Black;
         this.cbWaluta.FormattingEnabled = true;
         this.cbWaluta.Location = new Point(125, 177);
         this.cbWaluta.Name = "cbWaluta";
         this.cbWaluta.Size = new Size(64, 23);
         this.cbWaluta.TabIndex = 24;
         this.cbWaluta.SelectedIndexChanged += new System.EventHandler(this.cbWaluta_SelectedIndexChanged);
         this.cbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.cbWaluta_Validating);
         // 
         // lblWaluta
         // 
         this.lblWaluta.AutoSize = true;
         this.lblWaluta.Location = new Point(9, 180);
         this.lblWaluta.Name = "lblWaluta";
         this.lblWaluta.Size = new Size(71, 15);
         this.lblWaluta.TabIndex = 23;
         this.lblWaluta.Text = "Waluta/kurs";
         // 
         // tbIDPlatnika
         // 
         this.tbIDPlatnika.AllowNegativeSign = false;
         this.tbIDPlatnika.AutoSelectText = true;
         this.tbIDPlatnika.FocusedBackColor = Color.LemonChiffon;
         this.tbIDPlatnika.FocusedForeColor = Color.Black;
         this.tbIDPlatnika.Hint = null;
         this.tbIDPlatnika.HintForeColor = Color.Gray;
         this.tbIDPlatnika.Location = new Point(125, 74);
         this.tbIDPlatnika.Name = "tbIDPlatnika";
         this.tbIDPlatnika.Size = new Size(84, 21);
         this.tbIDPlatnika.TabIndex = 11;
         this.tbIDPlatnika.Tag = "1";
         this.tbIDPlatnika.Leave += new System.EventHandler(this.tbIDPlatnika_Leave);
         this.tbIDPlatnika.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDPlatnika_Validating);
         this.tbIDPlatnika.Validated += new System.EventHandler(this.tbIDPlatnika_Validated);
         // 
         // btnKlientAdd
         // 
         this.btnKlientAdd.CausesValidation = false;
         this.btnKlientAdd.FlatAppearance.BorderSize = 0;
         this.btnKlientAdd.FlatStyle = FlatStyle.Flat;
         this.btnKlientAdd.Image = (Image)comp.GetObject("btnKlientAdd.Image");
         this.btnKlientAdd.ImageAlign = ContentAlignment.MiddleRight;
         this.btnKlientAdd.Location = new Point(94, 74);
         this.btnKlientAdd.Name = "btnKlientAdd";
         this.btnKlientAdd.Size = new Size(24, 23);
         this.btnKlientAdd.TabIndex = 10;
         this.btnKlientAdd.TabStop = false;
         this.btnKlientAdd.Tag = "1";
         this.btnKlientAdd.TextAlign = ContentAlignment.MiddleLeft;
         this.btnKlientAdd.UseVisualStyleBackColor = true;
         this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
         // 
         // btnKlient
         // 
         this.btnKlient.CausesValidation = false;
         this.btnKlient.FlatAppearance.BorderSize = 0;
         this.btnKlient.FlatStyle = FlatStyle.Flat;
         this.btnKlient.Image = (Image)comp.GetObject("btnKlient.Image");
         this.btnKlient.ImageAlign = ContentAlignment.MiddleRight;
         this.btnKlient.Location = new Point(3, 74);
         this.btnKlient.Name = "btnKlient";
         this.btnKlient.Size = new Size(88, 23);
         this.btnKlient.TabIndex = 9;
         this.btnKlient.TabStop = false;
         this.btnKlient.Tag = "1";
         this.btnKlient.Text = "&Nabywca";
         this.btnKlient.TextAlign = ContentAlignment.MiddleLeft;
         this.btnKlient.UseVisualStyleBackColor = true;
         this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
         // 
         // dtpDataWystawienia
         // 
         this.dtpDataWystawienia.AllowNull = false;
         this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
         this.dtpDataWystawienia.Format = DateTimePickerFormat.Custom;
         this.dtpDataWystawienia.Location = new Point(425, 21);
         this.dtpDataWystawienia.Name = "dtpDataWystawienia";
         this.dtpDataWystawienia.ShowWeekNumbers = false;
         this.dtpDataWystawienia.Size = new Size(104, 21);
         this.dtpDataWystawienia.TabIndex = 3;
         this.dtpDataWystawienia.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         this.dtpDataWystawienia.ValueChanged += new System.EventHandler(this.dtpDataWystawienia_ValueChanged);
         this.dtpDataWystawienia.Enter += new System.EventHandler(this.dtpDataWystawienia_Enter);
         this.dtpDataWystawienia.Leave += new System.EventHandler(this.dtpDataWystawienia_Leave);
         this.dtpDataWystawienia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataWystawienia_Validating);
         this.dtpDataWystawienia.Validated += new System.EventHandler(this.dtpDataWystawienia_Validated);
         // 
         // lblDataWystawienia
         // 
         this.lblDataWystawienia.AutoSize = true;
         this.lblDataWystawienia.Location = new Point(363, 25);
         this.lblDataWystawienia.Name = "lblDataWystawienia";
         this.lblDataWystawienia.Size = new Size(40, 15);
         this.lblDataWystawienia.TabIndex = 2;
         this.lblDataWystawienia.Text = "z dnia";
         // 
         // tbNrDokum
         // 
         this.tbNrDokum.AutoSelectText = false;
         this.tbNrDokum.FocusedBackColor = Color.LemonChiffon;
         this.tbNrDokum.FocusedForeColor = Color.Black;
         this.tbNrDokum.Hint = null;
         this.tbNrDokum.HintForeColor = Color.Gray;
         this.tbNrDokum.Location = new Point(125, 20);
         this.tbNrDokum.Name = "tbNrDokum";
         this.tbNrDokum.Size = new Size(232, 21);
         this.tbNrDokum.TabIndex = 1;
         this.tbNrDokum.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDokum_Validating);
         this.tbNrDokum.Validated += new System.EventHandler(this.tbNrDokum_Validated);
         // 
         // btnNr
         // 
         this.btnNr.CausesValidation = false;
         this.btnNr.FlatAppearance.BorderSize = 0;
         this.btnNr.FlatStyle = FlatStyle.Flat;
         this.btnNr.Image = (Image)comp.GetObject("btnNr.Image");
         this.btnNr.ImageAlign = ContentAlignment.MiddleRight;
         this.btnNr.Location = new Point(4, 19);
         this.btnNr.Name = "btnNr";
         this.btnNr.Size = new Size(100, 23);
         this.btnNr.TabIndex = 0;
         this.btnNr.TabStop = false;
         this.btnNr.Text = "&Nr dokum.";
         this.btnNr.TextAlign = ContentAlignment.MiddleLeft;
         this.btnNr.UseVisualStyleBackColor = true;
         this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
         // 
         // gbFaKor
         // 
         gbFaKor.Controls.Add(this.lblNrKSeFKor);
         gbFaKor.Controls.Add(this.tbNrKSeFKor);
         gbFaKor.Controls.Add(this.btnGenCorrectReason);
         gbFaKor.Controls.Add(this.btnSaveCorectReason);
         gbFaKor.Controls.Add(this.cbPrzyczynaKorekty);
         gbFaKor.Controls.Add(this.lblPrzyczynaKorekty);
         gbFaKor.Controls.Add(this.dtpDataDostawyKor);
         gbFaKor.Controls.Add(this.lblDataDostKor);
         gbFaKor.Controls.Add(this.dtpDataWystawieniaKor);
         gbFaKor.Controls.Add(this.lblDataWystKor);
         gbFaKor.Controls.Add(this.tbNrDokumKor);
         gbFaKor.Controls.Add(this.lblNrFaktury);
         gbFaKor.Controls.Add(this.btnZnajdzFakture);
         gbFaKor.Controls.Add(this.cbTypKorekty);
         gbFaKor.Controls.Add(this.lblTypKor);
         gbFaKor.Location = new Point(3, 385);
         gbFaKor.Name = "gbFaKor";
         gbFaKor.Size = new Size(745, 131);
         gbFaKor.TabIndex = 1;
         gbFaKor.TabStop = false;
         gbFaKor.Tag = "1";
         gbFaKor.Text = "Dane o korekcie";
         // 
         // lblNrKSeFKor
         // 
         this.lblNrKSeFKor.AutoSize = true;
         this.lblNrKSeFKor.Location = new Point(10, 78);
         this.lblNrKSeFKor.Name = "lblNrKSeFKor";
         this.lblNrKSeFKor.Size = new Size(53, 15);
         this.lblNrKSeFKor.TabIndex = 9;
         this.lblNrKSeFKor.Text = "Nr KSeF";
         // 
         // tbNrKSeFKor
         // 
         this.tbNrKSeFKor.AutoSelectText = false;
         this.tbNrKSeFKor.BackColor = SystemColors.Window;
         this.tbNrKSeFKor.FocusedBackColor = Color.LemonChiffon;
         this.tbNrKSeFKor.FocusedForeColor = Color.Black;
         this.tbNrKSeFKor.Hint = null;
         this.tbNrKSeFKor.HintForeColor = Color.Gray;
         this.tbNrKSeFKor.Location = new Point(123, 75);
         this.tbNrKSeFKor.Name = "tbNrKSeFKor";
         this.tbNrKSeFKor.Size = new Size(321, 21);
         this.tbNrKSeFKor.TabIndex = 10;
         this.tbNrKSeFKor.TabStop = false;
         // 
         // btnGenCorrectReason
         // 
         this.btnGenCorrectReason.CausesValidation = false;
         this.btnGenCorrectReason.FlatAppearance.BorderSize = 0;
         this.btnGenCorrectReason.FlatStyle = FlatStyle.Flat;
         this.btnGenCorrectReason.Image = (Image)comp.GetObject("btnGenCorrectReason.Image");
         this.btnGenCorrectReason.ImageAlign = ContentAlignment.MiddleRight;
         this.btnGenCorrectReason.Location = new Point(669, 102);
         this.btnGenCorrectReason.Name = "btnGenCorrectReason";
         this.btnGenCorrectReason.Size = new Size(24, 23);
         this.btnGenCorrectReason.TabIndex = 13;
         this.btnGenCorrectReason.TabStop = false;
         this.btnGenCorrectReason.TextAlign = ContentAlignment.MiddleLeft;
         this.toolTip.SetToolTip(this.btnGenCorrectReason, "Generuje przyczynę korekty z typów klasyfikacji pozycji");
         this.btnGenCorrectReason.UseVisualStyleBackColor = true;
         this.btnGenCorrectReason.Click += new System.EventHandler(this.btnGenCorrectReason_Click);
         // 
         // btnSaveCorectReason
         // 
         this.btnSaveCorectReason.CausesValidation = false;
         this.btnSaveCorectReason.FlatAppearance.BorderSize = 0;
         this.btnSaveCorectReason.FlatStyle = FlatStyle.Flat;
         this.btnSaveCorectReason.Image = (Image)comp.GetObject("btnSaveCorectReason.Image");
         this.btnSaveCorectReason.ImageAlign = ContentAlignment.MiddleRight;
         this.btnSaveCorectReason.Location = new Point(696, 102);
         this.btnSaveCorectReason.Name = "btnSaveCorectReason";
         this.btnSaveCorectReason.Size = new Size(24, 23);
         this.btnSaveCorectReason.TabIndex = 14;
         this.btnSaveCorectReason.TabStop = false;
         this.btnSaveCorectReason.TextAlign = ContentAlignment.MiddleLeft;
         this.toolTip.SetToolTip(this.btnSaveCorectReason, "Zapisuje domyślną wartość do podpowiedzi");
         this.btnSaveCorectReason.UseVisualStyleBackColor = true;
         this.btnSaveCorectReason.Click += new System.EventHandler(this.btnSaveCorectReason_Click);
         // 
         // cbPrzyczynaKorekty
         // 
         this.cbPrzyczynaKorekty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbPrzyczynaKorekty.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbPrzyczynaKorekty.FocusedBackColor = Color.LemonChiffon;
         this.cbPrzyczynaKorekty.FocusedForeColor = Color.Black;
         this.cbPrzyczynaKorekty.Location = new Point(122, 102);
         this.cbPrzyczynaKorekty.Name = "cbPrzyczynaKorekty";
         this.cbPrzyczynaKorekty.Size = new Size(545, 23);
         this.cbPrzyczynaKorekty.TabIndex = 12;
         this.cbPrzyczynaKorekty.Validating += new System.ComponentModel.CancelEventHandler(this.cbPrzyczynaKorekty_Validating);
         this.cbPrzyczynaKorekty.Validated += new System.EventHandler(this.cbPrzyczynaKorekty_Validated);
         // 
         // lblPrzyczynaKorekty
         // 
         this.lblPrzyczynaKorekty.AutoSize = true;
         this.lblPrzyczynaKorekty.Location = new Point(8, 105);
         this.lblPrzyczynaKorekty.Name = "lblPrzyczynaKorekty";
         this.lblPrzyczynaKorekty.Size = new Size(102, 15);
         this.lblPrzyczynaKorekty.TabIndex = 11;
         this.lblPrzyczynaKorekty.Text = "Przyczyna korekty";
         // 
         // dtpDataDostawyKor
         // 
         this.dtpDataDostawyKor.AllowNull = true;
         this.dtpDataDostawyKor.CustomFormat = "dd-MM-yyyy";
         this.dtpDataDostawyKor.Enabled = false;
         this.dtpDataDostawyKor.Format = DateTimePickerFormat.Custom;
         this.dtpDataDostawyKor.Location = new Point(614, 48);
         this.dtpDataDostawyKor.Name = "dtpDataDostawyKor";
         this.dtpDataDostawyKor.ShowWeekNumbers = false;
         this.dtpDataDostawyKor.Size = new Size(104, 21);
         this.dtpDataDostawyKor.TabIndex = 8;
         this.dtpDataDostawyKor.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         // 
         // lblDataDostKor
         // 
         this.lblDataDostKor.AutoSize = true;
         this.lblDataDostKor.Location = new Point(548, 51);
         this.lblDataDostKor.Name = "lblDataDostKor";
         this.lblDataDostKor.Size = new Size(60, 15);
         this.lblDataDostKor.TabIndex = 7;
         this.lblDataDostKor.Text = "data dost.";
         // 
         // dtpDataWystawieniaKor
         // 
         this.dtpDataWystawieniaKor.AllowNull = true;
         this.dtpDataWystawieniaKor.CustomFormat = "dd-MM-yyyy";
         this.dtpDataWystawieniaKor.Enabled = false;
         this.dtpDataWystawieniaKor.Format = DateTimePickerFormat.Custom;
         this.dtpDataWystawieniaKor.Location = new Point(438, 48);
         this.dtpDataWystawieniaKor.Name = "dtpDataWystawieniaKor";
         this.dtpDataWystawieniaKor.ShowWeekNumbers = false;
         this.dtpDataWystawieniaKor.Size = new Size(104, 21);
         this.dtpDataWystawieniaKor.TabIndex = 6;
         this.dtpDataWystawieniaKor.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         // 
         // lblDataWystKor
         // 
         this.lblDataWystKor.AutoSize = true;
         this.lblDataWystKor.Location = new Point(361, 51);
         this.lblDataWystKor.Name = "lblDataWystKor";
         this.lblDataWystKor.Size = new Size(40, 15);
         this.lblDataWystKor.TabIndex = 5;
         this.lblDataWystKor.Text = "z dnia";
         // 
         // tbNrDokumKor
         // 
         this.tbNrDokumKor.AutoSelectText = false;
         this.tbNrDokumKor.Enabled = false;
         this.tbNrDokumKor.FocusedBackColor = Color.LemonChiffon;
         this.tbNrDokumKor.FocusedForeColor = Color.Black;
         this.tbNrDokumKor.Hint = null;
         this.tbNrDokumKor.HintForeColor = Color.Gray;
         this.tbNrDokumKor.Location = new Point(123, 48);
         this.tbNrDokumKor.Name = "tbNrDokumKor";
         this.tbNrDokumKor.Size = new Size(232, 21);
         this.tbNrDokumKor.TabIndex = 4;
         // 
         // lblNrFaktury
         // 
         this.lblNrFaktury.AutoSize = true;
         this.lblNrFaktury.Location = new Point(9, 51);
         this.lblNrFaktury.Name = "lblNrFaktury";
         this.lblNrFaktury.Size = new Size(64, 15);
         this.lblNrFaktury.TabIndex = 3;
         this.lblNrFaktury.Text = "Nr dokum.";
         // 
         // btnZnajdzFakture
         // 
         this.btnZnajdzFakture.CausesValidation = false;
         this.btnZnajdzFakture.FlatAppearance.BorderSize = 0;
         this.btnZnajdzFakture.FlatStyle = FlatStyle.Flat;
         this.btnZnajdzFakture.Image = (Image)comp.GetObject("btnZnajdzFakture.Image");
         this.btnZnajdzFakture.ImageAlign = ContentAlignment.MiddleRight;
         this.btnZnajdzFakture.Location = new Point(313, 20);
         this.btnZnajdzFakture.Name = "btnZnajdzFakture";
         this.btnZnajdzFakture.Size = new Size(124, 23);
         this.btnZnajdzFakture.TabIndex = 2;
         this.btnZnajdzFakture.Text = "Znajdź fakturę";
         this.btnZnajdzFakture.TextAlign = ContentAlignment.MiddleLeft;
         this.btnZnajdzFakture.UseVisualStyleBackColor = true;
         this.btnZnajdzFakture.Click += new System.EventHandler(this.btnZnajdzFakture_Click);
         // 
         // cbTypKorekty
         // 
         this.cbTypKorekty.FocusedBackColor = Color.LemonChiffon;
         this.cbTypKorekty.FocusedForeColor = Color.Black;
         this.cbTypKorekty.FormattingEnabled = true;
         this.cbTypKorekty.Location = new Point(124, 20);
         this.cbTypKorekty.Name = "cbTypKorekty";
         this.cbTypKorekty.Size = new Size(185, 23);
         this.cbTypKorekty.TabIndex = 1;
         this.cbTypKorekty.SelectedIndexChanged += new System.EventHandler(this.cbTypKorekty_SelectedIndexChanged);
         // 
         // lblTypKor
         // 
         this.lblTypKor.AutoSize = true;
         this.lblTypKor.Location = new Point(9, 23);
         this.lblTypKor.Name = "lblTypKor";
         this.lblTypKor.Size = new Size(86, 15);
         this.lblTypKor.TabIndex = 0;
         this.lblTypKor.Text = "Źródło dokum.";
         // 
         // panNrZamowienia
         // 
         panNrZamowienia.Controls.Add(this.btnNrZamKlienta_Add);
         panNrZamowienia.Controls.Add(this.tbZamDostawaNa);
         panNrZamowienia.Controls.Add(this.lblZamDostawa);
         panNrZamowienia.Controls.Add(this.tbZamZDnia);
         panNrZamowienia.Controls.Add(this.lblZamZDnia);
         panNrZamowienia.Controls.Add(this.tbNrZamowienia);
         panNrZamowienia.Controls.Add(this.btnNrZamowienia);
         panNrZamowienia.ForeColor = SystemColors.ControlText;
         panNrZamowienia.Location = new Point(3, 519);
         panNrZamowienia.Margin = new Padding(3, 0, 3, 3);
         panNrZamowienia.Name = "panNrZamowienia";
         panNrZamowienia.Padding = new Padding(3, 0, 3, 3);
         panNrZamowienia.Size = new Size(745, 38);
         panNrZamowienia.TabIndex = 2;
         panNrZamowienia.TabStop = false;
         panNrZamowienia.Tag = "1";
         // 
         // btnNrZamKlienta_Add
         // 
         this.btnNrZamKlienta_Add.CausesValidation = false;
         this.btnNrZamKlienta_Add.FlatAppearance.BorderSize = 0;
         this.btnNrZamKlienta_Add.FlatStyle = FlatStyle.Flat;
         this.btnNrZamKlienta_Add.Image = (Image)comp.GetObject("btnNrZamKlienta_Add.Image");
         this.btnNrZamKlienta_Add.ImageAlign = ContentAlignment.MiddleRight;
         this.btnNrZamKlienta_Add.Location = new Point(93, 10);
         this.btnNrZamKlienta_Add.Name = "btnNrZamKlienta_Add";
         this.btnNrZamKlienta_Add.Size = new Size(24, 23);
         this.btnNrZamKlienta_Add.TabIndex = 1;
         this.btnNrZamKlienta_Add.TabStop = false;
         this.btnNrZamKlienta_Add.Tag = "1";
         this.btnNrZamKlienta_Add.TextAlign = ContentAlignment.MiddleLeft;
         this.btnNrZamKlienta_Add.UseVisualStyleBackColor = true;
         this.btnNrZamKlienta_Add.Click += new System.EventHandler(this.btnNrZamKlienta_Add_Click);
         // 
         // tbZamDostawaNa
         // 
         this.tbZamDostawaNa.AutoSelectText = false;
         this.tbZamDostawaNa.BackColor = SystemColors.Control;
         this.tbZamDostawaNa.Enabled = false;
         this.tbZamDostawaNa.FocusedBackColor = Color.LemonChiffon;
         this.tbZamDostawaNa.FocusedForeColor = Color.Black;
         this.tbZamDostawaNa.Hint = null;
         this.tbZamDostawaNa.HintForeColor = Color.Gray;
         this.tbZamDostawaNa.Location = new Point(481, 11);
         this.tbZamDostawaNa.Name = "tbZamDostawaNa";
         this.tbZamDostawaNa.ReadOnly = true;
         this.tbZamDostawaNa.Size = new Size(83, 21);
         this.tbZamDostawaNa.TabIndex = 6;
         this.tbZamDostawaNa.TextAlign = HorizontalAlignment.Center;
         // 
         // lblZamDostawa
         // 
         this.lblZamDostawa.AutoSize = true;
         this.lblZamDostawa.Location = new Point(405, 13);
         this.lblZamDostawa.Name = "lblZamDostawa";
         this.lblZamDostawa.Size = new Size(70, 15);
         this.lblZamDostawa.TabIndex = 5;
         this.lblZamDostawa.Text = "dostawa na";
         // 
         // tbZamZDnia
         // 
         this.tbZamZDnia.AutoSelectText = false;
         this.tbZamZDnia.BackColor = SystemColors.Control;
         this.tbZamZDnia.Enabled = false;
         this.tbZamZDnia.FocusedBackColor = Color.LemonChiffon;
         this.tbZamZDnia.FocusedForeColor = Color.Black;
         this.tbZamZDnia.Hint = null;
         this.tbZamZDnia.HintForeColor = Color.Gray;
         this.tbZamZDnia.Location = new Point(312, 12);
         this.tbZamZDnia.Name = "tbZamZDnia";
         this.tbZamZDnia.ReadOnly = true;
         this.tbZamZDnia.Size = new Size(83, 21);
         this.tbZamZDnia.TabIndex = 4;
         this.tbZamZDnia.TextAlign = HorizontalAlignment.Center;
         // 
         // lblZamZDnia
         // 
         this.lblZamZDnia.AutoSize = true;
         this.lblZamZDnia.Location = new Point(266, 13);
         this.lblZamZDnia.Name = "lblZamZDnia";
         this.lblZamZDnia.Size = new Size(40, 15);
         this.lblZamZDnia.TabIndex = 3;
         this.lblZamZDnia.Text = "z dnia";
         // 
         // tbNrZamowienia
         // 
         this.tbNrZamowienia.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
         this.tbNrZamowienia.AllowNegativeSign = false;
         this.tbNrZamowienia.AutoSelectText = false;
         this.tbNrZamowienia.FocusedBackColor = Color.LemonChiffon;
         this.tbNrZamowienia.FocusedForeColor = Color.Black;
         this.tbNrZamowienia.Hint = null;
         this.tbNrZamowienia.HintForeColor = Color.Gray;
         this.tbNrZamowienia.Location = new Point(123, 12);
         this.tbNrZamowienia.Name = "tbNrZamowienia";
         this.tbNrZamowienia.Size = new Size(143, 21);
         this.tbNrZamowienia.TabIndex = 2;
         this.tbNrZamowienia.Tag = "1";
         // 
         // btnNrZamowienia
         // 
         this.btnNrZamowienia.CausesValidation = false;
         this.btnNrZamowienia.FlatAppearance.BorderSize = 0;
         this.btnNrZamowienia.FlatStyle = FlatStyle.Flat;
         this.btnNrZamowienia.Image = (Image)comp.GetObject("btnNrZamowienia.Image");
         this.btnNrZamowienia.ImageAlign = ContentAlignment.MiddleRight;
         this.btnNrZamowienia.Location = new Point(2, 10);
         this.btnNrZamowienia.Name = "btnNrZamowienia";
         this.btnNrZamowienia.Size = new Size(89, 23);
         this.btnNrZamowienia.TabIndex = 0;
         this.btnNrZamowienia.TabStop = false;
         this.btnNrZamowienia.Tag = "1";
         this.btnNrZamowienia.Text = "Nr zam. kl.";
         this.btnNrZamowienia.TextAlign = ContentAlignment.MiddleLeft;
         this.btnNrZamowienia.UseVisualStyleBackColor = true;
         this.btnNrZamowienia.Click += new System.EventHandler(this.btnNrZamowienia_Click);
         // 
         // gbWaga
         // 
         gbWaga.Controls.Add(this.tbWagaBrutto);
         gbWaga.Controls.Add(this.lblWagaBrutto);
         gbWaga.Controls.Add(this.tbWagaNetto);
         gbWaga.Controls.Add(this.lblWagaNetto);
         gbWaga.ForeColor = SystemColors.ControlText;
         gbWaga.Location = new Point(3, 560);
         gbWaga.Margin = new Padding(3, 0, 3, 3);
         gbWaga.Name = "gbWaga";
         gbWaga.Padding = new Padding(3, 0, 3, 3);
         gbWaga.Size = new Size(745, 38);
         gbWaga.TabIndex = 3;
         gbWaga.TabStop = false;
         gbWaga.Tag = "1";
         // 
         // tbWagaBrutto
         // 
         this.tbWagaBrutto.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
         this.tbWagaBrutto.AllowNegativeSign = false;
         this.tbWagaBrutto.AutoSelectText = false;
         this.tbWagaBrutto.FocusedBackColor = Color.LemonChiffon;
         this.tbWagaBrutto.FocusedForeColor = Color.Black;
         this.tbWagaBrutto.Hint = null;
         this.tbWagaBrutto.HintForeColor = Color.Gray;
         this.tbWagaBrutto.Location = new Point(353, 12);
         this.tbWagaBrutto.Name = "tbWagaBrutto";
         this.tbWagaBrutto.Size = new Size(84, 21);
         this.tbWagaBrutto.TabIndex = 24;
         this.tbWagaBrutto.Tag = "1";
         this.tbWagaBrutto.TextAlign = HorizontalAlignment.Right;
         // 
         // lblWagaBrutto
         // 
         this.lblWagaBrutto.AutoSize = true;
         this.lblWagaBrutto.Location = new Point(236, 15);
         this.lblWagaBrutto.Name = "lblWagaBrutto";
         this.lblWagaBrutto.Size = new Size(73, 15);
         this.lblWagaBrutto.TabIndex = 23;
         this.lblWagaBrutto.Text = "Waga brutto";
         // 
         // tbWagaNetto
         // 
         this.tbWagaNetto.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
         this.tbWagaNetto.AllowNegativeSign = false;
         this.tbWagaNetto.AutoSelectText = false;
         this.tbWagaNetto.FocusedBackColor = Color.LemonChiffon;
         this.tbWagaNetto.FocusedForeColor = Color.Black;
         this.tbWagaNetto.Hint = null;
         this.tbWagaNetto.HintForeColor = Color.Gray;
         this.tbWagaNetto.Location = new Point(123, 12);
         this.tbWagaNetto.Name = "tbWagaNetto";
         this.tbWagaNetto.Size = new Size(84, 21);
         this.tbWagaNetto.TabIndex = 22;
         this.tbWagaNetto.Tag = "1";
         this.tbWagaNetto.TextAlign = HorizontalAlignment.Right;
         // 
         // lblWagaNetto
         // 
         this.lblWagaNetto.AutoSize = true;
         this.lblWagaNetto.Location = new Point(6, 15);
         this.lblWagaNetto.Name = "lblWagaNetto";
         this.lblWagaNetto.Size = new Size(69, 15);
         this.lblWagaNetto.TabIndex = 21;
         this.lblWagaNetto.Text = "Waga netto";
         // 
         // gbDNW
         // 
         gbDNW.Controls.Add(this.cbProcCelna);
         gbDNW.Controls.Add(this.lblProcCelna);
         gbDNW.Controls.Add(this.cbTransTroj);
         gbDNW.Controls.Add(this.lblTransTroj);
         gbDNW.Controls.Add(this.lblDWMiejsce);
         gbDNW.Controls.Add(this.tbDWMiejsce);
         gbDNW.Controls.Add(this.cbKodDostawy);
         gbDNW.Controls.Add(this.lblKodDostawy);
         gbDNW.Controls.Add(this.cbKodTransportu);
         gbDNW.Controls.Add(this.lblKodTransportu);
         gbDNW.Controls.Add(this.cbKodTransakcji);
         gbDNW.Controls.Add(this.lblKodTransakcji);
         gbDNW.Location = new Point(1, 601);
         gbDNW.Margin = new Padding(1, 0, 1, 0);
         gbDNW.Name = "gbDNW";
         gbDNW.Size = new Size(747, 105);
         gbDNW.TabIndex = 4;
         gbDNW.TabStop = false;
         gbDNW.Tag = "1";
         gbDNW.Text = "Dostawa/nabycie wewnątrzwspólnotowe";
         // 
         // cbProcCelna
         // 
         this.cbProcCelna.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbProcCelna.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbProcCelna.FocusedBackColor = Color.LemonChiffon;
         this.cbProcCelna.FocusedForeColor = Color.Red;
         this.cbProcCelna.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbProcCelna.ForeColor = Color.Red;
         this.cbProcCelna.FormattingEnabled = true;
         this.cbProcCelna.Items.AddRange(new object[]{"nie","tak"});
         this.cbProcCelna.Location = new Point(422, 76);
         this.cbProcCelna.Name = "cbProcCelna";
         this.cbProcCelna.Size = new Size(173, 23);
         this.cbProcCelna.TabIndex = 11;
         this.cbProcCelna.Tag = "1";
         // 
         // lblProcCelna
         // 
         this.lblProcCelna.AutoSize = true;
         this.lblProcCelna.Location = new Point(332, 79);
         this.lblProcCelna.Name = "lblProcCelna";
         this.lblProcCelna.Size = new Size(68, 15);
         this.lblProcCelna.TabIndex = 10;
         this.lblProcCelna.Text = "Proc. celna";
         // 
         // cbTransTroj
         // 
         this.cbTransTroj.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbTransTroj.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbTransTroj.FocusedBackColor = Color.LemonChiffon;
         this.cbTransTroj.FocusedForeColor = Color.Red;
         this.cbTransTroj.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbTransTroj.ForeColor = Color.Red;
         this.cbTransTroj.FormattingEnabled = true;
         this.cbTransTroj.Items.AddRange(new object[]{"nie","tak"});
         this.cbTransTroj.Location = new Point(125, 76);
         this.cbTransTroj.Name = "cbTransTroj";
         this.cbTransTroj.Size = new Size(173, 23);
         this.cbTransTroj.TabIndex = 9;
         this.cbTransTroj.Tag = "1";
         // 
         // lblTransTroj
         // 
         this.lblTransTroj.AutoSize = true;
         this.lblTransTroj.Location = new Point(10, 79);
         this.lblTransTroj.Name = "lblTransTroj";
         this.lblTransTroj.Size = new Size(77, 15);
         this.lblTransTroj.TabIndex = 8;
         this.lblTransTroj.Text = "Trans. trójstr.";
         // 
         // lblDWMiejsce
         // 
         this.lblDWMiejsce.AutoSize = true;
         this.lblDWMiejsce.Location = new Point(332, 53);
         this.lblDWMiejsce.Name = "lblDWMiejsce";
         this.lblDWMiejsce.Size = new Size(50, 15);
         this.lblDWMiejsce.TabIndex = 6;
         this.lblDWMiejsce.Text = "Miejsce";
         // 
         // tbDWMiejsce
         // 
         this.tbDWMiejsce.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.tbDWMiejsce.AutoCompleteSource = AutoCompleteSource.CustomSource;
         this.tbDWMiejsce.AutoSelectText = false;
         this.tbDWMiejsce.FocusedBackColor = Color.LemonChiffon;
         this.tbDWMiejsce.FocusedForeColor = Color.Black;
         this.tbDWMiejsce.Hint = null;
         this.tbDWMiejsce.HintForeColor = Color.Gray;
         this.tbDWMiejsce.Location = new Point(422, 49);
         this.tbDWMiejsce.Name = "tbDWMiejsce";
         this.tbDWMiejsce.Size = new Size(200, 21);
         this.tbDWMiejsce.TabIndex = 7;
         this.tbDWMiejsce.Enter += new System.EventHandler(this.tbDWMiejsce_Enter);
         // 
         // cbKodDostawy
         // 
         this.cbKodDostawy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbKodDostawy.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbKodDostawy.FocusedBackColor = Color.LemonChiffon;
         this.cbKodDostawy.FocusedForeColor = Color.Black;
         this.cbKodDostawy.FormattingEnabled = true;
         this.cbKodDostawy.Location = new Point(126, 49);
         this.cbKodDostawy.Name = "cbKodDostawy";
         this.cbKodDostawy.Size = new Size(200, 22);
         this.cbKodDostawy.TabIndex = 5;
         this.cbKodDostawy.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDostawy_Validating);
         // 
         // lblKodDostawy
         // 
         this.lblKodDostawy.AutoSize = true;
         this.lblKodDostawy.Location = new Point(9, 54);
         this.lblKodDostawy.Name = "lblKodDostawy";
         this.lblKodDostawy.Size = new Size(76, 15);
         this.lblKodDostawy.TabIndex = 4;
         this.lblKodDostawy.Text = "Kod dostawy";
         // 
         // cbKodTransportu
         // 
         this.cbKodTransportu.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbKodTransportu.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbKodTransportu.FocusedBackColor = Color.LemonChiffon;
         this.cbKodTransportu.FocusedForeColor = Color.Black;
         this.cbKodTransportu.FormattingEnabled = true;
         this.cbKodTransportu.Location = new Point(422, 20);
         this.cbKodTransportu.Name = "cbKodTransportu";
         this.cbKodTransportu.Size = new Size(200, 22);
         this.cbKodTransportu.TabIndex = 3;
         this.cbKodTransportu.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodTransportu_Validating);
         // 
         // lblKodTransportu
         // 
         this.lblKodTransportu.AutoSize = true;
         this.lblKodTransportu.Location = new Point(332, 25);
         this.lblKodTransportu.Name = "lblKodTransportu";
         this.lblKodTransportu.Size = new Size(87, 15);
         this.lblKodTransportu.TabIndex = 2;
         this.lblKodTransportu.Text = "Kod transportu";
         // 
         // cbKodTransakcji
         // 
         this.cbKodTransakcji.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbKodTransakcji.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbKodTransakcji.FocusedBackColor = Color.LemonChiffon;
         this.cbKodTransakcji.FocusedForeColor = Color.Black;
         this.cbKodTransakcji.FormattingEnabled = true;
         this.cbKodTransakcji.Location = new Point(126, 20);
         this.cbKodTransakcji.Name = "cbKodTransakcji";
         this.cbKodTransakcji.Size = new Size(200, 22);
         this.cbKodTransakcji.TabIndex = 1;
         this.cbKodTransakcji.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodTransakcji_Validating);
         // 
         // lblKodTransakcji
         // 
         this.lblKodTransakcji.AutoSize = true;
         this.lblKodTransakcji.Location = new Point(9, 25);
         this.lblKodTransakcji.Name = "lblKodTransakcji";
         this.lblKodTransakcji.Size = new Size(84, 15);
         this.lblKodTransakcji.TabIndex = 0;
         this.lblKodTransakcji.Text = "Kod transakcji";
         // 
         // gbZaliczka
         // 
         gbZaliczka.Controls.Add(this.btnNrFaZalDel);
         gbZaliczka.Controls.Add(this.cbRozOst);
         gbZaliczka.Controls.Add(this.lblFakturaKoncowa);
         gbZaliczka.Controls.Add(this.tbDataPopZal);
         gbZaliczka.Controls.Add(this.label3);
         gbZaliczka.Controls.Add(this.tbNrFaZal);
         gbZaliczka.Controls.Add(this.btnFindFaZal);
         gbZaliczka.Controls.Add(this.dtpDataZaliczki);
         gbZaliczka.Controls.Add(this.lblDataZaliczki);
         gbZaliczka.Controls.Add(this.tbKwotaZaliczki);
         gbZaliczka.Controls.Add(this.lblKwotaZaliczki);
         gbZaliczka.ForeColor = SystemColors.ControlText;
         gbZaliczka.Location = new Point(3, 706);
         gbZaliczka.Margin = new Padding(3, 0, 3, 3);
         gbZaliczka.Name = "gbZaliczka";
         gbZaliczka.Padding = new Padding(3, 0, 3, 3);
         gbZaliczka.Size = new Size(745, 67);
         gbZaliczka.TabIndex = 5;
         gbZaliczka.TabStop = false;
         gbZaliczka.Tag = "1";
         // 
         // btnNrFaZalDel
         // 
         this.btnNrFaZalDel.CausesValidation = false;
         this.btnNrFaZalDel.FlatAppearance.BorderSize = 0;
         this.btnNrFaZalDel.FlatStyle = FlatStyle.Flat;
         this.btnNrFaZalDel.Image = (Image)comp.GetObject("btnNrFaZalDel.Image");
         this.btnNrFaZalDel.ImageAlign = ContentAlignment.MiddleRight;
         this.btnNrFaZalDel.Location = new Point(533, 38);
         this.btnNrFaZalDel.Name = "btnNrFaZalDel";
         this.btnNrFaZalDel.Size = new Size(24, 23);
         this.btnNrFaZalDel.TabIndex = 41;
         this.btnNrFaZalDel.TabStop = false;
         this.btnNrFaZalDel.Tag = "1";
         this.btnNrFaZalDel.TextAlign = ContentAlignment.MiddleLeft;
         this.btnNrFaZalDel.UseVisualStyleBackColor = true;
         this.btnNrFaZalDel.Click += new System.EventHandler(this.btnNrFaZalDel_Click);
         // 
         // cbRozOst
         // 
         this.cbRozOst.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbRozOst.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbRozOst.FocusedBackColor = Color.LemonChiffon;
         this.cbRozOst.FocusedForeColor = Color.Red;
         this.cbRozOst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbRozOst.ForeColor = Color.Red;
         this.cbRozOst.FormattingEnabled = true;
         this.cbRozOst.Items.AddRange(new object[]{"nie","tak"});
         this.cbRozOst.Location = new Point(652, 12);
         this.cbRozOst.Name = "cbRozOst";
         this.cbRozOst.Size = new Size(65, 23);
         this.cbRozOst.TabIndex = 40;
         this.cbRozOst.Tag = "1";
         // 
         // lblFakturaKoncowa
         // 
         this.lblFakturaKoncowa.AutoSize = true;
         this.lblFakturaKoncowa.Location = new Point(496, 15);
         this.lblFakturaKoncowa.Name = "lblFakturaKoncowa";
         this.lblFakturaKoncowa.Size = new Size(150, 15);
         this.lblFakturaKoncowa.TabIndex = 39;
         this.lblFakturaKoncowa.Text = "Faktura kończy rozliczenia";
         // 
         // tbDataPopZal
         // 
         this.tbDataPopZal.AutoSelectText = false;
         this.tbDataPopZal.BackColor = SystemColors.Control;
         this.tbDataPopZal.FocusedBackColor = Color.LemonChiffon;
         this.tbDataPopZal.FocusedForeColor = Color.Black;
         this.tbDataPopZal.Hint = null;
         this.tbDataPopZal.HintForeColor = Color.Gray;
         this.tbDataPopZal.Location = new Point(417, 40);
         this.tbDataPopZal.Name = "tbDataPopZal";
         this.tbDataPopZal.ReadOnly = true;
         this.tbDataPopZal.Size = new Size(110, 21);
         this.tbDataPopZal.TabIndex = 26;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new Point(371, 42);
         this.label3.Name = "label3";
         this.label3.Size = new Size(40, 15);
         this.label3.TabIndex = 25;
         this.label3.Text = "z dnia";
         // 
         // tbNrFaZal
         // 
         this.tbNrFaZal.AutoSelectText = false;
         this.tbNrFaZal.BackColor = SystemColors.Control;
         this.tbNrFaZal.FocusedBackColor = Color.LemonChiffon;
         this.tbNrFaZal.FocusedForeColor = Color.Black;
         this.tbNrFaZal.Hint = null;
         this.tbNrFaZal.HintForeColor = Color.Gray;
         this.tbNrFaZal.Location = new Point(125, 39);
         this.tbNrFaZal.Name = "tbNrFaZal";
         this.tbNrFaZal.ReadOnly = true;
         this.tbNrFaZal.Size = new Size(232, 21);
         this.tbNrFaZal.TabIndex = 24;
         this.tbNrFaZal.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrFaZal_Validating);
         this.tbNrFaZal.Validated += new System.EventHandler(this.tbNrFaZal_Validated);
         // 
         // btnFindFaZal
         // 
         this.btnFindFaZal.CausesValidation = false;
         this.btnFindFaZal.FlatAppearance.BorderSize = 0;
         this.btnFindFaZal.FlatStyle = FlatStyle.Flat;
         this.btnFindFaZal.Image = (Image)comp.GetObject("btnFindFaZal.Image");
         this.btnFindFaZal.ImageAlign = ContentAlignment.MiddleRight;
         this.btnFindFaZal.Location = new Point(3, 38);
         this.btnFindFaZal.Name = "btnFindFaZal";
         this.btnFindFaZal.Size = new Size(115, 23);
         this.btnFindFaZal.TabIndex = 23;
         this.btnFindFaZal.Text = "Pierwsza fa-zal.";
         this.btnFindFaZal.TextAlign = ContentAlignment.MiddleLeft;
         this.toolTip.SetToolTip(this.btnFindFaZal, "Wyszukaj ostatnią fakturę zaliczkową związaną z tą samą transakcją.\r\nJeżeli jest to pierwsza faktura zaliczkowa pozostaw puste.");
         this.btnFindFaZal.UseVisualStyleBackColor = true;
         this.btnFindFaZal.Click += new System.EventHandler(this.btnFindFaZal_Click);
         // 
         // dtpDataZaliczki
         // 
         this.dtpDataZaliczki.AllowNull = true;
         this.dtpDataZaliczki.CustomFormat = "dd-MM-yyyy";
         this.dtpDataZaliczki.Format = DateTimePickerFormat.Custom;
         this.dtpDataZaliczki.Location = new Point(333, 12);
         this.dtpDataZaliczki.Name = "dtpDataZaliczki";
         this.dtpDataZaliczki.ShowWeekNumbers = false;
         this.dtpDataZaliczki.Size = new Size(104, 21);
         this.dtpDataZaliczki.TabIndex = 22;
         this.dtpDataZaliczki.Value = new System.DateTime(2026, 11, 2, 0, 0, 0, 0);
         // 
         // lblDataZaliczki
         // 
         this.lblDataZaliczki.AutoSize = true;
         this.lblDataZaliczki.Location = new Point(256, 15);
         this.lblDataZaliczki.Name = "lblDataZaliczki";
         this.lblDataZaliczki.Size = new Size(40, 15);
         this.lblDataZaliczki.TabIndex = 21;
         this.lblDataZaliczki.Text = "z dnia";
         // 
         // tbKwotaZaliczki
         // 
         this.tbKwotaZaliczki.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
         this.tbKwotaZaliczki.AllowNegativeSign = false;
         this.tbKwotaZaliczki.AutoSelectText = false;
         this.tbKwotaZaliczki.FocusedBackColor = Color.LemonChiffon;
         this.tbKwotaZaliczki.FocusedForeColor = Color.Black;
         this.tbKwotaZaliczki.Hint = null;
         this.tbKwotaZaliczki.HintForeColor = Color.Gray;
         this.tbKwotaZaliczki.Location = new Point(124, 12);
         this.tbKwotaZaliczki.Name = "tbKwotaZaliczki";
         this.tbKwotaZaliczki.Size = new Size(117, 21);
         this.tbKwotaZaliczki.TabIndex = 20;
         this.tbKwotaZaliczki.TextAlign = HorizontalAlignment.Right;
         this.tbKwotaZaliczki.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwotaZaliczki_Validating);
         this.tbKwotaZaliczki.Validated += new System.EventHandler(this.tbKwotaZaliczki_Validated);
         // 
         // lblKwotaZaliczki
         // 
         this.lblKwotaZaliczki.AutoSize = true;
         this.lblKwotaZaliczki.Location = new Point(7, 15);
         this.lblKwotaZaliczki.Name = "lblKwotaZaliczki";
         this.lblKwotaZaliczki.Size = new Size(84, 15);
         this.lblKwotaZaliczki.TabIndex = 19;
         this.lblKwotaZaliczki.Text = "Kwota zaliczki";
         // 
         // gbPozostaleJPK
         // 
         gbPozostaleJPK.Controls.Add(this.cbTransferBonu);
         gbPozostaleJPK.Controls.Add(this.lblTransferBonu);
         gbPozostaleJPK.Location = new Point(1, 776);
         gbPozostaleJPK.Margin = new Padding(1, 0, 1, 0);
         gbPozostaleJPK.Name = "gbPozostaleJPK";
         gbPozostaleJPK.Size = new Size(747, 52);
         gbPozostaleJPK.TabIndex = 6;
         gbPozostaleJPK.TabStop = false;
         gbPozostaleJPK.Tag = "1";
         gbPozostaleJPK.Text = "Pozostałe oznaczenia dla JPKV7";
         // 
         // cbTransferBonu
         // 
         this.cbTransferBonu.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
         this.cbTransferBonu.AutoCompleteSource = AutoCompleteSource.ListItems;
         this.cbTransferBonu.FocusedBackColor = Color.LemonChiffon;
         this.cbTransferBonu.FocusedForeColor = Color.Red;
         this.cbTransferBonu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
         this.cbTransferBonu.ForeColor = Color.Red;
         this.cbTransferBonu.FormattingEnabled = true;
         this.cbTransferBonu.Items.AddRange(new object[]{"nie","tak"});
         this.cbTransferBonu.Location = new Point(127, 20);
         this.cbTransferBonu.Name = "cbTransferBonu";
         this.cbTransferBonu.Size = new Size(173, 23);
         this.cbTransferBonu.TabIndex = 11;
         this.cbTransferBonu.Tag = "1";
         // 
         // lblTransferBonu
         // 
         this.lblTransferBonu.AutoSize = true;
         this.lblTransferBonu.Location = new Point(12, 23);
         this.lblTransferBonu.Name = "lblTransferBonu";
         this.lblTransferBonu.Size = new Size(83, 15);
         this.lblTransferBonu.TabIndex = 10;
         this.lblTransferBonu.Text = "Transfer bonu";
         // 
         // gbOpis
         // 
         gbOpis.Controls.Add(this.tbOpis);
         gbOpis.ForeColor = SystemColors.ControlText;
         gbOpis.Location = new Point(3, 828);
         gbOpis.Margin = new Padding(3, 0, 3, 3);
         gbOpis.Name = "gbOpis";
         gbOpis.Size = new Size(745, 178);
         gbOpis.TabIndex = 7;
         gbOpis.TabStop = false;
         gbOpis.Tag = "1";
         gbOpis.Text = "Opis";
         // 
         // tbOpis
         // 
         this.tbOpis.AutoSelectText = false;
         this.tbOpis.ContextMenuStrip = cmsOpis;
         this.tbOpis.Dock = DockStyle.Fill;
         this.tbOpis.FocusedBackColor = Color.LemonChiffon;
         this.tbOpis.FocusedForeColor = Color.Black;
         this.tbOpis.Hint = null;
         this.tbOpis.HintForeColor = Color.Gray;
         this.tbOpis.Location = new Point(3, 17);
         this.tbOpis.Multiline = true;
         this.tbOpis.Name = "tbOpis";
         this.tbOpis.Size = new Size(739, 158);
         this.tbOpis.TabIndex = 0;
         this.tbOpis.Tag = "1";
         // 
         // cmsOpis
         // 
         this.cmsOpis.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.cmsOpis_ListaKorekt,this.cmsOpis_Wklej});
         this.cmsOpis.Name = "cmsOpis";
         this.cmsOpis.Size = new Size(178, 48);
         this.cmsOpis.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpis_Opening);
         // 
         // cmsOpis_ListaKorekt
         // 
         this.cmsOpis_ListaKorekt.Name = "cmsOpis_ListaKorekt";
         this.cmsOpis_ListaKorekt.Size = new Size(177, 22);
         this.cmsOpis_ListaKorekt.Text = "Lista korekt";
         this.cmsOpis_ListaKorekt.Click += new System.EventHandler(this.cmsOpis_ListaKorekt_Click);
         // 
         // cmsOpis_Wklej
         // 
         this.cmsOpis_Wklej.Name = "cmsOpis_Wklej";
         this.cmsOpis_Wklej.Size = new Size(177, 22);
         this.cmsOpis_Wklej.Text = "Wklej ze schowka";
         this.cmsOpis_Wklej.Click += new System.EventHandler(this.cmsOpis_Wklej_Click);
         // 
         // panel1
         // 
         panel1.Controls.Add(this.tbAktualizacja);
         panel1.Controls.Add(lblDataWprowadzenia);
         panel1.Controls.Add(this.tbUzytkownik);
         panel1.Controls.Add(lblWprowadzil);
      }

      #endregion
   }

} // namespace ElteTec
