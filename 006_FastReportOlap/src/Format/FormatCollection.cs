using System;
using System.Collections.Generic;
using System.Collections;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Represents the list of the cube formats.
  /// </summary>
  public class FormatCollection : CollectionBase
  {
    #region Public Properties
    /// <summary>
    /// Gets or sets the format at the specified index.
    /// </summary>
    /// <param name="index">Zero-based index.</param>
    /// <returns>The format at the specified index.</returns>
    public FormatBase this[int index]
    {
      // The "as" cast gives null for an element that is not a FormatBase.
      get { return List[index] as FormatBase; }
      set { List[index] = value; }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Copies the elements of the specified array to the end of the FormatCollection.
    /// </summary>
    /// <param name="range">An Array if FormatBase objects to be added to the end of the FormatCollection.</param>
    public void AddRange(FormatBase[] range)
    {
      // A null array throws when enumerated. Null elements are skipped by Add.
      foreach (FormatBase row in range)
        Add(row);
    }

    /// <summary>
    /// Adds an object to the end of the FormatCollection.
    /// </summary>
    /// <param name="value">The FormatBase to be added to the end of the FormatCollection.</param>
    /// <returns>The FormatCollection index at which the value has been added.</returns>
    public int Add(FormatBase value)
    {
      // Null is not stored. The -1 tells the caller that nothing was added.
      if (value == null)
        return -1;

      return List.Add(value);
    }

    /// <summary>
    /// Inserts an element into the FormatCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which value should be inserted.</param>
    /// <param name="value">The FormatBase to insert.</param>
    public void Insert(int index, FormatBase value)
    {
      if (value != null)
        List.Insert(index, value);
    }

    /// <summary>
    /// Removes the first occurrence of a specific object from the FormatCollection. 
    /// </summary>
    /// <param name="value">The FormatBase to remove from the FormatCollection.</param>
    public void Remove(FormatBase value)
    {
      // The underlying list matches with Equals, which compares format settings. The first equal
      // format is removed, which need not be the same instance.
      if (Contains(value))
        List.Remove(value);
    }

    /// <summary>
    /// Returns the zero-based index of the specified FormatBase in the FormatCollection.
    /// </summary>
    /// <param name="value">The FormatBase to locate in the FormatCollection.</param>
    /// <returns>The zero-based index of value in the FormatCollection, if found; otherwise, -1.</returns>
    public int IndexOf(FormatBase value)
    {
      return List.IndexOf(value);
    }

    /// <summary>
    /// Determines whether a specified FormatBase is in the FormatCollection. 
    /// </summary>
    /// <param name="value">The FormatBase to locate in the FormatCollection.</param>
    /// <returns>true if value is found in the FormatCollection; otherwise, false.</returns>
    public bool Contains(FormatBase value)
    {
      return List.Contains(value);
    }

    /// <summary>
    /// Assigns this value from another FormatCollection.
    /// </summary>
    /// <param name="collection">Source collection.</param>
    public void Assign(FormatCollection collection)
    {
      // Clones each element so the two collections share no format objects. Because Clear runs
      // first, passing this same collection leaves it empty.
      Clear();
      foreach (FormatBase format in collection)
        Add(format.Clone());
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns>true if obj is a FormatCollection that contains the same data as this instance; otherwise, false.</returns>
    public override bool Equals(object obj)
    {
      FormatCollection c = obj as FormatCollection;
      // Equal only with the same count and pairwise-equal formats in the same order.
      if (c == null || Count != c.Count)
        return false;
      else
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (!this[i].Equals(c[i]))
            return false;
        }

        return true;
      }
    }

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    /// <returns>A hash code that should be used when referencing an object in hash table, dictionary or set collections.</returns>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    #endregion
  }
}
