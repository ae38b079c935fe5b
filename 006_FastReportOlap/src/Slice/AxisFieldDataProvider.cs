namespace FastReport.Olap.Slice
{
  /// <summary>
  /// The same value tree as its base, created from the slice field of the axis field.
  /// </summary>
  public class AxisFieldDataProvider : SliceFieldDataProvider
  {
      AxisField axisField;

      public AxisFieldDataProvider(AxisField axisField, bool showAllValues = false) : base(axisField.SliceField, showAllValues)
      {
      this.axisField = axisField;
      }

      public AxisField AxisField
      {
        get { return axisField; }
        set
        {
          if (axisField != value)
          {
            axisField = value;
            // The base Field follows the new axis field's slice field before the tree is rebuilt.
            Field = value.SliceField;
            UpdateTree();
          }
        }
      }
  }
}
