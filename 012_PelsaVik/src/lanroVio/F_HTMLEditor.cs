/*
 * Edits a single HTML mail template, kept as "<name>.html" in the "Szablony" files folder, inside
 * a WebBrowser put into design mode, with toolbar and menu items that run execCommand on its
 * document. When the browser gives no document, a monospace text box takes its place and holds the
 * raw HTML; the formatting handlers then do nothing because they reach the document only through
 * the null-conditional _doc. EditorHtml reads and writes whichever surface is active, and the save
 * handlers write that text out. Load must run before Shown, since Load sets _doc, _tbHtml and
 * _formSettings and Shown relies on them.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using mshtml;

namespace lanroVio
{
    public partial class F_HTMLEditor : Form
    {

        /// <summary>
        /// Design-mode DOM of the browser; null in text-box mode.
        /// </summary>
        private IHTMLDocument2 _doc;
        /// <summary>
        /// Created in Load, applied in Shown only when _doc exists, and saved in FormClosed.
        /// </summary>
        private FormSettingStore _formSettings;
        // ReSharper disable once InconsistentNaming
        private readonly String _templateNamePath;
        // Under Mono the WebBrowser has no engine (Document null, DocumentText reads back empty):
        // the HTML is then edited as text in a text box put in the browser's place.
        private TextBox _tbHtml;
        /// <summary>
        /// The text box wins whenever it exists, so in text-box mode the browser's DocumentText is
        /// never read or written.
        /// </summary>
        private string EditorHtml
        {
            get { return _tbHtml?.Text ?? HTMLEditor.DocumentText; }
            set { if (_tbHtml != null) _tbHtml.Text = value; else HTMLEditor.DocumentText = value; }
        }

        /// <summary>
        /// The extension is forced to html: "oferta" and "oferta.txt" both give "oferta.html". A
        /// failure to create the folder is ignored here and shows up only when a file is written.
        /// </summary>
        public F_HTMLEditor(String templateName)
        {
            InitializeComponent();
            String path = CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName);
            try
            {
                Directory.CreateDirectory(path);
            }
            catch { }
            _templateNamePath = Path.Combine(path, Path.ChangeExtension(templateName, "html"));
        }

        private void F_HTMLEditor_Load(object sender, EventArgs e)
        {
            const string emptyHtml = "<html><body></body></html>";
            // A minimal page is set before the document is taken, so design mode and the text-box
            // fallback both start from the same empty markup.
            EditorHtml = emptyHtml;
            _doc = HTMLEditor.Document?.DomDocument as IHTMLDocument2;
            _doc?.designMode = "On";
            if (_doc == null)
            {
                // Starts with the same empty page, so EditorHtml reads the same text on either
                // surface.
                _tbHtml = new TextBox { Name = "tbHtml", Multiline = true, AcceptsReturn = true, AcceptsTab = true, WordWrap = false,
                    ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 10f), Text = emptyHtml };
                tabHTMLEditor.Controls.Add(_tbHtml);
                // Both controls fill the tab page; bringing the box to the front and hiding the
                // browser leaves only the box visible.
                _tbHtml.BringToFront();
                HTMLEditor.Visible = false;
            }

             _formSettings = new FormSettingStore(Name);

            foreach (FontFamily font in FontFamily.Families)
                cbFonts.Items.Add(font.Name); //list all fonts

            // FindString matches a prefix, so the first name beginning with "Arial" is chosen;
            // index 0 is used when none matches.
            cbFonts.SelectedIndex = cbFonts.FindString("Arial");
            if (cbFonts.SelectedIndex == -1)
                cbFonts.SelectedIndex = 0;

            // This fires cbFontSize_SelectedIndexChanged, which sends HTML size index+1: "8.5"
            // gives 1 and "36" gives 7, the seven HTML sizes.
            cbFontSize.SelectedIndex = 0;
        }

        #region Events
        private void F_HTMLEditor_Shown(object sender, EventArgs e)
        {
            // In text-box mode the saved window settings are not applied either.
            if (_doc == null)
            {
                // No engine: the template is put into the text box as it stands.
                if (File.Exists(_templateNamePath))
                    EditorHtml = File.ReadAllText(_templateNamePath);
                return;
            }

            _formSettings.ApplySettings(this);
            // Selecting everything first makes the default font name and size apply to the whole
            // empty page before the template is pasted in.
            _doc.execCommand("SelectAll", false, Type.Missing);
            _doc.execCommand("FontName", false, cbFonts.Text);
            _doc.execCommand("FontSize", false, cbFontSize.SelectedIndex + 1);

            if (File.Exists(_templateNamePath))
            {
                var oC = _doc.selection.createRange() as IHTMLTxtRange;
                if (oC != null)
                {
                    string xHTML = File.ReadAllText(_templateNamePath);
                    oC.pasteHTML(xHTML);
                    // Collapsing to the end and selecting leaves the caret after the pasted
                    // template.
                    oC.collapse(false);
                    oC.select();
                }
            }
        }
        

        /// <summary>
        /// KeyPreview lets the form see keys before the browser does. Any key found in the
        /// accelerator table is marked handled so it goes no further; only Exit acts here.
        /// </summary>
        private void F_HTMLEditor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                if ((Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit)
                    this.Close();
                e.Handled = true;
            }
        }

        private void F_HTMLEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            _formSettings.SaveSettings(this);
        }

        #endregion

        #region Menu events

        #region File menu
        private void mnuFile_New_Click(object sender, EventArgs e)
        {
            // Clears to an empty string, not to the minimal page used at load.
            EditorHtml = "";
        }

        private void mnuFile_Open_Click(object sender, EventArgs e)
        {
            dlgOpen.ShowDialog();
        }

        private void dlgOpen_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The chosen file is pasted into the current selection rather than replacing the whole
            // document.
            IHTMLTxtRange oC = _doc?.selection.createRange() as IHTMLTxtRange;

            if (oC != null)
            {
                string xHTML = File.ReadAllText(dlgOpen.FileName);
                oC.pasteHTML(xHTML);
                oC.collapse(false);
                oC.select();
            }
            else if (_tbHtml != null)
                _tbHtml.SelectedText = File.ReadAllText(dlgOpen.FileName); // no engine: pasted at the caret
        }

        private void mnuFile_Save_Click(object sender, EventArgs e)
        {
            string szValue = EditorHtml;
            // Overwrites the template file without asking.
            File.WriteAllText(_templateNamePath, szValue);
        }

        private void mnuFile_SaveAs_Click(object sender, EventArgs e)
        {
            dlgSave.ShowDialog();
        }

        private void dlgSave_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string szValue = EditorHtml;
            // The template path is not changed, so a later Save still writes to the template file.
            File.WriteAllText(dlgSave.FileName, szValue);
        }
        #endregion

        #region Edit menu
        private void mnuEdit_Cut_Click(object sender, EventArgs e)
        {
            // Edit commands act on the design-mode document only; in text-box mode they do
            // nothing.
            _doc?.execCommand("Cut", false, Type.Missing);
        }

        private void mnuEdit_Copy_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("Copy", false, Type.Missing);
        }

        private void mnuEdit_Paste_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("Paste", false, Type.Missing);
        }

        private void mnuEdit_Undo_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("Undo", false, Type.Missing);
        }

        private void mnuEdit_Redo_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("Redo", false, Type.Missing);
        }

        private void mnuEdit_SelectAll_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("SelectAll", false, Type.Missing);
        }
        #endregion

        #endregion

        #region Button events

        private void btnBold_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("Bold", false, Type.Missing);
            // Focus goes back to the browser so typing continues in the document after a toolbar
            // click.
            HTMLEditor.Focus();
        }

        private void btnItalic_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("Italic", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnUnderline_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("UnderLine", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnStrikeThrough_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("StrikeThrough", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnLink_Click(object sender, EventArgs e)
        {
            // With showUI true, the browser asks for the link address itself.
            _doc?.execCommand("CreateLink", true, Type.Missing);
            HTMLEditor.Focus();
        }
        #endregion

        #region Mailing menu

        private void mnuMailing_Nazwisko_Click(object sender, EventArgs e)
        {
            // The placeholder comes from the item's Tag, so each mailing item needs a non-null Tag
            // such as "@@nazwisko@@". It replaces the selection ("Paste" would put in the clipboard).
            (_doc?.selection.createRange() as IHTMLTxtRange)?.pasteHTML(((ToolStripMenuItem)sender).Tag.ToString());
            HTMLEditor.Focus();
        }

        private void mnuMailing_Imie_Click(object sender, EventArgs e)
        {
            (_doc?.selection.createRange() as IHTMLTxtRange)?.pasteHTML(((ToolStripMenuItem)sender).Tag.ToString());
            HTMLEditor.Focus();
        }
        #endregion
        private void cbFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including the one made in Load.
            _doc?.execCommand("FontName", false, cbFonts.Text);
            HTMLEditor.Focus();
        }

        private void lblFont_Click(object sender, EventArgs e)
        {

        }

        private void cbFonts_Click(object sender, EventArgs e)
        {

        }

        private void cbFontSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and control characters through.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            _doc?.execCommand("FontSize", false, cbFontSize.SelectedIndex + 1);
            HTMLEditor.Focus();
        }

        private void btnInsertBullets_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("InsertUnorderedList", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnForeColor_Click(object sender, EventArgs e)
        {
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                // The chosen colour goes to the document as the string from
                // ClipboardHelper.ToRgbHex; a cancelled dialog changes nothing.
                String rgbColor = ClipboardHelper.ToRgbHex(dlgColor.Color);
                _doc?.execCommand("ForeColor", true, rgbColor);
                HTMLEditor.Focus();
            }
        }

        private void btnAlignLeft_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("JustifyLeft", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnJustify_Click(object sender, EventArgs e)
        {
            // This button centres the text.
            _doc?.execCommand("JustifyCenter", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnAlignRight_Click(object sender, EventArgs e)
        {
            _doc?.execCommand("JustifyRight", false, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnPicture_Click(object sender, EventArgs e)
        {
            // With showUI true, the browser asks for the image address.
            _doc?.execCommand("InsertImage", true, Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window settings.
            Close();
        }
    }
}
