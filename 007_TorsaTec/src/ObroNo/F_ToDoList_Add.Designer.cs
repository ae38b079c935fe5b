using System.Windows.Forms;
using gnCommonControls;

namespace ObroNo
{
    partial class F_ToDoList_Add
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ToDoList_Add));
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.panListaKomunikatow = new System.Windows.Forms.Panel();
            this.lblListaInfo = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDataOtrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTop = new System.Windows.Forms.Panel();
            this.btnOpisy = new System.Windows.Forms.Button();
            this.lblOpis = new System.Windows.Forms.Label();
            this.tbOpis = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.panBottom.SuspendLayout();
            this.panListaKomunikatow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(label7);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(label6);
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 471);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(766, 35);
            this.panBottom.TabIndex = 29;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(265, 9);
            label7.Name = "lblUzytkownik";
            label7.Size = new System.Drawing.Size(40, 15);
            label7.TabIndex = 15;
            label7.Text = "przez:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(311, 6);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 16;
            this.tbUzytkownik.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(10, 9);
            label6.Name = "lblAktualizacja";
            label6.Size = new System.Drawing.Size(75, 15);
            label6.TabIndex = 13;
            label6.Text = "Aktualizacja:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(93, 6);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 14;
            this.tbAktualizacja.TabStop = false;
            // 
            // panListaKomunikatow
            // 
            this.panListaKomunikatow.Controls.Add(this.dgMain);
            this.panListaKomunikatow.Controls.Add(this.lblListaInfo);
            this.panListaKomunikatow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panListaKomunikatow.Location = new System.Drawing.Point(0, 151);
            this.panListaKomunikatow.Name = "panListaKomunikatow";
            this.panListaKomunikatow.Size = new System.Drawing.Size(766, 320);
            this.panListaKomunikatow.TabIndex = 30;
            // 
            // lblListaInfo
            // 
            this.lblListaInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblListaInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblListaInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListaInfo.Location = new System.Drawing.Point(0, 0);
            this.lblListaInfo.Name = "lblListaInfo";
            this.lblListaInfo.Size = new System.Drawing.Size(766, 25);
            this.lblListaInfo.TabIndex = 0;
            this.lblListaInfo.Text = "Lista pozostałych opisów innych użytkowników";
            this.lblListaInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataOtrz,
            this.dgcUzytkownik,
            this.dgcOpis});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(766, 295);
            this.dgMain.TabIndex = 1;
            // 
            // dgcDataOtrz
            // 
            this.dgcDataOtrz.DataPropertyName = "DataOtrz";
            dataGridViewCellStyle4.Format = "g";
            this.dgcDataOtrz.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDataOtrz.HeaderText = "Data otrz.";
            this.dgcDataOtrz.Name = "dgcDataOtrz";
            this.dgcDataOtrz.ReadOnly = true;
            this.dgcDataOtrz.Width = 110;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Posiadacz";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOpis.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnOpisy);
            this.panTop.Controls.Add(this.lblOpis);
            this.panTop.Controls.Add(this.tbOpis);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(766, 151);
            this.panTop.TabIndex = 31;
            // 
            // btnOpisy
            // 
            this.btnOpisy.CausesValidation = false;
            this.btnOpisy.Image = ((System.Drawing.Image)(resources.GetObject("btnOpisy.Image")));
            this.btnOpisy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpisy.Location = new System.Drawing.Point(661, 89);
            this.btnOpisy.Name = "btnOpisy";
            this.btnOpisy.Size = new System.Drawing.Size(93, 50);
            this.btnOpisy.TabIndex = 33;
            this.btnOpisy.Text = "Pozostałe\r\nopisy";
            this.btnOpisy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpisy.UseVisualStyleBackColor = true;
            this.btnOpisy.Click += new System.EventHandler(this.btnOpisy_Click);
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(9, 9);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(32, 15);
            this.lblOpis.TabIndex = 32;
            this.lblOpis.Text = "Opis";
            // 
            // tbOpis
            // 
            this.tbOpis.BackColor = System.Drawing.Color.White;
            this.tbOpis.ForeColor = System.Drawing.Color.SaddleBrown;
            this.tbOpis.Location = new System.Drawing.Point(12, 28);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(643, 74);
            this.tbOpis.TabIndex = 31;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(661, 55);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(93, 28);
            this.btnExit.TabIndex = 30;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObroNo.Properties.Resources.disk;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(661, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 28);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_ToDoList_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 506);
            this.Controls.Add(this.panListaKomunikatow);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ToDoList_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista do zrobienia - opis dodawanie / edycja";
            this.Shown += new System.EventHandler(this.F_ToDoList_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ToDoList_Add_KeyDown);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.panListaKomunikatow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panBottom;
        private Panel panListaKomunikatow;
        private Label lblListaInfo;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcDataOtrz;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private DataGridViewTextBoxColumn dgcOpis;
        private Panel panTop;
        private Label lblOpis;
        private TextBox tbOpis;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Button btnOpisy;
    }
}
