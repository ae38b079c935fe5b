using System.Data;

namespace TorsaTec
{
    /// <summary>
    /// Opis jednej kolumny słownika: nazwa w tabeli, nagłówek, typ i szerokość w siatce.
    /// Wspólne dla list słowników (F_Slownik) i ich okien edycji (F_Slownik_Add).
    /// </summary>
    public class Pole
    {
        public string Nazwa;
        public string Naglowek;
        public Type Typ;
        public int Szerokosc;
        public int MaxDlugosc;
        /// <summary>Kolumna klucza: liczbowy klucz nowego wiersza to MAX+1, tekstowy wpisuje użytkownik.</summary>
        public bool Klucz;
        /// <summary>Klucz nadawany przez bazę (IDENTITY): pomijany w INSERT, odczytywany po zapisie</summary>
        public bool Identity;
        public bool Wymagane;
        public object Domyslna;
        /// <summary>Kolumna niewidoczna: nowy wiersz dostaje wartość domyślną, edycja jej nie zmienia</summary>
        public bool Ukryte;

        public Pole(string nazwa, string naglowek, Type typ = null, int szerokosc = 100, int maxDlugosc = 0, bool klucz = false, bool wymagane = false, object domyslna = null, bool ukryte = false, bool identity = false)
        {
            Nazwa = nazwa;
            Naglowek = naglowek;
            Typ = typ ?? typeof(string);
            Szerokosc = szerokosc;
            MaxDlugosc = maxDlugosc;
            Klucz = klucz;
            Wymagane = wymagane || klucz;
            Domyslna = domyslna;
            Ukryte = ukryte;
            Identity = identity;
        }

        internal SqlDbType SqlTyp =>
            Typ == typeof(short) ? SqlDbType.SmallInt :
            Typ == typeof(int) ? SqlDbType.Int :
            Typ == typeof(decimal) ? SqlDbType.Decimal :
            Typ == typeof(DateTime) ? SqlDbType.DateTime :
            Typ == typeof(bool) ? SqlDbType.Bit : SqlDbType.VarChar;

        internal bool Liczbowe => Typ == typeof(short) || Typ == typeof(int);
    }
}
