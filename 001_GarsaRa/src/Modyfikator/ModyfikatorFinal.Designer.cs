using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarsaRa.Modyfikator;

partial class ModyfikatorFinal
{
    private IContainer components = null;
    private Label label1;
    private RichTextBox richTextBox1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        label1 = new Label();
        richTextBox1 = new RichTextBox();
        SuspendLayout();
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold);
        label1.Location = new Point(17, 10);
        label1.Name = "label1";
        label1.Size = new Size(114, 19);
        label1.TabIndex = 0;
        label1.Text = "Postęp działania:";
        // 
        // richTextBox1
        // 
        richTextBox1.BackColor = SystemColors.Window;
        richTextBox1.DetectUrls = false;
        richTextBox1.Font = new Font("Consolas", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        richTextBox1.ForeColor = SystemColors.WindowText;
        richTextBox1.Location = new Point(13, 38);
        richTextBox1.Name = "richTextBox1";
        richTextBox1.ReadOnly = true;
        richTextBox1.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
        richTextBox1.Size = new Size(571, 312);
        richTextBox1.TabIndex = 1;
        richTextBox1.Text = "Kliknij 'Wykonaj', żeby rozpocząć migrację";
        richTextBox1.WordWrap = false;
        // 
        // ModyfikatorFinal
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(richTextBox1);
        Controls.Add(label1);
        Name = "ModyfikatorFinal";
        Size = new Size(600, 400);
        ResumeLayout(false);
        PerformLayout();
    }
}
