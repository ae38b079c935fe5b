namespace GUSLib
{
  partial class F_CheckVATActivity
  {
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///  Clean up any resources being used.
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
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CheckVATActivity));
      this.panTop = new System.Windows.Forms.Panel();
      this.btnExit = new System.Windows.Forms.Button();
      this.lblNIP = new System.Windows.Forms.Label();
      this.tbNIP = new gnCommonControls.gnTextBoxCtrl();
      this.btnCheckVATState = new System.Windows.Forms.Button();
      this.tbInfo = new System.Windows.Forms.TextBox();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.panBottom = new System.Windows.Forms.Panel();
      this.lblLicencja = new System.Windows.Forms.Label();
      this.lblInfo = new System.Windows.Forms.Label();
      this.panTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.panBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // panTop
      // 
      this.panTop.Controls.Add(this.btnExit);
      this.panTop.Controls.Add(this.lblNIP);
      this.panTop.Controls.Add(this.tbNIP);
      this.panTop.Controls.Add(this.btnCheckVATState);
      this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.panTop.Location = new System.Drawing.Point(0, 0);
      this.panTop.Name = "panTop";
      this.panTop.Size = new System.Drawing.Size(617, 73);
      this.panTop.TabIndex = 0;
      // 
      // btnExit
      // 
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.Location = new System.Drawing.Point(443, 40);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(162, 27);
      this.btnExit.TabIndex = 3;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // lblNIP
      // 
      this.lblNIP.AutoSize = true;
      this.lblNIP.Location = new System.Drawing.Point(12, 32);
      this.lblNIP.Name = "lblNIP";
      this.lblNIP.Size = new System.Drawing.Size(62, 15);
      this.lblNIP.TabIndex = 0;
      this.lblNIP.Text = "Podaj NIP";
      // 
      // tbNIP
      // 
      this.tbNIP.AutoSelectText = false;
      this.tbNIP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNIP.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbNIP.Location = new System.Drawing.Point(80, 29);
      this.tbNIP.Name = "tbNIP";
      this.tbNIP.Size = new System.Drawing.Size(116, 21);
      this.tbNIP.TabIndex = 1;
      this.tbNIP.Validating += new System.ComponentModel.CancelEventHandler(this.tbNIP_Validating);
      this.tbNIP.Validated += new System.EventHandler(this.tbNIP_Validated);
      // 
      // btnCheckVATState
      // 
      this.btnCheckVATState.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckVATState.Image")));
      this.btnCheckVATState.Location = new System.Drawing.Point(443, 11);
      this.btnCheckVATState.Name = "btnCheckVATState";
      this.btnCheckVATState.Size = new System.Drawing.Size(162, 27);
      this.btnCheckVATState.TabIndex = 2;
      this.btnCheckVATState.Text = "Sprawdź status";
      this.btnCheckVATState.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.btnCheckVATState.UseVisualStyleBackColor = true;
      this.btnCheckVATState.Click += new System.EventHandler(this.btnCheckVATState_Click);
      // 
      // tbInfo
      // 
      this.tbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbInfo.Location = new System.Drawing.Point(0, 73);
      this.tbInfo.Multiline = true;
      this.tbInfo.Name = "tbInfo";
      this.tbInfo.Size = new System.Drawing.Size(617, 154);
      this.tbInfo.TabIndex = 1;
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // panBottom
      // 
      this.panBottom.Controls.Add(this.lblLicencja);
      this.panBottom.Controls.Add(this.lblInfo);
      this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panBottom.Location = new System.Drawing.Point(0, 227);
      this.panBottom.Name = "panBottom";
      this.panBottom.Size = new System.Drawing.Size(617, 31);
      this.panBottom.TabIndex = 2;
      // 
      // lblLicencja
      // 
      this.lblLicencja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblLicencja.Location = new System.Drawing.Point(248, 7);
      this.lblLicencja.Name = "lblLicencja";
      this.lblLicencja.Size = new System.Drawing.Size(357, 15);
      this.lblLicencja.TabIndex = 1;
      this.lblLicencja.Text = "Licencja wbudowana w aplikację";
      this.lblLicencja.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblInfo
      // 
      this.lblInfo.AutoSize = true;
      this.lblInfo.Location = new System.Drawing.Point(12, 7);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Size = new System.Drawing.Size(230, 15);
      this.lblInfo.TabIndex = 0;
      this.lblInfo.Text = "Copyright Example Soft 2017";
      // 
      // F_CheckVATActivity
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(617, 258);
      this.Controls.Add(this.tbInfo);
      this.Controls.Add(this.panBottom);
      this.Controls.Add(this.panTop);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_CheckVATActivity";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Sprawdzanie statusu podatnika VAT";
      this.Shown += new System.EventHandler(this.F_CheckVATActivity_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_CheckVATActivity_KeyDown);
      this.panTop.ResumeLayout(false);
      this.panTop.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.panBottom.ResumeLayout(false);
      this.panBottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Panel panTop;
    private System.Windows.Forms.TextBox tbInfo;
    private System.Windows.Forms.Button btnCheckVATState;
    private System.Windows.Forms.Label lblNIP;
    private gnCommonControls.gnTextBoxCtrl tbNIP;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Panel panBottom;
    private System.Windows.Forms.Label lblLicencja;
    private System.Windows.Forms.Label lblInfo;
    private System.Windows.Forms.Button btnExit;
  }
}
