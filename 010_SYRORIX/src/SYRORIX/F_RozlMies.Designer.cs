namespace SYRORIX
{
    partial class F_RozlMies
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozlMies));
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.labOkr = new System.Windows.Forms.Label();
            this.labJedn = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ch45 = new System.Windows.Forms.CheckBox();
            this.lblID = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.tC = new System.Windows.Forms.TabControl();
            this.tP1 = new System.Windows.Forms.TabPage();
            this.btnOCEP1 = new System.Windows.Forms.Button();
            this.chOCEP1 = new System.Windows.Forms.CheckBox();
            this.btnAlg1 = new System.Windows.Forms.Button();
            this.chAlg1 = new System.Windows.Forms.CheckBox();
            this.btnOCEM1 = new System.Windows.Forms.Button();
            this.chOCEM1 = new System.Windows.Forms.CheckBox();
            this.btnOCET1 = new System.Windows.Forms.Button();
            this.chOCET1 = new System.Windows.Forms.CheckBox();
            this.tP2 = new System.Windows.Forms.TabPage();
            this.chOsDow = new System.Windows.Forms.CheckBox();
            this.btnOCEP2 = new System.Windows.Forms.Button();
            this.chOCEP2 = new System.Windows.Forms.CheckBox();
            this.btnAlg2 = new System.Windows.Forms.Button();
            this.chAlg2 = new System.Windows.Forms.CheckBox();
            this.btnOCEM2 = new System.Windows.Forms.Button();
            this.chOCEM2 = new System.Windows.Forms.CheckBox();
            this.btnOCET2 = new System.Windows.Forms.Button();
            this.chOCET2 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblNapis = new System.Windows.Forms.Label();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tC.SuspendLayout();
            this.tP1.SuspendLayout();
            this.tP2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(719, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 526);
            this.panKeys.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(14, 27);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.labOkr);
            this.panel1.Controls.Add(this.labJedn);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(719, 78);
            this.panel1.TabIndex = 8;
            // 
            // labOkr
            // 
            this.labOkr.AutoSize = true;
            this.labOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labOkr.Location = new System.Drawing.Point(147, 43);
            this.labOkr.Name = "labOkr";
            this.labOkr.Size = new System.Drawing.Size(31, 17);
            this.labOkr.TabIndex = 11;
            this.labOkr.Text = "okr";
            // 
            // labJedn
            // 
            this.labJedn.AutoSize = true;
            this.labJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labJedn.Location = new System.Drawing.Point(81, 12);
            this.labJedn.Name = "labJedn";
            this.labJedn.Size = new System.Drawing.Size(39, 17);
            this.labJedn.TabIndex = 10;
            this.labJedn.Text = "jedn";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "okres sprawozdawczy:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "jednostka:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ch45);
            this.panel2.Controls.Add(this.lblID);
            this.panel2.Controls.Add(this.cbTypD);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 356);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(719, 80);
            this.panel2.TabIndex = 9;
            // 
            // ch45
            // 
            this.ch45.AutoSize = true;
            this.ch45.Location = new System.Drawing.Point(172, 50);
            this.ch45.Name = "ch45";
            this.ch45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ch45.Size = new System.Drawing.Size(142, 21);
            this.ch45.TabIndex = 9;
            this.ch45.Text = "   Przenieść 5 -> 4";
            this.ch45.UseVisualStyleBackColor = true;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(58, 22);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(94, 17);
            this.lblID.TabIndex = 5;
            this.lblID.Text = "Typ dowodów";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(172, 16);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(489, 27);
            this.cbTypD.TabIndex = 4;
            // 
            // tC
            // 
            this.tC.Controls.Add(this.tP1);
            this.tC.Controls.Add(this.tP2);
            this.tC.Dock = System.Windows.Forms.DockStyle.Top;
            this.tC.Location = new System.Drawing.Point(0, 78);
            this.tC.Name = "tC";
            this.tC.SelectedIndex = 0;
            this.tC.Size = new System.Drawing.Size(719, 278);
            this.tC.TabIndex = 10;
            // 
            // tP1
            // 
            this.tP1.Controls.Add(this.btnOCEP1);
            this.tP1.Controls.Add(this.chOCEP1);
            this.tP1.Controls.Add(this.btnAlg1);
            this.tP1.Controls.Add(this.chAlg1);
            this.tP1.Controls.Add(this.btnOCEM1);
            this.tP1.Controls.Add(this.chOCEM1);
            this.tP1.Controls.Add(this.btnOCET1);
            this.tP1.Controls.Add(this.chOCET1);
            this.tP1.Location = new System.Drawing.Point(4, 25);
            this.tP1.Name = "tP1";
            this.tP1.Padding = new System.Windows.Forms.Padding(3);
            this.tP1.Size = new System.Drawing.Size(711, 249);
            this.tP1.TabIndex = 0;
            this.tP1.Text = "Rozliczenie wg ogólnych zasad";
            this.tP1.UseVisualStyleBackColor = true;
            // 
            // btnOCEP1
            // 
            this.btnOCEP1.Location = new System.Drawing.Point(402, 156);
            this.btnOCEP1.Name = "btnOCEP1";
            this.btnOCEP1.Size = new System.Drawing.Size(161, 30);
            this.btnOCEP1.TabIndex = 7;
            this.btnOCEP1.Text = "Algorytmy OCEP";
            this.btnOCEP1.UseVisualStyleBackColor = true;
            this.btnOCEP1.Click += new System.EventHandler(this.btnOCEP1_Click);
            // 
            // chOCEP1
            // 
            this.chOCEP1.AutoSize = true;
            this.chOCEP1.Location = new System.Drawing.Point(57, 162);
            this.chOCEP1.Name = "chOCEP1";
            this.chOCEP1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOCEP1.Size = new System.Drawing.Size(321, 21);
            this.chOCEP1.TabIndex = 6;
            this.chOCEP1.Text = "   Odchylenia od cen ewidencyjnych produktów";
            this.chOCEP1.UseVisualStyleBackColor = true;
            // 
            // btnAlg1
            // 
            this.btnAlg1.Location = new System.Drawing.Point(402, 111);
            this.btnAlg1.Name = "btnAlg1";
            this.btnAlg1.Size = new System.Drawing.Size(161, 30);
            this.btnAlg1.TabIndex = 5;
            this.btnAlg1.Text = "Algorytmy";
            this.btnAlg1.UseVisualStyleBackColor = true;
            this.btnAlg1.Click += new System.EventHandler(this.btnAlg1_Click);
            // 
            // chAlg1
            // 
            this.chAlg1.AutoSize = true;
            this.chAlg1.Location = new System.Drawing.Point(207, 117);
            this.chAlg1.Name = "chAlg1";
            this.chAlg1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chAlg1.Size = new System.Drawing.Size(172, 21);
            this.chAlg1.TabIndex = 4;
            this.chAlg1.Text = "   Rozksięgowanie kont";
            this.chAlg1.UseVisualStyleBackColor = true;
            // 
            // btnOCEM1
            // 
            this.btnOCEM1.Location = new System.Drawing.Point(402, 67);
            this.btnOCEM1.Name = "btnOCEM1";
            this.btnOCEM1.Size = new System.Drawing.Size(161, 30);
            this.btnOCEM1.TabIndex = 3;
            this.btnOCEM1.Text = "Algorytmy OCEM";
            this.btnOCEM1.UseVisualStyleBackColor = true;
            this.btnOCEM1.Click += new System.EventHandler(this.btnOCEM1_Click);
            // 
            // chOCEM1
            // 
            this.chOCEM1.AutoSize = true;
            this.chOCEM1.Location = new System.Drawing.Point(60, 73);
            this.chOCEM1.Name = "chOCEM1";
            this.chOCEM1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOCEM1.Size = new System.Drawing.Size(319, 21);
            this.chOCEM1.TabIndex = 2;
            this.chOCEM1.Text = "  Odchylenia od cen ewidencyjnych materiałów";
            this.chOCEM1.UseVisualStyleBackColor = true;
            // 
            // btnOCET1
            // 
            this.btnOCET1.Location = new System.Drawing.Point(402, 26);
            this.btnOCET1.Name = "btnOCET1";
            this.btnOCET1.Size = new System.Drawing.Size(161, 30);
            this.btnOCET1.TabIndex = 1;
            this.btnOCET1.Text = "Algorytmy OCET";
            this.btnOCET1.UseVisualStyleBackColor = true;
            this.btnOCET1.Click += new System.EventHandler(this.btnOCET1_Click);
            // 
            // chOCET1
            // 
            this.chOCET1.AutoSize = true;
            this.chOCET1.Location = new System.Drawing.Point(80, 32);
            this.chOCET1.Name = "chOCET1";
            this.chOCET1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOCET1.Size = new System.Drawing.Size(299, 21);
            this.chOCET1.TabIndex = 0;
            this.chOCET1.Text = " Odchylenia od cen ewidencyjnych towarów";
            this.chOCET1.UseVisualStyleBackColor = true;
            // 
            // tP2
            // 
            this.tP2.Controls.Add(this.chOsDow);
            this.tP2.Controls.Add(this.btnOCEP2);
            this.tP2.Controls.Add(this.chOCEP2);
            this.tP2.Controls.Add(this.btnAlg2);
            this.tP2.Controls.Add(this.chAlg2);
            this.tP2.Controls.Add(this.btnOCEM2);
            this.tP2.Controls.Add(this.chOCEM2);
            this.tP2.Controls.Add(this.btnOCET2);
            this.tP2.Controls.Add(this.chOCET2);
            this.tP2.Location = new System.Drawing.Point(4, 25);
            this.tP2.Name = "tP2";
            this.tP2.Padding = new System.Windows.Forms.Padding(3);
            this.tP2.Size = new System.Drawing.Size(711, 249);
            this.tP2.TabIndex = 1;
            this.tP2.Text = "Analityka produktowa";
            this.tP2.UseVisualStyleBackColor = true;
            // 
            // chOsDow
            // 
            this.chOsDow.AutoSize = true;
            this.chOsDow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chOsDow.Location = new System.Drawing.Point(189, 211);
            this.chOsDow.Name = "chOsDow";
            this.chOsDow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOsDow.Size = new System.Drawing.Size(341, 21);
            this.chOsDow.TabIndex = 16;
            this.chOsDow.Text = "   Osobny dowód księgowy dla każdego algorytmu";
            this.chOsDow.UseVisualStyleBackColor = true;
            // 
            // btnOCEP2
            // 
            this.btnOCEP2.Location = new System.Drawing.Point(443, 146);
            this.btnOCEP2.Name = "btnOCEP2";
            this.btnOCEP2.Size = new System.Drawing.Size(161, 30);
            this.btnOCEP2.TabIndex = 15;
            this.btnOCEP2.Text = "Algorytmy OCEP";
            this.btnOCEP2.UseVisualStyleBackColor = true;
            this.btnOCEP2.Click += new System.EventHandler(this.btnOCEP2_Click);
            // 
            // chOCEP2
            // 
            this.chOCEP2.AutoSize = true;
            this.chOCEP2.Location = new System.Drawing.Point(98, 152);
            this.chOCEP2.Name = "chOCEP2";
            this.chOCEP2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOCEP2.Size = new System.Drawing.Size(321, 21);
            this.chOCEP2.TabIndex = 14;
            this.chOCEP2.Text = "   Odchylenia od cen ewidencyjnych produktów";
            this.chOCEP2.UseVisualStyleBackColor = true;
            // 
            // btnAlg2
            // 
            this.btnAlg2.Location = new System.Drawing.Point(443, 101);
            this.btnAlg2.Name = "btnAlg2";
            this.btnAlg2.Size = new System.Drawing.Size(161, 30);
            this.btnAlg2.TabIndex = 13;
            this.btnAlg2.Text = "Algorytmy";
            this.btnAlg2.UseVisualStyleBackColor = true;
            this.btnAlg2.Click += new System.EventHandler(this.btnAlg2_Click);
            // 
            // chAlg2
            // 
            this.chAlg2.AutoSize = true;
            this.chAlg2.Location = new System.Drawing.Point(248, 107);
            this.chAlg2.Name = "chAlg2";
            this.chAlg2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chAlg2.Size = new System.Drawing.Size(172, 21);
            this.chAlg2.TabIndex = 12;
            this.chAlg2.Text = "   Rozksięgowanie kont";
            this.chAlg2.UseVisualStyleBackColor = true;
            // 
            // btnOCEM2
            // 
            this.btnOCEM2.Location = new System.Drawing.Point(443, 57);
            this.btnOCEM2.Name = "btnOCEM2";
            this.btnOCEM2.Size = new System.Drawing.Size(161, 30);
            this.btnOCEM2.TabIndex = 11;
            this.btnOCEM2.Text = "Algorytmy OCEM";
            this.btnOCEM2.UseVisualStyleBackColor = true;
            this.btnOCEM2.Click += new System.EventHandler(this.btnOCEM2_Click);
            // 
            // chOCEM2
            // 
            this.chOCEM2.AutoSize = true;
            this.chOCEM2.Location = new System.Drawing.Point(101, 63);
            this.chOCEM2.Name = "chOCEM2";
            this.chOCEM2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOCEM2.Size = new System.Drawing.Size(319, 21);
            this.chOCEM2.TabIndex = 10;
            this.chOCEM2.Text = "  Odchylenia od cen ewidencyjnych materiałów";
            this.chOCEM2.UseVisualStyleBackColor = true;
            // 
            // btnOCET2
            // 
            this.btnOCET2.Location = new System.Drawing.Point(443, 16);
            this.btnOCET2.Name = "btnOCET2";
            this.btnOCET2.Size = new System.Drawing.Size(161, 30);
            this.btnOCET2.TabIndex = 9;
            this.btnOCET2.Text = "Algorytmy OCET";
            this.btnOCET2.UseVisualStyleBackColor = true;
            this.btnOCET2.Click += new System.EventHandler(this.btnOCET1_Click);
            // 
            // chOCET2
            // 
            this.chOCET2.AutoSize = true;
            this.chOCET2.Location = new System.Drawing.Point(121, 22);
            this.chOCET2.Name = "chOCET2";
            this.chOCET2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chOCET2.Size = new System.Drawing.Size(299, 21);
            this.chOCET2.TabIndex = 8;
            this.chOCET2.Text = " Odchylenia od cen ewidencyjnych towarów";
            this.chOCET2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblNapis);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 436);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(719, 59);
            this.panel3.TabIndex = 11;
            // 
            // lblNapis
            // 
            this.lblNapis.Location = new System.Drawing.Point(12, 19);
            this.lblNapis.Name = "lblNapis";
            this.lblNapis.Size = new System.Drawing.Size(689, 25);
            this.lblNapis.TabIndex = 5;
            // 
            // F_RozlMies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(845, 526);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tC);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RozlMies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zamknięcie kont";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RozlMies_FormClosed);
            this.Shown += new System.EventHandler(this.F_RozlMies_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozlMies_KeyDown);
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tC.ResumeLayout(false);
            this.tP1.ResumeLayout(false);
            this.tP1.PerformLayout();
            this.tP2.ResumeLayout(false);
            this.tP2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabControl tC;
        private System.Windows.Forms.TabPage tP1;
        private System.Windows.Forms.Button btnOCEP1;
        private System.Windows.Forms.CheckBox chOCEP1;
        private System.Windows.Forms.Button btnAlg1;
        private System.Windows.Forms.CheckBox chAlg1;
        private System.Windows.Forms.Button btnOCEM1;
        private System.Windows.Forms.CheckBox chOCEM1;
        private System.Windows.Forms.Button btnOCET1;
        private System.Windows.Forms.CheckBox chOCET1;
        private System.Windows.Forms.TabPage tP2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblID;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labOkr;
        private System.Windows.Forms.Label labJedn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chOsDow;
        private System.Windows.Forms.Button btnOCEP2;
        private System.Windows.Forms.CheckBox chOCEP2;
        private System.Windows.Forms.Button btnAlg2;
        private System.Windows.Forms.CheckBox chAlg2;
        private System.Windows.Forms.Button btnOCEM2;
        private System.Windows.Forms.CheckBox chOCEM2;
        private System.Windows.Forms.Button btnOCET2;
        private System.Windows.Forms.CheckBox chOCET2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblNapis;
        private System.Windows.Forms.CheckBox ch45;
    }
}
