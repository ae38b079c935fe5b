using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Represents a split property of the BaseField object.
  /// </summary>
  public class SplitProperty : IDisposable, INotifyPropertyChanged
  {
    #region Private Fields

    /// <summary>
    /// Kept for the owning field; none of the code in this class reads it.
    /// </summary>
    private BaseField owner;
    private BaseFields<SplitField> attributes;
    private DateTimePart splitPaths;
    #endregion // Private Fields

    #region Private Methods
    private void NotifyPropertyChanged(String propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion // Private Methods

    #region Constructor
    /// <summary>
    /// Creates a new SplitProperty with specified owner.
    /// </summary>
    /// <param name="owner">The owner.</param>
    public SplitProperty(BaseField owner)
    {
      this.owner = owner;
      // The list is owned by this SplitProperty. Its DataSet getter therefore uses the list's own
      // stored data set, because this class does not supply one.
      attributes = new BaseFields<SplitField>(this);
      // Any add, remove or item change in Attributes is raised again as "Attributes", and
      // BaseField passes that on as "SplitProperty".
      attributes.ListChanged += Attributes_Changed;    
    }
    #endregion // Constructor

    #region Event Handlers
    void Attributes_Changed(object sender, ListChangedEventArgs e)
    {
        NotifyPropertyChanged("Attributes");
    }

    #endregion // Event Handlers
    #region Public Methods

    /// <summary>
    /// Dispose this SplitProperty
    /// </summary>
    public void Dispose()
    {
        // The handler is removed before the list is dropped, so the list holds no reference back
        // to this object. Attributes returns null afterwards, so GetAttributeFieldNames must not
        // be called after disposal.
        attributes.ListChanged -= Attributes_Changed;
        attributes = null;
    }

    #endregion // Public Methods

    /// <summary>
    /// The list of IDs to split by.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(DateTimePart.Empty)]
    [NotifyParentProperty(true)]
    [Editor(typeof(Olap.TypeEditors.FlagsEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public DateTimePart SplitPaths
    {
      get
      {
        return splitPaths;
      }
      set
      {
        // There is no equality check, so every assignment raises the event, even with the same
        // value.
        splitPaths = value;
        NotifyPropertyChanged("SplitPaths");
      }
    }

    /// <summary>
    /// A collection of IDs to split by.
    /// </summary>
    [Browsable(true)]
    [Category("Data")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [Editor(typeof(Olap.TypeEditors.FieldsEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public BaseFields<SplitField> Attributes
    {
      get { return attributes;}
    }
    /// <summary>
    /// Declaration of NotifyPropertyChanged event
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    #region Public Methods

    /// <summary>
    /// Gets a collection of dimension names that are used for splitting.
    /// </summary>
    /// <returns>A string array.</returns>
    public string[] GetAttributeFieldNames()
    {
      // Gives one name per attribute, in list order, and an empty array when there are no
      // attributes. Reference attributes give their DataFieldName and all others their
      // CubeFieldName.
      string[] result = new string[attributes.Count];
      for (int i = 0; i < attributes.Count; i++)
      {
        result[i] = attributes[i].FieldName;
      }
      return result;
    }

    #endregion // Public Methods
  }
}
