using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Resources;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Represents a base field for the cube.
  /// </summary>
  [ToolboxItem(false)]
  [DesignTimeVisible(false)]
  public class BaseField : System.ComponentModel.Component, IBaseDataSetOwner, INotifyPropertyChanged
  {
    /// <summary>
    /// Set through Owner by the containing BaseFields list. When the owner is an IBaseDataSetOwner,
    /// it supplies DataSet.
    /// </summary>
    private object owner;
    protected IBaseDataSet dataSet;
    private FastReport.Olap.Types.AttributeType fieldType = FastReport.Olap.Types.AttributeType.Custom;
    private bool customCaption;
    private string captionSource;
    private string orderSource;
    private bool visible = true;
    internal DataField dataField;
    private SplitProperty splitProperty;
    /// <summary>
    /// Raised again as "DataField" so a containing BaseFields reports this field as changed.
    /// </summary>
    private void DataFieldChanged(object sender, PropertyChangedEventArgs e)
    {
        NotifyPropertyChanged("DataField");
    }

    private void SplitPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        NotifyPropertyChanged("SplitProperty");
    }
    #region Protected Methods

    /// <summary>
    /// Disposes the object.
    /// </summary>
    /// <param name="disposing">Disposing parameter.</param>
    protected override void Dispose(bool disposing)
    {
      // Handlers are removed before the children are disposed, so neither child keeps a reference
      // back to this field. The children must not be used afterwards.
      if (disposing)
      {
          splitProperty.PropertyChanged -= SplitPropertyChanged;
          splitProperty.Dispose();
          dataField.PropertyChanged -= DataFieldChanged;
          dataField.Dispose();
          dataSet = null;
      }
      base.Dispose(disposing);
    }

    protected void NotifyPropertyChanged(String propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    #endregion // Protected Methods

    #region Constructor
    /// <summary>
    /// Creates a new BaseField.
    /// </summary>
    public BaseField()
    {
      // Both children take this field as owner, and DataField gets its data set through this
      // field's DataSet.
      this.splitProperty = new SplitProperty(this);
      splitProperty.PropertyChanged += SplitPropertyChanged;

      this.dataField = new DataField(this);
      dataField.PropertyChanged += DataFieldChanged;
    }
    #endregion // Constructor

    #region Public Methods

    /// <summary>
    /// Tests the correctness of data in the <see cref="SplitProperty"/>. 
    /// Tests a linked list of data.
    /// </summary>
    /// <param name="msg">Collects error messages.</param>
    /// <param name="dataList">Returns a linked list of data.</param>
    /// <returns>True if no errors were found, otherwise returns false.</returns>
    /// <remarks>This method can be used to search for all data sources in a cube, and then open all data sources.</remarks>
    public bool TestData(StringBuilder msg, List<IBaseDataSet> dataList)
    {
      // Only Reference attributes are checked. Each attribute's data set is added before its own
      // attributes are tested, so dataList ends up in parent-first order. Errors are collected
      // with &= rather than stopping at the first one.
      bool result = true;

      for (int i = 0; i < this.SplitProperty.Attributes.Count; i++)
      {
        if (this.SplitProperty.Attributes[i].FieldType == AttributeType.Reference)
        {
          if (this.SplitProperty.Attributes[i].dataSet == null)
          {
            // The message names this field's CubeFieldName, not the attribute's.
            msg.Append("Reference DataSet for field ").Append(this.DataField.CubeFieldName).Append(" is not assigned;");
            result = false;
          }
          else
          {
            if (dataList != null) dataList.Add(this.SplitProperty.Attributes[i].dataSet);
            result &= this.SplitProperty.Attributes[i].TestData(msg, dataList);
          }
        }
      }
      return result;
    }
    /// <summary>
    /// Always clears initialized first, so the field must be initialized again after any check.
    /// Only Reference fields are validated. Other fields, or a call with skipFieldsWithErrors,
    /// return true and leave testOk unchanged.
    /// </summary>
    public bool Check(StringBuilder msg, bool skipFieldsWithErrors, string prefix = "")
    {
      dataField.initialized = false;

      bool result = true;
      if (FieldType != AttributeType.Reference) return result;
      if (skipFieldsWithErrors) return result;

      // A prefix of "Sales" becomes "Sales ", and an empty prefix stays empty.
      prefix += (prefix != "" ? " " : "");

      // Only an empty string is reported here. A null name passes this test but then fails
      // FieldExists.
      if (dataField.DataFieldName == "")
      {
        msg.Append(prefix).AppendLine("DataFieldName is empty;");
        result = false;
      }
      if (dataField.CubeFieldName == "")
      {
        msg.Append(prefix).AppendLine("CubeFieldName is empty;");
        result = false;
      }
      if (!dataField.FieldExists())
      {
        msg.Append(prefix).Append("Field ").Append(dataField.DataFieldName).Append(" not exists in ").Append(prefix).Append("IDbCommand").AppendLine(";");
        result = false;
      }
      // DataSource.InitFields reads this to decide whether to initialize a Reference field.
      dataField.testOk = result;

      return result;
    }


    #endregion //Public Methods

    #region Public Properties

    /// <summary>
    /// Gets the name of the field used when splitting.
    /// </summary>
    [Browsable(false)]
    public string FieldName
    {
      get
      {
        // Reference fields are named by source column and all others by cube name. GetByName and
        // GetAttributeFieldNames rely on this.
        if (fieldType == AttributeType.Reference) return dataField.DataFieldName;
        else return dataField.CubeFieldName;
      }
    }
    [DefaultValue(false)]
    [Category("General")]
    public bool CustomCaption
    {
      get { return customCaption; }
      set
      { customCaption = value;
        NotifyPropertyChanged("CustomCaption");
      }
    }
    [DefaultValue(null)]
    [Category("General")]
    [Editor(typeof(TypeEditors.AttributeFieldEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string CaptionSource
    {
      get { return captionSource; }
      set
      {
        captionSource = value;
        NotifyPropertyChanged("CaptionSource");
      }
    }
    [DefaultValue(null)]
    [Category("General")]
    [Editor(typeof(TypeEditors.AttributeFieldEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string OrderSource
    {
      get { return orderSource; }
      set
      {
        orderSource = value;
        NotifyPropertyChanged("OrderSource");
      }
    }


    /// <summary>
    /// Gets a split properties.
    /// </summary>
    [Browsable(true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Category("General")]
    [NotifyParentProperty(true)]
    public SplitProperty SplitProperty
    {
      get { return splitProperty; }
    }

    /// <summary>
    /// Gets a data field for this field.
    /// </summary>
    [Browsable(true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Category("General")]
    public DataField DataField
    {
      get { return dataField; }
    }
    /// <summary>
    /// Gets or sets the source of the data.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual IBaseDataSet DataSet
    {
      get 
      {
          // When the field sits in a list, the list's data set wins. The locally stored one is
          // used only while the field has no such owner.
          if (this.owner is IBaseDataSetOwner)
          {
              return (this.owner as IBaseDataSetOwner).DataSet;
          }
          else
          {
              return dataSet;
          }
      }
      set
      {
        // Takes effect only while the field has no owner, and is ignored once the field is in a
        // list. SplitField overrides this.
        if (this.owner == null)
        {
          dataSet = value; 
          NotifyPropertyChanged("DataSet");
        }
      }
    }


    /// <summary>
    /// Gets or sets a type of the field.
    /// </summary>
    [DefaultValue(AttributeType.Custom)]
    [Category("General")]
    public AttributeType FieldType
    {
      get { return fieldType; }
      set 
      { 
        fieldType = value;
        NotifyPropertyChanged("FieldType");
      }
    }

    /// <summary>
    /// Indicates whether the field is displayed or hidden.
    /// </summary>
    [DefaultValue(true)]
    [Category("General")]
    public bool Visible
    {
        get { return visible; }
        // Raises no PropertyChanged event.
        set { visible = value; }
    }

    /// <summary>
    /// Binds the data field and then every split attribute. A failed bind is not reported and
    /// leaves that field unbound.
    /// </summary>
    internal virtual void Init()
    {
      dataField.Init();
      splitProperty.Attributes.InitFields();
    }
    /// <summary>
    /// Generates and returns a string representation of the field.
    /// </summary>
    /// <returns></returns>
    public string GetDisplayText()
    {
      // For example, a Reference field on column "CustId" gives "CustId (Reference)".
      string result = FieldName;
      switch (FieldType)
      {
        case AttributeType.Custom:
          return result + " (Custom)";
        case AttributeType.Reference:
          return result + " (Reference)";
        case AttributeType.DateTime:
          return result + " (DateTime)";
        default:
          return result + " (None)";
      }
    }
    #endregion // Public Properties
    #region IDataSourceOwner Members
    /// <summary>
    /// Gets or sets the field value of the owner <see cref="BaseFields&lt;T&gt;"/>.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object Owner
    {
      get { return owner; }
      set 
      {
          // The owner supplies the data source, so initialization follows the assignment.
          this.owner = value;
          Init();
          NotifyPropertyChanged("Owner");
      }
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
