using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX;

public partial class F_PaczkiTransZapl : Form
{
	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components is not null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	// Required by the Windows Form Designer
	private IContainer components;

	// NOTE: The following procedure is required by the Windows Form Designer
	// It can be modified using the Windows Form Designer.  
	// Do not modify it using the code editor.
	[DebuggerStepThrough()]
	private void InitializeComponent()
	{
		components = new Container();
		var lblWybranyDowod = new Label();
		var resources = new ComponentResourceManager(typeof(F_PaczkiTransZapl));
		gbTransmisjaIndeksow = new GroupBox();
		btnPlik = new Button();
		btnPlik.Click += new EventHandler(btnPlik_Click);
		gbFormat = new GroupBox();
		chbBezNagl = new CheckBox();
		rbXMLKasaBank = new RadioButton();
		rbCSV = new RadioButton();
		rbCSV.CheckedChanged += new EventHandler(rbCSV_CheckedChanged);
		tbPlik = new gnCommonControls.gnTextBoxCtrl();
		tbPlik.Validating += new CancelEventHandler(tbPlik_Validating);
		tbPlik.Validated += new EventHandler(tbPlik_Validated);
		gbOgraniczenia = new GroupBox();
		cbDowod = new ComboBox();
		label1 = new Label();
		pbProgress = new ProgressBar();
		btnExit = new Button();
		btnSave = new Button();
		btnSave.Click += new EventHandler(btnSave_Click);
		errorProv = new ErrorProvider(components);
		var label2 = new Label();
		tbMaskaFaktury = new gnCommonControls.gnTextBoxCtrl();
		gbTransmisjaIndeksow.SuspendLayout();
		gbFormat.SuspendLayout();
		gbOgraniczenia.SuspendLayout();
		((ISupportInitialize)errorProv).BeginInit();
		SuspendLayout();
		// 
		// lblWybranyDowod
		// 
		lblWybranyDowod.AutoSize = true;
		lblWybranyDowod.Location = new Point(12, 33);
		lblWybranyDowod.Name = "lblWybranyDowod";
		lblWybranyDowod.Size = new Size(93, 15);
		lblWybranyDowod.TabIndex = 0;
		lblWybranyDowod.Text = "&Wybrany dowód";
		// 
		// gbTransmisjaIndeksow
		// 
		gbTransmisjaIndeksow.Controls.Add(btnPlik);
		gbTransmisjaIndeksow.Controls.Add(gbFormat);
		gbTransmisjaIndeksow.Controls.Add(tbPlik);
		gbTransmisjaIndeksow.Controls.Add(gbOgraniczenia);
		gbTransmisjaIndeksow.Controls.Add(label1);
		gbTransmisjaIndeksow.Location = new Point(12, 12);
		gbTransmisjaIndeksow.Name = "gbTransmisjaIndeksow";
		gbTransmisjaIndeksow.Size = new Size(733, 228);
		gbTransmisjaIndeksow.TabIndex = 0;
		gbTransmisjaIndeksow.TabStop = false;
		gbTransmisjaIndeksow.Text = " Transmisja zapłat";
        // 
        // btnPlik
        // 
        btnPlik.CausesValidation = false;
        btnPlik.FlatAppearance.BorderSize = 0;
        btnPlik.FlatStyle = FlatStyle.Flat;
        btnPlik.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 238);
        btnPlik.Image = (Image)resources.GetObject("btnPlik.Image");
        btnPlik.ImageAlign = ContentAlignment.MiddleRight;
        btnPlik.Location = new Point(12, 42);
        btnPlik.Margin = new Padding(3, 4, 3, 4);
        btnPlik.Name = "btnPlik";
        btnPlik.Size = new Size(131, 29);
        btnPlik.TabIndex = 1;
        btnPlik.TabStop = false;
        btnPlik.Text = "&Plik do eksportu";
        btnPlik.TextAlign = ContentAlignment.MiddleLeft;
        btnPlik.UseVisualStyleBackColor = true;
        // 
        // gbFormat
        // 
        gbFormat.Controls.Add(chbBezNagl);
        gbFormat.Controls.Add(rbXMLKasaBank);
        gbFormat.Controls.Add(rbCSV);
        gbFormat.Location = new Point(9, 73);
        gbFormat.Name = "gbFormat";
        gbFormat.Size = new Size(718, 75);
        gbFormat.TabIndex = 3;
        gbFormat.TabStop = false;
        gbFormat.Text = "Format eksportu";
        // 
        // chbBezNagl
        // 
        chbBezNagl.AutoSize = true;
        chbBezNagl.Location = new Point(66, 45);
        chbBezNagl.Name = "chbBezNagl";
        chbBezNagl.Size = new Size(177, 19);
        chbBezNagl.TabIndex = 2;
        chbBezNagl.Text = "bez wiersza nagłówkowego";
        chbBezNagl.UseVisualStyleBackColor = true;
        // 
        // rbXMLKasaBank
        // 
        rbXMLKasaBank.AutoSize = true;
        rbXMLKasaBank.Location = new Point(296, 20);
        rbXMLKasaBank.Name = "rbXMLKasaBank";
        rbXMLKasaBank.Size = new Size(114, 19);
        rbXMLKasaBank.TabIndex = 1;
        rbXMLKasaBank.Text = "format P88XML ";
        rbXMLKasaBank.UseVisualStyleBackColor = true;
        // 
        // rbCSV
        // 
        rbCSV.AutoSize = true;
        rbCSV.Checked = true;
        rbCSV.Location = new Point(40, 20);
        rbCSV.Name = "rbCSV";
        rbCSV.Size = new Size(127, 19);
        rbCSV.TabIndex = 0;
        rbCSV.TabStop = true;
        rbCSV.Text = "plik tekstowy (CSV)";
        rbCSV.UseVisualStyleBackColor = true;
        // 
        // tbPlik
        // 
        tbPlik.AutoSelectText = false;
        tbPlik.FocusedBackColor = Color.LemonChiffon;
        tbPlik.FocusedForeColor = Color.Black;
        tbPlik.Hint = null;
        tbPlik.HintForeColor = Color.Gray;
        tbPlik.Location = new Point(146, 46);
        tbPlik.Name = "tbPlik";
        tbPlik.Size = new Size(488, 21);
        tbPlik.TabIndex = 2;
        // 
        // gbOgraniczenia
        // 
        gbOgraniczenia.Controls.Add(tbMaskaFaktury);
        gbOgraniczenia.Controls.Add(label2);
        gbOgraniczenia.Controls.Add(cbDowod);
        gbOgraniczenia.Controls.Add(lblWybranyDowod);
        gbOgraniczenia.Location = new Point(9, 154);
        gbOgraniczenia.Name = "gbOgraniczenia";
        gbOgraniczenia.Size = new Size(718, 68);
        gbOgraniczenia.TabIndex = 4;
        gbOgraniczenia.TabStop = false;
        gbOgraniczenia.Text = "Ograniczenia eksportu";
        // 
        // cbDowod
        // 
        cbDowod.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbDowod.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbDowod.FormattingEnabled = true;
        cbDowod.Location = new Point(111, 30);
        cbDowod.Name = "cbDowod";
        cbDowod.Size = new Size(211, 23);
        cbDowod.TabIndex = 1;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new Point(6, 17);
        label1.Name = "label1";
        label1.Size = new Size(345, 15);
        label1.TabIndex = 0;
        label1.Text = "Procedura wyeksportuje dowody z zapłatami z bieżącej paczki";
        // 
        // pbProgress
        // 
        pbProgress.Location = new Point(12, 246);
        pbProgress.Name = "pbProgress";
        pbProgress.Size = new Size(733, 23);
        pbProgress.TabIndex = 1;
        pbProgress.Visible = false;
        // 
        // btnExit
        // 
        btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = DialogResult.Cancel;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = ContentAlignment.MiddleLeft;
        btnExit.Location = new Point(751, 47);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(85, 29);
        btnExit.TabIndex = 3;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.Image = (Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = ContentAlignment.MiddleLeft;
        btnSave.Location = new Point(751, 12);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(85, 29);
        btnSave.TabIndex = 2;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        // 
        // errorProv
        // 
        errorProv.ContainerControl = this;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new Point(340, 33);
        label2.Name = "label2";
        label2.Size = new Size(177, 15);
        label2.TabIndex = 2;
        label2.Text = "Tylko faktury zawierające znaki:";
        // 
        // tbMaskaFaktury
        // 
        tbMaskaFaktury.AutoSelectText = false;
        tbMaskaFaktury.FocusedBackColor = Color.LemonChiffon;
        tbMaskaFaktury.FocusedForeColor = Color.Black;
        tbMaskaFaktury.Hint = "np.  /KE/22";
        tbMaskaFaktury.HintForeColor = Color.Gray;
        tbMaskaFaktury.Location = new Point(523, 30);
        tbMaskaFaktury.Name = "tbMaskaFaktury";
        tbMaskaFaktury.Size = new Size(189, 21);
        tbMaskaFaktury.TabIndex = 3;
        // 
        // F_PaczkiTransZapl
        // 
        AutoScaleDimensions = new SizeF(7.0f, 15.0f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        ClientSize = new Size(848, 287);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(pbProgress);
        Controls.Add(gbTransmisjaIndeksow);
        Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_PaczkiTransZapl";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Transmisja zapłat";
        Load += new EventHandler(F_PaczkiTransZapl_Load);
        Shown += new EventHandler(F_PaczkiTransZapl_Shown);
        KeyDown += new KeyEventHandler(F_PaczkiTransZapl_KeyDown);
        gbTransmisjaIndeksow.ResumeLayout(false);
        gbTransmisjaIndeksow.PerformLayout();
        gbFormat.ResumeLayout(false);
        gbFormat.PerformLayout();
        gbOgraniczenia.ResumeLayout(false);
        gbOgraniczenia.PerformLayout();
        ((ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
    }

    private GroupBox gbTransmisjaIndeksow;
    private ProgressBar pbProgress;
    private Button btnExit;
    private Button btnSave;
    private ErrorProvider errorProv;
    private Label label1;
    private GroupBox gbOgraniczenia;
    private ComboBox cbDowod;
    private GroupBox gbFormat;
    private RadioButton rbXMLKasaBank;
    private RadioButton rbCSV;
    private gnCommonControls.gnTextBoxCtrl tbPlik;
    private Button btnPlik;
    private CheckBox chbBezNagl;
    private gnCommonControls.gnTextBoxCtrl tbMaskaFaktury;
}
