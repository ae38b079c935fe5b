namespace LordaTo
{
    /// <summary>
    /// The types the user-defined reports share (opened with "using static"): a query parameter as stored, as an XML
    /// list (List&lt;ZestDefParams&gt;), in fktKwerendy.Parametry, and the kind of control that asks for it.
    /// </summary>
    public static class F_LordaTo_Main
    {
        public enum ParamControlType
        {
            TextBox,
            ComboBox,
            DatePicker
        }

        public class ZestDefParams
        {
            /// <summary>The SQL parameter name, e.g. "@DataOd".</summary>
            public string Name { get; set; }
            public string Title { get; set; }
            public string Description { get; set; }
            /// <summary>A SqlDbType name, e.g. "VarChar", "Int", "Date".</summary>
            public string SQLType { get; set; }
            public int MaxLength { get; set; }
            public int Precision { get; set; }
            /// <summary>Non-zero: a value must be given.</summary>
            public int Required { get; set; }
            /// <summary>A ParamControlType name.</summary>
            public string ParamControl { get; set; }
            /// <summary>The SQL that fills a ComboBox, with its display and value columns.</summary>
            public string ParamControlListSource { get; set; }
            public string ParamControlDisplayField { get; set; }
            public string ParamControlValueField { get; set; }
        }
    }
}
