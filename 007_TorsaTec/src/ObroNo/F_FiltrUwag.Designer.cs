namespace ObroNo
{
    partial class F_FiltrUwag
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
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblUwagi = new System.Windows.Forms.Label();
            tbTextToSearch = new gnCommonControls.gnTextBoxCtrl();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = ObroNo.Properties.Resources.Exit;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(443, 39);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 3;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Image = ObroNo.Properties.Resources.Find;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(443, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 2;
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
            lblUwagi.Size = new System.Drawing.Size(275, 15);
            lblUwagi.TabIndex = 0;
            lblUwagi.Text = "Wpisz fragment tekstu do wyszukania w uwagach";
            // 
            // tbTextToSearch
            // 
            tbTextToSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTextToSearch.FocusedForeColor = System.Drawing.Color.Black;
            tbTextToSearch.Location = new System.Drawing.Point(15, 39);
            tbTextToSearch.Name = "tbTextToSearch";
            tbTextToSearch.Size = new System.Drawing.Size(398, 21);
            tbTextToSearch.TabIndex = 1;
            // 
            // F_FiltrUwag
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(539, 78);
            Controls.Add(tbTextToSearch);
            Controls.Add(lblUwagi);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_FiltrUwag";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Wyszukanie w uwagach";
            Shown += F_FiltrUwag_Shown;
            KeyDown += F_FiltrUwag_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblUwagi;
        private gnCommonControls.gnTextBoxCtrl tbTextToSearch;
    }
}
