using System.ComponentModel;
using System.ComponentModel.Design;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// A class that associates a dimension element ID with a data source field.
  /// </summary>
  public class IdDataField : BaseDataField
  {
    #region Constructor
    /// <summary>
    /// Creates a new instance of the specified owner <see cref="IdDataField"/>
    /// </summary>
    /// <param name="owner">Parent class.</param>
    public IdDataField(BaseField owner) : base(owner)
    {
    }
    #endregion // Constructor
    #region Public Properties
    /// <summary>
    /// Name of the data field in the data source.
    /// </summary>
    [DefaultValue(null)]
    [Category("Data")]
    [Browsable(true)]
    [Editor(typeof(TypeEditors.FieldEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string DataFieldName
    {
      get { return dataFieldName; }
      set
      {
        // Works like DataField.DataFieldName. Assigning the same value does nothing, and otherwise
        // the cube name is renamed and the field rebinds. The data set comes from the owning
        // SplitField's own DataSet.
        if (dataFieldName != value)
        {
          cubeFieldName = value;
          dataFieldName = value;
          // The caption is cleared only when the new column binds.
          if (Init()) cubeFieldCaption = null;
          NotifyPropertyChanged("DataFieldName");
        }
      }
    }

    #endregion // Public Properties
  }
}
