/*
 * Holds a three-part version number with a framework tag and checks whether it reaches a given
 * version.
 */
namespace FastReport.Olap.Cube
{
  class CubeVersion
  {
    public int Release;
    public int Major;
    public int Minor;
    public Framework Framework;

    public CubeVersion()
    {
      this.Release = 0;
      this.Major = 0;
      this.Minor = 0;
      this.Framework = Framework.Net;
    }

    /// <summary>
    /// Compares release, then major, then minor, so 2.1.0 meets (1,9,9), and equal versions pass
    /// because minor uses &gt;=.
    /// </summary>
    public bool HasVersion(int release, int major, int minor)
    {
      return (this.Release > release) || (this.Release == release && this.Major > major) ||
        (this.Release == release && this.Major == major && this.Minor >= minor);
    }
  }
}
