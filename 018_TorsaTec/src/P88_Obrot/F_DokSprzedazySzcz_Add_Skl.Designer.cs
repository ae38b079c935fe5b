namespace ElteTec
{
    partial class F_DokSprzedazySzcz_Add_Skl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazySzcz_Add_Skl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.lblNazwaIndeksu = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblEtykietaNazwa = new System.Windows.Forms.Label();
            this.lblSkladoweDla = new System.Windows.Forms.Label();
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.panInfoSkladowe = new System.Windows.Forms.Panel();
            this.lblRoznica = new System.Windows.Forms.Label();
            this.tbRoznica = new gnCommonControls.gnTextBoxCtrl();
            this.lblWprowadzonaCena = new System.Windows.Forms.Label();
            this.tbWprowadzonaCena = new gnCommonControls.gnTextBoxCtrl();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbRazem = new gnCommonControls.gnTextBoxCtrl();
            this.lblListaSkladowych = new System.Windows.Forms.Label();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZmienny = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTop.SuspendLayout();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panInfoSkladowe.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.lblNazwaIndeksu);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Controls.Add(this.lblEtykietaNazwa);
            this.panTop.Controls.Add(this.lblSkladoweDla);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(988, 89);
            this.panTop.TabIndex = 0;
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaIndeksu.Location = new System.Drawing.Point(133, 36);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new System.Drawing.Size(709, 21);
            this.lblNazwaIndeksu.TabIndex = 4;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(896, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 3;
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
            this.btnSave.Location = new System.Drawing.Point(896, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblEtykietaNazwa
            // 
            this.lblEtykietaNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEtykietaNazwa.Location = new System.Drawing.Point(27, 36);
            this.lblEtykietaNazwa.Name = "lblEtykietaNazwa";
            this.lblEtykietaNazwa.Size = new System.Drawing.Size(100, 21);
            this.lblEtykietaNazwa.TabIndex = 1;
            this.lblEtykietaNazwa.Text = "Składowe dla:";
            // 
            // lblSkladoweDla
            // 
            this.lblSkladoweDla.AutoSize = true;
            this.lblSkladoweDla.Location = new System.Drawing.Point(12, 9);
            this.lblSkladoweDla.Name = "lblSkladoweDla";
            this.lblSkladoweDla.Size = new System.Drawing.Size(84, 15);
            this.lblSkladoweDla.TabIndex = 0;
            this.lblSkladoweDla.Text = "Składowe dla:";
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.panInfoSkladowe);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 89);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Padding = new System.Windows.Forms.Padding(3);
            this.panSzcz.Size = new System.Drawing.Size(988, 458);
            this.panSzcz.TabIndex = 1;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcZmienny,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcIlosc,
            this.dgcCena,
            this.dgcWartosc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgMain.Location = new System.Drawing.Point(3, 80);
            this.dgMain.Name = "dgMain";
            this.dgMain.RowHeadersWidth = 30;
            this.dgMain.Size = new System.Drawing.Size(982, 375);
            this.dgMain.TabIndex = 1;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // panInfoSkladowe
            // 
            this.panInfoSkladowe.BackColor = System.Drawing.Color.LightYellow;
            this.panInfoSkladowe.Controls.Add(this.lblRoznica);
            this.panInfoSkladowe.Controls.Add(this.tbRoznica);
            this.panInfoSkladowe.Controls.Add(this.lblWprowadzonaCena);
            this.panInfoSkladowe.Controls.Add(this.tbWprowadzonaCena);
            this.panInfoSkladowe.Controls.Add(this.lblTotal);
            this.panInfoSkladowe.Controls.Add(this.tbRazem);
            this.panInfoSkladowe.Controls.Add(this.lblListaSkladowych);
            this.panInfoSkladowe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfoSkladowe.Location = new System.Drawing.Point(3, 3);
            this.panInfoSkladowe.Name = "panInfoSkladowe";
            this.panInfoSkladowe.Size = new System.Drawing.Size(982, 77);
            this.panInfoSkladowe.TabIndex = 4;
            // 
            // lblRoznica
            // 
            this.lblRoznica.AutoSize = true;
            this.lblRoznica.BackColor = System.Drawing.Color.Transparent;
            this.lblRoznica.Location = new System.Drawing.Point(806, 53);
            this.lblRoznica.Name = "lblRoznica";
            this.lblRoznica.Size = new System.Drawing.Size(55, 15);
            this.lblRoznica.TabIndex = 5;
            this.lblRoznica.Text = "Różnica:";
            // 
            // tbRoznica
            // 
            this.tbRoznica.AutoSelectText = false;
            this.tbRoznica.Enabled = false;
            this.tbRoznica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRoznica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRoznica.Hint = null;
            this.tbRoznica.HintForeColor = System.Drawing.Color.Gray;
            this.tbRoznica.Location = new System.Drawing.Point(870, 50);
            this.tbRoznica.Name = "tbRoznica";
            this.tbRoznica.Size = new System.Drawing.Size(103, 21);
            this.tbRoznica.TabIndex = 6;
            this.tbRoznica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWprowadzonaCena
            // 
            this.lblWprowadzonaCena.AutoSize = true;
            this.lblWprowadzonaCena.BackColor = System.Drawing.Color.Transparent;
            this.lblWprowadzonaCena.Location = new System.Drawing.Point(679, 5);
            this.lblWprowadzonaCena.Name = "lblWprowadzonaCena";
            this.lblWprowadzonaCena.Size = new System.Drawing.Size(182, 15);
            this.lblWprowadzonaCena.TabIndex = 1;
            this.lblWprowadzonaCena.Text = "Wprowadzona cena po upuście:";
            // 
            // tbWprowadzonaCena
            // 
            this.tbWprowadzonaCena.AutoSelectText = false;
            this.tbWprowadzonaCena.Enabled = false;
            this.tbWprowadzonaCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWprowadzonaCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWprowadzonaCena.Hint = null;
            this.tbWprowadzonaCena.HintForeColor = System.Drawing.Color.Gray;
            this.tbWprowadzonaCena.Location = new System.Drawing.Point(870, 2);
            this.tbWprowadzonaCena.Name = "tbWprowadzonaCena";
            this.tbWprowadzonaCena.Size = new System.Drawing.Size(103, 21);
            this.tbWprowadzonaCena.TabIndex = 2;
            this.tbWprowadzonaCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(729, 29);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(132, 15);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "Razem ze składowych:";
            // 
            // tbRazem
            // 
            this.tbRazem.AutoSelectText = false;
            this.tbRazem.Enabled = false;
            this.tbRazem.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRazem.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRazem.Hint = null;
            this.tbRazem.HintForeColor = System.Drawing.Color.Gray;
            this.tbRazem.Location = new System.Drawing.Point(870, 26);
            this.tbRazem.Name = "tbRazem";
            this.tbRazem.Size = new System.Drawing.Size(103, 21);
            this.tbRazem.TabIndex = 4;
            this.tbRazem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblListaSkladowych
            // 
            this.lblListaSkladowych.AutoSize = true;
            this.lblListaSkladowych.BackColor = System.Drawing.Color.Transparent;
            this.lblListaSkladowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListaSkladowych.Location = new System.Drawing.Point(9, 9);
            this.lblListaSkladowych.Name = "lblListaSkladowych";
            this.lblListaSkladowych.Size = new System.Drawing.Size(115, 15);
            this.lblListaSkladowych.TabIndex = 0;
            this.lblListaSkladowych.Text = "Lista składowych";
            this.lblListaSkladowych.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.Width = 140;
            // 
            // dgcZmienny
            // 
            this.dgcZmienny.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcZmienny.CheckedImage")));
            this.dgcZmienny.DataPropertyName = "Zmienny";
            this.dgcZmienny.HeaderText = "ZM";
            this.dgcZmienny.Name = "dgcZmienny";
            this.dgcZmienny.NullValueImage = null;
            this.dgcZmienny.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcZmienny.UncheckedImage")));
            this.dgcZmienny.Width = 35;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N3";
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.Width = 90;
            // 
            // dgcCena
            // 
            this.dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            dataGridViewCellStyle2.Format = "N4";
            this.dgcCena.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcCena.HeaderText = "Cena";
            this.dgcCena.Name = "dgcCena";
            this.dgcCena.Width = 90;
            // 
            // dgcWartosc
            // 
            this.dgcWartosc.DataPropertyName = "Wartosc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcWartosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcWartosc.HeaderText = "Wartość";
            this.dgcWartosc.Name = "dgcWartosc";
            this.dgcWartosc.ReadOnly = true;
            // 
            // F_DokSprzedazySzcz_Add_Skl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(988, 547);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokSprzedazySzcz_Add_Skl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Składowe pozycji - dodawanie/edycja";
            this.Shown += new System.EventHandler(this.F_DokSprzedazySzcz_Add_Skl_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokSprzedazySzcz_Add_Skl_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panSzcz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panInfoSkladowe.ResumeLayout(false);
            this.panInfoSkladowe.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblEtykietaNazwa;
        private System.Windows.Forms.Label lblSkladoweDla;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panInfoSkladowe;
        private System.Windows.Forms.Label lblTotal;
        private gnCommonControls.gnTextBoxCtrl tbRazem;
        private System.Windows.Forms.Label lblListaSkladowych;
        private System.Windows.Forms.Label lblNazwaIndeksu;
        private System.Windows.Forms.Label lblWprowadzonaCena;
        private gnCommonControls.gnTextBoxCtrl tbWprowadzonaCena;
        private System.Windows.Forms.Label lblRoznica;
        private gnCommonControls.gnTextBoxCtrl tbRoznica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcZmienny;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartosc;
    }
}
