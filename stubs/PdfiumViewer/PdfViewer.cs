// Plain stand-in for the PDF viewer library (namespace PdfiumViewer). The parts name the namespace in using lines and
// call none of its members, so it holds only the viewer control itself.
namespace PdfiumViewer
{
    public class PdfViewer : UserControl
    {
    }
}
