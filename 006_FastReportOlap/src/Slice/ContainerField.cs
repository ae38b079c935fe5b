using FastReport.Olap.Format;
using FastReport.Olap.Types;
using System;

namespace FastReport.Olap.Slice
{
  public abstract class ContainerField
  {
    #region private variables
    internal Slice slice;
    protected FieldsContainer container;
    protected string name;
    protected string caption;
    protected int captionWidth;

    protected bool bindCaptionWidth; // bind Caption with Width

    protected Alignment alignment;
    #endregion

    #region Internal props
    /// <summary>
    /// Attaching a field to a container makes the field take on the container's caption-width
    /// binding setting.
    /// </summary>
    internal FieldsContainer FieldsContainer { get { return this.container; } set { this.container = value; if (this.container != null) this.bindCaptionWidth = this.container.BindCaptionWidth; } }

    internal virtual bool HasDisplayFormat { get { return false; } }

    #endregion
    #region Internal methods
    /// <summary>
    /// The Light, Full redraw and Full rebuild methods each send the container's alert of the
    /// matching strength through the slice's change cycle.
    /// </summary>
    protected virtual void LightRedrawChanged()
    {
      this.slice.StartChange();
      this.slice.StopChange(container.GetRedrawFieldsAlert(), -1);
    }

    protected virtual void FullRedrawChanged()
    {
      this.slice.StartChange();
      this.slice.StopChange(container.GetRedrawContainerAlert(), -1);
    }

    protected virtual void FullRebuildChanged()
    {
      this.slice.StartChange();
      this.slice.StopChange(container.GetRebuildContainerAlert(), -1);
    }
    #endregion
    #region Public props

    /// <summary>
    /// Gets or sets the field name.
    /// </summary>
    /// <value>
    /// A string, that represents the field name.
    /// </value>
    /// <remarks>
    /// You can use field name in expressions in the <see cref="AxisField.ValueMinName"/> and <see cref="AxisField.ValueMaxName"/>
    /// properties.
    /// </remarks>
    public string Name { get { return this.name; } set { this.name = value; } }

    /// <summary>
    /// Gets or sets the field caption.
    /// </summary>
    /// <value>
    /// A string, that represents the field caption.
    /// </value>
    public virtual string Caption { get { if (caption == "") return name; else return caption; } set { if (caption != value) { caption = value; this.LightRedrawChanged(); } } }

    /// <summary>
    /// Gets or sets the cell width.
    /// </summary>
    /// <value>
    /// An integer, containing the width for table cell.
    /// </value>
    public virtual int CaptionWidth { get { if (captionWidth == 0) return this.slice.DefaultColumnWidth; else return captionWidth; } set { int val = value; if (value == slice.DefaultColumnWidth) val = 0; if (value != captionWidth) { this.slice.StartChange(); captionWidth = val; if (this.bindCaptionWidth) this.Width = val; this.slice.StopChange(container.GetRedrawContainerAlert(), -1); } } }

    /// <summary>
    /// Gets or sets binding state cell width and captionn width.
    /// </summary>
    public bool BindCaptionWidth { get { return this.bindCaptionWidth; } set { if (this.bindCaptionWidth != value) { this.bindCaptionWidth = value; if (value) this.CaptionWidth = this.Width; } } }

    #endregion

    public ContainerField(Slice slice)
    {
      this.slice = slice;
    }

    public ContainerField(Slice slice, string name, string caption) : this(slice)
    {
      this.name = name;
      this.caption = caption;
    }

    #region Public methods
    /// <summary>
    /// Format version 1 stores the name under "field_name". From version 2 onward, items not named
    /// "field" are ignored.
    /// </summary>
    public virtual void Load(Utils.XmlItem item, int version)
    {
      if (version >= 2 && item.Name != "field")
        return;
      if (version < 2)
        name = item.GetProp("field_name");
      else
        name = item.GetProp("name");
      caption = item.GetProp("caption");
      // A field with no name takes its caption as its name.
      if (name == "")
        name = caption;

      alignment = item.GetProp("alignment").XmlToAligmnent();
      captionWidth = item.GetIntProp("captionwidth");
      for (int i = 0; i < item.Count; i++)
      {
        if (item[i].Name == "display_format")
          this.DisplayFormat = Utils.Config.DefaultFormat.GetFromXML(item[i]);
      }
    }

    /// <summary>
    /// Save writes what the Caption and CaptionWidth getters return, so the fallback name and
    /// default width are stored explicitly.
    /// </summary>
    public virtual void Save(Utils.XmlItem item)
    {
      item.Name = "field";
      item.SetProp("name", Name);
      item.SetProp("caption", Caption);
      item.SetProp("alignment", alignment.AlignmentToXml());
      item.SetIntProp("captionwidth", CaptionWidth);
      if (HasDisplayFormat)
      {
        item = item.Add();
        item.Name = "display_format";
        Utils.Config.DefaultFormat.ToXml(DisplayFormat, item);
      }
    }

    /// <summary>
    /// Begins of a cycle with gathered attribute changes.
    /// </summary>
    /// <remarks>
    /// This changes have no effect while the <see cref="EndUpdate"/> is called.
    /// </remarks>
    public void BeginUpdate()
    {
      this.slice.StartChange();
    }

    /// <summary>
    /// Ends of a cycle with gathered attribute changes.
    /// </summary>
    public void EndUpdate()
    {
      this.slice.StopChange(0, -1);
    }
    #endregion
    #region Public props

    /// <summary>
    /// Returns -1 while the field is not in any container.
    /// </summary>
    public int Index
    {
      get { if (this.container != null) return this.container.Fields.IndexOf(this); else return -1; }
    }


    public abstract FormatBase DisplayFormat { get; set; }

    /// <summary>
    /// Gets or sets the width of the field.
    /// </summary>
    public abstract int Width { get; set; }

    /// <summary>
    /// Gets or sets the alignment of the contents of the field caption.
    /// </summary>
    /// <value>
    /// A value of <see cref="Alignment"/> type.
    /// </value>
    public Alignment Alignment
    {
      get { return this.alignment; }
      set { if (this.alignment != value) { this.slice.StartChange(); this.alignment = value; this.slice.StopChange(container.GetRedrawContainerAlert(), -1); } }
    }

    #endregion
  }
}
