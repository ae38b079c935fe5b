using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_OB_JPK_V7 : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (F_OB_JPK_V7));
            gbTransmisjaRejestrow = new GroupBox ();
            label4 = new Label ();
            ch67 = new CheckBox ();
            label3 = new Label ();
            ch66 = new CheckBox ();
            ch65 = new CheckBox ();
            ch63 = new CheckBox ();
            ch64 = new CheckBox ();
            btnSaveItDB = new Button ();
            groupBox3 = new GroupBox ();
            label2 = new Label ();
            ch62 = new RadioButton ();
            ch59 = new RadioButton ();
            ch58 = new RadioButton ();
            ch57 = new RadioButton ();
            ch56 = new RadioButton ();
            ch55 = new RadioButton ();
            btnExit = new Button ();
            btnSave = new Button ();
            groupBox2 = new GroupBox ();
            lblJednostka = new Label ();
            groupBox1 = new GroupBox ();
            label6 = new Label ();
            lblRok = new Label ();
            lblMiesiac = new Label ();
            gbCelZlozenia = new GroupBox ();
            label1 = new Label ();
            rbKorektaEw = new RadioButton ();
            rbKorektaDek = new RadioButton ();
            rbKorekta = new RadioButton ();
            rbZlozenie = new RadioButton ();
            gbTyp = new GroupBox ();
            rb7K = new RadioButton ();
            rb7M = new RadioButton ();
            lblGwiazdkaInfo = new Label ();
            gbOgraniczenieKlientow = new GroupBox ();
            lblZrzeszenie = new Label ();
            lblObszar = new Label ();
            lblKanal = new Label ();
            lblGrupa = new Label ();
            lblAkronim = new Label ();
            gbSprzedaz = new GroupBox ();
            btnFindMag = new Button ();
            btnRemoveMag = new Button ();
            lblTypDok = new Label ();
            lblMagazyn = new Label ();
            lblWersjaJPK = new Label ();
            pbProgress = new ProgressBar ();
            errorProv = new ErrorProvider (components);
            ch540 = new RadioButton ();
            ch560 = new RadioButton ();
            lblP660 = new Label ();
            ch660 = new CheckBox ();
            p61 = new gnCommonControls.gnTextBoxCtrl ();
            cbJK = new gnCommonControls.gnComboBoxCtrlEx ();
            tbKwota = new gnCommonControls.gnTextBoxCtrl ();
            tbRok = new gnCommonControls.gnTextBoxCtrl ();
            tbMies = new gnCommonControls.gnTextBoxCtrl ();
            cbZrzeszenie = new gnCommonControls.gnComboBoxCtrl ();
            cbObszar = new gnCommonControls.gnComboBoxCtrl ();
            cbKanal = new gnCommonControls.gnComboBoxCtrl ();
            cbGrupa = new gnCommonControls.gnComboBoxCtrl ();
            tbAkronim = new gnCommonControls.gnTextBoxCtrl ();
            cbTypDok = new gnCommonControls.gnComboBoxCtrlEx ();
            tbMagazyn = new gnCommonControls.gnTextBoxCtrl ();
            cbWersjaJPK = new gnCommonControls.gnComboBoxCtrl ();
            gbTransmisjaRejestrow.SuspendLayout ();
            groupBox3.SuspendLayout ();
            groupBox2.SuspendLayout ();
            groupBox1.SuspendLayout ();
            gbCelZlozenia.SuspendLayout ();
            gbTyp.SuspendLayout ();
            gbOgraniczenieKlientow.SuspendLayout ();
            gbSprzedaz.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit ();
            SuspendLayout ();
            //
            // gbTransmisjaRejestrow
            //
            gbTransmisjaRejestrow.Controls.Add (lblP660);
            gbTransmisjaRejestrow.Controls.Add (ch660);
            gbTransmisjaRejestrow.Controls.Add (label4);
            gbTransmisjaRejestrow.Controls.Add (ch67);
            gbTransmisjaRejestrow.Controls.Add (label3);
            gbTransmisjaRejestrow.Controls.Add (ch66);
            gbTransmisjaRejestrow.Controls.Add (ch65);
            gbTransmisjaRejestrow.Controls.Add (ch63);
            gbTransmisjaRejestrow.Controls.Add (ch64);
            gbTransmisjaRejestrow.Controls.Add (btnSaveItDB);
            gbTransmisjaRejestrow.Controls.Add (groupBox3);
            gbTransmisjaRejestrow.Controls.Add (btnExit);
            gbTransmisjaRejestrow.Controls.Add (btnSave);
            gbTransmisjaRejestrow.Controls.Add (groupBox2);
            gbTransmisjaRejestrow.Controls.Add (groupBox1);
            gbTransmisjaRejestrow.Controls.Add (gbCelZlozenia);
            gbTransmisjaRejestrow.Controls.Add (gbTyp);
            gbTransmisjaRejestrow.Controls.Add (lblGwiazdkaInfo);
            gbTransmisjaRejestrow.Controls.Add (gbOgraniczenieKlientow);
            gbTransmisjaRejestrow.Controls.Add (gbSprzedaz);
            gbTransmisjaRejestrow.Controls.Add (cbWersjaJPK);
            gbTransmisjaRejestrow.Controls.Add (lblWersjaJPK);
            gbTransmisjaRejestrow.Location = new System.Drawing.Point (12, 12);
            gbTransmisjaRejestrow.Name = "gbTransmisjaRejestrow";
            gbTransmisjaRejestrow.Size = new System.Drawing.Size (784, 791);
            gbTransmisjaRejestrow.TabIndex = 0;
            gbTransmisjaRejestrow.TabStop = false;
            gbTransmisjaRejestrow.Text = " Transmisja rejestrów za okres";
            //
            // lblP660
            //
            lblP660.AutoSize = true;
            lblP660.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblP660.Location = new System.Drawing.Point (46, 535);
            lblP660.Margin = new Padding (4, 0, 4, 0);
            lblP660.Name = "lblP660";
            lblP660.Size = new System.Drawing.Size (627, 15);
            lblP660.TabIndex = 10;
            lblP660.Text = "P_660. Podatnik ułatwiał w okresie rozliczeniowym dokonanie czynności, o których mowa w art. 109b ust. 4 ustawy";
            //
            // ch660
            //
            ch660.AutoSize = true;
            ch660.Location = new System.Drawing.Point (687, 535);
            ch660.Name = "ch660";
            ch660.Size = new System.Drawing.Size (55, 19);
            ch660.TabIndex = 11;
            ch660.Text = "1. tak";
            ch660.UseVisualStyleBackColor = true;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label4.Location = new System.Drawing.Point (46, 552);
            label4.Margin = new Padding (4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size (551, 15);
            label4.TabIndex = 12;
            label4.Text = "P_67. Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy";
            //
            // ch67
            //
            ch67.AutoSize = true;
            ch67.Location = new System.Drawing.Point (687, 552);
            ch67.Name = "ch67";
            ch67.Size = new System.Drawing.Size (55, 19);
            ch67.TabIndex = 13;
            ch67.Text = "1. tak";
            ch67.UseVisualStyleBackColor = true;
            //
            // label3
            //
            label3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label3.Location = new System.Drawing.Point (550, 275);
            label3.Margin = new Padding (4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size (218, 68);
            label3.TabIndex = 16;
            label3.Text = " Podatnik wykonywał w okresie rozliczeniowym czynności, o ktorych mowa w (zaznaczyć właściwe kwadraty)";
            //
            // ch66
            //
            ch66.AutoSize = true;
            ch66.Location = new System.Drawing.Point (553, 431);
            ch66.Name = "ch66";
            ch66.Size = new System.Drawing.Size (142, 19);
            ch66.TabIndex = 20;
            ch66.Text = "P_66. art. 136 ustawy";
            ch66.UseVisualStyleBackColor = true;
            //
            // ch65
            //
            ch65.AutoSize = true;
            ch65.Location = new System.Drawing.Point (553, 404);
            ch65.Name = "ch65";
            ch65.Size = new System.Drawing.Size (142, 19);
            ch65.TabIndex = 19;
            ch65.Text = "P_65. art. 122 ustawy";
            ch65.UseVisualStyleBackColor = true;
            //
            // ch63
            //
            ch63.AutoSize = true;
            ch63.Location = new System.Drawing.Point (553, 349);
            ch63.Name = "ch63";
            ch63.Size = new System.Drawing.Size (142, 19);
            ch63.TabIndex = 17;
            ch63.Text = "P_63. art. 119 ustawy";
            ch63.UseVisualStyleBackColor = true;
            //
            // ch64
            //
            ch64.AutoSize = true;
            ch64.Location = new System.Drawing.Point (553, 377);
            ch64.Name = "ch64";
            ch64.Size = new System.Drawing.Size (204, 19);
            ch64.TabIndex = 18;
            ch64.Text = "P_64. art. 120 ust. 4 lub 5 ustawy";
            ch64.UseVisualStyleBackColor = true;
            //
            // btnSaveItDB
            //
            btnSaveItDB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveItDB.Image = (System.Drawing.Image)resources.GetObject ("btnSaveItDB.Image");
            btnSaveItDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveItDB.Location = new System.Drawing.Point (626, 51);
            btnSaveItDB.Name = "btnSaveItDB";
            btnSaveItDB.Size = new System.Drawing.Size (142, 29);
            btnSaveItDB.TabIndex = 2;
            btnSaveItDB.Text = "Zapisz dla RENRONEX-JPK";
            btnSaveItDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveItDB.UseVisualStyleBackColor = true;
            btnSaveItDB.Click += btnSaveItDB_Click;
            //
            // groupBox3
            //
            groupBox3.Controls.Add (ch560);
            groupBox3.Controls.Add (ch540);
            groupBox3.Controls.Add (label2);
            groupBox3.Controls.Add (p61);
            groupBox3.Controls.Add (ch62);
            groupBox3.Controls.Add (ch59);
            groupBox3.Controls.Add (ch58);
            groupBox3.Controls.Add (ch57);
            groupBox3.Controls.Add (ch56);
            groupBox3.Controls.Add (ch55);
            groupBox3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBox3.Location = new System.Drawing.Point (12, 266);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size (515, 265);
            groupBox3.TabIndex = 9;
            groupBox3.TabStop = false;
            groupBox3.Text = "Nadyżka podatku naliczonego nad należnym  (P_53) ";
            //
            // label2
            //
            label2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label2.Location = new System.Drawing.Point (34, 199);
            label2.Margin = new Padding (4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size (451, 15);
            label2.TabIndex = 7;
            label2.Text = "P_61. Rodzaj przyszłego zobowiązania podatkowego";
            //
            // ch62
            //
            ch62.AutoSize = true;
            ch62.Checked = true;
            ch62.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch62.Location = new System.Drawing.Point (19, 240);
            ch62.Name = "ch62";
            ch62.Size = new System.Drawing.Size (334, 19);
            ch62.TabIndex = 9;
            ch62.TabStop = true;
            ch62.Text = "P_62. Do przeniesienia  na następny okres rozliczeniowy";
            ch62.UseVisualStyleBackColor = true;
            //
            // ch59
            //
            ch59.AutoSize = true;
            ch59.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch59.Location = new System.Drawing.Point (19, 172);
            ch59.Name = "ch59";
            ch59.Size = new System.Drawing.Size (462, 19);
            ch59.TabIndex = 6;
            ch59.Text = "P_59. Zaliczenie zwrotu podatku na poczet przyszłych zobowiązań podatkowych \r\n";
            ch59.UseVisualStyleBackColor = true;
            //
            // ch58
            //
            ch58.AutoSize = true;
            ch58.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch58.Location = new System.Drawing.Point (19, 147);
            ch58.Name = "ch58";
            ch58.Size = new System.Drawing.Size (410, 19);
            ch58.TabIndex = 5;
            ch58.Text = "P_58. Zwrot w terminie 180 dni (art. 87 ust. 5a zdanie pierwsze ustawy)";
            ch58.UseVisualStyleBackColor = true;
            //
            // ch57
            //
            ch57.AutoSize = true;
            ch57.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch57.Location = new System.Drawing.Point (19, 122);
            ch57.Name = "ch57";
            ch57.Size = new System.Drawing.Size (304, 19);
            ch57.TabIndex = 4;
            ch57.Text = "P_57. Zwrot w terminie 60 dni (art. 87 ust. 2 ustawy)";
            ch57.UseVisualStyleBackColor = true;
            //
            // ch56
            //
            ch56.AutoSize = true;
            ch56.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch56.Location = new System.Drawing.Point (19, 72);
            ch56.Name = "ch56";
            ch56.Size = new System.Drawing.Size (307, 19);
            ch56.TabIndex = 2;
            ch56.Text = "P_56. Zwrot w terminie 25 dni  (art. 87 ust. 6 ustawy)";
            ch56.UseVisualStyleBackColor = true;
            //
            // ch55
            //
            ch55.AutoSize = true;
            ch55.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch55.Location = new System.Drawing.Point (19, 47);
            ch55.Name = "ch55";
            ch55.Size = new System.Drawing.Size (405, 19);
            ch55.TabIndex = 1;
            ch55.Text = "P_55. Zwrot na rachunek VAT, o którym mowa w art. 87 ust. 6a ustawy ";
            ch55.UseVisualStyleBackColor = true;
            //
            // btnExit
            //
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject ("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point (626, 86);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size (142, 29);
            btnExit.TabIndex = 3;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject ("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point (626, 16);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size (142, 29);
            btnSave.TabIndex = 1;
            btnSave.Text = "Zapisz do pliku";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            //
            // groupBox2
            //
            groupBox2.Controls.Add (cbJK);
            groupBox2.Controls.Add (lblJednostka);
            groupBox2.Location = new System.Drawing.Point (13, 117);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size (515, 43);
            groupBox2.TabIndex = 8;
            groupBox2.TabStop = false;
            groupBox2.Text = "Okres";
            //
            // lblJednostka
            //
            lblJednostka.AutoSize = true;
            lblJednostka.Location = new System.Drawing.Point (15, 17);
            lblJednostka.Name = "lblJednostka";
            lblJednostka.Size = new System.Drawing.Size (84, 15);
            lblJednostka.TabIndex = 0;
            lblJednostka.Text = "Jednostka ks.:";
            //
            // groupBox1
            //
            groupBox1.Controls.Add (tbKwota);
            groupBox1.Controls.Add (label6);
            groupBox1.Controls.Add (tbRok);
            groupBox1.Controls.Add (lblRok);
            groupBox1.Controls.Add (tbMies);
            groupBox1.Controls.Add (lblMiesiac);
            groupBox1.Location = new System.Drawing.Point (12, 166);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size (756, 94);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Okres";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label6.Location = new System.Drawing.Point (16, 55);
            label6.Margin = new Padding (4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size (297, 15);
            label6.TabIndex = 4;
            label6.Text = "P_39. Kwota nadyżki z poprzedniej deklaracji";
            //
            // lblRok
            //
            lblRok.AutoSize = true;
            lblRok.Font = new System.Drawing.Font ("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblRok.Location = new System.Drawing.Point (196, 27);
            lblRok.Margin = new Padding (4, 0, 4, 0);
            lblRok.Name = "lblRok";
            lblRok.Size = new System.Drawing.Size (33, 17);
            lblRok.TabIndex = 2;
            lblRok.Text = "Rok";
            //
            // lblMiesiac
            //
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new System.Drawing.Font ("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblMiesiac.Location = new System.Drawing.Point (67, 27);
            lblMiesiac.Margin = new Padding (4, 0, 4, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new System.Drawing.Size (55, 17);
            lblMiesiac.TabIndex = 0;
            lblMiesiac.Text = "Miesiąc";
            //
            // gbCelZlozenia
            //
            gbCelZlozenia.Controls.Add (label1);
            gbCelZlozenia.Controls.Add (rbKorektaEw);
            gbCelZlozenia.Controls.Add (rbKorektaDek);
            gbCelZlozenia.Controls.Add (rbKorekta);
            gbCelZlozenia.Controls.Add (rbZlozenie);
            gbCelZlozenia.Location = new System.Drawing.Point (13, 64);
            gbCelZlozenia.Name = "gbCelZlozenia";
            gbCelZlozenia.Size = new System.Drawing.Size (514, 47);
            gbCelZlozenia.TabIndex = 3;
            gbCelZlozenia.TabStop = false;
            gbCelZlozenia.Text = "Cel złożenia";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point (138, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size (64, 15);
            label1.TabIndex = 1;
            label1.Text = "korekta -> ";
            //
            // rbKorektaEw
            //
            rbKorektaEw.AutoSize = true;
            rbKorektaEw.Location = new System.Drawing.Point (418, 20);
            rbKorektaEw.Name = "rbKorektaEw";
            rbKorektaEw.Size = new System.Drawing.Size (77, 19);
            rbKorektaEw.TabIndex = 4;
            rbKorektaEw.Text = "ewidencji";
            rbKorektaEw.UseVisualStyleBackColor = true;
            //
            // rbKorektaDek
            //
            rbKorektaDek.AutoSize = true;
            rbKorektaDek.Location = new System.Drawing.Point (304, 20);
            rbKorektaDek.Name = "rbKorektaDek";
            rbKorektaDek.Size = new System.Drawing.Size (78, 19);
            rbKorektaDek.TabIndex = 3;
            rbKorektaDek.Text = "deklaracji";
            rbKorektaDek.UseVisualStyleBackColor = true;
            //
            // rbKorekta
            //
            rbKorekta.AutoSize = true;
            rbKorekta.Location = new System.Drawing.Point (208, 20);
            rbKorekta.Name = "rbKorekta";
            rbKorekta.Size = new System.Drawing.Size (63, 19);
            rbKorekta.TabIndex = 2;
            rbKorekta.Text = "całości";
            rbKorekta.UseVisualStyleBackColor = true;
            //
            // rbZlozenie
            //
            rbZlozenie.AutoSize = true;
            rbZlozenie.Checked = true;
            rbZlozenie.Location = new System.Drawing.Point (8, 20);
            rbZlozenie.Name = "rbZlozenie";
            rbZlozenie.Size = new System.Drawing.Size (71, 19);
            rbZlozenie.TabIndex = 0;
            rbZlozenie.TabStop = true;
            rbZlozenie.Text = "złożenie";
            rbZlozenie.UseVisualStyleBackColor = true;
            //
            // gbTyp
            //
            gbTyp.Controls.Add (rb7K);
            gbTyp.Controls.Add (rb7M);
            gbTyp.Font = new System.Drawing.Font ("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            gbTyp.Location = new System.Drawing.Point (270, 12);
            gbTyp.Name = "gbTyp";
            gbTyp.Size = new System.Drawing.Size (257, 46);
            gbTyp.TabIndex = 2;
            gbTyp.TabStop = false;
            gbTyp.Text = "Typ deklaracji";
            //
            // rb7K
            //
            rb7K.AutoSize = true;
            rb7K.Font = new System.Drawing.Font ("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            rb7K.Location = new System.Drawing.Point (132, 14);
            rb7K.Name = "rb7K";
            rb7K.Size = new System.Drawing.Size (85, 21);
            rb7K.TabIndex = 1;
            rb7K.Text = "JPK_V7K";
            rb7K.UseVisualStyleBackColor = true;
            //
            // rb7M
            //
            rb7M.AutoSize = true;
            rb7M.Checked = true;
            rb7M.Font = new System.Drawing.Font ("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            rb7M.Location = new System.Drawing.Point (25, 14);
            rb7M.Name = "rb7M";
            rb7M.Size = new System.Drawing.Size (87, 21);
            rb7M.TabIndex = 0;
            rb7M.TabStop = true;
            rb7M.Text = "JPK_V7M";
            rb7M.UseVisualStyleBackColor = true;
            rb7M.CheckedChanged += rb7M_CheckedChanged;
            //
            // lblGwiazdkaInfo
            //
            lblGwiazdkaInfo.AutoSize = true;
            lblGwiazdkaInfo.Location = new System.Drawing.Point (550, 588);
            lblGwiazdkaInfo.Name = "lblGwiazdkaInfo";
            lblGwiazdkaInfo.Size = new System.Drawing.Size (175, 15);
            lblGwiazdkaInfo.TabIndex = 7;
            lblGwiazdkaInfo.Text = "* puste pole oznacza wszystkie";
            //
            // gbOgraniczenieKlientow
            //
            gbOgraniczenieKlientow.Controls.Add (lblZrzeszenie);
            gbOgraniczenieKlientow.Controls.Add (cbZrzeszenie);
            gbOgraniczenieKlientow.Controls.Add (lblObszar);
            gbOgraniczenieKlientow.Controls.Add (cbObszar);
            gbOgraniczenieKlientow.Controls.Add (lblKanal);
            gbOgraniczenieKlientow.Controls.Add (cbKanal);
            gbOgraniczenieKlientow.Controls.Add (lblGrupa);
            gbOgraniczenieKlientow.Controls.Add (cbGrupa);
            gbOgraniczenieKlientow.Controls.Add (tbAkronim);
            gbOgraniczenieKlientow.Controls.Add (lblAkronim);
            gbOgraniczenieKlientow.Location = new System.Drawing.Point (13, 658);
            gbOgraniczenieKlientow.Name = "gbOgraniczenieKlientow";
            gbOgraniczenieKlientow.Size = new System.Drawing.Size (541, 122);
            gbOgraniczenieKlientow.TabIndex = 15;
            gbOgraniczenieKlientow.TabStop = false;
            gbOgraniczenieKlientow.Text = "Ograniczenie klientów*";
            gbOgraniczenieKlientow.Enter += gbOgraniczenieKlientow_Enter;
            //
            // lblZrzeszenie
            //
            lblZrzeszenie.AutoSize = true;
            lblZrzeszenie.Location = new System.Drawing.Point (261, 88);
            lblZrzeszenie.Name = "lblZrzeszenie";
            lblZrzeszenie.Size = new System.Drawing.Size (67, 15);
            lblZrzeszenie.TabIndex = 8;
            lblZrzeszenie.Text = "Zrzeszenie";
            //
            // lblObszar
            //
            lblObszar.AutoSize = true;
            lblObszar.Location = new System.Drawing.Point (3, 85);
            lblObszar.Name = "lblObszar";
            lblObszar.Size = new System.Drawing.Size (46, 15);
            lblObszar.TabIndex = 6;
            lblObszar.Text = "Obszar";
            //
            // lblKanal
            //
            lblKanal.AutoSize = true;
            lblKanal.Location = new System.Drawing.Point (261, 59);
            lblKanal.Name = "lblKanal";
            lblKanal.Size = new System.Drawing.Size (39, 15);
            lblKanal.TabIndex = 4;
            lblKanal.Text = "Kanał";
            //
            // lblGrupa
            //
            lblGrupa.AutoSize = true;
            lblGrupa.Location = new System.Drawing.Point (3, 56);
            lblGrupa.Name = "lblGrupa";
            lblGrupa.Size = new System.Drawing.Size (41, 15);
            lblGrupa.TabIndex = 2;
            lblGrupa.Text = "Grupa";
            //
            // lblAkronim
            //
            lblAkronim.AutoSize = true;
            lblAkronim.Location = new System.Drawing.Point (4, 26);
            lblAkronim.Name = "lblAkronim";
            lblAkronim.Size = new System.Drawing.Size (52, 15);
            lblAkronim.TabIndex = 0;
            lblAkronim.Text = "Akronim";
            //
            // gbSprzedaz
            //
            gbSprzedaz.Controls.Add (btnFindMag);
            gbSprzedaz.Controls.Add (btnRemoveMag);
            gbSprzedaz.Controls.Add (cbTypDok);
            gbSprzedaz.Controls.Add (lblTypDok);
            gbSprzedaz.Controls.Add (tbMagazyn);
            gbSprzedaz.Controls.Add (lblMagazyn);
            gbSprzedaz.Location = new System.Drawing.Point (12, 570);
            gbSprzedaz.Name = "gbSprzedaz";
            gbSprzedaz.Size = new System.Drawing.Size (515, 82);
            gbSprzedaz.TabIndex = 14;
            gbSprzedaz.TabStop = false;
            gbSprzedaz.Text = "Dane o sprzedaży";
            //
            // btnFindMag
            //
            btnFindMag.CausesValidation = false;
            btnFindMag.FlatAppearance.BorderSize = 0;
            btnFindMag.FlatStyle = FlatStyle.Flat;
            btnFindMag.Image = (System.Drawing.Image)resources.GetObject ("btnFindMag.Image");
            btnFindMag.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnFindMag.Location = new System.Drawing.Point (482, 18);
            btnFindMag.Name = "btnFindMag";
            btnFindMag.Size = new System.Drawing.Size (24, 23);
            btnFindMag.TabIndex = 3;
            btnFindMag.TabStop = false;
            btnFindMag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFindMag.UseVisualStyleBackColor = true;
            btnFindMag.Click += btnFindMag_Click;
            //
            // btnRemoveMag
            //
            btnRemoveMag.CausesValidation = false;
            btnRemoveMag.FlatAppearance.BorderSize = 0;
            btnRemoveMag.FlatStyle = FlatStyle.Flat;
            btnRemoveMag.Image = (System.Drawing.Image)resources.GetObject ("btnRemoveMag.Image");
            btnRemoveMag.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRemoveMag.Location = new System.Drawing.Point (452, 18);
            btnRemoveMag.Name = "btnRemoveMag";
            btnRemoveMag.Size = new System.Drawing.Size (24, 23);
            btnRemoveMag.TabIndex = 2;
            btnRemoveMag.TabStop = false;
            btnRemoveMag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRemoveMag.UseVisualStyleBackColor = true;
            btnRemoveMag.Click += btnRemoveMag_Click;
            //
            // lblTypDok
            //
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point (10, 51);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size (108, 15);
            lblTypDok.TabIndex = 4;
            lblTypDok.Text = "Typ dokumentów*:";
            //
            // lblMagazyn
            //
            lblMagazyn.AutoSize = true;
            lblMagazyn.Location = new System.Drawing.Point (10, 23);
            lblMagazyn.Name = "lblMagazyn";
            lblMagazyn.Size = new System.Drawing.Size (65, 15);
            lblMagazyn.TabIndex = 0;
            lblMagazyn.Text = "Magazyn*:";
            //
            // lblWersjaJPK
            //
            lblWersjaJPK.AutoSize = true;
            lblWersjaJPK.Location = new System.Drawing.Point (16, 29);
            lblWersjaJPK.Name = "lblWersjaJPK";
            lblWersjaJPK.Size = new System.Drawing.Size (88, 15);
            lblWersjaJPK.TabIndex = 0;
            lblWersjaJPK.Text = "Wersja JPK-V7";
            //
            // pbProgress
            //
            pbProgress.Location = new System.Drawing.Point (12, 809);
            pbProgress.Name = "pbProgress";
            pbProgress.Size = new System.Drawing.Size (784, 23);
            pbProgress.TabIndex = 4;
            pbProgress.Visible = false;
            //
            // errorProv
            //
            errorProv.ContainerControl = this;
            //
            // ch540
            //
            ch540.AutoSize = true;
            ch540.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch540.Location = new System.Drawing.Point (19, 20);
            ch540.Name = "ch540";
            ch540.Size = new System.Drawing.Size (398, 19);
            ch540.TabIndex = 0;
            ch540.Text = "P_540. Zwrot na rachunek rozliczeniowy podatnika w terminie 15 dni";
            ch540.UseVisualStyleBackColor = true;
            //
            // ch560
            //
            ch560.AutoSize = true;
            ch560.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ch560.Location = new System.Drawing.Point (19, 97);
            ch560.Name = "ch560";
            ch560.Size = new System.Drawing.Size (395, 19);
            ch560.TabIndex = 3;
            ch560.Text = "P_560.Zwrot na rachunek rozliczeniowy podatnika w terminie 40 dni";
            ch560.UseVisualStyleBackColor = true;
            //
            // p61
            //
            p61.AutoSelectText = false;
            p61.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            p61.FocusedForeColor = System.Drawing.Color.Black;
            p61.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            p61.Hint = null;
            p61.HintForeColor = System.Drawing.Color.Gray;
            p61.Location = new System.Drawing.Point (37, 217);
            p61.Margin = new Padding (4);
            p61.MaxLength = 240;
            p61.Name = "p61";
            p61.Size = new System.Drawing.Size (456, 21);
            p61.TabIndex = 8;
            //
            // cbJK
            //
            cbJK.DisplayMemberColList = new string[0];
            cbJK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbJK.FocusedForeColor = System.Drawing.Color.Black;
            cbJK.FormattingEnabled = true;
            cbJK.Location = new System.Drawing.Point (100, 14);
            cbJK.Name = "cbJK";
            cbJK.Size = new System.Drawing.Size (375, 22);
            cbJK.TabIndex = 6;
            cbJK.Validating += cbJK_Validating;
            cbJK.Validated += cbJK_Validated;
            //
            // tbKwota
            //
            tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbKwota.AutoSelectText = false;
            tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            tbKwota.Font = new System.Drawing.Font ("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbKwota.Hint = null;
            tbKwota.HintForeColor = System.Drawing.Color.Gray;
            tbKwota.Location = new System.Drawing.Point (330, 49);
            tbKwota.Margin = new Padding (4);
            tbKwota.MaxLength = 15;
            tbKwota.Name = "tbKwota";
            tbKwota.Size = new System.Drawing.Size (166, 26);
            tbKwota.TabIndex = 5;
            //
            // tbRok
            //
            tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbRok.AutoSelectText = false;
            tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbRok.FocusedForeColor = System.Drawing.Color.Black;
            tbRok.Font = new System.Drawing.Font ("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbRok.Hint = null;
            tbRok.HintForeColor = System.Drawing.Color.Gray;
            tbRok.Location = new System.Drawing.Point (237, 21);
            tbRok.Margin = new Padding (4);
            tbRok.MaxLength = 4;
            tbRok.Name = "tbRok";
            tbRok.Size = new System.Drawing.Size (64, 26);
            tbRok.TabIndex = 3;
            tbRok.Validating += tbRok_Validating;
            tbRok.Validated += tbRok_Validated;
            //
            // tbMies
            //
            tbMies.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbMies.AutoSelectText = false;
            tbMies.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbMies.FocusedForeColor = System.Drawing.Color.Black;
            tbMies.Font = new System.Drawing.Font ("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbMies.Hint = null;
            tbMies.HintForeColor = System.Drawing.Color.Gray;
            tbMies.Location = new System.Drawing.Point (130, 21);
            tbMies.Margin = new Padding (4);
            tbMies.MaxLength = 2;
            tbMies.Name = "tbMies";
            tbMies.Size = new System.Drawing.Size (35, 26);
            tbMies.TabIndex = 1;
            tbMies.Validating += tbMies_Validating;
            tbMies.Validated += tbMies_Validated;
            //
            // cbZrzeszenie
            //
            cbZrzeszenie.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbZrzeszenie.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbZrzeszenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbZrzeszenie.FocusedForeColor = System.Drawing.Color.Black;
            cbZrzeszenie.FormattingEnabled = true;
            cbZrzeszenie.Location = new System.Drawing.Point (361, 82);
            cbZrzeszenie.Name = "cbZrzeszenie";
            cbZrzeszenie.Size = new System.Drawing.Size (171, 23);
            cbZrzeszenie.TabIndex = 9;
            //
            // cbObszar
            //
            cbObszar.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbObszar.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbObszar.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbObszar.FocusedForeColor = System.Drawing.Color.Black;
            cbObszar.FormattingEnabled = true;
            cbObszar.Location = new System.Drawing.Point (81, 82);
            cbObszar.Name = "cbObszar";
            cbObszar.Size = new System.Drawing.Size (171, 23);
            cbObszar.TabIndex = 7;
            //
            // cbKanal
            //
            cbKanal.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbKanal.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbKanal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKanal.FocusedForeColor = System.Drawing.Color.Black;
            cbKanal.FormattingEnabled = true;
            cbKanal.Location = new System.Drawing.Point (361, 53);
            cbKanal.Name = "cbKanal";
            cbKanal.Size = new System.Drawing.Size (171, 23);
            cbKanal.TabIndex = 5;
            //
            // cbGrupa
            //
            cbGrupa.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGrupa.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            cbGrupa.FormattingEnabled = true;
            cbGrupa.Location = new System.Drawing.Point (81, 53);
            cbGrupa.Name = "cbGrupa";
            cbGrupa.Size = new System.Drawing.Size (171, 23);
            cbGrupa.TabIndex = 3;
            //
            // tbAkronim
            //
            tbAkronim.AutoSelectText = false;
            tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            tbAkronim.Hint = null;
            tbAkronim.HintForeColor = System.Drawing.Color.Gray;
            tbAkronim.Location = new System.Drawing.Point (81, 23);
            tbAkronim.Name = "tbAkronim";
            tbAkronim.Size = new System.Drawing.Size (147, 21);
            tbAkronim.TabIndex = 1;
            //
            // cbTypDok
            //
            cbTypDok.DisplayMemberColList = new string[0];
            cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            cbTypDok.FormattingEnabled = true;
            cbTypDok.Location = new System.Drawing.Point (146, 48);
            cbTypDok.Name = "cbTypDok";
            cbTypDok.Size = new System.Drawing.Size (269, 22);
            cbTypDok.TabIndex = 5;
            //
            // tbMagazyn
            //
            tbMagazyn.AutoSelectText = false;
            tbMagazyn.BackColor = System.Drawing.SystemColors.Control;
            tbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            tbMagazyn.Hint = null;
            tbMagazyn.HintForeColor = System.Drawing.Color.Gray;
            tbMagazyn.Location = new System.Drawing.Point (146, 20);
            tbMagazyn.Name = "tbMagazyn";
            tbMagazyn.ReadOnly = true;
            tbMagazyn.Size = new System.Drawing.Size (300, 21);
            tbMagazyn.TabIndex = 1;
            tbMagazyn.KeyDown += tbMagazyn_KeyDown;
            //
            // cbWersjaJPK
            //
            cbWersjaJPK.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWersjaJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWersjaJPK.FocusedForeColor = System.Drawing.Color.Black;
            cbWersjaJPK.FormattingEnabled = true;
            cbWersjaJPK.Items.AddRange (new object[] { "2", "1" });
            cbWersjaJPK.Location = new System.Drawing.Point (152, 24);
            cbWersjaJPK.Name = "cbWersjaJPK";
            cbWersjaJPK.Size = new System.Drawing.Size (71, 23);
            cbWersjaJPK.TabIndex = 1;
            cbWersjaJPK.SelectedIndexChanged += cbWersjaJPK_SelectedIndexChanged;
            //
            // F_OB_JPK_V7
            //
            AutoScaleDimensions = new System.Drawing.SizeF (7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size (808, 844);
            Controls.Add (pbProgress);
            Controls.Add (gbTransmisjaRejestrow);
            Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_OB_JPK_V7";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Transmisja rejestrów JPK-V7";
            Load += F_TransmisjaSprzedazy_Load;
            Shown += F_TransmisjaSprzedazy_Shown;
            KeyDown += F_TransmisjaSprzedazy_KeyDown;
            gbTransmisjaRejestrow.ResumeLayout (false);
            gbTransmisjaRejestrow.PerformLayout ();
            groupBox3.ResumeLayout (false);
            groupBox3.PerformLayout ();
            groupBox2.ResumeLayout (false);
            groupBox2.PerformLayout ();
            groupBox1.ResumeLayout (false);
            groupBox1.PerformLayout ();
            gbCelZlozenia.ResumeLayout (false);
            gbCelZlozenia.PerformLayout ();
            gbTyp.ResumeLayout (false);
            gbTyp.PerformLayout ();
            gbOgraniczenieKlientow.ResumeLayout (false);
            gbOgraniczenieKlientow.PerformLayout ();
            gbSprzedaz.ResumeLayout (false);
            gbSprzedaz.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit ();
            ResumeLayout (false);
        }
    }
}
