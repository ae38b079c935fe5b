/*
 * Hosts an HTML mail composer: a WebBrowser put into design mode is the editor, and the toolbar
 * and menu handlers format its content through execCommand on the shared document object. The
 * constructor fills recipients, subject and attachment buttons, builds a menu of merge fields from
 * the supplied dictionary, and fixes the template path in a per-module "Szablony" folder. Load
 * then creates the empty page and picks the default font, and Shown applies that font and pastes
 * the saved template if it exists. Templates are read and written as raw HTML through EditorHtml.
 * Sending gathers attachment paths from the flow panel's buttons and passes them, the body, the
 * merge fields and the SMTP properties set by the caller to SendSMTPMail.
 */
using gnCommonControls;
using mshtml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace lanroVio
{
    public partial class F_SendMail : System.Windows.Forms.Form
    {
        //Class Variables
        private FormSettingStore formSettings;
        /// <summary>
        /// Static, so one value is shared by every instance of the form and each Load replaces it;
        /// null when the browser exposes no MSHTML document, and then every doc?. call below does
        /// nothing.
        /// </summary>
        public static mshtml.IHTMLDocument2 doc;
        /// <summary>
        /// Caption taken straight after InitializeComponent; UstawTytul always rebuilds from it, so
        /// saving under several names never stacks suffixes.
        /// </summary>
        private readonly string defTitle;
        /// <summary>
        /// Attachment button currently marked for removal (drawn red), or null when none is marked.
        /// </summary>
        private Button lastButton;
        // Under Mono the WebBrowser has no engine (Document null, DocumentText reads back empty):
        // the HTML put into the editor is then kept here and read in its place.
        private string editorHtml = string.Empty;
        /// <summary>
        /// The getter picks its source by doc; the setter writes the browser and the backing string
        /// together, so the fallback always holds the last value assigned.
        /// </summary>
        private string EditorHtml
        {
            get { return doc != null ? HTMLEditor.DocumentText : editorHtml; }
            set { HTMLEditor.DocumentText = editorHtml = value; }
        }

        /// <summary>
        /// Full path of the .html template; set by the constructor and replaced by Save As.
        /// </summary>
        private string _templateNamePath;
        /// <summary>
        /// Merge-field name to value map; keys become menu items, and the whole map goes to
        /// SendMail.
        /// </summary>
        private readonly Dictionary<string, string> _poleKoresp;

        /// <summary>
        /// SMTP settings supplied through the public properties and copied into SendSMTPMail on
        /// send; _EMail is also the self-copy address when chbKopiaCC is ticked.
        /// </summary>
        private string _SMTPServer;
        private string _EMail;
        private string _EMailBcc;
        private int _SMTPPort;
        private string _SMTPLogin;
        private string _SMTPPwd;
        private bool _requireAuth;

        /// <summary>
        /// attachmentFiles and poleKoresp are enumerated directly, so both must be non-null (an
        /// empty array or dictionary is fine); onlyEditor turns the form into a template editor
        /// with no sending controls.
        /// </summary>
        public F_SendMail(string mailTo, string mailCopyTo, string templateName, string title, 
            string[] attachmentFiles, Dictionary<string, string> poleKoresp, bool onlyEditor = false )
        {
            InitializeComponent();
            defTitle = this.Text;
            
            tbMailTo.Text = mailTo;
            tbMailCopyTo.Text = mailCopyTo;
            tbTytul.Text = title;

            // Paths that do not exist are skipped without notice; each kept file becomes an
            // auto-sized button showing only the file name (C:\docs\a.pdf shows "a.pdf") while Tag
            // keeps the full path for sending.
            foreach (string s in attachmentFiles)
            {
                if (File.Exists(s))
                {
                    var btn = new System.Windows.Forms.Button
                    {
                        Text = Path.GetFileName(s),
                        Tag = s,
                        AutoSize = true
                    };

                    btn.Click += new System.EventHandler(buttonClicked);
                    this.flowPanel.Controls.Add(btn);
                }
            }

            // Hiding panTop removes recipients, attachments and the send button at once;
            // btnExitEditor is then the way out.
            if( onlyEditor )
            {
                panTop.Visible = false;
                btnExitEditor.Visible = true;
                this.Text = this.Text + " - edycja szablonu wysyłki";
            }
            else
            {
                btnExitEditor.Visible = false;
            }

            _poleKoresp = poleKoresp;

            // Any failure to create the folder is swallowed so the form still opens;
            // CreateDirectory does nothing when the folder already exists.
            string path = CommonInfo.GetFilesPath( new[] { "Szablony", CommonInfo.ModuleName } );
            try
            {
                Directory.CreateDirectory(path);
            }
            catch
            {

            }

            // Only the base name of templateName is kept and the extension forced to .html, so
            // "oferta.txt" becomes "<folder>\oferta.html".
            _templateNamePath = Path.Combine(path, Path.GetFileNameWithoutExtension(templateName) + ".html");
            UstawTytul(_templateNamePath);

            // A field with key "City" and value "Warsaw" shows as "City -> Warsaw"; Tag keeps just
            // "City" for the click handler.
            foreach (KeyValuePair<string, string> pair in poleKoresp)
            {
                var item = new ToolStripMenuItem
                {
                    Name = "pk_" + pair.Key,
                    Tag = pair.Key,
                    Text = pair.Key + " -> " + pair.Value
                };
                item.Click += mnuMailing_PoleKorespondencji_Click;
                mnuMailing.DropDownItems.Add(item);
            }
        }

        #region Properties
        /// <summary>
        /// Visible serialization lets the designer write these values into generated code; at run
        /// time they are plain storage the caller fills before showing the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SMTPServer
        {
            get { return _SMTPServer; }
            set { _SMTPServer = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string EMailBcc
        {
            get { return _EMailBcc; }
            set { _EMailBcc = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SMTPLogin
        {
            get { return _SMTPLogin; }
            set { _SMTPLogin = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SMTPPwd
        {
            get { return _SMTPPwd; }
            set { _SMTPPwd = value; }
        }

        /// <summary>
        /// Passed unchanged to SendSMTPMail; the form never reads it otherwise.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Protocol { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SMTPPort
        {
            get { return _SMTPPort; }
            set { _SMTPPort = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool RequireAuth
        {
            get { return _requireAuth; }
            set { _requireAuth = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SMTPEncryption { get; set; }
        #endregion



        #region EventHandlers

        /// <summary>
        /// doc is read only after the empty page is assigned; designMode "On" makes the page
        /// editable so the execCommand calls act on typed content.
        /// </summary>
        void F_SendMail_Load(object sender, EventArgs e)
        {
            EditorHtml = "<html><body></body></html>";
            doc = HTMLEditor.Document?.DomDocument as mshtml.IHTMLDocument2;
            doc?.designMode = "On";

            formSettings = new(this.Name);

            // Setting SelectedIndex raises cbFonts_SelectedIndexChanged, which already sends
            // FontName; FindString returns the first item starting with "Arial", and -1 (not
            // found) falls back to the first installed font.
            foreach (FontFamily font in FontFamily.Families)
            {
                cbFonts.Items.Add(font.Name);
            }
            cbFonts.SelectedIndex = cbFonts.FindString( "Arial" );

            if (cbFonts.SelectedIndex == -1)
            {
                cbFonts.SelectedIndex = 0;
            }

            // Index 0 is "8.5"; setting it raises cbFontSize_SelectedIndexChanged, which sends
            // FontSize 1.
            cbFontSize.SelectedIndex = 0;

            tbMailTo.Focus();
        }
        #endregion
        #region Menu EventHandlers

        private void mnuFile_New_Click(object sender, EventArgs e)
        {
            // Going through the setter clears the browser and the fallback string together.
            EditorHtml = "";
        }

        /// <summary>
        /// Only presets the dialog to the current template; loading happens in dlgOpen_FileOk,
        /// which runs only when the user confirms a file.
        /// </summary>
        private void mnuFile_Open_Click(object sender, EventArgs e)
        {
            dlgOpen.InitialDirectory = Path.GetDirectoryName( _templateNamePath );
            dlgOpen.FileName = Path.GetFileName( _templateNamePath );
            dlgOpen.ShowDialog();
        }

        /// <summary>
        /// The file is inserted at the current selection rather than replacing the page;
        /// collapse(false) puts the caret after the inserted HTML and select() shows it there.
        /// </summary>
        private void dlgOpen_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string htmlData = System.IO.File.ReadAllText(dlgOpen.FileName);
            if (doc == null)
            {
                // No engine: pasted at the caret, which Shown leaves at the end.
                editorHtml += htmlData;
                return;
            }
            IHTMLTxtRange rng = doc.selection.createRange() as IHTMLTxtRange;
            rng.pasteHTML(htmlData);
            rng.collapse(false);
            rng.select();
        }

        /// <summary>
        /// Overwrites the current template file without asking.
        /// </summary>
        private void mnuFile_Save_Click(object sender, EventArgs e)
        {
            string htmlData = EditorHtml;
            File.WriteAllText(_templateNamePath, htmlData);
        }

        private void mnuFile_SaveAs_Click(object sender, EventArgs e)
        {
            dlgSave.InitialDirectory = Path.GetDirectoryName(_templateNamePath);
            dlgSave.FileName = Path.GetFileName(_templateNamePath);
            dlgSave.ShowDialog();
        }

        /// <summary>
        /// The chosen path becomes the template from now on, so a later plain Save writes there,
        /// and the caption shows the new name.
        /// </summary>
        private void dlgSave_FileOk(object sender, CancelEventArgs e)
        {
            string htmlData = EditorHtml;
            string path = dlgSave.FileName;
            File.WriteAllText(path, htmlData);
            _templateNamePath = path;
            UstawTytul( _templateNamePath );
        }

        /// <summary>
        /// Edit commands act on the document's current selection and are no-ops when doc is null.
        /// </summary>
        private void mnuEdit_Cut_Click(object sender, EventArgs e)
        {
            doc?.execCommand("Cut", false, System.Type.Missing);
        }

        private void mnuEdit_Copy_Click(object sender, EventArgs e)
        {
            doc?.execCommand("Copy", false, System.Type.Missing);
        }

        private void mnuEdit_Paste_Click(object sender, EventArgs e)
        {
            doc?.execCommand("Paste", false, System.Type.Missing);
        }

        private void mnuEdit_Undo_Click(object sender, EventArgs e)
        {
            doc?.execCommand("Undo", false, System.Type.Missing);
        }

        private void mnuEdit_Redo_Click(object sender, EventArgs e)
        {
            doc?.execCommand("Redo", false, System.Type.Missing);
        }

        private void mnuEdit_SelectAll_Click(object sender, EventArgs e)
        {
            doc?.execCommand("SelectAll", false, System.Type.Missing);
        }
        #endregion

        #region Tools EventHandlers

        private void btnBold_Click(object sender, EventArgs e)
        {
            doc?.execCommand("Bold", false, System.Type.Missing);
            // Focus goes back to the browser so typing continues with the new format; the other
            // toolbar handlers do the same.
            HTMLEditor.Focus();
        }

        private void btnItalic_Click(object sender, EventArgs e)
        {

            doc?.execCommand("Italic", false, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnUnderline_Click(object sender, EventArgs e)
        {
            doc?.execCommand("UnderLine", false, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnStrikeThrough_Click(object sender, EventArgs e)
        {
            doc?.execCommand("StrikeThrough", false, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnLink_Click(object sender, EventArgs e)
        {
            // showUI true lets MSHTML show its own prompt for the link address.
            doc?.execCommand("CreateLink", true, System.Type.Missing);
            HTMLEditor.Focus();
        }
        #endregion

        #region mailing
        private void mnuMailing_PoleKorespondencji_Click(object sender, EventArgs e)
        {
            // Inserts the placeholder for the clicked field, e.g. "@@City@@" for key "City"; the
            // same dictionary is passed to SendMail with the body.
            doc?.execCommand("Paste", false, "@@" + ((ToolStripMenuItem)sender).Tag + "@@");
            HTMLEditor.Focus();
        }
        #endregion

        #region Toolstrip EventHandlers

        private void cbFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when Load sets the initial font.
            doc?.execCommand("FontName", false, cbFonts.Text);
            HTMLEditor.Focus();
        }

        private void lblFont_Click(object sender, EventArgs e)
        {

        }

        private void cbFonts_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Runs after Load, once the form is visible; SelectAll first makes the default font and
        /// size cover the whole body, and the template paste that follows replaces that selection.
        /// </summary>
        private void F_SendMail_Shown(object sender, EventArgs e)
        {
            doc?.execCommand("SelectAll", false, System.Type.Missing);
            doc?.execCommand("FontName", false, cbFonts.Text);
            // The list index becomes the HTML size 1 to 7: index 0 ("8.5") sends 1, index 6 ("36")
            // sends 7.
            doc?.execCommand("FontSize", false, cbFontSize.SelectedIndex + 1);

            // Without a template file the body stays empty.
            if( File.Exists(this._templateNamePath))
            { 
                string htmlData = System.IO.File.ReadAllText(this._templateNamePath);
                if (doc == null)
                {
                    // No engine: the template replaces the whole body, as the paste over SelectAll does.
                    editorHtml = htmlData;
                    return;
                }
                IHTMLTxtRange rng = doc.selection.createRange() as IHTMLTxtRange;
                rng.pasteHTML(htmlData);
                rng.collapse(false);
                rng.select();
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace get through; any other key is marked
        /// handled and dropped.
        /// </summary>
        private void cbFontSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow digits only
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index-to-size rule as in Shown: "14" sits at index 3 and is sent as size 4.
            doc?.execCommand("FontSize", false, cbFontSize.SelectedIndex + 1);
            HTMLEditor.Focus();
        }

        private void btnInsertBullets_Click(object sender, EventArgs e)
        {
            doc?.execCommand("InsertUnorderedList", false, System.Type.Missing);
            HTMLEditor.Focus();
        }
        private void btnForeColor_Click(object sender, EventArgs e)
        {
            // Cancel leaves the text unchanged; the colour is written as #RRGGBB, so R=255, G=128,
            // B=0 gives "#FF8000".
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                string color = String.Format("#{0:X2}{1:X2}{2:X2}", dlgColor.Color.R, dlgColor.Color.G, dlgColor.Color.B);
                doc?.execCommand("ForeColor", true, color);
                HTMLEditor.Focus();
            }
        }

        private void btnAlignLeft_Click(object sender, EventArgs e)
        {
            doc?.execCommand("JustifyLeft", false, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnJustify_Click(object sender, EventArgs e)
        {
            // Sends JustifyCenter, so this button centres the paragraph.
            doc?.execCommand("JustifyCenter", false, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnAlignRight_Click(object sender, EventArgs e)
        {
            doc?.execCommand("JustifyRight", false, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnPicture_Click(object sender, EventArgs e)
        {
            // showUI true lets MSHTML ask for the image address itself.
            doc?.execCommand("InsertImage", true, System.Type.Missing);
            HTMLEditor.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel.
            this.Close();
        }

        private void btnExitEditor_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnWyslijLicencje_Click(object sender, EventArgs e)
        {
            string[] files = new string[0];
            // A subject or body made only of whitespace counts as empty and stops the send before
            // any SMTP object is built.
            if (tbTytul.Text.Trim().Length == 0 || EditorHtml.Trim().Length == 0)
            {
                MessageBox.Show("Wiadmość musi posiadać tytuł i treść", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SendSMTPMail sm = new()
            {
                SMTPLogin = _SMTPLogin,
                EMail = _EMail,
                EMailBcc = _EMailBcc,
                SMTPPwd = _SMTPPwd,
                SMTPServer = _SMTPServer,
                Protocol = this.Protocol,
                SMTPPort = _SMTPPort,
                SMTPEncryption = SMTPEncryption,
                RequireAuth = _requireAuth
            };

            // Files are checked again at send time: a button whose file has disappeared since it
            // was added is left out, and the array grows by one entry per file kept.
            foreach (Control c in this.flowPanel.Controls)
            {
                if (c is Button && File.Exists(((Button)c).Tag.ToString()))
                {
                    System.Array.Resize(ref files, files.Length + 1);
                    files[files.Length - 1] = ((Button)c).Tag.ToString();
                }
            }
            // The self-copy goes to the configured sender address when ticked, otherwise an empty
            // string is passed.
            string _mailCc = chbKopiaCC.Checked?_EMail:"";

            // Disabling the panel blocks a second click on send during the call; on failure the
            // form stays open with the panel enabled again for a retry.
            panTop.Enabled = false;

            if (sm.SendMail(tbTytul.Text, EditorHtml, tbMailTo.Text, tbMailCopyTo.Text,_mailCc, files, _poleKoresp, chbReadConfirmation.Checked, true))
            {
                MessageBox.Show("E-Mail został wysłany", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            panTop.Enabled = true;
        }


        private void btnAddAttachment_Click(object sender, EventArgs e)
        {
            dlgAddAttachment.ShowDialog();
        }

        /// <summary>
        /// No duplicate check: the same path can be added twice, and each button is then sent as
        /// its own entry.
        /// </summary>
        private void dlgAddAttachment_FileOk(object sender, CancelEventArgs e)
        {
            string path = dlgAddAttachment.FileName;
            var btn = new Button
            {
                Text = Path.GetFileName(path),
                Tag = path,
                AutoSize = true
            };

            btn.Click += new EventHandler(buttonClicked);
            this.flowPanel.Controls.Add(btn);
        }

        private void btnRemoveAttachment_Click(object sender, EventArgs e)
        {
            // The removed button is also disposed, and lastButton cleared so it no longer points
            // at a disposed control.
            if (lastButton != null)
            {
                this.flowPanel.Controls.Remove(this.lastButton);
                this.lastButton.Dispose();
                this.lastButton = null;
            }
            else
            {
                // Shown when no attachment has been clicked to mark it first.
                MessageBox.Show("Zaznacz element do usunięcia");
            }
        }

        /// <summary>
        /// Works as a single-choice toggle: clicking the marked button unmarks it, clicking another
        /// moves the red mark to it, so at most one button is marked.
        /// </summary>
        private void buttonClicked(object sender, EventArgs e)
        {
            if (lastButton == (Button)sender)
            {
                ((Button)sender).ForeColor = SystemColors.ControlText;
                lastButton = null;
            }
            else
            {
                if (lastButton != null)
                {
                    (lastButton).ForeColor = SystemColors.ControlText;
                }

                lastButton = (Button)sender;
                lastButton.ForeColor = Color.Red;
            }
        }

        #region private methodes

        /// <summary>
        /// Gives e.g. "Wyślij dokument - szablon oferta.html"; only the file name is shown, never
        /// the folder.
        /// </summary>
        private void UstawTytul( string fileName )
        {
            this.Text = defTitle+" - szablon "+Path.GetFileName( fileName );
        }
        #endregion
    }
}
