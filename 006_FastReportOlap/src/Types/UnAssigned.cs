/*
 * Tests a Variant for the UnAssigned marker type; IsEmpty also counts a null Variant or a null
 * Type as empty.
 */
using System;

#pragma warning disable CS1591
namespace FastReport.Olap.Types
{
  /// <summary>
  /// Variant's null type.
  /// </summary>
  public class UnAssigned
  {
    #region private Fields

    private static Type typeOfUnAssigned = typeof(UnAssigned);
    #endregion private Fields

    #region Public Methods

    public static bool IsUnAssigned(Utils.Variant value)
    {
      return (value.Type == typeOfUnAssigned);
    }

    public static bool IsEmpty(Utils.Variant value)
    {
      // Casting to object makes the null test a reference comparison.
      return ((object)value == null) || (value.Type == null) || (value.Type == typeOfUnAssigned);
    }
    #endregion
  }
}
#pragma warning restore CS1591
