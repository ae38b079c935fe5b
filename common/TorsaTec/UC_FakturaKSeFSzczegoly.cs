/*
 * A WinForms control that shows a KSeF FA (3) invoice as a two-column list of field names and
 * values. LoadInvoice clears the list, deserializes the XML text and adds one row per field
 * through Dodaj, which skips null values, so a field absent from the invoice adds no row. Pozycje
 * reads the rows back as pairs. A deserialization error becomes a single "Błąd" row.
 */
using System.Xml;
using KSEF20;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Podgląd faktury KSeF FA (3) z jej XML: sprzedawca, nabywca, numer i daty, kwoty i płatność.
    /// XML, którego nie da się odczytać, pokazuje komunikat błędu.
    /// </summary>
    public class UC_FakturaKSeFSzczegoly : UserControl
    {
        private readonly ListView lvPola = new ListView();

        public UC_FakturaKSeFSzczegoly()
        {
            lvPola.Dock = DockStyle.Fill;
            lvPola.View = View.Details;
            lvPola.FullRowSelect = true;
            lvPola.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvPola.Columns.Add("Pole", 160);
            lvPola.Columns.Add("Wartość", 320);
            Controls.Add(lvPola);
        }

        /// <summary>Wyświetlane pozycje (pole, wartość)</summary>
        public IEnumerable<(string Pole, string Wartosc)> Pozycje =>
            lvPola.Items.Cast<ListViewItem>().Select(i => (i.Text, i.SubItems.Count > 1 ? i.SubItems[1].Text : string.Empty));

        public void Clear() => lvPola.Items.Clear();

        /// <summary>Pokazuje fakturę z podanego XML (pusty - czyści podgląd)</summary>
        public void LoadInvoice(string xml)
        {
            // Clearing first means an empty XML or a read error leaves no rows from the previous
            // invoice.
            Clear();
            if (string.IsNullOrWhiteSpace(xml))
                return;
            Faktura_v3 fa;
            try
            {
                using var reader = XmlReader.Create(new StringReader(xml));
                fa = new XmlSerializer<Faktura_v3>().Deserialize(reader) as Faktura_v3;
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, otherwise the outer
                // message.
                Dodaj("Błąd", "Nie można odczytać faktury: " + (ex.InnerException?.Message ?? ex.Message));
                return;
            }
            if (fa == null)
                return;
            Dodaj("Numer faktury", fa.Fa?.P_2);
            // With Fa null the whole expression is null, so the row is skipped instead of showing
            // a default date.
            Dodaj("Data wystawienia", fa.Fa?.P_1.ToString("dd-MM-yyyy"));
            Dodaj("Sprzedawca", fa.Podmiot1?.DaneIdentyfikacyjne?.Nazwa);
            Dodaj("NIP sprzedawcy", fa.Podmiot1?.DaneIdentyfikacyjne?.NIP);
            // Joins only the non-empty address lines. When both are empty the result is "" rather
            // than null, so the row still appears with an empty value.
            Dodaj("Adres sprzedawcy", string.Join(", ", new[] { fa.Podmiot1?.Adres?.AdresL1, fa.Podmiot1?.Adres?.AdresL2 }.Where(a => !string.IsNullOrEmpty(a))));
            Dodaj("Nabywca", fa.Podmiot2?.DaneIdentyfikacyjne?.Nazwa);
            Dodaj("NIP nabywcy", fa.Podmiot2?.DaneIdentyfikacyjne?.NIP);
            Dodaj("Waluta", fa.Fa?.KodWaluty);
            // "N2" gives two decimals in the current culture's number format.
            Dodaj("Kwota należności", fa.Fa?.P_15.ToString("N2"));
            if (fa.Fa?.Platnosc is TFaPlatnosc pl)
            {
                Dodaj("Zapłacono", pl.Zaplacono == 1 ? "tak" : "nie");
                // Only the first payment term is shown.
                if (pl.TerminPlatnosci?.TerminPlatnosci?.Count > 0)
                    Dodaj("Termin płatności", pl.TerminPlatnosci.TerminPlatnosci[0].ToString("dd-MM-yyyy"));
            }
        }

        private void Dodaj(string pole, string wartosc)
        {
            // Null values are skipped, but an empty string still adds a row.
            if (wartosc == null) return;
            lvPola.Items.Add(new ListViewItem(new[] { pole, wartosc }));
        }
    }
}
