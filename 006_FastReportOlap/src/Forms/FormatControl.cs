/*
 * A combobox lists one format instance of each kind, and a property grid below it edits whichever
 * instance is chosen. Setting Format replaces the instance of the same type with a copy and
 * selects it, and getting Format returns a copy of the chosen instance, so the caller and the
 * control never hold the same object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Olap.Format;

namespace FastReport.Olap.Forms
{
    /// <summary>
    /// Chooses a display format and edits its settings.
    /// </summary>
    [ToolboxItem(false)]
    public class FormatControl : UserControl
    {
        private readonly ComboBox cbFormat = new ComboBox();
        private readonly PropertyGrid pgFormat = new PropertyGrid();
        /// <summary>
        /// The array order is the combobox item order, so item i edits formats[i]; grid edits stay
        /// on these instances when the user switches kinds and back.
        /// </summary>
        private readonly FormatBase[] formats = { new GeneralFormat(), new NumberFormat(), new CurrencyFormat(),
            new PercentFormat(), new DateFormat(), new TimeFormat(), new BooleanFormat(), new CustomFormat() };

        public FormatControl()
        {
            cbFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFormat.Dock = DockStyle.Top;
            foreach (FormatBase f in formats)
                cbFormat.Items.Add(f.Name);
            // With no selection (index -1) the grid shows nothing.
            cbFormat.SelectedIndexChanged += delegate { pgFormat.SelectedObject = cbFormat.SelectedIndex < 0 ? null : formats[cbFormat.SelectedIndex]; };
            pgFormat.Dock = DockStyle.Fill;
            pgFormat.ToolbarVisible = false;
            Controls.Add(pgFormat);
            // The control added last docks first, so the combobox takes the top edge and the grid
            // fills what remains.
            Controls.Add(cbFormat);
            cbFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Gets or sets the format: a copy of the one edited.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormatBase Format
        {
            // Math.Max turns a missing selection into index 0, so the getter always returns a
            // format.
            get { return formats[Math.Max(cbFormat.SelectedIndex, 0)].Clone(); }
            set
            {
                // A null value, or one whose type is not in the list, leaves the control
                // unchanged.
                if (value == null)
                    return;
                for (int i = 0; i < formats.Length; i++)
                {
                    if (formats[i].GetType() == value.GetType())
                    {
                        formats[i] = value.Clone();
                        // Going through -1 raises SelectedIndexChanged even when i was already
                        // selected, so the grid switches to the replaced instance.
                        cbFormat.SelectedIndex = -1;
                        cbFormat.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
    }
}
