namespace lanroVio
{
    partial class F_HTMLEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HTMLEditor));
            tabCtrl = new System.Windows.Forms.TabControl();
            tabHTMLEditor = new System.Windows.Forms.TabPage();
            HTMLEditor = new System.Windows.Forms.WebBrowser();
            toolStrip = new System.Windows.Forms.ToolStrip();
            mnuFile = new System.Windows.Forms.ToolStripDropDownButton();
            mnuFile_New = new System.Windows.Forms.ToolStripMenuItem();
            mnuFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            mnuFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            mnuFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            mnuEdit = new System.Windows.Forms.ToolStripDropDownButton();
            mnuEdit_Cut = new System.Windows.Forms.ToolStripMenuItem();
            mnuEdit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            mnuEdit_Paste = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuEdit_Undo = new System.Windows.Forms.ToolStripMenuItem();
            mnuEdit_Redo = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnuEdit_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            mnuMailing = new System.Windows.Forms.ToolStripDropDownButton();
            mnuMailing_Nazwisko = new System.Windows.Forms.ToolStripMenuItem();
            mnuMailing_Imie = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            lblFont = new System.Windows.Forms.ToolStripLabel();
            cbFonts = new System.Windows.Forms.ToolStripComboBox();
            cbFontSize = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            btnBold = new System.Windows.Forms.ToolStripButton();
            btnItalic = new System.Windows.Forms.ToolStripButton();
            btnUnderline = new System.Windows.Forms.ToolStripButton();
            btnStrikeThrough = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            btnInsertBullets = new System.Windows.Forms.ToolStripButton();
            btnForeColor = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            btnAlignLeft = new System.Windows.Forms.ToolStripButton();
            btnJustify = new System.Windows.Forms.ToolStripButton();
            btnAlignRight = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            btnLink = new System.Windows.Forms.ToolStripButton();
            btnPicture = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            dlgSave = new System.Windows.Forms.SaveFileDialog();
            dlgOpen = new System.Windows.Forms.OpenFileDialog();
            dlgFont = new System.Windows.Forms.FontDialog();
            dlgColor = new System.Windows.Forms.ColorDialog();
            dlgAddAttachment = new System.Windows.Forms.OpenFileDialog();
            tabCtrl.SuspendLayout();
            tabHTMLEditor.SuspendLayout();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // tabCtrl
            // 
            tabCtrl.Controls.Add(tabHTMLEditor);
            tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCtrl.Location = new System.Drawing.Point(0, 0);
            tabCtrl.Name = "tabCtrl";
            tabCtrl.SelectedIndex = 0;
            tabCtrl.Size = new System.Drawing.Size(1024, 422);
            tabCtrl.TabIndex = 0;
            // 
            // tabHTMLEditor
            // 
            tabHTMLEditor.Controls.Add(HTMLEditor);
            tabHTMLEditor.Controls.Add(toolStrip);
            tabHTMLEditor.Location = new System.Drawing.Point(4, 24);
            tabHTMLEditor.Name = "tabHTMLEditor";
            tabHTMLEditor.Padding = new System.Windows.Forms.Padding(3);
            tabHTMLEditor.Size = new System.Drawing.Size(1016, 394);
            tabHTMLEditor.TabIndex = 0;
            tabHTMLEditor.Text = "Edytor HTML";
            tabHTMLEditor.UseVisualStyleBackColor = true;
            // 
            // HTMLEditor
            // 
            HTMLEditor.AllowNavigation = false;
            HTMLEditor.AllowWebBrowserDrop = false;
            HTMLEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            HTMLEditor.Location = new System.Drawing.Point(3, 28);
            HTMLEditor.MinimumSize = new System.Drawing.Size(20, 20);
            HTMLEditor.Name = "HTMLEditor";
            HTMLEditor.ScriptErrorsSuppressed = true;
            HTMLEditor.ScrollBarsEnabled = false;
            HTMLEditor.Size = new System.Drawing.Size(1010, 363);
            HTMLEditor.TabIndex = 3;
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuFile, mnuEdit, mnuMailing, toolStripSeparator3, lblFont, cbFonts, cbFontSize, toolStripSeparator5, btnBold, btnItalic, btnUnderline, btnStrikeThrough, toolStripSeparator4, btnInsertBullets, btnForeColor, toolStripSeparator6, btnAlignLeft, btnJustify, btnAlignRight, toolStripSeparator7, btnLink, btnPicture, toolStripSeparator8, btnExit });
            toolStrip.Location = new System.Drawing.Point(3, 3);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(1010, 25);
            toolStrip.TabIndex = 1;
            toolStrip.Text = "toolStrip1";
            // 
            // mnuFile
            // 
            mnuFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuFile_New, mnuFile_Open, mnuFile_Save, mnuFile_SaveAs });
            mnuFile.Image = (System.Drawing.Image)resources.GetObject("mnuFile.Image");
            mnuFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            mnuFile.Name = "mnuFile";
            mnuFile.Size = new System.Drawing.Size(39, 22);
            mnuFile.Text = "Plik";
            // 
            // mnuFile_New
            // 
            mnuFile_New.Name = "mnuFile_New";
            mnuFile_New.Size = new System.Drawing.Size(175, 22);
            mnuFile_New.Text = "Nowy";
            mnuFile_New.Click += mnuFile_New_Click;
            // 
            // mnuFile_Open
            // 
            mnuFile_Open.Name = "mnuFile_Open";
            mnuFile_Open.Size = new System.Drawing.Size(175, 22);
            mnuFile_Open.Text = "Otwórz szablon";
            mnuFile_Open.Click += mnuFile_Open_Click;
            // 
            // mnuFile_Save
            // 
            mnuFile_Save.Name = "mnuFile_Save";
            mnuFile_Save.Size = new System.Drawing.Size(175, 22);
            mnuFile_Save.Text = "Zapisz szablon";
            mnuFile_Save.Click += mnuFile_Save_Click;
            // 
            // mnuFile_SaveAs
            // 
            mnuFile_SaveAs.Name = "mnuFile_SaveAs";
            mnuFile_SaveAs.Size = new System.Drawing.Size(175, 22);
            mnuFile_SaveAs.Text = "Zapisz szablon jako";
            mnuFile_SaveAs.Click += mnuFile_SaveAs_Click;
            // 
            // mnuEdit
            // 
            mnuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuEdit_Cut, mnuEdit_Copy, mnuEdit_Paste, toolStripSeparator1, mnuEdit_Undo, mnuEdit_Redo, toolStripSeparator2, mnuEdit_SelectAll });
            mnuEdit.Image = (System.Drawing.Image)resources.GetObject("mnuEdit.Image");
            mnuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            mnuEdit.Name = "mnuEdit";
            mnuEdit.Size = new System.Drawing.Size(54, 22);
            mnuEdit.Text = "Edycja";
            // 
            // mnuEdit_Cut
            // 
            mnuEdit_Cut.Name = "mnuEdit_Cut";
            mnuEdit_Cut.Size = new System.Drawing.Size(166, 22);
            mnuEdit_Cut.Text = "Wytnij";
            mnuEdit_Cut.Click += mnuEdit_Cut_Click;
            // 
            // mnuEdit_Copy
            // 
            mnuEdit_Copy.Name = "mnuEdit_Copy";
            mnuEdit_Copy.Size = new System.Drawing.Size(166, 22);
            mnuEdit_Copy.Text = "Kopiuj";
            mnuEdit_Copy.Click += mnuEdit_Copy_Click;
            // 
            // mnuEdit_Paste
            // 
            mnuEdit_Paste.Name = "mnuEdit_Paste";
            mnuEdit_Paste.Size = new System.Drawing.Size(166, 22);
            mnuEdit_Paste.Text = "Wklej";
            mnuEdit_Paste.Click += mnuEdit_Paste_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuEdit_Undo
            // 
            mnuEdit_Undo.Name = "mnuEdit_Undo";
            mnuEdit_Undo.Size = new System.Drawing.Size(166, 22);
            mnuEdit_Undo.Text = "Cofnij";
            mnuEdit_Undo.Click += mnuEdit_Undo_Click;
            // 
            // mnuEdit_Redo
            // 
            mnuEdit_Redo.Name = "mnuEdit_Redo";
            mnuEdit_Redo.Size = new System.Drawing.Size(166, 22);
            mnuEdit_Redo.Text = "Powtórz";
            mnuEdit_Redo.Click += mnuEdit_Redo_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuEdit_SelectAll
            // 
            mnuEdit_SelectAll.Name = "mnuEdit_SelectAll";
            mnuEdit_SelectAll.Size = new System.Drawing.Size(166, 22);
            mnuEdit_SelectAll.Text = "Zaznacz wszystko";
            mnuEdit_SelectAll.Click += mnuEdit_SelectAll_Click;
            // 
            // mnuMailing
            // 
            mnuMailing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            mnuMailing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuMailing_Nazwisko, mnuMailing_Imie });
            mnuMailing.Image = (System.Drawing.Image)resources.GetObject("mnuMailing.Image");
            mnuMailing.ImageTransparentColor = System.Drawing.Color.Magenta;
            mnuMailing.Name = "mnuMailing";
            mnuMailing.Size = new System.Drawing.Size(127, 22);
            mnuMailing.Text = "Pole korespondencji";
            // 
            // mnuMailing_Nazwisko
            // 
            mnuMailing_Nazwisko.Name = "mnuMailing_Nazwisko";
            mnuMailing_Nazwisko.Size = new System.Drawing.Size(124, 22);
            mnuMailing_Nazwisko.Tag = "@@nazwisko@@";
            mnuMailing_Nazwisko.Text = "Nazwisko";
            mnuMailing_Nazwisko.Click += mnuMailing_Nazwisko_Click;
            // 
            // mnuMailing_Imie
            // 
            mnuMailing_Imie.Name = "mnuMailing_Imie";
            mnuMailing_Imie.Size = new System.Drawing.Size(124, 22);
            mnuMailing_Imie.Tag = "@@imie@@";
            mnuMailing_Imie.Text = "Imię";
            mnuMailing_Imie.Click += mnuMailing_Imie_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblFont
            // 
            lblFont.Name = "lblFont";
            lblFont.Size = new System.Drawing.Size(55, 22);
            lblFont.Text = "Czcionka";
            lblFont.Click += lblFont_Click;
            // 
            // cbFonts
            // 
            cbFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFonts.Name = "cbFonts";
            cbFonts.Size = new System.Drawing.Size(121, 25);
            cbFonts.SelectedIndexChanged += cbFonts_SelectedIndexChanged;
            cbFonts.Click += cbFonts_Click;
            // 
            // cbFontSize
            // 
            cbFontSize.AutoSize = false;
            cbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFontSize.Items.AddRange(new object[] { "8.5", "10.5", "12", "14", "18", "24", "36" });
            cbFontSize.Name = "cbFontSize";
            cbFontSize.Size = new System.Drawing.Size(50, 23);
            cbFontSize.SelectedIndexChanged += cbFontSize_SelectedIndexChanged;
            cbFontSize.KeyPress += cbFontSize_KeyPress;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnBold
            // 
            btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnBold.Image = (System.Drawing.Image)resources.GetObject("btnBold.Image");
            btnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBold.Name = "btnBold";
            btnBold.Size = new System.Drawing.Size(23, 22);
            btnBold.Text = "Wytłuszczenie";
            btnBold.Click += btnBold_Click;
            // 
            // btnItalic
            // 
            btnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnItalic.Image = (System.Drawing.Image)resources.GetObject("btnItalic.Image");
            btnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnItalic.Name = "btnItalic";
            btnItalic.Size = new System.Drawing.Size(23, 22);
            btnItalic.Text = "Kursywa";
            btnItalic.Click += btnItalic_Click;
            // 
            // btnUnderline
            // 
            btnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnUnderline.Image = (System.Drawing.Image)resources.GetObject("btnUnderline.Image");
            btnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnUnderline.Name = "btnUnderline";
            btnUnderline.Size = new System.Drawing.Size(23, 22);
            btnUnderline.Text = "Podkreślone litery";
            btnUnderline.Click += btnUnderline_Click;
            // 
            // btnStrikeThrough
            // 
            btnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("btnStrikeThrough.Image");
            btnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnStrikeThrough.Name = "btnStrikeThrough";
            btnStrikeThrough.Size = new System.Drawing.Size(23, 22);
            btnStrikeThrough.Text = "Przkereślone litery";
            btnStrikeThrough.Click += btnStrikeThrough_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnInsertBullets
            // 
            btnInsertBullets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnInsertBullets.Image = (System.Drawing.Image)resources.GetObject("btnInsertBullets.Image");
            btnInsertBullets.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnInsertBullets.Name = "btnInsertBullets";
            btnInsertBullets.Size = new System.Drawing.Size(23, 22);
            btnInsertBullets.Text = "Wstaw wypunktowanie";
            btnInsertBullets.Click += btnInsertBullets_Click;
            // 
            // btnForeColor
            // 
            btnForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnForeColor.Image = (System.Drawing.Image)resources.GetObject("btnForeColor.Image");
            btnForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnForeColor.Name = "btnForeColor";
            btnForeColor.Size = new System.Drawing.Size(23, 22);
            btnForeColor.Text = "Kolor czcionki";
            btnForeColor.Click += btnForeColor_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAlignLeft
            // 
            btnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("btnAlignLeft.Image");
            btnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAlignLeft.Name = "btnAlignLeft";
            btnAlignLeft.Size = new System.Drawing.Size(23, 22);
            btnAlignLeft.Text = "Wyrównaj do lewej";
            btnAlignLeft.Click += btnAlignLeft_Click;
            // 
            // btnJustify
            // 
            btnJustify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnJustify.Image = (System.Drawing.Image)resources.GetObject("btnJustify.Image");
            btnJustify.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnJustify.Name = "btnJustify";
            btnJustify.Size = new System.Drawing.Size(23, 22);
            btnJustify.Text = "Wyśrodkuj";
            btnJustify.Click += btnJustify_Click;
            // 
            // btnAlignRight
            // 
            btnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAlignRight.Image = (System.Drawing.Image)resources.GetObject("btnAlignRight.Image");
            btnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAlignRight.Name = "btnAlignRight";
            btnAlignRight.Size = new System.Drawing.Size(23, 22);
            btnAlignRight.Text = "Wyrównaj do prawej";
            btnAlignRight.Click += btnAlignRight_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnLink
            // 
            btnLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnLink.Image = (System.Drawing.Image)resources.GetObject("btnLink.Image");
            btnLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLink.Name = "btnLink";
            btnLink.Size = new System.Drawing.Size(23, 22);
            btnLink.Text = "Stwórz link";
            btnLink.Click += btnLink_Click;
            // 
            // btnPicture
            // 
            btnPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPicture.Image = (System.Drawing.Image)resources.GetObject("btnPicture.Image");
            btnPicture.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPicture.Name = "btnPicture";
            btnPicture.Size = new System.Drawing.Size(23, 22);
            btnPicture.Text = "Wstaw obraz z sieci";
            btnPicture.Click += btnPicture_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "toolStripButton1";
            btnExit.Click += btnExit_Click;
            // 
            // dlgSave
            // 
            dlgSave.DefaultExt = "HTML";
            dlgSave.FileName = "Szablon poczty";
            dlgSave.Filter = "Pliki HTML|*.html";
            dlgSave.Title = "Zapisz szablon poczty";
            dlgSave.FileOk += dlgSave_FileOk;
            // 
            // dlgOpen
            // 
            dlgOpen.Filter = "Pliki HTML|*.html";
            dlgOpen.Title = "Otwórz szablon poczty";
            dlgOpen.FileOk += dlgOpen_FileOk;
            // 
            // dlgColor
            // 
            dlgColor.AnyColor = true;
            // 
            // F_HTMLEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1024, 422);
            Controls.Add(tabCtrl);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_HTMLEditor";
            Text = "Edycja szablonu";
            FormClosed += F_HTMLEditor_FormClosed;
            Load += F_HTMLEditor_Load;
            Shown += F_HTMLEditor_Shown;
            KeyDown += F_HTMLEditor_KeyDown;
            tabCtrl.ResumeLayout(false);
            tabHTMLEditor.ResumeLayout(false);
            tabHTMLEditor.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabHTMLEditor;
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
        private System.Windows.Forms.ToolStripMenuItem mnuMailing_Nazwisko;
        private System.Windows.Forms.ToolStripMenuItem mnuMailing_Imie;
        private System.Windows.Forms.ToolStripComboBox cbFonts;
        private System.Windows.Forms.FontDialog dlgFont;
        private System.Windows.Forms.ToolStripLabel lblFont;
        private System.Windows.Forms.ToolStripComboBox cbFontSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnInsertBullets;
        private System.Windows.Forms.ToolStripButton btnForeColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.ToolStripButton btnAlignLeft;
        private System.Windows.Forms.ToolStripButton btnAlignRight;
        private System.Windows.Forms.ToolStripButton btnJustify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.OpenFileDialog dlgAddAttachment;
        private System.Windows.Forms.ToolStripButton btnPicture;
        private System.Windows.Forms.ToolStripMenuItem mnuFile_SaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnExit;

    }
}
