using gnCommonControls;

namespace TorsaTec {
    partial class F_Klienci_KSK_Add {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Klienci_KSK_Add));
            lblNumer = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            lblOdDnia = new System.Windows.Forms.Label();
            lblDataDo = new System.Windows.Forms.Label();
            lblOperator = new System.Windows.Forms.Label();
            lblIDOdbiorcy = new System.Windows.Forms.Label();
            tbIDOdbiorcy = new gnTextBoxCtrl();
            cbOperator = new gnComboBoxCtrl();
            dtpDataDo = new gnDateTimePicker();
            dtpDataOd = new gnDateTimePicker();
            tbUzytkownik = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbNumer = new gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataOd).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(259, 181);
            label2.Name = "lblUzytkownik";
            label2.Size = new System.Drawing.Size(40, 15);
            label2.TabIndex = 12;
            label2.Text = "przez:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(4, 181);
            label5.Name = "lblAktualizacja";
            label5.Size = new System.Drawing.Size(75, 15);
            label5.TabIndex = 10;
            label5.Text = "Aktualizacja:";
            // 
            // lblNumer
            // 
            lblNumer.AutoSize = true;
            lblNumer.Location = new System.Drawing.Point(8, 50);
            lblNumer.Name = "lblNumer";
            lblNumer.Size = new System.Drawing.Size(45, 15);
            lblNumer.TabIndex = 2;
            lblNumer.Text = "Numer";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(475, 47);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(86, 25);
            btnExit.TabIndex = 15;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(475, 16);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(86, 25);
            btnSave.TabIndex = 14;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lblOdDnia
            // 
            lblOdDnia.AutoSize = true;
            lblOdDnia.Location = new System.Drawing.Point(8, 79);
            lblOdDnia.Name = "lblOdDnia";
            lblOdDnia.Size = new System.Drawing.Size(62, 15);
            lblOdDnia.TabIndex = 4;
            lblOdDnia.Text = "Ważna od";
            // 
            // lblDataDo
            // 
            lblDataDo.AutoSize = true;
            lblDataDo.Location = new System.Drawing.Point(8, 106);
            lblDataDo.Name = "lblDataDo";
            lblDataDo.Size = new System.Drawing.Size(62, 15);
            lblDataDo.TabIndex = 6;
            lblDataDo.Text = "Ważna do";
            // 
            // lblOperator
            // 
            lblOperator.AutoSize = true;
            lblOperator.Location = new System.Drawing.Point(8, 131);
            lblOperator.Name = "lblOperator";
            lblOperator.Size = new System.Drawing.Size(55, 15);
            lblOperator.TabIndex = 8;
            lblOperator.Text = "Operator";
            // 
            // lblIDOdbiorcy
            // 
            lblIDOdbiorcy.AutoSize = true;
            lblIDOdbiorcy.Location = new System.Drawing.Point(8, 16);
            lblIDOdbiorcy.Name = "lblIDOdbiorcy";
            lblIDOdbiorcy.Size = new System.Drawing.Size(58, 15);
            lblIDOdbiorcy.TabIndex = 0;
            lblIDOdbiorcy.Text = "ID klienta";
            // 
            // tbIDOdbiorcy
            // 
            tbIDOdbiorcy.AutoSelectText = false;
            tbIDOdbiorcy.BackColor = System.Drawing.SystemColors.Control;
            tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            tbIDOdbiorcy.Hint = null;
            tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            tbIDOdbiorcy.Location = new System.Drawing.Point(85, 13);
            tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            tbIDOdbiorcy.ReadOnly = true;
            tbIDOdbiorcy.Size = new System.Drawing.Size(102, 21);
            tbIDOdbiorcy.TabIndex = 1;
            // 
            // cbOperator
            // 
            cbOperator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOperator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOperator.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOperator.FocusedForeColor = System.Drawing.Color.Black;
            cbOperator.FormattingEnabled = true;
            cbOperator.Location = new System.Drawing.Point(85, 128);
            cbOperator.Name = "cbOperator";
            cbOperator.Size = new System.Drawing.Size(291, 23);
            cbOperator.TabIndex = 9;
            cbOperator.Enter += cbOperator_Enter;
            // 
            // dtpDataDo
            // 
            dtpDataDo.AllowNull = true;
            dtpDataDo.Location = new System.Drawing.Point(85, 101);
            dtpDataDo.Name = "dtpDataDo";
            dtpDataDo.ShowWeekNumbers = false;
            dtpDataDo.Size = new System.Drawing.Size(102, 21);
            dtpDataDo.TabIndex = 7;
            dtpDataDo.Value = new System.DateTime(2025, 2, 10, 0, 0, 0, 0);
            // 
            // dtpDataOd
            // 
            dtpDataOd.AllowNull = true;
            dtpDataOd.Location = new System.Drawing.Point(85, 74);
            dtpDataOd.Name = "dtpDataOd";
            dtpDataOd.ShowWeekNumbers = false;
            dtpDataOd.Size = new System.Drawing.Size(102, 21);
            dtpDataOd.TabIndex = 5;
            dtpDataOd.Value = new System.DateTime(2025, 2, 10, 0, 0, 0, 0);
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(305, 178);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            tbUzytkownik.TabIndex = 13;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(85, 178);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            tbAktualizacja.TabIndex = 11;
            tbAktualizacja.TabStop = false;
            // 
            // tbNumer
            // 
            tbNumer.AutoSelectText = false;
            tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            tbNumer.Hint = null;
            tbNumer.HintForeColor = System.Drawing.Color.Gray;
            tbNumer.Location = new System.Drawing.Point(85, 47);
            tbNumer.Name = "tbNumer";
            tbNumer.Size = new System.Drawing.Size(291, 21);
            tbNumer.TabIndex = 3;
            tbNumer.Validating += tbNumer_Validating;
            tbNumer.Validated += tbNumer_Validated;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(193, 106);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(175, 15);
            label1.TabIndex = 16;
            label1.Text = "(daty mogą być niewypełnione)";
            // 
            // F_Klienci_KSK_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(575, 211);
            Controls.Add(label1);
            Controls.Add(tbIDOdbiorcy);
            Controls.Add(lblIDOdbiorcy);
            Controls.Add(lblOperator);
            Controls.Add(cbOperator);
            Controls.Add(dtpDataDo);
            Controls.Add(lblDataDo);
            Controls.Add(dtpDataOd);
            Controls.Add(lblOdDnia);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(label2);
            Controls.Add(tbUzytkownik);
            Controls.Add(label5);
            Controls.Add(tbAktualizacja);
            Controls.Add(tbNumer);
            Controls.Add(lblNumer);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Klienci_KSK_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dodawanie / edycja banku klienta";
            Load += F_Klienci_KSK_Add_Load;
            Shown += F_Klienci_KSK_Add_Shown;
            KeyDown += F_Klienci_KSK_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataOd).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblNumer;
        private gnTextBoxCtrl tbNumer;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label lblDataDo;
        private gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblOdDnia;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Label lblIDOdbiorcy;
        private System.Windows.Forms.Label lblOperator;
        private gnComboBoxCtrl cbOperator;
        private System.Windows.Forms.Label label1;
    }
}
