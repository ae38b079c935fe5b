using System.ComponentModel;
using System.Globalization;

namespace gnCommonControls
{
    /// <summary>
    /// TextBox used by every form: input filtering (all characters, digits, digits with one decimal separator, optional
    /// leading minus), a hint shown while empty and unfocused, colours while focused, select-all on entry, Enter moving
    /// to the next field unless AllowProcessEnterKey, and the numeric readers TextAsInt/TextAsDecimal.
    /// </summary>
    public class gnTextBoxCtrl : TextBox
    {
        public enum CharactersAllowed { AllChars, DigitsOnly, DigitsWithDot }

        private const int WM_PAINT = 0x000F;
        private Color _backBeforeFocus, _foreBeforeFocus;
        private bool _focusColoured;
        private string _hint;

        [DefaultValue(typeof(Color), "")] public Color FocusedBackColor { get; set; } = Color.Empty;
        [DefaultValue(typeof(Color), "")] public Color FocusedForeColor { get; set; } = Color.Empty;
        [DefaultValue(false)] public bool AutoSelectText { get; set; }
        [DefaultValue(CharactersAllowed.AllChars)] public CharactersAllowed AllowInputCharacters { get; set; } = CharactersAllowed.AllChars;
        [DefaultValue(false)] public bool AllowNegativeSign { get; set; }
        [DefaultValue(false)] public bool AllowProcessEnterKey { get; set; }
        [DefaultValue(typeof(Color), "Gray")] public Color HintForeColor { get; set; } = Color.Gray;

        [DefaultValue(null)]
        public string Hint
        {
            get => _hint;
            set { _hint = value; Invalidate(); }
        }

        /// <summary>The text as an integer; 0 when it is empty or not a number (a decimal text is truncated).</summary>
        public int TextAsInt()
        {
            var s = Normalize(Text);
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i)) return i;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) && d >= int.MinValue && d <= int.MaxValue
                ? (int)decimal.Truncate(d) : 0;
        }

        /// <summary>The text as a decimal, read with a dot or a comma as the decimal separator and spaces as group
        /// separators (so "1 234,50", "1234.5" and "1,234.50" all read); 0 when it is empty or not a number.</summary>
        public decimal TextAsDecimal()
        {
            return decimal.TryParse(Normalize(Text), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0m;
        }

        /// <summary>Drops white space and group separators and leaves the last dot or comma as the decimal point.</summary>
        internal static string Normalize(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            var s = new string(text.Where(c => !char.IsWhiteSpace(c) && c != '\u00A0' && c != '\u202F' && c != '\'').ToArray());
            int last = Math.Max(s.LastIndexOf('.'), s.LastIndexOf(','));
            if (last < 0) return s;
            var head = s.Substring(0, last).Replace(".", "").Replace(",", "");
            return head + "." + s.Substring(last + 1);
        }

        /// <summary>Whether the character may be typed at the caret, with the given text around the selection.</summary>
        public bool IsCharAllowed(char c, string text, int selStart, int selLength)
        {
            if (char.IsControl(c) || AllowInputCharacters == CharactersAllowed.AllChars) return true;
            string rest = text.Remove(selStart, Math.Min(selLength, text.Length - selStart));
            if (char.IsDigit(c))
                return !(selStart == 0 && rest.StartsWith("-"));
            if (c == '-')
                return AllowNegativeSign && selStart == 0 && !rest.StartsWith("-");
            if (AllowInputCharacters == CharactersAllowed.DigitsWithDot && (c == '.' || c == ','))
                return rest.IndexOf('.') < 0 && rest.IndexOf(',') < 0 && !(selStart == 0 && rest.StartsWith("-"));
            return false;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!ValidatingHandlers.Run(this, e)) base.OnValidating(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!ReadOnly && !IsCharAllowed(e.KeyChar, Text, SelectionStart, SelectionLength))
            {
                e.Handled = true;
                return;
            }
            if (AllowInputCharacters == CharactersAllowed.DigitsWithDot && (e.KeyChar == '.' || e.KeyChar == ','))
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && !e.Alt && !e.Control && !AllowProcessEnterKey && !Multiline)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                FindForm()?.SelectNextControl(this, !e.Shift, true, true, true);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!_focusColoured && (FocusedBackColor != Color.Empty || FocusedForeColor != Color.Empty))
            {
                _backBeforeFocus = BackColor;
                _foreBeforeFocus = ForeColor;
                if (FocusedBackColor != Color.Empty) BackColor = FocusedBackColor;
                if (FocusedForeColor != Color.Empty) ForeColor = FocusedForeColor;
                _focusColoured = true;
            }
            base.OnEnter(e);
            if (AutoSelectText && IsHandleCreated)
                BeginInvoke((Action)SelectAll);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (_focusColoured)
            {
                BackColor = _backBeforeFocus;
                ForeColor = _foreBeforeFocus;
                _focusColoured = false;
            }
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!string.IsNullOrEmpty(_hint) && TextLength <= 1) Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && !string.IsNullOrEmpty(_hint) && TextLength == 0 && !Focused)
            {
                using (var g = CreateGraphics())
                {
                    var flags = TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis;
                    if (TextAlign == HorizontalAlignment.Right) flags = (flags & ~TextFormatFlags.Left) | TextFormatFlags.Right;
                    else if (TextAlign == HorizontalAlignment.Center) flags = (flags & ~TextFormatFlags.Left) | TextFormatFlags.HorizontalCenter;
                    TextRenderer.DrawText(g, _hint, Font, new Rectangle(1, 1, ClientSize.Width - 2, ClientSize.Height - 2), HintForeColor, flags);
                }
            }
        }
    }
}
