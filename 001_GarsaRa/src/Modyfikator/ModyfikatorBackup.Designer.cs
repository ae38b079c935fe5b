namespace GarsaRa.Modyfikator
{
    partial class ModyfikatorBackup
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            dgMain = new DataGridView();
            DataSource = new DataGridViewTextBoxColumn();
            Path = new DataGridViewTextBoxColumn();
            label1 = new Label();
            tbPath = new TextBox();
            btnFolder = new Button();
            label2 = new Label();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            SuspendLayout();
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { DataSource, Path });
            dgMain.Location = new Point(79, 67);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersVisible = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(450, 201);
            dgMain.TabIndex = 9;
            dgMain.SelectionChanged += dgMain_SelectionChanged;
            // 
            // DataSource
            // 
            DataSource.DataPropertyName = "DataSource";
            DataSource.HeaderText = "Serwer";
            DataSource.Name = "DataSource";
            DataSource.ReadOnly = true;
            DataSource.Width = 150;
            // 
            // Path
            // 
            Path.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Path.DataPropertyName = "Path";
            Path.HeaderText = "Ścieżka kopii zapasowej";
            Path.Name = "Path";
            Path.ReadOnly = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 18F);
            label1.Location = new Point(45, 22);
            label1.Name = "label1";
            label1.Size = new Size(308, 32);
            label1.TabIndex = 10;
            label1.Text = "Ustawienia kopii zapasowej:";
            // 
            // tbPath
            // 
            tbPath.Location = new Point(171, 273);
            tbPath.Name = "tbPath";
            tbPath.Size = new Size(259, 23);
            tbPath.TabIndex = 11;
            tbPath.TextChanged += tbPath_TextChanged;
            // 
            // btnFolder
            // 
            btnFolder.Location = new Point(436, 273);
            btnFolder.Name = "btnFolder";
            btnFolder.Size = new Size(75, 23);
            btnFolder.TabIndex = 13;
            btnFolder.Text = "Przeglądaj";
            btnFolder.UseVisualStyleBackColor = true;
            btnFolder.Click += btnFolder_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(117, 277);
            label2.Name = "label2";
            label2.Size = new Size(48, 15);
            label2.TabIndex = 15;
            label2.Text = "Ścieżka:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(171, 299);
            label3.Name = "label3";
            label3.Size = new Size(150, 15);
            label3.TabIndex = 16;
            label3.Text = "zostaw puste, aby pominąć";
            // 
            // ModyfikatorBackup
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(btnFolder);
            Controls.Add(tbPath);
            Controls.Add(label1);
            Controls.Add(dgMain);
            Name = "ModyfikatorBackup";
            Size = new Size(600, 400);
            Load += ModyfikatorBackup_Load;
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dgMain;
        private Label label1;
        private TextBox tbPath;
        private Button btnFolder;
        private Label label2;
        private DataGridViewTextBoxColumn DataSource;
        private DataGridViewTextBoxColumn Path;
        private Label label3;
    }
}
