namespace lanroVio
{
    partial class F_SendMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SendMail));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabSendMail = new System.Windows.Forms.TabPage();
            this.HTMLEditor = new System.Windows.Forms.WebBrowser();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuFile_New = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuEdit_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEdit_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEdit_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailing = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFont = new System.Windows.Forms.ToolStripLabel();
            this.cbFonts = new System.Windows.Forms.ToolStripComboBox();
            this.cbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBold = new System.Windows.Forms.ToolStripButton();
            this.btnItalic = new System.Windows.Forms.ToolStripButton();
            this.btnUnderline = new System.Windows.Forms.ToolStripButton();
            this.btnStrikeThrough = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInsertBullets = new System.Windows.Forms.ToolStripButton();
            this.btnForeColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.btnJustify = new System.Windows.Forms.ToolStripButton();
            this.btnAlignRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLink = new System.Windows.Forms.ToolStripButton();
            this.btnPicture = new System.Windows.Forms.ToolStripButton();
            this.btnExitEditor = new System.Windows.Forms.ToolStripButton();
            this.panTop = new System.Windows.Forms.Panel();
            this.tbMailCopyTo = new gnCommonControls.gnTextBoxCtrl();
            this.lblSendCopyTo = new System.Windows.Forms.Label();
            this.lblReadConfirmation = new System.Windows.Forms.Label();
            this.chbReadConfirmation = new System.Windows.Forms.CheckBox();
            this.lblKopiaCC = new System.Windows.Forms.Label();
            this.chbKopiaCC = new System.Windows.Forms.CheckBox();
            this.tbMailTo = new gnCommonControls.gnTextBoxCtrl();
            this.btnRemoveAttachment = new System.Windows.Forms.Button();
            this.btnAddAttachment = new System.Windows.Forms.Button();
            this.lblAttachments = new System.Windows.Forms.Label();
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnWyslijLicencje = new System.Windows.Forms.Button();
            this.tbTytul = new gnCommonControls.gnTextBoxCtrl();
            this.lblTytul = new System.Windows.Forms.Label();
            this.lblSendTo = new System.Windows.Forms.Label();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgFont = new System.Windows.Forms.FontDialog();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.dlgAddAttachment = new System.Windows.Forms.OpenFileDialog();
            this.tabCtrl.SuspendLayout();
            this.tabSendMail.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabSendMail);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(1024, 504);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabSendMail
            // 
            this.tabSendMail.Controls.Add(this.HTMLEditor);
            this.tabSendMail.Controls.Add(this.toolStrip);
            this.tabSendMail.Controls.Add(this.panTop);
            this.tabSendMail.Location = new System.Drawing.Point(4, 24);
            this.tabSendMail.Name = "tabSendMail";
            this.tabSendMail.Padding = new System.Windows.Forms.Padding(3);
            this.tabSendMail.Size = new System.Drawing.Size(1016, 476);
            this.tabSendMail.TabIndex = 0;
            this.tabSendMail.Text = "Wysyłanie wiadomości";
            this.tabSendMail.UseVisualStyleBackColor = true;
            // 
            // HTMLEditor
            // 
            this.HTMLEditor.AllowNavigation = false;
            this.HTMLEditor.AllowWebBrowserDrop = false;
            this.HTMLEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTMLEditor.Location = new System.Drawing.Point(3, 229);
            this.HTMLEditor.MinimumSize = new System.Drawing.Size(20, 20);
            this.HTMLEditor.Name = "HTMLEditor";
            this.HTMLEditor.ScriptErrorsSuppressed = true;
            this.HTMLEditor.ScrollBarsEnabled = false;
            this.HTMLEditor.Size = new System.Drawing.Size(1010, 244);
            this.HTMLEditor.TabIndex = 3;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuMailing,
            this.toolStripSeparator3,
            this.lblFont,
            this.cbFonts,
            this.cbFontSize,
            this.toolStripSeparator5,
            this.btnBold,
            this.btnItalic,
            this.btnUnderline,
            this.btnStrikeThrough,
            this.toolStripSeparator4,
            this.btnInsertBullets,
            this.btnForeColor,
            this.toolStripSeparator6,
            this.btnAlignLeft,
            this.btnJustify,
            this.btnAlignRight,
            this.toolStripSeparator7,
            this.btnLink,
            this.btnPicture,
            this.btnExitEditor});
            this.toolStrip.Location = new System.Drawing.Point(3, 204);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1010, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile_New,
            this.mnuFile_Open,
            this.mnuFile_Save,
            this.mnuFile_SaveAs});
            this.mnuFile.Image = ((System.Drawing.Image)(resources.GetObject("mnuFile.Image")));
            this.mnuFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(39, 22);
            this.mnuFile.Text = "Plik";
            // 
            // mnuFile_New
            // 
            this.mnuFile_New.Name = "mnuFile_New";
            this.mnuFile_New.Size = new System.Drawing.Size(175, 22);
            this.mnuFile_New.Text = "Nowy";
            this.mnuFile_New.Click += new System.EventHandler(this.mnuFile_New_Click);
            // 
            // mnuFile_Open
            // 
            this.mnuFile_Open.Name = "mnuFile_Open";
            this.mnuFile_Open.Size = new System.Drawing.Size(175, 22);
            this.mnuFile_Open.Text = "Otwórz szablon";
            this.mnuFile_Open.Click += new System.EventHandler(this.mnuFile_Open_Click);
            // 
            // mnuFile_Save
            // 
            this.mnuFile_Save.Name = "mnuFile_Save";
            this.mnuFile_Save.Size = new System.Drawing.Size(175, 22);
            this.mnuFile_Save.Text = "Zapisz szablon";
            this.mnuFile_Save.Click += new System.EventHandler(this.mnuFile_Save_Click);
            // 
            // mnuFile_SaveAs
            // 
            this.mnuFile_SaveAs.Name = "mnuFile_SaveAs";
            this.mnuFile_SaveAs.Size = new System.Drawing.Size(175, 22);
            this.mnuFile_SaveAs.Text = "Zapisz szablon jako";
            this.mnuFile_SaveAs.Click += new System.EventHandler(this.mnuFile_SaveAs_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit_Cut,
            this.mnuEdit_Copy,
            this.mnuEdit_Paste,
            this.toolStripSeparator1,
            this.mnuEdit_Undo,
            this.mnuEdit_Redo,
            this.toolStripSeparator2,
            this.mnuEdit_SelectAll});
            this.mnuEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuEdit.Image")));
            this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(54, 22);
            this.mnuEdit.Text = "Edycja";
            // 
            // mnuEdit_Cut
            // 
            this.mnuEdit_Cut.Name = "mnuEdit_Cut";
            this.mnuEdit_Cut.Size = new System.Drawing.Size(166, 22);
            this.mnuEdit_Cut.Text = "Wytnij";
            this.mnuEdit_Cut.Click += new System.EventHandler(this.mnuEdit_Cut_Click);
            // 
            // mnuEdit_Copy
            // 
            this.mnuEdit_Copy.Name = "mnuEdit_Copy";
            this.mnuEdit_Copy.Size = new System.Drawing.Size(166, 22);
            this.mnuEdit_Copy.Text = "Kopiuj";
            this.mnuEdit_Copy.Click += new System.EventHandler(this.mnuEdit_Copy_Click);
            // 
            // mnuEdit_Paste
            // 
            this.mnuEdit_Paste.Name = "mnuEdit_Paste";
            this.mnuEdit_Paste.Size = new System.Drawing.Size(166, 22);
            this.mnuEdit_Paste.Text = "Wklej";
            this.mnuEdit_Paste.Click += new System.EventHandler(this.mnuEdit_Paste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuEdit_Undo
            // 
            this.mnuEdit_Undo.Name = "mnuEdit_Undo";
            this.mnuEdit_Undo.Size = new System.Drawing.Size(166, 22);
            this.mnuEdit_Undo.Text = "Cofnij";
            this.mnuEdit_Undo.Click += new System.EventHandler(this.mnuEdit_Undo_Click);
            // 
            // mnuEdit_Redo
            // 
            this.mnuEdit_Redo.Name = "mnuEdit_Redo";
            this.mnuEdit_Redo.Size = new System.Drawing.Size(166, 22);
            this.mnuEdit_Redo.Text = "Powtórz";
            this.mnuEdit_Redo.Click += new System.EventHandler(this.mnuEdit_Redo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuEdit_SelectAll
            // 
            this.mnuEdit_SelectAll.Name = "mnuEdit_SelectAll";
            this.mnuEdit_SelectAll.Size = new System.Drawing.Size(166, 22);
            this.mnuEdit_SelectAll.Text = "Zaznacz wszystko";
            this.mnuEdit_SelectAll.Click += new System.EventHandler(this.mnuEdit_SelectAll_Click);
            // 
            // mnuMailing
            // 
            this.mnuMailing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuMailing.Image = ((System.Drawing.Image)(resources.GetObject("mnuMailing.Image")));
            this.mnuMailing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuMailing.Name = "mnuMailing";
            this.mnuMailing.Size = new System.Drawing.Size(127, 22);
            this.mnuMailing.Text = "Pole korespondencji";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblFont
            // 
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(55, 22);
            this.lblFont.Text = "Czcionka";
            this.lblFont.Click += new System.EventHandler(this.lblFont_Click);
            // 
            // cbFonts
            // 
            this.cbFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFonts.Name = "cbFonts";
            this.cbFonts.Size = new System.Drawing.Size(121, 25);
            this.cbFonts.SelectedIndexChanged += new System.EventHandler(this.cbFonts_SelectedIndexChanged);
            this.cbFonts.Click += new System.EventHandler(this.cbFonts_Click);
            // 
            // cbFontSize
            // 
            this.cbFontSize.AutoSize = false;
            this.cbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontSize.Items.AddRange(new object[] {
            "8.5",
            "10.5",
            "12",
            "14",
            "18",
            "24",
            "36"});
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Size = new System.Drawing.Size(50, 23);
            this.cbFontSize.SelectedIndexChanged += new System.EventHandler(this.cbFontSize_SelectedIndexChanged);
            this.cbFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbFontSize_KeyPress);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnBold
            // 
            this.btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBold.Image = ((System.Drawing.Image)(resources.GetObject("btnBold.Image")));
            this.btnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(23, 22);
            this.btnBold.Text = "Wytłuszczenie";
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItalic.Image = ((System.Drawing.Image)(resources.GetObject("btnItalic.Image")));
            this.btnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(23, 22);
            this.btnItalic.Text = "Kursywa";
            this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnUnderline.Image")));
            this.btnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Size = new System.Drawing.Size(23, 22);
            this.btnUnderline.Text = "Podkreślone litery";
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // btnStrikeThrough
            // 
            this.btnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("btnStrikeThrough.Image")));
            this.btnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStrikeThrough.Name = "btnStrikeThrough";
            this.btnStrikeThrough.Size = new System.Drawing.Size(23, 22);
            this.btnStrikeThrough.Text = "Przkereślone litery";
            this.btnStrikeThrough.Click += new System.EventHandler(this.btnStrikeThrough_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnInsertBullets
            // 
            this.btnInsertBullets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInsertBullets.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertBullets.Image")));
            this.btnInsertBullets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsertBullets.Name = "btnInsertBullets";
            this.btnInsertBullets.Size = new System.Drawing.Size(23, 22);
            this.btnInsertBullets.Text = "Wstaw wypunktowanie";
            this.btnInsertBullets.Click += new System.EventHandler(this.btnInsertBullets_Click);
            // 
            // btnForeColor
            // 
            this.btnForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForeColor.Image = ((System.Drawing.Image)(resources.GetObject("btnForeColor.Image")));
            this.btnForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(23, 22);
            this.btnForeColor.Text = "Kolor czcionki";
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAlignLeft
            // 
            this.btnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignLeft.Image")));
            this.btnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignLeft.Name = "btnAlignLeft";
            this.btnAlignLeft.Size = new System.Drawing.Size(23, 22);
            this.btnAlignLeft.Text = "Wyrównaj do lewej";
            this.btnAlignLeft.Click += new System.EventHandler(this.btnAlignLeft_Click);
            // 
            // btnJustify
            // 
            this.btnJustify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnJustify.Image = ((System.Drawing.Image)(resources.GetObject("btnJustify.Image")));
            this.btnJustify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJustify.Name = "btnJustify";
            this.btnJustify.Size = new System.Drawing.Size(23, 22);
            this.btnJustify.Text = "Wyśrodkuj";
            this.btnJustify.Click += new System.EventHandler(this.btnJustify_Click);
            // 
            // btnAlignRight
            // 
            this.btnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignRight.Image")));
            this.btnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignRight.Name = "btnAlignRight";
            this.btnAlignRight.Size = new System.Drawing.Size(23, 22);
            this.btnAlignRight.Text = "Wyrównaj do prawej";
            this.btnAlignRight.Click += new System.EventHandler(this.btnAlignRight_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnLink
            // 
            this.btnLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLink.Image = ((System.Drawing.Image)(resources.GetObject("btnLink.Image")));
            this.btnLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(23, 22);
            this.btnLink.Text = "Stwórz link";
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            // 
            // btnPicture
            // 
            this.btnPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPicture.Image = ((System.Drawing.Image)(resources.GetObject("btnPicture.Image")));
            this.btnPicture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(23, 22);
            this.btnPicture.Text = "Wstaw obraz z sieci";
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // btnExitEditor
            // 
            this.btnExitEditor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitEditor.Image = ((System.Drawing.Image)(resources.GetObject("btnExitEditor.Image")));
            this.btnExitEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitEditor.Name = "btnExitEditor";
            this.btnExitEditor.Size = new System.Drawing.Size(23, 22);
            this.btnExitEditor.Text = "Wyjdź z edytora";
            this.btnExitEditor.Click += new System.EventHandler(this.btnExitEditor_Click);
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tbMailCopyTo);
            this.panTop.Controls.Add(this.lblSendCopyTo);
            this.panTop.Controls.Add(this.lblReadConfirmation);
            this.panTop.Controls.Add(this.chbReadConfirmation);
            this.panTop.Controls.Add(this.lblKopiaCC);
            this.panTop.Controls.Add(this.chbKopiaCC);
            this.panTop.Controls.Add(this.tbMailTo);
            this.panTop.Controls.Add(this.btnRemoveAttachment);
            this.panTop.Controls.Add(this.btnAddAttachment);
            this.panTop.Controls.Add(this.lblAttachments);
            this.panTop.Controls.Add(this.flowPanel);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnWyslijLicencje);
            this.panTop.Controls.Add(this.tbTytul);
            this.panTop.Controls.Add(this.lblTytul);
            this.panTop.Controls.Add(this.lblSendTo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(3, 3);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1010, 201);
            this.panTop.TabIndex = 0;
            // 
            // tbMailCopyTo
            // 
            this.tbMailCopyTo.AutoSelectText = false;
            this.tbMailCopyTo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMailCopyTo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMailCopyTo.Hint = null;
            this.tbMailCopyTo.HintForeColor = System.Drawing.Color.Gray;
            this.tbMailCopyTo.Location = new System.Drawing.Point(202, 37);
            this.tbMailCopyTo.Name = "tbMailCopyTo";
            this.tbMailCopyTo.Size = new System.Drawing.Size(408, 21);
            this.tbMailCopyTo.TabIndex = 3;
            // 
            // lblSendCopyTo
            // 
            this.lblSendCopyTo.AutoSize = true;
            this.lblSendCopyTo.Location = new System.Drawing.Point(15, 39);
            this.lblSendCopyTo.Name = "lblSendCopyTo";
            this.lblSendCopyTo.Size = new System.Drawing.Size(91, 15);
            this.lblSendCopyTo.TabIndex = 2;
            this.lblSendCopyTo.Text = "Wyślij kopię do:";
            // 
            // lblReadConfirmation
            // 
            this.lblReadConfirmation.AutoSize = true;
            this.lblReadConfirmation.Location = new System.Drawing.Point(272, 163);
            this.lblReadConfirmation.Name = "lblReadConfirmation";
            this.lblReadConfirmation.Size = new System.Drawing.Size(192, 15);
            this.lblReadConfirmation.TabIndex = 12;
            this.lblReadConfirmation.Text = "Żądaj potwierdzenia przeczytania:";
            // 
            // chbReadConfirmation
            // 
            this.chbReadConfirmation.AutoSize = true;
            this.chbReadConfirmation.Checked = true;
            this.chbReadConfirmation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbReadConfirmation.Location = new System.Drawing.Point(470, 162);
            this.chbReadConfirmation.Name = "chbReadConfirmation";
            this.chbReadConfirmation.Size = new System.Drawing.Size(42, 19);
            this.chbReadConfirmation.TabIndex = 13;
            this.chbReadConfirmation.Text = "tak";
            this.chbReadConfirmation.UseVisualStyleBackColor = true;
            // 
            // lblKopiaCC
            // 
            this.lblKopiaCC.AutoSize = true;
            this.lblKopiaCC.Location = new System.Drawing.Point(15, 163);
            this.lblKopiaCC.Name = "lblKopiaCC";
            this.lblKopiaCC.Size = new System.Drawing.Size(167, 15);
            this.lblKopiaCC.TabIndex = 10;
            this.lblKopiaCC.Text = "Wyślij kopię do siebie (UDW):";
            // 
            // chbKopiaCC
            // 
            this.chbKopiaCC.AutoSize = true;
            this.chbKopiaCC.Checked = true;
            this.chbKopiaCC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbKopiaCC.Location = new System.Drawing.Point(202, 163);
            this.chbKopiaCC.Name = "chbKopiaCC";
            this.chbKopiaCC.Size = new System.Drawing.Size(42, 19);
            this.chbKopiaCC.TabIndex = 11;
            this.chbKopiaCC.Text = "tak";
            this.chbKopiaCC.UseVisualStyleBackColor = true;
            // 
            // tbMailTo
            // 
            this.tbMailTo.AutoSelectText = false;
            this.tbMailTo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMailTo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMailTo.Hint = null;
            this.tbMailTo.HintForeColor = System.Drawing.Color.Gray;
            this.tbMailTo.Location = new System.Drawing.Point(202, 11);
            this.tbMailTo.Name = "tbMailTo";
            this.tbMailTo.Size = new System.Drawing.Size(408, 21);
            this.tbMailTo.TabIndex = 1;
            // 
            // btnRemoveAttachment
            // 
            this.btnRemoveAttachment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAttachment.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAttachment.Image")));
            this.btnRemoveAttachment.Location = new System.Drawing.Point(171, 91);
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Size = new System.Drawing.Size(25, 23);
            this.btnRemoveAttachment.TabIndex = 8;
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveAttachment.Click += new System.EventHandler(this.btnRemoveAttachment_Click);
            // 
            // btnAddAttachment
            // 
            this.btnAddAttachment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAttachment.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAttachment.Image")));
            this.btnAddAttachment.Location = new System.Drawing.Point(145, 91);
            this.btnAddAttachment.Name = "btnAddAttachment";
            this.btnAddAttachment.Size = new System.Drawing.Size(25, 23);
            this.btnAddAttachment.TabIndex = 7;
            this.btnAddAttachment.UseVisualStyleBackColor = true;
            this.btnAddAttachment.Click += new System.EventHandler(this.btnAddAttachment_Click);
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.Location = new System.Drawing.Point(15, 92);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(65, 15);
            this.lblAttachments.TabIndex = 6;
            this.lblAttachments.Text = "Załączniki:";
            // 
            // flowPanel
            // 
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Location = new System.Drawing.Point(202, 91);
            this.flowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Size = new System.Drawing.Size(675, 66);
            this.flowPanel.TabIndex = 9;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(792, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 23);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnWyslijLicencje
            // 
            this.btnWyslijLicencje.CausesValidation = false;
            this.btnWyslijLicencje.Image = ((System.Drawing.Image)(resources.GetObject("btnWyslijLicencje.Image")));
            this.btnWyslijLicencje.Location = new System.Drawing.Point(640, 37);
            this.btnWyslijLicencje.Name = "btnWyslijLicencje";
            this.btnWyslijLicencje.Size = new System.Drawing.Size(237, 23);
            this.btnWyslijLicencje.TabIndex = 15;
            this.btnWyslijLicencje.Text = "Wyślij wiadomości";
            this.btnWyslijLicencje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWyslijLicencje.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWyslijLicencje.UseVisualStyleBackColor = true;
            this.btnWyslijLicencje.Click += new System.EventHandler(this.btnWyslijLicencje_Click);
            // 
            // tbTytul
            // 
            this.tbTytul.AutoSelectText = false;
            this.tbTytul.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTytul.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTytul.Hint = null;
            this.tbTytul.HintForeColor = System.Drawing.Color.Gray;
            this.tbTytul.Location = new System.Drawing.Point(202, 64);
            this.tbTytul.Name = "tbTytul";
            this.tbTytul.Size = new System.Drawing.Size(674, 21);
            this.tbTytul.TabIndex = 5;
            // 
            // lblTytul
            // 
            this.lblTytul.AutoSize = true;
            this.lblTytul.Location = new System.Drawing.Point(15, 67);
            this.lblTytul.Name = "lblTytul";
            this.lblTytul.Size = new System.Drawing.Size(104, 15);
            this.lblTytul.TabIndex = 4;
            this.lblTytul.Text = "Tytuł wiadomości:";
            // 
            // lblSendTo
            // 
            this.lblSendTo.AutoSize = true;
            this.lblSendTo.Location = new System.Drawing.Point(15, 13);
            this.lblSendTo.Name = "lblSendTo";
            this.lblSendTo.Size = new System.Drawing.Size(58, 15);
            this.lblSendTo.TabIndex = 0;
            this.lblSendTo.Text = "Wyślij do:";
            // 
            // dlgSave
            // 
            this.dlgSave.DefaultExt = "HTML";
            this.dlgSave.FileName = "Szablon poczty";
            this.dlgSave.Filter = "Pliki HTML|*.html";
            this.dlgSave.Title = "Zapisz szablon poczty";
            this.dlgSave.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgSave_FileOk);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Pliki HTML|*.html";
            this.dlgOpen.Title = "Otwórz szablon poczty";
            this.dlgOpen.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgOpen_FileOk);
            // 
            // dlgColor
            // 
            this.dlgColor.AnyColor = true;
            // 
            // dlgAddAttachment
            // 
            this.dlgAddAttachment.Filter = "Pliki załącznika|*.jpg;*.pdf|Wszystkie pliki|*.*";
            this.dlgAddAttachment.Title = "Dodaj załącznik";
            this.dlgAddAttachment.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgAddAttachment_FileOk);
            // 
            // F_SendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 504);
            this.Controls.Add(this.tabCtrl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SendMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyślij dokument";
            this.Load += new System.EventHandler(this.F_SendMail_Load);
            this.Shown += new System.EventHandler(this.F_SendMail_Shown);
            this.tabCtrl.ResumeLayout(false);
            this.tabSendMail.ResumeLayout(false);
            this.tabSendMail.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabSendMail;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblSendTo;
        private gnCommonControls.gnTextBoxCtrl tbTytul;
        private System.Windows.Forms.Label lblTytul;
        private System.Windows.Forms.WebBrowser HTMLEditor;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripDropDownButton mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFile_New;
        private System.Windows.Forms.ToolStripMenuItem mnuFile_Open;
        private System.Windows.Forms.ToolStripMenuItem mnuFile_Save;
        private System.Windows.Forms.ToolStripDropDownButton mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit_Cut;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit_Copy;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit_Undo;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit_Redo;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit_SelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnBold;
        private System.Windows.Forms.ToolStripButton btnItalic;
        private System.Windows.Forms.ToolStripButton btnUnderline;
        private System.Windows.Forms.ToolStripButton btnStrikeThrough;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnLink;
        private System.Windows.Forms.ToolStripDropDownButton mnuMailing;
        private System.Windows.Forms.ToolStripComboBox cbFonts;
        private System.Windows.Forms.FontDialog dlgFont;
        private System.Windows.Forms.ToolStripLabel lblFont;
        private System.Windows.Forms.ToolStripComboBox cbFontSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnInsertBullets;
        private System.Windows.Forms.Button btnWyslijLicencje;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolStripButton btnForeColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.ToolStripButton btnAlignLeft;
        private System.Windows.Forms.ToolStripButton btnAlignRight;
        private System.Windows.Forms.ToolStripButton btnJustify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Label lblAttachments;
        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private System.Windows.Forms.Button btnAddAttachment;
        private System.Windows.Forms.OpenFileDialog dlgAddAttachment;
        private System.Windows.Forms.Button btnRemoveAttachment;
        private System.Windows.Forms.ToolStripButton btnPicture;
        private gnCommonControls.gnTextBoxCtrl tbMailTo;
        private System.Windows.Forms.Label lblKopiaCC;
        private System.Windows.Forms.CheckBox chbKopiaCC;
        private System.Windows.Forms.ToolStripMenuItem mnuFile_SaveAs;
        private System.Windows.Forms.Label lblReadConfirmation;
        private System.Windows.Forms.CheckBox chbReadConfirmation;
        private System.Windows.Forms.ToolStripButton btnExitEditor;
        private gnCommonControls.gnTextBoxCtrl tbMailCopyTo;
        private System.Windows.Forms.Label lblSendCopyTo;
    }
}
