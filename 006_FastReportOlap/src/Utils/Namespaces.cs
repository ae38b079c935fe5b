using System.Drawing.Design;

// Namespaces that files name in their using lines and that hold no type of their own.
namespace FastReport.Olap.Helpers { }
namespace FastReport.Olap.Core { }
namespace FastReport.Olap.Spec { }
namespace FastReport.Olap.Localization { }
namespace FastReport.Olap.Events { }
namespace FastReport.Olap.Designer.Highlights.ContinuousHighlightControls { }
namespace FastReport.Olap.DataProvider.Internal { }
namespace FastReport.Olap.Settings { }
namespace FastReport.Olap.SRC { }
namespace FastReport.Olap.Printing { }
namespace FastReport.Olap.Asserts { }
namespace FastReport.Olap.Controls.Designer { }
namespace FastReport.Utils { }

namespace FastReport.Olap.TypeEditors
{
    // Design-time editors named by the [Editor] attributes of field properties; the property grid
    // falls back to the default editing of each property.
    public class FieldEditor : UITypeEditor { }
    public class AttributeFieldEditor : UITypeEditor { }
    public class FieldsEditor : UITypeEditor { }
    public class FlagsEditor : UITypeEditor { }
}
