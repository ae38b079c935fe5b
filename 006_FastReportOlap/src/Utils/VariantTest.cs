/*
 * Declares the sender-and-arguments handler shape for ProgressEventArgs notifications.
 */
using FastReport.Olap.Types;

namespace FastReport.Olap.Utils
{
	public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
