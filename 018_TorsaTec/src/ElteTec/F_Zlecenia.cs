using TorsaTec;

namespace ElteTec
{
    /// <summary>
    /// Zlecenia (tslNryZlecen): the list of work orders; a row is added and edited in its own window, F_Zlecenia_Szcz,
    /// which refreshes the open lists after a save. No list form came with the sources.
    /// </summary>
    public class F_Zlecenia : F_Slownik
    {
        public F_Zlecenia()
        {
            Text = "Zlecenia";
        }

        protected override string Tabela => "tslNryZlecen";

        protected override string Sortowanie => "NrZlecenia";

        protected override Pole[] Pola => new Pole[]
        {
            new("UID", "", typeof(Guid), ukryte: true, klucz: true),
            new("NrZlecenia", "Nr zlecenia", szerokosc: 120),
            new("NrKontraktu", "Nr kontraktu", szerokosc: 120),
            new("Nazwa", "Nazwa", szerokosc: 250),
            new("DataRozpoczecia", "Rozpoczęcie", typeof(DateTime), szerokosc: 90),
            new("DataRealizacji", "Realizacja", typeof(DateTime), szerokosc: 90),
            new("DataZakonczenia", "Zakończenie", typeof(DateTime), szerokosc: 90),
            new("Arch", "Arch.", typeof(bool), szerokosc: 50),
        };

        /// <summary>Reloads the list, keeping the current order selected.</summary>
        public void LoadData() => LoadData(CurKlucz);

        /// <summary>A work order opens in its own window (a new one with an empty UID); the window reloads the list when it saves.</summary>
        protected override object Edytuj(object klucz)
        {
            var f = new F_Zlecenia_Szcz(klucz is Guid uid ? uid : Guid.Empty) { MdiParent = MdiParent };
            f.Show();
            return null;
        }
    }
}
