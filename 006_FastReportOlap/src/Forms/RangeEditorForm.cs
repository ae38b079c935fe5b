/*
 * Edits a Ranges collection in a modal dialog. It stacks one RangeControl per range, with one
 * RangeOperatorEditor between each pair of neighbouring ranges, down a two-column table whose last
 * row holds the Add button and the Ok/Cancel panel. The form subscribes to the collection's
 * Changed event. RangesChanged then adds or removes rows at the end until the counts match, and
 * rebinds every control by index. Add, operator edits and operator deletes only write to the
 * collection and leave the layout to that handler, and Dispose unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms
{
  /// <summary>
  /// A form for editing <see cref="Ranges">Ranges</see> class.
  /// </summary>
  public class RangeEditorForm : BaseDialogForm
  {
    private Ranges ranges;
    /// <summary>
    /// Operator editors in row order; operators[i] edits the operator with index i, so there is one
    /// fewer than frames once the rows are built.
    /// </summary>
    private List<RangeOperatorEditor> operators = new List<RangeOperatorEditor>();
    /// <summary>
    /// Range controls in row order; frames[i] shows ranges[i].
    /// </summary>
    private List<RangeControl> frames = new List<RangeControl>();
    
    /// <summary>
    /// Constructs a form.
    /// </summary>
    public RangeEditorForm()
    {
      SuspendLayout();
      InitializeComponent();
      // btnPanel flows right to left, so Cancel, added first, sits rightmost with Ok to its left.
      btnPanel.Controls.Add(btnCancel);
      btnPanel.Controls.Add(btnOk);
      btnPanel.Dock = DockStyle.Fill;
      rangesPanel.Controls.Add(addBtn, 0, 0);
      rangesPanel.Controls.Add(btnPanel, 1, 0);
      Localize();
      ResumeLayout(true);
    }

    /// <summary>
    /// Shows RangeEditorForm.
    /// </summary>
    /// <param name="ranges">Ranges instance.</param>
    /// <returns></returns>
    public static bool Edit(Ranges ranges)
    {
      using (RangeEditorForm f = new RangeEditorForm())
      {
        f.Ranges = ranges;
        // The using block disposes the form, and its Dispose also detaches it from the
        // collection's Changed event.
        return f.ShowDialog() == DialogResult.OK;
      }
    }

    /// <inheritdoc/>
    public override void Localize()
    {
      base.Localize();
      Text = Res.Get("Strings,sRangeEditor");
      addBtn.Text = Res.Get("Strings,sAdd");
    }

    #region Properties

    /// <summary>
    /// Gets or sets Ranges instance to edit.
    /// </summary>
    public Ranges Ranges
    {
      get { return ranges; }
      set
      {
        ranges = value;
        // Subscribing and then calling the handler directly builds rows for items already in the
        // collection.
        ranges.Changed += RangesChanged;
        RangesChanged(ranges, null);
      }
    }

    #endregion // Properties

    #region Private Methods

    /// <summary>
    /// Appends a row and moves the buttons into it, returning the freed row just above for new
    /// content. Example: with RowCount 1 and the buttons in row 0, RowCount becomes 2, the buttons
    /// go to row 1 and 0 is returned.
    /// </summary>
    private int AddRow()
    {
      rangesPanel.RowCount++;
      while (rangesPanel.RowStyles.Count < rangesPanel.RowCount)
        rangesPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
      int row = rangesPanel.RowCount - 1;
      rangesPanel.SetRow(addBtn, row);
      rangesPanel.SetRow(btnPanel, row);
      return row - 1;
    }
    
    /// <summary>
    /// Removes the last range control, which sits just above the buttons, and optionally the
    /// operator row above it, then moves the buttons up and shrinks RowCount. Example: frame,
    /// operator, frame and buttons in rows 0 to 3; DelRow(true) frees rows 2 and 1, puts the
    /// buttons in row 1 and sets RowCount to 2.
    /// </summary>
    private void DelRow(bool withOperator)
    {
      int row;
      Control c;
      
      row = rangesPanel.RowCount - 2;
      c = rangesPanel.GetControlFromPosition(0, row);
      rangesPanel.Controls.Remove(c);
      frames.Remove(frames[frames.Count - 1]);
      c.Dispose();
      
      if (withOperator)
      {
        row--;
        c = rangesPanel.GetControlFromPosition(0, row);
        rangesPanel.Controls.Remove(c);
        RangeOperatorEditor editor = operators[operators.Count - 1];
        editor.Deleted -= OperatorDeleted;
        operators.Remove(editor);
        c.Dispose();
      }
      
      rangesPanel.SetRow(addBtn, row);
      rangesPanel.SetRow(btnPanel, row);
      rangesPanel.RowCount = row + 1;
    }

    private void RangesChanged(object sender, EventArgs e)
    {
      SuspendLayout();
      
      if (frames.Count < ranges.Count)
      {
        RangeOperatorEditor opEditor;
        RangeControl frame;
        int row;
        
        // Each new range after the first gets an operator row before its own row; growing from 1
        // to 3 ranges adds operator, frame, operator, frame.
        for (int i = frames.Count; i < ranges.Count; i++)
        {
          if (i > 0)
          { 
            opEditor = new RangeOperatorEditor();
            operators.Add(opEditor);
            opEditor.Deleted += OperatorDeleted;
            opEditor.Changed += OperatorChanged;
            row = AddRow();
            rangesPanel.Controls.Add(opEditor.Placeholder, 0, row);
            rangesPanel.SetColumnSpan(opEditor.Placeholder, 2);
          }
          frame = new RangeControl();
          frames.Add(frame);
          row = AddRow();
          rangesPanel.Controls.Add(frame, 0, row);
          rangesPanel.SetColumnSpan(frame, 2);
        }
      }
      else if (frames.Count > ranges.Count)
      {
        for (int i = frames.Count - 1; i >= ranges.Count; i--)
        {
          // delete operator too, only if this is not the first item
          DelRow(i > 0);
        }
        
      }
      
      // Controls are rebound by index on every change, so the rows trimmed from the end need not
      // be the ones whose ranges were deleted.
      if (frames.Count > 0)
      {
        for (int i = 0; i < frames.Count; i++)
          frames[i].Range = ranges[i];
        for (int i = 0; i < operators.Count; i++)
        {
          operators[i].Index = i;
          operators[i].BinaryOperator = ranges.GetOperator(i);
        }
      }
      
      ResumeLayout(true);
    }

    private void OperatorChanged(object sender, EventArgs e)
    {
      RangeOperatorEditor oe = (RangeOperatorEditor)sender;
      ranges.SetOperator(oe.Index, oe.BinaryOperator);
    }

    /// <summary>
    /// Deletes the range at the editor's index; any Changed event the collection then raises
    /// reaches RangesChanged, which trims and rebinds the rows.
    /// </summary>
    private void OperatorDeleted(object sender, EventArgs e)
    {
      if (sender is RangeOperatorEditor)
        ranges.Delete(((RangeOperatorEditor)sender).Index);
    }
    
    #endregion // Private Methods

    /// <inheritdoc/>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      if (disposing && ranges != null)
        ranges.Changed -= RangesChanged;
      base.Dispose(disposing);
    }

    private void addBtn_Click(object sender, EventArgs e)
    {
      // No rows are added here; the form relies on RangesChanged to show the new range.
      ranges.Add();
    }

    #region Component Designer generated code
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button addBtn;
    private System.Windows.Forms.TableLayoutPanel rangesPanel;
    private System.Windows.Forms.FlowLayoutPanel btnPanel;

    private void InitializeComponent()
    {
      this.addBtn = new System.Windows.Forms.Button();
      this.rangesPanel = new System.Windows.Forms.TableLayoutPanel();
      this.btnPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.SuspendLayout();
      //
      // btnCancel
      //
      this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnCancel.Location = new System.Drawing.Point(180, 47);
      this.btnCancel.Margin = new Padding(0, 7, 0, 0);
      //
      // btnOk
      //
      this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnOk.Location = new System.Drawing.Point(102, 47);
      this.btnOk.Margin = new Padding(0, 7, 7, 0);
      //
      // addBtn
      //
      this.addBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.addBtn.Location = new System.Drawing.Point(7, 47);
      this.addBtn.Margin = new Padding(0, 7, 0, 0);
      this.addBtn.Name = "addBtn";
      this.addBtn.Size = new System.Drawing.Size(75, 23);
      this.addBtn.TabIndex = 5;
      this.addBtn.Text = "Add";
      this.addBtn.UseVisualStyleBackColor = true;
      this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
      // 
      // rangesPanel
      // 
      this.rangesPanel.AutoSize = true;
      this.rangesPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.rangesPanel.ColumnCount = 2;
      this.rangesPanel.ColumnStyles.Add(new ColumnStyle());
      this.rangesPanel.ColumnStyles.Add(new ColumnStyle());
      this.rangesPanel.Location = new System.Drawing.Point(7, 7);
      this.rangesPanel.Name = "rangesPanel";
      this.rangesPanel.RowCount = 1;
      this.rangesPanel.RowStyles.Add(new RowStyle());
      this.rangesPanel.Size = new System.Drawing.Size(0, 0);
      this.rangesPanel.TabIndex = 6;
      // 
      // btnPanel
      // 
      this.btnPanel.AutoSize = true;
      this.btnPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.btnPanel.FlowDirection = FlowDirection.RightToLeft;
      this.btnPanel.Location = new System.Drawing.Point(102, 17);
      this.btnPanel.Margin = new Padding(0);
      this.btnPanel.Name = "btnPanel";
      this.btnPanel.Size = new System.Drawing.Size(0, 0);
      this.btnPanel.TabIndex = 8;
      this.btnPanel.TabStop = true;
      this.btnPanel.WrapContents = false;
      // 
      // RangeEditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.ClientSize = new System.Drawing.Size(261, 77);
      this.Controls.Add(this.btnPanel);
      this.Controls.Add(this.rangesPanel);
      this.Controls.Add(this.addBtn);
      this.Name = "RangeEditorForm";
      this.Controls.SetChildIndex(this.btnOk, 0);
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.addBtn, 0);
      this.Controls.SetChildIndex(this.rangesPanel, 0);
      this.Controls.SetChildIndex(this.btnPanel, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
