/*
 * Split attribute field that adds an IdDataField for element IDs and keeps its own data set
 * instead of inheriting one from its owner. Setting DataSet stores the set and re-runs Init, which
 * initializes the data field, then the nested attributes, then the ID field. ID field changes are
 * raised as an IdField property change.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Описывает поле разбивки куба.
  /// </summary>
  public class SplitField : BaseField
  {
    #region Private Fields

    private IdDataField idField;
    #endregion

    #region Private Methods
    private void IdFieldChanged(object sender, PropertyChangedEventArgs e)
    {
        NotifyPropertyChanged("IdField");
    }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Освобождает ресурсы, занимаемые объектом.
    /// </summary>
    /// <param name="disposing">Параметр освобождения.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
          idField.PropertyChanged -= IdFieldChanged;
          idField = null;
      }
      base.Dispose(disposing);
    }

    #endregion // Protected Methods
    #region  Constructors

    public SplitField()
    {
      this.idField = new IdDataField(this);
      idField.PropertyChanged += IdFieldChanged;

    }
    #endregion
    #region Public Properties

    /// <summary>
    /// Описывает источник данных и свойства для поиска ключа для идентификаторов элементов.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Category("General")]
    public IdDataField IdField
    {
      get { return idField; }
    }

    internal override void Init()
    {
      base.Init();
      idField.Init();
    }

    [Browsable(true)]
    [Category("General")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override IBaseDataSet DataSet
    {
      get
      {
        // Returns only the local set, so this field's DataField and IdField resolve their columns
        // against it rather than against the owner's data set.
        return dataSet;
      }
      set
      {
          dataSet = value;
          // Rebinds columns in the new set; with a null set, Init returns early and the old
          // indexes stay.
          Init();
          NotifyPropertyChanged("DataSet");
      }
    } 
    #endregion // Public Properties
  }
}
