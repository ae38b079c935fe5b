/*
 * Adapts an IDataReader to the BaseDataSet API used to load the OLAP cube. Subclasses supply
 * readers in two ways: Open assigns the shared dataReader field, which Read and the typed getters
 * then use, while createInternalDataReader yields a throwaway reader for schema questions asked
 * while the set is closed. Each schema method (name, count, ordinal, field properties, names) uses
 * the open reader when there is one and otherwise opens a temporary reader, reads its metadata and
 * closes it. Close releases the shared reader and resets the field to null, so GetActive and the
 * base Open report false again.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;

namespace FastReport.Olap.Cube
{
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public abstract class BaseDataReaderDataSet: BaseDataSet
    {
        /// <summary>
        /// Non-null exactly while the set is open; Read, the typed getters and every schema method
        /// branch on it.
        /// </summary>
        internal IDataReader dataReader;

        /// <summary>
        /// May return null, in which case the schema methods fall back to their defaults: a null
        /// name, a count of zero, an index of -1 or an empty name array.
        /// </summary>
        protected abstract IDataReader createInternalDataReader();

        /// <summary>
        /// Setting the field to null after closing makes later schema calls go through a temporary
        /// reader again.
        /// </summary>
        public override void Close()
        {
            if (dataReader != null)
            {
                dataReader.Close();
                dataReader = null;
            }
        }

        public override bool GetActive()
        {
            return (dataReader != null);
        }

        /// <summary>
        /// Returns false, rather than throwing, when the set is not open.
        /// </summary>
        public override bool Read()
        {
            return ((dataReader != null) && dataReader.Read());
        }

        /// <summary>
        /// This and the typed getters below forward to the open reader without a null check, so
        /// they require a successful Open and a current row from Read.
        /// </summary>
        public override bool IsDBNull(int fieldIndex)
        {
            return dataReader.IsDBNull(fieldIndex);
        }

        public override Int16 GetInt16(int fieldIndex)
        {
            return dataReader.GetInt16(fieldIndex);
        }

        public override byte GetByte(int fieldIndex)
        {
            return dataReader.GetByte(fieldIndex);
        }

        public override int GetInt32(int fieldIndex)
        {
            return dataReader.GetInt32(fieldIndex);
        }

        public override Int64 GetInt64(int fieldIndex)
        {
            return dataReader.GetInt64(fieldIndex);
        }

        public override float GetFloat(int fieldIndex)
        {
            return dataReader.GetFloat(fieldIndex);
        }

        public override double GetDouble(int fieldIndex)
        {
            return dataReader.GetDouble(fieldIndex);
        }

        public override decimal GetDecimal(int fieldIndex)
        {
            return dataReader.GetDecimal(fieldIndex);
        }

        public override bool GetBoolean(int fieldIndex)
        {
            return dataReader.GetBoolean(fieldIndex);
        }

        public override string GetString(int fieldIndex)
        {
            return dataReader.GetString(fieldIndex);
        }

        public override DateTime GetDateTime(int fieldIndex)
        {
            return dataReader.GetDateTime(fieldIndex);
        }

        /// <summary>
        /// The base version only reports whether a reader is already open; subclasses call it first
        /// so that a second Open reuses the existing reader.
        /// </summary>
        public override bool Open()
        {
            return (dataReader != null);
        }

        /// <summary>
        /// Negative and too-large indexes both yield null instead of an exception from the reader.
        /// </summary>
        public override string GetName(int fieldIndex)
        {
            string result = null;

            if (fieldIndex < 0)
                return result;

            if (dataReader != null)
            {
                if (dataReader.FieldCount> fieldIndex)
                {
                    result = dataReader.GetName(fieldIndex);
                }
            }
            else
            {
                // The temporary reader is closed in finally and disposed by using, so it does not
                // outlive this call.
                using (IDataReader reader = createInternalDataReader())
                {
                    if (reader != null)
                    {
                        try
                        {
                            if (reader.FieldCount > fieldIndex)
                            {
                                result = reader.GetName(fieldIndex);
                            }
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns one name per column in ordinal order, or an empty array for a reader with no
        /// columns.
        /// </summary>
        protected string[] getFieldNamesFromDataReader(IDataReader reader)
        {
            string[] result = new string[0];

            result = new string[reader.FieldCount];

            for (int i = 0; i < reader.FieldCount; i++)
            {
                result[i] = reader.GetName(i);
            }
            return result;
        }

        /// <summary>
        /// Matches names case-insensitively, but once a match is found the index comes from the
        /// reader's own GetOrdinal. Example: for columns "Id" and "Name", a lookup of "name"
        /// matches at 1 and returns GetOrdinal("name"). Returns -1 when no name matches.
        /// </summary>
        private static int findOrdinal(IDataReader reader, string dataFieldName)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), dataFieldName, StringComparison.OrdinalIgnoreCase))
                    return reader.GetOrdinal(dataFieldName);
            }
            return -1;
        }

        /// <summary>
        /// Returns 0 when the set is closed and no temporary reader can be created.
        /// </summary>
        public override int GetFieldCount()
        {
            int result = 0;

            if (dataReader != null)
            {
                result = dataReader.FieldCount;
            }
            else
            {
                using (IDataReader reader = createInternalDataReader())
                {
                    if (reader != null)
                    {
                        try
                        {
                            result = reader.FieldCount;
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Null or empty names give -1 without touching any reader; on an open reader the lookup is
        /// left entirely to its GetOrdinal, unlike the case-insensitive scan used by
        /// GetFieldPropeties.
        /// </summary>
        public override int GetOrdinal(string dataFieldName)
        {
            if ((dataFieldName == null) || (dataFieldName == ""))
                return -1;

            if (dataReader != null)
            {
                return dataReader.GetOrdinal(dataFieldName);
            }
            else
            {
                int result = -1;
                using (IDataReader reader = createInternalDataReader())
                {
                    if (reader != null)
                    {
                        try
                        {
                            result = reader.GetOrdinal(dataFieldName);
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// FieldName and DisplayLabel always echo the requested name, even when no column matches;
        /// FieldType and Visible are set only for a match, and Index stays -1 otherwise.
        /// </summary>
        public override DataFieldProperties GetFieldPropeties(string dataFieldName)
        {
            DataFieldProperties result = new DataFieldProperties();

            result.FieldName = dataFieldName;
            result.DisplayLabel = dataFieldName;
            result.Index = -1;

            if ((dataFieldName == null) || (dataFieldName == ""))
                return result;

            if (dataReader != null)
            {
                result.Index = findOrdinal(dataReader, dataFieldName);
                if (result.Index >= 0)
                {
                    // TypeToDataType maps the column's CLR type to the cube's field data type.
                    result.FieldType = dataReader.GetFieldType(result.Index).TypeToDataType();
                    result.Visible = true;
                }
            }
            else
            {
                using (IDataReader reader = createInternalDataReader())
                {
                    if (reader != null)
                    {
                        try
                        {
                            result.Index = findOrdinal(reader, dataFieldName);
                            if (result.Index >= 0)
                            {
                                result.FieldType = reader.GetFieldType(result.Index).TypeToDataType();
                                result.Visible = true;
                            }
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// For a negative or out-of-range index the result keeps Index -1 and has no name.
        /// </summary>
        public override DataFieldProperties GetFieldPropeties(int dataFieldIndex)
        {
            DataFieldProperties result = new DataFieldProperties();

            result.Index = -1;

            if (dataFieldIndex < 0)
                return result;

            if (dataReader != null)
            {
                if (dataReader.FieldCount > dataFieldIndex)
                {
                    result.Index = dataFieldIndex;
                    result.FieldName = dataReader.GetName(result.Index);
                    result.DisplayLabel = result.FieldName;
                    result.FieldType = dataReader.GetFieldType(result.Index).TypeToDataType();
                    result.Visible = true;
                }
            }
            else
            {
                using (IDataReader reader = createInternalDataReader())
                {
                    if (reader != null)
                    {
                        try
                        {
                            if (reader.FieldCount > dataFieldIndex)
                            {
                                result.Index = dataFieldIndex;
                                result.FieldName = reader.GetName(result.Index);
                                result.DisplayLabel = result.FieldName;
                                result.FieldType = reader.GetFieldType(result.Index).TypeToDataType();
                                result.Visible = true;
                            }
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an empty array when the set is closed and no temporary reader is available.
        /// </summary>
        public override string[] GetFieldNames()
        {
            string[] result = new string[0];

            if (dataReader != null)
            {
                result = getFieldNamesFromDataReader(dataReader);
            }
            else
            {
                using (IDataReader reader = createInternalDataReader())
                {
                    if (reader != null)
                    {
                        try
                        {
                            result = getFieldNamesFromDataReader(reader);
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
            }
            return result;
        }
    }
}
