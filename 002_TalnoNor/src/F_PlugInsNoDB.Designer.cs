using System.Windows.Forms;
using System.Drawing;

namespace TalnoNor
{
    public partial class F_PlugInsNoDB
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panButtons;
        private Button btnExit;
        private Button btnChooseIt;
        private Label lblChooseFile;
        private DataGridView dgFileList;
        private Button btnPobierz;
		private Button btnDeleteIt;
		private BindingSource bs = new BindingSource();
		private DataGridViewTextBoxColumn dgcFileName;
		private DataGridViewTextBoxColumn dgcOpis;
		private DataGridViewTextBoxColumn dgcWersja;
		readonly string _plugInPath;
		readonly string _moduleName;
		string _svcAddress = string.Empty;

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Wymagana metoda obsługi projektanta; nie należy modyfikować
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlugInsNoDB));
			panButtons = new System.Windows.Forms.Panel();
			btnDeleteIt = new System.Windows.Forms.Button();
			btnPobierz = new System.Windows.Forms.Button();
			btnExit = new System.Windows.Forms.Button();
			btnChooseIt = new System.Windows.Forms.Button();
			lblChooseFile = new System.Windows.Forms.Label();
			dgFileList = new System.Windows.Forms.DataGridView();
			dgcFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgcWersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgFileList).BeginInit();
			SuspendLayout();
			// 
			// panButtons
			// 
			panButtons.Controls.Add(btnDeleteIt);
			panButtons.Controls.Add(btnPobierz);
			panButtons.Controls.Add(btnExit);
			panButtons.Controls.Add(btnChooseIt);
			panButtons.Dock = System.Windows.Forms.DockStyle.Right;
			panButtons.Location = new System.Drawing.Point(698, 0);
			panButtons.Name = "panButtons";
			panButtons.Size = new System.Drawing.Size(128, 519);
			panButtons.TabIndex = 2;
			// 
			// btnDeleteIt
			// 
			btnDeleteIt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			btnDeleteIt.Image = (System.Drawing.Image)resources.GetObject("btnDeleteIt.Image");
			btnDeleteIt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnDeleteIt.Location = new System.Drawing.Point(15, 126);
			btnDeleteIt.Name = "btnDeleteIt";
			btnDeleteIt.Size = new System.Drawing.Size(101, 25);
			btnDeleteIt.TabIndex = 4;
			btnDeleteIt.Text = "Usuń plik";
			btnDeleteIt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnDeleteIt.UseVisualStyleBackColor = true;
			btnDeleteIt.Click += btnDeleteIt_Click;
			// 
			// btnPobierz
			// 
			btnPobierz.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			btnPobierz.Image = (System.Drawing.Image)resources.GetObject("btnPobierz.Image");
			btnPobierz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnPobierz.Location = new System.Drawing.Point(15, 83);
			btnPobierz.Name = "btnPobierz";
			btnPobierz.Size = new System.Drawing.Size(101, 25);
			btnPobierz.TabIndex = 2;
			btnPobierz.Text = "Pobierz plik";
			btnPobierz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnPobierz.UseVisualStyleBackColor = true;
			btnPobierz.Click += btnPobierz_Click;
			// 
			// btnExit
			// 
			btnExit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			btnExit.CausesValidation = false;
			btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
			btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExit.Location = new System.Drawing.Point(15, 174);
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(101, 25);
			btnExit.TabIndex = 3;
			btnExit.Text = "Zakończ";
			btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Click += btnExit_Click;
			// 
			// btnChooseIt
			// 
			btnChooseIt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			btnChooseIt.Image = (System.Drawing.Image)resources.GetObject("btnChooseIt.Image");
			btnChooseIt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnChooseIt.Location = new System.Drawing.Point(15, 21);
			btnChooseIt.Name = "btnChooseIt";
			btnChooseIt.Size = new System.Drawing.Size(101, 25);
			btnChooseIt.TabIndex = 0;
			btnChooseIt.Text = "Wybierz";
			btnChooseIt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnChooseIt.UseVisualStyleBackColor = true;
			btnChooseIt.Click += btnChooseIt_Click;
			// 
			// lblChooseFile
			// 
			lblChooseFile.AutoSize = true;
			lblChooseFile.Location = new System.Drawing.Point(12, 9);
			lblChooseFile.Name = "lblChooseFile";
			lblChooseFile.Size = new System.Drawing.Size(72, 15);
			lblChooseFile.TabIndex = 0;
			lblChooseFile.Text = "Wybierz plik";
			// 
			// dgFileList
			// 
			dgFileList.AllowUserToAddRows = false;
			dgFileList.AllowUserToDeleteRows = false;
			dgFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcFileName, dgcOpis, dgcWersja });
			dgFileList.Location = new System.Drawing.Point(12, 42);
			dgFileList.Name = "dgFileList";
			dgFileList.ReadOnly = true;
			dgFileList.RowHeadersVisible = false;
			dgFileList.Size = new System.Drawing.Size(676, 465);
			dgFileList.TabIndex = 1;
			// 
			// dgcFileName
			// 
			dgcFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dgcFileName.DataPropertyName = "FileName";
			dgcFileName.HeaderText = "Nazwa";
			dgcFileName.Name = "dgcFileName";
			dgcFileName.ReadOnly = true;
			// 
			// dgcOpis
			// 
			dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dgcOpis.DataPropertyName = "FileDesc";
			dgcOpis.FillWeight = 120F;
			dgcOpis.HeaderText = "Opis";
			dgcOpis.Name = "dgcOpis";
			dgcOpis.ReadOnly = true;
			// 
			// dgcWersja
			// 
			dgcWersja.DataPropertyName = "FileVersion";
			dgcWersja.HeaderText = "Wersja";
			dgcWersja.MinimumWidth = 100;
			dgcWersja.Name = "dgcWersja";
			dgcWersja.ReadOnly = true;
			// 
			// F_PlugInsNoDB
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnExit;
			ClientSize = new System.Drawing.Size(826, 519);
			Controls.Add(dgFileList);
			Controls.Add(lblChooseFile);
			Controls.Add(panButtons);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "F_PlugInsNoDB";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Lista plików";
			Shown += F_PlugInsNoDB_Shown;
			KeyDown += F_PlugInsNoDB_KeyDown;
			panButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgFileList).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
