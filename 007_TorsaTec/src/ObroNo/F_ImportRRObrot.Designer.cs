namespace ObroNo
{
    partial class F_ImportRRObrot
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDoKogo;
            System.Windows.Forms.Label lblTypDok;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ImportRRObrot));
            this.rbNowy = new System.Windows.Forms.RadioButton();
            this.rbStary = new System.Windows.Forms.RadioButton();
            this.lblWersjaObrotu = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.lblKodDok = new System.Windows.Forms.Label();
            this.gbParSek = new System.Windows.Forms.GroupBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panProgressBar = new System.Windows.Forms.Panel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblZero = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.cbTypDok = new gnCommonControls.gnComboBoxCtrl();
            this.cbDoKogo = new gnCommonControls.gnComboBoxCtrl();
            this.cbKodDok = new gnCommonControls.gnComboBoxCtrlEx();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            lblDoKogo = new System.Windows.Forms.Label();
            lblTypDok = new System.Windows.Forms.Label();
            this.gbParSek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panProgressBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDoKogo
            // 
            lblDoKogo.AutoSize = true;
            lblDoKogo.Location = new System.Drawing.Point(10, 33);
            lblDoKogo.Name = "lblDoKogo";
            lblDoKogo.Size = new System.Drawing.Size(92, 15);
            lblDoKogo.TabIndex = 9;
            lblDoKogo.Text = "Skierowane do:";
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point(9, 62);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size(94, 15);
            lblTypDok.TabIndex = 12;
            lblTypDok.Text = "Typ dokumentu:";
            // 
            // rbNowy
            // 
            this.rbNowy.AutoSize = true;
            this.rbNowy.Location = new System.Drawing.Point(271, 104);
            this.rbNowy.Name = "rbNowy";
            this.rbNowy.Size = new System.Drawing.Size(147, 19);
            this.rbNowy.TabIndex = 23;
            this.rbNowy.Text = "nowy (RENRONEX-Obrót.NET)";
            this.rbNowy.UseVisualStyleBackColor = true;
            // 
            // rbStary
            // 
            this.rbStary.AutoSize = true;
            this.rbStary.Checked = true;
            this.rbStary.Location = new System.Drawing.Point(130, 104);
            this.rbStary.Name = "rbStary";
            this.rbStary.Size = new System.Drawing.Size(50, 19);
            this.rbStary.TabIndex = 22;
            this.rbStary.TabStop = true;
            this.rbStary.Text = "stary";
            this.rbStary.UseVisualStyleBackColor = true;
            this.rbStary.CheckedChanged += new System.EventHandler(this.rbStary_CheckedChanged);
            // 
            // lblWersjaObrotu
            // 
            this.lblWersjaObrotu.AutoSize = true;
            this.lblWersjaObrotu.Location = new System.Drawing.Point(17, 106);
            this.lblWersjaObrotu.Name = "lblWersjaObrotu";
            this.lblWersjaObrotu.Size = new System.Drawing.Size(104, 15);
            this.lblWersjaObrotu.TabIndex = 21;
            this.lblWersjaObrotu.Text = "Wersja RENRONEX-Obrót";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(472, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 29;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(472, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "do";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(17, 73);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(98, 15);
            this.lblOdDnia.TabIndex = 17;
            this.lblOdDnia.Text = "Za okres od dnia";
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(17, 15);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(57, 15);
            this.lblMagazyn.TabIndex = 15;
            this.lblMagazyn.Text = "&Magazyn";
            // 
            // lblKodDok
            // 
            this.lblKodDok.AutoSize = true;
            this.lblKodDok.Location = new System.Drawing.Point(17, 43);
            this.lblKodDok.Name = "lblKodDok";
            this.lblKodDok.Size = new System.Drawing.Size(76, 15);
            this.lblKodDok.TabIndex = 30;
            this.lblKodDok.Text = "&Kod dok. RR";
            // 
            // gbParSek
            // 
            this.gbParSek.Controls.Add(this.cbTypDok);
            this.gbParSek.Controls.Add(lblTypDok);
            this.gbParSek.Controls.Add(this.cbDoKogo);
            this.gbParSek.Controls.Add(lblDoKogo);
            this.gbParSek.Location = new System.Drawing.Point(12, 129);
            this.gbParSek.Name = "gbParSek";
            this.gbParSek.Size = new System.Drawing.Size(554, 98);
            this.gbParSek.TabIndex = 32;
            this.gbParSek.TabStop = false;
            this.gbParSek.Text = "Parametry dla RENRONEX-Sekretariat";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panProgressBar
            // 
            this.panProgressBar.Controls.Add(this.lblProgress);
            this.panProgressBar.Controls.Add(this.lblMax);
            this.panProgressBar.Controls.Add(this.lblZero);
            this.panProgressBar.Controls.Add(this.progressBar);
            this.panProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panProgressBar.Location = new System.Drawing.Point(0, 245);
            this.panProgressBar.Name = "panProgressBar";
            this.panProgressBar.Size = new System.Drawing.Size(578, 55);
            this.panProgressBar.TabIndex = 33;
            this.panProgressBar.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(270, 7);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(14, 15);
            this.lblProgress.TabIndex = 29;
            this.lblProgress.Text = "0";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(554, 7);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(14, 15);
            this.lblMax.TabIndex = 30;
            this.lblMax.Text = "0";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZero
            // 
            this.lblZero.AutoSize = true;
            this.lblZero.Location = new System.Drawing.Point(11, 7);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new System.Drawing.Size(14, 15);
            this.lblZero.TabIndex = 28;
            this.lblZero.Text = "0";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(14, 25);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(554, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 31;
            // 
            // cbTypDok
            // 
            this.cbTypDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypDok.FormattingEnabled = true;
            this.cbTypDok.Location = new System.Drawing.Point(118, 59);
            this.cbTypDok.Name = "cbTypDok";
            this.cbTypDok.Size = new System.Drawing.Size(248, 23);
            this.cbTypDok.TabIndex = 13;
            this.cbTypDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypDok_Validating);
            this.cbTypDok.SelectedIndexChanged += new System.EventHandler(this.cbTypDok_SelectedIndexChanged);
            this.cbTypDok.Validated += new System.EventHandler(this.cbTypDok_Validated);
            // 
            // cbDoKogo
            // 
            this.cbDoKogo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDoKogo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDoKogo.DisplayMember = "ID";
            this.cbDoKogo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbDoKogo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbDoKogo.FormattingEnabled = true;
            this.cbDoKogo.Location = new System.Drawing.Point(118, 30);
            this.cbDoKogo.Name = "cbDoKogo";
            this.cbDoKogo.Size = new System.Drawing.Size(286, 23);
            this.cbDoKogo.TabIndex = 11;
            this.cbDoKogo.ValueMember = "ID";
            this.cbDoKogo.Validating += new System.ComponentModel.CancelEventHandler(this.cbDoKogo_Validating);
            this.cbDoKogo.SelectedIndexChanged += new System.EventHandler(this.cbDoKogo_SelectedIndexChanged);
            this.cbDoKogo.Validated += new System.EventHandler(this.cbDoKogo_Validated);
            // 
            // cbKodDok
            // 
            this.cbKodDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDok.DisplayMemberColList = new string[0];
            this.cbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDok.FormattingEnabled = true;
            this.cbKodDok.Location = new System.Drawing.Point(130, 40);
            this.cbKodDok.Name = "cbKodDok";
            this.cbKodDok.Size = new System.Drawing.Size(292, 22);
            this.cbKodDok.TabIndex = 31;
            this.cbKodDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDok_Validating);
            this.cbKodDok.SelectedIndexChanged += new System.EventHandler(this.cbKodDok_SelectedIndexChanged);
            this.cbKodDok.Validated += new System.EventHandler(this.cbKodDok_Validated);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.Location = new System.Drawing.Point(271, 68);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(108, 21);
            this.dtpDataDo.TabIndex = 20;
            this.dtpDataDo.Value = new System.DateTime(2017, 7, 25, 0, 0, 0, 0);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.Location = new System.Drawing.Point(130, 68);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(108, 21);
            this.dtpDataOd.TabIndex = 18;
            this.dtpDataOd.Value = new System.DateTime(2017, 7, 25, 0, 0, 0, 0);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(130, 12);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(292, 22);
            this.cbMagazyn.TabIndex = 16;
            this.cbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagazyn_Validating);
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
            this.cbMagazyn.Validated += new System.EventHandler(this.cbMagazyn_Validated);
            // 
            // F_ImportRRObrot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(578, 300);
            this.ControlBox = false;
            this.Controls.Add(this.panProgressBar);
            this.Controls.Add(this.gbParSek);
            this.Controls.Add(this.cbKodDok);
            this.Controls.Add(this.lblKodDok);
            this.Controls.Add(this.rbNowy);
            this.Controls.Add(this.rbStary);
            this.Controls.Add(this.lblWersjaObrotu);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.cbMagazyn);
            this.Controls.Add(this.lblMagazyn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.KeyPreview = true;
            this.Name = "F_ImportRRObrot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import faktur RR z RENRONEX-Obrót";
            this.Load += new System.EventHandler(this.F_ImportRRObrot_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ImportRRObrot_KeyDown);
            this.gbParSek.ResumeLayout(false);
            this.gbParSek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panProgressBar.ResumeLayout(false);
            this.panProgressBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbNowy;
        private System.Windows.Forms.RadioButton rbStary;
        private System.Windows.Forms.Label lblWersjaObrotu;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblOdDnia;
        private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
        private System.Windows.Forms.Label lblMagazyn;
        private gnCommonControls.gnComboBoxCtrlEx cbKodDok;
        private System.Windows.Forms.Label lblKodDok;
        private System.Data.DataTable tslMagazyn = new System.Data.DataTable();
        private System.Data.DataTable tslKodyDok = new System.Data.DataTable();
        private System.Windows.Forms.GroupBox gbParSek;
        private gnCommonControls.gnComboBoxCtrl cbDoKogo;
        private System.Data.DataTable dtRejestrUzytk = new System.Data.DataTable();
        private gnCommonControls.gnComboBoxCtrl cbTypDok;
        private System.Data.DataTable dtRejestrTypDok = new System.Data.DataTable();
        private System.Data.DataTable dtListaDok = new System.Data.DataTable();
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panProgressBar;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblZero;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
