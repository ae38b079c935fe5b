namespace SYRORIX
{
    partial class F_UzupBanki_Add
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UzupBanki_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.lRachunek = new gnCommonControls.gnTextBoxCtrl();
            this.lLp = new System.Windows.Forms.Label();
            this.lOpisOp = new gnCommonControls.gnTextBoxCtrl();
            this.lKlientN = new gnCommonControls.gnTextBoxCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.btnStatus = new System.Windows.Forms.Button();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnSaveOnce = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(794, 334);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDanePodstawowe.Controls.Add(this.lRachunek);
            this.gbDanePodstawowe.Controls.Add(this.lLp);
            this.gbDanePodstawowe.Controls.Add(this.lOpisOp);
            this.gbDanePodstawowe.Controls.Add(this.lKlientN);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(790, 153);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            // 
            // lRachunek
            // 
            this.lRachunek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lRachunek.AutoSelectText = false;
            this.lRachunek.BackColor = System.Drawing.SystemColors.Control;
            this.lRachunek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.lRachunek.FocusedForeColor = System.Drawing.Color.Black;
            this.lRachunek.Location = new System.Drawing.Point(16, 112);
            this.lRachunek.Name = "lRachunek";
            this.lRachunek.ReadOnly = true;
            this.lRachunek.Size = new System.Drawing.Size(768, 23);
            this.lRachunek.TabIndex = 3;
            this.lRachunek.Text = "Rachunek";
            // 
            // lLp
            // 
            this.lLp.AutoSize = true;
            this.lLp.Location = new System.Drawing.Point(18, 25);
            this.lLp.Name = "lLp";
            this.lLp.Size = new System.Drawing.Size(28, 17);
            this.lLp.TabIndex = 0;
            this.lLp.Text = "Lp:";
            // 
            // lOpisOp
            // 
            this.lOpisOp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lOpisOp.AutoSelectText = false;
            this.lOpisOp.BackColor = System.Drawing.SystemColors.Control;
            this.lOpisOp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.lOpisOp.FocusedForeColor = System.Drawing.Color.Black;
            this.lOpisOp.Location = new System.Drawing.Point(16, 83);
            this.lOpisOp.Name = "lOpisOp";
            this.lOpisOp.ReadOnly = true;
            this.lOpisOp.Size = new System.Drawing.Size(768, 23);
            this.lOpisOp.TabIndex = 2;
            this.lOpisOp.Text = "OpisOp";
            // 
            // lKlientN
            // 
            this.lKlientN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lKlientN.AutoSelectText = false;
            this.lKlientN.BackColor = System.Drawing.SystemColors.Control;
            this.lKlientN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.lKlientN.FocusedForeColor = System.Drawing.Color.Black;
            this.lKlientN.Location = new System.Drawing.Point(16, 54);
            this.lKlientN.Name = "lKlientN";
            this.lKlientN.ReadOnly = true;
            this.lKlientN.Size = new System.Drawing.Size(768, 23);
            this.lKlientN.TabIndex = 1;
            this.lKlientN.Text = "Kontrahent";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panKontrahent);
            this.groupBox1.Location = new System.Drawing.Point(1, 153);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 173);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " ";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.btnStatus);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontrahent.Location = new System.Drawing.Point(3, 19);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(784, 85);
            this.panKontrahent.TabIndex = 1;
            // 
            // btnStatus
            // 
            this.btnStatus.FlatAppearance.BorderSize = 0;
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnStatus.Image")));
            this.btnStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStatus.Location = new System.Drawing.Point(119, 6);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(23, 23);
            this.btnStatus.TabIndex = 2;
            this.btnStatus.TabStop = false;
            this.btnStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.Location = new System.Drawing.Point(145, 43);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 0;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontr.Location = new System.Drawing.Point(148, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(526, 26);
            this.tbKontr.TabIndex = 3;
            this.tbKontr.Enter += new System.EventHandler(this.tbKontr_Enter);
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(3, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 1;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnSaveOnce);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(794, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(150, 334);
            this.panKeys.TabIndex = 0;
            // 
            // btnSaveOnce
            // 
            this.btnSaveOnce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveOnce.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveOnce.Image")));
            this.btnSaveOnce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveOnce.Location = new System.Drawing.Point(17, 90);
            this.btnSaveOnce.Name = "btnSaveOnce";
            this.btnSaveOnce.Size = new System.Drawing.Size(121, 66);
            this.btnSaveOnce.TabIndex = 1;
            this.btnSaveOnce.Text = "Przypisz jednorazowo";
            this.btnSaveOnce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnSaveOnce, "Ctrl-Z");
            this.btnSaveOnce.UseVisualStyleBackColor = true;
            this.btnSaveOnce.Click += new System.EventHandler(this.btnSaveOnce_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(17, 172);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 27);
            this.btnExit.TabIndex = 2;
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
            this.btnSave.Location = new System.Drawing.Point(17, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 66);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = " Zapisz i zapamiętaj rachunek";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnSave, "Alt-Z");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_UzupBanki_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(944, 334);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_UzupBanki_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja wyciągów bankowych - Uzupełnianie kontrahenta";
            this.Shown += new System.EventHandler(this.F_UzupBanki_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_UzupBanki_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.Label lLp;
        private gnCommonControls.gnTextBoxCtrl lOpisOp;
        private gnCommonControls.gnTextBoxCtrl lKlientN;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblKontr;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private gnCommonControls.gnTextBoxCtrl lRachunek;
        private System.Windows.Forms.Button btnSaveOnce;
        private System.Windows.Forms.Button btnStatus;
    }
}
