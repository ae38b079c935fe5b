using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsKomorkiKosztow for one unit; entries are added and edited in F_Komorki_Add.
	/// </summary>
	public class F_Komorki : F_SlownikLista
	{
		public F_Komorki(short JK)
			: base("F_Komorki", "Słownik komórek kosztów", "kdsKomorkiKosztow", JK,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0),
				("Osoba", "Osoba odpowiedzialna", 200))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_Komorki_Add(JK, (string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
