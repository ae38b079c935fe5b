// Stand-in for Microsoft.Data.SqlClient (SQL Server has no client that runs under Mono): SqlConnection,
// SqlTransaction and SqlConnectionStringBuilder, handing on to Npgsql and PostgreSQL.
// A SQL Server connection string is mapped to Npgsql: Data Source -> Host (instance and port dropped),
// Initial Catalog -> Database in lower case ("master" or none -> "postgres"), User ID/Password -> Username/Password
// (Integrated Security or no user -> suite/suite). The environment variables SQLSTANDIN_HOST, SQLSTANDIN_PORT,
// SQLSTANDIN_USER and SQLSTANDIN_PASSWORD, when set, take the place of what the connection string says.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Microsoft.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection, ICloneable
    {
        private string _connectionString = "";
        internal NpgsqlConnection Inner { get; private set; }

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value ?? "";
                Inner?.Dispose();
                // Unlike SqlClient, which throws while the connection is open and rejects unknown
                // keywords, this drops any open session and takes whatever the builder holds.
                Inner = new NpgsqlConnection(ToNpgsql(new SqlConnectionStringBuilder(_connectionString)));
            }
        }

        public override string Database => Inner?.Database ?? "";
        public override string DataSource => new SqlConnectionStringBuilder(_connectionString).DataSource;
        /// <summary>
        /// Gives PostgreSQL's version rather than a SQL Server version string.
        /// </summary>
        public override string ServerVersion => Inner.PostgreSqlVersion.ToString();
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;
        public override int ConnectionTimeout => Inner?.ConnectionTimeout ?? 15;

        public override void Open()
        {
            if (Inner == null) throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            try { Inner.Open(); }
            catch (Exception ex) when (ex is NpgsqlException || ex is System.Net.Sockets.SocketException) { throw SqlException.From(ex); }
        }

        public override void Close() => Inner?.Close();

        /// <summary>PostgreSQL can't switch databases on an open session: the session is closed and opened again.</summary>
        public override void ChangeDatabase(string databaseName)
        {
            var b = new SqlConnectionStringBuilder(_connectionString) { InitialCatalog = databaseName };
            bool open = State == ConnectionState.Open;
            // SqlClient throws on a connection that is not open; here a closed connection just
            // takes the new catalog for its next Open.
            Inner.Close();
            _connectionString = b.ConnectionString;
            Inner = new NpgsqlConnection(ToNpgsql(b));
            if (open) Open();
        }

        public new SqlTransaction BeginTransaction() => BeginTransaction(IsolationLevel.ReadCommitted);
        public new SqlTransaction BeginTransaction(IsolationLevel iso) => new SqlTransaction(this, Inner.BeginTransaction(iso));
        /// <summary>
        /// The name is ignored, while SqlClient gives the transaction that name.
        /// </summary>
        public SqlTransaction BeginTransaction(string transactionName) => BeginTransaction();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel);

        public new SqlCommand CreateCommand() => new SqlCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();

        public object Clone() => new SqlConnection(_connectionString);

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner?.Dispose();
            base.Dispose(disposing);
        }

        internal static string Setting(string name, string fallback)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? fallback : v;
        }

        internal static string HostOf(string dataSource)
        {
            string host = (dataSource ?? "").Trim();
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
            int cut = host.IndexOfAny(new[] { '\\', ',' });
            if (cut >= 0) host = host.Substring(0, cut);
            if (host == "" || host == "." || host == "(local)" || host.Equals("(localdb)", StringComparison.OrdinalIgnoreCase)) host = "localhost";
            return Setting("SQLSTANDIN_HOST", host);
        }

        internal static string ToNpgsql(SqlConnectionStringBuilder b)
        {
            string db = string.IsNullOrEmpty(b.InitialCatalog) || b.InitialCatalog.Equals("master", StringComparison.OrdinalIgnoreCase)
                ? "postgres" : b.InitialCatalog.ToLowerInvariant();
            bool own = b.IntegratedSecurity || string.IsNullOrEmpty(b.UserID);
            // A Connect Timeout of 0, which SqlClient takes as no limit, becomes 1 second here;
            // Pooling and Encrypt from the connection string are not passed on.
            var n = new NpgsqlConnectionStringBuilder
            {
                Host = HostOf(b.DataSource),
                Port = int.Parse(Setting("SQLSTANDIN_PORT", "5432")),
                Database = db,
                Username = Setting("SQLSTANDIN_USER", own ? "suite" : b.UserID),
                Password = Setting("SQLSTANDIN_PASSWORD", own ? "suite" : b.Password),
                Timeout = Math.Max(1, Math.Min(1024, b.ConnectTimeout)),
                ApplicationName = b.ApplicationName,
                Pooling = false, // SQL Server resets a pooled session; Npgsql would hand on a transaction a batch left open
                IncludeErrorDetail = true,
                SearchPath = "public, ci, pg_catalog", // ci: LIKE and substring searches on case-insensitive text (stubs/db/standin.sql)
            };
            return n.ConnectionString;
        }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection _connection;
        internal NpgsqlTransaction Inner { get; }

        internal SqlTransaction(SqlConnection connection, NpgsqlTransaction inner) { _connection = connection; Inner = inner; }

        public new SqlConnection Connection => Inner.Connection == null ? null : _connection;
        protected override DbConnection DbConnection => Connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() { try { Inner.Commit(); } catch (PostgresException ex) { throw SqlException.From(ex); } }
        /// <summary>
        /// Unlike Commit, a server error here reaches the caller as Npgsql's exception, not a
        /// SqlException.
        /// </summary>
        public override void Rollback() => Inner.Rollback();
        public void Rollback(string transactionName) => Inner.Rollback(transactionName);
        public void Save(string savePointName) => Inner.Save(savePointName);
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>SQL Server's connection string keywords, with their synonyms folded onto one name each.</summary>
    public sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        private static readonly Dictionary<string, string> Synonyms = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["server"] = "Data Source", ["address"] = "Data Source", ["addr"] = "Data Source", ["network address"] = "Data Source",
            ["database"] = "Initial Catalog", ["uid"] = "User ID", ["user"] = "User ID", ["pwd"] = "Password",
            ["trusted_connection"] = "Integrated Security", ["connection timeout"] = "Connect Timeout", ["timeout"] = "Connect Timeout",
            ["app"] = "Application Name", ["persistsecurityinfo"] = "Persist Security Info", ["trustservercertificate"] = "TrustServerCertificate",
        };

        public SqlConnectionStringBuilder() { }
        public SqlConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

        private static string Key(string keyword) => Synonyms.TryGetValue(keyword.Trim(), out var k) ? k : keyword.Trim();

        public override object this[string keyword]
        {
            // An unset or unknown keyword gives null here; SqlClient's builder throws on an
            // unknown one and gives a known one's default.
            get => base.TryGetValue(Key(keyword), out var v) ? v : null;
            // Any keyword is stored; SqlClient's builder throws ArgumentException for one it
            // doesn't support.
            set => base[Key(keyword)] = value;
        }
        public override bool ContainsKey(string keyword) => base.ContainsKey(Key(keyword));
        public override bool Remove(string keyword) => base.Remove(Key(keyword));
        public override bool TryGetValue(string keyword, out object value) => base.TryGetValue(Key(keyword), out value);

        private string Str(string key) => this[key]?.ToString() ?? "";
        private bool Bool(string key, bool dflt)
        {
            string v = Str(key).Trim().ToLowerInvariant();
            // Any value but true, yes or sspi, a typo included, gives false; SqlClient throws
            // ArgumentException for an invalid boolean.
            return v == "" ? dflt : v == "true" || v == "yes" || v == "sspi";
        }
        private int Int(string key, int dflt) => int.TryParse(Str(key), out int i) ? i : dflt;

        public string DataSource { get => Str("Data Source"); set => this["Data Source"] = value; }
        public string InitialCatalog { get => Str("Initial Catalog"); set => this["Initial Catalog"] = value; }
        public string UserID { get => Str("User ID"); set => this["User ID"] = value; }
        public string Password { get => Str("Password"); set => this["Password"] = value; }
        public bool IntegratedSecurity { get => Bool("Integrated Security", false); set => this["Integrated Security"] = value; }
        public bool PersistSecurityInfo { get => Bool("Persist Security Info", false); set => this["Persist Security Info"] = value; }
        public bool TrustServerCertificate { get => Bool("TrustServerCertificate", false); set => this["TrustServerCertificate"] = value; }
        public bool Encrypt { get => Bool("Encrypt", false); set => this["Encrypt"] = value; }
        public bool Pooling { get => Bool("Pooling", true); set => this["Pooling"] = value; }
        public bool MultipleActiveResultSets { get => Bool("MultipleActiveResultSets", false); set => this["MultipleActiveResultSets"] = value; }
        public int ConnectTimeout { get => Int("Connect Timeout", 15); set => this["Connect Timeout"] = value; }
        public string ApplicationName { get => Str("Application Name"); set => this["Application Name"] = value; }
        public string WorkstationID { get => Str("Workstation ID"); set => this["Workstation ID"] = value; }
    }
}
