namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Defines the types of level locations in an axis tree according to the axis levels<br/>
  /// and the nesting of fields in the axis tree
  /// </summary>
  public enum AxisTreeLevelPositionType
  {
    /// <summary>
    /// Here will be the nesting, and here is one less axis level, the parameter is false in<br/>
    /// the AxisTreeLevelPosition array if there are measures in an axis tree.
    /// </summary>
    WOMeasures_NotLastLevel,    // notWithMeasures, notLast
    /// <summary>
    /// Here will not be the nesting, because it is the last level of an axis, the parameter is<br/>
    /// false in the AxisTreeLevelPosition array if there are measures in an axis tree.
    /// </summary>
    WOMeasures_LastLevel, // notWithMeasures, last
    /// <summary>
    /// Here will be the nesting of the top level, and there are axis levels after it, the<br/>
    /// parameter is true in the AxisTreeLevelPosition array if there are measures in the first<br/>
    /// axis tree level.
    /// </summary>
    WMeasures_Level_High_NotLastLevel,  // withMeasures, level, high, notLast
    /// <summary>
    /// Here will be the nesting of the lower level, and there are axis levels after it, the<br/>
    /// parameter is false in the AxisTreeLevelPosition array if there are measures in the<br/>
    /// second axis tree level.
    /// </summary>
    WMeasures_Level_Low_NotLastLevel,   // withMeasures, level, low, notLast
    /// <summary>
    /// Here will not be the nesting, because it is the last level of an axis, the parameter is<br/>
    /// false in the AxisTreeLevelPosition array if there are measures in an axis tree.
    /// </summary>
    WMeasures_Level_LastLevel,  // withMeasures, level, last
    /// <summary>
    /// Here will be the nesting of the top level, and there are axis levels after it, the<br/>
    /// parameter is false in the AxisTreeLevelPosition array if there are measures in the<br/>
    /// second axis tree level.
    /// </summary>
    WMeasures_Measures_NotLastLevel,    // withMeasures, measures, notLast
    /// <summary>
    /// Here will not be the nesting, because it is the last level of an axis, the parameter is<br/>
    /// false in the AxisTreeLevelPosition array if there are measures in an axis tree.
    /// </summary>
    WMeasures_Measures_LastLevel,   // withMeasures, measures, last
    /// <summary>
    /// Here will not be the nesting, because it is the last level of an axis, the parameter is<br/>
    /// false in the AxisTreeLevelPosition array if there are measures in an axis tree
    /// </summary>
    WOMeasures_RootLevel,
    /// <summary>
    /// Here will not be the nesting, because it is the last level of an axis, the parameter is<br/>
    /// false in the AxisTreeLevelPosition array if there are measures in an axis tree
    /// </summary>
    WMeasures_RootLevel
  }
}
