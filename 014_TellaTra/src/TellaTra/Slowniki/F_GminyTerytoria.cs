using System;
using System.Windows.Forms;
using TellaTra;

namespace TorsaTec
{
	/// <summary>
	/// The list of tslGminyTerytoria; entries are added and edited in F_GminyTerytoria_Add.
	/// </summary>
	public class F_GminyTerytoria : F_SlownikLista
	{
		public F_GminyTerytoria()
			: base("F_GminyTerytoria", "Słownik dodatkowego podziału terytorialnego", "tslGminyTerytoria", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_GminyTerytoria_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymbol : null;
		}
	}
}
