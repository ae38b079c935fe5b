using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsKasyChorych; entries are added and edited in F_NFZ_Add.
	/// </summary>
	public class F_NFZ : F_SlownikLista
	{
		public F_NFZ()
			: base("F_NFZ", "Słownik oddziałów NFZ", "kdsKasyChorych", null,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_NFZ_Add((string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
