/*
 * Holds the highlight objects attached to one measure and answers the data queries those
 * highlights make about individual cells. List changes go through the CollectionBase hooks into
 * DoChange, which raises Changed unless a BeginUpdate/EndUpdate batch is open. A static table of
 * concrete CustomHighlight subclasses, found by reflection over this assembly, lets Load and
 * Add(string) create highlights by short class name. The Request methods read statistics that the
 * measure has already computed. They first move a cell off the measures-name level, then pick the
 * base or second axis from the scan direction. Next they turn tree indexes into positions within a
 * level, remap the second position through FindByIndex when needed, and index the measure's
 * per-level-intersection arrays.
 */
using System.Collections;
using FastReport.Olap.Types;
using System;
using System.Collections.Generic;
using System.Reflection;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Represents the list of custom highlights of a measure.
    /// </summary>
    public class CustomHighlights : CollectionBase
    {
        #region Fields
        /// <summary>
        /// Owning measure; every Request method reaches the data matrix, axis trees and
        /// level-intersection statistics through it.
        /// </summary>
        private MeasureField measure;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; DoChange stays silent while it is non-zero.
        /// </summary>
        private int updateCount;
        #endregion // Fields

        #region Protected Methods
        /// <summary>
        /// CollectionBase calls this before inserting or replacing an item, so no other object type
        /// can enter the underlying list.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if (!(value is CustomHighlight))
            {
                throw new ArgumentException("Value must be of type CustomHighlight.", "value");
            }
        }

        /// <summary>
        /// Fires Changed only when no update batch is open. In a nested batch (Begin, Begin, End,
        /// End) only the last EndUpdate, which brings the count back to 0, raises the event. If
        /// EndUpdate is called more often than BeginUpdate, the count goes negative and events stay
        /// suppressed.
        /// </summary>
        protected virtual void DoChange()
        {
            if (updateCount == 0 && Changed != null)
            {
                Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Appends directly to the inner list, so OnValidate and OnInsertComplete still run and
        /// Changed is raised unless a batch is open.
        /// </summary>
        internal void InsertItem(CustomHighlight item)
        {
            List.Add(item);
        }

        /// <summary>
        /// Moves an item to newIndex, which is read after the removal. For [A,B,C], SetIndex(A,2)
        /// removes A to give [B,C], then inserts at 2 to give [B,C,A]. If the item is not in the
        /// list, oldIndex is -1 and it is only inserted. An index above the count after removal
        /// makes List.Insert throw.
        /// </summary>
        internal void SetIndex(CustomHighlight item, int newIndex)
        {
            int oldIndex = IndexOf(item);
            if (oldIndex == newIndex)
                return;
            // The removal and insertion each trigger DoChange; wrapping them in a batch yields a
            // single Changed event from EndUpdate.
            BeginUpdate();
            if (oldIndex >= 0)
                List.RemoveAt(oldIndex);
            List.Insert(newIndex, item);
            EndUpdate();
        }

        /// <summary>
        /// Each of the four completion hooks below forwards to DoChange: Clear, Add or Insert,
        /// Remove or RemoveAt, and assignment through the inner list's indexer.
        /// </summary>
        protected override void OnClearComplete()
        {
            DoChange();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            DoChange();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            DoChange();
        }
        
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            DoChange();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Decides which branch the Request methods take. True means statistics are read along the
        /// second axis (the ...Second values), false means along the base axis (the ...Base
        /// values). Auto always picks true. Rows and Columns depend on which physical axis the data
        /// matrix treats as base, so the same direction flips branches when baseAxisIsX changes.
        /// Values outside the enum give false.
        /// </summary>
        private Boolean UseBaseAxis(HighlightScanDirection direction)
        {
            switch (direction)
            {
                case HighlightScanDirection.Auto:
                    return true;
                case HighlightScanDirection.Rows:
                    return measure.MeasuresContainer.DataMatrix.baseAxisIsX;
                case HighlightScanDirection.Columns:
                    return !measure.MeasuresContainer.DataMatrix.baseAxisIsX;
                default:
                    return false;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Returns list of registered highlights. 
        /// </summary>
        /// <returns>A dictionary where the key is a highlight name, and the value is a highlight type.</returns>
        public static System.Collections.Generic.Dictionary<string, Type> GetCompiledHighlights()
        {
            // Only the assembly that defines CustomHighlight is scanned. Any non-abstract class
            // derived from it, directly or indirectly, is registered under its short type name.
            Dictionary<string, Type> res = new Dictionary<string, Type>();
            Assembly asm = typeof(CustomHighlight).Assembly;
            Type baseType = typeof(CustomHighlight);
            // Dictionary.Add throws on a repeated key. Two qualifying classes with the same short
            // name in different namespaces would therefore make this method fail, and with it the
            // static initializer of registeredHighlights.
            foreach (Type type in asm.GetTypes())
                if (type.IsClass && !type.IsAbstract && type.IsSubclassOf(baseType))
                    res.Add(type.Name, type);
            return res;
        }

        public CustomHighlights(MeasureField measure)
        {
            this.measure = measure;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Loads highlights from XmlItem object.
        /// </summary>
        /// <param name="item">XmlItem object.</param>
        public virtual void Load(XmlItem item)
        {
            // The list is cleared before the name check, so loading an item with the wrong name
            // leaves the collection empty rather than unchanged. No update batch is opened, so
            // Clear and each insertion can raise Changed separately.
            Clear();
            // The name check ignores case through ToUpper, so "highlights" and "Highlights" are
            // both accepted.
            if (item.Name.ToUpper() != "HIGHLIGHTS")
                return;

            foreach (XmlItem prop in item.Items)
            {
                string className = prop.Name;
                // Child element names may carry the four-character prefix, which is stripped
                // before lookup ("TfcxName" becomes "Name"). The lookup itself is case-sensitive.
                if (className.StartsWith("Tfcx"))
                    className = className.Substring(4);
                Type cl;
                // Children whose class name is not registered are skipped without error. Add
                // returns the new highlight, which then reads its own settings from the child
                // element.
                if (CustomHighlights.registeredHighlights.TryGetValue(className, out cl))
                    Add(cl).Load(prop);
            }
        }

        /// <summary>
        /// Saves highlights to XmlItem object.
        /// </summary>
        /// <param name="item">XmlItem object.</param>
        public virtual void Save(XmlItem item)
        {
            // Overwrites the element name so that Load accepts it back. Each highlight writes into
            // its own new child, in list order.
            item.Name = "HIGHLIGHTS";
            for (int i = 0; i < this.Count; i++)
                this[i].Save(item.Add());
        }

        /// <summary>
        /// Begins updating the highlight list.
        /// </summary>
        public virtual void BeginUpdate()
        {
            // Calls must be paired with EndUpdate; Assign uses try/finally for this so that an
            // exception cannot leave the count raised.
            updateCount++;
        }

        /// <summary>
        /// Ends updating the highlight list and refresh the associated measure component.
        /// </summary>
        public virtual void EndUpdate()
        {
            // DoChange is called even when an outer batch is still open; it checks the count
            // itself, so only the outermost EndUpdate actually fires Changed.
            updateCount--;
            DoChange();
        }

        /// <summary>
        /// Adds new highlight to the list.
        /// </summary>
        /// <param name="Class">Highlight type.</param>
        /// <returns>Newly created highlight object.</returns>
        public CustomHighlight Add(Type Class)
        {
            // IsSubclassOf is false for CustomHighlight itself, so the base type is rejected as
            // well. The type must declare a public constructor taking a CustomHighlights.
            // GetConstructor returns null otherwise, and the Invoke call then fails. The new
            // highlight receives this collection as its constructor argument; this method does not
            // add it to the list itself.
            if (Class.IsSubclassOf(typeof(CustomHighlight)))
                return Class.GetConstructor(new[] {typeof(CustomHighlights)}).Invoke(new object[] {this}) as CustomHighlight;
            else
                throw new ArgumentException("Class must be of type CustomHighlight.", "Class");
        }

        /// <summary>
        /// Adds new highlight to the list.
        /// </summary>
        /// <param name="className">Name of the registered highlight class.</param>
        /// <returns>Newly created highlight object.</returns>
        public CustomHighlight Add(string className)
        {
            // The name must match a registered short class name exactly, with case and without the
            // prefix that Load strips. Unknown names throw.
            Type cl = null;
            if (CustomHighlights.registeredHighlights.TryGetValue(className, out cl))
                return Add(cl);
            else
                throw new ArgumentException("Class name must be valid CustomHighlight descendant.", "className");
        }

        /// <summary>
        /// Gets list of expressions that are used in highlights.
        /// </summary>
        /// <returns>Expression array.</returns>
        public Expression[] GetExpressions()
        {
            // Flattens the expressions of all highlights, in list order, into one array. An empty
            // collection gives an empty array, not null.
            List<Expression> list = new List<Expression>();
            foreach (CustomHighlight highlight in this)
            {
                Expression[] expr = highlight.GetExpressions();
                // Highlights that return null or an empty array contribute nothing.
                if (expr != null && expr.Length > 0)
                    list.AddRange(expr);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Gets the cell value.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <returns>Requested value.</returns>
        public double RequestValue(MeasureCell cell)
        {
            // Any exception thrown while converting the cell value is swallowed and reported as 0,
            // so a failed conversion cannot be told apart from a real zero.
            try
            {
                return cell.Value.ToDouble();
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the specific measure value in the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="aggregate">Aggregate type: count, sum etc.</param>
        /// <param name="direction">Scan direction.</param>
        /// <returns>Requested value.</returns>
        public double RequestAggregate(MeasureCell cell, HighlightAggregate aggregate, HighlightScanDirection direction)
        {
            double result = 0;
            // Aggregates are computed on the measure before any statistics array is indexed.
            this.measure.CalcAggregates();
            // Tree levels are shifted up by one so that 0 denotes the total. The branches below
            // treat secondLevel 0 as the second-axis total.
            int secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
            int baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;

            // If the measures field lives on one axis container and the cell sits on the measures
            // level, the cell index is replaced by its parent so that statistics are read for the
            // real member above it. Example: MeasuresLevel 1 and a second-axis cell at tree level
            // 1 give secondLevel 2; since 2 - 1 equals 1, the cell moves to its parent and
            // secondLevel becomes 1. The cell's index fields are overwritten in place.
            if (this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.secondContainer)
                {
                    if (this.measure.MeasuresContainer.DataMatrix.secondContainer.MeasuresLevel == secondLevel - 1)
                    {
                        cell.SecondIndex = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexOfParent[cell.SecondIndex];
                        secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
                    }
                }
                else if ((this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.baseContainer) && 
                    (this.measure.MeasuresContainer.DataMatrix.baseContainer.MeasuresLevel == baseLevel - 1))
                {
                    cell.BaseIndex = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex];
                    baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;
                }

            // Base-axis branch: the cell is compared with its siblings under the same second-axis
            // parent. The intersection one level up on the second axis, [baseLevel, secondLevel -
            // 1], holds the statistics, addressed by the cell's base position and the second
            // parent's position.
            if (UseBaseAxis(direction))
            {
                if (secondLevel == 0)
                {
                    // A second-axis total has no parent group to aggregate over, so its own value
                    // is returned. The explicit cast throws if Value is not convertible that way.
                    result = (double)cell.Value;
                    return result;
                }

                int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
                // The column is the position of the second-axis parent within its level, not of
                // the cell itself. Example: baseLevel 2, secondLevel 3 reads intersection [2,2] at
                // row = the cell's base position and column = the parent's position.
                int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexOfParent[cell.SecondIndex]];
                MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel - 1];
                // When the intersection is not simple and not all cells are created, the column
                // must be translated into storage order. FindByIndex receives the position and
                // writes the translated one back through the same variable.
                if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel - 1].simpleFlags[baseIndexInLevel] && !measurePropertiesIntersection.CreateAllCells)
                    this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel - 1].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);

                switch (aggregate)
                {
                    case HighlightAggregate.Count:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].CountSecond;
                        break;
                    case HighlightAggregate.CountDistinct:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].UniCountSecond;
                        break;
                    case HighlightAggregate.Sum:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].SumSecond;
                        break;
                    case HighlightAggregate.Min:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].MinSecond;
                        break;
                    case HighlightAggregate.Max:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].MaxSecond;
                        break;
                    case HighlightAggregate.Avg:
                        // Average is the stored sum divided by the stored count; no zero check is
                        // made here. Aggregate values not handled by the switch leave the result
                        // at 0.
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].SumSecond / measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].CountSecond;
                        break;
                    case HighlightAggregate.StdDev:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].StdDevSecond;
                        break;
                }
            }
            else
            {
                // if cell is in the base total, return main value
                if (this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex] == -1)
                {
                    result = (double)cell.Value;
                    return result;
                }

                // Mirror of the second-axis branch: the row is the base-axis parent's position and
                // the intersection is [baseLevel - 1, secondLevel]. The ...Base statistics are
                // then read. A parent index of -1 marks the base root, which was returned as its
                // plain value just above.
                int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex]];
                int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
                MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel - 1, secondLevel];
                if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel - 1, secondLevel].simpleFlags[baseIndexInLevel] && !measurePropertiesIntersection.CreateAllCells)
                    this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel - 1, secondLevel].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);

                switch (aggregate)
                {
                    case HighlightAggregate.Count:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].CountBase;
                        break;
                    case HighlightAggregate.CountDistinct:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].UniCountBase;
                        break;
                    case HighlightAggregate.Sum:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].SumBase;
                        break;
                    case HighlightAggregate.Min:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].MinBase;
                        break;
                    case HighlightAggregate.Max:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].MaxBase;
                        break;
                    case HighlightAggregate.Avg:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].SumBase / measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].CountBase;
                        break;
                    case HighlightAggregate.StdDev:
                        result = measurePropertiesIntersection.cellAggregates[baseIndexInLevel][secondIndexInLevel].StdDevBase;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a flag that shows whether the cell is repeated in the perpendicular direction.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="direction">Scan direction.</param>
        /// <returns>Requested flag.</returns>
        public Boolean RequestIsRepeatable(MeasureCell cell, HighlightScanDirection direction)
        {
            Boolean result = true;
            // Uses the same measures-level adjustment as RequestAggregate. Unlike it, both
            // branches index intersection [baseLevel, secondLevel] with the cell's own positions,
            // not its parent's.
            this.measure.CalcAggregates();
            int secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
            int baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;

            if (this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.secondContainer)
            {
                if (this.measure.MeasuresContainer.DataMatrix.secondContainer.MeasuresLevel == secondLevel - 1)
                {
                    cell.SecondIndex = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexOfParent[cell.SecondIndex];
                    secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
                }
            }
            else if ((this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.baseContainer) &&
                (this.measure.MeasuresContainer.DataMatrix.baseContainer.MeasuresLevel == baseLevel - 1))
            {
                cell.BaseIndex = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex];
                baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;
            }

            if (UseBaseAxis(direction))
            {
                // if cell is in the second total
                if (secondLevel == 0)
                {
                    result = true;
                    return result;
                }

                int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
                int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
                MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel];
                if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].simpleFlags[baseIndexInLevel] && !measurePropertiesIntersection.CreateAllCells)
                    this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);

                // Flag precomputed by CalcAggregates for this cell along the second axis. Totals
                // were answered with true above without indexing any array.
                return measurePropertiesIntersection.secondIsRepeatable[baseIndexInLevel][secondIndexInLevel];
            }
            else
            {
                // if cell is in the base total, return true
                if (this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex] == -1)
                {
                    result = true;
                    return result;
                }

                int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
                int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
                MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel];
                if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].simpleFlags[baseIndexInLevel] && !measurePropertiesIntersection.CreateAllCells)
                    this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);

                // In the base branch the base position is still the cell's own, only the total
                // check uses the parent, and the base flag table is read.
                return measurePropertiesIntersection.baseIsRepeatable[baseIndexInLevel][secondIndexInLevel];
            }
        }

        /// <summary>
        /// Gets the specific measure value in the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="percent">Percent, in the interval 0..100.</param>
        /// <param name="direction">Scan direction.</param>
        /// <returns>Requested value.</returns>
        public double RequestPercent(MeasureCell cell, double percent, HighlightScanDirection direction)
        {
            // Both calls perform the same measures-level step on the cell. After the first one the
            // cell's level no longer equals MeasuresLevel, so the second call does not step again
            // and reads the same position.
            double min = RequestAggregate(cell, HighlightAggregate.Min, direction);
            double max = RequestAggregate(cell, HighlightAggregate.Max, direction);
            // Linear interpolation between the min and max of the group. Example: min 10, max 50,
            // percent 25 gives 10 + 25 * 40 / 100 = 20. Percent values outside 0..100 extrapolate
            // past min or max.
            return min + percent * (max - min) / 100;
        }

        /// <summary>
        /// Gets the specific measure value in the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="percentile">Percentile, in the interval 0..100%.</param>
        /// <param name="direction">Scan direction.</param>
        /// <returns>The measure value in the cell.</returns>
        public double RequestPercentile(MeasureCell cell, double percentile, HighlightScanDirection direction)
        {
            double result = 0;
            this.measure.CalcAggregates();

            // Looks for an already computed percentile by exact double equality, so 50 and
            // 50.0000001 are treated as different requests.
            int percentilesIndex = -1;
            for (int i = 0; i < this.measure.percentilesCount; i++)
            {
                if (measure.percentiles[i] == percentile)
                {
                    percentilesIndex = i;
                    break;
                }
            }
            // On a miss the percentile is computed, and its slot is taken to be the last one.
            // CalcPercentile must therefore append exactly one entry, raising percentilesCount.
            // Example: stored [25, 50] and a request for 75 give index 2.
            if (percentilesIndex == -1)
            {
                this.measure.CalcPercentile(percentile);
                percentilesIndex = this.measure.percentilesCount - 1;
            }

            int secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
            int baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;

            if (this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.secondContainer)
            {
                if (this.measure.MeasuresContainer.DataMatrix.secondContainer.MeasuresLevel == secondLevel - 1)
                {
                    cell.SecondIndex = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexOfParent[cell.SecondIndex];
                    secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
                }
            }
            else if ((this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.baseContainer) &&
                (this.measure.MeasuresContainer.DataMatrix.baseContainer.MeasuresLevel == baseLevel - 1))
            {
                cell.BaseIndex = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex];
                baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;
            }

            if (UseBaseAxis(direction))
            {
                // if cell is in the second total
                if (secondLevel == 0)
                    result = (double)cell.Value;
                else
                {
                    int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
                    int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexOfParent[cell.SecondIndex]];
                    // Addressing is identical to the base branch of RequestAggregate: intersection
                    // [baseLevel, secondLevel - 1], the cell's base position and the second-axis
                    // parent's position, remapped through FindByIndex when required.
                    if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel - 1].simpleFlags[baseIndexInLevel] && !this.measure.MeasureLevelsIntersections[baseLevel, secondLevel - 1].CreateAllCells)
                        this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel - 1].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);
                    // Per-cell percentile arrays share their index with measure.percentiles, which
                    // is why the lookup above must run before this read.
                    result = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel - 1].cellAggregates[baseIndexInLevel][secondIndexInLevel].PercentilesSecond[percentilesIndex];
                }
            }
            else
            {
                // if cell is in the base total
                if (this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex] == -1)
                    result = (double)cell.Value;
                else
                {
                    int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex]];
                    int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
                    if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel - 1, secondLevel].simpleFlags[baseIndexInLevel] && !this.measure.MeasureLevelsIntersections[baseLevel - 1, secondLevel].CreateAllCells)
                        this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel - 1, secondLevel].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);
                    // Base-axis counterpart: parent row on the base axis, intersection [baseLevel
                    // - 1, secondLevel], and the PercentilesBase array.
                    result = this.measure.MeasureLevelsIntersections[baseLevel - 1, secondLevel].cellAggregates[baseIndexInLevel][secondIndexInLevel].PercentilesBase[percentilesIndex];
                }
            }
            return result;
        }

        /// <summary>
        /// Gets rank of the cell within its row or column.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="direction">Scan direction.</param>
        /// <returns>The cell's rank</returns>
        public int RequestRank(MeasureCell cell, HighlightScanDirection direction)
        {
            int result = 0;
            // Ranks are prepared by CalcRank rather than CalcAggregates, so only the rank tables
            // are known to be current here.
            this.measure.CalcRank();
            int secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
            int baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;

            if (this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.secondContainer)
            {
                if (this.measure.MeasuresContainer.DataMatrix.secondContainer.MeasuresLevel == secondLevel - 1)
                {
                    cell.SecondIndex = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexOfParent[cell.SecondIndex];
                    secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
                }
            }
            else if ((this.measure.MeasuresContainer.ItemsContainer == this.measure.MeasuresContainer.DataMatrix.baseContainer) &&
                (this.measure.MeasuresContainer.DataMatrix.baseContainer.MeasuresLevel == baseLevel - 1))
            {
                cell.BaseIndex = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex];
                baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;
            }

            if (UseBaseAxis(direction))
            {
                // if cell is in the second total
                if (secondLevel == 0)
                    result = 0;
                else
                {
                    int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
                    int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
                    MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel];
                    if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].simpleFlags[baseIndexInLevel] && !measurePropertiesIntersection.CreateAllCells)
                        this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);
                    // Addressing matches RequestIsRepeatable: the cell's own positions in
                    // intersection [baseLevel, secondLevel]. Totals report rank 0 instead of
                    // reading this table.
                    return measurePropertiesIntersection.secondRanks[baseIndexInLevel][secondIndexInLevel];
                }
            }
            else
            {
                // if cell is in the base total
                if (this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexOfParent[cell.BaseIndex] == -1)
                    result = 0;
                else
                {
                    int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
                    int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
                    MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel];
                    if (!this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].simpleFlags[baseIndexInLevel] && !measurePropertiesIntersection.CreateAllCells)
                        this.measure.MeasuresContainer.DataMatrix.LevelsIntersections[baseLevel, secondLevel].FindByIndex(baseIndexInLevel, secondIndexInLevel, ref secondIndexInLevel);
                    // The base-total check uses the parent index, but the lookup uses the cell's
                    // own base position and the base rank table.
                    return measurePropertiesIntersection.baseRanks[baseIndexInLevel][secondIndexInLevel];
                }
            }
            return result;

        }

        /// <summary>
        /// Calculates the expression based on the cell address.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="expr">Expression object to calculate.</param>
        /// <returns>The computed value.</returns>
        public object RequestExpression(MeasureCell cell, Expression expr)
        {
            // No aggregates are computed and no measures-level step is made; the cell's own levels
            // and positions are used as they are.
            var slice = measure.slice;
            int secondLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.levelOf[cell.SecondIndex] + 1;
            int baseLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.levelOf[cell.BaseIndex] + 1;
            MeasurePropertiesInLevelsIntersection measurePropertiesIntersection = this.measure.MeasureLevelsIntersections[baseLevel, secondLevel];
            int baseIndexInLevel = this.measure.MeasuresContainer.DataMatrix.baseContainer.axisTree.indexInLevel[cell.BaseIndex];
            int secondIndexInLevel = this.measure.MeasuresContainer.DataMatrix.secondContainer.axisTree.indexInLevel[cell.SecondIndex];
            // The slice's shared measures and dimensions contexts are positioned on this cell
            // before evaluation. They are shared state, so Init must come immediately before Calc,
            // and each call re-targets them for its own cell.
            slice.measures.Init(this.measure.MeasuresContainer.DataMatrix, measurePropertiesIntersection, baseIndexInLevel, secondIndexInLevel);
            slice.dimensions.Init(this.measure.MeasuresContainer.DataMatrix, measurePropertiesIntersection, baseIndexInLevel, secondIndexInLevel);
            // The result comes from the slice's expression evaluator for the position set just
            // above.
            return slice.Calc(expr);
        }


        /// <summary>
        /// Returns -1 when the item is not in the list; SetIndex relies on this to insert items
        /// that are not yet present.
        /// </summary>
        public int IndexOf(CustomHighlight item)
        {
            return List.IndexOf(item);
        }

        #endregion // Public methods

        #region Properties
        /// <summary>
        /// Returns the <see cref="FastReport.Olap.Slice.CustomHighlight">highlight</see> at the specified 
        /// <paramref name="Index"/>.
        /// </summary>
        /// <param name="Index">The index of the highlight to get.</param>
        public CustomHighlight this[int Index]
        {
            get
            {
                // The indexer is read-only; replacing items goes through the inner list.
                return (CustomHighlight)this.List[Index];
            }
        }

        /// <summary>
        /// Assigns the highlights collection from another one.
        /// </summary>
        /// <param name="source">The source collection.</param>
        public void Assign(CustomHighlights source)
        {
            // The whole copy runs inside one batch, so Clear and every insertion stay silent and a
            // single Changed comes from EndUpdate.
            BeginUpdate();
            try
            {
                // Each source item is recreated from its runtime type, through the registered-type
                // constructor path in Add(Type), and then copies its settings with Assign. The two
                // collections share no highlight objects.
                Clear();
                for (int i = 0; i < source.Count; i++)
                    Add(source[i].GetType()).Assign(source[i]);
            }
            finally
            {
                // Runs even if a copy throws, so the update count is restored and listeners still
                // hear about the partial change.
                EndUpdate();
            }
        }

        /// <summary>
        /// Gets the measure object.
        /// </summary>
        public MeasureField Measure
        {
            get { return measure; }
        }
        #endregion
        #region Events
        /// <summary>
        /// Raised after any list change, and by EndUpdate, whenever no update batch remains open.
        /// </summary>
        public event EventHandler Changed;
        #endregion
        
        /// <summary>
        /// Filled once when the type is initialized, from GetCompiledHighlights. The same table
        /// serves Load and Add(string) for all instances, and its keys are compared
        /// case-sensitively.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, Type> registeredHighlights = GetCompiledHighlights();
    }
}
