using System.Drawing;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Provides a set of static methods to converts some graphics object types from VCL to .Net format.
  /// Examples are Color and FontStyle.
  /// </summary>
  public static class VCLTypeConverter
  {
    #region Enums
    /// <summary>
    /// Represents VCL font styles.
    /// </summary>
    public enum VCLFontStyle { fsBold = 1, fsItalic = 2, fsStrikeOut = 4, fsUnderline = 8 };
    #endregion Enums

    #region Color
    /// <summary>
    /// Converts the given 32-bit Delphi color value to a Color.
    /// </summary>
    /// <param name="delphiColor">32-bit integer with color representation.</param>
    /// <returns>The color that matches delphiColor.</returns>
    public static Color GetNetColor(uint delphiColor)
    {
      // The high byte tags the kind of color. The low three bytes hold red at bits 0–7, green at
      // 8–15 and blue at 16–23.
      switch ((delphiColor >> 24) & 0xFF)
      {
        case 1: 
        case 0xFF://transparent
          return Color.Transparent;
        case 0x1F://default
          return Color.Empty;
        case 0x80://Color Name
          // Here the low 24 bits hold a KnownColor value, not RGB.
          return Color.FromKnownColor(((KnownColor)(delphiColor & 0xFFFFFF)));
      }
      uint R = delphiColor & 0xFF;
      int G = (int)((delphiColor >> 8) & 0xFF);
      int B = (int)((delphiColor >> 16) & 0xFF);
      // Alpha is always 255, since this format carries no alpha. Example: 0x00FF8000 gives R=0x00,
      // G=0x80, B=0xFF.
      return Color.FromArgb((int)R, G, B);
    }

    /// <summary>
    /// Converts the given Color to a 32-bit Delphi color value.
    /// </summary>
    /// <param name="color">Color to convert.</param>
    /// <returns>The 32-bit color corresponding to given Color.</returns>
    public static uint GetVCLColor(Color color)
    {
      if (color == Color.Empty)
        return 536870911;//0x1FFFFFFF
      // Alpha and the known-color name are dropped, so Transparent and named colors come back as
      // plain RGB.
      return (uint)(color.R | (color.G << 8) | (color.B << 16));
    }
    #endregion //Color

    #region FontStyle
    /// <summary>
    /// Converts the given VCL font style to a FontStyle.
    /// </summary>
    /// <param name="delphiFontStyle">Delphi font style.</param>
    /// <returns>The FontStyle that matches delphiFontStyle.</returns>
    public static FontStyle GetNetFontStyle(VCLFontStyle delphiFontStyle)
    {
      FontStyle FontStyle = 0;
      if ((delphiFontStyle & VCLFontStyle.fsBold) != 0)
        FontStyle |= System.Drawing.FontStyle.Bold;
      if ((delphiFontStyle & VCLFontStyle.fsItalic) != 0)
        FontStyle |= System.Drawing.FontStyle.Italic;
      if ((delphiFontStyle & VCLFontStyle.fsStrikeOut) != 0)
        FontStyle |= System.Drawing.FontStyle.Strikeout;
      if ((delphiFontStyle & VCLFontStyle.fsUnderline) != 0)
        FontStyle |= System.Drawing.FontStyle.Underline;
      return FontStyle;
    }

    /// <summary>
    /// Converts the given FontStyle to a VCL font style
    /// </summary>
    /// <param name="style">FontStyle to convert.</param>
    /// <returns>The VCL font style corresponding to given FontStyle.</returns>
    public static VCLFontStyle GetVCLFontStyle(FontStyle style)
    {
      VCLFontStyle FontStyle = 0;
      if ((style & System.Drawing.FontStyle.Bold) != 0)
        FontStyle |= VCLFontStyle.fsBold;
      if ((style & System.Drawing.FontStyle.Italic) != 0)
        FontStyle |= VCLFontStyle.fsItalic;
      if ((style & System.Drawing.FontStyle.Strikeout) != 0)
        FontStyle |= VCLFontStyle.fsStrikeOut;
      if ((style & System.Drawing.FontStyle.Underline) != 0)
        FontStyle |= VCLFontStyle.fsUnderline;
      return FontStyle;
    }
    #endregion //FontStyle
  }
}
