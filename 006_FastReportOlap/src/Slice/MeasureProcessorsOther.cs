/*
 * Computes further aggregations for the measure cells, each addressed by an index in the base
 * level and a real index in the second level. The two standard deviation processors take the
 * result of their variance parent and apply a shared square-root helper. The list-of-values
 * processor gathers value ids and turns them into caption text in Final. The median and
 * weighted-mean processors keep a second per-cell array (objects or values2) that their Move and
 * NewMeasureValue overrides keep aligned with the base arrays. The calculation processors pass a
 * cell through Calculate, which points the script's measures and dimensions at that cell and
 * returns what its handler leaves in Value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Standard deviation: the square root of the variance.
    /// </summary>
    internal class StdDevMeasureProcessor : VarianceMeasureProcessor
    {
        internal StdDevMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        /// <summary>
        /// The parent's variance for the cell is passed through Root, so a variance of 4 gives 2.
        /// </summary>
        internal override Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
            => Root(base.GetItemAtRealIndex(indexInBaseLevel, realIndexInSecondLevel));

        /// <summary>The square root of a variance; an empty one stays empty.</summary>
        internal static Variant Root(Variant variance) => UnAssigned.IsEmpty(variance) ? variance : Math.Sqrt(variance.ToDouble());
    }

    /// <summary>
    /// Variance of the whole set of values: the squared deviations divided by their count (the
    /// Variance processor divides by the count less one).
    /// </summary>
    internal class VarianceSMeasureProcessor : VarianceMeasureProcessor
    {
        internal VarianceSMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        /// <summary>
        /// The result comes from the stored value and the count the parent keeps for the cell.
        /// </summary>
        internal override Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
        {
            int count = valueCounts[indexInBaseLevel][realIndexInSecondLevel];
            // A count of -1 returns the stored value unchanged, without dividing it.
            if (count == -1)
                return values[indexInBaseLevel][realIndexInSecondLevel];
            // Fewer than two values give 0, so a count of zero never reaches the division.
            if (count < 2)
                return 0;
            // The stored value divided by the count: 8 with a count of 4 gives 2.
            return values[indexInBaseLevel][realIndexInSecondLevel] / count;
        }
    }

    /// <summary>
    /// Standard deviation of the whole set of values: the square root of VarianceS.
    /// </summary>
    internal class StdDevSMeasureProcessor : VarianceSMeasureProcessor
    {
        internal StdDevSMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        /// <summary>
        /// Root is applied to the VarianceS result, so 2 gives about 1.414 and an empty result
        /// stays empty.
        /// </summary>
        internal override Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
            => StdDevMeasureProcessor.Root(base.GetItemAtRealIndex(indexInBaseLevel, realIndexInSecondLevel));
    }

    /// <summary>
    /// The values of a cell as a list of their captions, in the order of their ids.
    /// </summary>
    internal class ListOfValuesMeasureProcessor : ValuesListMeasureProcessor
    {
        internal ListOfValuesMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
        {
            // Values with a negative id or an empty value are skipped, so they never show up in
            // the list text.
            if (idValue >= 0 && !UnAssigned.IsEmpty(value))
                Add(indexInBaseLevel, realIndexInSecondLevel, idValue);
        }

        internal override void Final()
        {
            // The ids become the list text before the base class drops them.
            SliceField field = measurePropertiesInLevelsIntersection.MeasureField.DistinctSliceField;
            // Only cells that collected at least one id are rewritten, and their text replaces
            // whatever values held. Cells with no ids keep their current value.
            if (idValues != null && field != null)
                for (int i = 0; i < idValues.Length; i++)
                    if (idValues[i] != null)
                        for (int j = 0; j < idValues[i].Length; j++)
                            if (idValues[i][j] != null && idValues[i][j].Length > 0)
                            {
                                StringBuilder sb = new StringBuilder();
                                foreach (int id in idValues[i][j])
                                {
                                    // The separator goes only between captions, so two ids give
                                    // "caption1, caption2" with no trailing comma.
                                    if (sb.Length > 0)
                                        sb.Append(", ");
                                    sb.Append(field.GetUniqueValueCaption(id));
                                }
                                values[i][j] = sb.ToString();
                            }
            // base.Final runs last, because the loop above still needs idValues.
            base.Final();
        }
    }

    /// <summary>
    /// The middle value of a cell, or the mean of the two middle values.
    /// </summary>
    internal class MedianMeasureProcessor : MeasureProcessorWithObject
    {
        internal MedianMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        internal override void Move(int indexInBaseLevel, int realIndexInSecondLevel, int moveCount)
        {
            base.Move(indexInBaseLevel, realIndexInSecondLevel, moveCount);
            // The lists shift one slot to the right together with the base arrays, so each cell
            // keeps its own list when a cell is inserted at realIndexInSecondLevel.
            Array.Copy(objects[indexInBaseLevel], realIndexInSecondLevel, objects[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
        }

        internal override void NewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel)
        {
            base.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
            // After a Move the slot still holds the reference that was copied to its right
            // neighbour. Clearing it keeps the new cell from sharing that neighbour's list.
            objects[indexInBaseLevel][realIndexInSecondLevel] = null;
        }

        internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
        {
            // Empty or non-numeric values are left out of the median entirely.
            if (UnAssigned.IsEmpty(value) || !value.IsNumeric)
                return;
            List<double> list = (List<double>)objects[indexInBaseLevel][realIndexInSecondLevel];
            // The list is created on the first numeric value, so cells that never get one stay
            // null.
            if (list == null)
                objects[indexInBaseLevel][realIndexInSecondLevel] = list = new List<double>();
            list.Add(value.ToDouble());
        }

        internal override void Final()
        {
            for (int i = 0; i < objects.Length; i++)
                if (objects[i] != null)
                    for (int j = 0; j < objects[i].Length; j++)
                    {
                        List<double> list = (List<double>)objects[i][j];
                        // Cells with no numbers are skipped and keep whatever the base class left
                        // in values.
                        if (list == null || list.Count == 0)
                            continue;
                        list.Sort();
                        int middle = list.Count / 2;
                        // An odd count takes the middle item: [1,3,5] gives list[1], which is 3.
                        // An even count averages the two middle items: [1,3,5,9] gives (3+5)/2 =
                        // 4.
                        values[i][j] = list.Count % 2 == 1 ? list[middle] : (list[middle - 1] + list[middle]) / 2;
                    }
            // Setting objects to null releases the lists, so no Move, NewMeasureValue or Func call
            // may follow Final on this processor.
            objects = null;
            base.Final();
        }
    }

    /// <summary>
    /// Mean of the values weighted by the values of the extra field: sum(value * weight) / sum(weight).
    /// </summary>
    internal class WeightedMeanMeasureProcessor : MeasureProcessorWithVariant
    {
        internal WeightedMeanMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        internal override void Move(int indexInBaseLevel, int realIndexInSecondLevel, int moveCount)
        {
            base.Move(indexInBaseLevel, realIndexInSecondLevel, moveCount);
            // The weight sums shift with the base arrays so that they stay paired with the product
            // sums in values.
            Array.Copy(values2[indexInBaseLevel], realIndexInSecondLevel, values2[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
        }

        internal override void NewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel)
        {
            base.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
            // The copied neighbour's weight sum is replaced with an empty value. This lets Func2
            // see the cell as new through values.
            values2[indexInBaseLevel][realIndexInSecondLevel] = new Variant(new UnAssigned());
        }

        internal override void Func2(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, Variant value2, int idValue)
        {
            // A pair is skipped when either the value or its weight is empty, so both sums always
            // cover the same records.
            if (UnAssigned.IsEmpty(value) || UnAssigned.IsEmpty(value2))
                return;
            double weight = value2.ToDouble();
            double product = value.ToDouble() * weight;
            // The first pair sets both sums, and later pairs add to them. For example, (10, weight
            // 2) and (20, weight 3) give a product sum of 80 and a weight sum of 5.
            if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
            {
                values[indexInBaseLevel][realIndexInSecondLevel] = product;
                values2[indexInBaseLevel][realIndexInSecondLevel] = weight;
            }
            else
            {
                values[indexInBaseLevel][realIndexInSecondLevel] = values[indexInBaseLevel][realIndexInSecondLevel].ToDouble() + product;
                values2[indexInBaseLevel][realIndexInSecondLevel] = values2[indexInBaseLevel][realIndexInSecondLevel].ToDouble() + weight;
            }
        }

        internal override Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
        {
            Variant sum = values[indexInBaseLevel][realIndexInSecondLevel];
            // A cell that never received a pair stays empty.
            if (UnAssigned.IsEmpty(sum))
                return sum;
            double weights = values2[indexInBaseLevel][realIndexInSecondLevel].ToDouble();
            // A zero weight sum, for example weights 1 and -1, returns a null string instead of
            // dividing by zero.
            if (weights == 0)
                return (string)null;
            // Continuing the example above, 80 divided by 5 gives 16.
            return sum.ToDouble() / weights;
        }
    }

    /// <summary>
    /// A measure calculated from the other measures of its cell by the measure's Calculate event,
    /// expression or script function.
    /// </summary>
    internal class CalculationMeasureProcessor : MeasureProcessor
    {
        internal CalculationMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        /// <summary>
        /// Points the script's measures and dimensions at the cell and calls the handler with the
        /// given value and data; returns what the handler leaves in Value.
        /// </summary>
        protected Variant Calculate(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, Variant data, bool final)
        {
            MeasurePropertiesInLevelsIntersection mp = measurePropertiesInLevelsIntersection;
            DataMatrix dm = mp.MeasureField.MeasuresContainer.DataMatrix;
            LevelsIntersection li = dm.LevelsIntersections[mp.BaseLevelIndex, mp.SecondLevelIndex];
            // For simple rows, or when every cell is created, the real index is the cell index
            // itself. Otherwise it is mapped through li.indexes.
            int indexInSecondLevel = (li.simpleFlags[indexInBaseLevel] || mp.CreateAllCells)
                ? realIndexInSecondLevel : li.indexes[indexInBaseLevel][realIndexInSecondLevel];
            // Measures and Dimensions must point at this cell before the handler runs, so that the
            // handler reads the other measures of the same cell.
            Slice.Measures.Init(dm, mp, indexInBaseLevel, indexInSecondLevel);
            Slice.Dimensions.Init(dm, mp, indexInBaseLevel, indexInSecondLevel);
            CalculateMeasureEventArgs e = new CalculateMeasureEventArgs(Slice);
            e.Value = value;
            e.final = final;
            // Data is set only when a value is given, so the plain calculation never fills it.
            if (data != null)
                e.Data = data;
            // With no handler the method returns the value that was passed in, unchanged.
            if (mp.handler != null)
                mp.handler(e);
            return e.Value;
        }

        internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
        {
            // The incoming value goes in as Value with Final set, and the handler's result
            // replaces the cell.
            values[indexInBaseLevel][realIndexInSecondLevel] = Calculate(indexInBaseLevel, realIndexInSecondLevel, value, null, true);
        }
    }

    /// <summary>
    /// A measure calculated from the detail records of its cell: the handler gets each record's
    /// value in Data with the running result in Value, and once more with Final set when all
    /// records are in.
    /// </summary>
    internal class CalculationDetailMeasureProcessor : CalculationMeasureProcessor
    {
        internal CalculationDetailMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
            : base(measurePropertiesInLevelsIntersection)
        {
        }

        internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
        {
            // The running result of the cell is passed back in as Value, so the handler can build
            // on it record by record.
            Variant current = values[indexInBaseLevel][realIndexInSecondLevel];
            // When step equals 3 the handler runs with Final set and no Data. At any other step
            // the record's value goes in Data and Final is false.
            if (step == 3)
                values[indexInBaseLevel][realIndexInSecondLevel] = Calculate(indexInBaseLevel, realIndexInSecondLevel, current, null, true);
            else
                values[indexInBaseLevel][realIndexInSecondLevel] = Calculate(indexInBaseLevel, realIndexInSecondLevel, current, value, false);
        }
    }
}
