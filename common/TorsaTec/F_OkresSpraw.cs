/*
 * Dictionary of fiscal years over tblOkresySpraw, listed newest first. Its edit window is a nested
 * subclass of F_Slownik_Add built from the same table, field list and key. After the base save
 * succeeds, that subclass clears the Domyslny flag on every other year whenever the saved year is
 * marked as default. As a result, a year saved as default is the only one left flagged. Hidden
 * integer and bool columns declare domyslna values.
 */
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Słownik lat obrotowych (tblOkresySpraw).
    /// </summary>
    public class F_OkresSpraw : F_Slownik
    {
        public F_OkresSpraw()
        {
            Text = "Lata obrotowe";
        }

        protected override string Tabela => "tblOkresySpraw";

        protected override string Sortowanie => "DataOd DESC";

        /// <summary>
        /// The dictionary's caption is copied onto the edit window.
        /// </summary>
        public override F_Slownik_Add OknoEdycji(object klucz) => new F_OkresSpraw_Add(Tabela, Pola, klucz) { Text = Text };

        /// <summary>
        /// Okno roku obrotowego: rok zapisany jako domyślny zdejmuje ten znacznik z pozostałych,
        /// bo programy czytają jeden domyślny okres.
        /// </summary>
        private sealed class F_OkresSpraw_Add : F_Slownik_Add
        {
            public F_OkresSpraw_Add(string tabela, Pole[] pola, object klucz) : base(tabela, pola, klucz) { }

            public override bool Zapisz()
            {
                // If the base save fails, false is returned and no other rows are touched.
                if (!base.Zapisz())
                    return false;
                // The cast expects the control for the bool Domyslny field to be a CheckBox; any
                // other control type throws InvalidCastException.
                if (((CheckBox)this["Domyslny"]).Checked)
                {
                    using var cmd = new SqlCommand("UPDATE tblOkresySpraw SET Domyslny=0 WHERE Domyslny=1 AND Symbol<>@Symbol", CommonInfo.Conn);
                    // CurrKlucz is read after the save, so the row just written is excluded and
                    // keeps its flag.
                    cmd.Parameters.AddWithValue("@Symbol", CurrKlucz);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
        }

        protected override Pole[] Pola => new Pole[]
        {
            new("Symbol", "Symbol", szerokosc: 80, maxDlugosc: 10, klucz: true),
            new("DataOd", "Data od", typeof(DateTime), 90, wymagane: true),
            new("DataDo", "Data do", typeof(DateTime), 90, wymagane: true),
            new("Domyslny", "Domyślny", typeof(bool), 70),
            new("SposobLiczeniaFa", "", typeof(int), domyslna: 1, ukryte: true),
            new("SposobLiczeniaPar", "", typeof(int), domyslna: 1, ukryte: true),
            new("KolejnoscNaFa", "", typeof(int), domyslna: 1, ukryte: true),
            new("NumeracjaCiagla", "", typeof(bool), domyslna: true, ukryte: true),
            new("FakturyEksportowe", "", typeof(bool), domyslna: true, ukryte: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
