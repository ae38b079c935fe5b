/*
 * Proposes the next barcode and the next item symbol for the current context's rows in
 * ewKartoteki. Each method reads the longest stored value and raises it to a minimum length of 8
 * or 5. It then fetches the largest existing value at least that long and passes it, with a length
 * capped at 13 or 20, to CommonInfo.GenerateNewNumberInString. If the result equals its input, the
 * method retries one character wider.
 */
using System;
using lanroVio;

namespace BRARONIX
{
  public static class BRARONIXHelperClass
  {
    /// <summary>
    /// Generowanie nowego kodu kreskowego EAN
    /// </summary>    
    public static string GenerateNewEAN()
    {
      int kodKreskLength = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select MAX(LEN(KodKresk)) FROM ewKartoteki WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext))));
      if (kodKreskLength < 8)
      {
        kodKreskLength = 8;
      }
      // Underscores are single-character LIKE wildcards, so at length 8 the pattern '________%'
      // matches only codes of at least 8 characters, and the descending order picks the largest of
      // them by string comparison.
      string minKodKresk = new string('_', kodKreskLength);
      string maxKodKresk = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT TOP 1 KodKresk FROM ewKartoteki WHERE JK={0} AND KodKresk LIKE '{1}%' ORDER BY KodKresk DESC", Convert.ToInt16(CommonInfo.CurrentIDContext), minKodKresk)));
      if (maxKodKresk.Length > 8)
      {
        kodKreskLength = maxKodKresk.Length;
      }
      // The proposed barcode length is capped at 13, the width of the column (EAN-13).
      if (kodKreskLength > 13)
      {
        kodKreskLength = 13;
      }
      string newCode = CommonInfo.GenerateNewNumberInString(maxKodKresk, kodKreskLength);
      // An unchanged result is retried one character wider with a trailing zero, e.g. length 12
      // becomes 13 using maxKodKresk + "0"; at 13 the unchanged value is returned.
      if ((maxKodKresk == newCode) && (kodKreskLength < 13))
      {
        kodKreskLength++;
        newCode = CommonInfo.GenerateNewNumberInString(maxKodKresk + "0", kodKreskLength);
      }
      return newCode;
    }

    /// <summary>
    /// Generowanie nowego symbolu kartoteki
    /// </summary>    
    public static string GenerateNewSymbol(string startValue)
    {
      int symbolLength = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select MAX(LEN(Symbol)) FROM ewKartoteki WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext))));
      if (symbolLength < 5)
      {
        symbolLength = 5;
      }
      string minSymbol = new string('_', symbolLength);
      // Wildcard characters in the start value are bracket-escaped so they match literally, and
      // the rest is padded with underscores: "A_1" at length 5 gives "A[_]1__".
      if (startValue != string.Empty)
         minSymbol = startValue.Substring(0, Math.Min(startValue.Length, symbolLength)).Replace("[", "[[]").Replace("_", "[_]").Replace("%", "[%]") + minSymbol.Substring(Math.Min(startValue.Length, symbolLength));
      string maxSymbol = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT TOP 1 Symbol FROM ewKartoteki WHERE JK={0} AND Symbol LIKE '{1}%' ORDER BY Symbol DESC", Convert.ToInt16(CommonInfo.CurrentIDContext), minSymbol.Replace("'", "''"))));
      if ((maxSymbol == string.Empty) && (startValue != string.Empty))
      {
        // With no match, the start value is zero-padded to the length and used as the base, e.g.
        // "AB" at length 5 becomes "AB000".
        maxSymbol = startValue + (symbolLength > startValue.Length ? new string('0', symbolLength - startValue.Length) : string.Empty);
      }
      if (maxSymbol.Length > 5)
      {
        symbolLength = maxSymbol.Length;
      }
      if (symbolLength > 20)
      {
        symbolLength = 20;
      }
      string newCode = CommonInfo.GenerateNewNumberInString(maxSymbol, symbolLength);
      if ((maxSymbol == newCode) && (symbolLength < 20))
      {
        symbolLength++;
        newCode = CommonInfo.GenerateNewNumberInString(maxSymbol + "0", symbolLength);
      }
      return newCode;
    }

  }
}
