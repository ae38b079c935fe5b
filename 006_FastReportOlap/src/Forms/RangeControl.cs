/*
 * Edits one Range filter through a row of inputs. The compare-object combo picks value, text or
 * date mode, which fills the condition combo with the matching list and decides which inputs are
 * visible. Assigning Range subscribes to its Changed event and loads its state by running
 * RangeChanged, then the compare-object handler, then the condition handler. Edits flow back into
 * the range between BeginUpdate and EndUpdate. The inUpdate flag stops the condition handler from
 * writing back while its item list is being rebuilt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

using Range = FastReport.Olap.Types.Range;

namespace FastReport.Olap.Forms
{
  /// <summary>
  /// A UserControl to manage the <see cref="Range"/> editor.
  /// </summary>
  [ToolboxItem(false)]
  public class RangeControl : UserControl
  {
    private Range range = null;
    /// <summary>
    /// True while cbCondition is cleared and refilled, so the SelectedIndexChanged events this
    /// raises do not write a half-built selection into the range.
    /// </summary>
    private bool inUpdate = false;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.ComboBox cbCompareObject;
    private System.Windows.Forms.ComboBox cbCondition;
    private System.Windows.Forms.TextBox edRangeLow;
    private System.Windows.Forms.Label lblAnd;
    private System.Windows.Forms.TextBox edRangeHigh;
    private System.Windows.Forms.DateTimePicker edDateRangeLow;
    private System.Windows.Forms.DateTimePicker edDateRangeHigh;
    private System.Windows.Forms.CheckBox cbIgnoreCase;

    /// <summary>
    /// A default constructor.
    /// </summary>
    public RangeControl()
    {
      InitializeComponent();
      Localize();
    }

    /// <summary>
    /// Processes localization routines.
    /// </summary>
    public void Localize()
    {
      lblAnd.Text = Res.Get("Strings,sAnd");
      cbCompareObject.Items.Clear();
      // The handlers cast SelectedIndex straight to RangeCompareObject, so item positions must
      // match the enum values.
      foreach (RangeCompareObject i in Enum.GetValues(typeof(RangeCompareObject)))
        cbCompareObject.Items.Add(Res.Get(Types.Range.CompareObjectStr[Convert.ToInt32(i)]));
      cbIgnoreCase.Text = Res.Get("Strings,sIgnoreCase");
    }

    /// <summary>
    /// Gets or sets the <see cref="Range"/> object this control are working with.
    /// </summary>
    public Range Range
    {
      get
      {
        return range;
      }

      set
      {
        // Assigning the same instance again does nothing. A new instance takes over the Changed
        // subscription, so the old range no longer drives this control.
        if (range != value)
        {
          if (range != null)
            range.Changed -= new EventHandler(RangeChanged);
          range = value;
          if (range != null)
          {
            range.Changed += new EventHandler(RangeChanged);
            // Loads the new range into the controls at once. Assigning null skips this step, so
            // the inputs keep their last contents.
            RangeChanged(range, null);
          }
        }
      }
    }

    private void RangeChanged (object sender, EventArgs e)
    {
      // A ComboBox raises SelectedIndexChanged only when the index actually changes, so the
      // explicit call below refreshes the dependent inputs even when the compare object is
      // unchanged.
      if (range != null)
        cbCompareObject.SelectedIndex = Convert.ToInt32(range.CompareObject);
      else
        cbCompareObject.SelectedIndex = -1;
      cbCompareObject_SelectedIndexChanged(null, null);
    }

    private void cbCompareObject_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (inUpdate)
        return;
      inUpdate = true;
      cbCondition.Items.Clear();
      if (range != null)
      {
        range.CompareObject = (RangeCompareObject)cbCompareObject.SelectedIndex;
        switch (range.CompareObject)
        {
          case RangeCompareObject.Value:
          // Value and date modes share the RangeValueCondition list.
          case RangeCompareObject.Date:
            foreach (RangeValueCondition i in Enum.GetValues(typeof(RangeValueCondition)))
              cbCondition.Items.Add(Res.Get(Types.Range.ValueConditionStr[Convert.ToInt32(i)]));
            cbCondition.SelectedIndex = Convert.ToInt32(range.ValueCondition);
            cbCondition.Visible = true;
            break;
          case RangeCompareObject.Text:
            foreach (RangeTextCondition i in Enum.GetValues(typeof(RangeTextCondition)))
              cbCondition.Items.Add(Res.Get(Types.Range.TextConditionStr[Convert.ToInt32(i)]));
            cbCondition.SelectedIndex = Convert.ToInt32(range.TextCondition);
            cbCondition.Visible = true;
            break;
          // Other compare objects have no condition to choose, so the combo is hidden and the
          // condition handler hides every input.
          default:
            cbCondition.Visible = false;
            break;
        }
      }
      inUpdate = false;
      // Called by hand after inUpdate is cleared, because the condition-change events raised above
      // were suppressed.
      cbCondition_SelectedIndexChanged(null, null);
    }

    private void cbCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (inUpdate || range == null)
        return;

      switch (range.CompareObject)
      {
        case RangeCompareObject.Value:
          range.ValueCondition = (RangeValueCondition)cbCondition.SelectedIndex;
          edDateRangeLow.Visible = false;
          edDateRangeHigh.Visible = false;
          edRangeLow.Visible = true;
          // The box is filled from the range only while empty, so text the user already typed
          // survives a change of condition.
          if (edRangeLow.Text == "" && range.LowRange != null)
            edRangeLow.Text = (string)range.LowRange;
          // The upper bound and the "and" label appear only for the two-bound conditions Between
          // and Beyond.
          edRangeHigh.Visible = range.ValueCondition == RangeValueCondition.Between || range.ValueCondition == RangeValueCondition.Beyond;
          lblAnd.Visible = range.ValueCondition == RangeValueCondition.Between || range.ValueCondition == RangeValueCondition.Beyond;
          if (edRangeHigh.Text == "" && Range.HighRange != null)
            edRangeHigh.Text = (string)range.HighRange;
          cbIgnoreCase.Visible = false;
          break;
        case RangeCompareObject.Text:
          range.TextCondition = (RangeTextCondition)cbCondition.SelectedIndex;
          edDateRangeLow.Visible = false;
          edDateRangeHigh.Visible = false;
          edRangeLow.Visible = true;
          edRangeHigh.Visible = false;
          // In text mode the low box holds the search text. Assigning it fires
          // edRangeLow_TextChanged, which stores the text and also tries to parse it as LowRange.
          edRangeLow.Text = range.Text;
          lblAnd.Visible = false;
          cbIgnoreCase.Visible = true;
          cbIgnoreCase.Checked = range.IgnoreCase;
          break;
        case RangeCompareObject.Date:
          range.ValueCondition = (RangeValueCondition)cbCondition.SelectedIndex;
          edRangeLow.Visible = false;
          edRangeHigh.Visible = false;
          edDateRangeLow.Visible = true;
          // A null bound is shown as an unchecked picker holding the current date. The
          // ValueChanged handlers read Checked to choose between a date and null.
          if (range.LowRange != null)
          {
            edDateRangeLow.Value = (DateTime)range.LowRange;
            edDateRangeLow.Checked = true;
          }
          else
          {
            edDateRangeLow.Value = DateTime.Now;
            edDateRangeLow.Checked = false;
          }
          lblAnd.Visible = range.ValueCondition == RangeValueCondition.Between || range.ValueCondition == RangeValueCondition.Beyond;
          edDateRangeHigh.Visible = range.ValueCondition == RangeValueCondition.Between || range.ValueCondition == RangeValueCondition.Beyond;
          if (range.HighRange != null)
          {
            edDateRangeHigh.Value = (DateTime)range.HighRange;
            edDateRangeHigh.Checked = true;
          }
          else
          {
            edDateRangeHigh.Value = DateTime.Now;
            edDateRangeHigh.Checked = false;
          }
          cbIgnoreCase.Visible = false;
          break;
        default:
          edRangeLow.Visible = false;
          edRangeHigh.Visible = false;
          edDateRangeLow.Visible = false;
          edDateRangeHigh.Visible = false;
          lblAnd.Visible = false;
          cbIgnoreCase.Visible = false;
          break;
      }
    }
    
    private void edRangeLow_TextChanged(object sender, EventArgs e)
    {
      range.BeginUpdate();
      try 
      {
        range.LowRange = Convert.ToDouble(edRangeLow.Text);
      }
      catch 
      {
        range.LowRange = null;
      }
      
      range.Text = edRangeLow.Text;
      range.EndUpdate();
    }

    private void edRangeHigh_TextChanged(object sender, EventArgs e)
    {
      range.BeginUpdate();
      try
      {
        // Same parsing rule as the low bound, but Text is left untouched.
        range.HighRange = Convert.ToDouble(edRangeHigh.Text);
      }
      catch 
      {
        range.HighRange = null;
      }
      range.EndUpdate();
    }

    private void edDateRangeLow_ValueChanged(object sender, EventArgs e)
    {
      range.BeginUpdate();
      try
      {
        // An unchecked picker means no lower bound, and a checked one passes its date through.
        if (edDateRangeLow.Checked)
          range.LowRange = edDateRangeLow.Value;
        else
          range.LowRange = null;
      }
      catch 
      {
        range.LowRange = null;
      }
      range.Text = edRangeLow.Text;
      range.EndUpdate();
    }
    
    private void edDateRangeHigh_ValueChanged(object sender, EventArgs e)
    {
      range.BeginUpdate();
      try
      {
        if (edDateRangeHigh.Checked)
          range.HighRange = edDateRangeHigh.Value;
        else
          range.HighRange = null;
      }
      catch 
      {
        range.HighRange = null;
      }
      range.EndUpdate();
    }

    private void cbIgnoreCase_CheckedChanged(object sender, EventArgs e)
    {
      range.BeginUpdate();
      // Only the text mode shows this box, so the flag matters for text comparisons.
      range.IgnoreCase = cbIgnoreCase.Checked;
      range.EndUpdate();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      // Detaches from the range so its Changed event no longer calls into a disposed control.
      if (disposing && range != null)
        range.Changed -= new EventHandler(RangeChanged);
      base.Dispose(disposing);
    }

    /// <summary>
    /// All inputs sit in one non-wrapping, auto-sizing FlowLayoutPanel, so hidden inputs take no
    /// space and the visible ones pack to the left.
    /// </summary>
    private void InitializeComponent()
    {
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.cbCompareObject = new System.Windows.Forms.ComboBox();
      this.cbCondition = new System.Windows.Forms.ComboBox();
      this.edRangeLow = new System.Windows.Forms.TextBox();
      this.edDateRangeLow = new System.Windows.Forms.DateTimePicker();
      this.lblAnd = new System.Windows.Forms.Label();
      this.edRangeHigh = new System.Windows.Forms.TextBox();
      this.edDateRangeHigh = new System.Windows.Forms.DateTimePicker();
      this.cbIgnoreCase = new System.Windows.Forms.CheckBox();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel1.Controls.Add(this.cbCompareObject);
      this.flowLayoutPanel1.Controls.Add(this.cbCondition);
      this.flowLayoutPanel1.Controls.Add(this.edRangeLow);
      this.flowLayoutPanel1.Controls.Add(this.edDateRangeLow);
      this.flowLayoutPanel1.Controls.Add(this.lblAnd);
      this.flowLayoutPanel1.Controls.Add(this.edRangeHigh);
      this.flowLayoutPanel1.Controls.Add(this.edDateRangeHigh);
      this.flowLayoutPanel1.Controls.Add(this.cbIgnoreCase);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(1042, 27);
      this.flowLayoutPanel1.TabIndex = 0;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // cbCompareObject
      // 
      this.cbCompareObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCompareObject.FormattingEnabled = true;
      this.cbCompareObject.Location = new System.Drawing.Point(0, 3);
      this.cbCompareObject.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.cbCompareObject.Name = "cbCompareObject";
      this.cbCompareObject.Size = new System.Drawing.Size(121, 21);
      this.cbCompareObject.TabIndex = 0;
      this.cbCompareObject.SelectedIndexChanged += new System.EventHandler(this.cbCompareObject_SelectedIndexChanged);
      // 
      // cbCondition
      // 
      this.cbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCondition.FormattingEnabled = true;
      this.cbCondition.Location = new System.Drawing.Point(127, 3);
      this.cbCondition.Name = "cbCondition";
      this.cbCondition.Size = new System.Drawing.Size(121, 21);
      this.cbCondition.TabIndex = 1;
      this.cbCondition.SelectedIndexChanged += new System.EventHandler(this.cbCondition_SelectedIndexChanged);
      // 
      // edRangeLow
      // 
      this.edRangeLow.Location = new System.Drawing.Point(254, 3);
      this.edRangeLow.Name = "edRangeLow";
      this.edRangeLow.Size = new System.Drawing.Size(160, 20);
      this.edRangeLow.TabIndex = 2;
      this.edRangeLow.TextChanged += new System.EventHandler(this.edRangeLow_TextChanged);
      // 
      // edDateRangeLow
      // 
      this.edDateRangeLow.Location = new System.Drawing.Point(420, 3);
      this.edDateRangeLow.Name = "edDateRangeLow";
      this.edDateRangeLow.ShowCheckBox = true;
      this.edDateRangeLow.Size = new System.Drawing.Size(160, 20);
      this.edDateRangeLow.TabIndex = 5;
      this.edDateRangeLow.Visible = false;
      this.edDateRangeLow.ValueChanged += new System.EventHandler(this.edDateRangeLow_ValueChanged);
      // 
      // lblAnd
      // 
      this.lblAnd.AutoSize = true;
      this.lblAnd.Location = new System.Drawing.Point(586, 6);
      this.lblAnd.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.lblAnd.Name = "lblAnd";
      this.lblAnd.Size = new System.Drawing.Size(35, 13);
      this.lblAnd.TabIndex = 3;
      this.lblAnd.Text = "label1";
      // 
      // edRangeHigh
      // 
      this.edRangeHigh.Location = new System.Drawing.Point(627, 3);
      this.edRangeHigh.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.edRangeHigh.Name = "edRangeHigh";
      this.edRangeHigh.Size = new System.Drawing.Size(160, 20);
      this.edRangeHigh.TabIndex = 4;
      this.edRangeHigh.TextChanged += new System.EventHandler(this.edRangeHigh_TextChanged);
      // 
      // edDateRangeHigh
      // 
      this.edDateRangeHigh.Location = new System.Drawing.Point(790, 3);
      this.edDateRangeHigh.Name = "edDateRangeHigh";
      this.edDateRangeHigh.ShowCheckBox = true;
      this.edDateRangeHigh.Size = new System.Drawing.Size(160, 20);
      this.edDateRangeHigh.TabIndex = 6;
      this.edDateRangeHigh.ValueChanged += new System.EventHandler(this.edDateRangeHigh_ValueChanged);
      // 
      // cbIgnoreCase
      // 
      this.cbIgnoreCase.AutoSize = true;
      this.cbIgnoreCase.Location = new System.Drawing.Point(956, 5);
      this.cbIgnoreCase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
      this.cbIgnoreCase.Name = "cbIgnoreCase";
      this.cbIgnoreCase.Size = new System.Drawing.Size(83, 17);
      this.cbIgnoreCase.TabIndex = 7;
      this.cbIgnoreCase.Text = "Ignore Case";
      this.cbIgnoreCase.UseVisualStyleBackColor = true;
      this.cbIgnoreCase.CheckedChanged += new System.EventHandler(this.cbIgnoreCase_CheckedChanged);
      // 
      // RangeControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "RangeControl";
      this.Size = new System.Drawing.Size(1042, 27);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
