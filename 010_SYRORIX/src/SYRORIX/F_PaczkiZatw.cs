/*
 * Lists the current unit's packages for the period that have no approval date yet, with their line
 * count and balance, and lets the user tick packages to stamp them with an approval date. The
 * constructor builds the grid and bottom panel, then calls LoadData. Zatwierdz reads the ticks
 * from the shared DataTable dt and checks each package. It runs one UPDATE per accepted package,
 * reports the rejected ones, then calls LoadData again, so approved packages drop out of the list.
 */
using System.Data;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Zatwierdzanie paczek dowodów bieżącej jednostki i okresu: lista niezatwierdzonych paczek z liczbą dekretów
    /// i saldem (jak w F_Paczki), zatwierdzenie zaznaczonych. Paczka bez dekretów i niezbilansowana paczka zwykła nie
    /// są zatwierdzane; niezbilansowaną paczkę BO zatwierdza się po potwierdzeniu. Datę zatwierdzenia inną niż
    /// dzisiejsza może podać tylko login inny niż użytkownik.
    /// </summary>
    public class F_PaczkiZatw : Form
    {
        /// <summary>
        /// The unit and period are read from CommonInfo once, when the form is created, and every
        /// query of this form uses them.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        /// <summary>
        /// AutoGenerateColumns is off, so only the five columns added in the constructor show; UID
        /// and BO stay in the table unseen.
        /// </summary>
        private readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly DateTimePicker dtpDataZatw = new() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy", Width = 110 };
        private DataTable dt = new();

        public F_PaczkiZatw()
        {
            Name = "F_PaczkiZatw";
            Text = "Zatwierdzanie paczek - okres " + _OkrSpr;
            ClientSize = new Size(640, 420);
            dgMain.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Zatw", HeaderText = "Zatwierdź", Width = 70 });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NrPaczki", HeaderText = "Paczka", Width = 70, ReadOnly = true });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Opis", HeaderText = "Opis", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Dekr", HeaderText = "Dekretów", Width = 70, ReadOnly = true });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Saldo", HeaderText = "Saldo", Width = 100, ReadOnly = true, DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } });
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.LeftToRight };
            panel.Controls.Add(new Label { Text = "Data zatwierdzenia", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            dtpDataZatw.Value = DateTime.Now.Date;
            dtpDataZatw.Enabled = CommonInfo.LoginType != TypesOfLogin.User;
            panel.Controls.Add(dtpDataZatw);
            var btnZatw = new Button { Name = "btnZatw", Text = "Zatwierdź zaznaczone", AutoSize = true };
            btnZatw.Click += (s, e) => Zatwierdz();
            panel.Controls.Add(btnZatw);
            var btnExit = new Button { Text = "Zamknij", AutoSize = true };
            btnExit.Click += (s, e) => Close();
            panel.Controls.Add(btnExit);
            Controls.Add(dgMain);
            Controls.Add(panel);
            LoadData();
        }

        public void LoadData()
        {
            // Dekr counts detail lines, so a package with no documents or lines gives 0 through
            // the outer joins. Saldo adds Kwota for Strona 1 and subtracts it for any other side,
            // only on accounts with Sprawozd 0. Lines on other accounts give Null, which SUM
            // ignores, and no counted lines give 0. Example: 100.00 on side 1 and 90.00 on side 2
            // give 10.00.
            dt = CommonInfo.OpenSQLDataTable($@"SELECT p.UID, p.NrPaczki, p.Opis, p.BO, Dekr=count(ds.UID),
                    Saldo=IsNull(SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),0)
                FROM fktPaczki p
                LEFT OUTER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                LEFT OUTER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE (p.JK={_JK}) AND (p.OkrSpr='{_OkrSpr.Replace("'", "''")}') AND (p.DataZatw IS NULL)
                GROUP BY p.UID, p.NrPaczki, p.Opis, p.BO ORDER BY p.NrPaczki", false) ?? new DataTable();
            // The tick column is not part of the query result, so it is added here; every loaded
            // row is then set to false because DefaultValue only fills rows added later.
            if (!dt.Columns.Contains("Zatw"))
                dt.Columns.Add("Zatw", typeof(bool)).DefaultValue = false;
            foreach (DataRow r in dt.Rows)
                r["Zatw"] = false;
            dgMain.DataSource = dt;
        }

        /// <summary>Zatwierdza zaznaczone paczki; zwraca liczbę zatwierdzonych.</summary>
        public int Zatwierdz()
        {
            // When LoginHasAppsRights returns true for "D", nothing is approved and 0 is returned.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return 0;
            // Ends the grid edit so a check box ticked just before the click is stored in its row.
            dgMain.EndEdit();
            var odrzucone = new List<string>();
            int ile = 0;
            // Rows whose tick is not a true bool, DBNull included, are skipped.
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => r["Zatw"] is bool b && b))
            {
                string nr = Convert.ToString(r["NrPaczki"]);
                decimal saldo = Convert.ToDecimal(r["Saldo"]);
                if (Convert.ToInt32(r["Dekr"]) == 0)
                {
                    odrzucone.Add(nr + " - nie ma dekretów");
                    continue;
                }
                if (saldo != decimal.Zero)
                {
                    if (!Convert.ToBoolean(r["BO"]))
                    {
                        odrzucone.Add(nr + " - nie jest zbilansowana");
                        continue;
                    }
                    // Answering No skips the package without adding it to the rejected list.
                    if (!sellaVex.MsgBox.YesNo("Paczka BO o numerze: " + nr + " nie jest zbilansowana, zatwierdzić mimo to", "Uwaga"))
                        continue;
                }
                // The DataZatw IS NULL condition leaves a package approved in the meantime
                // unchanged; ile sums what ExecuteNonQuerySQL returns for each update.
                ile += CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPaczki SET DataZatw='{dtpDataZatw.Value.Date:yyyyMMdd}' WHERE UID='{r["UID"]}' AND DataZatw IS NULL");
            }
            if (odrzucone.Count > 0)
                sellaVex.MsgBox.Show("Nie zatwierdzono paczek:\n" + string.Join("\n", odrzucone), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Reloading rebuilds dt, so approved packages vanish and all ticks are cleared.
            LoadData();
            return ile;
        }
    }
}
