/*
 * Reads and writes the period table tblOkresySpraw and the type table tslRejestrTK through ADO.NET
 * DataTables, and runs single-value lookups against tblRejestrP, tblRejestrW, tblRejestrUzytk and
 * fksJednKalk. Loads go through LoadTable, which fills a new DataTable on each call, and lookups
 * go through ExecuteScalar or ExecuteNonQuery, each on its own connection. Saving is done by hand:
 * SaveTable picks the changed rows, a configure callback chooses the insert, update or delete
 * batch and binds current and original values from the column arrays, and ExecuteRowCommand copies
 * the re-selected server row back. One save shares one transaction, and the table's changes are
 * accepted only after commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Microsoft.Data.SqlClient;

namespace ObroNo
{
    /// <summary>
    /// Repository for period and correspondence type tables. This class raises no UI messages.
    /// </summary>
    internal static class SekretariatData
    {
        /// <summary>Kierunek korespondencji (tslRejestrTD.Kierunek): 1 - przychodząca, 0 - wychodząca.</summary>
        internal enum Korespondencja : byte { Wychodzaca = 0, Przychodzaca = 1 }

        /// <summary>
        /// Returns every period, newest start date first.
        /// </summary>
        private const string SelectOkresySpraw = """
            SELECT        *
            FROM            tblOkresySpraw
            ORDER BY DataOd DESC
            """;

        /// <summary>
        /// Loads a single period by its symbol, which the insert and update batches also use to
        /// re-select the saved row.
        /// </summary>
        private const string SelectOkresSpraw = "select * from tblOkresySpraw WHERE Symbol=@Symbol";

        private const string InsertOkresSpraw = """
            INSERT INTO [tblOkresySpraw] ([Domyslny], [Symbol], [DataOd], [DataDo], [DataBlokady], [DataBlokadyFK], [SposobLiczeniaFa], [SposobLiczeniaPar], [KolejnoscNaFa], [NumeracjaCiagla], [DataBlokadyCz], [FakturyEksportowe], [PoziomOplatySk], [ProcentOplatySk], [ZaokragPodatku], [IDBazy], [Aktualizacja], [Uzytkownik]) VALUES (@Domyslny, @Symbol, @DataOd, @DataDo, @DataBlokady, @DataBlokadyFK, @SposobLiczeniaFa, @SposobLiczeniaPar, @KolejnoscNaFa, @NumeracjaCiagla, @DataBlokadyCz, @FakturyEksportowe, @PoziomOplatySk, @ProcentOplatySk, @ZaokragPodatku, @IDBazy, @Aktualizacja, @Uzytkownik);
            SELECT Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, SposobLiczeniaFa, SposobLiczeniaPar, KolejnoscNaFa, NumeracjaCiagla, DataBlokadyCz, FakturyEksportowe, PoziomOplatySk, ProcentOplatySk, ZaokragPodatku, IDBazy, Aktualizacja, Uzytkownik FROM tblOkresySpraw WHERE (Symbol = @Symbol)
            """;

        private const string UpdateOkresSpraw = """
            UPDATE [tblOkresySpraw] SET [Domyslny] = @Domyslny, [Symbol] = @Symbol, [DataOd] = @DataOd, [DataDo] = @DataDo, [DataBlokady] = @DataBlokady, [DataBlokadyFK] = @DataBlokadyFK, [SposobLiczeniaFa] = @SposobLiczeniaFa, [SposobLiczeniaPar] = @SposobLiczeniaPar, [KolejnoscNaFa] = @KolejnoscNaFa, [NumeracjaCiagla] = @NumeracjaCiagla, [DataBlokadyCz] = @DataBlokadyCz, [FakturyEksportowe] = @FakturyEksportowe, [PoziomOplatySk] = @PoziomOplatySk, [ProcentOplatySk] = @ProcentOplatySk, [ZaokragPodatku] = @ZaokragPodatku, [IDBazy] = @IDBazy, [Aktualizacja] = @Aktualizacja, [Uzytkownik] = @Uzytkownik WHERE (([Domyslny] = @Original_Domyslny) AND ([Symbol] = @Original_Symbol) AND ([DataOd] = @Original_DataOd) AND ([DataDo] = @Original_DataDo) AND ((@IsNull_DataBlokady = 1 AND [DataBlokady] IS NULL) OR ([DataBlokady] = @Original_DataBlokady)) AND ((@IsNull_DataBlokadyFK = 1 AND [DataBlokadyFK] IS NULL) OR ([DataBlokadyFK] = @Original_DataBlokadyFK)) AND ([SposobLiczeniaFa] = @Original_SposobLiczeniaFa) AND ([SposobLiczeniaPar] = @Original_SposobLiczeniaPar) AND ((@IsNull_KolejnoscNaFa = 1 AND [KolejnoscNaFa] IS NULL) OR ([KolejnoscNaFa] = @Original_KolejnoscNaFa)) AND ((@IsNull_NumeracjaCiagla = 1 AND [NumeracjaCiagla] IS NULL) OR ([NumeracjaCiagla] = @Original_NumeracjaCiagla)) AND ((@IsNull_DataBlokadyCz = 1 AND [DataBlokadyCz] IS NULL) OR ([DataBlokadyCz] = @Original_DataBlokadyCz)) AND ([FakturyEksportowe] = @Original_FakturyEksportowe) AND ((@IsNull_PoziomOplatySk = 1 AND [PoziomOplatySk] IS NULL) OR ([PoziomOplatySk] = @Original_PoziomOplatySk)) AND ((@IsNull_ProcentOplatySk = 1 AND [ProcentOplatySk] IS NULL) OR ([ProcentOplatySk] = @Original_ProcentOplatySk)) AND ((@IsNull_ZaokragPodatku = 1 AND [ZaokragPodatku] IS NULL) OR ([ZaokragPodatku] = @Original_ZaokragPodatku)) AND ((@IsNull_IDBazy = 1 AND [IDBazy] IS NULL) OR ([IDBazy] = @Original_IDBazy)) AND ((@IsNull_Aktualizacja = 1 AND [Aktualizacja] IS NULL) OR ([Aktualizacja] = @Original_Aktualizacja)) AND ((@IsNull_Uzytkownik = 1 AND [Uzytkownik] IS NULL) OR ([Uzytkownik] = @Original_Uzytkownik)));
            SELECT Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, SposobLiczeniaFa, SposobLiczeniaPar, KolejnoscNaFa, NumeracjaCiagla, DataBlokadyCz, FakturyEksportowe, PoziomOplatySk, ProcentOplatySk, ZaokragPodatku, IDBazy, Aktualizacja, Uzytkownik FROM tblOkresySpraw WHERE (Symbol = @Symbol)
            """;

        /// <summary>
        /// Same original-value match as the update; a zero row count here is turned into
        /// DBConcurrencyException by SaveTable.
        /// </summary>
        private const string DeleteOkresSpraw = "DELETE FROM [tblOkresySpraw] WHERE (([Domyslny] = @Original_Domyslny) AND ([Symbol] = @Original_Symbol) AND ([DataOd] = @Original_DataOd) AND ([DataDo] = @Original_DataDo) AND ((@IsNull_DataBlokady = 1 AND [DataBlokady] IS NULL) OR ([DataBlokady] = @Original_DataBlokady)) AND ((@IsNull_DataBlokadyFK = 1 AND [DataBlokadyFK] IS NULL) OR ([DataBlokadyFK] = @Original_DataBlokadyFK)) AND ([SposobLiczeniaFa] = @Original_SposobLiczeniaFa) AND ([SposobLiczeniaPar] = @Original_SposobLiczeniaPar) AND ((@IsNull_KolejnoscNaFa = 1 AND [KolejnoscNaFa] IS NULL) OR ([KolejnoscNaFa] = @Original_KolejnoscNaFa)) AND ((@IsNull_NumeracjaCiagla = 1 AND [NumeracjaCiagla] IS NULL) OR ([NumeracjaCiagla] = @Original_NumeracjaCiagla)) AND ((@IsNull_DataBlokadyCz = 1 AND [DataBlokadyCz] IS NULL) OR ([DataBlokadyCz] = @Original_DataBlokadyCz)) AND ([FakturyEksportowe] = @Original_FakturyEksportowe) AND ((@IsNull_PoziomOplatySk = 1 AND [PoziomOplatySk] IS NULL) OR ([PoziomOplatySk] = @Original_PoziomOplatySk)) AND ((@IsNull_ProcentOplatySk = 1 AND [ProcentOplatySk] IS NULL) OR ([ProcentOplatySk] = @Original_ProcentOplatySk)) AND ((@IsNull_ZaokragPodatku = 1 AND [ZaokragPodatku] IS NULL) OR ([ZaokragPodatku] = @Original_ZaokragPodatku)) AND ((@IsNull_IDBazy = 1 AND [IDBazy] IS NULL) OR ([IDBazy] = @Original_IDBazy)) AND ((@IsNull_Aktualizacja = 1 AND [Aktualizacja] IS NULL) OR ([Aktualizacja] = @Original_Aktualizacja)) AND ((@IsNull_Uzytkownik = 1 AND [Uzytkownik] IS NULL) OR ([Uzytkownik] = @Original_Uzytkownik)))";

        /// <summary>
        /// Omits Aktualizacja and Uzytkownik, so tables loaded with it have no such columns and are
        /// saved through the BezAktualizacji update and DBNull insert values.
        /// </summary>
        private const string SelectTypyKorWych = """
            select ID, JK, Symbol, Nazwa, Znaczek, Waga from tslRejestrTK
            WHERE JK = @JK
            ORDER BY Symbol
            """;

        private const string SelectTypKorWych = """
            SELECT [ID]
                  ,[JK]
                  ,[Symbol]
                  ,[Nazwa]
                  ,[Znaczek]
                  ,[Waga]
                  ,[Aktualizacja]
                  ,[Uzytkownik]
              FROM [tslRejestrTK] WHERE ID=@ID
            """;

        /// <summary>
        /// SCOPE_IDENTITY returns the ID generated by this insert in this scope, so the re-selected
        /// row carries the new identity value back to the DataRow.
        /// </summary>
        private const string InsertTypKorWych = """
            INSERT INTO [tslRejestrTK] ([JK], [Symbol], [Nazwa], [Znaczek], [Waga], [Aktualizacja], [Uzytkownik]) VALUES (@JK, @Symbol, @Nazwa, @Znaczek, @Waga, @Aktualizacja, @Uzytkownik);
            SELECT ID, JK, Symbol, Nazwa, Znaczek, Waga, Aktualizacja, Uzytkownik FROM tslRejestrTK WHERE (ID = SCOPE_IDENTITY())
            """;

        private const string UpdateTypKorWych = """
            UPDATE [tslRejestrTK] SET [JK] = @JK, [Symbol] = @Symbol, [Nazwa] = @Nazwa, [Znaczek] = @Znaczek, [Waga] = @Waga, [Aktualizacja] = @Aktualizacja, [Uzytkownik] = @Uzytkownik WHERE (([ID] = @Original_ID) AND ([JK] = @Original_JK) AND ([Symbol] = @Original_Symbol) AND ((@IsNull_Nazwa = 1 AND [Nazwa] IS NULL) OR ([Nazwa] = @Original_Nazwa)) AND ((@IsNull_Znaczek = 1 AND [Znaczek] IS NULL) OR ([Znaczek] = @Original_Znaczek)) AND ((@IsNull_Waga = 1 AND [Waga] IS NULL) OR ([Waga] = @Original_Waga)) AND ((@IsNull_Aktualizacja = 1 AND [Aktualizacja] IS NULL) OR ([Aktualizacja] = @Original_Aktualizacja)) AND ((@IsNull_Uzytkownik = 1 AND [Uzytkownik] IS NULL) OR ([Uzytkownik] = @Original_Uzytkownik)));
            SELECT ID, JK, Symbol, Nazwa, Znaczek, Waga, Aktualizacja, Uzytkownik FROM tslRejestrTK WHERE (ID = @ID)
            """;

        private const string DeleteTypKorWych = "DELETE FROM [tslRejestrTK] WHERE (([ID] = @Original_ID) AND ([JK] = @Original_JK) AND ([Symbol] = @Original_Symbol) AND ((@IsNull_Nazwa = 1 AND [Nazwa] IS NULL) OR ([Nazwa] = @Original_Nazwa)) AND ((@IsNull_Znaczek = 1 AND [Znaczek] IS NULL) OR ([Znaczek] = @Original_Znaczek)) AND ((@IsNull_Waga = 1 AND [Waga] IS NULL) OR ([Waga] = @Original_Waga)))";

        /// <summary>
        /// Used when the table has no Aktualizacja column: leaves Aktualizacja and Uzytkownik
        /// untouched in the database and does not compare them.
        /// </summary>
        private const string UpdateTypKorWychBezAktualizacji = """
            UPDATE [tslRejestrTK] SET [JK] = @JK, [Symbol] = @Symbol, [Nazwa] = @Nazwa, [Znaczek] = @Znaczek, [Waga] = @Waga WHERE (([ID] = @Original_ID) AND ([JK] = @Original_JK) AND ([Symbol] = @Original_Symbol) AND ((@IsNull_Nazwa = 1 AND [Nazwa] IS NULL) OR ([Nazwa] = @Original_Nazwa)) AND ((@IsNull_Znaczek = 1 AND [Znaczek] IS NULL) OR ([Znaczek] = @Original_Znaczek)) AND ((@IsNull_Waga = 1 AND [Waga] IS NULL) OR ([Waga] = @Original_Waga)));
            SELECT ID, JK, Symbol, Nazwa, Znaczek, Waga, Aktualizacja, Uzytkownik FROM tslRejestrTK WHERE (ID = @ID)
            """;

        /// <summary>
        /// Builds an empty table with the period columns but no key or constraints, unlike tables
        /// filled by LoadTable.
        /// </summary>
        internal static DataTable CreateOkresSprawSchema() => CreateTableSchema(OkresColumns);

        internal static DataTable CreateTypKorWychSchema()
        {
            // Prepends ID as an Int column ahead of the seven type columns, giving the same column
            // set as SelectTypKorWych.
            return CreateTableSchema(new[] { ("ID", SqlDbType.Int) }.Concat(TypKorColumns));
        }

        /// <summary>
        /// Each load returns a new, unshared DataTable filled from a fresh connection.
        /// </summary>
        internal static DataTable LoadOkresySpraw() => LoadTable(SelectOkresySpraw);

        /// <summary>
        /// Returns an empty table when no period has that symbol.
        /// </summary>
        internal static DataTable LoadOkresSpraw(string symbol) => LoadTable(
            SelectOkresSpraw,
            command => command.Parameters.Add("@Symbol", SqlDbType.NVarChar, 10).Value = symbol);

        internal static DataTable LoadJednostkiKalkulacyjne() =>
            LoadTable("select JK, Nazwa from fksJednKalk ORDER BY Nazwa");

        /// <summary>
        /// Only types belonging to the given JK, ordered by Symbol.
        /// </summary>
        internal static DataTable LoadTypyKorWych(short jk) => LoadTable(
            SelectTypyKorWych,
            command => command.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk);

        internal static DataTable LoadTypKorWych(int id) => LoadTable(
            SelectTypKorWych,
            command => command.Parameters.Add("@ID", SqlDbType.Int).Value = id);

        /// <summary>
        /// Writes the added, modified and deleted rows of a table shaped like OkresColumns in one
        /// transaction.
        /// </summary>
        internal static void SaveOkresySpraw(DataTable table) => SaveTable(table, ConfigureOkresCommand);

        internal static void SaveTypyKorWych(DataTable table) => SaveTable(table, ConfigureTypKorCommand);

        /// <summary>
        /// True when another period already uses symbol; rows whose symbol equals currentSymbol are
        /// excluded, so an edited period does not collide with itself.
        /// </summary>
        internal static bool Sprawdz_OkresSpraw_Symbol(string symbol, string currentSymbol) => Convert.ToInt32(
            ExecuteScalar("select COUNT(*) from tblOkresySpraw where Symbol=@Symbol AND Symbol<>@CurrentSymbol", command =>
            {
                // Declared as NVarChar(50) here while the loader uses length 10; the parameter
                // length only bounds the value sent.
                command.Parameters.Add("@Symbol", SqlDbType.NVarChar, 50).Value = symbol;
                command.Parameters.Add("@CurrentSymbol", SqlDbType.NVarChar, 50).Value = currentSymbol;
            })) > 0;

        /// <summary>
        /// True when data falls inside some other period, bounds included by BETWEEN; the time part
        /// is cut off first, so any hour of a boundary day counts as inside.
        /// </summary>
        internal static bool Sprawdz_OkresSpraw_Data(DateTime data, string currentSymbol) => Convert.ToInt32(
            ExecuteScalar("select COUNT(*) from tblOkresySpraw where (@Data BETWEEN DataOd AND DataDo) AND Symbol<>@CurrentSymbol", command =>
            {
                command.Parameters.Add("@Data", SqlDbType.DateTime).Value = data.Date;
                command.Parameters.Add("@CurrentSymbol", SqlDbType.NVarChar, 50).Value = currentSymbol;
            })) > 0;

        /// <summary>
        /// True when some other period starts between dataOd and dataDo, both inclusive; only
        /// DataOd of the stored periods is tested against the range.
        /// </summary>
        internal static bool Sprawdz_OkresSpraw_Zakres(DateTime dataOd, DateTime dataDo, string currentSymbol) => Convert.ToInt32(
            ExecuteScalar("select COUNT(*) from tblOkresySpraw where (DataOd BETWEEN @DataOd AND @DataDo) AND Symbol<>@CurrentSymbol", command =>
            {
                command.Parameters.Add("@DataOd", SqlDbType.DateTime).Value = dataOd.Date;
                command.Parameters.Add("@DataDo", SqlDbType.DateTime).Value = dataDo.Date;
                command.Parameters.Add("@CurrentSymbol", SqlDbType.NVarChar, 50).Value = currentSymbol;
            })) > 0;

        /// <summary>
        /// MAX over an empty table yields NULL, which ExecuteScalar turns into null, so the pattern
        /// fails and the method returns null.
        /// </summary>
        internal static DateTime? Wyszukaj_OstatniaDataDoOkresu() =>
            ExecuteScalar("select MAX(DataDo) from tblOkresySpraw") is DateTime date ? date : null;

        /// <summary>
        /// COUNT always returns a row, so this gives 0 rather than null for an empty table.
        /// </summary>
        internal static int? Wyszukaj_IleJK() => ConvertNullableValue<int>(
            ExecuteScalar("select COUNT(*) AS IloscJK from fksJednKalk "));

        /// <summary>
        /// Returns the PozDz value when another row (ID differs) in the same JK and RokObr already
        /// holds pozDz, otherwise null; callers test the result for null.
        /// </summary>
        internal static object? Sprawdz_RejestrP_PozDz(short jk, string rokObr, int id, int pozDz) => ExecuteScalar(
            "select PozDz from tblRejestrP where JK=@JK AND RokObr=@RokObr AND ID <> @ID AND PozDz = @PozDz",
            command =>
            {
                command.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
                command.Parameters.Add("@RokObr", SqlDbType.NVarChar, 10).Value = rokObr;
                command.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                command.Parameters.Add("@PozDz", SqlDbType.Int).Value = pozDz;
            });

        /// <summary>
        /// Returns the number of rows updated, 0 when no row has that ID.
        /// </summary>
        internal static int Aktualizuj_RejestrP_Arch(bool arch, int id) => ExecuteNonQuery(
            "UPDATE tblRejestrP SET Arch = @Arch WHERE ID=@ID",
            command =>
            {
                command.Parameters.Add("@Arch", SqlDbType.Bit).Value = arch;
                command.Parameters.Add("@ID", SqlDbType.Int).Value = id;
            });

        /// <summary>
        /// Highest PozDz for the JK and RokObr, or null when that pair has no rows.
        /// </summary>
        internal static int? Wyszukaj_OstatniaPozDokW(short jk, string rokObr) => ConvertNullableValue<int>(ExecuteScalar(
            "select TOP 1 PozDz from tblRejestrW WHERE JK=@JK AND RokObr=@RokObr ORDER BY PozDz DESC",
            command =>
            {
                command.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
                command.Parameters.Add("@RokObr", SqlDbType.NVarChar, 10).Value = rokObr;
            }));

        /// <summary>
        /// Same duplicate check as the tblRejestrP variant, run against tblRejestrW.
        /// </summary>
        internal static object? Sprawdz_RejestrW_PozDz(short jk, string rokObr, int id, int pozDz) => ExecuteScalar(
            "select PozDz from tblRejestrW where JK=@JK AND RokObr=@RokObr AND ID <> @ID AND PozDz = @PozDz",
            command =>
            {
                command.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
                command.Parameters.Add("@RokObr", SqlDbType.NVarChar, 10).Value = rokObr;
                command.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                command.Parameters.Add("@PozDz", SqlDbType.Int).Value = pozDz;
            });

        /// <summary>
        /// Finds documents whose Dokument starts with dokMask and returns the greatest by text
        /// comparison, so for example 'A9' ranks above 'A10'. Wildcard characters inside dokMask
        /// act as LIKE patterns.
        /// </summary>
        internal static string? Wyszukaj_OstatniNrDok(short jk, string rokObr, string dokMask) => ConvertNullableString(
            ExecuteScalar("""
            select TOP 1 Dokument from tblRejestrW WHERE JK = @JK AND RokObr = @RokObr AND Dokument LIKE @DokMask+'%'
            ORDER BY Dokument DESC
            """, command =>
            {
                command.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
                command.Parameters.Add("@RokObr", SqlDbType.NVarChar, 10).Value = rokObr;
                command.Parameters.Add("@DokMask", SqlDbType.VarChar, 50).Value = dokMask;
            }));

        /// <summary>
        /// The recursive CTE starts at the user row (Level 0) and follows ID_Dzialu to the parent
        /// row, raising Level each step. It returns the non-null SymDok with the highest Level, the
        /// one furthest up the chain. Example: user at Level 0 with no SymDok, parent at Level 1
        /// with 'A', its parent at Level 2 with 'B' returns 'B'; null when no row in the chain has
        /// one.
        /// </summary>
        internal static string? Wyszukaj_SymbNrDok(int jk, int idUzytkownika) => ConvertNullableString(
            ExecuteScalar("""
            WITH temp as(
                SELECT ID, ID_Dzialu, SymDok, 0 AS Level FROM tblRejestrUzytk WHERE JK=@JK AND ID=@ID_Uzytkownika
                UNION ALL

                SELECT ei.ID, ei.ID_Dzialu, ei.SymDok, [Level]+1 AS Level FROM tblRejestrUzytk ei
                INNER JOIN temp x ON x.ID_Dzialu = ei.ID
            )

            SELECT TOP 1 SymDok FROM temp WHERE SymDok IS NOT NULL
            ORDER BY Level DESC
            """, command =>
            {
                command.Parameters.Add("@JK", SqlDbType.Int, 2).Value = jk;
                command.Parameters.Add("@ID_Uzytkownika", SqlDbType.Int).Value = idUzytkownika;
            }));

        /// <summary>
        /// The configure callback adds the command parameters before the fill; passing none runs
        /// the SQL as written.
        /// </summary>
        private static DataTable LoadTable(string sql, System.Action<SqlCommand>? configure = null)
        {
            using SqlConnection connection = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
            using SqlCommand command = new(sql, connection)
            {
                CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout
            };
            // Parameters must be in place before the adapter runs the command.
            configure?.Invoke(command);
            using SqlDataAdapter adapter = new(command) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            DataTable result = new();
            adapter.Fill(result);
            return result;
        }

        /// <summary>
        /// Maps each SqlDbType to a CLR column type: DateTime, short, int, bool, decimal for
        /// Decimal and Money, and string for every other type, including NVarChar and VarChar.
        /// </summary>
        private static DataTable CreateTableSchema(IEnumerable<(string Name, SqlDbType Type)> columns)
        {
            DataTable result = new();
            foreach ((string name, SqlDbType type) in columns)
            {
                System.Type dotNetType = type switch
                {
                    SqlDbType.DateTime => typeof(DateTime),
                    SqlDbType.SmallInt => typeof(short),
                    SqlDbType.Int => typeof(int),
                    SqlDbType.Bit => typeof(bool),
                    SqlDbType.Decimal or SqlDbType.Money => typeof(decimal),
                    _ => typeof(string)
                };
                result.Columns.Add(name, dotNetType);
            }

            return result;
        }

        /// <summary>
        /// Snapshots the changed rows first; when none exist it returns without opening a
        /// connection.
        /// </summary>
        private static void SaveTable(DataTable table, System.Action<SqlCommand, DataRow> configure)
        {
            DataRow[] rows = table.Rows.Cast<DataRow>().Where(row => row.RowState is DataRowState.Added or DataRowState.Deleted or DataRowState.Modified).ToArray();
            if (rows.Length == 0)
            {
                return;
            }

            using SqlConnection connection = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
            using SqlTransaction transaction = connection.BeginTransaction();
            // On any failure the transaction is rolled back and the exception is rethrown, so row
            // states stay as they were; values already copied back into earlier rows by
            // ExecuteRowCommand stay in memory.
            try
            {
                foreach (DataRow row in rows)
                {
                    using SqlCommand command = new()
                    {
                        Connection = connection,
                        Transaction = transaction,
                        CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout
                    };
                    // The callback sets the SQL text and parameters from the row's state before it
                    // is executed.
                    configure(command, row);
                    // Inserts and updates return the stored row, which ExecuteRowCommand reads and
                    // copies back; deletes return only a row count.
                    if (row.RowState is DataRowState.Added or DataRowState.Modified)
                    {
                        ExecuteRowCommand(command, row);
                    }
                    else if (command.ExecuteNonQuery() == 0)
                    {
                        // A delete that matched no row means the row was changed or removed since
                        // loading.
                        throw new DBConcurrencyException();
                    }
                }

                // AcceptChanges follows the commit so that rows become Unchanged, and deleted rows
                // leave the table, only once the database holds the changes.
                transaction.Commit();
                table.AcceptChanges();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Deleted rows expose only their Original version, so current values are bound for Added
        /// and Modified rows only; Added rows have no Original version, so originals are bound for
        /// Modified and Deleted rows only. Any other state throws.
        /// </summary>
        private static void ConfigureOkresCommand(SqlCommand command, DataRow row)
        {
            command.CommandText = row.RowState switch
            {
                DataRowState.Added => InsertOkresSpraw,
                DataRowState.Modified => UpdateOkresSpraw,
                DataRowState.Deleted => DeleteOkresSpraw,
                _ => throw new InvalidOperationException()
            };
            if (row.RowState != DataRowState.Deleted)
            {
                AddCurrentParameters(command, row, OkresColumns);
            }

            if (row.RowState != DataRowState.Added)
            {
                AddOriginalParameters(command, row, OkresColumns, NullableOkresColumns);
            }
        }

        /// <summary>
        /// Handles tables with or without Aktualizacja and Uzytkownik, such as those loaded by
        /// SelectTypyKorWych, by choosing the SQL text and parameter set from the columns present;
        /// the choice depends on the Aktualizacja column alone.
        /// </summary>
        private static void ConfigureTypKorCommand(SqlCommand command, DataRow row)
        {
            command.CommandText = row.RowState switch
            {
                DataRowState.Added => InsertTypKorWych,
                DataRowState.Modified => row.Table.Columns.Contains("Aktualizacja") ? UpdateTypKorWych : UpdateTypKorWychBezAktualizacji,
                DataRowState.Deleted => DeleteTypKorWych,
                _ => throw new InvalidOperationException()
            };
            if (row.RowState != DataRowState.Deleted)
            {
                // Binds current values only for the type columns the table actually has.
                AddCurrentParameters(command, row, TypKorColumns.Where(column => row.Table.Columns.Contains(column.Name)));
                // Columns absent from the table are still bound as DBNull, so the insert text,
                // which names all seven, finds every parameter.
                foreach ((string name, SqlDbType type) in TypKorColumns.Where(column => !row.Table.Columns.Contains(column.Name)))
                {
                    command.Parameters.Add("@" + name, type).Value = DBNull.Value;
                }
            }

            // Without Aktualizacja only the first five type columns (JK through Waga) are
            // compared, matching the update text chosen above; ID is always compared first.
            if (row.RowState != DataRowState.Added)
            {
                (string Name, SqlDbType Type)[] originalColumns = row.Table.Columns.Contains("Aktualizacja")
                    ? TypKorColumns
                    : TypKorColumns.Take(5).ToArray();
                AddOriginalParameters(
                    command,
                    row,
                    new[] { ("ID", SqlDbType.Int) }.Concat(originalColumns),
                    NullableTypKorColumns);
            }

            // The re-select after the update looks the row up by @ID, and neither update text
            // otherwise defines that parameter.
            if (row.RowState == DataRowState.Modified)
            {
                command.Parameters.Add("@ID", SqlDbType.Int).Value = row["ID"];
            }
        }

        /// <summary>
        /// Each parameter is named "@" plus the column name, so the names in the column arrays must
        /// match both the DataTable columns and the SQL text.
        /// </summary>
        private static void AddCurrentParameters(SqlCommand command, DataRow row, IEnumerable<(string Name, SqlDbType Type)> columns)
        {
            foreach ((string name, SqlDbType type) in columns)
            {
                command.Parameters.Add("@" + name, type).Value = row[name];
            }
        }

        private static void AddOriginalParameters(
            SqlCommand command,
            DataRow row,
            IEnumerable<(string Name, SqlDbType Type)> columns,
            ISet<string> nullableColumns)
        {
            foreach ((string name, SqlDbType type) in columns)
            {
                object? value = row[name, DataRowVersion.Original];
                if (nullableColumns.Contains(name))
                {
                    command.Parameters.Add("@IsNull_" + name, SqlDbType.Int).Value = value == DBNull.Value ? 1 : 0;
                }

                command.Parameters.Add("@Original_" + name, type).Value = value;
            }
        }

        /// <summary>
        /// Walks every result set of the batch and keeps the first row of each, so the SELECT that
        /// follows the INSERT or UPDATE supplies the server values.
        /// </summary>
        private static void ExecuteRowCommand(SqlCommand command, DataRow row)
        {
            using SqlDataReader reader = command.ExecuteReader();
            Dictionary<string, object?> values = new();
            do
            {
                if (reader.Read())
                {
                    for (int index = 0; index < reader.FieldCount; index++)
                    {
                        values[reader.GetName(index)] = reader.GetValue(index);
                    }
                }
            }
            while (reader.NextResult());

            // RecordsAffected counts only the rows changed by the INSERT or UPDATE, and 0 means
            // the concurrency WHERE matched nothing even though the trailing SELECT could still
            // return a row; an empty values map means the re-select found no row.
            if (reader.RecordsAffected == 0 || values.Count == 0)
            {
                throw new DBConcurrencyException();
            }

            foreach ((string name, object? value) in values)
            {
                // Result columns that the DataTable lacks are skipped.
                if (row.Table.Columns[name] is not DataColumn column)
                {
                    continue;
                }

                bool wasReadOnly = column.ReadOnly;
                // ReadOnly columns such as an identity ID loaded with AddWithKey would refuse the
                // assignment; the flag is restored even when the assignment throws.
                column.ReadOnly = false;
                try
                {
                    row[column] = value;
                }
                finally
                {
                    column.ReadOnly = wasReadOnly;
                }
            }
        }

        /// <summary>
        /// The SQL result NULL and an empty result both come back as null, so callers only need to
        /// test for null.
        /// </summary>
        private static object? ExecuteScalar(string sql, System.Action<SqlCommand>? configure = null)
        {
            using SqlConnection connection = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
            using SqlCommand command = new(sql, connection)
            {
                CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout
            };
            configure?.Invoke(command);
            object? value = command.ExecuteScalar();
            return value == DBNull.Value ? null : value;
        }

        private static int ExecuteNonQuery(string sql, System.Action<SqlCommand>? configure = null)
        {
            using SqlConnection connection = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
            using SqlCommand command = new(sql, connection)
            {
                CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout
            };
            configure?.Invoke(command);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Converts the scalar with Convert.ChangeType, for example an int COUNT result stays 0
        /// rather than becoming null; null in gives null out.
        /// </summary>
        private static T? ConvertNullableValue<T>(object? value) where T : struct =>
            value is null ? null : (T)System.Convert.ChangeType(value, typeof(T));

        /// <summary>
        /// Casts directly, so a non-string scalar throws InvalidCastException.
        /// </summary>
        private static string? ConvertNullableString(object? value) => value is null ? null : (string)value;

        private static readonly (string Name, SqlDbType Type)[] OkresColumns =
        {
            ("Domyslny", SqlDbType.Bit),
            ("Symbol", SqlDbType.NVarChar),
            ("DataOd", SqlDbType.DateTime),
            ("DataDo", SqlDbType.DateTime),
            ("DataBlokady", SqlDbType.DateTime),
            ("DataBlokadyFK", SqlDbType.DateTime),
            ("SposobLiczeniaFa", SqlDbType.Int),
            ("SposobLiczeniaPar", SqlDbType.Int),
            ("KolejnoscNaFa", SqlDbType.SmallInt),
            ("NumeracjaCiagla", SqlDbType.Bit),
            ("DataBlokadyCz", SqlDbType.DateTime),
            ("FakturyEksportowe", SqlDbType.Int),
            ("PoziomOplatySk", SqlDbType.Money),
            ("ProcentOplatySk", SqlDbType.Decimal),
            ("ZaokragPodatku", SqlDbType.SmallInt),
            ("IDBazy", SqlDbType.Int),
            ("Aktualizacja", SqlDbType.DateTime),
            ("Uzytkownik", SqlDbType.NVarChar)
        };

        private static readonly HashSet<string> NullableOkresColumns = new()
        {
            "DataBlokady", "DataBlokadyFK", "KolejnoscNaFa", "NumeracjaCiagla",
            "DataBlokadyCz", "PoziomOplatySk", "ProcentOplatySk", "ZaokragPodatku",
            "IDBazy", "Aktualizacja", "Uzytkownik"
        };

        /// <summary>
        /// Order matters: ConfigureTypKorCommand takes the first five entries as the columns
        /// compared when Aktualizacja is absent, so JK, Symbol, Nazwa, Znaczek and Waga must stay
        /// first.
        /// </summary>
        private static readonly (string Name, SqlDbType Type)[] TypKorColumns =
        {
            ("JK", SqlDbType.SmallInt),
            ("Symbol", SqlDbType.VarChar),
            ("Nazwa", SqlDbType.VarChar),
            ("Znaczek", SqlDbType.Money),
            ("Waga", SqlDbType.Money),
            ("Aktualizacja", SqlDbType.DateTime),
            ("Uzytkownik", SqlDbType.VarChar)
        };

        private static readonly HashSet<string> NullableTypKorColumns = new()
        {
            "Nazwa", "Znaczek", "Waga", "Aktualizacja", "Uzytkownik"
        };
    }
}
