/*
 * A modal picker listing one unit's own bank accounts, with the default account first and the rest
 * by name. After an OK result, the caller reads the chosen account number and bank name.
 */
namespace TorsaTec
{
    /// <summary>
    /// Wybór rachunku bankowego jednostki (fksBankiWlasne), z którego wychodzą przelewy.
    /// </summary>
    public class F_JK_WyborBanku : F_Wybor
    {
        private readonly short _JK;

        public F_JK_WyborBanku(short JK)
        {
            Text = "Wybór rachunku bankowego";
            _JK = JK;
        }

        /// <summary>
        /// _JK is a short, so interpolation always produces a plain number in the SQL text.
        /// </summary>
        protected override string Zapytanie => $"SELECT ID, Nazwa, Konto, SWIFT FROM fksBankiWlasne WHERE JK={_JK} ORDER BY Domyslny DESC, Nazwa";

        protected override (string, string, int)[] Kolumny => new[] { ("Nazwa", "Bank", 200), ("Konto", "Numer rachunku", 0) };

        protected override string KolumnaKlucza => "ID";

        /// <summary>Numer wybranego rachunku</summary>
        public string CurrAccount() => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["Konto"]);

        /// <summary>Nazwa banku wybranego rachunku</summary>
        public string CurrBankName() => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["Nazwa"]);
    }
}
