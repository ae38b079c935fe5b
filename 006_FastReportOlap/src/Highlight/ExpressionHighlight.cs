/*
 * Highlights a measure cell when a stored expression, evaluated by the owning highlight collection
 * for that cell, yields true. The expression text is saved as the "Expression" property next to
 * the base style data, and Assign copies it. Setting it through the property raises a change
 * notification, but Load and Assign write the field directly.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Highlight
{
    public class ExpressionHighlight : GraphicHighlight
    {
        public override void Load(XmlItem item)
        {
            base.Load(item);
            expression.text = item.GetProp("Expression");
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            item.SetProp("Expression", expression.text);
        }
        
        public override void Assign(CustomHighlight source)
        {
            // The copy and base.Assign run inside one update bracket, and the finally block ends
            // the update even if base.Assign throws.
            BeginUpdate();
            try
            {
                if (source is ExpressionHighlight)
                    expression.text = ((ExpressionHighlight)source).expression.text;
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        public override string ToString()
        {
            return expression.text;
        }

        public override bool AcceptCell(MeasureCell cell)
        {
            if (!expression.IsEmpty)
            {
                // The owner evaluates the expression; a null result counts as not accepted, and a
                // non-bool result makes the cast throw InvalidCastException.
                object v = owner.RequestExpression(cell, expression);
                return v != null && (bool)v;
            }
            else
                return false;
        }

        public override Expression[] GetExpressions()
        {
            // An empty expression yields null rather than an empty array.
            if (!expression.IsEmpty)
                return new Expression[] { expression };
            else
                return null;
        }

        private Expression expression = new Expression(null, false);

        public override string Caption { get { return Res.Get("Highlight,Expression,Caption"); } }

        public string Expression
        {
            get { return expression.text; }
            set
            {
                // Setting the same text again raises no change.
                if (expression.text != value)
                {
                    expression.text = value;
                    DoChange();
                }
            }
        }

        public ExpressionHighlight(CustomHighlights owner) : base(owner)
        {
        }
    }
}
