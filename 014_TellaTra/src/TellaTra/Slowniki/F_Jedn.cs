using System;
using System.Windows.Forms;

namespace TellaTra
{
	/// <summary>
	/// The list of kdsJednostki for one unit; entries are added and edited in F_Jedn_Add.
	/// </summary>
	public class F_Jedn : F_SlownikLista
	{
		public F_Jedn(short JK)
			: base("F_Jedn", "Słownik jednostek organizacyjnych", "kdsJednostki", JK,
				("Symbol", "Symbol", 80),
				("Nazwa", "Nazwa", 0))
		{
		}

		protected override object EditItem(object symbol)
		{
			using (var frm = new F_Jedn_Add(JK, (string)symbol))
				return frm.ShowDialog() == DialogResult.OK ? frm.CurrSymb : null;
		}
	}
}
