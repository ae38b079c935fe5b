/*
 * Holds settings for the tool-handling module as static properties and fields, and seeds the
 * document kinds it needs into tslKodyDok for a warehouse. The date properties take today's date
 * once, when the class is first used, and do not move on afterwards. InicjalizujDokumenty reuses
 * one parameterised command for six kinds and changes only the values that differ between them, so
 * the order of the blocks decides which values each insert gets.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace IxmeZo
{
    public static class P88ObrNarzSettings
    {
        public static bool ZmianaDaty { get; set; }
        public static bool UseOnScreenKbd { get; set; }
        public static bool BrakRoku { get; set; } = true;
        /// <summary>
        /// This is evaluated once by the static initializer, so a process that runs past midnight
        /// keeps the earlier date until the property is set.
        /// </summary>
        public static DateTime DataBiezaca { get; set; } = DateTime.Now.Date;
        public static DateTime DataOkresuOd { get; set; } = DateTime.Now.Date;
        public static DateTime DataOkresuDo { get; set; } = DateTime.Now.Date;
        public static bool LiczycWStu { get; set; } = false;
        /// <summary>
        /// Kod opakowania dla klient01 LTZ
        /// </summary>
        public static int KlientLT { get; set; }
        /// <summary>
        /// Kod unikalny towru dla klient01 REG
        /// </summary>
        public static int KlientReg { get; set; }
        public static int MR { get; set; } = 1;
        public enum PoleKoduKr { indeks, kodEAN };
        /// <summary>
        /// The default is indeks, and kodEAN is the only other choice.
        /// </summary>
        public static PoleKoduKr PoleKodu { get; set; } = PoleKoduKr.indeks;
        public static bool PozwolNaZmianeMag { get; set; }
        public static string WalutaDomyslna;
        public static short WK;
        public static byte TypMag { get; set; } = 1;
        public static string MaskaDokMag;
        /// <summary>
        /// Registers the tool document kinds, plus purchase, for the warehouse given by
        /// nrMag. Returns the kinds registered as "Symbol;Code" joined by
        /// "|", for example "PN;700|ZN;701", or an empty string if none succeeded.
        /// </summary>
        public static string InicjalizujDokumenty(short nrMag)
        {
            // Entries are added in the order the statements run, which becomes their order in the
            // returned string.
            List<string> PrzypisaneDokumenty = new();
            // IF NOT EXISTS leaves a kind that already exists for this warehouse and code
            // untouched, while ExecuteNonQuery still completes and its entry is still added. The
            // result therefore lists kinds present after the call, not only the ones inserted just
            // now.
            string query = "IF NOT EXISTS(select * from tslKodyDok where Nr_Mag=@Nr_Mag AND KodDok=@KodDok)\r\n" +
                  "INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, Aktualizacja, Uzytkownik, Wycofany)\r\n" +
                  "VALUES (@Nr_Mag, @KodDok, @Symbol, @Nazwa, @Rodzaj, @FnDok, @WypelnicCenaZak, @Aktualizacja, @Uzytkownik, @Wycofany)";
            using SqlCommand cmd = new(query, CommonInfo.Conn);
            SqlParameter paramNr_mag = new("@Nr_Mag", SqlDbType.SmallInt) { Value = nrMag };
            cmd.Parameters.Add(paramNr_mag);
            SqlParameter paramKodDok = new("@KodDok", SqlDbType.SmallInt) { Value = (short)700 };
            cmd.Parameters.Add(paramKodDok);
            SqlParameter paramSymbol = new("@Symbol", SqlDbType.VarChar, 3) { Value = "PN" };
            cmd.Parameters.Add(paramSymbol);
            SqlParameter paramNazwa = new("@Nazwa", SqlDbType.VarChar, 40) { Value = "Pobranie narzędzia" };
            cmd.Parameters.Add(paramNazwa);
            // Rodzaj 2 and FnDok 14 stay in effect for all five tool kinds, 700 to 704, because
            // the blocks after this change only the code, symbol and name.
            SqlParameter paramRodzaj = new("@Rodzaj", SqlDbType.SmallInt) { Value = 2 };
            cmd.Parameters.Add(paramRodzaj);
            SqlParameter paramFnDok = new("@FnDok", SqlDbType.SmallInt) { Value = (short)14 };
            cmd.Parameters.Add(paramFnDok);
            SqlParameter paramFnZak = new("@WypelnicCenaZak", SqlDbType.Bit) { Value = 1 };
            cmd.Parameters.Add(paramFnZak);
            // The timestamp is taken once, so every row inserted by this call carries the same
            // Aktualizacja value.
            SqlParameter paramAktualizacja = new("@Aktualizacja", SqlDbType.DateTime) { Value = DateTime.Now };
            cmd.Parameters.Add(paramAktualizacja);
            SqlParameter paramUzytkownik = new("@Uzytkownik", SqlDbType.NVarChar, 20) { Value = CommonInfo.LoginName };
            cmd.Parameters.Add(paramUzytkownik);
            SqlParameter paramWycofany = new("@Wycofany", SqlDbType.Bit) { Value = 0 };
            cmd.Parameters.Add(paramWycofany);

            // Each insert has its own try, so a failure on one kind only drops that kind's entry
            // from the result and the remaining kinds still run.
            try
            {
                cmd.ExecuteNonQuery();
                PrzypisaneDokumenty.Add("PN;700");
            }
            catch { }

            cmd.Parameters["@KodDok"].Value = (short)701;
            cmd.Parameters["@Symbol"].Value = "ZN";
            cmd.Parameters["@Nazwa"].Value = "Zwrot narzędzia (korekta wydania)";
            try
            {
                cmd.ExecuteNonQuery();
                PrzypisaneDokumenty.Add("ZN;701");
            }
            catch { }

            cmd.Parameters["@KodDok"].Value = (short)702;
            cmd.Parameters["@Symbol"].Value = "LT";
            cmd.Parameters["@Nazwa"].Value = "Likwidacja narzędzia";
            try
            {
                cmd.ExecuteNonQuery();
                PrzypisaneDokumenty.Add("LT;702");
            }
            catch { }

            cmd.Parameters["@KodDok"].Value = (short)703;
            cmd.Parameters["@Symbol"].Value = "WR";
            cmd.Parameters["@Nazwa"].Value = "Wydanie do regeneracji";
            try
            {
                cmd.ExecuteNonQuery();
                PrzypisaneDokumenty.Add("WR;703");
            }
            catch { }

            cmd.Parameters["@KodDok"].Value = (short)704;
            cmd.Parameters["@Symbol"].Value = "ZR";
            cmd.Parameters["@Nazwa"].Value = "Zwrot z regeneracji (korekta wydania)";
            try
            {
                cmd.ExecuteNonQuery();
                PrzypisaneDokumenty.Add("ZR;704");
            }
            catch { }

            // PZ comes last because it overwrites Rodzaj and FnDok with 1. If it were placed
            // earlier, the tool kinds after it would be inserted with those values.
            cmd.Parameters["@KodDok"].Value = (short)310;
            cmd.Parameters["@Symbol"].Value = "PZ";
            cmd.Parameters["@Nazwa"].Value = "Zakup";
            cmd.Parameters["@Rodzaj"].Value = 1;
            cmd.Parameters["@FnDok"].Value = 1;
            try
            {
                cmd.ExecuteNonQuery();
                PrzypisaneDokumenty.Add("PZ;310");
            }
            catch { }
            // For example, if only the PN and PZ statements complete, the result is
            // "PN;700|PZ;310".
            if (PrzypisaneDokumenty.Count > 0)
            {
                return string.Join("|", PrzypisaneDokumenty);
            }
            return string.Empty;
        }
    }
}
