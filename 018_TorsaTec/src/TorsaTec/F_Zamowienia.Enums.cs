#undef ZP
#define PF
#define GLS
using System.Windows.Forms;


namespace TorsaTec
{
	public partial class F_Zamowienia : Form
	{
		// okreslenie sposobu wydruku i wyboru zamówień do wydruku
		private enum TypWydruku
		{
			// wydruk bieżącego zamówienia
			Zamowienie,
			// wydrukuj wszystkie zamówienia na liście
			WykazZamowien,
			// wydrukuj wszystkie niezrealizowane zamówienia na liście
			WykazZamDoReal,
			// wydrukuj wszystkie otwarte zamówienia na liście
			WykazZamOtwartych,
			// wydruk zamówien z wybranymi indeksami do wybranych dostawcow
			//     trzy sposoby podawania komponent na wydruk: 
			//     1) u dostawcy, lub total komponenty, lub 3) wszystkie aktywne
			ZamowieniaIndeksami,
			// wydruk wszystkie zamówienia potwierdzonych z ustawieniem realizacji za ile czas minął
			AnalizaCzasuReal,
		}

		/// <summary>
		/// View modes of the order screen; NormalView is the first member, so it is the default
		/// value of an uninitialised field of this type.
		/// </summary>
		private enum ViewMode
		{
			NormalView,
			DetailView
		}

		#region POZYCJE LISTY ZAMÓWIEŃ

		/// <summary>
		/// Column order of the order line list; members take values 0 upward, so inserting or
		/// reordering one shifts the index of every later column.
		/// </summary>
		private enum dtLisPozCol
		{
			LineNumber
			, EAN
			, BuyerItemCode
			, SupplierItemCode
			, PackageEAN
			, ItemDescription
			, OrderedQuantity
			, UnitOfMeasure
			, OrderedUnitNetPrice
			, WK
			, Indeks
			, IndeksKlienta
			, Ilosc
			, VAT
		};

		#endregion
	}
}
