/*
 * Edits a ContinuousHighlight in a WinForms user control, with each control handler writing its
 * value straight into the Highlight object. Localize fills the combo lists and ends by calling
 * HighlightChanged, which selects the highlight's kind and so runs
 * cbHighlightKind_SelectedIndexChanged. That handler shows the controls for the color-scale,
 * bar-chart or icon-set kind and loads them from the highlight. For icon sets,
 * cbIconSet_SelectedIndexChanged builds one extra table row per image below the eight designer
 * rows, and each row is tagged with the image slot it edits. The combos stay empty until Localize
 * runs, so setting their SelectedIndex earlier would fail.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Highlight;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms.Highlight
{
  /// <summary>
  /// Represent a control used to edit a continuous highlight parameters.
  /// </summary>
  public class ContinuousHighlightEditor : BaseHighlightEditor
  {
    private IContainer components;
    private Label lblHighlightKind;
    private ComboBox cbHighlightKind;
    private CheckBox cbShowCellValue;
    private TableLayoutPanel tableControl;
    private Label lblMinValue;
    private Label lblMidValue;
    private Label lblMaxValue;
    private Label lblType;
    private Label lblValue;
    private ComboBox cbMinValueType;
    private ComboBox cbMidValueType;
    private ComboBox cbMaxValueType;
    private TextBox edMinValue;
    private TextBox edMidValue;
    private TextBox edMaxValue;
    private Controls.ColorCombo cbMinValueColor;
    private Controls.ColorCombo cbMidValueColor;
    private Controls.ColorCombo cbMaxValueColor;
    private Label lblColor;
    private Label lblExample;
    private CheckBox cbGradientDraw;
    private PictureBox pbExample;
    private FlowLayoutPanel examplePanel;
    private FlowLayoutPanel outerPanel;
    private Label lblFrameColor;
    private Controls.ColorCombo cbFrameColor;
    private Label lblIconSet;
    private ComboBox cbIconSet;
    private Button btnReverseOrder;
    private Button btnNegative;

    /// <summary>
    /// Resource keys indexed by the numeric value of ContinuousHighlightValueType. The loops that
    /// read this array run from Number to Percentile, so each combo gets three localized items in
    /// that order.
    /// </summary>
    static string[] valueTypeStr =
    {
      "",
      "Strings,sNumber",
      "Strings,sPercent",
      "Strings,sPercentile"
    };

    /// <summary>
    /// This field holds a struct, so code changes its members through the field itself. Copying it
    /// into a local and changing the copy would leave the field as it was.
    /// </summary>
    IconRuleControls iconRuleControls = new IconRuleControls(0);

    #region Private Methods

    /// <summary>
    /// Controls for one icon-set row: the image picker goes in column 0, lpInfo (label and rule
    /// combo) in column 1, the value box in column 2 and the type combo in column 3. The
    /// constructor only builds the controls; CreateIconRuleControls places them in tableControl.
    /// </summary>
    private class IconRuleControl
    {
      public Controls.ImageCombo cbImage = new Controls.ImageCombo();
      public Label lblInfo = new Label();
      public ComboBox cbRule = new ComboBox();
      public TextBox edValue = new TextBox();
      public ComboBox cbValueType = new ComboBox();
      public FlowLayoutPanel lpInfo = new FlowLayoutPanel();

      public IconRuleControl()
      {
        cbImage.NoImageText = Res.Get("Strings,sNoIcon");
        cbImage.Margin = new Padding(0, 3, 3, 3);
        cbImage.Height = 23;
        cbImage.Width = 90;
        cbImage.UseVisualStyleBackColor = true;

        lblInfo.Margin = new Padding(0, 6, 10, 3);
        // Placeholder text; cbIconSet_SelectedIndexChanged replaces it with GetImageInfo for the
        // row's image.
        lblInfo.Text = "if value";
        lblInfo.Width = 85;

        cbRule.DropDownStyle = ComboBoxStyle.DropDownList;
        // Item order matters: index 0 maps to GreaterEquals and index 1 to Greater, both in
        // CbRule_SelectedIndexChanged and when cbIconSet_SelectedIndexChanged loads a row.
        cbRule.Items.Add(">=");
        cbRule.Items.Add(">");
        cbRule.Width = 50;

        lpInfo.Margin = new Padding(0);
        lpInfo.WrapContents = false;
        lpInfo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lpInfo.AutoSize = true;

        lpInfo.Controls.Add(lblInfo);
        lpInfo.Controls.Add(cbRule);

        cbValueType.DropDownStyle = ComboBoxStyle.DropDownList;
        // Has the same three items as the Mid combo, so the combo index equals the enum value
        // minus 1.
        for (ContinuousHighlightValueType type = ContinuousHighlightValueType.Number; type <= ContinuousHighlightValueType.Percentile; type++)
          cbValueType.Items.Add(Res.Get(valueTypeStr[Convert.ToInt32(type)]));
      }
    }

    /// <summary>
    /// The int argument only picks this constructor, which gives rows a list.
    /// default(IconRuleControls) would leave rows null.
    /// </summary>
    private struct IconRuleControls
    {
      public Label lblIcon, lblValue, lblValueType;
      public List<IconRuleControl> rows;

      public IconRuleControls(int dummy)
      {
        lblIcon = null;
        lblValue = null;
        lblValueType = null;
        rows = new List<IconRuleControl>();
      }
    }

    /// <summary>
    /// Disposing a WinForms control also removes it from its parent, so the row's controls leave
    /// tableControl before the row count shrinks. Callers pass indices from the highest down, so
    /// the indices still to be removed stay valid.
    /// </summary>
    private void RemoveIconRuleControl(int index)
    {
      iconRuleControls.rows[index].cbImage.Dispose();
      iconRuleControls.rows[index].lblInfo.Dispose();
      iconRuleControls.rows[index].cbRule.Dispose();
      iconRuleControls.rows[index].lpInfo.Dispose();
      iconRuleControls.rows[index].edValue.Dispose();
      iconRuleControls.rows[index].cbValueType.Dispose();

      iconRuleControls.rows.RemoveAt(index);
      tableControl.RowCount--;
      tableControl.RowStyles.RemoveAt(index);
    }

    /// <summary>
    /// A non-null lblIcon marks that the header labels exist; CreateIconRuleControls checks the
    /// same field before it creates them.
    /// </summary>
    private void RemoveIconRuleControls()
    {
      for (int i = iconRuleControls.rows.Count - 1; i >= 0; i--)
        RemoveIconRuleControl(i);

      if (iconRuleControls.lblIcon != null)
      {
        iconRuleControls.lblIcon.Dispose();
        iconRuleControls.lblIcon = null;
        iconRuleControls.lblValue.Dispose();
        iconRuleControls.lblValue = null;
        iconRuleControls.lblValueType.Dispose();
        iconRuleControls.lblValueType = null;
      }
    }

    /// <summary>
    /// Appends an AutoSize row and returns its zero-based index. With the eight designer rows, the
    /// first call returns 8.
    /// </summary>
    private int AddTableRow()
    {
      tableControl.RowCount++;
      tableControl.RowStyles.Add(new RowStyle(SizeType.AutoSize));
      return tableControl.RowCount - 1;
    }

    /// <summary>
    /// Makes the row list match count: it trims extra rows, adds the header row once, then creates
    /// missing rows or reuses existing ones. Row i edits image slot count-i-1, so the top row shows
    /// the highest slot. With count 3 the tags are 2, 1 and 0. Layout is suspended so that all
    /// these table changes are laid out once.
    /// </summary>
    private void CreateIconRuleControls(int count)
    {
      tableControl.SuspendLayout();

      // remove extra records first
      for (int i = iconRuleControls.rows.Count - 1; i >= count; i--)
        RemoveIconRuleControl(i);

      // add first-time components if needed
      if (iconRuleControls.lblIcon == null)
      {
        int newRow = AddTableRow();

        iconRuleControls.lblIcon = new Label();
        iconRuleControls.lblIcon.Text = Res.Get("Strings,sIcon") + ":";
        iconRuleControls.lblIcon.Margin = new Padding(0, 3, 3, 0);
        tableControl.Controls.Add(iconRuleControls.lblIcon, 0, newRow);

        iconRuleControls.lblValue = new Label();
        iconRuleControls.lblValue.Margin = new Padding(0, 3, 3, 0);
        iconRuleControls.lblValue.Text = Res.Get("Strings,sValue") + ":";
        tableControl.Controls.Add(iconRuleControls.lblValue, 2, newRow);

        iconRuleControls.lblValueType = new Label();
        iconRuleControls.lblValueType.Margin = new Padding(0, 3, 3, 0);
        iconRuleControls.lblValueType.Text = Res.Get("Strings,sType") + ":";
        tableControl.Controls.Add(iconRuleControls.lblValueType, 3, newRow);
      }

      // add missing records
      for (int i = 0; i < count; i++)
      {
        IconRuleControl x;
        int row;

        if (iconRuleControls.rows.Count <= i)
        {
          x = new IconRuleControl();
          iconRuleControls.rows.Add(x);

          x.cbImage.Changed += new EventHandler(CbImage_Changed);
          x.cbRule.SelectedIndexChanged += new EventHandler(CbRule_SelectedIndexChanged);
          x.edValue.TextChanged += new EventHandler(EdValue_TextChanged);
          x.cbValueType.SelectedIndexChanged += new EventHandler(CbValueType_SelectedIndexChanged);

          row = AddTableRow();
          
          tableControl.Controls.Add(x.cbImage, 0, row);
          tableControl.Controls.Add(x.lpInfo, 1, row);
        }
        else
        {
          x = iconRuleControls.rows[i];
          // A reused row finds its table row from where its image combo sits, because row objects
          // and table rows are numbered differently.
          row = tableControl.GetPositionFromControl(x.cbImage).Row;
        }

        // Reassigned on every call because the image list can change with the selected icon set.
        x.cbImage.ImageList = Highlight.Images;
        x.cbImage.Tag = count - i - 1;
        x.cbRule.Tag = count - i - 1;
        x.edValue.Tag = count - i - 1;
        x.cbValueType.Tag = count - i - 1;

        // Every row except the last gets a rule, a value and a value type. A row that was last
        // before gets its value box and type combo placed back in columns 2 and 3.
        if (i < count - 1)
        {
          x.cbRule.Visible = true;
          tableControl.Controls.Add(x.edValue, 2, row);
          tableControl.Controls.Add(x.cbValueType, 3, row);
        }
        else
        {
          x.cbRule.Visible = false;
          // The bottom row (slot 0) has no threshold. Its value box and type combo stay in the row
          // object, where RemoveIconRuleControl still disposes them.
          tableControl.Controls.Remove(x.edValue);
          tableControl.Controls.Remove(x.cbValueType);
        }
      }

      tableControl.ResumeLayout(false);
      tableControl.PerformLayout();
    }

    /// <summary>
    /// Tag holds the image slot, and index + 1 restores the enum value, the same offset as the Mid
    /// combo. Selecting the second item therefore stores Percent.
    /// </summary>
    private void CbValueType_SelectedIndexChanged(object sender, EventArgs e)
    {
      ComboBox combo = (ComboBox)sender;
      Highlight.SetImageValueType(Convert.ToInt32(combo.Tag), (ContinuousHighlightValueType)(combo.SelectedIndex + 1));
    }

    /// <summary>
    /// Text that does not parse in the current culture, such as an empty box, stores 0 for that
    /// image slot.
    /// </summary>
    private void EdValue_TextChanged(object sender, EventArgs e)
    {
      TextBox edit = (TextBox)sender;
      double value;
      if (double.TryParse(edit.Text, out value))
        Highlight.SetImageValue(Convert.ToInt32(edit.Tag), value);
      else
        Highlight.SetImageValue(Convert.ToInt32(edit.Tag), 0);
    }

    private void CbRule_SelectedIndexChanged(object sender, EventArgs e)
    {
      ComboBox combo = (ComboBox)sender;
      // Only index 0 gives GreaterEquals; any other index, including -1 for no selection, gives
      // Greater.
      Highlight.SetImageValueCondition(Convert.ToInt32(combo.Tag), combo.SelectedIndex == 0 ? ContinuousHighlightIconCondition.GreaterEquals : ContinuousHighlightIconCondition.Greater);
    }

    private void CbImage_Changed(object sender, EventArgs e)
    {
      Controls.ImageCombo image = (Controls.ImageCombo)sender;
      Highlight.SetImageIndex(Convert.ToInt32(image.Tag), image.ImageIndex);
    }

    #endregion

    /// <inheritdoc/>
    public override Type GetHighlightClass()
    {
      return typeof(ContinuousHighlight);
    }

    /// <inheritdoc/>
    public override void Localize()
    {
      // Every combo is filled in enum order, which lets the handlers convert between a combo index
      // and an enum value by casting or adding an offset.
      lblHighlightKind.Text = Res.Get("Strings,sHighlightKind") + ":";
      // The kind index equals the numeric kind, and both HighlightChanged and
      // cbHighlightKind_SelectedIndexChanged rely on this.
      for (ContinuousHighlightKind kind = ContinuousHighlightKind.TwoColorScale; kind <= ContinuousHighlightKind.IconSet; kind++)
        cbHighlightKind.Items.Add(Res.Get(ContinuousHighlight.kindStr[Convert.ToInt32(kind)]));

      lblMinValue.Text = Res.Get("Strings,sMinValue") + ":";
      lblMidValue.Text = Res.Get("Strings,sMidValue") + ":";
      lblMaxValue.Text = Res.Get("Strings,sMaxValue") + ":";
      lblType.Text = Res.Get("Strings,sType") + ":";
      lblValue.Text = Res.Get("Strings,sValue") + ":";
      lblColor.Text = Res.Get("Strings,sColor") + ":";
      lblFrameColor.Text = Res.Get("Strings,sFrameColor") + ":";
      lblExample.Text = Res.Get("Strings,sExample") + ":";
      // The Min and Max type combos start with an extra "min"/"max" item. This makes their combo
      // index equal the enum value directly. The Mid combo has no such item, so it is offset by 1.
      cbMinValueType.Items.Add(Res.Get("Strings,sMinValue"));
      cbMaxValueType.Items.Add(Res.Get("Strings,sMaxValue"));
      for (ContinuousHighlightValueType type = ContinuousHighlightValueType.Number; type <= ContinuousHighlightValueType.Percentile; type++)
      {
        cbMinValueType.Items.Add(Res.Get(valueTypeStr[Convert.ToInt32(type)]));
        cbMidValueType.Items.Add(Res.Get(valueTypeStr[Convert.ToInt32(type)]));
        cbMaxValueType.Items.Add(Res.Get(valueTypeStr[Convert.ToInt32(type)]));
      }
      cbShowCellValue.Text = Res.Get("Strings,sShowCellValue");
      cbGradientDraw.Text = Res.Get("Strings,sGradientDraw");
      btnReverseOrder.Text = Res.Get("Strings,sReverseOrder");
      btnNegative.Text = Res.Get("Highlight,Continuous,NegativeValues");

      lblIconSet.Text = Res.Get("Strings,sIconSet") + ":";
      // Adds one blank item per icon set. The combo is owner-drawn, so cbIconSet_DrawItem paints
      // each item from IconSetsByIndex and the item text is never shown.
      for (int i = 0; i < ContinuousHighlight.IconSets.Count; i++)
        cbIconSet.Items.Add("");

      base.Localize();
      // Runs only after every combo has its items, because loading the highlight sets their
      // SelectedIndex values.
      HighlightChanged(null, null);
    }

    /// <inheritdoc/>
    protected override void HighlightChanged(object sender, EventArgs e)
    {
      // Setting SelectedIndex to its current value raises no SelectedIndexChanged event. In that
      // case the handler is called directly so the controls still reload from the highlight.
      int index = Convert.ToInt32(Highlight.Kind);
      if (cbHighlightKind.SelectedIndex != index)
        cbHighlightKind.SelectedIndex = index;
      else
        cbHighlightKind_SelectedIndexChanged(null, null);

      // Makes the preview repaint through pbExample_Paint.
      pbExample.Invalidate();
    }

    private void cbHighlightKind_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Writes the kind back even when the call comes from HighlightChanged; the value is then the
      // same as before.
      ContinuousHighlightKind kind = (ContinuousHighlightKind)cbHighlightKind.SelectedIndex;
      Highlight.Kind = kind;
      
      tableControl.SuspendLayout();
      // Visibility rules: both color scales show min and max, and only the three-color scale adds
      // mid. The bar chart shows min/max type and value but a single color, which is
      // cbMinValueColor relabelled as the bar color. The icon set hides the whole grid and uses
      // its own rows.
      lblMinValue.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      cbMinValueType.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      edMinValue.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      cbMinValueColor.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      lblMidValue.Visible = kind == ContinuousHighlightKind.ThreeColorScale;
      cbMidValueType.Visible = kind == ContinuousHighlightKind.ThreeColorScale;
      edMidValue.Visible = kind == ContinuousHighlightKind.ThreeColorScale;
      cbMidValueColor.Visible = kind == ContinuousHighlightKind.ThreeColorScale;
      lblMaxValue.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      cbMaxValueType.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      edMaxValue.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      cbMaxValueColor.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale;
      lblType.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      lblValue.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      lblColor.Visible = kind == ContinuousHighlightKind.TwoColorScale || kind == ContinuousHighlightKind.ThreeColorScale || kind == ContinuousHighlightKind.BarChart;
      lblFrameColor.Visible = kind == ContinuousHighlightKind.BarChart;
      cbFrameColor.Visible = kind == ContinuousHighlightKind.BarChart;
      cbShowCellValue.Visible = kind == ContinuousHighlightKind.BarChart || kind == ContinuousHighlightKind.IconSet;
      cbGradientDraw.Visible = kind == ContinuousHighlightKind.BarChart;
      btnNegative.Visible = kind == ContinuousHighlightKind.BarChart;

      lblIconSet.Visible = kind == ContinuousHighlightKind.IconSet;
      cbIconSet.Visible = kind == ContinuousHighlightKind.IconSet;
      btnReverseOrder.Visible = kind == ContinuousHighlightKind.IconSet;

      // Every kind except IconSet calls RemoveIconRuleControls, so rows built for an earlier
      // icon-set choice are removed.
      switch (kind)
      {
        case ContinuousHighlightKind.TwoColorScale:
        case ContinuousHighlightKind.ThreeColorScale:
          RemoveIconRuleControls();
          lblColor.Text = Res.Get("Strings,sColor") + ":";
          lblMinValue.Text = Res.Get("Strings,sMinValue") + ":";
          lblMaxValue.Text = Res.Get("Strings,sMaxValue") + ":";
          // When this index changes, cbMinValueType_SelectedIndexChanged fills edMinValue; the
          // value boxes are not loaded here.
          cbMinValueType.SelectedIndex = Convert.ToInt32(Highlight.MinValueType);
          // The Mid combo has no "mid value" item, so its index is the enum value minus 1.
          cbMidValueType.SelectedIndex = Convert.ToInt32(Highlight.MidValueType) - 1;
          cbMaxValueType.SelectedIndex = Convert.ToInt32(Highlight.MaxValueType);
          cbMinValueColor.SelectedValue = Highlight.MinValueColor;
          cbMidValueColor.SelectedValue = Highlight.MidValueColor;
          cbMaxValueColor.SelectedValue = Highlight.MaxValueColor;
          break;

        case ContinuousHighlightKind.BarChart:
          RemoveIconRuleControls();
          lblColor.Text = Res.Get("Strings,sBarColor") + ":";
          lblMinValue.Text = Res.Get("Strings,sTheShortestBar") + ":";
          lblMaxValue.Text = Res.Get("Strings,sTheLongestBar") + ":";
          // The bar chart loads only min/max types, one color, the frame color and two flags; it
          // leaves mid values and the max color alone.
          cbMinValueType.SelectedIndex = Convert.ToInt32(Highlight.MinValueType);
          cbMaxValueType.SelectedIndex = Convert.ToInt32(Highlight.MaxValueType);
          cbMinValueColor.SelectedValue = Highlight.MinValueColor;
          cbFrameColor.SelectedValue = Highlight.FrameColor;
          cbShowCellValue.Checked = Highlight.ShowCellValue;
          cbGradientDraw.Checked = Highlight.GradientDraw;
          break;

        case ContinuousHighlightKind.IconSet:
          cbShowCellValue.Checked = Highlight.ShowCellValue;
          // Uses the same direct-call pattern as HighlightChanged, so the icon rows are rebuilt
          // even when the set's index is unchanged.
          int index = ContinuousHighlight.IconSetsByIndex.IndexOf(Highlight.IconSet);
          if (cbIconSet.SelectedIndex != index)
            cbIconSet.SelectedIndex = index;
          else
            cbIconSet_SelectedIndexChanged(null, null);
          break;
      }

      tableControl.ResumeLayout(false);
      tableControl.PerformLayout();
    }

    /// <summary>
    /// Gets or sets the highlight item parameters.
    /// </summary>
    public new ContinuousHighlight Highlight
    {
      // The getter casts the base editor's highlight. The setter passes value to Assign on that
      // existing object instead of replacing the reference, so the handlers keep editing the same
      // instance.
      get { return (ContinuousHighlight)base.Highlight; }
      set { base.Highlight.Assign(value); }
    }

    private void cbMinValueType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Index 0 is the extra "min value" item, so it gives MinValue, and edMinValue shows the
      // label and is disabled. Index 1 gives Number, and the box shows the stored MinValue and can
      // be edited.
      ContinuousHighlightValueType type = (ContinuousHighlightValueType)cbMinValueType.SelectedIndex;
      Highlight.MinValueType = type;
      if (type == ContinuousHighlightValueType.MinValue)
      {
        edMinValue.Text = Res.Get("Strings,sMinValue");
        edMinValue.Enabled = false;
      }
      else
      {
        // Setting Text fires edMinValue_TextChanged, which parses the text back into MinValue.
        edMinValue.Text = Highlight.MinValue.ToString();
        edMinValue.Enabled = true;
      }
    }

    private void cbMidValueType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Adds back the offset of 1 from the Mid combo, which lacks the leading item of the
      // Min and Max combos.
      ContinuousHighlightValueType type = (ContinuousHighlightValueType)(cbMidValueType.SelectedIndex + 1);
      Highlight.MidValueType = type;
      // Mid has no special item, so its value box stays enabled for every type.
      edMidValue.Text = Highlight.MidValue.ToString();
    }

    private void cbMaxValueType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Works like the min handler, with index 0 as the extra "max value" item.
      ContinuousHighlightValueType type = (ContinuousHighlightValueType)cbMaxValueType.SelectedIndex;
      Highlight.MaxValueType = type;
      if (type == ContinuousHighlightValueType.MaxValue)
      {
        edMaxValue.Text = Res.Get("Strings,sMaxValue");
        edMaxValue.Enabled = false;
      }
      else
      {
        edMaxValue.Text = Highlight.MaxValue.ToString();
        edMaxValue.Enabled = true;
      }
    }

    private void cbMinValueColor_SelectedValueChanged(object sender, EventArgs e)
    {
      // Color combos write their selection straight to the highlight; the preview is not
      // invalidated here.
      Highlight.MinValueColor = cbMinValueColor.SelectedValue;
    }

    private void cbMidValueColor_SelectedValueChanged(object sender, EventArgs e)
    {
      Highlight.MidValueColor = cbMidValueColor.SelectedValue;
    }

    private void cbMaxValueColor_SelectedValueChanged(object sender, EventArgs e)
    {
      Highlight.MaxValueColor = cbMaxValueColor.SelectedValue;
    }
    
    private void edMinValue_TextChanged(object sender, EventArgs e)
    {
      double value;
      // Text that does not parse in the current culture stores 0; for example "abc" sets MinValue
      // to 0.
      if (double.TryParse(edMinValue.Text, out value))
        Highlight.MinValue = value;
      else
        Highlight.MinValue = 0;
    }

    private void edMidValue_TextChanged(object sender, EventArgs e)
    {
      double value;
      if (double.TryParse(edMidValue.Text, out value))
        Highlight.MidValue = value;
      else
        Highlight.MidValue = 0;
    }

    private void edMaxValue_TextChanged(object sender, EventArgs e)
    {
      double value;
      if (double.TryParse(edMaxValue.Text, out value))
        Highlight.MaxValue = value;
      else
        Highlight.MaxValue = 0;
    }

    /// <summary>
    /// DrawRectangle with a one-pixel pen covers Width+1 by Height+1 pixels, so the size is reduced
    /// first to keep the frame inside the box. The size is then restored and inset by 2 on each
    /// side. With a 296×25 client area, the frame spans 295×24 and the example gets 292×21 at
    /// (2,2).
    /// </summary>
    private void pbExample_Paint(object sender, PaintEventArgs e)
    {
      Rectangle r = pbExample.ClientRectangle;
      r.Width--;
      r.Height--;
      e.Graphics.DrawRectangle(SystemPens.WindowText, r);
      r.Width++;
      r.Height++;
      r.Inflate(-2, -2);
      Highlight.DrawExample(e.Graphics, r);
    }

    private void cbShowCellValue_CheckedChanged(object sender, EventArgs e)
    {
      Highlight.ShowCellValue = cbShowCellValue.Checked;
    }

    private void cbGradientDraw_CheckedChanged(object sender, EventArgs e)
    {
      Highlight.GradientDraw = cbGradientDraw.Checked;
    }

    private void cbFrameColor_SelectedValueChanged(object sender, EventArgs e)
    {
      Highlight.FrameColor = cbFrameColor.SelectedValue;
    }

    /// <summary>
    /// e.Index is -1 when the combo has no current item, so the highlight's current set is drawn
    /// instead.
    /// </summary>
    private void cbIconSet_DrawItem(object sender, DrawItemEventArgs e)
    {
      e.DrawBackground();
      Rectangle rect = e.Bounds;
      int index = e.Index == -1 ? ContinuousHighlight.IconSetsByIndex.IndexOf(Highlight.IconSet) : e.Index;
      Highlight.DrawIconSet(e.Graphics, rect, ContinuousHighlight.IconSetsByIndex[index]);
    }

    private void cbIconSet_SelectedIndexChanged(object sender, EventArgs e)
    {
      // IconSet must be set before ImageCount is read, and the rows must be built before the loop
      // indexes rows[i].
      Highlight.IconSet = ContinuousHighlight.IconSetsByIndex[cbIconSet.SelectedIndex];
      int count = Highlight.ImageCount;

      CreateIconRuleControls(count);

      for (int i = 0; i < count; i++)
      {
        // Row i shows slot count-i-1, matching the Tag values set in CreateIconRuleControls. The
        // last row loads only its image and info text.
        int index = count - i - 1;
        iconRuleControls.rows[i].cbImage.ImageIndex = Highlight.GetImageIndex(index);
        iconRuleControls.rows[i].lblInfo.Text = Highlight.GetImageInfo(index);

        if (i < count - 1)
        {
          // These assignments can fire the row handlers, which write the loaded values back into
          // the same slot.
          iconRuleControls.rows[i].cbRule.SelectedIndex = Highlight.GetImageValueCondition(index) == ContinuousHighlightIconCondition.GreaterEquals ? 0 : 1;
          iconRuleControls.rows[i].edValue.Text = Highlight.GetImageValue(index).ToString();
          // Enum value minus 1 gives the combo index, the reverse of
          // CbValueType_SelectedIndexChanged.
          iconRuleControls.rows[i].cbValueType.SelectedIndex = Convert.ToInt32(Highlight.GetImageValueType(index)) - 1;
        }
      }
    }

    private void btnReverseOrder_Click(object sender, EventArgs e)
    {
      Highlight.SetImageReverseOrder();
    }

    private void btnNegative_Click(object sender, EventArgs e)
    {
      // Opens the negative-values editor on the same highlight instance, so its changes go
      // straight to the object this control edits.
      BarChartNegativeEditor.Edit(Highlight);
    }

    /// <summary>
    /// Gets the preferred index of page.
    /// </summary>
    public override int PreferredIndex
    {
      get { return 0; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ContinuousHighlightEditor"/> class.
    /// </summary>
    public ContinuousHighlightEditor()
    {
      // cbGradientDraw moves from cell (2,0) to (3,4), which it shares with cbMaxValueColor. The
      // checkbox is visible only for BarChart and the max color only for the color scales, so the
      // two are never shown together.
      SuspendLayout();
      InitializeComponent();
      tableControl.SetCellPosition(cbGradientDraw, new TableLayoutPanelCellPosition(3, 4));
      ResumeLayout(true);
    }
    
    /// <summary>
    /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">Value indicates whether to release managed resources.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed layout. tableControl has four columns, the first 90 pixels wide, and eight
    /// rows: kind and flags, headers, type combos, value boxes, colors, an empty row 5, frame color
    /// with the negative-values button, and icon set. AddTableRow appends icon rows after these.
    /// outerPanel stacks the table above the example panel. The placeholder texts are replaced in
    /// Localize.
    /// </summary>
    private void InitializeComponent()
    {
      this.cbHighlightKind = new System.Windows.Forms.ComboBox();
      this.lblHighlightKind = new System.Windows.Forms.Label();
      this.cbShowCellValue = new System.Windows.Forms.CheckBox();
      this.tableControl = new System.Windows.Forms.TableLayoutPanel();
      this.lblValue = new System.Windows.Forms.Label();
      this.lblMinValue = new System.Windows.Forms.Label();
      this.lblMidValue = new System.Windows.Forms.Label();
      this.lblMaxValue = new System.Windows.Forms.Label();
      this.lblType = new System.Windows.Forms.Label();
      this.cbMinValueType = new System.Windows.Forms.ComboBox();
      this.cbMidValueType = new System.Windows.Forms.ComboBox();
      this.cbMaxValueType = new System.Windows.Forms.ComboBox();
      this.edMinValue = new System.Windows.Forms.TextBox();
      this.edMidValue = new System.Windows.Forms.TextBox();
      this.edMaxValue = new System.Windows.Forms.TextBox();
      this.cbMinValueColor = new FastReport.Olap.Controls.ColorCombo();
      this.lblColor = new System.Windows.Forms.Label();
      this.cbGradientDraw = new System.Windows.Forms.CheckBox();
      this.lblIconSet = new System.Windows.Forms.Label();
      this.cbFrameColor = new FastReport.Olap.Controls.ColorCombo();
      this.cbMidValueColor = new FastReport.Olap.Controls.ColorCombo();
      this.cbMaxValueColor = new FastReport.Olap.Controls.ColorCombo();
      this.lblFrameColor = new System.Windows.Forms.Label();
      this.cbIconSet = new System.Windows.Forms.ComboBox();
      this.btnReverseOrder = new System.Windows.Forms.Button();
      this.lblExample = new System.Windows.Forms.Label();
      this.pbExample = new System.Windows.Forms.PictureBox();
      this.examplePanel = new System.Windows.Forms.FlowLayoutPanel();
      this.outerPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.btnNegative = new System.Windows.Forms.Button();
      this.tableControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbExample)).BeginInit();
      this.examplePanel.SuspendLayout();
      this.outerPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // cbHighlightKind
      // 
      this.cbHighlightKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbHighlightKind.FormattingEnabled = true;
      this.cbHighlightKind.Location = new System.Drawing.Point(93, 3);
      this.cbHighlightKind.Name = "cbHighlightKind";
      this.cbHighlightKind.Size = new System.Drawing.Size(145, 21);
      this.cbHighlightKind.TabIndex = 0;
      this.cbHighlightKind.SelectedIndexChanged += new System.EventHandler(this.cbHighlightKind_SelectedIndexChanged);
      // 
      // lblHighlightKind
      // 
      this.lblHighlightKind.AutoSize = true;
      this.lblHighlightKind.Location = new System.Drawing.Point(0, 6);
      this.lblHighlightKind.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
      this.lblHighlightKind.Name = "lblHighlightKind";
      this.lblHighlightKind.Size = new System.Drawing.Size(35, 13);
      this.lblHighlightKind.TabIndex = 1;
      this.lblHighlightKind.Text = "label1";
      // 
      // cbShowCellValue
      // 
      this.cbShowCellValue.AutoSize = true;
      this.cbShowCellValue.Location = new System.Drawing.Point(395, 5);
      this.cbShowCellValue.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
      this.cbShowCellValue.Name = "cbShowCellValue";
      this.cbShowCellValue.Size = new System.Drawing.Size(80, 17);
      this.cbShowCellValue.TabIndex = 2;
      this.cbShowCellValue.Text = "checkBox1";
      this.cbShowCellValue.UseVisualStyleBackColor = true;
      this.cbShowCellValue.CheckedChanged += new System.EventHandler(this.cbShowCellValue_CheckedChanged);
      // 
      // tableControl
      // 
      this.tableControl.AutoSize = true;
      this.tableControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableControl.ColumnCount = 4;
      this.tableControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
      this.tableControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableControl.Controls.Add(this.lblValue, 0, 3);
      this.tableControl.Controls.Add(this.lblHighlightKind, 0, 0);
      this.tableControl.Controls.Add(this.cbHighlightKind, 1, 0);
      this.tableControl.Controls.Add(this.lblMinValue, 1, 1);
      this.tableControl.Controls.Add(this.lblMidValue, 2, 1);
      this.tableControl.Controls.Add(this.lblMaxValue, 3, 1);
      this.tableControl.Controls.Add(this.lblType, 0, 2);
      this.tableControl.Controls.Add(this.cbMinValueType, 1, 2);
      this.tableControl.Controls.Add(this.cbMidValueType, 2, 2);
      this.tableControl.Controls.Add(this.cbMaxValueType, 3, 2);
      this.tableControl.Controls.Add(this.cbShowCellValue, 3, 0);
      this.tableControl.Controls.Add(this.edMinValue, 1, 3);
      this.tableControl.Controls.Add(this.edMidValue, 2, 3);
      this.tableControl.Controls.Add(this.edMaxValue, 3, 3);
      this.tableControl.Controls.Add(this.cbMinValueColor, 1, 4);
      this.tableControl.Controls.Add(this.lblColor, 0, 4);
      this.tableControl.Controls.Add(this.cbGradientDraw, 2, 0);
      this.tableControl.Controls.Add(this.lblIconSet, 0, 7);
      this.tableControl.Controls.Add(this.cbFrameColor, 1, 6);
      this.tableControl.Controls.Add(this.cbMidValueColor, 2, 4);
      this.tableControl.Controls.Add(this.cbMaxValueColor, 3, 4);
      this.tableControl.Controls.Add(this.lblFrameColor, 0, 6);
      this.tableControl.Controls.Add(this.cbIconSet, 1, 7);
      this.tableControl.Controls.Add(this.btnReverseOrder, 2, 7);
      this.tableControl.Controls.Add(this.btnNegative, 3, 6);
      this.tableControl.Location = new System.Drawing.Point(3, 3);
      this.tableControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.tableControl.Name = "tableControl";
      this.tableControl.RowCount = 8;
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableControl.Size = new System.Drawing.Size(543, 184);
      this.tableControl.TabIndex = 3;
      // 
      // lblValue
      // 
      this.lblValue.AutoSize = true;
      this.lblValue.Location = new System.Drawing.Point(0, 79);
      this.lblValue.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.lblValue.Name = "lblValue";
      this.lblValue.Size = new System.Drawing.Size(35, 13);
      this.lblValue.TabIndex = 10;
      this.lblValue.Text = "label1";
      // 
      // lblMinValue
      // 
      this.lblMinValue.AutoSize = true;
      this.lblMinValue.Location = new System.Drawing.Point(93, 33);
      this.lblMinValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblMinValue.Name = "lblMinValue";
      this.lblMinValue.Size = new System.Drawing.Size(35, 13);
      this.lblMinValue.TabIndex = 3;
      this.lblMinValue.Text = "label1";
      // 
      // lblMidValue
      // 
      this.lblMidValue.AutoSize = true;
      this.lblMidValue.Location = new System.Drawing.Point(244, 33);
      this.lblMidValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblMidValue.Name = "lblMidValue";
      this.lblMidValue.Size = new System.Drawing.Size(35, 13);
      this.lblMidValue.TabIndex = 4;
      this.lblMidValue.Text = "label2";
      // 
      // lblMaxValue
      // 
      this.lblMaxValue.AutoSize = true;
      this.lblMaxValue.Location = new System.Drawing.Point(395, 33);
      this.lblMaxValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblMaxValue.Name = "lblMaxValue";
      this.lblMaxValue.Size = new System.Drawing.Size(35, 13);
      this.lblMaxValue.TabIndex = 5;
      this.lblMaxValue.Text = "label3";
      // 
      // lblType
      // 
      this.lblType.AutoSize = true;
      this.lblType.Location = new System.Drawing.Point(0, 52);
      this.lblType.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.lblType.Name = "lblType";
      this.lblType.Size = new System.Drawing.Size(35, 13);
      this.lblType.TabIndex = 6;
      this.lblType.Text = "label1";
      // 
      // cbMinValueType
      // 
      this.cbMinValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMinValueType.FormattingEnabled = true;
      this.cbMinValueType.Location = new System.Drawing.Point(93, 49);
      this.cbMinValueType.Name = "cbMinValueType";
      this.cbMinValueType.Size = new System.Drawing.Size(145, 21);
      this.cbMinValueType.TabIndex = 7;
      this.cbMinValueType.SelectedIndexChanged += new System.EventHandler(this.cbMinValueType_SelectedIndexChanged);
      // 
      // cbMidValueType
      // 
      this.cbMidValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMidValueType.FormattingEnabled = true;
      this.cbMidValueType.Location = new System.Drawing.Point(244, 49);
      this.cbMidValueType.Name = "cbMidValueType";
      this.cbMidValueType.Size = new System.Drawing.Size(145, 21);
      this.cbMidValueType.TabIndex = 8;
      this.cbMidValueType.SelectedIndexChanged += new System.EventHandler(this.cbMidValueType_SelectedIndexChanged);
      // 
      // cbMaxValueType
      // 
      this.cbMaxValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMaxValueType.FormattingEnabled = true;
      this.cbMaxValueType.Location = new System.Drawing.Point(395, 49);
      this.cbMaxValueType.Name = "cbMaxValueType";
      this.cbMaxValueType.Size = new System.Drawing.Size(145, 21);
      this.cbMaxValueType.TabIndex = 9;
      this.cbMaxValueType.SelectedIndexChanged += new System.EventHandler(this.cbMaxValueType_SelectedIndexChanged);
      // 
      // edMinValue
      // 
      this.edMinValue.Location = new System.Drawing.Point(93, 76);
      this.edMinValue.Name = "edMinValue";
      this.edMinValue.Size = new System.Drawing.Size(145, 20);
      this.edMinValue.TabIndex = 11;
      this.edMinValue.TextChanged += new System.EventHandler(this.edMinValue_TextChanged);
      // 
      // edMidValue
      // 
      this.edMidValue.Location = new System.Drawing.Point(244, 76);
      this.edMidValue.Name = "edMidValue";
      this.edMidValue.Size = new System.Drawing.Size(145, 20);
      this.edMidValue.TabIndex = 12;
      this.edMidValue.TextChanged += new System.EventHandler(this.edMidValue_TextChanged);
      // 
      // edMaxValue
      // 
      this.edMaxValue.Location = new System.Drawing.Point(395, 76);
      this.edMaxValue.Name = "edMaxValue";
      this.edMaxValue.Size = new System.Drawing.Size(145, 20);
      this.edMaxValue.TabIndex = 13;
      this.edMaxValue.TextChanged += new System.EventHandler(this.edMaxValue_TextChanged);
      // 
      // cbMinValueColor
      // 
      this.cbMinValueColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbMinValueColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMinValueColor.FormattingEnabled = true;
      this.cbMinValueColor.Location = new System.Drawing.Point(93, 102);
      this.cbMinValueColor.Name = "cbMinValueColor";
      this.cbMinValueColor.SelectedValue = System.Drawing.Color.White;
      this.cbMinValueColor.ShowEmpty = false;
      this.cbMinValueColor.Size = new System.Drawing.Size(145, 21);
      this.cbMinValueColor.TabIndex = 14;
      this.cbMinValueColor.SelectedValueChanged += new System.EventHandler(this.cbMinValueColor_SelectedValueChanged);
      // 
      // lblColor
      // 
      this.lblColor.AutoSize = true;
      this.lblColor.Location = new System.Drawing.Point(0, 105);
      this.lblColor.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.lblColor.Name = "lblColor";
      this.lblColor.Size = new System.Drawing.Size(35, 13);
      this.lblColor.TabIndex = 17;
      this.lblColor.Text = "label1";
      // 
      // cbGradientDraw
      // 
      this.cbGradientDraw.AutoSize = true;
      this.cbGradientDraw.Location = new System.Drawing.Point(244, 5);
      this.cbGradientDraw.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
      this.cbGradientDraw.Name = "cbGradientDraw";
      this.cbGradientDraw.Size = new System.Drawing.Size(80, 17);
      this.cbGradientDraw.TabIndex = 20;
      this.cbGradientDraw.Text = "checkBox1";
      this.cbGradientDraw.UseVisualStyleBackColor = true;
      this.cbGradientDraw.CheckedChanged += new System.EventHandler(this.cbGradientDraw_CheckedChanged);
      // 
      // lblIconSet
      // 
      this.lblIconSet.AutoSize = true;
      this.lblIconSet.Location = new System.Drawing.Point(0, 161);
      this.lblIconSet.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.lblIconSet.Name = "lblIconSet";
      this.lblIconSet.Size = new System.Drawing.Size(35, 13);
      this.lblIconSet.TabIndex = 23;
      this.lblIconSet.Text = "label1";
      // 
      // cbFrameColor
      // 
      this.cbFrameColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbFrameColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFrameColor.FormattingEnabled = true;
      this.cbFrameColor.Location = new System.Drawing.Point(93, 129);
      this.cbFrameColor.Name = "cbFrameColor";
      this.cbFrameColor.SelectedValue = System.Drawing.Color.White;
      this.cbFrameColor.ShowEmpty = false;
      this.cbFrameColor.Size = new System.Drawing.Size(145, 21);
      this.cbFrameColor.TabIndex = 22;
      this.cbFrameColor.SelectedValueChanged += new System.EventHandler(this.cbFrameColor_SelectedValueChanged);
      // 
      // cbMidValueColor
      // 
      this.cbMidValueColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbMidValueColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMidValueColor.FormattingEnabled = true;
      this.cbMidValueColor.Location = new System.Drawing.Point(244, 102);
      this.cbMidValueColor.Name = "cbMidValueColor";
      this.cbMidValueColor.SelectedValue = System.Drawing.Color.White;
      this.cbMidValueColor.ShowEmpty = false;
      this.cbMidValueColor.Size = new System.Drawing.Size(145, 21);
      this.cbMidValueColor.TabIndex = 15;
      this.cbMidValueColor.SelectedValueChanged += new System.EventHandler(this.cbMidValueColor_SelectedValueChanged);
      // 
      // cbMaxValueColor
      // 
      this.cbMaxValueColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbMaxValueColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMaxValueColor.FormattingEnabled = true;
      this.cbMaxValueColor.Location = new System.Drawing.Point(395, 102);
      this.cbMaxValueColor.Name = "cbMaxValueColor";
      this.cbMaxValueColor.SelectedValue = System.Drawing.Color.White;
      this.cbMaxValueColor.ShowEmpty = false;
      this.cbMaxValueColor.Size = new System.Drawing.Size(145, 21);
      this.cbMaxValueColor.TabIndex = 16;
      this.cbMaxValueColor.SelectedValueChanged += new System.EventHandler(this.cbMaxValueColor_SelectedValueChanged);
      // 
      // lblFrameColor
      // 
      this.lblFrameColor.AutoSize = true;
      this.lblFrameColor.Location = new System.Drawing.Point(0, 132);
      this.lblFrameColor.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.lblFrameColor.Name = "lblFrameColor";
      this.lblFrameColor.Size = new System.Drawing.Size(35, 13);
      this.lblFrameColor.TabIndex = 21;
      this.lblFrameColor.Text = "label1";
      // 
      // cbIconSet
      // 
      this.cbIconSet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbIconSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbIconSet.FormattingEnabled = true;
      this.cbIconSet.Location = new System.Drawing.Point(93, 158);
      this.cbIconSet.Name = "cbIconSet";
      this.cbIconSet.Size = new System.Drawing.Size(145, 21);
      this.cbIconSet.TabIndex = 24;
      this.cbIconSet.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbIconSet_DrawItem);
      this.cbIconSet.SelectedIndexChanged += new System.EventHandler(this.cbIconSet_SelectedIndexChanged);
      // 
      // btnReverseOrder
      // 
      this.btnReverseOrder.Location = new System.Drawing.Point(244, 158);
      this.btnReverseOrder.Name = "btnReverseOrder";
      this.btnReverseOrder.Size = new System.Drawing.Size(100, 23);
      this.btnReverseOrder.TabIndex = 25;
      this.btnReverseOrder.Text = "button1";
      this.btnReverseOrder.UseVisualStyleBackColor = true;
      this.btnReverseOrder.Click += new System.EventHandler(this.btnReverseOrder_Click);
      // 
      // lblExample
      // 
      this.lblExample.AutoSize = true;
      this.lblExample.Location = new System.Drawing.Point(0, 6);
      this.lblExample.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.lblExample.MaximumSize = new System.Drawing.Size(87, 0);
      this.lblExample.MinimumSize = new System.Drawing.Size(87, 0);
      this.lblExample.Name = "lblExample";
      this.lblExample.Size = new System.Drawing.Size(87, 13);
      this.lblExample.TabIndex = 18;
      this.lblExample.Text = "label1";
      // 
      // pbExample
      // 
      this.pbExample.Location = new System.Drawing.Point(93, 3);
      this.pbExample.MinimumSize = new System.Drawing.Size(145, 25);
      this.pbExample.Name = "pbExample";
      this.pbExample.Size = new System.Drawing.Size(296, 25);
      this.pbExample.TabIndex = 20;
      this.pbExample.TabStop = false;
      this.pbExample.Paint += new System.Windows.Forms.PaintEventHandler(this.pbExample_Paint);
      // 
      // examplePanel
      // 
      this.examplePanel.AutoSize = true;
      this.examplePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.examplePanel.Controls.Add(this.lblExample);
      this.examplePanel.Controls.Add(this.pbExample);
      this.examplePanel.Location = new System.Drawing.Point(3, 187);
      this.examplePanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.examplePanel.Name = "examplePanel";
      this.examplePanel.Size = new System.Drawing.Size(392, 31);
      this.examplePanel.TabIndex = 21;
      this.examplePanel.WrapContents = false;
      // 
      // outerPanel
      // 
      this.outerPanel.AutoSize = true;
      this.outerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.outerPanel.Controls.Add(this.tableControl);
      this.outerPanel.Controls.Add(this.examplePanel);
      this.outerPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.outerPanel.Location = new System.Drawing.Point(0, 0);
      this.outerPanel.Margin = new System.Windows.Forms.Padding(0);
      this.outerPanel.Name = "outerPanel";
      this.outerPanel.Size = new System.Drawing.Size(549, 218);
      this.outerPanel.TabIndex = 22;
      // 
      // btnNegative
      // 
      this.btnNegative.Location = new System.Drawing.Point(395, 129);
      this.btnNegative.Name = "btnNegative";
      this.btnNegative.Size = new System.Drawing.Size(145, 23);
      this.btnNegative.TabIndex = 26;
      this.btnNegative.Text = "Negative values...";
      this.btnNegative.UseVisualStyleBackColor = true;
      this.btnNegative.Click += new System.EventHandler(this.btnNegative_Click);
      // 
      // ContinuousHighlightEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.outerPanel);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "ContinuousHighlightEditor";
      this.Size = new System.Drawing.Size(549, 218);
      this.tableControl.ResumeLayout(false);
      this.tableControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbExample)).EndInit();
      this.examplePanel.ResumeLayout(false);
      this.examplePanel.PerformLayout();
      this.outerPanel.ResumeLayout(false);
      this.outerPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
