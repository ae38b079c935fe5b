using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
    partial class F_LimityKontr_Add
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
            System.Windows.Forms.Label label474;
            System.Windows.Forms.Label label219;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LimityKontr_Add));
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cbOkrSpr = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbL3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbL2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbL1 = new gnCommonControls.gnTextBoxCtrl();
            label474 = new System.Windows.Forms.Label();
            label219 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label474
            // 
            label474.AutoSize = true;
            label474.Location = new System.Drawing.Point(398, 267);
            label474.Name = "lblDataWprowadzenia";
            label474.Size = new System.Drawing.Size(41, 17);
            label474.TabIndex = 10;
            label474.Text = "Dnia:";
            // 
            // label219
            // 
            label219.AutoSize = true;
            label219.Location = new System.Drawing.Point(18, 267);
            label219.Name = "lblWprowadzil";
            label219.Size = new System.Drawing.Size(89, 17);
            label219.TabIndex = 8;
            label219.Text = "Aktualizował:";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(27, 121);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(226, 17);
            this.lblIDKraju.TabIndex = 2;
            this.lblIDKraju.Text = "Limit jednorazowej kwoty rachunku";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(607, 46);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 27);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(607, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(28, 150);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(243, 17);
            this.lblNazwa.TabIndex = 4;
            this.lblNazwa.Text = "Limit obrotu z poprzedniego miesiąca";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Kwota rachunku po przekroczeniu";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label2.Location = new System.Drawing.Point(28, 90);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(148, 17);
            label2.TabIndex = 0;
            label2.Text = "Okres sprawozdawczy";
            // 
            // cbOkrSpr
            // 
            this.cbOkrSpr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbOkrSpr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrSpr.DisplayMemberColList = new string[0];
            this.cbOkrSpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrSpr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrSpr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrSpr.FormattingEnabled = true;
            this.cbOkrSpr.Items.AddRange(new object[] {
            "0 - budynek",
            "1 - rejon",
            "2 - typ własności",
            "3 -grupa budybnków"});
            this.cbOkrSpr.Location = new System.Drawing.Point(192, 87);
            this.cbOkrSpr.Margin = new System.Windows.Forms.Padding(4);
            this.cbOkrSpr.MaxDropDownItems = 20;
            this.cbOkrSpr.MaxLength = 3;
            this.cbOkrSpr.Name = "cbOkrSpr";
            this.cbOkrSpr.Size = new System.Drawing.Size(379, 24);
            this.cbOkrSpr.TabIndex = 1;
            this.cbOkrSpr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkrSpr_Validating);
            this.cbOkrSpr.Validated += new System.EventHandler(this.cbOkrSpr_Validated);
            // 
            // tbL3
            // 
            this.tbL3.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbL3.AllowNegativeSign = false;
            this.tbL3.AutoSelectText = false;
            this.tbL3.CausesValidation = false;
            this.tbL3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbL3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbL3.Location = new System.Drawing.Point(376, 176);
            this.tbL3.Name = "tbL3";
            this.tbL3.Size = new System.Drawing.Size(195, 23);
            this.tbL3.TabIndex = 7;
            // 
            // tbL2
            // 
            this.tbL2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbL2.AllowNegativeSign = false;
            this.tbL2.AutoSelectText = false;
            this.tbL2.CausesValidation = false;
            this.tbL2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbL2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbL2.Location = new System.Drawing.Point(376, 147);
            this.tbL2.Name = "tbL2";
            this.tbL2.Size = new System.Drawing.Size(195, 23);
            this.tbL2.TabIndex = 5;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(446, 264);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 11;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(110, 264);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 9;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbL1
            // 
            this.tbL1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbL1.AllowNegativeSign = false;
            this.tbL1.AutoSelectText = false;
            this.tbL1.CausesValidation = false;
            this.tbL1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbL1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbL1.Location = new System.Drawing.Point(376, 118);
            this.tbL1.Name = "tbL1";
            this.tbL1.Size = new System.Drawing.Size(195, 23);
            this.tbL1.TabIndex = 3;
            // 
            // F_LimityKontr_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(728, 306);
            this.Controls.Add(this.cbOkrSpr);
            this.Controls.Add(label2);
            this.Controls.Add(this.tbL3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbL2);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label474);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label219);
            this.Controls.Add(this.tbL1);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_LimityKontr_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Limity obrotów z kontrahentem   dodawanie /  edycja ";
            this.Shown += new System.EventHandler(this.F_LimityKontr_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_LimityKontr_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private Label lblIDKraju;
    private Button btnExit;
    private Button btnSave;
    private Label lblNazwa;
    private ErrorProvider errorProv;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbL1;
        private gnTextBoxCtrl tbL2;
        private gnTextBoxCtrl tbL3;
        private Label label1;
        private gnComboBoxCtrlEx cbOkrSpr;
        private Label label2;
        DataTable dtOkrSpr = new DataTable();
    }
}
