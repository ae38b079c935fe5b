using System;
using System.Windows.Forms;


namespace FastReport.Olap.Styling
{
    /// <summary>
    /// Has similar functionality to <see cref="Drawer"/> class,but
    /// doesn't depend on DotNetBar 
    /// </summary>
    public class MonoDrawer : Drawer
    {
        /// <summary>
        /// Renderers and color tables are static, so every MonoDrawer shares one instance of each.
        /// Each is built on first use.
        /// </summary>
        private static ToolStripProfessionalRenderer FVS2005ToolStripRenderer;
        private static ToolStripProfessionalRenderer FOffice2003ToolStripRenderer;
        private static FRColorTable FVS2005ColorTable;
        private static FRColorTable FOffice2003ColorTable;
        private UIStyle style = UIStyle.Office2007Blue;

        /// <summary>
        /// The order must match the UIStyle enum, because UIStyleName indexes this array with the
        /// enum's integer value. For example, Office2003 must sit at index 1.
        /// </summary>
        private static readonly string[] uiStyleNames = new string[] { "VisualStudio 2005", "Office 2003", "Office 2007 Blue", "Office 2007 Silver", "Office 2007 Black", "VistaGlass" };
        

        /// <summary>
        /// Get Render from <paramref name="style"/>
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public static ToolStripProfessionalRenderer GetToolStripRenderer(UIStyle style)
        {
            if (FVS2005ToolStripRenderer == null)
            {
                FVS2005ToolStripRenderer =
                 new ToolStripProfessionalRenderer(GetColorTable(UIStyle.VisualStudio2005));
            }
                      
            if (FOffice2003ToolStripRenderer == null)
            {
                FOffice2003ToolStripRenderer =
                    new ToolStripProfessionalRenderer(GetColorTable(UIStyle.Office2003));
            }

            if (style == UIStyle.VisualStudio2005)
                return FOffice2003ToolStripRenderer;
            else
                return FVS2005ToolStripRenderer;
        }
        
        /// <summary>
        /// Create color table opposite from <paramref name="style"/>
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        internal static FRColorTable GetColorTable(UIStyle style)
        {
            if (FVS2005ColorTable == null)
            {
                FVS2005ColorTable = new FRVS2005ColorTable();
            }
            
            if (FOffice2003ColorTable == null)
            {
                FOffice2003ColorTable = new FROffice2003ColorTable();
            }
            
            if (style == UIStyle.VisualStudio2005)
                return FOffice2003ColorTable;
            else 
                return FVS2005ColorTable;
        }

        /// <summary>
        /// Gets and sets ui's style
        /// </summary>
        /// <seealso cref="FastUIStyle"/>
        public override UIStyle UIStyle
        {
            get { return style; }
            set 
            { 
                // This only stores the style. Controls already styled keep their renderer until
                // SetControlStyle is called again.
                style = value;
            }
        }

        /// <summary>
        /// Gets and sets ui's style name
        /// </summary>
        public override string UIStyleName
        {
            // An enum value of 6 or more has no entry here and throws IndexOutOfRangeException.
            get { return uiStyleNames[Convert.ToInt32(UIStyle)]; }
            set 
            {
                int i = Array.IndexOf<string>(uiStyleNames, value);
                // An unknown or null name falls back to Office2007Blue instead of throwing.
                if (i < 0) this.UIStyle = UIStyle.Office2007Blue;
                else this.UIStyle = (UIStyle)i;
            }
        }
        
        /// <summary>
        /// Gets predefined set of available <see cref="FastUIStyle">style</see> names
        /// </summary>
        /// <seealso cref="UIStyleName"/>
        public override string[] UIStyleNames
        {
            // This returns the internal array itself. Changing an element changes how UIStyleName
            // reads and parses names.
            get { return uiStyleNames; }
        }

        /// <summary>
        /// Sets style for regular system controls
        /// </summary>
        /// <param name="control"></param>
        public override void SetControlStyle(Control control)
        {
            // Controls other than ToolStrip are left unchanged.
            if (control is ToolStrip)
            {
                (control as ToolStrip).Renderer = GetToolStripRenderer(UIStyle);
            }
        }
    }
}
