/*
 * Closes the current fiscal year for the current unit. Opis shows how many periods still lack a
 * lock date and the target year, which is the year number plus one. Wykonaj, after confirmation,
 * reads the year's balances through fk_ZamRoku_Salda and turns them into XML. It then prepares the
 * next year's chart: by fk_PlanKont_Copy in this database, or, when mode 1 names another database,
 * by sending the chart rows as XML. fk_ZamRoku_BO runs on the target connection. Only when no
 * SqlException was thrown does it lock the year's open periods, refresh the text and open a
 * printout of the balances.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Closing of the fiscal year: the year's balances (fk_ZamRoku_Salda) become the next year's opening balance, a batch
    /// marked BO with the chart of accounts (fk_PlanKont_Copy, fk_ZamRoku_BO), in this unit or, in mode 1, in the database and unit
    /// chosen; then every period of the year gets its lock date and the balances carried over are previewed (fk_ZamRoku).
    /// </summary>
    public partial class F_ZamRoku : Form
    {
        /// <summary>
        /// Only 1 shows the target database and unit boxes; other values keep the current database,
        /// and the unit box keeps the current unit.
        /// </summary>
        private readonly byte _Tryb;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws when the context id does not fit in a short.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private Label lblInfo;
        private TextBox tbBaza, tbJK;
        private Button btnWykonaj, btnExit;

        public F_ZamRoku(byte tryb)
        {
            _Tryb = tryb;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblInfo = new Label { Dock = DockStyle.Fill, Padding = new Padding(10), Name = "lblInfo" };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnExit = new Button { Text = "Zamknij okno", Width = 110, Name = "btnExit" };
            btnWykonaj = new Button { Text = "Wykonaj", Width = 110, Name = "btnWykonaj" };
            btnExit.Click += (s, e) => Close();
            btnWykonaj.Click += (s, e) => Wykonaj();
            pnl.Controls.AddRange(new Control[] { btnExit, btnWykonaj });
            // Mode 1: the database and unit of the next year's opening balance.
            tbBaza = new TextBox { Name = "tbBaza", Width = 150, Text = CommonInfo.Conn?.Database };
            tbJK = new TextBox { Name = "tbJK", Width = 50, Text = _JK.ToString() };
            var pnlCel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, Visible = _Tryb == 1 };
            pnlCel.Controls.AddRange(new Control[] { new Label { Text = "Baza danych:", AutoSize = true }, tbBaza, new Label { Text = "Jednostka:", AutoSize = true }, tbJK });
            Controls.Add(lblInfo);
            Controls.Add(pnlCel);
            Controls.Add(pnl);
            Name = "F_ZamRoku";
            Text = "Zamknięcie roku " + _RokObr;
            ClientSize = new System.Drawing.Size(460, 160);
            Load += (s, e) => Opis();
        }

        private void Opis()
        {
            // The year goes into the SQL text itself, with each single quote doubled so it cannot
            // end the literal.
            object otwarte = ("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol LIKE '" + (_RokObr ?? string.Empty).Replace("'", "''") + "%' AND DataBlokady IS NULL").ReturnSingleValueFromSQL();
            lblInfo.Text = "Rok obrotowy: " + _RokObr + "\r\nOkresy niezamknięte: " + Convert.ToString(otwarte)
                + "\r\nPlan kont i bilans otwarcia zostaną przeniesione na rok " + NastRok();
        }

        /// <summary>
        /// "2024" gives "2025"; a year that is not a number gives an empty string, which Wykonaj
        /// then passes on as the target year.
        /// </summary>
        private string NastRok() => int.TryParse(_RokObr, out int r) ? (r + 1).ToString() : string.Empty;

        private void Wykonaj()
        {
            if (!sellaVex.MsgBox.YesNo("Czy zamknąć rok " + _RokObr + "?", "Uwaga")) return;
            var salda = new DataTable("Salda");
            try
            {
                using (var da = new SqlDataAdapter(new SqlCommand("EXEC fk_ZamRoku_Salda @RokZ,@JK", CommonInfo.Conn)))
                {
                    da.SelectCommand.Parameters.AddWithValue("@RokZ", _RokObr);
                    da.SelectCommand.Parameters.AddWithValue("@JK", (int)_JK);
                    da.Fill(salda);
                }
                var xml = new System.IO.StringWriter();
                salda.WriteXml(xml);
                // A second database is used only in mode 1, and only when the typed name differs
                // from the current one after trimming and ignoring case; typing the current name
                // works like mode 0 apart from the unit.
                bool inna = _Tryb == 1 && !string.Equals(tbBaza.Text.Trim(), CommonInfo.Conn.Database, StringComparison.OrdinalIgnoreCase);
                // The connection string is the common one with only the catalog replaced; the
                // connection is disposed when the try block ends.
                using var baza = inna ? new SqlConnection(new SqlConnectionStringBuilder(CommonInfo.ConnectionString) { InitialCatalog = tbBaza.Text.Trim() }.ConnectionString) : null;
                baza?.Open();
                string rokDo = NastRok();
                // A unit box that does not parse as a number falls back to the current unit.
                int jkDo = int.TryParse(tbJK.Text, out int jk) ? jk : _JK;
                // The next year's chart: the year's accounts whole, in this database by fk_PlanKont_Copy, in another by fk_ZamRoku_BO from
                // the year's chart rows in XML (plan); fk_ZamRoku_BO adds the others by name.
                var plan = new DataTable("Plan");
                // In the same-database case plan stays empty, so @Plan then carries the XML of an
                // empty table.
                if (inna)
                    using (var da = new SqlDataAdapter(new SqlCommand("SELECT * FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokZ", CommonInfo.Conn)))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@JK", (int)_JK);
                        da.SelectCommand.Parameters.AddWithValue("@RokZ", _RokObr);
                        da.Fill(plan);
                    }
                else
                    using (var kopia = new SqlCommand("EXEC fk_PlanKont_Copy @RokZ,@RokDo,'','',@JKz,@JKdo,'',''", CommonInfo.Conn))
                    {
                        kopia.Parameters.AddWithValue("@RokZ", _RokObr);
                        kopia.Parameters.AddWithValue("@RokDo", rokDo);
                        kopia.Parameters.AddWithValue("@JKz", (int)_JK);
                        kopia.Parameters.AddWithValue("@JKdo", jkDo);
                        kopia.ExecuteNonQuery();
                    }
                var xmlPlan = new System.IO.StringWriter();
                plan.WriteXml(xmlPlan);
                // Runs on the second connection when one was opened, otherwise on the common one.
                using var cmd = new SqlCommand("EXEC fk_ZamRoku_BO @RokDo,@JK,@Salda,@Uzytkownik,@Plan", baza ?? CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokDo", rokDo);
                cmd.Parameters.AddWithValue("@JK", jkDo);
                cmd.Parameters.AddWithValue("@Salda", xml.ToString());
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                cmd.Parameters.AddWithValue("@Plan", xmlPlan.ToString());
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Returning here skips the period lock, the text refresh and the printout.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            // Only periods still open get this time stamp; periods already locked keep their
            // earlier date.
            using (var cmd = new SqlCommand("UPDATE fksOkresySpraw SET DataBlokady=@Data WHERE Symbol LIKE @Rok AND DataBlokady IS NULL", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Data", DateTime.Now);
                cmd.Parameters.AddWithValue("@Rok", (_RokObr ?? string.Empty) + "%");
                cmd.ExecuteNonQuery();
            }
            Opis();
            sellaVex.MsgBox.Show("Rok " + _RokObr + " zamknięty", "Informacja");
            // The printout gets the balances read at the start, only the rows with a nonzero Wn or
            // Ma, ordered by KontoBO.
            new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZamRoku) { MdiParent = MdiParent, CurrJK = _JK,
                DaneSzczegolowe = new DataView(salda, "Wn<>0 OR Ma<>0", "KontoBO", DataViewRowState.CurrentRows).ToTable() }.Show();
        }
    }
}
