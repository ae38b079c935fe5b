/*
 * Dialog for typing a calculation expression. A multiline text box fills the form, an optional
 * list of the slice's field names is docked at the left, and the inherited OK and Cancel buttons
 * sit in a panel docked at the bottom. The caller sets ExpressionText, may turn on UseFields,
 * shows the form, and reads ExpressionText back. Double-clicking a field name writes it at the
 * caret.
 */
using System;
using System.Windows.Forms;
using FastReport.Olap.Forms;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Code.Editor
{
  /// <summary>
  /// Edits the expression of a calculation: the text, and with <see cref="UseFields"/> a list of the slice's fields
  /// whose name a double click puts at the caret.
  /// </summary>
  public class ExpressionEditorForm : BaseDialogForm
  {
    private readonly Slice.Slice slice;
    private readonly TextBox tbExpression = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, AcceptsReturn = true };
    private readonly ListBox lbFields = new ListBox { Dock = DockStyle.Left, Width = 160 };
    private readonly Panel panButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };

    public ExpressionEditorForm(Slice.Slice slice)
    {
      this.slice = slice;
      ClientSize = new System.Drawing.Size(520, 320);
      FormBorderStyle = FormBorderStyle.Sizable;
      StartPosition = FormStartPosition.CenterParent;
      // The OK and Cancel buttons are inherited, so they are moved into the bottom panel rather
      // than created here.
      btnOk.Parent = panButtons;
      btnCancel.Parent = panButtons;
      // With a client width of 520, OK lands at x=350 and Cancel at x=432. The right anchor keeps
      // both buttons at that distance from the edge when the form is resized.
      btnOk.Location = new System.Drawing.Point(ClientSize.Width - 170, 8);
      btnCancel.Location = new System.Drawing.Point(ClientSize.Width - 88, 8);
      btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      // WinForms docks controls in reverse order of addition, so the bottom panel and the left
      // list take their space before the Fill text box gets the rest.
      Controls.Add(tbExpression);
      Controls.Add(lbFields);
      Controls.Add(panButtons);
      lbFields.DoubleClick += (s, e) =>
      {
        // SelectedText replaces any selected text, or inserts at the caret when nothing is
        // selected.
        if (lbFields.SelectedItem != null)
          tbExpression.SelectedText = lbFields.SelectedItem.ToString();
      };
      Localize();
    }

    public override void Localize()
    {
      base.Localize();
      Text = Res.Get("Strings,sExpression");
    }

    /// <summary>Shows the list of the slice's fields.</summary>
    public bool UseFields
    {
      get { return lbFields.Visible; }
      set
      {
        lbFields.Visible = value;
        // The list is cleared on every set, so setting true again refreshes the names. When the
        // value is false or there is no slice, the list stays empty.
        lbFields.Items.Clear();
        if (value && slice != null)
          for (int i = 0; i < slice.SliceFields.Count; i++)
            lbFields.Items.Add(slice.SliceFields.GetFieldByIndex(i).Name);
      }
    }

    public string ExpressionText
    {
      get { return tbExpression.Text; }
      set { tbExpression.Text = value; }
    }
  }
}
