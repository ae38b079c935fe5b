using System;
using System.Drawing;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Represents the style.
  /// </summary>
  public class Style
  {
    private Color textColor = Color.Empty;
    private Color fillColor = Color.Empty;
    private Color gradientColor = Color.Empty;
    private CustomStyles owner;
    private Font font;
    private GradientType gradientType;

    internal int index;
    
    /// <summary>
    /// Occurs when the style changes.
    /// </summary>
    public event EventHandler Changed;

    /// <summary>
    /// Gets the style index.
    /// </summary>
    public int Index
    {
      get { return index; }
    }

    /// <summary>
    /// Gets or sets the style font.
    /// </summary>
    public Font Font
    {
      get { return font; }
      set 
      {
        if (!SameFont(value))
        {          
          font = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Gets or sets the text color.
    /// </summary>
    public Color TextColor
    {
      get { return textColor; }
      set 
      {
        if (textColor != value)
        {
          textColor = value;        
          DoChange();
        }
      }
    }

    /// <summary>
    /// Gets or sets the fill color.
    /// </summary>
    public Color FillColor
    {
      get { return fillColor; }
      set 
      {
        if (fillColor != value)
        {
          fillColor = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Gets or sets the gradient color.
    /// </summary>
    public Color GradientColor
    {
      get { return gradientColor; }
      set 
      {
        if (gradientColor != value)
        {
          gradientColor = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Gets or sets the gradient type.
    /// </summary>
    public GradientType GradientType
    {
      get { return gradientType; }
      set
      {
        if (gradientType != value)
        {
          gradientType = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="owner">The style owner object.</param>
    public Style(CustomStyles owner)
    {
      this.owner = owner;
    }

    #region Private Methods
    
    /// <summary>
    /// Loads color from XML item.
    /// </summary>
    /// <param name="item">The XML item.</param>
    /// <param name="propName">The property name.</param>
    /// <returns>The color.</returns>
    protected static Color LoadColor(XmlItem item, string propName)
    {
      // The "Alpha" property holds the full ARGB value and is preferred when present. 0 means
      // Color.Empty, so a color whose ARGB is 0 also loads as Empty. Without it, the older VCL
      // color value is converted.
      if (item.PropExists(propName + "Alpha"))
      {
        int alpha = item.GetIntProp(propName + "Alpha");
        if (alpha != 0) return Color.FromArgb(alpha);
        else return Color.Empty;
      }
      return VCLTypeConverter.GetNetColor((uint)item.GetIntProp(propName));
    }

    /// <summary>
    /// Saves color to XML item.
    /// </summary>
    /// <param name="item">The XML item.</param>
    /// <param name="propName">The property name.</param>
    /// <param name="color">The color.</param>
    protected static void SaveColor(XmlItem item, string propName, Color color)
    {
      // Both forms are written, so a reader can use the ARGB value or the VCL value. An empty
      // color stores 0 in the ARGB property.
      item.SetIntProp(propName + "Alpha", color.IsEmpty ? 0 : color.ToArgb());
      item.SetIntProp(propName, (int)VCLTypeConverter.GetVCLColor(color));
    }

    private void LoadFont(XmlItem item)
    {
      byte charset = (byte)item.GetIntProp("Charset");
      string name = item.GetProp("Name");
      int size = item.GetIntProp("Size");
      var style = VCLTypeConverter.GetNetFontStyle((VCLTypeConverter.VCLFontStyle)item.GetIntProp("Style"));
      // Size is whole points. With SaveFont rounding SizeInPoints, an 8.25pt font is saved as 8
      // and reloads as 8pt.
      font = new Font(name, size, style, GraphicsUnit.Point, charset);
    }

    private void SaveFont(XmlItem item)
    {
      // The item is named "FONT" so that Load can find it with Find("FONT").
      item.Name = "FONT";
      item.SetProp("Name", font.Name);
      item.SetIntProp("Size", (int)Math.Round(font.SizeInPoints));
      item.SetIntProp("Style", Convert.ToInt32(VCLTypeConverter.GetVCLFontStyle(font.Style)));
      item.SetIntProp("Charset", font.GdiCharSet);
    }
    #endregion

    #region Public Methods
    
    /// <summary>
    /// Loads the style from XML item.
    /// </summary>
    /// <param name="item">The XML item.</param>
    public void Load(XmlItem item)
    {
      // Items not named "STYLE" are ignored and leave the style unchanged.
      if (item.Name != "STYLE") return;
      // The property setters are used, so each value that differs raises Changed once.
      TextColor = LoadColor(item, "TextColor");
      FillColor = LoadColor(item, "FillColor");
      GradientColor = LoadColor(item, "GradientColor");
      GradientType = (GradientType)item.GetIntProp("GradientDirection");
      // The font is loaded straight into the field, so a font change from XML raises no Changed
      // event. Without a FONT child, the current font is kept.
      if (item.Find("FONT") != -1)
        LoadFont(item.FindItem("FONT"));
    }
    
    /// <summary>
    /// Saves the style to XML item.
    /// </summary>
    /// <param name="item">The XML item</param>
    public void Save(XmlItem item)
    {
      item.Name = "STYLE";
      SaveColor(item, "TextColor", TextColor);
      SaveColor(item, "FillColor", FillColor);
      SaveColor(item, "GradientColor", GradientColor);
      item.SetIntProp("GradientDirection", Convert.ToInt32(GradientType));
      // A null font writes no FONT child, and Load then leaves the font as it was.
      if (font != null)
        SaveFont(item.Add());
    }

    /// <summary>
    /// Compare the font with the given font.
    /// </summary>
    /// <param name="f">The given font.</param>
    /// <returns>True if fonts are same.</returns>
    protected bool SameFont(Font f)
    {
      // The reference check covers both fonts being null. Otherwise Font.Equals compares by value.
      return ((object)f == (object)font) || ((f != null) && (f.Equals(font)));
    }

    /// <summary>
    /// Compares the style with given object.
    /// </summary>
    /// <param name="obj">The given object.</param>
    /// <returns>True if the object is a style with the same properties.</returns>
    public override bool Equals(object obj)
    {      
      if (!(obj is Style)) return false;
      Style s = (Style)obj;
      // These are the same fields GetHashCode uses, so equal styles get equal hash codes.
      return (textColor == s.textColor) && (fillColor == s.fillColor) && (gradientColor == s.gradientColor) &&
        (gradientType == s.gradientType) && SameFont(s.font);
    }

    /// <summary>
    /// Gets a hash code of an object that is suitable for use in hashing algorithms and data structures.
    /// </summary>
    /// <returns>A hash code of an object that is suitable for use in hashing algorithms.</returns>
    public override int GetHashCode()
    {
      // A null font contributes 0 to the hash.
      return textColor.GetHashCode() ^ fillColor.GetHashCode() ^ gradientColor.GetHashCode() ^
        gradientType.GetHashCode() ^ (font != null ? font.GetHashCode() : 0);
    }

    /// <summary>
    /// Raises the Changed event.
    /// </summary>
    protected virtual void DoChange()
    {
      if (Changed != null)
        Changed(this, new EventArgs());
    }

    /// <summary>
    /// Assigns all properties from given source.
    /// </summary>
    /// <param name="source">The style source.</param>
    public virtual void Assign(Style source)
    {
      // Fields are set directly and Changed is raised once at the end, even when nothing differed.
      // The font reference is shared with the source.
      textColor = source.textColor;
      fillColor = source.fillColor;
      gradientColor = source.gradientColor;
      gradientType = source.gradientType;
      font = source.font;
      DoChange();
    }

    /// <summary>
    /// Merges all not empty properties with the given style.
    /// </summary>
    /// <param name="style">The given style.</param>
    public virtual void MergeWith(Style style)
    {
      bool changed = false;
      // Empty colors mean "not set" in the source and never overwrite.
      if (!style.textColor.IsEmpty)
      {
        textColor = style.textColor;
        changed = true;
      }
      if (!style.fillColor.IsEmpty)
      {
        fillColor = style.fillColor;
        changed = true;
      }
      if (!style.gradientColor.IsEmpty)
      {
        gradientColor = style.gradientColor;
        changed = true;
      }
      // A gradient type of 0 counts as unset and is skipped.
      if ((int)style.gradientType != 0)
      {
        gradientType = style.gradientType;
        changed = true;
      }
      // The font, unlike the colors, is taken whenever it differs, which includes a null font in
      // the source.
      if (!SameFont(style.font))
      {
        font = style.font;
        changed = true;
      }
      // Changed is raised once per merge, and only when a field was taken from the source.
      if (changed)
        DoChange();
    }

    /// <summary>
    /// Changed is not raised here. It is meant for bulk initialisation such as defaults.
    /// </summary>
    internal void Update(Color TextColor, Color FillColor, Color GradientColor, GradientType GradientType)
    {
      this.textColor = TextColor;
      this.fillColor = FillColor;
      this.gradientColor = GradientColor;
      this.gradientType = GradientType;
    }
    
    #endregion
  }

  /// <summary>
  /// Represents the custom styles.
  /// </summary>
  public abstract class CustomStyles
  {    
    /// <summary>
    /// Occurs when Styles changed.
    /// </summary>
    public event EventHandler Changed;

    /// <summary>
    /// Gets the style with given index.
    /// </summary>
    public abstract Style this[int Index] { get;set;}

    /// <summary>
    /// Gets the first style index.
    /// </summary>
    public abstract int FirstIndex { get;}

    /// <summary>
    /// Gets the last style index.
    /// </summary>
    public abstract int LastIndex { get;}

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public CustomStyles()
    {
      // prepareStyles must run before the loop, because GridStyles.InternalSetStyle stores each
      // new style into the array that prepareStyles allocates. It is virtual and called from this
      // constructor, so an override must not depend on fields set in the derived constructor body.
      prepareStyles();
      for (int i = FirstIndex; i <= LastIndex; i++)
      {
        InternalSetStyle(i, new Style(this));
      }
      // Defaults are applied after every slot holds a style, since SetDefaultValues reaches styles
      // through their slots.
      SetDefaultValues();
    }

    /// <summary>
    /// Sets a new style with the given index.
    /// </summary>
    /// <param name="index">The given style index.</param>
    /// <param name="style">The style instance.</param>
    protected virtual void InternalSetStyle(int index, Style style)
    {
      // This ties the style to its slot and forwards its Changed event to the collection's
      // Changed.
      style.index = index;
      style.Changed += StyleChanged;
    }

    /// <summary>
    /// Invokes when a style changes.
    /// </summary>
    /// <param name="sender">The changed style.</param>
    /// <param name="e">The event data.</param>
    protected virtual void StyleChanged(object sender, EventArgs e)
    {
      DoChange();
    }

    /// <summary>
    /// Sets the default values of styles.
    /// </summary>
    protected virtual void SetDefaultValues()
    {      
    }

    /// <summary>
    /// Prepares the styles.
    /// </summary>
    protected virtual void prepareStyles()
    {
    }

    /// <summary>
    /// Gets the style name with the given index.
    /// </summary>
    /// <param name="Index">The style index.</param>
    /// <returns>The style name.</returns>
    public virtual string GetStyleName(int Index)
    {
      return Index.ToString();
    }

    /// <summary>
    /// Assignes all styles form given source.
    /// </summary>
    /// <param name="source">The given source.</param>
    public void Assign(CustomStyles source)
    {
      // Only indices present in both collections are copied, and each copy raises that style's
      // Changed. Extra styles on either side stay as they are.
      for (int i = FirstIndex; i <= Math.Min(LastIndex, source.LastIndex); i++)
      {
        this[i].Assign(source[i]);
      }
    }

    /// <summary>
    /// Raises the Changed event.
    /// </summary>
    protected void DoChange()
    {
      if (Changed != null)
        Changed(this, new EventArgs());
    }    
  }

  /// <summary>
  /// Represents a style of the OLAP Grid.
  /// </summary>
  public class GridStyles : CustomStyles
  {
    private Style[] styles;

    #region Constants

    /// <summary>
    /// Style of the Caption area.
    /// </summary>
    public const int gsCaptionArea = 0;
    /// <summary>
    /// Style of the Header area.
    /// </summary>
    public const int gsHeaderArea = 1;
    /// <summary>
    /// Style of the Header cell.
    /// </summary>
    public const int gsHeaderCell = 2;
    /// <summary>
    /// Style of the Data area.
    /// </summary>
    public const int gsDataArea = 3;
    /// <summary>
    /// Style of the Data cell.
    /// </summary>
    public const int gsDataCell = 4;
    /// <summary>
    /// Style of summary data cell.
    /// </summary>
    public const int gsDataCellTotal = 5;
    /// <summary>
    /// Style of the selected data cell.
    /// </summary>
    public const int gsDataCellSelected = 6;
    /// <summary>
    /// Style of the active dimension.
    /// </summary>
    public const int gsActiveDimension = 7;
    /// <summary>
    /// Style of the inactive dimension.
    /// </summary>
    public const int gsInactiveDimension = 8;
    /// <summary>
    /// Style of the measure.
    /// </summary>
    public const int gsMeasure = 9;
    /// <summary>
    /// Style of the cell in the Fields list.
    /// </summary>
    public const int gsFieldsItem = 10;
    #endregion

    protected override void prepareStyles()
    {
      // LastIndex comes from the static styleNames array, so it is usable here while the base
      // constructor is still running. 11 names give LastIndex 10 and an array of 11 slots.
      styles = new Style[LastIndex + 1];
    }

    /// <summary>
    /// Gets or sets the style at the given index.
    /// </summary>
    public override Style this[int Index]
    {
      get { return styles[Index]; }
      // The setter copies into the existing instance instead of replacing it, so the slot's object
      // identity is kept. A null value throws inside Assign.
      set { styles[Index].Assign(value); }
    }

    /// <summary>
    /// Gets the first style index.
    /// </summary>
    public override int FirstIndex
    {
      get { return 0; }
    }

    /// <summary>
    /// Gets the last style index.
    /// </summary>
    public override int LastIndex
    {
      // The gs* constants are positions in styleNames. Adding a style means adding a name in the
      // matching order.
      get { return styleNames.Length - 1; }
    }

    /// <summary>
    /// Sets a new style with the given index.
    /// </summary>
    /// <param name="index">The given style index.</param>
    /// <param name="style">The style instance.</param>
    protected override void InternalSetStyle(int index, Style style)
    {
      // The slot is filled, and the base call sets the style's index and Changed subscription.
      styles[index] = style;
      base.InternalSetStyle(index, style);
    }

    protected override void SetDefaultValues()
    {
      Color color1 = SystemColors.Info;
      Color color2 = SystemColors.InfoText;
      // If the system info colors match, text would vanish against its fill, so a fixed fill and
      // black text are used instead.
      if (color1.ToArgb() == color2.ToArgb())
      {
        color1 = Color.FromArgb(255, 255, 235);
        color2 = Color.Black;
      }
      // Update bypasses the setters, so setting defaults raises no Changed event. DataArea is not
      // listed and keeps its constructed empty values.
      CaptionArea.Update(color2, color1, Color.Empty, GradientType.None);
      HeaderArea.Update(Color.Empty, Color.LightGray, Color.Empty, GradientType.None);
      HeaderCell.Update(Color.Empty, Color.LightGray, Color.Empty, GradientType.None);
      DataCell.Update(Color.Empty, Color.Empty, Color.Empty, GradientType.None);
      DataCellTotal.Update(color2, color1, Color.Empty, GradientType.None);
      DataCellSelected.Update(Color.White, Color.LightBlue, Color.Empty, GradientType.None);
      ActiveDimension.Update(Color.White, Color.LightBlue, Color.Empty, GradientType.None);
      InactiveDimension.Update(Color.Empty, Color.Gray, Color.Empty, GradientType.None);
      Measure.Update(Color.White, Color.LightGreen, Color.Empty, GradientType.None);
      FieldsItem.Update(Color.White, Color.LawnGreen, Color.Empty, GradientType.None);     
    }

    private static string[] styleNames = new string[] {
      "Strings,sCaptionArea", "Strings,sHeaderArea", "Strings,sHeaderCells", "Strings,sDataArea", "Strings,sDataCells",
      "Strings,sDataCellsTotals", "Strings,sDataCellsSelected", "Strings,sActiveDimension", "Strings,sInactiveDimension",
      "Strings,sMeasure", "Strings,sFieldsItem"};

    /// <summary>
    /// Gets the style name with the given index.
    /// </summary>
    /// <param name="Index">The style index.</param>
    /// <returns>The style name.</returns>
    public override string GetStyleName(int Index)
    {
      // Names are resource keys looked up through Res. An index outside the range falls back to
      // the base, which returns the number as text.
      if ((Index >= FirstIndex) && (Index <= LastIndex))      
        return Res.Get(styleNames[Index]);      
      else      
        return base.GetStyleName(Index);      
    }

    /// <summary>
    /// Gets the style of caption area.
    /// </summary>
    public Style CaptionArea
    {
      get { return styles[gsCaptionArea]; }
    }
    /// <summary>
    /// Gets the style of header area.
    /// </summary>
    public Style HeaderArea
    {
      get { return styles[gsHeaderArea]; }
    }
    /// <summary>
    /// Gets the style of header cell.
    /// </summary>
    public Style HeaderCell
    {
      get { return styles[gsHeaderCell]; }
    }
    /// <summary>
    /// Gets the style of data area.
    /// </summary>
    public Style DataArea
    {
      get { return styles[gsDataArea]; }
    }
    /// <summary>
    /// Gets the style of data cell.
    /// </summary>
    public Style DataCell
    {
      get { return styles[gsDataCell]; }
    }
    /// <summary>
    /// Gets the style of summary data cell.
    /// </summary>
    public Style DataCellTotal
    {
      get { return styles[gsDataCellTotal]; }
    }
    /// <summary>
    /// Gets the style of selected data cell.
    /// </summary>
    public Style DataCellSelected
    {
      get { return styles[gsDataCellSelected]; }
    }
    /// <summary>
    /// Gets the style of active dimension.
    /// </summary>
    public Style ActiveDimension
    {
      get { return styles[gsActiveDimension]; }
    }
    /// <summary>
    /// Gets the style of inactive dimension.
    /// </summary>
    public Style InactiveDimension
    {
      get { return styles[gsInactiveDimension]; }
    }
    /// <summary>
    /// Gets the style of measure.
    /// </summary>
    public Style Measure
    {
      get { return styles[gsMeasure]; }
    }
    /// <summary>
    /// Gets the style of cell of fields list.
    /// </summary>
    public Style FieldsItem
    {
      get { return styles[gsFieldsItem]; }
    }
  }
}
