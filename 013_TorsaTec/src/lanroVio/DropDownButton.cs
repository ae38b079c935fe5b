/*
 * A WinForms button with a drop-down strip on its right edge. A left click inside that strip, or
 * Alt+Down, opens the attached context menu just below the button. Painting adds a small downward
 * triangle and a dotted divider to mark the strip. With no menu set, it acts and paints as a plain
 * button.
 */
namespace lanroVio
{
	public class DropDownButton : global::System.Windows.Forms.Button
	{
		[global::System.ComponentModel.DefaultValue(null)]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility(
			global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public global::System.Windows.Forms.ContextMenuStrip Menu { get; set; }

		[global::System.ComponentModel.DefaultValue(20)]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility(
			global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public int SplitWidth { get; set; } = 20;

		public void ShowDropDownMenu()
		{
			global::System.Windows.Forms.ContextMenuStrip menu = this.Menu;
			// Anchors the menu at the button's bottom-left corner, the same spot the mouse and key
			// handlers use.
			menu?.Show(this, 0, base.Height);
		}

		public void HideDropDownMenu()
		{
			global::System.Windows.Forms.ContextMenuStrip menu = this.Menu;
			menu?.Hide();
		}

		protected override void OnMouseDown(global::System.Windows.Forms.MouseEventArgs mevent)
		{
			// The strip covers the full height. For example, width 100 and SplitWidth 20 make x
			// from 80 to 99 open the menu.
			global::System.Drawing.Rectangle rectangle = new global::System.Drawing.Rectangle(
				base.Width - this.SplitWidth, 0, this.SplitWidth, base.Height);
			if (this.Menu != null
				&& mevent.Button == global::System.Windows.Forms.MouseButtons.Left
				&& rectangle.Contains(mevent.Location))
			{
				this.Menu.Show(this, 0, base.Height);
				// Returning skips the base handler for this press. A strip click opens the menu
				// even when it has no items, though the marker is then not drawn.
				return;
			}
			base.OnMouseDown(mevent);
		}

		protected override void OnKeyDown(global::System.Windows.Forms.KeyEventArgs kevent)
		{
			if (this.Menu != null && kevent != null && kevent.Alt
				&& kevent.KeyCode == global::System.Windows.Forms.Keys.Down)
			{
				this.Menu.Show(this, 0, base.Height);
				return;
			}
			base.OnKeyDown(kevent);
		}

		protected override void OnPaint(global::System.Windows.Forms.PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			if (this.Menu != null && this.SplitWidth > 0 && this.Menu.Items.Count > 0)
			{
				// For a 100×24 client area, arrowX is 86 and arrowY is 11, so the triangle spans
				// (86,11) to (93,11) with its tip at (89,15). With SplitWidth 20, the divider runs
				// at x 80 from y 7 to 19.
				int                  arrowX = base.ClientRectangle.Width  - 7 - 7;
				int                  arrowY = base.ClientRectangle.Height / 2 - 1;
				global::System.Drawing.Brush
					brush                  = base.Enabled ? global::System.Drawing.SystemBrushes.ControlText
					: global::System.Drawing.SystemBrushes.ButtonShadow;
				global::System.Drawing.Point[] arrow = new global::System.Drawing.Point[]
				{
					new global::System.Drawing.Point(arrowX, arrowY), new global::System.Drawing.Point(arrowX + 7, arrowY),
					new global::System.Drawing.Point(arrowX + 3, arrowY + 4)
				};
				pevent.Graphics.FillPolygon(brush, arrow);
				int             splitX = base.ClientRectangle.Width - this.SplitWidth;
				int             lineTop = arrowY - 4;
				int             lineBottom = arrowY + 8;
				global::System.Drawing.Pen pen = new global::System.Drawing.Pen(
					global::System.Drawing.Brushes.DarkGray);
				pen.DashStyle = global::System.Drawing.Drawing2D.DashStyle.Dot;
				using (global::System.Drawing.Pen pen2 = pen)
				{
					pevent.Graphics.DrawLine(pen2, splitX, lineTop, splitX, lineBottom);
				}
			}
		}
	}
}
