/*
 * Edits one row of the fktWW table in a dialog built in code. The constructor stores the key and
 * context. InitializeComponent lays out the controls and hooks Load to OpenData, which fills them
 * when CurrUID is set. The save button runs Zapisz, and the dialog closes with OK only when Zapisz
 * returns true. The controls are protected, so a derived form can prefill them after the base
 * constructor has run. JK, OkrSpr and WP are written only by the INSERT; an update leaves them
 * unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// An invoice of the intra-EU goods register (fktWW): customer, invoice number and date, goods or
    /// service, triangular trade. A new invoice (UID empty) reports its UID in CurrUID after saving.
    /// </summary>
    public partial class F_RejestrWW_Add : Form
    {
        /// <summary>
        /// Chooses the window title (import or export) and is stored in the WP column as 1 or 0
        /// when a new row is inserted.
        /// </summary>
        protected readonly short _JK;
        protected readonly string _OkrSpr;
        protected readonly bool _WP;
        protected TextBox tbKontr, tbFaktura, tbOpis;
        protected DateTimePicker dtpDataWyst;
        protected CheckBox chUsluga, chTT;
        private Button btnOK, btnAnuluj;

        public Guid CurrUID { get; protected set; }

        public F_RejestrWW_Add(Guid UID, short JK, string OkrSpr, bool WP)
        {
            CurrUID = UID; _JK = JK; _OkrSpr = OkrSpr; _WP = WP;
            // Runs after the fields are assigned because the title set inside it reads _WP.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            TextBox Pole(string opis, int y, string name)
            {
                Controls.Add(new Label { Text = opis, AutoSize = true, Location = new System.Drawing.Point(12, y + 4) });
                var tb = new TextBox { Location = new System.Drawing.Point(130, y), Width = 220, Name = name };
                Controls.Add(tb);
                return tb;
            }
            tbKontr = Pole("Kontrahent (ID):", 12, "tbKontr");
            tbFaktura = Pole("Faktura:", 42, "tbFaktura");
            Controls.Add(new Label { Text = "Data wystawienia:", AutoSize = true, Location = new System.Drawing.Point(12, 76) });
            dtpDataWyst = new DateTimePicker { Location = new System.Drawing.Point(130, 72), Width = 220, Format = DateTimePickerFormat.Short, Name = "dtpDataWyst" };
            tbOpis = Pole("Opis:", 102, "tbOpis");
            chUsluga = new CheckBox { Text = "Usługa", AutoSize = true, Location = new System.Drawing.Point(130, 132), Name = "chUsluga" };
            chTT = new CheckBox { Text = "Transakcja trójstronna", AutoSize = true, Location = new System.Drawing.Point(210, 132), Name = "chTT" };
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, 165), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(240, 165), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => { if (Zapisz()) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { dtpDataWyst, chUsluga, chTT, btnOK, btnAnuluj });
            Name = "F_RejestrWW_Add";
            Text = _WP ? "Rejestr WW - przywóz" : "Rejestr WW - wywóz";
            ClientSize = new System.Drawing.Size(370, 205);
            CancelButton = btnAnuluj;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            // A new invoice has nothing to load, so the controls keep their defaults or whatever a
            // derived constructor put in them.
            if (CurrUID == Guid.Empty) return;
            var dt = new DataTable();
            using (var c = new SqlCommand("SELECT * FROM fktWW WHERE UID=@UID", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@UID", CurrUID);
                new SqlDataAdapter(c).Fill(dt);
            }
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            tbKontr.Text = Convert.ToString(r["IDKontrahenta"]);
            tbFaktura.Text = Convert.ToString(r["Faktura"]);
            // A NULL date leaves the picker at its current value.
            if (r["DataWystawienia"] != DBNull.Value) dtpDataWyst.Value = (DateTime)r["DataWystawienia"];
            tbOpis.Text = Convert.ToString(r["Opis"]);
            // Typ and TT are checked only when the stored value is exactly 1; NULL or any other
            // number, such as 2, leaves the box unchecked.
            chUsluga.Checked = r["Typ"] != DBNull.Value && Convert.ToInt32(r["Typ"]) == 1;
            chTT.Checked = r["TT"] != DBNull.Value && Convert.ToInt32(r["TT"]) == 1;
        }

        /// <summary>Checks the customer and invoice number, then inserts or updates the invoice.</summary>
        protected bool Zapisz()
        {
            // The customer must parse as an integer and exist as an IDOdbiorcy in tblKlienci; for
            // "12a" TryParse fails and the COUNT query never runs.
            if (!int.TryParse(tbKontr.Text, out int idKontr) || Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienci WHERE IDOdbiorcy=" + idKontr)) == 0)
            {
                sellaVex.MsgBox.Show("Wybierz kontrahenta", "Uwaga");
                return false;
            }
            if (tbFaktura.Text.Trim().Length == 0)
            {
                sellaVex.MsgBox.Show("Podaj numer faktury", "Uwaga");
                return false;
            }
            // nowy is read before CurrUID is assigned, because the assignment makes CurrUID
            // non-empty and would turn the insert into an update.
            bool nowy = CurrUID == Guid.Empty;
            if (nowy) CurrUID = Guid.NewGuid();
            string sql = nowy
                ? "INSERT INTO fktWW (UID, JK, OkrSpr, IDKontrahenta, Faktura, DataWystawienia, Opis, WP, Typ, TT, Aktualizacja, Uzytkownik) VALUES (@UID, @JK, @OkrSpr, @Kontr, @Faktura, @Data, @Opis, @WP, @Typ, @TT, @Akt, @Uz)"
                : "UPDATE fktWW SET IDKontrahenta=@Kontr, Faktura=@Faktura, DataWystawienia=@Data, Opis=@Opis, Typ=@Typ, TT=@TT, Aktualizacja=@Akt, Uzytkownik=@Uz WHERE UID=@UID";
            using var c = new SqlCommand(sql, CommonInfo.Conn);
            c.Parameters.AddWithValue("@UID", CurrUID);
            c.Parameters.AddWithValue("@JK", _JK);
            c.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
            c.Parameters.AddWithValue("@Kontr", idKontr);
            c.Parameters.AddWithValue("@Faktura", tbFaktura.Text.Trim());
            // Only the date part is stored; the picker's time of day is dropped.
            c.Parameters.AddWithValue("@Data", dtpDataWyst.Value.Date);
            c.Parameters.AddWithValue("@Opis", tbOpis.Text.Trim());
            c.Parameters.AddWithValue("@WP", (byte)(_WP ? 1 : 0));
            c.Parameters.AddWithValue("@Typ", (byte)(chUsluga.Checked ? 1 : 0));
            c.Parameters.AddWithValue("@TT", (byte)(chTT.Checked ? 1 : 0));
            // Aktualizacja and Uzytkownik record the time and login of every save; a null login is
            // stored as an empty string.
            c.Parameters.AddWithValue("@Akt", DateTime.Now);
            c.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
            c.ExecuteNonQuery();
            return true;
        }
    }
}
