using System;
using System.Collections.Generic;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace FRPrintingForm
{
    /// <summary>The rows of a report that its print window reads itself (010's and 018's F_PrintFR.Dane, 016's and 017's F_PrintFR).</summary>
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

        /// <summary>The prices valid on the day with their item's card (018's and 017's price list, ZestSprz_1Cennik); where a
        /// warehouse document's list or window hands its warehouse, code, number and year (", nrMag, kodDok, 'NrDokum', 'RokObr'"),
        /// only the prices of the document's items.</summary>
        public static DataTable Cennik(DateTime naDzien, string dokument)
        {
            var dok = System.Text.RegularExpressions.Regex.Match(dokument ?? string.Empty, @"^,\s*(-?\d+),\s*(-?\d+),\s*'(.*)',\s*'(.*)'$");
            return Dane(@"SELECT CE.Typ AS RodzajCennika, CE.Nr_Mag, CE.SymbolRynku, CE.IDOdbiorcy, CE.WK, CE.Indeks, KO.Nazwa, KO.JM, KO.Akronim, KO.RodzajTowaru, KO.Grupa, KO.Typ,
                KO.Asortyment, CE.WazneOd, CE.WazneDo, CE.CenaZbytuNetto, CE.CenaZbytuBrutto, CE.Waluta
                FROM tblCennik CE LEFT JOIN tblKartOp KO ON KO.WK = CE.WK AND KO.Indeks = CE.Indeks
                WHERE CE.WazneOd < @p0 AND (CE.WazneDo IS NULL OR CE.WazneDo >= @p1)
                AND (@p2 = 0 OR EXISTS (SELECT 1 FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag WHERE DS.WK = CE.WK AND DS.Indeks = CE.Indeks
                AND DM.Nr_Mag = @p3 AND DM.KodDok = @p4 AND DM.NrDokum = @p5 AND DM.RokObr = @p6)) ORDER BY CE.WK, CE.Indeks",
                naDzien.AddDays(1), naDzien, dok.Success ? 1 : 0, dok.Success ? short.Parse(dok.Groups[1].Value) : (short)0,
                dok.Success ? short.Parse(dok.Groups[2].Value) : (short)0, dok.Groups[3].Value, dok.Groups[4].Value);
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
