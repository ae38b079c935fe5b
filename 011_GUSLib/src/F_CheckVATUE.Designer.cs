using gnCommonControls;

namespace GUSLib;

partial class F_CheckVATUE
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CheckVATUE));
        lblStatus = new System.Windows.Forms.Label();
        lblTitle = new System.Windows.Forms.Label();
        lblKraj = new System.Windows.Forms.Label();
        lblPodajNIP = new System.Windows.Forms.Label();
        btnExit = new System.Windows.Forms.Button();
        btnCheckIt = new System.Windows.Forms.Button();
        lblNazwa = new System.Windows.Forms.Label();
        lblAdres = new System.Windows.Forms.Label();
        tbKodKraju = new gnTextBoxCtrl();
        tbNIP = new gnTextBoxCtrl();
        lblStatusVAT = new System.Windows.Forms.Label();
        panBottom = new System.Windows.Forms.Panel();
        lblLicencja = new System.Windows.Forms.Label();
        lblInfo = new System.Windows.Forms.Label();
        panBottom.SuspendLayout();
        SuspendLayout();
        // 
        // lblStatus
        // 
        lblStatus.AutoEllipsis = true;
        lblStatus.BackColor = System.Drawing.Color.PaleTurquoise;
        lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
        lblStatus.Location = new System.Drawing.Point(0, 28);
        lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblStatus.Name = "lblStatus";
        lblStatus.Size = new System.Drawing.Size(609, 28);
        lblStatus.TabIndex = 1;
        lblStatus.Text = "...";
        lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTitle
        // 
        lblTitle.AutoEllipsis = true;
        lblTitle.BackColor = System.Drawing.Color.MidnightBlue;
        lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
        lblTitle.ForeColor = System.Drawing.Color.White;
        lblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lblTitle.Location = new System.Drawing.Point(0, 0);
        lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblTitle.Name = "lblTitle";
        lblTitle.Size = new System.Drawing.Size(609, 28);
        lblTitle.TabIndex = 0;
        lblTitle.Text = "Sprawdź status NIP w bazie VIES";
        lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblKraj
        // 
        lblKraj.AutoSize = true;
        lblKraj.Location = new System.Drawing.Point(40, 87);
        lblKraj.Name = "lblKraj";
        lblKraj.Size = new System.Drawing.Size(68, 17);
        lblKraj.TabIndex = 2;
        lblKraj.Text = "Kod kraju";
        // 
        // lblPodajNIP
        // 
        lblPodajNIP.AutoSize = true;
        lblPodajNIP.Location = new System.Drawing.Point(40, 130);
        lblPodajNIP.Name = "lblPodajNIP";
        lblPodajNIP.Size = new System.Drawing.Size(87, 17);
        lblPodajNIP.TabIndex = 4;
        lblPodajNIP.Text = "Podaj nr NIP";
        // 
        // btnExit
        // 
        btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnExit.Location = new System.Drawing.Point(503, 258);
        btnExit.Name = "btnExit";
        btnExit.Size = new System.Drawing.Size(94, 25);
        btnExit.TabIndex = 10;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;
        // 
        // btnCheckIt
        // 
        btnCheckIt.Image = (System.Drawing.Image)resources.GetObject("btnCheckIt.Image");
        btnCheckIt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnCheckIt.Location = new System.Drawing.Point(12, 258);
        btnCheckIt.Name = "btnCheckIt";
        btnCheckIt.Size = new System.Drawing.Size(94, 25);
        btnCheckIt.TabIndex = 9;
        btnCheckIt.Text = "Sprawdź";
        btnCheckIt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnCheckIt.UseVisualStyleBackColor = true;
        btnCheckIt.Click += btnCheckIt_Click;
        // 
        // lblNazwa
        // 
        lblNazwa.AutoEllipsis = true;
        lblNazwa.BackColor = System.Drawing.Color.PaleTurquoise;
        lblNazwa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblNazwa.Location = new System.Drawing.Point(0, 162);
        lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblNazwa.Name = "lblNazwa";
        lblNazwa.Size = new System.Drawing.Size(609, 26);
        lblNazwa.TabIndex = 6;
        lblNazwa.Text = "...";
        lblNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lblNazwa.Visible = false;
        // 
        // lblAdres
        // 
        lblAdres.AutoEllipsis = true;
        lblAdres.BackColor = System.Drawing.Color.PaleTurquoise;
        lblAdres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblAdres.Location = new System.Drawing.Point(0, 188);
        lblAdres.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblAdres.Name = "lblAdres";
        lblAdres.Size = new System.Drawing.Size(609, 26);
        lblAdres.TabIndex = 7;
        lblAdres.Text = "...";
        lblAdres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lblAdres.Visible = false;
        // 
        // tbKodKraju
        // 
        tbKodKraju.AutoSelectText = false;
        tbKodKraju.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        tbKodKraju.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbKodKraju.FocusedForeColor = System.Drawing.Color.Black;
        tbKodKraju.Location = new System.Drawing.Point(133, 84);
        tbKodKraju.MaxLength = 2;
        tbKodKraju.Name = "tbKodKraju";
        tbKodKraju.Size = new System.Drawing.Size(33, 23);
        tbKodKraju.TabIndex = 3;
        // 
        // tbNIP
        // 
        tbNIP.AutoSelectText = false;
        tbNIP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        tbNIP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbNIP.FocusedForeColor = System.Drawing.Color.Black;
        tbNIP.Location = new System.Drawing.Point(133, 127);
        tbNIP.Name = "tbNIP";
        tbNIP.Size = new System.Drawing.Size(192, 23);
        tbNIP.TabIndex = 5;
        // 
        // lblStatusVAT
        // 
        lblStatusVAT.AutoEllipsis = true;
        lblStatusVAT.BackColor = System.Drawing.Color.SpringGreen;
        lblStatusVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblStatusVAT.Location = new System.Drawing.Point(0, 214);
        lblStatusVAT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblStatusVAT.Name = "lblStatusVAT";
        lblStatusVAT.Size = new System.Drawing.Size(609, 26);
        lblStatusVAT.TabIndex = 8;
        lblStatusVAT.Text = "...";
        lblStatusVAT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lblStatusVAT.Visible = false;
        // 
        // panBottom
        // 
        panBottom.Controls.Add(lblLicencja);
        panBottom.Controls.Add(lblInfo);
        panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        panBottom.Location = new System.Drawing.Point(0, 290);
        panBottom.Name = "panBottom";
        panBottom.Size = new System.Drawing.Size(609, 28);
        panBottom.TabIndex = 11;
        // 
        // lblLicencja
        // 
        lblLicencja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        lblLicencja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        lblLicencja.Location = new System.Drawing.Point(281, 7);
        lblLicencja.Name = "lblLicencja";
        lblLicencja.Size = new System.Drawing.Size(316, 15);
        lblLicencja.TabIndex = 1;
        lblLicencja.Text = "Licencja wbudowana w aplikację";
        lblLicencja.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lblInfo
        // 
        lblInfo.AutoSize = true;
        lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        lblInfo.Location = new System.Drawing.Point(12, 7);
        lblInfo.Name = "lblInfo";
        lblInfo.Size = new System.Drawing.Size(134, 13);
        lblInfo.TabIndex = 0;
        lblInfo.Text = "Copyright sybeVo 2024";
        // 
        // F_CheckVATUE
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btnExit;
        ClientSize = new System.Drawing.Size(609, 318);
        ControlBox = false;
        Controls.Add(panBottom);
        Controls.Add(lblStatusVAT);
        Controls.Add(lblAdres);
        Controls.Add(lblNazwa);
        Controls.Add(tbKodKraju);
        Controls.Add(btnCheckIt);
        Controls.Add(btnExit);
        Controls.Add(tbNIP);
        Controls.Add(lblPodajNIP);
        Controls.Add(lblKraj);
        Controls.Add(lblStatus);
        Controls.Add(lblTitle);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Margin = new System.Windows.Forms.Padding(4);
        Name = "F_CheckVATUE";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Sprawdzenie statusu kontrahenta unijnego";
        Shown += F_CheckVATUE_Shown;
        panBottom.ResumeLayout(false);
        panBottom.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblKraj;
    private System.Windows.Forms.Label lblPodajNIP;
    private gnTextBoxCtrl tbNIP;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnCheckIt;
    private gnTextBoxCtrl tbKodKraju;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Label lblAdres;
    private System.Windows.Forms.Label lblStatusVAT;
    private System.Windows.Forms.Panel panBottom;
    private System.Windows.Forms.Label lblLicencja;
    private System.Windows.Forms.Label lblInfo;
}
