using gnCommonControls;

namespace LordaTo
{
    partial class F_ZestDef_GetPwd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestDef_GetPwd));
            btnExit = new Button();
            btnSave = new Button();
            lblPwd = new Label();
            tbPwd = new gnTextBoxCtrl();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(350, 55);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 3;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(350, 24);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 2;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblPwd
            // 
            lblPwd.AutoSize = true;
            lblPwd.Location = new Point(12, 43);
            lblPwd.Name = "lblPwd";
            lblPwd.Size = new Size(39, 15);
            lblPwd.TabIndex = 0;
            lblPwd.Text = "Hasło";
            // 
            // tbPwd
            // 
            tbPwd.AutoSelectText = false;
            tbPwd.FocusedBackColor = Color.LemonChiffon;
            tbPwd.FocusedForeColor = Color.Black;
            tbPwd.Location = new Point(57, 40);
            tbPwd.MaxLength = 20;
            tbPwd.Name = "tbPwd";
            tbPwd.PasswordChar = '*';
            tbPwd.Size = new Size(287, 21);
            tbPwd.TabIndex = 1;
            // 
            // F_ZestDef_GetPwd
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(456, 105);
            ControlBox = false;
            Controls.Add(tbPwd);
            Controls.Add(lblPwd);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new Font("Microsoft Sans Serif", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            Name = "F_ZestDef_GetPwd";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Hasło do generowania wydruku";
            KeyDown += F_ZestDef_GetPwd_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Button btnExit;
        private Button btnSave;
        private Label lblPwd;
        private gnTextBoxCtrl tbPwd;
    }
}
