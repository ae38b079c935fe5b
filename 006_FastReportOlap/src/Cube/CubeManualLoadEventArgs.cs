using System;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Manual load cube event arg
    /// </summary>
    public class CubeManualLoadEventArgs : EventArgs
    {
        private Cube cube;
        /// <summary>
        /// -1 means no record has been added yet, so field values are rejected until
        /// AddSourceRecord is called.
        /// </summary>
        private int recordIndex = -1;
        /// <summary>
        /// One flag per cube field for the current record. Only the first value set for each field
        /// counts.
        /// </summary>
        private bool[] fieldWithValue;

        /// <summary>
        /// Create new <see cref="CubeManualLoadEventArgs"/>
        /// </summary>
        /// <param name="cube"></param>
        public CubeManualLoadEventArgs(Cube cube)
        {
            this.cube = cube;
        }

        /// <inheritdoc/>
        public Cube Cube 
        {
            get { return cube; }
        }

        /// <summary>
        /// Start adding fields
        /// </summary>
        /// <returns></returns>
        public bool StartAddingFields()
        {
            // The steps run strictly in this order: StartAddingFields, EndAddingFields,
            // StartLoadingData, then record and value calls, then EndLoadingData. Any call out of
            // order returns false and changes nothing.
            if (cube.LoadingStep == LoadingStep.None)
            {    
                cube.LoadingStep = LoadingStep.CreatingFields;
                return true;
            }
            return false;
        }

        /// <summary>
        /// End adding fields
        /// </summary>
        /// <returns></returns>
        public bool EndAddingFields()
        {
            if (cube.LoadingStep == LoadingStep.CreatingFields)
            {
                // Set the step before building unique values, so the cube reports this step while
                // they are created.
                cube.LoadingStep = LoadingStep.CreatingUniqueValues;
                cube.CubeFields.CreateUniqueValues();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Start loading data
        /// </summary>
        /// <returns></returns>
        public bool StartLoadingData()
        {
            if (cube.LoadingStep == LoadingStep.CreatingUniqueValues)
            {
                // The holder is created between the fields step and loading, after the field list
                // is final.
                cube.LoadingStep = LoadingStep.CreatingHolder;
                cube.CreatingHolder();
                cube.LoadingStep = LoadingStep.LoadingData;
                return true;
            }
            return false;
        }

        /// <summary>
        /// End loading data
        /// </summary>
        /// <returns></returns>
        public bool EndLoadingData()
        {
            if (cube.LoadingStep == LoadingStep.LoadingData)
            {
                // Finish the last record. Every field that needs a holder and got no value is
                // stored as null.
                if (recordIndex != -1)
                {
                    for(int i = 0; i < this.Cube.CubeFields.Count; i++)
                    {
                        if (!fieldWithValue[i] && this.Cube.CubeFields.GetFieldByIndex(i).NeedHolder)
                        {
                            this.cube.SetValueIdToRecord(recordIndex, cube.CubeFields.GetFieldByIndex(i), (string)null);
                        }
                    }
                }
                // Sorting happens only once all records are in. Loaded is set after StopLoading
                // returns.
                cube.LoadingStep = LoadingStep.SortingValues;
                cube.CubeFields.StopLoading();
                cube.LoadingStep = LoadingStep.Loaded;                       
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds field to the cube.
        /// </summary>
        /// <param name="dataType">Type of the field</param>
        /// <param name="fieldName">Source name of the field</param>
        /// <param name="fieldCaption">Display name of the field</param>
        /// <returns>Index in list fields of the cube</returns>
        public int AddField(DataType dataType, string fieldName, string fieldCaption)
        {
            return cube.AddField(dataType, fieldName, fieldCaption);
        }
        /// <summary>
        /// Adds field to the cube.
        /// </summary>
        /// <param name="dataType">Type of the field</param>
        /// <param name="fieldName">Source name and display name of the field</param>
        /// <returns>Index in list fields of the cube</returns>
        public int AddField(DataType dataType, string fieldName)
        {
            return AddField(dataType, fieldName, fieldName);
        }
        /// <summary>
        /// Adds a virtual field to the cube that shows parts date and times.
        /// </summary>
        /// <param name="parentCubeFieldIndex">Index of the field to which this field (of date or time) belongs</param>
        /// <param name="dateTimePart">Part date or time that forms a virtual field</param>
        /// <param name="fieldName">Source name and display name of the field</param>
        /// <returns>Index in list fields of the cube</returns>
        public int AddDateTimePart(int parentCubeFieldIndex, DateTimePart dateTimePart, string fieldName)
        {
            return AddDateTimePart(parentCubeFieldIndex, dateTimePart, fieldName, fieldName);
        }
        /// <summary>
        /// Adds a virtual field to the cube that shows parts date and times.
        /// </summary>
        /// <param name="parentCubeFieldIndex">Index of the field to which this field (of date or time) belongs</param>
        /// <param name="dateTimePart">Part date or time that forms a virtual field</param>
        /// <param name="fieldName">Source name of the field</param>
        /// <param name="fieldCaption">Display name of the field</param>
        /// <returns>Index in list fields of the cube</returns>
        public int AddDateTimePart(int parentCubeFieldIndex, DateTimePart dateTimePart, string fieldName, string fieldCaption)
        {
            return cube.AddDateTimePart(parentCubeFieldIndex, dateTimePart, fieldName, fieldCaption);
        }

        /// <summary>
        /// Add record in source of the cube.
        /// </summary>
        /// <returns></returns>
        public bool AddSourceRecord()
        {
            if (cube.LoadingStep == LoadingStep.LoadingData)
            {
                // Close the previous record the same way. For example, with three fields where
                // only 0 and 2 were set, field 1 gets null.
                if (recordIndex != -1)
                {
                    for (int i = 0; i < this.Cube.CubeFields.Count; i++)
                    {
                        if (!fieldWithValue[i] && this.Cube.CubeFields.GetFieldByIndex(i).NeedHolder)
                        {
                            this.cube.SetValueIdToRecord(recordIndex, cube.CubeFields.GetFieldByIndex(i), (string)null);
                        }
                    }
                }
                // The flags array is sized to the field count as it stands when the record is
                // added.
                fieldWithValue = new bool[cube.CubeFields.Count];
                // Later SetFieldValue calls write to this record until the next AddSourceRecord.
                recordIndex = cube.AddSourceRecord();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds a value to the list of unique values of the field.
        /// </summary>
        /// <param name="cubeFieldIndex">Field index in the cube</param>
        /// <param name="value">New unique value</param> 
        public bool AddUniqueValue(int cubeFieldIndex, Variant value)
        {
            return this.AddUniqueValue(this.Cube.CubeFields.GetFieldByIndex(cubeFieldIndex), value);
        }
        /// <summary>
        /// Adds a value to the list of unique values of the field.
        /// </summary>
        /// <param name="value">New unique value</param> 
        public bool AddUniqueValue(CubeField cubeField, Variant value)
        {
            if (cube.LoadingStep == LoadingStep.LoadingData)
            {
                // Unique values can be added only during the data loading step.
                cubeField.Values.AddNewVariantValue(value);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets the value of the field for the current record.
        /// </summary>
        /// <param name="cubeFieldIndex">Field index in the cube</param>
        /// <param name="value">Value of the field for the current record</param>
        public bool SetFieldValue(int cubeFieldIndex, Variant value)
        {
            return this.SetFieldValue(this.Cube.CubeFields.GetFieldByIndex(cubeFieldIndex), value);
        }
        /// <summary>
        /// Sets the value of the field for the current record.
        /// </summary>
        /// <param name="cubeField">Cube field</param>
        /// <param name="value">Value of the field for the current record</param>
        public bool SetFieldValue(CubeField cubeField, Variant value)
        {
            if(cube.LoadingStep == LoadingStep.LoadingData)
            {
                // Values are ignored before the first record, for a field already set on this
                // record, and for fields that need no holder.
                if (recordIndex != -1 && !fieldWithValue[cubeField.index] && cubeField.NeedHolder)
                {
                    if (this.cube.SetValueIdToRecord(recordIndex, cubeField, value))
                    {
                        // Mark the field only when the cube accepted the value, so a rejected
                        // value can be retried.
                        fieldWithValue[cubeField.index] = true;
                        return true;
                    }
                }
            }
            // Any rejected or out-of-step value ends here.
            return false;
        }
    }
}
