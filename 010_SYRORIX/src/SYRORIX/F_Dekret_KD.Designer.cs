using System.ComponentModel;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_Dekret_KD : Form
    {
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_KD));
            lblNazwa = new Label();
            errorProv = new ErrorProvider(components);
            tbTresc = new gnCommonControls.gnTextBoxCtrl();
            tbKontoS = new gnCommonControls.gnTextBoxCtrl();
            tbKontoD = new gnCommonControls.gnTextBoxCtrl();
            btnExit = new Button();
            btnSave = new Button();
            LJedn = new Label();
            LOkr = new Label();
            LPaczka = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label2 = new Label();
            label7 = new Label();
            label9 = new Label();
            chZatw = new CheckBox();
            label1 = new Label();
            grCo = new GroupBox();
            S5 = new RadioButton();
            S4 = new RadioButton();
            S2 = new RadioButton();
            S3 = new RadioButton();
            S1 = new RadioButton();
            S0 = new RadioButton();
            grZnak = new GroupBox();
            D1 = new RadioButton();
            D0 = new RadioButton();
            lblNrDow = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            grCo.SuspendLayout();
            grZnak.SuspendLayout();
            SuspendLayout();
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNazwa.Location = new System.Drawing.Point(143, 90);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(424, 17);
            lblNazwa.TabIndex = 7;
            lblNazwa.Text = "Dowód księgowy, do którego zostaną skopiowane dekrety";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbTresc
            // 
            tbTresc.AutoSelectText = false;
            tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbTresc, ErrorIconAlignment.MiddleLeft);
            tbTresc.Location = new System.Drawing.Point(33, 406);
            tbTresc.Margin = new Padding(3, 4, 3, 4);
            tbTresc.MaxLength = 100;
            tbTresc.Name = "tbTresc";
            tbTresc.Size = new System.Drawing.Size(713, 26);
            tbTresc.TabIndex = 16;
            // 
            // tbKontoS
            // 
            tbKontoS.AutoSelectText = false;
            tbKontoS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKontoS.FocusedForeColor = System.Drawing.Color.Black;
            tbKontoS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbKontoS, ErrorIconAlignment.MiddleLeft);
            tbKontoS.Location = new System.Drawing.Point(188, 154);
            tbKontoS.Margin = new Padding(3, 4, 3, 4);
            tbKontoS.MaxLength = 30;
            tbKontoS.Name = "tbKontoS";
            tbKontoS.Size = new System.Drawing.Size(300, 26);
            tbKontoS.TabIndex = 9;
            tbKontoS.Validating += tbKontoS_Validating;
            tbKontoS.Validated += tbKontoS_Validated;
            // 
            // tbKontoD
            // 
            tbKontoD.AutoSelectText = false;
            tbKontoD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKontoD.FocusedForeColor = System.Drawing.Color.Black;
            tbKontoD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbKontoD, ErrorIconAlignment.MiddleLeft);
            tbKontoD.Location = new System.Drawing.Point(186, 281);
            tbKontoD.Margin = new Padding(3, 4, 3, 4);
            tbKontoD.MaxLength = 30;
            tbKontoD.Name = "tbKontoD";
            tbKontoD.Size = new System.Drawing.Size(300, 26);
            tbKontoD.TabIndex = 13;
            tbKontoD.Validating += tbKontoD_Validating;
            tbKontoD.Validated += tbKontoD_Validated;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(652, 44);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 19;
            btnExit.Text = "Rezygnuje";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(652, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 18;
            btnSave.Text = "Kopiuj";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // LJedn
            // 
            LJedn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            LJedn.Location = new System.Drawing.Point(50, 9);
            LJedn.Name = "LJedn";
            LJedn.Size = new System.Drawing.Size(590, 17);
            LJedn.TabIndex = 1;
            LJedn.Text = "jedn";
            // 
            // LOkr
            // 
            LOkr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            LOkr.Location = new System.Drawing.Point(50, 35);
            LOkr.Name = "LOkr";
            LOkr.Size = new System.Drawing.Size(590, 17);
            LOkr.TabIndex = 3;
            LOkr.Text = "okr";
            // 
            // LPaczka
            // 
            LPaczka.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            LPaczka.Location = new System.Drawing.Point(50, 64);
            LPaczka.Name = "LPaczka";
            LPaczka.Size = new System.Drawing.Size(590, 17);
            LPaczka.TabIndex = 5;
            LPaczka.Text = "paczka";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label4.Location = new System.Drawing.Point(1, 11);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(30, 13);
            label4.TabIndex = 0;
            label4.Text = "jedn.";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label5.Location = new System.Drawing.Point(1, 37);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(42, 13);
            label5.TabIndex = 2;
            label5.Text = "okr.spr.";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label6.Location = new System.Drawing.Point(1, 66);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(42, 13);
            label6.TabIndex = 4;
            label6.Text = "paczka";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label2.Location = new System.Drawing.Point(30, 160);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(138, 17);
            label2.TabIndex = 8;
            label2.Text = "Początek kont SKĄD";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label7.Location = new System.Drawing.Point(30, 287);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(150, 17);
            label7.TabIndex = 12;
            label7.Text = "Poczatek kont DOKĄD";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label9.ForeColor = System.Drawing.Color.Red;
            label9.Location = new System.Drawing.Point(143, 451);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(428, 51);
            label9.TabIndex = 17;
            label9.Text = "UWAGA !!!\r\nZostną skopiowane dekrety z kont SKĄD na konta DOKĄD\r\nz wyżej podanego okresu sprawozdwczego";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chZatw
            // 
            chZatw.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chZatw.AutoSize = true;
            chZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            chZatw.Location = new System.Drawing.Point(510, 156);
            chZatw.Name = "chZatw";
            chZatw.Size = new System.Drawing.Size(222, 21);
            chZatw.TabIndex = 10;
            chZatw.Text = "Tylko z paczek zatwierdzonych";
            chZatw.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label1.Location = new System.Drawing.Point(30, 376);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(484, 17);
            label1.TabIndex = 15;
            label1.Text = " Treść dekretów DOKĄD  (puste ->treść  z konta SKĄD lub: Saldo okresu...)";
            // 
            // grCo
            // 
            grCo.Controls.Add(S5);
            grCo.Controls.Add(S4);
            grCo.Controls.Add(S2);
            grCo.Controls.Add(S3);
            grCo.Controls.Add(S1);
            grCo.Controls.Add(S0);
            grCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            grCo.Location = new System.Drawing.Point(188, 183);
            grCo.Name = "grCo";
            grCo.Size = new System.Drawing.Size(515, 68);
            grCo.TabIndex = 11;
            grCo.TabStop = false;
            grCo.Text = " Co kopiować ";
            // 
            // S5
            // 
            S5.AutoSize = true;
            S5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            S5.Location = new System.Drawing.Point(385, 41);
            S5.Name = "S5";
            S5.Size = new System.Drawing.Size(83, 21);
            S5.TabIndex = 5;
            S5.Text = "saldo Ma";
            S5.UseVisualStyleBackColor = true;
            // 
            // S4
            // 
            S4.AutoSize = true;
            S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            S4.Location = new System.Drawing.Point(232, 41);
            S4.Name = "S4";
            S4.Size = new System.Drawing.Size(85, 21);
            S4.TabIndex = 4;
            S4.Text = "saldo Wn";
            S4.UseVisualStyleBackColor = true;
            // 
            // S2
            // 
            S2.AutoSize = true;
            S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            S2.Location = new System.Drawing.Point(385, 22);
            S2.Name = "S2";
            S2.Size = new System.Drawing.Size(89, 21);
            S2.TabIndex = 2;
            S2.Text = "obroty Ma";
            S2.UseVisualStyleBackColor = true;
            // 
            // S3
            // 
            S3.AutoSize = true;
            S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            S3.Location = new System.Drawing.Point(26, 41);
            S3.Name = "S3";
            S3.Size = new System.Drawing.Size(115, 21);
            S3.TabIndex = 3;
            S3.Text = "saldo Wn i Ma";
            S3.UseVisualStyleBackColor = true;
            // 
            // S1
            // 
            S1.AutoSize = true;
            S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            S1.Location = new System.Drawing.Point(232, 19);
            S1.Name = "S1";
            S1.Size = new System.Drawing.Size(91, 21);
            S1.TabIndex = 1;
            S1.Text = "obroty Wn";
            S1.UseVisualStyleBackColor = true;
            // 
            // S0
            // 
            S0.AutoSize = true;
            S0.Checked = true;
            S0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            S0.Location = new System.Drawing.Point(26, 19);
            S0.Name = "S0";
            S0.Size = new System.Drawing.Size(121, 21);
            S0.TabIndex = 0;
            S0.TabStop = true;
            S0.Text = "obroty Wn i Ma";
            S0.UseVisualStyleBackColor = true;
            // 
            // grZnak
            // 
            grZnak.Controls.Add(D1);
            grZnak.Controls.Add(D0);
            grZnak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            grZnak.Location = new System.Drawing.Point(183, 313);
            grZnak.Name = "grZnak";
            grZnak.Size = new System.Drawing.Size(515, 45);
            grZnak.TabIndex = 14;
            grZnak.TabStop = false;
            grZnak.Text = " Strony w kontach DOKĄD ";
            // 
            // D1
            // 
            D1.AutoSize = true;
            D1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            D1.Location = new System.Drawing.Point(216, 18);
            D1.Name = "D1";
            D1.Size = new System.Drawing.Size(89, 21);
            D1.TabIndex = 1;
            D1.Text = "przeciwne";
            D1.UseVisualStyleBackColor = true;
            // 
            // D0
            // 
            D0.AutoSize = true;
            D0.Checked = true;
            D0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            D0.Location = new System.Drawing.Point(26, 19);
            D0.Name = "D0";
            D0.Size = new System.Drawing.Size(159, 21);
            D0.TabIndex = 0;
            D0.TabStop = true;
            D0.Text = "te same (co w SKĄD)";
            D0.UseVisualStyleBackColor = true;
            // 
            // lblNrDow
            // 
            lblNrDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNrDow.Location = new System.Drawing.Point(146, 116);
            lblNrDow.Name = "lblNrDow";
            lblNrDow.Size = new System.Drawing.Size(421, 23);
            lblNrDow.TabIndex = 6;
            lblNrDow.Text = "NrDowodu";
            lblNrDow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F_Dekret_KD
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(773, 526);
            Controls.Add(lblNrDow);
            Controls.Add(tbKontoD);
            Controls.Add(tbKontoS);
            Controls.Add(tbTresc);
            Controls.Add(grZnak);
            Controls.Add(grCo);
            Controls.Add(label1);
            Controls.Add(chZatw);
            Controls.Add(label9);
            Controls.Add(label7);
            Controls.Add(label2);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(LPaczka);
            Controls.Add(LOkr);
            Controls.Add(LJedn);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Dekret_KD";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kopiowanie dekretów";
            FormClosed += F_Dekret_KD_FormClosed;
            Shown += F_Dekret_KD_Shown;
            KeyDown += F_Dekret_KD_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            grCo.ResumeLayout(false);
            grCo.PerformLayout();
            grZnak.ResumeLayout(false);
            grZnak.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;

        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Label LOkr;
        private Label LJedn;
        private Label LPaczka;
        private Label label4;
        private Label label6;
        private Label label5;
        private Label label9;
        private Label label7;
        private Label label2;
        private CheckBox chZatw;
        private Label label1;
        private GroupBox grZnak;
        private RadioButton D1;
        private RadioButton D0;
        private GroupBox grCo;
        private RadioButton S5;
        private RadioButton S4;
        private RadioButton S2;
        private RadioButton S3;
        private RadioButton S1;
        private RadioButton S0;
        private gnCommonControls.gnTextBoxCtrl tbTresc;
        private gnCommonControls.gnTextBoxCtrl tbKontoS;
        private gnCommonControls.gnTextBoxCtrl tbKontoD;
        private Label lblNrDow;
    }
}
