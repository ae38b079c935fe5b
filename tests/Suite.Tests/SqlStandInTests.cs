/*
 * Tests the SqlClient library that carries the parts' T-SQL onto PostgreSQL, both through raw
 * SqlConnection and SqlCommand and through lanroVio.CommonInfo. Database runs the setup script
 * once and gives the connection string. Open returns a new open connection owned by the caller,
 * and Scalar runs one command with or without a transaction. Tests that go through CommonInfo use
 * its shared connection outside any transaction and delete their own rows instead of rolling back.
 * Temporary # tables live only as long as their connection. The assertions pin what comes back:
 * values, .NET types, column names, row counts and error numbers.
 */
using System.Data;
using System.Diagnostics;
using Microsoft.Data.SqlClient;
using Xunit;

namespace Suite.Tests
{
    /// <summary>The SQL Server stand-in (stubs/Microsoft.Data.SqlClient on PostgreSQL) running T-SQL taken from the parts
    /// against db/000_core.sql and db/seed.sql. Each test writes inside a transaction that it rolls back.</summary>
    public class SqlStandInTests
    {
        /// <summary>
        /// Lazy runs the setup script at most once per process, on the first use of Value; if the
        /// script fails, the exception is cached and rethrown on every later use.
        /// </summary>
        internal static readonly Lazy<string> Database = new Lazy<string>(() =>
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Suite.sln"))) dir = Path.GetDirectoryName(dir);
            using (var p = Process.Start(new ProcessStartInfo("bash", "stubs/db/setup.sh") { WorkingDirectory = dir, UseShellExecute = false }))
            {
                p.WaitForExit();
                // A failing setup stops every test that needs the database.
                if (p.ExitCode != 0) throw new InvalidOperationException("stubs/db/setup.sh failed: " + p.ExitCode);
            }
            return "Data Source=localhost;Initial Catalog=suite;User ID=suite;Password=suite";
        });

        /// <summary>
        /// Each call gives a new connection that the caller disposes, so temporary tables and
        /// transactions do not carry across tests.
        /// </summary>
        private static SqlConnection Open()
        {
            var c = new SqlConnection(Database.Value);
            c.Open();
            return c;
        }

        /// <summary>
        /// A null t runs the command outside any transaction; ExecuteScalar gives the first column
        /// of the first row, or null when there is no row.
        /// </summary>
        private static object Scalar(SqlConnection c, SqlTransaction t, string sql) => new SqlCommand(sql, c, t).ExecuteScalar();

        [Fact]
        public void TopWithOrderByCastAndStringConcatenationReadTheSeedVersion()
        {
            // Through the core, as the parts send them.
            lanroVio.CommonInfo.ConnectionString = Database.Value;
            lanroVio.CommonInfo.OpenConnection(false);
            // TOP 1 with ORDER BY DESC, CAST to VARCHAR and + concatenation must produce the
            // latest non-deleted version from the seed as one string.
            Assert.Equal("1.0.0", lanroVio.CommonInfo.ReturnSingleValueFromSQL("select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0 ORDER BY ID DESC"));
            // The T-SQL form alias=expression names the column, and IsNull turns a missing count
            // into 0.
            Assert.Equal(0, Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", 1))));
            // Convert with style 112 formats the date as yyyyMMdd, so the period's start comes
            // back as text.
            Assert.Equal("20260101", lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", "202601")).Rows[0]["DaOd"]);
            // A yyyyMMdd string literal is compared with date columns through BETWEEN to find the
            // period containing the day.
            Assert.Equal("202601", lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Symbol FROM fksOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", new DateTime(2026, 1, 15))));
        }

        [Fact]
        public void BeginTransactionOnItsOwnLineIsAStatementOfItsOwn()
        {
            using var c = Open();
            // #tran belongs to this connection and disappears when it is disposed.
            new SqlCommand("CREATE TABLE #tran (a int)", c).ExecuteNonQuery();
            // The statements are separated only by line breaks; BEGIN TRANSACTION must end at its
            // own line, not swallow the INSERT, and @a is bound as 7.
            new SqlCommand("SET XACT_ABORT ON;\r\n    BEGIN TRANSACTION\r\n    INSERT INTO #tran (a) VALUES (@a)\r\n    COMMIT TRANSACTION", c) { Parameters = { new SqlParameter("@a", 7) } }.ExecuteNonQuery();
            // The value is visible after COMMIT, which shows that the INSERT ran inside the
            // transaction and was committed.
            Assert.Equal(7, System.Convert.ToInt32(Scalar(c, null, "SELECT a FROM #tran")));
        }

        [Fact]
        public void TildeInvertsABitColumnAndANumberEndsBeforeAWord()
        {
            // F_Monity's status toggle and list filter, as it sends them.
            using var c = Open();
            new SqlCommand("CREATE TABLE #bity (Anulowane bit NOT NULL DEFAULT 0, n int)", c).ExecuteNonQuery();
            new SqlCommand("INSERT INTO #bity (Anulowane, n) VALUES (0, 5)", c).ExecuteNonQuery();
            // ~ flips a bit column from 0 to 1 and negates an int bitwise, so 5 becomes -6.
            new SqlCommand("UPDATE #bity SET Anulowane= ~Anulowane, n=~n", c).ExecuteNonQuery();
            // "1ORDER" must be read as the number 1 followed by ORDER BY, so the row with
            // Anulowane=1 and n=-6 is found.
            Assert.Equal(-6, System.Convert.ToInt32(Scalar(c, null, "SELECT n FROM #bity WHERE Anulowane=1ORDER BY n")));
        }

        [Fact]
        public void ExecOfAProcedureCountsTheRowsItWrites()
        {
            // F_Monity_AddAutoFK's first pass: no rows written means "Brak danych".
            using var c = Open();
            using var t = c.BeginTransaction();
            // The functions are written in PostgreSQL's syntax, which this connection passes
            // through: one returns n rows, the other returns nothing.
            new SqlCommand(@"CREATE FUNCTION fk_zapis_test(n int) RETURNS TABLE (a int) LANGUAGE sql AS $$ SELECT g FROM generate_series(1, n) g $$;
                CREATE FUNCTION fk_nic_test() RETURNS void LANGUAGE sql AS $$ SELECT 1 $$;", c, t).ExecuteNonQuery();
            // EXEC with a bracketed dbo name must call the function and report the number of rows
            // it returns as the rows affected: 2 for an argument of 2, 0 for 0.
            Assert.Equal(2, new SqlCommand("exec [dbo].[fk_zapis_test] 2", c, t).ExecuteNonQuery());
            Assert.Equal(0, new SqlCommand("exec [dbo].[fk_zapis_test] 0", c, t).ExecuteNonQuery());
            // A function that returns void gives -1, meaning no row count.
            Assert.Equal(-1, new SqlCommand("EXEC fk_nic_test", c, t).ExecuteNonQuery());
            // Rolling back also drops the two functions created above.
            t.Rollback();
        }

        [Fact]
        public void ParameterisedInsertReturnsScopeIdentityAndRollbackRemovesTheRow()
        {
            using var c = Open();
            object id;
            using (var t = c.BeginTransaction())
            {
                // The INSERT and SELECT SCOPE_IDENTITY() form one batch with no separator;
                // ExecuteScalar returns the key of the row just inserted.
                var ins = new SqlCommand("insert into toolSysVars (JK, DefaultValue, NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Property, Updated)\r\n" +
                    "VALUES (@JK, @DefaultValue, @NazwaMod, @VAR_Group, @VAR_Name, @VAR_ValueT, @VAR_ValueI, @VAR_Description, @Property, GETDATE()) SELECT SCOPE_IDENTITY()", c, t);
                ins.Parameters.Add("@JK", SqlDbType.Int).Value = 1;
                ins.Parameters.AddWithValue("@DefaultValue", DBNull.Value);
                ins.Parameters.AddWithValue("@NazwaMod", "SYRORIX");
                ins.Parameters.Add("@VAR_Group", SqlDbType.NVarChar, 50).Value = "WAL";
                ins.Parameters.Add("@VAR_Name", SqlDbType.NVarChar, 100).Value = "PL";
                ins.Parameters.Add("@VAR_ValueT", SqlDbType.NVarChar).Value = "PLN";
                // An Int parameter given the string "7" must still be accepted.
                ins.Parameters.Add("@VAR_ValueI", SqlDbType.Int).Value = "7";
                ins.Parameters.AddWithValue("@VAR_Description", "waluta");
                ins.Parameters.AddWithValue("@Property", "");
                // Typed parameters, AddWithValue, a DBNull and an empty string all bind in one
                // command.
                id = ins.ExecuteScalar();
                Assert.True(Convert.ToInt32(id) > 0);
                // Inside the transaction, the new row can be read back.
                Assert.Equal("PLN", Scalar(c, t, "SELECT VAR_ValueT FROM toolSysVars WHERE VAR_Group = 'WAL' AND VAR_Name = 'PL'"));
                t.Rollback();
            }
            // After the rollback, no row has that key, so Scalar returns null.
            Assert.Null(Scalar(c, null, "SELECT VAR_ValueT FROM toolSysVars WHERE ID = " + id));
        }

        [Fact]
        public void TableValuedFunctionAndProceduresAreCalledAsTheyAreInTheParts()
        {
            using var c = Open();
            using var t = c.BeginTransaction();
            // The function names are lower case here, while the calls below use mixed case, a dbo
            // prefix or brackets.
            new SqlCommand(@"CREATE FUNCTION fn_klienci_test(idplatnika int, na_dzien timestamp) RETURNS TABLE (id int, dzien timestamp) LANGUAGE sql AS $$ SELECT idplatnika, na_dzien $$;
                CREATE FUNCTION fk_okres_test(okres text) RETURNS TABLE (symbol varchar, dataod timestamp) LANGUAGE sql AS $$ SELECT Symbol, DataOd FROM fksOkresySpraw WHERE Symbol = okres $$;
                CREATE FUNCTION sp_zmiana_test(idx int, cena numeric, OUT wynik numeric) LANGUAGE sql AS $$ SELECT idx * cena $$;", c, t).ExecuteNonQuery();

            var dt = new DataTable();
            // Fn_Klienci_Test is called in the FROM clause with a yyyyMMdd string for its
            // timestamp argument.
            new SqlDataAdapter(new SqlCommand(string.Format("SELECT KL.* FROM dbo.Fn_Klienci_Test({0}, '{1:yyyyMMdd}') KL", 5, new DateTime(2026, 1, 15)), c, t)).Fill(dt);
            // The function's columns are id and dzien; DataRow lookup by name falls back to a
            // case-insensitive match, so "ID" and "Dzien" find them.
            Assert.Equal(5, dt.Rows[0]["ID"]);
            Assert.Equal(new DateTime(2026, 1, 15), dt.Rows[0]["Dzien"]);

            // EXEC of a table function with a string argument returns its rows through a reader.
            using (var r = new SqlCommand(string.Format("EXEC fk_Okres_Test '{0}'", "202601"), c, t).ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal(new DateTime(2026, 1, 1), r["DataOd"]);
            }

            // Called as a stored procedure: @Idx and @Cena bind to the function's arguments and
            // @Wynik to its OUT parameter, so 3 × 2.5 comes back as 7.5.
            var sp = new SqlCommand("[sp_Zmiana_Test]", c, t) { CommandType = CommandType.StoredProcedure };
            sp.Parameters.Add("@Idx", SqlDbType.Int).Value = 3;
            sp.Parameters.Add("@Cena", SqlDbType.Money).Value = 2.5m;
            var wynik = sp.Parameters.Add("@Wynik", SqlDbType.Money);
            wynik.Direction = ParameterDirection.Output;
            sp.ExecuteNonQuery();
            Assert.Equal(7.5m, wynik.Value);
            t.Rollback();
        }

        [Fact]
        public void AdapterFillsAndCommandBuilderWritesTheChangesBack()
        {
            using var c = Open();
            using var t = c.BeginTransaction();
            var select = new SqlCommand("select * from toolSysplugins WHERE NazwaMod=@NazwaMod ORDER BY PlugInReg, PlugInDescr", c, t);
            select.Parameters.AddWithValue("@NazwaMod", "SYRORIX");
            var da = new SqlDataAdapter(select);
            // The builder derives the INSERT, UPDATE and DELETE from the SELECT, which is why the
            // select covers all of the table's columns.
            var cb = new SqlCommandBuilder(da);
            var dt = new DataTable();
            da.Fill(dt);
            // The seed has no plug-in rows for this module, so the adapter starts empty.
            Assert.Equal(0, dt.Rows.Count);

            // The values follow the table's column order; the first one is left null.
            dt.Rows.Add(null, "SYRORIX", "Plugin.dll", "Opis", "PlugIn_TransmisjeWB", DateTime.Now, "admin");
            // Update sends the added row as an INSERT, and reading it back with different
            // table-name casing finds it.
            da.Update(dt);
            Assert.Equal("Plugin.dll", Scalar(c, t, "select PlugInName from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeWB') ORDER BY PlugInDescr"));

            // Refilling gives the row its stored key, which the generated UPDATE and DELETE need.
            dt.Clear();
            da.Fill(dt);
            dt.Rows[0]["PlugInDescr"] = "Nowy opis";
            // Only the changed description is written back.
            da.Update(dt);
            Assert.Equal("Nowy opis", Scalar(c, t, "select TOP 1 PlugInDescr from toolSysPlugIns WHERE NazwaMod='SYRORIX'"));

            dt.Rows[0].Delete();
            da.Update(dt);
            // After the delete, no rows are left for this module.
            Assert.Equal(0L, Convert.ToInt64(Scalar(c, t, "SELECT COUNT(*) FROM toolSysPlugIns WHERE NazwaMod='SYRORIX'")));
            t.Rollback();
        }

        [Fact]
        public void ServerErrorsComeBackAsSqlExceptionWithNumberAndMessage()
        {
            using var c = Open();
            // A missing table must raise SqlException with the number SQL Server uses for an
            // invalid object name.
            var missing = Assert.Throws<SqlException>(() => Scalar(c, null, "SELECT * FROM toolSysBrak"));
            Assert.Equal(208, missing.Number);
            // The message carries the name in lower case, as PostgreSQL folds unquoted names.
            Assert.Contains("toolsysbrak", missing.Message);

            using var t = c.BeginTransaction();
            // Unit 1 already exists in the seed, so this insert hits the key and reports SQL
            // Server's duplicate-key number.
            var dup = Assert.Throws<SqlException>(() => Scalar(c, t, "INSERT INTO fksJednKalk (JK, Nazwa) VALUES (1, N'Druga')"));
            Assert.Equal(2627, dup.Number);
            // Rolling back ends the transaction in which the insert failed.
            t.Rollback();
        }

        [Fact]
        public void IfElseAndBeginEndBlocksRunTheChosenBranchOnly()
        {
            using var c = Open();
            using var t = c.BeginTransaction();
            // 001's SchemaServices.CreateConnection: the database exists, so CREATE DATABASE (which a transaction refuses) is skipped.
            var create = new SqlCommand("IF NOT EXISTS (SELECT * FROM sys.databases WHERE name = @databaseName)\nCREATE DATABASE [suite]", c, t);
            create.Parameters.AddWithValue("@databaseName", "suite");
            create.ExecuteNonQuery();
            // OBJECT_ID of a missing table is NULL, so only the ELSE branch runs and returns 2.
            Assert.Equal(2, Convert.ToInt32(Scalar(c, t, "IF OBJECT_ID('toolSysBrak') IS NOT NULL SELECT 1 ELSE SELECT 2")));
            // 001's save-schema-version step: nested IF, ELSE BEGIN ... END, a CASE ... END inside a block.
            const string save = @"IF OBJECT_ID('toolSysVersion') IS NOT NULL
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.toolSysVersion WHERE NrGlowny = 7 AND NrPodrzedny_1 = 1)
    BEGIN
        UPDATE dbo.toolSysVersion SET DEL = CASE WHEN NrGlowny = 7 THEN 0 ELSE 1 END;
    END
    ELSE
    BEGIN
        UPDATE dbo.toolSysVersion SET DEL = 1 WHERE DEL = 0;
        INSERT INTO dbo.toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL) VALUES (7, 1, 0, 0);
    END;
END";
            // On the first run there is no 7.1 row, so the ELSE block marks every row deleted and
            // inserts 7.1.0. On the second run the row exists, so the first block's UPDATE sets
            // DEL to 0 only where NrGlowny is 7.
            new SqlCommand(save, c, t).ExecuteNonQuery();
            new SqlCommand(save, c, t).ExecuteNonQuery();
            // After both runs, exactly one row is current and only one row has NrGlowny 7, so the
            // second run inserted nothing.
            Assert.Equal(1L, Convert.ToInt64(Scalar(c, t, "SELECT COUNT(*) FROM toolSysVersion WHERE DEL = 0")));
            Assert.Equal(1L, Convert.ToInt64(Scalar(c, t, "SELECT COUNT(*) FROM toolSysVersion WHERE NrGlowny = 7")));
            Assert.Equal(7, Convert.ToInt32(Scalar(c, t, "select top 1 NrGlowny from toolSysVersion where DEL = 0")));
            t.Rollback();
        }

        [Fact]
        public void LocalVariablesOfABatchAreSetAndReadThroughTheCore()
        {
            lanroVio.CommonInfo.ConnectionString = Database.Value;
            lanroVio.CommonInfo.OpenConnection(false);
            // This test runs on the core's shared connection with no transaction, so it clears its
            // counter first and removes it at the end.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysVars WHERE VAR_Group = 'TEST' AND VAR_Name = 'LICZNIK'");
            // The shape of 013's customer-discount batch: the row is read into variables, then updated or inserted.
            const string batch = @"DECLARE @Licznik INT
DECLARE @ID INT
select @ID=ID, @Licznik=VAR_ValueI FROM toolSysVars WHERE VAR_Group='TEST' AND VAR_Name='LICZNIK'
IF ISNULL(@Licznik,0) < 5 AND @ID IS NOT NULL
	UPDATE toolSysVars SET VAR_ValueI=@Licznik+1, Updated=GETDATE() WHERE ID=@ID
ELSE
	INSERT INTO toolSysVars (JK, NazwaMod, VAR_Group, VAR_Name, VAR_ValueI, Updated) VALUES (1, 'TEST', 'TEST', 'LICZNIK', 1, GETDATE())";
            // On the first run no row exists, so @ID stays NULL and the ELSE inserts the counter
            // with 1.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(batch);
            // On the second run, @Licznik is 1 and @ID is set, so the UPDATE raises the counter to
            // 2.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(batch);
            // A DECLARE with an initial value followed by a SELECT in one batch returns the
            // counter.
            Assert.Equal(2, Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL("DECLARE @N nvarchar(20) = N'LICZNIK' SELECT VAR_ValueI FROM toolSysVars WHERE VAR_Name = @N")));
            lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysVars WHERE VAR_Group = 'TEST'");
        }

        [Fact]
        public void ChangedPasswordNeedsTheOldOneAndOpensTheNextLogin()
        {
            // The password changes are made while connected as admin.
            string admin = new SqlConnectionStringBuilder(Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
            // What lanroVio.F_ChangePassword sends (its dialogs aside).
            void Change(string old, string @new)
            {
                using var c = new SqlConnection(admin);
                c.Open();
                // QUOTENAME with ''' encloses each password in quotes and doubles any quote
                // inside, so adm'in2 is sent as 'adm''in2'.
                var cmd = new SqlCommand("DECLARE @sql nvarchar(max) = N'ALTER LOGIN ' + QUOTENAME(@Login) + N' WITH PASSWORD = ' + QUOTENAME(@New, '''') + N' OLD_PASSWORD = ' + QUOTENAME(@Old, ''''); EXEC (@sql)", c);
                cmd.Parameters.AddWithValue("@Login", "admin");
                cmd.Parameters.AddWithValue("@New", @new);
                cmd.Parameters.AddWithValue("@Old", old);
                cmd.ExecuteNonQuery();
            }
            // A wrong old password must make the ALTER LOGIN fail with this error number.
            Assert.Equal(15151, Assert.Throws<SqlException>(() => Change("zle", "admin2")).Number);
            // A password containing a quote must survive quoting, so that the next log-in succeeds
            // with it.
            Change("admin", "adm'in2");
            try
            {
                using var next = new SqlConnection(new SqlConnectionStringBuilder(admin) { Password = "adm'in2" }.ConnectionString);
                next.Open();
            }
            finally
            {
                using var c = new SqlConnection(new SqlConnectionStringBuilder(admin) { Password = "adm'in2" }.ConnectionString);
                c.Open();
                // Restores the password admin, so the seed's admin login works again for other
                // tests.
                new SqlCommand("ALTER LOGIN [admin] WITH PASSWORD = 'admin' OLD_PASSWORD = 'adm''in2'", c).ExecuteNonQuery();
            }
        }

        [Fact]
        public void ThreePartNameReadsThatDatabaseFromAnotherOne()
        {
            // The connection is opened to master, so the suite database can only be reached by a
            // three-part name.
            using var c = new SqlConnection(new SqlConnectionStringBuilder(Database.Value) { InitialCatalog = "master" }.ConnectionString);
            c.Open();
            // 001's SkrypciarzSelect.LoadVersion, sent on a connection to another database.
            Assert.Equal(1, Convert.ToInt32(Scalar(c, null, "select top 1 NrGlowny from [suite].dbo.toolSysVersion where DEL = 0")));
            // For an initial catalog of master, the connection reports postgres as its database.
            Assert.Equal("postgres", c.Database);
        }

        /// <summary>
        /// Points CommonInfo at the test database and opens its shared connection; the tests below
        /// send their SQL through the core.
        /// </summary>
        private static void Core()
        {
            lanroVio.CommonInfo.ConnectionString = Database.Value;
            lanroVio.CommonInfo.OpenConnection(false);
        }

        [Fact]
        public void CountComesBackAsIntAsTheCallersCastIt()
        {
            // The (int) cast unboxes the result, which succeeds only if COUNT(*) comes back as
            // Int32 and not as a 64-bit value.
            Core();
            // 016's F_Grupy_Add: a duplicate name check.
            Assert.Equal(0, (int)lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from ewGrupy WHERE Nazwa ='{0}' AND Grupa<>'{1}'", "Brak takiej", "")));
        }

        [Fact]
        public void TinyintColumnsComeBackAsByte()
        {
            Core();
            // The DELETE and INSERT form one batch with no separator; key 9901 is used only by
            // this test, and the delete first makes a rerun safe.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM stwParametry WHERE JK = 9901 INSERT INTO stwParametry (JK, RokS, MiesiacS) VALUES (9901, 2026, 3)");
            try
            {
                // 015's F_KartotekaP reading the unit's parameters.
                var dtParam = lanroVio.CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={(short)9901}", false);
                // Unboxing requires the exact types: RokS must come back as Int16 and MiesiacS as
                // Byte.
                Assert.Equal((short)2026, (short)dtParam.Rows[0]["RokS"]);
                Assert.Equal((byte)3, (byte)dtParam.Rows[0]["MiesiacS"]);
            }
            finally { lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM stwParametry WHERE JK = 9901"); }
        }

        [Fact]
        public void ResultColumnsAreNamedAsTheQuerySpellsThem()
        {
            Core();
            // 010's F_DniSw: its grid's column is bound to "Dzien", which Mono's DataGridView matches case-sensitively.
            var dt = lanroVio.CommonInfo.OpenSQLDataTable("select * from fksDniSw ORDER By Dzien DESC");
            // The column must be named exactly as spelled in the query, not in PostgreSQL's lower
            // case.
            Assert.Contains("Dzien", dt.Columns.Cast<DataColumn>().Select(col => col.ColumnName));
        }

        [Fact]
        public void TempTableFilledByInsertExecIsReadInTheSameBatch()
        {
            Core();
            // 016's stocktaking differences print (F_PrintFR, ew_ZestInw_1RozniceInw), run twice on the same connection.
            string sql = string.Format(@"IF OBJECT_ID('tempdb..#tmpRozl') IS NOT NULL
	DROP TABLE #tmpRozl
CREATE TABLE #tmpRozl
(
	Grupa VARCHAR(10),
	Symbol VARCHAR(20),
	NazwaG VARCHAR(100),
	Opis	VARCHAR(250),
	KodKresk VARCHAR(10),
	JM VARCHAR(5),
	Cena	MONEY,
	Ilosc MONEY,
	Kwota Money
)

INSERT INTO #tmpRozl
EXEC ewrGrupySymbole {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, {5}, '{6}'

SELECT * FROM
(
SELECT	ISNULL(T.Grupa, A.Grupa) AS Grupa, ISNULL(T.Symbol, A.Symbol) AS Symbol, ISNULL(T.NazwaG, A.NazwaG) AS NazwaG, 
		ISNULL(T.Opis, A.Opis) AS Opis, ISNULL(T.KodKresk, A.KodKresk) AS KodKresk, ISNULL(T.JM, A.JM) AS JM, 
		ISNULL(T.Cena, A.Cena) AS Cena, T.Ilosc, A.Ilosc AS IloscSp FROM #tmpRozl T
FULL OUTER JOIN
(
select INW.Grupa, INW.Symbol, GR.Nazwa AS NazwaG, KA.Opis, INW.KodKresk, KA.JM, KA.Cena, SUM(INW.Ilosc) AS Ilosc, ROUND(KA.Cena*SUM(INW.Ilosc),2) AS Kwota from ewInwSpis INW
LEFT JOIN ewKartoteki KA ON KA.Symbol = INW.Symbol AND KA.JK={0} 
LEFT JOIN ewGrupy GR ON GR.Grupa = INW.Grupa 
WHERE INW.ID_ewInwWykaz={7}  AND INW.Ilosc>0
GROUP BY INW.Grupa, INW.Symbol, GR.Nazwa, KA.Opis, INW.KodKresk, KA.Cena, KA.JM
) A ON A.Symbol = T.Symbol 
) B WHERE ISNULL(B.Ilosc,0)<>ISNULL(B.IloscSp,0) AND (ISNULL(B.Ilosc,0)<>0  OR ISNULL(B.IloscSp,0)<>0)
ORDER BY B.Grupa, B.Symbol", 1, new DateTime(2026, 1, 31), "", "", 0, 0, "", -1);
            // OpenSQLDataTable returns true when the table was filled; the first run creates
            // #tmpRozl on the core's connection.
            Assert.True(lanroVio.CommonInfo.OpenSQLDataTable(sql, out DataTable first));
            // The second run on the same connection works only because the IF OBJECT_ID check
            // drops the table left by the first run before it is created again.
            Assert.True(lanroVio.CommonInfo.OpenSQLDataTable(sql, out DataTable second));
            Assert.Equal(first.Rows.Count, second.Rows.Count);
            // The final SELECT's columns, including the IloscSp alias, are what reach the
            // DataTable, not the INSERT ... EXEC.
            Assert.Contains("IloscSp", second.Columns.Cast<DataColumn>().Select(col => col.ColumnName));
        }

        [Fact]
        public void PivotWithALiteralListAndOneLineSetBatchRun()
        {
            using var c = Open();
            using var t = c.BeginTransaction();
            // A has two rows on the first listed day (2 and 3), B has one row on the second listed
            // day (4), and C has one row on a day outside the list.
            foreach (var (name, value, day) in new[] { ("A", 2, "20260101"), ("A", 3, "20260101"), ("B", 4, "20260102"), ("C", 5, "20251231") })
                new SqlCommand(string.Format("INSERT INTO toolSysVars (JK, NazwaMod, VAR_Group, VAR_Name, VAR_ValueI, Updated) VALUES (1, 'TEST', 'PIV', '{0}', {1}, '{2}')", name, value, day), c, t).ExecuteNonQuery();
            // The shape of 018's orders schedule (F_ZamowieniaHarmonogram): day columns named yyyyMMdd; a row outside the list stays, empty.
            var dt = new DataTable();
            // The inner query sums each name per day; PIVOT turns the two listed days into
            // columns, and the correlated subquery counts each name's rows.
            new SqlDataAdapter(new SqlCommand(@"SELECT PIV.*, (SELECT COUNT(*) FROM toolSysVars V WHERE V.VAR_Name = PIV.VAR_Name AND V.VAR_Group = 'PIV') AS Ile FROM
                (select CONVERT(VARCHAR(8), TV.Updated, 112) AS DataReal, TV.VAR_Name, SUM(TV.VAR_ValueI) AS Ilosc FROM toolSysVars TV
                 WHERE TV.VAR_Group = 'PIV' GROUP BY TV.Updated, TV.VAR_Name) A
                PIVOT (SUM(A.Ilosc) FOR DataReal IN ([20260101],[20260102])) PIV ORDER BY VAR_Name", c, t)).Fill(dt);
            // C stays as a row even though its day is not in the list, and rows are ordered by
            // name.
            Assert.Equal(new[] { "A", "B", "C" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["VAR_Name"]));
            // A's two rows on the first day add up to 2 + 3 = 5; it has nothing on the second day,
            // so that cell is NULL.
            Assert.Equal(5m, Convert.ToDecimal(dt.Rows[0]["20260101"]));
            Assert.Equal(DBNull.Value, dt.Rows[0]["20260102"]);
            Assert.Equal(4m, Convert.ToDecimal(dt.Rows[1]["20260102"]));
            // C's cells are NULL because its only day is not a pivoted column.
            Assert.Equal(DBNull.Value, dt.Rows[2]["20260101"]);
            // Ile counts A's raw rows, which is 2, not the pivoted row.
            Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["Ile"]));
            // 018's period correction (F_DokSprzedazy_PozycjeKorektyOkr): its variables set on one line.
            var cmd = new SqlCommand(@"DECLARE @DataOd DATETIME
DECLARE @Grupa VARCHAR(10)
SET @DataOd='20260101' SET @Grupa = @GrupaParam
select COUNT(*) FROM toolSysVars WHERE VAR_Group = @Grupa AND Updated >= @DataOd", c, t);
            cmd.Parameters.AddWithValue("@GrupaParam", "PIV");
            // Both SETs on one line take effect: of the rows dated on or after @DataOd, A, A and B
            // count while C does not, giving 3.
            Assert.Equal(3, Convert.ToInt32(cmd.ExecuteScalar()));
            t.Rollback();
        }

        [Fact]
        public void UpdateOfATableNamedByItselfAndAliasedInTheFromUpdatesOnlyTheJoinedRows()
        {
            using var c = Open();
            using var t = c.BeginTransaction();
            // Ordinary tables are created inside the transaction, so the rollback removes them.
            new SqlCommand("CREATE TABLE updk (IDO int, Nazwa varchar(20)); CREATE TABLE updz (ID int, IDO int, Nazwa varchar(20))", c, t).ExecuteNonQuery();
            new SqlCommand("INSERT INTO updk VALUES (1, 'nowa'); INSERT INTO updk VALUES (2, 'druga'); INSERT INTO updz VALUES (7, 1, 'stara')", c, t).ExecuteNonQuery();
            // The shape of 013's customer card history delete (F_Klienci_Add: the old name back from tblKlienciZmiany).
            new SqlCommand(@"UPDATE updk SET
    updk.Nazwa = ZM.Nazwa
FROM
    updk KL
INNER JOIN updz ZM	ON KL.IDO = ZM.IDO AND ZM.ID=@ID", c, t) { Parameters = { new SqlParameter("@ID", 7) } }.ExecuteNonQuery();
            // The target is named updk but aliased KL in the FROM; only the joined row, the one
            // with IDO 1 and ID 7, takes the name from updz.
            Assert.Equal("stara", Scalar(c, t, "SELECT Nazwa FROM updk WHERE IDO = 1"));
            // IDO 2 has no joined row and keeps its name.
            Assert.Equal("druga", Scalar(c, t, "SELECT Nazwa FROM updk WHERE IDO = 2"));
            // With a LEFT JOIN (010's rent collection totals): only the row the WHERE names.
            new SqlCommand("UPDATE updk SET Nazwa=s.Nazwa FROM updk KL LEFT OUTER JOIN (SELECT IDO, Nazwa FROM updz) s ON KL.IDO=s.IDO WHERE KL.IDO=2 OR KL.IDO=3", c, t).ExecuteNonQuery();
            // The WHERE limits the update to IDO 2, so the row with IDO 1 keeps the value it got
            // above.
            Assert.Equal("stara", Scalar(c, t, "SELECT Nazwa FROM updk WHERE IDO = 1"));
            // With a LEFT JOIN and no matching updz row, IDO 2 is set to NULL; no row has IDO 3.
            Assert.Equal(DBNull.Value, Scalar(c, t, "SELECT Nazwa FROM updk WHERE IDO = 2"));
            t.Rollback();
        }

        [Fact]
        public void AnEmptyStringInAUnionWithAMoneyColumnIsZeroAndWithATextColumnStaysEmpty()
        {
            // The shape of 018's invoice from WZ (F_DokSprzedazySzcz): '' AS CenaBylo against a money column, as SQL Server converts it.
            using var c = Open();
            var dt = new DataTable();
            // The '' in the first branch meets a money column in the second, and an ordinary text
            // column beside it.
            new SqlDataAdapter(new SqlCommand(@"SELECT CenaBylo, Opis FROM (SELECT '' AS CenaBylo, '' AS Opis UNION ALL
                SELECT CAST(12.5 AS money), CAST('x' AS varchar(10))) C ORDER BY CenaBylo", c)).Fill(dt);
            // The (decimal) unbox needs the column to be decimal; '' becomes 0, which sorts before
            // 12.5.
            Assert.Equal(new[] { 0m, 12.5m }, dt.Rows.Cast<DataRow>().Select(r => (decimal)r["CenaBylo"]));
            // In the text column, '' stays an empty string, not NULL.
            Assert.Equal(string.Empty, dt.Rows[0]["Opis"]);
        }

        [Fact]
        public void ValueMethodOfAnXmlColumnReadsTheFirstNodeOfAnyNamespaceAsItsTypeAndAFinalSetIsNoResult()
        {
            // The shape of 010's incoming KSeF list (F_ListaFakturKSeFDekl): local variables, CROSS APPLY of the cast XML, *: steps.
            using var c = Open();
            using var t = c.BeginTransaction();
            new SqlCommand("CREATE TABLE xmlk (ID int, Zawartosc nvarchar(max))", c, t).ExecuteNonQuery();
            // The first document has a namespace prefix, an escaped ampersand, two P nodes and no
            // Q node; the second row is an empty string.
            new SqlCommand(@"INSERT INTO xmlk VALUES (1, '<?xml version=""1.0"" encoding=""UTF-8""?><a:F xmlns:a=""urn:f""><a:P>A &amp; B</a:P><a:P>x</a:P><a:D>2026-01-09</a:D></a:F>');
                INSERT INTO xmlk VALUES (2, '')", c, t).ExecuteNonQuery();
            var dt = new DataTable();
            // REPLACE rewrites the encoding declaration before the cast to XML; *: matches any
            // namespace, and [1] takes the first matching node.
            new SqlDataAdapter(new SqlCommand(@"SET ANSI_WARNINGS ON
DECLARE @Od int
select @Od=1
select K.ID, X.XmlData.value('(/*:F/*:P)[1]', 'varchar(20)') AS P, X.XmlData.value(
        '(/*:F/*:D)[1]', 'datetime') AS D, X.XmlData.value('(/*:F/*:Q)[1]', 'int') AS Q from xmlk K
CROSS APPLY (SELECT CAST(REPLACE(K.Zawartosc, 'utf-8', 'utf-16') AS XML) AS XmlData) X WHERE K.ID >= @Od ORDER BY K.ID
SET ANSI_WARNINGS OFF", c, t)).Fill(dt);
            // The trailing SET returns no result set, so the adapter is filled only with the
            // SELECT's rows.
            Assert.Equal(2, dt.Rows.Count);
            // The entity is decoded to "A & B", the date text becomes a DateTime, and the missing
            // Q is NULL.
            Assert.Equal(new object[] { 1, "A & B", new DateTime(2026, 1, 9), DBNull.Value }, dt.Rows[0].ItemArray);
            // An empty string cast to XML has no nodes, so every value() is NULL while the row is
            // kept.
            Assert.Equal(new object[] { 2, DBNull.Value, DBNull.Value, DBNull.Value }, dt.Rows[1].ItemArray);
            t.Rollback();
        }

        [Fact]
        public void TextComparesWithoutRegardToCaseInEqualsLikeAndAKeyAsSqlServersDefaultCollation()
        {
            // 002's F_PlugIns stores the module upper-case, 014's F_Main.LoadPlugins_Inne reads it in mixed case.
            using var c = Open();
            using var t = c.BeginTransaction();
            // The primary key on PlugInName is what the duplicate insert below must hit.
            new SqlCommand("CREATE TABLE plugk (NazwaMod nvarchar(50) NOT NULL, PlugInName nvarchar(255) NOT NULL PRIMARY KEY, Typ nchar(1) NULL)", c, t).ExecuteNonQuery();
            new SqlCommand("INSERT INTO plugk (NazwaMod, PlugInName, Typ) VALUES (@m, @n, 'A')", c, t) { Parameters = { new SqlParameter("@m", "RENRONEX-ZALROLIO"), new SqlParameter("@n", "Łódź.dll") } }.ExecuteNonQuery();
            // The module was stored in upper case and is found with mixed case, and 'a' matches
            // the stored 'A'.
            Assert.Equal("Łódź.dll", Scalar(c, t, "select PlugInName from plugk WHERE NazwaMod = 'RENRONEX-ZalroLio' AND Typ = 'a'"));
            // LIKE ignores case for Polish letters, and with the dash removed by REPLACE the
            // upper-case module contains "nexzal"; COUNT must come back as Int32 to equal 1.
            Assert.Equal(1, Scalar(c, t, "SELECT COUNT(*) FROM plugk WHERE PlugInName LIKE 'łÓDŹ%' AND REPLACE(NazwaMod, '-', '') LIKE '%nexzal%' AND NazwaMod NOT LIKE '%q%'"));
            // The key treats a name differing only in case as already present. The transaction is
            // disposed without a commit, which rolls it back.
            var ex = Assert.Throws<SqlException>(() => new SqlCommand("INSERT INTO plugk (NazwaMod, PlugInName) VALUES ('x', 'ŁÓDŹ.DLL')", c, t).ExecuteNonQuery());
            Assert.Contains("duplicate", ex.Message);
        }

        [Fact]
        public void AlterColumnWithATypeCollationAndNullabilityChangesTheColumnAsTheUpgradeSendsIt()
        {
            // 001's upgrade (MigrationPlanner.GenerateAlterColumnSql): type, SQL Server's collation, then NULL or NOT NULL.
            using var c = Open();
            using var t = c.BeginTransaction();
            new SqlCommand("CREATE TABLE altk (Nazwa nvarchar(5) NULL, Kwota int NOT NULL); INSERT INTO altk VALUES ('Ab', 7)", c, t).ExecuteNonQuery();
            // The column is widened from 5 to 100 characters, given SQL Server's collation and
            // made NOT NULL; the existing row 'Ab' has a value, so the change can apply.
            new SqlCommand("ALTER TABLE [dbo].[altk]\r\nALTER COLUMN [Nazwa] nvarchar(100) COLLATE Polish_CI_AS NOT NULL;", c, t).ExecuteNonQuery();
            // Kwota becomes a nullable bigint, so the insert below may leave it NULL.
            new SqlCommand("ALTER TABLE [dbo].[altk]\r\nALTER COLUMN [Kwota] bigint NULL;", c, t).ExecuteNonQuery();
            new SqlCommand("INSERT INTO altk (Nazwa, Kwota) VALUES (@n, NULL)", c, t) { Parameters = { new SqlParameter("@n", new string('x', 100)) } }.ExecuteNonQuery();
            // 'AB' finds 'Ab' under the case-insensitive collation, and Kwota now comes back as
            // Int64.
            Assert.Equal(7L, Scalar(c, t, "SELECT Kwota FROM altk WHERE Nazwa = 'AB'"));
            // Nazwa is now NOT NULL, so an insert without it must fail; the transaction is
            // disposed uncommitted and rolled back.
            Assert.Throws<SqlException>(() => new SqlCommand("INSERT INTO altk (Nazwa) VALUES (NULL)", c, t).ExecuteNonQuery());
        }
    }
}
