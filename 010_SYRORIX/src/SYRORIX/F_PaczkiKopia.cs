/*
 * Copies a chosen batch into the current period under a new number. The user picks a source period
 * from the symbols that start with the fiscal year and types a batch number. Kopiuj looks up that
 * batch's UID for the same unit, computes the next free number in the target period and inserts a
 * copy of the batch header. It then calls KopiujDowod for each voucher of the source batch, which
 * copies the voucher and all of its entries. Every statement is built by Cmd on the shared
 * connection and runs one after another.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Copying a batch: the batch of the given number (from any period of the fiscal year) is copied,
    /// with its vouchers and their entries, into a new batch of the current period, under the next
    /// free number. The copy is open (not approved).
    /// </summary>
    public partial class F_PaczkiKopia : Form
    {
        private readonly string _RokObr, _OkrSpr;
        private readonly short _JK;
        private ComboBox cbOkres;
        private TextBox tbNrPaczki;
        private Button btnOK, btnAnuluj;

        public F_PaczkiKopia(int NrPaczki, string RokObr, string OkrSpr, short JK)
        {
            _RokObr = RokObr; _OkrSpr = OkrSpr; _JK = JK;
            InitializeComponent();
            // A negative number leaves the field empty for the user to fill.
            tbNrPaczki.Text = NrPaczki > -1 ? NrPaczki.ToString() : string.Empty;
        }

        private void InitializeComponent()
        {
            var l1 = new Label { Text = "Z okresu:", AutoSize = true, Location = new System.Drawing.Point(12, 16) };
            cbOkres = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(130, 12), Width = 120, Name = "cbOkres" };
            var l2 = new Label { Text = "Nr paczki:", AutoSize = true, Location = new System.Drawing.Point(12, 46) };
            tbNrPaczki = new TextBox { Location = new System.Drawing.Point(130, 42), Width = 120, Name = "tbNrPaczki" };
            btnOK = new Button { Text = "Kopiuj", Location = new System.Drawing.Point(12, 80), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(140, 80), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Kopiuj();
            Controls.AddRange(new Control[] { l1, cbOkres, l2, tbNrPaczki, btnOK, btnAnuluj });
            Name = "F_PaczkiKopia";
            Text = "Kopiowanie paczki do okresu " + _OkrSpr;
            ClientSize = new System.Drawing.Size(270, 120);
            CancelButton = btnAnuluj;
            Load += (s, e) =>
            {
                cbOkres.DataSource = CommonInfo.OpenSQLDataTable("SELECT Symbol FROM fksOkresySpraw WHERE Symbol LIKE '" + (_RokObr ?? string.Empty).Replace("'", "''") + "%' ORDER BY Symbol");
                cbOkres.DisplayMember = cbOkres.ValueMember = "Symbol";
                cbOkres.SelectedValue = _OkrSpr ?? string.Empty;
            };
        }

        /// <summary>
        /// A null value is sent as DBNull, which KopiujDowod relies on when no new voucher number
        /// is given.
        /// </summary>
        private static SqlCommand Cmd(string sql, params (string, object)[] par)
        {
            var cmd = new SqlCommand(sql, CommonInfo.Conn);
            foreach (var (n, v) in par) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
            return cmd;
        }

        private void Kopiuj()
        {
            // Both a parsable number and a selected period are needed; if either is missing, the
            // same prompt is shown.
            if (!int.TryParse(tbNrPaczki.Text, out int nr) || !(cbOkres.SelectedValue is string okres))
            {
                sellaVex.MsgBox.Show("Podaj numer paczki", "Uwaga");
                return;
            }
            object src;
            using (var c = Cmd("SELECT UID FROM fktPaczki WHERE JK=@JK AND OkrSpr=@Okr AND NrPaczki=@Nr", ("@JK", _JK), ("@Okr", okres), ("@Nr", nr)))
                src = c.ExecuteScalar();
            // ExecuteScalar gives null when no row matches, so a wrong number or period stops here
            // before anything is written.
            if (src == null || src == DBNull.Value)
            {
                sellaVex.MsgBox.Show("Brak paczki nr " + nr + " w okresie " + okres, "Uwaga");
                return;
            }
            int nowyNr;
            // The new number is one more than the highest in the target period: batches 1, 2 and 5
            // give 6, and an empty period gives 1.
            using (var c = Cmd("SELECT ISNULL(MAX(NrPaczki),0)+1 FROM fktPaczki WHERE JK=@JK AND OkrSpr=@Okr", ("@JK", _JK), ("@Okr", _OkrSpr)))
                nowyNr = Convert.ToInt32(c.ExecuteScalar());
            Guid nowa = Guid.NewGuid();
            // The header keeps JK, Opis, BO, BZ and l45 of the source but gets the new UID, the
            // new number, the target period, now as its opening and update date and the current
            // user; DataZatw is not among the copied columns.
            using (var c = Cmd("INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataOtwarcia, Opis, BO, BZ, l45, Aktualizacja, Uzytkownik) SELECT @Nowa, @NowyNr, JK, @Okr, @Data, Opis, BO, BZ, l45, @Data, @Uz FROM fktPaczki WHERE UID=@Src",
                ("@Nowa", nowa), ("@NowyNr", nowyNr), ("@Okr", _OkrSpr), ("@Data", DateTime.Now), ("@Uz", CommonInfo.LoginName), ("@Src", (Guid)src)))
                c.ExecuteNonQuery();
            var dowody = new DataTable();
            using (var c = Cmd("SELECT UID FROM fktDowodyKs WHERE UID_fktPaczki=@Src", ("@Src", (Guid)src)))
                new SqlDataAdapter(c).Fill(dowody);
            foreach (DataRow r in dowody.Rows)
                KopiujDowod((Guid)r["UID"], nowa, null);
            sellaVex.MsgBox.Show("Utworzono paczkę nr " + nowyNr, "Informacja");
            DialogResult = DialogResult.OK;
        }

        /// <summary>Copies a voucher with its entries into a batch; a new number replaces the old one where given.</summary>
        internal static Guid KopiujDowod(Guid uidDow, Guid uidPaczki, string nrDow)
        {
            Guid nowy = Guid.NewGuid();
            // ISNULL keeps the source number when @NrDow arrives as DBNull.
            using (var c = Cmd("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, Typ, DataDow, DataOper, DataKs, Aktualizacja, Uzytkownik) SELECT @Nowy, @Paczka, JK, ISNULL(@NrDow, NrDow), Typ, DataDow, DataOper, DataKs, @Data, @Uz FROM fktDowodyKs WHERE UID=@Src",
                ("@Nowy", nowy), ("@Paczka", uidPaczki), ("@NrDow", nrDow), ("@Data", DateTime.Now), ("@Uz", CommonInfo.LoginName), ("@Src", uidDow)))
                c.ExecuteNonQuery();
            // Every entry gets its own NEWID and is linked to the new voucher, keeping its lp,
            // lpw, account, side, amount and text.
            using (var c = Cmd("INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, lp, lpw, Konto, Strona, Kwota, Tresc, OE, Aktualizacja, Uzytkownik) SELECT NEWID(), @Nowy, UID_fktPlanKont, lp, lpw, Konto, Strona, Kwota, Tresc, OE, @Data, @Uz FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@Src",
                ("@Nowy", nowy), ("@Data", DateTime.Now), ("@Uz", CommonInfo.LoginName), ("@Src", uidDow)))
                c.ExecuteNonQuery();
            return nowy;
        }
    }
}
