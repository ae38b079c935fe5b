using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Lista słownika z kluczem tekstowym: siatka wierszy tabeli, dodawanie i poprawa w oknie edycji słownika
    /// (Edytuj zwraca klucz zapisanego wiersza albo null), usuwanie po potwierdzeniu. Zmiany wymagają prawa "S".
    /// </summary>
    public abstract class F_SlownikLista : Form
    {
        protected readonly BindingSource bs = new();
        protected readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, AutoGenerateColumns = false };

        /// <summary>Tabela słownika</summary>
        protected abstract string Tabela { get; }
        /// <summary>Kolumna klucza</summary>
        protected abstract string Klucz { get; }
        /// <summary>Kolumny listy: nazwa w tabeli, nagłówek, szerokość (0 - do końca)</summary>
        protected abstract (string, string, int)[] Kolumny { get; }
        /// <summary>Okno edycji wiersza o kluczu (pusty - nowy); zwraca klucz zapisanego wiersza albo null po anulowaniu</summary>
        protected abstract string Edytuj(string klucz);

        protected F_SlownikLista()
        {
            ClientSize = new Size(560, 420);
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            var ts = new ToolStrip();
            ts.Items.Add("Dodaj", null, (s, e) => AddEdit(true));
            ts.Items.Add("Popraw", null, (s, e) => AddEdit(false));
            ts.Items.Add("Usuń", null, (s, e) => DeleteIt());
            ts.Items.Add("Odśwież", null, (s, e) => LoadData(CurKlucz));
            ts.Items.Add("Zamknij", null, (s, e) => Close());
            Controls.Add(dgMain);
            Controls.Add(ts);
            Load += (s, e) =>
            {
                foreach (var (nazwa, naglowek, szer) in Kolumny)
                    dgMain.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = nazwa, HeaderText = naglowek, Width = szer > 0 ? szer : 100,
                        AutoSizeMode = szer > 0 ? DataGridViewAutoSizeColumnMode.NotSet : DataGridViewAutoSizeColumnMode.Fill
                    });
                LoadData(string.Empty);
                // Bound once the list holds its table: Mono's grid binds its columns only as its data source is set.
                dgMain.DataSource = bs;
            };
        }

        /// <summary>Klucz bieżącego wiersza (pusty, gdy lista jest pusta)</summary>
        public string CurKlucz => bs.Current is DataRowView row ? Convert.ToString(row[Klucz]) : string.Empty;

        public void LoadData(string klucz)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT * FROM {Tabela} ORDER BY {Klucz}", false) ?? new DataTable();
            bs.DataSource = dt;
            if (!string.IsNullOrEmpty(klucz) && dt.Columns.Contains(Klucz))
            {
                int nr = bs.Find(Klucz, klucz);
                if (nr >= 0) bs.Position = nr;
            }
        }

        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            if (!addNew && bs.Current == null) return;
            string klucz = Edytuj(addNew ? string.Empty : CurKlucz);
            if (klucz != null)
                LoadData(klucz);
        }

        public void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            if (bs.Current == null || !sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) return;
            try
            {
                using var cmd = new SqlCommand($"DELETE FROM {Tabela} WHERE {Klucz}=@klucz", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@klucz", CurKlucz);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            LoadData(string.Empty);
        }
    }
}
