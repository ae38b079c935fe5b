/*
 * Hosts an ImagesContent that fills a PopupWindow owned by the given form. Each ResizeRequired
 * from the content resizes the window to the content's required size, and each selection in the
 * content calls CloseUp(false).
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FastReport.Olap.Controls
{
    public class ImagesPopup : PopupWindow
    {
        ImagesContent content = new ImagesContent();

        public ImagesPopup(Form ownerForm)
            : base(ownerForm)
        {
            content.ResizeRequired += new EventHandler(Content_ResizeRequired);
            content.SelectionChanged += new EventHandler(Content_SelectionChanged);
        }

        void Content_SelectionChanged(object sender, EventArgs e)
        {
            CloseUp(false);
        }

        void Content_ResizeRequired(object sender, EventArgs e)
        {
            UpdateConstraints();
        }

        public ImagesContent Content
        {
            get { return content; }
        }

        protected override void UpdateConstraints()
        {
            Size req = content.GetRequiredSize();
            ClientSize = req;
            // Setting MinimumSize as well keeps the window from being made smaller than the grid.
            MinimumSize = req;
        }

        protected override void InitializeComponent()
        {
            content.Parent = this;
            content.Margin = new System.Windows.Forms.Padding(content.HSpacing);
            content.Dock = DockStyle.Fill;
            base.InitializeComponent();
        }
    }
}
