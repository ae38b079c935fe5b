namespace ElteTec
{
    partial class F_TransmisjaIndeksow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransmisjaIndeksow));
            System.Windows.Forms.Label lblWK;
            this.gbTransmisjaIndeksow = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbOgraniczenia = new System.Windows.Forms.GroupBox();
            this.cbWK = new System.Windows.Forms.ComboBox();
            this.lblAkronim = new System.Windows.Forms.Label();
            this.gbPrzynaleznosc = new System.Windows.Forms.GroupBox();
            this.lblStatusTowaru = new System.Windows.Forms.Label();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbStatusTowaru = new gnCommonControls.gnComboBoxCtrl();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrl();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            this.tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            lblWK = new System.Windows.Forms.Label();
            this.gbTransmisjaIndeksow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbOgraniczenia.SuspendLayout();
            this.gbPrzynaleznosc.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTransmisjaIndeksow
            // 
            this.gbTransmisjaIndeksow.Controls.Add(this.gbOgraniczenia);
            this.gbTransmisjaIndeksow.Controls.Add(this.label1);
            this.gbTransmisjaIndeksow.Location = new System.Drawing.Point(12, 12);
            this.gbTransmisjaIndeksow.Name = "gbTransmisjaIndeksow";
            this.gbTransmisjaIndeksow.Size = new System.Drawing.Size(733, 228);
            this.gbTransmisjaIndeksow.TabIndex = 0;
            this.gbTransmisjaIndeksow.TabStop = false;
            this.gbTransmisjaIndeksow.Text = " Transmisja indeksów";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(395, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Procedura spowoduje wygenerowanie kartoteki indeksów do pliku XML";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 246);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(733, 23);
            this.pbProgress.TabIndex = 1;
            this.pbProgress.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(751, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 29);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(751, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 29);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbOgraniczenia
            // 
            this.gbOgraniczenia.Controls.Add(this.gbPrzynaleznosc);
            this.gbOgraniczenia.Controls.Add(this.tbAkronim);
            this.gbOgraniczenia.Controls.Add(this.lblAkronim);
            this.gbOgraniczenia.Controls.Add(this.cbWK);
            this.gbOgraniczenia.Controls.Add(lblWK);
            this.gbOgraniczenia.Location = new System.Drawing.Point(9, 50);
            this.gbOgraniczenia.Name = "gbOgraniczenia";
            this.gbOgraniczenia.Size = new System.Drawing.Size(718, 172);
            this.gbOgraniczenia.TabIndex = 1;
            this.gbOgraniczenia.TabStop = false;
            this.gbOgraniczenia.Text = "Ograniczenia eksportu";
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(81, 30);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(211, 23);
            this.cbWK.TabIndex = 5;
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(12, 33);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 4;
            lblWK.Text = "&WK:";
            // 
            // lblAkronim
            // 
            this.lblAkronim.AutoSize = true;
            this.lblAkronim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAkronim.Location = new System.Drawing.Point(12, 62);
            this.lblAkronim.Name = "lblAkronim";
            this.lblAkronim.Size = new System.Drawing.Size(52, 15);
            this.lblAkronim.TabIndex = 12;
            this.lblAkronim.Text = "Akronim";
            // 
            // gbPrzynaleznosc
            // 
            this.gbPrzynaleznosc.Controls.Add(this.cbStatusTowaru);
            this.gbPrzynaleznosc.Controls.Add(this.lblStatusTowaru);
            this.gbPrzynaleznosc.Controls.Add(this.cbRodzaj);
            this.gbPrzynaleznosc.Controls.Add(this.lblRodzaj);
            this.gbPrzynaleznosc.Controls.Add(this.cbTyp);
            this.gbPrzynaleznosc.Controls.Add(this.lblTyp);
            this.gbPrzynaleznosc.Controls.Add(this.cbGrupa);
            this.gbPrzynaleznosc.Controls.Add(this.label12);
            this.gbPrzynaleznosc.Location = new System.Drawing.Point(6, 86);
            this.gbPrzynaleznosc.Name = "gbPrzynaleznosc";
            this.gbPrzynaleznosc.Size = new System.Drawing.Size(624, 79);
            this.gbPrzynaleznosc.TabIndex = 14;
            this.gbPrzynaleznosc.TabStop = false;
            this.gbPrzynaleznosc.Text = "Przynależność";
            // 
            // lblStatusTowaru
            // 
            this.lblStatusTowaru.AutoSize = true;
            this.lblStatusTowaru.Location = new System.Drawing.Point(278, 23);
            this.lblStatusTowaru.Name = "lblStatusTowaru";
            this.lblStatusTowaru.Size = new System.Drawing.Size(41, 15);
            this.lblStatusTowaru.TabIndex = 2;
            this.lblStatusTowaru.Text = "Status";
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(23, 23);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 0;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyp.Location = new System.Drawing.Point(290, 55);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(26, 15);
            this.lblTyp.TabIndex = 6;
            this.lblTyp.Text = "Typ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(23, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Grupa";
            // 
            // cbStatusTowaru
            // 
            this.cbStatusTowaru.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatusTowaru.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatusTowaru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStatusTowaru.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStatusTowaru.Location = new System.Drawing.Point(326, 20);
            this.cbStatusTowaru.Name = "cbStatusTowaru";
            this.cbStatusTowaru.Size = new System.Drawing.Size(249, 23);
            this.cbStatusTowaru.TabIndex = 3;
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzaj.AutoWidthDropDown = true;
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Location = new System.Drawing.Point(75, 20);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(194, 23);
            this.cbRodzaj.TabIndex = 1;
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.AutoWidthDropDown = true;
            this.cbTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Location = new System.Drawing.Point(326, 52);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(124, 23);
            this.cbTyp.TabIndex = 7;
            // 
            // cbGrupa
            // 
            this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupa.AutoWidthDropDown = true;
            this.cbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupa.Location = new System.Drawing.Point(75, 52);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(124, 23);
            this.cbGrupa.TabIndex = 5;
            // 
            // tbAkronim
            // 
            this.tbAkronim.AutoSelectText = false;
            this.tbAkronim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAkronim.Location = new System.Drawing.Point(81, 59);
            this.tbAkronim.Name = "tbAkronim";
            this.tbAkronim.Size = new System.Drawing.Size(194, 21);
            this.tbAkronim.TabIndex = 13;
            // 
            // F_TransmisjaIndeksow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(848, 287);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbTransmisjaIndeksow);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransmisjaIndeksow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja indeksów";
            this.Load += new System.EventHandler(this.F_TransmisjaIndeksow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaIndeksow_KeyDown);
            this.gbTransmisjaIndeksow.ResumeLayout(false);
            this.gbTransmisjaIndeksow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbOgraniczenia.ResumeLayout(false);
            this.gbOgraniczenia.PerformLayout();
            this.gbPrzynaleznosc.ResumeLayout(false);
            this.gbPrzynaleznosc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTransmisjaIndeksow;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbOgraniczenia;
        private System.Windows.Forms.ComboBox cbWK;
        private gnCommonControls.gnTextBoxCtrl tbAkronim;
        private System.Windows.Forms.Label lblAkronim;
        private System.Windows.Forms.GroupBox gbPrzynaleznosc;
        private gnCommonControls.gnComboBoxCtrl cbStatusTowaru;
        private System.Windows.Forms.Label lblStatusTowaru;
        private gnCommonControls.gnComboBoxCtrl cbRodzaj;
        private System.Windows.Forms.Label lblRodzaj;
        private gnCommonControls.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label lblTyp;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private System.Windows.Forms.Label label12;
    }
}
