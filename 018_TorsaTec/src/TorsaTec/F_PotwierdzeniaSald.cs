/*
 * Shows, as of a chosen date, how much is still owed to and by each counterparty for the JK read
 * at construction, counting only documents whose remaining amount reaches a threshold, with that
 * counterparty's individual documents listed below. Shown applies saved settings, sizes the split
 * and calls LoadData, which runs the aggregate query into a fresh DataTable and BindingSource and
 * restores sort, filter and position. LoadData then subscribes bs_CurrentChanged, so each change
 * of the selected row reruns LoadDetailData with the same date and threshold. Refresh, filter,
 * print and exit come from toolbar buttons or from accelerator keys handled in KeyDown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using FRPrintingForm;
using System.Globalization;

namespace TorsaTec
{
    public partial class F_PotwierdzeniaSald : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied in Shown and saved in FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces bs and dt with new objects on every call, so handlers hooked to an
        /// earlier bs stay on that discarded instance.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtDetail = new DataTable();       
        Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Counterparty ids for printing; it gets a column and rows only when more than one grid
        /// row is selected.
        /// </summary>
        DataTable dtListaPozycji;
        /// <summary>
        /// Set once in the constructor and used as the JK condition in both queries and as the
        /// print form's CurrShortID.
        /// </summary>
        readonly short _JK = -1;
        BindingSource bsDetail;
        Microsoft.Data.SqlClient.SqlDataAdapter daDetail;

        #region Konstruktory
        public F_PotwierdzeniaSald()
        {
            InitializeComponent();           
            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Only the designer columns are shown; they bind through their DataPropertyName to the
            // query's column names.
            dgMain.AutoGenerateColumns = false;
            dgDetail.AutoGenerateColumns = false;

            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDoZaplNal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDoZaplZob.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDoZaplZob.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdIDWaluty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDoZaplNal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Looks up the JK of the warehouse whose Nr_Mag equals the current context id; the
            // result must convert to a short.
            _JK = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(CommonInfo.CurrentIDContext))));
        }
        #endregion

        /// <summary>
        /// IDKontrahenta is the counterparty to reselect after loading, or -1 for none; withFilter
        /// carries the current bs.Filter over to the new binding.
        /// </summary>
        public void LoadData(int IDKontrahenta, bool withFilter)
        {
            string currFilter = string.Empty;
            // Sort column and direction are captured before the grid is rebound, because the new
            // BindingSource does not keep them.
            DataGridViewColumn sortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortDir = dgMain.SortOrder;

            if (withFilter)
            {
                // Read before bs is replaced a few lines below.
                currFilter = this.bs != null ? this.bs.Filter : string.Empty;
            }
            bs = new BindingSource();
            dt = new DataTable();

            F_ProgressForm f1 = new F_ProgressForm();
            f1.StepMsg = "Otwieram tabelę monitów";
            f1.HideProgressBar = true;
            f1.Show();

            try
            {
                // Payables come from tblRejestrP/tblRejestrVat (KwotaW, else Kwota, minus payments
                // up to the date) into DoZaplZob; receivables come from tblRejestrVATsp minus its
                // payments into DoZaplNal. The threshold test is applied to each row before
                // summing, so only qualifying documents count. The outer query sums both per
                // counterparty and currency. The threshold is formatted invariantly, e.g. 1234.5
                // becomes 1234.50, and the date as yyyyMMdd, e.g. 20181115.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT TAB.Kontrahent, SUM(TAB.DoZaplNal) AS DoZaplNal, SUM(TAB.DoZaplZob) AS DoZaplZob, TAB.IDWaluty, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto FROM 
(
select RP.Kontrahent, 0 AS DoZaplNal, SUM(ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)) AS DoZaplZob, 
                                     RV.IDWaluty  from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty WHERE DataWplaty<='{2:yyyyMMdd}' AND ID_RejestrVAT=RP.ID
                                    ) A 
                                    WHERE RP.JK = {0} AND ABS(ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0))>={1} AND RP.DataDok<='{2:yyyyMMdd}' 
									GROUP BY RP.Kontrahent, RV.IDWaluty
UNION ALL
select RSP.IDPlatnika AS Kontrahent, SUM(RSP.Kwota - ISNULL(A.Zaplacono,0)) AS DoZaplNal, 0 AS DoZaplZob, RSP.IDWaluty
                             from tblRejestrVATsp RSP 
							 INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = RSP.IDPlatnika 
                             LEFT JOIN
                                    (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVATspWplaty WHERE DataWplaty<='{2:yyyyMMdd}' GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RSP.ID
                             WHERE JK={0} AND ABS(RSP.Kwota - ISNULL(A.Zaplacono,0))>={1} AND RSP.DataWystawienia<='{2:yyyyMMdd}' 
                             GROUP BY RSP.IDPlatnika, RSP.IDWaluty
) TAB
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = TAB.Kontrahent GROUP BY TAB.Kontrahent, TAB.IDWaluty, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto", 
                        _JK, tbPowyzejKwoty.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture),  dtpNaDzien.Value), CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key information from the source schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // On a SQL error the grid is still bound below, but to a BindingSource with no
                // data.
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            f1.Close();

            // The filter is reapplied only after the new data is in place.
            if (currFilter != string.Empty)
            {
                bs.Filter = currFilter;
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Restores the earlier sort, or sorts by client ID descending on first load.
            if (sortCol != null)
                this.dgMain.Sort(sortCol, sortDir == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            else
                this.dgMain.Sort(dgcIDKontrahenta, ListSortDirection.Descending);

            if (IDKontrahenta > -1)
            {
                // Find returns the first row with that Kontrahent, or -1; a counterparty with two
                // currencies has two rows.
                int poz = bs.Find("Kontrahent", IDKontrahenta);
                if (poz >= 0)
                {
                    bs.Position = poz;
                }
            }

            btnFilter.Checked = !string.IsNullOrEmpty(currFilter);


            // Subscribed after Position is set, so the explicit call below loads the details
            // exactly once for the current row.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// Lists each open document of the current counterparty, 'Z' rows for payables and 'N' rows
        /// for receivables, using the same JK, threshold and date as the main query and ordered by
        /// issue date. With no current row it binds an empty BindingSource, clearing the old
        /// details.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            if(bs.Current != null)
            {
                var iv = bs.Current as DataRowView;
                try
                {
                    // Placeholder {3} is the selected row's Kontrahent, which restricts both
                    // branches to that counterparty.
                    SqlCommand cmd = new SqlCommand(string.Format(@"select 'Z' AS Typ, RP.Dokument AS NrDokumentu, RP.DataDok AS DataWystawienia, RV.TerminZaplaty, 0 AS DoZaplNal, (ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)) AS DoZaplZob, 
                                     RV.IDWaluty  from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty WHERE DataWplaty<='{2:yyyyMMdd}' AND ID_RejestrVAT=RP.ID
                                    ) A 
                                    WHERE RP.JK = {0} AND ABS(ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0))>={1} AND RP.DataDok<='{2:yyyyMMdd}' AND RP.Kontrahent={3}
UNION ALL
select 'N' AS Typ, RSP.NrDokumentu, RSP.DataWystawienia, RSP.TerminZaplaty, (RSP.Kwota - ISNULL(A.Zaplacono,0)) AS DoZaplNal, 0 AS DoZaplZob, RSP.IDWaluty
                             from tblRejestrVATsp RSP 
							 INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = RSP.IDPlatnika 
                             LEFT JOIN
                                    (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVATspWplaty WHERE DataWplaty<='{2:yyyyMMdd}' GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RSP.ID
                             WHERE JK={0} AND ABS(RSP.Kwota - ISNULL(A.Zaplacono,0))>={1} AND RSP.DataWystawienia<='{2:yyyyMMdd}' AND RSP.IDPlatnika={3}
ORDER BY DataWystawienia", _JK, tbPowyzejKwoty.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture), dtpNaDzien.Value, (int)iv["Kontrahent"]), CommonInfo.Conn);

                    daDetail = new SqlDataAdapter(cmd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }               
            }

            dgDetail.DataSource = bsDetail;

        }

        #region funkcje pomocnicze
        /// <summary>
        /// The field names offered match columns of the main query; the dialog's result replaces
        /// bs.Filter directly.
        /// </summary>
        void FilterIt()
        {
            F_FilterBuilderForm f1 = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                .AddNumber("Kontrahent", "ID Klienta")
                .AddString("Akronim", "Akronim")
                .AddString("Nazwa_Firmy", "Nazwa firmy")
                .AddString("Ulica", "Ulica")
                .AddString("Miasto", "Miasto")
                .AddNumber("DoZaplNal", "Należności")
                .AddNumber("DoZaplZob", "Zobowiązania")
                );

            f1.DefaultField = "IDKlienta";
            f1.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            f1.ShowDialog();
            bs.Filter = f1.GetFiter();
        }

        void PrintIt(bool afterInsert)
        {
            if (!afterInsert)
            {
                if (dgMain.SelectedRows.Count == 0) return;

                dtListaPozycji = new DataTable();

                // With exactly one selected row dtListaPozycji stays empty, and the single row's
                // Kontrahent is passed as CurrID instead.
                if (dgMain.SelectedRows.Count > 1)
                {
                    //tworzymy mechanizm zaznaczonych aby móc wydrukować tylko zaznaczone pozycje        
                    DataColumn dc = new DataColumn("Kontrahent", typeof(int));
                    dtListaPozycji.Columns.Add(dc);

                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRow newDataRow = dtListaPozycji.NewRow();
                        newDataRow[dc.ColumnName] = (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kontrahent"];
                        dtListaPozycji.Rows.Add(newDataRow);
                    }
                }                
            }
            
            // If a print form is already open it is only brought to front and is not given the new
            // selection, date or threshold.
            FRPrintingForm.F_PrintFR f1 = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();

            if (f1 == null)
            {
                f1 = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.PotwierdzenieSald);
                f1.CurrShortID = _JK;

                if (dtListaPozycji.Rows.Count > 0)
                    f1.ListaPozycji = dtListaPozycji;
                else 
                    f1.CurrID = (int)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["Kontrahent"];
                
                f1.CurrDate = (DateTime)dtpNaDzien.Value;
                // The threshold is passed as displayed text, not as the parsed decimal.
                f1.DefaultValueForWartosc = tbPowyzejKwoty.Text;
                f1.MdiParent = this.MdiParent;
                f1.Show();
            }
            else
            {
                f1.BringToFront();
            }
        }

        /// <summary>
        /// Remembers the current Kontrahent, or -1 when there is none, and reloads with the filter
        /// kept so the same counterparty is reselected.
        /// </summary>
        void RefreshIt()
        {
            int curr = -1;
            if (bs.Current != null)
            {
                curr = (int)((DataRowView)bs.Current)["Kontrahent"];
            }

            LoadData(curr, true);
        }
        #endregion

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        private void F_PotwierdzeniaSald_Load(object sender, EventArgs e)
        {
            // Default threshold 0.01, formatted N2 in the current culture, so the text reads
            // "0.01" or "0,01".
            tbPowyzejKwoty.Text = string.Format("{0:N2}", 0.01);
        }

        private void F_PotwierdzeniaSald_Shown(object sender, EventArgs e)
        {
            // Settings are applied first so the split is computed from the restored size: with
            // height 329 the top grid gets 329 - 109 = 220 and the details get one third.
            frmSettings.ApplySettings(this);
            splitContainer.SplitterDistance = splitContainer.Height - (splitContainer.Height / 3);
            // Data is first loaded in Shown, after layout and settings are final.
            LoadData(-1, false);
        }

        private void F_PotwierdzeniaSald_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview from the designer lets the form see keys before its controls; Handled is set
        /// only for keys found in Parametry.accelHash.
        /// </summary>
        private void F_PotwierdzeniaSald_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var k = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt(false);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the main grid only; the detail grid is not included.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

    }
}
