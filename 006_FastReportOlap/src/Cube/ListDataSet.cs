/*
 * Exposes a Windows Forms BindingSource as a forward-only row reader for the cube's data-loading
 * code. Open takes a snapshot of the property descriptors of the bound list's items, and these
 * descriptors act as the field list. Read moves the binding position row by row. Each typed getter
 * reads one property of source.Current through its descriptor and converts it with System.Convert.
 * The field methods dereference the descriptor snapshot, so they need a successful Open first;
 * after Close, GetActive reports false. DataSource and DataMember pass straight through to the
 * binding source.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using FastReport.Olap.Types;
using System.Drawing.Design;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// DataSet across IList realization
    /// </summary>
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    [ComplexBindingProperties("DataSource", "DataMember")]
    public class ListDataSet : BaseDataSet
    {
        /// <summary>
        /// Owned by this dataset and disposed only when Dispose is called with disposing true.
        /// </summary>
        private BindingSource source = new BindingSource();
        /// <summary>
        /// Descriptor snapshot that defines the field order; it is null before Open and after
        /// Close.
        /// </summary>
        private PropertyDescriptorCollection properties;
        /// <summary>
        /// Stays false until the first Read, so that call goes to the first row instead of
        /// advancing past it.
        /// </summary>
        private bool moved;

        /// <inheritdoc/>
        public override bool AssignedSource()
        {
            return source.DataSource != null;
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.source.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <inheritdoc/>
        public override bool Open()
        {
            // While binding is suspended, Open reports failure and leaves the previous snapshot
            // and read position untouched.
            if (this.source.IsBindingSuspended)
            {
                return false;
            }

            // Passing null asks for the properties of the list items themselves, as chosen by
            // DataMember; a list with no readable properties makes Open return false.
            properties = this.source.GetItemProperties(null);
            // Resetting this makes the next Read start over from the first row.
            moved = false;
            return properties.Count > 0;
        }

        /// <inheritdoc/>
        public override void Close()
        {
            properties = null;
        }

        #region GetValues
        /// <inheritdoc/>
        public override bool Read()
        {
            // With three items, the first Read calls MoveFirst and returns true at position 0, the
            // next two call MoveNext to positions 1 and 2, and the fourth finds 2 + 1 not below 3
            // and returns false.
            if (!moved)
            {
                source.MoveFirst();
                moved = true;
                return this.source.Count > 0;
            }
            if (this.source.Position + 1 < this.source.Count)
            {
                this.source.MoveNext();
                return true;
            }
            return false;
        }
        #endregion

        /// <inheritdoc/>
        public override bool GetActive()
        {
            return properties != null;
        }

        /// <inheritdoc/>
        public override int GetFieldCount()
        {
            return properties.Count;
        }

        /// <inheritdoc/>
        public override string GetName(int fieldIndex)
        {
            return properties[fieldIndex].Name;
        }

        /// <inheritdoc/>
        public override int GetOrdinal(string dataFieldName)
        {
            // Null or empty names give -1 without a lookup.
            if (dataFieldName == null || dataFieldName == "")
            {
                return -1;
            }

            // The name indexer of the collection returns null when no descriptor matches, and that
            // case also maps to -1.
            PropertyDescriptor prop = properties[dataFieldName];
            if (prop == null)
            {
                return -1;
            }
            return properties.IndexOf(prop);
        }

        /// <inheritdoc/>
        public override DataFieldProperties GetFieldPropeties(string dataFieldName)
        {
            DataFieldProperties result = new DataFieldProperties();
            result.FieldName = dataFieldName;
            // When the name is unknown or empty, only FieldName and Index = -1 are filled in and
            // the remaining properties keep their defaults.
            result.Index = GetOrdinal(dataFieldName);

            if (result.Index == -1 || dataFieldName == null || dataFieldName == "")
            {
                return result;
            }

            PropertyDescriptor prop = properties[result.Index];
            result.DisplayLabel = prop.DisplayName;
            // The CLR property type is mapped to the cube's DataType, and IsBrowsable becomes the
            // field's visibility.
            result.FieldType = prop.PropertyType.TypeToDataType();
            result.Visible = prop.IsBrowsable;

            return result;
        }

        /// <inheritdoc/>
        public override DataFieldProperties GetFieldPropeties(int dataFieldIndex)
        {
            DataFieldProperties result = new DataFieldProperties();
            result.Index = -1;
            // Negative indexes come back as Index -1; an index past the last field is not checked
            // here and goes straight to the collection indexer.
            if (dataFieldIndex < 0)
            {
                return result;
            }

            result.Index = dataFieldIndex;
            PropertyDescriptor prop = properties[result.Index];
            result.FieldName = prop.Name;
            result.DisplayLabel = prop.DisplayName;
            result.FieldType = prop.PropertyType.TypeToDataType();
            result.Visible = prop.IsBrowsable;

            return result;
        }

        /// <inheritdoc/>
        public override string[] GetFieldNames()
        {
            // The names come out in descriptor order, so names[i] is the field that GetOrdinal
            // resolves to i.
            int l = properties.Count;
            string[] names = new string[l];

            for (int i = 0; i < l; i++)
            {
                names[i] = properties[i].Name;
            }
            return names;
        }
        #region Values getters
        /// <inheritdoc/>
        public override bool IsDBNull(int fieldIndex)
        {
            return properties[fieldIndex].GetValue(source.Current) == null;
        }
        /// <inheritdoc/>
        public override Int16 GetInt16(int fieldIndex)
        {
            // Like each getter below, this reads from the row that the last Read positioned on;
            // Convert turns a null value into 0 here, into an empty string in GetString and into
            // DateTime.MinValue in GetDateTime.
            return Convert.ToInt16(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override byte GetByte(int fieldIndex)
        {
            return Convert.ToByte(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override int GetInt32(int fieldIndex)
        {
            return Convert.ToInt32(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override long GetInt64(int fieldIndex)
        {
            return Convert.ToInt64(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override float GetFloat(int fieldIndex)
        {
            return Convert.ToSingle(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override double GetDouble(int fieldIndex)
        {
            return Convert.ToDouble(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override decimal GetDecimal(int fieldIndex)
        {
            return Convert.ToDecimal(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override bool GetBoolean(int fieldIndex)
        {
            return Convert.ToBoolean(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override string GetString(int fieldIndex)
        {
            return Convert.ToString(properties[fieldIndex].GetValue(source.Current));
        }
        /// <inheritdoc/>
        public override DateTime GetDateTime(int fieldIndex)
        {
            return Convert.ToDateTime(properties[fieldIndex].GetValue(source.Current));
        }
        #endregion

        /// <summary>
        /// Gets or sets the property on <see cref="DataSource"/> to use as
        /// the data source.
        /// </summary>
        [DefaultValue("")]
        [Category("Data")]
        [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design",
        typeof(UITypeEditor))]
        public string DataMember
        {
            get
            {
                return this.source.DataMember;
            }
            set
            {
                // This selects which list inside DataSource is read; a new value takes effect at
                // the next Open, when the descriptors are fetched again.
                this.source.DataMember = value;
            }
        }

        /// <summary>
        /// Gets or sets the IList or IListSource that this object is a binding
        /// source for.
        /// </summary>
        [DefaultValue(null)]
        [Category("Data")]
        [AttributeProvider(typeof(IListSource))]
        [RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public object DataSource
        {
            get
            {
                return this.source.DataSource;
            }
            set
            {
                // AssignedSource reports whether this is set.
                this.source.DataSource = value;
            }
        }
    }
}
