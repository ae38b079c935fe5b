// Stand-in for the scanner's COM library (Windows Image Acquisition, namespace WIA), a Windows device interface that
// can't be had here. It holds only the members that 013's WIAScanLib.F_ScanImage calls, under the names of the WIA
// interop library. The device manager lists one scanner; a transfer from it hands back a blank white page, a PNG of
// the item's scan size (by default A4 at 100 dpi).
using System.Collections;
using System.Drawing.Imaging;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3
    }

    public static class FormatID
    {
        public const string wiaFormatPNG = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
    }

    /// <summary>A device's or an item's property, by its WIA number (PropertyID) and name.</summary>
    public class Property
    {
        private object value;

        internal Property(int id, string name, object value)
        {
            PropertyID = id;
            Name = name;
            this.value = value;
        }

        public int PropertyID { get; }
        public string Name { get; }
        public object get_Value() => value;
        public void set_Value(ref object Value) => value = Value;
    }

    public class Properties : IEnumerable
    {
        private readonly List<Property> list = new List<Property>();

        internal Properties(params Property[] props) => list.AddRange(props);

        /// <summary>The property whose name or number (as text or a number) is Index; WIA fails on one the device lacks.</summary>
        public Property get_Item(ref object Index)
        {
            string key = Convert.ToString(Index);
            return list.FirstOrDefault(p => p.Name == key || p.PropertyID.ToString() == key)
                ?? throw new ArgumentException("Property not found: " + key);
        }

        internal int Int(int id) => Convert.ToInt32(list.First(p => p.PropertyID == id).get_Value());

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public interface IItem
    {
        Properties Properties { get; }
    }

    /// <summary>The scanner's flatbed: colour mode (6146), resolution (6147/6148), start (6149/6150), size in pixels (6151/6152), brightness, contrast.</summary>
    public class Item : IItem
    {
        public Properties Properties { get; } = new Properties(
            new Property(6146, "Current Intent", 1), new Property(6147, "Horizontal Resolution", 100), new Property(6148, "Vertical Resolution", 100),
            new Property(6149, "Horizontal Start Position", 0), new Property(6150, "Vertical Start Position", 0),
            new Property(6151, "Horizontal Extent", 827), new Property(6152, "Vertical Extent", 1169),
            new Property(6154, "Brightness", 0), new Property(6155, "Contrast", 0));
    }

    public class Items
    {
        private readonly Item[] items;
        internal Items(params Item[] items) => this.items = items;

        /// <summary>1-based, as WIA's collections are.</summary>
        public Item this[int Index] => items[Index - 1];
    }

    public class Device
    {
        public Items Items { get; } = new Items(new Item());
    }

    public class DeviceInfo
    {
        public string DeviceID { get; } = "{6BDD1FC6-810F-11D0-BEC7-08002BE2092F}\\0000";
        public WiaDeviceType Type => WiaDeviceType.ScannerDeviceType;
        public Properties Properties { get; } = new Properties(new Property(7, "Name", "Skaner (stand-in)"));
        public Device Connect() => new Device();
    }

    public class DeviceManager
    {
        public IEnumerable DeviceInfos { get; } = new[] { new DeviceInfo() };
    }

    /// <summary>A scanned image in the format of the transfer.</summary>
    public class ImageFile
    {
        internal byte[] Data;

        /// <summary>Writes the image; WIA refuses to overwrite a file.</summary>
        public void SaveFile(string Filename)
        {
            if (File.Exists(Filename)) throw new IOException("File exists: " + Filename);
            File.WriteAllBytes(Filename, Data);
        }
    }

    public class CommonDialog
    {
        /// <summary>Scans a page from the item: a blank page of the item's size, as PNG.</summary>
        public object ShowTransfer(Item Item, string FormatID = WIA.FormatID.wiaFormatPNG, bool CancelError = false)
        {
            if (FormatID != WIA.FormatID.wiaFormatPNG) throw new ArgumentException("Format not supported: " + FormatID);
            var props = Item.Properties;
            using var bmp = new Bitmap(props.Int(6151), props.Int(6152));
            using (var g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            using var ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Png);
            return new ImageFile { Data = ms.ToArray() };
        }
    }
}
