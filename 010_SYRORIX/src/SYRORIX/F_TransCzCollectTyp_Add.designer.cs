namespace SYRORIX
{
  partial class F_TransCzCollectTyp_Add
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.FlowLayoutPanel flpHeader;
    private System.Windows.Forms.Panel panKeys;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel panBottom;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.GroupBox groupBox2;
    private gnCommonControls.gnTextBoxCtrl tbLp;
    private System.Windows.Forms.Label label4;
    private gnCommonControls.gnTextBoxCtrl tbZawarte;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label1;
    private gnCommonControls.gnComboBoxCtrlEx cbTypWpl;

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
      components = new System.ComponentModel.Container();
      var label2 = new System.Windows.Forms.Label();
      var label7 = new System.Windows.Forms.Label();
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectTyp_Add));
      this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.panKeys = new System.Windows.Forms.Panel();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.panBottom = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.cbTypWpl = new gnCommonControls.gnComboBoxCtrlEx();
      this.tbLp = new gnCommonControls.gnTextBoxCtrl();
      this.tbZawarte = new gnCommonControls.gnTextBoxCtrl();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      label2 = new System.Windows.Forms.Label();
      label7 = new System.Windows.Forms.Label();
      this.flpHeader.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.panKeys.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.panBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(394, 4);
      label2.Name = "lblDataWprowadzenia";
      label2.Size = new System.Drawing.Size(41, 17);
      label2.TabIndex = 2;
      label2.Text = "Dnia:";
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.Location = new System.Drawing.Point(14, 7);
      label7.Name = "lblWprowadzil";
      label7.Size = new System.Drawing.Size(89, 17);
      label7.TabIndex = 0;
      label7.Text = "Aktualizował:";
      // 
      // flpHeader
      // 
      this.flpHeader.AutoScroll = true;
      this.flpHeader.Controls.Add(this.groupBox2);
      this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flpHeader.Location = new System.Drawing.Point(0, 0);
      this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
      this.flpHeader.Name = "flpHeader";
      this.flpHeader.Size = new System.Drawing.Size(733, 186);
      this.flpHeader.TabIndex = 1;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.cbTypWpl);
      this.groupBox2.Controls.Add(this.tbLp);
      this.groupBox2.Controls.Add(this.label4);
      this.groupBox2.Controls.Add(this.tbZawarte);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.Location = new System.Drawing.Point(1, 0);
      this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(696, 131);
      this.groupBox2.TabIndex = 0;
      this.groupBox2.TabStop = false;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label4.Location = new System.Drawing.Point(27, 19);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(24, 17);
      this.label4.TabIndex = 0;
      this.label4.Text = "Lp";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label5.Location = new System.Drawing.Point(27, 49);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(149, 17);
      this.label5.TabIndex = 2;
      this.label5.Text = "Zawartość szczegółów";
      // 
      // panKeys
      // 
      this.panKeys.Controls.Add(this.btnExit);
      this.panKeys.Controls.Add(this.btnSave);
      this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
      this.panKeys.Location = new System.Drawing.Point(733, 0);
      this.panKeys.Name = "panKeys";
      this.panKeys.Size = new System.Drawing.Size(115, 216);
      this.panKeys.TabIndex = 1;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(10, 39);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(91, 27);
      this.btnExit.TabIndex = 1;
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
      this.btnSave.Location = new System.Drawing.Point(10, 6);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(91, 27);
      this.btnSave.TabIndex = 0;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // panBottom
      // 
      this.panBottom.BackColor = System.Drawing.SystemColors.Control;
      this.panBottom.Controls.Add(this.tbAktualizacja);
      this.panBottom.Controls.Add(label2);
      this.panBottom.Controls.Add(this.tbUzytkownik);
      this.panBottom.Controls.Add(label7);
      this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panBottom.Location = new System.Drawing.Point(0, 186);
      this.panBottom.Name = "panBottom";
      this.panBottom.Size = new System.Drawing.Size(733, 30);
      this.panBottom.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label1.Location = new System.Drawing.Point(27, 82);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(75, 17);
      this.label1.TabIndex = 5;
      this.label1.Text = "Typ wpłaty";
      // 
      // cbTypWpl
      // 
      this.cbTypWpl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbTypWpl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbTypWpl.DisplayMemberColList = new string[0];
      this.cbTypWpl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbTypWpl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbTypWpl.FocusedForeColor = System.Drawing.Color.Black;
      this.cbTypWpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbTypWpl.FormattingEnabled = true;
      this.cbTypWpl.Location = new System.Drawing.Point(178, 79);
      this.cbTypWpl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbTypWpl.Name = "cbTypWpl";
      this.cbTypWpl.Size = new System.Drawing.Size(498, 24);
      this.cbTypWpl.TabIndex = 4;
      // 
      // tbLp
      // 
      this.tbLp.AutoSelectText = false;
      this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
      this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      this.tbLp.Location = new System.Drawing.Point(178, 16);
      this.tbLp.MaxLength = 30;
      this.tbLp.Name = "tbLp";
      this.tbLp.Size = new System.Drawing.Size(69, 23);
      this.tbLp.TabIndex = 1;
      this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
      this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
      // 
      // tbZawarte
      // 
      this.tbZawarte.AutoSelectText = false;
      this.tbZawarte.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbZawarte.FocusedForeColor = System.Drawing.Color.Black;
      this.errorProv.SetIconAlignment(this.tbZawarte, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      this.tbZawarte.Location = new System.Drawing.Point(178, 45);
      this.tbZawarte.MaxLength = 30;
      this.tbZawarte.Name = "tbZawarte";
      this.tbZawarte.Size = new System.Drawing.Size(498, 23);
      this.tbZawarte.TabIndex = 3;
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
      this.tbAktualizacja.TabIndex = 3;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
      this.tbUzytkownik.TabIndex = 1;
      this.tbUzytkownik.TabStop = false;
      // 
      // F_TransCzCollectTyp_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(848, 216);
      this.Controls.Add(this.flpHeader);
      this.Controls.Add(this.panBottom);
      this.Controls.Add(this.panKeys);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_TransCzCollectTyp_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Typy wpłat w CZYNSZACH-  dodawanie/edycja pozycji";
      this.Shown += new System.EventHandler(this.F_TransCzCollectTyp_Add_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCzCollectTyp_Add_KeyDown);
      this.flpHeader.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.panKeys.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.panBottom.ResumeLayout(false);
      this.panBottom.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
