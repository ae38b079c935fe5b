using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsLokalizacja for one unit; entries are added and edited in F_Lokalizacja_Add.
	/// </summary>
	public class F_Lokalizacja : F_SlownikLista
	{
		public F_Lokalizacja(short JK)
			: base("F_Lokalizacja", "Słownik lokalizacji", "kdsLokalizacja", JK,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0),
				("Adres", "Adres", 250))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_Lokalizacja_Add(JK, (string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
