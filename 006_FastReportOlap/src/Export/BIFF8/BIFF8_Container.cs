/*
 * StreamHelper with a false base flag, typed as the short-stream container.
 */
namespace FastReport.Olap.Export.BIFF8
{
  internal class BIFF8_Container : StreamHelper
  {
    public BIFF8_Container()
      : base(false)
    {
    }
  }
}
