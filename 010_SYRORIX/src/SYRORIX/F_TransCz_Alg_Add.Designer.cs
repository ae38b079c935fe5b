using gnCommonControls;
namespace SYRORIX
{
    partial class F_TransCz_Alg_Add
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCz_Alg_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grAlg = new System.Windows.Forms.GroupBox();
            this.chAlg0 = new System.Windows.Forms.RadioButton();
            this.chAlg2 = new System.Windows.Forms.RadioButton();
            this.chAlg1 = new System.Windows.Forms.RadioButton();
            this.chDecyzjami = new System.Windows.Forms.CheckBox();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.label10 = new System.Windows.Forms.Label();
            this.panGr = new System.Windows.Forms.Panel();
            this.cbGrupaSkladnikow = new gnCommonControls.gnComboBoxCtrlEx();
            this.lTypF = new System.Windows.Forms.Label();
            this.panTypWplaty = new System.Windows.Forms.Panel();
            this.cbTypWplaty = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.cbRejestr = new gnCommonControls.gnComboBoxCtrlEx();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypSprawozdania = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.cbTypWlasnosci = new gnCommonControls.gnComboBoxCtrlEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cbTypLokalu = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbKategoriaLokalu = new gnCommonControls.gnComboBoxCtrlEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cbBudynek = new gnCommonControls.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cbWspolnota = new gnCommonControls.gnComboBoxCtrlEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cbRejon = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panRejFK = new System.Windows.Forms.Panel();
            this.cbRejestrFK = new gnCommonControls.gnComboBoxCtrlEx();
            this.label15 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbOE = new gnCommonControls.gnTextBoxCtrl();
            this.btnOE = new System.Windows.Forms.Button();
            this.tbIDKontrahenta = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.cbROR = new gnCommonControls.gnComboBoxCtrlEx();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnTresc1 = new lanroVio.DropDownButton();
            this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTresc1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbStrona = new gnCommonControls.gnComboBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.btnKonto = new System.Windows.Forms.Button();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grAlg.SuspendLayout();
            this.panGr.SuspendLayout();
            this.panTypWplaty.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panRejFK.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cmsTresc.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panel6);
            this.flpHeader.Controls.Add(this.panGr);
            this.flpHeader.Controls.Add(this.panTypWplaty);
            this.flpHeader.Controls.Add(this.panel5);
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(814, 569);
            this.flpHeader.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.Controls.Add(this.grAlg);
            this.panel6.Controls.Add(this.chDecyzjami);
            this.panel6.Controls.Add(this.tbLp);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(770, 50);
            this.panel6.TabIndex = 3;
            // 
            // grAlg
            // 
            this.grAlg.Controls.Add(this.chAlg0);
            this.grAlg.Controls.Add(this.chAlg2);
            this.grAlg.Controls.Add(this.chAlg1);
            this.grAlg.Location = new System.Drawing.Point(394, 6);
            this.grAlg.Name = "grAlg";
            this.grAlg.Size = new System.Drawing.Size(306, 35);
            this.grAlg.TabIndex = 7;
            this.grAlg.TabStop = false;
            this.grAlg.Text = " Algorytm";
            // 
            // chAlg0
            // 
            this.chAlg0.AutoSize = true;
            this.chAlg0.Checked = true;
            this.chAlg0.Location = new System.Drawing.Point(84, 12);
            this.chAlg0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chAlg0.Name = "chAlg0";
            this.chAlg0.Size = new System.Drawing.Size(64, 21);
            this.chAlg0.TabIndex = 2;
            this.chAlg0.TabStop = true;
            this.chAlg0.Text = "Brutto";
            this.chAlg0.UseVisualStyleBackColor = true;
            // 
            // chAlg2
            // 
            this.chAlg2.AutoSize = true;
            this.chAlg2.Location = new System.Drawing.Point(240, 12);
            this.chAlg2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chAlg2.Name = "chAlg2";
            this.chAlg2.Size = new System.Drawing.Size(47, 21);
            this.chAlg2.TabIndex = 1;
            this.chAlg2.Text = "Vat";
            this.chAlg2.UseVisualStyleBackColor = true;
            // 
            // chAlg1
            // 
            this.chAlg1.AutoSize = true;
            this.chAlg1.Location = new System.Drawing.Point(169, 12);
            this.chAlg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chAlg1.Name = "chAlg1";
            this.chAlg1.Size = new System.Drawing.Size(60, 21);
            this.chAlg1.TabIndex = 0;
            this.chAlg1.Text = "Netto";
            this.chAlg1.UseVisualStyleBackColor = true;
            // 
            // chDecyzjami
            // 
            this.chDecyzjami.AutoSize = true;
            this.chDecyzjami.Location = new System.Drawing.Point(242, 18);
            this.chDecyzjami.Name = "chDecyzjami";
            this.chDecyzjami.Size = new System.Drawing.Size(91, 21);
            this.chDecyzjami.TabIndex = 6;
            this.chDecyzjami.Text = "Decyzjami";
            this.chDecyzjami.UseVisualStyleBackColor = true;
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(60, 16);
            this.tbLp.MaxLength = 30;
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(74, 23);
            this.tbLp.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "Lp";
            // 
            // panGr
            // 
            this.panGr.BackColor = System.Drawing.SystemColors.Control;
            this.panGr.Controls.Add(this.cbGrupaSkladnikow);
            this.panGr.Controls.Add(this.lTypF);
            this.panGr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panGr.Location = new System.Drawing.Point(3, 59);
            this.panGr.Name = "panGr";
            this.panGr.Size = new System.Drawing.Size(770, 30);
            this.panGr.TabIndex = 5;
            // 
            // cbGrupaSkladnikow
            // 
            this.cbGrupaSkladnikow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupaSkladnikow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupaSkladnikow.DisplayMemberColList = new string[0];
            this.cbGrupaSkladnikow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupaSkladnikow.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupaSkladnikow.FormattingEnabled = true;
            this.cbGrupaSkladnikow.Location = new System.Drawing.Point(140, 4);
            this.cbGrupaSkladnikow.Name = "cbGrupaSkladnikow";
            this.cbGrupaSkladnikow.Size = new System.Drawing.Size(499, 24);
            this.cbGrupaSkladnikow.TabIndex = 3;
            // 
            // lTypF
            // 
            this.lTypF.AutoSize = true;
            this.lTypF.Location = new System.Drawing.Point(14, 4);
            this.lTypF.Name = "lTypF";
            this.lTypF.Size = new System.Drawing.Size(120, 17);
            this.lTypF.TabIndex = 2;
            this.lTypF.Text = "Grupa składników";
            // 
            // panTypWplaty
            // 
            this.panTypWplaty.BackColor = System.Drawing.SystemColors.Control;
            this.panTypWplaty.Controls.Add(this.cbTypWplaty);
            this.panTypWplaty.Controls.Add(this.label1);
            this.panTypWplaty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panTypWplaty.Location = new System.Drawing.Point(3, 95);
            this.panTypWplaty.Name = "panTypWplaty";
            this.panTypWplaty.Size = new System.Drawing.Size(770, 30);
            this.panTypWplaty.TabIndex = 6;
            this.panTypWplaty.Visible = false;
            // 
            // cbTypWplaty
            // 
            this.cbTypWplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypWplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypWplaty.DisplayMemberColList = new string[0];
            this.cbTypWplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypWplaty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypWplaty.FormattingEnabled = true;
            this.cbTypWplaty.Location = new System.Drawing.Point(140, 1);
            this.cbTypWplaty.Name = "cbTypWplaty";
            this.cbTypWplaty.Size = new System.Drawing.Size(499, 24);
            this.cbTypWplaty.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Typ wpłaty";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.cbRejestr);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.cbTypSprawozdania);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.cbTypWlasnosci);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.cbTypLokalu);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.cbKategoriaLokalu);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.cbBudynek);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.cbWspolnota);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.cbRejon);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 131);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(770, 230);
            this.panel5.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(645, 197);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 17);
            this.label14.TabIndex = 18;
            this.label14.Text = "(z czynszów)";
            // 
            // cbRejestr
            // 
            this.cbRejestr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejestr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejestr.DisplayMemberColList = new string[0];
            this.cbRejestr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejestr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejestr.FormattingEnabled = true;
            this.cbRejestr.Location = new System.Drawing.Point(140, 194);
            this.cbRejestr.Name = "cbRejestr";
            this.cbRejestr.Size = new System.Drawing.Size(499, 24);
            this.cbRejestr.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 197);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 17);
            this.label12.TabIndex = 16;
            this.label12.Text = "Rejestr VAT";
            // 
            // cbTypSprawozdania
            // 
            this.cbTypSprawozdania.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypSprawozdania.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypSprawozdania.DisplayMemberColList = new string[0];
            this.cbTypSprawozdania.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypSprawozdania.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypSprawozdania.FormattingEnabled = true;
            this.cbTypSprawozdania.Location = new System.Drawing.Point(140, 166);
            this.cbTypSprawozdania.Name = "cbTypSprawozdania";
            this.cbTypSprawozdania.Size = new System.Drawing.Size(499, 24);
            this.cbTypSprawozdania.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 17);
            this.label11.TabIndex = 14;
            this.label11.Text = "Typ sprawozdania";
            // 
            // cbTypWlasnosci
            // 
            this.cbTypWlasnosci.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypWlasnosci.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypWlasnosci.DisplayMemberColList = new string[0];
            this.cbTypWlasnosci.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypWlasnosci.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypWlasnosci.FormattingEnabled = true;
            this.cbTypWlasnosci.Location = new System.Drawing.Point(140, 138);
            this.cbTypWlasnosci.Name = "cbTypWlasnosci";
            this.cbTypWlasnosci.Size = new System.Drawing.Size(499, 24);
            this.cbTypWlasnosci.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "Typ własności";
            // 
            // cbTypLokalu
            // 
            this.cbTypLokalu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypLokalu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypLokalu.DisplayMemberColList = new string[0];
            this.cbTypLokalu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypLokalu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypLokalu.FormattingEnabled = true;
            this.cbTypLokalu.Location = new System.Drawing.Point(140, 110);
            this.cbTypLokalu.Name = "cbTypLokalu";
            this.cbTypLokalu.Size = new System.Drawing.Size(499, 24);
            this.cbTypLokalu.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Typ lokalu";
            // 
            // cbKategoriaLokalu
            // 
            this.cbKategoriaLokalu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKategoriaLokalu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKategoriaLokalu.DisplayMemberColList = new string[0];
            this.cbKategoriaLokalu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKategoriaLokalu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKategoriaLokalu.FormattingEnabled = true;
            this.cbKategoriaLokalu.Location = new System.Drawing.Point(140, 82);
            this.cbKategoriaLokalu.Name = "cbKategoriaLokalu";
            this.cbKategoriaLokalu.Size = new System.Drawing.Size(499, 24);
            this.cbKategoriaLokalu.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Kategoria lokalu";
            // 
            // cbBudynek
            // 
            this.cbBudynek.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBudynek.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBudynek.DisplayMemberColList = new string[0];
            this.cbBudynek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbBudynek.FocusedForeColor = System.Drawing.Color.Black;
            this.cbBudynek.FormattingEnabled = true;
            this.cbBudynek.Location = new System.Drawing.Point(140, 55);
            this.cbBudynek.Name = "cbBudynek";
            this.cbBudynek.Size = new System.Drawing.Size(499, 24);
            this.cbBudynek.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Budynek";
            // 
            // cbWspolnota
            // 
            this.cbWspolnota.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWspolnota.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWspolnota.DisplayMemberColList = new string[0];
            this.cbWspolnota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWspolnota.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWspolnota.FormattingEnabled = true;
            this.cbWspolnota.Location = new System.Drawing.Point(140, 28);
            this.cbWspolnota.Name = "cbWspolnota";
            this.cbWspolnota.Size = new System.Drawing.Size(499, 24);
            this.cbWspolnota.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Wspólnota";
            // 
            // cbRejon
            // 
            this.cbRejon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejon.DisplayMemberColList = new string[0];
            this.cbRejon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejon.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejon.FormattingEnabled = true;
            this.cbRejon.Location = new System.Drawing.Point(140, 1);
            this.cbRejon.Name = "cbRejon";
            this.cbRejon.Size = new System.Drawing.Size(499, 24);
            this.cbRejon.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Rejon";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panRejFK);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(1, 364);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(772, 191);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Wpisać w FK";
            // 
            // panRejFK
            // 
            this.panRejFK.BackColor = System.Drawing.SystemColors.Control;
            this.panRejFK.Controls.Add(this.cbRejestrFK);
            this.panRejFK.Controls.Add(this.label15);
            this.panRejFK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panRejFK.Location = new System.Drawing.Point(3, 158);
            this.panRejFK.Name = "panRejFK";
            this.panRejFK.Size = new System.Drawing.Size(766, 30);
            this.panRejFK.TabIndex = 7;
            this.panRejFK.Visible = false;
            // 
            // cbRejestrFK
            // 
            this.cbRejestrFK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejestrFK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejestrFK.DisplayMemberColList = new string[0];
            this.cbRejestrFK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejestrFK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejestrFK.FormattingEnabled = true;
            this.cbRejestrFK.Location = new System.Drawing.Point(161, 4);
            this.cbRejestrFK.Name = "cbRejestrFK";
            this.cbRejestrFK.Size = new System.Drawing.Size(499, 24);
            this.cbRejestrFK.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 17);
            this.label15.TabIndex = 2;
            this.label15.Text = "Rejestr VAT w FK";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbOE);
            this.panel4.Controls.Add(this.btnOE);
            this.panel4.Controls.Add(this.tbIDKontrahenta);
            this.panel4.Controls.Add(this.btnKontrahent);
            this.panel4.Controls.Add(this.cbROR);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 81);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(766, 72);
            this.panel4.TabIndex = 4;
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOE.Location = new System.Drawing.Point(499, 36);
            this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(217, 26);
            this.tbOE.TabIndex = 5;
            // 
            // btnOE
            // 
            this.btnOE.CausesValidation = false;
            this.btnOE.FlatAppearance.BorderSize = 0;
            this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
            this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOE.Location = new System.Drawing.Point(330, 36);
            this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOE.Name = "btnOE";
            this.btnOE.Size = new System.Drawing.Size(163, 28);
            this.btnOE.TabIndex = 4;
            this.btnOE.TabStop = false;
            this.btnOE.Text = "Obiekt ewidencyjny";
            this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOE.UseVisualStyleBackColor = true;
            // 
            // tbIDKontrahenta
            // 
            this.tbIDKontrahenta.AutoSelectText = false;
            this.tbIDKontrahenta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDKontrahenta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDKontrahenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbIDKontrahenta, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbIDKontrahenta.Location = new System.Drawing.Point(161, 36);
            this.tbIDKontrahenta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbIDKontrahenta.Name = "tbIDKontrahenta";
            this.tbIDKontrahenta.Size = new System.Drawing.Size(146, 26);
            this.tbIDKontrahenta.TabIndex = 3;
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(8, 36);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(138, 28);
            this.btnKontrahent.TabIndex = 2;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "ID Kontrahenta";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            // 
            // cbROR
            // 
            this.cbROR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbROR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbROR.DisplayMemberColList = new string[0];
            this.cbROR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbROR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbROR.FocusedForeColor = System.Drawing.Color.Black;
            this.cbROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbROR.FormattingEnabled = true;
            this.cbROR.Location = new System.Drawing.Point(161, 8);
            this.cbROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbROR.Name = "cbROR";
            this.cbROR.Size = new System.Drawing.Size(524, 24);
            this.cbROR.TabIndex = 1;
            this.cbROR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbROR_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(13, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = "Symbol ROR";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnTresc1);
            this.panel2.Controls.Add(this.tbTresc);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 52);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 29);
            this.panel2.TabIndex = 2;
            // 
            // btnTresc1
            // 
            this.btnTresc1.Location = new System.Drawing.Point(669, -1);
            this.btnTresc1.Menu = this.cmsTresc;
            this.btnTresc1.Name = "btnTresc1";
            this.btnTresc1.Size = new System.Drawing.Size(47, 23);
            this.btnTresc1.TabIndex = 3;
            this.btnTresc1.Text = "<";
            this.btnTresc1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTresc1.UseVisualStyleBackColor = true;
            // 
            // cmsTresc
            // 
            this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc1,
            this.cmsTresc2,
            this.cmsTresc3,
            this.cmsTresc4,
            this.cmsTresc5});
            this.cmsTresc.Name = "cmsCeny";
            this.cmsTresc.Size = new System.Drawing.Size(470, 114);
            // 
            // cmsTresc1
            // 
            this.cmsTresc1.Name = "cmsTresc1";
            this.cmsTresc1.Size = new System.Drawing.Size(469, 22);
            this.cmsTresc1.Tag = "%Decyzja";
            this.cmsTresc1.Text = "%Decyzja - numer decyzji";
            this.cmsTresc1.Click += new System.EventHandler(this.cmsTresc_Item_Click);
            // 
            // cmsTresc2
            // 
            this.cmsTresc2.Name = "cmsTresc2";
            this.cmsTresc2.Size = new System.Drawing.Size(469, 22);
            this.cmsTresc2.Tag = "%Najemca";
            this.cmsTresc2.Text = "%Najemca - naza najemcy";
            this.cmsTresc2.Click += new System.EventHandler(this.cmsTresc_Item_Click);
            // 
            // cmsTresc3
            // 
            this.cmsTresc3.Name = "cmsTresc3";
            this.cmsTresc3.Size = new System.Drawing.Size(469, 22);
            this.cmsTresc3.Tag = "%INrFaktury";
            this.cmsTresc3.Text = "%INrFaktury - numer faktury (okres sprawozdaczy dla wymiarów lub wpłat)";
            this.cmsTresc3.Click += new System.EventHandler(this.cmsTresc_Item_Click);
            // 
            // cmsTresc4
            // 
            this.cmsTresc4.Name = "cmsTresc4";
            this.cmsTresc4.Size = new System.Drawing.Size(469, 22);
            this.cmsTresc4.Tag = "%Kontrahent";
            this.cmsTresc4.Text = "%Kontrahent - symbol -  nazwa kontrahenta";
            this.cmsTresc4.Click += new System.EventHandler(this.cmsTresc_Item_Click);
            // 
            // cmsTresc5
            // 
            this.cmsTresc5.Name = "cmsTresc5";
            this.cmsTresc5.Size = new System.Drawing.Size(469, 22);
            this.cmsTresc5.Text = "- oraz dowolny tekst";
            // 
            // tbTresc
            // 
            this.tbTresc.AutoSelectText = false;
            this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTresc.Location = new System.Drawing.Point(114, 2);
            this.tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(546, 23);
            this.tbTresc.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(9, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Treść dekretu";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbStrona);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbKonto);
            this.panel1.Controls.Add(this.btnKonto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 33);
            this.panel1.TabIndex = 0;
            // 
            // cbStrona
            // 
            this.cbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStrona.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStrona.FormattingEnabled = true;
            this.cbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStrona.Location = new System.Drawing.Point(647, 1);
            this.cbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStrona.Name = "cbStrona";
            this.cbStrona.Size = new System.Drawing.Size(69, 28);
            this.cbStrona.TabIndex = 4;
            this.cbStrona.Validating += new System.ComponentModel.CancelEventHandler(this.cbStrona_Validating);
            this.cbStrona.Validated += new System.EventHandler(this.cbStrona_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(588, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Strona";
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(114, 4);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(406, 26);
            this.tbKonto.TabIndex = 1;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(8, 4);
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
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(814, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 599);
            this.panKeys.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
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
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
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
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 569);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(814, 30);
            this.panBottom.TabIndex = 1;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_TransCz_Alg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(929, 599);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransCz_Alg_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy transmisji -  dodawanie/edycja pozycji";
            this.Shown += new System.EventHandler(this.F_TransCz_Alg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCz_Alg_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grAlg.ResumeLayout(false);
            this.grAlg.PerformLayout();
            this.panGr.ResumeLayout(false);
            this.panGr.PerformLayout();
            this.panTypWplaty.ResumeLayout(false);
            this.panTypWplaty.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panRejFK.ResumeLayout(false);
            this.panRejFK.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.cmsTresc.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private gnComboBoxCtrl cbStrona;
        private System.Windows.Forms.Label label3;
        private gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.Panel panel2;
        private gnTextBoxCtrl tbTresc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private gnComboBoxCtrlEx cbROR;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc1;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc2;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc3;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox chDecyzjami;
        private gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panGr;
        private gnComboBoxCtrlEx cbGrupaSkladnikow;
        private System.Windows.Forms.Label lTypF;
        private System.Windows.Forms.Panel panTypWplaty;
        private gnComboBoxCtrlEx cbTypWplaty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grAlg;
        private System.Windows.Forms.RadioButton chAlg0;
        private System.Windows.Forms.RadioButton chAlg2;
        private System.Windows.Forms.RadioButton chAlg1;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc5;
        private lanroVio.DropDownButton btnTresc1;
        private System.Windows.Forms.Panel panel5;
        private gnComboBoxCtrlEx cbTypLokalu;
        private System.Windows.Forms.Label label7;
        private gnComboBoxCtrlEx cbKategoriaLokalu;
        private System.Windows.Forms.Label label6;
        private gnComboBoxCtrlEx cbBudynek;
        private System.Windows.Forms.Label label5;
        private gnComboBoxCtrlEx cbWspolnota;
        private System.Windows.Forms.Label label4;
        private gnComboBoxCtrlEx cbRejon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label14;
        private gnComboBoxCtrlEx cbRejestr;
        private System.Windows.Forms.Label label12;
        private gnComboBoxCtrlEx cbTypSprawozdania;
        private System.Windows.Forms.Label label11;
        private gnComboBoxCtrlEx cbTypWlasnosci;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panRejFK;
        private gnComboBoxCtrlEx cbRejestrFK;
        private System.Windows.Forms.Label label15;
        private gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnOE;
        private gnTextBoxCtrl tbIDKontrahenta;
        private System.Windows.Forms.Button btnKontrahent;
    }
}
