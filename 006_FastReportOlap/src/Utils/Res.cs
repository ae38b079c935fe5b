using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// Localised strings and images. A locale file (.fcl) is XML: items nested by the parts of an id
    /// ("Strings,sOkBtn" is item Strings, child sOkBtn), the text in the "Text" attribute. An id that
    /// the loaded locale lacks gives its last part as text. The image resources are not in the
    /// repository: images are blank placeholders of the size the zones expect.
    /// </summary>
    public static class Res
    {
        private static XmlItem locale = new XmlItem();
        private static readonly Dictionary<string, ImageList> imageLists = new Dictionary<string, ImageList>();
        private const int ImagesInList = 128;

        /// <summary>Drops the loaded locale, so ids give their built-in text.</summary>
        public static void LoadDefaultLocale()
        {
            locale = new XmlItem();
        }

        /// <summary>Loads a locale file.</summary>
        public static void LoadLocale(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName, false);
            locale = doc.Root;
        }

        public static void LoadLocale(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream, false);
            locale = doc.Root;
        }

        private static string Find(string id)
        {
            XmlItem item = locale;
            foreach (string part in id.Split(','))
            {
                int i = item.Find(part);
                if (i == -1)
                    return null;
                item = item[i];
            }
            return item.PropExists("Text") ? item.GetProp("Text") : null;
        }

        /// <summary>Returns the text of an id.</summary>
        public static string Get(string id)
        {
            string result = Find(id);
            if (result != null)
                return result;
            string name = id.Substring(id.LastIndexOf(',') + 1);
            // Ids of the Strings section carry an "s" prefix before the word ("sOkBtn").
            if (name.Length > 1 && name[0] == 's' && char.IsUpper(name[1]))
                name = name.Substring(1);
            return name;
        }

        /// <summary>Returns the text of an id, or the id itself when the locale lacks it.</summary>
        public static string TryGet(string id)
        {
            return Find(id) ?? id;
        }

        /// <summary>Returns the list of images of a group ("grid", "popup", "chart", "highlight").</summary>
        public static ImageList GetImages(string group)
        {
            ImageList list;
            if (!imageLists.TryGetValue(group, out list))
            {
                list = new ImageList();
                list.ColorDepth = ColorDepth.Depth32Bit;
                list.ImageSize = new Size(16, 16);
                for (int i = 0; i < ImagesInList; i++)
                    list.Images.Add(new Bitmap(16, 16));
                imageLists[group] = list;
            }
            return list;
        }

        public static Bitmap GetImage(string group, int index)
        {
            return new Bitmap(16, 16);
        }

        public static Bitmap GetImage(int index)
        {
            return GetImage("grid", index);
        }
    }
}
