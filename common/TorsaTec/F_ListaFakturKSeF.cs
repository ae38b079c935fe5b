/*
 * Dialog that lists KSeF invoices for a date range and hands the chosen ones back as XML. LoadData
 * authenticates a KsefClient with the identifier, queries invoice metadata and flags each invoice
 * already present in tblDeklaracje. Wybierz, triggered by the button or a double-click,
 * authenticates again and downloads the XML of each chosen row. For rows not yet in the database
 * it saves the XML and writes the KSeF number and a hash, then fills dtWybrane, which GetDataTable
 * returns. The KSeF calls block the UI thread through GetAwaiter().GetResult().
 */
using System.Data;
using KSeF.Client;
using KSeF.Client.Core.Models.Invoices;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TorsaTec
{
    /// <summary>
    /// Lista faktur z KSeF za wybrany okres: odebranych (zakup) albo wystawionych (sprzedaż). Wybrane faktury są pobierane
    /// i zapisywane do tblDeklaracje; GetDataTable podaje ich treść (Zawartosc), ID_Deklaracji i numer KSeF.
    /// Adres usługi KSeF: zmienna KSEF_API_URL (domyślnie ta maszyna).
    /// </summary>
    public class F_ListaFakturKSeF : Form
    {
        /// <summary>
        /// Unit number built into the existence query in LoadData and passed to SaveXMLToDatabase
        /// in Wybierz.
        /// </summary>
        private readonly short _JK;
        private readonly string _identyfikator;
        /// <summary>
        /// Only the value 2 changes behaviour (window title and Subject1); 1, 3 and any other value
        /// are all queried as received invoices.
        /// </summary>
        private readonly byte _typ;
        /// <summary>
        /// Bound list; it is null until LoadData or the KSeFDataTable setter runs, and Wybierz does
        /// nothing while it is null.
        /// </summary>
        private DataTable dtKSeF;
        /// <summary>
        /// Result table; Wybierz clears it at the start of each attempt, so it only ever holds the
        /// last selection.
        /// </summary>
        private readonly DataTable dtWybrane = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private readonly DataGridView dgMain = new DataGridView();
        private readonly DateTimePicker dtpOd = new DateTimePicker { Format = DateTimePickerFormat.Short, Name = "dtpOd" };
        private readonly DateTimePicker dtpDo = new DateTimePicker { Format = DateTimePickerFormat.Short, Name = "dtpDo" };

        /// <param name="JK">jednostka, do której zapisywane są faktury</param>
        /// <param name="identyfikator">NIP (albo identyfikator wewnętrzny) kontekstu w KSeF</param>
        /// <param name="typ">1 - faktury odebrane (zakup), 2 - wystawione (sprzedaż), 3 - odebrane, kontekst z identyfikatorem wewnętrznym</param>
        public F_ListaFakturKSeF(short JK, string identyfikator, byte typ)
        {
            _JK = JK;
            _identyfikator = identyfikator ?? string.Empty;
            _typ = typ;
            Text = typ == 2 ? "Faktury wystawione w KSeF" : "Faktury odebrane z KSeF";
            Size = new Size(900, 480);
            StartPosition = FormStartPosition.CenterParent;
            DialogResult = DialogResult.Cancel;

            // The column order must match dtWybrane.Rows.Add(nr, id, xml) in Wybierz.
            dtWybrane.Columns.Add("KsefNumber", typeof(string));
            dtWybrane.Columns.Add("ID_Deklaracji", typeof(int));
            dtWybrane.Columns.Add("Zawartosc", typeof(string));

            var panTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var btnPobierz = new Button { Text = "Pobierz listę", Name = "btnPobierz", AutoSize = true };
            btnPobierz.Click += (s, e) => LoadData();
            // The range defaults to the first day of the current month through dtpDo's initial
            // value, which is the current date.
            dtpOd.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            panTop.Controls.AddRange(new Control[] { new Label { Text = "Od:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) }, dtpOd,
                new Label { Text = "Do:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) }, dtpDo, btnPobierz });

            dgMain.Dock = DockStyle.Fill;
            dgMain.AllowUserToAddRows = false;
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.AutoGenerateColumns = false;
            // Columns are defined by hand because AutoGenerateColumns is off, so BuyerNip and
            // ID_Deklaracji stay in the table but are not shown; each DataPropertyName must match
            // a column name in NowaLista.
            foreach (var (nazwa, naglowek, szer) in new[] { ("KsefNumber", "Numer KSeF", 220), ("InvoiceNumber", "Numer faktury", 120), ("IssueDate", "Data wyst.", 80),
                ("SellerNip", "NIP sprzedawcy", 100), ("SellerName", "Sprzedawca", 180), ("GrossAmount", "Brutto", 90), ("Istnieje", "W bazie", 60) })
            {
                // Istnieje, the bool "already in database" flag, is the only column shown as a
                // checkbox.
                DataGridViewColumn col = nazwa == "Istnieje" ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = nazwa;
                col.Name = "dgc" + nazwa;
                col.HeaderText = naglowek;
                col.Width = szer;
                if (nazwa == "IssueDate") col.DefaultCellStyle.Format = "dd-MM-yyyy";
                if (nazwa == "GrossAmount") col.DefaultCellStyle.Format = "N2";
                dgMain.Columns.Add(col);
            }
            dgMain.DataSource = bs;
            // RowIndex is -1 for the header row, so double-clicking a header does not trigger a
            // selection.
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Wybierz(); };

            var btnOK = new Button { Text = "Wybierz", Name = "btnOK", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Wybierz();
            Controls.Add(dgMain);
            Controls.Add(panTop);
            Controls.Add(btnOK);
        }

        /// <summary>Pobrana lista faktur (kolumny metadanych KSeF oraz ID_Deklaracji i Istnieje), zachowywana między otwarciami</summary>
        public DataTable KSeFDataTable
        {
            get => dtKSeF;
            set
            {
                dtKSeF = value;
                // Assigning through this setter also rebinds the grid, so a list kept from an
                // earlier opening is shown without querying KSeF again.
                bs.DataSource = dtKSeF;
            }
        }

        /// <summary>Wybór jednej faktury</summary>
        public void SetSingleSelectMode() => dgMain.MultiSelect = false;

        /// <summary>Wybrane faktury: KsefNumber, ID_Deklaracji, Zawartosc (XML)</summary>
        public DataTable GetDataTable() => dtWybrane;

        /// <summary>
        /// Schema of the invoice list; the Rows.Add call in LoadData passes its values in exactly
        /// this column order.
        /// </summary>
        private static DataTable NowaLista()
        {
            var dt = new DataTable();
            dt.Columns.Add("KsefNumber", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("IssueDate", typeof(DateTime));
            dt.Columns.Add("SellerNip", typeof(string));
            dt.Columns.Add("SellerName", typeof(string));
            dt.Columns.Add("BuyerNip", typeof(string));
            dt.Columns.Add("GrossAmount", typeof(decimal));
            dt.Columns.Add("ID_Deklaracji", typeof(int));
            dt.Columns.Add("Istnieje", typeof(bool));
            return dt;
        }

        /// <summary>Pobiera z KSeF listę faktur z okresu; faktury już zapisane w bazie są oznaczone (Istnieje)</summary>
        public void LoadData()
        {
            // A new table is built on each call; if an error stops the loop, this empty or partly
            // filled table still replaces the previous list at the end.
            var dt = NowaLista();
            try
            {
                using var client = new KsefClient();
                // The client is authenticated with the identifier before each query; the async
                // call is waited on synchronously.
                client.AuthenticateAsync(_identyfikator).GetAwaiter().GetResult();
                var lista = client.QueryInvoiceMetadataAsync(new InvoiceQueryFilters
                {
                    SubjectType = _typ == 2 ? SubjectType.Subject1 : SubjectType.Subject2,
                    DateFrom = dtpOd.Value.Date,
                    DateTo = dtpDo.Value.Date,
                }).GetAwaiter().GetResult();
                foreach (var f in lista)
                {
                    // Looks up a tblDeklaracje row with this JK, TypDok 'K' and Plik equal to the
                    // KSeF number plus ".xml", doubling single quotes. MAX(ID) returns NULL when
                    // nothing matches and otherwise returns the newest matching ID.
                    object idDekl = CommonInfo.ReturnSingleValueFromSQL(
                        $"SELECT MAX(ID) FROM tblDeklaracje WHERE JK={_JK} AND TypDok='K' AND Plik='{(f.KsefNumber + ".xml").Replace("'", "''")}'");
                    // Both null and DBNull mean no stored record; the ID_Deklaracji column then
                    // gets DBNull.
                    bool istnieje = idDekl != null && idDekl != DBNull.Value;
                    dt.Rows.Add(f.KsefNumber, f.InvoiceNumber, f.IssueDate, f.SellerNip, f.SellerName, f.BuyerNip, f.GrossAmount, istnieje ? Convert.ToInt32(idDekl) : (object)DBNull.Value, istnieje);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException or KsefApiException or InvalidOperationException)
            {
                // Only HttpRequestException, KsefApiException and InvalidOperationException are
                // caught here; any other exception propagates to the caller.
                MsgBox.Show("Nie można pobrać listy faktur z KSeF: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Assigning through the property rebinds the grid to the new table.
            KSeFDataTable = dt;
        }

        private void Wybierz()
        {
            // && binds tighter than ||, so this returns when there is no list, or when there is
            // neither a selected row nor a current row.
            if (dtKSeF == null || dgMain.SelectedRows.Count == 0 && bs.Current == null)
                return;
            // All selected grid rows are used when there are any; otherwise the single current row
            // of the binding source is used.
            var wiersze = dgMain.SelectedRows.Count > 0
                ? dgMain.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList()
                : new List<DataRow> { ((DataRowView)bs.Current).Row };
            dtWybrane.Clear();
            try
            {
                using var client = new KsefClient();
                client.AuthenticateAsync(_identyfikator).GetAwaiter().GetResult();
                foreach (var r in wiersze)
                {
                    string nr = (string)r["KsefNumber"];
                    // The XML is downloaded for every chosen row, including rows already stored in
                    // the database.
                    string xml = client.GetInvoiceAsync(nr).GetAwaiter().GetResult();
                    // A DBNull ID_Deklaracji becomes -1, which sends the row down the save path.
                    int id = r["ID_Deklaracji"] == DBNull.Value ? -1 : Convert.ToInt32(r["ID_Deklaracji"]);
                    if (id <= 0)
                    {
                        // The XML is written to a temporary file named after the KSeF number,
                        // because SaveXMLToDatabase takes a file path; the file is deleted after
                        // the save.
                        string plik = Path.Combine(Path.GetTempPath(), nr + ".xml");
                        File.WriteAllText(plik, xml);
                        DateTime data = (DateTime)r["IssueDate"];
                        // IssueDate is passed for both date arguments. A result of zero or less
                        // means the save failed, and the row is skipped without a hash update or a
                        // result row.
                        id = TorsaTecCommonHelperClass.SaveXMLToDatabase(plik, _JK, "K", "FA", 3, 1, data, data, false, true);
                        File.Delete(plik);
                        if (id <= 0) continue;
                        // Numer KSeF i skrót faktury (SHA-256 pliku, Base64) tam, gdzie czyta je F_ListaFakturKSeFDekl: w UPO i ZawartoscUPO
                        using var sha = System.Security.Cryptography.SHA256.Create();
                        using var cmd = new SqlCommand("UPDATE tblDeklaracje SET UPO=@UPO, ZawartoscUPO=@Hash WHERE ID=@ID", CommonInfo.Conn);
                        cmd.Parameters.AddWithValue("@UPO", nr);
                        // The hash is taken over the UTF-8 bytes of the XML string, the same text
                        // that was written to the temporary file.
                        cmd.Parameters.AddWithValue("@Hash", Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(xml))));
                        cmd.Parameters.AddWithValue("@ID", id);
                        cmd.ExecuteNonQuery();
                    }
                    // Rows that were already stored keep their existing ID; new rows get the ID
                    // returned by the save.
                    dtWybrane.Rows.Add(nr, id, xml);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException or KsefApiException or InvalidOperationException)
            {
                // After an error the form stays open with its result unchanged; records saved
                // before the error remain in the database and in dtWybrane.
                MsgBox.Show("Nie można pobrać faktury z KSeF: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // If nothing could be saved or found, the window stays open.
            if (dtWybrane.Rows.Count == 0) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
