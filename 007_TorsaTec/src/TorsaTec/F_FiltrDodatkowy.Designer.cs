namespace TorsaTec
{
    partial class F_FiltrDodatkowy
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FiltrDodatkowy));
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblUwagi = new System.Windows.Forms.Label();
            chbOpcja = new System.Windows.Forms.CheckBox();
            tbTextToSearch = new gnCommonControls.gnTextBoxCtrl();
            btnClean = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(443, 68);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 5;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(443, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 3;
            btnSave.Text = "&Wyszukaj";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblUwagi
            // 
            lblUwagi.AutoSize = true;
            lblUwagi.Location = new System.Drawing.Point(12, 12);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(210, 15);
            lblUwagi.TabIndex = 0;
            lblUwagi.Text = "Wpisz fragment tekstu do wyszukania";
            // 
            // chbOpcja
            // 
            chbOpcja.AutoSize = true;
            chbOpcja.Location = new System.Drawing.Point(15, 75);
            chbOpcja.Name = "chbOpcja";
            chbOpcja.Size = new System.Drawing.Size(197, 19);
            chbOpcja.TabIndex = 2;
            chbOpcja.Text = "szukaj również wewnątrz tekstu";
            chbOpcja.UseVisualStyleBackColor = true;
            chbOpcja.CheckedChanged += chbOpcja_CheckedChanged;
            // 
            // tbTextToSearch
            // 
            tbTextToSearch.AutoSelectText = false;
            tbTextToSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTextToSearch.FocusedForeColor = System.Drawing.Color.Black;
            tbTextToSearch.Location = new System.Drawing.Point(15, 39);
            tbTextToSearch.Name = "tbTextToSearch";
            tbTextToSearch.Size = new System.Drawing.Size(398, 21);
            tbTextToSearch.TabIndex = 1;
            // 
            // btnClean
            // 
            btnClean.Image = (System.Drawing.Image)resources.GetObject("btnClean.Image");
            btnClean.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClean.Location = new System.Drawing.Point(443, 40);
            btnClean.Name = "btnClean";
            btnClean.Size = new System.Drawing.Size(84, 28);
            btnClean.TabIndex = 4;
            btnClean.Text = "Wy&czyść";
            btnClean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClean.UseVisualStyleBackColor = true;
            btnClean.Click += btnClean_Click;
            // 
            // F_FiltrDodatkowy
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(539, 102);
            Controls.Add(btnClean);
            Controls.Add(chbOpcja);
            Controls.Add(tbTextToSearch);
            Controls.Add(lblUwagi);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_FiltrDodatkowy";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Wyszukanie w szczegółach";
            Shown += F_FiltrUwag_Shown;
            KeyDown += F_FiltrUwag_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblUwagi;
        private gnCommonControls.gnTextBoxCtrl tbTextToSearch;
        private System.Windows.Forms.CheckBox chbOpcja;
        private System.Windows.Forms.Button btnClean;

        #endregion
    }
}
