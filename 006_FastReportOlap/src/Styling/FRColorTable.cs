using System.Windows.Forms;

using System.Drawing;

namespace FastReport.Olap.Styling
{
    /// <summary>
    /// Extends <see cref="System.Windows.Forms.ProfessionalColorTable"/>
    /// </summary>
    internal class FRColorTable : ProfessionalColorTable
    {
    	/// <summary>
    	/// Extra colors that the base ProfessionalColorTable lacks, for workspace, tool-window
    	/// caption and tab strip painting. Subclasses fill them in their constructors.
    	/// </summary>
    	public Color ControlBackColor;
    	public Color WorkspaceBackColor;
    	public Color ToolWindowCaptionColor;
    	public Color TabStripGradientBegin;
    	public Color TabStripGradientEnd;
    	public Color TabStripBorder;
    	
        /// <summary>
        /// Base constructor
        /// </summary>
        public FRColorTable()
            : base()
        {
        }
    }
	
    /// <summary>
    /// VS2005 UI Style customizer
    /// </summary>
    /// <seealso cref="ProfessionalColorTable"/>
    internal class FRVS2005ColorTable : FRColorTable
    {
        private static Color _toolStripBorder = Color.FromArgb(111, 157, 217);

        /// <summary>
        /// Color that used for ToolStrip border
        /// </summary>
        public override Color ToolStripBorder
        {
            // The border uses its own dedicated color.
            get { return _toolStripBorder; }
        }

        /// <summary>
        /// Base constructor
        /// </summary>
        public FRVS2005ColorTable()
            : base()
        {   	
            // Set this first: the ToolStripGradient values read below depend on it, so moving it
            // later would copy the non-system palette.
            UseSystemColors = true;
            ControlBackColor = SystemColors.Control; 
            WorkspaceBackColor = SystemColors.AppWorkspace;
            ToolWindowCaptionColor = Color.FromArgb(204, 199, 186);
            // Color is a struct, so the tab strip keeps the gradient as it stood at construction
            // and ignores later system color changes.
            TabStripGradientBegin = ToolStripGradientBegin;
            TabStripGradientEnd = ToolStripGradientEnd;
            TabStripBorder = SystemColors.ControlDark;
        }
    }
    /// <summary>
    /// Office 2003 UI Style customizer: the professional palette itself (not the system colors),
    /// with the extra colors taken from it.
    /// </summary>
    internal class FROffice2003ColorTable : FRColorTable
    {
        public FROffice2003ColorTable()
            : base()
        {
            UseSystemColors = false;
            ControlBackColor = ToolStripGradientMiddle;
            WorkspaceBackColor = ToolStripContentPanelGradientEnd;
            ToolWindowCaptionColor = ToolStripGradientEnd;
            TabStripGradientBegin = ToolStripGradientBegin;
            TabStripGradientEnd = ToolStripGradientEnd;
            TabStripBorder = ToolStripBorder;
        }
    }
}
