namespace ObroNo
{
    partial class F_LoginyUzytkownicy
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LoginyUzytkownicy));
            this.panTop = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.cbLogins = new System.Windows.Forms.ComboBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.panCenter = new System.Windows.Forms.Panel();
            this.lblWybrani = new System.Windows.Forms.Label();
            this.dgWybrani = new System.Windows.Forms.DataGridView();
            this.dgcwID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwDomyslny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnRemoveSelected = new System.Windows.Forms.Button();
            this.btnAddSelected = new System.Windows.Forms.Button();
            this.lblDostepni = new System.Windows.Forms.Label();
            this.dgDostepni = new System.Windows.Forms.DataGridView();
            this.dgcdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTop.SuspendLayout();
            this.panCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWybrani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDostepni)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.lblInfo);
            this.panTop.Controls.Add(this.cbLogins);
            this.panTop.Controls.Add(this.lblLogin);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(863, 81);
            this.panTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblInfo.Location = new System.Drawing.Point(21, 48);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(428, 15);
            this.lblInfo.TabIndex = 30;
            this.lblInfo.Text = "*Wybrany login zostanie przypisany do uzytkowników systemu RENRONEX-Sekretariat";
            // 
            // cbLogins
            // 
            this.cbLogins.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLogins.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLogins.FormattingEnabled = true;
            this.cbLogins.Location = new System.Drawing.Point(181, 22);
            this.cbLogins.Name = "cbLogins";
            this.cbLogins.Size = new System.Drawing.Size(296, 23);
            this.cbLogins.TabIndex = 30;
            this.cbLogins.SelectionChangeCommitted += new System.EventHandler(this.cbLogins_SelectionChangeCommitted);
            this.cbLogins.Leave += new System.EventHandler(this.cbLogins_Leave);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(19, 25);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(161, 15);
            this.lblLogin.TabIndex = 29;
            this.lblLogin.Text = "Login (użytkownik systemu)*";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(767, 18);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 28;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panCenter
            // 
            this.panCenter.Controls.Add(this.lblWybrani);
            this.panCenter.Controls.Add(this.dgWybrani);
            this.panCenter.Controls.Add(this.btnRemoveSelected);
            this.panCenter.Controls.Add(this.btnAddSelected);
            this.panCenter.Controls.Add(this.lblDostepni);
            this.panCenter.Controls.Add(this.dgDostepni);
            this.panCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCenter.Location = new System.Drawing.Point(0, 81);
            this.panCenter.Name = "panCenter";
            this.panCenter.Size = new System.Drawing.Size(863, 438);
            this.panCenter.TabIndex = 1;
            // 
            // lblWybrani
            // 
            this.lblWybrani.AutoSize = true;
            this.lblWybrani.Location = new System.Drawing.Point(436, 10);
            this.lblWybrani.Name = "lblWybrani";
            this.lblWybrani.Size = new System.Drawing.Size(225, 15);
            this.lblWybrani.TabIndex = 24;
            this.lblWybrani.Text = "Wybrani (powiązani) użytkownicy i działy";
            // 
            // dgWybrani
            // 
            this.dgWybrani.AllowUserToAddRows = false;
            this.dgWybrani.AllowUserToDeleteRows = false;
            this.dgWybrani.AllowUserToResizeRows = false;
            this.dgWybrani.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgWybrani.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWybrani.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcwID,
            this.dgcwNazwa,
            this.dgcwTyp,
            this.dgcwDomyslny});
            this.dgWybrani.Location = new System.Drawing.Point(439, 28);
            this.dgWybrani.Name = "dgWybrani";
            this.dgWybrani.ReadOnly = true;
            this.dgWybrani.RowHeadersVisible = false;
            this.dgWybrani.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWybrani.Size = new System.Drawing.Size(396, 398);
            this.dgWybrani.TabIndex = 23;
            this.dgWybrani.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWybrani_CellClick);
            this.dgWybrani.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWybrani_CellDoubleClick);
            this.dgWybrani.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgWybrani_RowPrePaint);
            this.dgWybrani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgWybrani_KeyDown);
            // 
            // dgcwID
            // 
            this.dgcwID.DataPropertyName = "ID";
            this.dgcwID.HeaderText = "ID";
            this.dgcwID.Name = "dgcwID";
            this.dgcwID.ReadOnly = true;
            this.dgcwID.Visible = false;
            // 
            // dgcwNazwa
            // 
            this.dgcwNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcwNazwa.DataPropertyName = "Nazwa";
            this.dgcwNazwa.HeaderText = "Nazwa";
            this.dgcwNazwa.Name = "dgcwNazwa";
            this.dgcwNazwa.ReadOnly = true;
            // 
            // dgcwTyp
            // 
            this.dgcwTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcwTyp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcwTyp.FillWeight = 60F;
            this.dgcwTyp.HeaderText = "Typ";
            this.dgcwTyp.Name = "dgcwTyp";
            this.dgcwTyp.ReadOnly = true;
            this.dgcwTyp.Width = 60;
            // 
            // dgcwDomyslny
            // 
            this.dgcwDomyslny.DataPropertyName = "Domyslny";
            this.dgcwDomyslny.FalseValue = "Nie";
            this.dgcwDomyslny.HeaderText = "Domyślny";
            this.dgcwDomyslny.Name = "dgcwDomyslny";
            this.dgcwDomyslny.ReadOnly = true;
            this.dgcwDomyslny.TrueValue = "Tak";
            this.dgcwDomyslny.Width = 80;
            // 
            // btnRemoveSelected
            // 
            this.btnRemoveSelected.Location = new System.Drawing.Point(378, 231);
            this.btnRemoveSelected.Name = "btnRemoveSelected";
            this.btnRemoveSelected.Size = new System.Drawing.Size(55, 23);
            this.btnRemoveSelected.TabIndex = 22;
            this.btnRemoveSelected.Text = "<< -";
            this.btnRemoveSelected.UseVisualStyleBackColor = true;
            this.btnRemoveSelected.Click += new System.EventHandler(this.btnRemoveSelected_Click);
            // 
            // btnAddSelected
            // 
            this.btnAddSelected.Location = new System.Drawing.Point(378, 202);
            this.btnAddSelected.Name = "btnAddSelected";
            this.btnAddSelected.Size = new System.Drawing.Size(55, 23);
            this.btnAddSelected.TabIndex = 21;
            this.btnAddSelected.Text = "+ >>";
            this.btnAddSelected.UseVisualStyleBackColor = true;
            this.btnAddSelected.Click += new System.EventHandler(this.btnAddSelected_Click);
            // 
            // lblDostepni
            // 
            this.lblDostepni.AutoSize = true;
            this.lblDostepni.Location = new System.Drawing.Point(19, 10);
            this.lblDostepni.Name = "lblDostepni";
            this.lblDostepni.Size = new System.Drawing.Size(163, 15);
            this.lblDostepni.TabIndex = 20;
            this.lblDostepni.Text = "Dostępni użytkownicy i działy";
            // 
            // dgDostepni
            // 
            this.dgDostepni.AllowUserToAddRows = false;
            this.dgDostepni.AllowUserToDeleteRows = false;
            this.dgDostepni.AllowUserToResizeRows = false;
            this.dgDostepni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgDostepni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDostepni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdID,
            this.dgcdNazwa,
            this.dgcdTyp});
            this.dgDostepni.Location = new System.Drawing.Point(22, 28);
            this.dgDostepni.Name = "dgDostepni";
            this.dgDostepni.ReadOnly = true;
            this.dgDostepni.RowHeadersVisible = false;
            this.dgDostepni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDostepni.Size = new System.Drawing.Size(350, 398);
            this.dgDostepni.TabIndex = 19;
            this.dgDostepni.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDostepni_CellDoubleClick);
            this.dgDostepni.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgDostepni_RowPrePaint);
            this.dgDostepni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgDostepni_KeyDown);
            // 
            // dgcdID
            // 
            this.dgcdID.DataPropertyName = "ID";
            this.dgcdID.HeaderText = "ID";
            this.dgcdID.Name = "dgcdID";
            this.dgcdID.ReadOnly = true;
            this.dgcdID.Visible = false;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdTyp
            // 
            this.dgcdTyp.DataPropertyName = "Typ";
            this.dgcdTyp.FillWeight = 60F;
            this.dgcdTyp.HeaderText = "Typ";
            this.dgcdTyp.Name = "dgcdTyp";
            this.dgcdTyp.ReadOnly = true;
            this.dgcdTyp.Width = 60;
            // 
            // F_LoginyUzytkownicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 519);
            this.Controls.Add(this.panCenter);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_LoginyUzytkownicy";
            this.Text = "Powiąż login z użytkownikami programu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_LoginyUzytkownicy_FormClosed);
            this.Load += new System.EventHandler(this.F_LoginyUzytkownicy_Load);
            this.Shown += new System.EventHandler(this.F_LoginyUzytkownicy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_LoginyUzytkownicy_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panCenter.ResumeLayout(false);
            this.panCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWybrani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDostepni)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
