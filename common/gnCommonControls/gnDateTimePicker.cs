/*
 * A DateTimePicker that keeps an empty state in _isNull on top of the base control, whose date is
 * always set. Emptiness is shown by switching the base to a custom format holding only NullText;
 * ShowFormat swaps between that and the public Format and CustomFormat kept in this class's
 * fields. _settingBase marks changes the class makes itself, so OnValueChanged does not treat them
 * as edits, which would end the empty state or be blocked under ReadOnly. Week numbers reach the
 * drop-down calendar through a Win32 message on Windows, and otherwise through a private
 * MonthCalendar field read by reflection.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace gnCommonControls
{
    /// <summary>
    /// DateTimePicker whose Value is an object that may be empty: with AllowNull, null or DBNull clears it (Delete or
    /// Backspace does the same), it then shows NullText and Value reads null and Text "". Without AllowNull, a null set by the
    /// code (not a binding's DBNull) only blanks it: it shows NullText and Text reads "", Value keeps its date. Picking a date fills it again.
    /// ReadOnly keeps the date; ShowWeekNumbers shows week numbers in the drop-down calendar.
    /// </summary>
    public class gnDateTimePicker : DateTimePicker, ISupportInitialize
    {
        /// <summary>
        /// _isNull means the box shows as empty; base.Value still holds the last date.
        /// </summary>
        private bool _isNull, _settingBase, _readOnly;
        /// <summary>
        /// Mirrors the public Format; the constructor copies it to the base control.
        /// </summary>
        private DateTimePickerFormat _format = DateTimePickerFormat.Long;
        private string _customFormat;
        private string _nullText = "";
        private bool _showWeekNumbers;

        public gnDateTimePicker()
        {
            base.Format = _format;
        }

        [DefaultValue(false)] public bool AllowNull { get; set; }

        [DefaultValue("")]
        public string NullText
        {
            get => _nullText;
            // Changing the text while empty redraws it at once.
            set { _nullText = value ?? ""; if (_isNull) ShowFormat(); }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get => _readOnly;
            // Only stored here; OnValueChanged, OnKeyDown, OnMouseDown and OnCloseUp enforce it.
            set => _readOnly = value;
        }

        [DefaultValue(false)]
        public bool ShowWeekNumbers
        {
            get => _showWeekNumbers;
            set { _showWeekNumbers = value; ApplyWeekNumbers(); }
        }

        public new DateTimePickerFormat Format
        {
            get => _format;
            set { _format = value; ShowFormat(); }
        }

        public new string CustomFormat
        {
            get => _customFormat;
            set { _customFormat = value; ShowFormat(); }
        }

        /// <summary>The date (a boxed DateTime), or null when empty.</summary>
        [Bindable(true), RefreshProperties(RefreshProperties.All)]
        public new object Value
        {
            // Without AllowNull, reading returns the base date even while blank.
            get => _isNull && AllowNull ? null : (object)base.Value;
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    // Already empty means no work. Without AllowNull a DBNull from a binding is
                    // ignored and the date stays shown, while a null from code still blanks it.
                    if (_isNull || !AllowNull && value == DBNull.Value) return;
                    _isNull = true;
                    _settingBase = true;
                    try
                    {
                        ShowFormat();
                        // ValueChanged is raised only with AllowNull, since only then does Value
                        // read differently afterwards.
                        if (AllowNull) OnValueChanged(EventArgs.Empty);
                    }
                    finally { _settingBase = false; }
                    return;
                }
                // Dates outside MinDate..MaxDate are clamped instead of reaching the base setter.
                var date = Convert.ToDateTime(value);
                if (date < MinDate) date = MinDate;
                if (date > MaxDate) date = MaxDate;
                bool wasNull = _isNull;
                _isNull = false;
                _settingBase = true;
                try
                {
                    if (wasNull) ShowFormat();
                    // The base raises ValueChanged when the date changes. When it is unchanged but
                    // the box was empty, the event is raised here, because Value went from null to
                    // a date.
                    if (base.Value != date) base.Value = date;
                    else if (wasNull && AllowNull) OnValueChanged(EventArgs.Empty);
                }
                finally { _settingBase = false; }
            }
        }

        /// <summary>The date as shown (in Format / CustomFormat), or "" when empty.</summary>
        public override string Text
        {
            get
            {
                if (_isNull) return "";
                var d = base.Value;
                switch (_format)
                {
                    case DateTimePickerFormat.Short: return d.ToShortDateString();
                    case DateTimePickerFormat.Time: return d.ToLongTimeString();
                    case DateTimePickerFormat.Custom when !string.IsNullOrEmpty(_customFormat): return d.ToString(_customFormat);
                    default: return d.ToLongDateString();
                }
            }
            set
            {
                // Empty text clears the box only with AllowNull and is otherwise ignored.
                if (string.IsNullOrEmpty(value)) { if (AllowNull) Value = null; }
                else Value = DateTime.Parse(value, System.Globalization.CultureInfo.CurrentCulture); // as Windows' picker (Mono's reads only its own format)
            }
        }

        private void ShowFormat()
        {
            if (_isNull)
            {
                // Quotes are removed because the text is wrapped in quotes as a literal of the
                // custom format. An empty NullText becomes a single space, so the box shows
                // nothing.
                base.CustomFormat = _nullText.Length > 0 ? "'" + _nullText.Replace("'", "") + "'" : " ";
                base.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                base.CustomFormat = _customFormat;
                base.Format = _format;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Under ReadOnly, changes not made by this class raise no ValueChanged.
            if (_readOnly && !_settingBase)
                return;
            // A date picked by the user while empty ends the empty state.
            if (_isNull && !_settingBase)
            {
                _isNull = false;
                ShowFormat();
            }
            base.OnValueChanged(eventargs);
            if (Type.GetType("Mono.Runtime") != null) OnTextChanged(EventArgs.Empty); // Windows' picker raises it with the value, Mono's doesn't (a binding of Text waits for it)
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            // Closing the calendar while empty fills the box with the base date, even if the user
            // picked that same date, which would raise no ValueChanged.
            if (_isNull && !_readOnly) Value = base.Value;
            base.OnCloseUp(eventargs);
        }

        protected override void OnDropDown(EventArgs eventargs)
        {
            ApplyWeekNumbers();
            base.OnDropDown(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_readOnly)
            {
                // Tab still passes under ReadOnly, so focus can leave.
                if (e.KeyCode != Keys.Tab) { e.Handled = true; e.SuppressKeyPress = true; }
                return;
            }
            // Delete and Backspace clear the box. While empty, a digit or an arrow key first
            // restores the date, so the key edits a visible value.
            if (AllowNull && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                Value = null;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (_isNull && (char.IsDigit((char)e.KeyValue) || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                Value = base.Value;
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_readOnly) return;
            base.OnMouseDown(e);
        }

        private void ApplyWeekNumbers()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Applied only once a handle exists; OnHandleCreated applies it again, and
                // OnDropDown does so before each opening.
                if (IsHandleCreated) SendMessage(Handle, 0x100B /* DTM_SETMCSTYLE */, IntPtr.Zero, (IntPtr)(_showWeekNumbers ? 0x4 /* MCS_WEEKNUMBERS */ : 0));
                return;
            }
            // Mono draws its own drop-down MonthCalendar.
            var f = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Nothing happens when the field is missing or holds no MonthCalendar.
            if (f?.GetValue(this) is MonthCalendar mc) mc.ShowWeekNumbers = _showWeekNumbers;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyWeekNumbers();
        }

        public void BeginInit() { }
        /// <summary>
        /// Reapplies the format once the designer has set the properties; BeginInit needs no work.
        /// </summary>
        public void EndInit() => ShowFormat();

        [DllImport("user32.dll")] private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
