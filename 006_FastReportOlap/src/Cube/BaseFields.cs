using System;
using System.ComponentModel;
using FastReport.Olap.Cube;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Represents a collection of the derived classes of the BaseField.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  [ListBindable(false)]
  public class BaseFields<T> : BindingList<T>, IFieldsContainer, IBaseDataSetOwner where T : BaseField
  {
    private object owner;
    private IBaseDataSet dataSet;
    #region Private Methods
    /// <summary>
    /// Вызывается при добавлении нового элемента.
    /// </summary>
    /// <param name="index">Индекс.</param>
    /// <param name="item">Добавляемый элемент. </param>
    protected override void InsertItem(int index, T item)
    {
      // Owner is set before the item enters the list. The Owner setter calls Init, so the item is
      // already bound to this list's data set when ListChanged fires.
      item.Owner = this;
      item.PropertyChanged += ItemChanged;
      base.InsertItem(index, item);
    }

    /// <summary>
    /// Вызывается при изменении свойств элемента.
    /// </summary>
    /// <param name="sender">Объект вызова.</param>
    /// <param name="e">Параметры события.</param>
    private void ItemChanged(object sender, PropertyChangedEventArgs e)
    {
        // The position is found by a linear search, and the change is reported as ItemChanged at
        // that position.
        int i = this.IndexOf((T) sender);
        this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i));
    }

    /// <summary>
    /// Вызывается при удалении элемента.
    /// </summary>
    /// <param name="index">Индекс.</param>
    protected override void RemoveItem(int index)
    {
        // Only the handler is removed. The item keeps this list as Owner and is not disposed.
        this.Items[index].PropertyChanged -= ItemChanged;
        base.RemoveItem(index);
    }
    #endregion //Private Methods
    #region Constructor
    /// <summary>
    /// Создает обьект.
    /// </summary>
    /// <param name="owner">Назначает владелеца.</param>
    public BaseFields(object owner)
      : base()
    {
      this.owner = owner;
    }
    #endregion //Constructor

    #region Public Methods

    /// <summary>
    /// Returns a collection of base fields.
    /// </summary>
    /// <param name="source">A collection to copy elements from.</param>
    public void Assign(BaseFields<T> source)
    {
      foreach (T old in this) old.PropertyChanged -= ItemChanged;
      this.Clear();
      // Items are added by reference, not copied. Each one gets this list as Owner and is
      // initialized against this list's data set.
      foreach (T bf in source) this.Add(bf);
    }
    /// <summary>
    /// Gets the base field with the specified name.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns>The base field or null.</returns>
    public BaseField GetByName(string name)
    {
      // The first match by FieldName wins, and the result is null when nothing matches. Reference
      // fields are matched by source column name.
      for (int i = 0; i < this.Count; i++)
      {
        if (this[i].FieldName == name)
          return this[i];
      }
      return null;
    }

    /// <summary>
    /// Generates and returns a string representation of the field.
    /// </summary>
    /// <param name="value">Item to display.</param>
    /// <returns>A string representation of the field.</returns>
    public string GetDisplayText(object value)
    {
      // Returns null for anything that is not a BaseField, including null.
      if (!(value is BaseField))
        return null;
      return (value as BaseField).GetDisplayText();
    }
    #endregion // Public Methods

    #region IFieldsContainer Members
    /// <summary>
    /// Gets or sets data on preliminary fields.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IBaseDataSet DataSet
    {
        get {
            // The owner's data set takes precedence. A value set here is read only when the owner
            // does not supply a data set.
            if (this.owner is IBaseDataSetOwner)
            {
                return (this.owner as IBaseDataSetOwner).DataSet;
            }
            else
            {
                return dataSet;
            }
        }
        set { dataSet = value; }
    }
    /// <summary>
    /// Gets the owner object for fields .
    /// </summary>
    public object Owner
    {
      get { return owner; }
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Initializes fields.
    /// </summary>
    public void InitFields()
    {
      // Rebinds every item against its current data set.
      for (int i = 0; i < this.Count; i++)
        this[i].Init();
    }
    #endregion // Public Methods
  }
}
