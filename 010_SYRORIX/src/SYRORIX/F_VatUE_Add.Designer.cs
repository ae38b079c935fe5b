namespace SYRORIX
{
    partial class F_VatUE_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_VatUE_Add));
            this.panAdd = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chWW = new System.Windows.Forms.RadioButton();
            this.chRej = new System.Windows.Forms.RadioButton();
            this.cbOkrOd = new gnCommonControls.gnComboBoxCtrlEx();
            this.label9 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.gbWersjaDeklaracji = new System.Windows.Forms.GroupBox();
            this.cbWersja = new gnCommonControls.gnComboBoxCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cel2 = new System.Windows.Forms.RadioButton();
            this.cel1 = new System.Windows.Forms.RadioButton();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.tbMies = new gnCommonControls.gnTextBoxCtrl();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.panAdd.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel3.SuspendLayout();
            this.gbWersjaDeklaracji.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panAdd
            // 
            this.panAdd.Controls.Add(this.groupBox2);
            this.panAdd.Controls.Add(this.cbOkrOd);
            this.panAdd.Controls.Add(this.label9);
            this.panAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAdd.Location = new System.Drawing.Point(0, 157);
            this.panAdd.Margin = new System.Windows.Forms.Padding(4);
            this.panAdd.Name = "panAdd";
            this.panAdd.Size = new System.Drawing.Size(672, 147);
            this.panAdd.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chWW);
            this.groupBox2.Controls.Add(this.chRej);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(34, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(379, 58);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dane przenosić z";
            // 
            // chWW
            // 
            this.chWW.AutoSize = true;
            this.chWW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chWW.Location = new System.Drawing.Point(205, 22);
            this.chWW.Name = "chWW";
            this.chWW.Size = new System.Drawing.Size(113, 21);
            this.chWW.TabIndex = 1;
            this.chWW.Text = "rejestrów WW";
            this.chWW.UseVisualStyleBackColor = true;
            // 
            // chRej
            // 
            this.chRej.AutoSize = true;
            this.chRej.Checked = true;
            this.chRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chRej.Location = new System.Drawing.Point(26, 22);
            this.chRej.Name = "chRej";
            this.chRej.Size = new System.Drawing.Size(114, 21);
            this.chRej.TabIndex = 0;
            this.chRej.TabStop = true;
            this.chRej.Text = "rejestrów VAT";
            this.chRej.UseVisualStyleBackColor = true;
            // 
            // cbOkrOd
            // 
            this.cbOkrOd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrOd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrOd.DisplayMemberColList = new string[0];
            this.cbOkrOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrOd.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrOd.FormattingEnabled = true;
            this.cbOkrOd.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkrOd.Location = new System.Drawing.Point(34, 99);
            this.cbOkrOd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkrOd.Name = "cbOkrOd";
            this.cbOkrOd.Size = new System.Drawing.Size(470, 27);
            this.cbOkrOd.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(31, 78);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(363, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Okres sprawozdawczy rejestrów do przeniesienia";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gbWersjaDeklaracji);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.tbRok);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.tbMies);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(672, 157);
            this.panel3.TabIndex = 0;
            // 
            // gbWersjaDeklaracji
            // 
            this.gbWersjaDeklaracji.Controls.Add(this.cbWersja);
            this.gbWersjaDeklaracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbWersjaDeklaracji.Location = new System.Drawing.Point(34, 3);
            this.gbWersjaDeklaracji.Name = "gbWersjaDeklaracji";
            this.gbWersjaDeklaracji.Size = new System.Drawing.Size(456, 46);
            this.gbWersjaDeklaracji.TabIndex = 9;
            this.gbWersjaDeklaracji.TabStop = false;
            this.gbWersjaDeklaracji.Text = " Wersja deklaracji";
            // 
            // cbWersja
            // 
            this.cbWersja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWersja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWersja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWersja.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWersja.FormattingEnabled = true;
            this.cbWersja.Location = new System.Drawing.Point(129, 16);
            this.cbWersja.Name = "cbWersja";
            this.cbWersja.Size = new System.Drawing.Size(140, 24);
            this.cbWersja.TabIndex = 2;
            this.cbWersja.Validating += new System.ComponentModel.CancelEventHandler(this.cbWersja_Validating);
            this.cbWersja.Validated += new System.EventHandler(this.cbWersja_Validated);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cel2);
            this.groupBox1.Controls.Add(this.cel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(34, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 46);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Cel złożenia";
            // 
            // cel2
            // 
            this.cel2.AutoSize = true;
            this.cel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cel2.Location = new System.Drawing.Point(278, 19);
            this.cel2.Name = "cel2";
            this.cel2.Size = new System.Drawing.Size(153, 21);
            this.cel2.TabIndex = 1;
            this.cel2.Text = "2. korekta deklaracji";
            this.cel2.UseVisualStyleBackColor = true;
            this.cel2.Click += new System.EventHandler(this.cel1_Click);
            // 
            // cel1
            // 
            this.cel1.AutoSize = true;
            this.cel1.Checked = true;
            this.cel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cel1.Location = new System.Drawing.Point(99, 19);
            this.cel1.Name = "cel1";
            this.cel1.Size = new System.Drawing.Size(158, 21);
            this.cel1.TabIndex = 0;
            this.cel1.TabStop = true;
            this.cel1.Text = "1. złozenie deklaracji";
            this.cel1.UseVisualStyleBackColor = true;
            this.cel1.Click += new System.EventHandler(this.cel1_Click);
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Location = new System.Drawing.Point(239, 120);
            this.tbRok.Margin = new System.Windows.Forms.Padding(4);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(64, 26);
            this.tbRok.TabIndex = 7;
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(198, 122);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 17);
            this.label16.TabIndex = 6;
            this.label16.Text = "Rok";
            // 
            // tbMies
            // 
            this.tbMies.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMies.AutoSelectText = false;
            this.tbMies.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMies.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMies.Location = new System.Drawing.Point(100, 120);
            this.tbMies.Margin = new System.Windows.Forms.Padding(4);
            this.tbMies.MaxLength = 2;
            this.tbMies.Name = "tbMies";
            this.tbMies.Size = new System.Drawing.Size(35, 26);
            this.tbMies.TabIndex = 3;
            this.tbMies.Leave += new System.EventHandler(this.tbMies_Leave);
            this.tbMies.Validating += new System.ComponentModel.CancelEventHandler(this.tbMies_Validating);
            this.tbMies.Validated += new System.EventHandler(this.tbMies_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(37, 123);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "Miesiąc";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(672, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 353);
            this.panKl.TabIndex = 4;
            // 
            // panUwagi
            // 
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 328);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(672, 25);
            this.panUwagi.TabIndex = 3;
            // 
            // F_VatUE_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 353);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.panAdd);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_VatUE_Add";
            this.Text = "Nowa deklaracja  VAT-UE ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_VatUE_Add_FormClosed);
            this.Shown += new System.EventHandler(this.F_VatUE_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_VatUE_Add_KeyDown);
            this.panAdd.ResumeLayout(false);
            this.panAdd.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbWersjaDeklaracji.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panAdd;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label label16;
        private gnCommonControls.gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnComboBoxCtrlEx cbOkrOd;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton chWW;
        private System.Windows.Forms.RadioButton chRej;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton cel2;
        private System.Windows.Forms.RadioButton cel1;
        private System.Windows.Forms.GroupBox gbWersjaDeklaracji;
        private gnCommonControls.gnComboBoxCtrl cbWersja;
    }
}
