/*
 * Dialog that edits the negative-bar colors and axis settings of a continuous highlight, working
 * on a private copy. Edit copies the caller's highlight in through the Highlight setter, shows the
 * form, and copies the result back only on OK. HighlightChanged is hooked to the copy's Changed
 * event and pushes its values into the controls. The control handlers write edits back into the
 * copy, and the inUpdate flag keeps these two directions from feeding each other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Controls;
using FastReport.Olap.Highlight;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms.Highlight
{
    /// <summary>
    /// BarChartNegativeEditor Form.
    /// </summary>
    public class BarChartNegativeEditor : BaseDialogForm
    {
        #region Private fields
        /// <summary>
        /// Working copy edited by the dialog; the caller's object is changed only by the Assign in
        /// Edit.
        /// </summary>
        private ContinuousHighlight highlight = new ContinuousHighlight(null);

        // Local variables.
        private bool inUpdate;

        /// <summary>
        /// Resource keys for the axis position names, indexed by the integer value of
        /// ContinuousHighlightBarAxisPosition.
        /// </summary>
        private static string[] axisPositionStr =
			{
				"Highlight,Continuous,BarAxisPosition,Auto", 
				"Highlight,Continuous,BarAxisPosition,Middle",
				"Highlight,Continuous,BarAxisPosition,None"
			};

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblNegativeStyle;
        private Label lblFillColor;
        private ColorCombo cbFillColor;
        private CheckBox cbSameFillColor;
        private Label lblFrameColor;
        private ColorCombo cbFrameColor;
        private CheckBox cbSameFrameColor;
        private Label lblAxisSettings;
        private Label lblAxisPosition;
        private ComboBox cbAxisPosition;
        private ColorCombo cbAxisColor;
        private Label lblAxisColor;

        #endregion // Private fields

        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BarChartNegativeEditor"/> class.
        /// </summary>
        public BarChartNegativeEditor()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it writes into the controls and the three
            // placeholder items created there.
            Localize();
            highlight.Changed += new EventHandler(HighlightChanged);
        }

        public override void Localize()
        {
            base.Localize();
            MyRes res = new MyRes("Forms,BarCharNegativeEditor");
            this.Text = res.Get("");
            lblNegativeStyle.Text = res.Get("NegativeStyle");
            lblFillColor.Text = res.Get("FillColor") + ":";
            lblFrameColor.Text = res.Get("FrameColor") + ":";
            cbSameFillColor.Text = res.Get("UseSameColor");
            cbSameFrameColor.Text = res.Get("UseSameColor");
            lblAxisSettings.Text = res.Get("AxisSettings");
            lblAxisPosition.Text = res.Get("AxisPosition") + ":";
            lblAxisColor.Text = res.Get("AxisColor") + ":";

            // Overwrites items 0 to 2, which requires Auto, Middle and None to convert to 0, 1 and
            // 2 to match both the key array and the item list.
            for (ContinuousHighlightBarAxisPosition i = ContinuousHighlightBarAxisPosition.Auto;
                i <= ContinuousHighlightBarAxisPosition.None; i++)
                cbAxisPosition.Items[Convert.ToInt32(i)] =
                    Utils.Res.Get(axisPositionStr[Convert.ToInt32(i)]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion // Constructors and destructors

        #region Public methods

        public static void Edit(ContinuousHighlight highlight)
        {
            // The using block disposes the form either way; on Cancel the caller's highlight is
            // left as it was.
            using (BarChartNegativeEditor e = new BarChartNegativeEditor())
            {
                e.Highlight = highlight;
                if (e.ShowDialog() == DialogResult.OK)
                    highlight.Assign(e.Highlight);
            }
        }

        #endregion // Public methods

        #region Private methods

        private void HighlightChanged(object sender, EventArgs e)
        {
            // Set while a refresh or a checkbox handler is writing, so a nested change does not
            // re-read the controls mid-update.
            if (inUpdate) return;

            inUpdate = true;
            // An empty color means the positive bar's color is reused; Red is shown then so the
            // combo still holds a real color to restore when the box is unchecked.
            cbFillColor.SelectedValue = highlight.NegativeBarColorIsEmpty ? Color.Red : highlight.NegativeBarColor;
            cbFrameColor.SelectedValue = highlight.NegativeFrameColorIsEmpty ? Color.Red : highlight.NegativeFrameColor;
            // Cleared first because the checkbox handlers set and clear the flag themselves while
            // they write to the highlight.
            inUpdate = false;
            cbSameFillColor.Checked = highlight.NegativeBarColorIsEmpty;
            cbSameFrameColor.Checked = highlight.NegativeFrameColorIsEmpty;

            cbAxisPosition.SelectedIndex = Convert.ToInt32(highlight.BarAxisPosition);
            cbAxisColor.SelectedValue = highlight.BarAxisColor;
        }

        #endregion // Private methods

        #region Public properties

        public ContinuousHighlight Highlight
        {
            get { return highlight; }
            set { highlight.Assign(value); }
        }

        #endregion // Public properties

        #region Events handlers

        private void cbFrameColor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (inUpdate) return;
            this.Highlight.NegativeFrameColor = cbFrameColor.SelectedValue;
        }

        private void cbFillColor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (inUpdate) return;
            this.Highlight.NegativeBarColor = cbFillColor.SelectedValue;
        }

        private void cbSameFillColor_CheckedChanged(object sender, EventArgs e)
        {
            inUpdate = true;
            cbFillColor.Enabled = !cbSameFillColor.Checked;
            // Checked stores Color.Empty; unchecked stores the combo's current color, which
            // HighlightChanged never leaves empty.
            this.Highlight.NegativeBarColor = cbSameFillColor.Checked ? Color.Empty : cbFillColor.SelectedValue;
            inUpdate = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            inUpdate = true;
            cbFrameColor.Enabled = !cbSameFrameColor.Checked;
            this.Highlight.NegativeFrameColor = cbSameFrameColor.Checked ? Color.Empty : cbFrameColor.SelectedValue;
            inUpdate = false;
        }

        private void cbAxisPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cast straight to the enum, so the item order must match the enum
            // values.
            this.Highlight.BarAxisPosition = (ContinuousHighlightBarAxisPosition)cbAxisPosition.SelectedIndex;
        }

        private void colorCombo1_SelectedValueChanged(object sender, EventArgs e)
        {
            this.Highlight.BarAxisColor = cbAxisColor.SelectedValue;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The axis position items "1", "2", "3" are placeholders that Localize replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cbAxisColor = new ColorCombo();
            this.lblNegativeStyle = new Label();
            this.lblFillColor = new Label();
            this.cbFillColor = new ColorCombo();
            this.cbSameFillColor = new CheckBox();
            this.lblFrameColor = new Label();
            this.cbFrameColor = new ColorCombo();
            this.cbSameFrameColor = new CheckBox();
            this.lblAxisSettings = new Label();
            this.lblAxisPosition = new Label();
            this.cbAxisPosition = new ComboBox();
            this.lblAxisColor = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(428, 155);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(350, 155);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.cbAxisColor, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblNegativeStyle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFillColor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbFillColor, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbSameFillColor, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFrameColor, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbFrameColor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbSameFrameColor, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAxisSettings, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAxisPosition, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbAxisPosition, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAxisColor, 0, 5);
            this.tableLayoutPanel1.Location = new Point(0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(509, 146);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // cbAxisColor
            // 
            this.cbAxisColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbAxisColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAxisColor.FormattingEnabled = true;
            this.cbAxisColor.Location = new Point(175, 122);
            this.cbAxisColor.Name = "cbAxisColor";
            this.cbAxisColor.SelectedValue = Color.White;
            this.cbAxisColor.ShowEmpty = false;
            this.cbAxisColor.Size = new Size(145, 21);
            this.cbAxisColor.TabIndex = 25;
            this.cbAxisColor.SelectedValueChanged += new EventHandler(this.colorCombo1_SelectedValueChanged);
            // 
            // lblNegativeStyle
            // 
            this.lblNegativeStyle.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblNegativeStyle, 3);
            this.lblNegativeStyle.Location = new Point(3, 3);
            this.lblNegativeStyle.Margin = new Padding(3);
            this.lblNegativeStyle.Name = "lblNegativeStyle";
            this.lblNegativeStyle.Size = new Size(95, 13);
            this.lblNegativeStyle.TabIndex = 0;
            this.lblNegativeStyle.Text = "Negative bar style";
            // 
            // lblFillColor
            // 
            this.lblFillColor.AutoSize = true;
            this.lblFillColor.Location = new Point(9, 25);
            this.lblFillColor.Margin = new Padding(9, 6, 3, 0);
            this.lblFillColor.Name = "lblFillColor";
            this.lblFillColor.Size = new Size(51, 13);
            this.lblFillColor.TabIndex = 1;
            this.lblFillColor.Text = "Fill Color:";
            // 
            // cbFillColor
            // 
            this.cbFillColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbFillColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFillColor.FormattingEnabled = true;
            this.cbFillColor.Location = new Point(175, 22);
            this.cbFillColor.Name = "cbFillColor";
            this.cbFillColor.SelectedValue = Color.White;
            this.cbFillColor.ShowEmpty = false;
            this.cbFillColor.Size = new Size(145, 21);
            this.cbFillColor.TabIndex = 15;
            this.cbFillColor.SelectedValueChanged += new EventHandler(this.cbFillColor_SelectedValueChanged);
            // 
            // cbSameFillColor
            // 
            this.cbSameFillColor.AutoSize = true;
            this.cbSameFillColor.Location = new Point(326, 25);
            this.cbSameFillColor.Margin = new Padding(3, 6, 3, 3);
            this.cbSameFillColor.Name = "cbSameFillColor";
            this.cbSameFillColor.Size = new Size(180, 17);
            this.cbSameFillColor.TabIndex = 16;
            this.cbSameFillColor.Text = "Apply same color as positive bar";
            this.cbSameFillColor.UseVisualStyleBackColor = true;
            this.cbSameFillColor.CheckedChanged += new EventHandler(this.cbSameFillColor_CheckedChanged);
            // 
            // lblFrameColor
            // 
            this.lblFrameColor.AutoSize = true;
            this.lblFrameColor.Location = new Point(9, 52);
            this.lblFrameColor.Margin = new Padding(9, 6, 3, 0);
            this.lblFrameColor.Name = "lblFrameColor";
            this.lblFrameColor.Size = new Size(69, 13);
            this.lblFrameColor.TabIndex = 23;
            this.lblFrameColor.Text = "Frame Color:";
            // 
            // cbFrameColor
            // 
            this.cbFrameColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbFrameColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFrameColor.FormattingEnabled = true;
            this.cbFrameColor.Location = new Point(175, 49);
            this.cbFrameColor.Name = "cbFrameColor";
            this.cbFrameColor.SelectedValue = Color.White;
            this.cbFrameColor.ShowEmpty = false;
            this.cbFrameColor.Size = new Size(145, 21);
            this.cbFrameColor.TabIndex = 24;
            this.cbFrameColor.SelectedValueChanged += new EventHandler(this.cbFrameColor_SelectedValueChanged);
            // 
            // cbSameFrameColor
            // 
            this.cbSameFrameColor.AutoSize = true;
            this.cbSameFrameColor.Location = new Point(326, 52);
            this.cbSameFrameColor.Margin = new Padding(3, 6, 3, 3);
            this.cbSameFrameColor.Name = "cbSameFrameColor";
            this.cbSameFrameColor.Size = new Size(180, 17);
            this.cbSameFrameColor.TabIndex = 25;
            this.cbSameFrameColor.Text = "Apply same color as positive bar";
            this.cbSameFrameColor.UseVisualStyleBackColor = true;
            this.cbSameFrameColor.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblAxisSettings
            // 
            this.lblAxisSettings.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAxisSettings, 3);
            this.lblAxisSettings.Location = new Point(3, 76);
            this.lblAxisSettings.Margin = new Padding(3);
            this.lblAxisSettings.Name = "lblAxisSettings";
            this.lblAxisSettings.Size = new Size(68, 13);
            this.lblAxisSettings.TabIndex = 26;
            this.lblAxisSettings.Text = "Axis settings";
            // 
            // lblAxisPosition
            // 
            this.lblAxisPosition.AutoSize = true;
            this.lblAxisPosition.Location = new Point(9, 98);
            this.lblAxisPosition.Margin = new Padding(9, 6, 3, 0);
            this.lblAxisPosition.Name = "lblAxisPosition";
            this.lblAxisPosition.Size = new Size(71, 13);
            this.lblAxisPosition.TabIndex = 27;
            this.lblAxisPosition.Text = "Axis position:";
            // 
            // cbAxisPosition
            // 
            this.cbAxisPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAxisPosition.FormattingEnabled = true;
            this.cbAxisPosition.Items.AddRange(new object[] { "1", "2", "3" });
            this.cbAxisPosition.Location = new Point(175, 95);
            this.cbAxisPosition.Name = "cbAxisPosition";
            this.cbAxisPosition.Size = new Size(145, 21);
            this.cbAxisPosition.TabIndex = 28;
            this.cbAxisPosition.SelectedIndexChanged += new EventHandler(this.cbAxisPosition_SelectedIndexChanged);
            // 
            // lblAxisColor
            // 
            this.lblAxisColor.AutoSize = true;
            this.lblAxisColor.Location = new Point(9, 125);
            this.lblAxisColor.Margin = new Padding(9, 6, 3, 0);
            this.lblAxisColor.Name = "lblAxisColor";
            this.lblAxisColor.Size = new Size(57, 13);
            this.lblAxisColor.TabIndex = 29;
            this.lblAxisColor.Text = "Axis color:";
            // 
            // BarChartNegativeEditor
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.ClientSize = new Size(510, 185);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BarChartNegativeEditor";
            this.Text = "Negative values and axis settings";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
