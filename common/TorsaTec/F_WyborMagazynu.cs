namespace TorsaTec
{
    /// <summary>
    /// Wybór magazynu (tslMagazyn), jednego albo kilku (AllowMultiSelect).
    /// </summary>
    public class F_WyborMagazynu : F_Wybor
    {
        private readonly bool _wszystkie;

        /// <param name="nrMag">bieżący magazyn, -1 - brak</param>
        /// <param name="wszystkie">false - użytkownik widzi tylko magazyny, do których ma dostęp w bieżącym module</param>
        public F_WyborMagazynu(short nrMag, bool wszystkie = false)
        {
            Text = "Wybór magazynu";
            PoczatkowyKlucz = nrMag;
            _wszystkie = wszystkie;
        }

        /// <summary>Zezwala na zaznaczenie kilku magazynów (CurrMagList)</summary>
        public bool AllowMultiSelect
        {
            get => dgMain.MultiSelect;
            set => dgMain.MultiSelect = value;
        }

        protected override string Zapytanie =>
            "SELECT Nr_Mag, Nazwa FROM tslMagazyn" + (TylkoZDostepem && !_wszystkie ? " WHERE " + WarunekDostepu("Nr_Mag") : string.Empty) + " ORDER BY Nr_Mag";

        protected override (string, string, int)[] Kolumny => new[] { ("Nr_Mag", "Magazyn", 70), ("Nazwa", "Nazwa", 0) };

        protected override string KolumnaKlucza => "Nr_Mag";

        public short CurrMag() => Biezacy == null ? (short)-1 : Convert.ToInt16(Biezacy["Nr_Mag"]);

        public string CurrMagName() => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["Nazwa"]);

        /// <summary>Zaznaczone magazyny (bez zaznaczenia - bieżący)</summary>
        public List<short> CurrMagList()
        {
            var lista = dgMain.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToInt16(((System.Data.DataRowView)r.DataBoundItem)["Nr_Mag"])).OrderBy(n => n).ToList();
            if (lista.Count == 0 && Biezacy != null)
                lista.Add(CurrMag());
            return lista;
        }
    }
}
