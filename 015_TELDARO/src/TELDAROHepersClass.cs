/*
 * Builds the next document number from a mask. It fills in the document symbol and the type, asks
 * lanroVio helpers for a search pattern and a numbering pattern, fetches the greatest existing
 * number that matches from the table chosen by operation type, and derives the successor from it.
 * It also supplies two fixed symbol-and-name lookup tables for acquisition and disposal types.
 * Every method is static and keeps no state between calls.
 */
using System;
using System.Data;

namespace TELDARO
{
    public static class TELDAROHepersClass
    {

        /// <summary>
        /// Metoda generuje nowy numer dokumentu na podstawie ostatnohio dokumentu zwróconego w bazie danych.
        /// </summary>
        /// <param name="maskaDokum">Maska bazowa. Mozliwe elementy maski: <SD> <R4> <R2> <M2> <M4> <Ncyfry> np. <N3></param>
        public static string GenerateNewDokNumber(string maskaDokum, string typOp, string symbolDok, string typS_W, DateTime dataDok)
        {
            // Returned as an empty string when anything inside the try fails, since the catch
            // swallows every exception.
            string retVal = string.Empty;

            // An empty mask falls back to symbol, three-digit counter and two-digit year.
            if (maskaDokum.Equals(string.Empty))
                maskaDokum = "<SD>/<N3>/<R2>";

            bool onlyDigits = false;
            // Placeholders are replaced before the SQL masks are built. Example: the default mask
            // with symbol FV becomes FV/<N3>/<R2>.
            string maskaCol = maskaDokum.Replace("<SD>", symbolDok);
            maskaCol = maskaCol.Replace("<T>", typS_W);

            try
            {
                string mask4SQL = lanroVio.CommonInfo.BuildSQLMask(maskaCol, dataDok, true);
                string mask4NewNumber = lanroVio.CommonInfo.BuildSQLMask(maskaCol, dataDok, false);

                // When the search pattern turns out to be all digits, every number in the context
                // matches, and the greatest one is treated as a plain integer.
                if (lanroVio.CommonRegex.OnlyDigits.IsMatch(mask4SQL))
                {
                    mask4SQL = "%";
                    onlyDigits = true;
                }

                // Both values are put straight into SQL literals through string.Format, so single
                // quotes are doubled to keep the literal intact.
                string maskEsc = mask4SQL.Replace("'", "''");
                string typOpEsc = typOp.Replace("'", "''");

                object maxNumer;

                // Z searches records joined with stwUzytkownicy, D searches those joined with
                // stwDzierzawy, and any other type searches stwDokumenty filtered by TypOperacji.
                // All three are limited to the current context and take the top number in
                // descending text order.
                if (typOp.Equals("Z"))
                    maxNumer = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 NumerDokumentu from stwKartoteka k \r\nLEFT JOIN stwUzytkownicy d on d.UID_stwKartoteka = k.UID WHERE JK = {0} AND NumerDokumentu LIKE '{1}%' ORDER By NumerDokumentu DESC", lanroVio.CommonInfo.CurrentIDContext, maskEsc));
                else if (typOp.Equals("D"))
                    maxNumer = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 NumerDokumentu from stwKartoteka k \r\nLEFT JOIN stwDzierzawy d on d.UID_stwKartoteka = k.UID WHERE JK = {0} AND NumerDokumentu LIKE '{1}%' ORDER By NumerDokumentu DESC", lanroVio.CommonInfo.CurrentIDContext, maskEsc));
                else
                    maxNumer = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 NumerDokumentu from stwKartoteka k \r\nLEFT JOIN stwDokumenty d on d.UID_stwKartoteka = k.UID WHERE JK = {0} AND d.TypOperacji = '{1}' AND NumerDokumentu LIKE '{2}%' ORDER By NumerDokumentu DESC", lanroVio.CommonInfo.CurrentIDContext, typOpEsc, maskEsc));

                // No matching number becomes an empty string, so the string casts below do not
                // meet null.
                if (maxNumer == null)
                    maxNumer = string.Empty;

                if( onlyDigits )
                {
                    // Example: a greatest number of 41 returns 42 right away. Text that does not
                    // parse, including an empty result, is returned as it is.
                    if( int.TryParse((string)maxNumer, out int digit) )
                    {
                        int new_mask4SQL = digit + 1;
                        return new_mask4SQL.ToString();
                    }
                    else
                        retVal = (string)maxNumer;
                }
                else
                    retVal = lanroVio.CommonInfo.GenerateNewNumber((string)maxNumer, mask4NewNumber);

            }
            catch{}

            return retVal;
        }


        #region JPK
        /// <summary>
        /// A new table is built on each call, so callers may change it freely. Rows are filled by
        /// position, so the order Symbol then Nazwa must stay as declared. It holds six rows.
        /// </summary>
        public static DataTable JPKListaTypowNabyc()
        {
            DataTable retVal = new DataTable() { Columns = { { "Symbol", typeof(string) }, { "Nazwa", typeof(string) } } };
            DataRow dr = retVal.NewRow();
            dr[0] = "S";
            dr[1] = "umowa sprzedaży";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "D";
            dr[1] = "darowizna";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "N";
            dr[1] = "wkład niepienięzny";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "W";
            dr[1] = "wytworzenie";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "F";
            dr[1] = "faktura VAT";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "I";
            dr[1] = "inne";
            retVal.Rows.Add(dr);

            return retVal;
        }

        /// <summary>
        /// Same shape as the acquisition table, with seven disposal codes.
        /// </summary>
        public static DataTable JPKListaTypowRozchodu()
        {
            DataTable retVal = new DataTable() { Columns = { { "Symbol", typeof(string) }, { "Nazwa", typeof(string) } } };
            DataRow dr = retVal.NewRow();
            dr[0] = "A";
            dr[1] = "przekwalifikowaie do innej grupy";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "S";
            dr[1] = "sprzedaż";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "D";
            dr[1] = "darowizna";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "N";
            dr[1] = "wkład niepienięzny";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "X";
            dr[1] = "stwierdzenie niedoboru";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "K";
            dr[1] = "kradzież";
            retVal.Rows.Add(dr);

            dr = retVal.NewRow();
            dr[0] = "I";
            dr[1] = "inne";
            retVal.Rows.Add(dr);

            return retVal;
        }
        #endregion
    }
}
