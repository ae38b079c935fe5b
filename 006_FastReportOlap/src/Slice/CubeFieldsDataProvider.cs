/*
 * Shows the cube's fields as a tree built once from cube.CubeFields in the constructor; each
 * node's text is the Caption of the CubeField held in its Data.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Cube;

namespace FastReport.Olap.Slice
{
  public class CubeFieldsDataProvider : CustomTreeProvider
  {
    internal Cube.Cube cube;

    public override string GetNodeText(object Node)
    {
      return ((CubeField)(((Node)Node).Data)).Caption;
    }

    public CubeFieldsDataProvider(Cube.Cube cube)
    {
      this.cube = cube;
      Tree = cube.CubeFields.BuildTree();
    }
  }
}
