namespace TorsaTec
{
    /// <summary>
    /// Procesy produkcyjne (tslProcesyProd) of the departments; a process is added and edited in F_PP_ProcesyProd_Add.
    /// No list form came with the sources.
    /// </summary>
    public class F_PP_ProcesyProd : F_Slownik
    {
        public F_PP_ProcesyProd()
        {
            Text = "Procesy produkcyjne";
        }

        protected override string Tabela => "tslProcesyProd";

        protected override string Sortowanie => "NrProcesu";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("IDOdbWew", "Wydział", typeof(int), szerokosc: 60),
            new("NrProcesu", "Nr procesu", typeof(int), szerokosc: 70),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        protected override object Edytuj(object klucz)
        {
            using var f = new F_PP_ProcesyProd_Add(klucz == null ? -1 : Convert.ToInt32(klucz));
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrID : null;
        }
    }
}
