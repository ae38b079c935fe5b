using System.ComponentModel;

namespace LordaTo
{
    partial class F_ZestDef_GetParam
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestDef_GetParam));
            panButtons = new Panel();
            btnExit = new Button();
            btnSave = new Button();
            panParam = new Panel();
            errorProv = new ErrorProvider(components);
            panButtons.SuspendLayout();
            ((ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // panButtons
            // 
            panButtons.Controls.Add(btnExit);
            panButtons.Controls.Add(btnSave);
            panButtons.Dock = DockStyle.Right;
            panButtons.Location = new Point(631, 0);
            panButtons.Name = "panButtons";
            panButtons.Size = new Size(116, 472);
            panButtons.TabIndex = 1;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(10, 62);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 1001;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(10, 31);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 1000;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // panParam
            // 
            panParam.Dock = DockStyle.Fill;
            panParam.Location = new Point(0, 0);
            panParam.Name = "panParam";
            panParam.Size = new Size(631, 472);
            panParam.TabIndex = 0;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // F_ZestDef_GetParam
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(747, 472);
            ControlBox = false;
            Controls.Add(panParam);
            Controls.Add(panButtons);
            Font = new Font("Microsoft Sans Serif", 9F);
            KeyPreview = true;
            Name = "F_ZestDef_GetParam";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Podaj parametry do zestawienia/kwerendy";
            Shown += F_ZestDef_GetParam_Shown;
            KeyDown += F_ZestDef_GetParam_KeyDown;
            panButtons.ResumeLayout(false);
            ((ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private Panel panButtons;
        private Panel panParam;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
    }
}
