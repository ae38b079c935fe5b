/*
 * Declares a NodeKindEventArgs handler and three node kinds: Simple, Check and Radio.
 */
using System.Windows.Forms;

namespace FastReport.Olap.Types
{
	public delegate void NodeKindEventHandler(object sender, NodeKindEventArgs e);
	public enum NodeKind
    {
        Simple,
        Check,
        Radio
    }
}
