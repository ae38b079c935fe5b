using System.ComponentModel;


namespace FastReport.Olap.Utils
{
    /// <summary>
    /// Represents the component that allows you to set the default CalriRo settings.
    /// </summary>
    [ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(DefaultSettings), "")]
    public class DefaultSettings : Component
    {
        /// <summary>
        /// Gets a default format collection object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DefaultFormat DefaultFormat
        {
            // There is no backing field, so the format comes from Config. Content serialization
            // makes the designer write the members of this object, because the property has no
            // setter.
            get { return Config.DefaultFormat; }
        }
    }
}
