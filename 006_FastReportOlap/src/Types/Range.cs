using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Represents a single range. Value and Date ranges are considered to be numeric - range items must be convertable to double.
  /// </summary>
  public class Range
  {
    #region Private Fields

    private Variant highRange = null;
    private Variant lowRange = null;

    private RangeValueCondition valueCondition;
    private RangeCompareObject compareObject;
    private RangeTextCondition textCondition;

    internal RangeBinaryOperator op;
    private bool ignoreCase;
    private string text;
    private int updateCount;
    #endregion Private Fields

    #region Public Fields

    /// <summary>
    /// Compare object types as string representation. Used to get localized strings.
    /// </summary>
    public static string[] CompareObjectStr = new string[] { "Strings,sCellValue", "Strings,sCellText", "Strings,sCellDate", "Strings,sCellNull", "Strings,sCellNotNull" };
    /// <summary>
    /// Range value conditions as string representation. Used to get localized strings.
    /// </summary>
    public static string[] ValueConditionStr = new string[] { "Strings,sBetween", "Strings,sBeyond", "Strings,sEqual", "Strings,sNotEqual", "Strings,sGreater", "Strings,sLess", "Strings,sGreaterOrEqual", "Strings,sLessOrEqual" };
    /// <summary>
    /// Range value conditions as string representation for cell. Used to get localized strings.
    /// </summary>
    public static string[] ValueConditionStrFmt = new string[] { "Strings,sCellValueBetween", "Strings,sCellValueBeyond", "Strings,sCellValueEqual", "Strings,sCellValueNotEqual", "Strings,sCellValueGreater", "Strings,sCellValueLess", "Strings,sCellValueGreaterOrEqual", "Strings,sCellValueLessOrEqual" };
    /// <summary>
    /// Range text conditions as string representation. Used to get localized strings.
    /// </summary>
    public static string[] TextConditionStr = new string[] { "Strings,sContains", "Strings,sNotContains", "Strings,sStartsWith", "Strings,sEndsWith" };
    /// <summary>
    /// Range text conditions as string representation for cell. Used to get localized strings.
    /// </summary>
    public static string[] TextConditionStrFmt = new string[] { "Strings,sCellTextContains", "Strings,sCellTextNotContains", "Strings,sCellTextStartsWith", "Strings,sCellTextEndsWith" };

    #endregion Public Fields

    #region Public Events

    /// <summary>
    /// Occures after any property of range is changed.
    /// </summary>
    public event EventHandler Changed;
    #endregion Public Events

    #region Public Methods

    /// <summary>
    /// Increases the update count. The <see cref="DoChange"/> method is supressed until EndUpdate is called.
    /// </summary>
    public void BeginUpdate()
    {
      updateCount++;
    }

    /// <summary>
    /// Decreases the update count. If update count is 0, call the <see cref="DoChange"/> method.
    /// </summary>
    public void EndUpdate()
    {
      updateCount--;
      if (updateCount == 0)
        DoChange();
    }

    /// <summary>
    /// Occures after any property of range is changed.
    /// </summary>
    protected void DoChange()
    {
      // Events raised inside a BeginUpdate/EndUpdate pair are dropped, not queued; EndUpdate
      // raises one Changed when the count goes back to 0.
      if (updateCount != 0)
        return;
      if (Changed != null)
      {
        EventArgs empty = new EventArgs();
        Changed(this, empty);
      }
    }

    /// <summary>
    /// Copies parameters of another range.
    /// </summary>
    /// <param name="source">Source range that you want to copy.</param>
    public void Assign(Range source)
    {
      // The seven fields are copied under one update so listeners get a single Changed. The
      // operator field op is not copied.
      BeginUpdate();

      compareObject = source.compareObject;
      valueCondition = source.valueCondition;
      textCondition = source.textCondition;
      lowRange = source.lowRange;
      highRange = source.highRange;
      text = source.text;
      ignoreCase = source.ignoreCase;

      EndUpdate();
    }

    /// <summary>
    /// Load the range from the given <see cref="XmlItem"/>.
    /// </summary>
    /// <param name="item">Filter that contains range info.</param>
    public void Load(XmlItem item)
    {
      // Load writes the fields directly, so no Changed event is raised.
      compareObject = item.GetProp("CompareObject").XmlToRangeCompareObject();
      lowRange = item.GetFloatProp("LowRange");
      highRange = item.GetFloatProp("HighRange");
      valueCondition = item.GetProp("ValueCondition").XmlToRangeValueCondition();
      textCondition = item.GetProp("TextCondition").XmlToRangeTextCondition();
      ignoreCase = item.GetBoolProp("IgnoreCase");
      text = item.GetProp("Text");
    }

    /// <summary>
    /// Saves the range to the given <see cref="XmlItem"/>.
    /// </summary>
    /// <param name="item">Filter that contains range info.</param>
    public void Save(XmlItem item)
    {
      item.SetProp("CompareObject", compareObject.RangeCompareObjectToXml());
      // The casts to double require both bounds to be set before saving.
      item.SetFloatProp("LowRange", (double)lowRange);
      item.SetFloatProp("HighRange", (double)highRange);
      item.SetProp("ValueCondition", valueCondition.RangeValueConditioToXml());
      item.SetProp("TextCondition", textCondition.RangeTextConditionToXml());
      item.SetBoolProp("IgnoreCase", ignoreCase);
      item.SetProp("Text", text);
    }

    /// <summary>
    /// Matches the range against the given <see cref="Variant"/> value.
    /// </summary>
    /// <param name="value">Value that should be used for filtration.</param>
    /// <returns>true, if given value is matched by range.</returns>
    public bool Match(Variant value)
    {
      switch (compareObject)
      {
        case RangeCompareObject.Value:
        case RangeCompareObject.Date:
          // Local copies let open bounds be replaced for this call only, so the stored bounds stay
          // null.
          Variant low = lowRange, high = highRange;
          if (compareObject == RangeCompareObject.Date)
          {
            // Date ranges compare whole days: bounds and value drop their time of day, so a bound
            // of noon still includes the whole day.
            if (!value.IsDateWOParsing)
              return false;
            if (low == null)
            {
#pragma warning disable // DateTime.MinValue always converted to Variant
              low = DateTime.MinValue;
#pragma warning restore
            }
            else
              low = low.ToDateTime().Date;
            if (high == null)
              high = DateTime.MaxValue;
            else
              high = high.ToDateTime().Date;
            value = value.ToDateTime().Date;
          }
          if (compareObject == RangeCompareObject.Value)
          {
            if (!value.IsNumeric)
              return false;
            // A null bound is open: negative or positive infinity matches every number on that
            // side.
            if (low == null)
              low = double.NegativeInfinity;
            if (high == null)
              high = double.PositiveInfinity;
          }
          switch (valueCondition)
          {
            case RangeValueCondition.Between:
              return (value >= low && value <= high);
            case RangeValueCondition.Beyond:
              return (value < low || value > high);
            case RangeValueCondition.Equal:
              // Single-bound conditions use only LowRange; HighRange matters only for Between and
              // Beyond.
              return (value == low);
            case RangeValueCondition.NotEqual:
              return (value != low);
            case RangeValueCondition.Greater:
              return (value > low);
            case RangeValueCondition.Less:
              return (value < low);
            case RangeValueCondition.GreaterOrEqual:
              return (value >= low);
            case RangeValueCondition.LessOrEqual:
              return (value <= low);
          }
          break;
        case RangeCompareObject.Text:
          // A null Text is stored back as empty, so Contains and StartsWith then match every
          // string.
          if (text == null)
            text = String.Empty;
          // Lowercasing both sides gives the case-insensitive match; the comparison itself stays
          // ordinal.
          string cmpStr1 = ignoreCase ? ((string)value).ToLower() : (string)value;
          string cmpStr2 = ignoreCase ? text.ToLower() : text;

          switch (textCondition)
          {
            case RangeTextCondition.Contains:
              return cmpStr1.Contains(cmpStr2);
            case RangeTextCondition.NotContains:
              return !cmpStr1.Contains(cmpStr2);
            case RangeTextCondition.StartsWith:
              return cmpStr1.StartsWith(cmpStr2);
            case RangeTextCondition.EndsWith:
              return cmpStr1.EndsWith(cmpStr2);
          }
          break;
        case RangeCompareObject.Null:
          return value == null;
        case RangeCompareObject.NotNull:
          return value != null;
      }
      return false;
    }

    /// <summary>
    /// Gets the text that describes this range.
    /// </summary>
    /// <returns>Just a string.</returns>
    public override string ToString()
    {
      switch (compareObject)
      {
        case RangeCompareObject.Value:
        case RangeCompareObject.Date:
          // The resource name is picked by the enum's ordinal, so ValueConditionStrFmt must keep
          // the same order as RangeValueCondition.
          return String.Format(Res.Get(ValueConditionStrFmt[Convert.ToInt32(valueCondition)]), lowRange, highRange);
        case RangeCompareObject.Text:
          // The same ordinal lookup applies here, so TextConditionStrFmt must follow the
          // RangeTextCondition order.
          return String.Format(Res.Get(TextConditionStrFmt[Convert.ToInt32(textCondition)]), text);
        case RangeCompareObject.Null:
          return Res.Get("Strings,sCellValueIsNull");
        case RangeCompareObject.NotNull:
          return Res.Get("Strings,sCellValueIsNotNull");
        default:
          return base.ToString();
      }
    }
    #endregion Public Methods

    #region Public Properties

    /// <summary>
    /// Defines the rule that is applied to Range.CompareObject property.
    /// </summary>
    public RangeCompareObject CompareObject
    {
      get { return compareObject; }
      set
      {
        if (compareObject != value)
        {
          compareObject = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Defines the low boundary of range. Value is numeric.
    /// </summary>
    public Variant LowRange
    {
      get { return lowRange; }
      set
      {
        if (lowRange != value)
        {
          lowRange = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Defines the high boundary of range. Value is numeric.
    /// </summary>
    public Variant HighRange
    {
      get { return highRange; }
      set
      {
        if (highRange != value)
        {
          highRange = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Defines the text that filter uses to compare the cell's text with.
    /// </summary>
    public string Text
    {
      get { return text; }
      set
      {
        if (text != value)
        {
          text = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Gets or sets the rule that is applied to LowRange and HighRange properties if CompareObject is equal to Value or Date.
    /// </summary>
    public RangeValueCondition ValueCondition
    {
      get { return valueCondition; }
      set
      {
        if (valueCondition != value)
        {
          valueCondition = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Gets or sets the rule that is applied to Text property if CompareObject is equal to Text.
    /// </summary>
    public RangeTextCondition TextCondition
    {
      get { return textCondition; }
      set
      {
        if (textCondition != value)
        {
          textCondition = value;
          DoChange();
        }
      }
    }

    /// <summary>
    /// Defines whether the character case must be ignored when text range given.
    /// </summary>
    public bool IgnoreCase
    {
      get { return ignoreCase; }
      set
      {
        if (ignoreCase != value)
        {
          ignoreCase = value;
          DoChange();
        }
      }
    }
    #endregion Public Properties
  }
}
