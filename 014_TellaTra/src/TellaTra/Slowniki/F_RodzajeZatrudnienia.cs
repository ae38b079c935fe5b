using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsRodzajeZatrudnienia; entries are added and edited in F_RodzajeZatrudnienia_Add.
	/// </summary>
	public class F_RodzajeZatrudnienia : F_SlownikLista
	{
		public F_RodzajeZatrudnienia()
			: base("F_RodzajeZatrudnienia", "Słownik rodzajów zatrudnienia", "kdsRodzajeZatrudnienia", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_RodzajeZatrudnienia_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
