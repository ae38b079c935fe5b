/*
 * Builds a cube field from a data source column's properties, binding it by name and copying its
 * label and visibility; adding it to a BaseFields list then sets its owner and reinitializes it.
 */
using System.ComponentModel.Design;
namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Describes the cube data source field.
  /// </summary>

  public class DataSourceField : BaseField
  {
    #region Constructors

    public DataSourceField()
    {
    }

    public DataSourceField(DataFieldProperties dataFieldProperties)
    {
      dataField.DataFieldName = dataFieldProperties.FieldName;
      // When the label is empty the caption equals the cube name, so the setter stores null and
      // the getter keeps following CubeFieldName.
      if (dataFieldProperties.DisplayLabel != "" && dataFieldProperties.DisplayLabel != null) dataField.CubeFieldCaption = dataFieldProperties.DisplayLabel;
      else dataField.CubeFieldCaption = dataFieldProperties.FieldName;
      Visible = dataFieldProperties.Visible;
    }
    #endregion // Constructors
  }


}
