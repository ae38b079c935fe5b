namespace FastReport.Olap.Code.Editor
{
  partial class CalculationEditor
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.typePanel = new System.Windows.Forms.TableLayoutPanel();
      this.btn = new System.Windows.Forms.Button();
      this.editor = new System.Windows.Forms.ComboBox();
      this.rbExpression = new System.Windows.Forms.RadioButton();
      this.rbScriptMethod = new System.Windows.Forms.RadioButton();
      this.typePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // typePanel
      // 
      this.typePanel.ColumnCount = 3;
      this.typePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.typePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.typePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.typePanel.Controls.Add(this.btn, 2, 0);
      this.typePanel.Controls.Add(this.editor, 0, 0);
      this.typePanel.Controls.Add(this.rbExpression, 0, 1);
      this.typePanel.Controls.Add(this.rbScriptMethod, 1, 1);
      this.typePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.typePanel.Location = new System.Drawing.Point(0, 0);
      this.typePanel.Name = "typePanel";
      this.typePanel.RowCount = 2;
      this.typePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
      this.typePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.typePanel.Size = new System.Drawing.Size(299, 42);
      this.typePanel.TabIndex = 16;
      // 
      // btn
      // 
      this.btn.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btn.Location = new System.Drawing.Point(272, 0);
      this.btn.Margin = new System.Windows.Forms.Padding(0);
      this.btn.Name = "btn";
      this.btn.Size = new System.Drawing.Size(27, 21);
      this.btn.TabIndex = 17;
      this.btn.Text = "...";
      this.btn.UseVisualStyleBackColor = true;
      this.btn.Click += new System.EventHandler(this.btn_Click);
      // 
      // editor
      // 
      this.typePanel.SetColumnSpan(this.editor, 2);
      this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.editor.FormattingEnabled = true;
      this.editor.Location = new System.Drawing.Point(0, 0);
      this.editor.Margin = new System.Windows.Forms.Padding(0);
      this.editor.Name = "editor";
      this.editor.Size = new System.Drawing.Size(272, 21);
      this.editor.TabIndex = 16;
      // 
      // rbExpression
      // 
      this.rbExpression.AutoSize = true;
      this.rbExpression.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rbExpression.Location = new System.Drawing.Point(0, 21);
      this.rbExpression.Margin = new System.Windows.Forms.Padding(0);
      this.rbExpression.Name = "rbExpression";
      this.rbExpression.Size = new System.Drawing.Size(136, 21);
      this.rbExpression.TabIndex = 18;
      this.rbExpression.TabStop = true;
      this.rbExpression.Text = "Expression";
      this.rbExpression.UseVisualStyleBackColor = true;
      this.rbExpression.CheckedChanged += new System.EventHandler(this.rbExpression_CheckedChanged);
      // 
      // rbScriptMethod
      // 
      this.rbScriptMethod.AutoSize = true;
      this.rbScriptMethod.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rbScriptMethod.Location = new System.Drawing.Point(136, 21);
      this.rbScriptMethod.Margin = new System.Windows.Forms.Padding(0);
      this.rbScriptMethod.Name = "rbScriptMethod";
      this.rbScriptMethod.Size = new System.Drawing.Size(136, 21);
      this.rbScriptMethod.TabIndex = 19;
      this.rbScriptMethod.TabStop = true;
      this.rbScriptMethod.Text = "Script method";
      this.rbScriptMethod.UseVisualStyleBackColor = true;
      this.rbScriptMethod.CheckedChanged += new System.EventHandler(this.rbExpression_CheckedChanged);
      // 
      // CalculationEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.typePanel);
      this.Name = "CalculationEditor";
      this.Size = new System.Drawing.Size(299, 42);
      this.typePanel.ResumeLayout(false);
      this.typePanel.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TableLayoutPanel typePanel;
    private System.Windows.Forms.Button btn;
    private System.Windows.Forms.ComboBox editor;
    private System.Windows.Forms.RadioButton rbExpression;
    private System.Windows.Forms.RadioButton rbScriptMethod;
  }
}
