namespace ObroNo
{
    partial class F_UzytkownicySek_Add
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox tbNazwa;
        private System.Windows.Forms.ComboBox cbDzial;
        private System.Windows.Forms.TextBox tbSymDok;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TextBox tbInicjaly;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblNazwaUzytk;
            System.Windows.Forms.Label lblIDDzialu;
            System.Windows.Forms.Label lblSymDok;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UzytkownicySek_Add));
            tbNazwa = new System.Windows.Forms.TextBox();
            cbDzial = new System.Windows.Forms.ComboBox();
            tbSymDok = new System.Windows.Forms.TextBox();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tbInicjaly = new System.Windows.Forms.TextBox();
            lblNazwaUzytk = new System.Windows.Forms.Label();
            lblIDDzialu = new System.Windows.Forms.Label();
            lblSymDok = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblNazwaUzytk
            // 
            lblNazwaUzytk.AutoSize = true;
            lblNazwaUzytk.Location = new System.Drawing.Point(6, 21);
            lblNazwaUzytk.Name = "lblNazwaUzytk";
            lblNazwaUzytk.Size = new System.Drawing.Size(173, 15);
            lblNazwaUzytk.TabIndex = 2;
            lblNazwaUzytk.Text = "Nazwa użytkownika lub działu:";
            // 
            // lblIDDzialu
            // 
            lblIDDzialu.AutoSize = true;
            lblIDDzialu.Location = new System.Drawing.Point(6, 48);
            lblIDDzialu.Name = "lblIDDzialu";
            lblIDDzialu.Size = new System.Drawing.Size(204, 15);
            lblIDDzialu.TabIndex = 3;
            lblIDDzialu.Text = "Dział użytkownika (puste dla działu):";
            // 
            // lblSymDok
            // 
            lblSymDok.AutoSize = true;
            lblSymDok.Location = new System.Drawing.Point(6, 77);
            lblSymDok.Name = "lblSymDok";
            lblSymDok.Size = new System.Drawing.Size(185, 15);
            lblSymDok.TabIndex = 4;
            lblSymDok.Text = "Symbol numeracji koresp. wych.:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 104);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 15);
            label1.TabIndex = 6;
            label1.Text = "Inicjały";
            // 
            // tbNazwa
            // 
            tbNazwa.Location = new System.Drawing.Point(214, 18);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(293, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
            // 
            // cbDzial
            // 
            cbDzial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbDzial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbDzial.DisplayMember = "ID";
            cbDzial.FormattingEnabled = true;
            cbDzial.Location = new System.Drawing.Point(214, 45);
            cbDzial.Name = "cbDzial";
            cbDzial.Size = new System.Drawing.Size(293, 23);
            cbDzial.TabIndex = 4;
            cbDzial.ValueMember = "ID";
            cbDzial.SelectionChangeCommitted += new System.EventHandler(cbDzial_SelectionChangeCommitted);
            // 
            // tbSymDok
            // 
            tbSymDok.Location = new System.Drawing.Point(214, 74);
            tbSymDok.Name = "tbSymDok";
            tbSymDok.Size = new System.Drawing.Size(96, 21);
            tbSymDok.TabIndex = 5;
            tbSymDok.Validating += new System.ComponentModel.CancelEventHandler(tbSymDok_Validating);
            tbSymDok.Validated += new System.EventHandler(tbSymDok_Validated);
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = ObroNo.Properties.Resources.Exit;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(534, 41);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Image = ObroNo.Properties.Resources.disk;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(534, 14);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbInicjaly
            // 
            tbInicjaly.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbInicjaly.Location = new System.Drawing.Point(214, 101);
            tbInicjaly.Name = "tbInicjaly";
            tbInicjaly.Size = new System.Drawing.Size(50, 21);
            tbInicjaly.TabIndex = 7;
            // 
            // F_UzytkownicySek_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(625, 138);
            Controls.Add(label1);
            Controls.Add(tbInicjaly);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblSymDok);
            Controls.Add(tbSymDok);
            Controls.Add(lblIDDzialu);
            Controls.Add(cbDzial);
            Controls.Add(lblNazwaUzytk);
            Controls.Add(tbNazwa);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_UzytkownicySek_Add";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Użytkownicy edycja / poprawianie";
            Load += new System.EventHandler(F_Uzytkownicy_Add_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_Uzytkownicy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
