/*
 * Represents a field held in a slice container and ties it to a SliceField. The SliceField
 * supplies groups, widths, data type and display format. The field keeps its own sort direction,
 * total position, additional total functions, top-N processor, and a total expression or script
 * event name. Most setters wrap a real change in slice.StartChange/StopChange and pass an alert
 * chosen from the container. Load and Save carry these settings through XmlItem, and Load also
 * reads layouts with a version below 2. OnCalculateTotal picks, in order, a subscribed handler,
 * the total expression, or a named script event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System.ComponentModel;
using FastReport.Olap.Format;

namespace FastReport.Olap.Slice
{
    public  class AxisField : ContainerField
    {
        #region Private Fields
        private AdditionalTotalFunctions additionalTotalFunctions;
        /// <summary>
        /// Set by the public SubGroupField constructor when a sub-group is built from this field.
        /// </summary>
        internal SubGroupField subGroupField;
        private SliceField sliceField;
        /// <summary>
        /// Set by subclasses: MeasuresField sets isMeasuresField and SubGroupField sets isSubGroup.
        /// </summary>
        protected bool isMeasuresField;
        protected bool isSubGroup;
        private Types.SortDirection sortDirection;
        private Types.TotalPosition totalPosition;
        private bool useTotalPositionFromMeasure;
        private TopNProcessor topNProcessor;
        #endregion //Private Fields

        #region Protected Fields
        #endregion //Protected Fields

        #region Internal Fields
        internal override bool HasDisplayFormat => sliceField.HasDisplayFormat;
        #endregion //Internal Fields

        #region Private Expressions
        /// <summary>
        /// Starts with null text, so IsEmpty is true and OnCalculateTotal ignores the expression
        /// until text is set.
        /// </summary>
        private Types.Expression expressionTotal = new Types.Expression(null, false);
        private string calculateTotalEvent = "";
        #endregion //Private Expressions

        #region Constructors
        /// <summary>
        /// Leaves sliceField null; Load fills it in by name.
        /// </summary>
        public AxisField(Slice slice) : base (slice)
        {
            additionalTotalFunctions = new AdditionalTotalFunctions(this);
            sortDirection = Config.SliceSettings.AxisFieldSettings.SortDirection;
            totalPosition = Config.SliceSettings.AxisFieldSettings.TotalPosition;
            useTotalPositionFromMeasure = false;
            topNProcessor = new TopNProcessor(this);
        }
        
        /// <summary>
        /// Sort direction and total position start from the values in
        /// Config.SliceSettings.AxisFieldSettings; the total position is not taken from the measure
        /// by default.
        /// </summary>
        public AxisField(Slice slice, SliceField sliceField, string name, string caption) : base (slice, name, caption)
        {
            additionalTotalFunctions = new AdditionalTotalFunctions(this);
            sortDirection = Config.SliceSettings.AxisFieldSettings.SortDirection;
            totalPosition = Config.SliceSettings.AxisFieldSettings.TotalPosition;
            useTotalPositionFromMeasure = false;
            topNProcessor = new TopNProcessor(this);
            this.sliceField = sliceField;
        }
        #endregion //Constructors

        #region Public Methods
        public override void Load(XmlItem item, int version)
        {
            String fieldName = item.GetProp("field_name");

            // In layouts with a version below 2, the measures placeholder was stored as an axis
            // field named "#MEASURES". It becomes a measures field in this field's items
            // container, its alignment goes to the slice's measures container, and nothing else is
            // read into this object.
            if (version < 2 && fieldName == "#MEASURES")
            {
                this.ItemsContainer.AddMeasuresField();
                this.slice.MeasuresContainer.Alignment = item.GetProp("alignment").XmlToAligmnent();
                return;
            }

            // Looks up the underlying slice field by the saved name among the slice's fields.
            this.sliceField = slice.SliceFields.GetFieldByName(fieldName);

            base.Load(item, version);

            // Older layouts store an integer "order" where 1 means descending and any other value
            // means ascending; newer ones store the direction as text.
            if (version < 2)
                sortDirection = item.GetIntProp("order") == 1 ? Types.SortDirection.Descending : Types.SortDirection.Ascending;
            else
                sortDirection = item.GetProp("SortDirection").XmlToSortDirection();

            totalPosition = item.GetProp("TotalPosition").XmlToTotalPosition();
            useTotalPositionFromMeasure = item.GetBoolProp("UseTotalPositionFromMeasure");

            // Clearing first keeps a repeated Load from adding to old entries. Each Clear and Add
            // call starts and stops its own change, and Add drops duplicate saved functions.
            additionalTotalFunctions.Clear();
            int number = item.Find("AdditionalTotals");
            // When there is no AdditionalTotals child, the total expression and script event name
            // keep their current values. Every child of that node is read as a function, whatever
            // its name.
            if (number != -1)
            {
                expressionTotal.text = item[number].GetProp("AdditionalExpressionTotal");
                calculateTotalEvent = item[number].GetProp("AdditionalTotalScriptFunction");
                for (int i = 0; i < item[number].Count; i++)
                    additionalTotalFunctions.Add(item[number][i].GetProp("AgrFunc").XmlToAggregateFunction());
            }
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            item.SetProp("field_name", this.SliceField.Name);
            item.SetProp("SortDirection", SortDirection.SortDirectionToXml());
            item.SetProp("TotalPosition", TotalPosition.TotalPositionToXml());
            item.SetBoolProp("UseTotalPositionFromMeasure", UseTotalPositionFromMeasure);

            // The AdditionalTotals node is always written, even with no functions, and holds one
            // "Total" child per function in list order. This matches what Load reads back.
            XmlItem additionalNode = item.Add();
            additionalNode.Name = "AdditionalTotals";
            additionalNode.SetProp("AdditionalExpressionTotal", expressionTotal.text);
            additionalNode.SetProp("AdditionalTotalScriptFunction", CalculateTotalEvent);

            int count = additionalTotalFunctions.Count;
            for (int i = 0; i < count; i++)
            {
                XmlItem node = additionalNode.Add();
                node.Name = "Total";
                node.SetProp("AgrFunc", additionalTotalFunctions[i].AggregateFunctionToXml());
            }
        }
        #endregion //Public Methods

        #region Public Properties
        public AdditionalTotalFunctions AdditionalTotalFunctions
        {
            get { return additionalTotalFunctions; }
        }

        public SliceField SliceField
        {
            get { return sliceField; }
        }

        public ItemsContainer ItemsContainer { get => (ItemsContainer)container; }

        public bool IsMeasuresField
        {
            get { return isMeasuresField; }
        }

        public bool IsSubGroup
        {
            get { return isSubGroup; }
        }

        /// <summary>
        /// A measures field, a field with no container, or a field in the filters container reports
        /// None and ignores new values. The stored direction is kept and shows again if the field
        /// moves to another container.
        /// </summary>
        public Types.SortDirection SortDirection
        {
            get
            {
                if (!isMeasuresField && container != null && container.sliceContainerType != SliceContainerType.Filters)
                    return sortDirection;
                return Types.SortDirection.None;
            }
            set
            {
                if (sortDirection != value && !isMeasuresField && container != null && container.sliceContainerType != SliceContainerType.Filters)
                {
                    slice.StartChange();
                    sortDirection = value;
                    // The container supplies the alert for a sort change.
                    slice.StopChange(container.GetSortDirectionContainerAlert());
                }
            }
        }

        public Types.TotalPosition TotalPosition
        {
            get { return totalPosition; }
            set
            {
                if (totalPosition != value)
                {
                    // An X-axis container raises XTotalPosition and a Y-axis container raises
                    // YTotalPosition. Other containers raise no alert.
                    slice.StartChange();
                    totalPosition = value;
                    switch (container.SliceContainerType)
                    {
                        case SliceContainerType.XAxis:
                            slice.StopChange(SliceAlerts.XTotalPosition);
                            break;
                        case SliceContainerType.YAxis:
                            slice.StopChange(SliceAlerts.YTotalPosition);
                            break;
                        default:
                            slice.StopChange(0);
                            break;
                    }
                }
            }
        }

        public bool UseTotalPositionFromMeasure
        { 
            get { return useTotalPositionFromMeasure; }
            set
            {
                if (useTotalPositionFromMeasure != value)
                {
                    // Raises the same alerts as TotalPosition, because both settings affect where
                    // totals are placed.
                    slice.StartChange();
                    useTotalPositionFromMeasure = value;
                    switch (container.SliceContainerType)
                    {
                        case SliceContainerType.XAxis:
                            slice.StopChange(SliceAlerts.XTotalPosition);
                            break;
                        case SliceContainerType.YAxis:
                            slice.StopChange(SliceAlerts.YTotalPosition);
                            break;
                        default:
                            slice.StopChange(0);
                            break;
                    }
                }
            }
        }

        public TopNProcessor TopNProcessor
        {
            get { return topNProcessor; }
        }

        // GROUPS

        public virtual bool HasGroups
        {
            // Group queries and renames are all passed to the underlying slice field.
            // MeasuresField and SubGroupField override HasGroups and GroupsCount to report no
            // groups.
            get { return sliceField.HasGroups; }
        }

        public virtual int GroupsCount
        {
            get { return sliceField.GroupsCount; }
        }

        public virtual String GetGroupName(int groupId)
        {
            return sliceField.GetGroupName(groupId);
        }

        public virtual String GetGroupNameByOrder(int index)
        {
            return sliceField.GetGroupNameByOrder(index);
        }

        public virtual void SetGroupName(int groupId, string groupName)
        {
            sliceField.SetGroupName(groupId, groupName);
        }

        public virtual void SetGroupNameByOrder(int index, string groupName)
        {
            sliceField.SetGroupNameByOrder(index, groupName);
        }

        // EVENTS
        public event CalculateMeasureEventHandler CalculateTotal;

        /// <summary>
        /// A null or empty name does nothing. Otherwise the slice runs the named event with this
        /// field and param as the arguments.
        /// </summary>
        public void InvokeEvent(string name, object param)
        {
            if (String.IsNullOrEmpty(name)) return;
            if (slice != null)
                slice.InvokeEvent(name, new object[] { this, param });
        }

        /// <summary>
        /// Returns a one-element array when the total expression has text, and an empty array
        /// otherwise.
        /// </summary>
        public Types.Expression[] GetExpressions()
        {
            List<Types.Expression> result = new List<Types.Expression>();
            if (!expressionTotal.IsEmpty)
                result.Add(expressionTotal);
            return result.ToArray();
        }

        /// <summary>
        /// The first matching source wins. If a handler is subscribed, it sets e.Value itself.
        /// Otherwise a non-empty expression is evaluated by slice.Calc against the current value,
        /// and the result replaces e.Value. Otherwise the named script event is invoked, and an
        /// empty name leaves e untouched.
        /// </summary>
        public void OnCalculateTotal(CalculateMeasureEventArgs e)
        {
            if (CalculateTotal != null)
            {
                CalculateTotal(this, e);
            }
            else if (!expressionTotal.IsEmpty)
            {
                Variant value = new Variant(slice.Calc(expressionTotal, e.Value));
                e.Value = value;
            }
            else
            {
                InvokeEvent(CalculateTotalEvent, e);
            }
        }
        #endregion //Public Methods

        //     --------------------------------

        //  -=DESIGN FORM PROPERTIES=-

        #region Public Properties for Designer
        [Category("Build")]
        public string ExpressionTotals
        { 
            get => expressionTotal.text;
            set
            {
                if (expressionTotal.text != value)
                {
                    // Bracketed through the additional total functions so that it raises the same
                    // rebuild alerts as editing that list: the X or Y axis plus the measures.
                    additionalTotalFunctions.StartChange();
                    expressionTotal.text = value;
                    additionalTotalFunctions.StopChange();
                }
            }
        }

        [Category("Build")]
        public string CalculateTotalEvent
        { 
            get => calculateTotalEvent;
            set
            {
                if (calculateTotalEvent != value)
                {
                    additionalTotalFunctions.StartChange();
                    calculateTotalEvent = value;
                    additionalTotalFunctions.StopChange();
                }
            }
        }

        public override FormatBase DisplayFormat
        {
            get => this.sliceField.DisplayFormat;
            
            // Skipped when there is no slice field. The format is stored on the slice field, and
            // the container's redraw alert follows.
            set
            {
                if (sliceField != null)
                {
                    slice.StartChange();
                    sliceField.DisplayFormat = value;
                    slice.StopChange(container.GetRedrawContainerAlert());
                }
            }
        }

        public Types.DataType DataType
        {
            get
            {
                // The measures field has no slice field and always reports String.
                if (!isMeasuresField)
                    return sliceField.DataType;

                return Types.DataType.String;
            }
        }

        public override int Width
        {
            get => SliceField.Width;
            // The width is written straight to the slice field with no change notification. Only
            // when bindCaptionWidth is set does the caption width follow, inside a change pair
            // with the redraw alert.
            set
            {
                SliceField.Width = value;
                if (bindCaptionWidth)
                {
                    slice.StartChange();
                    captionWidth = SliceField.Width;
                    slice.StopChange(container.GetRedrawContainerAlert());
                }
            }
        }

        public int WidthSubGroup
        {
            // Passes straight through to the slice field with no change notification;
            // SubGroupField.Width reads and writes this same value.
            get => SliceField.WidthSubGroup;
            set => SliceField.WidthSubGroup = value;
        }
        #endregion Public Properties for Designer
    }
}
