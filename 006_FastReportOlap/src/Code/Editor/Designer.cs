/*
 * Hosts a syntax-highlighting script editor in a sizable dialog for a slice's script. The
 * constructor builds the editor at once through CreateEdit, so Editor and Source are ready
 * afterwards. Assigning Slice loads its script text, installs its parser as lexer and registers
 * its assemblies. Editor settings flow from Settings into the editor and into static SyntaxConsts
 * values shared by every editor. Execute shows the dialog and, only on OK, copies the edited text
 * back into Slice.ScriptText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;
using FastReport.Editor;
using FastReport.Editor.Common;
using FastReport.Editor.Syntax;
using FastReport.Olap.Styling;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Code.Editor
{
  /// <summary>
  /// Represents the code editor dialog.
  /// </summary>
  public class Designer : BaseDialogForm
  {
    private FastReport.Editor.SyntaxEdit edit;
    private TextSource source;
    /// <summary>
    /// Set first thing in CreateEdit; while false, Script reads and writes only the cached script
    /// field.
    /// </summary>
    private bool editInitialized;
    private string script;
    private Slice.Slice slice;
    private int defaultHintDelay;
    private int defaultCompletionDelay;
    /// <summary>
    /// Read once at type initialization, before any UpdateOptions overwrites the shared
    /// SyntaxConsts delays, so turning completion back on restores the library default rather than
    /// Int32.MaxValue.
    /// </summary>
    private static readonly int libraryHintDelay = SyntaxConsts.DefaultHintDelay;
    private static readonly int libraryCompletionDelay = SyntaxConsts.DefaultCompletionDelay;
    private FlowLayoutPanel btnPanel;

    /// <summary>
    /// Gets the editor.
    /// </summary>
    public SyntaxEdit Editor
    {
      get
      {
        // Builds the editor lazily if it is reached before the constructor's CreateEdit call.
        if (!editInitialized)
          CreateEdit();
        return edit;
      }
    }

    /// <summary>
    /// Gets the text source.
    /// </summary>
    public TextSource Source
    {
      get
      {
        if (!editInitialized)
          CreateEdit();
        return source;
      }
    }

    /// <summary>
    /// Gets or sets the script text.
    /// </summary>
    public string Script
    {
      get
      {
        // Once the editor exists its text is the live value, and the script field may be stale.
        if (editInitialized)
          return this.Editor.Source.Text;
        else
          return script;
      }
      set
      {
        script = value;
        // Pushes the text into the editor only when it exists; otherwise CreateEdit copies the
        // field in later.
        if (editInitialized)
          SetScriptText();
      }
    }

    /// <summary>
    /// Gets or sets the slice.
    /// </summary>
    public Slice.Slice Slice
    {
      get { return slice; }
      set
      {
        slice = value;
        // A null slice is stored without touching the editor; a non-null one first shows the
        // current script field, then UpdateLanguage replaces it with the slice's own script.
        if (slice != null)
        {
          SetScriptText();
          UpdateLanguage();
        }
      }
    }

    /// <summary>
    /// Gets or sets the UI style.
    /// </summary>
    [DefaultValue(UIStyle.Office2007Blue)]
    public UIStyle UIStyle
    {
      get { return drawer.UIStyle; }
      set { drawer.UIStyle = value; UpdateUIStyle(); }
    }

    private void CreateEdit()
    {
      // Set before any Editor or Source access below, so those getters don't call CreateEdit again
      // and recurse.
      editInitialized = true;
      defaultHintDelay = libraryHintDelay;
      defaultCompletionDelay = libraryCompletionDelay;

      source = new TextSource();

      edit = new SyntaxEdit();
      edit.BorderStyle = EditBorderStyle.None;
      edit.Source = source;
      edit.Dock = DockStyle.Fill;
      edit.AllowDrop = true;

      edit.TabIndex = 0;

      this.Controls.Add(edit);

      edit.IndentOptions = IndentOptions.AutoIndent | IndentOptions.SmartIndent;

      edit.NavigateOptions = NavigateOptions.BeyondEol;

      edit.Braces.BracesOptions = BracesOptions.Highlight | BracesOptions.HighlightBounds;
      edit.Braces.BackColor = Color.LightGray;
      edit.Braces.Style = FontStyle.Regular;

      edit.Scroll.ScrollBars = RichTextBoxScrollBars.Both;
      edit.Scroll.Options = ScrollingOptions.AllowSplitHorz |
        ScrollingOptions.AllowSplitVert |
        ScrollingOptions.SmoothScroll;

      edit.Outlining.AllowOutlining = true;
      edit.DisplayLines.UseSpaces = true;

      // Split panes copy the main editor's border style, so they stay borderless like the main
      // view.
      edit.SplitHorz += new EventHandler(Edit_SplitHorz);
      edit.SplitVert += new EventHandler(Edit_SplitVert);

      UpdateEditColors();
      LocalizeEditMenu();

      edit.TextChanged += new EventHandler(Edit_TextChanged);

      edit.ImeMode = ImeMode.On;

      // Options and the script are applied last, once the editor is fully configured;
      // SetScriptText loads whatever Script held before creation.
      UpdateOptions();
      SetScriptText();
    }

    private void SetScriptText()
    {
      Editor.Source.Text = script;
    }

    private void UpdateEditColors()
    {
      edit.Gutter.BrushColor = drawer.GetControlColor();
      // The pen matches the brush, so the gutter edge draws in the same control color as its fill.
      edit.Gutter.PenColor = edit.Gutter.BrushColor;
    }

    private void Edit_SplitHorz(object sender, EventArgs e)
    {
      Editor.HorzSplitEdit.BorderStyle = Editor.BorderStyle;
    }

    private void Edit_SplitVert(object sender, EventArgs e)
    {
      Editor.VertSplitEdit.BorderStyle = Editor.BorderStyle;
    }

    private void LocalizeEditMenu()
    {
      // Captions go into static StringConsts, so they change the context menu of every editor, not
      // only this one.
      MyRes res = new MyRes("Designer,Menu,Edit");
      StringConsts.MenuUndoCaption = res.Get("Undo");
      StringConsts.MenuRedoCaption = res.Get("Redo");
      StringConsts.MenuCutCaption = res.Get("Cut");
      StringConsts.MenuCopyCaption = res.Get("Copy");
      StringConsts.MenuPasteCaption = res.Get("Paste");
      StringConsts.MenuDeleteCaption = res.Get("Delete");
      StringConsts.MenuSelectAllCaption = res.Get("SelectAll");
    }

    private void Edit_TextChanged(object sender, EventArgs e)
    {
      if (!Editor.Focused)
        Editor.Focus();
    }

    private void CommitChanges()
    {
      if (Editor.Modified)
        Editor.Modified = false;
    }

    /// <summary>
    /// Updates the object language.
    /// </summary>
    public void UpdateLanguage()
    {
      // Goes through the Script setter, which stores the text and pushes it into the editor.
      Script = this.Slice.ScriptText;

      SyntaxParser parser = Slice.CodeHelper.Parser;

      // The same parser is set on the editor and on its source; FormatText then reformats the
      // loaded text with it.
      Editor.Lexer = parser;
      Source.Lexer = parser;

      Source.FormatText();

      Slice.CodeHelper.RegisterAssemblies();
      Editor.Refresh();
    }

    /// <summary>
    /// Updates editor options.
    /// </summary>
    public void UpdateOptions()
    {
      // A delay of Int32.MaxValue keeps hints and completion from appearing in practice; these
      // values are static and apply to every editor.
      SyntaxConsts.DefaultHintDelay = Settings.EnableCodeCompletion ? defaultHintDelay : Int32.MaxValue;
      SyntaxConsts.DefaultCompletionDelay = Settings.EnableCodeCompletion ? defaultCompletionDelay : Int32.MaxValue;
      Editor.NavigateOptions = Settings.EnableVirtualSpace ? NavigateOptions.BeyondEol : NavigateOptions.None;
      Editor.DisplayLines.UseSpaces = Settings.UseSpaces;
      Editor.Outlining.AllowOutlining = Settings.AllowOutlining;
      Editor.DisplayLines.TabStops = new int[] { Settings.TabSize };
      edit.Gutter.Options = Settings.LineNumbers ? GutterOptions.PaintLineNumbers : GutterOptions.None;
    }

    /// <summary>
    /// Clipboard copy operation.
    /// </summary>
    public void Copy()
    {
      Editor.Selection.Copy();
    }

    /// <summary>
    /// Clipboard cut operation.
    /// </summary>
    public void Cut()
    {
      Editor.Selection.Cut();
    }

    /// <summary>
    /// Clipboard paste operation.
    /// </summary>
    public void Paste()
    {
      Editor.Selection.Paste();
    }

    /// <summary>
    /// Checks if the editor is able to undo an action.
    /// </summary>
    /// <returns>True if the editor can undo last action.</returns>
    public bool CanUndo()
    {
      return Source.CanUndo();
    }

    /// <summary>
    /// Checks if the editor is able to redo an action.
    /// </summary>
    /// <returns>True if the editor can redo.</returns>
    public bool CanRedo()
    {
      return Source.CanRedo();
    }

    /// <summary>
    /// Saves the editor state.
    /// </summary>
    public void SaveState()
    {
      Settings.SaveState();
    }

    /// <summary>
    /// Restores the editor state.
    /// </summary>
    public void RestoreState()
    {
    }

    /// <summary>
    /// Updates the UI style.
    /// </summary>
    public void UpdateUIStyle()
    {
      // Only recolors the gutter when the editor exists; the UIStyle setter has already updated
      // drawer.
      if (editInitialized)
        UpdateEditColors();
    }

    /// <summary>
    /// Localizes the dialog according to the current language.
    /// </summary>
    public override void Localize()
    {
      base.Localize();
      Text = Res.Get("Strings,sCode");

      // Captions are refreshed here only when the editor exists; CreateEdit sets them itself
      // otherwise.
      if (editInitialized)
        LocalizeEditMenu();
    }

    /// <summary>
    /// Executes the designer.
    /// </summary>
    /// <returns>True if the OK button was pressed.</returns>
    public bool Execute()
    {
      // Slice must be set before an OK result, because it receives the edited text; Cancel leaves
      // Slice.ScriptText unchanged.
      bool result = ShowDialog() == DialogResult.OK;
      if (result)
      {
        Slice.ScriptText = Script;
      }
      return result;
    }

    /// <summary>
    /// The field initializer runs before the constructor body, so the drawer exists when CreateEdit
    /// colors the gutter.
    /// </summary>
    private Drawer drawer = UIStyleUtils.NewDrawer();
    public Designer()
    {
      SuspendLayout();
      InitializeComponent();

      MaximizeBox = true;
      FormBorderStyle = FormBorderStyle.Sizable;

      
      // Cancel is added first, so in the right-to-left panel it sits at the right with OK to its
      // left; the panel docks at the bottom while the editor fills the rest.
      btnPanel.Controls.Add(btnCancel);
      btnPanel.Controls.Add(btnOk);
      btnPanel.Dock = DockStyle.Bottom;

      // Localize runs after CreateEdit, so editInitialized is true and the edit menu captions are
      // set along with the dialog title.
      CreateEdit();
      Localize();
      ResumeLayout();
    }
    
    #region Windows Form Designer generated code 
    
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        components?.Dispose();
      }
      base.Dispose(disposing);
    }

    private IContainer components;

    private void InitializeComponent()
    {
      this.btnPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.btnCancel.Location = new System.Drawing.Point(180, 47);
      this.btnCancel.Margin = new Padding(0, 7, 0, 0);
      // 
      // btnOk
      // 
      this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.btnOk.Location = new System.Drawing.Point(102, 47);
      this.btnOk.Margin = new Padding(0, 7, 7, 0);
      // 
      // btnPanel
      // 
      this.btnPanel.AutoSize = true;
      this.btnPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.btnPanel.Location = new System.Drawing.Point(102, 17);
      this.btnPanel.Margin = new Padding(0, 0, 0, 0);
      this.btnPanel.Name = "btnPanel";
      this.btnPanel.Size = new System.Drawing.Size(0, 0);
      this.btnPanel.TabIndex = 8;
      this.btnPanel.TabStop = true;
      this.btnPanel.WrapContents = false;
      // 
      // Code
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.btnPanel);
      this.Name = "Code";
      this.Controls.SetChildIndex(this.btnOk, 0);
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.btnPanel, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
