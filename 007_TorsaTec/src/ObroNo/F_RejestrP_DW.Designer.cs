using System;
using System.Windows.Forms;

namespace ObroNo
{
    partial class F_RejestrP_DW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrP_DW));
            dgDostepni = new DataGridView();
            dgcdID = new DataGridViewTextBoxColumn();
            dgcdNazwa = new DataGridViewTextBoxColumn();
            dgcdTyp = new DataGridViewTextBoxColumn();
            lblDostepni = new Label();
            btnAddSelected = new Button();
            btnRemoveSelected = new Button();
            dgWybrani = new DataGridView();
            dgcwID = new DataGridViewTextBoxColumn();
            dgcwNazwa = new DataGridViewTextBoxColumn();
            dgcwTyp = new DataGridViewTextBoxColumn();
            lblWybrani = new Label();
            btnExit = new Button();
            btnSave = new Button();
            lblFind = new Label();
            tbFind = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)dgDostepni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgWybrani).BeginInit();
            SuspendLayout();
            // 
            // dgDostepni
            // 
            dgDostepni.AllowUserToAddRows = false;
            dgDostepni.AllowUserToDeleteRows = false;
            dgDostepni.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgDostepni.Columns.AddRange(new DataGridViewColumn[] { dgcdID, dgcdNazwa, dgcdTyp });
            dgDostepni.Location = new System.Drawing.Point(12, 62);
            dgDostepni.Name = "dgDostepni";
            dgDostepni.ReadOnly = true;
            dgDostepni.RowHeadersVisible = false;
            dgDostepni.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDostepni.Size = new System.Drawing.Size(350, 424);
            dgDostepni.TabIndex = 3;
            dgDostepni.CellDoubleClick += new DataGridViewCellEventHandler(dgDostepni_CellDoubleClick);
            dgDostepni.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgDostepni_RowPrePaint);
            dgDostepni.KeyDown += new KeyEventHandler(dgDostepni_KeyDown);
            // 
            // dgcdID
            // 
            dgcdID.DataPropertyName = "ID";
            dgcdID.HeaderText = "ID";
            dgcdID.Name = "dgcdID";
            dgcdID.ReadOnly = true;
            dgcdID.Visible = false;
            // 
            // dgcdNazwa
            // 
            dgcdNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdNazwa.DataPropertyName = "Nazwa";
            dgcdNazwa.HeaderText = "Nazwa";
            dgcdNazwa.Name = "dgcdNazwa";
            dgcdNazwa.ReadOnly = true;
            // 
            // dgcdTyp
            // 
            dgcdTyp.DataPropertyName = "Typ";
            dgcdTyp.FillWeight = 60F;
            dgcdTyp.HeaderText = "Typ";
            dgcdTyp.Name = "dgcdTyp";
            dgcdTyp.ReadOnly = true;
            dgcdTyp.Width = 60;
            // 
            // lblDostepni
            // 
            lblDostepni.AutoSize = true;
            lblDostepni.Location = new System.Drawing.Point(12, 44);
            lblDostepni.Name = "lblDostepni";
            lblDostepni.Size = new System.Drawing.Size(163, 15);
            lblDostepni.TabIndex = 2;
            lblDostepni.Text = "Dostępni użytkownicy i działy";
            // 
            // btnAddSelected
            // 
            btnAddSelected.Location = new System.Drawing.Point(368, 238);
            btnAddSelected.Name = "btnAddSelected";
            btnAddSelected.Size = new System.Drawing.Size(55, 23);
            btnAddSelected.TabIndex = 4;
            btnAddSelected.Text = "+ >>";
            btnAddSelected.UseVisualStyleBackColor = true;
            btnAddSelected.Click += new System.EventHandler(btnAddSelected_Click);
            // 
            // btnRemoveSelected
            // 
            btnRemoveSelected.Location = new System.Drawing.Point(368, 267);
            btnRemoveSelected.Name = "btnRemoveSelected";
            btnRemoveSelected.Size = new System.Drawing.Size(55, 23);
            btnRemoveSelected.TabIndex = 5;
            btnRemoveSelected.Text = "<< -";
            btnRemoveSelected.UseVisualStyleBackColor = true;
            btnRemoveSelected.Click += new System.EventHandler(btnRemoveSelected_Click);
            // 
            // dgWybrani
            // 
            dgWybrani.AllowUserToAddRows = false;
            dgWybrani.AllowUserToDeleteRows = false;
            dgWybrani.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgWybrani.Columns.AddRange(new DataGridViewColumn[] { dgcwID, dgcwNazwa, dgcwTyp });
            dgWybrani.Location = new System.Drawing.Point(429, 62);
            dgWybrani.Name = "dgWybrani";
            dgWybrani.ReadOnly = true;
            dgWybrani.RowHeadersVisible = false;
            dgWybrani.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgWybrani.Size = new System.Drawing.Size(350, 424);
            dgWybrani.TabIndex = 7;
            dgWybrani.CellDoubleClick += new DataGridViewCellEventHandler(dgWybrani_CellDoubleClick);
            dgWybrani.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgWybrani_RowPrePaint);
            dgWybrani.KeyDown += new KeyEventHandler(dgWybrani_KeyDown);
            // 
            // dgcwID
            // 
            dgcwID.DataPropertyName = "ID";
            dgcwID.HeaderText = "ID";
            dgcwID.Name = "dgcwID";
            dgcwID.ReadOnly = true;
            dgcwID.Visible = false;
            // 
            // dgcwNazwa
            // 
            dgcwNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcwNazwa.DataPropertyName = "Nazwa";
            dgcwNazwa.HeaderText = "Nazwa";
            dgcwNazwa.Name = "dgcwNazwa";
            dgcwNazwa.ReadOnly = true;
            // 
            // dgcwTyp
            // 
            dgcwTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcwTyp.DefaultCellStyle = dataGridViewCellStyle1;
            dgcwTyp.FillWeight = 60F;
            dgcwTyp.HeaderText = "Typ";
            dgcwTyp.Name = "dgcwTyp";
            dgcwTyp.ReadOnly = true;
            dgcwTyp.Width = 60;
            // 
            // lblWybrani
            // 
            lblWybrani.AutoSize = true;
            lblWybrani.Location = new System.Drawing.Point(426, 44);
            lblWybrani.Name = "lblWybrani";
            lblWybrani.Size = new System.Drawing.Size(158, 15);
            lblWybrani.TabIndex = 6;
            lblWybrani.Text = "Wybrani użytkownicy i działy";
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(785, 36);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Image = Properties.Resources.disk;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(785, 9);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            // 
            // lblFind
            // 
            lblFind.AutoSize = true;
            lblFind.Location = new System.Drawing.Point(9, 16);
            lblFind.Name = "lblFind";
            lblFind.Size = new System.Drawing.Size(58, 15);
            lblFind.TabIndex = 0;
            lblFind.Text = "&Wyszukaj";
            // 
            // tbFind
            // 
            tbFind.AllowProcessEnterKey = true;
            tbFind.AutoSelectText = false;
            tbFind.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbFind.FocusedForeColor = System.Drawing.Color.Black;
            tbFind.Location = new System.Drawing.Point(75, 13);
            tbFind.Name = "tbFind";
            tbFind.Size = new System.Drawing.Size(229, 21);
            tbFind.TabIndex = 1;
            tbFind.KeyDown += new KeyEventHandler(tbFind_KeyDown);
            // 
            // F_RejestrP_DW
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(875, 498);
            Controls.Add(tbFind);
            Controls.Add(lblFind);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblWybrani);
            Controls.Add(dgWybrani);
            Controls.Add(btnRemoveSelected);
            Controls.Add(btnAddSelected);
            Controls.Add(lblDostepni);
            Controls.Add(dgDostepni);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_RejestrP_DW";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybierz użytkowników";
            Load += new EventHandler(F_RejestrP_DW_Load);
            Shown += new EventHandler(F_RejestrP_DW_Shown);
            KeyDown += new KeyEventHandler(F_RejestrP_DW_KeyDown);
            ((System.ComponentModel.ISupportInitialize)dgDostepni).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgWybrani).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgDostepni;
        private System.Windows.Forms.Label lblDostepni;
        private System.Windows.Forms.Button btnAddSelected;
        private System.Windows.Forms.Button btnRemoveSelected;
        private System.Windows.Forms.DataGridView dgWybrani;
        private System.Windows.Forms.Label lblWybrani;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwTyp;
        private System.Windows.Forms.Label lblFind;
        private gnCommonControls.gnTextBoxCtrl tbFind;
    }
}
