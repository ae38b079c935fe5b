/*
 * Feeds the cube from an in-memory DataTable: Open and the schema lookups each create a reader
 * over the table, and with no table set both report nothing.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace FastReport.Olap.Cube
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public class DTDataSet: BaseDataReaderDataSet, IDataTableOwner
    {
        private DataTable dataTable;
        
        public override bool Open()
        {
            if (base.Open())
                return true;

            if (dataTable != null)
            {
                dataReader = dataTable.CreateDataReader();
                return (dataReader != null);
            }
            return false;
        }

        public override bool AssignedSource()
        {
            return (dataTable != null);
        }

        [Category("Data")]
        public DataTable DataTable {
            get { return dataTable; }
            set { dataTable = value; NotifyPropertyChanged("DataTable"); }
        }

        protected override IDataReader createInternalDataReader()
        {
            // Null when no table is set, so the base schema methods return their defaults.
            return dataTable?.CreateDataReader();
        }
    }
}
