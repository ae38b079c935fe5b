/*
 * Collects constants and small checks that other parts of the OLAP code share. These are
 * position-indexed lookup tables, resource keys for aggregate and top-type captions, cell state
 * flag bits, flag groupings for percent and rank display modes and for date/time parts, checks on
 * aggregate functions, and a bit counter. All members are static, and the arrays are public fields
 * that other code could overwrite.
 */
using FastReport.Olap.Utils;
using System.Collections.Generic;

namespace FastReport.Olap.Types
{
    // The flags may have different meanings in different contexts. Here we are merging them into one module
    // so that they don't conflict unnecessarily. 
    public static class Constants
    {
        // Static
        public static byte[] BitmapSet = { 1, 2, 4, 8, 0x10, 0x20, 0x40, 0x80 };
        public static byte[] BitmapUnSet = { 254, 253, 251, 247, 239, 223, 191, 127 };

        /// <summary>
        /// SELF
        /// 
        ///      AggregateFunction                                                        [0]++]
        ///      [
        ///      DistinctFunc, UnionedFunc, DividedByCellsFunc, ExpressionFunc,           [1]++]
        ///      CellExpressionFunc,                                                      [2]++]
        ///      TopCount, TopType, TopLimit, TopOrderBy,                                 [3]++]
        ///      BestFitCount,                                                            [4]++]
        ///      IIF(DateFunc == false, NumberFormat, UNUSED),                            [5]++] 
        ///      IIF(DateFunc == true,  DateFormat,   UNUSED);                            [6]++]
        ///      ~FilterExpression,                                                       [7]++]
        ///      DisplayValueAs                                                           [8]++]
        ///      ]
        ///      
        ///  TOTAL
        ///  
        ///      CONST                                                                    [9]++]
        ///      IIF(TopAdditionalFunc==true,TopAdditionalAgrFunc, TotalAggregateFunction)[10]++] 
        ///      
        ///  ADDITIONAL
        ///  
        ///      CONST                                                                    [11]++] 
        ///      [0]++]
        /// </summary>
        /// 

        public static byte[] SelfPropertiesArrayCount = { 1, 1, 1, 2, 2, 2, 2, 1, 1 };
        public static byte[] TotalSelfPropertiesArrayCount = { 1, 0, 2, 2, 0, 0, 0, 1, 2 };                       // Only additional functions used
        public static byte[] AdditionalTotalSelfPropertiesArrayCount = { 3, 0, 4, 4, 0, 0, 0, 3, 4 };
        public static byte[] CanCollapseMultiplier = { 1, 0, 1, 2, 0, 0, 0, 1, 1 };                               // to compute the proper borders of multiplication

        /// <summary>
        /// Each entry is a resource key in the "Section,Name" form passed to Res.Get, as
        /// MeasuresField does with "Strings,sMeasures". The array is indexed by the
        /// AggregateFunction value, so index 0 has no caption. Adding an enum member without adding
        /// its key here moves every later caption by one.
        /// </summary>
        public static string[] aggregateStr = { "",
                                                "Strings,sSumCaption",
                                                "Strings,sCountCaption",
                                                "Strings,sMinCaption",
                                                "Strings,sMaxCaption",
                                                "Strings,sAvgCaption",
                                                "Strings,sMulCaption",
                                                "Strings,sVarianceCaption",
                                                "Strings,sStdDevCaption",
                                                "Strings,sVarianceSCaption",
                                                "Strings,sStdDevSCaption",
                                                "Strings,sFirstValue",
                                                "Strings,sLastValue",
                                                "Strings,sListOfValuesCaption",     // GROUP_CONCAT(Value) FROM Table GROUP BY ...
                                                "Strings,sMedianCaption",
                                                "Strings,sWeightedMeanCaption",
                                                "Strings,sFuncCaption",
                                                "Strings,sFuncDetCaption"
                                            };   //Must in order of AggregateFunction enum

        /// <summary>
        /// Two keys, indexed by the TopType value in the same way as aggregateStr.
        /// </summary>
        public static string[] topTypeStr = { "Strings,sTopMax", "Strings,sTopMin" };  //Must in order of TopType enum




        /// <summary>
        /// Each nonzero state is a separate bit, so states can be combined with | and tested with
        /// &amp;. stDefault means no bit is set.
        /// </summary>
        public const byte stDefault = 0;                   // Default
        public const byte stDimCollapsed = 1;              // Only "+" - Collapsed
        public const byte stVisible = 2;                   // Visible
        public const byte stGExpanded = 4;
        public const byte stZero = 8;                      // 0
        public const byte stHidden = 16;
        /// <summary>
        /// 8 | 16 = 24. The test (state &amp; stZeroOrHidden) != 0 is true when either the zero or
        /// the hidden bit is set.
        /// </summary>
        public const byte stZeroOrHidden = stZero | stHidden;

        #region Functions relative to aggregate function

        /// <summary>
        /// Checks if there is Distinct function
        /// </summary>
        /// <param name="aggregateFunction">Aggregate function</param>
        public static bool CanDistinctFunc(AggregateFunction aggregateFunction)
        {
            // True for the nine functions listed here and false for every other value.
            return aggregateFunction == AggregateFunction.Sum ||
                    aggregateFunction == AggregateFunction.Count ||
                    aggregateFunction == AggregateFunction.Avg ||
                    aggregateFunction == AggregateFunction.Mul ||
                    aggregateFunction == AggregateFunction.Variance ||
                    aggregateFunction == AggregateFunction.StdDev ||
                    aggregateFunction == AggregateFunction.VarianceS ||
                    aggregateFunction == AggregateFunction.StdDevS ||
                    aggregateFunction == AggregateFunction.List;
        }

        /// <summary>
        /// Checks the possibility of creating a function for all cells
        /// </summary>
        /// <param name="aggregateFunction"> Aggregate function </param>
        public static bool CanCreateAllCellsFunc(AggregateFunction aggregateFunction)
        {
            // True only for MeasuresBasedCalculation.
            return aggregateFunction == AggregateFunction.MeasuresBasedCalculation;
        }


        public static bool ExtraFunc(AggregateFunction aggregateFunction)
        {
            return aggregateFunction == AggregateFunction.WeightedMean;
        }
        public static bool ScriptFunc(AggregateFunction aggregateFunction)
        {
            // True for both script variants, Script and ScriptDet.
            return aggregateFunction == AggregateFunction.Script || aggregateFunction == AggregateFunction.ScriptDet;
        }
        public static bool VarianceFunc(AggregateFunction aggregateFunction)
        {
            // True for the population and sample forms of variance and standard deviation.
            return aggregateFunction == AggregateFunction.Variance ||
                    aggregateFunction == AggregateFunction.StdDev ||
                    aggregateFunction == AggregateFunction.VarianceS ||
                    aggregateFunction == AggregateFunction.StdDevS;
        }

        #endregion Functions relative to aggregate function  

        #region Percents and Ranks
        /// <summary>
        /// Every percent display mode is merged into one mask. The test (value &amp; Percents) != 0
        /// tells whether any percent mode is set.
        /// </summary>
        public const DisplayValueAs Percents = DisplayValueAs.RowPercentTotal |
                                               DisplayValueAs.ColPercentTotal |
                                               DisplayValueAs.RowPercentLevel |
                                               DisplayValueAs.ColPercentLevel |
                                               DisplayValueAs.GrandTotalPercent;
        /// <summary>
        /// Row and column ranks are merged the same way, for one &amp; test.
        /// </summary>
        public const DisplayValueAs Ranks = DisplayValueAs.RowRank | DisplayValueAs.ColRank;
        #endregion  Percents and Ranks

        #region Get druggable flags
        /// <summary>
        /// Returns the number of flags set
        /// </summary>
        /// <param name="flagValue">Flag value</param>
        public static int GetCountOfSettedFlags(long flagValue)
        {
            // Adds the low bit and halves the value until it reaches 0. Example: 6 gives 0, then 1
            // (value 3), then 1 (value 1), ending at 2. An input of 0 runs the loop once and
            // returns 0.
            int cntSettedFlags = 0;
            do
            {
                cntSettedFlags += (int)(flagValue % 2);
                flagValue /= 2;
            }
            while (flagValue > 0);
            return cntSettedFlags;
        }
        #endregion Get druggable flags

        #region Date
        /// <summary>
        /// Mask of the date-part flags. An &amp; test with a DateTimePart value tells whether it
        /// picks any of these parts.
        /// </summary>
        public const DateTimePart DatePaths = DateTimePart.Year |
                                              DateTimePart.Quarter |
                                              DateTimePart.YearMonth |
                                              DateTimePart.Month |
                                              DateTimePart.WeekNumber |
                                              DateTimePart.DayOfWeek |
                                              DateTimePart.Day |
                                              DateTimePart.DayOfYear |
                                              DateTimePart.HalfYear;

        /// <summary>
        /// Mask of the time-of-day parts, tested the same way.
        /// </summary>
        public const DateTimePart TimePaths = DateTimePart.Hour |
                                              DateTimePart.Minute |
                                              DateTimePart.Second |
                                              DateTimePart.Millisecond;

        public const DateTimePart DateOrTimePaths = DateTimePart.Date |
                                                    DateTimePart.Time;
        #endregion Date


        #region Some constants
        /// <summary>
        /// As numbers, uvtGroupUV (768) equals uvtUV + uvtGroup, and uvtAll (1280) equals uvtUV +
        /// uvtNonGroupUV.
        /// </summary>
        public const int uvtUV = 256;
        public const int uvtGroup = 512;
        public const int uvtGroupUV = 768;
        public const int uvtNonGroupUV = 1024;
        public const int uvtAll = 1280;
        #endregion Some constants

    }
}
