/*
 * Copies the object-breakdown positions of one ledger entry onto another entry, scaling each
 * amount to the target entry's amount. The constructor reads the target amount once and fills the
 * grid with candidate source entries. Double-clicking a row or pressing Kopiuj runs Kopiuj on the
 * current row. Kopiuj inserts one row per source position and sets DialogResult to OK only when no
 * SqlException occurred. An empty source leaves the dialog open with no result.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Kopiowanie rozksięgowania na obiekty ewidencyjne z innego dekretu: lista dekretów na to samo konto w jednostce
    /// i roku obrotowym, które mają rozksięgowanie (fktRozks_JN_OE); wybrany dekret przenosi swoje pozycje na dekret
    /// UIDp, z kwotami w proporcji kwot obu dekretów (różnica zaokrągleń w ostatniej pozycji). Istniejące pozycje
    /// dekretu UIDp zostają.
    /// </summary>
    public class F_RozksOE_dekr : Form
    {
        /// <summary>
        /// Entry that receives the copied positions; it is also excluded from the candidate list.
        /// </summary>
        private readonly Guid _UIDp;
        private readonly BindingSource bs = new();
        private readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        /// <summary>
        /// Target entry amount, the numerator of the scaling ratio; a NULL amount reads as 0.
        /// </summary>
        private readonly decimal _Kwota;

        public F_RozksOE_dekr(Guid UIDp, short JK, string RokObr)
        {
            _UIDp = UIDp;
            Text = "Kopiuj rozksięgowanie z dekretu";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NrDow", HeaderText = "Dowód", Width = 110 });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DataKs", HeaderText = "Data ks.", Width = 80, DefaultCellStyle = { Format = "dd-MM-yyyy" } });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Tresc", HeaderText = "Treść", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Kwota", HeaderText = "Kwota", Width = 100, DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Pozycji", HeaderText = "Pozycji", Width = 60 });
            dgMain.DataSource = bs;
            dgMain.DoubleClick += (s, e) => Kopiuj();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnExit = new Button { Text = "Anuluj", AutoSize = true, DialogResult = DialogResult.Cancel };
            var btnCopy = new Button { Text = "Kopiuj", AutoSize = true };
            btnCopy.Click += (s, e) => Kopiuj();
            panel.Controls.Add(btnExit);
            panel.Controls.Add(btnCopy);
            Controls.Add(dgMain);
            Controls.Add(panel);
            CancelButton = btnExit;

            _Kwota = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT IsNull(Kwota,0) FROM fktDowodyKsSzcz WHERE UID='{UIDp}'") ?? 0m);
            // Candidates share the target's account number within unit JK and fiscal year RokObr,
            // exclude the target itself and must already have at least one breakdown position;
            // Pozycji shows how many they have. The newest booking date comes first.
            bs.DataSource = CommonInfo.OpenSQLDataTable($@"SELECT ds.UID, d.NrDow, d.DataKs, ds.Tresc, ds.Kwota, Pozycji=(SELECT count(*) FROM fktRozks_JN_OE r WHERE r.UID_fktDowodyKsSzcz=ds.UID)
                FROM fktDowodyKsSzcz ds
                INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE (k.JK={JK}) AND (k.RokObr='{RokObr.Replace("'", "''")}') AND (ds.UID<>'{UIDp}')
                  AND k.Konto=(SELECT k1.Konto FROM fktDowodyKsSzcz ds1 INNER JOIN fktPlanKont k1 ON ds1.UID_fktPlanKont=k1.UID WHERE ds1.UID='{UIDp}')
                  AND EXISTS (SELECT 1 FROM fktRozks_JN_OE r WHERE r.UID_fktDowodyKsSzcz=ds.UID)
                ORDER BY d.DataKs DESC, d.NrDow", false) ?? new DataTable();
        }

        private void Kopiuj()
        {
            // Without a current row nothing happens and the dialog stays open.
            if (bs.Current is not DataRowView z)
                return;
            Guid uidZ = (Guid)z["UID"];
            decimal kwotaZ = Convert.ToDecimal(z["Kwota"]);
            // Positions are read in ID order, so the rounding remainder below always goes to the
            // last-inserted one.
            DataTable poz = CommonInfo.OpenSQLDataTable($"SELECT OE, Kwota, UID_fksJNCecha, Ilosc FROM fktRozks_JN_OE WHERE UID_fktDowodyKsSzcz='{uidZ}' ORDER BY ID", false);
            // With nothing to copy the method returns without setting a result.
            if (poz == null || poz.Rows.Count == 0)
                return;
            decimal suma = 0;
            try
            {
                for (int i = 0; i < poz.Rows.Count; i++)
                {
                    DataRow r = poz.Rows[i];
                    // Each amount is scaled by _Kwota / kwotaZ and rounded to 2 places with
                    // Math.Round's default to-even rule at midpoints. With a zero source amount
                    // the ratio is undefined, so the amounts are copied unchanged.
                    decimal kw = kwotaZ == 0 ? Convert.ToDecimal(r["Kwota"]) : Math.Round(Convert.ToDecimal(r["Kwota"]) * _Kwota / kwotaZ, 2);
                    // When the source positions add up exactly to the source amount, the last
                    // position takes whatever is left of _Kwota, so the copies total _Kwota
                    // exactly. Example: source 300 split 100/100/100 and target 100 give 33.33,
                    // 33.33, then 100 − 66.66 = 33.34. Because of short-circuit evaluation, the
                    // sum is computed only on the last row.
                    if (i == poz.Rows.Count - 1 && kwotaZ != 0 && poz.AsEnumerable().Sum(x => Convert.ToDecimal(x["Kwota"])) == kwotaZ)
                        kw = _Kwota - suma;
                    suma += kw;
                    // Each position is inserted with its own parameterized command on the shared
                    // connection. The object code, characteristic and quantity are copied as
                    // stored.
                    using var cmd = new SqlCommand(@"INSERT INTO fktRozks_JN_OE (UID_fktDowodyKsSzcz, OE, Kwota, UID_fksJNCecha, Ilosc, Aktualizacja, Uzytkownik)
                        VALUES (@UID, @OE, @Kwota, @Cecha, @Ilosc, GETDATE(), @Uzytkownik)", CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@UID", _UIDp);
                    cmd.Parameters.AddWithValue("@OE", r["OE"]);
                    cmd.Parameters.AddWithValue("@Kwota", kw);
                    cmd.Parameters.AddWithValue("@Cecha", r["UID_fksJNCecha"]);
                    cmd.Parameters.AddWithValue("@Ilosc", r["Ilosc"]);
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException err)
            {
                // The error is shown, later positions are not inserted, and the dialog stays open
                // without a result.
                CommonInfo.SQLErrorHandlerMsg(err);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
