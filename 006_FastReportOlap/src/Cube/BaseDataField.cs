using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Represents a base field for the cube.
  /// </summary>
  /// 

  public class BaseDataField : IDisposable, IBaseDataSetOwner, INotifyPropertyChanged
  {
    #region Protected Properties
    /// <summary>
    /// Parent <see cref="BaseField"/>.
    /// </summary>
    private BaseField owner;
    /// <summary>
    /// Value of the <see cref="CubeFieldName"/> property.
    /// </summary>
    protected string cubeFieldName;
    /// <summary>
    /// Value of the <see cref="CubeFieldType"/> property.
    /// </summary>
    protected DataType cubeFieldType;
    /// <summary>
    /// Value of the <see cref="CubeFieldCaption"/> property.
    /// </summary>
    protected string cubeFieldCaption;
    /// <summary>
    /// Value of the <see cref="NullStr"/> property.
    /// </summary>
    protected string nullStr = "";
    /// <summary>
    /// Value of the <see cref="CaseSensitive"/> property.
    /// </summary>
    protected CaseSensitivity caseSensitive;
    /// <summary>
    /// Value of the <see cref="Convert"/> property.
    /// </summary>
    protected bool convert;
    /// <summary>
    /// The index of the data field when initialized.
    /// </summary>
    protected int dataFieldIndex;
    /// <summary>
    /// The type of data field when initialized.
    /// </summary>
    internal DataType dataFieldType;
    /// <summary>
    /// Value of the <see cref="DataFieldName"/> property.
    /// </summary>
    protected string dataFieldName;
    /// <summary>
    /// Value of the <see cref="CalculateAfterAll"/> property.
    /// </summary>
    protected bool calculateAfterAll;
    #endregion // Protected Properties

    /// <summary>
    /// Flag indicating whether the field is initialized.
    /// </summary>
    internal bool initialized;

    /// <summary>
    /// Holds the result of the last BaseField.Check. DataSource.InitFields initializes a Reference
    /// field only when this is true, unless it is called with loaded set. DataSource.Check clears
    /// it on any failure.
    /// </summary>
    internal bool testOk;
    #region Private Methods
    /// <summary>
    /// Function to be called whenever a property value changes.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    protected void NotifyPropertyChanged(String propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion // Private Methods

    #region Constructor
    /// <summary>
    /// Creates a new instance of the specified owner <see cref="BaseDataField"/>
    /// </summary>
    /// <param name="owner">Parent class.</param>
    public BaseDataField(BaseField owner)
    {
      this.owner = owner;
    }
    #endregion // Constructor
    #region Public Methods
    /// <summary>
    /// Copies the cube, null, case and conversion settings and the source column name. The index,
    /// source type, initialized, testOk and calculateAfterAll are left as they are, so Init must
    /// run before the copy is bound.
    /// </summary>
    public void Assign(BaseDataField source)
    {
        this.cubeFieldName = source.cubeFieldName;
        this.cubeFieldCaption = source.cubeFieldCaption;
        this.cubeFieldType = source.cubeFieldType;
        this.nullStr = source.nullStr;
        this.caseSensitive = source.caseSensitive;
        this.convert = source.convert;

        this.dataFieldName = source.dataFieldName;
        // An empty property name tells listeners that all properties may have changed.
        NotifyPropertyChanged("");
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Index of the associated field in a data source. This value is set when initializing.
    /// </summary>
    [Browsable(false)]
    public int DataFieldIndex
    {
        get { return dataFieldIndex; }
    }
    /// <summary>
    /// Flag indicating whether the <see cref="DataFieldIndex"/> value is available.
    /// </summary>
    [Browsable(false)]
    public bool Initialized
    {
      get { return initialized; }
    }
    /// <summary>
    /// Source of data <see cref="IBaseDataSet"/>.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IBaseDataSet DataSet
    {
      // The data set always comes from the owning BaseField, and assignments are ignored. After
      // Dispose the owner is null, so FieldExists and Init must not be called.
      get { return owner.DataSet; }
      set { }
    }
    /// <summary>
    /// Flag indicating whether the associated <see cref="DataFieldName"/> field exists.
    /// </summary>
    /// <returns></returns>
    public bool FieldExists()
    {
      // A null or empty name, or a missing data set, gives false without asking the data set.
      bool result = dataFieldName != null && dataFieldName != "" && DataSet != null;
      if (result)
      {
        try
        {
          // Unknown names are reported as -1, and any exception from GetOrdinal also counts as
          // "not found".
          result = DataSet.GetOrdinal(dataFieldName) >= 0;
        }
        catch (Exception)
        {
          result = false;
        }
      }
      return result;
    }
    /// <summary>
    /// Initializes a data field - sets index and type for binding to a data source.
    /// </summary>
    /// <returns>True if the initialization was successful, otherwise - false.</returns>
    public bool Init()
    {
      // Returns early without changing the stored index, type or initialized flag.
      if ( dataFieldName == null || dataFieldName == "" || DataSet == null ) return false;

      DataFieldProperties dbfProps = DataSet.GetFieldPropeties(dataFieldName);

      // A negative index from GetFieldPropeties means the column is not in the data set.
      bool result = dbfProps.Index >= 0;

      if (result)
      {
        this.dataFieldIndex = dbfProps.Index;
        dataFieldType = dbfProps.FieldType;
        // Without conversion the cube type follows the source type. With Convert on, the type the
        // user chose is kept.
        if (convert == false) cubeFieldType = dataFieldType; 
      }
      else
      {
        // An index of -1 with type None marks the field as unbound.
        dataFieldIndex = -1;
        dataFieldType = DataType.None;
      }
      initialized = result; 
      return result;
    }

    #endregion // Public Properties

    #region IDisposable Members
    /// <summary>
    /// Dispose of the object by setting the owner value to null.
    /// </summary>
    public virtual void Dispose()
    {
      owner = null;
    }
    #endregion

    #region INotifyPropertyChanged Members
    /// <summary>
    /// Declaration of NotifyPropertyChanged event
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    #endregion
  }
}
