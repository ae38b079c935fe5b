using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsTypyUmow; entries are added and edited in F_TypyUmow_Add.
	/// </summary>
	public class F_TypyUmow : F_SlownikLista
	{
		public F_TypyUmow()
			: base("F_TypyUmow", "Słownik typów umów", "kdsTypyUmow", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0),
				("SymbolZ12", "Kod ZUS", 80))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_TypyUmow_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
