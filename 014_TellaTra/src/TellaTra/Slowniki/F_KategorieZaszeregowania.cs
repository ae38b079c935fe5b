using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsKategorieZaszeregowania; entries are added and edited in F_KategorieZaszeregowania_Add.
	/// </summary>
	public class F_KategorieZaszeregowania : F_SlownikLista
	{
		public F_KategorieZaszeregowania()
			: base("F_KategorieZaszeregowania", "Słownik kategorii zaszeregowania", "kdsKategorieZaszeregowania", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_KategorieZaszeregowania_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
