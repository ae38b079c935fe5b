using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Represents a base data set. Must be implemented by all data sources.
  /// </summary>
  [ToolboxItem(false)]
  [DesignTimeVisible(false)]
  public abstract class BaseDataSet : Component, IBaseDataSet, INotifyPropertyChanged
  {
    /// <summary>
    /// Opens data source.
    /// </summary>
    /// <returns>True if the opening was successful, otherwise - false.</returns>
    public abstract bool Open();
    /// <summary>
    /// Closes data source.
    /// </summary>
    public abstract void Close();
    /// <summary>
    /// Reads the next record from the data source.
    /// </summary>
    /// <returns>True if the reading was successful, otherwise - false.</returns>
    public abstract bool Read(); 
    /// <summary>
    /// Gets a flag indicating whether the data source is open.
    /// </summary>
    /// <returns>True if the data source is open, otherwise - false.</returns>
    public abstract bool GetActive();
    /// <summary>
    /// Gets the number of fields in the data source.
    /// </summary>
    /// <returns></returns>
    public abstract int GetFieldCount();
    /// <summary>
    /// Gets the name of the field by its index.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    /// <returns></returns>
    public abstract string GetName(int fieldIndex);
    /// <summary>
    /// Gets an index of the data source field by its name.
    /// </summary>
    /// <param name="dataFieldName">The name of the data source field.</param>
    /// <returns>The index of the data field. Returns -1 if should not exist.</returns>
    public abstract int GetOrdinal(string dataFieldName);

    /// <summary>
    /// Вернуть свойства поля.
    /// </summary>
    /// <param name="dataFieldName">Имя поля в источнике данных.</param>
    /// <returns>Свойства поля.</returns>
    public abstract DataFieldProperties GetFieldPropeties(string dataFieldName);

    /// <summary>
    /// Вернуть свойства поля.
    /// </summary>
    /// <param name="dataFieldIndex">Индекс поля в источнике данных.</param>
    /// <returns>Свойства поля.</returns>
    public abstract DataFieldProperties GetFieldPropeties(int dataFieldIndex);

    /// <summary>
    /// Вернуть имена полей данных
    /// </summary>
    /// <returns>Имена полей.</returns>
    public abstract string[] GetFieldNames();

    /// <summary>
    /// Проверка источника данных
    /// </summary>
    /// <returns>Статус проверки</returns>
    public abstract bool AssignedSource();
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


    #region В следующих методах считывается только одно последнее считанное из базы записи
    /// <summary>
    /// Gets a flag indicating value of the specified field is empty.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    /// <returns>True if empty, otherwise - false.</returns>
    public virtual bool IsDBNull(int fieldIndex)
    {
      // By default every value reports as null. A subclass that supplies values must override this
      // along with the getters it uses.
      return true;
    }
    /// <summary>
    /// Gets a value of the specified field as the short value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual short GetInt16(int fieldIndex)
    {
      // This and the other typed getters return their type's default value (0, false or a default
      // DateTime) unless a subclass overrides them.
      return 0;
    }
    /// <summary>
    /// Gets a value of the specified field as the byte value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual byte GetByte(int fieldIndex)
    {
      return 0;
    }

    /// <summary>
    /// Gets a value of the specified field as the int value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual int GetInt32(int fieldIndex)
    {
      return 0;
    }
    /// <summary>
    /// Gets a value of the specified field as the long value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual long GetInt64(int fieldIndex)
    {
      return 0;
    }
    /// <summary>
    /// Gets a value of the specified field as the float value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual float GetFloat(int fieldIndex)
    {
      return 0.0f;
    }
    /// <summary>
    /// Gets a value of the specified field as the double value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual double GetDouble(int fieldIndex)
    {
      return 0.0;
    }
    /// <summary>
    /// Gets a value of the specified field as the decimal value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual decimal GetDecimal(int fieldIndex)
    {
      return decimal.Zero;
    }
    /// <summary>
    /// Gets a value of the specified field as the boolean value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual bool GetBoolean(int fieldIndex)
    {
      return false;
    }
    /// <summary>
    /// Gets a value of the specified field as the string value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual string GetString(int fieldIndex)
    {
      // The default is null, not an empty string.
      return null;
    }
    /// <summary>
    /// Gets a value of the specified field as the DateTime value.
    /// </summary>
    /// <param name="fieldIndex">Index of the data source field.</param>
    public virtual DateTime GetDateTime(int fieldIndex)
    {
      return new DateTime();
    }
    #endregion

    #region INotifyPropertyChanged Members
    /// <summary>
    /// Declaration of the NotifyPropertyChanged event.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    /// <summary>
    /// The constructor is protected, so only subclasses can create instances.
    /// </summary>
    protected BaseDataSet() { }
  }
}
