using System;
using System.Collections.Generic;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace FRPrintingForm
{
    /// <summary>The rows of a report that its print window reads itself (010's and 018's F_PrintFR.Dane).</summary>
    public static class DaneWydruku
    {
        /// <summary>Reads a query with its values as parameters @p0, @p1, ...</summary>
        public static DataTable Dane(string sql, params object[] wartosci)
        {
            using (var cmd = new SqlCommand(sql, CommonInfo.Conn))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>The rows as a table of the given shape (an empty one when there are none).</summary>
        public static DataTable DoTabeli(this IEnumerable<DataRow> wiersze, DataTable wzor)
        {
            DataTable dt = wzor.Clone();
            foreach (DataRow r in wiersze)
                dt.ImportRow(r);
            return dt;
        }
    }
}
