namespace TorsaTec
{
    /// <summary>
    /// Lista jednostek (fksJednKalk); dodawanie i edycja w F_JK_Add.
    /// </summary>
    public class F_JK : F_Slownik
    {
        public F_JK()
        {
            Text = "Jednostki";
        }

        protected override string Tabela => "fksJednKalk";

        protected override Pole[] Pola => F_JK_Add.PolaJK;

        public override F_Slownik_Add OknoEdycji(object klucz) => new F_JK_Add(klucz == null ? (short)-1 : Convert.ToInt16(klucz));
    }
}
