namespace FastReport.Olap.Highlight
{
  /// <summary>
  /// Describes the rule of an icon showing.
  /// </summary>
  public struct IconRule
  {
    /// <summary>
    /// Icon index.
    /// </summary>
    public int ImageIndex;
    /// <summary>
    /// Threshold value.
    /// </summary>
    public double Value;
    /// <summary>
    /// Icon condition.
    /// </summary>
    public ContinuousHighlightIconCondition Condition;
    /// <summary>
    /// Value type.
    /// </summary>
    public ContinuousHighlightValueType ValueType;
  } 
}
