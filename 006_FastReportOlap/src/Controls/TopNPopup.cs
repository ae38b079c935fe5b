/*
 * Shows a slice's TopN processors as a flat checkbox list in a drop-down popup. TopNDataProvider
 * builds its node tree from slice.TopNs.BuildTree, makes every node a check node and labels it
 * with the processor's ToString. Assigning TopNPopup.Slice creates a new provider and rebuilds the
 * footer buttons. Those buttons act on that provider: select, clear or invert all checks, then
 * close with OK or Cancel.
 */
using FastReport.Olap.Styling;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.Windows.Forms;
using FastReport.Olap.Slice;
namespace FastReport.Olap.Controls
{
  public class TopNDataProvider : CustomTreeProvider
  {
    internal Slice.Slice slice;
    public TopNDataProvider(Slice.Slice slice)
    {
      this.slice = slice;
      this.Tree = slice.TopNs.BuildTree();
    }

    /// <summary>
    /// Every node is a check node, and IsTreeLike returns false, so the list is shown flat.
    /// </summary>
    public override NodeKind GetNodeKind(object Node)
    {
      return NodeKind.Check;
    }

    public override bool IsTreeLike()
    {
      return false;
    }

    /// <summary>
    /// The cast requires each node's Data to be a TopNProcessor.
    /// </summary>
    public override string GetNodeText(object Node)
    {
      return ((TopNProcessor)((Node)Node).Data).ToString();
    }
  }

  public class TopNPopup : CustomNodePopup
  {
    public TopNPopup(Form ownerForm)
      : base(ownerForm)
    {
    }

    public new TopNDataProvider DataProvider
    {
      get { return (TopNDataProvider)base.DataProvider; }
      set { base.DataProvider = value; }
    }

    /// <summary>
    /// The getter reads the slice from the provider, so a provider must already be set. The setter
    /// replaces the provider with one built from the new slice.
    /// </summary>
    public Slice.Slice Slice
    {
      get { return DataProvider.slice; }
      set
      {
        DataProvider = new TopNDataProvider(value);
        UpdateButtons();
      }
    }

    void UpdateButtons()
    {
      // Clearing first keeps repeated Slice assignments from stacking buttons; the boolean
      // argument is true only for OK and Cancel.
      ClearFooter();
      AddFooterButton(Res.GetImage("popup",0), false, Res.Get("Strings,sSelectAll"), SelectAll_Click);
      AddFooterButton(Res.GetImage("popup", 1), false, Res.Get("Strings,sClearAll"), ClearAll_Click);
      AddFooterButton(Res.GetImage("popup", 2), false, Res.Get("Strings,sInverse"), InverseAll_Click);
      AddFooterButton(Res.GetImage("popup", 3), true, Res.Get("Strings,sOkBtn"), Ok_Click);
      AddFooterButton(Res.GetImage("popup", 4), true, Res.Get("Strings,sCancelBtn"), Cancel_Click);
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
      // Cancel passes true to CloseUp, while OK passes false.
      CloseUp(true);
    }

    private void Ok_Click(object sender, EventArgs e)
    {
      CloseUp(false);
    }

    private void SelectAll_Click(object sender, EventArgs e)
    {
      DataProvider.SetAllNodeState(Types.CheckState.Checked);
    }

    private void ClearAll_Click(object sender, EventArgs e)
    {
      DataProvider.SetAllNodeState(Types.CheckState.Unchecked);
    }

    private void InverseAll_Click(object sender, EventArgs e)
    {
      DataProvider.InverseNodeState();
    }
  }
}
