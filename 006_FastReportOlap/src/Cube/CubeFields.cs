/*
 * Keeps an OLAP cube's fields in a flat array, where each field's index equals its position, and
 * keeps a parallel permutation array that lists those positions in the order set by the chosen
 * comparer. Add appends a field and binary-inserts its position into the permutation. Delete
 * compacts the array, rebuilds the permutation and renumbers the fields. Parent and Children links
 * between fields give a tree, built on demand by BuildTree. The layout is saved and loaded as an
 * XML block through CubeWriter and CubeReader, and Check compares a stored layout against the
 * existing fields. Each field's unique values travel in a separate pass over the fields in
 * position order, which reads into fields the layout load has already created.
 */
using System;
using System.Collections.Generic;
using FastReport.Olap.Types;
using System.IO;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Represents the collection of fields of an OLAP cube.
    /// </summary>
    public class CubeFields
    {
        #region Fields

        /// <summary>
        /// Compares two positions in fields; insertIntoIndexes uses it for its binary search and
        /// Reindex uses it to sort, so both must see the same comparer.
        /// </summary>
        private IComparer<Int32> fieldsComparer;
        private FieldComparerType comparerType;
        private Cube cube;
        /// <summary>
        /// Sorted permutation: indexes[k] is the position in fields of the k-th field in the
        /// current order; its length is kept equal to count.
        /// </summary>
        private Int32[] indexes;
        /// <summary>
        /// Add, Delete and Clear keep this array's length equal to count, so BuildTree's foreach
        /// visits exactly the stored fields.
        /// </summary>
        internal CubeField[] fields;
        private Int32 count;

        #endregion

        /// <summary>
        /// Orders positions numerically, so the sorted order equals storage order; it never reads
        /// the collection.
        /// </summary>
        private class CompareByIndex : IComparer<Int32>
        {
            protected CubeFields cubeFields;
            public CompareByIndex(CubeFields cubeFields)
            {
                this.cubeFields = cubeFields;
            }

            public Int32 Compare(Int32 x, Int32 y)
            {
                if (x > y) return 1;
                else if (x < y) return -1; else return 0;
            }
        }

        /// <summary>
        /// string.Compare is culture-sensitive and puts a null name before any other string.
        /// </summary>
        private class CompareByName : IComparer<Int32>
        {
            private CubeFields cubeFields;
            public CompareByName(CubeFields cubeFields)
            {
                this.cubeFields = cubeFields;
            }

            public int Compare(Int32 x, Int32 y)
            {
                return string.Compare(cubeFields.fields[x].Name, cubeFields.fields[y].Name);
            }
        }

        /// <summary>
        /// Same as CompareByName but keyed on Caption, so two fields with equal captions compare as
        /// equal.
        /// </summary>
        private class CompareByCaption : IComparer<Int32>
        {
            private CubeFields cubeFields;
            public CompareByCaption(CubeFields cubeFields)
            {
                this.cubeFields = cubeFields;
            }

            public int Compare(Int32 x, Int32 y)
            {
                return string.Compare(cubeFields.fields[x].Caption, cubeFields.fields[y].Caption);
            }
        }

        #region Properties

        /// <summary>
        /// Gets or sets the way how to sort the fields.
        /// </summary>
        public FieldComparerType ComparerType
        {
            get { return comparerType; }
            // A set to the current value does nothing; a value outside the three cases keeps the
            // previous comparer but still rebuilds the order.
            set
            {
                if (comparerType != value)
                {
                    comparerType = value;
                    switch (comparerType)
                    {
                        case FieldComparerType.ByIndex:
                            fieldsComparer = new CompareByIndex(this);
                            break;
                        case FieldComparerType.ByName:
                            fieldsComparer = new CompareByName(this);
                            break;
                        case FieldComparerType.ByCaption:
                            fieldsComparer = new CompareByCaption(this);
                            break;
                    }
                    Reindex();
                }
            }
        }

        internal Cube Cube
        {
            get { return cube; }
        }
        #endregion

        /// <summary>
        /// Called by Add after count is incremented and the new field is stored, so the first
        /// count-1 entries are already sorted and the comparer can read fields[index]. A negative
        /// BinarySearch result is complemented into the insertion point, then the tail shifts right
        /// by one. Example with name order: count is now 3, indexes is [1,0,_], and the new name
        /// sorts between them, so number is 1, one element moves, and the result is [1,2,0].
        /// </summary>
        private void insertIntoIndexes(Int32 index)
        {
            Int32 number = Array.BinarySearch(indexes, 0, count - 1, index, fieldsComparer);
            if (number < 0)
				number = ~number;

            Array.Copy(indexes, number, indexes, number + 1, count - 1 - number);
            indexes[number] = index;
        }

        #region Constructor
        /// <summary>
        /// Create a new instance of the <see cref="CubeFields"/> class.
        /// </summary>
        /// <param name="cube"><see cref="Cube"/> associated with this collection.</param>
        public CubeFields(Cube cube)
        {
            // The collection starts empty, ordered by index.
            this.cube = cube;
            count = 0;
            indexes = new Int32[0];
            fields = new CubeField[0];
            fieldsComparer = new CompareByIndex(this);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the field objects count in collection.
        /// </summary>
        public Int32 Count
        {
            get { return count; }
        }

        /// <summary>
        /// Returns a <see cref="CubeField"/> by its index.
        /// </summary>
        /// <param name="index">Index of the field.</param>
        /// <returns>The <see cref="CubeField"/> object.</returns>
        public CubeField GetFieldByIndex(Int32 index)
        {
            // An out-of-range index returns null instead of throwing.
            if (index < 0 || index >= count) return null;
            return fields[index];
        }

        /// <summary>
        /// Gets a <see cref="CubeField"/> object used in sorting of specified position.
        /// </summary>
        /// <param name="index">Index in sorted array.</param>
        /// <returns><b>CubeField</b> object.</returns>
        public CubeField GetFieldByOrder(Int32 index)
        {
            if (index < 0 || index >= count) return null;
            // Maps a sorted position to a storage position; with indexes [2,0,1], order 0 returns
            // fields[2].
            return fields[indexes[index]];
        }

        /// <summary>
        /// Gets a <see cref="CubeField"/> object by its name.
        /// </summary>
        /// <param name="name">Name of the <see cref="CubeField"/> object.</param>
        /// <returns><b>CubeField</b> object or null.</returns>
        public CubeField GetFieldByName(String name)
        {
            // Linear scan with ordinal, case-sensitive equality; when names repeat, the lowest
            // position wins.
            for (Int32 i = 0; i < count; i++)
                if (fields[i].Name == name) return fields[i];
            return null;
        }

        /// <summary>
        /// Same search as GetFieldByName but returns the position, or -1 when no name matches.
        /// </summary>
        public Int32 GetFieldIndex(String name)
        {
            for (Int32 i = 0; i < count; i++)
                if (fields[i].Name == name) return i;
            return -1;
        }

        /// <summary>
        /// Adds a new <see cref="CubeField"/> object with specified name and caption to the collection.
        /// </summary>
        /// <param name="dataType"><see cref="DataType"/> of field's value.</param>
        /// <param name="name">Name of new <see cref="CubeField"/> object.</param>
        /// <param name="caption">Caption of new <see cref="CubeField"/> object.</param>
        /// <returns>Index of the field, object was added before to.</returns>
        public Int32 Add(DataType dataType, String name, String caption)
        {
            return Add(new CubeField(dataType, name, caption, this));
        }

        /// <summary>
        /// Adds a new <see cref="CubeField"/> object with specified name to the collection.
        /// </summary>
        /// <param name="dataType"><see cref="DataType"/> of field's value.</param>
        /// <param name="name">Name of new <see cref="CubeField"/> object.</param>
        /// <returns>Index of the field, object was added before to.</returns>
        public Int32 Add(DataType dataType, String name)
        {
            // The caption is the name.
            return Add(new CubeField(dataType, name, name, this));
        }

        /// <summary>
        /// Adds a new <see cref="CubeField"/> object to the collection.
        /// </summary>
        /// <param name="cubeField">Object to add to the collection.</param>
        /// <returns>Index of the field, object was added before to.</returns>
        public Int32 Add(CubeField cubeField)
        {
            // Both arrays grow by exactly one, so every add copies them and their lengths stay
            // equal to count.
            Array.Resize<CubeField>(ref fields, count + 1);
            Array.Resize<Int32>(ref indexes, count + 1);

            // The field is stored before insertIntoIndexes runs, because the name and caption
            // comparers read it at this position.
            fields[count] = cubeField;
            // The field gets the old count as its index, and count then rises, which is the state
            // insertIntoIndexes expects.
            cubeField.index = count++;
            insertIntoIndexes(cubeField.Index);

            return cubeField.index;
        }

        /// <summary>
        /// Adds a new <see cref="CubeField"/> object with specified name and type to the collection.
        /// </summary>
        /// <param name="dataType"><see cref="System.Type"/> of field's value.</param>
        /// <param name="name">Name of new <see cref="CubeField"/> object.</param>
        /// <param name="caption">Caption of new <see cref="CubeField"/> object.</param>
        /// <returns>Index of the field, object was added before to.</returns>
        public Int32 Add(Type dataType, String name, String caption = null)
        {
            // A null caption falls back to the name.
            return Add(new CubeField(dataType.TypeToDataType(), name, caption ?? name, this));
        }

        /// <summary>
        /// Adds a new <see cref="CubeField"/> object with specified parameters to the collection.
        /// </summary>
        /// <param name="dsField">Parameters of new <see cref="CubeField"/> object.</param>
        /// <param name="parent">Parent of new <see cref="CubeField"/> object.</param>
        /// <returns>Index of the field, object was added before to.</returns>
        public Int32 AddDataSetField(BaseField dsField, CubeField parent)
        {
            // The field for dsField goes in first, then each split attribute is added depth-first
            // with it as parent, and then its date-part fields, so every descendant gets a higher
            // position than its parent. The returned value is the position of the dsField field
            // itself.
            CubeField newField = new CubeField(dsField, this, parent, dsField.FieldType);
            Int32 result = Add(newField);
            for (Int32 i = 0; i < dsField.SplitProperty.Attributes.Count; i++)
                AddDataSetField(dsField.SplitProperty.Attributes[i], newField);

            if (newField.DateTimePart == DateTimePart.None)
            {
                newField.Values.CaptionSourceAttribute = dsField.CaptionSource;
                newField.Values.OrderSourceAttribute = dsField.OrderSource;
            }

            // SplitPaths is a flag set: every non-None DateTimePart whose bits all appear in it
            // adds one date-part field. That field is named with the part's prefix plus the cube
            // field name and captioned with the localized part name plus the cube caption.
            if (dsField.SplitProperty.SplitPaths != DateTimePart.None)
                foreach (DateTimePart DateTimePart in Enum.GetValues(typeof(DateTimePart)))
                {
                    if (DateTimePart != DateTimePart.None && (dsField.SplitProperty.SplitPaths & DateTimePart) == DateTimePart)
                    {
                        Int32 index = Add(newField.CreateDatePart(DateTimePart, DateTimePart.GetFieldPrefix() + dsField.DataField.CubeFieldName, Res.Get(DateTimePart.GetResourceName()) + dsField.DataField.CubeFieldCaption));
                        // The date-part field builds its unique values at once, using the position
                        // Add returned.
                        fields[index].CreateUniqueValues();
                    }
                }

            return result;
        }

        /// <summary>
        /// Removes a field: its holder is dropped from the cube, it is unlinked from its parent,
        /// the array is compacted, and the remaining fields are renumbered. Example: deleting
        /// position 1 of 4 moves the fields at 2 and 3 to 1 and 2, and their index values follow.
        /// </summary>
        internal void Delete(CubeField cubeField)
        {
            // This call uses the field's current index, so it runs before the renumbering loop
            // changes indexes.
            cube.DeleteFieldFromHolder(cubeField.index);

            if (cubeField.Parent != null)
                cubeField.Parent.Children.Remove(cubeField);

            for (Int32 i = 0; i < count; i++)
                if (cubeField == fields[i])
                {
                    // count drops first so that a copy length of count-i moves exactly the fields
                    // after i.
                    count--;
                    Array.Copy(fields, i + 1, fields, i, count - i);
                    Array.Resize(ref fields, count);
                    Array.Resize(ref indexes, count);

                    // Every position after i has shifted down, so the permutation is rebuilt from
                    // scratch instead of patched.
                    Reindex();
                    break;
                }

            // This runs whether or not the field was found, leaving each index equal to its
            // position.
            for (Int32 i = 0; i < count; i++)
                fields[i].index = i;
        }

        /// <summary>
        /// Empties the arrays and count only; the comparer and cube link stay as they were.
        /// </summary>
        internal void Clear()
        {
            indexes = new Int32[0];
            fields = new CubeField[0];
            count = 0;
        }

        /// <summary>
        /// Rebuilds the sorted order of the fields using the current comparer.
        /// </summary>
        public void Reindex()
        {
            // The permutation starts as the identity and is then sorted. Array.Sort is not stable,
            // so fields with equal names or captions have no guaranteed relative order.
            for (Int32 i = 0; i < count; i++)
                indexes[i] = i;

            Array.Sort(indexes, fieldsComparer);
        }
        internal void CreateUniqueValues()
        {
            for (Int32 i = 0; i < count; i++)
                fields[i].CreateUniqueValues();
        }
        /// <summary>
        /// Only fields that report NeedHolder are stopped; FillNotSaved and FillNotSavedForAppend
        /// filter the same way.
        /// </summary>
        internal void StopLoading()
        {
            for (Int32 i = 0; i < count; i++)
                if (fields[i].NeedHolder)
                    fields[i].StopLoading();
        }
        internal void FillNotSaved()
        {
            for (Int32 i = 0; i < count; i++)
                if (fields[i].NeedHolder)
                    fields[i].FillNotSaved();
        }
        internal void FillNotSavedForAppend()
        {
            for (Int32 i = 0; i < count; i++)
                if (fields[i].NeedHolder)
                    fields[i].FillNotSavedForAppend();
        }

        /// <summary>
        /// Adds one node per child in Children order and recurses depth-first, so the tree mirrors
        /// the Parent and Children links, not array order.
        /// </summary>
        private void FillTreeNode(Tree tree, Node parentNode)
        {
            Node node;
            foreach (CubeField item in ((CubeField)parentNode.Data).Children)
            {
                node = tree.AddChild(parentNode);
                node.Data = item;

                if (item.Children.Count > 0)
                {
                    FillTreeNode(tree, node);
                }
            }
        }

        /// <summary>
        /// Returns a <b>Tree</b> object, built for this object.
        /// </summary>
        public Tree BuildTree()
        {
            // Parentless fields become root nodes in position order, and each root's subtree comes
            // from its Children.
            Tree tree = new Tree();

            Node parentNode;
            foreach (CubeField field in fields)
                if (field.Parent == null)
                {
                    parentNode = tree.AddChild(null);
                    parentNode.Data = field;

                    if (field.Children.Count > 0)
                    {
                        FillTreeNode(tree, parentNode);
                    }
                }

            return tree;
        }

        #endregion

        /// <summary>
        /// Creates a top-level field from stored properties and appends it.
        /// </summary>
        private Int32 AddStreamField(CubeFieldProperties cubeFieldProperties)
        {
            return Add(new CubeField(cubeFieldProperties, this));
        }

        /// <summary>
        /// The parent creates the attribute child, and the child is appended like any other field.
        /// </summary>
        private Int32 AddStreamAttributeField(CubeField cubeField, AttributeType attributeType, CubeFieldProperties cubeFieldProperties)
        {
            return Add(cubeField.CreateAttributeField(attributeType, cubeFieldProperties));
        }

        /// <summary>
        /// Only a DateTime, Date or Time field can get a date part; for any other type nothing is
        /// added and -1 is returned.
        /// </summary>
        internal Int32 AddDatePart(CubeField cubeField, DateTimePart dateTimePart, String fieldName, String fieldCaption)
        {
            if (cubeField.DataType == DataType.DateTime || cubeField.DataType == DataType.Date || cubeField.DataType == DataType.Time)
                return Add(cubeField.CreateDatePart(dateTimePart, fieldName, fieldCaption));
            return -1;
        }

        internal Int32 AddDatePart(CubeField cubeField, DateTimePart dateTimePart, CubeFieldProperties cubeFieldProperties)
        {
            if (cubeField.DataType == DataType.DateTime || cubeField.DataType == DataType.Date || cubeField.DataType == DataType.Time)
                return Add(cubeField.CreateDatePart(dateTimePart, cubeFieldProperties));
            return -1;
        }

        /// <summary>
        /// Copies the stored layout block into memory, parses it and appends the fields it
        /// describes; fields already present are kept.
        /// </summary>
        internal void Load(CubeReader reader)
        {
            XmlDocument xmlDocument = new XmlDocument();
            MemoryStream stream = new MemoryStream();

            reader.ReadStream(stream);

            xmlDocument.Load(stream, false);

            Load(xmlDocument);
        }

        /// <summary>
        /// Reads the layout block the same way as Load, but compares it with the existing fields
        /// and adds nothing.
        /// </summary>
        internal bool Check(CubeReader reader)
        {
            XmlDocument xmlDocument = new XmlDocument();
            MemoryStream stream = new MemoryStream();

            reader.ReadStream(stream);

            xmlDocument.Load(stream, false);

            return Check(xmlDocument);
        }

        /// <summary>
        /// Writes the layout to a memory stream first. The position is reset to 0 so WriteStream
        /// copies from the start, and the stream is disposed even if serialization throws.
        /// </summary>
        internal void Save(CubeWriter writer)
        {
            XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.AutoIndent = true;
			MemoryStream stream = new MemoryStream();
			try
			{
				Save(xmlDocument);

				xmlDocument.Save(stream);

				stream.Position = 0;
				writer.WriteStream(stream);
			}
			finally
			{
				stream.Dispose();
			}
        }

        private void Load(XmlDocument xmlDoc)
        {
            // Only the root's first child, the container Save creates, is read; an empty root
            // loads nothing.
            if (xmlDoc.Root.Count > 0)
                LoadFromXMLItem(xmlDoc.Root[0]);
        }

        private bool Check(XmlDocument xmlDoc)
        {
            // An empty root counts as a mismatch.
            if (xmlDoc.Root.Count > 0)
            {
                Int32 i = 0;
                return CheckFromXMLItem(xmlDoc.Root[0], ref i);
            }
            return false;
        }

        private void Save(XmlDocument doc)
        {
            // If the collection is empty, the child added below stays empty, so loading this
            // document adds no fields.
            doc.Root.Name = "CubeFields";
            doc.Root.SetIntProp("version", 2);
            doc.Root.SetProp("timestamp", DateTime.Now.ToString());

            SaveToXMLItem(doc.Root.Add());
        }

        /// <summary>
        /// Each item is one field, and a field item's first child holds its child fields. Step 1
        /// runs inside LoadFieldFromXML before the children exist, and step 2 runs after they are
        /// loaded, so step 2 sees the whole subtree. fields[count-1] is the field just appended.
        /// </summary>
        private void LoadFromXMLItem(XmlItem xmlItem, CubeField parentField = null)
        {
            for (Int32 i = 0; i < xmlItem.Count; i++)
            {
                CubeField field = LoadFieldFromXML(xmlItem[i], parentField);
                if (xmlItem[i].Count > 0)
                    LoadFromXMLItem(xmlItem[i][0], fields[count - 1]);
                field.LoadFromXMLItemStep2(xmlItem[i]);
            }
        }

        /// <summary>
        /// Walks the stored tree in the same preorder that loading appends fields, with fld as a
        /// cursor shared across the recursion. Example: stored A with children B and C, then D, is
        /// compared against fields[0]=A, [1]=B, [2]=C and [3]=D. The first mismatch returns false.
        /// </summary>
        private bool CheckFromXMLItem(XmlItem xmlItem, ref Int32 fld)
        {
            // Fails at once when this level alone lists more items than the collection holds.
            if (Count < xmlItem.Count)
                return false;
            for (Int32 i = 0; i < xmlItem.Count; i++)
            {
                // Fails when the stored tree lists more fields than exist.
                if (fld >= count)
                    return false;
                CubeField field = fields[fld++];
                if (!CheckFieldFromXML(xmlItem[i], field))
                    return false;
                if (xmlItem[i].Count > 0)
                    if (!CheckFromXMLItem(xmlItem[i][0], ref fld))
                        return false;
                if (!field.CheckFromXMLItemStep2(xmlItem[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Writes only parentless fields; an empty collection leaves the item unnamed and without
        /// children.
        /// </summary>
        private void SaveToXMLItem(XmlItem item)
        {
            if (count == 0)
                return;

            item.Name = "Fields";
            for (Int32 i = 0; i < count; i++)
            {
                if (fields[i].Parent == null)
                {
                    XmlItem newItem = item.Add();
                    fields[i].SaveToXMLItem(newItem);
                }
            }
        }

        /// <summary>
        /// Chooses how to recreate a stored field: a top-level field comes from its properties, and
        /// a child becomes a date part when it carries DateType or TimeType, or an attribute when
        /// it carries AttributeType. The new field then takes its stored flags and value settings.
        /// </summary>
        private CubeField LoadFieldFromXML(XmlItem xmlItem, CubeField parentField = null)
        {
            CalculationCubeFieldProperties calcCubeFieldProperties = default(CalculationCubeFieldProperties);

            calcCubeFieldProperties.FieldProperties = CubeField.LoadPropertiesFromXMLItem(xmlItem);
            Int32 newFieldIndex;
            if (xmlItem.PropExists("CalcType"))
            {
                calcCubeFieldProperties.CFieldType = xmlItem.GetProp("CalcType").XmlToCalculationFieldType();
                calcCubeFieldProperties.CalcString = xmlItem.GetProp("SystemText");
                newFieldIndex = -1;
            }
            else //dataOrRelationFields
                if (parentField != null)
                {
                    if (xmlItem.PropExists("DateType"))
                    {
                        newFieldIndex = AddDatePart(parentField, xmlItem.GetProp("DateType").XmlToDateTimePart(), calcCubeFieldProperties.FieldProperties);
                    }
                    else
                        if (xmlItem.PropExists("TimeType"))
                        {
                            newFieldIndex = AddDatePart(parentField, xmlItem.GetProp("TimeType").XmlToDateTimePart(), calcCubeFieldProperties.FieldProperties);
                        }
                        else
                            if (xmlItem.PropExists("AttributeType"))
                            {
                                // A child that is not saved, is typed Date or Time, and sits under
                                // a date or time parent is recreated as the Date or Time date part
                                // rather than as an attribute field.
                                if (!calcCubeFieldProperties.FieldProperties.Saved && (parentField.DataType == DataType.DateTime || parentField.DataType == DataType.Date || parentField.DataType == DataType.Time) && (calcCubeFieldProperties.FieldProperties.DataType == DataType.Date || calcCubeFieldProperties.FieldProperties.DataType == DataType.Time))
                                    newFieldIndex = AddDatePart(parentField, calcCubeFieldProperties.FieldProperties.DataType == DataType.Date ? DateTimePart.Date : DateTimePart.Time, calcCubeFieldProperties.FieldProperties);
                                else
                                    newFieldIndex = AddStreamAttributeField(parentField, xmlItem.GetProp("AttributeType").XmlToAttributeType(), calcCubeFieldProperties.FieldProperties);
                            }
                            else
                                // A child saved with no type is an attribute of type None, which
                                // CubeField.SaveToXMLItem writes without an AttributeType.
                                newFieldIndex = AddStreamAttributeField(parentField, AttributeType.None, calcCubeFieldProperties.FieldProperties);
                }
                else
                    newFieldIndex = AddStreamField(calcCubeFieldProperties.FieldProperties);

            // The flags are copied after creation, and unique values are created only after saved
            // is set.
            fields[newFieldIndex].calculateAfterAll = calcCubeFieldProperties.FieldProperties.CalculateAfterAll;
            fields[newFieldIndex].saved = calcCubeFieldProperties.FieldProperties.Saved;
            fields[newFieldIndex].CreateUniqueValues();

            fields[newFieldIndex].Values.NullCaption = calcCubeFieldProperties.FieldProperties.NullStr;
            // The stored flag is CaseSensitive, so IgnoreCase takes its negation.
            fields[newFieldIndex].Values.IgnoreCase = !calcCubeFieldProperties.FieldProperties.CaseSensitive;
            fields[newFieldIndex].LoadFromXMLItemStep1(xmlItem);

            return fields[newFieldIndex];
        }

        /// <summary>
        /// Repeats LoadFieldFromXML's branch choice against an existing field, with field.Parent in
        /// place of the parent argument. A calculated item is accepted without comparison.
        /// </summary>
        internal Boolean CheckFieldFromXML(XmlItem xmlItem, CubeField field)
        {
            CalculationCubeFieldProperties calcCubeFieldProperties = default(CalculationCubeFieldProperties);

            calcCubeFieldProperties.FieldProperties = CubeField.LoadPropertiesFromXMLItem(xmlItem);
            if (xmlItem.PropExists("CalcType"))
            {
                calcCubeFieldProperties.CFieldType = xmlItem.GetProp("CalcType").XmlToCalculationFieldType();
                calcCubeFieldProperties.CalcString = xmlItem.GetProp("SystemText");
                return true;
            }
            else //dataOrRelationFields
				if (field.Parent != null)
            {
                if (xmlItem.PropExists("DateType"))
                {
                    return field.Check(xmlItem.GetProp("DateType").XmlToDateTimePart(), calcCubeFieldProperties.FieldProperties);
                }
                else
                    if (xmlItem.PropExists("TimeType"))
                    {
                        return field.Check(xmlItem.GetProp("TimeType").XmlToDateTimePart(), calcCubeFieldProperties.FieldProperties);
                    }
                    else
                        if (xmlItem.PropExists("AttributeType"))
                        {
                            if (!calcCubeFieldProperties.FieldProperties.Saved && (field.Parent.DataType == DataType.DateTime || field.Parent.DataType == DataType.Date || field.Parent.DataType == DataType.Time) && (calcCubeFieldProperties.FieldProperties.DataType == DataType.Date || calcCubeFieldProperties.FieldProperties.DataType == DataType.Time))
                                return field.Check(calcCubeFieldProperties.FieldProperties.DataType == DataType.Date ? DateTimePart.Date : DateTimePart.Time, calcCubeFieldProperties.FieldProperties);
                            else
                                return field.Check(xmlItem.GetProp("AttributeType").XmlToAttributeType(), calcCubeFieldProperties.FieldProperties);
                        }
                        else
                            return field.Check(AttributeType.None, calcCubeFieldProperties.FieldProperties);
            }
            else
                return field.Check(calcCubeFieldProperties.FieldProperties);
        }

        /// <summary>
        /// Each field reads its unique values in position order, which matches SaveUVsToStream's
        /// write order on the same stream. The values are stopped with StopLoading(false) only
        /// after every field has read its block.
        /// </summary>
        internal void LoadUVsFromStream(CubeReader reader)
        {
            for (Int32 i = 0; i < count; i++)
                fields[i].LoadUVsFromStream(reader);

            for (Int32 i = 0; i < count; i++)
                fields[i].Values.StopLoading(false);
        }

        /// <summary>
        /// Same two passes as LoadUVsFromStream, but each field appends what it reads to its
        /// existing values.
        /// </summary>
        internal void AppendUVsFromStream(CubeReader reader)
        {
            for (Int32 i = 0; i < count; i++)
                fields[i].AppendUVsFromStream(reader);

            for (Int32 i = 0; i < count; i++)
                fields[i].Values.StopLoading(false);
        }

        internal void SaveUVsToStream(CubeWriter writer)
        {
            for (Int32 i = 0; i < count; i++)
                fields[i].SaveUVsToStream(writer);
        }

        /// <summary>
        /// Returns true at the first field not marked saved; an empty collection returns false.
        /// </summary>
        internal Boolean ExistsNotSaved()
        {
            for (Int32 i = 0; i < count; i++)
                if (!fields[i].saved)
                    return true;

            return false;
        }

        /// <summary>
        /// Matches a data source field by its cube field name and marks the match as saved.
        /// Example: a source named like the field at position 3 with the same DataType returns 3; a
        /// missing name or a different type returns -1 and marks nothing.
        /// </summary>
        internal Int32 LinkDataSourceField(DataSourceField sourceField)
        {
            Int32 index = GetFieldIndex(sourceField.DataField.CubeFieldName);
            if (index < 0)
                return index;

            CubeField thisField = fields[index];

            if (thisField.DataType != sourceField.DataField.CubeFieldType)
                return -1;

            thisField.saved = true;

            return index;
        }
    }
}
