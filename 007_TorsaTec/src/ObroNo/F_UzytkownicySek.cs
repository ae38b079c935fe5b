using TorsaTec;

namespace ObroNo
{
    /// <summary>
    /// Użytkownicy sekretariatu (tblRejestrUzytk) bieżącej jednostki; dodawanie i edycja w F_UzytkownicySek_Add.
    /// Otwarta jako okno modalne służy do wyboru użytkownika (CurID), np. przy przekazaniu dokumentu.
    /// </summary>
    public class F_UzytkownicySek : F_Slownik
    {
        public F_UzytkownicySek()
        {
            Text = "Użytkownicy sekretariatu";
            Stale["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
            Stale["Del"] = false;
        }

        protected override string Tabela => "tblRejestrUzytk";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("Nazwa", "Nazwa", szerokosc: 250),
            new("SymDok", "Symbol dok.", szerokosc: 90),
            new("Inicjaly", "Inicjały", szerokosc: 70),
        };

        /// <summary>Wybrany użytkownik (-1 - brak)</summary>
        public int CurID => CurKlucz == null ? -1 : Convert.ToInt32(CurKlucz);

        protected override void OnLoad(EventArgs e)
        {
            Wybor = Modal;
            base.OnLoad(e);
        }

        protected override object Edytuj(object klucz)
        {
            using var f = new F_UzytkownicySek_Add(klucz == null ? -1 : Convert.ToInt32(klucz));
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrID : null;
        }
    }
}
