using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Receivables and payables: the list of customers of the unit; a customer opens its settlement
    /// card (F_NalZob_Kontr), whose previous/next buttons walk this list (UstawPN). A card that changed
    /// the data sets Odsw, and the list reloads when it is activated again.
    /// </summary>
    public partial class F_NalZob : Form
    {
        private string _RokObr;
        private short _JK;
        private readonly BindingSource bs = new BindingSource();
        private DataGridView dgMain;
        private CheckBox chTylkoZatw;
        private Button btnKarta, btnExit;

        /// <summary>Set by the forms that change settlements; the list reloads on its next activation.</summary>
        public bool Odsw { get; set; }

        public F_NalZob(string RokObr, short JK)
        {
            InitializeComponent();
            Ustaw(RokObr, JK);
        }

        private void InitializeComponent()
        {
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Name = "dgMain" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Zamknij okno", Width = 110, Name = "btnExit" };
            btnKarta = new Button { Text = "Rozrachunki", Width = 110, Name = "btnKarta" };
            chTylkoZatw = new CheckBox { Text = "Tylko zatwierdzone", AutoSize = true, Name = "chTylkoZatw" };
            btnExit.Click += (s, e) => Close();
            btnKarta.Click += (s, e) => Karta();
            dgMain.DoubleClick += (s, e) => Karta();
            pnl.Controls.AddRange(new Control[] { btnExit, btnKarta, chTylkoZatw });
            Controls.Add(dgMain);
            Controls.Add(pnl);
            Name = "F_NalZob";
            Text = "Należności i zobowiązania";
            ClientSize = new System.Drawing.Size(640, 420);
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            Activated += (s, e) => { if (Odsw) { Odsw = false; LoadData(CurrID()); } };
        }

        /// <summary>Sets the fiscal year and unit (the current ones where empty or -1) and reloads.</summary>
        public void Ustaw(string RokObr, short JK)
        {
            _RokObr = string.IsNullOrEmpty(RokObr) ? CommonInfo.CurrentStringContext2 : RokObr;
            _JK = JK < 0 ? Convert.ToInt16(CommonInfo.CurrentIDContext) : JK;
            Text = "Należności i zobowiązania - rok " + _RokObr;
            LoadData(CurrID());
        }

        private int CurrID() => bs.Current is DataRowView drv ? Convert.ToInt32(drv["IDOdbiorcy"]) : -1;

        private void LoadData(int id)
        {
            var dt = new DataTable();
            using (var cmd = new SqlCommand("SELECT IDOdbiorcy, Nazwa_Firmy, NIP, Miasto FROM tblKlienci ORDER BY Nazwa_Firmy, IDOdbiorcy", CommonInfo.Conn))
                new SqlDataAdapter(cmd).Fill(dt);
            bs.DataSource = dt;
            if (id > -1)
            {
                int i = bs.Find("IDOdbiorcy", id);
                if (i >= 0) bs.Position = i;
            }
        }

        /// <summary>
        /// Moves the list to the customer before ("P") or after ("N") the given one and returns its ID;
        /// -1 where there is none.
        /// </summary>
        public int UstawPN(int IDKontr, string Kierunek)
        {
            int i = bs.Find("IDOdbiorcy", IDKontr);
            if (i < 0) return -1;
            i += Kierunek == "P" ? -1 : 1;
            if (i < 0 || i >= bs.Count) return -1;
            bs.Position = i;
            return Convert.ToInt32(((DataRowView)bs[i])["IDOdbiorcy"]);
        }

        private void Karta()
        {
            int id = CurrID();
            if (id < 0) return;
            Form f = CommonInfo.FindFormOpen("F_NalZob_Kontr");
            f?.Close();
            f = new F_NalZob_Kontr(_JK, _RokObr, id, 1, chTylkoZatw.Checked, string.Empty, string.Empty, false) { MdiParent = MdiParent };
            f.Show();
            f.BringToFront();
        }
    }
}
