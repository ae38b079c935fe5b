/*
 * Fixed-border modal dialog base whose OK and Cancel buttons close it with the matching
 * DialogResult.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms
{
  public class BaseDialogForm : Form
  {
    public Button btnCancel;
    public Button btnOk;

    private IContainer components;

    /// <summary>
    /// Overrides should call this base version so the button captions are localized too.
    /// </summary>
    public virtual void Localize()
    {
      btnOk.Text = Res.Get("Strings,sOkBtn");
      btnCancel.Text = Res.Get("Strings,sCancelBtn");
    }

    public BaseDialogForm()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // btnCancel
      this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(210, 236);
      this.btnCancel.Margin = new Padding(0);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // btnOk
      this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.btnOk.DialogResult = DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(132, 236);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 4;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      // BaseDialogForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(292, 266);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BaseDialogForm";
      this.Padding = new Padding(7);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "BaseEditorForm";
      this.ResumeLayout(false);
    }
  }
}
