using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsWyksztTryb; entries are added and edited in F_WyksztTryb_Add.
	/// </summary>
	public class F_WyksztTryb : F_SlownikLista
	{
		public F_WyksztTryb()
			: base("F_WyksztTryb", "Słownik trybów wykształcenia", "kdsWyksztTryb", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_WyksztTryb_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
