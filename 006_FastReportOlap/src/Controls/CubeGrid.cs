/*
 * Shows a cube's source records in one data zone that fills the grid, and provides a toolbar that
 * saves or opens the cube behind a grid. The grid subscribes to the alerts of its cube and of its
 * filter manager through SourceLink.Set. Any alert from either makes the grid reread its records
 * and raise Change. The toolbar listens to that Change event to refresh the enabled state of its
 * two items. Clicking an item opens a file dialog and then calls the cube's Save or Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// The grid of the cube's source records (filtered by a filter manager when one is set).
    /// </summary>
    [ToolboxItem(true)]
    public class CubeGrid : CustomGrid
    {
        private Cube.Cube cube;
        private FilterManager filterManager;
        private readonly CubeDataZone dataZone;

        public CubeGrid()
        {
            // The zone comes from the virtual factory called inside this constructor, so an
            // override of CreateDataZone runs before a derived class's constructor body has run.
            dataZone = CreateDataZone();
            dataZone.Dock = DockStyle.Fill;
            Controls.Add(dataZone);
        }

        protected virtual CubeDataZone CreateDataZone()
        {
            return new CubeDataZone(this);
        }

        [Browsable(false)]
        public CubeDataZone DataZone
        {
            get { return dataZone; }
        }

        /// <summary>
        /// Gets or sets the cube whose records the grid shows.
        /// </summary>
        [DefaultValue(null)]
        public Cube.Cube Cube
        {
            get { return cube; }
            set
            {
                // The two lambdas move the CubeAlert subscription from the old cube to the new
                // one, and the grid reloads only when Set reports that the link changed.
                if (SourceLink.Set(ref cube, value, c => c.AlertEventHandler -= CubeAlert, c => c.AlertEventHandler += CubeAlert))
                    FullUpdate();
            }
        }

        /// <summary>
        /// Gets or sets the filters the records pass; with one set, the grid shows its cube's records
        /// that pass them.
        /// </summary>
        [DefaultValue(null)]
        public FilterManager FilterManager
        {
            get { return filterManager; }
            set
            {
                // Same pattern as Cube: the FiltersAlert handler moves to the new filter manager,
                // and the grid reloads only when Set reports a change.
                if (SourceLink.Set(ref filterManager, value, f => f.AlertEventHandler -= FiltersAlert, f => f.AlertEventHandler += FiltersAlert))
                    FullUpdate();
            }
        }

        private void CubeAlert(Component sender, CubeAlertEventArgs e)
        {
            FullUpdate();
        }

        private void FiltersAlert(Component sender, FiltersAlertEventArgs e)
        {
            FullUpdate();
        }

        /// <summary>
        /// Reads the records again and redraws.
        /// </summary>
        public void FullUpdate()
        {
            // The zone rereads before Change is raised, so Change listeners (the toolbar among
            // them) see the state after the reload.
            dataZone.FullUpdate();
            DoChange();
        }

        /// <summary>
        /// A selection change only re-raises Change, because this grid has a single zone and no
        /// other zone has to follow it.
        /// </summary>
        internal override void ZoneSelectionChanged(CustomZone sender)
        {
            DoChange();
        }

        protected override string GetClipboardText()
        {
            return dataZone.GetPlainText();
        }
    }

    /// <summary>
    /// The toolbar of a cube grid: save and open the cube.
    /// </summary>
    public class CubeGridToolbar : Toolbar
    {
        private CubeGrid grid;

        internal override ImageList GetImageList()
        {
            return Res.GetImages("grid");
        }

        public override List<MetaItem> ToolItems
        {
            get
            {
                // The index given to each item is its action, and GetEnabled and DoClick branch on
                // it: 0 saves, 1 loads. Reordering these lines without changing the numbers keeps
                // the behaviour.
                List<MetaItem> items = new List<MetaItem>();
                items.Add(new CubeGridMetaItem(0, "Strings,sCubeSave"));
                items.Add(new CubeGridMetaItem(1, "Strings,sCubeLoad"));
                return DoGetMetaItems(items);
            }
        }

        private void gridChange(object sender, EventArgs e)
        {
            UpdateState();
        }

        public CubeGrid Grid
        {
            get { return grid; }
            set
            {
                // The toolbar follows the grid's Change event, so every grid reload or selection
                // change re-evaluates which items are enabled.
                if (SourceLink.Set(ref grid, value, g => g.Change -= gridChange, g => g.Change += gridChange))
                    UpdateState();
            }
        }

        private class CubeGridMetaItem : MetaItem
        {
            private readonly int action;

            public CubeGridMetaItem(int action, string text)
                : base(Res.Get(text), ItemOption.None, null, action, Res.Get(text))
            {
                this.action = action;
            }

            public override string Tooltip
            {
                get { return Text; }
            }

            public override bool GetEnabled(Toolbar toolbar)
            {
                CubeGridToolbar tb = toolbar as CubeGridToolbar;
                // Loading (action 1) needs only a grid with a cube, open or not. Saving also needs
                // the cube to be Active, because Save writes the loaded records.
                return tb != null && tb.Grid != null && tb.Grid.Cube != null && (action == 1 || tb.Grid.Cube.Active);
            }

            public override void DoClick(Toolbar toolbar)
            {
                Cube.Cube cube = ((CubeGridToolbar)toolbar).Grid.Cube;
                // One dialog object serves both actions: a save dialog for action 0, an open
                // dialog otherwise. The using block disposes it on every path, including a
                // cancelled dialog.
                FileDialog dialog = action == 0 ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
                using (dialog)
                {
                    dialog.DefaultExt = "mdc";
                    dialog.Filter = Res.Get("Strings,sCubeFilter");
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    if (action == 0)
                        cube.Save(dialog.FileName);
                    else
                        cube.Load(dialog.FileName);
                }
            }
        }
    }

    /// <summary>
    /// An item of the slice grid's toolbar: enabled while the toolbar has a grid with a slice.
    /// </summary>
    public class SliceGridMetaItem : MetaItem
    {
        public override bool GetEnabled(Toolbar toolbar)
        {
            SliceGridToolbar tb = toolbar as SliceGridToolbar;
            // Enabled only when the toolbar is a SliceGridToolbar whose grid has a slice; any
            // other toolbar type gives false.
            return tb != null && tb.Grid != null && tb.Grid.Slice != null;
        }
    }
}
