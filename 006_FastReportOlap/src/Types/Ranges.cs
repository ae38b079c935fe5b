using System;
using System.Collections;
using System.Collections.Generic;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Represents a collection of ranges. 
  /// </summary>
  /// <remarks>
  /// See the Description for more detail.
  /// </remarks>
  public class Ranges : CollectionBase
  {
    #region Public Fields

    /// <summary>
    /// Defines the <see cref="Range.CompareObject"/> property of newly added range object.
    /// </summary>
    public RangeCompareObject DefaultCompareObject;

    #endregion Public Fields

    #region Public Events

    /// <summary>
    /// Occures when any collection item is changed.
    /// </summary>
    public event EventHandler Changed;
    #endregion Public Events

    #region Builders

    /// <summary>
    /// Adds new range to collection.
    /// </summary>
    /// <returns>Created range.</returns>
    /// <remarks>
    /// The method also sets the <see cref="Range.CompareObject"/> property to <see cref="DefaultCompareObject"/> value.
    /// </remarks>
    public Range Add()
    {
      // CompareObject is set before the handler is attached, so this first change raises no event
      // for the collection.
      Range range = new Range();
      range.CompareObject = DefaultCompareObject;
      range.Changed += ItemChanged;
      List.Add(range);
      return range;
    }
    #endregion Builders

    #region Public Methods

    /// <summary>
    /// Deletes the given range from collection.
    /// </summary>
    /// <param name="index">Index of range that should be deleted.</param>
    public void Delete(int index)
    {
      // The removed range's Changed handler is detached.
      this[index].Changed -= ItemChanged;
      List.RemoveAt(index);
    }

    private void ItemChanged(object sender, EventArgs e)
    {
      DoChanged();
    }
    
    /// <summary>
    /// Gets the text that describes this collection of ranges.
    /// </summary>
    /// <returns>Just a string.</returns>
    public override string ToString()
    {
      string s = "";
      foreach (Range range in List)
        s += range.ToString();
      return s;
    }
    #endregion Public Methods

    #region Private Methods

    private void DoChanged()
    {
      if (Changed != null)
      {
        EventArgs empty = new EventArgs();
        Changed(this, empty);
      }
    }

    /// <summary>
    /// Gets the binary operator for the given index.
    /// </summary>
    /// <param name="index">Range index.</param>
    /// <returns>Binary operator.</returns>
    public RangeBinaryOperator GetOperator(int index)
    {
      return ((Range)List[index]).op;
    }

    /// <summary>
    /// Sets  the binary operator for the given index.
    /// </summary>
    /// <param name="index">Range index.</param>
    /// <param name="op">Binary operator.</param>
    public void SetOperator(int index, RangeBinaryOperator op)
    {
      if (this[index].op != op)
      {
        this[index].op = op;
        DoChanged();
      }
    }

    /// <summary>
    /// Matches the ranges against the given <see cref="Variant"/> value.
    /// </summary>
    /// <param name="value">Value that should be used for filtration.</param>
    /// <returns>true, if given value is matched by all ranges by rules of expression.</returns>
    public bool Match(Variant value)
    {
      bool result = true;

      if (List.Count == 0)
        return result;

      result = ((Range)List[0]).Match(value);
      for (int i = 1; i < List.Count; i++)
      {
        // The operator is stored on the left range: range i-1's op joins result and range i. The
        // last range's op is never read.
        switch (GetOperator(i - 1))
        {
          case RangeBinaryOperator.And:
            // Operators are applied strictly left to right with no precedence. Example: A Or B And
            // C is evaluated as (A Or B) And C.
            result &= this[i].Match(value);
            break;
          case RangeBinaryOperator.Or:
            result |= this[i].Match(value);
            break;
        }
      }
      return result;
    }
    #endregion Private Methods

    #region Properties

    /// <summary>
    /// Gets the range with given index.
    /// </summary>
    /// <param name="index">Index of range to retrieve.</param>
    /// <returns><see cref="Range"/> object.</returns>
    public Range this[int index]
    {
      get
      {
        return (Range)List[index];
      }
    }
    #endregion Properties

    #region Protected Methods

    /// <inheritdoc/>
    protected override void OnValidate(object value)
    {
      // The exact type is required, so subclasses of Range are rejected too.
      if (value.GetType() != typeof(Range))
        throw new ArgumentException("Value must be of type Range.", "value");
    }

    /// <inheritdoc/>
    protected override void OnInsertComplete(int index, object value)
    {
      DoChanged();
    }

    /// <inheritdoc/>
    protected override void OnRemoveComplete(int index, object value)
    {
      DoChanged();
    }
    #endregion Protected Methods
  }
}
