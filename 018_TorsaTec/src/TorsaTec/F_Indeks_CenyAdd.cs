/*
 * Shows the prices of one item that are valid today, for the given warehouse or for no warehouse,
 * and lets the user type a new net price per row. The constructor builds the grid and the two
 * buttons, then calls LoadData, which reads the item's VAT rate and fills the grid. SaveIt turns
 * each typed price into a new price row starting today, and then reloads the grid. The form keeps
 * the current DataTable and VAT rate in fields that both methods share.
 */
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// All active prices of one item (price list, "show all active price lists of the item and add"): each row a price
    /// valid today; a new net price typed in a row is saved as a new price from today on the same list, customer,
    /// warehouse, market segment and currency, and the old one closes the day before. No form came with the sources.
    /// </summary>
    public class F_Indeks_CenyAdd : Form
    {
        private readonly short _nrMag;
        private readonly short _wk;
        private readonly string _indeks;
        private readonly DataGridView dgMain;
        /// <summary>
        /// Replaced by each LoadData call. The grid is bound to it, and SaveIt walks its rows.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Read in LoadData and used only in SaveIt to derive the gross price from the typed net
        /// price.
        /// </summary>
        private string _vat = string.Empty;

        public F_Indeks_CenyAdd(short nrMag, short wk, string indeks)
        {
            _nrMag = nrMag;
            _wk = wk;
            _indeks = indeks;
            Name = "F_Indeks_CenyAdd";
            Text = $"Aktywne ceny indeksu {wk} {indeks}";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 320);
            dgMain = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            var pan = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnExit = new Button { Text = "&Zamknij", DialogResult = DialogResult.Cancel };
            var btnSave = new Button { Text = "&Zapisz" };
            btnSave.Click += (s, e) => SaveIt();
            pan.Controls.Add(btnExit);
            pan.Controls.Add(btnSave);
            Controls.Add(dgMain);
            Controls.Add(pan);
            CancelButton = btnExit;
            LoadData();
        }

        private void LoadData()
        {
            // Single quotes in the index are doubled, because this query is built as text rather
            // than with parameters.
            _vat = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($"SELECT VAT FROM tblKartOp WHERE WK={_wk} AND Indeks='{_indeks.Replace("'", "''")}'")) ?? string.Empty;
            dt = new DataTable();
            // A row counts as active when WazneOd is today or earlier and WazneDo is empty or
            // today or later. Rows with no warehouse are shown alongside rows for this warehouse.
            using (var da = new SqlDataAdapter(@"SELECT CE.UID, CE.Typ, ISNULL(TC.VAR_ValueT, CE.Typ) AS Cennik, CE.IDOdbiorcy, CE.Nr_Mag, CE.SymbolRynku, CE.Waluta,
CE.WazneOd, CE.CenaZbytuNetto, CE.CenaZbytuBrutto FROM tblCennik CE
LEFT JOIN toolSysVars TC ON TC.VAR_Group='TC' AND TC.VAR_Name=CE.Typ
WHERE CE.WK=@WK AND CE.Indeks=@Indeks AND (CE.Nr_Mag IS NULL OR CE.Nr_Mag=@NrMag) AND CE.WazneOd<=@Dzis AND (CE.WazneDo IS NULL OR CE.WazneDo>=@Dzis)
ORDER BY CE.Typ, CE.IDOdbiorcy, CE.WazneOd", CommonInfo.Conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@WK", _wk);
                da.SelectCommand.Parameters.AddWithValue("@Indeks", _indeks);
                da.SelectCommand.Parameters.AddWithValue("@NrMag", _nrMag);
                da.SelectCommand.Parameters.AddWithValue("@Dzis", DateTime.Today);
                da.Fill(dt);
            }
            // This column is added after Fill, so it starts as DBNull in every row. SaveIt treats
            // DBNull as "no new price".
            dt.Columns.Add("NowaCenaNetto", typeof(decimal));
            dgMain.DataSource = dt;
            foreach (DataGridViewColumn col in dgMain.Columns)
                col.ReadOnly = col.DataPropertyName != "NowaCenaNetto";
            dgMain.Columns["UID"].Visible = false;
            dgMain.Columns["Typ"].Visible = false;
        }

        private void SaveIt()
        {
            // Commits a cell that is still being edited, so that its value reaches the DataTable
            // before the rows are read.
            dgMain.EndEdit();
            int zapisane = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (row["NowaCenaNetto"] == DBNull.Value)
                    continue;
                decimal netto = Convert.ToDecimal(row["NowaCenaNetto"]);
                // Runs as one batch per row. A price that started before today is closed as of
                // yesterday. A price that starts today or later is deleted instead, so changing it
                // twice on the same day leaves a single row. The new row copies the list,
                // customer, warehouse, market segment and currency, and it is valid from today
                // with no end date.
                using (var cmd = new SqlCommand(@"UPDATE tblCennik SET WazneDo=@Wczoraj, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE UID=@UID AND WazneOd<@Dzis;
DELETE FROM tblCennik WHERE UID=@UID AND WazneOd>=@Dzis;
INSERT INTO tblCennik (UID, Typ, WK, Indeks, IDOdbiorcy, Nr_Mag, SymbolRynku, WazneOd, WazneDo, CenaZbytuNetto, CenaZbytuBrutto, Waluta, Aktualizacja, Uzytkownik)
VALUES (@NowyUID, @Typ, @WK, @Indeks, @IDOdbiorcy, @Nr_Mag, @SymbolRynku, @Dzis, NULL, @Netto, @Brutto, @Waluta, GETDATE(), @Uzytkownik)", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@UID", row["UID"]);
                    cmd.Parameters.AddWithValue("@NowyUID", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("@Typ", row["Typ"]);
                    cmd.Parameters.AddWithValue("@WK", _wk);
                    cmd.Parameters.AddWithValue("@Indeks", _indeks);
                    cmd.Parameters.AddWithValue("@IDOdbiorcy", row["IDOdbiorcy"]);
                    cmd.Parameters.AddWithValue("@Nr_Mag", row["Nr_Mag"]);
                    cmd.Parameters.AddWithValue("@SymbolRynku", row["SymbolRynku"]);
                    cmd.Parameters.AddWithValue("@Waluta", row["Waluta"]);
                    cmd.Parameters.AddWithValue("@Netto", netto);
                    cmd.Parameters.AddWithValue("@Brutto", CommonInfo.CalculateGrossValue(netto, _vat));
                    cmd.Parameters.AddWithValue("@Dzis", DateTime.Today);
                    cmd.Parameters.AddWithValue("@Wczoraj", DateTime.Today.AddDays(-1));
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                    try
                    {
                        cmd.ExecuteNonQuery();
                        zapisane++;
                    }
                    catch (SqlException err)
                    {
                        CommonInfo.SQLErrorHandlerMsg(err);
                        // Rows saved before the failing row stay in the database. The grid is not
                        // reloaded, so their typed values stay visible.
                        return;
                    }
                }
            }
            // Reloading builds a fresh DataTable, which clears every typed price and shows the new
            // rows.
            if (zapisane > 0)
                LoadData();
        }
    }
}
