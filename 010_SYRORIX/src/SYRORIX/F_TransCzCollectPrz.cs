/*
 * Lets the user browse rows of fktTransmisjaBankCz_wyk for the current JK in a master grid, with
 * the matching rows of fktTransmisjaBankCz_wykS in a detail grid below, and delete, export, print
 * or refresh them. Control runs Shown → LoadData → bs_CurrentChanged → LoadDetailData, and every
 * later change of the master row repeats the last two steps. Each load builds a fresh
 * BindingSource and DataTable, rebinds the grid and navigator to them, and attaches the change
 * handler to the new source. A delete only marks the row through the BindingSource; SaveData then
 * pushes it through the adapter's DeleteCommand and reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_TransCzCollectPrz : Form
    {
        /// <summary>
        /// Binds dgMain to the BindingSource created by the field initializer; LoadData later
        /// replaces that source and rebinds the grid.
        /// </summary>
        public F_TransCzCollectPrz()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);

            // podłączenie źródła danych
            dgMain.DataSource = bs;
            // ustawianie kolumn do wypełnienia
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcKwotaB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaFK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaCz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLiczbaTransakcji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWyciagu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // A single 10-point Font is created here and the same instance is shared by all the
            // other master header cells.
            dgcNazwaPliku.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcDataWyciagu.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcLiczbaTransakcji.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcKwotaB.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcKwotaFK.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcKwotaCz.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcKwotaK.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcNumerRachunku.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;
            dgcNumerMaski.HeaderCell.Style.Font = dgcNazwaPliku.HeaderCell.Style.Font;

            // podłączenie źródła danych detali
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            dgcdDataWplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdkwotaF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdkwotaC.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdKwotaK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The detail headers share their own 10-point Font, built from dgMain's font name.
            dgcdLp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcdpaczkaFK.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdpaczkaCz.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdRejon.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdNumerRachunku.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdKwota.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdKlient.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdSzczegoly.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdDataWplaty.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdDataKs.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdNK.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdkwotaF.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdKonto.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdStrona.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdTrescF.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdkwotaC.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdKwotaK.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdDecyzja.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdTrescC.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdNapis.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdNumerTransakcji.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdNumerBanku.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdKodKontroliNRB.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
            dgcdKTR.HeaderCell.Style.Font = dgcdLp.HeaderCell.Style.Font;
        }

        /// <summary>
        /// Commits and saves pending changes, then always reloads the master grid and tries to
        /// reselect the row whose UID is UIDp. The reload also runs after Validate fails or Update
        /// throws, so unsaved marks in dt are lost with the old table.
        /// </summary>
        public void SaveData(System.Guid UIDp)
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit(); 
                    // Only a DeleteCommand is configured in LoadData, so the rows this can write
                    // are the ones marked deleted by RemoveCurrent.
                    da.Update(dt);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.LoadData(UIDp);
        }

        // ReloadIt -  Wczytanie danych do dataGrid
        public void LoadData(System.Guid UIDw)
        {
            // The sort is read before the grid is rebound, because a new data source drops the
            // grid's sort state.
            DataGridViewColumn sortedCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortDir = dgMain.SortOrder;

            bs = new BindingSource();
            dt = new DataTable();

            F_ProgressForm progressF = new F_ProgressForm();
            progressF.StepMsg = "Pobieram dane";
            progressF.HideProgressBar = true;
            progressF.Show();

            try
            {
                // The newest rows come first (Aktualizacja DESC), and dgMain.Sort below overrides
                // that order when a sorted column was remembered.
                SqlCommand Sync3SelectCommand = new SqlCommand("SELECT * FROM fktTransmisjaBankCz_wyk WHERE JK=@JK ORDER BY Aktualizacja DESC", lanroVio.CommonInfo.Conn);
                Sync3SelectCommand.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt)).Value = _JK;
                da = new SqlDataAdapter(Sync3SelectCommand);
                // AddWithKey loads the table's primary key, which lets bs.Find locate a row by UID
                // below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand Sync3DeleteCommand = new SqlCommand("DELETE FROM fktTransmisjaBankCz_wyk WHERE UID=@UID", lanroVio.CommonInfo.Conn);
                string prm3 = "UID";
                Sync3DeleteCommand.Parameters.Add(new SqlParameter("@" + prm3, SqlDbType.UniqueIdentifier));
                // The delete parameter takes the UID of each deleted row, so Update issues one
                // DELETE per row removed through bs.
                Sync3DeleteCommand.Parameters["@" + prm3].SourceVersion = DataRowVersion.Current;
                Sync3DeleteCommand.Parameters["@" + prm3].SourceColumn = prm3;

                da.DeleteCommand = Sync3DeleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exception)
            {
                // After an error bs has no DataSource, so both grids are bound to empty sources
                // and the detail load finds no current row.
                MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            progressF.Close();
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Odtworzenie sortowania
            if (sortedCol != null)
            {
                dgMain.Sort(sortedCol, (sortDir == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            // Szukamy żądanego rekordu
            if (UIDw != System.Guid.Empty)
            {
                // Find returns -1 when the UID is absent, for example after that row was deleted;
                // bs then keeps its default position.
                int I = bs.Find("UID", UIDw);
                if (I >= 0)
                {
                    bs.Position = I;
                }
            }

            // Każdorazowa zmiana bieżącego rekordu powoduje przeczytanie detali
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);

            // Ręczne przeczytanie detali
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        // ReloadDetailIt -  Wczytanie danych do dataGrid
        private void LoadDetailData(Int64 IDd)      // IDd -> ID bieżącego rekordu detalu
        {
            // A fresh source is bound even when there is no master row, which empties the detail
            // grid instead of leaving the old items.
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            // Czytanie detali
            if (bs.Current != null)
            {
                DataRowView cur = bs.Current as DataRowView;
                try
                {
                    // kwotaF is Kwota only when the item has an FK package (UIDp_fk), else 0.
                    // kwotaC is Kwota minus KwotaK, with NULLs read as 0, only when there is a CZ
                    // package; e.g. Kwota 150.00 and KwotaK 50.00 give 100.00, KwotaK NULL gives
                    // 150.00. Napis joins three two-character flags: 'K ' with no FK package, 'R '
                    // with no CZ package and no region, 'D ' with no CZ package and no decision;
                    // e.g. no packages, region set, no decision gives "K   D ".
                    SqlCommand Sync2SelectCommand = new SqlCommand("SELECT paczkaFK=p.Nrpaczki, paczkaCz=c.NrPaczki,  ws.*,\r\n" +
                        "kwotaF=CASE WHEN UIDp_fk  Is Null THEN 0 ELSE ws.Kwota END,\r\n" +
                        "kwotaC=CASE WHEN UIDp_cz  Is Null THEN 0 ELSE IsNull(ws.Kwota,0)-IsNull(ws.KwotaK,0) END,\r\n" +
                        "Napis=CASE WHEN ws.UIDp_fk Is Null  THEN 'K ' ELSE '  ' END+CASE WHEN ws.UIDp_cz  Is Null THEN (CASE WHEN ws.UID_rejonu Is Null  THEN 'R ' ELSE '  ' END) ELSE '  ' END+\r\n" +
		                "CASE WHEN ws.UIDp_cz  Is Null THEN (CASE WHEN ws.UID_decyzji Is Null  THEN 'D ' ELSE '  ' END) ELSE '  ' END\r\n " +
                        "FROM  fktTransmisjaBankCz_wykS ws\r\n" +
                        "LEFT OUTER JOIN fktPaczki p ON ws.UIDp_fk=p.UID\r\n" +
                        "LEFT OUTER JOIN cztPaczki c ON ws.UIDp_cz=c.UID\r\n" +
                        "WHERE ws.UIDwyk=@UIDwyk\r\n" +
                        "ORDER BY Rejon, Lp", lanroVio.CommonInfo.Conn);
                    // Assumes the master row's UID is not DBNull, because the cast to Guid would
                    // throw on it.
                    Sync2SelectCommand.Parameters.Add(new SqlParameter("@UIDwyk", SqlDbType.UniqueIdentifier)).Value = (Guid)cur["UID"];

                    daDetail = new SqlDataAdapter(Sync2SelectCommand);
                    // AddWithKey loads key information for the joined result, which Find on Lp
                    // below relies on.
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
            bindingNaviD.BindingSource = bsDetail;

            // Szukamy żądanego rekordu
            // Jeżeli został przekazany ID więcej niż jednego rekordu
            if (bsDetail.Count > 1)
            {
                int I = -1;

                // IDd is -1 when called from bs_CurrentChanged, so after each master change the
                // first detail row stays current.
                if (IDd != -1)
                {
                    I = bsDetail.Find("Lp", IDd);
                }

                if (I >= 0)
                {
                    bsDetail.Position = I;
                }
            }

            // Każdorazowa zmiana bieżącego rekordu powoduje przeczytanie detali
            bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);

            // Ręczne przeczytanie detali
            bsDetail_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Attached to each new detail source and called once after loading; with an empty body,
        /// moving between detail rows triggers nothing further.
        /// </summary>
        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Usunięcie dowodu
        /// </summary>
        private void DeleteIt()
        {
            // The method stops without deleting when this rights check returns true.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return; // Sprawdzenie praw

            if (bs.Current != null)   // Jeżeli jakiś bieżący rekord wlący to kasujemy go...
            {
                System.Guid UIDw = System.Guid.Empty;    // i szukamy następnego
                // The UID of the row above the deleted one is kept so the reload can land on it.
                // When the first or the only row is deleted, UIDw stays Empty and no row is
                // sought.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    DataRowView cur = (DataRowView)bs[bs.Position - 1];
                    UIDw = (Guid)cur["UID"];
                }

                // With a DataTable source this marks the row Deleted in dt rather than removing
                // it, which is what lets da.Update send the DELETE.
                bs.RemoveCurrent();

                this.SaveData(UIDw);
            }
        }

        /// <summary>
        /// Ręczna aktualizacja zawartości tabeli
        /// </summary>
        private void RefreshIt()
        {
            // Reloads with no row to seek; the sorted column is restored inside LoadData.
            LoadData(System.Guid.Empty);
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // The header label is reset on every change, so it shows only the prefix when there is
            // no current row or its NazwaPliku is NULL.
            lblDowod.Text = "Zawartość transmisji z pliku:  ";
            if (bs.Current != null)
            {
                DataRowView cur = bs.Current as DataRowView;
                if (cur["NazwaPliku"] != DBNull.Value) lblDowod.Text += Convert.ToString(cur["NazwaPliku"]);
            }

            // Czytanie detali
            this.LoadDetailData(-1);     // Czytanie detali wszystkich pozycji
        }

        private void F_TransCzCollectPrz_Shown(object sender, EventArgs e)
        {
            // The saved form settings are applied before the data loads.
            frmSettings.ApplySettings(this);

            // Pobieramy dane
            LoadData(System.Guid.Empty);
            // Focus moves to the master grid only when it has rows.
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }

        private void F_TransCzCollectPrz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the form's settings on close, for ApplySettings to use the next time the form
            // is shown.
            frmSettings.SaveSettings(this);
        }

        private void F_TransCzCollectPrz_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this runs before the focused grid sees the key.
            e.Handled = false;
            AcceleratorKey keydata = new AcceleratorKey(e.KeyData);
            // Keys found in the shared accelerator table are always marked handled, even Filter
            // and unmapped actions that do nothing here.
            if (Parametry.accelHash.ContainsKey(keydata))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    default:

                        break;
                }

                e.Handled = true;
                return;
            }


            // Escape closes the form only when it is not already mapped in the accelerator table.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports dgMain's grid content with a semicolon separator; the detail export below
            // uses the same settings for dgDetail.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);

        }
        /// <summary>
        /// Both the master and the detail toolbar exit buttons are wired to this handler.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSVD_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgDetail, ";", false, true, false, false);
        }

        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row or column index -1 means a header cell, so only right-clicks on data cells move
            // the current cell.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridView view = sender as DataGridView;
                DataGridViewCell cell = view.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Moving the current cell changes the current row of the detail grid.
                dgDetail.CurrentCell = cell;
                dgDetail.PointToClient(Cursor.Position);
            }
        }
         private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Format wbudowany
        /// </summary>
        private void PrintIt()
        {
            // Printing needs a selected master row, since its UID identifies the report data.
            if (bs.Current == null) return;
            
            // Any open print form is closed first, so at most one print window is open when the
            // new one is shown.
            var zamykanyFR = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            zamykanyFR?.Close();


            FRPrintingForm.F_PrintFR f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_TranCzCollect);
            f.Text = f.Text + "    Czynsze wg PEKAO COLLECT ";
            // The report receives the UID of the current master row.
            f.CurrGUID = (Guid)(((DataRowView)bs.Current)["UID"]);
            f.ReportFriendlyName = "CzPekaoCollect";

            // The print form gets the same MDI parent as this form, so it opens inside that
            // parent.
            f.MdiParent = this.MdiParent;
            f.Show();
        }


    }
}
