/*
 * Builds and evaluates the cell matrix of a two-axis slice. CalculateMatrix compiles the slice and
 * takes the axis with fewer tree cells as the base axis. For every pair of axis levels it then
 * records which second-axis cells each base row holds, kept densely when the row fills about half
 * its level or more and as an index list otherwise. Three record scans count cells, create measure
 * storage and collect source record numbers, and detail record ranges are laid out for every total
 * cell. RunCalculation then feeds records and derived totals to the measure processors pass by
 * pass, and the nested processors later derive ranks, group aggregates and percentiles from
 * finished values.
 */
using System;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Owns the per-level-pair cell layout and the detail record storage for one slice, while the
    /// measure values live in each MeasureField's processors, which this class sizes and fills.
    /// Level indexes here run from 0 (top) to the container's LevelsCount, one above the
    /// container's own numbering. That is why container calls pass i - 1 and the public getters add
    /// 1.
    /// </summary>
    internal class DataMatrix
    {
        /// <summary>
        /// Supplies compilation, the filter manager, top-N selection, the time statistics and the
        /// SliceFields row that MainProc sets for each record.
        /// </summary>
        private Slice slice;
        /// <summary>
        /// Gives access to measure fields by index; each field's per-level-pair processors hold the
        /// actual cell values that this class creates and feeds.
        /// </summary>
        private MeasuresContainer measuresContainer;

        /// <summary>
        /// The axis CalculateMatrix picks as having fewer tree cells. Its levels give the rows of
        /// every LevelsIntersection, so per-row arrays such as counts, simpleFlags and indexes are
        /// indexed by base-axis cells.
        /// </summary>
        internal AxisContainer baseContainer;
        /// <summary>
        /// The other axis; its cells are the positions inside each row, stored by second-axis index
        /// in dense rows and through the indexes list in sparse rows.
        /// </summary>
        internal AxisContainer secondContainer;
        /// <summary>
        /// Index of the deepest base level. Tables are sized countBaseLevels + 1 because levels 0
        /// through this value all exist, and level 0 is the top.
        /// </summary>
        internal int countBaseLevels;
        internal int countSecondLevels;
        /// <summary>
        /// Number of measures at the last CalculateMatrix. Zero makes MainProc return at once, and
        /// in AddCellsStep2 it makes a dense cell count as new for every record.
        /// </summary>
        internal int countMeasures;
        /// <summary>
        /// Number of records the scans iterate. Scan position z maps to axis coordinates through
        /// sourceOrderIndexes, and to a source record through TopNs.GetGoodIndex and
        /// FilterManager.GetSourceRecordIndex.
        /// </summary>
        internal int goodRecCount;
        /// <summary>
        /// Total tree cell counts of the two axes, read after the additional totals are collected;
        /// a base count of zero ends CalculateMatrix before any layout is built.
        /// </summary>
        internal int baseCount;
        internal int secondCount;

        /// <summary>
        /// Cell layout per (base level, second level) pair. For each base row it holds the cell
        /// count, the dense flag, the sparse index list, the fill cursor and the detail record
        /// ranges. Elements are used in place right after the array is allocated, without
        /// construction.
        /// </summary>
        internal LevelsIntersection[,] LevelsIntersections;
        /// <summary>
        /// Scratch store for the deepest level pair, indexed [deepest base row][cell position].
        /// CreateCellsStep2 counts records here and CreateCellsStep3 stores record numbers;
        /// CalculateMatrix copies them out and then sets this to null.
        /// </summary>
        internal CellDetailRecords[][] measureCellDetailRecordsTemp;


        /// <summary>
        /// Per deepest base row, the records of all its deepest cells joined in cell order. Ranges
        /// of deepest cells, and of second-axis totals on the deepest base level, point into these
        /// arrays.
        /// </summary>
        internal CellDetailRecords[] BaseDetailRecords;
        /// <summary>
        /// Per deepest second-axis cell, its records ordered by base row. Ranges of base-axis
        /// totals on the deepest second level point into these arrays.
        /// </summary>
        internal CellDetailRecords[] SecondDetailRecords;

        /// <summary>
        /// True when X became the base axis in CalculateMatrix; with equal cell counts Y is chosen,
        /// so this is false.
        /// </summary>
        internal bool baseAxisIsX = true;

        /// <summary>
        /// OR-ed in CalculateMatrix over every measure and level pair; when true, CreateCellsStep2
        /// pre-creates every cell of the pairs whose measure asks for all cells.
        /// </summary>
        bool existsCreateAllCells;

        /// <summary>
        /// Set to false once CalculateMatrix has compiled the slice, and back to true by Clear.
        /// </summary>
        internal bool isCleared = true;


        /// <summary>
        /// Pass that RunCalculation is running: pass 0 reads source records, and later passes build
        /// totals from values that earlier passes produced.
        /// </summary>
        internal int pass;
        /// <summary>
        /// Number of passes RunCalculation runs. It is reset to 1 per calculation and raised to the
        /// largest measure passCount found.
        /// </summary>
        private int passCount = 1;

        /// <summary>
        /// Schedule for the step being run, taken from funcsOfPassAndStep. For each level pair,
        /// element 0 is the number of measures and their indexes follow; MainProc, CalcTotals and
        /// the other procs loop from 1 to that count.
        /// </summary>
        internal int[,][] funcsOfLevels;
        /// <summary>
        /// All schedules, indexed [pass, step] and then [base level, second level];
        /// CreateFuncsOfPassAndStep builds them and RunCalculation drops them when it is done.
        /// </summary>
        internal int[,][,][] funcsOfPassAndStep;

        /// <summary>
        /// Per pass, whether some measure needs a first step that computes means before the main
        /// step; it is OR-merged from every measure's own flags.
        /// </summary>
        private bool[] varianceExistsArray = new bool[1];
        /// <summary>
        /// Set when some level pair holds a measure computed from other measures; RunCalculation
        /// then calls MainProcFormulas.
        /// </summary>
        private bool formulaNeed;
        /// <summary>
        /// Set when some level pair holds a measure computed from detail records; RunCalculation
        /// then runs the step-3 evaluation.
        /// </summary>
        private bool formulaDetailNeed;
        /// <summary>
        /// Per-level-pair scratch used while passes are assigned: whether that pair holds a formula
        /// measure.
        /// </summary>
        private bool existsFormula;

        /// <summary>
        /// Set when an additional total anywhere is a formula or detail-based kind; these flags
        /// come both from the axis containers and from the per-measure additional totals.
        /// </summary>
        internal bool additionalFormulaNeed;
        internal bool additionalFormulaDetailNeed;

        /// <summary>
        /// Number of additional total functions per tree level, indexed by level. Entry i holds
        /// what the container reports for its level i - 1, so entry 0 asks about level -1.
        /// </summary>
        internal int[] countAdditionalTotalsBaseLevels;
        internal int[] countAdditionalTotalsSecondLevels;

        /// <summary>
        /// The additional total functions themselves, in the same level indexing as the counts
        /// above; MainProcAdditionalFormulas searches them for formula kinds.
        /// </summary>
        internal AggregateFunction[][] additionalTotalsBaseLevels;
        internal AggregateFunction[][] additionalTotalsSecondLevels;

        /// <summary>
        /// False while a calculation is under way; RunCalculation sets it after Final and before
        /// ranking.
        /// </summary>
        internal bool isFinalized = true;

        /// <summary>
        /// Only stores the two references; nothing is sized or computed until CalculateMatrix runs.
        /// </summary>
        public DataMatrix(Slice slice, MeasuresContainer measuresContainer)
        {
            this.slice = slice;
            this.measuresContainer = measuresContainer;
        }

        /// <summary>
        /// Rebuilds the whole matrix from the current slice definition. The order of steps matters:
        /// compile, choose axes, read additional totals, assign passes, size layouts, run the three
        /// cell steps, lay out detail ranges, then schedule and calculate. Each step indexes arrays
        /// that an earlier step sized.
        /// </summary>
        internal void CalculateMatrix()
        {
            slice.Cube.TimeStats.Start("dataBuild");
            measuresContainer.Clear();
            slice.Measures.Clear();
            slice.Dimensions.Clear();
            slice.Compile();
            // Both flags change only after Compile returns, so an exception thrown in Compile
            // leaves them as they were.
            isCleared = false;
            isFinalized = false;
            countMeasures = measuresContainer.MeasuresCount;
            // When top-N is active as a filter and its step is 1, its own kept record count is
            // used; otherwise every record the filter manager allows is scanned.
            if (slice.TopNs.step == 1 && slice.TopNs.ActiveCount > 0 && slice.TopNs.AsFilter)
                goodRecCount = slice.TopNs.goodRecCount;
            else
                goodRecCount = slice.FilterManager.AllowedRecordsCount;
            // Strict less-than, so on equal cell counts Y becomes the base axis. For example, X
            // with 12 cells and Y with 40 makes X the base axis, so table rows come from X's
            // levels.
            baseAxisIsX = slice.XAxisContainer.axisTree.cellsCount < slice.YAxisContainer.axisTree.cellsCount;
            if (baseAxisIsX)
            {
                baseContainer = slice.XAxisContainer;
                secondContainer = slice.YAxisContainer;
            }
            else
            {
                baseContainer = slice.YAxisContainer;
                secondContainer = slice.XAxisContainer;
            }

            countBaseLevels = baseContainer.LevelsCount;
            countSecondLevels = secondContainer.LevelsCount;

            // One slot per tree level, 0 through the deepest, hence the + 1.
            countAdditionalTotalsBaseLevels = new int[countBaseLevels + 1];
            countAdditionalTotalsSecondLevels = new int[countSecondLevels + 1];

            additionalTotalsBaseLevels = new AggregateFunction[countBaseLevels + 1][];
            additionalTotalsSecondLevels = new AggregateFunction[countSecondLevels + 1][];

            // Reset before the level scans below; they are only ever OR-ed to true afterwards.
            additionalFormulaNeed = false;
            additionalFormulaDetailNeed = false;


            for (int i = 0; i <= countBaseLevels; i++)
            {
                // Tree level i corresponds to container level i - 1, so the top slot asks the
                // container about level -1.
                countAdditionalTotalsBaseLevels[i] = baseContainer.GetCountAdditionalTotalFunctionsInLevel(i - 1);
                additionalTotalsBaseLevels[i] = new AggregateFunction[countAdditionalTotalsBaseLevels[i]];

                for (int j = 0; j < countAdditionalTotalsBaseLevels[i]; j++)
                {
                    additionalTotalsBaseLevels[i][j] = baseContainer.GetAdditionalTotalFunctionInLevel(i - 1, j);

                    // Scans every additional total function of every base level for formula and
                    // detail kinds; the second-axis loop below does the same.
                    additionalFormulaNeed = additionalFormulaNeed || additionalTotalsBaseLevels[i][j] == AggregateFunction.MeasuresBasedCalculation;
                    additionalFormulaDetailNeed = additionalFormulaDetailNeed || additionalTotalsBaseLevels[i][j] == AggregateFunction.DetailBasedCalculation;
                }
            }
            for (int i = 0; i <= countSecondLevels; i++)
            {
                countAdditionalTotalsSecondLevels[i] = secondContainer.GetCountAdditionalTotalFunctionsInLevel(i - 1);
                additionalTotalsSecondLevels[i] = new AggregateFunction[countAdditionalTotalsSecondLevels[i]];

                for (int j = 0; j < countAdditionalTotalsSecondLevels[i]; j++)
                {
                    additionalTotalsSecondLevels[i][j] = secondContainer.GetAdditionalTotalFunctionInLevel(i - 1, j);

                    additionalFormulaNeed = additionalFormulaNeed || additionalTotalsSecondLevels[i][j] == AggregateFunction.MeasuresBasedCalculation;
                    additionalFormulaDetailNeed = additionalFormulaDetailNeed || additionalTotalsSecondLevels[i][j] == AggregateFunction.DetailBasedCalculation;
                }
            }

            // Cell counts include all levels of each axis tree.
            baseCount = baseContainer.axisTree.cellsCount;
            secondCount = secondContainer.axisTree.cellsCount;

            // With no base cells there is nothing to lay out. The fields set above stay as they
            // are, and isFinalized stays false.
            if (baseCount == 0)
                return;

            // Reset per calculation; it is raised below from the measures' own pass counts.
            passCount = 1;

            // Starts with one slot for pass 0 and grows once measure pass counts are known.
            varianceExistsArray = new bool[1];
            formulaNeed = false;
            formulaDetailNeed = false;
            existsFormula = false;
            int passCountInLevelIntersection = 0;
            varianceExistsArray[0] = false;

            // Processors are created first because the cell-creation steps call into them.
            for (int j = 0; j < countMeasures; j++)
                measuresContainer.MeasureFields.GetMeasureFieldByIndex(j).CreateMeasureProcessors();

            // Walks level pairs from the deepest upward, so the pair one level deeper on either
            // axis already has its pass when a total here reads from it. A measure that builds its
            // total from another total runs one pass after that total. For example, detail is pass
            // 0, a total read from it is pass 1, and a total read from that is pass 2.
            for (int i = countBaseLevels; i >= 0; i--)
                for (int j = countSecondLevels; j >= 0; j--)
                {
                    // existsFormula and the pass maximum are per level pair, while the create-all
                    // and formula flags keep accumulating across pairs.
                    existsFormula = false;
                    passCountInLevelIntersection = 0;
                    for (int k = 0; k < countMeasures; k++)
                    {
                        MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(k);
                        existsFormula = existsFormula || measureField.MeasureLevelsIntersections[i, j].AggregateFunction == AggregateFunction.MeasuresBasedCalculation;
                        existsCreateAllCells = existsCreateAllCells || measureField.MeasureLevelsIntersections[i, j].CreateAllCells;
                        formulaDetailNeed = formulaDetailNeed || measureField.MeasureLevelsIntersections[i, j].AggregateFunction == AggregateFunction.DetailBasedCalculation;
                        // UseTotalToCalc means this pair is filled from another pair's totals in a
                        // later pass rather than from source records.
                        if (measureField.MeasureLevelsIntersections[i, j].UseTotalToCalc)
                        {
                            // UseTotalOfBaseAxis selects the pair one level deeper on the base
                            // axis as the source; otherwise the source is one level deeper on the
                            // second axis.
                            if (measureField.MeasureLevelsIntersections[i, j].UseTotalOfBaseAxis)
                                measureField.MeasureLevelsIntersections[i, j].Pass = measureField.MeasureLevelsIntersections[i + 1, j].Pass + 1;
                            else
                                measureField.MeasureLevelsIntersections[i, j].Pass = measureField.MeasureLevelsIntersections[i, j + 1].Pass + 1;

                            // Tracks the highest pass any measure needs at this level pair.
                            if (passCountInLevelIntersection < measureField.MeasureLevelsIntersections[i, j].Pass)
                                passCountInLevelIntersection = measureField.MeasureLevelsIntersections[i, j].Pass;

                            // Each measure keeps its own highest pass, and DataMatrix.passCount is
                            // later raised to the largest of these.
                            if (measureField.passCount < measureField.MeasureLevelsIntersections[i, j].Pass)
                                measureField.passCount = measureField.MeasureLevelsIntersections[i, j].Pass;
                        }

                        // Additional totals of each measure also decide whether the additional
                        // formula runs are needed.
                        if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j] != null)
                            for (int m = 0; m < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j].Length; m++)
                            {
                                additionalFormulaNeed = additionalFormulaNeed || measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][m].AggregateFunction == AggregateFunction.MeasuresBasedCalculation;
                                additionalFormulaDetailNeed = additionalFormulaDetailNeed || measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][m].AggregateFunction == AggregateFunction.DetailBasedCalculation;
                            }

                        if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j] != null)
                            for (int m = 0; m < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j].Length; m++)
                            {
                                additionalFormulaNeed = additionalFormulaNeed || measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][m].AggregateFunction == AggregateFunction.MeasuresBasedCalculation;
                                additionalFormulaDetailNeed = additionalFormulaDetailNeed || measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][m].AggregateFunction == AggregateFunction.DetailBasedCalculation;
                            }
                    }
                    // Formulas at a level pair read other measures' values there, so they are
                    // moved up to the pair's highest pass. For example, if another measure here
                    // gets pass 2 from a total and a formula here has pass 0, the formula is
                    // raised to 2 and runs after that total is ready.
                    if (existsFormula && passCountInLevelIntersection > 0)
                        for (int k = 0; k < countMeasures; k++)
                        {
                            MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(k);
                            if (measureField.MeasureLevelsIntersections[i, j].AggregateFunction == AggregateFunction.MeasuresBasedCalculation)
                            {
                                if (measureField.MeasureLevelsIntersections[i, j].Pass < passCountInLevelIntersection)
                                    measureField.MeasureLevelsIntersections[i, j].Pass = passCountInLevelIntersection;
                                if (measureField.passCount < measureField.MeasureLevelsIntersections[i, j].Pass)
                                    measureField.passCount = measureField.MeasureLevelsIntersections[i, j].Pass;
                            }
                        }
                    // formulaNeed stays true once any level pair had a formula.
                    formulaNeed = formulaNeed || existsFormula;
                }

            // For each measure, builds its per-pair property arrays and total positions, then
            // merges its per-pass variance flags into the matrix-wide array.
            for (int j = 0; j < countMeasures; j++)
            {
                MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(j);
                measureField.CreateMeasurePropArrayS2();
                measureField.CreateTotalPositionArray();
                // The array grows to the largest measure passCount. Array.Resize keeps the flags
                // already merged and fills new slots with false.
                if (passCount < measureField.passCount)
                {
                    Array.Resize(ref varianceExistsArray, measureField.passCount);
                    passCount = measureField.passCount;
                }
                // A pass needs the variance step if any measure needs it in that pass.
                for (int i = 0; i < measureField.passCount; i++)
                    varianceExistsArray[i] = varianceExistsArray[i] || measureField.VarianceExistsArray[i];
            }

            // One layout per level pair, each with a slot per row of its base level; SetCount is
            // called on the array element in place.
            LevelsIntersections = new LevelsIntersection[baseContainer.LevelsCount + 1, secondContainer.LevelsCount + 1];
            for (int i = countBaseLevels; i >= 0; i--)
                for (int j = countSecondLevels; j >= 0; j--)
                    LevelsIntersections[i, j].SetCount(baseContainer.axisTree.AxisTreeLevels[i].Count);

            // One row per cell of the deepest base level; each row gets its width in
            // CreateCellsStep1, once its cell count is known.
            measureCellDetailRecordsTemp = new CellDetailRecords[baseContainer.axisTree.AxisTreeLevels[countBaseLevels].Count][];

            // Step 1 counts cells and makes each row dense or sparse. Step 2 creates cells and
            // counts records per deepest cell. Step 3 stores the record numbers. Each step relies
            // on the sizes the previous one left.
            CreateCellsStep1();
            CreateCellsStep2();
            CreateCellsStep3();

            // Detail ranges are sized here because counts are final only now; dense rows already
            // report the full level width.
            for (int i = countBaseLevels; i >= 0; i--)
                for (int j = countSecondLevels; j >= 0; j--)
                    for (int k = 0; k < baseContainer.axisTree.AxisTreeLevels[i].Count; k++)
                        LevelsIntersections[i, j].cellDetailInfoPositions[k] = new CellDetailInfoPosition[LevelsIntersections[i, j].counts[k]];

            // One record array per deepest base row and one per deepest second-axis cell; both are
            // filled from the scratch store below.
            BaseDetailRecords = new CellDetailRecords[baseContainer.axisTree.AxisTreeLevels[countBaseLevels].Count];
            SecondDetailRecords = new CellDetailRecords[secondContainer.axisTree.AxisTreeLevels[countSecondLevels].Count];
            // Per deepest second-axis cell, first the number of records and later a write cursor.
            int[] recCount = new int[secondContainer.axisTree.AxisTreeLevels[countSecondLevels].Count];

            // First scan: sums the records of every deepest cell by second-axis cell, to size
            // SecondDetailRecords.
            for (int i = 0; i < baseContainer.axisTree.AxisTreeLevels[countBaseLevels].Count; i++)
            {
                int sig;

                // For a dense row the position is the second-axis index; for a sparse row, indexes
                // turns the position into that index.
                for (int j = 0; j < LevelsIntersections[countBaseLevels, countSecondLevels].counts[i]; j++)
                {
                    sig = j;
                    if (!LevelsIntersections[countBaseLevels, countSecondLevels].simpleFlags[i])
                        sig = LevelsIntersections[countBaseLevels, countSecondLevels].indexes[i][j];

                    recCount[sig] += measureCellDetailRecordsTemp[i][j].Count;
                }
            }

            // Each second-axis cell gets exactly as many slots as its records counted above.
            for (int i = 0; i < secondContainer.axisTree.AxisTreeLevels[countSecondLevels].Count; i++)
                SecondDetailRecords[i].Records = new int[recCount[i]];

            // A fresh zeroed array, reused as a write cursor per second-axis cell.
            recCount = new int[secondContainer.axisTree.AxisTreeLevels[countSecondLevels].Count];

            // Second scan: copies each deepest cell's records into its second-axis cell in
            // base-row order, so each column's records are grouped by base row.
            for (int i = 0; i < baseContainer.axisTree.AxisTreeLevels[countBaseLevels].Count; i++)
                for (int j = 0; j < LevelsIntersections[countBaseLevels, countSecondLevels].counts[i]; j++)
                    if (measureCellDetailRecordsTemp[i][j].Count > 0)
                    {
                        int sig;

                        sig = j;
                        if (!LevelsIntersections[countBaseLevels, countSecondLevels].simpleFlags[i])
                            sig = LevelsIntersections[countBaseLevels, countSecondLevels].indexes[i][j];

                        Array.Copy(measureCellDetailRecordsTemp[i][j].Records, 0, SecondDetailRecords[sig].Records, recCount[sig], measureCellDetailRecordsTemp[i][j].Count);
                        recCount[sig] += measureCellDetailRecordsTemp[i][j].Count;
                    }

            // Reset again: it now tracks how far each column has been filled, in the same order as
            // the copy above, so the starts computed below agree with where the records were
            // placed.
            recCount = new int[secondContainer.axisTree.AxisTreeLevels[countSecondLevels].Count];

            // For each deepest base row: build its joined record array, then record ranges for the
            // deepest cell and for every total that contains it.
            for (int i = 0; i < baseContainer.axisTree.AxisTreeLevels[countBaseLevels].Count; i++)
            {
                // Global node number of this row in the base tree, used with levelOf, indexInLevel
                // and indexOfParent to walk up the tree.
                int index = baseContainer.axisTree.AxisTreeLevels[countBaseLevels].IndexInLastLevel[i];
                int count = 0;

                // The struct's Count is still zero from allocation, so it ends as the total of the
                // row's cells.
                for (int j = 0; j < LevelsIntersections[countBaseLevels, countSecondLevels].counts[i]; j++)
                    BaseDetailRecords[i].Count += measureCellDetailRecordsTemp[i][j].Count;
                // The row's records are copied in cell order, the same order the range loop below
                // uses.
                BaseDetailRecords[i].Records = new int[BaseDetailRecords[i].Count];
                count = 0;
                for (int j = 0; j < LevelsIntersections[countBaseLevels, countSecondLevels].counts[i]; j++)
                    if (measureCellDetailRecordsTemp[i][j].Count > 0)
                    {
                        Array.Copy(measureCellDetailRecordsTemp[i][j].Records, 0, BaseDetailRecords[i].Records, count, measureCellDetailRecordsTemp[i][j].Count);
                        count += measureCellDetailRecordsTemp[i][j].Count;
                    }

                // Third walk over the same cells. count becomes the end of this cell's records in
                // BaseDetailRecords[i], and recCount[sig] the end in SecondDetailRecords[sig], so
                // end minus this cell's count is its start in either array.
                count = 0;
                for (int j = 0; j < LevelsIntersections[countBaseLevels, countSecondLevels].counts[i]; j++)
                    if (measureCellDetailRecordsTemp[i][j].Count > 0)
                    {
                        count += measureCellDetailRecordsTemp[i][j].Count;
                        int sig = j;

                        if (!LevelsIntersections[countBaseLevels, countSecondLevels].simpleFlags[i])
                            sig = LevelsIntersections[countBaseLevels, countSecondLevels].indexes[i][j];

                        recCount[sig] += measureCellDetailRecordsTemp[i][j].Count;

                        LevelsIntersections[countBaseLevels, countSecondLevels].cellDetailInfoPositions[i][j].Count = measureCellDetailRecordsTemp[i][j].Count;
                        // Deepest cells point into their base row's array.
                        LevelsIntersections[countBaseLevels, countSecondLevels].cellDetailInfoPositions[i][j].Start = count - measureCellDetailRecordsTemp[i][j].Count;

                        int levelIndex;
                        int totalIndex = sig;
                        int realTotalIndex;

                        // Handles second-axis totals on the deepest base level: the range of each
                        // ancestor of the cell's second-axis node grows by this cell's records.
                        // Start is set on the first contribution and Count then grows, so the
                        // range is one slice of BaseDetailRecords[i] as long as the row's cells
                        // under one ancestor lie next to each other.
                        for (levelIndex = countSecondLevels - 1; levelIndex >= 0; levelIndex--)
                        {
                            // Moves totalIndex up one level of the second tree. It goes from the
                            // index in level levelIndex + 1 to the global node, then to the
                            // parent, then to that parent's index in level levelIndex.
                            totalIndex = secondContainer.axisTree.indexInLevel[secondContainer.axisTree.indexOfParent[secondContainer.axisTree.AxisTreeLevels[levelIndex + 1].IndexInLastLevel[totalIndex]]];
                            realTotalIndex = totalIndex;
                            // levelOf gives the container level, so + 1 is the tree level, which
                            // is countBaseLevels for a deepest base node. A sparse row turns the
                            // second-axis index into a storage position.
                            if (!LevelsIntersections[baseContainer.axisTree.levelOf[index] + 1, levelIndex].simpleFlags[baseContainer.axisTree.indexInLevel[index]])
                                LevelsIntersections[baseContainer.axisTree.levelOf[index] + 1, levelIndex].FindByIndex(baseContainer.axisTree.indexInLevel[index], realTotalIndex, ref realTotalIndex);
                            if (LevelsIntersections[countBaseLevels, levelIndex].cellDetailInfoPositions[i][realTotalIndex].Count == 0)
                                LevelsIntersections[countBaseLevels, levelIndex].cellDetailInfoPositions[i][realTotalIndex].Start = count - measureCellDetailRecordsTemp[i][j].Count;
                            LevelsIntersections[countBaseLevels, levelIndex].cellDetailInfoPositions[i][realTotalIndex].Count += measureCellDetailRecordsTemp[i][j].Count;
                            int index2 = index;
                            // Cells that are totals on both axes get only a Count. Their Start is
                            // -1 because their records spread over several BaseDetailRecords rows,
                            // so GetDetailRecords scans for them.
                            for (int k = countBaseLevels - 1; k >= 0; k--)
                            {
                                index2 = baseContainer.axisTree.indexOfParent[index2];
                                realTotalIndex = totalIndex;
                                // Climbs the base tree one node at a time, with index2 as the
                                // current ancestor's global node.
                                if (!LevelsIntersections[baseContainer.axisTree.levelOf[index2] + 1, levelIndex].simpleFlags[baseContainer.axisTree.indexInLevel[index2]])
                                    LevelsIntersections[baseContainer.axisTree.levelOf[index2] + 1, levelIndex].FindByIndex(baseContainer.axisTree.indexInLevel[index2], realTotalIndex, ref realTotalIndex);
                                if (LevelsIntersections[baseContainer.axisTree.levelOf[index2] + 1, levelIndex].cellDetailInfoPositions[baseContainer.axisTree.indexInLevel[index2]][realTotalIndex].Count == 0)
                                    LevelsIntersections[baseContainer.axisTree.levelOf[index2] + 1, levelIndex].cellDetailInfoPositions[baseContainer.axisTree.indexInLevel[index2]][realTotalIndex].Start = -1;
                                LevelsIntersections[baseContainer.axisTree.levelOf[index2] + 1, levelIndex].cellDetailInfoPositions[baseContainer.axisTree.indexInLevel[index2]][realTotalIndex].Count += measureCellDetailRecordsTemp[i][j].Count;
                            }
                        }

                        // Handles base-axis totals on the deepest second level. Their ranges point
                        // into SecondDetailRecords[sig], which lists records by base row, so
                        // descendants of one base node follow each other when the base order keeps
                        // a node's children together.
                        int parentIndex = index;
                        for (int k = countBaseLevels - 1; k >= 0; k--)
                        {
                            parentIndex = baseContainer.axisTree.indexOfParent[parentIndex];
                            realTotalIndex = sig;
                            // The ancestor row may be sparse at this pair, so the second-axis
                            // index is mapped to its storage position.
                            if (!LevelsIntersections[baseContainer.axisTree.levelOf[parentIndex] + 1, countSecondLevels].simpleFlags[baseContainer.axisTree.indexInLevel[parentIndex]])
                                LevelsIntersections[baseContainer.axisTree.levelOf[parentIndex] + 1, countSecondLevels].FindByIndex(baseContainer.axisTree.indexInLevel[parentIndex], realTotalIndex, ref realTotalIndex);
                            if (LevelsIntersections[baseContainer.axisTree.levelOf[parentIndex] + 1, countSecondLevels].cellDetailInfoPositions[baseContainer.axisTree.indexInLevel[parentIndex]][realTotalIndex].Count == 0)
                                LevelsIntersections[baseContainer.axisTree.levelOf[parentIndex] + 1, countSecondLevels].cellDetailInfoPositions[baseContainer.axisTree.indexInLevel[parentIndex]][realTotalIndex].Start = recCount[sig] - measureCellDetailRecordsTemp[i][j].Count;
                            LevelsIntersections[baseContainer.axisTree.levelOf[parentIndex] + 1, countSecondLevels].cellDetailInfoPositions[baseContainer.axisTree.indexInLevel[parentIndex]][realTotalIndex].Count += measureCellDetailRecordsTemp[i][j].Count;
                        }
                    }
            }
            // The scratch arrays are released; only the copied detail record arrays remain.
            recCount = null;
            measureCellDetailRecordsTemp = null;

            // Schedules must exist before RunCalculation picks them per pass and step.
            CreateFuncsOfPassAndStep();
            RunCalculation();
            slice.Cube.TimeStats.Stop("dataBuild");
        }

        /// <summary>
        /// Counts, per level pair and base row, how many distinct second-axis cells receive
        /// records. It then makes each row dense or sparse and sizes the per-row storage of
        /// measures and scratch records.
        /// </summary>
        private void CreateCellsStep1()
        {
            // One bit per second-axis cell, (count >> 3) + 1 bytes per row. For example, 20 cells
            // need 20 >> 3 = 2 bytes plus 1, so 3 bytes per row.
            for (int i = 0; i <= countBaseLevels; i++)
                for (int j = 0; j <= countSecondLevels; j++)
                    LevelsIntersections[i, j].tempBitArray = new byte[baseContainer.axisTree.AxisTreeLevels[i].Count, (secondContainer.axisTree.AxisTreeLevels[j].Count >> 3) + 1];

            // Each record marks its deepest cell and, through ProcessTotals, every total cell
            // above it.
            for (int z = 0; z < goodRecCount; z++)
                ProcessTotals(true, countBaseLevels, countSecondLevels, baseContainer.coordinate[baseContainer.axisSourceTree.sourceOrderIndexes[z]], secondContainer.coordinate[secondContainer.axisSourceTree.sourceOrderIndexes[z]]);

            for (int i = 0; i <= countBaseLevels; i++)
                for (int j = 0; j <= countSecondLevels; j++)
                {
                    // The bitmaps are needed only for counting and are dropped per pair.
                    LevelsIntersections[i, j].tempBitArray = null;

                    // Only the deepest pair has scratch record rows.
                    bool last = j == countSecondLevels && i == countBaseLevels;

                    for (int k = 0; k < baseContainer.axisTree.AxisTreeLevels[i].Count; k++)
                    {
                        // A row is dense at the grand-total pair, or when counts + 1 exceeds half
                        // the level width. For a width of 10, half is 5: a row with 5 cells (6 >
                        // 5) becomes dense with count 10, while 4 cells (5 > 5 is false) stay
                        // sparse with 4 slots.
                        LevelsIntersections[i, j].simpleFlags[k] = (i == 0 && j == 0) || LevelsIntersections[i, j].counts[k] + 1 > secondContainer.axisTree.AxisTreeLevels[j].Count >> 1;
                        if (LevelsIntersections[i, j].simpleFlags[k])
                            LevelsIntersections[i, j].counts[k] = secondContainer.axisTree.AxisTreeLevels[j].Count;
                        else
                        {
                            // Sparse slots start at -1 and are filled by CreateCellStep2 at the
                            // positions FindByIndexStep2 reports.
                            LevelsIntersections[i, j].indexes[k] = new int[LevelsIntersections[i, j].counts[k]];
                            for (int l = 0; l < LevelsIntersections[i, j].counts[k]; l++)
                                LevelsIntersections[i, j].indexes[k][l] = -1;
                        }
                        // freeIndexes counts the sparse slots in use; CreateCellStep2 inserts
                        // before it and then increments it.
                        LevelsIntersections[i, j].freeIndexes[k] = 0;

                        // Scratch row width follows the row's final count, so dense rows get a
                        // slot for every second-axis cell.
                        if (last)
                            measureCellDetailRecordsTemp[k] = new CellDetailRecords[LevelsIntersections[i, j].counts[k]];

                        // Measure and additional-total storage is sized per row after that row's
                        // count and dense flag are final.
                        for (int l = 0; l < countMeasures; l++)
                        {
                            MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(l);
                            measureField.MeasureLevelsIntersections[i, j].SetCountInRow(k);

                            if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j] != null)
                                for (int m = 0; m < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j].Length; m++)
                                    measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][m].SetCountInRow(k);

                            if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j] != null)
                                for (int m = 0; m < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j].Length; m++)
                                    measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][m].SetCountInRow(k);
                        }
                    }
                }
        }

        /// <summary>
        /// Marks a cell in its level pair's bitmap and, on the first mark only, counts it for its
        /// base row and recurses to its parents. fromRight = true continues up both axes and false
        /// only up the base axis. Every ancestor pair is therefore reached by exactly one path,
        /// climbing the second axis and then the base axis from each stop. From (2, 2) the order is
        /// (1, 2), (0, 2), (2, 1), (1, 1), (0, 1), (2, 0), (1, 0), (0, 0).
        /// </summary>
        private void ProcessTotals(bool fromRight, int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel)
        {
            // A set bit means an earlier call already visited this cell and everything this call
            // would reach from it, so recursion stops.
            if ((LevelsIntersections[baseLevelIndex, secondLevelIndex].tempBitArray[indexInBaseLevel, indexInSecondLevel >> 3] & Constants.BitmapSet[indexInSecondLevel % 8]) == 0)
            {
                LevelsIntersections[baseLevelIndex, secondLevelIndex].tempBitArray[indexInBaseLevel, indexInSecondLevel >> 3] |= Constants.BitmapSet[indexInSecondLevel % 8];

                // counts is per base row; after this step it holds the number of distinct
                // second-axis cells that row uses.
                LevelsIntersections[baseLevelIndex, secondLevelIndex].counts[indexInBaseLevel]++;

                // A call coming from the second axis may still move along both axes.
                if (fromRight)
                {
                    if (baseLevelIndex > 0)
                        ProcessTotals(false, baseLevelIndex - 1, secondLevelIndex, baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
                    if (secondLevelIndex > 0)
                        ProcessTotals(true, baseLevelIndex, secondLevelIndex - 1, indexInBaseLevel, secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[indexInSecondLevel].IndParent);
                }
                else
                {
                    // A call coming from the base axis only climbs the base axis further, which
                    // keeps each ancestor on a single path.
                    if (baseLevelIndex > 0)
                        ProcessTotals(false, baseLevelIndex - 1, secondLevelIndex, baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
                }
            }
        }

        /// <summary>
        /// Creates measure storage for each cell that receives records and counts the records of
        /// every deepest cell. Sparse cells are inserted into their row as they first appear, and
        /// parents are created by ProcessAdding with the same one-path walk as ProcessTotals.
        /// </summary>
        private void CreateCellsStep2()
        {
            // Level pairs whose measure asks for all cells get storage for every row and cell up
            // front, so record-driven creation below skips them.
            if (existsCreateAllCells)
                for (int i = countBaseLevels; i >= 0; i--)
                    for (int j = countSecondLevels; j >= 0; j--)
                        for (int k = 0; k < countMeasures; k++)
                        {
                            MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(k);
                            if (measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                                for (int l = 0; l < baseContainer.axisTree.AxisTreeLevels[i].Count; l++)
                                    for (int m = 0; m < secondContainer.axisTree.AxisTreeLevels[j].Count; m++)
                                    {
                                        // Additional totals of such pairs are pre-created for the
                                        // same cells.
                                        measureField.MeasureLevelsIntersections[i, j].Processor.NewMeasureValue(l, m);

                                        if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j] != null)
                                            for (int n = 0; n < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j].Length; n++)
                                                measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][n].Processor.NewMeasureValue(l, m);

                                        if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j] != null)
                                            for (int n = 0; n < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j].Length; n++)
                                                measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][n].Processor.NewMeasureValue(l, m);
                                    }
                        }

            // Record-driven creation starts at the deepest pair; ProcessAdding handles the levels
            // above.
            int baseLevelIndex = countBaseLevels;
            int secondLevelIndex = countSecondLevels;

            int indexInSecondLevel = 0;
            int indexInBaseLevel;
            int ind = 0;
            for (int j = 0; j < goodRecCount; j++)
            {
                // The j-th record's cell indexes in the deepest level of each axis tree.
                indexInBaseLevel = baseContainer.coordinate[measuresContainer.DataMatrix.baseContainer.axisSourceTree.sourceOrderIndexes[j]];
                indexInSecondLevel = secondContainer.coordinate[measuresContainer.DataMatrix.secondContainer.axisSourceTree.sourceOrderIndexes[j]];

                // True means the deepest cell was just created: count its first record and create
                // its parents. False with a valid ind means the cell already existed, so only the
                // count grows. ind = -1 means no position exists, and the record is not counted.
                if (AddCellsStep2(baseLevelIndex, secondLevelIndex, indexInBaseLevel, indexInSecondLevel, ref ind))
                {
                    this.measureCellDetailRecordsTemp[indexInBaseLevel][ind].Count++;

                    // The container's LevelsCount is positive exactly when a parent tree level
                    // exists above the deepest one.
                    if (baseContainer.LevelsCount > 0)
                        ProcessAdding(false, baseLevelIndex - 1, secondLevelIndex, baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
                    if (secondContainer.LevelsCount > 0)
                        ProcessAdding(true, baseLevelIndex, secondLevelIndex - 1, indexInBaseLevel, secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[indexInSecondLevel].IndParent);
                }
                else if (ind != -1)
                    this.measureCellDetailRecordsTemp[indexInBaseLevel][ind].Count++;
            }
        }

        /// <summary>
        /// Parent walk for CreateCellsStep2. It stops as soon as a cell turns out to exist, because
        /// that cell's parents were created when it was.
        /// </summary>
        private void ProcessAdding(bool fromRight, int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel)
        {
            int ind = 0;
            // ind is required by AddCellsStep2's signature; parents need no record counting, so it
            // is discarded.
            if (!AddCellsStep2(baseLevelIndex, secondLevelIndex, indexInBaseLevel, indexInSecondLevel, ref ind))
                return;
            // Same fromRight rule as ProcessTotals, so each ancestor pair is visited at most once
            // per record.
            if (fromRight)
            {
                if (baseLevelIndex > 0)
                    ProcessAdding(false, baseLevelIndex - 1, secondLevelIndex, baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
                if (secondLevelIndex > 0)
                    ProcessAdding(true, baseLevelIndex, secondLevelIndex - 1, indexInBaseLevel, secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[indexInSecondLevel].IndParent);
            }
            else
            {
                if (baseLevelIndex > 0)
                    ProcessAdding(false, baseLevelIndex - 1, secondLevelIndex, baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
            }
        }

        /// <summary>
        /// Ensures a cell exists and reports whether this call created it. realIndexInSecondLevel
        /// returns the cell's storage position: the second-axis index in dense rows, the position
        /// in the index list in sparse rows.
        /// </summary>
        private bool AddCellsStep2(int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel, ref int realIndexInSecondLevel)
        {
            bool result = false;

            // Dense rows store cells by second-axis index, so the position equals the index unless
            // the sparse branch changes it.
            realIndexInSecondLevel = indexInSecondLevel;

            // Sparse row: FindByIndexStep2 reports an existing entry, in which case nothing is
            // created, or supplies the insertion position. A position of -1 also means nothing is
            // created.
            if (!LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[indexInBaseLevel])
            {
                if (LevelsIntersections[baseLevelIndex, secondLevelIndex].FindByIndexStep2(indexInBaseLevel, indexInSecondLevel, ref realIndexInSecondLevel))
                    return false;
                if (realIndexInSecondLevel == -1) return false;
                CreateCellStep2(baseLevelIndex, secondLevelIndex, indexInBaseLevel, realIndexInSecondLevel, indexInSecondLevel);
                return true;
            }

            // With no measures there is no storage to test, so a dense cell counts as new every
            // time and its parents are walked for each record.
            if (countMeasures == 0)
                return true;

            // The first measure without create-all storage is the probe: a null value there means
            // the cell has no storage yet. If every measure pre-creates its cells, startNum stays
            // -1 and the cell is never treated as new.
            MeasureField measureField = null;
            int startNum = -1;
            for (int i = 0; i < countMeasures; i++)
            {
                measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(i);
                if (!measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                {
                    startNum = i;
                    break;
                }
            }

            // measureField still refers to the probe measure found by the loop above.
            if (startNum != -1)
                if (measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.values[indexInBaseLevel][realIndexInSecondLevel] == null)
                {
                    // Creates storage for every record-driven measure; additional totals get
                    // storage whether or not the measure's pair pre-creates cells.
                    for (int i = 0; i < countMeasures; i++)
                    {
                        measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(i);
                        if (!measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                            measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);

                        if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                            for (int j = 0; j < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                                measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);

                        if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                            for (int j = 0; j < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                                measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.NewMeasureValue(indexInBaseLevel, realIndexInSecondLevel);
                    }
                    // A fresh deepest cell starts with no records; CreateCellsStep2 increments its
                    // count right after this returns.
                    if (baseLevelIndex == countBaseLevels && secondLevelIndex == countSecondLevels)
                    {
                        this.measureCellDetailRecordsTemp[indexInBaseLevel][realIndexInSecondLevel].Count = 0;
                        this.measureCellDetailRecordsTemp[indexInBaseLevel][realIndexInSecondLevel].Records = null;
                    }
                    result = true;
                }
            return result;
        }

        /// <summary>
        /// Inserts a new cell at position realIndexInSecondLevel of a sparse row. The used entries
        /// after it shift one place right in the index list, the measure storage and, at the
        /// deepest pair, the scratch records. Example: [2, 5, 9, -1] with freeIndexes 3, inserting
        /// second-axis index 4 at position 1, gives count 2, shifts [5, 9] and leaves [2, 4, 5, 9]
        /// with freeIndexes 4.
        /// </summary>
        private void CreateCellStep2(int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int realIndexInSecondLevel, int indexInSecondLevel)
        {
            // count is the number of used entries at or after the insertion point; zero means
            // appending at the end with nothing to move.
            int count = LevelsIntersections[baseLevelIndex, secondLevelIndex].freeIndexes[indexInBaseLevel] - realIndexInSecondLevel;
            bool moveValues = count != 0;

            MeasureField measureField = null;
            for (int i = 0; i < countMeasures; i++)
            {
                measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(i);
                // Processors receive the same position and shift count so their values stay
                // aligned with the index list.
                if (!measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                    measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.InsertNewMeasureValue(indexInBaseLevel, realIndexInSecondLevel, moveValues, count);

                if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                    for (int j = 0; j < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                        measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.InsertNewMeasureValue(indexInBaseLevel, realIndexInSecondLevel, moveValues, count);

                if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                    for (int j = 0; j < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                        measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.InsertNewMeasureValue(indexInBaseLevel, realIndexInSecondLevel, moveValues, count);
            }

            // Array.Copy treats overlapping source and target as if the source were first saved
            // aside, so the right shift does not repeat values.
            if (moveValues)
                Array.Copy(LevelsIntersections[baseLevelIndex, secondLevelIndex].indexes[indexInBaseLevel], realIndexInSecondLevel, LevelsIntersections[baseLevelIndex, secondLevelIndex].indexes[indexInBaseLevel], realIndexInSecondLevel + 1, count);

            LevelsIntersections[baseLevelIndex, secondLevelIndex].indexes[indexInBaseLevel][realIndexInSecondLevel] = indexInSecondLevel;
            // Only the deepest pair has scratch records that must shift with the cells.
            if ((baseLevelIndex == countBaseLevels) && (secondLevelIndex == countSecondLevels))
            {
                if (moveValues)
                    Array.Copy(this.measureCellDetailRecordsTemp[indexInBaseLevel], realIndexInSecondLevel, this.measureCellDetailRecordsTemp[indexInBaseLevel], realIndexInSecondLevel + 1, count);

                this.measureCellDetailRecordsTemp[indexInBaseLevel][realIndexInSecondLevel].Count = 0;
                this.measureCellDetailRecordsTemp[indexInBaseLevel][realIndexInSecondLevel].Records = null;
            }

            // One more slot is now in use in this row.
            LevelsIntersections[baseLevelIndex, secondLevelIndex].freeIndexes[indexInBaseLevel]++;
        }

        /// <summary>
        /// Fills each deepest cell's record list with source record numbers, in scan order.
        /// </summary>
        private void CreateCellsStep3()
        {
            int baseLevelIndex = countBaseLevels;
            int secondLevelIndex = countSecondLevels;

            int pos = 0;
            int indBase = 0;
            int indSecond = 0;
            for (int j = 0; j < goodRecCount; j++)
            {
                indBase = baseContainer.coordinate[measuresContainer.DataMatrix.baseContainer.axisSourceTree.sourceOrderIndexes[j]];
                indSecond = secondContainer.coordinate[measuresContainer.DataMatrix.secondContainer.axisSourceTree.sourceOrderIndexes[j]];

                // pos starts as the dense position. Sparse rows look the cell up and skip records
                // whose cell is missing.
                pos = indSecond;
                if (!LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[indBase])
                    if (!LevelsIntersections[baseLevelIndex, secondLevelIndex].FindByIndex(indBase, indSecond, ref pos))
                        pos = -1;

                if (pos != -1)
                {
                    // Records gets Count + 1 slots, and the extra last slot is a write cursor
                    // starting at 0. With Count 3 the length is 4, and after three records the
                    // array is [r0, r1, r2, 3]. Later copies take only Count entries, so the
                    // cursor is never copied.
                    if (measureCellDetailRecordsTemp[indBase][pos].Records == null)
                    {
                        measureCellDetailRecordsTemp[indBase][pos].Records = new int[measureCellDetailRecordsTemp[indBase][pos].Count + 1];
                        measureCellDetailRecordsTemp[indBase][pos].Records[measureCellDetailRecordsTemp[indBase][pos].Count] = 0;
                    }
                    // The stored value is the j-th kept top-N index mapped by the filter manager
                    // to a source record; the cursor in the last slot picks where it goes.
                    measureCellDetailRecordsTemp[indBase][pos].Records[measureCellDetailRecordsTemp[indBase][pos].Records[measureCellDetailRecordsTemp[indBase][pos].Count]] = slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(j));
                    measureCellDetailRecordsTemp[indBase][pos].Records[measureCellDetailRecordsTemp[indBase][pos].Count]++;
                }
            }
        }

        /// <summary>
        /// Lets every measure processor finish its values at every level pair once all passes are
        /// done; only the main processors are finalized here.
        /// </summary>
        private void Final()
        {
            for (int i = 0; i < this.countMeasures; i++)
            {
                MeasureField measureField = this.measuresContainer.MeasureFields.GetMeasureFieldByIndex(i);
                for (int j = this.countBaseLevels; j >= 0; j--)
                    for (int k = this.countSecondLevels; k >= 0; k--)
                        measureField.MeasureLevelsIntersections[j, k].Processor.Final();
            }
        }

        /// <summary>
        /// For passes after the first, fills measures whose totals are built from another total.
        /// Each cell of the source pair, one level deeper on the base axis when UseTotalOfBaseAxis
        /// is set and on the second axis otherwise, is mapped to its parent cell here. Its value is
        /// then fed to this pair's processor; formula measures are left to MainProcFormulas.
        /// </summary>
        private void MainProcTotals()
        {
            for (int i = 0; i <= countBaseLevels; i++)
                for (int j = 0; j <= countSecondLevels; j++)
                    for (int l = 1; l <= funcsOfLevels[i, j][0]; l++)
                    {
                        // Indexes into funcsOfLevels come from the schedule for the current pass
                        // and step.
                        int fIndex = funcsOfLevels[i, j][l];
                        MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(fIndex);
                        if (measureField.MeasureLevelsIntersections[i, j].AggregateFunction == AggregateFunction.MeasuresBasedCalculation)
                            continue;
                        int baseLevelIndex = i;
                        int secondLevelIndex = j;

                        // Source pair: one level deeper on the axis the measure's total is built
                        // along.
                        if (measureField.MeasureLevelsIntersections[i, j].UseTotalOfBaseAxis)
                            baseLevelIndex++;
                        else
                            secondLevelIndex++;
                        MeasureProcessor totalProcessor = measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor;
                        MeasureProcessor processor = measureField.MeasureLevelsIntersections[i, j].Processor;
                        // Loops over the rows of the source pair. When the source is deeper on the
                        // base axis, each row is folded into its parent row here.
                        for (int index = 0; index < this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Count; index++)
                        {
                            int indexInBaseLevel;
                            if (baseLevelIndex != i)
                                indexInBaseLevel = this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[index].IndParent;
                            else
                                indexInBaseLevel = index;
                            int n;
                            bool allValues = false;
                            // Dense or create-all rows are read over the full level width; sparse
                            // rows only over their used entries, mapped back to second-axis
                            // indexes.
                            if (this.LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[index] || measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                            {
                                allValues = true;
                                n = this.secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Count;
                            }
                            else
                            {
                                n = this.LevelsIntersections[baseLevelIndex, secondLevelIndex].counts[index];
                            }
                            for (int i2 = 0; i2 < n; i2++)
                            {
                                // Empty cells of dense rows hold null and contribute nothing.
                                Variant value = totalProcessor.values[index][i2];
                                if (value != null)
                                {
                                    int indexInSecondLevel = -1;
                                    int detailRecordIndexInSecondLevel;
                                    if (allValues)
                                        detailRecordIndexInSecondLevel = i2;
                                    else
                                        detailRecordIndexInSecondLevel = this.LevelsIntersections[baseLevelIndex, secondLevelIndex].indexes[index][i2];
                                    // When the source is deeper on the second axis, the target is
                                    // the parent of the source cell; otherwise it is the same
                                    // second-axis cell. The target row's layout decides whether a
                                    // lookup is needed, and the value is fed only when
                                    // indexInSecondLevel is not -1.
                                    if (secondLevelIndex != j)
                                        if (this.LevelsIntersections[i, j].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                                            indexInSecondLevel = this.secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[detailRecordIndexInSecondLevel].IndParent;
                                        else
                                            this.LevelsIntersections[i, j].FindByIndex(indexInBaseLevel, this.secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[detailRecordIndexInSecondLevel].IndParent, ref indexInSecondLevel);
                                    else if (this.LevelsIntersections[i, j].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                                        indexInSecondLevel = detailRecordIndexInSecondLevel;
                                    else
                                        this.LevelsIntersections[i, j].FindByIndex(indexInBaseLevel, detailRecordIndexInSecondLevel, ref indexInSecondLevel);
                                    if (indexInSecondLevel != -1)
                                    {
                                        // -1 as the last argument is the same value id MainProc
                                        // uses for measures without a distinct field.
                                        processor.FuncValues(indexInBaseLevel, indexInSecondLevel, value, -1);
                                        // Base additional totals at this pair get the value too,
                                        // except formula, detail and ExtraFunc kinds, and except
                                        // when i is the level just above the deepest base level.
                                        if ((i != this.countBaseLevels - 1) && (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j] != null))
                                            for (int t = 0; t < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j].Length; t++)
                                                if ((measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][t].AggregateFunction != AggregateFunction.MeasuresBasedCalculation) &&
                                                    (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][t].AggregateFunction != AggregateFunction.DetailBasedCalculation) &&
                                                    !(Constants.ExtraFunc(measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][t].AggregateFunction)))
                                                    measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][t].Processor.FuncValues(indexInBaseLevel, indexInSecondLevel, value, -1);

                                        // Same rule for second-axis additional totals, with the
                                        // level check made against the second axis.
                                        if ((j != this.countSecondLevels - 1) && (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j] != null))
                                            for (int t = 0; t < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j].Length; t++)
                                                if ((measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][t].AggregateFunction != AggregateFunction.MeasuresBasedCalculation) &&
                                                    (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][t].AggregateFunction != AggregateFunction.DetailBasedCalculation) &&
                                                    !(Constants.ExtraFunc(measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][t].AggregateFunction)))
                                                    measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][t].Processor.FuncValues(indexInBaseLevel, indexInSecondLevel, value, -1);
                                    }
                                }
                            }
                        }
                    }
        }

        /// <summary>
        /// Evaluates the measures computed from other measures at each level pair, then pushes each
        /// result into the non-formula totals above it through CalcFormulasTotals.
        /// </summary>
        private void MainProcFormulas()
        {
            for (int i = 0; i <= countBaseLevels; i++)
                for (int j = 0; j <= countSecondLevels; j++)
                    for (int l = 1; l <= funcsOfLevels[i, j][0]; l++)
                    {
                        int fIndex = funcsOfLevels[i, j][l];
                        MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(fIndex);
                        // Only formula measures are handled here; the totals they feed are
                        // accumulated by CalcFormulasTotals.
                        if (measureField.MeasureLevelsIntersections[i, j].AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                            continue;

                        MeasureProcessor processor = measureField.MeasureLevelsIntersections[i, j].Processor;

                        // Row width follows the same dense, create-all or sparse rule as
                        // everywhere else.
                        for (int index = 0; index < this.baseContainer.axisTree.AxisTreeLevels[i].Count; index++)
                        {
                            int n;
                            bool allValues = false;
                            if (this.LevelsIntersections[i, j].simpleFlags[index] || measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                            {
                                allValues = true;
                                n = this.secondContainer.axisTree.AxisTreeLevels[j].Count;
                            }
                            else
                            {
                                n = this.LevelsIntersections[i, j].counts[index];
                            }
                            int realIndex;
                            for (int ind = 0; ind < n; ind++)
                            {
                                // The processor is called with a null value for each cell, and its
                                // result is read back from processor.values just below.
                                processor.FuncValues(index, ind, null);
                                if (allValues)
                                    realIndex = ind;
                                else
                                    realIndex = this.LevelsIntersections[i, j].indexes[index][ind];

                                // Results climb the base axis (fromRight false) and the second
                                // axis (true), the same one-path walk as ProcessTotals, so each
                                // total receives each result once.
                                if (i != 0)
                                    CalcFormulasTotals(measureField, false, i - 1, j, this.baseContainer.axisTree.AxisTreeLevels[i].Nodes[index].IndParent, realIndex, processor.values[index][ind]);

                                if (j != 0)
                                    CalcFormulasTotals(measureField, true, i, j - 1, index, this.secondContainer.axisTree.AxisTreeLevels[j].Nodes[realIndex].IndParent, processor.values[index][ind]);
                            }
                        }
                    }
        }

        /// <summary>
        /// Adds a formula result into the matching cell of each ancestor pair. Pairs where the
        /// measure is itself a formula are skipped, since MainProcFormulas evaluates those, and so
        /// are cells the lookup does not find.
        /// </summary>
        private void CalcFormulasTotals(MeasureField measureField, bool fromRight, int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel, Variant value)
        {
            int realIndex = -1;

            // The cell position follows the layout of this pair's row: direct for dense or
            // create-all rows, looked up for sparse ones.
            if (this.LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                realIndex = indexInSecondLevel;
            else
                this.LevelsIntersections[baseLevelIndex, secondLevelIndex].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref realIndex);

            // realIndex keeps -1 unless the position is set, and such results are not fed.
            if ((realIndex != -1) && (measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].AggregateFunction != AggregateFunction.MeasuresBasedCalculation))
                measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues(indexInBaseLevel, realIndex, value, -1);

            // The recursion mirrors ProcessTotals, so each ancestor pair is reached by exactly one
            // path.
            if (fromRight)
            {
                if (baseLevelIndex > 0)
                    CalcFormulasTotals(measureField, false, baseLevelIndex - 1, secondLevelIndex,
                        this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel, value);
                if (secondLevelIndex > 0)
                    CalcFormulasTotals(measureField, true, baseLevelIndex, secondLevelIndex - 1, indexInBaseLevel,
                        this.secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[indexInSecondLevel].IndParent, value);
            }
            else
            {
                if (baseLevelIndex > 0)
                    CalcFormulasTotals(measureField, false, baseLevelIndex - 1, secondLevelIndex,
                        this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel, value);
            }
        }

        /// <summary>
        /// Evaluates additional totals of formula kind. For each level pair it takes the first
        /// formula among the base level's additional totals and the first among the second level's,
        /// skipping the deepest level on each axis, and calls them for every cell.
        /// </summary>
        private void MainProcAdditionalFormulas()
        {
            int funcIndex1 = -1;
            int funcIndex2 = -1;
            for (int i = 0; i <= countBaseLevels; i++)
            {
                bool existsBaseFormula = false;
                // The deepest base level has no additional totals to evaluate here.
                if (i != countBaseLevels)
                    for (int j = 0; j < countAdditionalTotalsBaseLevels[i]; j++)
                        if (additionalTotalsBaseLevels[i][j] == AggregateFunction.MeasuresBasedCalculation)
                        {
                            existsBaseFormula = true;
                            funcIndex1 = j;
                            break;
                        }

                for (int j = 0; j <= countSecondLevels; j++)
                {
                    bool existsSecondFormula = false;
                    // Same search on the second axis, again skipping its deepest level.
                    if (j != countSecondLevels)
                        for (int k = 0; k < countAdditionalTotalsSecondLevels[j]; k++)
                            if (additionalTotalsSecondLevels[j][k] == AggregateFunction.MeasuresBasedCalculation)
                            {
                                existsSecondFormula = true;
                                funcIndex2 = k;
                                break;
                            }

                    // The same function positions are used for every measure, while the row width
                    // follows each measure's own create-all flag.
                    for (int k = 0; k < countMeasures; k++)
                    {
                        MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(k);
                        MeasureProcessor baseProcessor = null;
                        if (existsBaseFormula)
                            baseProcessor = measureField.BaseAdditionalTotalsMeasureLevelsIntersections[i, j][funcIndex1].Processor;
                        MeasureProcessor secondProcessor = null;
                        if (existsSecondFormula)
                            secondProcessor = measureField.SecondAdditionalTotalsMeasureLevelsIntersections[i, j][funcIndex2].Processor;
                        for (int ind = 0; ind < this.baseContainer.axisTree.AxisTreeLevels[i].Count; ind++)
                        {
                            int n;
                            bool allValues = false;
                            // Dense or create-all rows cover the whole level; sparse rows only
                            // their used entries.
                            if (this.LevelsIntersections[i, j].simpleFlags[ind] || measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                            {
                                allValues = true;
                                n = this.secondContainer.axisTree.AxisTreeLevels[j].Count;
                            }
                            else
                            {
                                n = this.LevelsIntersections[i, j].counts[ind];
                            }
                            for (int ind2 = 0; ind2 < n; ind2++)
                            {
                                // Each processor is called with a null value per cell, as in
                                // MainProcFormulas.
                                if (existsBaseFormula)
                                    baseProcessor.FuncValues(ind, ind2, null);
                                if (existsSecondFormula)
                                    secondProcessor.FuncValues(ind, ind2, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With step 3 set by RunCalculation, calls every detail-based measure once per cell of
        /// each level pair it is scheduled at.
        /// </summary>
        private void MainProcFormulasDetailFinal()
        {
            for (int i = 0; i <= countBaseLevels; i++)
                for (int j = 0; j <= countSecondLevels; j++)
                    for (int l = 1; l <= funcsOfLevels[i, j][0]; l++)
                    {
                        int fIndex = funcsOfLevels[i, j][l];
                        MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(fIndex);
                        if (measureField.MeasureLevelsIntersections[i, j].AggregateFunction != AggregateFunction.DetailBasedCalculation)
                            continue;

                        MeasureProcessor processor = measureField.MeasureLevelsIntersections[i, j].Processor;

                        for (int index = 0; index < this.baseContainer.axisTree.AxisTreeLevels[i].Count; index++)
                        {
                            int ind2;
                            // The loop bound is the stored row width: the whole level for dense or
                            // create-all rows, the used entries otherwise.
                            if (this.LevelsIntersections[i, j].simpleFlags[index] || measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                                ind2 = this.secondContainer.axisTree.AxisTreeLevels[j].Count;
                            else
                                ind2 = this.LevelsIntersections[i, j].counts[index];
                            for (int ind = 0; ind < ind2; ind++)
                                processor.FuncValues(index, ind, null);
                        }
                    }
        }

        /// <summary>
        /// Between the two steps of a pass, turns each scheduled cell's running sum into a mean by
        /// dividing by its count. For example, tempValues 30 over valueCounts 4 becomes 7.5. Cells
        /// with a zero count or a null sum are left unchanged.
        /// </summary>
        private void PrepareVariance()
        {
            // Local width per row and measure, hiding the field of the same name.
            int baseCount;
            for (int i = 0; i <= countBaseLevels; i++)
                for (int j = 0; j <= countSecondLevels; j++)
                    if (funcsOfLevels[i, j][0] > 0)
                        for (int index = 0; index < this.baseContainer.axisTree.AxisTreeLevels[i].Count; index++)
                            for (int l = 1; l <= funcsOfLevels[i, j][0]; l++)
                            {
                                int fIndex = funcsOfLevels[i, j][l];
                                MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(fIndex);
                                if (this.LevelsIntersections[i, j].simpleFlags[index] || measureField.MeasureLevelsIntersections[i, j].CreateAllCells)
                                    baseCount = this.secondContainer.axisTree.AxisTreeLevels[j].Count;
                                else
                                    baseCount = this.LevelsIntersections[i, j].counts[index];
                                // The cast expects every measure scheduled for step 0, which lists
                                // only variance measures, to use this processor type.
                                MeasureProcessorWithCountAndVariant processor = (MeasureProcessorWithCountAndVariant)measureField.MeasureLevelsIntersections[i, j].Processor;
                                for (int ind = 0; ind < baseCount; ind++)
                                    if (processor.valueCounts[index][ind] > 0)
                                    {
                                        Variant value = processor.tempValues[index][ind];
                                        if (value != null)
                                            processor.tempValues[index][ind] = value / processor.valueCounts[index][ind];
                                    }
                            }
        }

        /// <summary>
        /// Per-record scratch shared by MainProc and CalcTotals: whether each measure's filter
        /// passed for the current record.
        /// </summary>
        private bool[] calcRowArray;
        /// <summary>
        /// Distinct value id of each measure for the current record, or -1 when it has none.
        /// </summary>
        private int[] tempValueArray;
        /// <summary>
        /// Main value of each measure for the current record; 1 for measures without a source
        /// field.
        /// </summary>
        private Variant[] variantArray;
        /// <summary>
        /// Second value used by ExtraFunc kinds; 0 for measures without a source field.
        /// </summary>
        private Variant[] variantArray2;

        /// <summary>
        /// Driver of pass 0. For each kept record it sets the current row, reads every measure's
        /// inputs once and feeds the deepest cell of each scheduled measure. It then walks the
        /// totals above through CalcTotals, which reuses the per-record arrays, so those arrays
        /// must be filled before the walk.
        /// </summary>
        private void MainProc()
        {
            int baseLevelIndex = countBaseLevels;
            int secondLevelIndex = countSecondLevels;

            // With no measures there is nothing to feed, and the row is never set.
            if (countMeasures == 0)
                return;

            int indexInBaseLevel;
            int indexInSecondLevel;
            int relIndexInSecondLevel = 0;

            Variant value;
            // The scratch arrays are reallocated per call, one slot per measure.
            variantArray = new Variant[this.countMeasures];
            variantArray2 = new Variant[this.countMeasures];
            this.tempValueArray = new int[this.countMeasures];
            calcRowArray = new bool[this.countMeasures];
            for (int i = 0; i < goodRecCount; i++)
            {
                // The current record's source row is published on SliceFields while it is
                // processed and reset to -1 after the loop.
                slice.SliceFields.row = slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(i));
                indexInBaseLevel = baseContainer.coordinate[measuresContainer.DataMatrix.baseContainer.axisSourceTree.sourceOrderIndexes[i]];
                indexInSecondLevel = secondContainer.coordinate[measuresContainer.DataMatrix.secondContainer.axisSourceTree.sourceOrderIndexes[i]];

                for (int j = 0; j < this.countMeasures; j++)
                {
                    MeasureField measureField = this.measuresContainer.MeasureFields.GetMeasureFieldByIndex(j);
                    calcRowArray[j] = true;

                    // Measures with a source field read their value only when the record's deepest
                    // cell exists for them. When the base and distinct fields are the same object,
                    // one call returns both the id and the value.
                    if (measureField.BaseSliceField != null)
                    {
                        if (LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                            relIndexInSecondLevel = indexInSecondLevel;
                        else
                            LevelsIntersections[baseLevelIndex, secondLevelIndex].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref relIndexInSecondLevel);

                        if (relIndexInSecondLevel != -1)
                        {
                            if (measureField.BaseSliceField == measureField.DistinctSliceField)
                            {
                                tempValueArray[j] = measureField.BaseSliceField.GetUniqueValueIdAndVariantFromRecord(slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(i)), out value);
                                variantArray[j] = value;
                            }
                            else
                            {
                                tempValueArray[j] = measureField.DistinctSliceField.GetUniqueValueIdFromRecord(slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(i)));
                                variantArray[j] = measureField.BaseSliceField.GetUniqueValueFromRecord(slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(i)));
                            }

                            // The second value comes from the extra field, or is the main value
                            // when both fields are the same object.
                            if (measureField.BaseSliceField == measureField.ExtraSliceField)
                                variantArray2[j] = variantArray[j];
                            else
                                variantArray2[j] = measureField.ExtraSliceField.GetUniqueValueFromRecord(slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(i)));
                        }
                    }
                    else
                    {
                        // Measures without a source field count records: value 1, second value 0,
                        // and the distinct id when a distinct field exists, else -1.
                        if (measureField.DistinctSliceField != null)
                            tempValueArray[j] = measureField.DistinctSliceField.GetUniqueValueIdFromRecord(slice.FilterManager.GetSourceRecordIndex(slice.TopNs.GetGoodIndex(i)));
                        else
                            tempValueArray[j] = -1;
                        variantArray[j] = 1;
                        variantArray2[j] = 0;
                    }
                }

                // Only measures scheduled at the deepest pair for this step are fed here.
                for (int k = 1; k <= this.funcsOfLevels[baseLevelIndex, secondLevelIndex][0]; k++)
                {
                    int fIndex = funcsOfLevels[baseLevelIndex, secondLevelIndex][k];
                    MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(fIndex);
                    // A measure's filter is evaluated here, and its result also gates the same
                    // measure's totals in CalcTotals.
                    if (measureField.HasFilter)
                        calcRowArray[fIndex] = measureField.DoCalculateFilter();
                    if (calcRowArray[fIndex])
                    {
                        // The deepest cell is looked up again per measure because create-all
                        // measures use direct positions even in sparse rows.
                        if (LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                            relIndexInSecondLevel = indexInSecondLevel;
                        else
                            LevelsIntersections[baseLevelIndex, secondLevelIndex].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref relIndexInSecondLevel);

                        if (relIndexInSecondLevel != -1)
                        {
                            // ExtraFunc kinds take both the main and the extra value. Measures
                            // without a source field add 1 per record unless they are formulas.
                            if (measureField.BaseSliceField != null)
                            {
                                if (Constants.ExtraFunc(measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].AggregateFunction))
                                    measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues2(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], variantArray2[fIndex], tempValueArray[fIndex]);
                                else
                                    measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);
                            }
                            else if (measureField.AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                                measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, 1, tempValueArray[fIndex]);
                        }
                    }
                }

                // Totals are reached with the same one-path walk as ProcessTotals, so each total
                // cell receives each record once.
                if (baseLevelIndex != 0)
                    CalcTotals(false, baseLevelIndex - 1, secondLevelIndex, this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);

                if (secondLevelIndex != 0)
                    CalcTotals(true, baseLevelIndex, secondLevelIndex - 1, indexInBaseLevel, this.secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[indexInSecondLevel].IndParent);
            }
            // Marks that no record is current anymore.
            slice.SliceFields.row = -1;
        }

        /// <summary>
        /// Feeds the current record into one total pair for each measure scheduled there, including
        /// that pair's additional totals of non-formula kind, then recurses up. Measures whose
        /// filter failed for this record are skipped.
        /// </summary>
        private void CalcTotals(bool fromRight, int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel)
        {
            // Set once and then rewritten by each measure's lookup; -1 means the cell is missing
            // and nothing is fed.
            int relIndexInSecondLevel = -1;
            for (int k = 1; k <= this.funcsOfLevels[baseLevelIndex, secondLevelIndex][0]; k++)
            {
                int fIndex = funcsOfLevels[baseLevelIndex, secondLevelIndex][k];
                MeasureField measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(fIndex);
                // calcRowArray holds the filter result from MainProc, or true when the filter was
                // not evaluated.
                if (calcRowArray[fIndex])
                {
                    if (LevelsIntersections[baseLevelIndex, secondLevelIndex].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].CreateAllCells)
                        relIndexInSecondLevel = indexInSecondLevel;
                    else
                        LevelsIntersections[baseLevelIndex, secondLevelIndex].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref relIndexInSecondLevel);

                    if (relIndexInSecondLevel != -1)
                    {
                        if (measureField.BaseSliceField != null)
                        {
                            if (Constants.ExtraFunc(measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].AggregateFunction))
                                measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues2(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], variantArray2[fIndex], tempValueArray[fIndex]);
                            else
                                measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);

                            // Additional totals at this pair follow the same ExtraFunc rule as the
                            // main processor.
                            if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                                for (int j = 0; j < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                                    if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                                    {
                                        if (Constants.ExtraFunc(measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].AggregateFunction))
                                            measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.FuncValues2(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], variantArray2[fIndex], tempValueArray[fIndex]);
                                        else
                                            measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);
                                    }
                            if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                                for (int j = 0; j < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                                    if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                                    {
                                        if (Constants.ExtraFunc(measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].AggregateFunction))
                                            measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.FuncValues2(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], variantArray2[fIndex], tempValueArray[fIndex]);
                                        else
                                            measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);
                                    }
                        }
                        else if (measureField.AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                        {
                            // variantArray holds 1 for these measures, so each record adds one to
                            // the cell and to its additional totals.
                            measureField.MeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);

                            if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                                for (int j = 0; j < measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                                    if (measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                                        measureField.BaseAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);

                            if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex] != null)
                                for (int j = 0; j < measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex].Length; j++)
                                    if (measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].AggregateFunction != AggregateFunction.MeasuresBasedCalculation)
                                        measureField.SecondAdditionalTotalsMeasureLevelsIntersections[baseLevelIndex, secondLevelIndex][j].Processor.FuncValues(indexInBaseLevel, relIndexInSecondLevel, variantArray[fIndex], tempValueArray[fIndex]);
                        }
                    }
                }
            }

            // Same fromRight rule as ProcessTotals, reaching every ancestor pair exactly once.
            if (fromRight)
            {
                if (baseLevelIndex > 0)
                    CalcTotals(false, baseLevelIndex - 1, secondLevelIndex, this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
                if (secondLevelIndex > 0)
                    CalcTotals(true, baseLevelIndex, secondLevelIndex - 1, indexInBaseLevel, this.secondContainer.axisTree.AxisTreeLevels[secondLevelIndex].Nodes[indexInSecondLevel].IndParent);
            }
            else
            {
                if (baseLevelIndex > 0)
                    CalcTotals(false, baseLevelIndex - 1, secondLevelIndex, this.baseContainer.axisTree.AxisTreeLevels[baseLevelIndex].Nodes[indexInBaseLevel].IndParent, indexInSecondLevel);
            }
        }

        /// <summary>
        /// Lists, for each pass and step and each level intersection, the measures calculated
        /// there: element 0 is their count and the measure indexes follow. Step 0 holds only the
        /// measures whose variance needs the means first; step 1 holds every measure of the pass.
        /// </summary>
        private void CreateFuncsOfPassAndStep()
        {
            // Two steps per pass: index 0 runs with SetStep(1) and index 1 with SetStep(2).
            funcsOfPassAndStep = new int[passCount, 2][,][];
            for (int p = 0; p < passCount; p++)
                for (int step = 0; step < 2; step++)
                {
                    // A fresh per-pair table for each pass and step.
                    int[,][] funcs = new int[countBaseLevels + 1, countSecondLevels + 1][];
                    for (int i = 0; i <= countBaseLevels; i++)
                        for (int j = 0; j <= countSecondLevels; j++)
                        {
                            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
                            list.Add(0);
                            for (int k = 0; k < countMeasures; k++)
                            {
                                MeasurePropertiesInLevelsIntersection mp = measuresContainer.MeasureFields.GetMeasureFieldByIndex(k).MeasureLevelsIntersections[i, j];
                                // For example, with passCount 2, a variance measure at pass 1
                                // appears in [1, 0] and [1, 1], while a plain measure at pass 0
                                // appears only in [0, 1].
                                if (mp.Pass == p && (step == 1 || mp.Variance))
                                    list.Add(k);
                            }
                            list[0] = list.Count - 1;
                            funcs[i, j] = list.ToArray();
                        }
                    funcsOfPassAndStep[p, step] = funcs;
                }
        }

        /// <summary>
        /// Runs the passes in order. Pass 0 reads records through MainProc, and each later pass
        /// builds totals from earlier totals through MainProcTotals. Within a pass, a variance step
        /// computes means first, then the main step runs, followed by detail formulas (pass 0
        /// only), measure formulas and, on the final pass, additional formulas. Processors are then
        /// finalized and ranks computed.
        /// </summary>
        private void RunCalculation()
        {
            pass = 0;
            // Step 1 with the variance-only schedule, after which PrepareVariance turns the sums
            // into means.
            if (varianceExistsArray[0])
            {
                for (int i = 0; i < countMeasures; i++)
                    measuresContainer.MeasureFields.GetMeasureFieldByIndex(i).SetStep(1);
                // funcsOfLevels must be set before MainProc, which reads the schedule for the
                // deepest pair.
                funcsOfLevels = funcsOfPassAndStep[pass, 0];
                MainProc();
                PrepareVariance();
            }
            // Main step of pass 0 over every measure scheduled for pass 0.
            for (int i = 0; i < countMeasures; i++)
                measuresContainer.MeasureFields.GetMeasureFieldByIndex(i).SetStep(2);
            funcsOfLevels = funcsOfPassAndStep[pass, 1];
            MainProc();

            // Detail-based values are computed under step 3, and the step is then set back to 2
            // for the formula runs.
            if (formulaDetailNeed || additionalFormulaDetailNeed)
            {
                for (int i = 0; i < countMeasures; i++)
                    measuresContainer.MeasureFields.GetMeasureFieldByIndex(i).SetStep(3);
                MainProcFormulasDetailFinal();

                for (int i = 0; i < countMeasures; i++)
                    measuresContainer.MeasureFields.GetMeasureFieldByIndex(i).SetStep(2);
            }

            // Formulas read values produced in the main step, so they run after it.
            if (formulaNeed)
                MainProcFormulas();

            // With a single pass, additional formulas run here; otherwise the loop below runs them
            // on the last pass.
            if (additionalFormulaNeed && passCount == 1)
                MainProcAdditionalFormulas();

            // Later passes read totals from earlier passes instead of source records.
            for (int i = 1; i < passCount; i++)
            {
                pass = i;
                // variance
                if (varianceExistsArray[i])
                {
                    for (int j = 0; j < countMeasures; j++)
                        measuresContainer.MeasureFields.GetMeasureFieldByIndex(j).SetStep(1);
                    funcsOfLevels = funcsOfPassAndStep[pass, 0];
                    // The variance step of a later pass collects from totals as well.
                    MainProcTotals();
                    PrepareVariance();
                }

                for (int j = 0; j < countMeasures; j++)
                    measuresContainer.MeasureFields.GetMeasureFieldByIndex(j).SetStep(2);
                funcsOfLevels = funcsOfPassAndStep[pass, 1];
                MainProcTotals();

                // Formulas are evaluated again after each later pass, and the additional-formula
                // flag also triggers this.
                if (formulaNeed || additionalFormulaNeed)
                    MainProcFormulas();

                // Additional formulas run once, after the last pass.
                if (additionalFormulaNeed && i == passCount - 1)
                    MainProcAdditionalFormulas();
            }

            // Processors finish after all passes and formulas have contributed.
            Final();

            isFinalized = true;

            // Schedules and variance flags are needed only while the passes run.
            funcsOfPassAndStep = null;
            varianceExistsArray = null;

            MeasureField measureField;
            for (int index = 0; index < countMeasures; index++)
            {
                measureField = measuresContainer.MeasureFields.GetMeasureFieldByIndex(index);
                // Ranking reads finished values, so it comes after Final.
                if ((measureField.DisplayValueAs & (DisplayValueAs.RowRank | DisplayValueAs.ColRank)) != 0)
                    measureField.CalcRank();
            }
        }

        /// <summary>
        /// Releases the layouts and detail records and resets the counts. The axis choice and the
        /// additional-total tables stay until the next CalculateMatrix.
        /// </summary>
        internal void Clear()
        {
            for (int i = 0; i < measuresContainer.MeasuresCount; i++)
                measuresContainer.MeasureFields.GetMeasureFieldByIndex(i).Clear();
            // Getters below need LevelsIntersections, so they are usable only between
            // CalculateMatrix and Clear.
            LevelsIntersections = null;
            measureCellDetailRecordsTemp = null;

            BaseDetailRecords = null;
            SecondDetailRecords = null;

            countBaseLevels = 0;
            countSecondLevels = 0;
            countMeasures = 0;
            goodRecCount = 0;

            isCleared = true;
        }

        /// <summary>
        /// Number of source records behind a cell. Levels are container levels (-1 for the top),
        /// hence the + 1, and a cell missing from a sparse row yields 0. The count is valid even
        /// for cells that are totals on both axes, whose Start is -1.
        /// </summary>
        internal int GetDetailRecordsCount(int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel)
        {
            int realIndex = -1;

            // Dense rows index ranges by second-axis index; sparse rows go through FindByIndex.
            if (LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].simpleFlags[indexInBaseLevel])
                return LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].cellDetailInfoPositions[indexInBaseLevel][indexInSecondLevel].Count;
            else if (LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref realIndex))
                return LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].cellDetailInfoPositions[indexInBaseLevel][realIndex].Count;

            return 0;
        }

        /// <summary>
        /// Returns the source record number at position recordIndex of a cell's records, or -1 when
        /// the cell or position is not found. Cells on the deepest base level read
        /// BaseDetailRecords, and cells on the deepest second level read SecondDetailRecords. Cells
        /// that are totals on both axes have no stored range and are found by scanning.
        /// </summary>
        internal int GetDetailRecords(int baseLevelIndex, int secondLevelIndex, int indexInBaseLevel, int indexInSecondLevel, int recordIndex)
        {
            int realIndex = -1;

            // Deepest base level: ranges point into the row's joined array, whether the
            // second-axis cell is deepest or a total.
            if (baseLevelIndex == countBaseLevels - 1)
            {
                if (LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].simpleFlags[indexInBaseLevel])
                    return BaseDetailRecords[indexInBaseLevel].Records[LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].cellDetailInfoPositions[indexInBaseLevel][indexInSecondLevel].Start + recordIndex];
                else if (LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref realIndex))
                    return BaseDetailRecords[indexInBaseLevel].Records[LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].cellDetailInfoPositions[indexInBaseLevel][realIndex].Start + recordIndex];
                else
                    return -1;
            }
            else if (secondLevelIndex == countSecondLevels - 1)
            {
                // Deepest second level: ranges point into the column's array, ordered by base row.
                if (LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].simpleFlags[indexInBaseLevel])
                    return SecondDetailRecords[indexInSecondLevel].Records[LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].cellDetailInfoPositions[indexInBaseLevel][indexInSecondLevel].Start + recordIndex];
                else if (LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].FindByIndex(indexInBaseLevel, indexInSecondLevel, ref realIndex))
                    return SecondDetailRecords[indexInSecondLevel].Records[LevelsIntersections[baseLevelIndex + 1, secondLevelIndex + 1].cellDetailInfoPositions[indexInBaseLevel][realIndex].Start + recordIndex];
                else
                    return -1;
            }
            else
            {
                // Global node numbers of the requested cell on each axis, compared with
                // GetIndexOfTotalInLevel results below.
                int index = this.baseContainer.AxisTree.AxisTreeLevels[baseLevelIndex + 1].IndexInLastLevel[indexInBaseLevel];
                int totalIndex = this.secondContainer.AxisTree.AxisTreeLevels[secondLevelIndex + 1].IndexInLastLevel[indexInSecondLevel];
                // Chooses the scan by comparing remaining levels below the cell. The first branch
                // walks this base row's cells on the deepest second level, keeping those whose
                // second-axis ancestor is the requested cell. The second walks deepest base rows
                // whose ancestor is the requested row. begin counts the records skipped: with
                // recordIndex 5, a first match of 3 records sets begin to 3, and a second match of
                // 4 gives 3 + 4 > 5, returning its entry Start + 2.
                if (countSecondLevels - secondLevelIndex < countBaseLevels - baseLevelIndex)
                {
                    int begin = 0;
                    int ind = -1;
                    for (int l = 0; l < LevelsIntersections[baseLevelIndex + 1, countSecondLevels].counts[indexInBaseLevel]; l++)
                    {
                        if (LevelsIntersections[baseLevelIndex + 1, countSecondLevels].simpleFlags[indexInBaseLevel])
                            ind = this.secondContainer.AxisTree.AxisTreeLevels[countSecondLevels].IndexInLastLevel[l];
                        else
                            ind = this.secondContainer.AxisTree.AxisTreeLevels[countSecondLevels].IndexInLastLevel[LevelsIntersections[baseLevelIndex + 1, countSecondLevels].indexes[indexInBaseLevel][l]];
                        // ind stays -1 only when no node was read; a match needs the ancestor at
                        // secondLevelIndex to be the requested node.
                        if ((ind != -1) && (secondContainer.GetIndexOfTotalInLevel(ind, secondLevelIndex) == totalIndex))
                            if (begin + LevelsIntersections[baseLevelIndex + 1, countSecondLevels].cellDetailInfoPositions[indexInBaseLevel][l].Count > recordIndex)
                                return SecondDetailRecords[LevelsIntersections[baseLevelIndex + 1, countSecondLevels].simpleFlags[indexInBaseLevel] ? l : LevelsIntersections[baseLevelIndex + 1, countSecondLevels].indexes[indexInBaseLevel][l]].Records[LevelsIntersections[baseLevelIndex + 1, countSecondLevels].cellDetailInfoPositions[indexInBaseLevel][l].Start + recordIndex - begin];
                            else
                                begin += LevelsIntersections[baseLevelIndex + 1, countSecondLevels].cellDetailInfoPositions[indexInBaseLevel][l].Count;
                    }
                }
                else
                {
                    int begin = 0;
                    int ind = -1;
                    // Tests every deepest base row for the requested ancestor at baseLevelIndex.
                    for (int l = 0; l < baseContainer.AxisTree.AxisTreeLevels[countBaseLevels].Count; l++)
                        if (baseContainer.GetIndexOfTotalInLevel(baseContainer.AxisTree.AxisTreeLevels[countBaseLevels].IndexInLastLevel[l], baseLevelIndex) == index)
                        {
                            // The requested column is mapped into the storage position of row l at
                            // the pair below the requested second level.
                            ind = indexInSecondLevel;
                            if (!LevelsIntersections[countBaseLevels, secondLevelIndex + 1].simpleFlags[l])
                                LevelsIntersections[countBaseLevels, secondLevelIndex + 1].FindByIndex(l, indexInSecondLevel, ref ind);
                            // Matching cells contribute their ranges in BaseDetailRecords[l], in
                            // row order.
                            if (ind != -1)
                                if (begin + LevelsIntersections[countBaseLevels, secondLevelIndex + 1].cellDetailInfoPositions[l][ind].Count > recordIndex)
                                    return BaseDetailRecords[l].Records[LevelsIntersections[countBaseLevels, secondLevelIndex + 1].cellDetailInfoPositions[l][ind].Start + recordIndex - begin];
                                else
                                    begin += LevelsIntersections[countBaseLevels, secondLevelIndex + 1].cellDetailInfoPositions[l][ind].Count;
                        }
                }
            }

            // Reached when recordIndex is beyond the records of every matching cell.
            return -1;
        }

        /// <summary>
        /// Computes dense ranks of one measure's values at one level pair, among cells sharing the
        /// same parent. It ranks first within each base row across second-axis cells, writing
        /// secondRanks, and then within each second-axis cell across base rows, writing baseRanks.
        /// The highest value gets rank 1 and equal values share a rank.
        /// </summary>
        internal class RankProcessor
        {
            DataMatrix dataMatrix;

            MeasureField measureField;

            /// <summary>
            /// sortArray holds cell positions kept in ascending value order; in the base-axis pass,
            /// baseIndexArray holds the global base node of each entry.
            /// </summary>
            int[] sortArray;
            int[] baseIndexArray;
            int count;
            int capacity;

            int indexInLastBaseLevel;
            int baseLevelIndexPlusOne;
            int secondLevelIndexPlusOne;
            int indexInBaseLevel;

            internal RankProcessor(DataMatrix dataMatrix, MeasureField measureField)
            {
                this.measureField = measureField;
                this.dataMatrix = dataMatrix;
            }

            internal void CalcRank(int baseLevelIndexPlusOne, int secondLevelIndexPlusOne)
            {
                this.baseLevelIndexPlusOne = baseLevelIndexPlusOne;
                this.secondLevelIndexPlusOne = secondLevelIndexPlusOne;

                // Buffers grow on demand, and capacity tracks sortArray's length.
                sortArray = new int[0];
                baseIndexArray = null;
                capacity = 0;

                // Row pass: ranks each base row's cells, grouped by second-axis parent.
                indexInBaseLevel = 0;
                //вычисляем поколоночный ранк
                while (indexInBaseLevel < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                {
                    // Global node of the current row; SetRank1 derives the row and level from it.
                    indexInLastBaseLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].IndexInLastLevel[indexInBaseLevel];
                    //approximate the number of element in column
                    int count;
                    // Row width: the full level for dense or create-all rows, the used entries
                    // otherwise.
                    if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                        count = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Count;
                    else
                        count = dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].counts[indexInBaseLevel];
                    //alloc array
                    if (capacity < count)
                    {
                        // Array.Resize keeps existing entries, though each group restarts at count
                        // 0 anyway.
                        capacity = count;
                        Array.Resize(ref sortArray, capacity);
                    }
                    this.count = 0;

                    // -2 marks that no group has started. A change of second-axis parent closes
                    // the group, which is then ranked before the next one begins.
                    int lastTotalIndex = -2;
                    int positionInRow = -1;
                    if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                    {
                        // Dense rows skip empty cells, which hold null.
                        for (int indexInSecondLevel = 0; indexInSecondLevel < count; indexInSecondLevel++)
                            if (measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel] != null)
                            {
                                if (lastTotalIndex == -2)
                                    lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent;
                                else if (dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent != lastTotalIndex)
                                {
                                    SetRank1();
                                    lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent;
                                    this.count = 0;
                                }
                                // The binary search gives the insertion point, and entries from
                                // there on shift right to keep sortArray ascending; an equal value
                                // goes in at the matched position.
                                Find(measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel], ref positionInRow);
                                if (this.count - positionInRow > 0)
                                    Array.Copy(sortArray, positionInRow, sortArray, positionInRow + 1, this.count - positionInRow);
                                sortArray[positionInRow] = indexInSecondLevel;
                                this.count++;
                            }
                    }
                    else
                    {
                        // Sparse rows: positions are storage positions, and the parent is read
                        // through the index list.
                        for (int l = 0; l < count; l++)
                        {
                            if (lastTotalIndex == -2)
                                lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][l]].IndParent;
                            else if (dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][l]].IndParent != lastTotalIndex)
                            {
                                SetRank1();
                                lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][l]].IndParent;
                                this.count = 0;
                            }
                            Find(measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][l], ref positionInRow);
                            if (this.count - positionInRow > 0)
                                Array.Copy(sortArray, positionInRow, sortArray, positionInRow + 1, this.count - positionInRow);
                            sortArray[positionInRow] = l;
                            this.count++;
                        }
                    }
                    // Ranks the row's last group.
                    if (this.count > 0)
                        SetRank1();

                    indexInBaseLevel++;
                }

                // The column pass can hold one entry per base row, so the buffer grows to that
                // size.
                if (capacity < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                {
                    capacity = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count;
                    Array.Resize(ref sortArray, capacity);
                }

                // Parallel to sortArray: the base node each sorted entry came from.
                baseIndexArray = new int[capacity];
                //вычисляем посерийный ранк
                for (int indexInSecondLevel = 0; indexInSecondLevel < dataMatrix.secondContainer.AxisTree.AxisTreeLevels[secondLevelIndexPlusOne].Count; indexInSecondLevel++)
                {
                    // Column pass: for each second-axis cell, ranks the values across base rows,
                    // grouped by base parent.
                    count = 0;
                    int lastTotalIndex = -2;
                    int positionInRow = -1;
                    indexInBaseLevel = 0;

                    // Base rows are read in order, so groups close when the base parent changes.
                    while (indexInBaseLevel < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                    {
                        indexInLastBaseLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].IndexInLastLevel[indexInBaseLevel];
                        int realIndexInSecondLevel = indexInSecondLevel;

                        Variant value;
                        // The cell is looked up per row, because each row has its own layout; rows
                        // without the cell contribute nothing.
                        if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                            value = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][realIndexInSecondLevel];
                        else if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].FindByIndex(indexInBaseLevel, realIndexInSecondLevel, ref realIndexInSecondLevel))
                            value = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][realIndexInSecondLevel];
                        else
                            value = null;

                        // Null values are not ranked.
                        if (value != null)
                        {
                            if (lastTotalIndex == -2)
                                lastTotalIndex = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent;
                            else if (dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent != lastTotalIndex)
                            {
                                SetRank2();
                                lastTotalIndex = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent;
                                count = 0;
                            }
                            // Find2 reads each entry's value through its own row, since entries
                            // come from different base rows.
                            Find2(value, ref positionInRow);
                            if (count - positionInRow > 0)
                            {
                                Array.Copy(sortArray, positionInRow, sortArray, positionInRow + 1, count - positionInRow);
                                Array.Copy(baseIndexArray, positionInRow, baseIndexArray, positionInRow + 1, count - positionInRow);
                            }
                            // Both arrays take the new entry at the same position so they stay
                            // aligned.
                            sortArray[positionInRow] = realIndexInSecondLevel;
                            baseIndexArray[positionInRow] = indexInLastBaseLevel;
                            count++;
                        }
                        indexInBaseLevel++;
                    }

                    // Ranks the column's last group.
                    if (count > 0)
                        SetRank2();
                }
                // Buffers are dropped after ranking.
                sortArray = null;
                baseIndexArray = null;
            }

            /// <summary>
            /// Binary search over the current group by value, reading values through sortArray. It
            /// returns true with a matching position, or false with l, the first position whose
            /// value is greater.
            /// </summary>
            bool Find(Variant value, ref int index)
            {
                int l = 0;
                int r = count - 1;
                int m;
                Variant arrVal;

                while (l <= r)
                {
                    m = (l + r) >> 1;
                    arrVal = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][sortArray[m]];
                    if (arrVal == value)
                    {
                        index = m;
                        return true;
                    }
                    else if (arrVal > value)
                        r = m - 1;
                    else
                        l = m + 1;
                }
                // l is where the new value keeps the group ascending.
                index = l;
                return false;
            }

            /// <summary>
            /// Same search for the column pass, reading each entry's value through its own base
            /// node and storage position.
            /// </summary>
            bool Find2(Variant value, ref int index)
            {
                int l = 0;
                int r = count - 1;
                int m;
                Variant arrVal;

                while (l <= r)
                {
                    m = (l + r) >> 1;
                    // levelOf + 1 and indexInLevel turn the stored global node into the pair and
                    // row holding the value.
                    arrVal = measureField.MeasureLevelsIntersections[dataMatrix.baseContainer.axisTree.levelOf[baseIndexArray[m]] + 1, secondLevelIndexPlusOne].Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[m]]][sortArray[m]];
                    if (arrVal == value)
                    {
                        index = m;
                        return true;
                    }
                    if (arrVal > value)
                        r = m - 1;
                    else
                        l = m + 1;
                }
                index = l;
                return false;
            }

            /// <summary>
            /// Walks the group from the largest value down; the rank rises only when a value
            /// differs from the next larger one. Sorted [3, 5, 5, 9] gives 9 rank 1, both 5s rank
            /// 2, and 3 rank 3.
            /// </summary>
            void SetRank1()
            {
                int rank = 0;
                MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection;

                for (int i = count - 1; i >= 0; i--)
                {
                    // The pair and row come from indexInLastBaseLevel, the global node of the row
                    // being ranked.
                    measurePropertiesInLevelsIntersection =
                        measureField.MeasureLevelsIntersections[dataMatrix.baseContainer.axisTree.levelOf[indexInLastBaseLevel] + 1, secondLevelIndexPlusOne];
                    // The largest value always opens at rank 1.
                    if (i == count - 1)
                        rank++;
                    else if (measurePropertiesInLevelsIntersection.Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[indexInLastBaseLevel]][sortArray[i]]
                        != measurePropertiesInLevelsIntersection.Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[indexInLastBaseLevel]][sortArray[i + 1]])
                        rank++;
                    measurePropertiesInLevelsIntersection.secondRanks[dataMatrix.baseContainer.axisTree.indexInLevel[indexInLastBaseLevel]][sortArray[i]] = rank;
                }
            }

            /// <summary>
            /// Column counterpart of SetRank1: each entry's pair and row come from its own base
            /// node, and the result goes to baseRanks.
            /// </summary>
            void SetRank2()
            {
                int rank = 0;
                MeasurePropertiesInLevelsIntersection measurePropertiesInLevelsIntersection;
                for (int i = count - 1; i >= 0; i--)
                {
                    measurePropertiesInLevelsIntersection =
                        measureField.MeasureLevelsIntersections[dataMatrix.baseContainer.axisTree.levelOf[baseIndexArray[i]] + 1, secondLevelIndexPlusOne];
                    if (i == count - 1)
                        rank++;
                    else if (measurePropertiesInLevelsIntersection.Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[i]]][sortArray[i]]
                        != measureField.MeasureLevelsIntersections[dataMatrix.baseContainer.axisTree.levelOf[baseIndexArray[i + 1]] + 1, secondLevelIndexPlusOne].Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[i + 1]]][sortArray[i + 1]])
                        rank++;
                    // Stored at the entry's own row and storage position.
                    measurePropertiesInLevelsIntersection.baseRanks[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[i]]][sortArray[i]] = rank;
                }
            }
        }

        /// <summary>
        /// Computes group statistics of one measure's values at one level pair and stores them in
        /// the parent cell. Each base row is grouped by second-axis parent and written to the pair
        /// one level up on the second axis; each second-axis cell is grouped by base parent and
        /// written one level up on the base axis. Groups get count, sum, minimum, maximum, distinct
        /// count and standard deviation, and repeated values are flagged.
        /// </summary>
        internal class AggregateProcessor
        {
            DataMatrix dataMatrix;
            MeasureField measureField;

            int indexInLastBaseLevel;
            int baseLevelIndexPlusOne;
            int secondLevelIndexPlusOne;
            int indexInBaseLevel;
            int indexInSecondLevel;
            int indexInLastSecondLevel;
            int valueCount;

            /// <summary>
            /// Running sum and distinct values, with their counts, for the group being read.
            /// </summary>
            double sumValue;
            DoubleArray uniValues;

            internal AggregateProcessor(DataMatrix dataMatrix, MeasureField measureField)
            {
                this.measureField = measureField;
                this.dataMatrix = dataMatrix;
            }

            /// <summary>
            /// Level arguments are tree levels; the parent pairs at level - 1 receive the results.
            /// </summary>
            internal void CalcAggregates(int baseLevelIndexPlusOne, int secondLevelIndexPlusOne)
            {
                uniValues = new DoubleArray(0);
                this.baseLevelIndexPlusOne = baseLevelIndexPlusOne;
                this.secondLevelIndexPlusOne = secondLevelIndexPlusOne;
                double val;

                // The row pass needs a parent level on the second axis.
                if (secondLevelIndexPlusOne > 0)
                {
                    // 'horizontal'
                    indexInBaseLevel = 0;
                    // Each base row is read along the second axis.
                    while (indexInBaseLevel < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                    {
                        // approximate the number of element in row
                        int count;
                        // Row width: the full level for dense or create-all rows, the used entries
                        // otherwise.
                        if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                            count = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Count;
                        else
                            count = dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].counts[indexInBaseLevel];

                        // -2 marks that no group has started in this row.
                        int lastTotalIndex = -2;

                        valueCount = 0;
                        // Dense rows skip empty cells, which hold null.
                        if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                            for (int indexInSecondLevel = 0; indexInSecondLevel < count; indexInSecondLevel++)
                            {
                                if (measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel] != null)
                                {
                                    val = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel].ToDouble();
                                    // The first value of the row opens a group.
                                    if (lastTotalIndex == -2)
                                    {
                                        lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent;
                                        sumValue = val;
                                        uniValues = new DoubleArray(0);
                                        uniValues.Add(val, indexInSecondLevel);
                                    }
                                    else if (dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent != lastTotalIndex)
                                    {
                                        // The parent changed, so the finished group is stored
                                        // before indexInLastSecondLevel moves on, since
                                        // SetAggregatesSecond finds the parent through it.
                                        SetAggregatesSecond();
                                        lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent;
                                        valueCount = 0;
                                        sumValue = val;
                                        uniValues = new DoubleArray(0);
                                        uniValues.Add(val, indexInSecondLevel);
                                    }
                                    else
                                    {
                                        sumValue += val;
                                        // AddUnique returns the value's slot. At the second
                                        // occurrence the first one is flagged too; later
                                        // occurrences flag only themselves.
                                        int ind = uniValues.AddUnique(val, indexInSecondLevel);
                                        if (uniValues.GetCountAtIndex(ind) > 1)
                                        {
                                            if (uniValues.GetCountAtIndex(ind) == 2)
                                                measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].secondIsRepeatable[indexInBaseLevel].Set(uniValues.GetFirstValueIndexAtIndex(ind), true);

                                            measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].secondIsRepeatable[indexInBaseLevel].Set(indexInSecondLevel, true);
                                        }
                                    }
                                    // Remembers the group's latest cell as a global node; its
                                    // parent identifies the group.
                                    indexInLastSecondLevel = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].IndexInLastLevel[indexInSecondLevel];
                                    valueCount++;
                                }
                            }
                        else
                            for (int indexInSecondLevel = 0; indexInSecondLevel < count; indexInSecondLevel++)
                            {
                                // Sparse rows read used entries only, so no null check is made
                                // here.
                                val = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel].ToDouble();
                                if (lastTotalIndex == -2)
                                {
                                    lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]].IndParent;
                                    sumValue = val;
                                    uniValues = new DoubleArray(0);
                                    uniValues.Add(val, indexInSecondLevel);
                                }
                                else if (dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]].IndParent != lastTotalIndex)
                                {
                                    SetAggregatesSecond();
                                    lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]].IndParent;
                                    valueCount = 0;
                                    sumValue = val;
                                    uniValues = new DoubleArray(0);
                                    uniValues.Add(val, indexInSecondLevel);
                                }
                                else
                                {
                                    sumValue += val;
                                    int ind = uniValues.AddUnique(val, indexInSecondLevel);
                                    if (uniValues.GetCountAtIndex(ind) > 1)
                                    {
                                        if (uniValues.GetCountAtIndex(ind) == 2)
                                            measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].secondIsRepeatable[indexInBaseLevel].Set(uniValues.GetFirstValueIndexAtIndex(ind), true);
                                        measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].secondIsRepeatable[indexInBaseLevel].Set(indexInSecondLevel, true);
                                    }
                                }
                                indexInLastSecondLevel = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].IndexInLastLevel[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]];
                                valueCount++;
                            }
                        // Stores the row's last group.
                        if (valueCount > 0)
                            SetAggregatesSecond();

                        indexInBaseLevel++;
                    }
                }

                // The column pass needs a parent level on the base axis.
                if (baseLevelIndexPlusOne > 0)
                {
                    // 'vertical'
                    indexInSecondLevel = 0;
                    // Each second-axis cell is read down the base axis.
                    while (indexInSecondLevel < dataMatrix.secondContainer.AxisTree.AxisTreeLevels[secondLevelIndexPlusOne].Count)
                    {
                        valueCount = 0;
                        int lastTotalIndex = -2;

                        indexInBaseLevel = 0;
                        while (indexInBaseLevel < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                        {
                            int realIndexInSecondLevel = indexInSecondLevel;

                            Variant value;
                            // Each row has its own layout, so the cell is looked up per row; rows
                            // without it give null.
                            if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                                value = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][realIndexInSecondLevel];
                            else if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].FindByIndex(indexInBaseLevel, realIndexInSecondLevel, ref realIndexInSecondLevel))
                                value = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][realIndexInSecondLevel];
                            else
                                value = null;

                            if (value != null)
                            {
                                val = value.ToDouble();
                                if (lastTotalIndex == -2)
                                {
                                    lastTotalIndex = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent;
                                    sumValue = val;
                                    uniValues = new DoubleArray(0);
                                    uniValues.Add(val, indexInBaseLevel);
                                }
                                else if (dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent != lastTotalIndex)
                                {
                                    SetAggregatesBase();
                                    lastTotalIndex = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent;
                                    valueCount = 0;
                                    sumValue = val;
                                    uniValues = new DoubleArray(0);
                                    uniValues.Add(val, indexInBaseLevel);
                                }
                                else
                                {
                                    sumValue += val;
                                    int ind = uniValues.AddUnique(val, indexInBaseLevel);
                                    if (uniValues.GetCountAtIndex(ind) > 1)
                                    {
                                        if (uniValues.GetCountAtIndex(ind) == 2)
                                        {
                                            // uniValues stored the base row of the first
                                            // occurrence, so that row's storage position is looked
                                            // up again before flagging.
                                            int firstBaseIndex = uniValues.GetFirstValueIndexAtIndex(ind);
                                            int firstSecondIndex = indexInSecondLevel;
                                            if (!dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[firstBaseIndex] && !measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                                                dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].FindByIndex(firstBaseIndex, firstSecondIndex, ref firstSecondIndex);
                                            measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].baseIsRepeatable[firstBaseIndex].Set(firstSecondIndex, true);
                                        }
                                        // The current occurrence is flagged at its own storage
                                        // position.
                                        measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].baseIsRepeatable[indexInBaseLevel].Set(realIndexInSecondLevel, true);
                                    }
                                }
                                valueCount++;
                                indexInLastBaseLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].IndexInLastLevel[indexInBaseLevel];
                            }
                            indexInBaseLevel++;
                        }
                        // Stores the column's last group.
                        if (valueCount > 0)
                            SetAggregatesBase();
                        indexInSecondLevel++;
                    }
                }
            }

            /// <summary>
            /// Writes the finished row group to its parent cell: the parent of
            /// indexInLastSecondLevel at the pair one level up on the second axis. Minimum and
            /// maximum are read from the first and last distinct values, so uniValues is expected
            /// to keep them in ascending order.
            /// </summary>
            private void SetAggregatesSecond()
            {
                // Parent's index within its level: global node to parent node to index in level.
                int index = dataMatrix.secondContainer.axisTree.indexInLevel[dataMatrix.secondContainer.axisTree.indexOfParent[indexInLastSecondLevel]];

                // Parent pair, one level up on the second axis.
                MeasurePropertiesInLevelsIntersection measureFieldForSetting = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1];
                if (!dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].simpleFlags[indexInBaseLevel] && !measureFieldForSetting.CreateAllCells)
                    dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].FindByIndex(indexInBaseLevel, index, ref index);
                measureFieldForSetting.cellAggregates[indexInBaseLevel][index].CountSecond = valueCount;
                measureFieldForSetting.cellAggregates[indexInBaseLevel][index].SumSecond = sumValue;
                // An empty group stores zeros for the value statistics.
                if (uniValues.Count == 0)
                {
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].MaxSecond = 0;
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].MinSecond = 0;
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].UniCountSecond = 0;
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].StdDevSecond = 0;
                }
                else
                {
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].MaxSecond = uniValues[uniValues.Count - 1];
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].MinSecond = uniValues[0];
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].UniCountSecond = uniValues.Count;
                    double sumVarX = 0;
                    // Sample standard deviation with n - 1, weighting each distinct value by its
                    // count. Values 2, 4, 4 give mean 10/3 and squared deviations 1.78 + 2 x 0.44
                    // = 2.67. Dividing by 2 and taking the root gives about 1.15.
                    double mean = sumValue / valueCount;
                    for (int i = 0; i < uniValues.Count; i++)
                        sumVarX += Math.Pow(uniValues[i] - mean, 2) * uniValues.GetCountAtIndex(i);
                    measureFieldForSetting.cellAggregates[indexInBaseLevel][index].StdDevSecond = Math.Sqrt(sumVarX / (valueCount - 1));
                }
            }

            /// <summary>
            /// Column counterpart of SetAggregatesSecond: the parent of indexInLastBaseLevel at the
            /// pair one level up on the base axis, with the column mapped through the parent row's
            /// layout.
            /// </summary>
            private void SetAggregatesBase()
            {
                // Parent base row within its level: global node to parent node to index in level.
                int baseIndex = dataMatrix.baseContainer.axisTree.indexInLevel[dataMatrix.baseContainer.axisTree.indexOfParent[indexInLastBaseLevel]];
                int secondIndex = indexInSecondLevel;

                // Parent pair, one level up on the base axis.
                MeasurePropertiesInLevelsIntersection measureFieldForSetting = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne];
                if (!dataMatrix.LevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].simpleFlags[baseIndex] && !measureFieldForSetting.CreateAllCells)
                    dataMatrix.LevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].FindByIndex(baseIndex, secondIndex, ref secondIndex);
                measureFieldForSetting.cellAggregates[baseIndex][secondIndex].CountBase = valueCount;
                measureFieldForSetting.cellAggregates[baseIndex][secondIndex].SumBase = sumValue;
                if (uniValues.Count == 0)
                {
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].MaxBase = 0;
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].MinBase = 0;
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].UniCountBase = 0;
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].StdDevBase = 0;
                }
                else
                {
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].MaxBase = uniValues[uniValues.Count - 1];
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].MinBase = uniValues[0];
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].UniCountBase = uniValues.Count;
                    double sumVarX = 0;
                    double mean = sumValue / valueCount;
                    for (int i = 0; i < uniValues.Count; i++)
                        sumVarX += Math.Pow(uniValues[i] - mean, 2) * uniValues.GetCountAtIndex(i);
                    measureFieldForSetting.cellAggregates[baseIndex][secondIndex].StdDevBase = Math.Sqrt(sumVarX / (valueCount - 1));
                }
            }
        }

        /// <summary>
        /// Computes one percentile of a measure's values per group, with groups formed as in
        /// AggregateProcessor. The result is appended to the parent cell's PercentilesSecond or
        /// PercentilesBase array.
        /// </summary>
        internal class PercentileProcessor
        {
            DataMatrix dataMatrix;

            MeasureField measureField;
            /// <summary>
            /// Fraction giving the sorted position count * koeff; 0.5 yields the median by
            /// SetPercentile1's rules.
            /// </summary>
            double koeff;
            /// <summary>
            /// Cell positions kept in ascending value order for the group being read.
            /// </summary>
            int[] sortArray;
            int[] baseIndexArray;
            int count;
            int capacity;

            int indexInLastBaseLevel;
            int indexInLastSecondLevel;
            int baseLevelIndexPlusOne;
            int secondLevelIndexPlusOne;
            int indexInBaseLevel;
            int indexInSecondLevel;

            internal PercentileProcessor(DataMatrix dataMatrix, MeasureField measureField, double koeff)
            {
                this.measureField = measureField;
                this.dataMatrix = dataMatrix;
                this.koeff = koeff;
            }

            /// <summary>
            /// Level arguments are tree levels; parent pairs one level up receive the results.
            /// </summary>
            internal void CalcPercentile(int baseLevelIndexPlusOne, int secondLevelIndexPlusOne)
            {
                this.baseLevelIndexPlusOne = baseLevelIndexPlusOne;
                this.secondLevelIndexPlusOne = secondLevelIndexPlusOne;

                sortArray = new int[0];
                baseIndexArray = null;
                capacity = 0;
                double val;

                // The row pass needs a parent level on the second axis.
                if (secondLevelIndexPlusOne > 0)
                {
                    indexInBaseLevel = 0;
                    while (indexInBaseLevel < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                    {
                        indexInLastBaseLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].IndexInLastLevel[indexInBaseLevel];
                        // approximate the number of element in row
                        int count;
                        // Row width: the full level for dense or create-all rows, the used entries
                        // otherwise.
                        if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                            count = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Count;
                        else
                            count = dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].counts[indexInBaseLevel];

                        //alloc array
                        if (capacity < count)
                        {
                            capacity = count;
                            Array.Resize(ref sortArray, capacity);
                        }
                        // -2 marks that no group has started; a parent change closes the group,
                        // which is then resolved before the next begins.
                        int lastTotalIndex = -2;
                        int positionInRow = -1;

                        this.count = 0;
                        if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                        {
                            indexInSecondLevel = 0;
                            while (indexInSecondLevel < count)
                            {
                                if (measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel] != null)
                                {
                                    val = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel].ToDouble();
                                    if (lastTotalIndex == -2)
                                        lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent;
                                    else if (dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent != lastTotalIndex)
                                    {
                                        SetPercentile1();
                                        lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[indexInSecondLevel].IndParent;
                                        this.count = 0;
                                    }

                                    // The double is passed where Find takes a Variant, so it goes
                                    // through Variant's implicit conversion.
                                    Find(val, ref positionInRow);
                                    if (this.count - positionInRow > 0)
                                        Array.Copy(sortArray, positionInRow, sortArray, positionInRow + 1, this.count - positionInRow);
                                    sortArray[positionInRow] = indexInSecondLevel;

                                    // Remembers the group's latest cell; SetPercentile1 finds the
                                    // parent through it.
                                    indexInLastSecondLevel = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].IndexInLastLevel[indexInSecondLevel];
                                    this.count++;
                                }
                                indexInSecondLevel++;
                            }
                        }
                        else
                        {
                            for (int indexInSecondLevel = 0; indexInSecondLevel < count; indexInSecondLevel++)
                            {
                                // Sparse rows read used entries only, so no null check is made
                                // here.
                                val = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][indexInSecondLevel].ToDouble();
                                if (lastTotalIndex == -2)
                                    lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]].IndParent;
                                else if (dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]].IndParent != lastTotalIndex)
                                {
                                    SetPercentile1();
                                    lastTotalIndex = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].Nodes[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]].IndParent;
                                    this.count = 0;
                                }

                                Find(val, ref positionInRow);
                                if (this.count - positionInRow > 0)
                                    Array.Copy(sortArray, positionInRow, sortArray, positionInRow + 1, this.count - positionInRow);
                                sortArray[positionInRow] = indexInSecondLevel;
                                indexInLastSecondLevel = dataMatrix.secondContainer.axisTree.AxisTreeLevels[secondLevelIndexPlusOne].IndexInLastLevel[dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].indexes[indexInBaseLevel][indexInSecondLevel]];
                                this.count++;
                            }
                        }
                        // Resolves the row's last group.
                        if (this.count > 0)
                            SetPercentile1();

                        indexInBaseLevel++;
                    }
                }

                // The column pass needs a parent level on the base axis, and the buffer must hold
                // one entry per base row.
                if (baseLevelIndexPlusOne > 0)
                {
                    if (capacity < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                    {
                        capacity = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count;
                        Array.Resize(ref sortArray, capacity);
                    }
                    // Parallel to sortArray: the base node of each sorted entry.
                    baseIndexArray = new int[capacity];

                    indexInSecondLevel = 0;
                    while (indexInSecondLevel < dataMatrix.secondContainer.AxisTree.AxisTreeLevels[secondLevelIndexPlusOne].Count)
                    {
                        count = 0;
                        int lastTotalIndex = -2;
                        int positionInRow = -1;

                        indexInBaseLevel = 0;
                        while (indexInBaseLevel < dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Count)
                        {
                            indexInLastBaseLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].IndexInLastLevel[indexInBaseLevel];
                            int realIndexInSecondLevel = indexInSecondLevel;
                            Variant value;
                            if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].simpleFlags[indexInBaseLevel] || measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].CreateAllCells)
                                value = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][realIndexInSecondLevel];
                            else if (dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].FindByIndex(indexInBaseLevel, realIndexInSecondLevel, ref realIndexInSecondLevel))
                                value = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][realIndexInSecondLevel];
                            else
                                value = null;

                            if (value != null)
                            {
                                val = value.ToDouble();
                                if (lastTotalIndex == -2)
                                    lastTotalIndex = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent;
                                else if (dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent != lastTotalIndex)
                                {
                                    SetPercentile2();
                                    lastTotalIndex = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].Nodes[indexInBaseLevel].IndParent;
                                    count = 0;
                                }

                                // Find2 reads each entry's value through its own row, since
                                // entries come from different base rows.
                                Find2(value, ref positionInRow);
                                if (count - positionInRow > 0)
                                {
                                    Array.Copy(sortArray, positionInRow, sortArray, positionInRow + 1, count - positionInRow);
                                    Array.Copy(baseIndexArray, positionInRow, baseIndexArray, positionInRow + 1, count - positionInRow);
                                }

                                sortArray[positionInRow] = realIndexInSecondLevel;
                                baseIndexArray[positionInRow] = indexInLastBaseLevel;
                                count++;
                                indexInLastBaseLevel = dataMatrix.baseContainer.axisTree.AxisTreeLevels[baseLevelIndexPlusOne].IndexInLastLevel[indexInBaseLevel];
                            }
                            indexInBaseLevel++;
                        }

                        if (count > 0)
                            SetPercentile2();

                        indexInSecondLevel++;
                    }
                }
                sortArray = null;
                baseIndexArray = null;
            }

            /// <summary>
            /// Binary search of the current group by value; returns true with a matching position,
            /// or false with the first position whose value is greater.
            /// </summary>
            bool Find(Variant value, ref int index)
            {
                int l = 0;
                int r = count - 1;
                int m;
                Variant arrVal;

                while (l <= r)
                {
                    m = (l + r) >> 1;
                    arrVal = measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne].Processor.values[indexInBaseLevel][sortArray[m]];
                    if (arrVal == value)
                    {
                        index = m;
                        return true;
                    }
                    if (arrVal > value)
                        r = m - 1;
                    else
                        l = m + 1;
                }
                index = l;
                return false;
            }

            /// <summary>
            /// Same search for the column pass, reading values through each entry's own base node.
            /// </summary>
            bool Find2(Variant value, ref int index)
            {
                int l = 0;
                int r = count - 1;
                int m;
                Variant arrVal;

                while (l <= r)
                {
                    m = (l + r) >> 1;
                    arrVal = measureField.MeasureLevelsIntersections[dataMatrix.baseContainer.axisTree.levelOf[baseIndexArray[m]] + 1, secondLevelIndexPlusOne].Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[m]]][sortArray[m]];
                    if (arrVal == value)
                    {
                        index = m;
                        return true;
                    }
                    if (arrVal > value)
                        r = m - 1;
                    else
                        l = m + 1;
                }
                index = l;
                return false;
            }

            /// <summary>
            /// Picks the value from the sorted group with position = count * koeff. A fractional
            /// position, or 0, takes the element at the truncated position. A position equal to
            /// count takes the last element, and any other whole number averages the elements at
            /// position - 1 and position. Count 5 with koeff 0.5 gives 2.5, element 2; count 4
            /// gives 2, the mean of elements 1 and 2.
            /// </summary>
            void SetPercentile1()
            {
                double res;
                int index;
                if (count > 1)
                {
                    // koeff 1 gives position equal to count, which is why that case takes the last
                    // element instead of reading past the end.
                    double position = count * koeff;
                    if (position == 0 || position != Math.Truncate(position))
                        res = (double)measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                            .Processor.values[indexInBaseLevel][sortArray[(int)Math.Truncate(position)]];
                    else if (position == count)
                        res = (double)measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                        .Processor.values[indexInBaseLevel][sortArray[Convert.ToInt32(Math.Truncate(position)) - 1]];
                    else
                        res = (measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                        .Processor.values[indexInBaseLevel][sortArray[Convert.ToInt32(Math.Truncate(position))]].ToDouble() + measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                        .Processor.values[indexInBaseLevel][sortArray[Convert.ToInt32(Math.Truncate(position)) - 1]].ToDouble()) / 2;
                }
                else
                    res = (double)measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                        .Processor.values[indexInBaseLevel][sortArray[0]];

                // The parent cell is found from the group's last cell, mapped through the parent
                // row's layout.
                index = dataMatrix.secondContainer.axisTree.indexInLevel[dataMatrix.secondContainer.axisTree.indexOfParent[indexInLastSecondLevel]];
                if (!dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].simpleFlags[indexInBaseLevel] && !measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].CreateAllCells)
                    dataMatrix.LevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].FindByIndex(indexInBaseLevel, index, ref index);

                // Resizes to percentilesCount and writes the last slot. Array.Resize keeps entries
                // already present, so results written for earlier percentiles stay.
                Array.Resize(ref measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].cellAggregates[indexInBaseLevel][index].PercentilesSecond, measureField.percentilesCount);
                measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne - 1].cellAggregates[indexInBaseLevel][index].PercentilesSecond[measureField.percentilesCount - 1] = res;
            }

            /// <summary>
            /// Column counterpart of SetPercentile1: positions are resolved through each entry's
            /// own base node, and the result goes to the parent row's PercentilesBase.
            /// </summary>
            void SetPercentile2()
            {
                double res;
                int firstIndex, secondIndex;
                if (count > 1)
                {
                    double position = count * koeff;
                    if (position == 0 || position != Math.Truncate(position))
                        res = (double)measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                            .Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[(int)Math.Truncate(position)]]][sortArray[(int)Math.Truncate(position)]];
                    else if (position == count)
                        res = (double)measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                            .Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[Convert.ToInt32(Math.Truncate(position)) - 1]]][sortArray[Convert.ToInt32(Math.Truncate(position)) - 1]];
                    else
                        res = (measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                            .Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[Convert.ToInt32(Math.Truncate(position))]]][sortArray[Convert.ToInt32(Math.Truncate(position))]].ToDouble() + measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                            .Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[Convert.ToInt32(Math.Truncate(position)) - 1]]][sortArray[Convert.ToInt32(Math.Truncate(position)) - 1]].ToDouble()) / 2;
                }
                else
                    res = (double)measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne, secondLevelIndexPlusOne]
                        .Processor.values[dataMatrix.baseContainer.axisTree.indexInLevel[baseIndexArray[0]]][sortArray[0]];

                // Parent base row within its level, from the group's last base node.
                firstIndex = dataMatrix.baseContainer.axisTree.indexInLevel[dataMatrix.baseContainer.axisTree.indexOfParent[indexInLastBaseLevel]];
                secondIndex = indexInSecondLevel;
                if (!dataMatrix.LevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].simpleFlags[firstIndex] && !measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].CreateAllCells)
                    dataMatrix.LevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].FindByIndex(firstIndex, secondIndex, ref secondIndex);

                // Same append rule as PercentilesSecond: the slot numbered percentilesCount - 1
                // receives this result.
                Array.Resize(ref measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].cellAggregates[firstIndex][secondIndex].PercentilesBase, measureField.percentilesCount);
                measureField.MeasureLevelsIntersections[baseLevelIndexPlusOne - 1, secondLevelIndexPlusOne].cellAggregates[firstIndex][secondIndex].PercentilesBase[measureField.percentilesCount - 1] = res;
            }
        }
    }
}
