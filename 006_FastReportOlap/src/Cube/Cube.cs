/*
 * Holds a cube's fields, their unique values and its source records stored as value ids. It loads
 * them from a data source, a DataTable, a file or stream in its own binary format, or a
 * manual-load handler. Open picks the path from SourceType. Each load advances LoadingStep through
 * creating fields, unique values, the record holder and the data, and ends in Activate, which
 * marks the cube active and raises an AfterOpen alert. Changes are bracketed by StartChange and
 * StopChange, nested brackets alert only when the count returns to zero, and Save writes the parts
 * in the order LoadFromStream and Append read them back.
 */
using System;
using System.ComponentModel;
using System.IO;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// The cube: the fields, their unique values and the source records as value ids. It is filled
    /// from a <see cref="DataSource"/>, a DataTable (<see cref="SourceType.DTDataSet"/>), a cube
    /// file or stream, or by the <see cref="OnManualLoad"/> handler; slices read it through their
    /// filter managers, which subscribe to <see cref="AlertEventHandler"/>.
    /// </summary>
    [ToolboxItem(true)]
    public class Cube : Component
    {
        /// <summary>
        /// ReadHeader rejects any stream whose first int differs from this value.
        /// </summary>
        private const int StreamSignature = 0x42554346; // "FCUB"
        /// <summary>
        /// Written after the signature and read back into loadingVersion, which is later handed to
        /// the slices' loader.
        /// </summary>
        private const int StreamMajor = 2, StreamMinor = 2;

        private string caption = "";
        private SourceType sourceType = SourceType.DataSource;
        private DataSource dataSource;
        private DataSource ownDataSource;
        private DTDataSet dtDataSet;
        private readonly CubeFields cubeFields;
        private readonly TimeStats timeStats = new TimeStats();
        private bool active;
        private bool aborted;
        /// <summary>
        /// The nesting depth of StartChange/StopChange brackets; alerts go out only when it drops
        /// to zero.
        /// </summary>
        private int changeCount;
        private CubeOperation operation;
        private string fileName = "";
        private Stream sourceStream;

        internal SourceHolder sourceHolder;
        internal SlicesManager slicesManager;
        /// <summary>
        /// Set only for the duration of Save and cleared in its finally block, so a filter never
        /// outlives the save that received it.
        /// </summary>
        internal object saveFilter;
        /// <summary>
        /// Holds the format version written by this code until a stream header is read; afterwards
        /// it holds the version of the last stream read.
        /// </summary>
        internal CubeVersion loadingVersion = new CubeVersion { Release = StreamMajor, Major = StreamMinor };

        public Cube()
        {
            cubeFields = new CubeFields(this);
            slicesManager = new SlicesManager(this);
            LoadingStep = LoadingStep.Empty;
        }

        public Cube(IContainer container) : this()
        {
            container?.Add(this);
        }

        #region Properties
        /// <summary>
        /// Gets or sets whether week numbers and week days follow ISO 8601 (weeks start on Monday)
        /// rather than the current culture.
        /// </summary>
        public bool WeekNumberISO8601 { get; set; }

        /// <summary>Gets or sets the cube caption, which the grids and exports show.</summary>
        public string Caption
        {
            get { return caption; }
            set
            {
                if (caption != value)
                {
                    // The change is bracketed so subscribers get one Caption alert; a null value
                    // is stored as an empty string.
                    StartChange();
                    caption = value ?? "";
                    StopChange(CubeAlerts.Caption, -1);
                }
            }
        }

        /// <summary>Gets or sets where <see cref="Open"/> takes the data from.</summary>
        public SourceType SourceType
        {
            get { return sourceType; }
            set { sourceType = value; }
        }

        /// <summary>Gets or sets the data source (for <see cref="SourceType.DataSource"/> and <see cref="SourceType.DTDataSet"/>).</summary>
        public DataSource DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>Gets or sets the data table that <see cref="SourceType.DTDataSet"/> loads.</summary>
        public System.Data.DataTable DataTable
        {
            get { return dtDataSet?.DataTable; }
            set
            {
                // The wrapper is created on first set, so the getter returns null until a table
                // has been assigned.
                if (dtDataSet == null) dtDataSet = new DTDataSet();
                dtDataSet.DataTable = value;
            }
        }

        /// <summary>Gets or sets the cube file that <see cref="SourceType.File"/> loads.</summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value ?? ""; }
        }

        /// <summary>Gets or sets the stream that <see cref="SourceType.Stream"/> loads.</summary>
        [Browsable(false)]
        public Stream SourceStream
        {
            get { return sourceStream; }
            set { sourceStream = value; }
        }

        [Browsable(false)]
        public CubeFields CubeFields { get { return cubeFields; } }

        [Browsable(false)]
        public LoadingStep LoadingStep { get; set; }

        [Browsable(false)]
        public TimeStats TimeStats { get { return timeStats; } }

        [Browsable(false)]
        public SlicesManager SlicesManager { get { return slicesManager; } }

        [Browsable(false)]
        public bool Aborted { get { return aborted; } }

        [Browsable(false)]
        public CubeOperation Operation { get { return operation; } }

        /// <summary>Gets or sets whether the cube is open.</summary>
        public bool Active
        {
            get { return active; }
            set
            {
                // Assigning the current value does nothing. Assigning true runs Open and ignores
                // its result, so Active can still read false afterwards.
                if (value != active)
                {
                    if (value) Open(); else Close();
                }
            }
        }
        #endregion

        #region Events
        /// <summary>Raised on every cube change; the filter managers of the slices subscribe to it.</summary>
        public event CubeAlertEventHandler AlertEventHandler;

        /// <summary>Raised by <see cref="Open"/> when <see cref="SourceType"/> is Manual.</summary>
        public event CubeManualLoadEventHandler OnManualLoad;

        internal Delegate[] GetAlertInvocations()
        {
            // Null when nothing is subscribed.
            return AlertEventHandler?.GetInvocationList();
        }

        public void StartChange()
        {
            changeCount++;
        }

        /// <summary>Ends a change begun by <see cref="StartChange"/> and tells the subscribers.</summary>
        public void StopChange(CubeAlerts alerts, int cubeFieldIndex)
        {
            // The count never drops below zero, so an unmatched StopChange still alerts. Two
            // StartChange calls followed by two StopChange calls alert only at the second
            // StopChange.
            if (changeCount > 0)
                changeCount--;
            if (changeCount > 0)
                return;
            // Flags are checked in priority order: open or close wins over split changes, splits
            // over the fields list, and the fields list over groups. Anything else is only a
            // redraw, so AfterOpen|FieldsList maps to All.
            CubeChangeType changeType = CubeChangeType.NeedRedraw;
            if ((alerts & (CubeAlerts.AfterOpen | CubeAlerts.AfterClose)) != 0)
                changeType = CubeChangeType.All;
            else if ((alerts & (CubeAlerts.AddedOneSplit | CubeAlerts.DeletingOneSplit | CubeAlerts.DeletedOneSplit)) != 0)
                changeType = CubeChangeType.FieldSplit;
            else if ((alerts & CubeAlerts.FieldsList) != 0)
                changeType = CubeChangeType.FieldList;
            else if ((alerts & CubeAlerts.GroupsChanged) != 0)
                changeType = CubeChangeType.Field;
            AlertEventHandler?.Invoke(this, new CubeAlertEventArgs(AlertTargets.Cube, changeType, alerts, cubeFieldIndex));
        }
        #endregion

        #region Open and close
        /// <summary>Opens the cube from its source. Returns true when the cube is active.</summary>
        public bool Open()
        {
            // Reopening closes first. Each open clears a pending abort and the time statistics.
            if (active)
                Close();
            aborted = false;
            timeStats.Clear();
            switch (sourceType)
            {
                case SourceType.DataSource:
                    // Returns false without loading when the needed source is missing. The File
                    // path has no such check, so a bad file name surfaces as the FileStream
                    // exception.
                    if (dataSource == null)
                        return false;
                    LoadFromDataSource(dataSource);
                    break;
                case SourceType.DTDataSet:
                    // Prefers a data source that already has a DataSet. Otherwise it wraps the
                    // assigned DataTable in a data source of its own, with fields generated from
                    // the table.
                    if (dataSource != null && dataSource.DataSet != null)
                    {
                        LoadFromDataSource(dataSource);
                    }
                    else
                    {
                        if (dtDataSet == null || dtDataSet.DataTable == null)
                            return false;
                        ownDataSource = new DataSource { DataSet = dtDataSet };
                        ownDataSource.AddFields();
                        LoadFromDataSource(ownDataSource);
                    }
                    break;
                case SourceType.File:
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                        LoadFromStream(stream);
                    break;
                case SourceType.Stream:
                    if (sourceStream == null)
                        return false;
                    LoadFromStream(sourceStream);
                    break;
                case SourceType.Manual:
                    LoadManual();
                    break;
                default:
                    return false;
            }
            // Reports whether a load actually activated the cube; a manual handler that never sets
            // LoadingStep to Loaded leaves this false.
            return active;
        }

        /// <summary>Closes the cube and drops its fields and records.</summary>
        public void Close()
        {
            // Nothing happens when the cube is inactive and empty. A cube caught mid-load, with
            // LoadingStep not Empty, is still reset and raises AfterClose, which subscribers see
            // as CubeChangeType.All.
            if (!active && LoadingStep == LoadingStep.Empty)
                return;
            StartChange();
            active = false;
            cubeFields.Clear();
            sourceHolder = null;
            LoadingStep = LoadingStep.Empty;
            StopChange(CubeAlerts.AfterClose, -1);
        }

        /// <summary>Stops a long load or export at the next record.</summary>
        public void Abort()
        {
            // Open, LoadFromStream and SetOperation with an operation other than None all clear
            // this flag again.
            aborted = true;
        }

        public void SetOperation(CubeOperation operation)
        {
            this.operation = operation;
            // Starting an operation clears a pending abort. Setting None leaves the flag, so
            // Aborted can still be read after the operation ends.
            if (operation != CubeOperation.None)
                aborted = false;
        }

        private void Activate()
        {
            // Step and capacity are settled before active turns true, and the empty
            // StartChange/StopChange pair then sends the AfterOpen alert.
            LoadingStep = LoadingStep.Loaded;
            sourceHolder.Recapacity();
            active = true;
            StartChange();
            StopChange(CubeAlerts.AfterOpen, -1);
        }

        private void LoadFromDataSource(DataSource source)
        {
            // A source that fails to open throws rather than making Open return false.
            if (!source.Open())
                throw new InvalidOperationException("The cube's data source cannot be opened.");
            try
            {
                // Fields are generated only when the source defines none, so fields set up
                // beforehand are kept.
                if (source.Fields.Count == 0)
                    source.AddFields();
                source.InitFields();
                LoadingStep = LoadingStep.CreatingFields;
                cubeFields.Clear();
                for (int i = 0; i < source.Fields.Count; i++)
                    cubeFields.AddDataSetField(source.Fields[i], null);
                LoadingStep = LoadingStep.CreatingUniqueValues;
                cubeFields.CreateUniqueValues();
                LoadingStep = LoadingStep.CreatingHolder;
                CreatingHolder();
                LoadingStep = LoadingStep.LoadingData;
                timeStats.Start("loadData");
                IBaseDataSet dataSet = source.DataSet;
                // Reads rows until the end or an Abort. Each row first gets a record in the
                // holder; then only root fields with a data field and no date part take their
                // value id from the current row. After an abort the remaining steps still run, and
                // the cube activates with the rows read so far.
                while (!aborted && dataSet.Read())
                {
                    int recNo = sourceHolder.AddRecord();
                    for (int i = 0; i < cubeFields.Count; i++)
                    {
                        CubeField field = cubeFields.GetFieldByIndex(i);
                        if (field.Parent == null && field.dataField != null && field.DateTimePart == DateTimePart.Empty)
                            field.LoadUVsFromDataSet(dataSet, recNo, -1);
                    }
                }
                // Attributes are loaded for root fields once, after all rows.
                for (int i = 0; i < cubeFields.Count; i++)
                    if (cubeFields.GetFieldByIndex(i).Parent == null)
                        cubeFields.GetFieldByIndex(i).LoadAttributesFromDataSet(false);
                timeStats.Stop("loadData");
                LoadingStep = LoadingStep.SortingValues;
                cubeFields.StopLoading();
            }
            finally
            {
                // The source is closed on every path, and Activate is reached only when loading
                // did not throw.
                source.Close();
            }
            Activate();
        }

        private void LoadManual()
        {
            cubeFields.Clear();
            // The handler decides the outcome: it must move LoadingStep to Loaded for the cube to
            // activate. Any other final step resets to Empty, and Open then returns false.
            LoadingStep = LoadingStep.None;
            CubeManualLoadEventArgs args = new CubeManualLoadEventArgs(this);
            OnManualLoad?.Invoke(this, args);
            if (LoadingStep == LoadingStep.Loaded)
                Activate();
            else
                LoadingStep = LoadingStep.Empty;
        }
        #endregion

        #region Building (manual load and split fields)
        internal void CreatingHolder()
        {
            sourceHolder = new SourceHolder(this);
        }

        internal void AddFieldToHolder()
        {
            sourceHolder?.AddField();
        }

        internal void DeleteFieldFromHolder(int fieldIndex)
        {
            sourceHolder?.DeleteField(fieldIndex);
        }

        internal int AddField(DataType dataType, string fieldName, string fieldCaption)
        {
            // Returns -1 outside the CreatingFields step, so a manual loader has to set that step
            // before adding fields or date parts.
            if (LoadingStep != LoadingStep.CreatingFields)
                return -1;
            return cubeFields.Add(dataType, fieldName, fieldCaption);
        }

        internal int AddDateTimePart(int parentCubeFieldIndex, DateTimePart dateTimePart, string fieldName, string fieldCaption)
        {
            if (LoadingStep != LoadingStep.CreatingFields)
                return -1;
            return cubeFields.AddDatePart(cubeFields.GetFieldByIndex(parentCubeFieldIndex), dateTimePart, fieldName, fieldCaption);
        }

        internal int AddSourceRecord()
        {
            // Requires a holder, which CreatingHolder makes; the returned index is the row that
            // SetValueIdToRecord writes into.
            return sourceHolder.AddRecord();
        }

        /// <summary>Stores the value's id in the record; a null value is stored as the null value.</summary>
        internal bool SetValueIdToRecord(int recordIndex, CubeField cubeField, Variant value)
        {
            // Fields that do not need the holder are refused with false. An empty value is stored
            // as the field's null value id, a negative id gives false, and otherwise the id is
            // written at the record's row under the field's index.
            if (!cubeField.NeedHolder)
                return false;
            int valueId = UnAssigned.IsEmpty(value) ? cubeField.Values.AddNullValue() : cubeField.Values.AddNewVariantValue(value);
            if (valueId < 0)
                return false;
            sourceHolder.SetValueId(recordIndex, cubeField.index, valueId);
            return true;
        }
        #endregion

        #region Source values
        public int GetSourceRecordsCount()
        {
            // A closed cube has no holder and reports 0 records.
            return sourceHolder == null ? 0 : sourceHolder.Count;
        }

        public int GetFieldsCount()
        {
            return cubeFields.Count;
        }

        public int GetSourceValueId(int recordIndex, CubeField cubeField)
        {
            return sourceHolder.GetValueId(recordIndex, cubeField);
        }

        public int GetSourceValueId(int recordIndex, int cubeFieldIndex)
        {
            return sourceHolder.GetValueId(recordIndex, cubeFieldIndex);
        }

        public Variant GetSourceValue(int recordIndex, CubeField cubeField)
        {
            // The record's stored value id is resolved through the field's unique values.
            return cubeField.Values.GetVariantByValueId(GetSourceValueId(recordIndex, cubeField));
        }

        public Variant GetSourceValue(int recordIndex, int cubeFieldIndex)
        {
            return GetSourceValue(recordIndex, cubeFields.GetFieldByIndex(cubeFieldIndex));
        }

        public int GetSourceValueIdAndVariant(int recordIndex, CubeField cubeField, out Variant value)
        {
            int valueId = GetSourceValueId(recordIndex, cubeField);
            value = cubeField.Values.GetVariantByValueId(valueId);
            return valueId;
        }

        public string GetSourceValueAsString(int recordIndex, CubeField cubeField)
        {
            return cubeField.Values.GetStringByValueId(GetSourceValueId(recordIndex, cubeField));
        }

        public string GetSourceValueAsString(int recordIndex, int cubeFieldIndex)
        {
            return GetSourceValueAsString(recordIndex, cubeFields.GetFieldByIndex(cubeFieldIndex));
        }
        #endregion

        #region Groups
        internal void SaveGroups(XmlItem item, bool onlyForNotSavedFields)
        {
            item.Name = "groups";
            for (int i = 0; i < cubeFields.Count; i++)
            {
                CubeField field = cubeFields.GetFieldByIndex(i);
                // Only root fields are written, each into the same item named "groups".
                if (field.Parent == null)
                    field.SaveGroups(item, onlyForNotSavedFields);
            }
        }

        internal void LoadGroups(XmlItem item, bool onlyForNotSavedFields)
        {
            StartChange();
            foreach (XmlItem fieldItem in item.Items)
            {
                CubeField field = cubeFields.GetFieldByName(fieldItem.GetProp("name"));
                // Fields are matched by name and unknown names are skipped. With
                // onlyForNotSavedFields set, fields whose saved flag is set are skipped too. The
                // whole load raises one GroupsChanged alert, which maps to CubeChangeType.Field.
                if (field != null && (!onlyForNotSavedFields || !field.saved))
                    field.Values.LoadGroups(fieldItem);
            }
            StopChange(CubeAlerts.GroupsChanged, -1);
        }
        #endregion

        #region Cube file
        /// <summary>
        /// Saves the cube (fields, unique values, records and the slices' layouts). With a
        /// <paramref name="filter"/> (a FilterManager), only its allowed records are written.
        /// </summary>
        public void Save(Stream stream, bool withSlices, object filter)
        {
            CubeWriter writer = new CubeWriter(stream);
            saveFilter = filter;
            try
            {
                // The order here is the stream format: signature, two version ints, caption, field
                // definitions, unique values, records, the slices flag and then the slices.
                // ReadHeader and LoadFromStream read it in the same order.
                writer.Write(StreamSignature);
                writer.Write(StreamMajor);
                writer.Write(StreamMinor);
                writer.WriteUTF8String(caption);
                cubeFields.Save(writer);
                cubeFields.SaveUVsToStream(writer);
                sourceHolder.Save(writer);
                writer.Write(withSlices);
                if (withSlices)
                    slicesManager.Save(writer);
                writer.Flush();
            }
            finally
            {
                saveFilter = null;
            }
        }

        public void Save(string fileName)
        {
            // FileMode.Create overwrites an existing file. The file overload always includes the
            // slices and applies no filter.
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
                Save(stream, true, null);
        }

        /// <summary>Loads a cube saved by <see cref="Save(string)"/>.</summary>
        public void Load(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                Load(stream);
        }

        public void Load(Stream stream)
        {
            // LoadFromStream itself does not close the cube, so Load closes an active one first.
            if (active)
                Close();
            LoadFromStream(stream);
        }

        private CubeReader ReadHeader(Stream stream)
        {
            CubeReader reader = new CubeReader(stream);
            // A wrong signature throws. The two version ints are read but not checked here.
            if (reader.ReadInt32() != StreamSignature)
                throw new InvalidDataException("The stream holds no cube.");
            loadingVersion = new CubeVersion { Release = reader.ReadInt32(), Major = reader.ReadInt32() };
            string savedCaption = reader.ReadUTF8String();
            // The saved caption is taken only when the cube is inactive, so Append keeps the
            // caption of the open cube.
            if (!active)
                caption = savedCaption;
            return reader;
        }

        private void LoadFromStream(Stream stream)
        {
            aborted = false;
            CubeReader reader = ReadHeader(stream);
            LoadingStep = LoadingStep.CreatingFields;
            cubeFields.Clear();
            cubeFields.Load(reader);
            LoadingStep = LoadingStep.CreatingUniqueValues;
            cubeFields.LoadUVsFromStream(reader);
            LoadingStep = LoadingStep.CreatingHolder;
            CreatingHolder();
            LoadingStep = LoadingStep.LoadingData;
            sourceHolder.Load(reader);
            bool withSlices = reader.ReadBoolean();
            // The cube is activated before the slices load, so the slices find an open cube.
            Activate();
            if (withSlices)
            {
                // The rest of the stream is copied into memory and rewound, so the slices manager
                // reads its part from position 0 regardless of the source stream.
                MemoryStream rest = new MemoryStream();
                stream.CopyTo(rest);
                rest.Position = 0;
                slicesManager.PrepareLoad(loadingVersion.Release, loadingVersion.Major, rest);
                slicesManager.Load();
            }
        }

        /// <summary>Adds the records of a saved cube with the same fields to the open cube.</summary>
        public void Append(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                Append(stream);
        }

        public void Append(Stream stream)
        {
            // Appending to a closed cube is the same as loading the stream.
            if (!active)
            {
                Load(stream);
                return;
            }
            CubeReader reader = ReadHeader(stream);
            StartChange();
            // The stream's field definitions are checked before any values are read, and a
            // mismatch throws.
            if (!cubeFields.Check(reader))
                throw new InvalidDataException("The appended cube has other fields.");
            cubeFields.AppendUVsFromStream(reader);
            sourceHolder.Append(reader);
            // Capacity is reset as in Activate, and the AfterOpen alert maps to
            // CubeChangeType.All, so subscribers rebuild with the added records.
            sourceHolder.Recapacity();
            StopChange(CubeAlerts.AfterOpen, -1);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposing closes the cube; if it held data, subscribers receive an AfterClose alert.
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
