/*
 * Lays out the form. A top panel holds the delete and exit buttons docked at the left and the
 * user-only check box. The date label, previous-day button, date picker and next-day button are
 * anchored at the right of the panel. A read-only grid with whole-row selection fills the rest,
 * and its columns are bound by DataPropertyName to the query's column names. The event wiring here
 * connects the controls to the handlers in the form's code part.
 */
namespace PelsaVik
{
    partial class F_ListaPalet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ListaPalet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            panTop = new System.Windows.Forms.Panel();
            chbTylkoMoje = new System.Windows.Forms.CheckBox();
            lblDataPrzyj = new System.Windows.Forms.Label();
            btnDateMinus = new System.Windows.Forms.Button();
            btnDatePlus = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrPalety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dtpCurrDate = new gnCommonControls.gnDateTimePicker();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpCurrDate).BeginInit();
            SuspendLayout();
            // 
            // panTop
            // 
            panTop.Controls.Add(chbTylkoMoje);
            panTop.Controls.Add(lblDataPrzyj);
            panTop.Controls.Add(btnDateMinus);
            panTop.Controls.Add(btnDatePlus);
            panTop.Controls.Add(dtpCurrDate);
            panTop.Controls.Add(btnExit);
            panTop.Controls.Add(btnDelete);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Margin = new System.Windows.Forms.Padding(4);
            panTop.Name = "panTop";
            panTop.Padding = new System.Windows.Forms.Padding(5);
            panTop.Size = new System.Drawing.Size(924, 58);
            panTop.TabIndex = 4;
            // 
            // chbTylkoMoje
            // 
            chbTylkoMoje.AutoSize = true;
            chbTylkoMoje.Location = new System.Drawing.Point(122, 17);
            chbTylkoMoje.Name = "chbTylkoMoje";
            chbTylkoMoje.Size = new System.Drawing.Size(180, 24);
            chbTylkoMoje.TabIndex = 11;
            chbTylkoMoje.Text = "tylko moje dokumenty";
            chbTylkoMoje.UseVisualStyleBackColor = true;
            chbTylkoMoje.CheckedChanged += chbTylkoMoje_CheckedChanged;
            // 
            // lblDataPrzyj
            // 
            lblDataPrzyj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDataPrzyj.AutoSize = true;
            lblDataPrzyj.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblDataPrzyj.Location = new System.Drawing.Point(373, 9);
            lblDataPrzyj.Name = "lblDataPrzyj";
            lblDataPrzyj.Size = new System.Drawing.Size(219, 37);
            lblDataPrzyj.TabIndex = 10;
            lblDataPrzyj.Text = "Data przyjęcia";
            // 
            // btnDateMinus
            // 
            btnDateMinus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDateMinus.Image = (System.Drawing.Image)resources.GetObject("btnDateMinus.Image");
            btnDateMinus.Location = new System.Drawing.Point(598, 3);
            btnDateMinus.Name = "btnDateMinus";
            btnDateMinus.Padding = new System.Windows.Forms.Padding(2);
            btnDateMinus.Size = new System.Drawing.Size(53, 50);
            btnDateMinus.TabIndex = 9;
            btnDateMinus.UseVisualStyleBackColor = true;
            btnDateMinus.Click += btnDateMinus_Click;
            // 
            // btnDatePlus
            // 
            btnDatePlus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDatePlus.Image = (System.Drawing.Image)resources.GetObject("btnDatePlus.Image");
            btnDatePlus.Location = new System.Drawing.Point(863, 3);
            btnDatePlus.Name = "btnDatePlus";
            btnDatePlus.Padding = new System.Windows.Forms.Padding(2);
            btnDatePlus.Size = new System.Drawing.Size(53, 50);
            btnDatePlus.TabIndex = 8;
            btnDatePlus.UseVisualStyleBackColor = true;
            btnDatePlus.Click += btnDatePlus_Click;
            // 
            // btnExit
            // 
            btnExit.Dock = System.Windows.Forms.DockStyle.Left;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.Location = new System.Drawing.Point(55, 5);
            btnExit.Name = "btnExit";
            btnExit.Padding = new System.Windows.Forms.Padding(2);
            btnExit.Size = new System.Drawing.Size(50, 48);
            btnExit.TabIndex = 5;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Location = new System.Drawing.Point(5, 5);
            btnDelete.Margin = new System.Windows.Forms.Padding(4);
            btnDelete.Name = "btnDelete";
            btnDelete.Padding = new System.Windows.Forms.Padding(3);
            btnDelete.Size = new System.Drawing.Size(50, 48);
            btnDelete.TabIndex = 3;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.BackgroundColor = System.Drawing.SystemColors.Window;
            dgMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLP, dgcNrPalety, dgcWK, dgcIndeks, dgcNazwa, dgcIlosc, dgcJM, dgcNrDokum });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.GridColor = System.Drawing.Color.AliceBlue;
            dgMain.Location = new System.Drawing.Point(0, 58);
            dgMain.MultiSelect = false;
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersWidth = 20;
            dgMain.RowTemplate.Height = 30;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(924, 429);
            dgMain.TabIndex = 5;
            dgMain.RowPrePaint += dgMain_RowPrePaint;
            // 
            // dgcLP
            // 
            dgcLP.DataPropertyName = "LP";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLP.DefaultCellStyle = dataGridViewCellStyle2;
            dgcLP.HeaderText = "L.p.";
            dgcLP.Name = "dgcLP";
            dgcLP.ReadOnly = true;
            dgcLP.Width = 50;
            // 
            // dgcNrPalety
            // 
            dgcNrPalety.DataPropertyName = "NrPalety";
            dgcNrPalety.FillWeight = 150F;
            dgcNrPalety.HeaderText = "Nr palety";
            dgcNrPalety.MinimumWidth = 150;
            dgcNrPalety.Name = "dgcNrPalety";
            dgcNrPalety.ReadOnly = true;
            dgcNrPalety.Width = 150;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWK.DefaultCellStyle = dataGridViewCellStyle3;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 150;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.DefaultCellStyle = dataGridViewCellStyle4;
            dgcIlosc.HeaderText = "Ilość";
            dgcIlosc.Name = "dgcIlosc";
            dgcIlosc.ReadOnly = true;
            dgcIlosc.Width = 150;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.DefaultCellStyle = dataGridViewCellStyle5;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 50;
            // 
            // dgcNrDokum
            // 
            dgcNrDokum.DataPropertyName = "NrDokum";
            dgcNrDokum.HeaderText = "Nr dokumentu";
            dgcNrDokum.MinimumWidth = 180;
            dgcNrDokum.Name = "dgcNrDokum";
            dgcNrDokum.ReadOnly = true;
            dgcNrDokum.Width = 180;
            // 
            // dtpCurrDate
            // 
            dtpCurrDate.AllowNull = false;
            dtpCurrDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpCurrDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpCurrDate.Location = new System.Drawing.Point(657, 7);
            dtpCurrDate.Name = "dtpCurrDate";
            dtpCurrDate.ShowWeekNumbers = false;
            dtpCurrDate.Size = new System.Drawing.Size(200, 44);
            dtpCurrDate.TabIndex = 7;
            dtpCurrDate.Value = new System.DateTime(2020, 2, 10, 0, 0, 0, 0);
            dtpCurrDate.ValueChanged += dtpCurrDate_ValueChanged;
            // 
            // F_ListaPalet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(924, 487);
            Controls.Add(dgMain);
            Controls.Add(panTop);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ListaPalet";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Tymczasowa lista kontrolna palet";
            Load += F_ListaPalet_Load;
            Shown += F_ListaPalet_Shown;
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpCurrDate).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// Users cannot add or delete rows in the grid itself, so deleting goes only through
        /// btnDelete.
        /// </summary>
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPalety;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.Label lblDataPrzyj;
        private System.Windows.Forms.Button btnDateMinus;
        private System.Windows.Forms.Button btnDatePlus;
        private gnCommonControls.gnDateTimePicker dtpCurrDate;
        private System.Windows.Forms.CheckBox chbTylkoMoje;
    }
}
