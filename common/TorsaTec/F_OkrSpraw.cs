/*
 * Dictionary over fksOkresySpraw, listed newest first by DataOd. Each period has a Symbol key of
 * at most 10 characters and required start and end dates, without the Uzytkownik and Aktualizacja
 * columns.
 */
namespace TorsaTec
{
    /// <summary>
    /// Słownik okresów sprawozdawczych (fksOkresySpraw).
    /// </summary>
    public class F_OkrSpraw : F_Slownik
    {
        public F_OkrSpraw()
        {
            Text = "Okresy sprawozdawcze";
        }

        protected override string Tabela => "fksOkresySpraw";

        protected override string Sortowanie => "DataOd DESC";

        protected override Pole[] Pola => new Pole[]
        {
            new("Symbol", "Symbol", szerokosc: 80, maxDlugosc: 10, klucz: true),
            new("DataOd", "Data od", typeof(DateTime), 90, wymagane: true),
            new("DataDo", "Data do", typeof(DateTime), 90, wymagane: true),
        };
    }
}
