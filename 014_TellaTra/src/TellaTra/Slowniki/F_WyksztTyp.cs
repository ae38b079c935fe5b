using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsWyksztTyp; entries are added and edited in F_WyksztTyp_Add.
	/// </summary>
	public class F_WyksztTyp : F_SlownikLista
	{
		public F_WyksztTyp()
			: base("F_WyksztTyp", "Słownik typów nauki", "kdsWyksztTyp", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_WyksztTyp_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
