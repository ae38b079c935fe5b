using System.IO;

namespace WIAScanLib
{
	public partial class F_ScanImage
	{
		/// <summary>
		/// Ustawia właściwość skanera (po numerze WIA)
		/// </summary>
		private static void SetWIAProperty(WIA.Properties properties, object propName, object propValue)
		{
			WIA.Property prop = properties.get_Item(ref propName);
			prop.set_Value(ref propValue);
		}

		/// <summary>
		/// Zapis zeskanowanej strony (przekazanej już jako PNG) do pliku
		/// </summary>
		private static void SaveImageToPNG(WIA.ImageFile image, string fileName)
		{
			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}
			image.SaveFile(fileName);
		}
	}
}
