/*
 * Holds the calculation settings of one measure for one pair of levels, one on the base axis and
 * one on the second axis, optionally for an additional total. FillPropertiesAndCreateProcessor
 * chooses the aggregate function, handler and flags, creates the MeasureProcessor and gives it one
 * row per base-level node. CreateRanks and CreateAggregates allocate jagged arrays with those same
 * rows, and SetCountInRow gives the processor matching row widths. Each row holds either every
 * second-level node or only that row's intersection count. All three choose the width from
 * CreateAllCells, which FillPropertiesAndCreateProcessor sets on its path without an additional
 * total.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    internal class MeasurePropertiesInLevelsIntersection
    {
        /// <summary>
        /// When this and SecondLevelIndex both equal their containers' LevelsCount, the normal
        /// aggregate settings apply; any other value makes FillPropertiesAndCreateProcessor use the
        /// totals settings.
        /// </summary>
        internal int BaseLevelIndex;

        internal int SecondLevelIndex;

        /// <summary>
        /// -1, the default, means no additional total; 0 or more takes the aggregate function and
        /// handler from an additional total instead of the measure field.
        /// </summary>
        internal int AdditionalTotalIndex;

        internal MeasureField MeasureField;

        /// <summary>
        /// Chooses whether the additional total settings come from the base container or the second
        /// container.
        /// </summary>
        internal bool BaseContainerOfAdditionalTotal;

        /// <summary>
        /// Jagged with one row per base-level node; null until CreateRanks allocates it together
        /// with secondRanks.
        /// </summary>
        internal int[][] baseRanks;

        internal int[][] secondRanks;

        /// <summary>
        /// One BitArray per base-level node; null until CreateAggregates allocates it together with
        /// secondIsRepeatable and cellAggregates.
        /// </summary>
        internal System.Collections.BitArray[] baseIsRepeatable;

        internal System.Collections.BitArray[] secondIsRepeatable;

        internal MeasureCellAggregates[][] cellAggregates;

        internal AggregateFunction AggregateFunction;

        internal bool ZeroNull;

        internal bool Distinct;

        internal int Pass;

        /// <summary>
        /// Taken from CalcTotalsOnTotals and then narrowed by FillPropertiesAndCreateProcessor,
        /// which also decides UseTotalOfBaseAxis.
        /// </summary>
        internal bool UseTotalToCalc;

        internal bool Variance;

        internal bool UseTotalOfBaseAxis;

        /// <summary>
        /// When true, every row is as wide as the whole second level instead of that row's
        /// intersection count.
        /// </summary>
        internal bool CreateAllCells;

        internal MeasureProcessor Processor;

        internal CalculateHandler handler;

        internal MeasurePropertiesInLevelsIntersection(MeasureField measureField, int baseLevelIndex, int secondLevelIndex, int additionalTotalIndex = -1, bool baseContainerOfAdditionalTotal = false)
        {
            this.MeasureField = measureField;
            this.BaseLevelIndex = baseLevelIndex;
            this.SecondLevelIndex = secondLevelIndex;
            this.AdditionalTotalIndex = additionalTotalIndex;
            this.BaseContainerOfAdditionalTotal = baseContainerOfAdditionalTotal;
            this.baseRanks = null;
            this.secondRanks = null;
            this.baseIsRepeatable = null;
            this.secondIsRepeatable = null;
            this.cellAggregates = null;
        }

        internal void FillPropertiesAndCreateProcessor()
        {
            // The additional total path returns early, so Distinct, ZeroNull, CreateAllCells and
            // UseTotalToCalc keep their default of false.
            if (this.AdditionalTotalIndex > -1)
            {
                if (this.BaseContainerOfAdditionalTotal)
                {
                    // The additional total function and handler are looked up at BaseLevelIndex -
                    // 1 on the chosen container.
                    this.AggregateFunction = this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.GetAdditionalTotalFunctionInLevel(BaseLevelIndex - 1, AdditionalTotalIndex);
                    handler = this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.GetAdditionalTotalHandler(BaseLevelIndex - 1);
                    CreateProcessor();
                    this.Variance = Constants.VarianceFunc(this.AggregateFunction);
                    this.Processor.SetCount(this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count);
                }
                else
                {
                    this.AggregateFunction = this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.GetAdditionalTotalFunctionInLevel(SecondLevelIndex - 1, AdditionalTotalIndex);
                    handler = this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.GetAdditionalTotalHandler(SecondLevelIndex - 1);
                    CreateProcessor();
                    this.Variance = Constants.VarianceFunc(this.AggregateFunction);
                    // Both branches size the processor by the base-level node count, even when the
                    // settings come from the second container.
                    this.Processor.SetCount(this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count);
                }
                return;
            }

            // Totals settings apply when the measure asks for separate totals functions and either
            // level index differs from its container's LevelsCount.
            if (this.MeasureField.UseDifferentAggregateFunctionForTotals &&
                ((this.BaseLevelIndex != this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.LevelsCount) ||
                (this.SecondLevelIndex != this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.LevelsCount)))
            {
                this.AggregateFunction = this.MeasureField.AggregateFunctionTotals;
                // Distinct is kept only when the chosen function supports distinct values.
                this.Distinct = this.MeasureField.DistinctTotals && Constants.CanDistinctFunc(this.AggregateFunction);
                this.CreateAllCells = this.MeasureField.NeedCreateAllCells() || this.MeasureField.NeedCreateAllCellsForTotals();
                handler = this.MeasureField.OnCalculateTotals;
            }
            else
            {
                this.AggregateFunction = this.MeasureField.AggregateFunction;
                this.Distinct = this.MeasureField.Distinct && Constants.CanDistinctFunc(this.AggregateFunction);
                this.CreateAllCells = this.MeasureField.NeedCreateAllCells();
                handler = this.MeasureField.OnCalculate;
            }
            this.Variance = Constants.VarianceFunc(this.AggregateFunction);

            // MeasuresBasedCalculation never computes totals from totals, whatever
            // CalcTotalsOnTotals says.
            if (this.AggregateFunction == AggregateFunction.MeasuresBasedCalculation)
                this.UseTotalToCalc = false;
            else this.UseTotalToCalc = this.MeasureField.CalcTotalsOnTotals;

            // Both indexes at LevelsCount turn the option off; only the second at LevelsCount sets
            // UseTotalOfBaseAxis; only the base at LevelsCount clears it. Otherwise the
            // intersections one level deeper decide: both Sum turns the option off, only [base+1,
            // second] Sum clears the flag, only [base, second+1] Sum sets it, and neither compares
            // UseXAxisTotalsAsBase with baseAxisIsX.
            if (this.UseTotalToCalc)
            {
                if (this.SecondLevelIndex == this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.LevelsCount)
                {
                    if (this.BaseLevelIndex == this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.LevelsCount)
                        this.UseTotalToCalc = false;
                    else this.UseTotalOfBaseAxis = true;
                }
                else
                {
                    if (this.BaseLevelIndex == this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.LevelsCount)
                        this.UseTotalOfBaseAxis = false;
                    else
                    {
                        // The AggregateFunction of these neighbour entries is read here, so they
                        // must already be filled; e.g. for base 1 and second 2 the entries [2, 2]
                        // and [1, 3] are consulted.
                        if (this.MeasureField.MeasureLevelsIntersections[this.BaseLevelIndex + 1, this.SecondLevelIndex].AggregateFunction ==
                            AggregateFunction.Sum)
                        {
                            if (this.MeasureField.MeasureLevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex + 1].AggregateFunction ==
                                AggregateFunction.Sum)
                                this.UseTotalToCalc = false;
                            else this.UseTotalOfBaseAxis = false;
                        }
                        else if (this.MeasureField.MeasureLevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex + 1].AggregateFunction ==
                            AggregateFunction.Sum)
                            this.UseTotalOfBaseAxis = true;
                        else this.UseTotalOfBaseAxis = this.MeasureField.UseXAxisTotalsAsBase == this.MeasureField.MeasuresContainer.DataMatrix.baseAxisIsX;
                    }
                }
            }


            this.ZeroNull = this.MeasureField.ChangeNULLtoZero;
            CreateProcessor();
            this.Processor.SetCount(this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count);
        }

        internal void CreateProcessor()
        {
            this.Processor = MeasureProcessor.CreateMeasureProcessor(this);
        }

        /// <summary>
        /// Gives the processor the width of one base-level row by the same rule as CreateRanks and
        /// CreateAggregates.
        /// </summary>
        internal void SetCountInRow(int indexInBaseLevel)
        {
            if (this.CreateAllCells)
            {
                this.Processor.SetCountInRow(indexInBaseLevel,
                    this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[this.SecondLevelIndex].Count);
            }
            else
            {
                this.Processor.SetCountInRow(indexInBaseLevel,
                    this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].counts[indexInBaseLevel]);
            }
        }

        internal void CreateRanks()
        {
            this.baseRanks = new int[this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count][];
            this.secondRanks = new int[this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count][];
            for (int i = 0; i < this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count; i++)
            {
                // Full-width rows are used when all cells are created or the intersection flags
                // the row as simple; otherwise the row holds only counts[i] cells, e.g. 3 slots
                // instead of 10 when the second level has 10 nodes.
                if (this.CreateAllCells ||
                    this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].simpleFlags[i])
                {
                    this.baseRanks[i] = new int[this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[this.SecondLevelIndex].Count];
                    this.secondRanks[i] = new int[this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[this.SecondLevelIndex].Count];
                }
                else
                {
                    this.baseRanks[i] = new int[this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].counts[i]];
                    this.secondRanks[i] = new int[this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].counts[i]];
                }
            }
        }

        internal void CreateAggregates()
        {
            // Repeatable flags come as a base and second pair per cell, sized exactly like the
            // rank arrays.
            this.baseIsRepeatable = new System.Collections.BitArray[this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count];
            this.secondIsRepeatable = new System.Collections.BitArray[this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count];
            for (int i = 0; i < this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count; i++)
            {
                if (this.CreateAllCells ||
                    this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].simpleFlags[i])
                {
                    this.baseIsRepeatable[i] = new System.Collections.BitArray(this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[this.SecondLevelIndex].Count);
                    this.secondIsRepeatable[i] = new System.Collections.BitArray(this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[this.SecondLevelIndex].Count);
                }
                else
                {
                    this.baseIsRepeatable[i] = new System.Collections.BitArray(this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].counts[i]);
                    this.secondIsRepeatable[i] = new System.Collections.BitArray(this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].counts[i]);
                }
            }

            // Cell aggregates reuse the same row widths, so every per-cell array of a row can be
            // indexed alike.
            this.cellAggregates = new MeasureCellAggregates[this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count][];
            for (int i = 0; i < this.MeasureField.MeasuresContainer.DataMatrix.baseContainer.axisTree.AxisTreeLevels[this.BaseLevelIndex].Count; i++)
            {
                if (this.CreateAllCells ||
                    this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].simpleFlags[i])
                {
                    this.cellAggregates[i] = new MeasureCellAggregates[this.MeasureField.MeasuresContainer.DataMatrix.secondContainer.axisTree.AxisTreeLevels[this.SecondLevelIndex].Count];
                }
                else
                {
                    this.cellAggregates[i] = new MeasureCellAggregates[this.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[this.BaseLevelIndex, this.SecondLevelIndex].counts[i]];
                }
            }
        }

        /// <summary>
        /// Signature of the measure and additional total handlers stored in handler; each receives
        /// the event arguments of the calculation.
        /// </summary>
        internal delegate void CalculateHandler(CalculateMeasureEventArgs e);
    }
}
