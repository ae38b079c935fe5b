using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Represents a combobox where you can choose a color.
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  public class ColorCombo : ComboBox
  {
    #region Public Properties

    /// <summary>
    /// Gets or sets the selected item.
    /// </summary>
    public ColorInfo SelectedItem
    {
      get { return (ColorInfo)base.SelectedItem; }
      set { base.SelectedItem = value; }
    }

    /// <summary>
    /// Gets or sets the selected text.
    /// </summary>
    public String SelectedText
    {
      get 
      {
        if (SelectedIndex >= 0)
          return SelectedItem.Text;
        return String.Empty;
      }
      
      set 
      {
        foreach (ColorInfo item in Items)
        {
          if (item.Text == value)
          {
            SelectedItem = item;
            return;
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets the selected color.
    /// </summary>
    public Color SelectedValue
    {
      get 
      {
        if (SelectedIndex >= 0)
          return SelectedItem.Color;
        return System.Drawing.Color.White;
      }

      set 
      {
        // inUpdate stops OnSelectedIndexChanged from reopening the colour dialog when this setter
        // moves the selection to the custom entry.
        inUpdate = true;
        try
        {
          int value_argb = value.ToArgb();

          // The search starts after the custom entry, so a value that matches no item never
          // selects it. The custom entry's colour changes with each edit.
          for (int i = idxCustom + 1; i < Items.Count; i++)
          {
            if (((ColorInfo)Items[i]).Color.ToArgb() == value_argb)
            {
              SelectedIndex = i;
              return;
            }
          }
          // No item matches, so the custom entry holds the value. Invalidate repaints its swatch
          // because the index may not have changed.
          SelectedIndex = idxCustom;
          SelectedItem.Color = value;
          this.Invalidate();
        }
        finally
        {
          inUpdate = false;
        }
      }
    }

    /// <summary>
    /// Gets or sets a value determines the avability to empty value of the combobox.
    /// </summary>
    public bool ShowEmpty
    {
      get { return idxEmpty >= 0;}
      set
      { 
        // The empty entry sits right after the custom entry, so idxCustom + 1 is the first slot
        // after it. Setting the value it already has does nothing.
        if ((idxEmpty == -1) & value)
        {
          idxEmpty = idxCustom + 1;
          this.Items.Insert(idxEmpty, new ColorInfo("Empty", Color.Empty));
          return;
        }
        if ((idxEmpty >= 0) & !value)
        {
          this.Items.RemoveAt(idxEmpty);
          idxEmpty = -1;
          return;
        }
      }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Initializes a new instance of the ColorCombo class.
    /// </summary>
    public ColorCombo()
    {
      DropDownStyle = ComboBoxStyle.DropDownList;
      DrawMode = DrawMode.OwnerDrawFixed;
      DrawItem += OnDrawItem;
      AddColors();
    }

    /// <summary>
    /// Populates the combobox with colors.
    /// </summary>
    public void AddColors()
    {
      Items.Clear();
      // DeclaredOnly with Static lists only the named colours declared on Color, in reflection
      // order. Each name round-trips through Color.FromName.
      PropertyInfo[] colors = typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
      // The custom entry is added first, so idxCustom is always 0. OnSelectedIndexChanged depends
      // on that when it tests for index 0.
      idxCustom = Items.Add(new ColorInfo(Res.Get("ColorCombo,CustomColor"), System.Drawing.Color.Empty));
      foreach (PropertyInfo pi in colors)
      {
        Items.Add(new ColorInfo(pi.Name, Color.FromName(pi.Name)));
      }
    }

    #endregion Public Methods

    #region Private Methods

    private void SelectOtherColor()
    {
      ColorDialog dlg = new ColorDialog();
      dlg.FullOpen = true;
      // An Empty colour would be passed to the dialog as a transparent black, so the dialog keeps
      // its own default instead.
      if (SelectedValue != System.Drawing.Color.Empty)
        dlg.Color = SelectedValue;
      if (dlg.ShowDialog() == DialogResult.OK)
        SelectedValue = dlg.Color;
    }

    #endregion Private Methods

    #region Protected Methods
   
    /// <summary>
    /// Occurs when the selection of the combobox is changed.
    /// </summary>
    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      if (inUpdate)
        return;

      // Choosing index 0, the custom entry, opens the colour dialog. The dialog's setter sets
      // inUpdate, so this handler does not run again.
      if (SelectedIndex == 0)
        SelectOtherColor();

      base.OnSelectedIndexChanged(e);
    }

    /// <summary>
    /// Occurs when the combobox item change its appearance.
    /// </summary>
    protected void OnDrawItem(object sender, DrawItemEventArgs e)
    {
      if (e.Index >= 0)
      {
        ColorInfo ci = (ColorInfo)Items[e.Index];
        e.DrawBackground();

        Rectangle r = new Rectangle();
        // The swatch is inset 2 px and 18 px wide. With a 16 px item height it is 11 px high.
        r.X = e.Bounds.X + 2;
        r.Y = e.Bounds.Y + 2;
        r.Width = 18;
        r.Height = e.Bounds.Height - 5;

        using (SolidBrush swatchBrush = new SolidBrush(ci.Color))
          e.Graphics.FillRectangle(swatchBrush, r);
        e.Graphics.DrawRectangle(SystemPens.WindowText, r);

        Brush brush;
        if ((e.State & DrawItemState.Selected) != 0)
          brush = SystemBrushes.HighlightText;
        else
          brush = SystemBrushes.WindowText;

        // The text X starts from r.X, which already includes Bounds.X, so the offset is applied
        // once for any item.
        e.Graphics.DrawString(ci.Text, this.Font, brush,
          r.X + r.Width + 2,
          e.Bounds.Y + (e.Bounds.Height - this.Font.Height) / 2);

        if ((e.State & DrawItemState.NoFocusRect) == 0)
          e.DrawFocusRectangle();
      }
    }

    #endregion Protected Methods

    #region Private Fields
    private bool inUpdate = false;
    private int idxCustom = -1;
    private int idxEmpty = -1;
    #endregion Private Fields

    #region Public Classes

    /// <summary>
    /// Represents a color information class.
    /// </summary>
    public class ColorInfo
    {
      /// <summary>
      /// Gets or sets a value determines the color name.
      /// </summary>
      public string Text { get; set; }

      /// <summary>
      /// Gets or sets a color value.
      /// </summary>
      public Color Color { get; set; }

      /// <summary>
      /// Initializes a new instance of the <see cref="ColorInfo"/> class.
      /// </summary>
      /// <param name="text">The color name.</param>
      /// <param name="color">The color.</param>
      public ColorInfo(string text, Color color)
      {
        this.Text = text;
        this.Color = color;
      }
    }
    #endregion Public Classes
  }
}
