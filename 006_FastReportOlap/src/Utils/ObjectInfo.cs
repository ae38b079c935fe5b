using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// Holds information about an object or function that can be inserted.
    /// </summary>
    public class ObjectInfo
    {
        private string name;
        /// <summary>
        /// Holds either a Type or a MethodInfo. Object and Function each return null when the other
        /// kind is stored.
        /// </summary>
        private object FObject;
        private string text;
        private int flags;
        private bool multiInsert;
        private bool enabled;
        private List<ObjectInfo> items;
        private Bitmap image;
        private int imageIndex;
        private int buttonIndex;

        /// <summary>
        /// Gets or sets the name to find object in dictionary.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the object to insert.
        /// </summary>
        public Type Object
        {
            get { return FObject as Type; }
            set { FObject = value; }
        }

        /// <summary>
        /// Gets or sets the function to insert.
        /// </summary>
        public MethodInfo Function
        {
            get { return FObject as MethodInfo; }
            set { FObject = value; }
        }

        /// <summary>
        /// Gets or sets the text to insert.
        /// </summary>
        /// <remarks>
        /// This property has sense only if <see cref="Object"/> property is null.
        /// </remarks>
        public string Text
        {
            get { return text; }
            set 
            { 
                text = value;
                // An empty text with a type set becomes a resource key. For example, a type named
                // Measure gives "Objects,Measure". A null text is kept as null.
                if (text == "" && Object != null)
                    text = "Objects," + Object.Name;
            }
        }

        /// <summary>
        /// Gets or sets the object variant.
        /// </summary>
        public int Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to show item in multiple insert mode.
        /// </summary>
        public bool MultiInsert
        {
            get { return multiInsert; }
            set { multiInsert = value; }
        }

        /// <summary>
        /// Gets or sets a value that determines whether this item is enabled.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Gets the list of child items.
        /// </summary>
        public List<ObjectInfo> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Returns a flat list of all child items.
        /// </summary>
        /// <param name="list">List to fill.</param>
        public void EnumItems(List<ObjectInfo> list)
        {
            // Pre-order: this node comes first, then each child subtree in list order.
            list.Add(this);
            foreach (ObjectInfo obj in items)
            {
                obj.EnumItems(list);
            }
        }

        /// <summary>
        /// Walks the comma-separated path, creating missing levels with Name and Text equal to the
        /// segment. For example, "Functions,Math" returns Math under Functions, adding either one
        /// if absent.
        /// </summary>
        internal ObjectInfo FindOrCreate(string complexName)
        {
            string[] names = complexName.Split(',');
            ObjectInfo parent = this;

            foreach (string name in names)
            {
                ObjectInfo info = null;
                for (int i = 0; i < parent.Items.Count; i++)
                {
                    // Unnamed items are never matched. An empty segment, as in "a,,b", therefore
                    // always adds a new child.
                    if (parent.Items[i].Name != "")
                    {
                        if (parent.Items[i].Name == name)
                        {
                            info = parent.Items[i];
                            break;
                        }
                    }
                }

                if (info == null)
                {
                    info = new ObjectInfo();
                    info.Name = name;
                    // Object is null here, so the Text setter keeps the name unchanged.
                    info.Text = name;
                    parent.Items.Add(info);
                }

                parent = info;
            }

            return parent;
        }

        internal void Update(object obj, Bitmap image, int imageIndex, string text, int flags, bool multiInsert)
        {
            // Set before Text so that the Text setter can build its key from the type.
            FObject = obj;
            // Resets ButtonIndex to -1, which hides the button. imageIndex is used only when no
            // bitmap is given.
            UpdateDesign(obj, image, imageIndex, text, flags, multiInsert);
            this.Text = text;
            this.Flags = flags;
            this.MultiInsert = multiInsert;
        }

        /// <summary>
        /// New nodes are enabled and unnamed. FindOrCreate skips them until a name is assigned.
        /// </summary>
        internal ObjectInfo()
        {
            items = new List<ObjectInfo>();
            name = "";
            enabled = true;
        }

        internal ObjectInfo(string name, object obj, Bitmap image, int imageIndex, string text, int flags, bool multiInsert) : this()
        {
            this.name = name;
            Update(obj, image, imageIndex, text, flags, multiInsert);
        }

        /// <summary>
        /// Gets or sets the image to show in the dictionary tree.
        /// </summary>
        /// <remarks>
        /// Note: this property is used in designer only.
        /// </remarks>
        public Bitmap Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Gets or sets the image index to show in the dictionary tree.
        /// </summary>
        /// <remarks>
        /// Note: this property is used in designer only.
        /// </remarks>
        public int ImageIndex
        {
            get { return imageIndex; }
            set 
            { 
                imageIndex = value;
                // -1 keeps the current image. Any other index replaces Image with that entry from
                // the "grid" resource images.
                if(imageIndex != -1)
                    image = Res.GetImage("grid", imageIndex);
            }
        }

        /// <summary>
        /// Gets or sets the index of custom button in DataBrowser window. If the value is -1 button will be hidden.
        /// </summary>
        public int ButtonIndex
        {
            get { return buttonIndex; }
            set { buttonIndex = value; }
        }

        private void UpdateDesign(object obj, Bitmap image, int imageIndex, string text, int flags, bool multiInsert)
        {
            this.Image = image;
            this.ButtonIndex = -1;
            // An explicit bitmap takes precedence over the image index.
            if (image == null)
                this.ImageIndex = imageIndex;
        }

        private void UpdateDesign(object obj, Bitmap image, int imageIndex, int buttonIndex, string text, int flags, bool multiInsert)
        {
            this.Image = image;
            this.ButtonIndex = buttonIndex;
            if (image == null)
                this.ImageIndex = imageIndex;
        }
    }
}
