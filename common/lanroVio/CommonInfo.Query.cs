using System.Globalization;
using System.Reflection;
using Microsoft.Data.SqlClient;

namespace lanroVio;

/// <summary>
/// Rows of a query read into objects: each column sets the property of the same name (case
/// ignored), converted to the property's type; columns with no such property are skipped.
/// </summary>
public static partial class CommonInfo
{
    public static List<T> QueryMany<T>(this SqlConnection conn, string sql, object param = null) where T : new()
    {
        using SqlCommand cmd = CreateQueryCommand(conn, sql, param);
        using SqlDataReader reader = cmd.ExecuteReader();
        var props = new PropertyInfo[reader.FieldCount];
        for (int i = 0; i < props.Length; i++)
            props[i] = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

        var rows = new List<T>();
        while (reader.Read())
        {
            T row = new();
            for (int i = 0; i < props.Length; i++)
                if (props[i]?.CanWrite == true)
                    props[i].SetValue(row, ConvertValue(reader.GetValue(i), props[i].PropertyType));
            rows.Add(row);
        }
        return rows;
    }

    /// <summary>
    /// The first row, or default(T) when the query returns none.
    /// </summary>
    public static T QueryFirst<T>(this SqlConnection conn, string sql, object param = null) where T : new()
        => QueryMany<T>(conn, sql, param).FirstOrDefault();

    /// <summary>
    /// On the login connection, Conn.
    /// </summary>
    public static List<T> QueryMany<T>(string sql) where T : new() => QueryMany<T>(Conn, sql);

    public static T QueryFirst<T>(string sql) where T : new() => QueryFirst<T>(Conn, sql);

    private static SqlCommand CreateQueryCommand(SqlConnection conn, string sql, object param)
    {
        var cmd = new SqlCommand(sql, conn);
        foreach (PropertyInfo p in param?.GetType().GetProperties() ?? [])
            cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(param) ?? DBNull.Value);
        return cmd;
    }

    private static object ConvertValue(object value, Type type)
    {
        Type target = Nullable.GetUnderlyingType(type) ?? type;
        if (value is null || value is DBNull)
            return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
        if (target.IsInstanceOfType(value))
            return value;
        if (target.IsEnum)
            return value is string s ? Enum.Parse(target, s, true) : Enum.ToObject(target, value);
        return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
    }
}
