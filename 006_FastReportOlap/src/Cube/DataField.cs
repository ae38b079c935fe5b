using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Object binds the cube data field to the data source field.
  /// </summary>
  /// 

  public class DataField : BaseDataField
  {
    #region Private Fields
    /// <summary>
    /// Value of the <see cref="LoadAllValues"/> property.
    /// </summary>
    internal bool loadAllValues;
    #endregion // Private Fields

    #region Constructor
    /// <summary>
    /// Creates a new instance of the specified owner <see cref="DataField"/>
    /// </summary>
    /// <param name="owner">Parent class.</param>
    public DataField(BaseField owner) : base(owner)
    {
    }
    #endregion // Constructor

    #region Public Properties


    /// <summary>
    /// The name of the dimension or attribute.
    /// </summary>
    [DefaultValue(null)]
    [Category("Cube")]
    [Browsable(true)]
    public string CubeFieldName
    {
      get { return cubeFieldName; }
      set
      {
        cubeFieldName = value;
        NotifyPropertyChanged("CubeFieldName");
      }
    }

    /// <summary>
    /// The type of field.
    /// </summary>
    [DefaultValue(DataType.None)]
    [Category("Convert")]
    [Browsable(true)]
    public DataType CubeFieldType
    {
      get { return cubeFieldType; }
      set
      {
        // Assignments are ignored while Convert is false, because Init then keeps the cube type
        // equal to the source type.
        if (convert) 
        {
          cubeFieldType = value;
          NotifyPropertyChanged("CubeFieldType");
        }
      }
    }
    /// <summary>
    /// The caption of the field.
    /// </summary>
    [DefaultValue(null)]
    [Category("Cube")]
    [Browsable(true)]
    public string CubeFieldCaption
    {
      get 
      {
        // A null caption falls back to the name, so a caption equal to the name is stored as null
        // and follows later renames. For example, setting caption "Price" on field "Price" stores
        // null, and after a rename to "Cost" the caption reads "Cost".
        return cubeFieldCaption == null ? cubeFieldName : cubeFieldCaption;
      }
      set
      {
        cubeFieldCaption = value == cubeFieldName ? null : value;
        NotifyPropertyChanged("CubeFieldCaption");
      }
    }
    /// <summary>
    /// Substitution of empty NULL string.
    /// </summary>
    [DefaultValue("")]
    [Category("Behavior")]
    [Browsable(true)]
    public string NullStr
    {
      get  {return nullStr;}
      set
      {
        nullStr = value;
        NotifyPropertyChanged("NullStr");
      }
    }
    /// <summary>
    /// Case sensitivity.
    /// </summary>
    [DefaultValue(CaseSensitivity.Default)]
    [Category("Behavior")]
    [Browsable(true)]
    public CaseSensitivity CaseSensitive
    {
      get  {return caseSensitive;}
      set
      {
        caseSensitive = value;
        // Listeners receive the name "CaseSensitivity", not the property name.
        NotifyPropertyChanged("CaseSensitivity");
      }
    }
    /// <summary>
    /// Type of data field.
    /// </summary>
    [Category("Convert")]
    [Browsable(true)]
    public DataType DataFieldType
    {
      // Set by Init. It reads None until the field is bound.
      get { return dataFieldType; }
    }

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
        // Assigning the current value does nothing: no rebind and no event.
        if (dataFieldName != value)
        {
          // Changing the source column also renames the cube field to the same name.
          cubeFieldName = value;
          dataFieldName = value;
          // The caption is cleared only when the new column binds, so it then reads as the new
          // name. If binding fails, the old caption stays.
          if (Init()) cubeFieldCaption = null;
          NotifyPropertyChanged("DataFieldName");
        }
      }
    }
    /// <summary>
    /// Flag indicating whether to perform the data conversion.
    /// </summary>
    [DefaultValue(false)]
    [Category("Convert")]
    [Browsable(true)]
    public bool Convert
    {
      get { return convert; }
      set
      {
        convert = value;
        // Turning conversion off rebinds, so CubeFieldType reverts to the source type. Turning it
        // on keeps the current type until it is set.
        if (!convert) Init();
        NotifyPropertyChanged("Convert");
      }
    }
    /// <summary>
    /// Flag indicating whether to perform calculation summary data after measure calculation.
    /// </summary>
    [DefaultValue(false)]
    [Category("Data")]
    [Browsable(true)]
    public bool CalculateAfterAll
    {
      get { return calculateAfterAll; }
      set
      {
        calculateAfterAll = value;
        NotifyPropertyChanged("CalculateAfterAll");
      }
    }
    /// <summary>
    /// Flag indicating whether to load all unique values preliminary.
    /// </summary>
    [DefaultValue(false)]
    [Category("Behavior")]
    [Browsable(true)]
    public bool LoadAllValues
    {
      get { return loadAllValues; }
      set
      {
        loadAllValues = value;
        NotifyPropertyChanged("LoadAllValues");
      }
    }
    #endregion // Public Properties
  }
}
