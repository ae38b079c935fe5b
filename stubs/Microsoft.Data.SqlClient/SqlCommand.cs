// Stand-in for Microsoft.Data.SqlClient: SqlCommand, SqlParameter and its collection, SqlDataReader, SqlException.
// Every command text goes through TSqlRewriter before Npgsql runs it; a stored procedure is called as a PostgreSQL
// function (SELECT * FROM name(arg => @arg, ...)), its output parameters and return value read from the first row.
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace Microsoft.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand, ICloneable
    {
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        private int _timeout = 30;
        private readonly SqlParameterCollection _parameters = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; _connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { _transaction = transaction; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout
        {
            get => _timeout;
            set { if (value < 0) throw new ArgumentException("Invalid CommandTimeout value " + value + "; the value must be >= 0."); _timeout = value; }
        }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new SqlConnection Connection { get => _connection; set => _connection = value; }
        protected override DbConnection DbConnection { get => _connection; set => _connection = (SqlConnection)value; }
        public new SqlTransaction Transaction { get => _transaction; set => _transaction = value; }
        protected override DbTransaction DbTransaction { get => _transaction; set => _transaction = (SqlTransaction)value; }
        public new SqlParameterCollection Parameters => _parameters;
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public new SqlParameter CreateParameter() => new SqlParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();
        /// <summary>
        /// Cancel does nothing here, so a running command keeps running until it ends or times out.
        /// SqlClient's Cancel asks the server to stop the command.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, and every run sends its text again. SqlClient's Prepare
        /// creates a prepared form of the command on the server.
        /// </summary>
        public override void Prepare() { }

        public object Clone()
        {
            var c = new SqlCommand(CommandText, _connection, _transaction) { CommandType = CommandType, CommandTimeout = _timeout, UpdatedRowSource = UpdatedRowSource };
            foreach (SqlParameter p in _parameters) c.Parameters.Add((SqlParameter)p.Clone());
            return c;
        }

        private bool IsProcedure => CommandType == CommandType.StoredProcedure;

        private NpgsqlCommand Build(string text)
        {
            if (_connection == null) throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (_connection.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            var cmd = new NpgsqlCommand { Connection = _connection.Inner, Transaction = _transaction?.Inner, CommandTimeout = _timeout };
            string database = null;
            // SqlClient sends the T-SQL to SQL Server unchanged, and a stored procedure goes by
            // name. Here both are turned into PostgreSQL text first: a procedure becomes a call
            // built from the parameter list, and any other text goes through Rewrite, which also
            // reports a database named in the text.
            cmd.CommandText = IsProcedure ? TSqlRewriter.ProcedureCall(text, _parameters) : TSqlRewriter.Rewrite(text, out database);
            // [db].dbo.name of another database than the connection's: the statement runs on a connection of its own to that database.
            if (database != null && !string.Equals(database, _connection.Database, StringComparison.OrdinalIgnoreCase))
            {
                // The other database's statement runs on its own connection with no transaction.
                // Its writes therefore commit at once and are not undone by a rollback of the
                // caller's transaction. On SQL Server a [db].dbo.name runs inside that
                // transaction.
                cmd.Transaction = null;
                cmd.Connection = new NpgsqlConnection(SqlConnection.ToNpgsql(new SqlConnectionStringBuilder(_connection.ConnectionString) { InitialCatalog = database }));
                cmd.Connection.Open();
            }
            foreach (SqlParameter p in _parameters)
                if (_locals != null && _locals.ContainsKey("@" + p.ParameterName.TrimStart('@'))) continue; // set in the batch: its value there
                else if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) cmd.Parameters.Add(p.ToNpgsql());
                // An output parameter named as a plain argument (EXEC proc @a, @ID with no OUTPUT) passes its value, as T-SQL does.
                else if (p.Direction == ParameterDirection.Output && Regex.IsMatch(cmd.CommandText, "@" + Regex.Escape(p.ParameterName.TrimStart('@')) + @"\b", RegexOptions.IgnoreCase))
                {
                    var np = p.ToNpgsql();
                    np.Direction = ParameterDirection.Input;
                    cmd.Parameters.Add(np);
                }
            if (_locals != null)
                foreach (var p in _locals.Values) cmd.Parameters.Add(p.ToNpgsql());
            // Text met more than once (a column's @NIP and REPLACE(@NIP, ...)) goes as varchar: PostgreSQL deduces no single type for "unknown" there.
            foreach (NpgsqlParameter np in cmd.Parameters)
                if (np.NpgsqlDbType == NpgsqlDbType.Unknown && Regex.Matches(cmd.CommandText, "@" + Regex.Escape(np.ParameterName.TrimStart('@')) + @"\b", RegexOptions.IgnoreCase).Count > 1)
                    np.NpgsqlDbType = NpgsqlDbType.Varchar;
            return cmd;
        }

        private void Done(NpgsqlCommand cmd)
        {
            if (cmd.Connection != _connection.Inner) cmd.Connection.Dispose();
            cmd.Dispose();
        }

        /// <summary>The statement left to run: a batch with IF/BEGIN ... END is walked in the client (TSqlRewriter.Walk), every
        /// statement on its path but the last run here, the last one given back; a BACKUP DATABASE is run here, null given back.</summary>
        private string ToRun()
        {
            if (IsProcedure) return CommandText;
            string pending = null;
            _locals = null;
            _cursors = null;
            // SQL Server runs a whole batch on the server. Here the client walks IF/BEGIN ... END
            // itself. Each condition is asked as its own SELECT CASE query, and each statement on
            // the path except the last runs as a separate round trip. Local statements (DECLARE,
            // SET, cursor work) are kept in _locals and _cursors and never reach the server.
            bool walked = TSqlRewriter.Walk(CommandText,
                c => System.Convert.ToInt32(Scalar("SELECT CASE WHEN " + c + " THEN 1 ELSE 0 END")) == 1,
                s =>
                {
                    if (pending != null) NonQuery(pending);
                    pending = Local(s) ? null : s;
                },
                _parameters.Cast<SqlParameter>().Any(p => p.Direction == ParameterDirection.Input
                    && Regex.IsMatch(CommandText, @"\b(SELECT|SET)\s+@" + Regex.Escape(p.ParameterName.TrimStart('@')) + @"\s*=", RegexOptions.IgnoreCase)));
            string text = walked ? pending ?? "SELECT NULL LIMIT 0" : CommandText;
            // SELECT @out = expr or a statement SET @out = expr (e.g. SCOPE_IDENTITY() after an INSERT), or SELECT @out = column
            // FROM ..., for an output parameter: a column of its name.
            if (!walked)
                foreach (SqlParameter p in _parameters)
                    if (p.Direction != ParameterDirection.Input)
                    {
                        string column = p.ParameterName.TrimStart('@');
                        text = Regex.Replace(text, @"\bSELECT\s+" + Regex.Escape(p.ParameterName) + @"\s*=\s*([\w.]+)\s+FROM\b",
                            "SELECT $1 AS " + column + " FROM", RegexOptions.IgnoreCase);
                        text = Regex.Replace(text, @"(?:\bSELECT|(?<=^|;)\s*SET)\s+" + Regex.Escape(p.ParameterName) + @"\s*=\s*([^;,]+?)\s*(;|$)",
                            "SELECT $1 AS " + column + "$2", RegexOptions.IgnoreCase);
                    }
            return Backup(text) ? null : text;
        }

        /// <summary>The local variables of the batch being run (DECLARE @v), passed to its statements as parameters.</summary>
        private Dictionary<string, SqlParameter> _locals;

        /// <summary>Runs a statement of the batch that sets local variables (DECLARE, SET @v, SELECT @v = ...) or runs one
        /// (EXEC (@v)) or a text (EXEC sys.sp_executesql N'...'); false for any other statement.</summary>
        private bool Local(string text)
        {
            if (Cursor(text)) return true;
            var exec = Regex.Match(text, @"^\s*EXEC(UTE)?\s*(\(\s*(@\w+)\s*\)|(sys\.)?sp_executesql\s+N?'(?<sql>(''|[^'])*)')\s*;?\s*$", RegexOptions.IgnoreCase);
            if (exec.Success) { new SqlCommand(exec.Groups["sql"].Success ? exec.Groups["sql"].Value.Replace("''", "'") : System.Convert.ToString(Value(exec.Groups[3].Value)), _connection, _transaction).ExecuteNonQuery(); return true; }
            if (!TSqlRewriter.Assignment(text, out var vars, out string query)) return false;
            _locals ??= new Dictionary<string, SqlParameter>(StringComparer.OrdinalIgnoreCase);
            object[] row = null;
            if (query != null)
            {
                var cmd = Build(query);
                try { using (var r = cmd.ExecuteReader()) while (r.Read()) { row = new object[r.FieldCount]; r.GetValues(row); } }
                finally { Done(cmd); }
                if (row == null) return true; // no row: the variables keep their values
            }
            for (int k = 0; k < vars.Count; k++)
            {
                var (name, type, expr) = vars[k];
                if (!_locals.TryGetValue(name, out var p))
                    _locals[name] = p = _parameters.Contains(name) ? new SqlParameter(name, _parameters[name].SqlDbType) { Value = _parameters[name].Value } // a parameter the batch sets
                        : new SqlParameter(name, LocalType(type)) { Value = DBNull.Value };
                if (row != null) p.Value = row[k];
                else if (expr != null) p.Value = Scalar("SELECT " + expr) ?? DBNull.Value;
            }
            return true;
        }

        /// <summary>The cursors of the batch: their query, and once opened, its rows and the next one to fetch.</summary>
        private Dictionary<string, (string Query, List<object[]> Rows, int Next)> _cursors;

        /// <summary>DECLARE c CURSOR ... FOR query, OPEN c, FETCH NEXT FROM c INTO @v, ... (setting @@FETCH_STATUS), CLOSE c,
        /// DEALLOCATE c; false for any other statement.</summary>
        private bool Cursor(string text)
        {
            var m = Regex.Match(text, @"^\s*(DECLARE\s+(?<c>\w+)\s+CURSOR\b.*?\bFOR\s+(?<q>.*?)|(?<op>OPEN|CLOSE|DEALLOCATE)\s+(?<c>\w+)|FETCH\s+NEXT\s+FROM\s+(?<c>\w+)\s+INTO\s+(?<into>.*?))\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return false;
            _cursors ??= new Dictionary<string, (string, List<object[]>, int)>(StringComparer.OrdinalIgnoreCase);
            _locals ??= new Dictionary<string, SqlParameter>(StringComparer.OrdinalIgnoreCase);
            string c = m.Groups["c"].Value;
            if (m.Groups["q"].Success) _cursors[c] = (m.Groups["q"].Value, null, 0);
            else if (m.Groups["op"].Value.Equals("OPEN", StringComparison.OrdinalIgnoreCase))
            {
                var rows = new List<object[]>();
                var cmd = Build(_cursors[c].Query);
                // Every row of the cursor's query is read into memory at OPEN, and FETCH only
                // steps through that list. Rows written after OPEN are therefore never seen,
                // unlike a cursor that SQL Server reads on the server as it fetches.
                try { using (var r = cmd.ExecuteReader()) while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); } }
                finally { Done(cmd); }
                _cursors[c] = (_cursors[c].Query, rows, 0);
            }
            else if (m.Groups["into"].Success)
            {
                var (query, rows, next) = _cursors[c];
                bool fetched = next < rows.Count;
                if (fetched)
                {
                    var names = m.Groups["into"].Value.Split(',');
                    for (int k = 0; k < names.Length; k++) _locals[names[k].Trim()].Value = rows[next][k];
                    _cursors[c] = (query, rows, next + 1);
                }
                // @@FETCH_STATUS is 0 after a row is copied into the INTO variables and -1 once
                // the list is used up. It lives as a local parameter named by
                // TSqlRewriter.FetchStatus.
                _locals[TSqlRewriter.FetchStatus] = new SqlParameter(TSqlRewriter.FetchStatus, SqlDbType.Int) { Value = fetched ? 0 : -1 };
            }
            else if (m.Groups["op"].Value.Equals("DEALLOCATE", StringComparison.OrdinalIgnoreCase)) _cursors.Remove(c);
            return true;
        }

        private object Value(string name) => _parameters.Contains(name) ? _parameters[name].Value : _locals != null && _locals.TryGetValue(name, out var p) ? p.Value : null;

        private static SqlDbType LocalType(string type)
        {
            string t = Regex.Match(type ?? "", @"^\w+").Value.ToLowerInvariant();
            switch (t)
            {
                case "int": return SqlDbType.Int;
                case "bigint": return SqlDbType.BigInt;
                case "smallint": case "tinyint": return SqlDbType.SmallInt;
                case "bit": return SqlDbType.Bit;
                case "decimal": case "numeric": case "money": case "smallmoney": return SqlDbType.Decimal;
                case "float": case "real": return SqlDbType.Float;
                case "date": return SqlDbType.Date;
                case "datetime": case "datetime2": case "smalldatetime": return SqlDbType.DateTime;
                case "uniqueidentifier": return SqlDbType.UniqueIdentifier;
                case "varbinary": case "binary": case "image": return SqlDbType.VarBinary;
                default: return SqlDbType.NVarChar;
            }
        }

        private int NonQuery(string text)
        {
            if (Backup(text)) return -1;
            var login = TSqlRewriter.AlterLogin(text);
            // PostgreSQL's ALTER ROLE takes no old password. The OLD_PASSWORD is instead checked
            // by logging in with it on a fresh connection. A refused login gives error 15151, the
            // error SQL Server gives when the check fails.
            if (login.Groups["old"].Success)
                try
                {
                    var b = new SqlConnectionStringBuilder(_connection.ConnectionString) { UserID = login.Groups["login"].Value.Replace("]]", "]"), Password = login.Groups["old"].Value.Replace("''", "'") };
                    using (var c = new NpgsqlConnection(SqlConnection.ToNpgsql(b))) c.Open();
                }
                catch (PostgresException) { throw SqlException.Of(15151, "Cannot alter the login '" + login.Groups["login"].Value + "', because it does not exist or you do not have permission."); }
            var cmd = Build(text);
            // A lone EXEC proc counts the rows its statements write; its function stand-in returns those rows (a void one none).
            if (Regex.IsMatch(text, @"^\s*EXEC(UTE)?\s+[^\s(@;][^;]*;?\s*$", RegexOptions.IgnoreCase))
                try
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount == 0 || (r.FieldCount == 1 && r.GetDataTypeName(0) == "void")) return r.RecordsAffected;
                        int n = 0;
                        while (r.Read()) n++;
                        return n;
                    }
                }
                finally { Done(cmd); }
            try { return cmd.ExecuteNonQuery(); } finally { Done(cmd); }
        }

        private object Scalar(string text)
        {
            var cmd = Build(text);
            try { return cmd.ExecuteScalar(); } finally { Done(cmd); }
        }

        /// <summary>BACKUP DATABASE [db] TO DISK = path: PostgreSQL has no such statement; PostgreSQL's pg_dump (the server
        /// is this machine) writes the database to that file in its plain SQL form, a drive letter read as the root folder.</summary>
        private bool Backup(string text)
        {
            var m = Regex.Match(text, @"^\s*BACKUP\s+DATABASE\s+(\[(?<db>[^\]]+)\]|(?<db>\w+))\s+TO\s+DISK\s*=\s*(N?'(?<path>[^']*)'|(?<var>@\w+))", RegexOptions.IgnoreCase);
            if (!m.Success) return false;
            string path = m.Groups["var"].Success ? System.Convert.ToString(_parameters[m.Groups["var"].Value].Value) : m.Groups["path"].Value;
            // A drive letter and a leading separator are dropped, and backslashes become slashes.
            // For example, C:\Backup\db.bak becomes /Backup/db.bak on this machine. The file holds
            // pg_dump's plain SQL, not a SQL Server .bak.
            path = "/" + Regex.Replace(path, "^[A-Za-z]:", "").Replace('\\', '/').TrimStart('/');
            var b = new NpgsqlConnectionStringBuilder(SqlConnection.ToNpgsql(new SqlConnectionStringBuilder(_connection.ConnectionString)));
            var start = new ProcessStartInfo("pg_dump", $"-h {b.Host} -p {b.Port} -U \"{b.Username}\" -f \"{path}\" \"{m.Groups["db"].Value.ToLowerInvariant()}\"")
            { UseShellExecute = false, RedirectStandardError = true };
            start.EnvironmentVariables["PGPASSWORD"] = b.Password;
            using (var p = Process.Start(start))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw SqlException.Of(3201, "Cannot open backup device '" + path + "'. " + error.Trim());
            }
            return true;
        }

        private T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (PostgresException ex) { throw SqlException.From(ex); }
            catch (NpgsqlException ex) { throw SqlException.From(ex); }
        }

        public override int ExecuteNonQuery() => Run(() =>
        {
            string text = ToRun();
            if (text == null) return -1;
            if (!IsProcedure && !HasOutput()) return NonQuery(text);
            var cmd = Build(text);
            try { using (var r = cmd.ExecuteReader()) { ReadOutputs(r); return r.RecordsAffected; } }
            finally { Done(cmd); }
        });

        public override object ExecuteScalar() => Run(() =>
        {
            string text = ToRun();
            if (text == null) return null;
            var cmd = Build(text);
            try
            {
                using var r = cmd.ExecuteReader();
                while (r.FieldCount == 0 && r.NextResult()) { }
                object first = null;
                if (r.FieldCount > 0 && r.Read())
                {
                    first = r.GetValue(0);
                    if (first is short s && SqlDataReader.Tinyints(r, cmd.Connection)?[0] == true) first = (byte)s;
                    ReadOutputs(r, true);
                }
                return first;
            }
            finally { Done(cmd); }
        });

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => Run(() =>
        {
            var cmd = Build(ToRun() ?? "SELECT NULL LIMIT 0");
            var asked = behavior;
            if (cmd.Connection != _connection.Inner) behavior |= CommandBehavior.CloseConnection;
            NpgsqlDataReader r;
            try { r = Reader(cmd, behavior); }
            catch (PostgresException ex) when (ex.SqlState == "42P01" && cmd.Connection != _connection.Inner)
            {
                string other = cmd.Connection.Database;
                cmd.Connection.Dispose();
                cmd.Connection = _connection.Inner;
                cmd.Transaction = _transaction?.Inner;
                if (!Foreign(other)) throw;
                r = Reader(cmd, asked);
            }
            // A procedure whose result set takes its columns from the data (010's fk_SprDef_*) gives back a holdable cursor: its rows.
            if (cmd.Connection == _connection.Inner && r.FieldCount == 1 && r.GetDataTypeName(0) == "refcursor" && r.Read())
            {
                string cursor = r.GetString(0);
                r.Dispose();
                cmd.Parameters.Clear();
                cmd.CommandText = "FETCH ALL FROM \"" + cursor.Replace("\"", "\"\"") + "\"";
                r = cmd.ExecuteReader(behavior);
            }
            return new SqlDataReader(r, cmd, CommandText);
        });
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        /// <summary>A statement that joins another database's tables with this one's (018's carrier import: warehouse documents
        /// without pages in &lt;db&gt;_DocImg) finds this database's tables missing there (42P01) and runs once more here: the other
        /// database's tables are imported (postgres_fdw, which stubs/db/standin.sql creates) into a schema of its name, put last on
        /// this connection's search path, so this database's own tables keep their names. False where the extension is missing.</summary>
        private bool Foreign(string db)
        {
            var b = new NpgsqlConnectionStringBuilder(SqlConnection.ToNpgsql(new SqlConnectionStringBuilder(_connection.ConnectionString)));
            string Lit(object v) => "'" + System.Convert.ToString(v).Replace("'", "''") + "'";
            string name = "\"" + db.Replace("\"", "\"\"") + "\"";
            using var setup = new NpgsqlCommand($"CREATE SERVER IF NOT EXISTS {name} FOREIGN DATA WRAPPER postgres_fdw OPTIONS (host {Lit(b.Host)}, port {Lit(b.Port)}, dbname {Lit(db)}); "
                + $"CREATE USER MAPPING IF NOT EXISTS FOR CURRENT_USER SERVER {name} OPTIONS (user {Lit(b.Username)}, password {Lit(b.Password)}); "
                + $"DROP SCHEMA IF EXISTS {name} CASCADE; CREATE SCHEMA {name}; IMPORT FOREIGN SCHEMA public FROM SERVER {name} INTO {name}; "
                + $"SELECT set_config('search_path', current_setting('search_path') || ', ' || {Lit(name)}, false) WHERE strpos(current_setting('search_path'), {Lit(name)}) = 0",
                _connection.Inner, _transaction?.Inner);
            try { setup.ExecuteNonQuery(); return true; }
            catch (PostgresException ex) when (ex.SqlState == "42704") { return false; } // no postgres_fdw
        }

        /// <summary>SQL Server reads an empty string as 0 where the column it stands in is a number (a UNION branch's
        /// '' AS CenaBylo against a money column); PostgreSQL refuses that literal (22P02, at its place in the text): the
        /// statement runs once more with 0 there. Not when the refusal ended a transaction (the first error then stands).</summary>
        private static NpgsqlDataReader Reader(NpgsqlCommand cmd, CommandBehavior behavior)
        {
            try { return cmd.ExecuteReader(behavior); }
            catch (PostgresException ex) when (ex.SqlState == "22P02" && cmd.Parameters.Count == 0 && ex.Position > 0
                && Regex.IsMatch(ex.MessageText, @"^invalid input syntax for type (numeric|integer|smallint|bigint|double precision|real): """"$")
                && string.CompareOrdinal(cmd.CommandText, ex.Position - 1, "''", 0, 2) == 0
                && (ex.Position + 1 >= cmd.CommandText.Length || cmd.CommandText[ex.Position + 1] != '\''))
            {
                // Position is 1-based, so Position - 1 is the index of the first quote. With
                // Position 21, the characters at indexes 20 and 21 ('') are replaced by 0, and the
                // statement runs again. The recursive call repeats this for the next '' the server
                // refuses.
                cmd.CommandText = cmd.CommandText.Substring(0, ex.Position - 1) + "0" + cmd.CommandText.Substring(ex.Position + 1);
                try { return Reader(cmd, behavior); }
                catch (PostgresException again) when (again.SqlState == "25P02") { throw ex; }
            }
        }

        private bool HasOutput()
        {
            foreach (SqlParameter p in _parameters) if (p.Direction != ParameterDirection.Input) return true;
            return false;
        }

        /// <summary>Output parameters take the columns of the same name in the first row; the return value takes a column
        /// "return_value", else the first column of a one-column result, else 0.</summary>
        private void ReadOutputs(NpgsqlDataReader r, bool positioned = false)
        {
            if (!HasOutput()) return;
            while (!positioned && r.FieldCount == 0 && r.NextResult()) { }
            bool row = positioned || (r.FieldCount > 0 && r.Read());
            foreach (SqlParameter p in _parameters)
            {
                if (p.Direction == ParameterDirection.Input) continue;
                string name = p.ParameterName.TrimStart('@');
                if (p.Direction == ParameterDirection.ReturnValue) name = "return_value";
                int i = -1;
                if (row) for (int k = 0; k < r.FieldCount; k++) if (string.Equals(r.GetName(k), name, StringComparison.OrdinalIgnoreCase)) i = k;
                // A value that comes back as bigint is narrowed for an Int parameter. The
                // narrowing is checked, so a value above 2147483647 throws OverflowException.
                if (i >= 0) p.Value = r.GetValue(i) is long l && p.SqlDbType == SqlDbType.Int ? checked((int)l) : r.GetValue(i); // lastval() is bigint
                else if (p.Direction == ParameterDirection.ReturnValue) p.Value = row && r.FieldCount == 1 ? r.GetValue(0) : 0;
            }
        }
    }

    public sealed class SqlParameter : DbParameter, ICloneable
    {
        private SqlDbType _type = SqlDbType.NVarChar;
        private bool _typeSet;
        private object _value;

        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; _value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale; SourceVersion = sourceVersion; _value = value;
        }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value,
            string xmlSchemaCollectionDatabase, string xmlSchemaCollectionOwningSchema, string xmlSchemaCollectionName)
            : this(parameterName, dbType, size, direction, false, precision, scale, sourceColumn, sourceVersion, value)
        {
            SourceColumnNullMapping = sourceColumnNullMapping;
        }

        public override string ParameterName { get; set; } = "";
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
        public string TypeName { get; set; } = "";
        public override object Value { get => _value; set => _value = value; }
        /// <summary>
        /// SqlValue here is the same object as Value. SqlClient gives it as a System.Data.SqlTypes
        /// value, for example SqlInt32 for an int.
        /// </summary>
        public object SqlValue { get => _value; set => _value = value; }

        public SqlDbType SqlDbType
        {
            get => _typeSet ? _type : Infer(_value);
            set { _type = value; _typeSet = true; }
        }

        public override DbType DbType
        {
            get => ToDbType(SqlDbType);
            set => SqlDbType = FromDbType(value);
        }

        public override void ResetDbType() { _typeSet = false; }

        public object Clone() => MemberwiseClone();
        public override string ToString() => ParameterName;

        private static SqlDbType Infer(object v)
        {
            switch (v)
            {
                case int _: return SqlDbType.Int;
                case short _: return SqlDbType.SmallInt;
                case byte _: return SqlDbType.TinyInt;
                case long _: return SqlDbType.BigInt;
                case bool _: return SqlDbType.Bit;
                case decimal _: return SqlDbType.Decimal;
                case double _: return SqlDbType.Float;
                case float _: return SqlDbType.Real;
                case DateTime _: return SqlDbType.DateTime;
                case Guid _: return SqlDbType.UniqueIdentifier;
                case byte[] _: return SqlDbType.VarBinary;
                default: return SqlDbType.NVarChar;
            }
        }

        private static DbType ToDbType(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.BigInt: return DbType.Int64;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.SmallInt: return DbType.Int16;
                case SqlDbType.TinyInt: return DbType.Byte;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.Decimal: return DbType.Decimal;
                case SqlDbType.Money: case SqlDbType.SmallMoney: return DbType.Currency;
                case SqlDbType.Float: return DbType.Double;
                case SqlDbType.Real: return DbType.Single;
                case SqlDbType.Date: return DbType.Date;
                case SqlDbType.DateTime: case SqlDbType.SmallDateTime: return DbType.DateTime;
                case SqlDbType.DateTime2: return DbType.DateTime2;
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                case SqlDbType.Binary: case SqlDbType.VarBinary: case SqlDbType.Image: return DbType.Binary;
                case SqlDbType.Char: return DbType.AnsiStringFixedLength;
                case SqlDbType.NChar: return DbType.StringFixedLength;
                case SqlDbType.VarChar: case SqlDbType.Text: return DbType.AnsiString;
                default: return DbType.String;
            }
        }

        private static SqlDbType FromDbType(DbType t)
        {
            switch (t)
            {
                case DbType.Int64: case DbType.UInt32: return SqlDbType.BigInt;
                case DbType.Int32: case DbType.UInt16: return SqlDbType.Int;
                case DbType.Int16: case DbType.SByte: return SqlDbType.SmallInt;
                case DbType.Byte: return SqlDbType.TinyInt;
                case DbType.Boolean: return SqlDbType.Bit;
                case DbType.Decimal: case DbType.VarNumeric: case DbType.UInt64: return SqlDbType.Decimal;
                case DbType.Currency: return SqlDbType.Money;
                case DbType.Double: return SqlDbType.Float;
                case DbType.Single: return SqlDbType.Real;
                case DbType.Date: return SqlDbType.Date;
                case DbType.DateTime: return SqlDbType.DateTime;
                case DbType.DateTime2: return SqlDbType.DateTime2;
                case DbType.Guid: return SqlDbType.UniqueIdentifier;
                case DbType.Binary: return SqlDbType.VarBinary;
                case DbType.AnsiString: return SqlDbType.VarChar;
                case DbType.AnsiStringFixedLength: return SqlDbType.Char;
                case DbType.StringFixedLength: return SqlDbType.NChar;
                default: return SqlDbType.NVarChar;
            }
        }

        /// <summary>The Npgsql parameter: SQL Server's types on PostgreSQL's, the value converted the way SQL Server converts it.</summary>
        internal NpgsqlParameter ToNpgsql()
        {
            var p = new NpgsqlParameter { ParameterName = ParameterName, Direction = Direction };
            object v = _value ?? DBNull.Value;
            SqlDbType t = SqlDbType;
            switch (t)
            {
                case SqlDbType.BigInt: p.NpgsqlDbType = NpgsqlDbType.Bigint; v = Convert(v, typeof(long)); break;
                case SqlDbType.Int: p.NpgsqlDbType = NpgsqlDbType.Integer; v = Convert(v, typeof(int)); break;
                case SqlDbType.SmallInt: case SqlDbType.TinyInt: p.NpgsqlDbType = NpgsqlDbType.Smallint; v = Convert(v, typeof(short)); break;
                case SqlDbType.Bit: p.NpgsqlDbType = NpgsqlDbType.Boolean; v = Convert(v, typeof(bool)); break;
                case SqlDbType.Decimal: case SqlDbType.Money: case SqlDbType.SmallMoney: p.NpgsqlDbType = NpgsqlDbType.Numeric; v = Convert(v, typeof(decimal)); break;
                case SqlDbType.Float: p.NpgsqlDbType = NpgsqlDbType.Double; v = Convert(v, typeof(double)); break;
                case SqlDbType.Real: p.NpgsqlDbType = NpgsqlDbType.Real; v = Convert(v, typeof(float)); break;
                case SqlDbType.Date: p.NpgsqlDbType = NpgsqlDbType.Date; v = Convert(v, typeof(DateTime)); break;
                case SqlDbType.DateTime: case SqlDbType.DateTime2: case SqlDbType.SmallDateTime:
                    p.NpgsqlDbType = NpgsqlDbType.Timestamp; v = Convert(v, typeof(DateTime));
                    if (v is DateTime d && d.Kind != DateTimeKind.Unspecified) v = DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
                    break;
                case SqlDbType.UniqueIdentifier: p.NpgsqlDbType = NpgsqlDbType.Uuid; if (v is string s) v = s.Length == 0 ? (object)DBNull.Value : new Guid(s); break;
                case SqlDbType.Binary: case SqlDbType.VarBinary: case SqlDbType.Image: p.NpgsqlDbType = NpgsqlDbType.Bytea; break;
                default:
                    // Text goes as PostgreSQL's "unknown", so the server converts it to the type it meets, as SQL Server does.
                    p.NpgsqlDbType = NpgsqlDbType.Unknown;
                    if (v != DBNull.Value && !(v is string)) v = System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                    break;
            }
            p.Value = v;
            return p;
        }

        private static object Convert(object v, Type to)
        {
            if (v == DBNull.Value || v.GetType() == to) return v;
            // A blank or whitespace string given for a number or date parameter is sent as NULL
            // here. SqlClient fails to convert such a string instead. For a bit parameter, only
            // "0" and "1" are read as false and true here.
            if (v is string s && s.Trim().Length == 0 && to != typeof(bool)) return DBNull.Value;
            if (v is string b && to == typeof(bool) && (b == "0" || b == "1")) return b == "1";
            if (v is string d && to == typeof(DateTime) && DateTime.TryParseExact(d.Trim(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var day)) return day; // SQL Server's unseparated date
            return System.Convert.ChangeType(v is Enum ? System.Convert.ToInt64(v) : v, to, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();

        public override int Count => _items.Count;
        public override object SyncRoot => ((ICollection)_items).SyncRoot;
        public new SqlParameter this[int index] { get => _items[index]; set => _items[index] = value; }
        public new SqlParameter this[string parameterName]
        {
            get { int i = IndexOf(parameterName); if (i < 0) throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection."); return _items[i]; }
            set => _items[IndexOf(parameterName)] = value;
        }

        /// <summary>
        /// A parameter already held by another collection, or added twice, is accepted here.
        /// SqlClient throws ArgumentException when a parameter is already contained by another
        /// collection.
        /// </summary>
        public SqlParameter Add(SqlParameter value) { _items.Add(value); return value; }
        public override int Add(object value) { _items.Add((SqlParameter)value); return _items.Count - 1; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) => Add(new SqlParameter(parameterName, sqlDbType, size));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) => Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn));
        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));
        public void AddRange(SqlParameter[] values) { foreach (var p in values) Add(p); }
        public override void AddRange(Array values) { foreach (SqlParameter p in values) Add(p); }
        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        public override int IndexOf(object value) => _items.IndexOf(value as SqlParameter);
        public override int IndexOf(string parameterName)
        {
            string n = (parameterName ?? "").TrimStart('@');
            return _items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), n, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) => _items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => _items.Remove((SqlParameter)value);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        /// <summary>
        /// A name that is not in the collection gives IndexOf -1, so List.RemoveAt throws
        /// ArgumentOutOfRangeException. SqlClient throws IndexOutOfRangeException for an unknown
        /// parameter name.
        /// </summary>
        public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => _items[index];
        protected override DbParameter GetParameter(string parameterName) => this[parameterName];
        protected override void SetParameter(int index, DbParameter value) => _items[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (SqlParameter)value;
    }

    public sealed class SqlDataReader : DbDataReader
    {
        private readonly NpgsqlDataReader _r;
        private readonly NpgsqlCommand _cmd;
        private readonly string _text;
        private bool[] _tinyint;
        private Dictionary<string, string> _spelled;

        internal SqlDataReader(NpgsqlDataReader reader, NpgsqlCommand cmd, string text) { _r = reader; _cmd = cmd; _text = text; _tinyint = Tinyints(reader, cmd.Connection, text); }

        /// <summary>Which columns of a table are tinyint (the setup's domain over smallint, which PostgreSQL sends as smallint),
        /// asked once a table on a connection of its own (this one is reading).</summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<(string, uint), HashSet<short>> TinyintColumns = new System.Collections.Concurrent.ConcurrentDictionary<(string, uint), HashSet<short>>();

        /// <summary>Tinyint columns of the table functions, by function name (a function's result names no table).</summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<(string, string), HashSet<string>> TinyintFunctionColumns = new System.Collections.Concurrent.ConcurrentDictionary<(string, string), HashSet<string>>();

        /// <summary>For each column of the current result, whether it is a tinyint column of a table or of a table function
        /// the text selects from; null when none is.</summary>
        internal static bool[] Tinyints(NpgsqlDataReader r, NpgsqlConnection connection, string text = null)
        {
            bool[] tinyint = null;
            for (int i = 0; i < r.FieldCount; i++)
            {
                if (r.GetDataTypeOID(i) != 21) continue;
                var col = r.GetColumnSchema()[i];
                if (col.TableOID == 0)
                {
                    var f = text == null ? null : Regex.Match(text, @"\bFROM\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*\(", RegexOptions.IgnoreCase);
                    if (f == null || !f.Success) continue;
                    var fcols = TinyintFunctionColumns.GetOrAdd((connection.Database, f.Groups[1].Value.ToLowerInvariant()), n =>
                    {
                        using var c = (NpgsqlConnection)((ICloneable)connection).Clone();
                        c.Open();
                        var q = new NpgsqlCommand("SELECT a.n FROM pg_proc p, unnest(p.proargnames, p.proallargtypes, p.proargmodes) a(n, t, m) WHERE p.proname = @f AND a.m = 't' AND a.t = to_regtype('tinyint')", c);
                        q.Parameters.AddWithValue("f", n.Item2);
                        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                        using (var x = q.ExecuteReader()) while (x.Read()) set.Add(x.GetString(0));
                        return set;
                    });
                    if (fcols.Contains(col.ColumnName)) (tinyint ??= new bool[r.FieldCount])[i] = true;
                    continue;
                }
                if (!TinyintColumns.TryGetValue((connection.Database, col.TableOID), out var cols))
                    using (var c = (NpgsqlConnection)((ICloneable)connection).Clone())
                    {
                        c.Open();
                        var q = new NpgsqlCommand("SELECT attnum, atttypid = to_regtype('tinyint') FROM pg_attribute WHERE attrelid = @t AND attnum > 0", c);
                        q.Parameters.AddWithValue("t", NpgsqlDbType.Oid, col.TableOID);
                        using (var x = q.ExecuteReader())
                            while (x.Read()) { cols ??= new HashSet<short>(); if (x.GetBoolean(1)) cols.Add(x.GetInt16(0)); }
                        if (cols != null) TinyintColumns[(connection.Database, col.TableOID)] = cols; // a table not yet committed is asked again
                    }
                if (cols != null && cols.Contains(col.ColumnAttributeNumber ?? 0)) (tinyint ??= new bool[r.FieldCount])[i] = true;
            }
            return tinyint;
        }

        /// <summary>
        /// A smallint value read from a column marked as tinyint by Tinyints is handed out as a
        /// byte; for example, short 7 becomes byte 7. SQL Server itself returns tinyint as a byte.
        /// </summary>
        private object Value(int i, object v) => _tinyint != null && _tinyint[i] && v is short s ? (byte)s : v;

        private T Run<T>(Func<T> f)
        {
            try { return f(); }
            catch (PostgresException ex) { throw SqlException.From(ex); }
        }

        public override int Depth => _r.Depth;
        public override int FieldCount => _r.FieldCount;
        public override bool HasRows => _r.HasRows;
        public override bool IsClosed => _r.IsClosed;
        public override int RecordsAffected => _r.RecordsAffected;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(_r.GetOrdinal(name));
        public override bool Read() => Run(() => _r.Read());
        public override bool NextResult() => Run(() => { bool next = _r.NextResult(); _tinyint = Tinyints(_r, _cmd.Connection, _text); return next; });
        public override void Close() { _r.Close(); _cmd.Dispose(); }
        /// <summary>The columns' schema. A result joining several tables gets no key and only nullable columns, as SQL Server
        /// gives an adapter filling with AddWithKey no primary key for joins (an outer-joined row may be missing).</summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = _r.GetSchemaTable();
            if (schema != null && schema.Columns.Contains("BaseTableName") && schema.Rows.Cast<DataRow>().Select(r => r["BaseTableName"] as string).Where(n => !string.IsNullOrEmpty(n)).Distinct().Count() > 1)
                foreach (DataRow r in schema.Rows)
                {
                    r["IsKey"] = false;
                    if (schema.Columns.Contains("IsUnique")) r["IsUnique"] = false;
                    r["AllowDBNull"] = true;
                }
            // A procedure's result (EXEC) comes from its own tables on SQL Server, so an adapter's table may be written to;
            // the function standing in for it gives PostgreSQL's read-only columns.
            bool exec = _text != null && Regex.IsMatch(_text, @"^\s*EXEC(UTE)?\s", RegexOptions.IgnoreCase);
            if (schema != null)
                foreach (DataRow r in schema.Rows)
                {
                    if (exec && schema.Columns.Contains("IsReadOnly")) r["IsReadOnly"] = false;
                    int i = System.Convert.ToInt32(r["ColumnOrdinal"]);
                    r["ColumnName"] = GetName(i);
                    if (_tinyint != null && _tinyint[i]) r["DataType"] = typeof(byte);
                }
            return schema;
        }
        public override bool GetBoolean(int i) => _r.GetBoolean(i);
        /// <summary>
        /// GetByte converts whatever value the column holds. SqlClient's typed getters do no
        /// conversion and throw InvalidCastException when the column is of another type. The same
        /// applies to GetInt16, GetInt32 and GetInt64 below.
        /// </summary>
        public override byte GetByte(int i) => System.Convert.ToByte(_r.GetValue(i));
        public override long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffset, int length) => _r.GetBytes(i, fieldOffset, buffer, bufferOffset, length);
        public override char GetChar(int i) => _r.GetChar(i);
        public override long GetChars(int i, long fieldOffset, char[] buffer, int bufferOffset, int length) => _r.GetChars(i, fieldOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int i) => _r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => _r.GetDateTime(i);
        public override decimal GetDecimal(int i) => _r.GetDecimal(i);
        public override double GetDouble(int i) => _r.GetDouble(i);
        public override Type GetFieldType(int i) => _tinyint != null && _tinyint[i] ? typeof(byte) : _r.GetFieldType(i);
        public override float GetFloat(int i) => _r.GetFloat(i);
        public override Guid GetGuid(int i) => _r.GetGuid(i);
        public override short GetInt16(int i) => System.Convert.ToInt16(_r.GetValue(i));
        public override int GetInt32(int i) => System.Convert.ToInt32(_r.GetValue(i));
        public override long GetInt64(int i) => System.Convert.ToInt64(_r.GetValue(i));
        /// <summary>The column's name as the command text spells it, where the text names it (PostgreSQL folds names to lower case).</summary>
        public override string GetName(int i)
        {
            string name = _r.GetName(i);
            if (_text == null || name != name.ToLowerInvariant()) return name;
            if (_spelled == null)
            {
                _spelled = new Dictionary<string, string>();
                // Quoted strings and -- comments are matched only so that their words are skipped.
                // Bracketed, double-quoted and bare names are kept, and the first spelling of each
                // lower-cased name wins. In "SELECT KodTowaru FROM t", a column that comes back as
                // kodtowaru is reported as KodTowaru.
                foreach (Match m in Regex.Matches(_text, @"'(''|[^'])*'|--[^\n]*|\[(?<n>(\]\]|[^\]])+)\]|""(?<n>[^""]+)""|(?<n>\b[\p{L}_][\p{L}\p{N}_]*)"))
                {
                    string n = m.Groups["n"].Value.Replace("]]", "]");
                    if (n.Length > 0 && !_spelled.ContainsKey(n.ToLowerInvariant())) _spelled[n.ToLowerInvariant()] = n;
                }
            }
            return _spelled.TryGetValue(name, out string spelled) ? spelled : name;
        }
        public override int GetOrdinal(string name) => _r.GetOrdinal(name);
        public override string GetString(int i) => _r.GetString(i);
        public override object GetValue(int i) => Value(i, _r.GetValue(i));
        public override int GetValues(object[] values)
        {
            int n = _r.GetValues(values);
            for (int i = 0; i < n; i++) values[i] = Value(i, values[i]);
            return n;
        }
        public override bool IsDBNull(int i) => _r.IsDBNull(i);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this, false);
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
    }

    public sealed class SqlError
    {
        internal SqlError(int number, byte @class, string message, string procedure, int lineNumber, string server)
        {
            Number = number; Class = @class; Message = message; Procedure = procedure; LineNumber = lineNumber; Server = server;
        }
        public int Number { get; }
        public byte Class { get; }
        /// <summary>
        /// State is always 1 here. SQL Server sends its own state number with each error.
        /// </summary>
        public byte State => 1;
        public string Message { get; }
        public string Procedure { get; }
        public int LineNumber { get; }
        public string Server { get; }
        public string Source => "Core Microsoft SqlClient Data Provider";
        public override string ToString() => "Microsoft.Data.SqlClient.SqlError: " + Message;
    }

    public sealed class SqlErrorCollection : ICollection
    {
        private readonly List<SqlError> _errors = new List<SqlError>();
        /// <summary>
        /// The collection always holds exactly one error. SqlClient can collect several errors from
        /// one batch.
        /// </summary>
        internal SqlErrorCollection(SqlError e) { _errors.Add(e); }
        public SqlError this[int index] => _errors[index];
        public int Count => _errors.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public void CopyTo(Array array, int index) => ((ICollection)_errors).CopyTo(array, index);
        public void CopyTo(SqlError[] array, int index) => _errors.CopyTo(array, index);
        public IEnumerator GetEnumerator() => _errors.GetEnumerator();
    }

    /// <summary>A PostgreSQL error as SqlClient reports it: the SQLSTATE mapped to SQL Server's error number where the two match.</summary>
    public sealed class SqlException : DbException
    {
        private SqlException(string message, SqlErrorCollection errors, Exception inner) : base(message, inner) { Errors = errors; }

        public SqlErrorCollection Errors { get; }
        public int Number => Errors[0].Number;
        public byte Class => Errors[0].Class;
        public byte State => Errors[0].State;
        public int LineNumber => Errors[0].LineNumber;
        public string Procedure => Errors[0].Procedure;
        public string Server => Errors[0].Server;
        public override string Source => Errors[0].Source;
        /// <summary>
        /// Always Guid.Empty here. SqlClient gives the id of the connection the error occurred on.
        /// </summary>
        public Guid ClientConnectionId => Guid.Empty;

        private static readonly Dictionary<string, int> Numbers = new Dictionary<string, int>
        {
            ["23505"] = 2627, ["23503"] = 547, ["23514"] = 547, ["23502"] = 515, ["42P01"] = 208, ["42703"] = 207,
            ["42883"] = 2812, ["42601"] = 102, ["40P01"] = 1205, ["57014"] = -2, ["28P01"] = 18456, ["28000"] = 18456,
            ["3D000"] = 4060, ["22001"] = 8152, ["22012"] = 8134, ["22P02"] = 245, ["22007"] = 241, ["22003"] = 8115,
            ["42501"] = 229, ["P0001"] = 50000, ["42P07"] = 2714, ["42710"] = 2714,
        };

        internal static SqlException Of(int number, string message) =>
            new SqlException(message, new SqlErrorCollection(new SqlError(number, 16, message, "", 0, "")), null);

        internal static SqlException From(Exception ex)
        {
            string server = "";
            if (ex is PostgresException pg)
            {
                int number = Numbers.TryGetValue(pg.SqlState, out int n) ? n : 50000;
                string message = pg.MessageText + (string.IsNullOrEmpty(pg.Detail) ? "" : " " + pg.Detail);
                byte cls = (byte)(pg.SqlState.StartsWith("08") || pg.SqlState.StartsWith("57") ? 20 : 16);
                // Server is always empty here, whereas SqlClient names the server that raised the
                // error. An SQLSTATE that is not in Numbers gives 50000. Classes 08 and 57 get
                // severity 20, and every other SQLSTATE gets 16.
                return new SqlException(message, new SqlErrorCollection(new SqlError(number, cls, message, pg.Routine ?? "", pg.Line == null ? 0 : int.TryParse(pg.Line, out int l) ? l : 0, server)), ex);
            }
            bool timeout = ex is NpgsqlException && ex.InnerException is TimeoutException;
            string msg = timeout ? "Execution Timeout Expired. " + ex.Message
                : "A network-related or instance-specific error occurred while establishing a connection to SQL Server. " + ex.Message;
            // Every Npgsql failure that is neither a PostgreSQL error nor a timeout is reported as
            // error 53 with severity 20. This holds whatever the failure was, while SqlClient
            // reports the server's own network error numbers.
            return new SqlException(msg, new SqlErrorCollection(new SqlError(timeout ? -2 : 53, 20, msg, "", 0, server)), ex);
        }
    }
}
