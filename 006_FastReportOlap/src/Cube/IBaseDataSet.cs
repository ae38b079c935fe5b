using FastReport.Olap.Utils;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Defines properties and methods for a data cube that will be loading from the
  /// <see cref="T:FastReport.Olap.Cube.IBaseDataSet"/>.
  /// </summary>
  public interface IBaseDataSet
  {
    /// <summary>
    /// Opens the data set.
    /// </summary>
    /// <returns><b>True</b> if the data set was successfully opened.</returns>
    bool Open();

    /// <summary>
    /// Closes the data set.
    /// </summary>
    void Close();

    /// <summary>
    /// Advances the row pointer to the next record.
    /// </summary>
    /// <returns><b>True</b> if the row is not the last.</returns>
    bool Read();

    /// <summary>
    /// Gets the value indicating whether the data set has been opened successfully.
    /// </summary>
    /// <returns><b>True</b> if the data set is active.</returns>
    bool GetActive();

    /// <summary>
    /// Gets a number of data fields in the data set.
    /// </summary>
    /// <returns>A number of columns.</returns>
    int GetFieldCount();

    /// <summary>
    /// Gets the name of the data set field specified by the parameter fieldIndex.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>A column name.</returns>
    string GetName(int fieldIndex);

    /// <summary>
    /// Gets the column order number of the specified field.
    /// </summary>
    /// <param name="dataFieldName">The name of a data field.</param>
    /// <returns>A column ordinal.</returns>
    int GetOrdinal(string dataFieldName);

    /// <summary>
    /// Gets the field properties of the specified data field by name.
    /// </summary>
    /// <param name="dataFieldName">The name of a data field.</param>
    /// <returns>The field properties <see cref="DataFieldProperties"/>.</returns>
    DataFieldProperties GetFieldPropeties(string dataFieldName);
    
    /// <summary>
    /// Gets the field properties of the specified data field by index.
    /// </summary>
    /// <param name="dataFieldIndex">The ordinal of a data field.</param>
    /// <returns>The field properties <see cref="DataFieldProperties"/>.</returns>
    DataFieldProperties GetFieldPropeties(int dataFieldIndex);

    /// <summary>
    /// Gets the names of all data fields that are stored in the data set.
    /// </summary>
    /// <returns>An array with column names.</returns>
    string[] GetFieldNames();

    /// <summary>
    /// Gets value indicating whether the specified column contains a value 
    /// in the current row or not.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns><b>True</b> if the column has a value.</returns>
    bool IsDBNull(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a short.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    short GetInt16(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a byte.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    byte GetByte(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a int.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    int GetInt32(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a long.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    long GetInt64(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a float.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    float GetFloat(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a double.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    double GetDouble(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a decimal.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    decimal GetDecimal(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a bool.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    bool GetBoolean(int fieldIndex);

    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a string.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    string GetString(int fieldIndex);
    
    /// <summary>
    /// Gets the value of the data set field specified by the parameter fieldIndex<br/>
    /// as a DateTime.
    /// </summary>
    /// <param name="fieldIndex">The ordinal number of the field.</param>
    /// <returns>The value of the specified data set field.</returns>
    System.DateTime GetDateTime(int fieldIndex);

    /// <summary>
    /// Indicates whether the data source has been set or not.
    /// </summary>
    /// <returns><b>True</b> if the data source has been set.</returns>
    bool AssignedSource();
  }
}
