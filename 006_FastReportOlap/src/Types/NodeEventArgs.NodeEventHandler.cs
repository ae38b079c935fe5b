/*
 * Declares the usual sender-and-arguments event handler shape for NodeEventArgs.
 */
using System.Windows.Forms;

namespace FastReport.Olap.Types
{
	public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
