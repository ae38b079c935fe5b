// Stand-in for SQL Server's dialect: the one place where the T-SQL that the suite sends is rewritten for PostgreSQL.
// Names: [bracketed] and "quoted" names become lower-case quoted names, bare names are left to PostgreSQL, which folds them
// to lower case; so every table, column and database name is lower case on the server. dbo. is dropped; sys. stays (the
// setup creates a schema sys with the catalog views). Built-in functions that PostgreSQL lacks (GETDATE, DATEADD, LEN, ...)
// are created by stubs/db/standin.sql; what can't be a function is rewritten here. $$-quoted bodies pass unchanged.
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Data.SqlClient
{
    public static class TSqlRewriter
    {
        private enum K { Space, Word, Quoted, Str, Num, Var, Sym }

        private sealed class T
        {
            public K Kind; public string Text;
            public string After = ""; // text that follows the token (a column type's collation), which leaves its kind and text as they are
            public T(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) => (Kind == K.Word || Kind == K.Sym) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            public override string ToString() => Text;
        }

        private static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["nvarchar"] = "varchar", ["varchar"] = "varchar", ["nchar"] = "char", ["char"] = "char", ["ntext"] = "text", ["text"] = "text",
            ["datetime"] = "timestamp", ["datetime2"] = "timestamp", ["smalldatetime"] = "timestamp", ["datetimeoffset"] = "timestamptz",
            ["bit"] = "boolean", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)",
            ["float"] = "double precision", ["uniqueidentifier"] = "uuid", ["varbinary"] = "bytea", ["binary"] = "bytea",
            ["image"] = "bytea", ["sql_variant"] = "text", ["sysname"] = "varchar(128)", ["rowversion"] = "bytea", ["timestamp"] = "bytea",
            ["int"] = "int", ["tinyint"] = "tinyint", ["smallint"] = "smallint", ["bigint"] = "bigint",
        };

        private static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "READUNCOMMITTED", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "NOWAIT" };

        private static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "DECLARE", "SET", "IF", "TRUNCATE", "BEGIN", "COMMIT", "ROLLBACK" };

        /// <summary>A stored procedure call: the procedure as a PostgreSQL function, its input parameters as named arguments.</summary>
        public static string ProcedureCall(string name, SqlParameterCollection parameters)
        {
            var args = new List<string>();
            foreach (SqlParameter p in parameters)
                if (p.Direction == System.Data.ParameterDirection.Input || p.Direction == System.Data.ParameterDirection.InputOutput)
                    args.Add(p.ParameterName.TrimStart('@').ToLowerInvariant() + " => @" + p.ParameterName.TrimStart('@'));
            return "SELECT * FROM " + Rewrite(name) + "(" + string.Join(", ", args) + ")";
        }

        public static string Rewrite(string sql) => Rewrite(sql, out _);

        /// <summary>Rewrites sql; database is the database of a three-part name [db].dbo.name in it (the name loses that
        /// part: SqlCommand runs such a statement on a connection to that database), else null.</summary>
        public static string Rewrite(string sql, out string database)
        {
            database = null;
            if (string.IsNullOrEmpty(sql)) return sql;
            // ALTER LOGIN name WITH PASSWORD = 'new' [OLD_PASSWORD = 'old']: a login is a PostgreSQL role (SqlCommand checks
            // the old password first).
            var login = AlterLogin(sql);
            if (login.Success) return "ALTER ROLE " + Name(login.Groups["login"].Value).Text + " PASSWORD '" + login.Groups["new"].Value + "'";
            var module = Module(sql);
            if (module != null) return module;
            var t = Tokenize(sql);
            XmlValue(t);
            database = ThreePartNames(t);
            Statements(t);
            Simple(t);
            UnionOrderBy(t);
            Convert(t);
            TypeContexts(t);
            Split(t);
            UpdateAlias(t);
            Exec(t);
            Aliases(t);
            Top(t);
            Output(t);
            Apply(t);
            Concat(t);
            Pivot(t);
            var sb = new StringBuilder();
            foreach (var x in t) sb.Append(x.Text).Append(x.After);
            return sb.ToString();
        }

        private static readonly HashSet<string> Heads = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "MERGE", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "DECLARE", "SET", "IF", "TRUNCATE",
          "BEGIN", "PRINT", "RAISERROR", "THROW", "RETURN", "GRANT", "REVOKE", "DENY", "BACKUP", "DISABLE", "ENABLE", "WHILE", "USE" };

        /// <summary>T-SQL control flow in a batch: IF cond stmt [ELSE stmt] and BEGIN ... END. PostgreSQL has it only inside
        /// DO blocks, where CREATE DATABASE can't run, so the client walks it: test asks the server for each condition met on
        /// the way, run gets each run of plain statements on the chosen path, in order (both T-SQL, to be rewritten).
        /// False, with nothing run, when the batch has no such control flow or is a module (CREATE PROCEDURE, FUNCTION, TRIGGER).
        /// assigns: the batch sets a parameter (SELECT @p = SCOPE_IDENTITY()), so it is walked statement by statement.</summary>
        public static bool Walk(string sql, Func<string, bool> test, Action<string> run, bool assigns = false)
        {
            if (string.IsNullOrEmpty(sql)) return false;
            var t = Tokenize(sql);
            int first = Next(t, -1);
            if (first < 0) return false;
            if (t[first].Is("CREATE") || t[first].Is("ALTER"))
                for (int k = Next(t, first), n = 0; k >= 0 && n < 3; k = Next(t, k), n++)
                    if (t[k].Is("PROC") || t[k].Is("PROCEDURE") || t[k].Is("FUNCTION") || t[k].Is("TRIGGER")) return false;
            bool flow = false, split = false;
            for (int k = 0, d = 0; k < t.Count; k++)
            {
                if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                else if (d == 0 && (IsIf(t, k) || IsBlock(t, k) || t[k].Is("WHILE"))) flow = true;
                else if (d == 0 && t[k].Is("DECLARE") && (t[Math.Max(0, Next(t, k))].Kind == K.Var || IsAt(t, Next(t, Next(t, k)), "CURSOR"))) flow = split = true;
            }
            if (assigns) flow = split = true; // a parameter set in the batch (SELECT @p = ...): a local variable of it
            if (!flow) return false;
            int i = 0;
            Block(t, ref i, true, false, split, test, run);
            return true;
        }

        /// <summary>@@FETCH_STATUS: a local variable of the batch, which SqlCommand sets at each FETCH.</summary>
        public const string FetchStatus = "@fetch_status__";

        /// <summary>The upgrade wizard's modules. Its stubs, CREATE FUNCTION, PROCEDURE or TRIGGER in T-SQL (a scalar function
        /// returning a constant, a table-valued one returning no rows, a procedure or trigger doing nothing): the PostgreSQL
        /// function of that name, parameters and result, or the trigger on that table and events calling sys.trigger_stub.
        /// ALTER FUNCTION or PROCEDURE with a function's text of sys.sql_modules: sys.alter_routine (stubs/db/standin.sql)
        /// makes it; ALTER TRIGGER with a trigger's text: sys.alter_trigger; DROP TRIGGER with no table: sys.drop_trigger. Else null.</summary>
        private static string Module(string sql)
        {
            var alter = Regex.Match(sql, @"^\s*ALTER\s+(FUNCTION|PROCEDURE)\s+(?<def>(public\.)?(?<name>\w+)\s*\(.*?\)\s.*\sAS\s+\$\w*\$.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (alter.Success) return "SELECT sys.alter_routine('" + alter.Groups["name"].Value + "', '" + alter.Groups["def"].Value.Replace("'", "''") + "')";
            var trigger = Regex.Match(sql, @"^\s*ALTER\s+(?<def>TRIGGER\s+(?<name>\w+)\s[^;]*;.*\sAS\s+\$\w*\$.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (trigger.Success) return "SELECT sys.alter_trigger('" + trigger.Groups["name"].Value + "', '" + trigger.Groups["def"].Value.Replace("'", "''") + "')";
            var drop = Regex.Match(sql, @"^\s*DROP\s+TRIGGER\s+(\[?dbo\]?\.)?\[?(?<name>\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
            if (drop.Success) return "SELECT sys.drop_trigger('" + drop.Groups["name"].Value + "')";
            const string type = @"\w+(\s*\([^()]*\))?";
            var m = Regex.Match(sql, @"^\s*CREATE\s+(FUNCTION\s+(?<name>\S+)\s*\((?<args>([^()]|\([^()]*\))*)\)\s*RETURNS\s+((?<type>" + type + @")\s+AS\s+BEGIN\s+RETURN\s+(?<value>[^;]*);\s*END"
                + @"|TABLE\s+AS\s+RETURN\s*\(\s*(?<select>SELECT\s.*\sWHERE\s+1\s*=\s*0)\s*\)|@\w+\s+TABLE\s*\((?<columns>([^()]|\([^()]*\))*)\)\s*AS\s+BEGIN\s+RETURN;\s*END)"
                + @"|PROCEDURE\s+(?<name>\S+)\s+AS\s+BEGIN\s+SET\s+NOCOUNT\s+ON;\s*END"
                + @"|TRIGGER\s+(?<name>\S+)\s+ON\s+(?<table>\S+)\s+(?<timing>AFTER|INSTEAD\s+OF)\s+(?<events>\w+(\s*,\s*\w+)*)\s+AS\s+BEGIN\s+SET\s+NOCOUNT\s+ON;\s*END)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return null;
            if (m.Groups["table"].Success)
                return "CREATE TRIGGER " + Rewrite(m.Groups["name"].Value) + " " + m.Groups["timing"].Value + " " + Regex.Replace(m.Groups["events"].Value, @"\s*,\s*", " OR ")
                    + " ON " + Rewrite(m.Groups["table"].Value) + " FOR EACH ROW EXECUTE FUNCTION sys.trigger_stub()";
            string Pg(string s) { var t = Tokenize(s); MapType(t, 0, false); return Text(t, 0, t.Count - 1); }
            string List(string s, string item) => string.Join(", ", Regex.Matches(s, item).Cast<Match>().Select(x => Name(x.Groups["n"].Value).Text + " " + Pg(x.Groups["t"].Value)));
            string head = "CREATE FUNCTION " + Rewrite(m.Groups["name"].Value) + "(" + List(m.Groups["args"].Value, @"@(?<n>\w+)\s+(?<t>" + type + ")") + ") RETURNS ";
            return m.Groups["value"].Success ? head + Pg(m.Groups["type"].Value) + " LANGUAGE plpgsql AS $$BEGIN RETURN " + Rewrite(m.Groups["value"].Value) + "; END$$"
                : m.Groups["select"].Success ? head + "TABLE (" + List(m.Groups["select"].Value, @"CAST\(NULL AS (?<t>" + type + @")\) AS \[(?<n>[^\]]*)\]") + ") LANGUAGE sql AS $$" + Rewrite(m.Groups["select"].Value) + "$$"
                : m.Groups["columns"].Success ? head + "TABLE (" + List(m.Groups["columns"].Value, @"\[(?<n>[^\]]*)\]\s+(?<t>" + type + ")") + ") LANGUAGE plpgsql AS $$BEGIN RETURN; END$$"
                : head + "void LANGUAGE sql AS ''";
        }

        public static Match AlterLogin(string sql) => Regex.Match(sql,
            @"^\s*ALTER\s+LOGIN\s+(\[(?<login>(\]\]|[^\]])+)\]|(?<login>\w+))\s+WITH\s+PASSWORD\s*=\s*N?'(?<new>(''|[^'])*)'(\s*,?\s*OLD_PASSWORD\s*=\s*N?'(?<old>(''|[^'])*)')?\s*;?\s*$",
            RegexOptions.IgnoreCase);

        /// <summary>A statement of a batch with local variables that the client runs itself: DECLARE @v type [= expr], ...;
        /// SET @v = expr; SELECT @v = expr, ... [FROM ...]. Gives each variable with its type (empty for SET and SELECT) and
        /// the expression it takes (null when none), and for SELECT the query of the expressions, whose last row sets them.
        /// False for any other statement.</summary>
        public static bool Assignment(string sql, out List<(string Name, string Type, string Expr)> vars, out string query)
        {
            vars = new List<(string, string, string)>(); query = null;
            var t = Tokenize(sql);
            int h = Next(t, -1), v = Next(t, h);
            if (h < 0 || v < 0 || t[v].Kind != K.Var) return false;
            bool declare = t[h].Is("DECLARE"), select = t[h].Is("SELECT");
            if (!declare && !select && !t[h].Is("SET")) return false;
            int end = t.Count, from = -1;
            for (int k = v, d = 0; k < t.Count; k++)
            {
                if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                else if (d == 0 && t[k].Is(";")) { end = k; break; }
                else if (d == 0 && select && from < 0 && t[k].Is("FROM")) from = k;
            }
            var items = Args(t, h, from >= 0 ? from : end);
            var exprs = new List<string>();
            foreach (var (a, b) in items)
            {
                int n = Next(t, a - 1), eq = n;
                if (n < 0 || t[n].Kind != K.Var) return false;
                while (eq >= 0 && eq <= b && !t[eq].Is("=")) eq = Next(t, eq);
                string type = declare ? Regex.Replace(Text(t, n + 1, (eq >= 0 && eq <= b ? eq : b + 1) - 1).Trim(), "^AS\\s+", "", RegexOptions.IgnoreCase) : "";
                string expr = eq >= 0 && eq <= b ? Text(t, eq + 1, b).Trim() : null;
                if (!declare && expr == null) return false;
                vars.Add((t[n].Text, type, expr));
                exprs.Add(expr);
            }
            if (select) query = "SELECT " + string.Join(", ", exprs) + (from >= 0 ? " " + Text(t, from, end - 1) : "");
            return true;
        }

        private static bool IsIf(List<T> t, int k) => t[k].Is("IF") &&
            !Regex.IsMatch(Prev(t, k) >= 0 ? t[Prev(t, k)].Text : "", "^(TABLE|VIEW|FUNCTION|PROCEDURE|PROC|TRIGGER|INDEX|COLUMN|CONSTRAINT|SCHEMA|DATABASE|SEQUENCE|TYPE|ROLE|USER)$", RegexOptions.IgnoreCase);
        private static bool IsBlock(List<T> t, int k) => t[k].Is("BEGIN") && !IsAt(t, Next(t, k), "TRAN") && !IsAt(t, Next(t, k), "TRANSACTION");

        private static int Skip(List<T> t, int i) { while (i < t.Count && (t[i].Kind == K.Space || t[i].Is(";"))) i++; return i; }

        private static void Block(List<T> t, ref int i, bool exec, bool inBlock, bool split, Func<string, bool> test, Action<string> run)
        {
            while ((i = Skip(t, i)) < t.Count)
            {
                if (t[i].Is("END")) { if (inBlock) return; i++; continue; }
                Statement(t, ref i, exec, split, split, test, run);
            }
        }

        /// <summary>One IF, one BEGIN ... END block, or plain statements up to the next control word; single: one statement
        /// only (the branch of an IF), ending at ';', ELSE, END or a statement that begins a new line; split: every statement
        /// on its own (a batch with local variables).</summary>
        private static void Statement(List<T> t, ref int i, bool exec, bool single, bool split, Func<string, bool> test, Action<string> run)
        {
            i = Skip(t, i);
            if (i >= t.Count) return;
            if (IsIf(t, i))
            {
                int c = i + 1, d = 0;
                for (; c < t.Count; c++)
                {
                    if (t[c].Is("(")) d++; else if (t[c].Is(")")) d--;
                    else if (d == 0 && t[c].Kind == K.Word && Heads.Contains(t[c].Text)) break;
                }
                bool yes = exec && test(Text(t, i + 1, c - 1).Trim());
                i = c;
                Statement(t, ref i, exec && yes, true, split, test, run);
                int e = Skip(t, i);
                if (IsAt(t, e, "ELSE")) { i = e + 1; Statement(t, ref i, exec && !yes, true, split, test, run); }
                return;
            }
            if (t[i].Is("WHILE"))
            {
                int c = i + 1, d = 0;
                for (; c < t.Count; c++)
                {
                    if (t[c].Is("(")) d++; else if (t[c].Is(")")) d--;
                    else if (d == 0 && t[c].Kind == K.Word && Heads.Contains(t[c].Text)) break;
                }
                string cond = Text(t, i + 1, c - 1).Trim();
                while (exec && test(cond)) { int b = c; Statement(t, ref b, true, true, split, test, run); }
                i = c;
                Statement(t, ref i, false, true, split, test, run);
                return;
            }
            if (IsBlock(t, i))
            {
                i++;
                Block(t, ref i, exec, true, split, test, run);
                if (IsAt(t, i, "END")) i++;
                return;
            }
            int start = i, k = i, depth = 0, cases = 0;
            bool values = false;
            for (; k < t.Count; k++)
            {
                var x = t[k];
                if (x.Is("(")) { depth++; continue; }
                if (x.Is(")")) { depth--; continue; }
                if (depth != 0 || x.Kind == K.Space) continue;
                if (x.Is("VALUES")) values = true;
                if (x.Is("CASE")) { cases++; continue; }
                if (x.Is("END") && cases > 0) { cases--; continue; }
                if (cases > 0) continue;
                if (x.Is("END") || x.Is("ELSE") || k > start && (IsIf(t, k) || IsBlock(t, k) || x.Is("WHILE"))) break;
                if (single && x.Is(";")) break;
                if (single && k > start && x.Kind == K.Word && Heads.Contains(x.Text) && (t[k - 1].Text.Contains("\n") || split && (t[start].Is("DECLARE") || t[start].Is("SET") && t[Next(t, start)].Kind == K.Var))
                    && !(x.Is("SELECT") && (t[start].Is("INSERT") && !values || t[start].Is("CREATE") || t[start].Is("ALTER") || Regex.IsMatch(t[Prev(t, k)].Text, "^(AS|UNION|ALL|EXCEPT|INTERSECT|FOR)$", RegexOptions.IgnoreCase)))
                    && !(x.Is("SET") && (t[start].Is("UPDATE") || t[start].Is("ALTER")))) break;
            }
            string text = Text(t, start, k - 1);
            if (exec && text.Trim().Length > 0 && !(t[start].Is("SET") && Rewrite(text).Trim().Length == 0)) run(text); // a session setting (SET ANSI_WARNINGS OFF): none
            i = k == start ? k + 1 : k; // a stray ELSE or END is passed over
        }

        private static List<T> Tokenize(string s)
        {
            var list = new List<T>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(s[i])) i++; list.Add(new T(K.Space, s.Substring(st, i - st))); }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; list.Add(new T(K.Space, s.Substring(st, i - st))); }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; list.Add(new T(K.Space, s.Substring(st, i - st))); }
                else if (c == '$' && i + 1 < n && s[i + 1] == '$') { int e = s.IndexOf("$$", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; list.Add(new T(K.Str, s.Substring(st, i - st))); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int from = i; i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(n, i + 1);
                    list.Add(new T(K.Str, s.Substring(from, i - from)));
                }
                else if (c == '[') { int e = s.IndexOf(']', i); while (e >= 0 && e + 1 < n && s[e + 1] == ']') e = s.IndexOf(']', e + 2); i = e < 0 ? n : e + 1; list.Add(Name(s.Substring(st + 1, i - st - 2).Replace("]]", "]"))); }
                else if (c == '"') { int e = s.IndexOf('"', i + 1); i = e < 0 ? n : e + 1; list.Add(Name(s.Substring(st + 1, i - st - 2))); }
                else if (c == '#' && i + 1 < n && (char.IsLetter(s[i + 1]) || s[i + 1] == '#' || s[i + 1] == '_')) { i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#')) i++; list.Add(Name(s.Substring(st, i - st))); }
                else if (c == '@') { i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++; list.Add(new T(K.Var, s.Substring(st, i - st))); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    // T-SQL ends a number at a word other than an exponent or hex (Anulowane=0ORDER BY): a space goes between.
                    var num = char.IsLetter(s[i - 1]) ? Regex.Match(s.Substring(st, i - st), @"^(\d+\.?\d*|\.\d+)([A-Za-z_]\w*)$") : Match.Empty;
                    if (num.Success && !Regex.IsMatch(num.Groups[2].Value, @"^([eE]\d*|[xX][0-9A-Fa-f]*)$"))
                    {
                        i = st + num.Groups[1].Length;
                        list.Add(new T(K.Num, num.Groups[1].Value));
                        list.Add(new T(K.Space, " "));
                    }
                    else list.Add(new T(K.Num, s.Substring(st, i - st)));
                }
                else if (char.IsLetter(c) || c == '_') { while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$')) i++; list.Add(new T(K.Word, s.Substring(st, i - st))); }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "::" || two == "||" || two == "=>" || two == "+=" || two == "-=") { i += 2; list.Add(new T(K.Sym, two)); }
                    else { i++; list.Add(new T(K.Sym, c.ToString())); }
                }
            }
            return list;
        }

        private static T Name(string name) => new T(K.Quoted, "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"");

        private static int Next(List<T> t, int i) { for (i++; i < t.Count; i++) if (t[i].Kind != K.Space) return i; return -1; }
        private static int Prev(List<T> t, int i) { for (i--; i >= 0; i--) if (t[i].Kind != K.Space) return i; return -1; }
        private static bool IsAt(List<T> t, int i, string word) => i >= 0 && i < t.Count && t[i].Is(word);

        private static int Close(List<T> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")") && --d == 0) return i;
            }
            return t.Count - 1;
        }

        private static void Set(List<T> t, int i, K kind, string text) { t[i].Kind = kind; t[i].Text = text; }
        private static void Drop(List<T> t, int from, int to) { for (int i = from; i <= to && i < t.Count; i++) Set(t, i, K.Space, i == from ? " " : ""); }

        /// <summary>One-for-one replacements: names, dbo., hints, ISNULL, identity, date parts, session settings.</summary>
        private static void Simple(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                int nx = Next(t, i);
                if ((x.Is("dbo") || x.Text == "\"dbo\"") && IsAt(t, nx, ".")) { Set(t, i, K.Space, ""); Set(t, nx, K.Space, ""); }
                else if (x.Is("ISNULL") && IsAt(t, nx, "("))
                {
                    // ISNULL(x, 0 or 1) also on a bit (boolean) x: the setup's isnull function; else COALESCE.
                    var a = Args(t, nx, Close(t, nx));
                    x.Text = a.Count == 2 && Regex.IsMatch(Text(t, a[1].Item1, a[1].Item2).Trim(), "^[01]$") ? "isnull" : "COALESCE";
                    // ISNULL(column, -1) keeps the column's type as T-SQL does (smallint stays smallint): the number goes as an untyped literal.
                    var n = a.Count == 2 ? Text(t, a[1].Item1, a[1].Item2).Trim() : null;
                    if (n != null && x.Text == "COALESCE" && Regex.IsMatch(n, @"^-\s*\d+$") && !Text(t, a[0].Item1, a[0].Item2).Trim().StartsWith("@")) { Drop(t, a[1].Item1, a[1].Item2); Set(t, a[1].Item1, K.Str, "'" + n.Replace(" ", "") + "'"); }
                }
                else if (x.Is("COUNT") && IsAt(t, nx, "(")) // SQL Server's COUNT is int (COUNT_BIG bigint): CAST(COUNT(..) [OVER (..)] AS int)
                {
                    int c = Close(t, nx), over = Next(t, c);
                    if (IsAt(t, over, "OVER") && IsAt(t, Next(t, over), "(")) c = Close(t, Next(t, over));
                    t.InsertRange(c + 1, new[] { new T(K.Space, " "), new T(K.Word, "AS"), new T(K.Space, " "), new T(K.Word, "int"), new T(K.Sym, ")") });
                    t.InsertRange(i, new[] { new T(K.Word, "CAST"), new T(K.Sym, "(") });
                    i += 2;
                }
                else if (x.Is("COUNT_BIG") && IsAt(t, nx, "(")) x.Text = "count";
                else if (x.Is("~") && i > 0 && t[i - 1].Is("=")) x.Text = " ~"; // Pomin=~Pomin: PostgreSQL reads =~ as one operator
                else if (x.Is("SCOPE_IDENTITY") && IsAt(t, nx, "(")) { int c = Close(t, nx); Drop(t, nx, c); x.Text = "lastval()"; }
                else if (x.Kind == K.Var && (x.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))) Set(t, i, K.Word, "lastval()");
                else if (x.Kind == K.Var && (x.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))) Set(t, i, K.Word, "0");
                else if (x.Kind == K.Var && (x.Text.Equals("@@FETCH_STATUS", StringComparison.OrdinalIgnoreCase))) x.Text = FetchStatus;
                else if (x.Kind == K.Var && (x.Text.Equals("@@VERSION", StringComparison.OrdinalIgnoreCase))) Set(t, i, K.Word, "version()");
                else if (x.Kind == K.Var && (x.Text.Equals("@@SPID", StringComparison.OrdinalIgnoreCase))) Set(t, i, K.Word, "pg_backend_pid()");
                else if (x.Kind == K.Var && (x.Text.Equals("@@SERVERNAME", StringComparison.OrdinalIgnoreCase))) Set(t, i, K.Word, "host_name()");
                else if ((x.Is("DATEADD") || x.Is("DATEDIFF") || x.Is("DATEPART") || x.Is("DATENAME")) && IsAt(t, nx, "("))
                {
                    int a = Next(t, nx);
                    if (a >= 0 && t[a].Kind == K.Word) Set(t, a, K.Str, "'" + t[a].Text.ToLowerInvariant() + "'");
                    // SQL Server's date 0 (1900-01-01) as DATEDIFF's start or DATEADD's date
                    int z = x.Is("DATEDIFF") ? Next(t, Next(t, a)) : x.Is("DATEADD") ? Prev(t, Close(t, nx)) : -1;
                    if (z >= 0 && t[z].Kind == K.Num && t[z].Text == "0" && IsAt(t, Prev(t, z), ",")) Set(t, z, K.Str, "'19000101'");
                }
                else if (x.Is("WITH") && (IsAt(t, nx, "CHECK") || IsAt(t, nx, "NOCHECK")) && IsAt(t, Next(t, nx), "ADD")) Drop(t, i, nx); // ALTER TABLE t WITH CHECK ADD CONSTRAINT: PostgreSQL checks the rows
                else if (x.Is("CHECK") && IsAt(t, nx, "CONSTRAINT")) x.Text = "VALIDATE"; // ALTER TABLE t CHECK CONSTRAINT c
                else if (x.Is("WITH") && IsAt(t, nx, "(") && Hints.Contains(t[Next(t, nx)].Text)) Drop(t, i, Close(t, nx));
                else if (x.Is("WITH") && nx >= 0 && t[nx].Kind == K.Word && IsAt(t, Next(t, nx), "AS") && IsAt(t, Next(t, Next(t, nx)), "(")
                    && t.GetRange(Next(t, Next(t, nx)), Close(t, Next(t, Next(t, nx))) - Next(t, Next(t, nx))).Exists(y => y.Is(t[nx].Text)))
                    x.Text = "WITH RECURSIVE"; // a CTE that reads itself
                else if (x.Is("(") && nx >= 0 && Hints.Contains(t[nx].Text) && IsAt(t, Next(t, nx), ")")) Drop(t, i, Next(t, nx));
                else if (x.Is("SET") && nx >= 0 && t[nx].Kind == K.Word && Regex.IsMatch(t[nx].Text, "^(NOCOUNT|ANSI_NULLS|ANSI_PADDING|ANSI_WARNINGS|QUOTED_IDENTIFIER|ARITHABORT|XACT_ABORT|DATEFORMAT|LANGUAGE|DEADLOCK_PRIORITY|IDENTITY_INSERT)$", RegexOptions.IgnoreCase))
                {
                    int e = Next(t, nx);
                    while (e >= 0 && Next(t, e) >= 0 && t[Next(t, e)].Is(".")) e = Next(t, Next(t, e));
                    if (t[nx].Is("IDENTITY_INSERT")) e = Next(t, e); // SET IDENTITY_INSERT [dbo.]table ON|OFF
                    Drop(t, i, e < 0 ? t.Count - 1 : e);
                    int semi = Next(t, i);
                    if (IsAt(t, semi, ";")) Set(t, semi, K.Space, "");
                }
                else if ((x.Is("BEGIN") || x.Is("COMMIT") || x.Is("ROLLBACK")) && (IsAt(t, nx, "TRAN") || IsAt(t, nx, "TRANSACTION"))) // a named transaction: PostgreSQL's BEGIN/COMMIT/ROLLBACK
                {
                    int n = Next(t, nx);
                    Drop(t, nx, n >= 0 && t[n].Kind == K.Word && !Heads.Contains(t[n].Text) && !t[n].Is("END") && !t[n].Is("ELSE") ? n : nx);
                    if (x.Is("BEGIN") && !IsAt(t, Next(t, i), ";")) t.Insert(i + 1, new T(K.Sym, ";")); // BEGIN TRAN<newline>INSERT ...: two statements
                }
                else if (x.Is("GO") && (Prev(t, i) < 0 || t[i - 1].Text.Contains("\n")) && (nx < 0 || t[i + 1].Text.Contains("\n"))) Set(t, i, K.Sym, ";");
                else if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) Set(t, i, K.Space, "");
                else if (x.Is("COLLATE") && nx >= 0 && (t[nx].Kind == K.Word || t[nx].Kind == K.Quoted)) Drop(t, i, nx); // SQL Server's collations aren't PostgreSQL's
                else if ((x.Is("ON") || x.Is("TEXTIMAGE_ON")) && nx >= 0 && t[nx].Text == "\"primary\"") Drop(t, i, nx);
                else if (x.Is("CREATE") && IsAt(t, nx, "TABLE") && Next(t, nx) >= 0 && t[Next(t, nx)].Text.StartsWith("\"#")) x.Text = "CREATE TEMP";
                else if (x.Is("INTO") && nx >= 0 && t[nx].Text.StartsWith("\"#") && Prev(t, i) >= 0 && !t[Prev(t, i)].Is("INSERT")) x.Text = "INTO TEMP";
                else if (x.Is("DELETE") && !IsAt(t, Prev(t, i), "ON") && nx >= 0 && (t[nx].Kind == K.Word || t[nx].Kind == K.Quoted) && !t[nx].Is("FROM") && !t[nx].Is("TOP") && !IsAt(t, Next(t, nx), "FROM") && !IsAt(t, Next(t, nx), ".")) x.Text = "DELETE FROM"; // DELETE table [WHERE ...]
                else if (x.Is("IDENTITY") && !IsAt(t, Prev(t, i), "SET"))
                {
                    if (IsAt(t, nx, "("))
                    {
                        int c = Close(t, nx), a = Next(t, nx), comma = Next(t, a), b = Next(t, comma);
                        x.Text = "GENERATED BY DEFAULT AS IDENTITY (START WITH " + t[a].Text + " INCREMENT BY " + t[b].Text + ")";
                        Drop(t, nx, c);
                    }
                    else x.Text = "GENERATED BY DEFAULT AS IDENTITY";
                }
            }
        }

        /// <summary>The ORDER BY of a UNION (EXCEPT, INTERSECT) names a column by its table (ORDER BY KO.Nazwa), as SQL Server takes
        /// it; PostgreSQL takes the result's column names only, so the table's name goes.</summary>
        private static void UnionOrderBy(List<T> t)
        {
            bool union = false;
            for (int i = 0, d = 0; i < t.Count; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")")) d--;
                else if (d != 0) continue;
                else if (t[i].Is("UNION") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT")) union = true;
                else if (t[i].Is(";") || t[i].Kind == K.Word && Heads.Contains(t[i].Text) && !t[i].Is("SELECT")) union = false;
                else if (union && t[i].Is("ORDER") && IsAt(t, Next(t, i), "BY"))
                {
                    for (int k = Next(t, i); k >= 0 && !t[k].Is(";") && !(t[k].Kind == K.Word && Heads.Contains(t[k].Text)); k = Next(t, k))
                        if ((t[k].Kind == K.Word || t[k].Kind == K.Quoted) && IsAt(t, Next(t, k), ".")) Drop(t, k, Next(t, k));
                    union = false;
                }
            }
        }

        /// <summary>xml.value('path', 'type') (the value method of an XML column or expression) as CAST((SELECT v FROM
        /// XMLTABLE('path' PASSING CAST(xml AS xml) COLUMNS v text PATH '.')) AS type) when xml is a document: NULL when the path
        /// finds nothing or the XML is empty, the text unescaped; a step *:Name (any namespace), which XPath 1.0 lacks, as *[local-name()="Name"].</summary>
        private static void XmlValue(List<T> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                int dot = Prev(t, i), open = Next(t, i), start = Prev(t, dot);
                if (!t[i].Is("value") || !IsAt(t, dot, ".") || !IsAt(t, open, "(") || start < 0) continue;
                int close = Close(t, open);
                var a = Args(t, open, close);
                int p = Next(t, a[0].Item1 - 1), q = a.Count == 2 ? Next(t, a[1].Item1 - 1) : -1;
                if (q < 0 || t[p].Kind != K.Str || t[q].Kind != K.Str) continue;
                if (t[start].Is(")")) // an expression in brackets, with its function's name: CAST(...).value(...)
                {
                    for (int d = 0; start >= 0; start--) { if (t[start].Is(")")) d++; else if (t[start].Is("(") && --d == 0) break; }
                    if (start < 0) continue;
                    if (Prev(t, start) >= 0 && t[Prev(t, start)].Kind == K.Word) start = Prev(t, start);
                }
                else while (IsAt(t, Prev(t, start), ".") && Prev(t, Prev(t, start)) >= 0) start = Prev(t, Prev(t, start)); // alias.column
                string path = Regex.Replace(t[p].Text, @"\*:([\w.-]+)", "*[local-name()=\"$1\"]");
                string xml = Text(t, start, dot - 1).Trim(), type = t[q].Text.Trim('\'');
                Drop(t, start, close);
                Set(t, start, K.Word, Rewrite("CASE WHEN CAST(" + xml + " AS xml) IS DOCUMENT THEN CAST((SELECT v FROM XMLTABLE(" + path + " PASSING CAST(" + xml
                    + " AS xml) COLUMNS v text PATH '.')) AS " + type + ") END")); // empty XML: NULL
                i = start;
            }
        }

        /// <summary>[db].dbo.name and db..name as name; the database is given back (the last one named).</summary>
        private static string ThreePartNames(List<T> t)
        {
            string db = null;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Word && t[i].Kind != K.Quoted || IsAt(t, Prev(t, i), ".")) continue;
                int dot = Next(t, i), schema = Next(t, dot), dot2 = Next(t, schema);
                bool noSchema = IsAt(t, dot, ".") && IsAt(t, schema, ".");
                if (!noSchema && (!IsAt(t, dot, ".") || schema < 0 || !(t[schema].Is("dbo") || t[schema].Text == "\"dbo\"") || !IsAt(t, dot2, "."))) continue;
                db = t[i].Text.Trim('"').ToLowerInvariant();
                Drop(t, i, noSchema ? schema : dot);
                t[i].Text = "";
            }
            return db;
        }

        /// <summary>Statements PostgreSQL has in another form: DISABLE/ENABLE TRIGGER x ON t as ALTER TABLE t ... TRIGGER x;
        /// change tracking (ALTER TABLE ... ENABLE/DISABLE CHANGE_TRACKING, ALTER DATABASE ... SET CHANGE_TRACKING), which
        /// PostgreSQL doesn't have and the stand-in's catalog shows as off everywhere, as an empty statement.</summary>
        private static void Statements(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int nx = Next(t, i);
                if ((t[i].Is("DISABLE") || t[i].Is("ENABLE")) && IsAt(t, nx, "TRIGGER"))
                {
                    int name = Next(t, nx);
                    while (IsAt(t, Next(t, name), ".")) name = Next(t, Next(t, name)); // dbo.x: Simple drops the dbo.
                    int on = Next(t, name);
                    if (!IsAt(t, on, "ON")) continue;
                    int table = Next(t, on), end = table;
                    while (IsAt(t, Next(t, end), ".")) end = Next(t, Next(t, end));
                    string tableName = Regex.Replace(Text(t, table, end), @"^\s*(dbo|""dbo"")\s*\.\s*", "", RegexOptions.IgnoreCase);
                    Drop(t, on, end);
                    t[i].Text = "ALTER TABLE " + tableName + " " + t[i].Text.ToUpperInvariant();
                }
                else if (t[i].Is("ADD") && (IsAt(t, nx, "DEFAULT") || IsAt(t, nx, "CONSTRAINT") && IsAt(t, Next(t, Next(t, nx)), "DEFAULT")))
                {
                    // ADD [CONSTRAINT name] DEFAULT expr FOR column: PostgreSQL's defaults have no name.
                    int def = IsAt(t, nx, "DEFAULT") ? nx : Next(t, Next(t, nx)), f = def, d = 0;
                    for (f++; f < t.Count; f++)
                    {
                        if (t[f].Is("(")) d++; else if (t[f].Is(")")) d--;
                        else if (d == 0 && (t[f].Is("FOR") || t[f].Is(";"))) break;
                    }
                    int col = Next(t, f);
                    if (!IsAt(t, f, "FOR") || col < 0) continue;
                    string expr = Text(t, def + 1, f - 1).Trim(), column = t[col].Text;
                    Drop(t, i, col);
                    t[i].Text = "ALTER COLUMN " + column + " SET DEFAULT " + expr;
                }
                else if (t[i].Is("ALTER") && (IsAt(t, nx, "TABLE") || IsAt(t, nx, "DATABASE")))
                {
                    int k = nx, d = 0;
                    bool tracking = false;
                    for (; k < t.Count; k++)
                    {
                        if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                        else if (d == 0 && t[k].Is(";")) break;
                        if (t[k].Is("CHANGE_TRACKING")) tracking = true;
                    }
                    if (!tracking) continue;
                    Drop(t, i, k - 1);
                    t[i].Text = "SELECT NULL LIMIT 0";
                }
            }
        }

        /// <summary>CONVERT(type, expr[, style]) as CAST(expr AS type), dates with a style through to_char.</summary>
        private static void Convert(List<T> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("CONVERT") && !t[i].Is("TRY_CONVERT")) continue;
                int open = Next(t, i);
                if (!IsAt(t, open, "(")) continue;
                int close = Close(t, open);
                var args = Args(t, open, close);
                if (args.Count < 2) continue;
                string type = Text(t, args[0].Item1, args[0].Item2);
                string expr = Text(t, args[1].Item1, args[1].Item2);
                string style = args.Count > 2 ? Text(t, args[2].Item1, args[2].Item2).Trim() : "";
                string fmt = DateFormat(style);
                bool toText = Regex.IsMatch(type.Trim(), "^n?(var)?char", RegexOptions.IgnoreCase);
                string result = fmt != null && toText ? "CAST(to_char(" + expr + ", '" + fmt + "') AS " + type + ")"
                    : fmt != null ? "to_timestamp(" + expr + ", '" + fmt + "')::" + type
                    : "CAST(" + expr + " AS " + type + ")";
                Set(t, i, K.Word, Rewrite(result));
                Drop(t, open, close);
                t[open].Text = "";
            }
        }

        private static string DateFormat(string style)
        {
            switch (style)
            {
                case "120": case "20": return "YYYY-MM-DD HH24:MI:SS";
                case "121": case "21": case "126": return "YYYY-MM-DD HH24:MI:SS.MS";
                case "23": return "YYYY-MM-DD";
                case "102": return "YYYY.MM.DD";
                case "103": return "DD/MM/YYYY";
                case "104": return "DD.MM.YYYY";
                case "105": return "DD-MM-YYYY";
                case "108": case "8": return "HH24:MI:SS";
                case "112": return "YYYYMMDD";
                case "111": return "YYYY/MM/DD";
                default: return null;
            }
        }

        private static List<Tuple<int, int>> Args(List<T> t, int open, int close)
        {
            var r = new List<Tuple<int, int>>();
            int d = 0, from = open + 1;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")")) d--;
                else if (d == 0 && t[i].Is(",")) { r.Add(Tuple.Create(from, i - 1)); from = i + 1; }
            }
            r.Add(Tuple.Create(from, close - 1));
            return r;
        }

        private static string Text(List<T> t, int from, int to)
        {
            var sb = new StringBuilder();
            for (int i = from; i <= to; i++) sb.Append(t[i].Text).Append(t[i].After);
            return sb.ToString();
        }

        /// <summary>SQL Server's type names where a type stands: CAST(.. AS type), CREATE TABLE and ALTER TABLE columns.</summary>
        private static void TypeContexts(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if ((t[i].Is("CAST") || t[i].Is("TRY_CAST")) && IsAt(t, Next(t, i), "("))
                {
                    int open = Next(t, i), close = Close(t, open), d = 0, asAt = -1;
                    for (int k = open + 1; k < close; k++) { if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--; else if (d == 0 && t[k].Is("AS")) asAt = k; }
                    if (t[i].Is("TRY_CAST")) t[i].Text = "CAST";
                    if (asAt > 0) MapType(t, Next(t, asAt), false);
                }
                else if (t[i].Is("TABLE") && (IsAt(t, Prev(t, i), "CREATE") || IsAt(t, Prev(t, i), "CREATE TEMP")) || t[i].Is("TEMP") && IsAt(t, Next(t, i), "TABLE"))
                {
                    int open = i;
                    while (open < t.Count && !t[open].Is("(")) open++;
                    if (open >= t.Count) continue;
                    foreach (var a in Args(t, open, Close(t, open)))
                    {
                        int first = t[a.Item1].Kind == K.Space ? Next(t, a.Item1) : a.Item1;
                        if (first < 0 || Regex.IsMatch(t[first].Text, "^(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK|INDEX)$", RegexOptions.IgnoreCase)) continue;
                        MapType(t, Next(t, first), true);
                    }
                }
                else if ((t[i].Is("ADD") || t[i].Is("COLUMN") && IsAt(t, Prev(t, i), "ALTER")) && Next(t, i) >= 0)
                {
                    int col = Next(t, i);
                    if (t[col].Kind == K.Word && Regex.IsMatch(t[col].Text, "^(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK|DEFAULT)$", RegexOptions.IgnoreCase)) continue;
                    if (!t[i].Is("COLUMN")) { MapType(t, Next(t, col), true); continue; }
                    // ALTER COLUMN c type [NULL | NOT NULL]: the type (the values converted, as SQL Server does) and the
                    // nullability are two actions in PostgreSQL.
                    int type = Next(t, col), end = MapType(t, type, false), n = Next(t, end);
                    if (end < 0) continue;
                    string name = t[col].Text, pg = Text(t, type, end).Trim();
                    bool not = IsAt(t, n, "NOT") && IsAt(t, Next(t, n), "NULL");
                    t[i].Text = "COLUMN"; Set(t, col, t[col].Kind, name + " TYPE");
                    t[end].After += Collation(pg) + " USING " + name + "::" + pg;
                    if (not) n = Next(t, n);
                    if (IsAt(t, n, "NULL")) { Drop(t, Next(t, end), n); t[end].After += ", ALTER COLUMN " + name + (not ? " SET" : " DROP") + " NOT NULL"; }
                }
            }
        }

        /// <summary>The collation of a text column that the stand-in creates: SQL Server's default compares text without
        /// regard to case (the collation case_insensitive of stubs/db/standin.sql).</summary>
        private static string Collation(string type) => Regex.IsMatch(type, @"^(varchar|char|text)\b") ? " COLLATE case_insensitive" : "";

        /// <summary>Maps the type at i; column: a column's type, which a text type's collation follows. Gives the type's last token.</summary>
        private static int MapType(List<T> t, int i, bool column)
        {
            if (i < 0 || t[i].Kind != K.Word && t[i].Kind != K.Quoted) return i;
            string name = t[i].Text.Trim('"');
            int open = Next(t, i);
            bool sized = IsAt(t, open, "(");
            // numeric(0,0): how the stand-in's catalog views give a numeric of no precision
            if (sized && Regex.IsMatch(name, "^(numeric|decimal)$", RegexOptions.IgnoreCase) && t[Next(t, open)].Text == "0") { Drop(t, open, Close(t, open)); return i; }
            if (!Types.TryGetValue(name, out string pg)) return sized ? Close(t, open) : i;
            bool max = sized && IsAt(t, Next(t, open), "MAX");
            bool keepSize = sized && !max && (pg == "varchar" || pg == "char");
            if (sized && !keepSize) Drop(t, open, Close(t, open));
            Set(t, i, K.Word, max && pg != "bytea" ? "text" : pg);
            int end = keepSize ? Close(t, open) : i;
            if (column) t[end].After += Collation(t[i].Text);
            return end;
        }

        /// <summary>T-SQL runs statements one after another without a semicolon; PostgreSQL needs it.</summary>
        private static void Split(List<T> t)
        {
            int d = 0, start = -1;
            bool values = false;
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                if (x.Kind == K.Space) continue;
                if (x.Is("(")) { d++; continue; }
                if (x.Is(")")) { d--; continue; }
                if (d != 0) continue;
                if (x.Is(";")) { start = -1; continue; }
                if (start < 0) { start = i; values = false; continue; }
                if (x.Is("VALUES")) values = true;
                if (x.Kind != K.Word || !StatementStarts.Contains(x.Text)) continue;
                if (x.Is("IF") && !IsIf(t, i)) continue;
                var head = t[start];
                int p = Prev(t, i);
                // WITH cte AS (...) SELECT/INSERT/UPDATE/DELETE: one statement, headed by the one after the CTEs.
                if (head.Text.StartsWith("WITH", StringComparison.OrdinalIgnoreCase) && t[p].Is(")") && (x.Is("SELECT") || x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE"))) { start = i; continue; }
                bool after = p >= 0 && (t[p].Is(")") || t[p].Kind != K.Word && t[p].Kind != K.Sym || t[p].Kind == K.Word && !Regex.IsMatch(t[p].Text, "^(UNION|ALL|EXCEPT|INTERSECT|AS|INTO|THEN|ELSE|BEGIN|END|FOR|ON|IF|EXISTS|DELETE|UPDATE|INSERT|TRIGGER)$", RegexOptions.IgnoreCase));
                if (!after && t[p].Is("ALL") && IsAt(t, Prev(t, p), "TRIGGER")) after = true; // ALTER TABLE t DISABLE TRIGGER ALL ends there
                bool split = x.Is("SELECT") ? after && ((head.Is("INSERT") && values) || head.Is("UPDATE") || head.Is("DELETE") || head.Is("SELECT") || head.Is("SET") || head.Is("EXEC") || head.Is("EXECUTE") || head.Is("CREATE") || head.Is("DROP") || head.Is("ALTER"))
                    : x.Is("SET") ? after && !head.Is("UPDATE") && !head.Is("ALTER")
                    : x.Is("UPDATE") || x.Is("DELETE") ? after && !head.Is("CREATE") && !t[p].Is("ON")
                    : x.Is("EXEC") || x.Is("EXECUTE") ? after && !(head.Is("INSERT") && !values) // INSERT INTO t EXEC proc: one statement
                    : after && !head.Is("CREATE") && !(head.Is("ALTER") && x.Is("ALTER"))
                        && !(head.Is("ALTER") && x.Is("DROP") && (IsAt(t, Next(t, i), "CONSTRAINT") || IsAt(t, Next(t, i), "COLUMN"))); // ALTER TABLE t DROP CONSTRAINT c
                if (split) { t.Insert(p + 1, new T(K.Sym, ";")); i++; start = i; values = false; }
                else if (x.Is("EXEC") || x.Is("EXECUTE")) values = true; // the rows of INSERT ... EXEC, as VALUES
            }
        }

        /// <summary>UPDATE a SET a.c = ... FROM t a [INNER] JOIN u ON cond ... [WHERE w] as PostgreSQL's UPDATE t a SET c = ... FROM u ...
        /// WHERE (cond) AND (w); with no join, UPDATE t a SET ... [WHERE w]. UPDATE t SET t.c = ... FROM t a ... likewise. Other forms stay.</summary>
        private static void UpdateAlias(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("UPDATE")) continue;
                int a = Next(t, i), set = Next(t, a);
                if (a < 0 || !IsAt(t, set, "SET")) continue;
                int from = -1, end = t.Count, d = 0;
                var clauses = new List<int>(); // JOIN and WHERE of the FROM at depth 0
                for (int k = set; k < t.Count; k++)
                {
                    if (t[k].Is("(")) d++;
                    else if (t[k].Is(")")) { if (d-- == 0) { end = k; break; } }
                    else if (d == 0 && t[k].Is(";")) { end = k; break; }
                    else if (d == 0 && from < 0 && t[k].Is("FROM")) from = k;
                    else if (d == 0 && from >= 0 && (t[k].Is("JOIN") || t[k].Is("WHERE") || t[k].Is("ON") || t[k].Is("LEFT") || t[k].Is("RIGHT") || t[k].Is("FULL") || t[k].Is("CROSS") || t[k].Is(","))) clauses.Add(k);
                }
                if (from < 0) continue;
                int tbl = Next(t, from), al = Next(t, tbl);
                if (IsAt(t, al, "AS")) al = Next(t, al);
                // UPDATE t SET t.c = ... FROM t a JOIN ...: SQL Server updates the one t of the FROM, so as UPDATE t a.
                bool named = tbl >= 0 && al >= 0 && al < end && t[al].Kind == K.Word && string.Equals(t[tbl].Text, t[a].Text, StringComparison.OrdinalIgnoreCase)
                    && !Regex.IsMatch(t[al].Text, "^(INNER|JOIN|WHERE|LEFT|RIGHT|FULL|CROSS|OUTER)$", RegexOptions.IgnoreCase);
                if (tbl < 0 || al < 0 || al >= end || t[tbl].Kind != K.Word && t[tbl].Kind != K.Quoted || !named && !string.Equals(t[al].Text, t[a].Text, StringComparison.OrdinalIgnoreCase)) continue;
                int j = Next(t, al);
                if (IsAt(t, j, "INNER")) j = Next(t, j);
                int on = clauses.Count > 1 && t[clauses[0]].Is("JOIN") && t[clauses[1]].Is("ON") ? clauses[1] : -1, where = clauses.Find(k => t[k].Is("WHERE"));
                if (!(j < 0 || j >= end || t[j].Is("WHERE") || t[j].Is("JOIN") && on > 0) || clauses.Exists(k => k > j && (t[k].Is("LEFT") || t[k].Is("RIGHT") || t[k].Is("FULL") || t[k].Is(","))))
                {
                    // UPDATE t SET ... FROM t a LEFT JOIN ...: PostgreSQL would join every row of t with the FROM; the target is
                    // tied to its own row of the FROM by the row id.
                    if (!named) continue;
                    string self = " " + t[a].Text + ".ctid = " + t[al].Text + ".ctid ";
                    if (where > 0) { t.Insert(end, new T(K.Sym, ")")); t.Insert(where + 1, new T(K.Word, self + "AND (")); }
                    else t.Insert(end, new T(K.Word, " WHERE" + self));
                    continue;
                }
                int condEnd = clauses.Find(k => k > on && on > 0 && !t[k].Is("ON"));
                if (condEnd > 0 && t[condEnd].Is("JOIN") && IsAt(t, Prev(t, condEnd), "INNER")) condEnd = Prev(t, condEnd);
                if (condEnd <= 0) condEnd = end;
                var n = new List<T> { new T(K.Word, "UPDATE"), new T(K.Space, " "), t[tbl], new T(K.Space, " "), t[al], new T(K.Space, " ") };
                for (int k = set; k < from; k++) // the columns set, without the alias (or table name)
                    if (!((t[k].Is(t[a].Text) || t[k].Is(t[al].Text)) && IsAt(t, Next(t, k), ".") && (IsAt(t, Prev(t, k), "SET") || IsAt(t, Prev(t, k), ",")))) n.Add(t[k]);
                    else k = Next(t, k);
                if (on > 0)
                {
                    n.Add(new T(K.Word, " FROM"));
                    n.AddRange(t.GetRange(j + 1, on - j - 1)); // the joined table
                    n.AddRange(t.GetRange(condEnd, (where > 0 ? where : end) - condEnd)); // further joins
                    n.Add(new T(K.Word, " WHERE ("));
                    n.AddRange(t.GetRange(on + 1, Math.Min(condEnd, where > 0 ? where : end) - on - 1));
                    n.Add(new T(K.Sym, ")"));
                    if (where > 0) { n.Add(new T(K.Word, " AND (")); n.AddRange(t.GetRange(where + 1, end - where - 1)); n.Add(new T(K.Sym, ")")); }
                }
                else if (where > 0) n.AddRange(t.GetRange(where, end - where));
                t.RemoveRange(i, end - i);
                t.InsertRange(i, n);
                i += n.Count - 1;
            }
        }

        /// <summary>EXEC name args as SELECT * FROM name(args), @name = value arguments as name => value; OUTPUT ones are left out.</summary>
        private static void Exec(List<T> t)
        {
            // A batch may begin with a procedure's name (bare or [bracketed]) and its arguments alone (T-SQL runs it as EXEC name args).
            int p0 = Next(t, -1), a0 = p0 < 0 ? -1 : Next(t, p0);
            if (p0 >= 0 && (t[p0].Kind == K.Word || t[p0].Kind == K.Quoted) && !Heads.Contains(t[p0].Text) && !StatementStarts.Contains(t[p0].Text) && a0 >= 0
                && (t[a0].Kind == K.Num || t[a0].Kind == K.Str || t[a0].Kind == K.Var))
                t.InsertRange(p0, new[] { new T(K.Word, "EXEC"), new T(K.Space, " ") });
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("EXEC") && !t[i].Is("EXECUTE")) continue;
                int name = Next(t, i);
                if (name < 0 || IsAt(t, name, "(") || t[name].Kind == K.Str || t[name].Kind == K.Var) continue;
                int end = name;
                while (IsAt(t, Next(t, end), ".")) end = Next(t, Next(t, end));
                var args = new List<string>();
                var arg = new StringBuilder();
                bool output = false;
                int k = end + 1, d = 0;
                for (; k < t.Count; k++)
                {
                    if (t[k].Is("(")) d++;
                    else if (t[k].Is(")")) { if (d == 0) break; d--; }
                    else if (d == 0 && t[k].Is(";")) break;
                    if (d == 0 && t[k].Is(","))
                    {
                        if (!output) args.Add(arg.ToString().Trim());
                        arg.Clear(); output = false; continue;
                    }
                    if (d == 0 && t[k].Kind == K.Var && arg.ToString().Trim().Length == 0 && IsAt(t, Next(t, k), "="))
                    {
                        arg.Append(t[k].Text.Substring(1).ToLowerInvariant() + " => ");
                        k = Next(t, k);
                    }
                    else if (d == 0 && (t[k].Is("OUTPUT") || t[k].Is("OUT"))) output = true;
                    else arg.Append(t[k].Text);
                }
                if (!output && arg.ToString().Trim().Length > 0) args.Add(arg.ToString().Trim());
                string call = "SELECT * FROM " + Text(t, name, end) + "(" + string.Join(", ", args) + ") ";
                Drop(t, name, k - 1);
                Set(t, i, K.Word, call);
                i = k - 1;
            }
        }

        /// <summary>SELECT alias = expr as SELECT expr AS alias.</summary>
        private static void Aliases(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int k = Next(t, i);
                if (IsAt(t, k, "DISTINCT")) k = Next(t, k);
                if (IsAt(t, k, "TOP")) { k = Next(t, k); k = IsAt(t, k, "(") ? Next(t, Close(t, k)) : Next(t, k); }
                int d = 0, itemStart = k;
                for (; k >= 0 && k < t.Count; k++)
                {
                    var x = t[k];
                    if (x.Is("(")) { d++; continue; }
                    if (x.Is(")")) { if (d-- == 0) break; continue; }
                    if (d > 0 || x.Kind == K.Space) continue;
                    bool endOfList = x.Is("FROM") || x.Is("INTO") || x.Is("WHERE") || x.Is("UNION") || x.Is("ORDER") || x.Is("GROUP") || x.Is(";");
                    if (x.Is(",") || endOfList)
                    {
                        AliasItem(t, itemStart, Prev(t, k));
                        if (endOfList) break;
                        itemStart = Next(t, k);
                    }
                }
                // The list ran to the end of the batch (closing brackets and spaces included): its last item.
                if (k == t.Count) AliasItem(t, itemStart, Prev(t, k));
            }
        }

        private static void AliasItem(List<T> t, int from, int to)
        {
            if (from < 0 || to < from) return;
            int eq = Next(t, from);
            if (!(t[from].Kind == K.Word || t[from].Kind == K.Quoted || t[from].Kind == K.Str) || !IsAt(t, eq, "=") || eq > to) return;
            string alias = t[from].Kind == K.Str ? "\"" + t[from].Text.Trim('\'').ToLowerInvariant() + "\"" : t[from].Text;
            Set(t, from, K.Space, ""); Set(t, eq, K.Space, "");
            t[to].Text += " AS " + alias;
        }

        /// <summary>SELECT TOP n ... as SELECT ... LIMIT n, at the end of the statement or subquery.</summary>
        private static void Top(List<T> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("TOP")) continue;
                int p = Prev(t, i);
                if (IsAt(t, p, "DISTINCT")) p = Prev(t, p);
                if (!IsAt(t, p, "SELECT")) continue;
                int n = Next(t, i), nEnd = n;
                if (IsAt(t, n, "(")) nEnd = Close(t, n);
                string count = Text(t, n, nEnd);
                int after = Next(t, nEnd);
                bool percent = IsAt(t, after, "PERCENT");
                if (percent) nEnd = after;
                if (IsAt(t, Next(t, nEnd), "WITH") && IsAt(t, Next(t, Next(t, nEnd)), "TIES")) nEnd = Next(t, Next(t, nEnd));
                Drop(t, i, nEnd);
                if (percent) continue;
                int d = 0, k = nEnd + 1;
                for (; k < t.Count; k++)
                {
                    if (t[k].Is("(")) d++;
                    else if (t[k].Is(")") || t[k].Kind == K.Sym && t[k].Text.StartsWith(") AS ")) { if (d-- == 0) break; } // a subquery Aliases named
                    else if (d == 0 && t[k].Is(";")) break;
                }
                if (k < t.Count) t.Insert(k, new T(K.Word, " LIMIT " + count + " "));
                else t.Add(new T(K.Word, " LIMIT " + count));
            }
        }

        /// <summary>OUTPUT INSERTED.x / DELETED.x as RETURNING x at the end of the statement.</summary>
        private static void Output(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("OUTPUT")) continue;
                int n = Next(t, i);
                if (n < 0 || !(t[n].Is("INSERTED") || t[n].Is("DELETED")) || !IsAt(t, Next(t, n), ".")) continue;
                int k = n, d = 0;
                var cols = new StringBuilder();
                for (; k < t.Count; k++)
                {
                    if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                    if (d == 0 && Regex.IsMatch(t[k].Text, "^(VALUES|SELECT|FROM|WHERE|DEFAULT|OUTPUT|;)$", RegexOptions.IgnoreCase)) break;
                    if ((t[k].Is("INSERTED") || t[k].Is("DELETED")) && IsAt(t, Next(t, k), ".")) { k = Next(t, k); continue; }
                    cols.Append(t[k].Text);
                }
                Drop(t, i, k - 1);
                while (k < t.Count && t[k].Is("OUTPUT")) { Set(t, k, K.Space, " "); k++; }
                for (d = 0; k < t.Count; k++)
                {
                    if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                    else if (d == 0 && t[k].Is(";")) break;
                }
                t.Insert(k, new T(K.Word, " RETURNING " + cols.ToString().Trim() + " "));
            }
        }

        /// <summary>CROSS APPLY as CROSS JOIN LATERAL, OUTER APPLY as LEFT JOIN LATERAL ... ON true.</summary>
        private static void Apply(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("APPLY")) continue;
                int p = Prev(t, i);
                bool outer = IsAt(t, p, "OUTER");
                if (!outer && !IsAt(t, p, "CROSS")) continue;
                Set(t, p, K.Word, outer ? "LEFT JOIN" : "CROSS JOIN");
                t[i].Text = "LATERAL";
                int open = i;
                while (open < t.Count && !t[open].Is("(")) open++;
                if (open >= t.Count || !outer) continue;
                int alias = Next(t, Close(t, open));
                if (IsAt(t, alias, "AS")) alias = Next(t, alias);
                if (alias >= 0) t[alias].Text += " ON true";
            }
        }

        /// <summary>(subquery) A PIVOT (AGG(v) FOR c IN ([x], [y])) P as (SELECT g.., AGG(CASE WHEN c = 'x' THEN v END) AS "x", ..
        /// FROM (subquery) A GROUP BY g..) P: the grouping columns g are the subquery's result columns but v and c.</summary>
        private static void Pivot(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("PIVOT") || !IsAt(t, Next(t, i), "(")) continue;
                int alias = Prev(t, i), close = IsAt(t, Prev(t, alias), "AS") ? Prev(t, Prev(t, alias)) : Prev(t, alias), open = close;
                if (!IsAt(t, close, ")")) continue;
                for (int d = 0; open >= 0; open--) { if (t[open].Is(")")) d++; else if (t[open].Is("(") && --d == 0) break; }
                int select = Next(t, open), from = -1, po = Next(t, i), pc = Close(t, po), forAt = -1, inAt = -1;
                if (open < 0 || !IsAt(t, select, "SELECT")) continue;
                for (int k = select, d = 0; k < close; k++)
                {
                    if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                    else if (d == 0 && t[k].Is("FROM")) { from = k; break; }
                }
                for (int k = po + 1, d = 0; k < pc; k++)
                {
                    if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
                    else if (d == 0 && t[k].Is("FOR")) forAt = k; else if (d == 0 && t[k].Is("IN")) inAt = k;
                }
                int agg = Next(t, po), ao = Next(t, agg), io = Next(t, inAt);
                if (from < 0 || forAt < 0 || inAt < 0 || !IsAt(t, ao, "(") || !IsAt(t, io, "(")) continue;
                string value = Text(t, ao + 1, Close(t, ao) - 1).Trim(), column = Text(t, forAt + 1, inAt - 1).Trim();
                Func<string, string> last = s => s.Substring(s.LastIndexOf('.') + 1).Trim('"').ToLowerInvariant();
                var groups = new List<string>();
                foreach (var a in Args(t, select, from))
                {
                    int n = t[a.Item2].Kind == K.Space ? Prev(t, a.Item2) : a.Item2;
                    if (n < 0 || t[n].Kind != K.Word && t[n].Kind != K.Quoted) { groups = null; break; }
                    if (last(t[n].Text) != last(value) && last(t[n].Text) != last(column)) groups.Add(t[n].Text);
                }
                if (groups == null) continue;
                var cols = new List<string>(groups);
                foreach (var a in Args(t, io, Close(t, io)))
                {
                    string x = Text(t, a.Item1, a.Item2).Trim();
                    cols.Add(t[agg].Text + "(CASE WHEN " + column + " = '" + x.Trim('"').Replace("'", "''") + "' THEN " + value + " END) AS " + (x.StartsWith("\"") ? x : Name(x).Text));
                }
                string text = "(SELECT " + string.Join(", ", cols) + " FROM " + Text(t, open, alias) + (groups.Count > 0 ? " GROUP BY " + string.Join(", ", groups) : "") + ")";
                Drop(t, open, pc);
                Set(t, open, K.Word, text);
                i = pc;
            }
        }

        /// <summary>+ beside a string literal joins strings: ||. Elsewhere the setup's text + text operator does it.</summary>
        private static void Concat(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("+")) continue;
                int p = Prev(t, i), n = Next(t, i);
                if (p >= 0 && t[p].Kind == K.Str || n >= 0 && t[n].Kind == K.Str) t[i].Text = "||";
            }
        }
    }
}
