using System.Linq;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Three parallel arrays of one fixed length, one slot per step of the way.
    /// </summary>
    internal class TreeWay
    {
        internal int[] wayArray;
        internal int[] wayArrayIndex;
        internal AxisTreeNodeType[] wayArrayType;

        public TreeWay(int wayLength)
        {
            this.wayArray = new int[wayLength];
            this.wayArrayIndex = new int[wayLength];
            this.wayArrayType = new AxisTreeNodeType[wayLength];
        }
    }

    /// <summary>
    /// Represents the base class for axis and filter containers.
    /// </summary>
    abstract public class ItemsContainer : FieldsContainer
    {
        /// <inheritdoc/>
        public abstract int AddMeasuresField();
        /// <summary>
        /// Inserts the measures field to the container at the specified index.
        /// </summary>
        /// <param name="index">Position to insert.</param>
        /// <returns></returns>
        public abstract int InsertMeasuresField(int index);
        /// <inheritdoc/>
        public abstract void DeleteMeasuresField();

        /// <inheritdoc/>
        public abstract bool IsAxis { get; }
        /// <summary>
        /// Gets the <see cref="AxisFields"/> collection, that holds this object.
        /// </summary>
        public AxisFields AxisFields { get { return (AxisFields)fields; } }

        /// <summary>
        /// Gets count of levels in the container.
        /// </summary>
        public virtual int LevelsCount
        {
            get { return fields.Count; }
        }

        /// <summary>
        /// Gets index of the container level that holds the measures field.
        /// </summary>
        /// <remarks>
        /// Returns -1 if the container is empty.
        /// </remarks>
        public virtual int MeasuresLevel
        {
            get { return -1; }
        }

        /// <summary>
        /// Returns <b>true</b> if the container contains specified field object.
        /// </summary>
        /// <param name="sliceField">Slice field to check.</param>
        /// <returns></returns>
        public Boolean ContainSliceField(SliceField sliceField)
        {
            return this.AxisFields.GetIndexOfSliceField(sliceField) != -1;
        }

        /// <summary>
        /// Gets index of the axis that holds specified <b>SliceField</b> object.
        /// </summary>
        /// <param name="sliceField">Slice field to check.</param>
        /// <returns>Index value, represents position in the tree.</returns>
        public int GetIndexOfSliceField(SliceField sliceField)
        {
            return this.AxisFields.GetIndexOfSliceField(sliceField);
        }

        /// <summary>
        /// Removes the axisField from the container.
        /// </summary>
        /// <param name="axisField">Field to delete.</param>
        public void RemoveAxisField(AxisField axisField)
        {
            // The before-remove handler can cancel the removal.
            if (!slice.DoBeforeRemoveSliceFieldFromContainer(axisField, this.sliceContainerType))
                return;

            int fromIndex = axisField.Index;
            // A field owned by another container is left as it is; the handler above still ran for
            // it.
            if (axisField.FieldsContainer == this)
            {
                slice.StartChange();
                fields.RemoveAt(fromIndex);
                axisField.FieldsContainer = null;
                slice.StopChange(this.GetRebuildContainerAlert());
            }
        }

        /// <summary>
        /// Inserts slice field to specified position.
        /// </summary>
        /// <param name="sliceField">Slice field object to insert.</param>
        /// <param name="index">Position to insert.</param>
        /// <returns></returns>
        /// <remarks>
        /// The input object is not the container's part. Different <i>AxisField</i> objects
        /// may point to the same <i>SliceField</i> object.
        /// </remarks>
        public int InsertSliceFieldToPosition(SliceField sliceField, int index)
        {
            if (sliceField == null)
                return -1;

            // An AxisField already placed anywhere is reused, so inserting it here moves it and no
            // second wrapper is made for the same SliceField.
            AxisField axis = this.slice.FiltersContainer.AxisFields.GetAxisFieldBySliceField(sliceField);
            if (axis == null)
                axis = this.slice.XAxisContainer.AxisFields.GetAxisFieldBySliceField(sliceField);
            if (axis == null)
                axis = this.slice.YAxisContainer.AxisFields.GetAxisFieldBySliceField(sliceField);

            if (axis == null)
                axis = new AxisField(this.slice, sliceField, sliceField.Name, sliceField.Caption);

            return InsertAxisField(axis, index);
        }

        /// <summary>
        /// Adds slice field to end of container.
        /// </summary>
        /// <param name="sliceField">Slice field object to insert.</param>
        /// <returns></returns>
        /// <remarks>
        /// The input object is not the container's part. Different <i>AxisField</i> objects
        /// may point to the same <i>SliceField</i> object.
        /// </remarks>
        public int AddSliceField(SliceField sliceField)
        {
            if (sliceField == null)
                return -1;
            else
                return InsertSliceFieldToPosition(sliceField, fields.Count);
        }

        public int AddAxisField(AxisField axisField)
        {
            return InsertAxisField(axisField, fields.Count);
        }

        public int InsertAxisField(AxisField axisField, int index)
        {
            // Nothing can be placed while the cube is missing or inactive; -1 means not inserted.
            if ((slice.Cube == null) || (!slice.Cube.Active))
                return -1;

            Types.SliceAlerts alerts = Types.SliceAlerts.None;

            if (!slice.DoBeforeAddSliceFieldToContainer(axisField, this.sliceContainerType))
                return -1;

            // On the filter area, the measures field is always placed first.
            if ((axisField == slice.MeasuresContainer.MeasuresField) && (sliceContainerType == SliceContainerType.Filters))
                index = 0;

            int fromIndex = axisField.Index;
            FieldsContainer fromContainer = axisField.FieldsContainer;
            // The measures field cannot be placed in front of a subgroup field on an axis; the old
            // index is returned and nothing changes.
            if ((axisField.IsMeasuresField) && (sliceContainerType != SliceContainerType.Filters) && (index < fields.Count) && ((AxisField)fields.fields[index]).IsSubGroup)
                return fromIndex;



            // if we are shifting field to other place
            if ((axisField.FieldsContainer == this) && (fromIndex != -1))
            {
                // nothing to do
                if ((fromIndex == index) || (fromIndex + 1 == index))
                    return index;

                slice.StartChange();

                // move
                if (fromIndex < index)
                    index--;

                fields.RemoveAt(fromIndex);

                if ((axisField == slice.MeasuresContainer.MeasuresField) && (sliceContainerType != SliceContainerType.Filters))
                    alerts = alerts | Types.SliceAlerts.RedrawMeasuresContaner | Types.SliceAlerts.MeasuresFieldPosition;
            }
            else
            {
                slice.StartChange();

                if (axisField.FieldsContainer != null)
                {
                    if (axisField != slice.MeasuresContainer.MeasuresField)
                        alerts = alerts | axisField.FieldsContainer.GetRebuildContainerAlert();

                    // delete from the old place
                    if (axisField.Index >= 0)
                        axisField.ItemsContainer.fields.RemoveAt(axisField.Index);

                    if (axisField == slice.MeasuresContainer.MeasuresField)
                    {
                        // удаляем колонку с мерами
                        alerts = alerts | Types.SliceAlerts.RedrawMeasuresContaner | Types.SliceAlerts.MeasuresFieldPosition;
                        ((ItemsContainer)fromContainer).MeasuresDeleted();
                        alerts = alerts | fromContainer.GetRedrawContainerAlert();
                        if (fromContainer.sliceContainerType == SliceContainerType.XAxis)
                            alerts = alerts | Types.SliceAlerts.NeedFillVisibleX;
                        else if (fromContainer.sliceContainerType == SliceContainerType.YAxis)
                            alerts = alerts | Types.SliceAlerts.NeedFillVisibleY;
                    }
                }
            }

            if (axisField != slice.MeasuresContainer.MeasuresField)
                alerts = alerts | this.GetRebuildContainerAlert();

            // вставка осей
            fields.Insert(axisField, index);
            axisField.FieldsContainer = this;

            // добавление колонки с мерами
            if (axisField == slice.MeasuresContainer.MeasuresField)
                alerts = alerts | Types.SliceAlerts.RebuildMeasuresContaner | this.GetRebuildContainerAlert();

            // The after-add handler runs before StopChange, so handlers see the new layout before
            // the rebuild alerts are applied.
            slice.DoAfterAddSliceFieldToContainer(axisField, this.sliceContainerType);
            slice.StopChange(alerts);

            return index;
        }

        internal void InternalRemoveSliceField(SliceField sliceField)
        {
            AxisField axisField = this.AxisFields.GetAxisFieldBySliceField(sliceField);
            if (axisField != null)
            {
                slice.StartChange();
                Fields.RemoveAt(axisField.Index);
                axisField.FieldsContainer = null;
                slice.StopChange(this.GetRebuildContainerAlert());
            }
        }

        /// <summary>
        /// Does nothing by default; axis containers override it to recompute level types. A value
        /// of -1 means all measures.
        /// </summary>
        internal virtual void ResetLevelsType(int measureIndex = -1)
        {
        }

        internal virtual void MeasuresInserted()
        {
            ResetLevelsType();
        }

        internal virtual void MeasuresDeleted()
        {
            ResetLevelsType();
        }

        internal virtual void MeasuresMoved(int fromIndex)
        {
            ResetLevelsType();
        }

        internal virtual void MeasureDeleted(int measureIndex)
        {
            ResetLevelsType(measureIndex);
        }

        internal virtual void MeasureInserted(int measureIndex)
        {
            ResetLevelsType(measureIndex);
        }

        internal virtual void MeasureMoved(int fromIndex, int toIndex)
        {
        }

        /// <include file='..\doc.xml' path='SliceDoc/Property[@Name="Node"]/*'/>
        public override void Load(XmlItem item, int version)
        {
            base.Load(item, version);

            fields.Clear();
            XmlItem list;
            // Files with version below 2 keep the fields directly under the item; from version 2
            // on they sit in a "fields" child, and without one the container stays empty.
            if (version < 2)
                list = item;
            else
            {
                int i = item.Find("fields");
                if (i != -1)
                    list = item[i];
                else
                    return;
            }

            for (int i = 0; i < list.Count; i++)
            {
                AxisField axisField = new AxisField(slice);
                axisField.FieldsContainer = this;
                axisField.Load(list[i], version);
                // Fields whose slice field cannot be resolved are dropped, except for the measures
                // field.
                if (axisField.SliceField != null || axisField.IsMeasuresField)
                    fields.Add(axisField);
            }
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            item = item.Add();
            item.Name = "fields";

            for (int i = 0; i < fields.Count; i++)
            {
                AxisField axisField = this.AxisFields.GetAxisFieldByIndex(i);
                // The measures field is never written, so Load can bring it back only if the file
                // itself stores it.
                if (!axisField.IsMeasuresField)
                    axisField.Save(item.Add());
            }
        }

        internal ItemsContainer(Slice slice, SliceContainerType sliceContainerType)
            : base(slice, sliceContainerType)
        {
            fields = new AxisFields(this);
        }
    }

    /// <summary>
    /// Represents the class that contains filters.
    /// </summary>
    public class FiltersContainer : ItemsContainer
    {
        /// <inheritdoc/>
        public override int MeasuresLevel
        {
            get
            {
                // In filters, the measures field is always at index 0.
                if (HasMeasuresField)
                    return 0;
                else
                    return -1;
            }
        }
        
        /// <inheritdoc/>
        public override int AddMeasuresField()
        {
            return InsertMeasuresField(0);
        }

        /// <inheritdoc/>
        public override void DeleteMeasuresField()
        {
        }

        /// <inheritdoc/>
        public override int InsertMeasuresField(int index)
        {
            // The index argument is ignored; the measures field always goes to position 0 in
            // filters.
            return InsertAxisField(slice.MeasuresContainer.MeasuresField, 0);
        }

        /// <inheritdoc/>
        public override bool IsAxis { get { return false; } }
        
        internal FiltersContainer(Slice slice, SliceContainerType sliceContainerType)
            : base(slice, sliceContainerType)
        {
        }
    }
}
