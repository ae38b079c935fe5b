/*
 * Shows a borderless, topmost window centered on screen with a status line and a Cancel button
 * while a cube operation runs. The caller passes the cube to the constructor and calls
 * ShowProgressMessage as work progresses. Each call repaints the label at once, but pending window
 * messages are processed only on every 500th call. Cancel calls Abort on the cube and sets the
 * Aborted flag for the caller to poll.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Forms
{
  internal class ProgressForm : Form
  {
        /// <summary>
        /// Target of Abort on Cancel; when null, Cancel only sets the flag.
        /// </summary>
        Cube.Cube cube = null;
        bool aborted = false;
    /// <summary>
    /// Call counter for ShowProgressMessage, used to throttle message processing.
    /// </summary>
    long ticks = 0;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblProgress;
    private System.Windows.Forms.Button btnCancel;

    public bool Aborted { get { return aborted; } }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (cube != null)
                cube.Abort();
            aborted = true;
        }

        private void ProgressForm_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Gray, 2))
            {
                // Inset keeps the whole 2-pixel stroke inside DisplayRectangle, so no edge of the
                // border is clipped on this borderless form.
                pen.Alignment = PenAlignment.Inset;
                e.Graphics.DrawRectangle(pen, DisplayRectangle);
            }
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            // Stretches the label across the form with equal side margins, e.g. width 268 minus 2
            // × 8 gives 252.
            lblProgress.Width = Width - lblProgress.Left * 2;
        }

    public void ShowProgressMessage(string message)
    {
      lblProgress.Text = message;
      lblProgress.Refresh();
      // Post-increment runs DoEvents when ticks is 0, 500, 1000…, so the Cancel click can be
      // handled without pumping messages on every update.
      if (ticks++ % 500 == 0)
        Application.DoEvents();
    }

        public ProgressForm(Cube.Cube cube)
        {
            this.aborted = false;
            this.cube = cube;
            InitializeComponent();
            btnCancel.Text = Res.Get("Strings,sCancelBtn");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProgress = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(8, 20);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(252, 23);
            this.lblProgress.TabIndex = 0;
            this.lblProgress.Text = "label1";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(96, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // ProgressForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(268, 91);
                        
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblProgress);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgressForm";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ProgressForm_Paint);
            this.Shown += new EventHandler(ProgressForm_Shown);

      this.ResumeLayout(false);
        }
    }
}
