using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Okno wyboru jednej pozycji z listy (jednostki, okresu, magazynu). Podklasa podaje zapytanie
    /// i kolumny; wybór to bieżący wiersz po "Wybierz", Enter lub podwójnym kliknięciu.
    /// </summary>
    public partial class F_Wybor : Form
    {
        public BindingSource bs = new();
        protected DataTable dt = new();

        public F_Wybor()
        {
            InitializeComponent();
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>Zapytanie listy (z parametrami @Login i @Modul)</summary>
        protected virtual string Zapytanie => string.Empty;
        /// <summary>Kolumny siatki: nazwa, nagłówek, szerokość (0 - reszta okna)</summary>
        protected virtual (string, string, int)[] Kolumny => new (string, string, int)[0];
        /// <summary>Kolumna klucza i klucz do zaznaczenia po otwarciu</summary>
        protected virtual string KolumnaKlucza => string.Empty;
        protected object PoczatkowyKlucz;

        /// <summary>Użytkownik (nie administrator ani serwis) widzi tylko pozycje, do których ma dostęp w tym module</summary>
        protected static bool TylkoZDostepem => CommonInfo.LoginType == TypesOfLogin.User;

        /// <summary>Warunek dostępu w toolSysAppsAccess dla kolumny z numerem podmodułu</summary>
        protected static string WarunekDostepu(string kolumna) =>
            $@"{kolumna} IN (SELECT SAA.SubModID FROM toolSysAppsAccess SAA
                INNER JOIN toolSysLicencja LIC ON LIC.IDMod = SAA.IDMod
                INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                WHERE UZ.Login = @Login AND LIC.NazwaMod = @Modul AND SAA.Dostep = 1)";

        private void F_Wybor_Load(object sender, EventArgs e)
        {
            foreach (var (nazwa, naglowek, szer) in Kolumny)
            {
                var col = new DataGridViewTextBoxColumn { DataPropertyName = nazwa, Name = "dgc" + nazwa, HeaderText = naglowek };
                if (szer > 0) col.Width = szer; else col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (nazwa.StartsWith("Data") || nazwa.StartsWith("RData")) col.DefaultCellStyle.Format = "dd-MM-yyyy";
                dgMain.Columns.Add(col);
            }
            if (dt.Columns.Count == 0)
                LoadData();
        }

        /// <summary>Ładuje listę i ustawia pozycję na kluczu podanym przy otwarciu</summary>
        public void LoadData()
        {
            dt = new DataTable();
            try
            {
                using var cmd = new SqlCommand(Zapytanie, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Login", CommonInfo.LoginName ?? string.Empty);
                cmd.Parameters.AddWithValue("@Modul", CommonInfo.ModuleName ?? string.Empty);
                using var da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            bs = new BindingSource { DataSource = dt };
            dgMain.DataSource = bs;
            if (PoczatkowyKlucz != null)
            {
                int nr = bs.Find(KolumnaKlucza, PoczatkowyKlucz);
                if (nr >= 0) bs.Position = nr;
            }
        }

        protected DataRowView Biezacy => bs.Current as DataRowView;

        private void Wybierz()
        {
            if (bs.Current == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e) => Wybierz();

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Wybierz();
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            Wybierz();
        }
    }
}
