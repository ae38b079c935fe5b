namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Specifies the visual style of the controls.
  /// </summary>
  public enum UIStyle
  {
#pragma warning disable 1591
    /// <summary>
    /// Office2003 is 0, so default(UIStyle) differs from the Office2007Blue default declared on
    /// Designer.
    /// </summary>
    Office2003,
    Office2007Blue,
    Office2007Silver,
    Office2007Black,
    Office2010Blue,
    Office2010Silver,
    Office2010Black,
    Office2013,
    VisualStudio2005,
    VisualStudio2010,
    VisualStudio2012Light,
    VistaGlass
#pragma warning restore 1591
  }
}
