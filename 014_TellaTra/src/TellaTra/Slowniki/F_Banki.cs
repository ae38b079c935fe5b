using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsBanki for one unit; entries are added and edited in F_Banki_Add.
	/// </summary>
	public class F_Banki : F_SlownikLista
	{
		public F_Banki(short JK)
			: base("F_Banki", "Słownik banków", "kdsBanki", JK,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0),
				("Konto", "Konto", 220),
				("NazwaKonta", "Nazwa konta", 150),
				("Domyslny", "Domyślny", 60))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_Banki_Add(JK, (string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
