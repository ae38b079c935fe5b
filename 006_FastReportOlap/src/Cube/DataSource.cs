using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Text;
using System.Data;
using FastReport.Olap.Types;


namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Represents a data source with a list of data fields.
  /// </summary>
  public class DataSource : Component, IBaseDataSetOwner, INotifyPropertyChanged
  {
    #region Private Methods
    /// <summary>
    /// Function to be called whenever a property value changes.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    private void NotifyPropertyChanged(String propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    private void FieldsChanged(object sender, ListChangedEventArgs e)
    {
        NotifyPropertyChanged("Fields");
    }
    #endregion // Private Methods

    #region Constructors

    /// <summary>
    /// Creates a new DataSource.
    /// </summary>
    public DataSource()
    {
      // This DataSource owns the list, so every DataSourceField gets its data set from DataSet
      // here.
      this.fields = new BaseFields<DataSourceField>(this);
      // List changes are raised again as "Fields".
      this.fields.ListChanged += FieldsChanged;
    }
    #endregion // Constructors
    #region Private Fields
    /// <summary>
    /// Value of the <see cref="DataSet"/> property.
    /// </summary>
    private IBaseDataSet dataSet;
    /// <summary>
    /// Value of the <see cref="Fields"/> property.
    /// </summary>
    private BaseFields<DataSourceField> fields;
    /// <summary>
    /// Data sources opened by <see cref="Open"/>.
    /// </summary>
    private List<IBaseDataSet> dataList;
    #endregion // Private Fields

    #region Private methods


    
    /// <summary>
    /// Проверяет корректность установок источников данных.
    /// </summary>
    /// <param name="msg">Сложатся найденные ошибки.</param>
    /// <param name="dataList">Возвращает список источников данных.</param>
    /// <returns>True, если все установки корректны и False, если были найдены ошибки.</returns>
    private bool TestData(StringBuilder msg, List<IBaseDataSet> dataList)
    {
      // Without a main data set the fields are not examined. Otherwise every field is tested and
      // errors are collected instead of stopping at the first.
      bool result = true;
      if (dataSet == null)
      {
        msg.AppendLine("Main DataSet is not assigned;");
        result = false;
      }
      else
      {
        // The main data set goes first, so Open opens it before any referenced set, and Close
        // closes it last.
        if (dataList != null) dataList.Add(dataSet);
        for (int i = 0; i < fields.Count; i++)
        {
          result &= fields[i].TestData(msg, dataList);
        }
      }
      return result;
    }

    #endregion // Private methods
    #region Public Methods

    /// <summary>
    /// Does nothing when there is no data set or AssignedSource is false. Reference fields are
    /// initialized only if they passed Check (testOk) or loaded is true. All other fields are
    /// always initialized.
    /// </summary>
    public void InitFields(bool loaded =false)
    {
        if (dataSet != null)
        {
            if (dataSet.AssignedSource())
            {
                for (int i = 0; i < fields.Count; i++)
                {
                    if (fields[i].FieldType == AttributeType.Reference)
                    {
                        if (loaded || fields[i].DataField.testOk)
                        {
                            fields[i].Init();
                        }
                    }
                    else
                    {
                        fields[i].Init();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Opens all datasources.
    /// </summary>
    /// <returns>True if <see cref="DataSource"/> is created, otherwise False.</returns>
    public bool Open()
    {
      try
      {
        // Reopening first closes the data sets from the previous Open.
        if (dataList != null) Close();
        dataList = new List<IBaseDataSet>();
        StringBuilder msg = new StringBuilder();
        bool result = TestData(msg, dataList);
        if (result)
        {
          // Data sets that are already active are left as they are. They stay in dataList, so
          // Close closes them too.
          for (int i = 0; i < dataList.Count; i++ )
            if (!dataList[i].GetActive())
            {
                result &= dataList[i].Open();
                // Stops at the first failed Open. Sets opened before it stay open and remain in
                // dataList, so Close still closes them.
                if (!result) break;
            }
        }

        return result;
      }
      catch
      {
        // Any exception gives false, and dataList keeps whatever was opened before it.
        return false;
      }
    }
    /// <summary>
    /// Closes all data sources.
    /// </summary>
    public void Close()
    {
      if (dataList == null) return;
      try
      {
        // Closes in reverse order of opening, so referenced data sets close before the main one.
        for (int i = dataList.Count - 1; i >= 0; i--)
          dataList[i].Close();
      }
      finally
      {
        // dataList is cleared even if a Close throws, and that exception still propagates.
        dataList = null;
      }
    }
    /// <summary>
    /// Checks the correctness of the settings in the <see cref="DataSource"/>.
    /// </summary>
    /// <param name="msg">Collects error messages.</param>
    /// <param name="skipFieldsWithErrors">If <c>true</c>, skip fields with errors.</param>
    /// <returns>True if no errors were found, otherwise returns false.</returns>
    public bool Check(StringBuilder msg, bool skipFieldsWithErrors)
    {
      // Runs in stages: data set assignments, then duplicate names and captions, then each field's
      // Check. Each stage runs only if the earlier ones passed.
      bool result = TestData(msg, null);
      if (result)
      {
        List<string> dataFieldNames = new List<string>();
        List<string> cubeFieldNmes = new List<string>();

        //checking duplicate names
        for (int i = 0; i < fields.Count; i++)
        {
          // Empty names are skipped, and the comparison is exact and case-sensitive, so "Sum" and
          // "sum" are not duplicates.
          if (fields[i].DataField.CubeFieldName != "")
          {
            if (dataFieldNames.IndexOf(fields[i].DataField.CubeFieldName) >= 0)
            {
              msg.Append("Duplicate Field Name: ").Append(fields[i].DataField.CubeFieldName).AppendLine(";");
              result = false;
            }
            else dataFieldNames.Add(fields[i].DataField.CubeFieldName);
          }
          // The caption is read through CubeFieldCaption, so a field without its own caption is
          // compared by its name.
          if (fields[i].DataField.CubeFieldCaption != "")
          {
            if (cubeFieldNmes.IndexOf(fields[i].DataField.CubeFieldCaption) >= 0)
            {
              msg.Append("Duplicate Field Caption: ").Append(fields[i].DataField.CubeFieldCaption).AppendLine(";");
              result = false;
            }
            else cubeFieldNmes.Add(fields[i].DataField.CubeFieldCaption);
          }
        }
      }
      if (result)
      {
        for (int i = 0; i < fields.Count; i++)
        {
          result &= fields[i].Check(msg, skipFieldsWithErrors, "");
        }
      }

      // On any failure every field is marked unbound and untested. InitFields then skips all
      // Reference fields until a Check succeeds or it is called with loaded set.
      if (!result)
      {
        for (int i = 0; i < fields.Count; i++)
        {
          fields[i].DataField.testOk = false;
          fields[i].DataField.initialized = false;
        }
      }
      return result;
    }

    /// <summary>
    /// Deletes all fields in the <see cref="DataSource"/>.
    /// </summary>
    public void DeleteFields()
    {
      fields.Clear();
    }

    /// <summary>
    /// Creates fields for all data fields from associated <see cref="BaseDataSet"/>.
    /// </summary>
    public void AddFields()
    {
      // Existing fields are always discarded first. Without a data set the list stays empty.
      DeleteFields();
      if (dataSet != null)
      {
        int count = dataSet.GetFieldCount();
        if (count > 0)
        {
          DataFieldProperties dbfp;
          for (int i = 0; i < count; i++)
          {
            dbfp = dataSet.GetFieldPropeties(i);
            // Columns reported with type None get no field.
            if (dbfp.FieldType != DataType.None)
              fields.Add(new DataSourceField(dbfp));
          }
        }
      }
    }

    #endregion // Public Methods

    #region Public Properties

    /// <summary>
    /// Gets or sets the main data source in a multi-level data source.
    /// </summary>
    [Category("Data")]
    public IBaseDataSet DataSet
    {
      get { return dataSet; }
      set 
      {
          // Fields are not bound again here, so InitFields must run after the data set changes.
          dataSet = value;
          NotifyPropertyChanged("DataSet");
      }
    }

    /// <summary>
    /// Gets a collection of fields corresponding to the data fields in the <see cref="DataSet"/>.
    /// </summary>
    [Browsable(true)]
    [Category("Data")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [Editor(typeof(Olap.TypeEditors.FieldsEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public BaseFields<DataSourceField> Fields
    {
      get { return fields; }
      set { fields = value; }
    }
    #endregion // Public Properties

    #region INotifyPropertyChanged Members
    /// <summary>
    /// Declaration of NotifyPropertyChanged event
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    #endregion
  }
}
