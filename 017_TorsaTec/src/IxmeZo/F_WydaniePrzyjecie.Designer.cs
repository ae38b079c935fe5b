using System.Windows.Forms;
using gnCommonControls;

namespace IxmeZo
{
    partial class F_WydaniePrzyjecie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private gnTextBoxCtrl tbIdentyfikatorPracownika;
        private gnTextBoxCtrl tbIdentyfikatorNarzedzia;
        private System.Windows.Forms.Label lblIdentyfikatorNarzedzia;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblPracownikInfo;
        private System.Windows.Forms.Label lblNarzedzieInfo;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnKlient;
        private gnComboBoxCtrl cbSzukajTyp;
        private gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnZnajdzNarz;
        private gnDateTimePicker dtpDataOperacji;
        private Label lblDataOperacji;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WydaniePrzyjecie));
            this.lblIdentyfikatorNarzedzia = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblPracownikInfo = new System.Windows.Forms.Label();
            this.lblNarzedzieInfo = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnKlient = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.cbSzukajTyp = new gnCommonControls.gnComboBoxCtrl();
            this.tbIdentyfikatorNarzedzia = new gnCommonControls.gnTextBoxCtrl();
            this.tbIdentyfikatorPracownika = new gnCommonControls.gnTextBoxCtrl();
            this.btnZnajdzNarz = new System.Windows.Forms.Button();
            this.dtpDataOperacji = new gnCommonControls.gnDateTimePicker();
            this.lblDataOperacji = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOperacji)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIdentyfikatorNarzedzia
            // 
            this.lblIdentyfikatorNarzedzia.AutoSize = true;
            this.lblIdentyfikatorNarzedzia.Location = new System.Drawing.Point(13, 133);
            this.lblIdentyfikatorNarzedzia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIdentyfikatorNarzedzia.Name = "lblIdentyfikatorNarzedzia";
            this.lblIdentyfikatorNarzedzia.Size = new System.Drawing.Size(170, 20);
            this.lblIdentyfikatorNarzedzia.TabIndex = 6;
            this.lblIdentyfikatorNarzedzia.Text = "Identyfikator narzędzia";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(587, 98);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 28);
            this.btnExit.TabIndex = 15;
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
            this.btnSave.Location = new System.Drawing.Point(587, 67);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPracownikInfo
            // 
            this.lblPracownikInfo.AutoEllipsis = true;
            this.lblPracownikInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPracownikInfo.Location = new System.Drawing.Point(27, 87);
            this.lblPracownikInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPracownikInfo.Name = "lblPracownikInfo";
            this.lblPracownikInfo.Size = new System.Drawing.Size(509, 39);
            this.lblPracownikInfo.TabIndex = 5;
            this.lblPracownikInfo.Text = "..";
            // 
            // lblNarzedzieInfo
            // 
            this.lblNarzedzieInfo.AutoEllipsis = true;
            this.lblNarzedzieInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNarzedzieInfo.Location = new System.Drawing.Point(28, 160);
            this.lblNarzedzieInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNarzedzieInfo.Name = "lblNarzedzieInfo";
            this.lblNarzedzieInfo.Size = new System.Drawing.Size(509, 39);
            this.lblNarzedzieInfo.TabIndex = 9;
            this.lblNarzedzieInfo.Text = "..";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(414, 53);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(31, 23);
            this.btnKlient.TabIndex = 4;
            this.btnKlient.TabStop = false;
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Visible = false;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 206);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "Ilość";
            // 
            // btnMinus
            // 
            this.btnMinus.CausesValidation = false;
            this.btnMinus.FlatAppearance.BorderSize = 0;
            this.btnMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinus.Image = ((System.Drawing.Image)(resources.GetObject("btnMinus.Image")));
            this.btnMinus.Location = new System.Drawing.Point(228, 205);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(31, 23);
            this.btnMinus.TabIndex = 11;
            this.btnMinus.TabStop = false;
            this.btnMinus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.CausesValidation = false;
            this.btnPlus.FlatAppearance.BorderSize = 0;
            this.btnPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnPlus.Image")));
            this.btnPlus.Location = new System.Drawing.Point(347, 205);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(31, 23);
            this.btnPlus.TabIndex = 13;
            this.btnPlus.TabStop = false;
            this.btnPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(269, 203);
            this.tbIlosc.Margin = new System.Windows.Forms.Padding(4);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(71, 26);
            this.tbIlosc.TabIndex = 12;
            this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
            this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);
            // 
            // cbSzukajTyp
            // 
            this.cbSzukajTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzukajTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSzukajTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSzukajTyp.FormattingEnabled = true;
            this.cbSzukajTyp.Location = new System.Drawing.Point(12, 51);
            this.cbSzukajTyp.Name = "cbSzukajTyp";
            this.cbSzukajTyp.Size = new System.Drawing.Size(209, 28);
            this.cbSzukajTyp.TabIndex = 2;
            this.cbSzukajTyp.SelectedIndexChanged += new System.EventHandler(this.cbSzukajTyp_SelectedIndexChanged);
            // 
            // tbIdentyfikatorNarzedzia
            // 
            this.tbIdentyfikatorNarzedzia.AllowNegativeSign = false;
            this.tbIdentyfikatorNarzedzia.AutoSelectText = false;
            this.tbIdentyfikatorNarzedzia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIdentyfikatorNarzedzia.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIdentyfikatorNarzedzia.Hint = null;
            this.tbIdentyfikatorNarzedzia.HintForeColor = System.Drawing.Color.Gray;
            this.tbIdentyfikatorNarzedzia.Location = new System.Drawing.Point(228, 130);
            this.tbIdentyfikatorNarzedzia.Margin = new System.Windows.Forms.Padding(4);
            this.tbIdentyfikatorNarzedzia.Name = "tbIdentyfikatorNarzedzia";
            this.tbIdentyfikatorNarzedzia.Size = new System.Drawing.Size(179, 26);
            this.tbIdentyfikatorNarzedzia.TabIndex = 7;
            this.tbIdentyfikatorNarzedzia.Validating += new System.ComponentModel.CancelEventHandler(this.tbIdentyfikatorNarzedzia_Validating);
            this.tbIdentyfikatorNarzedzia.Validated += new System.EventHandler(this.tbIdentyfikatorNarzedzia_Validated);
            // 
            // tbIdentyfikatorPracownika
            // 
            this.tbIdentyfikatorPracownika.AllowNegativeSign = false;
            this.tbIdentyfikatorPracownika.AutoSelectText = false;
            this.tbIdentyfikatorPracownika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIdentyfikatorPracownika.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIdentyfikatorPracownika.Hint = null;
            this.tbIdentyfikatorPracownika.HintForeColor = System.Drawing.Color.Gray;
            this.tbIdentyfikatorPracownika.Location = new System.Drawing.Point(228, 53);
            this.tbIdentyfikatorPracownika.Margin = new System.Windows.Forms.Padding(4);
            this.tbIdentyfikatorPracownika.Name = "tbIdentyfikatorPracownika";
            this.tbIdentyfikatorPracownika.PasswordChar = '*';
            this.tbIdentyfikatorPracownika.Size = new System.Drawing.Size(179, 26);
            this.tbIdentyfikatorPracownika.TabIndex = 3;
            this.tbIdentyfikatorPracownika.Validating += new System.ComponentModel.CancelEventHandler(this.tbIdentyfikatorPracownika_Validating);
            this.tbIdentyfikatorPracownika.Validated += new System.EventHandler(this.tbIdentyfikatorPracownika_Validated);
            // 
            // btnZnajdzNarz
            // 
            this.btnZnajdzNarz.CausesValidation = false;
            this.btnZnajdzNarz.FlatAppearance.BorderSize = 0;
            this.btnZnajdzNarz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzNarz.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzNarz.Image")));
            this.btnZnajdzNarz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzNarz.Location = new System.Drawing.Point(414, 132);
            this.btnZnajdzNarz.Name = "btnZnajdzNarz";
            this.btnZnajdzNarz.Size = new System.Drawing.Size(31, 23);
            this.btnZnajdzNarz.TabIndex = 8;
            this.btnZnajdzNarz.TabStop = false;
            this.btnZnajdzNarz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzNarz.UseVisualStyleBackColor = true;
            this.btnZnajdzNarz.Click += new System.EventHandler(this.btnZnajdzNarz_Click);
            // 
            // dtpDataOperacji
            // 
            this.dtpDataOperacji.AllowNull = false;
            this.dtpDataOperacji.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOperacji.Format = DateTimePickerFormat.Custom;
            this.dtpDataOperacji.Location = new System.Drawing.Point(228, 12);
            this.dtpDataOperacji.Name = "dtpDataOperacji";
            this.dtpDataOperacji.ShowWeekNumbers = false;
            this.dtpDataOperacji.Size = new System.Drawing.Size(104, 26);
            this.dtpDataOperacji.TabIndex = 1;
            this.dtpDataOperacji.Value = new System.DateTime(2025, 10, 2, 0, 0, 0, 0);
            this.dtpDataOperacji.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOperacji_Validating);
            this.dtpDataOperacji.Validated += new System.EventHandler(this.dtpDataOperacji_Validated);
            // 
            // lblDataOperacji
            // 
            this.lblDataOperacji.AutoSize = true;
            this.lblDataOperacji.Location = new System.Drawing.Point(13, 18);
            this.lblDataOperacji.Name = "lblDataOperacji";
            this.lblDataOperacji.Size = new System.Drawing.Size(103, 20);
            this.lblDataOperacji.TabIndex = 0;
            this.lblDataOperacji.Text = "Data operacji";
            // 
            // F_WydaniePrzyjecie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(756, 268);
            this.Controls.Add(this.dtpDataOperacji);
            this.Controls.Add(this.lblDataOperacji);
            this.Controls.Add(this.btnZnajdzNarz);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSzukajTyp);
            this.Controls.Add(this.btnKlient);
            this.Controls.Add(this.lblNarzedzieInfo);
            this.Controls.Add(this.lblPracownikInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbIdentyfikatorNarzedzia);
            this.Controls.Add(this.lblIdentyfikatorNarzedzia);
            this.Controls.Add(this.tbIdentyfikatorPracownika);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WydaniePrzyjecie";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wydanie/Przyjęcie";
            this.Shown += new System.EventHandler(this.F_WydaniePrzyjecie_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WydaniePrzyjecie_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOperacji)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
