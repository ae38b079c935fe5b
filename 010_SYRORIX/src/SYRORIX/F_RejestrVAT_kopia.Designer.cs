namespace SYRORIX;

partial class F_RejestrVAT_kopia
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVAT_kopia));
        flpHeader = new FlowLayoutPanel();
        panel1 = new Panel();
        panRej = new Panel();
        cbRej = new gnCommonControls.gnComboBoxCtrlEx();
        label12 = new Label();
        panel2 = new Panel();
        panKeys = new Panel();
        btnExit = new Button();
        btnSave = new Button();
        panInfo = new Panel();
        lblInfo = new Label();
        errorProv = new ErrorProvider(components);
        toolTip = new ToolTip(components);
        flpHeader.SuspendLayout();
        panRej.SuspendLayout();
        panKeys.SuspendLayout();
        panInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        // 
        // flpHeader
        // 
        flpHeader.AutoScroll = true;
        flpHeader.Controls.Add(panel1);
        flpHeader.Controls.Add(panRej);
        flpHeader.Controls.Add(panel2);
        flpHeader.Dock = DockStyle.Fill;
        flpHeader.Location = new Point(0, 36);
        flpHeader.Margin = new Padding(0);
        flpHeader.Name = "flpHeader";
        flpHeader.Size = new Size(740, 188);
        flpHeader.TabIndex = 2;
        // 
        // panel1
        // 
        panel1.Location = new Point(3, 3);
        panel1.Name = "panel1";
        panel1.Size = new Size(718, 49);
        panel1.TabIndex = 0;
        // 
        // panRej
        // 
        panRej.Controls.Add(cbRej);
        panRej.Controls.Add(label12);
        panRej.Dock = DockStyle.Top;
        panRej.Location = new Point(3, 59);
        panRej.Margin = new Padding(3, 4, 3, 4);
        panRej.Name = "panRej";
        panRej.Size = new Size(730, 32);
        panRej.TabIndex = 1;
        // 
        // cbRej
        // 
        cbRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbRej.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbRej.DisplayMemberColList = new string[0];
        cbRej.FocusedBackColor = Color.LemonChiffon;
        cbRej.FocusedForeColor = Color.Black;
        cbRej.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        cbRej.FormattingEnabled = true;
        cbRej.Items.AddRange(new object[] { "BILANSOWO", "KOSZTOWO", "INACZEJ" });
        cbRej.Location = new Point(165, 3);
        cbRej.Margin = new Padding(3, 4, 3, 4);
        cbRej.Name = "cbRej";
        cbRej.Size = new Size(526, 27);
        cbRej.TabIndex = 1;
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label12.Location = new Point(9, 8);
        label12.Name = "label12";
        label12.Size = new Size(147, 17);
        label12.TabIndex = 0;
        label12.Text = "Skopiować do rejestru";
        // 
        // panel2
        // 
        panel2.Dock = DockStyle.Top;
        panel2.Location = new Point(3, 99);
        panel2.Margin = new Padding(3, 4, 3, 4);
        panel2.Name = "panel2";
        panel2.Size = new Size(730, 32);
        panel2.TabIndex = 2;
        // 
        // panKeys
        // 
        panKeys.Controls.Add(btnExit);
        panKeys.Controls.Add(btnSave);
        panKeys.Dock = DockStyle.Right;
        panKeys.Location = new Point(740, 36);
        panKeys.Name = "panKeys";
        panKeys.Size = new Size(115, 188);
        panKeys.TabIndex = 0;
        // 
        // btnExit
        // 
        btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = DialogResult.Cancel;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = ContentAlignment.MiddleLeft;
        btnExit.Location = new Point(10, 39);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(91, 27);
        btnExit.TabIndex = 1;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;
        // 
        // btnSave
        // 
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.Image = (Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = ContentAlignment.MiddleLeft;
        btnSave.Location = new Point(10, 6);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(91, 27);
        btnSave.TabIndex = 0;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;
        // 
        // panInfo
        // 
        panInfo.BackColor = Color.LightCyan;
        panInfo.Controls.Add(lblInfo);
        panInfo.Dock = DockStyle.Top;
        panInfo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        panInfo.Location = new Point(0, 0);
        panInfo.Name = "panInfo";
        panInfo.Size = new Size(855, 36);
        panInfo.TabIndex = 1;
        // 
        // lblInfo
        // 
        lblInfo.AutoSize = true;
        lblInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
        lblInfo.Location = new Point(14, 7);
        lblInfo.Name = "lblInfo";
        lblInfo.Size = new Size(31, 15);
        lblInfo.TabIndex = 0;
        lblInfo.Text = "Info";
        // 
        // errorProv
        // 
        errorProv.ContainerControl = this;
        // 
        // F_RejestrVAT_kopia
        // 
        AutoScaleDimensions = new SizeF(8F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        ClientSize = new Size(855, 224);
        Controls.Add(flpHeader);
        Controls.Add(panKeys);
        Controls.Add(panInfo);
        Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_RejestrVAT_kopia";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Kopiowanie pozycji do innego rejestru";
        Shown += F_RejestrVAT_kopia_Shown;
        KeyDown += F_RejestrVAT_kopia_KeyDown;
        flpHeader.ResumeLayout(false);
        panRej.ResumeLayout(false);
        panRej.PerformLayout();
        panKeys.ResumeLayout(false);
        panInfo.ResumeLayout(false);
        panInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private FlowLayoutPanel flpHeader;
    private Panel panKeys;
    private Button btnExit;
    private Button btnSave;
    private Panel panInfo;
    private Label lblInfo;
    private ErrorProvider errorProv;
    private ToolTip toolTip;
    private Panel panel1;
    private Panel panRej;
    private gnCommonControls.gnComboBoxCtrlEx cbRej;
    private Label label12;
    private Panel panel2;
}
