/*
 * Implements a single-item zone that opens the slice's field list. While a slice is assigned it
 * has one item, the slice's fields, drawn with a fixed caption. Clicking it opens a
 * SliceFieldsPopup, unless restrictions hide the drop-down or the popup. Dropping an axis field
 * here removes it from its axis container, and dropping a measure field deletes that measure. Both
 * actions finish with the base drop handling.
 */
using System;
using System.Windows.Forms;
using FastReport.Olap;
using FastReport.Olap.Highlight;
using FastReport.Olap.Styling;
using FastReport.Olap.Slice;
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
    using Slice = FastReport.Olap.Slice.Slice;

    public class SliceFieldsZone : ItemsZone
    {
        #region Private methods
        private Slice GetSlice()
        {
            return (ZoneOwner as SliceGrid).Slice;
        }
        #endregion

        #region Constructors
        public SliceFieldsZone(CustomGrid Grid)
            : base(Grid)
        {
            // Lets clicking the item itself open the drop-down.
            dropDownFromItem = true;
        }
        #endregion

        #region Overridden methods
        protected override int ItemCount
        {
            get { return GetSlice() != null ? 1 : 0; }
        }

        public override object GetItem(int Index)
        {
            Slice slice = GetSlice();
            return slice != null ? slice.SliceFields : null;
        }

        protected override ItemOptions GetItemOptions(object item)
        {
            // The field-list restriction turns the item into plain text with no drop-down.
            return (Restrictions & ZoneRestrictions.DontShowFieldList) != 0 ? ItemOptions.None : ItemOptions.DropDown;
        }

        protected override int GetItemWidth(int Index)
        {
            return ZoneOwner.DefaultColumnWidth;
        }

        protected override string GetItemText(object item)
        {
            return Res.Get("Strings,sFieldList");
        }

        /// <summary>
        /// A null result means no popup is shown; with AutoExpandPopups the popup tree opens fully
        /// expanded.
        /// </summary>
        protected override PopupWindow CreatePopupWindow(object item)
        {
            if ((Restrictions & ZoneRestrictions.DontShowPopupMenu) != 0)
                return null;
            SliceFieldsPopup popup = new SliceFieldsPopup(FindForm());
            popup.Slice = GetSlice();
            if (ZoneOwner.AutoExpandPopups)
                popup.ExpandAll();
            return popup;
        }
        #endregion

        #region Drag n drop support
        protected override bool AcceptDrag(object dragItem)
        {
            // MeasuresField is refused before the AxisField/MeasureField test, so it is never
            // removed by a drop here.
            return !(dragItem is MeasuresField) && 
                ((dragItem is AxisField) || (dragItem is MeasureField));
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            object dragObject = GetDragObject(drgevent);
            if (dragObject is AxisField)
            {
                (dragObject as AxisField).ItemsContainer.RemoveAxisField(dragObject as AxisField);
            }
            else if (dragObject is MeasureField)
            {
                GetSlice().MeasuresContainer.DeleteMeasure(dragObject as MeasureField);
            }
            base.OnDragDrop(drgevent);
        }
        #endregion // Drag n drop support
    }
}
