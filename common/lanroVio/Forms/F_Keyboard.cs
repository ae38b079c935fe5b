/*
 * Builds an on-screen keyboard of buttons: one per character of the Rows strings, plus Shift,
 * space, backspace and OK. Each button carries its text in Tag for one shared click handler. Keys
 * type into ControlForKbd: a text box is edited at the caret, while any other control only has
 * text appended or trimmed. Encoding.SystemDefault is also provided as the current culture's ANSI
 * code page.
 */
using System.Text;

namespace lanroVio
{
    /// <summary>
    /// The on-screen keyboard beside F_NumPad: letters, digits and the Polish letters, typed into
    /// ControlForKbd; Shift switches to capitals for the next key. Shown modeless under the control.
    /// </summary>
    public class F_Keyboard : Form
    {
        private static readonly string[] Rows = { "1234567890-", "qwertyuiop", "asdfghjkl", "zxcvbnm,.", "ąćęłńóśźż@" };
        /// <summary>
        /// A detached control gives key presses a target before ControlForKbd is set.
        /// </summary>
        private Control _control4Kbd = new Control();
        private bool _shift;

        public F_Keyboard()
        {
            Text = "Klawiatura";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            const int size = 44;
            for (int r = 0; r < Rows.Length; r++)
                for (int c = 0; c < Rows[r].Length; c++)
                    AddKey(Rows[r][c].ToString(), c * size + r * size / 2, r * size, size, size);
            int y = Rows.Length * size;
            // The bottom row spans eleven key widths: Shift 0 to 88, space to 308, backspace to
            // 396, OK to 484.
            AddKey("Shift", 0, y, size * 2, size);
            AddKey(" ", size * 2, y, size * 5, size);
            AddKey("←", size * 7, y, size * 2, size);
            AddKey("OK", size * 9, y, size * 2, size);
            ClientSize = new Size(size * 11 + size / 2 * (Rows.Length - 1) - size * 2, y + size);
        }

        /// <summary>The control the keys type into; the keyboard opens below it.</summary>
        public Control ControlForKbd
        {
            get => _control4Kbd;
            set
            {
                _control4Kbd = value;
                Point p = value.PointToScreen(Point.Empty);
                Location = new Point(p.X, p.Y + value.Height + 10);
            }
        }

        private void AddKey(string key, int x, int y, int w, int h)
        {
            var b = new Button { Text = key, Tag = key, Bounds = new Rectangle(x, y, w, h), TabStop = false };
            b.Click += Key_Click;
            Controls.Add(b);
        }

        private void Key_Click(object sender, EventArgs e)
        {
            string key = (string)((Button)sender).Tag;
            switch (key)
            {
                case "OK": DialogResult = DialogResult.OK; Close(); return;
                case "Shift": _shift = !_shift; return;
            }
            if (_control4Kbd is TextBoxBase tb)
            {
                if (key == "←")
                {
                    // With no selection, backspace first selects the character before the caret;
                    // clearing the selection then deletes that character or the whole selection.
                    if (tb.SelectionLength == 0 && tb.SelectionStart > 0) tb.Select(tb.SelectionStart - 1, 1);
                    tb.SelectedText = "";
                }
                else
                    tb.SelectedText = _shift ? key.ToUpper() : key;
            }
            else if (key == "←")
                _control4Kbd.Text = _control4Kbd.Text.Length > 0 ? _control4Kbd.Text.Substring(0, _control4Kbd.Text.Length - 1) : "";
            else
                _control4Kbd.Text += _shift ? key.ToUpper() : key;
            // Shift lasts for one key only, backspace and space included.
            _shift = false;
        }
    }

    /// <summary>The ANSI code page of the current culture (windows-1250 for Polish), as Windows calls the system default.</summary>
    public static class EncodingExtensions
    {
        public static Encoding SystemDefault => Encoding.GetEncoding(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage);
    }

    /// <summary>The same encoding as Encoding.SystemDefault.</summary>
    public static class EncodingSystemDefaultExtension
    {
        /// <summary>
        /// This C# extension block lets callers write Encoding.SystemDefault as if it were a static
        /// member of Encoding.
        /// </summary>
        extension(Encoding)
        {
            public static Encoding SystemDefault => EncodingExtensions.SystemDefault;
        }
    }
}
