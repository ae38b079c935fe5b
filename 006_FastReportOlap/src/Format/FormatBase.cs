using System;
using System.ComponentModel;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Serves as a base for creating the cube cell format classes.
  /// </summary>
  [ToolboxItem(false)]
  public abstract class FormatBase : Component
  {
    #region Public Properties
    /// <summary>
    /// Gets the format name.
    /// </summary>
    [Browsable(false)]
    public string Name
    {
      get
      {
        // CurrencyFormat gives "Currency". Replace removes every "Format" in the type name, not
        // just the suffix.
        return GetType().Name.Replace("Format", "");
      }
    }
    #endregion // Public Properties
    
    #region Public Methods
    /// <summary>
    /// When implemented in a derived class, creates a clone of the existing format.
    /// </summary>
    /// <returns>A clone of the existing format.</returns>
    public abstract FormatBase Clone();

    /// <summary>
    /// When implemented in a derived class, formats a specified value.
    /// </summary>
    /// <param name="value">The value to format.</param>
    /// <returns>Formatted value.</returns>
    public abstract string FormatValue(object value);

    /// <summary>
    /// Preview text for a format editor. Formats that have no preview return an empty string.
    /// </summary>
    internal abstract string GetSampleValue();

    /// <summary>
    /// When implemented in a derived class, saves the object to an xml item. 
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public abstract void Save(XmlItem item);

    /// <summary>
    /// When implemented in a derived class, restores the object from an xml file.
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public abstract void Load(XmlItem item);
    #endregion // Public Methods
    
    #region Constructors
    /// <summary>
    /// Creates a new instance of the FormatBase class.
    /// </summary>
    protected FormatBase()
    { 
    }
    #endregion // Constructors
  }
}
