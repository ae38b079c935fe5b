/*
 * Lists the unit's batches that have no approval date and lets the user reassign the selected
 * batch's Uzytkownik to a login picked from toolSysUzytkownicy. Load fills the login list and the
 * grid. Each assignment updates fktPaczki and reloads the grid with the same batch kept selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Owners of the open batches (administrators and service only): the batches of the unit not yet
    /// approved, each with the user it belongs to; the owner can be handed to another login.
    /// </summary>
    public partial class F_SwojePaczki : Form
    {
        /// <summary>
        /// The unit number is read once, when the form is constructed, and every fktPaczki query
        /// filters by it.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly BindingSource bs = new BindingSource();
        private DataGridView dgMain;
        private ComboBox cbUzytkownik;
        private Button btnPrzypisz, btnExit;

        public F_SwojePaczki()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Name = "dgMain" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Zamknij okno", Width = 110, Name = "btnExit" };
            btnPrzypisz = new Button { Text = "Przypisz", Width = 110, Name = "btnPrzypisz" };
            cbUzytkownik = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180, Name = "cbUzytkownik" };
            btnExit.Click += (s, e) => Close();
            btnPrzypisz.Click += (s, e) => Przypisz();
            pnl.Controls.AddRange(new Control[] { btnExit, btnPrzypisz, cbUzytkownik });
            Controls.Add(dgMain);
            Controls.Add(pnl);
            Name = "F_SwojePaczki";
            Text = "Paczki użytkowników";
            ClientSize = new System.Drawing.Size(640, 400);
            Load += (s, e) =>
            {
                cbUzytkownik.DataSource = CommonInfo.OpenSQLDataTable("SELECT Login FROM toolSysUzytkownicy ORDER BY Login");
                cbUzytkownik.DisplayMember = cbUzytkownik.ValueMember = "Login";
                LoadData(Guid.Empty);
            };
        }

        private void LoadData(Guid uid)
        {
            var dt = new DataTable();
            using (var cmd = new SqlCommand("SELECT UID, NrPaczki, OkrSpr, DataOtwarcia, Opis, Uzytkownik FROM fktPaczki WHERE JK=@JK AND DataZatw IS NULL ORDER BY OkrSpr, NrPaczki", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@JK", _JK);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs; // Mono: a grid bound to a BindingSource before it had a list never shows the list set later
            if (dgMain.Columns.Contains("UID")) dgMain.Columns["UID"].Visible = false;
            // Find returns -1 for Guid.Empty or for a batch that dropped out of the list; the
            // position then stays at the first row.
            int i = bs.Find("UID", uid);
            if (i >= 0) bs.Position = i;
        }

        private void Przypisz()
        {
            // Nothing happens without a current row or a chosen login.
            if (!(bs.Current is DataRowView drv) || cbUzytkownik.SelectedValue == null) return;
            Guid uid = (Guid)drv["UID"];
            using (var cmd = new SqlCommand("UPDATE fktPaczki SET Uzytkownik=@Uz WHERE UID=@UID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Uz", (string)cbUzytkownik.SelectedValue);
                cmd.Parameters.AddWithValue("@UID", uid);
                cmd.ExecuteNonQuery();
            }
            LoadData(uid);
        }
    }
}
