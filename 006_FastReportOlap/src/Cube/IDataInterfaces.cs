using System.Data;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Defines properties and methods for a data cube that will be loading from the
  /// <see cref="T:System.Data.IDbCommand"/> object.
  /// </summary>
  public interface IDbCommandOwner
  {
    /// <summary>
    /// Gets or sets the IDbCommand object that will used to load the data.
    /// </summary>
    IDbCommand DbCommand { get; set; }
  }
  
  /// <summary>
  /// Defines properties and methods for a data cube that will be loading from the
  /// <see cref="T:System.Data.DataTable"/>.
  /// </summary>
  public interface IDataTableOwner
  {
    /// <summary>
    /// Gets or sets the DataTable object that will used to load the data.
    /// </summary>
    DataTable DataTable { get; set; }
  }
  
  /// <summary>
  /// Defines properties and methods for a data cube that will be loading from the
  /// <see cref="T:FastReport.Olap.Cube.IBaseDataSet"/>.
  /// </summary>
  public interface IBaseDataSetOwner
  {
    /// <summary>
    /// Gets or sets the <b>IBaseDataSet</b> object that will used to load the data.
    /// </summary>
    IBaseDataSet DataSet { get; set; }
  }
}
