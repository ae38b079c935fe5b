// Replacement of ObjectListView's column (BrightIdeasSoftware.OLVColumn): a ListView column whose cell values come from
// an aspect getter or from the model's aspect (a DataRowView column or a property) named by AspectName.
using System.Collections;
using System.Data;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
        }

        public OLVColumn(string title, string aspect)
        {
            Text = title;
            AspectName = aspect;
        }

        public string AspectName { get; set; }

        public AspectGetterDelegate AspectGetter { get; set; }

        /// <summary>Gives the image key (string) or index (int) of the column's first cell.</summary>
        public ImageGetterDelegate ImageGetter { get; set; }

        /// <summary>Shows boolean values as a check mark.</summary>
        public bool CheckBoxes { get; set; }

        public bool IsEditable { get; set; } = true;

        public bool Hideable { get; set; } = true;

        public bool Sortable { get; set; } = true;

        public string ToolTipText { get; set; }

        public bool IsVisible { get; set; } = true;

        public bool UseFiltering { get; set; } = true;

        public bool WordWrap { get; set; }

        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
            {
                return AspectGetter(rowObject);
            }
            if (string.IsNullOrEmpty(AspectName) || rowObject == null)
            {
                return null;
            }
            if (rowObject is DataRowView row)
            {
                return row.DataView.Table.Columns.Contains(AspectName) ? row[AspectName] : null;
            }
            object value = rowObject;
            foreach (string part in AspectName.Split('.'))
            {
                value = value?.GetType().GetProperty(part)?.GetValue(value);
            }
            return value;
        }

        public string GetStringValue(object rowObject) => GetValue(rowObject) switch
        {
            null => string.Empty,
            DBNull => string.Empty,
            bool flag when CheckBoxes => flag ? "X" : string.Empty,
            object value => value.ToString(),
        };

        /// <summary>Writes an edited value back to the model's aspect.</summary>
        public void PutValue(object rowObject, object value)
        {
            if (string.IsNullOrEmpty(AspectName) || rowObject == null)
            {
                return;
            }
            if (rowObject is DataRowView row)
            {
                DataColumn column = row.DataView.Table.Columns[AspectName];
                if (column != null)
                {
                    row[AspectName] = value == null || (value is string text && text == string.Empty && column.DataType != typeof(string))
                        ? DBNull.Value
                        : Convert.ChangeType(value, column.DataType);
                }
                return;
            }
            var property = rowObject.GetType().GetProperty(AspectName);
            if (property?.CanWrite == true)
            {
                property.SetValue(rowObject, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            }
        }
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(OLVColumn column, object rowObject, object value, int subItemIndex)
        {
            Column = column;
            RowObject = rowObject;
            Value = value;
            NewValue = value;
            SubItemIndex = subItemIndex;
        }

        public OLVColumn Column { get; }

        public object RowObject { get; }

        /// <summary>The value of the cell before editing began.</summary>
        public object Value { get; }

        /// <summary>The value the editor starts with, and after editing the value written to the model.</summary>
        public object NewValue { get; set; }

        public int SubItemIndex { get; }

        public bool Cancel { get; set; }
    }
}
