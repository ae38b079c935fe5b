using System.Windows.Forms;

namespace GarsaRa.Modyfikator {
    partial class ModyfikatorVersion {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            tbTemplateDate = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tbTemplateVersion = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            dgMain = new DataGridView();
            Nazwa = new DataGridViewTextBoxColumn();
            Version = new DataGridViewTextBoxColumn();
            Date = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            SuspendLayout();
            // 
            // tbTemplateDate
            // 
            tbTemplateDate.Location = new System.Drawing.Point(295, 73);
            tbTemplateDate.Name = "tbTemplateDate";
            tbTemplateDate.ReadOnly = true;
            tbTemplateDate.Size = new System.Drawing.Size(131, 23);
            tbTemplateDate.TabIndex = 7;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label3.Location = new System.Drawing.Point(123, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(125, 21);
            label3.TabIndex = 6;
            label3.Text = "Data aktualizacji:";
            // 
            // tbTemplateVersion
            // 
            tbTemplateVersion.Location = new System.Drawing.Point(295, 44);
            tbTemplateVersion.Name = "tbTemplateVersion";
            tbTemplateVersion.ReadOnly = true;
            tbTemplateVersion.Size = new System.Drawing.Size(179, 23);
            tbTemplateVersion.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label4.Location = new System.Drawing.Point(123, 46);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(166, 21);
            label4.TabIndex = 4;
            label4.Text = "Wersja docelowa bazy:";
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { Nazwa, Version, Date });
            dgMain.Location = new System.Drawing.Point(75, 131);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersVisible = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(450, 201);
            dgMain.TabIndex = 8;
            // 
            // Nazwa
            // 
            Nazwa.HeaderText = "Nazwa połączenia";
            Nazwa.Name = "Name";
            Nazwa.ReadOnly = true;
            // 
            // Version
            // 
            Version.DataPropertyName = "Version";
            Version.HeaderText = "Wersja bieżąca bazy";
            Version.Name = "Version";
            Version.ReadOnly = true;
            // 
            // Date
            // 
            Date.DataPropertyName = "Date";
            Date.HeaderText = "Data aktualizacji";
            Date.Name = "Date";
            Date.ReadOnly = true;
            // 
            // ModyfikatorVersion
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgMain);
            Controls.Add(tbTemplateDate);
            Controls.Add(label3);
            Controls.Add(tbTemplateVersion);
            Controls.Add(label4);
            Name = "ModyfikatorVersion";
            Size = new System.Drawing.Size(600, 400);
            Load += ModyfikatorVersion_Load;
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private TextBox tbTemplateDate;
        private Label label3;
        private TextBox tbTemplateVersion;
        private Label label4;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn Nazwa;
        private DataGridViewTextBoxColumn Version;
        private DataGridViewTextBoxColumn Date;
    }
}
