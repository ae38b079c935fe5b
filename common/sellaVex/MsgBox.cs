/*
 * Wraps MessageBox.Show with fixed Polish captions and icons, so callers pass only the text. YesNo
 * makes the second button, No, the default, so a quick Enter does not confirm, and it returns true
 * only for Yes.
 */
namespace sellaVex
{
    /// <summary>
    /// The programs' message boxes: plain notices, yes/no questions, errors, warnings and success notes.
    /// </summary>
    public partial class MsgBox
    {
        /// <summary>
        /// The caption is empty, so the box has no title text.
        /// </summary>
        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);

        /// <summary>Asks a question; true when the user answers Yes.</summary>
        public static bool YesNo(string lpText, string lpTitleText)
            => MessageBox.Show(lpText, lpTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

        /// <summary>
        /// Error and Exception look the same: OK with the error icon. Only the caption differs,
        /// "Błąd" or "Wyjątek".
        /// </summary>
        public static DialogResult Error(string text) => Show(text, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static DialogResult Warning(string text) => Show(text, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static DialogResult Success(string text) => Show(text, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static DialogResult Exception(string text) => Show(text, "Wyjątek", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
