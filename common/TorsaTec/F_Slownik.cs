/*
 * Shared dictionary list: a subclass supplies the table name, the field definitions with one key
 * field and a sort order, and this class builds the grid columns, loads the rows and runs add,
 * edit, delete and choose. Entries in Stale act as fixed column values, turned into WHERE
 * conditions and SQL parameters for both loading and deleting, and passed on to the edit window.
 * Editing goes to an F_Slownik_Add created by OknoEdycji; after a save the list reloads and moves
 * to the returned key. In choice mode, Enter, double-click and the Wybierz button close the form
 * with OK, and the caller reads the chosen row through CurKlucz and CurWartosc.
 */
using System.ComponentModel;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Lista słownika: siatka wierszy jednej tabeli z dodawaniem, edycją, usuwaniem, eksportem do CSV
    /// i wyborem pozycji. Formularze słowników (F_Kraje, F_OkresSpraw, ...) podają tabelę i jej kolumny.
    /// </summary>
    public partial class F_Slownik : Form
    {
        /// <summary>
        /// Public, yet replaced by a new instance on every LoadData, so a reference taken earlier
        /// keeps pointing at the old data.
        /// </summary>
        public BindingSource bs = new();
        /// <summary>
        /// A table with no columns means nothing has been loaded yet, which the Load handler
        /// checks.
        /// </summary>
        protected DataTable dt = new();

        /// <summary>Nazwa tabeli słownika</summary>
        protected virtual string Tabela => string.Empty;
        /// <summary>Kolumny słownika; jedna z nich jest kluczem</summary>
        protected virtual Pole[] Pola => new Pole[0];
        /// <summary>Porządek wierszy listy</summary>
        protected virtual string Sortowanie => Klucz.Nazwa;
        /// <summary>Stałe wartości kolumn (np. JK): filtrują listę i są wpisywane do nowych wierszy</summary>
        protected Dictionary<string, object> Stale = new();

        /// <summary>
        /// First throws InvalidOperationException when no field is marked as key, as with the base
        /// class's empty Pola.
        /// </summary>
        protected Pole Klucz => Pola.First(p => p.Klucz);

        public F_Slownik()
        {
            InitializeComponent();
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wybór pozycji: pokazuje przycisk "Wybierz", Enter i podwójne kliknięcie zamykają okno z OK.
        /// </summary>
        public bool Wybor
        {
            // The choice mode has no field of its own; the button's visibility is the state.
            get => btnChoose.Visible;
            set => btnChoose.Visible = value;
        }

        private void F_Slownik_Load(object sender, EventArgs e)
        {
            // Columns are built only when the grid has none, so columns added beforehand are kept
            // and not duplicated.
            if (dgMain.Columns.Count == 0)
            {
                // Hidden fields get no column; bool fields get a checkbox column and DateTime
                // fields show as day-month-year.
                foreach (var p in Pola.Where(p => !p.Ukryte))
                {
                    DataGridViewColumn col = p.Typ == typeof(bool) ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.DataPropertyName = p.Nazwa;
                    // Names follow "dgc" + field, e.g. "dgcNazwa".
                    col.Name = "dgc" + p.Nazwa;
                    col.HeaderText = p.Naglowek;
                    col.Width = p.Szerokosc;
                    if (p.Typ == typeof(DateTime))
                        col.DefaultCellStyle.Format = "dd-MM-yyyy";
                    dgMain.Columns.Add(col);
                }
                // The last visible column takes the remaining width.
                dgMain.Columns[dgMain.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            // Skipped when LoadData already ran before the form was shown, so a position set by
            // the caller is kept.
            if (dt.Columns.Count == 0)
                LoadData(string.Empty);
        }

        private SqlCommand Polecenie(string sql)
        {
            var cmd = new SqlCommand(sql, CommonInfo.Conn);
            // Each fixed value becomes "@" + column name, with null sent as DBNull.
            foreach (var s in Stale)
                cmd.Parameters.AddWithValue("@" + s.Key, s.Value ?? DBNull.Value);
            return cmd;
        }

        private string Warunek => Stale.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", Stale.Keys.Select(k => $"{k}=@{k}"));

        /// <summary>
        /// Ładowanie wierszy słownika; ustawia pozycję na podanym kluczu (pusty - bez zmiany).
        /// </summary>
        public void LoadData(object klucz)
        {
            // Fresh objects on every call; after a SqlException the grid is bound to an empty
            // table.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                using var da = new SqlDataAdapter(Polecenie($"SELECT * FROM {Tabela}{Warunek} ORDER BY {Sortowanie}"));
                da.Fill(dt);
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;

            // A null or empty key leaves the position on the first row.
            if (klucz != null && klucz.ToString() != string.Empty)
            {
                // The key is converted to the key field's type before Find, e.g. the string "12"
                // becomes the int 12 for an int key.
                int nr = bs.Find(Klucz.Nazwa, Convert.ChangeType(klucz, Klucz.Typ));
                if (nr >= 0)
                    bs.Position = nr;
            }
        }

        /// <summary>Klucz bieżącego wiersza (null, gdy lista jest pusta)</summary>
        public object CurKlucz => bs.Current is DataRowView row && row[Klucz.Nazwa] != DBNull.Value ? row[Klucz.Nazwa] : null;

        /// <summary>Wartość kolumny bieżącego wiersza</summary>
        public object CurWartosc(string kolumna) => bs.Current is DataRowView row ? row[kolumna] : null;

        /// <summary>Okno edycji wiersza o podanym kluczu (null - nowy wiersz)</summary>
        public virtual F_Slownik_Add OknoEdycji(object klucz) => new F_Slownik_Add(Tabela, Pola, klucz, Stale) { Text = Text };

        /// <summary>Edycja wiersza w oknie; zwraca klucz zapisanego wiersza albo null po anulowaniu</summary>
        protected virtual object Edytuj(object klucz)
        {
            // CurrKlucz is read while the window is still alive; using disposes it afterwards.
            using var f = OknoEdycji(klucz);
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrKlucz : null;
        }

        private void AddEdit(bool addNew)
        {
            // Editing with no current row does nothing.
            if (!addNew && CurKlucz == null)
                return;
            // A null key makes the edit window create a new row.
            var klucz = Edytuj(addNew ? null : CurKlucz);
            // Cancel returns null, so the list is not reloaded.
            if (klucz != null)
                LoadData(klucz);
        }

        public void DeleteIt(bool pytaj = true)
        {
            // Stops when there is no current row or the user declines; pytaj=false skips the
            // question.
            if (CurKlucz == null || pytaj && !sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                return;
            try
            {
                // Substring(7) drops the leading " WHERE " (7 characters) so the fixed conditions
                // follow an AND: "DELETE FROM T WHERE Nazwa=@klucz AND JK=@JK".
                using var cmd = Polecenie($"DELETE FROM {Tabela} WHERE {Klucz.Nazwa}=@klucz" + (Stale.Count == 0 ? string.Empty : " AND " + Warunek.Substring(7)));
                cmd.Parameters.AddWithValue("@klucz", CurKlucz);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            // The list reloads even after an error, without repositioning.
            LoadData(string.Empty);
        }

        private void ChooseIt()
        {
            // In choice mode OK needs a current row; outside it, the same gesture opens the edit
            // window.
            if (Wybor && bs.Current != null)
                DialogResult = DialogResult.OK;
            else if (!Wybor)
                AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e) => AddEdit(true);
        private void btnEdit_Click(object sender, EventArgs e) => AddEdit(false);
        private void btnDelete_Click(object sender, EventArgs e) => DeleteIt();
        private void btnRefresh_Click(object sender, EventArgs e) => LoadData(CurKlucz);
        private void btnChoose_Click(object sender, EventArgs e) => ChooseIt();
        private void btnExit_Click(object sender, EventArgs e) => Close();
        /// <summary>
        /// A double-click on the header row (RowIndex -1) is ignored.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) ChooseIt(); }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the grid.
        /// </summary>
        private void F_Slownik_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert: AddEdit(true); break;
                case Keys.Delete: DeleteIt(); break;
                case Keys.F6: LoadData(CurKlucz); break;
                case Keys.Enter: ChooseIt(); break;
                case Keys.Escape: Close(); break;
                // Other keys stay unhandled so the grid still processes them.
                default: return;
            }
            // Marks the key as consumed so the focused control does not act on it as well.
            e.Handled = true;
        }
    }
}
