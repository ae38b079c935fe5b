// Stand-in for Microsoft.Data.SqlClient: SqlDataAdapter and SqlCommandBuilder on ADO.NET's own DbDataAdapter and
// DbCommandBuilder, running SqlCommand (and so Npgsql); SqlDataSourceEnumerator lists the one server the settings point at.
using System.Data;
using System.Data.Common;

namespace Microsoft.Data.SqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlConnection(selectConnectionString)) { }

        public new SqlCommand SelectCommand { get => (SqlCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new SqlCommand InsertCommand { get => (SqlCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new SqlCommand UpdateCommand { get => (SqlCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new SqlCommand DeleteCommand { get => (SqlCommand)base.DeleteCommand; set => base.DeleteCommand = value; }

        /// <summary>
        /// SqlClient's events use SqlRowUpdatingEventHandler and SqlRowUpdatedEventHandler with
        /// their Sql argument types; these carry the base ADO.NET arguments.
        /// </summary>
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;
        public event EventHandler<RowUpdatedEventArgs> RowUpdated;

        protected override void OnRowUpdating(RowUpdatingEventArgs value) => RowUpdating?.Invoke(this, value);
        protected override void OnRowUpdated(RowUpdatedEventArgs value) => RowUpdated?.Invoke(this, value);
        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new RowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new RowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
    }

    public sealed class SqlCommandBuilder : DbCommandBuilder
    {
        public SqlCommandBuilder() { }
        public SqlCommandBuilder(SqlDataAdapter adapter) { DataAdapter = adapter; }

        public new SqlDataAdapter DataAdapter { get => (SqlDataAdapter)base.DataAdapter; set => base.DataAdapter = value; }
        public new SqlCommand GetInsertCommand() => (SqlCommand)base.GetInsertCommand();
        public new SqlCommand GetUpdateCommand() => (SqlCommand)base.GetUpdateCommand();
        public new SqlCommand GetDeleteCommand() => (SqlCommand)base.GetDeleteCommand();

        /// <summary>
        /// Empty, unlike SqlClient, which sets each parameter's SqlDbType, precision and scale from
        /// the schema row.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) => "@p" + parameterOrdinal;
        protected override string GetParameterName(string parameterName) => "@" + parameterName;
        protected override string GetParameterPlaceholder(int parameterOrdinal) => "@p" + parameterOrdinal;

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var a = (SqlDataAdapter)adapter;
            if (adapter == base.DataAdapter) a.RowUpdating -= Handler; else a.RowUpdating += Handler;
        }

        private void Handler(object sender, RowUpdatingEventArgs e) => RowUpdatingHandler(e);
    }
}

namespace Microsoft.Data.Sql
{
    public sealed class SqlDataSourceEnumerator
    {
        public static SqlDataSourceEnumerator Instance { get; } = new SqlDataSourceEnumerator();

        /// <summary>The one server this machine is set to use (SQLSTANDIN_HOST, else localhost), as SQL Browser would list it.</summary>
        public DataTable GetDataSources()
        {
            var t = new DataTable("SqlDataSources");
            t.Columns.Add("ServerName"); t.Columns.Add("InstanceName"); t.Columns.Add("IsClustered"); t.Columns.Add("Version");
            // One row and no network search, unlike SqlClient's enumerator; InstanceName and
            // Version stay empty.
            t.Rows.Add(Microsoft.Data.SqlClient.SqlConnection.HostOf(""), "", "No", "");
            return t;
        }
    }
}
