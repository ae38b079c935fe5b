// Stand-in for the report engine's code editor (namespaces FastReport.Editor, .Common, .Syntax), used by the OLAP
// component's script designer: a plain multi-line text box holding the script, with the option groups the designer
// sets kept as values. No syntax colouring, outlining, code completion or split views are drawn.
using System.Text.RegularExpressions;
using FastReport.Editor.Common;
using FastReport.Editor.Syntax;

namespace FastReport.Editor.Common
{
    public enum EditBorderStyle { None, FixedSingle, Fixed3D }

    [Flags]
    public enum ScrollingOptions { None = 0, AllowSplitHorz = 1, AllowSplitVert = 2, SmoothScroll = 4 }

    [Flags]
    public enum NavigateOptions { None = 0, BeyondEol = 1 }

    [Flags]
    public enum IndentOptions { None = 0, AutoIndent = 1, SmartIndent = 2 }

    [Flags]
    public enum GutterOptions { None = 0, PaintLineNumbers = 1 }

    [Flags]
    public enum BracesOptions { None = 0, Highlight = 1, HighlightBounds = 2 }

    /// <summary>Captions of the editor's context menu.</summary>
    public static class StringConsts
    {
        public static string MenuUndoCaption = "Undo";
        public static string MenuRedoCaption = "Redo";
        public static string MenuCutCaption = "Cut";
        public static string MenuCopyCaption = "Copy";
        public static string MenuPasteCaption = "Paste";
        public static string MenuDeleteCaption = "Delete";
        public static string MenuSelectAllCaption = "Select All";
    }
}

namespace FastReport.Editor.Syntax
{
    /// <summary>The delays (ms) before hints and completion lists; the plain editor shows neither.</summary>
    public static class SyntaxConsts
    {
        public static int DefaultHintDelay = 500;
        public static int DefaultCompletionDelay = 500;
    }

    /// <summary>A language lexer: its name and the assemblies its completion would look into.</summary>
    public class SyntaxParser
    {
        public SyntaxParser(string language) { Language = language; }

        public string Language { get; }

        public List<string> Assemblies { get; } = new List<string>();
    }
}

namespace FastReport.Editor
{
    /// <summary>
    /// The text being edited, with an undo history of the edits made through the editor.
    /// </summary>
    public class TextSource
    {
        internal SyntaxEdit Owner;
        private string text = string.Empty;
        internal readonly Stack<string> undo = new Stack<string>();
        internal readonly Stack<string> redo = new Stack<string>();

        public SyntaxParser Lexer { get; set; }

        public string Text
        {
            get => Owner != null ? Owner.Text : text;
            set
            {
                text = value ?? string.Empty;
                if (Owner != null) Owner.SetText(text);
            }
        }

        /// <summary>Normalises the line ends to the platform's.</summary>
        public void FormatText() => Text = Regex.Replace(Text, "\r\n|\r|\n", Environment.NewLine);

        public bool CanUndo() => undo.Count > 0;

        public bool CanRedo() => redo.Count > 0;
    }

    public class BracesGroup
    {
        public BracesOptions BracesOptions { get; set; }
        public Color BackColor { get; set; }
        public FontStyle Style { get; set; }
    }

    public class ScrollGroup
    {
        private readonly TextBox box;
        internal ScrollGroup(TextBox box) { this.box = box; }
        public RichTextBoxScrollBars ScrollBars
        {
            get => (RichTextBoxScrollBars)box.ScrollBars;
            // The mask keeps only the two low bits, so a forced value such as ForcedBoth (19) is
            // set as Both (3) and the forced part of the setting is lost in this stub.
            set => box.ScrollBars = (ScrollBars)((int)value & 3);
        }
        public ScrollingOptions Options { get; set; }
    }

    public class OutliningGroup
    {
        public bool AllowOutlining { get; set; }
    }

    public class DisplayLinesGroup
    {
        public bool UseSpaces { get; set; }
        public int[] TabStops { get; set; } = { 4 };
    }

    public class GutterGroup
    {
        public Color BrushColor { get; set; }
        public Color PenColor { get; set; }
        public GutterOptions Options { get; set; }
    }

    public class SelectionGroup
    {
        private readonly TextBox box;
        internal SelectionGroup(TextBox box) { this.box = box; }
        public void Copy() => box.Copy();
        public void Cut() => box.Cut();
        public void Paste() => box.Paste();
    }

    /// <summary>The code editor control: a multi-line text box over a TextSource.</summary>
    public class SyntaxEdit : TextBox
    {
        private TextSource source;
        private bool settingText;

        public SyntaxEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            Font = new Font(FontFamily.GenericMonospace, 10F);
            Scroll = new ScrollGroup(this);
            Selection = new SelectionGroup(this);
            Source = new TextSource();
        }

        public TextSource Source
        {
            get => source;
            set
            {
                string text = value?.Text ?? string.Empty;
                if (source != null) source.Owner = null;
                source = value;
                if (source != null)
                {
                    source.Owner = this;
                    SetText(text);
                }
            }
        }

        internal void SetText(string text)
        {
            settingText = true;
            Text = text;
            settingText = false;
        }

        private string lastText = string.Empty;

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText && source != null && lastText != Text)
            {
                source.undo.Push(lastText);
                source.redo.Clear();
            }
            lastText = Text;
            base.OnTextChanged(e);
        }

        public SyntaxParser Lexer { get; set; }

        public new EditBorderStyle BorderStyle
        {
            get => (EditBorderStyle)(int)base.BorderStyle;
            set => base.BorderStyle = (System.Windows.Forms.BorderStyle)(int)value;
        }

        public IndentOptions IndentOptions { get; set; }
        public NavigateOptions NavigateOptions { get; set; }
        public BracesGroup Braces { get; } = new BracesGroup();
        public new ScrollGroup Scroll { get; }
        public OutliningGroup Outlining { get; } = new OutliningGroup();
        public DisplayLinesGroup DisplayLines { get; } = new DisplayLinesGroup();
        public GutterGroup Gutter { get; } = new GutterGroup();
        public SelectionGroup Selection { get; }

        /// <summary>The plain editor never splits, so these stay this editor.</summary>
        public SyntaxEdit HorzSplitEdit => this;
        public SyntaxEdit VertSplitEdit => this;

        public event EventHandler SplitHorz;
        public event EventHandler SplitVert;
    }
}
