namespace GarsaRa.Skrypciarz
{
    partial class SkrypciarzSelect
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox cbDatabases;
        private NumericUpDown nudVersionMajor;
        private NumericUpDown nudVersionMinor;
        private NumericUpDown nudVersionBuild;
        private Label label2;
        private CheckBox cbVersion;
        private Label label3;
        private Label lbVersion;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            cbDatabases = new ComboBox();
            nudVersionMajor = new NumericUpDown();
            nudVersionMinor = new NumericUpDown();
            nudVersionBuild = new NumericUpDown();
            label2 = new Label();
            cbVersion = new CheckBox();
            label3 = new Label();
            lbVersion = new Label();
            ((System.ComponentModel.ISupportInitialize)nudVersionMajor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudVersionMinor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudVersionBuild).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label1.Location = new Point(126, 53);
            label1.Name = "label1";
            label1.Size = new Size(291, 20);
            label1.TabIndex = 13;
            label1.Text = "Wybierz bazę do wygenerowania skryptu";
            // 
            // cbDatabases
            // 
            cbDatabases.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbDatabases.FormattingEnabled = true;
            cbDatabases.Location = new Point(220, 76);
            cbDatabases.Name = "cbDatabases";
            cbDatabases.Size = new Size(186, 23);
            cbDatabases.TabIndex = 7;
            cbDatabases.SelectedIndexChanged += cbDatabases_SelectedIndexChanged;
            // 
            // nudVersionMajor
            // 
            nudVersionMajor.Location = new Point(220, 196);
            nudVersionMajor.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudVersionMajor.Name = "nudVersionMajor";
            nudVersionMajor.Size = new Size(58, 23);
            nudVersionMajor.TabIndex = 8;
            nudVersionMajor.ValueChanged += nudVersionMajor_ValueChanged;
            // 
            // nudVersionMinor
            // 
            nudVersionMinor.Location = new Point(284, 196);
            nudVersionMinor.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudVersionMinor.Name = "nudVersionMinor";
            nudVersionMinor.Size = new Size(58, 23);
            nudVersionMinor.TabIndex = 9;
            nudVersionMinor.ValueChanged += nudVersionMinor_ValueChanged;
            // 
            // nudVersionBuild
            // 
            nudVersionBuild.Location = new Point(348, 196);
            nudVersionBuild.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudVersionBuild.Name = "nudVersionBuild";
            nudVersionBuild.Size = new Size(58, 23);
            nudVersionBuild.TabIndex = 10;
            nudVersionBuild.ValueChanged += nudVersionBuild_ValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label2.Location = new Point(107, 196);
            label2.Name = "label2";
            label2.Size = new Size(107, 20);
            label2.TabIndex = 14;
            label2.Text = "Nowy numer: ";
            // 
            // cbVersion
            // 
            cbVersion.AutoSize = true;
            cbVersion.Checked = true;
            cbVersion.CheckState = CheckState.Checked;
            cbVersion.Location = new Point(220, 171);
            cbVersion.Name = "cbVersion";
            cbVersion.Size = new Size(288, 19);
            cbVersion.TabIndex = 15;
            cbVersion.Text = "zwiększ numer wersji po przeprowadzeniu skryptu";
            cbVersion.UseVisualStyleBackColor = true;
            cbVersion.CheckedChanged += cbVersion_CheckedChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label3.Location = new Point(115, 125);
            label3.Name = "label3";
            label3.Size = new Size(99, 20);
            label3.TabIndex = 16;
            label3.Text = "Wersja bazy: ";
            // 
            // lbVersion
            // 
            lbVersion.AutoSize = true;
            lbVersion.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lbVersion.Location = new Point(213, 125);
            lbVersion.Name = "lbVersion";
            lbVersion.Size = new Size(0, 20);
            lbVersion.TabIndex = 17;
            lbVersion.DoubleClick += lbVersion_DoubleClick;
            // 
            // SkrypciarzSelect
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lbVersion);
            Controls.Add(label3);
            Controls.Add(cbVersion);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(cbDatabases);
            Controls.Add(nudVersionMajor);
            Controls.Add(nudVersionMinor);
            Controls.Add(nudVersionBuild);
            Name = "SkrypciarzSelect";
            Size = new Size(600, 400);
            Load += SkrypciarzStep_Load;
            ((System.ComponentModel.ISupportInitialize)nudVersionMajor).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudVersionMinor).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudVersionBuild).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
