using System;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;

namespace ElteTec
{
    partial class F_ImportRaben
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ImportRaben));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            tabCtrl = new TabControl();
            tabPgImport = new TabPage();
            panGrid = new Panel();
            dgMain = new DataGridView();
            dgcZapisano = new gnDataGridViewCheckBoxColumn();
            dgcNrDokum = new DataGridViewTextBoxColumn();
            dgcNrAWIZO = new DataGridViewTextBoxColumn();
            dgcNrListu = new DataGridViewTextBoxColumn();
            dgcDataWystawienia = new DataGridViewTextBoxColumn();
            dgcNrZam = new DataGridViewTextBoxColumn();
            dgcNrZamKlienta = new DataGridViewTextBoxColumn();
            panTop = new Panel();
            btnFldr = new Button();
            btnPlikDok = new Button();
            btnImport = new Button();
            dtpDoDnia = new gnDateTimePicker();
            lblDoDnia = new Label();
            dtpOdDnia = new gnDateTimePicker();
            lblOdDnia = new Label();
            lblZakresDatWZ = new Label();
            tbLokalizacjaPotwierdzen = new gnTextBoxCtrl();
            lblSciezkaDoPotwierdzen = new Label();
            tbRabenFile = new gnTextBoxCtrl();
            lblPathToRabenCSV = new Label();
            tabPgUstawienia = new TabPage();
            tbNrZamKl = new gnTextBoxCtrl();
            lblNrZamKl = new Label();
            tbNrZam = new gnTextBoxCtrl();
            label2 = new Label();
            lblNrWZ = new Label();
            lblNrKolPrzes = new Label();
            tbNrWZ = new gnTextBoxCtrl();
            tbNrListu = new gnTextBoxCtrl();
            tabCtrl.SuspendLayout();
            tabPgImport.SuspendLayout();
            panGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDoDnia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpOdDnia).BeginInit();
            tabPgUstawienia.SuspendLayout();
            SuspendLayout();
            // 
            // tabCtrl
            // 
            tabCtrl.Controls.Add(tabPgImport);
            tabCtrl.Controls.Add(tabPgUstawienia);
            tabCtrl.Dock = DockStyle.Fill;
            tabCtrl.Location = new Point(0, 0);
            tabCtrl.Name = "tabCtrl";
            tabCtrl.SelectedIndex = 0;
            tabCtrl.Size = new Size(930, 563);
            tabCtrl.TabIndex = 2;
            // 
            // tabPgImport
            // 
            tabPgImport.Controls.Add(panGrid);
            tabPgImport.Controls.Add(panTop);
            tabPgImport.Location = new Point(4, 24);
            tabPgImport.Name = "tabPgImport";
            tabPgImport.Padding = new Padding(3);
            tabPgImport.Size = new Size(922, 535);
            tabPgImport.TabIndex = 0;
            tabPgImport.Text = "Import potwierdzeń";
            tabPgImport.UseVisualStyleBackColor = true;
            // 
            // panGrid
            // 
            panGrid.Controls.Add(dgMain);
            panGrid.Dock = DockStyle.Fill;
            panGrid.Location = new Point(3, 172);
            panGrid.Name = "panGrid";
            panGrid.Size = new Size(916, 360);
            panGrid.TabIndex = 13;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcZapisano, dgcNrDokum, dgcNrAWIZO, dgcNrListu, dgcDataWystawienia, dgcNrZam, dgcNrZamKlienta });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 0);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new Size(916, 360);
            dgMain.TabIndex = 0;
            // 
            // dgcZapisano
            // 
            dgcZapisano.CheckedImage = (Image)resources.GetObject("dgcZapisano.CheckedImage");
            dgcZapisano.DataPropertyName = "Zapisano";            
            dgcZapisano.HeaderText = "Zap";
            dgcZapisano.Name = "dgcZapisano";
            dgcZapisano.NullValueImage = null;
            dgcZapisano.ReadOnly = true;
            dgcZapisano.UncheckedImage = null;
            dgcZapisano.Width = 33;
            // 
            // dgcNrDokum
            // 
            dgcNrDokum.DataPropertyName = "NrDokum";            
            dgcNrDokum.HeaderText = "Nr dokumentu WZ";
            dgcNrDokum.Name = "dgcNrDokum";
            dgcNrDokum.ReadOnly = true;
            dgcNrDokum.Width = 150;
            // 
            // dgcNrAWIZO
            // 
            dgcNrAWIZO.DataPropertyName = "NrAwizo";            
            dgcNrAWIZO.HeaderText = "Nr awizo";
            dgcNrAWIZO.Name = "dgcNrAWIZO";
            dgcNrAWIZO.ReadOnly = true;
            dgcNrAWIZO.Width = 150;
            // 
            // dgcNrListu
            // 
            dgcNrListu.DataPropertyName = "NrListu";
            dgcNrListu.HeaderText = "Nr listu";
            dgcNrListu.Name = "dgcNrListu";
            dgcNrListu.ReadOnly = true;
            dgcNrListu.Width = 150;
            // 
            // dgcDataWystawienia
            // 
            dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle3.Format = "d";
            dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle3;
            dgcDataWystawienia.HeaderText = "Data wyst.";
            dgcDataWystawienia.Name = "dgcDataWystawienia";
            dgcDataWystawienia.ReadOnly = true;
            dgcDataWystawienia.Width = 90;
            // 
            // dgcNrZam
            // 
            dgcNrZam.DataPropertyName = "NrZam";
            dgcNrZam.HeaderText = "Nr zamówienia";
            dgcNrZam.Name = "dgcNrZam";
            dgcNrZam.ReadOnly = true;
            dgcNrZam.Width = 150;
            // 
            // dgcNrZamKlienta
            // 
            dgcNrZamKlienta.DataPropertyName = "NrZamKlienta";
            dgcNrZamKlienta.HeaderText = "Nr zam. wg klienta";
            dgcNrZamKlienta.Name = "dgcNrZamKlienta";
            dgcNrZamKlienta.ReadOnly = true;
            dgcNrZamKlienta.Width = 150;
            // 
            // panTop
            // 
            panTop.Controls.Add(btnFldr);
            panTop.Controls.Add(btnPlikDok);
            panTop.Controls.Add(btnImport);
            panTop.Controls.Add(dtpDoDnia);
            panTop.Controls.Add(lblDoDnia);
            panTop.Controls.Add(dtpOdDnia);
            panTop.Controls.Add(lblOdDnia);
            panTop.Controls.Add(lblZakresDatWZ);
            panTop.Controls.Add(tbLokalizacjaPotwierdzen);
            panTop.Controls.Add(lblSciezkaDoPotwierdzen);
            panTop.Controls.Add(tbRabenFile);
            panTop.Controls.Add(lblPathToRabenCSV);
            panTop.Dock = DockStyle.Top;
            panTop.Location = new Point(3, 3);
            panTop.Name = "panTop";
            panTop.Size = new Size(916, 169);
            panTop.TabIndex = 12;
            // 
            // btnFldr
            // 
            btnFldr.CausesValidation = false;
            btnFldr.FlatAppearance.BorderSize = 0;
            btnFldr.FlatStyle = FlatStyle.Flat;
            btnFldr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnFldr.Image = (Image)resources.GetObject("btnFldr.Image");
            btnFldr.ImageAlign = ContentAlignment.MiddleRight;
            btnFldr.Location = new Point(835, 53);
            btnFldr.Margin = new Padding(3, 4, 3, 4);
            btnFldr.Name = "btnFldr";
            btnFldr.Size = new Size(24, 24);
            btnFldr.TabIndex = 23;
            btnFldr.TabStop = false;
            btnFldr.TextAlign = ContentAlignment.MiddleLeft;
            btnFldr.UseVisualStyleBackColor = true;
            btnFldr.Click += btnFldr_Click;
            // 
            // btnPlikDok
            // 
            btnPlikDok.CausesValidation = false;
            btnPlikDok.FlatAppearance.BorderSize = 0;
            btnPlikDok.FlatStyle = FlatStyle.Flat;
            btnPlikDok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnPlikDok.Image = (Image)resources.GetObject("btnPlikDok.Image");
            btnPlikDok.ImageAlign = ContentAlignment.MiddleRight;
            btnPlikDok.Location = new Point(835, 13);
            btnPlikDok.Margin = new Padding(3, 4, 3, 4);
            btnPlikDok.Name = "btnPlikDok";
            btnPlikDok.Size = new Size(24, 24);
            btnPlikDok.TabIndex = 22;
            btnPlikDok.TabStop = false;
            btnPlikDok.TextAlign = ContentAlignment.MiddleLeft;
            btnPlikDok.UseVisualStyleBackColor = true;
            btnPlikDok.Click += btnPlikDok_Click;
            // 
            // btnImport
            // 
            btnImport.Location = new Point(164, 136);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(75, 23);
            btnImport.TabIndex = 21;
            btnImport.Text = "Importuj";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += btnImport_Click;
            // 
            // dtpDoDnia
            // 
            dtpDoDnia.AllowNull = true;
            dtpDoDnia.Location = new Point(313, 97);
            dtpDoDnia.Name = "dtpDoDnia";
            dtpDoDnia.ShowWeekNumbers = false;
            dtpDoDnia.Size = new Size(108, 21);
            dtpDoDnia.TabIndex = 20;
            dtpDoDnia.Value = new DateTime(2024, 1, 23, 0, 0, 0, 0);
            // 
            // lblDoDnia
            // 
            lblDoDnia.AutoSize = true;
            lblDoDnia.Location = new Point(285, 102);
            lblDoDnia.Margin = new Padding(4, 0, 4, 0);
            lblDoDnia.Name = "lblDoDnia";
            lblDoDnia.Size = new Size(21, 15);
            lblDoDnia.TabIndex = 19;
            lblDoDnia.Text = "do";
            // 
            // dtpOdDnia
            // 
            dtpOdDnia.AllowNull = true;
            dtpOdDnia.Location = new Point(164, 98);
            dtpOdDnia.Name = "dtpOdDnia";
            dtpOdDnia.ShowWeekNumbers = false;
            dtpOdDnia.Size = new Size(108, 21);
            dtpOdDnia.TabIndex = 18;
            dtpOdDnia.Value = new DateTime(2024, 1, 23, 0, 0, 0, 0);
            // 
            // lblOdDnia
            // 
            lblOdDnia.AutoSize = true;
            lblOdDnia.Location = new Point(131, 103);
            lblOdDnia.Margin = new Padding(4, 0, 4, 0);
            lblOdDnia.Name = "lblOdDnia";
            lblOdDnia.Size = new Size(21, 15);
            lblOdDnia.TabIndex = 17;
            lblOdDnia.Text = "od";
            // 
            // lblZakresDatWZ
            // 
            lblZakresDatWZ.AutoSize = true;
            lblZakresDatWZ.Location = new Point(18, 103);
            lblZakresDatWZ.Margin = new Padding(4, 0, 4, 0);
            lblZakresDatWZ.Name = "lblZakresDatWZ";
            lblZakresDatWZ.Size = new Size(85, 15);
            lblZakresDatWZ.TabIndex = 16;
            lblZakresDatWZ.Text = "Zakres dat WZ";
            // 
            // tbLokalizacjaPotwierdzen
            // 
            tbLokalizacjaPotwierdzen.AutoSelectText = false;
            tbLokalizacjaPotwierdzen.FocusedBackColor = Color.LemonChiffon;
            tbLokalizacjaPotwierdzen.FocusedForeColor = Color.Black;
            tbLokalizacjaPotwierdzen.Hint = "Tu wskaż folder z plikami z Rabena";
            tbLokalizacjaPotwierdzen.HintForeColor = Color.Gray;
            tbLokalizacjaPotwierdzen.Location = new Point(164, 54);
            tbLokalizacjaPotwierdzen.Name = "tbLokalizacjaPotwierdzen";
            tbLokalizacjaPotwierdzen.Size = new Size(665, 21);
            tbLokalizacjaPotwierdzen.TabIndex = 15;
            tbLokalizacjaPotwierdzen.WordWrap = false;
            // 
            // lblSciezkaDoPotwierdzen
            // 
            lblSciezkaDoPotwierdzen.AutoSize = true;
            lblSciezkaDoPotwierdzen.Location = new Point(18, 57);
            lblSciezkaDoPotwierdzen.Margin = new Padding(4, 0, 4, 0);
            lblSciezkaDoPotwierdzen.Name = "lblSciezkaDoPotwierdzen";
            lblSciezkaDoPotwierdzen.Size = new Size(139, 15);
            lblSciezkaDoPotwierdzen.TabIndex = 14;
            lblSciezkaDoPotwierdzen.Text = "Lokalizacja potwierdzeń";
            // 
            // tbRabenFile
            // 
            tbRabenFile.AutoSelectText = false;
            tbRabenFile.FocusedBackColor = Color.LemonChiffon;
            tbRabenFile.FocusedForeColor = Color.Black;
            tbRabenFile.Hint = "Tu wskaż plik CSV wyeksportowany z Rabena";
            tbRabenFile.HintForeColor = Color.Gray;
            tbRabenFile.Location = new Point(164, 14);
            tbRabenFile.Name = "tbRabenFile";
            tbRabenFile.Size = new Size(665, 21);
            tbRabenFile.TabIndex = 13;
            tbRabenFile.WordWrap = false;
            tbRabenFile.TextChanged += tbRabenFile_TextChanged;
            // 
            // lblPathToRabenCSV
            // 
            lblPathToRabenCSV.AutoSize = true;
            lblPathToRabenCSV.Location = new Point(18, 17);
            lblPathToRabenCSV.Margin = new Padding(4, 0, 4, 0);
            lblPathToRabenCSV.Name = "lblPathToRabenCSV";
            lblPathToRabenCSV.Size = new Size(105, 15);
            lblPathToRabenCSV.TabIndex = 12;
            lblPathToRabenCSV.Text = "Plik RABEN (CSV)";
            // 
            // tabPgUstawienia
            // 
            tabPgUstawienia.Controls.Add(tbNrZamKl);
            tabPgUstawienia.Controls.Add(lblNrZamKl);
            tabPgUstawienia.Controls.Add(tbNrZam);
            tabPgUstawienia.Controls.Add(label2);
            tabPgUstawienia.Controls.Add(lblNrWZ);
            tabPgUstawienia.Controls.Add(lblNrKolPrzes);
            tabPgUstawienia.Controls.Add(tbNrWZ);
            tabPgUstawienia.Controls.Add(tbNrListu);
            tabPgUstawienia.Location = new Point(4, 24);
            tabPgUstawienia.Name = "tabPgUstawienia";
            tabPgUstawienia.Padding = new Padding(3);
            tabPgUstawienia.Size = new Size(922, 535);
            tabPgUstawienia.TabIndex = 1;
            tabPgUstawienia.Text = "Ustawienia";
            tabPgUstawienia.UseVisualStyleBackColor = true;
            // 
            // tbNrZamKl
            // 
            tbNrZamKl.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrZamKl.AllowNegativeSign = false;
            tbNrZamKl.AutoSelectText = true;
            tbNrZamKl.FocusedBackColor = Color.LemonChiffon;
            tbNrZamKl.FocusedForeColor = Color.Black;
            tbNrZamKl.Hint = null;
            tbNrZamKl.HintForeColor = Color.Gray;
            tbNrZamKl.Location = new Point(208, 118);
            tbNrZamKl.MaxLength = 3;
            tbNrZamKl.Name = "tbNrZamKl";
            tbNrZamKl.Size = new Size(52, 21);
            tbNrZamKl.TabIndex = 10;
            tbNrZamKl.Text = "4";
            tbNrZamKl.TextAlign = HorizontalAlignment.Right;
            tbNrZamKl.Leave += tbNrZamKl_Leave;
            // 
            // lblNrZamKl
            // 
            lblNrZamKl.AutoSize = true;
            lblNrZamKl.Location = new Point(9, 121);
            lblNrZamKl.Margin = new Padding(4, 0, 4, 0);
            lblNrZamKl.Name = "lblNrZamKl";
            lblNrZamKl.Size = new Size(192, 15);
            lblNrZamKl.TabIndex = 9;
            lblNrZamKl.Text = "Kolumna z numerem zam. klienta";
            // 
            // tbNrZam
            // 
            tbNrZam.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrZam.AllowNegativeSign = false;
            tbNrZam.AutoSelectText = true;
            tbNrZam.FocusedBackColor = Color.LemonChiffon;
            tbNrZam.FocusedForeColor = Color.Black;
            tbNrZam.Hint = null;
            tbNrZam.HintForeColor = Color.Gray;
            tbNrZam.Location = new Point(208, 91);
            tbNrZam.MaxLength = 3;
            tbNrZam.Name = "tbNrZam";
            tbNrZam.Size = new Size(52, 21);
            tbNrZam.TabIndex = 8;
            tbNrZam.Text = "4";
            tbNrZam.TextAlign = HorizontalAlignment.Right;
            tbNrZam.Leave += tbNrZam_Leave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(9, 94);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(193, 15);
            label2.TabIndex = 7;
            label2.Text = "Kolumna z numerem zamówienia";
            // 
            // lblNrWZ
            // 
            lblNrWZ.AutoSize = true;
            lblNrWZ.Location = new Point(9, 67);
            lblNrWZ.Margin = new Padding(4, 0, 4, 0);
            lblNrWZ.Name = "lblNrWZ";
            lblNrWZ.Size = new Size(144, 15);
            lblNrWZ.TabIndex = 5;
            lblNrWZ.Text = "Kolumna z numerem WZ";
            // 
            // lblNrKolPrzes
            // 
            lblNrKolPrzes.AutoSize = true;
            lblNrKolPrzes.Location = new Point(9, 40);
            lblNrKolPrzes.Margin = new Padding(4, 0, 4, 0);
            lblNrKolPrzes.Name = "lblNrKolPrzes";
            lblNrKolPrzes.Size = new Size(173, 15);
            lblNrKolPrzes.TabIndex = 3;
            lblNrKolPrzes.Text = "Kolumna z numerem przesyłki";
            // 
            // tbNrWZ
            // 
            tbNrWZ.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrWZ.AllowNegativeSign = false;
            tbNrWZ.AutoSelectText = true;
            tbNrWZ.FocusedBackColor = Color.LemonChiffon;
            tbNrWZ.FocusedForeColor = Color.Black;
            tbNrWZ.Hint = null;
            tbNrWZ.HintForeColor = Color.Gray;
            tbNrWZ.Location = new Point(208, 64);
            tbNrWZ.MaxLength = 3;
            tbNrWZ.Name = "tbNrWZ";
            tbNrWZ.Size = new Size(52, 21);
            tbNrWZ.TabIndex = 6;
            tbNrWZ.Text = "5";
            tbNrWZ.TextAlign = HorizontalAlignment.Right;
            tbNrWZ.Leave += tbNrWZ_Leave;
            // 
            // tbNrListu
            // 
            tbNrListu.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrListu.AllowNegativeSign = false;
            tbNrListu.AutoSelectText = true;
            tbNrListu.FocusedBackColor = Color.LemonChiffon;
            tbNrListu.FocusedForeColor = Color.Black;
            tbNrListu.Hint = null;
            tbNrListu.HintForeColor = Color.Gray;
            tbNrListu.Location = new Point(208, 37);
            tbNrListu.MaxLength = 3;
            tbNrListu.Name = "tbNrListu";
            tbNrListu.Size = new Size(52, 21);
            tbNrListu.TabIndex = 4;
            tbNrListu.Text = "1";
            tbNrListu.TextAlign = HorizontalAlignment.Right;
            tbNrListu.Leave += tbNrListu_Leave;
            // 
            // F_ImportRaben
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(930, 563);
            Controls.Add(tabCtrl);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ImportRaben";
            ShowIcon = false;
            Text = "Import potwierdzeń z RABEN";
            Load += F_ImportRaben_Load;
            tabCtrl.ResumeLayout(false);
            tabPgImport.ResumeLayout(false);
            panGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDoDnia).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpOdDnia).EndInit();
            tabPgUstawienia.ResumeLayout(false);
            tabPgUstawienia.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private TabControl tabCtrl;
        private TabPage tabPgImport;
        private TabPage tabPgUstawienia;
        private gnTextBoxCtrl tbNrWZ;
        private Label lblNrWZ;
        private gnTextBoxCtrl tbNrListu;
        private Label lblNrKolPrzes;
        private gnTextBoxCtrl tbNrZam;
        private Label label2;
        private Panel panGrid;
        private DataGridView dgMain;
        private Panel panTop;
        private Button btnImport;
        private gnDateTimePicker dtpDoDnia;
        private Label lblDoDnia;
        private gnDateTimePicker dtpOdDnia;
        private Label lblOdDnia;
        private Label lblZakresDatWZ;
        private gnTextBoxCtrl tbLokalizacjaPotwierdzen;
        private Label lblSciezkaDoPotwierdzen;
        private gnTextBoxCtrl tbRabenFile;
        private Label lblPathToRabenCSV;
        private gnTextBoxCtrl tbNrZamKl;
        private Label lblNrZamKl;
        private Button btnPlikDok;
        private Button btnFldr;
        private gnDataGridViewCheckBoxColumn dgcZapisano;
        private DataGridViewTextBoxColumn dgcNrDokum;
        private DataGridViewTextBoxColumn dgcNrAWIZO;
        private DataGridViewTextBoxColumn dgcNrListu;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcNrZam;
        private DataGridViewTextBoxColumn dgcNrZamKlienta;
    }
}
