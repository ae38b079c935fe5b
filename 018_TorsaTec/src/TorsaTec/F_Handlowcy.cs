using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Handlowcy: the salespeople a customer is served by (tblKlienci.UID_tblPracownicy, the sales reports' "by
    /// salesperson") are the employees of tblPracownicy; this list shows and edits them for the unit of the current
    /// warehouse. No list form came with the sources.
    /// </summary>
    public class F_Handlowcy : F_Slownik
    {
        private readonly short _jk;

        public F_Handlowcy()
        {
            Name = "F_Handlowcy";
            Text = "Handlowcy";
            object jk = CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={Convert.ToInt32(CommonInfo.CurrentIDContext)}");
            _jk = jk == null || jk == DBNull.Value ? (short)1 : Convert.ToInt16(jk);
            Stale["JK"] = _jk;
        }

        protected override string Tabela => "tblPracownicy";

        protected override string Sortowanie => "Nazwisko, Imie";

        protected override Pole[] Pola => new Pole[]
        {
            new("UID", "", typeof(Guid), klucz: true, ukryte: true, domyslna: Guid.NewGuid()),
            new("Nazwisko", "Nazwisko", szerokosc: 200, maxDlugosc: 60, wymagane: true),
            new("Imie", "Imię", szerokosc: 150, maxDlugosc: 30, wymagane: true),
            new("NrEto", "Nr ewid.", typeof(int), szerokosc: 70),
            new("Pracownik", "Pracownik", typeof(bool), szerokosc: 70, domyslna: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
