/*
 * A panel that serves as one page of a PageControl and is hidden from the designer toolbox;
 * changing its Text makes a PageControl parent refresh so it can redraw with the new text.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace FastReport.Olap.FrControls
{
    [ToolboxItem(false)]
    public class PageControlPage : Panel
    {

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Only a PageControl parent is refreshed; a page with no parent, or with another
                // parent, just stores the text.
                if (Parent is PageControl)
                    Parent.Refresh();
            }
        }
    }
}
