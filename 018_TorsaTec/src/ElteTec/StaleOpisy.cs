/*
 * Keeps the fixed descriptions stored in tslStaleOpisy for the tblDokSprz table, each with an
 * optional condition string such as "IDPlatnika=12 AND IDKraju=DE". The adapter loads these rows.
 * PrepareChanges builds an edited copy of the loaded table from the user's entries so it can be
 * saved. TryParse and Matches turn a condition string into StalyOpisWarunek items and test them
 * against a document's factor, payer and the payer's country. GetDescriptions uses both to pick
 * the descriptions that apply, and ResolveName and SearchValue supply display names for condition
 * values.
 */
using System.Data.Common;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Linq;
using System.Windows.Forms;

namespace ElteTec;

internal static class StaleOpisy
{
    internal const string TableName = "tblDokSprz";

    internal static SqlDataAdapter CreateAdapter(SqlConnection connection)
    {
        // AddWithKey brings primary key information into the filled table.
        // AcceptChangesDuringUpdate set to false leaves rows in their Added, Modified or Deleted
        // state after Update instead of accepting them.
        var adapter = new SqlDataAdapter("SELECT * FROM tslStaleOpisy WHERE Tabela = @Tabela", connection)
        {
            MissingSchemaAction = MissingSchemaAction.AddWithKey,
            AcceptChangesDuringUpdate = false
        };
        adapter.SelectCommand.Parameters.Add("@Tabela", SqlDbType.VarChar, 128).Value = TableName;
        return adapter;
    }

    internal static DataTable PrepareChanges(DataTable data, DataRow? defaultRow, string defaultDescription,
        IReadOnlyCollection<StalyOpisWpis> entries, string user, DateTime updated)
    {
        // Edits go to a copy, so the loaded table is unchanged if anything throws. The copy keeps
        // row order, so a row's index in data is also its counterpart's index in changes.
        var changes = data.Copy();
        try
        {
            // Maps a loaded row to its copy by position and passes null through, so a missing row
            // means a new one.
            DataRow? RowCopy(DataRow? row) => row == null ? null : changes.Rows[data.Rows.IndexOf(row)];

            // Leaves the row alone when its description already matches and the condition is empty
            // (the default row) or equal. Otherwise it stamps table, condition, description, time
            // and user, creating and appending a row when none was given.
            void SetDefaults(DataRow? row, string condition, string description)
            {
                if (row != null
                    && Convert.ToString(row["Opis"]) == description
                    && (condition.Length == 0
                        || Convert.ToString(row["Warunek"]) == condition))
                {
                    return;
                }

                var isNew = row == null;
                if (row == null)
                {
                    row = changes.NewRow();
                }

                row["Tabela"] = TableName;
                row["Warunek"] = condition;
                row["Opis"] = description;
                row["Aktualizacja"] = updated;
                row["Uzytkownik"] = user;
                if (isNew)
                {
                    changes.Rows.Add(row);
                }
            }

            // A blank default description removes the unconditional row if there is one. Otherwise
            // that row is updated or added with an empty condition.
            if (string.IsNullOrWhiteSpace(defaultDescription))
            {
                RowCopy(defaultRow)?.Delete();
            }
            else
            {
                SetDefaults(RowCopy(defaultRow), string.Empty, defaultDescription);
            }

            // A loaded row that is neither the default nor referenced by any entry was removed by
            // the user, so its copy is deleted.
            foreach (DataRow row in data.Rows)
            {
                if (row != defaultRow && !entries.Any(item => item.OriginalRow == row))
                {
                    RowCopy(row)!.Delete();
                }
            }

            // Only edited entries and new ones (no OriginalRow) are written, and unchanged entries
            // keep their rows untouched.
            foreach (var entry in entries)
            {
                if (entry.IsEdited || entry.OriginalRow == null)
                {
                    SetDefaults(RowCopy(entry.OriginalRow), entry.Condition, entry.Description);
                }
            }

            return changes;
        }
        catch
        {
            // On failure the copy is disposed here; on success the caller owns the returned table.
            changes.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Splits on the exact, case-sensitive " AND ", then each part on its first '='. It fails on a
    /// part without '=', on a column repeated in any letter case, or on a value Create rejects.
    /// Blank text gives an empty list and true, which Matches treats as matching everything.
    /// Example: "IDPlatnika = 12 AND IDKraju=de" gives IDPlatnika "12" and IDKraju "DE".
    /// </summary>
    internal static bool TryParse(string? text, out List<StalyOpisWarunek> conditions)
    {
        conditions = [];
        if (string.IsNullOrWhiteSpace(text))
        {
            return true;
        }

        var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var part in text.Split(" AND ", StringSplitOptions.None).Select(p => p.Trim()))
        {
            var item = part.Split('=', 2, StringSplitOptions.None).Select(p => p.Trim()).ToArray();
            if (item.Length != 2 || !columns.Add(item[0]))
            {
                return false;
            }

            var condition = StalyOpisWarunek.Create(item[0], item[1]);
            if (condition == null)
            {
                return false;
            }

            conditions.Add(condition);
        }

        return true;
    }

    /// <summary>
    /// A country value is looked up in tslKraje as text. Factor and payer values are both looked up
    /// as integers in tblKlienci, so int.Parse throws on a non-integer value. No matching row gives
    /// an empty ValueName.
    /// </summary>
    internal static StalyOpisWarunek ResolveName(SqlConnection connection, StalyOpisWarunek condition)
    {
        var country = condition.Column == StalyOpisWarunek.CountryColumn;
        using var command = new SqlCommand(country
            ? "SELECT Nazwa FROM tslKraje WHERE IDKraju = @Value"
            : "SELECT Nazwa_firmy FROM tblKlienci WHERE IDOdbiorcy = @Value", connection);
        if (country)
        {
            command.Parameters.Add("@Value", SqlDbType.VarChar, condition.Value.Length).Value = condition.Value;
        }
        else
        {
            command.Parameters.Add("@Value", SqlDbType.Int).Value = int.Parse(condition.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        return condition with { ValueName = Convert.ToString(command.ExecuteScalar())?.Trim() ?? string.Empty };
    }

    /// <summary>
    /// Every condition must hold. A factor condition fails when the document has no factor. The
    /// country is compared case-insensitively after trimming, and an unknown column never matches.
    /// </summary>
    internal static bool Matches(IReadOnlyList<StalyOpisWarunek> conditions, int? factor, int payerId, string? country) =>
        conditions.All(item => item.Column switch
        {
            StalyOpisWarunek.FactorColumn => factor.HasValue && item.Value == factor.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
            StalyOpisWarunek.PayerColumn => item.Value == payerId.ToString(System.Globalization.CultureInfo.InvariantCulture),
            StalyOpisWarunek.CountryColumn => country != null && item.Value.Equals(country.Trim(), StringComparison.OrdinalIgnoreCase),
            _ => false
        });

    internal static List<string> GetDescriptions(int? factor, int payerId)
    {
        using var connection = CommonInfo.NewConnection(CommonInfo.ConnectionString);
        // The LEFT JOIN supplies the payer's country, which is null when the payer is not in
        // tblKlienci. The ordering puts unconditional rows first and then sorts by condition text.
        using var command = new SqlCommand(
            "SELECT O.Opis, O.Warunek, K.IDKraju\r\nFROM tslStaleOpisy O\r\nLEFT JOIN tblKlienci K ON K.IDOdbiorcy = @PayerId\r\nWHERE O.Tabela = @Tabela\r\nORDER BY CASE WHEN ISNULL(O.Warunek, '') = '' THEN 0 ELSE 1 END, O.Warunek",
            connection);
        command.Parameters.Add("@PayerId", SqlDbType.Int).Value = payerId;
        command.Parameters.Add("@Tabela", SqlDbType.VarChar, 128).Value = TableName;
        using var reader = command.ExecuteReader();
        var result = new List<string>();
        while (reader.Read())
        {
            var description = Convert.ToString(reader["Opis"]) ?? string.Empty;
            var condition = Convert.ToString(reader["Warunek"]) ?? string.Empty;
            var country = Convert.ToString(reader["IDKraju"]);
            // Rows with a blank description or a condition string that does not parse are skipped.
            if (!string.IsNullOrWhiteSpace(description)
                && TryParse(condition, out var conditions)
                && Matches(conditions, factor, payerId, country))
            {
                result.Add(description);
            }
        }

        return result;
    }

    /// <summary>
    /// Country searches tslKraje. Payer and factor both search current tblKlienci rows of kind 'F'
    /// that are their own payer. Cancelling returns null; otherwise the chosen key and its name
    /// form the condition.
    /// </summary>
    internal static StalyOpisWarunek? SearchValue(IWin32Window owner, string column)
    {
        var country = column == StalyOpisWarunek.CountryColumn;
        var payer = column == StalyOpisWarunek.PayerColumn;
        using var search = new F_SearchForm
        {
            Text = country ? "Wyszukaj kraj" : payer ? "Wyszukaj nabywcę" : "Wyszukaj faktora",
            KeyField = country ? "IDKraju" : "IDOdbiorcy",
            KeyFieldVisble = true,
            Fields4Filter = country
                ? ["Kod kraju", "Nazwa"]
                : new[] { payer ? "ID Płatnika" : "ID Faktora", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP (bez kresek)" },
            Fields4FilterType = country
                ? ["S", "S"]
                : ["N", "S", "S", "S", "S", "S"],
            FieldsNames = country
                ? ["IDKraju", "Nazwa"]
                : ["IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP_BEZ"],
            DefaultField = country ? "Nazwa" : "Nazwa firmy",
            SearchQuery = country
                ? "SELECT <DisplayFields> FROM tslKraje WHERE <SearchFields>"
                : "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDOdbiorcy)=IDOdbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>",
            ConnectionString = CommonInfo.ConnectionString,
            AlwaysReturnResults = true,
            ShowIcon = false
        };
        if (search.ShowDialog(owner) != DialogResult.OK)
        {
            return null;
        }

        var value = Convert.ToString(search.KeyValue)?.Trim() ?? string.Empty;
        var name = Convert.ToString(search.CurrentRow()[country ? "Nazwa" : "Nazwa_firmy"])?.Trim() ?? string.Empty;
        return new StalyOpisWarunek(column, value, name);
    }
}
