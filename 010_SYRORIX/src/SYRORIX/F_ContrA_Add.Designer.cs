using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using BrightIdeasSoftware;
using Object = System.Object;
using XmlDocument = System.Xml.XmlDocument;
using XmlElement = System.Xml.XmlElement;
using Microsoft.Win32;
using System.Windows.Forms.Design;
using TalnoNor;

namespace SYRORIX
{
  partial class F_ContrA_Add
  {
    /// <summary>
    /// Designer variable used to keep track of non-visual components.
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

    private gnCommonControls.gnTextBoxCtrl tbNazwa;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private gnCommonControls.gnTextBoxCtrl tbNumer;
    private System.Windows.Forms.Label LNrPaczki;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label LJedn;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrA_Add));
      this.lblNazwa = new System.Windows.Forms.Label();
      this.LNrPaczki = new System.Windows.Forms.Label();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.LJedn = new System.Windows.Forms.Label();
      this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
      System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(372, 244);
      label2.Name = "lblDataWprowadzenia";
      label2.Size = new System.Drawing.Size(36, 15);
      label2.TabIndex = 11;
      label2.Text = "Dnia:";
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new System.Drawing.Point(36, 244);
      label4.Name = "lblWprowadzil";
      label4.Size = new System.Drawing.Size(78, 15);
      label4.TabIndex = 9;
      label4.Text = "Aktualizował:";
      // 
      // lblNazwa
      // 
      this.lblNazwa.AutoSize = true;
      this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblNazwa.Location = new System.Drawing.Point(15, 139);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(50, 17);
      this.lblNazwa.TabIndex = 4;
      this.lblNazwa.Text = "Nazwa";
      // 
      // LNrPaczki
      // 
      this.LNrPaczki.AutoSize = true;
      this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LNrPaczki.Location = new System.Drawing.Point(15, 103);
      this.LNrPaczki.Name = "LNrPaczki";
      this.LNrPaczki.Size = new System.Drawing.Size(50, 17);
      this.LNrPaczki.TabIndex = 2;
      this.LNrPaczki.Text = "Numer";
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(591, 44);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(94, 25);
      this.btnExit.TabIndex = 14;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(591, 13);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(94, 25);
      this.btnSave.TabIndex = 13;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // LJedn
      // 
      this.LJedn.AutoSize = true;
      this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LJedn.Location = new System.Drawing.Point(12, 9);
      this.LJedn.Name = "LJedn";
      this.LJedn.Size = new System.Drawing.Size(35, 15);
      this.LJedn.TabIndex = 0;
      this.LJedn.Text = "jedn";
      // 
      // tbNazwa
      // 
      this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbNazwa.AutoSelectText = false;
      this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbNazwa.Location = new System.Drawing.Point(115, 133);
      this.tbNazwa.Name = "tbNazwa";
      this.tbNazwa.Size = new System.Drawing.Size(591, 26);
      this.tbNazwa.TabIndex = 5;
      this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
      this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new System.Drawing.Point(414, 241);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
      this.tbAktualizacja.TabIndex = 12;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new System.Drawing.Point(120, 241);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
      this.tbUzytkownik.TabIndex = 10;
      this.tbUzytkownik.TabStop = false;
      // 
      // tbNumer
      // 
      this.tbNumer.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      this.tbNumer.AllowNegativeSign = false;
      this.tbNumer.AutoSelectText = true;
      this.tbNumer.BackColor = System.Drawing.SystemColors.Window;
      this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbNumer.Location = new System.Drawing.Point(115, 98);
      this.tbNumer.Name = "tbNumer";
      this.tbNumer.Size = new System.Drawing.Size(66, 26);
      this.tbNumer.TabIndex = 3;
      this.tbNumer.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumer_Validating);
      this.tbNumer.Validated += new System.EventHandler(this.tbNumer_Validated);
      // 
      // F_ContrA_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(712, 274);
      this.Controls.Add(this.LJedn);
      this.Controls.Add(this.tbNazwa);
      this.Controls.Add(this.lblNazwa);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(label2);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(label4);
      this.Controls.Add(this.tbNumer);
      this.Controls.Add(this.LNrPaczki);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_ContrA_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Controlling - wykaz zestawień    dodawanie  / edycja pozycji";
      this.Load += new System.EventHandler(this.F_ContrA_Add_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrA_Add_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
