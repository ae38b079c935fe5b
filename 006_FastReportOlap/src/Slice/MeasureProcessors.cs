/*
 * Aggregates measure values into a grid of cells. Each cell is addressed by a position in the base
 * level and a real slot in the second level. CreateMeasureProcessor picks a subclass from the
 * aggregate function. The caller then sizes storage with SetCount and SetCountInRow and creates
 * cells with NewMeasureValue or InsertNewMeasureValue. Each source value goes through FuncValues
 * or FuncValues2, which apply the distinct filter and the zero-for-empty rule before calling the
 * subclass's Func or Func2. Intermediate base classes keep extra per-cell arrays in step with
 * values, results are read through GetItemAtIndex or GetItemAtRealIndex, and Final drops scratch
 * state.
 */
using System;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
#region MeasureProcessors
#region Base
        /// <summary>
        /// Keeps one aggregated Variant per cell in values, a jagged array whose outer index is the
        /// base-level position and whose inner index is the real second-level slot. When distinct
        /// is on, bitmask holds a per-cell byte array of ids already aggregated, so a repeated id
        /// is counted once per cell.
        /// </summary>
        internal abstract class MeasureProcessor	
		{
			/// <summary>
			/// Source of the aggregate function, the distinct and ZeroNull flags, and the data
			/// matrix used to map logical second-level indexes to real slots.
			/// </summary>
			internal MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection;
			private AggregateFunction aggregateFunction;
			private bool distinct;
			/// <summary>
			/// Per base row, per cell, a byte array with one bit per id value; Check grows each
			/// array on demand, and Final sets the whole structure to null.
			/// </summary>
			private byte[][][] bitmask;
			internal Variant[][] values;
            /// <summary>
            /// Pass number, starting at 1; VarianceMeasureProcessor treats 1 as its first pass and
            /// any other value as its second, while the other processors here ignore it.
            /// </summary>
            internal int step = 1;
            /// <summary>
            /// When set, an empty input becomes 0 before it reaches Func or Func2, so it is counted
            /// by Count and takes part in sums, minimums and averages.
            /// </summary>
            private bool zeroNull;

			internal MeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
			{
				this.measurePropertiesInLevelsIntersection = measurePropertiesInLevelsIntersection;
				this.aggregateFunction = measurePropertiesInLevelsIntersection.AggregateFunction;
				this.distinct = measurePropertiesInLevelsIntersection.Distinct;
                this.zeroNull = measurePropertiesInLevelsIntersection.ZeroNull;
				if (distinct) 
				{
					// The delegates are bound once here, so callers invoke FuncValues or
					// FuncValues2 for every value without testing the distinct flag themselves.
					this.FuncValues = new ValueDelegate(this.FuncValuesDistinct);
                    this.FuncValues2 = new Value2Delegate(this.FuncValues2Distinct);
				}
				else 
				{
					this.FuncValues = new ValueDelegate(this.FuncValuesNoDistinct);
                    this.FuncValues2 = new Value2Delegate(this.FuncValues2NoDistinct);
				}
			}

            /// <summary>
            /// Starting a new pass replaces every non-null cell mask with a zeroed array of the
            /// same length, so each id is accepted again once per cell instead of being rejected as
            /// already seen in the previous pass. With distinct on, this needs bitmask to exist, so
            /// it must run before Final.
            /// </summary>
            internal virtual void SetStep(int step)
            {
                this.step = step;
                if (this.distinct)
                    for (int i = 0; i < bitmask.Length; i++)
                        for (int j = 0; j < bitmask[i].Length; j++)
                            if (bitmask[i][j] != null)
                                bitmask[i][j] = new byte[bitmask[i][j].Length];
            }

            /// <summary>
            /// Protected so subclasses can set it; once true, every FuncValues and FuncValues2 call
            /// returns without aggregating, and Error exposes the flag.
            /// </summary>
            protected bool error;

            public ValueDelegate FuncValues;
            public Value2Delegate FuncValues2;
            internal void FuncValuesNoDistinct(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (error) return;
                // Example: with zeroNull set, an empty input becomes 0, so a Min cell over inputs
                // 4, empty, 6 ends at 0.
                if (zeroNull && UnAssigned.IsEmpty(value)) value = 0;
                this.Func(indexInBaseLevel, realIndexInSecondLevel, value, idValue);
            }
            internal void FuncValues2NoDistinct(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, Variant value2, int idValue)
            {
                // Same early exit as the single-value path; both values are then checked
                // separately, so one empty and one filled value can reach Func2 with only one
                // replaced by 0.
                if (error) return;
                if (zeroNull)
                {
                    if (UnAssigned.IsEmpty(value)) value = 0;
                    if (UnAssigned.IsEmpty(value2)) value2 = 0;
                }
                this.Func2(indexInBaseLevel, realIndexInSecondLevel, value, value2, idValue);
            }
            internal void FuncValuesDistinct(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (error) return;
                // A value is dropped when its idValue was already recorded for this cell; negative
                // ids skip the check and are always aggregated. The check comes before the zero
                // substitution, so a repeated id is dropped whether or not its value is empty.
                if (idValue >= 0 && this.Check(indexInBaseLevel, realIndexInSecondLevel, idValue)) return;
                else
                {
                    if (zeroNull && UnAssigned.IsEmpty(value)) value = 0;
                    this.Func(indexInBaseLevel, realIndexInSecondLevel, value, idValue);
                }
            }
            internal void FuncValues2Distinct(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, Variant value2, int idValue)
            {
                if (error) return;
                // Distinct filtering works on the id alone, so the pair of values is dropped or
                // kept together.
                if (idValue >= 0 && this.Check(indexInBaseLevel, realIndexInSecondLevel, idValue)) return;
                else
                {
                    if (zeroNull)
                    {
                        if (UnAssigned.IsEmpty(value)) value = 0;
                        if (UnAssigned.IsEmpty(value2)) value2 = 0;
                    }
                    this.Func2(indexInBaseLevel, realIndexInSecondLevel, value, value2, idValue);
                }
            }
            /// <summary>
            /// Virtual so subclasses can finish the result from their extra per-cell data at read
            /// time, as the average and variance processors do; the base returns the stored value
            /// unchanged.
            /// </summary>
            internal virtual Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
            {
                return values[indexInBaseLevel][realIndexInSecondLevel];
            }
            internal Variant GetItemAtIndex(int indexInBaseLevel, int indexInSecondLevel)
            {
                // When CreateAllCells is false and the row's simpleFlags entry is false, the row
                // is stored sparsely: FindByIndex converts the logical index into the real slot
                // through the ref argument, and a false return means no cell exists, which yields
                // a null-string Variant. Otherwise the logical index is used as the real slot.
                if (!measurePropertiesInLevelsIntersection.CreateAllCells && 
                    !measurePropertiesInLevelsIntersection.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[measurePropertiesInLevelsIntersection.BaseLevelIndex, measurePropertiesInLevelsIntersection.SecondLevelIndex].simpleFlags[indexInBaseLevel] && 
                    !measurePropertiesInLevelsIntersection.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[measurePropertiesInLevelsIntersection.BaseLevelIndex, measurePropertiesInLevelsIntersection.SecondLevelIndex].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref indexInSecondLevel)) 
                    return (string)null;
                return GetItemAtRealIndex(indexInBaseLevel, indexInSecondLevel);
            }

            internal int GetRankAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel, bool xAxis)
            {
                // The XOR picks secondRanks when the requested axis differs from the base axis.
                // Example: baseAxisIsX true and xAxis true give false, so baseRanks is read; xAxis
                // false gives true, so secondRanks is read.
                if (xAxis ^ measurePropertiesInLevelsIntersection.MeasureField.MeasuresContainer.DataMatrix.baseAxisIsX)
                    return measurePropertiesInLevelsIntersection.secondRanks[indexInBaseLevel][realIndexInSecondLevel];
                else
                    return measurePropertiesInLevelsIntersection.baseRanks[indexInBaseLevel][realIndexInSecondLevel];
            }

            internal int GetRankAtIndex(int indexInBaseLevel, int indexInSecondLevel, bool xAxis)
            {
                // Same logical-to-real mapping as GetItemAtIndex; a cell that does not exist in a
                // sparse row has rank 0.
                if (!measurePropertiesInLevelsIntersection.CreateAllCells &&
                    !measurePropertiesInLevelsIntersection.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[measurePropertiesInLevelsIntersection.BaseLevelIndex, measurePropertiesInLevelsIntersection.SecondLevelIndex].simpleFlags[indexInBaseLevel] &&
                    !measurePropertiesInLevelsIntersection.MeasureField.MeasuresContainer.DataMatrix.LevelsIntersections[measurePropertiesInLevelsIntersection.BaseLevelIndex, measurePropertiesInLevelsIntersection.SecondLevelIndex].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref indexInSecondLevel))
                    return 0;
                return GetRankAtRealIndex(indexInBaseLevel, indexInSecondLevel, xAxis);
            }

            /// <summary>
            /// Base version does nothing; subclasses fold the value into the cell at the given real
            /// slot. idValue matters only to the distinct filter that runs before this call.
            /// </summary>
            internal virtual void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue) 
			{
			}
            /// <summary>
            /// Receives a second input per record for aggregates that need two values; the base
            /// version ignores both.
            /// </summary>
            internal virtual void Func2(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, Variant value2, int idValue)
            {

            }
			/// <summary>
			/// Maps each aggregate function to its processor; any value not listed falls to
			/// NullMeasureProcessor, whose cells stay empty.
			/// </summary>
			internal static MeasureProcessor CreateMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
			{
				switch (measurePropertiesInLevelsIntersection.AggregateFunction) 
				{
					case AggregateFunction.Sum:
						return new SumMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Count:
						return new CountMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Min:
						return new MinMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Max:
						return new MaxMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Avg:
						return new AvgMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Mul:
						return new MulMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Variance:
						return new VarianceMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.StdDev:
						return new StdDevMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.VarianceS:
						return new VarianceSMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.StdDevS:
						return new StdDevSMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.First:
						return new FirstValueMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Last:
						return new LastValueMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.List:
						return new ListOfValuesMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.Median:
						return new MedianMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.WeightedMean:
						return new WeightedMeanMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.MeasuresBasedCalculation:
						return new CalculationMeasureProcessor(measurePropertiesInLevelsIntersection);
					case AggregateFunction.DetailBasedCalculation:
						return new CalculationDetailMeasureProcessor(measurePropertiesInLevelsIntersection);
                    
                    default:
                        return new NullMeasureProcessor(measurePropertiesInLevelsIntersection);
				}
			}

			internal virtual void SetCount(int count) 
			{
				// Replaces the outer arrays, discarding any earlier contents; this must come
				// before SetCountInRow, which indexes into them.
				this.values = new Variant[count][];
				if (this.distinct)
					this.bitmask = new byte[count][][];
			}

            /// <summary>
            /// Allocates one row of cell slots. A slot is usable only after NewMeasureValue gives
            /// it a starting value and, with distinct, the empty mask that Check grows.
            /// </summary>
            internal virtual void SetCountInRow(int indexInBaseLevel, int count)
			{
				values[indexInBaseLevel] = new Variant[count];							
				if (this.distinct)
					this.bitmask[indexInBaseLevel] = new byte[count][];
			}

            internal virtual void NewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel)
			{
				// The UnAssigned value is the no-data-yet marker that each subclass Func tests
				// with UnAssigned.IsEmpty to tell a first value from later ones.
				values[indexInBaseLevel][realIndexInSecondLevel] = new Variant(new UnAssigned());
				if (this.distinct)
					bitmask[indexInBaseLevel][realIndexInSecondLevel] = new byte[0];
			}

            internal virtual void Move(int indexInBaseLevel, int realIndexInSecondLevel, int moveCount)
			{
				// Shifts moveCount cells starting at the given slot one place right, opening that
				// slot for a new cell; Array.Copy handles the overlap. Example: row [a,b,c,_] with
				// slot 1 and moveCount 2 becomes [a,b,b,c]. The row needs room for slot plus
				// moveCount plus one entries.
				Array.Copy(values[indexInBaseLevel], realIndexInSecondLevel, values[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
				
				if (this.distinct)
					Array.Copy(bitmask[indexInBaseLevel], realIndexInSecondLevel, bitmask[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
			}

            internal void InsertNewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel, bool needMove, int moveCount)
			{
				// The shift must come first: resetting the slot before moving would copy the new
				// empty cell rightward and lose the old one. Example: after the shift [a,b,b,c],
				// NewMeasureValue makes it [a,new,b,c].
				if (needMove)
					this.Move(indexInBaseLevel, realIndexInSecondLevel, moveCount);
				this.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
			}

			internal virtual void Final() 
			{
				// After this, distinct filtering and SetStep can no longer run, so it belongs
				// after the last Func call; values stays available for reading.
				bitmask = null;
			}

            internal bool Check(int indexInBaseLevel, int realIndexInSecondLevel, int idValue)
			{
				// The id selects a byte by its top bits and a Constants.BitmapSet entry by idValue
				// % 8. Example: idValue 13 uses byte 1 and entry 5; an empty mask is first grown
				// to two zero bytes.
				int BitmapIndex = idValue >> 3;
				if (bitmask[indexInBaseLevel][realIndexInSecondLevel].Length < BitmapIndex + 1)
					Array.Resize(ref (bitmask[indexInBaseLevel][realIndexInSecondLevel]), BitmapIndex + 1);
				// A set bit means this id was already aggregated into the cell, so true tells the
				// caller to skip it; otherwise the bit is set and false lets the first occurrence
				// through.
				if ((this.bitmask[indexInBaseLevel][realIndexInSecondLevel][BitmapIndex] & Constants.BitmapSet[idValue % 8]) != 0)
					return true;
				else 
				{
					this.bitmask[indexInBaseLevel][realIndexInSecondLevel][BitmapIndex] |= Constants.BitmapSet[idValue % 8];
					return false;
				}
			}
			
			public AggregateFunction AggregateFunction 
			{
				get {return this.aggregateFunction;}
			}
			public bool Distinct 
			{
				get {return this.distinct;}
			}
			
			public Slice Slice 
			{
				// Reached through the measure field of the intersection, so it needs MeasureField
				// to be non-null.
				get {return this.measurePropertiesInLevelsIntersection.MeasureField.slice;}
			}

            public bool Error 
            {
                get { return error; }
            }
        }

        /// <summary>
        /// Adds valueCounts parallel to values, where -1 marks a cell that has not yet received a
        /// non-empty value. Each override calls the base first, so the count arrays are sized,
        /// reset and shifted together with values.
        /// </summary>
        internal abstract class MeasureProcessorWithCount : MeasureProcessor
        {
            internal int[][] valueCounts;

            internal MeasureProcessorWithCount(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void SetCount(int count)
            {
                base.SetCount(count);
                valueCounts = new int[count][];
            }

            internal override void SetCountInRow(int indexInBaseLevel, int count)
            {
                base.SetCountInRow(indexInBaseLevel, count);
                valueCounts[indexInBaseLevel] = new int[count];
            }

            internal override void NewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel)
            {
                base.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
                valueCounts[indexInBaseLevel][realIndexInSecondLevel] = -1;
            }

            internal override void Move(int indexInBaseLevel, int realIndexInSecondLevel, int moveCount)
            {
                base.Move(indexInBaseLevel, realIndexInSecondLevel, moveCount);
                Array.Copy(valueCounts[indexInBaseLevel], realIndexInSecondLevel, valueCounts[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
            }
        }

        /// <summary>
        /// Adds tempValues, a per-cell scratch Variant used by the first variance pass, kept in
        /// step with values and released in Final while values and valueCounts stay for reading.
        /// </summary>
        internal abstract class MeasureProcessorWithCountAndVariant : MeasureProcessorWithCount {
            internal Variant[][] tempValues;

            internal MeasureProcessorWithCountAndVariant(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void SetCount(int count)
            {
                base.SetCount(count);
                tempValues = new Variant[count][];
            }

            internal override void SetCountInRow(int indexInBaseLevel, int count)
            {
                base.SetCountInRow(indexInBaseLevel, count);
                tempValues[indexInBaseLevel] = new Variant[count];
            }

            internal override void NewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel)
            {
                base.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
                tempValues[indexInBaseLevel][realIndexInSecondLevel] = new Variant(new UnAssigned());
            }

            internal override void Move(int indexInBaseLevel, int realIndexInSecondLevel, int moveCount)
            {
                base.Move(indexInBaseLevel, realIndexInSecondLevel, moveCount);
                Array.Copy(tempValues[indexInBaseLevel], realIndexInSecondLevel, tempValues[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
            }

            internal override void Final()
            {
                base.Final();
                tempValues = null;
            }
        }

        /// <summary>
        /// Adds an object slot per cell in objects, sized by SetCount and SetCountInRow in the same
        /// shape as values.
        /// </summary>
        internal abstract class MeasureProcessorWithObject : MeasureProcessor
        {
            internal object[][] objects;

            internal MeasureProcessorWithObject(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void SetCount(int count)
            {
                base.SetCount(count);
                objects = new object[count][];
            }

            internal override void SetCountInRow(int indexInBaseLevel, int count)
            {
                base.SetCountInRow(indexInBaseLevel, count);
                objects[indexInBaseLevel] = new object[count];
            }
        }

        /// <summary>
        /// Adds idValues, a per-cell int array that starts empty, is shifted with values and is
        /// released in Final.
        /// </summary>
        internal abstract class MeasureProcessorWithValuesList : MeasureProcessor
        {
            internal int[][][] idValues;

            internal MeasureProcessorWithValuesList(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void SetCount(int count)
            {
                base.SetCount(count);
                idValues = new int[count][][];
            }

            internal override void SetCountInRow(int indexInBaseLevel, int count)
            {
                base.SetCountInRow(indexInBaseLevel, count);
                idValues[indexInBaseLevel] = new int[count][];
            }

            internal override void NewMeasureValue(int indexInBaseLevel, int realIndexInSecondLevel)
            {
                base.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
                idValues[indexInBaseLevel][realIndexInSecondLevel] = new int[0];
            }

            internal override void Move(int indexInBaseLevel, int realIndexInSecondLevel, int moveCount)
            {
                base.Move(indexInBaseLevel, realIndexInSecondLevel, moveCount);
                Array.Copy(idValues[indexInBaseLevel], realIndexInSecondLevel, idValues[indexInBaseLevel], realIndexInSecondLevel + 1, moveCount);
            }

            internal override void Final()
            {
                base.Final();
                idValues = null;
            }
        }

        internal abstract class MeasureProcessorWithVariant : MeasureProcessor
        {
            /// <summary>
            /// Second Variant per cell, sized in the same shape as values.
            /// </summary>
            internal Variant[][] values2;

            internal MeasureProcessorWithVariant(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void SetCount(int count)
            {
                base.SetCount(count);
                values2 = new Variant[count][];
            }

            internal override void SetCountInRow(int indexInBaseLevel, int count)
            {
                base.SetCountInRow(indexInBaseLevel, count);
                values2[indexInBaseLevel] = new Variant[count];
            }
        }

        /// <summary>
        /// Computes sample variance in two passes. With step 1, each non-empty value is summed into
        /// tempValues and counted in valueCounts. On any later step, the squared difference between
        /// each value and the cell's tempValues entry is accumulated in values. The result divides
        /// that total by count minus one when read.
        /// </summary>
        internal class VarianceMeasureProcessor : MeasureProcessorWithCountAndVariant
        {
            internal VarianceMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            /// <summary>
            /// Example: count -1 returns the stored empty value; count 1 returns 0; count 5 with an
            /// accumulated total of 20 returns 5.
            /// </summary>
            internal override Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
            {
                if (valueCounts[indexInBaseLevel][realIndexInSecondLevel] == -1)
                    return values[indexInBaseLevel][realIndexInSecondLevel];
                if (valueCounts[indexInBaseLevel][realIndexInSecondLevel] < 2)
                    return 0;
                else
                    return base.values[indexInBaseLevel][realIndexInSecondLevel] / (valueCounts[indexInBaseLevel][realIndexInSecondLevel] - 1);
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (step == 1)
                {
                    if (!UnAssigned.IsEmpty(value))
                    {
                        // The first non-empty value replaces the empty marker and sets the count
                        // to 1, overriding the -1 from NewMeasureValue.
                        if (UnAssigned.IsEmpty(tempValues[indexInBaseLevel][realIndexInSecondLevel]))
                        {
                            tempValues[indexInBaseLevel][realIndexInSecondLevel] = value;
                            valueCounts[indexInBaseLevel][realIndexInSecondLevel] = 1;
                        }
                        else
                        {
                            tempValues[indexInBaseLevel][realIndexInSecondLevel] += value;
                            valueCounts[indexInBaseLevel][realIndexInSecondLevel]++;
                        }
                    }
                }
                else 
                {
                    // Each squared difference is taken against whatever tempValues holds for the
                    // cell; the first term replaces the empty cell and later ones are added.
                    // Example: tempValues 3 with inputs 1 and 5 gives 4 plus 4, so 8.
                    if (!UnAssigned.IsEmpty(value))
                    {
                        if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                            values[indexInBaseLevel][realIndexInSecondLevel] = (value - tempValues[indexInBaseLevel][realIndexInSecondLevel]) *
                                (value - tempValues[indexInBaseLevel][realIndexInSecondLevel]);
                        else
                            values[indexInBaseLevel][realIndexInSecondLevel] += (value - tempValues[indexInBaseLevel][realIndexInSecondLevel]) *
                                (value - tempValues[indexInBaseLevel][realIndexInSecondLevel]);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps, per cell, a sorted list of the ids that reached it.
        /// </summary>
        internal abstract class ValuesListMeasureProcessor : MeasureProcessorWithValuesList
        {
            internal ValuesListMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            /// <summary>
            /// Binary search finds the insertion point so the array stays in ascending order; a
            /// duplicate id is kept and placed at the matching index. Example: [2,5,9] plus 6 ends
            /// the search with iMin at 2, giving [2,5,6,9].
            /// </summary>
            internal void Add(int indexInBaseLevel, int realIndexInSecondLevel, int idValue)
            {
                int index = -1;
                if (idValues[indexInBaseLevel][realIndexInSecondLevel].Length > 0)
                {
                    int iMin = 0, iMax = idValues[indexInBaseLevel][realIndexInSecondLevel].Length - 1, iMiddle;
                    while (iMin <= iMax)
                    {
                        iMiddle = (iMin + iMax) >> 1;
                        if (idValues[indexInBaseLevel][realIndexInSecondLevel][iMiddle] == idValue)
                        {
                            index = iMiddle;
                            break;
                        }
                        if (idValues[indexInBaseLevel][realIndexInSecondLevel][iMiddle] > idValue)
                        {
                            iMax = iMiddle - 1;
                        }
                        else
                        {
                            iMin = iMiddle + 1;
                        }
                    }
                    if (index == -1)
                        index = iMin;
                }
                else
                    index = 0;
                // Grows the array by one, then shifts the tail right from the insertion point; the
                // length test skips the copy for the first id. For [2,5,9,_] at index 2, two
                // elements move.
                Array.Resize(ref (idValues[indexInBaseLevel][realIndexInSecondLevel]), idValues[indexInBaseLevel][realIndexInSecondLevel].Length + 1);
                if (idValues[indexInBaseLevel][realIndexInSecondLevel].Length > 1)
                    Array.Copy(idValues[indexInBaseLevel][realIndexInSecondLevel], index, idValues[indexInBaseLevel][realIndexInSecondLevel], index + 1, idValues[indexInBaseLevel][realIndexInSecondLevel].Length - index - 1);
                idValues[indexInBaseLevel][realIndexInSecondLevel][index] = idValue;
            }
        }

        /// <summary>
        /// Its Func stores nothing, so every cell keeps the empty value NewMeasureValue gave it.
        /// </summary>
        internal class NullMeasureProcessor : MeasureProcessor
        {
            internal NullMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                value = (string)null;
            }
        }

        internal class CountMeasureProcessor : MeasureProcessor
        {
            internal CountMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                // The cell becomes 0 on its first call even for an empty input, so a cell that saw
                // only empty inputs reads 0 rather than empty. Example: inputs empty, 7, empty
                // give 1; with zeroNull set they give 3.
                if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    values[indexInBaseLevel][realIndexInSecondLevel] = 0;
                if (!UnAssigned.IsEmpty(value))
                    values[indexInBaseLevel][realIndexInSecondLevel] += 1;
            }
        }

        internal class SumMeasureProcessor : MeasureProcessor
        {
            internal SumMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                // The first call stores its input as-is, even an empty one, and an empty cell is
                // simply replaced by the next input, so leading empties do not block the sum.
                if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    values[indexInBaseLevel][realIndexInSecondLevel] = value;
                else
                    if (!UnAssigned.IsEmpty(value))
                        try
                        {
                            // When MeasureField and its BaseSliceField exist, addition goes
                            // through VariantArithmetic using the cube field's data type;
                            // otherwise Variant's + operator is used. An exception in either
                            // leaves the running total unchanged and skips the value.
                            if (measurePropertiesInLevelsIntersection.MeasureField != null && measurePropertiesInLevelsIntersection.MeasureField.BaseSliceField != null)
                                values[indexInBaseLevel][realIndexInSecondLevel] = DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, measurePropertiesInLevelsIntersection.MeasureField.BaseSliceField.CubeField.DataType, values[indexInBaseLevel][realIndexInSecondLevel], value);
                            else
                                values[indexInBaseLevel][realIndexInSecondLevel] += value;
                        }
                        catch
                        {
                            
                        }
            }
        }

        /// <summary>
        /// Running product built the same way as the sum; example: inputs 2, 3, 4 give 24.
        /// </summary>
        internal class MulMeasureProcessor : MeasureProcessor
        {
            internal MulMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    values[indexInBaseLevel][realIndexInSecondLevel] = value;
                else
                    if (!UnAssigned.IsEmpty(value))
                        try
                        {
                            // Typed multiplication when the base slice field is known; on an
                            // exception the product stays as it was.
                            if (measurePropertiesInLevelsIntersection.MeasureField != null && measurePropertiesInLevelsIntersection.MeasureField.BaseSliceField != null)
                                values[indexInBaseLevel][realIndexInSecondLevel] = DataTypeExtension.VariantArithmetic(SimpleMathAction.Multiply, measurePropertiesInLevelsIntersection.MeasureField.BaseSliceField.CubeField.DataType, values[indexInBaseLevel][realIndexInSecondLevel], value);
                            else
                                values[indexInBaseLevel][realIndexInSecondLevel] *= value;
                        }
                        catch
                        {

                        }
            }
        }

        internal class MinMeasureProcessor : MeasureProcessor
        {
            internal MinMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    values[indexInBaseLevel][realIndexInSecondLevel] = value;
                else
                    if (!UnAssigned.IsEmpty(value))
                        try
                        {
                            // Uses Variant comparison; if comparing fails, the current minimum is
                            // kept.
                            if (values[indexInBaseLevel][realIndexInSecondLevel] > value)
                                values[indexInBaseLevel][realIndexInSecondLevel] = value;
                        }
                        catch
                        {

                        }
            }
        }

        internal class MaxMeasureProcessor : MeasureProcessor
        {
            internal MaxMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    values[indexInBaseLevel][realIndexInSecondLevel] = value;
                else
                    if (!UnAssigned.IsEmpty(value))
                        try
                        {
                            // Uses Variant comparison; if comparing fails, the current maximum is
                            // kept.
                            if (values[indexInBaseLevel][realIndexInSecondLevel] < value)
                                values[indexInBaseLevel][realIndexInSecondLevel] = value;
                        }
                        catch
                        {

                        }
            }
        }

        /// <summary>
        /// Keeps the first non-empty value a cell receives, so the order in which values are fed
        /// decides the result.
        /// </summary>
        internal class FirstValueMeasureProcessor : MeasureProcessor
        {
            internal FirstValueMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    if (!UnAssigned.IsEmpty(value))
                        values[indexInBaseLevel][realIndexInSecondLevel] = value;
            }
        }

        /// <summary>
        /// Each non-empty value replaces the cell, so the last one fed wins; an empty input never
        /// clears it.
        /// </summary>
        internal class LastValueMeasureProcessor : MeasureProcessor
        {
            internal LastValueMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (!UnAssigned.IsEmpty(value))
                    values[indexInBaseLevel][realIndexInSecondLevel] = value;
            }
        }

        /// <summary>
        /// Stores the running sum in values and the number of summed inputs in valueCounts, and
        /// divides only when the cell is read.
        /// </summary>
        internal class AvgMeasureProcessor : MeasureProcessorWithCount
        {
            internal AvgMeasureProcessor(MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection)
                : base(measurePropertiesInLevelsIntersection)
            {
            }

            internal override Variant GetItemAtRealIndex(int indexInBaseLevel, int realIndexInSecondLevel)
            {
                // A count of 1 or less means no division is needed: a single value returns as
                // stored, and -1 returns the empty marker.
                if (valueCounts[indexInBaseLevel][realIndexInSecondLevel] <= 1)
                    return values[indexInBaseLevel][realIndexInSecondLevel];
                else
                    if (values[indexInBaseLevel][realIndexInSecondLevel].IsNumeric)
                        return values[indexInBaseLevel][realIndexInSecondLevel].ToDouble() / valueCounts[indexInBaseLevel][realIndexInSecondLevel];
                    else if (values[indexInBaseLevel][realIndexInSecondLevel].IsDateWOParsing)
                    {
                        // Dates are divided with Variant's own division operator.
                        return values[indexInBaseLevel][realIndexInSecondLevel] / valueCounts[indexInBaseLevel][realIndexInSecondLevel];
                    }
                    else
                    {
                        string s = values[indexInBaseLevel][realIndexInSecondLevel].ToString();
                        return s.Substring(0, s.Length / valueCounts[indexInBaseLevel][realIndexInSecondLevel]);
                    }
            }

            internal override void Func(int indexInBaseLevel, int realIndexInSecondLevel, Variant value, int idValue)
            {
                if (!UnAssigned.IsEmpty(value))
                {
                    if (UnAssigned.IsEmpty(values[indexInBaseLevel][realIndexInSecondLevel]))
                    {
                        // The first non-empty value starts both the sum and the count at 1.
                        values[indexInBaseLevel][realIndexInSecondLevel] = value;
                        valueCounts[indexInBaseLevel][realIndexInSecondLevel] = 1;
                    }
                    else
                        try
                        {
                            if (measurePropertiesInLevelsIntersection.MeasureField != null && measurePropertiesInLevelsIntersection.MeasureField.BaseSliceField != null)
                                values[indexInBaseLevel][realIndexInSecondLevel] = DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, measurePropertiesInLevelsIntersection.MeasureField.BaseSliceField.CubeField.DataType, values[indexInBaseLevel][realIndexInSecondLevel], value);
                            else
                                values[indexInBaseLevel][realIndexInSecondLevel] += value;
                            // The count rises only after the addition succeeds, so a value whose
                            // addition throws changes neither the sum nor the divisor.
                            valueCounts[indexInBaseLevel][realIndexInSecondLevel]++;
                        }
                        catch
                        {

                        }
                }
            }
        }
#endregion
#endregion
	}
