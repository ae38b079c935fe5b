/*
 * Builds export option pages at run time inside a tab control. Each control added to a page is
 * stacked below the lowest control already there, and a label can be placed beside it or above it.
 * Every placement raises a form-wide maximum bottom. AdjustHeight turns that maximum into the
 * heights of the tab control and the form, so it belongs after the last control is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms
{
  public class BaseExportForm : BaseDialogForm
  {
    TabControl Pages;

    private IContainer components;

    public BaseExportForm()
    {
      InitializeComponent();
    }

    const int defaultPadding = 7;
    /// <summary>
    /// This is tracked across all pages, so the tallest page decides the final height.
    /// </summary>
    int maxBottom = 0;

    /// <summary>
    /// Returns the lowest control bottom plus 7. An empty page gives 7, and a page whose lowest
    /// control ends at 30 gives 37.
    /// </summary>
    int GetTopForPage(TabPage page)
    {
      int result = 0;
      for (int i = 0; i < page.Controls.Count; i++)
      {
        if (page.Controls[i].Bounds.Bottom > result)
          result = page.Controls[i].Bounds.Bottom;
      }
      result += defaultPadding;

      return result;
    }

    public TabPage AddPage(string caption)
    {
      TabPage page = new TabPage(caption);
      page.UseVisualStyleBackColor = true;
      Pages.TabPages.Add(page);
      return page;
    }

    void UpdateMaxHeight(Control ctrl)
    {
      maxBottom = Math.Max(maxBottom, ctrl.Bounds.Bottom);
    }

    /// <summary>
    /// The control must already have a parent. The label joins that parent at the control's top.
    /// Placed at the left, the control moves to x=120 and stretches to the parent's width minus
    /// 127. Otherwise the label spans the width and the control drops 3 px below it, which is why
    /// the maximum bottom is updated again.
    /// </summary>
    public Label AddLabelFor(Control ctrl, string caption, bool atLeft = true)
    {
      Label result = new Label();
      result.Text = caption;
      result.AutoSize = true;
      result.Top = ctrl.Top;
      result.Left = 7;
      result.Parent = ctrl.Parent;
      if (atLeft == true)
      {
        ctrl.Left = 120;
        ctrl.Width = ctrl.Parent.Width - 120 - 7;
      }
      else
      {
        result.Width = ctrl.Parent.Width - 14;
        ctrl.Top = result.Bounds.Bottom + 3;
        UpdateMaxHeight(ctrl);
        result.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      }

      return result;
    }

    public TextBox AddTextBox(TabPage page, string text = "")
    {
      TextBox result = new TextBox();
      result.Text = text;
      result.Width = page.Width - 14;
      result.Left = 7;
      result.Top = GetTopForPage(page);
      result.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      // The parent is set after Top is computed, so the new control does not count itself in
      // GetTopForPage.
      result.Parent = page;

      UpdateMaxHeight(result);
      return result;
    }

    public ComboBox AddComboBox(TabPage page, string[] list)
    {
      ComboBox result = new ComboBox();
      result.DropDownStyle = ComboBoxStyle.DropDownList;
      if (list != null)
        result.Items.AddRange(list);

      result.Width = page.Width - 14;
      result.Left = 7;
      result.Top = GetTopForPage(page);
      result.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      result.Parent = page;

      UpdateMaxHeight(result);
      return result;
    }

    public CheckBox AddCheckBox(TabPage page, string caption)
    {
      CheckBox result = new CheckBox();
      result.Text = caption;
      result.AutoSize = true;
      result.Top = GetTopForPage(page);
      result.Width = page.Width - 14;
      result.Left = 7;
      result.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      result.Parent = page;

      UpdateMaxHeight(result);
      return result;
    }

    public void AdjustHeight()
    {
      // The tab control gets maxBottom plus 7 plus 25 px, and the form adds the button height and
      // 14. For example, maxBottom 100 makes the tab client area 132 high.
      Pages.ClientSize = new Size(Pages.ClientSize.Width, maxBottom + defaultPadding + 25);
      ClientSize = new Size(ClientSize.Width, Pages.Bounds.Bottom + btnOk.Height + 14);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.Pages = new System.Windows.Forms.TabControl();
      this.SuspendLayout();
      // Pages
      this.Pages.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pages.Location = new System.Drawing.Point(7, 7);
      this.Pages.Name = "Pages";
      this.Pages.SelectedIndex = 0;
      this.Pages.Size = new System.Drawing.Size(278, 223);
      this.Pages.TabIndex = 5;
      // BaseExportForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.ClientSize = new System.Drawing.Size(292, 266);
      this.Controls.Add(this.Pages);
      this.Name = "BaseExportForm";
      this.Controls.SetChildIndex(this.btnOk, 0);
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.Pages, 0);
      this.ResumeLayout(false);
    }
  }
}
