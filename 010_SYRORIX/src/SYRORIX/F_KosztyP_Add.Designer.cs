namespace SYRORIX
{
    partial class F_KosztyP_Add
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label17;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyP_Add));
            this.panKl = new System.Windows.Forms.Panel();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.panJK = new System.Windows.Forms.Panel();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panKoszt = new System.Windows.Forms.Panel();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.cbKoszt = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.lblKontr = new System.Windows.Forms.Label();
            this.panPrzedstawiciel = new System.Windows.Forms.Panel();
            this.tbPrzedstawiciel = new gnCommonControls.gnTextBoxCtrl();
            this.btnPrzedstawiciel = new System.Windows.Forms.Button();
            this.lblPrzedstawiciel = new System.Windows.Forms.Label();
            this.panRegion = new System.Windows.Forms.Panel();
            this.cbRegion = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.panDystrybutor = new System.Windows.Forms.Panel();
            this.tbDystrybutor = new gnCommonControls.gnTextBoxCtrl();
            this.btnDystrybutor = new System.Windows.Forms.Button();
            this.lblDystrybutor = new System.Windows.Forms.Label();
            this.panZlecenie = new System.Windows.Forms.Panel();
            this.tbZlecenie = new gnCommonControls.gnTextBoxCtrl();
            this.btnZlecenie = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            label4 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            this.panKl.SuspendLayout();
            this.panJK.SuspendLayout();
            this.panKoszt.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.panPrzedstawiciel.SuspendLayout();
            this.panRegion.SuspendLayout();
            this.panDystrybutor.SuspendLayout();
            this.panZlecenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(310, 541);
            label4.Name = "lblUzytkownik";
            label4.Size = new System.Drawing.Size(35, 13);
            label4.TabIndex = 9;
            label4.Text = "przez:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(55, 541);
            label17.Name = "lblAktualizacja";
            label17.Size = new System.Drawing.Size(67, 13);
            label17.TabIndex = 7;
            label17.Text = "Aktualizacja:";
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.lbl2);
            this.panKl.Controls.Add(this.lbl1);
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKl.Location = new System.Drawing.Point(0, 0);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(736, 84);
            this.panKl.TabIndex = 11;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl2.Location = new System.Drawing.Point(12, 39);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(27, 15);
            this.lbl2.TabIndex = 1;
            this.lbl2.Text = "lbl2";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl1.Location = new System.Drawing.Point(12, 13);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(27, 15);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "lbl1";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(628, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 3;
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
            this.btnSave.Location = new System.Drawing.Point(628, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(356, 538);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 20);
            this.tbUzytkownik.TabIndex = 10;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(136, 538);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 20);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // panJK
            // 
            this.panJK.Controls.Add(this.cbJedn);
            this.panJK.Controls.Add(this.label1);
            this.panJK.Dock = System.Windows.Forms.DockStyle.Top;
            this.panJK.Location = new System.Drawing.Point(0, 84);
            this.panJK.Name = "panJK";
            this.panJK.Size = new System.Drawing.Size(736, 43);
            this.panJK.TabIndex = 0;
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(119, 9);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(425, 24);
            this.cbJedn.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jednostka";
            // 
            // panKoszt
            // 
            this.panKoszt.Controls.Add(this.tbKwota);
            this.panKoszt.Controls.Add(this.lblNazwa);
            this.panKoszt.Controls.Add(this.cbKoszt);
            this.panKoszt.Controls.Add(this.label2);
            this.panKoszt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKoszt.Location = new System.Drawing.Point(0, 127);
            this.panKoszt.Name = "panKoszt";
            this.panKoszt.Size = new System.Drawing.Size(736, 73);
            this.panKoszt.TabIndex = 1;
            // 
            // tbKwota
            // 
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(119, 40);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(132, 23);
            this.tbKwota.TabIndex = 3;
            this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(12, 47);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(79, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Kwota kosztu";
            // 
            // cbKoszt
            // 
            this.cbKoszt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKoszt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKoszt.DisplayMemberColList = new string[0];
            this.cbKoszt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKoszt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKoszt.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKoszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKoszt.FormattingEnabled = true;
            this.cbKoszt.Location = new System.Drawing.Point(119, 9);
            this.cbKoszt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbKoszt.MaxDropDownItems = 20;
            this.cbKoszt.MaxLength = 3;
            this.cbKoszt.Name = "cbKoszt";
            this.cbKoszt.Size = new System.Drawing.Size(425, 24);
            this.cbKoszt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Koszt";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontrahent.Location = new System.Drawing.Point(0, 200);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(736, 66);
            this.panKontrahent.TabIndex = 2;
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Location = new System.Drawing.Point(132, 11);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(316, 23);
            this.tbKontr.TabIndex = 1;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(8, 7);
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
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Location = new System.Drawing.Point(18, 40);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(100, 13);
            this.lblKontr.TabIndex = 2;
            this.lblKontr.Text = "Nazwa kontrahenta";
            // 
            // panPrzedstawiciel
            // 
            this.panPrzedstawiciel.Controls.Add(this.tbPrzedstawiciel);
            this.panPrzedstawiciel.Controls.Add(this.btnPrzedstawiciel);
            this.panPrzedstawiciel.Controls.Add(this.lblPrzedstawiciel);
            this.panPrzedstawiciel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPrzedstawiciel.Location = new System.Drawing.Point(0, 266);
            this.panPrzedstawiciel.Name = "panPrzedstawiciel";
            this.panPrzedstawiciel.Size = new System.Drawing.Size(736, 66);
            this.panPrzedstawiciel.TabIndex = 3;
            // 
            // tbPrzedstawiciel
            // 
            this.tbPrzedstawiciel.AutoSelectText = false;
            this.tbPrzedstawiciel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPrzedstawiciel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzedstawiciel.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzedstawiciel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPrzedstawiciel.Location = new System.Drawing.Point(132, 11);
            this.tbPrzedstawiciel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbPrzedstawiciel.Name = "tbPrzedstawiciel";
            this.tbPrzedstawiciel.Size = new System.Drawing.Size(316, 23);
            this.tbPrzedstawiciel.TabIndex = 1;
            this.tbPrzedstawiciel.Leave += new System.EventHandler(this.tbPrzedstawiciel_Leave);
            // 
            // btnPrzedstawiciel
            // 
            this.btnPrzedstawiciel.CausesValidation = false;
            this.btnPrzedstawiciel.FlatAppearance.BorderSize = 0;
            this.btnPrzedstawiciel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrzedstawiciel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrzedstawiciel.Image = ((System.Drawing.Image)(resources.GetObject("btnPrzedstawiciel.Image")));
            this.btnPrzedstawiciel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrzedstawiciel.Location = new System.Drawing.Point(8, 7);
            this.btnPrzedstawiciel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrzedstawiciel.Name = "btnPrzedstawiciel";
            this.btnPrzedstawiciel.Size = new System.Drawing.Size(110, 28);
            this.btnPrzedstawiciel.TabIndex = 0;
            this.btnPrzedstawiciel.TabStop = false;
            this.btnPrzedstawiciel.Text = "&Przedstawiciel";
            this.btnPrzedstawiciel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrzedstawiciel.UseVisualStyleBackColor = true;
            this.btnPrzedstawiciel.Click += new System.EventHandler(this.btnPrzedstawiciel_Click);
            // 
            // lblPrzedstawiciel
            // 
            this.lblPrzedstawiciel.AutoSize = true;
            this.lblPrzedstawiciel.Location = new System.Drawing.Point(18, 40);
            this.lblPrzedstawiciel.Name = "lblPrzedstawiciel";
            this.lblPrzedstawiciel.Size = new System.Drawing.Size(115, 13);
            this.lblPrzedstawiciel.TabIndex = 2;
            this.lblPrzedstawiciel.Text = "Nazwa przedstawiciela";
            // 
            // panRegion
            // 
            this.panRegion.Controls.Add(this.cbRegion);
            this.panRegion.Controls.Add(this.label3);
            this.panRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRegion.Location = new System.Drawing.Point(0, 332);
            this.panRegion.Name = "panRegion";
            this.panRegion.Size = new System.Drawing.Size(736, 43);
            this.panRegion.TabIndex = 4;
            // 
            // cbRegion
            // 
            this.cbRegion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRegion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRegion.DisplayMemberColList = new string[0];
            this.cbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegion.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRegion.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRegion.FormattingEnabled = true;
            this.cbRegion.Location = new System.Drawing.Point(132, 11);
            this.cbRegion.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbRegion.MaxDropDownItems = 20;
            this.cbRegion.MaxLength = 3;
            this.cbRegion.Name = "cbRegion";
            this.cbRegion.Size = new System.Drawing.Size(425, 24);
            this.cbRegion.TabIndex = 1;
            this.cbRegion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRegion_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Region";
            // 
            // panDystrybutor
            // 
            this.panDystrybutor.Controls.Add(this.tbDystrybutor);
            this.panDystrybutor.Controls.Add(this.btnDystrybutor);
            this.panDystrybutor.Controls.Add(this.lblDystrybutor);
            this.panDystrybutor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDystrybutor.Location = new System.Drawing.Point(0, 375);
            this.panDystrybutor.Name = "panDystrybutor";
            this.panDystrybutor.Size = new System.Drawing.Size(736, 66);
            this.panDystrybutor.TabIndex = 5;
            // 
            // tbDystrybutor
            // 
            this.tbDystrybutor.AutoSelectText = false;
            this.tbDystrybutor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDystrybutor.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDystrybutor.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDystrybutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDystrybutor.Location = new System.Drawing.Point(132, 11);
            this.tbDystrybutor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDystrybutor.Name = "tbDystrybutor";
            this.tbDystrybutor.Size = new System.Drawing.Size(316, 23);
            this.tbDystrybutor.TabIndex = 1;
            this.tbDystrybutor.Leave += new System.EventHandler(this.tbDystrybutor_Leave);
            // 
            // btnDystrybutor
            // 
            this.btnDystrybutor.CausesValidation = false;
            this.btnDystrybutor.FlatAppearance.BorderSize = 0;
            this.btnDystrybutor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDystrybutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDystrybutor.Image = ((System.Drawing.Image)(resources.GetObject("btnDystrybutor.Image")));
            this.btnDystrybutor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDystrybutor.Location = new System.Drawing.Point(8, 7);
            this.btnDystrybutor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDystrybutor.Name = "btnDystrybutor";
            this.btnDystrybutor.Size = new System.Drawing.Size(110, 28);
            this.btnDystrybutor.TabIndex = 0;
            this.btnDystrybutor.TabStop = false;
            this.btnDystrybutor.Text = "&Dystrybutor";
            this.btnDystrybutor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDystrybutor.UseVisualStyleBackColor = true;
            this.btnDystrybutor.Click += new System.EventHandler(this.btnDystrybutor_Click);
            // 
            // lblDystrybutor
            // 
            this.lblDystrybutor.AutoSize = true;
            this.lblDystrybutor.Location = new System.Drawing.Point(18, 40);
            this.lblDystrybutor.Name = "lblDystrybutor";
            this.lblDystrybutor.Size = new System.Drawing.Size(100, 13);
            this.lblDystrybutor.TabIndex = 2;
            this.lblDystrybutor.Text = "Nazwa dystrybutora";
            // 
            // panZlecenie
            // 
            this.panZlecenie.Controls.Add(this.tbZlecenie);
            this.panZlecenie.Controls.Add(this.btnZlecenie);
            this.panZlecenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZlecenie.Location = new System.Drawing.Point(0, 441);
            this.panZlecenie.Name = "panZlecenie";
            this.panZlecenie.Size = new System.Drawing.Size(736, 43);
            this.panZlecenie.TabIndex = 6;
            // 
            // tbZlecenie
            // 
            this.tbZlecenie.AutoSelectText = false;
            this.tbZlecenie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbZlecenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZlecenie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZlecenie.Location = new System.Drawing.Point(132, 11);
            this.tbZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbZlecenie.Name = "tbZlecenie";
            this.tbZlecenie.Size = new System.Drawing.Size(316, 23);
            this.tbZlecenie.TabIndex = 1;
            // 
            // btnZlecenie
            // 
            this.btnZlecenie.CausesValidation = false;
            this.btnZlecenie.FlatAppearance.BorderSize = 0;
            this.btnZlecenie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZlecenie.Image = ((System.Drawing.Image)(resources.GetObject("btnZlecenie.Image")));
            this.btnZlecenie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZlecenie.Location = new System.Drawing.Point(8, 7);
            this.btnZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnZlecenie.Name = "btnZlecenie";
            this.btnZlecenie.Size = new System.Drawing.Size(110, 28);
            this.btnZlecenie.TabIndex = 0;
            this.btnZlecenie.TabStop = false;
            this.btnZlecenie.Text = "&Zlecenie";
            this.btnZlecenie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZlecenie.UseVisualStyleBackColor = true;
            this.btnZlecenie.Click += new System.EventHandler(this.btnZlecenie_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_KosztyP_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 570);
            this.Controls.Add(this.panZlecenie);
            this.Controls.Add(this.panDystrybutor);
            this.Controls.Add(this.panRegion);
            this.Controls.Add(this.panPrzedstawiciel);
            this.Controls.Add(this.panKontrahent);
            this.Controls.Add(this.panKoszt);
            this.Controls.Add(this.panJK);
            this.Controls.Add(label4);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label17);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.panKl);
            this.Name = "F_KosztyP_Add";
            this.Text = "Ewidencja pozabilansowa kosztów   dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KosztyP_Add_Load);
            this.Shown += new System.EventHandler(this.F_KosztyP_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyP_Add_KeyDown);
            this.panKl.ResumeLayout(false);
            this.panKl.PerformLayout();
            this.panJK.ResumeLayout(false);
            this.panJK.PerformLayout();
            this.panKoszt.ResumeLayout(false);
            this.panKoszt.PerformLayout();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.panPrzedstawiciel.ResumeLayout(false);
            this.panPrzedstawiciel.PerformLayout();
            this.panRegion.ResumeLayout(false);
            this.panRegion.PerformLayout();
            this.panDystrybutor.ResumeLayout(false);
            this.panDystrybutor.PerformLayout();
            this.panZlecenie.ResumeLayout(false);
            this.panZlecenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Panel panJK;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Panel panKoszt;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnComboBoxCtrlEx cbKoszt;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Panel panKontrahent;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.Label lblKontr;
        private System.Windows.Forms.Panel panPrzedstawiciel;
        private gnCommonControls.gnTextBoxCtrl tbPrzedstawiciel;
        private System.Windows.Forms.Button btnPrzedstawiciel;
        private System.Windows.Forms.Label lblPrzedstawiciel;
        private System.Windows.Forms.Panel panRegion;
        private gnCommonControls.gnComboBoxCtrlEx cbRegion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panDystrybutor;
        private gnCommonControls.gnTextBoxCtrl tbDystrybutor;
        private System.Windows.Forms.Button btnDystrybutor;
        private System.Windows.Forms.Label lblDystrybutor;
        private System.Windows.Forms.Panel panZlecenie;
        private gnCommonControls.gnTextBoxCtrl tbZlecenie;
        private System.Windows.Forms.Button btnZlecenie;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
