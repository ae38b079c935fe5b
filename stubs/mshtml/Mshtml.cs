// Stand-in for the browser engine's COM HTML editor (mshtml): a host component that can't be had here. It holds only
// the interfaces and members that lanroVio's F_SendMail and F_HTMLEditor call on the WebBrowser's document in design
// mode; nothing implements them (under Mono the WebBrowser has no engine and its Document is null).
namespace mshtml
{
    /// <summary>The editor's document: design mode, the current selection and the editing commands.</summary>
    public interface IHTMLDocument2
    {
        /// <summary>"On" makes the body editable.</summary>
        string designMode { get; set; }

        IHTMLSelectionObject selection { get; }

        /// <summary>Runs an editing command (Bold, FontName, Paste, SelectAll, ...) on the selection.</summary>
        bool execCommand(string cmdID, bool showUI, object value);
    }

    public interface IHTMLSelectionObject
    {
        /// <summary>A range over the selection; an IHTMLTxtRange for a text selection.</summary>
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        /// <summary>Replaces the range with the given HTML.</summary>
        void pasteHTML(string html);

        /// <summary>Shrinks the range to its start (true) or its end (false).</summary>
        void collapse(bool Start);

        /// <summary>Makes the range the document's selection.</summary>
        void select();
    }
}
