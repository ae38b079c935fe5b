/*
 * Lays out and coordinates the zones of a pivot grid over one slice, and provides a small control
 * that lists a slice's filters. Every slice alert runs FullUpdate. FullUpdate refreshes the
 * caption, field and axis zones, lays them out, refreshes the data zone with the alert flags,
 * repaints and raises Change. OnLayout stacks a caption row, two rows of field zones and the
 * column header band above the row headers and data cells, capping the row header width and column
 * header height at half the client size. Selection changes and data-zone scrolling are relayed so
 * the header zones follow the data zone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Export;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// The pivot grid of a slice: filters on top, the axis fields, the column and row headers and
    /// the data cells, each a zone drawn from the slice.
    /// </summary>
    [ToolboxItem(true)]
    public class SliceGrid : CustomGrid
    {
        private Slice.Slice slice;
        private readonly SliceCaptionZone captionZone;
        private readonly SliceItemsZone filtersZone;
        private readonly SliceFieldsZone fieldsZone;
        private readonly SliceItemsZone xFieldsZone;
        private readonly SliceItemsZone yFieldsZone;
        private readonly XAxisZone xAxisZone;
        private readonly YAxisZone yAxisZone;
        private readonly SliceDataZone dataZone;

        public SliceGrid()
        {
            captionZone = new SliceCaptionZone(this);
            filtersZone = new SliceItemsZone(this);
            // The three SliceItemsZone instances differ only in ContainerType: the slice's
            // filters, its column axis fields and its row axis fields.
            filtersZone.ContainerType = SliceContainerType.Filters;
            fieldsZone = new SliceFieldsZone(this);
            xFieldsZone = new SliceItemsZone(this);
            xFieldsZone.ContainerType = SliceContainerType.XAxis;
            yFieldsZone = new SliceItemsZone(this);
            yFieldsZone.ContainerType = SliceContainerType.YAxis;
            xAxisZone = new XAxisZone(this);
            yAxisZone = new YAxisZone(this);
            dataZone = new SliceDataZone(this);
            Controls.AddRange(new Control[] { captionZone, filtersZone, fieldsZone, xFieldsZone, yFieldsZone,
                xAxisZone, yAxisZone, dataZone });
        }

        /// <summary>
        /// Gets or sets the slice the grid shows.
        /// </summary>
        [DefaultValue(null)]
        public Slice.Slice Slice
        {
            get { return slice; }
            set
            {
                // Assigning a new slice updates as if the slice had just loaded, with
                // SliceAlerts.Load as the flags.
                if (SourceLink.Set(ref slice, value, s => s.AlertEventHandler -= SliceAlert, s => s.AlertEventHandler += SliceAlert))
                    FullUpdate(SliceAlerts.Load);
            }
        }

        [Browsable(false)]
        public SliceDataZone DataZone { get { return dataZone; } }
        [Browsable(false)]
        public XAxisZone XAxisZone { get { return xAxisZone; } }
        [Browsable(false)]
        public YAxisZone YAxisZone { get { return yAxisZone; } }
        [Browsable(false)]
        public SliceFieldsZone FieldsZone { get { return fieldsZone; } }
        [Browsable(false)]
        public SliceItemsZone XFieldsZone { get { return xFieldsZone; } }
        [Browsable(false)]
        public SliceItemsZone YFieldsZone { get { return yFieldsZone; } }
        [Browsable(false)]
        public SliceItemsZone FiltersZone { get { return filtersZone; } }
        [Browsable(false)]
        public SliceCaptionZone CaptionZone { get { return captionZone; } }

        /// <summary>
        /// The selected data cells.
        /// </summary>
        [Browsable(false)]
        public Types.Selection Selection
        {
            get { return dataZone.Selection; }
        }

        private void SliceAlert(Component sender, SliceAlertEventArgs e)
        {
            FullUpdate(e.SliceAlerts);
        }

        /// <summary>
        /// Lays the zones out again and redraws them from the slice.
        /// </summary>
        public void FullUpdate(SliceAlerts alerts)
        {
            captionZone.FullUpdate();
            filtersZone.FullUpdate();
            fieldsZone.FullUpdate();
            xFieldsZone.FullUpdate();
            yFieldsZone.FullUpdate();
            xAxisZone.FullUpdate();
            yAxisZone.FullUpdate();
            // Layout runs after the header and field zones update and before the data zone.
            // OnLayout reads the fresh RequiredSize of the filters and axis zones, and the data
            // zone then updates at its new bounds.
            PerformLayout();
            dataZone.FullUpdate(alerts);
            Invalidate(true);
            DoChange();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Returns while dataZone is unassigned, which covers any layout raised before the
            // constructor has created the zones.
            if (dataZone == null)
                return;
            Rectangle r = ClientRectangle;
            int itemsHeight = filtersZone.RequiredSize.Height;
            int captionHeight = DefaultRowHeight;
            // The row header width is at least DefaultColumnWidth and at most half the client
            // width; Max(...,1) keeps the cap at least 1 on a tiny control. Example at 800x600
            // with defaults 100 and 20: a required width of 450 gives Min(450,400) = 400, and a
            // required column header height of 30 gives Min(30,300) = 30.
            int yWidth = Math.Max(yAxisZone.RequiredSize.Width, DefaultColumnWidth);
            yWidth = Math.Min(yWidth, Math.Max(r.Width / 2, 1));
            int xHeight = Math.Max(xAxisZone.RequiredSize.Height, DefaultRowHeight);
            xHeight = Math.Min(xHeight, Math.Max(r.Height / 2, 1));

            // Continuing the example with itemsHeight 24: caption 0-20, fields and filters 20-44,
            // column fields 44-68, column headers from 68 with height 30. Then top = 68 +
            // Max(30,24) = 98, and the row headers and data cells start at 98.
            int top = r.Top;
            captionZone.Bounds = new Rectangle(r.Left, top, r.Width, captionHeight);
            top += captionHeight;
            fieldsZone.Bounds = new Rectangle(r.Left, top, yWidth, itemsHeight);
            filtersZone.Bounds = new Rectangle(r.Left + yWidth, top, Math.Max(r.Width - yWidth, 0), itemsHeight);
            top += itemsHeight;
            xFieldsZone.Bounds = new Rectangle(r.Left + yWidth, top, Math.Max(r.Width - yWidth, 0), itemsHeight);
            // A provisional bound. The last line of this method assigns yFieldsZone again once top
            // is known, and that later assignment is the one kept.
            yFieldsZone.Bounds = new Rectangle(r.Left, top + itemsHeight, yWidth, Math.Max(xHeight, itemsHeight));
            top += itemsHeight;
            xAxisZone.Bounds = new Rectangle(r.Left + yWidth, top, Math.Max(r.Width - yWidth, 0), xHeight);
            // The header band is at least one items row high, so the row fields zone beside the
            // column headers fits its items.
            top += Math.Max(xHeight, itemsHeight);
            // The row headers stop the height of a horizontal scroll bar above the bottom, while
            // the data zone takes the full height down to r.Bottom.
            yAxisZone.Bounds = new Rectangle(r.Left, top, yWidth, Math.Max(r.Bottom - top - SystemInformation.HorizontalScrollBarHeight, 0));
            dataZone.Bounds = new Rectangle(r.Left + yWidth, top, Math.Max(r.Width - yWidth, 0), Math.Max(r.Bottom - top, 0));
            // The row fields zone fills the band beside the column headers, from xAxisZone.Top
            // down to the top of the data cells: 68 to 98, height 30, in the example.
            yFieldsZone.Bounds = new Rectangle(r.Left, xAxisZone.Top, yWidth, top - xAxisZone.Top);
        }

        internal override void ZoneSelectionChanged(CustomZone sender)
        {
            // All three zones receive the zone that changed, and Change is raised once after all
            // of them have been updated.
            dataZone.SelectionChanged(sender);
            xAxisZone.SelectionChanged(sender);
            yAxisZone.SelectionChanged(sender);
            DoChange();
        }

        internal override void ZoneScrollChanged(CustomZone sender, ScrollEventArgs e)
        {
            // A horizontal scroll sets the column headers' first visible item and a vertical one
            // sets the row headers'; a negative new value is clamped to 0.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                xAxisZone.FirstVisibleItem = Math.Max(e.NewValue, 0);
            else
                yAxisZone.FirstVisibleItem = Math.Max(e.NewValue, 0);
        }

        /// <summary>
        /// The last column the data zone may scroll to, the headers measured as drawn.
        /// </summary>
        internal int GetHorzScrollMax()
        {
            // The data zone supplies a base maximum and the column header zone adjusts it;
            // GetVertScrollMax does the same with the row header zone.
            return xAxisZone.GetScrollMax(dataZone.GetBaseHorzScrollMax());
        }

        internal int GetVertScrollMax()
        {
            return yAxisZone.GetScrollMax(dataZone.GetBaseVertScrollMax());
        }

        protected override string GetClipboardText()
        {
            return dataZone.GetPlainText();
        }

        /// <summary>
        /// Opens the list of the slice's fields.
        /// </summary>
        public void ShowFieldsEditor()
        {
            // Opens the fields zone's drop-down with the argument 0.
            fieldsZone.DropDown(0);
        }

        /// <summary>
        /// Exports the slice: the export's dialog, then its file.
        /// </summary>
        public bool Export(ExportBase export)
        {
            // Without a slice the method returns false before the export is touched. The export
            // gets the slice before OnExport runs, so a handler can inspect or change it. Cancel
            // gives false; otherwise the result is the export's own.
            if (slice == null)
                return false;
            export.Slice = slice;
            ExportEventArgs e = new ExportEventArgs(export);
            if (OnExport != null)
                OnExport(this, e);
            if (e.Cancel)
                return false;
            return export.Export();
        }

        /// <summary>
        /// Occurs before the grid exports its slice.
        /// </summary>
        public event ExportEventHandler OnExport;
    }

    /// <summary>
    /// A control that lists the filters of a slice.
    /// </summary>
    [ToolboxItem(false)]
    public class FilterList : CustomZoneOwner
    {
        private Slice.Slice slice;
        private readonly FiltersZone zone;

        public FilterList()
        {
            zone = new FiltersZone(this);
            zone.Dock = DockStyle.Fill;
            Controls.Add(zone);
        }

        public Slice.Slice Slice
        {
            get { return slice; }
            set
            {
                // Uses the same subscription pattern as the grid, and the list's single zone
                // reloads on a new slice and on every slice alert, whatever its flags.
                if (SourceLink.Set(ref slice, value, s => s.AlertEventHandler -= SliceAlert, s => s.AlertEventHandler += SliceAlert))
                    zone.FullUpdate();
            }
        }

        private void SliceAlert(Component sender, SliceAlertEventArgs e)
        {
            zone.FullUpdate();
        }
    }
}
