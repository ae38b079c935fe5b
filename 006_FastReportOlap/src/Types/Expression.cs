/*
 * Holds an expression's text together with the useFields flag. Null or empty text counts as no
 * expression, and ToString joins the flag and the text with a slash, for example "False/x".
 */
using System;
using System.Drawing.Design;

namespace FastReport.Olap.Types
{
    public struct Expression
    {
        internal string text;
        internal bool useFields;

        public Expression(string text, bool useFields)
        {
            this.text = text;
            this.useFields = useFields;
        }

        public bool IsEmpty
        {
            get => String.IsNullOrEmpty(text);
        }

        public override string ToString()
        {
           return useFields.ToString() + "/" + text;
        }
    }
}
