namespace PelsaVik
{
    partial class F_PodajIlosc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PodajIlosc));
            this.lblPodajIlosc = new System.Windows.Forms.Label();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnIloscMinus = new System.Windows.Forms.Button();
            this.btnIloscPlus = new System.Windows.Forms.Button();
            this.lblStan = new System.Windows.Forms.Label();
            this.tbStan = new gnCommonControls.gnTextBoxCtrl();
            this.btnWeight = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPodajIlosc
            // 
            this.lblPodajIlosc.AutoSize = true;
            this.lblPodajIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.lblPodajIlosc.Location = new System.Drawing.Point(23, 42);
            this.lblPodajIlosc.Name = "lblPodajIlosc";
            this.lblPodajIlosc.Size = new System.Drawing.Size(172, 37);
            this.lblPodajIlosc.TabIndex = 0;
            this.lblPodajIlosc.Text = "Podaj ilość";
            // 
            // tbIlosc
            // 
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(282, 35);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(127, 44);
            this.tbIlosc.TabIndex = 2;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIlosc.DoubleClick += new System.EventHandler(this.tbIlosc_DoubleClick);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(542, 73);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 38);
            this.btnExit.TabIndex = 8;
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
            this.btnSave.Location = new System.Drawing.Point(542, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(98, 38);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnIloscMinus
            // 
            this.btnIloscMinus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIloscMinus.Image = ((System.Drawing.Image)(resources.GetObject("btnIloscMinus.Image")));
            this.btnIloscMinus.Location = new System.Drawing.Point(223, 31);
            this.btnIloscMinus.Name = "btnIloscMinus";
            this.btnIloscMinus.Padding = new System.Windows.Forms.Padding(2);
            this.btnIloscMinus.Size = new System.Drawing.Size(53, 50);
            this.btnIloscMinus.TabIndex = 1;
            this.btnIloscMinus.UseVisualStyleBackColor = true;
            this.btnIloscMinus.Click += new System.EventHandler(this.btnIloscMinus_Click);
            // 
            // btnIloscPlus
            // 
            this.btnIloscPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIloscPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnIloscPlus.Image")));
            this.btnIloscPlus.Location = new System.Drawing.Point(415, 31);
            this.btnIloscPlus.Name = "btnIloscPlus";
            this.btnIloscPlus.Padding = new System.Windows.Forms.Padding(2);
            this.btnIloscPlus.Size = new System.Drawing.Size(53, 50);
            this.btnIloscPlus.TabIndex = 3;
            this.btnIloscPlus.UseVisualStyleBackColor = true;
            this.btnIloscPlus.Click += new System.EventHandler(this.btnIloscPlus_Click);
            // 
            // lblStan
            // 
            this.lblStan.AutoSize = true;
            this.lblStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.lblStan.Location = new System.Drawing.Point(23, 96);
            this.lblStan.Name = "lblStan";
            this.lblStan.Size = new System.Drawing.Size(207, 37);
            this.lblStan.TabIndex = 5;
            this.lblStan.Text = "Bieżący stan:";
            // 
            // tbStan
            // 
            this.tbStan.AutoSelectText = false;
            this.tbStan.BackColor = System.Drawing.SystemColors.Control;
            this.tbStan.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStan.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.tbStan.Hint = null;
            this.tbStan.HintForeColor = System.Drawing.Color.Gray;
            this.tbStan.Location = new System.Drawing.Point(282, 89);
            this.tbStan.Name = "tbStan";
            this.tbStan.ReadOnly = true;
            this.tbStan.Size = new System.Drawing.Size(127, 44);
            this.tbStan.TabIndex = 6;
            this.tbStan.TabStop = false;
            this.tbStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnWeight
            // 
            this.btnWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeight.Image = ((System.Drawing.Image)(resources.GetObject("btnWeight.Image")));
            this.btnWeight.Location = new System.Drawing.Point(474, 31);
            this.btnWeight.Name = "btnWeight";
            this.btnWeight.Padding = new System.Windows.Forms.Padding(2);
            this.btnWeight.Size = new System.Drawing.Size(53, 50);
            this.btnWeight.TabIndex = 4;
            this.btnWeight.UseVisualStyleBackColor = true;
            this.btnWeight.Click += new System.EventHandler(this.btnWeight_Click);
            // 
            // F_PodajIlosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(652, 151);
            this.Controls.Add(this.btnWeight);
            this.Controls.Add(this.tbStan);
            this.Controls.Add(this.lblStan);
            this.Controls.Add(this.btnIloscMinus);
            this.Controls.Add(this.btnIloscPlus);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.lblPodajIlosc);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PodajIlosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Podaj ilość";
            this.Shown += new System.EventHandler(this.F_PodajIlosc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PodajIlosc_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblPodajIlosc;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnIloscMinus;
        private System.Windows.Forms.Button btnIloscPlus;
        private System.Windows.Forms.Label lblStan;
        private gnCommonControls.gnTextBoxCtrl tbStan;
        private System.Windows.Forms.Button btnWeight;
    }
}
