/*
 * Provides a modal dialog that edits one axis field of a slice: its name, caption, total position,
 * sort direction, totals calculation, extra aggregate totals and display format. Edit builds the
 * form and calls Execute, which copies the field into the controls through SetupPages, shows the
 * dialog and writes the controls back through Apply only on OK. The constructor's Localize call
 * fills the drop-down and checked lists. Their item indices are cast straight to and from enum
 * values, so the order of the lists sets that mapping.
 */
using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms
{
  /// <summary>
  /// SliceField editor form.
  /// </summary>
  /// <exclude/>
  public class DimensionEditorForm : BaseDialogForm
  {
    #region  Constants

    /// <summary>
    /// Entry positions are used as TotalPosition values in SetupPages and Apply, so this order
    /// decides which choice maps to which value.
    /// </summary>
    private static string[] totalStr = new string[]
    {
      "Strings,sBefore",
      "Strings,sAfter",
      "Strings,sHide"
    };


    /// <summary>
    /// Entry positions are cast to and from SortDirection, so this order fixes the mapping.
    /// </summary>
    private static string[] sortStr = new string[]
    {
      "Strings,sAscending",
      "Strings,sDescending"
    };

    #endregion

    private Slice.Slice slice;

    /// <summary>
    /// The field is edited in place, and only Apply changes it.
    /// </summary>
    private Slice.AxisField field;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage pgGeneral;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox edName;
    private System.Windows.Forms.Label lblCaption;
    private System.Windows.Forms.TextBox edCaption;
    private System.Windows.Forms.Label lblCalculation;
    private System.Windows.Forms.ComboBox cbSortDirection;
    private System.Windows.Forms.Label lblSortDirection;
    private System.Windows.Forms.CheckBox cbUseTotalPositionFromMeasure;
    private System.Windows.Forms.ComboBox cbTotalPosition;
    private System.Windows.Forms.Label lblTotalPosition;
    private System.Windows.Forms.Label lblAdditionalTotals;
    private System.Windows.Forms.CheckedListBox clbAdditionalTotals;
    private Code.Editor.CalculationEditor cbCalculateTotalsEvent;
    private System.Windows.Forms.TabPage pgFormat;
    private Forms.FormatControl fmtControl;

    #region Private methods

    /// <summary>
    /// Constructor
    /// </summary>
    public DimensionEditorForm()
    {
      // Layout is suspended while controls are built and relabelled, so the form lays out once at
      // the end.
      SuspendLayout();
      InitializeComponent();
      Localize();
      ResumeLayout(true);
    }

    /// <summary>
    /// Localization procedure
    /// </summary>
    public override void Localize()
    {
      base.Localize();
      Text = Res.Get("Strings,sDimensionEditor");
      pgGeneral.Text = Res.Get("Strings,sGeneral");
      lblName.Text = Res.Get("Strings,sName") + ":";
      lblCaption.Text = Res.Get("Strings,sCaption") + ":";
      lblCalculation.Text = Res.Get("Strings,sCalculation") + ":";
      lblTotalPosition.Text = Res.Get("Strings,sTotalPosition") + ":";
      // Items are appended, not replaced, so these lists must be filled before SetupPages sets
      // SelectedIndex on them.
      for (int i = 0; i < totalStr.Length; i++)
      {
        cbTotalPosition.Items.Add(Res.Get(totalStr[i]));
      }

      cbUseTotalPositionFromMeasure.Text = Res.Get("Strings,sUseTotalPositionFromMeasure");
      lblSortDirection.Text = Res.Get("Strings,sSortDirection") + ":";
      for (int i = 0; i < sortStr.Length; i++)
      {
        cbSortDirection.Items.Add(Res.Get(sortStr[i]));
      }

      lblAdditionalTotals.Text = Res.Get("Strings,sAdditionalTotals") + ":";
      // Entry 0 of aggregateStr is skipped, so list item i stands for aggregate value i + 1. For
      // example, item 0 is value 1.
      for (int i = 1; i < Types.Constants.aggregateStr.Length; i++)
      {
        clbAdditionalTotals.Items.Add(Res.Get(Types.Constants.aggregateStr[i]));
      }

      pgFormat.Text = Res.Get("Strings,sDisplayFormat");
    }

    private void SetupPages()
    {
      edName.Text = field.Name;
      edCaption.Text = field.Caption;
      // The enum's underlying number is used directly as the combo index.
      cbTotalPosition.SelectedIndex = Convert.ToInt32(field.TotalPosition);
      cbUseTotalPositionFromMeasure.Checked = field.UseTotalPositionFromMeasure;
      cbSortDirection.SelectedIndex = Convert.ToInt32(field.SortDirection);
      cbCalculateTotalsEvent.Slice = Slice;
      cbCalculateTotalsEvent.EventHandler = typeof(Slice.CalculateMeasureEventHandler);
      // A non-empty ExpressionTotals selects expression mode and shows that text. Otherwise the
      // editor is in script-method mode and shows CalculateTotalEvent.
      cbCalculateTotalsEvent.CalculationType = string.IsNullOrEmpty(field.ExpressionTotals)
        ? Code.Editor.CalculationType.ScriptMethod
        : Code.Editor.CalculationType.Expression;
      
      cbCalculateTotalsEvent.Value = string.IsNullOrEmpty(field.ExpressionTotals) ? field.CalculateTotalEvent : field.ExpressionTotals;
      for (int i = 0; i < Field.AdditionalTotalFunctions.Count; i++)
      {
        // This subtracts 1 to undo the skipped entry 0. For example, function value 3 checks list
        // item 2.
        clbAdditionalTotals.SetItemChecked(Convert.ToInt32(Field.AdditionalTotalFunctions[i]) - 1, true);
      }
      fmtControl.Format = field.DisplayFormat;
    }

    private void Apply()
    {
      field.Name = edName.Text;
      field.Caption = edCaption.Text;
      field.TotalPosition = (Types.TotalPosition)cbTotalPosition.SelectedIndex;
      field.UseTotalPositionFromMeasure = cbUseTotalPositionFromMeasure.Checked;
      field.SortDirection = (Types.SortDirection)cbSortDirection.SelectedIndex;
      var calcType = cbCalculateTotalsEvent.CalculationType;
      // Only the chosen kind is kept and the other string is cleared. A CalculationType that
      // matches neither case leaves both strings as they were.
      switch (calcType)
      {
        case Code.Editor.CalculationType.Expression:
          field.ExpressionTotals = cbCalculateTotalsEvent.Value;
          field.CalculateTotalEvent = "";
          break;
        case Code.Editor.CalculationType.ScriptMethod:
          field.ExpressionTotals = "";
          field.CalculateTotalEvent = cbCalculateTotalsEvent.Value;
          break;
      }
      // The list is rebuilt from scratch, so unchecked functions drop out.
      Field.AdditionalTotalFunctions.Clear();
      for (int i = 0; i < clbAdditionalTotals.CheckedIndices.Count; i++)
      {
        // This adds 1 back to the index. For example, checked item 2 is stored as aggregate value
        // 3.
        Field.AdditionalTotalFunctions.Add((Types.AggregateFunction)(clbAdditionalTotals.CheckedIndices[i] + 1));
      }

      field.DisplayFormat = fmtControl.Format;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the slice.
    /// </summary>
    public Slice.Slice Slice
    {
      get { return slice; }
      set { slice = value; }
    }

    /// <summary>
    /// Gets or sets the edited field.
    /// </summary>
    public Slice.AxisField Field
    {
      get { return this.field; }
      set { this.field = value; }
    }

    #endregion // Public Properties

    /// <summary>
    /// Shows the editor.
    /// </summary>
    /// <param name="field">Dimension field</param>
    /// <param name="tabIndex">Index of the page shown first</param>
    /// <returns>True if the field was modified</returns>
    public static bool Edit(Slice.AxisField field, int tabIndex = 0)
    {
      // The nested initializer picks the first page shown, and the slice comes from the field
      // itself. The form is disposed once the dialog has closed.
      using (var form = new DimensionEditorForm
      {
        Slice = field.slice,
        Field = field,
        tabControl1 = {SelectedIndex = tabIndex}
      })
        return form.Execute();
    }

    /// <summary>
    /// Performs the dialog processing.
    /// </summary>
    public bool Execute()
    {
      // Field and Slice must already be set here, because SetupPages reads both before the dialog
      // appears.
      SetupPages();
      bool result = ShowDialog() == System.Windows.Forms.DialogResult.OK;
      if (result)
        Apply();
      return result;
    }

    private void edName_TextChanged(object sender, System.EventArgs e)
    {
      // This keeps the calculation editor's object name in step with the typed name. It also fires
      // when SetupPages loads edName.
      cbCalculateTotalsEvent.ObjectName = edName.Text;
    }

    #region Designer Methods

    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        components?.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      tabControl1 = new System.Windows.Forms.TabControl();
      pgGeneral = new System.Windows.Forms.TabPage();
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      lblAdditionalTotals = new System.Windows.Forms.Label();
      cbSortDirection = new System.Windows.Forms.ComboBox();
      lblSortDirection = new System.Windows.Forms.Label();
      lblName = new System.Windows.Forms.Label();
      edName = new System.Windows.Forms.TextBox();
      lblCaption = new System.Windows.Forms.Label();
      edCaption = new System.Windows.Forms.TextBox();
      lblCalculation = new System.Windows.Forms.Label();
      cbUseTotalPositionFromMeasure = new System.Windows.Forms.CheckBox();
      cbTotalPosition = new System.Windows.Forms.ComboBox();
      lblTotalPosition = new System.Windows.Forms.Label();
      clbAdditionalTotals = new System.Windows.Forms.CheckedListBox();
      cbCalculateTotalsEvent = new Code.Editor.CalculationEditor();
      pgFormat = new System.Windows.Forms.TabPage();
      fmtControl = new FormatControl();
      tabControl1.SuspendLayout();
      pgGeneral.SuspendLayout();
      tableLayoutPanel1.SuspendLayout();
      pgFormat.SuspendLayout();
      SuspendLayout();
      // 
      // btnCancel
      // 
      btnCancel.Location = new System.Drawing.Point(317, 333);
      // 
      // btnOk
      // 
      btnOk.Location = new System.Drawing.Point(239, 333);
      // 
      // tabControl1
      // 
      tabControl1.Controls.Add(pgGeneral);
      tabControl1.Controls.Add(pgFormat);
      tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      tabControl1.Location = new System.Drawing.Point(7, 7);
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.Size = new System.Drawing.Size(385, 320);
      tabControl1.TabIndex = 5;
      // 
      // pgGeneral
      // 
      pgGeneral.Controls.Add(tableLayoutPanel1);
      pgGeneral.Location = new System.Drawing.Point(4, 22);
      pgGeneral.Name = "pgGeneral";
      pgGeneral.Padding = new System.Windows.Forms.Padding(3);
      pgGeneral.Size = new System.Drawing.Size(377, 294);
      pgGeneral.TabIndex = 0;
      pgGeneral.Text = "General";
      pgGeneral.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.ColumnCount = 2;
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
      tableLayoutPanel1.Controls.Add(lblAdditionalTotals, 0, 6);
      tableLayoutPanel1.Controls.Add(cbSortDirection, 1, 4);
      tableLayoutPanel1.Controls.Add(lblSortDirection, 0, 4);
      tableLayoutPanel1.Controls.Add(lblName, 0, 0);
      tableLayoutPanel1.Controls.Add(edName, 1, 0);
      tableLayoutPanel1.Controls.Add(lblCaption, 0, 1);
      tableLayoutPanel1.Controls.Add(edCaption, 1, 1);
      tableLayoutPanel1.Controls.Add(lblCalculation, 0, 5);
      tableLayoutPanel1.Controls.Add(cbUseTotalPositionFromMeasure, 0, 2);
      tableLayoutPanel1.Controls.Add(cbTotalPosition, 1, 3);
      tableLayoutPanel1.Controls.Add(lblTotalPosition, 0, 3);
      tableLayoutPanel1.Controls.Add(clbAdditionalTotals, 0, 7);
      tableLayoutPanel1.Controls.Add(cbCalculateTotalsEvent, 1, 5);
      tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 8;
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      tableLayoutPanel1.Size = new System.Drawing.Size(371, 288);
      tableLayoutPanel1.TabIndex = 0;
      // 
      // lblAdditionalTotals
      // 
      lblAdditionalTotals.AutoSize = true;
      tableLayoutPanel1.SetColumnSpan(lblAdditionalTotals, 2);
      lblAdditionalTotals.Dock = System.Windows.Forms.DockStyle.Fill;
      lblAdditionalTotals.Location = new System.Drawing.Point(3, 180);
      lblAdditionalTotals.Name = "lblAdditionalTotals";
      lblAdditionalTotals.Size = new System.Drawing.Size(365, 13);
      lblAdditionalTotals.TabIndex = 18;
      lblAdditionalTotals.Text = "lblAdditionalTotals";
      lblAdditionalTotals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cbSortDirection
      // 
      cbSortDirection.Dock = System.Windows.Forms.DockStyle.Fill;
      cbSortDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cbSortDirection.FormattingEnabled = true;
      cbSortDirection.Location = new System.Drawing.Point(151, 108);
      cbSortDirection.Name = "cbSortDirection";
      cbSortDirection.Size = new System.Drawing.Size(217, 21);
      cbSortDirection.TabIndex = 17;
      // 
      // lblSortDirection
      // 
      lblSortDirection.AutoSize = true;
      lblSortDirection.Dock = System.Windows.Forms.DockStyle.Fill;
      lblSortDirection.Location = new System.Drawing.Point(3, 105);
      lblSortDirection.Name = "lblSortDirection";
      lblSortDirection.Size = new System.Drawing.Size(142, 27);
      lblSortDirection.TabIndex = 16;
      lblSortDirection.Text = "lblSortDirection";
      lblSortDirection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblName
      // 
      lblName.AutoSize = true;
      lblName.Dock = System.Windows.Forms.DockStyle.Fill;
      lblName.Location = new System.Drawing.Point(3, 0);
      lblName.Name = "lblName";
      lblName.Size = new System.Drawing.Size(142, 26);
      lblName.TabIndex = 0;
      lblName.Text = "lblName";
      lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // edName
      // 
      edName.Dock = System.Windows.Forms.DockStyle.Fill;
      edName.Location = new System.Drawing.Point(151, 3);
      edName.Name = "edName";
      edName.Size = new System.Drawing.Size(217, 20);
      edName.TabIndex = 1;
      edName.TextChanged += edName_TextChanged;
      // 
      // lblCaption
      // 
      lblCaption.AutoSize = true;
      lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      lblCaption.Location = new System.Drawing.Point(3, 26);
      lblCaption.Name = "lblCaption";
      lblCaption.Size = new System.Drawing.Size(142, 26);
      lblCaption.TabIndex = 2;
      lblCaption.Text = "lblCaption";
      lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // edCaption
      // 
      edCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      edCaption.Location = new System.Drawing.Point(151, 29);
      edCaption.Name = "edCaption";
      edCaption.Size = new System.Drawing.Size(217, 20);
      edCaption.TabIndex = 3;
      // 
      // lblCalculation
      // 
      lblCalculation.AutoSize = true;
      lblCalculation.Dock = System.Windows.Forms.DockStyle.Fill;
      lblCalculation.Location = new System.Drawing.Point(3, 132);
      lblCalculation.Name = "lblCalculation";
      lblCalculation.Size = new System.Drawing.Size(142, 48);
      lblCalculation.TabIndex = 10;
      lblCalculation.Text = "lblFunction";
      lblCalculation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cbUseTotalPositionFromMeasure
      // 
      tableLayoutPanel1.SetColumnSpan(cbUseTotalPositionFromMeasure, 2);
      cbUseTotalPositionFromMeasure.Location = new System.Drawing.Point(3, 55);
      cbUseTotalPositionFromMeasure.Name = "cbUseTotalPositionFromMeasure";
      cbUseTotalPositionFromMeasure.Size = new System.Drawing.Size(321, 20);
      cbUseTotalPositionFromMeasure.TabIndex = 13;
      cbUseTotalPositionFromMeasure.Text = "checkBox1";
      cbUseTotalPositionFromMeasure.UseVisualStyleBackColor = true;
      // 
      // cbTotalPosition
      // 
      cbTotalPosition.Dock = System.Windows.Forms.DockStyle.Fill;
      cbTotalPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cbTotalPosition.FormattingEnabled = true;
      cbTotalPosition.Location = new System.Drawing.Point(151, 81);
      cbTotalPosition.Name = "cbTotalPosition";
      cbTotalPosition.Size = new System.Drawing.Size(217, 21);
      cbTotalPosition.TabIndex = 15;
      // 
      // lblTotalPosition
      // 
      lblTotalPosition.AutoSize = true;
      lblTotalPosition.Dock = System.Windows.Forms.DockStyle.Fill;
      lblTotalPosition.Location = new System.Drawing.Point(3, 78);
      lblTotalPosition.Name = "lblTotalPosition";
      lblTotalPosition.Size = new System.Drawing.Size(142, 27);
      lblTotalPosition.TabIndex = 14;
      lblTotalPosition.Text = "lblTotalPosition";
      lblTotalPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // clbAdditionalTotals
      // 
      clbAdditionalTotals.CheckOnClick = true;
      tableLayoutPanel1.SetColumnSpan(clbAdditionalTotals, 2);
      clbAdditionalTotals.Dock = System.Windows.Forms.DockStyle.Fill;
      clbAdditionalTotals.FormattingEnabled = true;
      clbAdditionalTotals.Location = new System.Drawing.Point(3, 196);
      clbAdditionalTotals.Name = "clbAdditionalTotals";
      clbAdditionalTotals.Size = new System.Drawing.Size(365, 89);
      clbAdditionalTotals.TabIndex = 19;
      // 
      // cbCalculateTotalsEvent
      // 
      cbCalculateTotalsEvent.CalculationType = Code.Editor.CalculationType.Expression;
      cbCalculateTotalsEvent.Dock = System.Windows.Forms.DockStyle.Fill;
      cbCalculateTotalsEvent.EmptyPrefix = "NewDimension";
      cbCalculateTotalsEvent.EventHandler = null;
      cbCalculateTotalsEvent.Location = new System.Drawing.Point(151, 135);
      cbCalculateTotalsEvent.Name = "cbCalculateTotalsEvent";
      cbCalculateTotalsEvent.ObjectName = "";
      cbCalculateTotalsEvent.Size = new System.Drawing.Size(217, 42);
      cbCalculateTotalsEvent.Slice = null;
      cbCalculateTotalsEvent.TabIndex = 20;
      cbCalculateTotalsEvent.Value = "";
      // 
      // pgFormat
      // 
      pgFormat.Controls.Add(fmtControl);
      pgFormat.Location = new System.Drawing.Point(4, 22);
      pgFormat.Name = "pgFormat";
      pgFormat.Padding = new System.Windows.Forms.Padding(3);
      pgFormat.Size = new System.Drawing.Size(377, 294);
      pgFormat.TabIndex = 1;
      pgFormat.Text = "Format";
      pgFormat.UseVisualStyleBackColor = true;
      // 
      // fmtControl
      // 
      fmtControl.Dock = System.Windows.Forms.DockStyle.Fill;
      fmtControl.Location = new System.Drawing.Point(3, 3);
      fmtControl.Name = "fmtControl";
      fmtControl.Size = new System.Drawing.Size(371, 288);
      fmtControl.TabIndex = 1;
      // 
      // DimensionEditorForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      ClientSize = new System.Drawing.Size(399, 363);
      Controls.Add(tabControl1);
      Name = "DimensionEditorForm";
      Controls.SetChildIndex(tabControl1, 0);
      Controls.SetChildIndex(btnOk, 0);
      Controls.SetChildIndex(btnCancel, 0);
      tabControl1.ResumeLayout(false);
      pgGeneral.ResumeLayout(false);
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      pgFormat.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion
  }
}
