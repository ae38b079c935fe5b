/*
 * Edits a Style object in place. A fill-style list, three color combos and a font button write
 * straight into the style, and a preview box repaints it through Drawer after each change.
 * Assigning Style loads the controls from the style. The canChange flag is cleared while the code
 * itself sets the controls, so their change events do not copy half-loaded values back. Edit hosts
 * a new editor in a BaseDialogForm and reports whether Ok was pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Forms
{
  /// <summary>
  /// A control for editing a <see cref="Style">Style</see> object.
  /// </summary>
  [ToolboxItem(false)]
  public class StyleEditor : UserControl
  {
    private Style style;
    /// <summary>
    /// False while the code sets the combos itself, which makes ParamChanged return early. Without
    /// it, setting cbFillStyle in the Style setter would fire ParamChanged and copy the old
    /// cbFillColor value into style.FillColor before that value was loaded.
    /// </summary>
    private bool canChange = true;
    /// <summary>
    /// Resource keys for the fill-style list, indexed by GradientType value. Localize adds one item
    /// per value, so the list index equals the enum value and the entries must stay in enum order.
    /// </summary>
    private static string[] gradientTypeStr = new string[] {
				"Strings,sSolidColor",
				"Strings,sHorzGradient",
				"Strings,sVertGradient",
				"Strings,sHorzCenterGradient",
				"Strings,sVertCenterGradient",
				"Strings,sDiag1Gradient",
				"Strings,sDiag2Gradient",
				"Strings,sDiag1CenterGradient",
				"Strings,sDiag2CenterGradient",
				"Strings,sCorner1Gradient",
				"Strings,sCorner2Gradient",
				"Strings,sCorner3Gradient",
				"Strings,sCorner4Gradient",
				"Strings,sCenterGradient" };
    
    /// <summary>
    /// Constructs a control.
    /// </summary>
    public StyleEditor()
    {
      InitializeComponent();
      Localize();
    }

    /// <summary>
    /// Localizes control propeties.
    /// </summary>
    public void Localize()
    {
      lblFillStyle.Text = Res.Get("Strings,sFillStyle") + ":";
      // The same resource is formatted with 1 and 2 to label the first and second fill colors.
      lblFillColor.Text = String.Format(Res.Get("Strings,sFillColor"), 1) + ":";
      lblGradientColor.Text = String.Format(Res.Get("Strings,sFillColor"), 2) + ":";
      lblTextColor.Text = Res.Get("Strings,sTextColor") + ":";
      lblExample.Text = Res.Get("Strings,sExample") + ":";
      btnFont.Text = Res.Get("Strings,sFont") + "...";
      for (GradientType gt = GradientType.None; gt <= GradientType.Center; gt++)
        cbFillStyle.Items.Add(Res.Get(gradientTypeStr[Convert.ToInt32(gt)])); 
      cbFillColor.ShowEmpty = true;
      cbGradientColor.ShowEmpty = true;
      cbTextColor.ShowEmpty = true;
    }

    #region Properties

    /// <summary>
    /// Gets or sets the style to edit.
    /// </summary>
    public Style Style
    {
      get { return style; }
      set 
      { 
        style = value;
        
        canChange = false;
        try
        {
          // Works because the list index equals the GradientType value; see gradientTypeStr.
          cbFillStyle.SelectedIndex = Convert.ToInt32(style.GradientType);
          cbFillColor.SelectedValue = style.FillColor;
          cbGradientColor.SelectedValue = style.GradientColor;
          cbTextColor.SelectedValue = style.TextColor;
        }
        finally
        {
          // Reset in finally so an exception while loading does not leave the editor ignoring user
          // changes.
          canChange = true;
          exampleBox.Invalidate();
        }
      }
    }

    #endregion // Properties

    #region Static Methods

    /// <summary>
    /// Opens a modal dialog form to edit a style, returning a value indicating whether the user hits the Ok button.
    /// </summary>
    public static bool Edit(Style style)
    {
      BaseDialogForm f = new BaseDialogForm();
      f.Text = Res.Get("Strings,sStyleEditor");
      StyleEditor editor = new StyleEditor();
      editor.Dock = DockStyle.Top;
      editor.Style = style;
      // Sizes the dialog to the editor's width plus the form's horizontal padding, and to its
      // height plus 40 extra pixels.
      f.ClientSize = new Size(editor.Width + f.Padding.Horizontal, editor.Height + 40);
      f.Controls.Add(editor);
      f.StartPosition = FormStartPosition.CenterScreen;
      f.MinimizeBox = f.MaximizeBox = false;
      try
      {
        // Changes are written to the passed style as the user makes them, so a false result does
        // not undo them.
        return f.ShowDialog() == DialogResult.OK;
      }
      finally
      {
        f.Dispose();
      }
    }
    #endregion // Static Methods

    private void exampleBox_Paint(object sender, PaintEventArgs e)
    {
      if (style == null)
        return;
        
      Rectangle r = exampleBox.ClientRectangle;
      
      // The background is painted only for a gradient or a non-empty fill color, so a solid fill
      // with an empty color leaves the box's own background.
      if (Style.GradientType != GradientType.None || !Style.FillColor.IsEmpty)
        Drawer.DrawStyleBackground(e.Graphics, r, Style);
      
      // Shrinks the rectangle by one pixel so a border drawn along its right and bottom edges
      // stays inside the client area.
      r.Width--;
      r.Height--;
      Drawer.DrawStyleBorder(e.Graphics, r, Style);
      Drawer.DrawStyleText(e.Graphics, r, Style, Res.Get("Strings,sExampleString"), 
        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | 
        TextFormatFlags.SingleLine);
    }

    private void ParamChanged(object sender, EventArgs e)
    {
      if (style == null || !canChange)
        return;
      // Copies all four values on any single change; the cast relies on the list index equalling
      // the GradientType value.
      style.GradientType = (GradientType)cbFillStyle.SelectedIndex;
      style.FillColor = cbFillColor.SelectedValue;
      style.GradientColor = cbGradientColor.SelectedValue;
      style.TextColor = cbTextColor.SelectedValue;
      exampleBox.Invalidate();
    }

    private void exampleBox_DoubleClick(object sender, EventArgs e)
    {
      if (style == null)
        return;
      // Swaps the fill and gradient colors, so a red fill with a blue gradient becomes a blue fill
      // with a red gradient. canChange is cleared so the combo updates do not write back.
      canChange = false;
      try
      {
        Color c = style.FillColor;
        style.FillColor = style.GradientColor;
        style.GradientColor = c;
        cbFillColor.SelectedValue = style.FillColor;
        cbGradientColor.SelectedValue = style.GradientColor;
      }
      finally
      {
        canChange = true;
        exampleBox.Invalidate();
      }
    }

    private void btnFont_Click(object sender, EventArgs e)
    {
      if (style == null)
        return;
      // Seeds the dialog with the current font; Cancel leaves the style unchanged.
      fontDialog.Font = style.Font;
      if (fontDialog.ShowDialog() == DialogResult.OK)
      {
        style.Font = fontDialog.Font;
        exampleBox.Invalidate();
      }
    }

    /// <inheritdoc/>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    private void InitializeComponent()
    {
      lblFillStyle = new System.Windows.Forms.Label();
      cbTextColor = new FastReport.Olap.Controls.ColorCombo();
      cbGradientColor = new FastReport.Olap.Controls.ColorCombo();
      cbFillColor = new FastReport.Olap.Controls.ColorCombo();
      lblFillColor = new System.Windows.Forms.Label();
      lblGradientColor = new System.Windows.Forms.Label();
      lblTextColor = new System.Windows.Forms.Label();
      cbFillStyle = new System.Windows.Forms.ComboBox();
      lblExample = new System.Windows.Forms.Label();
      exampleBox = new System.Windows.Forms.PictureBox();
      fontDialog = new System.Windows.Forms.FontDialog();
      btnFont = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(exampleBox)).BeginInit();
      this.SuspendLayout();
      // 
      // lblFillStyle
      // 
      lblFillStyle.AutoSize = true;
      lblFillStyle.Location = new System.Drawing.Point(0, 0);
      lblFillStyle.Name = "lblFillStyle";
      lblFillStyle.Size = new System.Drawing.Size(35, 13);
      lblFillStyle.TabIndex = 0;
      lblFillStyle.Text = "label1";
      // 
      // cbTextColor
      // 
      this.cbTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbTextColor.FormattingEnabled = true;
      this.cbTextColor.Location = new System.Drawing.Point(0, 136);
      this.cbTextColor.Name = "cbTextColor";
      this.cbTextColor.SelectedValue = System.Drawing.Color.White;
      this.cbTextColor.Size = new System.Drawing.Size(148, 21);
      this.cbTextColor.TabIndex = 9;
      this.cbTextColor.SelectedValueChanged += new System.EventHandler(this.ParamChanged);
      // 
      // cbGradientColor
      // 
      this.cbGradientColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbGradientColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbGradientColor.FormattingEnabled = true;
      this.cbGradientColor.Location = new System.Drawing.Point(0, 96);
      this.cbGradientColor.Name = "cbGradientColor";
      this.cbGradientColor.SelectedValue = System.Drawing.Color.White;
      this.cbGradientColor.Size = new System.Drawing.Size(148, 21);
      this.cbGradientColor.TabIndex = 8;
      this.cbGradientColor.SelectedValueChanged += new System.EventHandler(this.ParamChanged);
      // 
      // cbFillColor
      // 
      this.cbFillColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbFillColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFillColor.FormattingEnabled = true;
      this.cbFillColor.Location = new System.Drawing.Point(0, 56);
      this.cbFillColor.Name = "cbFillColor";
      this.cbFillColor.SelectedValue = System.Drawing.Color.White;
      this.cbFillColor.Size = new System.Drawing.Size(148, 21);
      this.cbFillColor.TabIndex = 7;
      this.cbFillColor.SelectedValueChanged += new System.EventHandler(this.ParamChanged);
      // 
      // lblFillColor
      // 
      lblFillColor.AutoSize = true;
      lblFillColor.Location = new System.Drawing.Point(0, 40);
      lblFillColor.Name = "lblFillColor";
      lblFillColor.Size = new System.Drawing.Size(35, 13);
      lblFillColor.TabIndex = 1;
      lblFillColor.Text = "label2";
      // 
      // lblGradientColor
      // 
      lblGradientColor.AutoSize = true;
      lblGradientColor.Location = new System.Drawing.Point(0, 80);
      lblGradientColor.Name = "lblGradientColor";
      lblGradientColor.Size = new System.Drawing.Size(35, 13);
      lblGradientColor.TabIndex = 2;
      lblGradientColor.Text = "label3";
      // 
      // lblTextColor
      // 
      lblTextColor.AutoSize = true;
      lblTextColor.Location = new System.Drawing.Point(0, 120);
      lblTextColor.Name = "lblTextColor";
      lblTextColor.Size = new System.Drawing.Size(35, 13);
      lblTextColor.TabIndex = 3;
      lblTextColor.Text = "label4";
      // 
      // cbFillStyle
      // 
      cbFillStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cbFillStyle.FormattingEnabled = true;
      cbFillStyle.Location = new System.Drawing.Point(0, 16);
      cbFillStyle.Name = "cbFillStyle";
      cbFillStyle.Size = new System.Drawing.Size(148, 21);
      cbFillStyle.TabIndex = 6;
      cbFillStyle.SelectedValueChanged += new System.EventHandler(this.ParamChanged);
      // 
      // lblExample
      // 
      lblExample.AutoSize = true;
      lblExample.Location = new System.Drawing.Point(159, 42);
      lblExample.Name = "lblExample";
      lblExample.Size = new System.Drawing.Size(35, 13);
      lblExample.TabIndex = 5;
      lblExample.Text = "label6";
      // 
      // exampleBox
      // 
      exampleBox.Location = new System.Drawing.Point(162, 58);
      exampleBox.Name = "exampleBox";
      exampleBox.Size = new System.Drawing.Size(153, 99);
      exampleBox.TabIndex = 10;
      exampleBox.TabStop = false;
      exampleBox.Paint += new System.Windows.Forms.PaintEventHandler(this.exampleBox_Paint);
      exampleBox.DoubleClick += new System.EventHandler(this.exampleBox_DoubleClick);
      // 
      // btnFont
      // 
      this.btnFont.Location = new System.Drawing.Point(162, 16);
      this.btnFont.Name = "btnFont";
      this.btnFont.Size = new System.Drawing.Size(153, 23);
      this.btnFont.TabIndex = 11;
      this.btnFont.Text = "button1";
      this.btnFont.UseVisualStyleBackColor = true;
      this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
      // 
      // StyleEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.btnFont);
      this.Controls.Add(exampleBox);
      this.Controls.Add(cbTextColor);
      this.Controls.Add(cbGradientColor);
      this.Controls.Add(cbFillColor);
      this.Controls.Add(cbFillStyle);
      this.Controls.Add(lblExample);
      this.Controls.Add(lblTextColor);
      this.Controls.Add(lblGradientColor);
      this.Controls.Add(lblFillColor);
      this.Controls.Add(lblFillStyle);
      this.Name = "StyleEditor";
      this.Size = new System.Drawing.Size(318, 160);
      ((System.ComponentModel.ISupportInitialize)(exampleBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private Label lblFillStyle;
    private Label lblFillColor;
    private Label lblGradientColor;
    private Label lblTextColor;
    private Label lblExample;
    private ComboBox cbFillStyle;
    private FontDialog fontDialog;
    private Button btnFont;
    private IContainer components;
    private FastReport.Olap.Controls.ColorCombo cbTextColor;
    private FastReport.Olap.Controls.ColorCombo cbGradientColor;
    private FastReport.Olap.Controls.ColorCombo cbFillColor;
    private PictureBox exampleBox;
  }
}
