using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsWyksztalcenie; entries are added and edited in F_Wyksztalcenie_Add.
	/// </summary>
	public class F_Wyksztalcenie : F_SlownikLista
	{
		public F_Wyksztalcenie()
			: base("F_Wyksztalcenie", "Słownik stopni wykształcenia", "kdsWyksztalcenie", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0),
				("Lata", "Lata", 60),
				("Miesiace", "Miesiące", 60),
				("SymbolZ12", "Kod ZUS", 80))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_Wyksztalcenie_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
