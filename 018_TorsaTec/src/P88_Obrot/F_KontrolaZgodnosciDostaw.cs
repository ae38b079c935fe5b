/*
 * Lists, for the warehouse chosen in the combo, the delivery lines whose stored Stan differs from
 * the signed sum of stock movements assigned to them, and shows the movements of the selected
 * delivery below. Load fills the warehouse list, then Shown restores the layout and calls
 * LoadData, which queries the mismatches, binds them and calls LoadDetailData for the current row.
 * Moving through the main grid raises CurrentChanged, which reloads the detail grid and its
 * running balance. PoprawStan writes the computed sums back into Stan and reloads. The detail
 * context menu moves lines to another delivery and then calls PoprawStan, so the list is rebuilt
 * after each change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;

namespace ElteTec
{
    public partial class F_KontrolaZgodnosciDostaw : Form
    {
        /// <summary>
        /// Keyed by the form's Name; settings are applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// LoadData creates a new BindingSource on every call and binds both the main grid and the
        /// navigator to it, so FilterIt always acts on the latest one.
        /// </summary>
        private BindingSource bs;
        private SqlDataAdapter da;
        private BindingSource bsDetail;
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Warehouse rows, including MetodaRozchodu, which LoadData reads through the combo's
        /// selected DataRowView.
        /// </summary>
        private DataTable tslMagazyn = new DataTable();
        private DataTable dt = new DataTable();
        private DataTable dtDetail = new DataTable();

        public F_KontrolaZgodnosciDostaw()
        {
            this.InitializeComponent();

            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            // Columns come only from the designer and bind by DataPropertyName; extra query
            // columns such as ID stay hidden.
            this.dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(this.dgDetail, true);
            this.dgDetail.AutoGenerateColumns = false;

            this.frmSettings = new FormSettingStore(this.Name);

            this.dgcCenaEwid.HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            this.dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcStanDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgcdCenaEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdStanPo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public void LoadData(int idPozycji)
        {
            this.dt = new DataTable();
            this.bs = new BindingSource();

            try
            {
                // With nothing selected, -1 is placed into the WHERE clause as the warehouse
                // number.
                short nrMag = (this.cbMagazyn.SelectedItem == null) ? (short)-1 : (short)this.cbMagazyn.SelectedValue;
                bool metodaRozchodu = true;
                if (this.cbMagazyn.SelectedItem != null)
                {
                    // The flag is true unless MetodaRozchodu is 4. When it is true, deliveries
                    // with a negative Stan are listed even if their sum matches; for example, a
                    // sum of -2 with Stan -2 appears for method 1 but not for method 4.
                    metodaRozchodu = !(Convert.ToInt16(((DataRowView)this.cbMagazyn.SelectedItem)["MetodaRozchodu"]) == 4);
                }

                // Each movement line joins to its delivery through ID_Dostawy, or to itself when
                // that is null, and its quantity is added when KD.Rodzaj is 1 and subtracted
                // otherwise. For example, a receipt of 10 followed by issues of 3 and 2 gives
                // StanMag 5, and a stored Stan of 6 puts that delivery in the list.
                SqlCommand comm = new SqlCommand(string.Format(@"select DSD.ID, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, SUM(DS.Ilosc * CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END) AS StanMag, DSD.Stan AS Stan,  DSD.Ilosc AS StanPocz, DSD.CenaEwid, ISNULL(DSD.IDKRajuPochTowaru,'') AS IDKRajuPochTowaru, DMD.DataWystawienia, DMD.NrDokum from tblDokMag DM 
                                                                    INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                                                    INNER JOIN tslKodyDok KD ON KD.NR_Mag = DM.Nr_Mag AND KD.KodDok=DM.KodDok
                                                                    LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                                                                    LEFT JOIN tblDokMag DMD ON DMD.ID = DSD.ID_DokMag
                                                                    INNER JOIN tslKartMag KM ON KM.WK = DS.WK
                                                                    INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                                                                    WHERE DM.Nr_Mag={0} AND KM.TypKartoteki<>2
                                                                    GROUP BY DSD.ID, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, DSD.Stan, DSD.Ilosc, DSD.CenaEwid, ISNULL(DSD.IDKRajuPochTowaru,''), DMD.DataWystawienia, DMD.NrDokum
                                                                    HAVING (SUM(DS.Ilosc * CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END) <> DSD.Stan) {1}", nrMag, metodaRozchodu ? " OR DSD.Stan<0" : string.Empty), CommonInfo.Conn);
                
                this.da = new SqlDataAdapter(comm);
                // Columns are created from the result set without a primary key.
                this.da.MissingSchemaAction = MissingSchemaAction.Add;
                this.da.Fill(dt);
                this.bs.DataSource = this.dt;
            }
            catch (System.Exception ex)
            {
                // After an error the empty table is still bound below, so the grids are cleared
                // rather than left stale.
                MessageBox.Show(ex.Message);
            }
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            // The handler is attached after binding, so the first current row is not caught by it;
            // the explicit call below covers that row.
            this.bs.CurrentChanged += this.bs_CurrentChanged;

            this.LoadDetailData();
        }
        public void LoadDetailData()
        {
            this.dtDetail = new DataTable();
            this.bsDetail = new BindingSource();
            // The running balance starts from the delivery's own quantity (StanPocz) and stays 0
            // when the main list is empty.
            decimal stanPocz = 0;

            try
            {
                // Without a current main row, -2 goes into the query as the delivery ID.
                int Id = -2;
                if (this.bs.Current != null)
                {
                    Id = Convert.ToInt32(((DataRowView)this.bs.Current)["ID"]);
                    stanPocz = Convert.ToDecimal(((DataRowView)this.bs.Current)["StanPocz"]);
                }

                // Only lines that point to the delivery through ID_Dostawy are listed; the
                // delivery line itself enters as the starting balance instead. Ordering by date
                // lets the loop below build a chronological balance.
                SqlCommand comm = new SqlCommand(string.Format(@"SELECT DS.ID, DM.Nr_Mag, DM.KodDok, DM.NrDokum, DM.DataWystawienia, DS.WK, DS.Indeks, CASE WHEN KD.Rodzaj=1 THEN DS.Ilosc ELSE -DS.Ilosc END AS Ilosc, DSS.CenaEwid
		                                                            FROM tblDokMagSzcz DS 
                                                                    INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
                                                                    INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.NR_Mag AND KD.KodDok=DM.KodDok
                                                                    LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = DS.ID_Dostawy
                                                                    WHERE DS.ID_Dostawy = {0}
                                                                    ORDER BY DM.DataWystawienia", Id), CommonInfo.Conn);

                this.daDetail = new SqlDataAdapter(comm);
                // AddWithKey takes the key from DS.ID.
                this.daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                this.daDetail.Fill(this.dtDetail);
                this.bsDetail.DataSource = this.dtDetail;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            this.dgDetail.DataSource = this.bsDetail;


            // Fills the unbound StanPo column in grid order. With StanPocz 10 and rows of -3 and
            // -2, StanPo shows 7 and then 5. These values exist only in the grid cells, and the
            // detail columns are not sortable, so the SQL order holds.
            for (int i = 0; i < this.dgDetail.Rows.Count; i++)
            {
                stanPocz += Convert.ToDecimal(this.dgDetail.Rows[i].Cells["dgcdIlosc"].Value);                
                this.dgDetail.Rows[i].Cells["dgcdStanPo"].Value = stanPocz;
            }
        }

        private void OpenDictionaries()
        {
            // The combo is bound only if the query succeeds; otherwise it stays empty and LoadData
            // falls back to -1.
            if (CommonInfo.OpenSQLDataTable("select Nr_Mag, Nazwa, JK, MetodaRozchodu from tslMagazyn", out this.tslMagazyn, false, null)==true)
            {
                this.cbMagazyn.ValueMember = "Nr_Mag";
                this.cbMagazyn.DisplayMember = "Nazwa";
                this.cbMagazyn.DisplayMemberColList = new string[2] { 
                    "Nazwa", 
                    "Nr_Mag"
                };
                this.cbMagazyn.DataSource = this.tslMagazyn;
                // This programmatic selection does not reload data, because the
                // SelectedIndexChanged handler acts only when the combo has focus.
                this.cbMagazyn.SelectedValue = (short)CommonInfo.CurrentIDContext;
            }
        }
        private void FilterIt()
        {
            // Budowanie ustawień kolumn do filtrowania
            var filterBuilder = FilterDefinition.Builder()
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa");

            // The filter covers Indeks and Nazwa and is applied to the main BindingSource after
            // the dialog closes, whatever result it returned.
            using (var filterBox = new F_FilterBuilderForm((FilterDefinition[])filterBuilder))
            {
                filterBox.DefaultField = "Nazwa";
                filterBox.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
                filterBox.ShowDialog();

                //Ustawienie filtra oraz wyświetlenie zgodności z filtrem
                this.bs.Filter = filterBox.GetFiter();
            }
        }

        /// <summary>
        /// The subquery repeats LoadData's grouping without the negative-Stan condition, and the
        /// UPDATE sets each mismatched delivery's Stan to its computed sum. A delivery with a sum
        /// of 5 and a stored Stan of 6 becomes 5; rows listed only because Stan is negative are
        /// left unchanged.
        /// </summary>
        private void PoprawStan()
        {
            short nrMag = (this.cbMagazyn.SelectedItem == null) ? (short)-1 : (short)this.cbMagazyn.SelectedValue;
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblDokMagSzcz SET Stan = A.StanMag FROM 
                                            (
                                            select DSD.ID, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, SUM(DS.Ilosc * CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END) AS StanMag, DSD.Stan AS Stan,  DSD.CenaEwid, ISNULL(DSD.IDKRajuPochTowaru,'') AS IDKRajuPochTowaru, DMD.DataWystawienia from tblDokMag DM 
                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                            INNER JOIN tslKodyDok KD ON KD.NR_Mag = DM.Nr_Mag AND KD.KodDok=DM.KodDok
                                            LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID)
                                            LEFT JOIN tblDokMag DMD ON DMD.ID = DSD.ID_DokMag
                                            INNER JOIN tslKartMag KM ON KM.WK = DS.WK
                                            INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
                                            WHERE DM.Nr_Mag={0} AND KM.TypKartoteki<>2 
                                            GROUP BY DSD.ID, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, DSD.Stan, DSD.CenaEwid, ISNULL(DSD.IDKRajuPochTowaru,''), DMD.DataWystawienia
                                            HAVING SUM(DS.Ilosc * CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END) <> DSD.Stan
                                            ) A WHERE A.ID = tblDokMagSzcz.ID",nrMag));
            // The current row's ID is read before the reload replaces the BindingSource.
            int idPozycji = (this.bs.Current == null) ? -1 : Convert.ToInt32(((DataRowView)this.bs.Current)["ID"]);

            LoadData(idPozycji);
        }

        #region Przyciski
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            this.LoadDetailData();
        }
        #endregion

        private void F_KontrolaZgodnosciDostaw_Load(object sender, EventArgs e)
        {
            this.OpenDictionaries();
        }

        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to changes made by the user, not to the binding done in
            // OpenDictionaries.
            if (this.cbMagazyn.Focused)
            {
                this.LoadData(-1);
            }
        }
        private void F_KontrolaZgodnosciDostaw_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey accelerator = new AcceleratorKey(e.KeyData);
            // Mapped accelerators Exit, Filter and Refresh are handled here. Escape closes with
            // Cancel, and Enter is consumed so it triggers nothing else.
            if (Parametry.accelHash.ContainsKey(accelerator))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Refresh:
                        this.LoadData(-1);
                        break;
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
            }
        }
        private void F_KontrolaZgodnosciDostaw_Shown(object sender, EventArgs e)
        {
            // The stored layout is applied before the first load, once the warehouse has already
            // been selected in Load.
            this.frmSettings.ApplySettings(this);
            this.LoadData(-1);
        }
        private void F_KontrolaZgodnosciDostaw_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }
        
        private void btnReload_Click(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }
        private void btnPopraw_Click(object sender, EventArgs e)
        {
            this.PoprawStan();
        }
        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell first makes that cell current, so bsDetail.Current
            // matches the row the menu acts on; header clicks, which have an index of -1, are
            // ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCell;
                this.dgDetail.CurrentCell = cell;

                Point clientPosition = this.dgDetail.PointToClient(Cursor.Position);
                this.cmsMenu.Show(this.dgDetail, clientPosition);
            }
        }
        private void cmsMeny_WybierzDostawe_Click(object sender, EventArgs e)
        {
            if (this.bsDetail.Current == null)
                return;
            DataRowView dr = ((DataRowView)this.bsDetail.Current);
            short wk = Convert.ToInt16(dr["WK"]);
            // A DBNull Indeks becomes an empty string, because the as cast yields null for it.
            string kod = dr["Indeks"] as string ?? string.Empty;


            // The picker is opened for the warehouse, WK and Indeks of the current detail row.
            using (F_DokMagSzcz_Add_Dostawy frmDostawy = new F_DokMagSzcz_Add_Dostawy(Convert.ToInt16(dr["Nr_Mag"]), wk, kod, -1))
            {
                frmDostawy.StartPosition = FormStartPosition.CenterParent;
                if (frmDostawy.ShowDialog() == DialogResult.OK)
                {
                    // Every selected detail row is pointed to the chosen delivery, one UPDATE per
                    // row, even if the selection spans rows other than the current one.
                    for (int i = 0; i < this.dgDetail.SelectedRows.Count; i++)
                    {
                        int Id = Convert.ToInt32(((DataRowView)this.dgDetail.SelectedRows[i].DataBoundItem)["ID"]);
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblDokMagSzcz SET ID_Dostawy={0} WHERE ID={1}", frmDostawy.CurrIDDostawy(), Id));
                    }

                    // Recomputes Stan for all deliveries of the warehouse, because both the old
                    // and the new delivery sums have changed, and then reloads both grids.
                    this.PoprawStan();
                }
            }
        }
    }
}
