/*
 * A button that shows the selected image from its ImageList, or the NoImageText caption when the
 * index is -1, and lets the user pick another image from a popup. A left mouse press opens an
 * ImagesPopup seeded with the list, the caption and the current index. When that popup's form
 * closes, its chosen index is copied back, which updates the caption and raises Changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace FastReport.Olap.Controls
{
    [ToolboxItem(false)]
    public class ImageCombo : Button
    {
        string noImageText;
        /// <summary>
        /// Non-null only while a popup is open, so OnMouseDown uses it to decide between opening
        /// and closing.
        /// </summary>
        ImagesPopup popup = null;

        private void DoChanged()
        {
            if (Changed != null)
                Changed(this, new EventArgs());
        }

        /// <summary>
        /// Index -1 means no image. The caption is shown only then, and it is cleared while an
        /// image is displayed.
        /// </summary>
        private void UpdateContent()
        {
            if (ImageIndex == -1)
            {
                Text = noImageText;
            }
            else
                Text = "";
        }

        public string NoImageText
        {
            get { return noImageText; }
            set { if (noImageText != value) { noImageText = value; UpdateContent(); DoChanged(); } }
        }

        public new int ImageIndex
        {
            get { return base.ImageIndex; }
            // Equal values are ignored, so Changed fires only on a real change, even though
            // Popup_FormClosed assigns the index unconditionally.
            set { if (ImageIndex != value) { base.ImageIndex = value; UpdateContent(); DoChanged(); } }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (mevent.Button == MouseButtons.Left)
            {
                if (popup == null)
                {
                    popup = new ImagesPopup(FindForm());
                    popup.Content.Images = ImageList;
                    popup.Content.NoText = NoImageText;
                    popup.Content.ImageIndex = ImageIndex;
                    popup.FormClosed += new FormClosedEventHandler(Popup_FormClosed);
                    // The offset equals the button's height, so the point given is the button's
                    // lower-left corner in its own coordinates.
                    popup.PopupAt(this, new Point(0, this.Height));
                }
                else
                {
                    popup.CloseUp(true);
                }
            }
        }

        void Popup_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (popup != null)
            {
                // The index is read back however the popup was closed.
                ImageIndex = popup.Content.ImageIndex;
                popup = null;
            }
        }

        public event EventHandler Changed;
    }

    public class ImageIndexEventArgs : EventArgs
    {
        int itemIndex;

        public int ItemIndex
        {
            get { return itemIndex; }
        }

        /// <summary>
        /// Defaults to -1, the same no-image value used by ImageCombo and ImagesContent.
        /// </summary>
        public int ImageIndex = -1;

        public ImageIndexEventArgs(int ItemIndex)
            : base()
        {
            itemIndex = ItemIndex;
        }
    }
}
