using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsSystemyPlac; entries are added and edited in F_SystemyPlac_Add.
	/// </summary>
	public class F_SystemyPlac : F_SlownikLista
	{
		public F_SystemyPlac()
			: base("F_SystemyPlac", "Słownik systemów płac", "kdsSystemyPlac", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object NewSymbol => (short)-1;

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_SystemyPlac_Add(Convert.ToInt16(symbol)))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
