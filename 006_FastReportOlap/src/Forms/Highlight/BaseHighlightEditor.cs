/*
 * Base user control for highlight editors. A subclass names its highlight type through
 * GetHighlightClass, and the constructor creates a private instance of that type and subscribes
 * HighlightChanged to its Changed event. Callers load values through the Highlight setter, which
 * copies into that instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Highlight;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Forms.Highlight
{
    /// <summary>
    /// BaseHighlightEditor class.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseHighlightEditor : UserControl
    {
        #region Constructors and destructors

        private GraphicHighlight highlight;
        private Slice.Slice slice;
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseHighlightEditor"/> class.
        /// </summary>
        public BaseHighlightEditor()
        {
            Type t = GetHighlightClass();
            if (t != null)
            {
                // The type must have a public constructor taking CustomHighlights and must derive
                // from GraphicHighlight, and the constructor is called with null.
                // GetHighlightClass runs here, before the subclass's own constructor body.
                object c = t.GetConstructor(new Type[] { typeof(CustomHighlights) }).Invoke(new object[] { null });
                highlight = c as GraphicHighlight;
                highlight.Changed += new EventHandler(HighlightChanged);
            }
            InitializeComponent();
        }

        public virtual void Localize()
        { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion // Constructors and destructors

        public virtual Type GetHighlightClass()
        {
            // With null, no highlight is created, so Caption and the Highlight setter need a
            // subclass that supplies a type.
            return null;
        }

        protected virtual void HighlightChanged(object sender, EventArgs e)
        { }

        #region Public properties

        public virtual string Caption
        {
            get { return highlight.Caption; }
        }

        public virtual int PreferredIndex
        {
            get { return 0; }
        }

        public GraphicHighlight Highlight
        {
            get { return highlight; }
            set { highlight.Assign(value); }
        }

        internal Slice.Slice Slice
        {
            get { return slice; }
            set { slice = value; }
        }

        #endregion // Public properties

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseHighlightEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "BaseHighlightEditor";
            this.Size = new Size(273, 143);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
