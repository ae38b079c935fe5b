/*
 * Builds a single-row panel holding And and Or radio buttons and a Delete button, exposed through
 * Placeholder for the host to place in its layout. A user toggle of the operator raises Changed,
 * and clicking Delete raises Deleted. Setting BinaryOperator from code updates the radios without
 * raising Changed. Index is a plain public field, -1 until assigned.
 */
using System;
using System.Windows.Forms;

namespace FastReport.Olap.Forms
{
  // a control to add/delete conditions subexpressions
  internal class RangeOperatorEditor
  {
    private FlowLayoutPanel placeholder;
    private RadioButton radioAnd, radioOr;
    private Button delBtn;
    /// <summary>
    /// Set while the BinaryOperator setter changes the radios, so setting the operator from code
    /// raises no Changed.
    /// </summary>
    private bool blockUpdate = false;
    
    /// <summary>
    /// Default -1 until the owner assigns a position.
    /// </summary>
    public int Index = -1;

    public RangeOperatorEditor()
    {
      placeholder = new FlowLayoutPanel();
      placeholder.WrapContents = false;
      placeholder.AutoSize = true;
      placeholder.AutoSizeMode = AutoSizeMode.GrowAndShrink;

      radioAnd = new RadioButton();
      radioAnd.Text = Utils.Res.Get("Strings,sAnd");
      radioAnd.AutoSize = true;
      radioAnd.Margin = new Padding(0);
      // Both radios share one handler. A user switch fires CheckedChanged on the radio being
      // unchecked and on the one being checked, so Changed is raised twice.
      radioAnd.CheckedChanged += RadioChanged;

      radioOr = new RadioButton();
      radioOr.Text = Utils.Res.Get("Strings,sOr");
      radioOr.AutoSize = true;
      radioOr.Margin = new Padding(3, 0, 0, 0);
      radioOr.CheckedChanged += RadioChanged;

      delBtn = new Button();
      delBtn.Text = Utils.Res.Get("Strings,sDelete");
      delBtn.Margin = new Padding(3, 0, 0, 0);
      delBtn.Click += DelClicked;

      // Radio buttons under the same parent exclude each other, which keeps And and Or mutually
      // exclusive.
      placeholder.Controls.AddRange(new Control[] {radioAnd, radioOr, delBtn});
    }

    private void DelClicked(object sender, EventArgs e)
    {
      if (Deleted != null)
        Deleted(this, new EventArgs());
    }

    private void RadioChanged(object sender, EventArgs e)
    {
      if (blockUpdate == true)
        return;
      if (Changed != null)
        Changed(this, new EventArgs());
    }

    public Types.RangeBinaryOperator BinaryOperator
    {
      get
      {
        // When neither radio is checked, for example before the setter has run, this reports Or.
        if (radioAnd.Checked)
          return Types.RangeBinaryOperator.And;
        else
          return Types.RangeBinaryOperator.Or;
      }
      set
      {
        try
        {
          // The finally block clears the flag even if setting Checked throws, so later user
          // toggles still raise Changed.
          blockUpdate = true;
          // A value that is neither And nor Or leaves both radios unchecked, and the getter then
          // reports Or.
          radioAnd.Checked = value == Types.RangeBinaryOperator.And;
          radioOr.Checked = value == Types.RangeBinaryOperator.Or;
        }
        finally
        {
          blockUpdate = false;
        }
      }
    }

    public Control Placeholder
    {
      get { return placeholder; }
    }

    public event EventHandler Changed;
    public event EventHandler Deleted;
  }
}
