/*
 * Edit window for tslMagazyn, built on F_Slownik_Add from the PolaMagazynu field list and keyed by
 * the short Nr_Mag. Any nrMag below 1 passes a null key, which opens a new record; otherwise nrMag
 * is cast to short. For a new record with nrMagClone above 0, the constructor reads that warehouse
 * row and copies its visible non-key fields into the form as text, so the user edits a copy.
 * CurrNrMag returns the saved key, or -1 when CurrKlucz is null.
 */
namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja magazynu (tslMagazyn). Program otwiera go przy starcie, gdy baza nie ma
    /// jeszcze żadnego magazynu, oraz z parametrów.
    /// </summary>
    public class F_Magazyn_Add : F_Slownik_Add
    {
        /// <summary>
        /// Static so it can be passed to the base constructor call; the clone loop in the
        /// constructor also reads it to decide which columns to copy.
        /// </summary>
        internal static readonly Pole[] PolaMagazynu =
        {
            new("Nr_Mag", "Numer magazynu", typeof(short), 50, klucz: true),
            new("Nazwa", "Nazwa", maxDlugosc: 50, wymagane: true),
            new("JK", "Jednostka (JK)", typeof(int), 50),
            new("MaskaDokMag", "Maska numeru dokumentu", maxDlugosc: 50),
            // 1 - FIFO, 2 - LIFO, 3 - wybór dostaw, 4 - bez dostaw, 5 - wg terminu przydatności
            new("MetodaRozchodu", "Metoda rozchodu (1-5)", typeof(int), 30, wymagane: true, domyslna: 1),
            // dane sprzedawcy: nagłówek faktur, KSeF, JPK
            new("NazwaFirmy", "Nazwa firmy", maxDlugosc: 200, wymagane: true),
            new("NIP", "NIP", maxDlugosc: 20),
            new("REGON", "REGON", maxDlugosc: 20),
            new("IDKraju", "Kraj", maxDlugosc: 2, domyslna: "PL"),
            new("Kod_Pocztowy", "Kod pocztowy", maxDlugosc: 10, wymagane: true),
            new("Miasto", "Miasto", maxDlugosc: 50, wymagane: true),
            new("Poczta", "Poczta", maxDlugosc: 50),
            new("Ulica", "Ulica", maxDlugosc: 100),
            new("NrDomu", "Nr domu", maxDlugosc: 10),
            new("NrLokalu", "Nr lokalu", maxDlugosc: 10),
            new("Wojewodztwo", "Województwo", maxDlugosc: 50),
            new("Powiat", "Powiat", maxDlugosc: 50),
            new("Gmina", "Gmina", maxDlugosc: 50),
            new("KodUrzedu", "Kod urzędu skarbowego", maxDlugosc: 4),
            new("Telefon", "Telefon", maxDlugosc: 30),
            new("email", "E-mail", maxDlugosc: 100),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <param name="nrMag">magazyn do edycji, -1 - nowy magazyn</param>
        /// <param name="nrMagClone">magazyn, którego dane wypełniają nowy magazyn (kopia), -1 - bez kopii</param>
        public F_Magazyn_Add(int nrMag, int nrMagClone = -1)
            : base("tslMagazyn", PolaMagazynu, nrMag < 1 ? null : (object)(short)nrMag)
        {
            // Both 0 and negative numbers count as a new warehouse.
            Text = nrMag < 1 ? "Nowy magazyn" : "Edycja magazynu";
            // Copying happens only for new records; when editing an existing warehouse, nrMagClone
            // is ignored.
            if (nrMag < 1 && nrMagClone > 0)
            {
                var kopia = new System.Data.DataTable();
                using (var da = new Microsoft.Data.SqlClient.SqlDataAdapter("SELECT * FROM tslMagazyn WHERE Nr_Mag=@nrMag", lanroVio.CommonInfo.Conn))
                {
                    // The number is cast to short to match the type of the Nr_Mag key.
                    da.SelectCommand.Parameters.AddWithValue("@nrMag", (short)nrMagClone);
                    da.Fill(kopia);
                }
                // The Rows.Count condition skips every field when the source warehouse does not
                // exist. Hidden fields and the key are never copied, so the copy gets its own
                // number and audit values. Convert.ToString turns DBNull into an empty string and
                // formats numbers and dates in the current culture.
                foreach (var p in PolaMagazynu.Where(p => !p.Ukryte && !p.Klucz && kopia.Rows.Count > 0))
                    this[p.Nazwa].Text = Convert.ToString(kopia.Rows[0][p.Nazwa], System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Numer zapisanego magazynu</summary>
        public short CurrNrMag => CurrKlucz == null ? (short)-1 : Convert.ToInt16(CurrKlucz);
    }
}
