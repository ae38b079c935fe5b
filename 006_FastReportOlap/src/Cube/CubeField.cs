/*
 * Models one field of an OLAP cube: a column from a data source, a field restored from saved XML
 * properties, or a derived child such as a date/time part or an attribute. Each field owns its
 * unique values and a GroupsManager. Child fields add themselves to their parent's children list,
 * which makes a tree. Loading runs from parent to child: LoadUVsFromDataSet records each row's
 * value and recurses into children read from the same data set; LoadAttributesFromDataSet scans
 * other data sets and fills each child's map from parent value id to child value id; StopLoading
 * and FillNotSaved derive values for fields kept out of the value stream. Caption changes and
 * date/time split changes are wrapped in Cube.StartChange/StopChange so that slices and listeners
 * are notified.
 */
using FastReport.Olap.Format;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.Collections.Generic;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Класс представляет поле куба.
    /// </summary>
    public class CubeField
    {
        /// <summary>
        /// Source column description. Only the data-source constructor sets it; fields built from
        /// XML properties or as date/time parts leave it null.
        /// </summary>
        internal DataField dataField;
        /// <summary>
        /// Set only when the source field is a SplitField. LoadAttributesFromDataSet uses its
        /// column to read the key that is matched against this field's parent values.
        /// </summary>
        internal IdDataField idDataField;

        /// <summary>
        /// True only for a Reference attribute whose data set is the same object as its parent's.
        /// Such children are filled row by row inside the parent's LoadUVsFromDataSet and are
        /// skipped by the separate data-set scan.
        /// </summary>
        internal bool fromMasterSource;
        /// <summary>
        /// Used only for Reference attributes. When true, rows whose key matches no parent value
        /// are still added to this field's values, but they are left unmapped.
        /// </summary>
        internal bool loadAllValues;
        /// <summary>
        /// Children with this flag are skipped by the recursive attribute loading at the end of
        /// LoadAttributesFromDataSet and AppendAttributesFromDataSet.
        /// </summary>
        internal bool calculateAfterAll;
        /// <summary>
        /// Holds the field's distinct values. Only the data-source constructor creates it. Every
        /// other constructor leaves it null until CreateUniqueValues is called, and Values,
        /// DisplayFormat and the loading methods dereference it.
        /// </summary>
        private CommonUniqueValues uniqueValues;
        private DataType dataType;
        private GroupsManager groupsManager;
        /// <summary>
        /// True only for root fields (no parent). LoadUVsFromDataSet records the value id of a root
        /// field for each source record in the cube's sourceHolder.
        /// </summary>
        private bool needHolder;
        private string name;
        private string caption;
        internal int index;//Индекс в списке полей (CubeFields)
        private CubeFields cubeFields;
        internal CubeFields CubeFields
        {
            get { return cubeFields; }
        }
        /// <summary>
        /// Null for root fields. Level walks up this chain, and the constructors use it to add the
        /// new field to the parent's children.
        /// </summary>
        private CubeField parent;
        /// <summary>
        /// Empty for ordinary fields. Otherwise it names which part of the parent's date/time value
        /// this child holds, and it controls how values are created, saved and rebuilt.
        /// </summary>
        private DateTimePart dateTimePart;
        private AttributeType attributeType;
        public AttributeType AttributeType
        {
            get { return attributeType; }
        }

        /// <summary>
        /// Не используется инкрементом.
        /// </summary>
        public CubeField(DataType dataType, string name)
            : this(dataType, name, name)
        {
        }

        /// <summary>
        /// Не используется инкрементом.
        /// </summary>
        public CubeField(DataType dataType, string name, string caption)
            : this(dataType, name, caption, null)
        {
        }

        /// <summary>
        /// Не используется инкрементом.
        /// </summary>
        public CubeField(DataType dataType, string name, CubeFields cubeFields)
            : this(dataType, name, name, cubeFields)
        {
        }

        /// <summary>
        /// Не используется инкрементом.
        /// </summary>
        public CubeField(DataType dataType, string name, string caption, CubeFields cubeFields)
            : this(dataType, name, caption, cubeFields, null)
        {
        }

        //
        //Данные поля из источника данных
        //

        //Поле сохранено на стадии создания куба
        internal bool saved = true;
        /// <summary>
        /// Stays empty except in fields built from XML properties. Check compares it, and
        /// CreateUniqueValues passes it along with dataType.
        /// </summary>
        private string xmlDataType = "";

        //Поля обслуживания комбинации данных поля и полей из источника данных
        private List<CubeField> children = new List<CubeField>();
        /// <summary>
        /// Builds a field from a data-source field. Passing a parent makes this an attribute child;
        /// passing no parent makes it a root field that needs a holder slot.
        /// </summary>
        public CubeField(BaseField dsField, CubeFields cubeFields, CubeField parent, AttributeType attributeType = AttributeType.None)
        {
            this.cubeFields = cubeFields;
            dataField = dsField.DataField;
            // Only SplitField sources carry a key column for attribute lookups; every other source
            // leaves idDataField null.
            idDataField = ((dsField is SplitField) ? ((SplitField)(dsField)).IdField : null);
            dataType = dsField.DataField.CubeFieldType;
            name = dsField.DataField.CubeFieldName;
            caption = dsField.DataField.CubeFieldCaption;
            calculateAfterAll = dsField.DataField.CalculateAfterAll;
            needHolder = parent == null;
            this.parent = parent;
            this.attributeType = attributeType;
            // The attribute type decides the two loading flags: only a Reference attribute can
            // load every value or read from its parent's data set, and any other type gets false
            // for both.
            if (attributeType == AttributeType.Reference)
            {
                loadAllValues = dataField.LoadAllValues;
                // Compares the two DataSet references. If both fields read the same data set, the
                // child's values are taken from the parent's own rows during LoadUVsFromDataSet.
                if (parent != null && dataField != null &&
                    dataField.DataSet == parent.dataField.DataSet)
                {
                    fromMasterSource = true;
                }
                else
                {
                    fromMasterSource = false;
                }
            }
            else
            {
                loadAllValues = false;
                fromMasterSource = false;
            }
            saved = true;
            // The value store must exist before NullCaption and IgnoreCase are set on it.
            // dateTimePart is still Empty here, so the store is created from the data type.
            CreateUniqueValues();
            // An empty NullStr falls back to the localized null caption from resources. Any other
            // string is used as given.
            this.Values.NullCaption = (dsField.DataField.NullStr == "") ? Res.Get("Strings,sNull") : dsField.DataField.NullStr;
            // Only CaseSensitivity.InSensitive turns on case-insensitive matching of values.
            this.Values.IgnoreCase = dsField.DataField.CaseSensitive == CaseSensitivity.InSensitive;
            // The child adds itself to its parent's list. There is no duplicate check, so building
            // another field with the same parent adds another entry.
            if (parent != null)
            {
                parent.children.Add(this);
            }
            groupsManager = new GroupsManager(this);
        }

        /// <summary>
        /// Shortcut for an ordinary (non date/time) field created in code; it forwards
        /// DateTimePart.Empty.
        /// </summary>
        private CubeField(DataType dataType, string name, string caption, CubeFields cubeFields, CubeField parent)
            : this(dataType, name, caption, cubeFields, parent, DateTimePart.Empty)
        {
        }

        /// <summary>
        /// Создание вновь добавляемого (не из источника данных)
        /// поля - части даты/времени.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="name"></param>
        /// <param name="caption"></param>
        /// <param name="cubeFields"></param>
        /// <param name="parent"></param>
        /// <param name="dateTimePart"></param>
        private CubeField(DataType dataType, string name, string caption, CubeFields cubeFields, CubeField parent, DateTimePart dateTimePart)
        {
            // Builds a date/time part child, or a plain field when the part is Empty. It does not
            // create unique values, so CreateUniqueValues must follow before Values is used.
            this.cubeFields = cubeFields;
            this.dataType = dataType;
            this.name = name;
            this.caption = caption;
            needHolder = parent == null;
            this.parent = parent;
            this.dateTimePart = dateTimePart;
            // A field is saved only when it has no date/time part. Part fields are left out of
            // value streams and are rebuilt from the parent's values by FillNotSaved or
            // StopLoading.
            saved = dateTimePart == DateTimePart.Empty;
            if (!saved)
            {
                attributeType = AttributeType.DateTime;
            }
            if (parent != null)
            {
                parent.children.Add(this);
            }
            groupsManager = new GroupsManager(this);
        }

        /// <summary>
        /// Builds a field from stored properties. The Saved flag in the properties is ignored;
        /// saved comes only from whether a date/time part is given.
        /// </summary>
        private CubeField(CubeFieldProperties cubeFieldProperties, CubeFields cubeFields, CubeField parent, DateTimePart dateTimePart)
        {
            this.cubeFields = cubeFields;
            this.xmlDataType = cubeFieldProperties.xmlDataType;
            this.dataType = cubeFieldProperties.DataType;
            this.name = cubeFieldProperties.CubeFieldName;
            this.caption = cubeFieldProperties.CubeFieldDisplayLabel;
            needHolder = (parent == null);
            this.parent = parent;
            this.dateTimePart = dateTimePart;
            saved = dateTimePart == DateTimePart.Empty;
            // A date/time part child is marked with AttributeType.DateTime, and SaveToXMLItem
            // relies on that when it writes Date/Time splits.
            if (dateTimePart != DateTimePart.Empty)
            {
                attributeType = AttributeType.DateTime;
            }
            if (parent != null)
            {
                parent.children.Add(this);
            }
            groupsManager = new GroupsManager(this);
        }

        /// <summary>
        /// Builds a non date/time attribute child from stored properties. dateTimePart stays Empty
        /// and saved is always true, so its values go through the stream like any saved field.
        /// </summary>
        private CubeField(CubeFieldProperties cubeFieldProperties, CubeFields cubeFields, CubeField parent, AttributeType attributeType)
        {
            this.cubeFields = cubeFields;
            this.xmlDataType = cubeFieldProperties.xmlDataType;
            this.dataType = cubeFieldProperties.DataType;
            this.name = cubeFieldProperties.CubeFieldName;
            this.caption = cubeFieldProperties.CubeFieldDisplayLabel;
            needHolder = (parent == null);
            this.parent = parent;
            this.attributeType = attributeType;
            saved = true;
            if (parent != null)
            {
                parent.children.Add(this);
            }
            groupsManager = new GroupsManager(this);
        }

        /// <summary>
        /// Public entry for a root field restored from properties: no parent and no part, so
        /// needHolder and saved are both true.
        /// </summary>
        public CubeField(CubeFieldProperties cubeFieldProperties, CubeFields cubeFields)
            : this(cubeFieldProperties, cubeFields, null, DateTimePart.Empty)
        {
        }

        public GroupsManager GroupsManager
        {
            get
            {
                return groupsManager;
            }
        }

        /// <summary>
        /// The data type comes from the part through DataTypeOfDateTimePart. For example, asking
        /// for a Year part uses whatever type that method returns for Year, not this field's type.
        /// The new child is neither added to cubeFields nor given unique values here.
        /// </summary>
        public CubeField CreateDatePart(DateTimePart dateTimePart, string name, string caption)
        {
            return new CubeField(CommonUniqueValues.DataTypeOfDateTimePart(dateTimePart), name, caption, this.cubeFields, this, dateTimePart);
        }

        /// <summary>
        /// The overload AddDateTimeSplit uses. Name, caption and type come from the prepared
        /// properties.
        /// </summary>
        public CubeField CreateDatePart(DateTimePart dateTimePart, CubeFieldProperties cubeFieldProperties)
        {
            return new CubeField(cubeFieldProperties, cubeFields, this, dateTimePart);
        }
        /// <summary>
        /// Creates a child with the given attribute type and no date/time part.
        /// </summary>
        public CubeField CreateAttributeField(AttributeType attributeType, CubeFieldProperties cubeFieldProperties)
        {
            return new CubeField(cubeFieldProperties, cubeFields, this, attributeType);
        }


        /// <summary>
        /// Matches only if the date/time part equals this field's part and the common properties
        /// match as well.
        /// </summary>
        public bool Check(DateTimePart dateTimePart, CubeFieldProperties cubeFieldProperties)
        {
            return dateTimePart == this.dateTimePart && Check(cubeFieldProperties);
        }

        /// <summary>
        /// Same as above, but matches on attribute type instead of date/time part.
        /// </summary>
        public bool Check(AttributeType attributeType, CubeFieldProperties cubeFieldProperties)
        {
            return attributeType == this.attributeType && Check(cubeFieldProperties);
        }

        /// <summary>
        /// Compares only the XML data-type string, the parsed DataType and the name. Caption, null
        /// string and case sensitivity can differ and it still matches.
        /// </summary>
        public bool Check(CubeFieldProperties cubeFieldProperties)
        {
            return xmlDataType == cubeFieldProperties.xmlDataType &&
                dataType == cubeFieldProperties.DataType &&
                this.name == cubeFieldProperties.CubeFieldName;
        }

        /// <summary>
        /// Позиция в иерархии полей.
        /// </summary>
        public int Level
        {
            get
            {
                // Counts the steps up to the root: a root is 0, its child 1, a grandchild 2.
                return (parent == null) ? 0 : parent.Level + 1;
            }
        }

        /// <summary>
        /// Индекс в списке полей (CubeFields).
        /// Используется во время форматирования, при отображении в таблице.
        /// </summary>
        public int Index
        {
            get
            {
                return index;
            }
        }

        public CubeField Parent
        {
            get
            {
                return parent;
            }
        }

        public List<CubeField> Children
        {
            get
            {
                return children;
            }
        }

        /// <summary>
        /// Возвращает дочернее поле по имени.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public CubeField GetFieldByName(string name)
        {
            // Linear search over direct children only, with exact ordinal string comparison. It
            // returns the first match, or null if there is none.
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].Name == name)
                {
                    return children[i];
                }
            }
            return null;
        }

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                // Setting the current caption again does nothing, so no change notification fires.
                if (caption != value)
                {
                    // A field that is not in a field collection has no cube to notify, so the
                    // caption is only stored.
                    if (cubeFields == null)
                    {
                        caption = value;
                        return;
                    }
                    // Each slice gets the new caption before the field stores it, so this field
                    // still reports the old caption while the slices update. Everything runs
                    // inside one StartChange/StopChange pair.
                    cubeFields.Cube.StartChange();
                    for (int i = 0; i < cubeFields.Cube.slicesManager.Count; i++)
                    {
                        cubeFields.Cube.slicesManager.GetSlice(i).UpdateCubeFieldCaption(this, value);
                    }
                    caption = value;
                    if (cubeFields != null && cubeFields.ComparerType == FieldComparerType.ByCaption)
                    {
                        // When fields are sorted by caption, Reindex is called here, after the
                        // new caption is stored.
                        cubeFields.Reindex();
                    }
                    // Ends the change with a Choosen alert and index -1.
                    cubeFields.Cube.StopChange(CubeAlerts.Choosen, -1);
                }
            }
        }

        public FormatBase DisplayFormat
        {
            get
            {
                // Passes straight through to the value store, so it needs uniqueValues to exist.
                return uniqueValues.DisplayFormat;
            }
            set
            {
                uniqueValues.DisplayFormat = value;
            }
        }

        /// <summary>
        /// Writes a "Field" element with this field's name and date/time kind, then nested
        /// containers for children, then groups. If the element ends up with no child items it is
        /// removed again, so only fields with groups, or with descendants that have groups, stay in
        /// the output.
        /// </summary>
        internal void SaveGroups(XmlItem item, bool onlyForNotSavedFields)
        {
            XmlItem oneField = item.Add();
            XmlItem subFields = null;
            oneField.Name = "Field";
            oneField.SetProp("name", name);

            // Calendar parts are written as DateType, clock parts as TimeType, and whole Date/Time
            // splits as DateTimeType. An Empty part matches none of the masks and writes none of
            // them.
            if ((dateTimePart & (DateTimePart.Year | DateTimePart.Quarter | DateTimePart.YearMonth | DateTimePart.Month | DateTimePart.WeekNumber | DateTimePart.DayOfWeek | DateTimePart.Day | DateTimePart.DayOfYear | DateTimePart.HalfYear)) != 0)
            {
                oneField.SetProp("DateType", dateTimePart.DateTimePartToXml());
            }
            if ((dateTimePart & (DateTimePart.Hour | DateTimePart.Minute | DateTimePart.Second | DateTimePart.Millisecond)) != 0)
            {
                oneField.SetProp("TimeType", dateTimePart.DateTimePartToXml());
            }
            if ((dateTimePart & (DateTimePart.Date | DateTimePart.Time)) != 0)
            {
                oneField.SetProp("DateTimeType", dateTimePart.DateTimePartToXml());
            }

            // Children go into three containers: calendar parts under DatePaths, clock parts under
            // TimePaths, and Empty or Date/Time parts under Attributes. Each container is added,
            // filled, and removed at once if nothing was written. The last item is the container
            // just added, because children remove their own empty elements.
            if (children.Count > 0)
            {
                subFields = oneField.Add();
                subFields.Name = "DatePaths";
                for (int i = 0; i < children.Count; i++)
                {
                    if ((children[i].dateTimePart & (DateTimePart.Year | DateTimePart.Quarter | DateTimePart.YearMonth | DateTimePart.Month | DateTimePart.WeekNumber | DateTimePart.DayOfWeek | DateTimePart.Day | DateTimePart.DayOfYear | DateTimePart.HalfYear)) != 0)
                    {
                        children[i].SaveGroups(subFields, onlyForNotSavedFields);
                    }
                }
                if (subFields.Count == 0)
                {
                    oneField.Items.RemoveAt(oneField.Count - 1);
                }

                subFields = oneField.Add();
                subFields.Name = "TimePaths";
                for (int i = 0; i < children.Count; i++)
                {
                    if ((children[i].dateTimePart & (DateTimePart.Hour | DateTimePart.Minute | DateTimePart.Second | DateTimePart.Millisecond)) != 0)
                    {
                        children[i].SaveGroups(subFields, onlyForNotSavedFields);
                    }
                }
                if (subFields.Count == 0)
                {
                    oneField.Items.RemoveAt(oneField.Count - 1);
                }

                subFields = oneField.Add();
                subFields.Name = "Attributes";
                for (int i = 0; i < children.Count; i++)
                {
                    if (children[i].dateTimePart == DateTimePart.Empty ||
                        (children[i].dateTimePart & (DateTimePart.Date | DateTimePart.Time)) != 0)
                    {
                        children[i].SaveGroups(subFields, onlyForNotSavedFields);
                    }
                }
                if (subFields.Count == 0)
                {
                    oneField.Items.RemoveAt(oneField.Count - 1);
                }
            }

            // Groups are written for fields that are not saved, and for every field when
            // onlyForNotSavedFields is false.
            if (!saved || !onlyForNotSavedFields)
            {
                if (groupsManager.GroupsCount > 0)
                {
                    groupsManager.SaveGroups(oneField);
                }
            }

            // Item count counts child elements, not properties, so a Field with only its name and
            // date/time kind is dropped.
            if (oneField.Count == 0)
            {
                item.Items.RemoveAt(item.Count - 1);
            }
        }


        /// <summary>
        /// Имя поля куба.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Setting the same name does nothing.
                if (name != value)
                {
                    //если имя совпадает с заголовком - меняем и заголовок.
                    if (name == caption)
                    {
                        // If name and caption were equal, the caption follows the rename. For
                        // example, name and caption "Region" renamed to "Area" become "Area" and
                        // "Area". A different caption is kept.
                        caption = value;
                    }
                    name = value;
                    if (cubeFields != null)
                    {
                        // Reindexes when the collection is sorted by name, or when it is sorted by
                        // caption and the caption now equals the name. Unlike the Caption setter,
                        // this sends no change notification.
                        if (cubeFields.ComparerType == FieldComparerType.ByName ||
                        (cubeFields.ComparerType == FieldComparerType.ByCaption && name == caption))
                        {
                            cubeFields.Reindex();
                        }
                    }
                }
            }
        }

        public bool NeedHolder
        {
            get
            {
                return needHolder;
            }
        }

        public DataType DataType
        {
            get
            {
                return dataType;
            }
        }

        public DateTimePart DateTimePart
        {
            get
            {
                return dateTimePart;
            }
        }

        public VarType VarType
        {
            get
            {
                // Derived from DataType each time; it is not stored.
                return DataType.ToVarType();
            }
        }

        public CommonUniqueValues Values
        {
            get
            {
                return uniqueValues;
            }
        }

        /// <summary>
        /// Вычислять после всего.
        /// </summary>
        public bool CalculateAfterAll
        {
            get
            {
                return calculateAfterAll;
            }
        }

        /// <summary>
        /// Runs at most once: an existing store is kept. Part fields get a store built from their
        /// part; other fields get one built from the data type and xmlDataType.
        /// </summary>
        public void CreateUniqueValues()
        {
            if (uniqueValues != null)
            {
                return;
            }
            if (dateTimePart == DateTimePart.Empty)
            {
                uniqueValues = CommonUniqueValues.CreateUniqueValues(dataType, xmlDataType, this);
            }
            else
            {
                uniqueValues = CommonUniqueValues.CreateUniqueValues(dateTimePart, this);
            }
        }

        /// <summary>
        /// Finishes loading this field, then derives values for all children from this field's
        /// values. Without children only StopLoading(true) runs, and StopLoading(false) is never
        /// called.
        /// </summary>
        internal void StopLoading()
        {
            uniqueValues.StopLoading(true);
            if (children.Count > 0)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    // Each child's map is sized to this field's value count before any entry is
                    // set. Parent value ids 0..Count-1 index the map directly.
                    children[i].Values.CreateChildValueIdsAtParentValueIds(uniqueValues.Count());
                }
                // For each parent value id j, each child adds the value it derives from the parent
                // value. A returned id of -1 means nothing was added, and entry j is left as it
                // was.
                for (int j = 0; j < uniqueValues.Count(); j++)
                {
                    Variant parentVariant = uniqueValues.GetVariantByValueId(j);
                    for (int i = 0; i < children.Count; i++)
                    {
                        int vId = children[i].Values.AddNewVariantValueFromParentValue(parentVariant);
                        if (vId > -1)
                        {
                            children[i].Values.SetChildValueIdForParentValueId(vId, j);
                        }
                    }
                }
                // Children finish (and recurse into their own children) only after all their
                // values exist. After that this field's values get StopLoading(false).
                for (int i = 0; i < children.Count; i++)
                {
                    children[i].StopLoading();
                }
                uniqueValues.StopLoading(false);
            }
        }

        /// <summary>
        /// Подготавливает данные для кода, который не сохранялся
        /// и перестраивается при каждом открытии куба.
        /// </summary>
        internal void FillNotSaved()
        {
            // Same derivation as StopLoading, but only for children with saved == false, because
            // saved children were read from the stream. It recurses into every child, so unsaved
            // fields below a saved child are rebuilt too. It does not call StopLoading on this
            // field's own values.
            if (children.Count > 0)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].saved)
                    {
                        children[i].Values.CreateChildValueIdsAtParentValueIds(uniqueValues.Count());
                    }
                }
                for (int j = 0; j < uniqueValues.Count(); j++)
                {
                    Variant parentVariant = uniqueValues.GetVariantByValueId(j);
                    for (int i = 0; i < children.Count; i++)
                    {
                        if (!children[i].saved)
                        {
                            int vId = children[i].Values.AddNewVariantValueFromParentValue(parentVariant);
                            if (vId > -1)
                            {
                                children[i].Values.SetChildValueIdForParentValueId(vId, j);
                            }
                        }
                    }
                }
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].saved)
                    {
                        children[i].StopLoading();
                    }
                    children[i].FillNotSaved();
                }
            }
        }

        internal void FillNotSavedForAppend()
        {
            if (children.Count > 0)
            {
                // Despite its name, oldCount is the current parent value count after the append.
                // oldChildCount is the length of the first child's map, and it is taken as the
                // number of parent values already mapped for every unsaved child.
                int oldCount = uniqueValues.Count();
                int oldChildCount = children[0].Values.childValueIdsAtParentValueIds.Length;
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].saved)
                    {
                        // Grows each unsaved child's map to the new parent count and marks the
                        // added slots -1. For example, a map of length 5 with 8 parent values
                        // becomes 8 long, and entries 5, 6 and 7 are set to -1.
                        Array.Resize(ref children[i].Values.childValueIdsAtParentValueIds, oldCount);
                        for (int j = oldChildCount; j < oldCount; j++)
                        {
                            children[i].Values.childValueIdsAtParentValueIds[j] = -1;
                        }
                    }
                }
                // Only parent values appended since the last load (ids from oldChildCount upward)
                // are derived. Earlier mappings stay as they are.
                for (int j = oldChildCount; j < uniqueValues.Count(); j++)
                {
                    Variant parentVariant = uniqueValues.GetVariantByValueId(j);
                    for (int i = 0; i < children.Count; i++)
                    {
                        if (!children[i].saved)
                        {
                            int vId = children[i].Values.AddNewVariantValueFromParentValueByAppend(parentVariant);
                            if (vId > -1)
                            {
                                children[i].Values.childValueIdsAtParentValueIds[j] = vId;
                            }
                        }
                    }
                }
                // Unsaved children are finished and every child recurses, as in FillNotSaved.
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].saved)
                    {
                        children[i].StopLoading();
                    }
                    children[i].FillNotSavedForAppend();
                }
            }
        }

        public bool HasGroups
        {
            get
            {
                return groupsManager.GroupsCount > 0;
            }
        }

        public int GroupsCount
        {
            get
            {
                return groupsManager.GroupsCount;
            }
        }

        /// <summary>
        /// Group lookups come in two kinds: by group id, or by position (order) in the
        /// GroupsManager. The two are not interchangeable.
        /// </summary>
        public string GetGroupName(int groupId)
        {
            return groupsManager.GetGroupById(groupId).Name;
        }

        public string GetGroupNameByOrder(int index)
        {
            return groupsManager.GetGroupByOrder(index).Name;
        }

        public void SetGroupName(int groupId, string groupName)
        {
            groupsManager.GetGroupById(groupId).Name = groupName;
        }

        public void SetGroupNameByOrder(int index, string groupName)
        {
            groupsManager.GetGroupByOrder(index).Name = groupName;
        }

        public int GetGroupIdByOrder(int index)
        {
            return groupsManager.GetGroupByOrder(index).GroupId;
        }

        public int GetCountValuesInGroup(int groupId)
        {
            return groupsManager.GetGroupById(groupId).Count;
        }

        /// <summary>
        /// Returns the unique value id at the given position inside the group with this id.
        /// </summary>
        public int GetUniqueValueIdInGroupByOrder(int groupId, int index)
        {
            return groupsManager.GetGroupById(groupId).GetValueId(index);
        }

        public int GetUnGroupedUniqueValuesCount()
        {
            return groupsManager.GetUnGroupedValuesCount();
        }

        /// <summary>
        /// Values in no group are addressed by their position among the ungrouped values.
        /// </summary>
        public int GetUnGroupedUniqueValueIdByOrder(int index)
        {
            return groupsManager.GetUnGroupedValueId(index);
        }

        /// <summary>
        /// Reads one field's stored attributes into a new properties object. The raw DataType
        /// string is kept as well as its parsed form, so Check can compare the exact string later.
        /// </summary>
        internal static CubeFieldProperties LoadPropertiesFromXMLItem(XmlItem xmlItem)
        {
            CubeFieldProperties cubeFieldProperties = new CubeFieldProperties();
            cubeFieldProperties.CubeFieldName = xmlItem.GetProp("CubeFieldName");
            cubeFieldProperties.CubeFieldDisplayLabel = xmlItem.GetProp("CubeFieldDisplayLabel");
            cubeFieldProperties.NullStr = xmlItem.GetProp("NullStr");
            //CaseSensitive был назван так по ошибке
            if (xmlItem.PropExists("CaseSensitive"))
            {
                // When "CaseSensitive" is missing, the value is read from the alternative
                // "SaseSensitive" key instead.
                cubeFieldProperties.CaseSensitive = xmlItem.GetBoolProp("CaseSensitive");
            }
            else
            {
                cubeFieldProperties.CaseSensitive = xmlItem.GetBoolProp("SaseSensitive");
            }
            cubeFieldProperties.xmlDataType = xmlItem.GetProp("DataType");
            cubeFieldProperties.DataType = cubeFieldProperties.xmlDataType.XmlToDataType();
            // A missing Saved attribute counts as true, and a missing CalculateAfterAll as false.
            if (xmlItem.PropExists("Saved"))
            {
                cubeFieldProperties.Saved = xmlItem.GetBoolProp("Saved");
            }
            else
            {
                cubeFieldProperties.Saved = true;
            }
            if (xmlItem.PropExists("CalculateAfterAll"))
            {
                cubeFieldProperties.CalculateAfterAll = xmlItem.GetBoolProp("CalculateAfterAll");
            }
            else
            {
                cubeFieldProperties.CalculateAfterAll = false;
            }
            return cubeFieldProperties;
        }

        internal void LoadUVsFromStream(CubeReader reader)
        {
            // Only saved fields read from or write to the value stream. Load, append and save all
            // skip unsaved fields alike, so the stream has entries only for saved fields.
            if (saved)
            {
                Values.LoadUVsFormStream(reader);
            }
        }

        internal void AppendUVsFromStream(CubeReader reader)
        {
            if (saved)
            {
                Values.AppendUVsFormStream(reader);
            }
        }

        internal void SaveUVsToStream(CubeWriter writer)
        {
            if (saved)
            {
                Values.SaveUVsToStream(writer);
            }
        }

        internal void LoadFromXMLItemStep1(XmlItem xmlItem)
        {
        }

        internal void LoadFromXMLItemStep2(XmlItem xmlItem)
        {
            // Caption and order source attributes exist only for fields without a date/time part,
            // which matches what SaveToXMLItem writes.
            if (dateTimePart == DateTimePart.Empty)
            {
                uniqueValues.CaptionSourceAttribute = xmlItem.GetProp("CaptionSourceAttribute");
                uniqueValues.OrderSourceAttribute = xmlItem.GetProp("OrderSourceAttribute");
            }
        }

        internal bool CheckFromXMLItemStep2(XmlItem xmlItem)
        {
            // Returns false as soon as either source attribute differs from the stored one.
            // Date/time part fields always match.
            if (dateTimePart == DateTimePart.Empty)
            {
                if (xmlItem.GetProp("CaptionSourceAttribute") != uniqueValues.CaptionSourceAttribute)
                {
                    return false;
                }
                if (xmlItem.GetProp("OrderSourceAttribute") != uniqueValues.OrderSourceAttribute)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes this field and, recursively, its children into the given element. This is the
        /// counterpart of LoadPropertiesFromXMLItem and LoadFromXMLItemStep2.
        /// </summary>
        internal void SaveToXMLItem(XmlItem item)
        {
            item.Name = "Field";
            item.SetProp("CubeFieldName", name);
            item.SetProp("CubeFieldDisplayLabel", caption);
            item.SetProp("NullStr", Values.NullCaption);
            // Stored as the inverse of IgnoreCase, matching how the constructors read
            // CaseSensitive.
            item.SetBoolProp("CaseSensitive", !Values.IgnoreCase);
            // The value store reports whether it holds wide strings, and that flag goes into the
            // written data type.
            item.SetProp("DataType", dataType.DataTypeToXml(this.uniqueValues.GetIsWideString()));
            item.SetBoolProp("Saved", saved);
            if (dateTimePart == DateTimePart.Empty)
            {
                item.SetProp("CaptionSourceAttribute", uniqueValues.CaptionSourceAttribute);
                item.SetProp("OrderSourceAttribute", uniqueValues.OrderSourceAttribute);
            }
            if (parent != null)
            {
                // Calendar and clock parts of a child record their part. Parts whose numeric value
                // is below 1024 are written as DateType, the others as TimeType.
                if (dateTimePart != DateTimePart.Empty && ((dateTimePart & (DateTimePart.Date | DateTimePart.Time)) == 0))
                {
                    item.SetProp(((int)dateTimePart < 1024) ? "DateType" : "TimeType", DateTimePart.DateTimePartToXml());
                }
                else if (attributeType != AttributeType.None)
                {
                    item.SetProp("AttributeType", attributeType.AttributeTypeToXML());
                }
            }
            // Children go under a nested "Fields" element, each written by the same method.
            if (children.Count > 0)
            {
                XmlItem childrenItem = item.Add();
                childrenItem.Name = "Fields";
                for (int i = 0; i < children.Count; i++)
                {
                    children[i].SaveToXMLItem(childrenItem.Add());
                }
            }
        }

        public bool CanUseDateTimeSplit
        {
            get
            {
                // True only for Date, Time and DateTime fields. CanCreateDateTimeSplit then
                // narrows which parts each type allows.
                return DataType == DataType.Date || DataType == DataType.Time || DataType == DataType.DateTime;
            }
        }

        public int DateTimeSplitsCount
        {
            get
            {
                // Counts direct children that have any date/time part; attribute children are not
                // counted.
                int result = 0;
                for (int i = 0; i < this.Children.Count; i++)
                {
                    if (Children[i].DateTimePart != DateTimePart.Empty)
                    {
                        result++;
                    }
                }
                return result;
            }
        }

        public bool HaveDateTimeSplit(DateTimePart dateTimePart)
        {
            // Linear search of direct children for this exact part value.
            for (int i = 0; i < this.Children.Count; i++)
            {
                if (this.Children[i].DateTimePart == dateTimePart)
                {
                    return true;
                }
            }
            return false;
        }

        public CubeField GetDateTimeSplitField(DateTimePart dateTimePart)
        {
            for (int i = 0; i < this.Children.Count; i++)
            {
                if (this.Children[i].DateTimePart == dateTimePart)
                {
                    return this.Children[i];
                }
            }
            return null;
        }

        public bool CanCreateDateTimeSplit(DateTimePart dateTimePart)
        {
            // Calendar parts need a Date or DateTime field, clock parts a Time or DateTime field,
            // and Date/Time splits a DateTime field. Any other value, Empty included, is refused.
            // For example, Hour on a Date field returns false.
            switch (dateTimePart)
            {
                case DateTimePart.Year:
                case DateTimePart.Quarter:
                case DateTimePart.YearMonth:
                case DateTimePart.Month:
                case DateTimePart.WeekNumber:
                case DateTimePart.DayOfWeek:
                case DateTimePart.Day:
                case DateTimePart.DayOfYear:
                case DateTimePart.HalfYear:
                    {
                        return DataType == DataType.Date || DataType == DataType.DateTime;
                    }
                case DateTimePart.Hour:
                case DateTimePart.Minute:
                case DateTimePart.Second:
                case DateTimePart.Millisecond:
                    {
                        return DataType == DataType.Time || DataType == DataType.DateTime;
                    }
                case DateTimePart.Date:
                case DateTimePart.Time:
                    {
                        return DataType == DataType.DateTime;
                    }
                default:
                    {
                        return false;
                    }
            }
        }


        public bool AddDateTimeSplit(DateTimePart dateTimePart)
        {
            // Returns false, and changes nothing, if the part is not allowed for this type or a
            // child with the part already exists.
            if (CanCreateDateTimeSplit(dateTimePart) && !HaveDateTimeSplit(dateTimePart))
            {
                // The new child copies case sensitivity and the null caption from this field. Its
                // name is the part prefix plus this name, and its caption is the localized part
                // label plus this caption.
                CubeFieldProperties cubeFieldProperties = new CubeFieldProperties();
                cubeFieldProperties.CaseSensitive = !this.uniqueValues.IgnoreCase;
                cubeFieldProperties.NullStr = this.uniqueValues.NullCaption;
                cubeFieldProperties.CubeFieldName = dateTimePart.GetFieldPrefix() + this.name;
                cubeFieldProperties.CubeFieldDisplayLabel = Res.Get(dateTimePart.GetResourceName()) + this.caption;
                cubeFieldProperties.DataType = CommonUniqueValues.DataTypeOfDateTimePart(dateTimePart);
                cubeFieldProperties.Saved = false;
                // Creating, registering and filling the field all happen in one change, so
                // listeners see the split only when it is complete.
                cubeFields.Cube.StartChange();
                CubeField newField = CreateDatePart(dateTimePart, cubeFieldProperties);
                cubeFields.Add(newField);
                cubeFields.Cube.AddFieldToHolder();
                // The date/time constructor does not create a value store, so it is created here
                // before it is filled.
                newField.CreateUniqueValues();

                // Sizes the child's map to this field's value count, then derives one child value
                // per parent value id. An id of -1 leaves that entry as it is.
                newField.uniqueValues.CreateChildValueIdsAtParentValueIds(this.uniqueValues.Count());
                for (int i = 0; i < this.uniqueValues.Count(); i++)
                {
                    Variant variant = uniqueValues.GetVariantByValueId(i);
                    int childValueId = newField.Values.AddNewVariantValueFromParentValue(variant);
                    if (childValueId > -1)
                    {
                        newField.Values.SetChildValueIdForParentValueId(childValueId, i);
                    }
                }
                // Only the first loading stage is run for the new field; unlike StopLoading, this
                // does not recurse.
                newField.Values.StopLoading(true);

                // The alert carries the new field's index in the collection.
                cubeFields.Cube.StopChange(CubeAlerts.AddedOneSplit, newField.index);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends DeletingOneSplit before the field is deleted and DeletedOneSplit after, each in
        /// its own change. This method returns true when it deletes a field.
        /// </summary>
        public bool RemoveDateTimeSplit(DateTimePart dateTimePart)
        {
            // GetDateTimeSplitField returns the same child that HaveDateTimeSplit found.
            if (this.CanCreateDateTimeSplit(dateTimePart) && this.HaveDateTimeSplit(dateTimePart))
            {
                CubeField removingField = this.GetDateTimeSplitField(dateTimePart);
                if (removingField != null)
                {
                    cubeFields.Cube.StartChange();
                    // This first change holds no edits. It only sends DeletingOneSplit while the
                    // field is still in the collection.
                    cubeFields.Cube.StopChange(CubeAlerts.DeletingOneSplit, removingField.index);
                    cubeFields.Cube.StartChange();
                    cubeFields.Delete(removingField);
                    // removingField.index is read after Delete, so the alert carries whatever
                    // index the field still has.
                    cubeFields.Cube.StopChange(CubeAlerts.DeletedOneSplit, removingField.index);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles one source record: adds the row's value and gets its id. A root field stores
        /// that id in the holder at (recNo, index), and a child maps the parent's id to it.
        /// Children from the same data set then recurse with this id as their parent id. For
        /// example, record 7 of a root field with index 2 getting id 4 stores holder(7, 2) = 4, and
        /// a master-source child maps parent id 4 to its own id.
        /// </summary>
        internal void LoadUVsFromDataSet(IBaseDataSet dataSet, int recNo, int parentValueId)
        {
            int vId = this.Values.AddNewValueFromDataSet(dataSet, dataField.DataFieldIndex);
            if (NeedHolder)
            {
                this.cubeFields.Cube.sourceHolder.SetValueId(recNo, index, vId);
            }
            if (parent != null)
            {
                Values.SetChildValueIdForParentValueId(vId, parentValueId);
            }
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].fromMasterSource)
                {
                    children[i].LoadUVsFromDataSet(dataSet, recNo, vId);
                }
            }
        }


        /// <summary>
        /// Same flow as LoadUVsFromDataSet, but it uses the append variant, which adds to values
        /// that were already loaded.
        /// </summary>
        internal void AppendUVsFromDataSet(IBaseDataSet dataSet, int recNo, int parentValueId)
        {
            int vId = this.Values.AddNewValueFromDataSetByAppend(dataSet, this.dataField.DataFieldIndex);
            if (NeedHolder)
            {
                this.cubeFields.Cube.sourceHolder.SetValueId(recNo, index, vId);
            }
            if (parent != null)
            {
                this.Values.SetChildValueIdForParentValueId(vId, parentValueId);
            }
            for (int i = 0; i < this.children.Count; i++)
            {
                if (children[i].fromMasterSource)
                {
                    children[i].AppendUVsFromDataSet(dataSet, recNo, vId);
                }
            }
        }

        /// <summary>
        /// Подгружает значения для атрибутов (в том числе ссылок).
        /// 1. Инициализирует массивы.
        /// 2. Если нужно подгружаются зависимые значения.
        /// </summary>
        /// <param name="onlyForNotSavedFields"></param>
        internal void LoadAttributesFromDataSet(bool onlyForNotSavedFields)
        {
            // A field without children has no attributes, so there is nothing to do.
            if (children.Count == 0)
            {
                return;
            }
            // The two arrays run in parallel: dataSetids[j] lists the child indexes read from
            // dataSets[j], so each distinct data set is scanned only once. For example, children 0
            // and 2 from set A and child 1 from B give dataSets [A, B] and dataSetids [[0, 2],
            // [1]].
            IBaseDataSet[] dataSets = new IBaseDataSet[0];
            int[][] dataSetids = new int[0][];
            //Инициализация массивов
            if (!onlyForNotSavedFields)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    // Only Reference children from another data set are grouped for scanning.
                    // Master-source references get no new map here, and every non-Reference child
                    // gets a map sized to the parent value count.
                    if (children[i].attributeType == AttributeType.Reference && !children[i].fromMasterSource)
                    {
                        bool found = false;
                        //Обход набора БД
                        for (int j = 0; j < dataSets.Length; j++)
                        {
                            if (dataSets[j] == children[i].dataField.DataSet)
                            {
                                Array.Resize(ref dataSetids[j], dataSetids[j].Length + 1);
                                dataSetids[j][dataSetids[j].Length - 1] = i;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            Array.Resize(ref dataSets, dataSets.Length + 1);
                            dataSets[dataSets.Length - 1] = children[i].dataField.DataSet;
                            Array.Resize(ref dataSetids, dataSetids.Length + 1);
                            dataSetids[dataSetids.Length - 1] = new int[1];
                            dataSetids[dataSetids.Length - 1][0] = i;
                        }
                        children[i].Values.CreateChildValueIdsAtParentValueIds(this.Values.Count());
                    }
                    else if (children[i].attributeType != AttributeType.Reference)
                    {
                        children[i].Values.CreateChildValueIdsAtParentValueIds(this.Values.Count());
                    }
                }
            }
            else
            {
                // With onlyForNotSavedFields, only unsaved children get new maps. The reading and
                // filling below are skipped completely.
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].saved)
                    {
                        children[i].Values.CreateChildValueIdsAtParentValueIds(this.Values.Count());
                    }
                }
            }


            //Подгрузка из источников данных
            if (!onlyForNotSavedFields)
            {
                for (int i = 0; i < dataSets.Length; i++)
                {
                    // Reads each data set to its end. The cached key is reset for each row, so
                    // children next to each other that share the same key column read and look up
                    // the key once per row.
                    while (dataSets[i].Read())
                    {
                        int parentFieldIndex = -1;
                        Variant parentValue = null;
                        int parentValueId = -1;
                        int childValueId = -1;
                        for (int k = 0; k < dataSetids[i].Length; k++)
                        {
                            CubeField child = children[dataSetids[i][k]];
                            if (parentFieldIndex != child.idDataField.DataFieldIndex)
                            {
                                parentFieldIndex = child.idDataField.DataFieldIndex;
                                parentValue = BaseCommonDataTypeProcessor.CreateDataTypeProcessor(child.idDataField.dataFieldType).GetVariantValue(dataSets[i], parentFieldIndex);
                                // A negative id means the row's key matches none of this field's
                                // values.
                                parentValueId = this.Values.GetValueIdAtValue(parentValue);
                            }
                            // A matched row is added and mapped. An unmatched row is added only
                            // when loadAllValues is set, and it stays unmapped.
                            if (parentValueId >= 0 || child.loadAllValues)
                            {
                                childValueId = child.Values.AddNewValueFromDataSet(dataSets[i], child.dataField.DataFieldIndex);
                                if (parentValueId >= 0)
                                {
                                    child.Values.SetChildValueIdForParentValueId(childValueId, parentValueId);
                                }
                            }
                        }
                    }
                }

                // Second pass over every parent value id for every child except master-source
                // references. Date/time part children derive their value from the parent's value,
                // and then any slot still -1 gets the child's null value.
                for (int j = 0; j < Values.Count(); j++)
                {
                    for (int i = 0; i < children.Count; i++)
                    {
                        if (!(children[i].attributeType == AttributeType.Reference && children[i].fromMasterSource))
                        {
                            if (children[i].dateTimePart != DateTimePart.Empty)
                            {
                                Variant value = uniqueValues.GetVariantByValueId(j);
                                //Извлекается нужный срез значения и добавляется в новое поле
                                int childValueId = children[i].Values.AddNewVariantValueFromParentValue(value);
                                if (childValueId > -1)
                                {
                                    children[i].Values.childValueIdsAtParentValueIds[j] = childValueId;
                                }
                            }
                            // Every parent value must map to some child value, so a parent value
                            // with no matching row gets the child's null value, added first when
                            // the child has no null value yet.
                            if (children[i].Values.childValueIdsAtParentValueIds[j] == -1)
                            {
                                if (!children[i].Values.hasNull)
                                {
                                    children[i].Values.AddNullValue();
                                }
                                children[i].Values.childValueIdsAtParentValueIds[j] = children[i].Values.NullValueId;
                            }
                        }
                    }
                }

                // Children not marked calculateAfterAll load their own attributes recursively,
                // between the two stages of their value store's StopLoading. The recursion always
                // passes false.
                for (int i = 0; i < this.children.Count; i++)
                {
                    if (!children[i].CalculateAfterAll)
                    {
                        children[i].Values.StopLoading(true);
                        children[i].LoadAttributesFromDataSet(false);
                        children[i].Values.StopLoading(false);
                    }
                }
            }
        }

        /// <summary>
        /// Append counterpart of LoadAttributesFromDataSet. It grows the existing maps instead of
        /// recreating them, and it uses the append variants for adding values.
        /// </summary>
        internal void AppendAttributesFromDataSet(bool onlyForNotSavedFields)
        {
            if (children.Count == 0)
            {
                return;
            }
            IBaseDataSet[] dataSets = new IBaseDataSet[0];
            int[][] dataSetids = new int[0][];
            //Инициализация массивов
            if (!onlyForNotSavedFields)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    if (children[i].attributeType == AttributeType.Reference && !children[i].fromMasterSource)
                    {
                        bool found = false;
                        //Обход набора БД
                        for (int j = 0; j < dataSets.Length; j++)
                        {
                            if (dataSets[j] == children[i].dataField.DataSet)
                            {
                                Array.Resize(ref dataSetids[j], dataSetids[j].Length + 1);
                                dataSetids[j][dataSetids[j].Length - 1] = i;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            Array.Resize(ref dataSets, dataSets.Length + 1);
                            dataSets[dataSets.Length - 1] = children[i].dataField.DataSet;
                            Array.Resize(ref dataSetids, dataSetids.Length + 1);
                            dataSetids[dataSetids.Length - 1] = new int[1];
                            dataSetids[dataSetids.Length - 1][0] = i;
                        }
                        // Grows the child's map to the parent's new value count and marks only the
                        // added slots -1. For example, a length of 5 with 8 parent values gives
                        // entries 5 to 7 set to -1.
                        int oldCount = children[i].Values.childValueIdsAtParentValueIds.Length;
                        //FillBase
                        Array.Resize(ref children[i].Values.childValueIdsAtParentValueIds, Values.Count());
                        for (int j = oldCount; j < Values.Count(); j++)
                        {
                            children[i].Values.childValueIdsAtParentValueIds[j] = -1;
                        }
                    }
                    else if (children[i].attributeType != AttributeType.Reference)
                    {
                        int oldCount = children[i].Values.childValueIdsAtParentValueIds.Length;
                        //FillBase
                        Array.Resize(ref children[i].Values.childValueIdsAtParentValueIds, Values.Count());
                        for (int j = oldCount; j < Values.Count(); j++)
                        {
                            children[i].Values.childValueIdsAtParentValueIds[j] = -1;
                        }
                    }
                }
            }
            else
            {
                // With onlyForNotSavedFields, only unsaved children's maps are grown. The data
                // scan and null filling below are skipped.
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].saved)
                    {
                        int oldCount = children[i].Values.childValueIdsAtParentValueIds.Length;
                        //FillBase
                        Array.Resize(ref children[i].Values.childValueIdsAtParentValueIds, Values.Count());
                        for (int j = oldCount; j < Values.Count(); j++)
                        {
                            children[i].Values.childValueIdsAtParentValueIds[j] = -1;
                        }
                    }
                }
            }


            //Подгрузка из источников данных
            if (!onlyForNotSavedFields)
            {
                for (int i = 0; i < dataSets.Length; i++)
                {
                    while (dataSets[i].Read())
                    {
                        int parentFieldIndex = -1;
                        Variant parentValue = null;
                        int parentValueId = -1;
                        int childValueId = -1;
                        for (int k = 0; k < dataSetids[i].Length; k++)
                        {
                            CubeField child = children[dataSetids[i][k]];
                            if (parentFieldIndex != child.idDataField.DataFieldIndex)
                            {
                                parentFieldIndex = child.idDataField.DataFieldIndex;
                                parentValue = BaseCommonDataTypeProcessor.CreateDataTypeProcessor(child.idDataField.dataFieldType).GetVariantValue(dataSets[i], parentFieldIndex);
                                parentValueId = this.Values.GetValueIdAtValue(parentValue);
                            }
                            if (parentValueId >= 0 || child.loadAllValues)
                            {
                                childValueId = child.Values.AddNewValueFromDataSetByAppend(dataSets[i], child.dataField.DataFieldIndex);
                                if (parentValueId >= 0)
                                {
                                    // Writes the map entry directly instead of calling
                                    // SetChildValueIdForParentValueId as the load version does.
                                    child.Values.childValueIdsAtParentValueIds[parentValueId] = childValueId;
                                }
                            }
                        }
                    }
                }

                // Runs over all parent value ids, old and new. Date/time part children re-derive
                // through the append variant for every id, and only slots still -1 are changed to
                // null.
                for (int j = 0; j < Values.Count(); j++)
                {
                    for (int i = 0; i < children.Count; i++)
                    {
                        if (!(children[i].attributeType == AttributeType.Reference && children[i].fromMasterSource))
                        {
                            if (children[i].dateTimePart != DateTimePart.Empty)
                            {
                                Variant value = uniqueValues.GetVariantByValueId(j);
                                //Извлекается нужный срез значения и добавляется в новое поле
                                int childValueId = children[i].Values.AddNewVariantValueFromParentValueByAppend(value);
                                if (childValueId > -1)
                                {
                                    children[i].Values.childValueIdsAtParentValueIds[j] = childValueId;
                                }
                            }
                            if (children[i].Values.childValueIdsAtParentValueIds[j] == -1)
                            {
                                // Unlike the load version, there is no hasNull check here: the
                                // append variant is called for each unmapped slot before
                                // NullValueId is read.
                                children[i].Values.AddNullValueByAppend();
                                children[i].Values.childValueIdsAtParentValueIds[j] = children[i].Values.NullValueId;
                            }
                        }
                    }
                }

                // Recurses into children not marked calculateAfterAll, again between the two
                // StopLoading stages, always with false.
                for (int i = 0; i < children.Count; i++)
                {
                    if (!children[i].CalculateAfterAll)
                    {
                        children[i].Values.StopLoading(true);
                        children[i].AppendAttributesFromDataSet(false);
                        children[i].Values.StopLoading(false);
                    }
                }
            }
        }
    }
}
