/*
 * Edits one axis container of a slice in a modal dialog. It covers the axis type, the sort type,
 * the zero-hiding flag, the grand total position, an additional-grand-total calculation and a set
 * of extra aggregate functions. The constructor builds the controls and fills every list through
 * Localize. Execute then copies the current values into the controls, shows the dialog, and writes
 * the controls back only when it closes with OK. Combo indices convert straight to and from enum
 * values, so each localized string list must follow its enum's order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Code.Editor;

namespace FastReport.Olap.Forms
{
  public class AxisEditorForm : BaseDialogForm
  {
    private Slice.Slice slice;
    private AxisContainer axis;

    private IContainer components;
    private TabControl tabControl1;
    private TabPage pgGeneral;
    private TableLayoutPanel tableLayoutPanel1;
    private Label lblAxisType;
    private Label lblCalculation;
    private ComboBox cbSortType;
    private Label lblSortType;
    private CheckBox cbHideZeros;
    private Label lblAdditionalTotals;
    private CheckedListBox clbAdditionalTotals;
    private ComboBox cbAxisType;
    private Label lblTotalPosition;
    private ComboBox cbTotalPosition;
    private CalculationEditor cbTotalEvent;

    /// <summary>
    /// The slice is read from the axis, so both properties start out consistent. Localize must
    /// follow InitializeComponent because it fills the controls created there.
    /// </summary>
    public AxisEditorForm(AxisContainer axis)
    {
      slice = axis.slice;
      this.axis = axis;
      SuspendLayout();
      InitializeComponent();
      Localize();
      ResumeLayout();
    }

    public override void Localize()
    {
      base.Localize();
      Text = Res.Get("Strings,sAxisEditor");
      pgGeneral.Text = Res.Get("Strings,sGeneral");

      lblAxisType.Text = Res.Get("Strings,sAxisType") + ":";
      for (int i = 0; i < AxisStr.Length; i++)
        cbAxisType.Items.Add(Res.Get(AxisStr[i]));
      lblCalculation.Text = Res.Get("Strings,sCalculation") + ":";
      lblTotalPosition.Text = Res.Get("Strings,sTotalPosition") + ":";
      for (int i = 0; i < TotalStr.Length; i++)
        cbTotalPosition.Items.Add(Res.Get(TotalStr[i]));

      // Any axis other than the slice's X axis container gets the row captions.
      if (Axis == Slice.XAxisContainer)
      {
        lblSortType.Text = Res.Get("Strings,sColSort") + ":";
        cbHideZeros.Text = Res.Get("Strings,sHideColZeros");
      }
      else
      {
        lblSortType.Text = Res.Get("Strings,sRowSort") + ":";
        cbHideZeros.Text = Res.Get("Strings,sHideRowZeros");
      }
      for (int i = 0; i < SortStr.Length; i++)
        cbSortType.Items.Add(Res.Get(SortStr[i]));

      lblAdditionalTotals.Text = Res.Get("Strings,sAdditionalTotals") + ":";
      // The first aggregate entry is skipped, so list item i stands for aggregate value i+1. For
      // example, value 3 appears as item 2.
      for (int i = 1; i < Constants.aggregateStr.Length; i++)
        clbAdditionalTotals.Items.Add(Res.Get(Constants.aggregateStr[i]));
    }

    private void SetupPages()
    {
      // The enum value becomes the selected index. A value outside the list's range would make the
      // SelectedIndex setter throw.
      cbAxisType.SelectedIndex = Convert.ToInt32(Axis.AxisType);
      cbSortType.SelectedIndex = Convert.ToInt32(Axis.AxisSortType);
      // The zero-hiding flag is stored on the slice per direction, not on the axis.
      cbHideZeros.Checked = Axis == Slice.XAxisContainer ? Slice.HideColZeros : Slice.HideRowZeros;
      cbTotalPosition.SelectedIndex = Convert.ToInt32(Axis.GrandTotalPosition);

      // The editor is given the slice and the expected CalculateMeasureEventHandler delegate type
      // before it receives the stored calculation text.
      cbTotalEvent.Slice = slice;
      cbTotalEvent.EventHandler = typeof(CalculateMeasureEventHandler);
      cbTotalEvent.Value = Axis.CalculateAdditionalGrandTotalEvent;

      // Subtracting 1 undoes the offset created in Localize, so a stored function with value 2
      // checks list item 1.
      for (int i = 0; i < Axis.AdditionalGrandTotalFunctions.Count; i++)
        clbAdditionalTotals.SetItemChecked(Convert.ToInt32(Axis.AdditionalGrandTotalFunctions[i]) - 1, true);
    }

    private void Apply()
    {
      Axis.AxisType = (AxisType)cbAxisType.SelectedIndex;
      Axis.AxisSortType = (AxisSortType)cbSortType.SelectedIndex;
      if (Axis == Slice.XAxisContainer)
        Slice.HideColZeros = cbHideZeros.Checked;
      else
        Slice.HideRowZeros = cbHideZeros.Checked;
      Axis.GrandTotalPosition = (TotalPosition)cbTotalPosition.SelectedIndex;
      Axis.CalculateAdditionalGrandTotalEvent = cbTotalEvent.Value;

      // The list is rebuilt from the checked items, so anything unchecked is dropped and each
      // function appears at most once.
      Axis.AdditionalGrandTotalFunctions.Clear();
      for (int i = 0; i < clbAdditionalTotals.CheckedIndices.Count; i++)
        Axis.AdditionalGrandTotalFunctions.Add((AggregateFunction)(clbAdditionalTotals.CheckedIndices[i] + 1));
    }

    public Slice.Slice Slice
    {
      get { return slice; }
      set { slice = value; }
    }

    public Slice.AxisContainer Axis
    {
      get { return axis; }
      set { axis = value; }
    }

    /// <summary>
    /// Opens on the requested tab and disposes the form after it closes. It returns true only when
    /// the changes were applied.
    /// </summary>
    public static bool Edit(AxisContainer axis, int tabIndex = 0)
    {
      using (AxisEditorForm form = new AxisEditorForm(axis))
      {
        form.tabControl1.SelectedIndex = tabIndex;
        return form.Execute();
      }
    }

    /// <summary>
    /// Closing with Cancel leaves both the axis and the slice untouched.
    /// </summary>
    public bool Execute()
    {
      SetupPages();
      bool result = ShowDialog() == DialogResult.OK;
      if (result)
        Apply();
      return result;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      tabControl1 = new TabControl();
      pgGeneral = new TabPage();
      tableLayoutPanel1 = new TableLayoutPanel();
      cbTotalPosition = new ComboBox();
      lblTotalPosition = new Label();
      cbAxisType = new ComboBox();
      lblAdditionalTotals = new Label();
      cbSortType = new ComboBox();
      lblSortType = new Label();
      lblAxisType = new Label();
      lblCalculation = new Label();
      cbHideZeros = new CheckBox();
      clbAdditionalTotals = new CheckedListBox();
      cbTotalEvent = new CalculationEditor();
      tabControl1.SuspendLayout();
      pgGeneral.SuspendLayout();
      tableLayoutPanel1.SuspendLayout();
      SuspendLayout();
      btnCancel.Location = new System.Drawing.Point(273, 336);
      btnOk.Location = new System.Drawing.Point(195, 336);
      tabControl1.Controls.Add(pgGeneral);
      tabControl1.Dock = DockStyle.Top;
      tabControl1.Location = new System.Drawing.Point(7, 7);
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.Size = new System.Drawing.Size(341, 323);
      tabControl1.TabIndex = 5;
      pgGeneral.Controls.Add(tableLayoutPanel1);
      pgGeneral.Location = new System.Drawing.Point(4, 22);
      pgGeneral.Name = "pgGeneral";
      pgGeneral.Padding = new Padding(3);
      pgGeneral.Size = new System.Drawing.Size(333, 297);
      pgGeneral.TabIndex = 0;
      pgGeneral.Text = "General";
      pgGeneral.UseVisualStyleBackColor = true;
      tableLayoutPanel1.ColumnCount = 2;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
      tableLayoutPanel1.Controls.Add(cbTotalPosition, 1, 3);
      tableLayoutPanel1.Controls.Add(lblTotalPosition, 0, 3);
      tableLayoutPanel1.Controls.Add(cbAxisType, 1, 0);
      tableLayoutPanel1.Controls.Add(lblAdditionalTotals, 0, 6);
      tableLayoutPanel1.Controls.Add(cbSortType, 1, 1);
      tableLayoutPanel1.Controls.Add(lblSortType, 0, 1);
      tableLayoutPanel1.Controls.Add(lblAxisType, 0, 0);
      tableLayoutPanel1.Controls.Add(lblCalculation, 0, 5);
      tableLayoutPanel1.Controls.Add(cbHideZeros, 0, 2);
      tableLayoutPanel1.Controls.Add(clbAdditionalTotals, 0, 7);
      tableLayoutPanel1.Controls.Add(cbTotalEvent, 1, 5);
      tableLayoutPanel1.Dock = DockStyle.Fill;
      tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 8;
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.Size = new System.Drawing.Size(327, 291);
      tableLayoutPanel1.TabIndex = 0;
      cbTotalPosition.Dock = DockStyle.Fill;
      cbTotalPosition.DropDownStyle = ComboBoxStyle.DropDownList;
      cbTotalPosition.FormattingEnabled = true;
      cbTotalPosition.Location = new System.Drawing.Point(133, 83);
      cbTotalPosition.Name = "cbTotalPosition";
      cbTotalPosition.Size = new System.Drawing.Size(191, 21);
      cbTotalPosition.TabIndex = 22;
      lblTotalPosition.AutoSize = true;
      lblTotalPosition.Dock = DockStyle.Fill;
      lblTotalPosition.Location = new System.Drawing.Point(3, 80);
      lblTotalPosition.Name = "lblTotalPosition";
      lblTotalPosition.Size = new System.Drawing.Size(124, 27);
      lblTotalPosition.TabIndex = 21;
      lblTotalPosition.Text = "lblTotalPosition";
      lblTotalPosition.TextAlign = ContentAlignment.BottomLeft;
      cbAxisType.Dock = DockStyle.Fill;
      cbAxisType.DropDownStyle = ComboBoxStyle.DropDownList;
      cbAxisType.FormattingEnabled = true;
      cbAxisType.Location = new System.Drawing.Point(133, 3);
      cbAxisType.Name = "cbAxisType";
      cbAxisType.Size = new System.Drawing.Size(191, 21);
      cbAxisType.TabIndex = 20;
      lblAdditionalTotals.AutoSize = true;
      tableLayoutPanel1.SetColumnSpan(lblAdditionalTotals, 2);
      lblAdditionalTotals.Dock = DockStyle.Fill;
      lblAdditionalTotals.Location = new System.Drawing.Point(3, 134);
      lblAdditionalTotals.Name = "lblAdditionalTotals";
      lblAdditionalTotals.Size = new System.Drawing.Size(321, 13);
      lblAdditionalTotals.TabIndex = 18;
      lblAdditionalTotals.Text = "lblAdditionalTotals";
      lblAdditionalTotals.TextAlign = ContentAlignment.BottomLeft;
      cbSortType.Dock = DockStyle.Fill;
      cbSortType.DropDownStyle = ComboBoxStyle.DropDownList;
      cbSortType.FormattingEnabled = true;
      cbSortType.Location = new System.Drawing.Point(133, 30);
      cbSortType.Name = "cbSortType";
      cbSortType.Size = new System.Drawing.Size(191, 21);
      cbSortType.TabIndex = 17;
      lblSortType.AutoSize = true;
      lblSortType.Dock = DockStyle.Fill;
      lblSortType.Location = new System.Drawing.Point(3, 27);
      lblSortType.Name = "lblSortType";
      lblSortType.Size = new System.Drawing.Size(124, 27);
      lblSortType.TabIndex = 16;
      lblSortType.Text = "lblSortType";
      lblSortType.TextAlign = ContentAlignment.BottomLeft;
      lblAxisType.AutoSize = true;
      lblAxisType.Dock = DockStyle.Fill;
      lblAxisType.Location = new System.Drawing.Point(3, 0);
      lblAxisType.Name = "lblAxisType";
      lblAxisType.Size = new System.Drawing.Size(124, 27);
      lblAxisType.TabIndex = 0;
      lblAxisType.Text = "lblAxisType";
      lblAxisType.TextAlign = ContentAlignment.BottomLeft;
      lblCalculation.AutoSize = true;
      lblCalculation.Dock = DockStyle.Fill;
      lblCalculation.Location = new System.Drawing.Point(3, 107);
      lblCalculation.Name = "lblCalculation";
      lblCalculation.Size = new System.Drawing.Size(124, 27);
      lblCalculation.TabIndex = 10;
      lblCalculation.Text = "lblCalculation";
      lblCalculation.TextAlign = ContentAlignment.BottomLeft;
      tableLayoutPanel1.SetColumnSpan(cbHideZeros, 2);
      cbHideZeros.Location = new System.Drawing.Point(3, 57);
      cbHideZeros.Name = "cbHideZeros";
      cbHideZeros.Size = new System.Drawing.Size(321, 20);
      cbHideZeros.TabIndex = 13;
      cbHideZeros.Text = "cbHideZeros";
      cbHideZeros.UseVisualStyleBackColor = true;
      clbAdditionalTotals.CheckOnClick = true;
      tableLayoutPanel1.SetColumnSpan(clbAdditionalTotals, 2);
      clbAdditionalTotals.Dock = DockStyle.Fill;
      clbAdditionalTotals.FormattingEnabled = true;
      clbAdditionalTotals.Location = new System.Drawing.Point(3, 150);
      clbAdditionalTotals.Name = "clbAdditionalTotals";
      clbAdditionalTotals.Size = new System.Drawing.Size(321, 140);
      clbAdditionalTotals.TabIndex = 19;
      cbTotalEvent.AllowTypeChange = true;
      cbTotalEvent.CalculationType = CalculationType.Expression;
      cbTotalEvent.EmptyPrefix = "Axis";
      cbTotalEvent.EventHandler = null;
      cbTotalEvent.Location = new System.Drawing.Point(133, 110);
      cbTotalEvent.Name = "cbTotalEvent";
      cbTotalEvent.ObjectName = "";
      cbTotalEvent.Size = new System.Drawing.Size(191, 21);
      cbTotalEvent.Slice = null;
      cbTotalEvent.TabIndex = 23;
      cbTotalEvent.UseFields = false;
      cbTotalEvent.Value = "";
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      ClientSize = new System.Drawing.Size(355, 366);
      Controls.Add(tabControl1);
      Name = "AxisEditorForm";
      Controls.SetChildIndex(tabControl1, 0);
      Controls.SetChildIndex(btnOk, 0);
      Controls.SetChildIndex(btnCancel, 0);
      tabControl1.ResumeLayout(false);
      pgGeneral.ResumeLayout(false);
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Index i must equal the numeric value of the matching TotalPosition, because Apply casts the
    /// selected index straight to the enum.
    /// </summary>
    static string[] TotalStr = new string[] { "Strings,sBefore", "Strings,sAfter", "Strings,sHide" };
    static string[] SortStr = new string[] { "Strings,sSortByValues", "Strings,sSortByTotals", "Strings,sSortByYSelection" };
    static string[] AxisStr = new string[] { "Strings,sStandard", "Strings,sTreeLike" };
  }
}
