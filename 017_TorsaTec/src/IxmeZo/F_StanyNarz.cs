/*
 * Shows stock levels per item for the warehouse in the current context, with a master grid of
 * totals and a detail grid for the selected item. The form's Shown event calls LoadData, which
 * runs one aggregate query into a fresh DataTable and BindingSource, binds them to the master grid
 * and navigator, then loads the detail. Every change of the current master row, and a user change
 * in the detail combo, reruns LoadDetailData. The radio buttons, the Refresh accelerator and a
 * saved item card reload everything. Document codes come from the Tag values of buttons on the
 * open main form.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using TorsaTec;

namespace IxmeZo
{
    public partial class F_StanyNarz : Form
    {
        /// <summary>
        /// Adapters are rebuilt on every load and kept only as the last ones used.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter? da;
        private Microsoft.Data.SqlClient.SqlDataAdapter? daDetail;
        /// <summary>
        /// Replaced by a new instance on every LoadData, so anything attached to the old one, such
        /// as its CurrentChanged handler or Filter, stays behind with it.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Found in the constructor, so this form must be opened while F_Main is open.
        /// </summary>
        private readonly F_Main frmMain;
        // The main window's pickup button as this window opens: under Mono a window reads as disabled while a modal one is up.
        private readonly bool pobranieWlaczone;

        /// <summary>
        /// Order must match the items of cbPokazWg, since its SelectedIndex is cast straight to
        /// this type: 0 is lent, 1 is regrind.
        /// </summary>
        private enum TypSzczegolow
        {
            wgWypozyczenia,
            wgRegeneracji
        }
        
        public F_StanyNarz()
        {
            InitializeComponent();

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgDetail.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            frmMain = lanroVio.CommonInfo.FindFormOpen<F_Main>();
            // Snapshot taken once here, so later loads use this value even if the main form's
            // button changes state.
            pobranieWlaczone = frmMain.btnPobierzNarz.Enabled;

            // The numeric columns right-align their cells in the designer; the headers are set to
            // match here.
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZapas_Min.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStanNarz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStanPobr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStanReg.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTotal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdStanWart.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdCenaSr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Set before the form is shown; cbPokazWg_SelectedIndexChanged ignores this because
            // the combo has no focus yet.
            cbPokazWg.SelectedIndex = 0;
            if (P88ObrNarzSettings.TypMag == 2)  // 2- wyposażenie
            {
                Text = "Stany wyposażenia";
                rbPonizejStanuWNarz.Text = "poniżej stanu min.";
            }
            else
            {
                Text = "Stany narzędzi";
                rbPonizejStanuWNarz.Text = "poniżej stanu min. w narzędziowni";
            }
        }

        /// <summary>
        /// Rebuilds the master table and then the detail. Called on Shown, on Refresh, after a
        /// radio change and after an item card is saved with OK.
        /// </summary>
        public void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Chooses the outer HAVING from the radio buttons. Example with Zapas_min 5,
                // StanNarz 3, StanPobr 4: Total 7 is not below 5, so the overall filter drops the
                // row, but StanNarz 3 is, so the tool-room filter keeps it. With wszystkie checked
                // the string stays empty and no rows are filtered.
                string HAVING = string.Empty;
                if (rbPonizejStanuOg.Checked)
                    HAVING = "HAVING SUM(ISNULL(A.StanNarz,0))<ISNULL(KO.Zapas_min,0)";
                else if (rbPonizejStanuWNarz.Checked)
                    HAVING = "HAVING SUM(CASE WHEN A.Status=1 THEN A.StanNarz ELSE 0 END)<ISNULL(KO.Zapas_min,0)";

                // The inner union yields one row per item and status. Status 1 nets every document
                // of the warehouse, with Rodzaj 1 adding and others subtracting. Statuses 2 and 3
                // net only lending or regrind codes with the sign flipped, so 5 issued and 2
                // returned gives 3. Value uses the price of the delivery line when ID_Dostawy is
                // set, otherwise the line's own. Each part drops items whose net is zero. The
                // outer query spreads statuses into columns; Total is their sum, e.g. 10+3+2 = 15,
                // and SrCena is WartTotal/Total, NULL when Total is 0.
                Microsoft.Data.SqlClient.SqlCommand cmd = new Microsoft.Data.SqlClient.SqlCommand("SELECT A.WK, A.Indeks, KO.Akronim, KO.Nazwa, KO.Opis, KO.RodzajTowaru, KO.Grupa, KO.Typ, KO.JM, KO.VAT, ISNULL(KO.Zapas_min,0) AS Zapas_Min,\r\nSUM(CASE WHEN A.Status=1 THEN A.StanNarz ELSE 0 END) AS StanNarz, \r\nSUM(CASE WHEN A.Status=1 THEN A.WartNarz ELSE 0 END) AS WartNarz, \r\nSUM(CASE WHEN A.Status=2 THEN A.StanNarz ELSE 0 END) AS StanPobr,\r\nSUM(CASE WHEN A.Status=2 THEN A.WartNarz ELSE 0 END) AS WartPobr,\r\nSUM(CASE WHEN A.Status=3 THEN A.StanNarz ELSE 0 END) AS StanReg, \r\nSUM(CASE WHEN A.Status=3 THEN A.WartNarz ELSE 0 END) AS WartReg,\r\nSUM(ISNULL(A.StanNarz,0)) AS Total,\r\nSUM(ISNULL(A.WartNarz,0)) AS WartTotal,\r\nSUM(ISNULL(A.WartNarz,0))/NULLIF(SUM(ISNULL(A.StanNarz,0)),0) AS SrCena\r\nFROM\r\n(\r\nselect 1 AS Status, DS.Wk, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS StanNarz, \r\nSUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc*DSS.CenaEwid) AS WartNarz\r\nfrom tblDokMag DM\r\nLEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\nLEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\nINNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\nWHERE DM.Nr_Mag = @Nr_Mag \r\nGROUP BY DS.WK, DS.Indeks\r\nHAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0\r\n\r\nUNION ALL\r\nselect 2 AS Status, DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS StanNarz,\r\nSUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc*DSS.CenaEwid) AS WartNarz\r\nfrom tblDokMag DM\r\nLEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\nLEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\nINNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\nWHERE DM.Nr_Mag = @Nr_Mag AND DM.KodDok IN (@Pobranie,@Zwrot) \r\nGROUP BY DS.WK, DS.Indeks\r\nHAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0\r\n\r\nUNION ALL\r\nselect 3 AS Status, DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS StanNarz,\r\nSUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc*DSS.CenaEwid) AS WartNarz\r\nfrom tblDokMag DM\r\nLEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\nLEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\nINNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\nWHERE DM.Nr_Mag = @Nr_Mag AND DM.KodDok IN (@Regeneracja,@ZwrotZReg) \r\nGROUP BY DS.WK, DS.Indeks\r\nHAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0\r\n) A\r\nLEFT JOIN tblKartOp KO ON KO.WK=A.WK AND KO.Indeks=A.Indeks\r\nGROUP BY A.WK, A.Indeks, KO.Akronim, KO.Nazwa, KO.Opis, KO.RodzajTowaru, KO.Grupa, KO.Typ, KO.JM, KO.VAT, KO.Zapas_min\r\n" + HAVING, lanroVio.CommonInfo.Conn);
                Microsoft.Data.SqlClient.SqlParameter spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
                // The context ID is used as the warehouse number and must fit in a short.
                spNr_Mag.Value = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Pobranie", SqlDbType.SmallInt);
                // Every document-code parameter depends on btnPobierzNarz.Enabled (as this window opened). When it is
                // disabled they are NULL, and IN (NULL, NULL) matches nothing, so the lent and
                // regrind sums drop out.
                if (pobranieWlaczone)
                    spNr_Mag.Value = Convert.ToInt16(frmMain.btnPobierzNarz.Tag);
                else
                    spNr_Mag.Value = DBNull.Value;
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Zwrot", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    spNr_Mag.Value = Convert.ToInt16(frmMain.btnZwrotNarzedzia.Tag);
                else
                    spNr_Mag.Value = DBNull.Value;
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Zakup", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    spNr_Mag.Value = Convert.ToInt16(frmMain.btnZakup.Tag);
                else
                    spNr_Mag.Value = DBNull.Value;
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Likwidacja", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    spNr_Mag.Value = Convert.ToInt16(frmMain.btnLikwidacja.Tag);
                else
                    spNr_Mag.Value = DBNull.Value;
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Regeneracja", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    spNr_Mag.Value = Convert.ToInt16(frmMain.btnRegeneracjaWydanie.Tag);
                else
                    spNr_Mag.Value = DBNull.Value;
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@ZwrotZReg", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    spNr_Mag.Value = Convert.ToInt16(frmMain.btnRegeneracjaZwrot.Tag);
                else
                    spNr_Mag.Value = DBNull.Value;
                cmd.Parameters.Add(spNr_Mag);

                da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
                // Also loads key information into the table's schema where the provider supplies
                // it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                // On a SqlException this is skipped, so bs stays empty and both grids show no
                // rows.
                bs.DataSource = dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Attached after the data source is set, so the first current-row change doesn't reach
            // the handler; the explicit LoadDetailData below covers the first row.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            LoadDetailData();
        }

        /// <summary>
        /// Lists per receiver the net quantity and value of the current item under the two document
        /// codes chosen by cbPokazWg. Called at the end of LoadData, on every change of the master
        /// current row, and on a user change of the combo.
        /// </summary>
        private void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            // Null when the master table is empty or failed to load.
            DataRowView? rv = bs.Current as DataRowView;
            try
            {
                // Stan flips the sign of the HAVING sum, so a receiver's row is kept only while
                // its net is non-zero. StanWart rounds each line to 2 places before summing;
                // CenaSr divides that by Stan and is NULL when Stan is 0.
                Microsoft.Data.SqlClient.SqlCommand cmd = new Microsoft.Data.SqlClient.SqlCommand("select DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy AS Nazwa, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Stan,  \r\nSUM(ROUND(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc*DSS.CenaEwid,2)) AS StanWart,\r\nROUND(SUM(ROUND(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc*DSS.CenaEwid,2)) / NULLIF(SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc),0),2) AS CenaSr\r\nfrom tblDokMag DM\r\nLEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\nLEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\nINNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\nLEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy\r\nWHERE DM.Nr_Mag = @Nr_Mag AND DS.WK= @WK AND DS.Indeks=@Indeks AND DM.KodDok IN (@Kod1,@Kod2) \r\nGROUP BY DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy\r\nHAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0", lanroVio.CommonInfo.Conn);
                Microsoft.Data.SqlClient.SqlParameter spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
                spNr_Mag.Value = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@WK", SqlDbType.SmallInt);
                // WK and Indeks follow the current row. With no current row, WK comes from settings.
                spNr_Mag.Value = bs.Current == null ? (object)P88ObrNarzSettings.WK : rv!["WK"];
                cmd.Parameters.Add(spNr_Mag);
                spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Indeks", SqlDbType.NVarChar,18);
                spNr_Mag.Value = bs.Current == null ? string.Empty : (string)rv!["Indeks"];
                cmd.Parameters.Add(spNr_Mag);
                // Picks the code pair: lent items use the pickup and return buttons, regrind uses
                // the regrind issue and regrind return buttons.
                switch ((TypSzczegolow)cbPokazWg.SelectedIndex)
                {
                    case TypSzczegolow.wgWypozyczenia:
                        spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Kod1", SqlDbType.SmallInt);
                        if (pobranieWlaczone)
                            spNr_Mag.Value = Convert.ToInt16(frmMain.btnPobierzNarz.Tag);
                        else
                            spNr_Mag.Value = DBNull.Value;
                        cmd.Parameters.Add(spNr_Mag);
                        spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Kod2", SqlDbType.SmallInt);
                        if (pobranieWlaczone)
                            spNr_Mag.Value = Convert.ToInt16(frmMain.btnZwrotNarzedzia.Tag);
                        else
                            spNr_Mag.Value = DBNull.Value;
                        cmd.Parameters.Add(spNr_Mag);
                        break;
                    case TypSzczegolow.wgRegeneracji:
                        spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Kod1", SqlDbType.SmallInt);
                        if (pobranieWlaczone)
                            spNr_Mag.Value = Convert.ToInt16(frmMain.btnRegeneracjaWydanie.Tag);
                        else
                            spNr_Mag.Value = DBNull.Value;
                        cmd.Parameters.Add(spNr_Mag);
                        spNr_Mag = new Microsoft.Data.SqlClient.SqlParameter("@Kod2", SqlDbType.SmallInt);
                        if (pobranieWlaczone)
                            spNr_Mag.Value = Convert.ToInt16(frmMain.btnRegeneracjaZwrot.Tag);
                        else
                            spNr_Mag.Value = DBNull.Value;
                        cmd.Parameters.Add(spNr_Mag);
                        break;
                    default:
                        break;
                }
                daDetail = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (Microsoft.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// Field names given to the builder are column names of dt, so the filter string it returns
        /// can be applied to bs directly.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm frmFilter = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddNumber("WK", "WK")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa")
                .AddString("Opis", "Opis")
                .AddString("Akronim", "Akronim")
                .AddString("RodzajTowaru", "Rodzaj")
                .AddString("Grupa", "Grupa")
                .AddString("Typ", "Typ")
                .AddNumber("Zapas_Min", "Stan min.")
                .AddNumber("StanNarz", "Stan w narz.")
                .AddNumber("StanPobr", "Wypożyczono")
                .AddNumber("StanReg", "W regeneracji")
            );

            frmFilter.DefaultField = "Nazwa";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            // Whatever the dialog returns replaces the previous filter.
            bs.Filter = frmFilter.GetFiter();
            // The toolbar button shows checked while any filter is active.
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        private void bs_CurrentChanged(object? sender, EventArgs e)
        {
            LoadDetailData();
        }

        private void F_StanyNarz_Shown(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Runs before child controls see the key because KeyPreview is set on the form.
        /// </summary>
        private void F_StanyNarz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey acceleratorKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        LoadData();
                        break;
                }
                // Set for every key found in the table, including mapped keys with no case here.
                e.Handled = true;
            }
        }

        private void F_StanyNarz_Resize(object sender, EventArgs e)
        {
            // Forces a repaint of the split panes after the window is resized.
            splitCont.Refresh();
        }

        private void cbPokazWg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check keeps code-driven index changes, such as the one in the
            // constructor, from querying.
            if(cbPokazWg.Focused)
                LoadDetailData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports what the master grid holds, via the shared CSV helper.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Header row clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // The unboxing cast needs WK to come back from SQL as a smallint; another numeric
                // type would throw here.
                short DetailWK = (short)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["WK"]; ;
                string DetailIndeks = (string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Indeks"];
                using (F_Indeks_Add frmIndeks = new F_Indeks_Add(DetailWK, DetailIndeks))
                {
                    if (frmIndeks.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only an OK result reloads, so cancelling the card keeps the current rows
                        // and position.
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being set; only the
        /// focused one, the one clicked by the user, reloads, giving one LoadData per click.
        /// </summary>
        private void rbWszystkie_CheckedChanged(object sender, EventArgs e)
        {
            if(rbWszystkie.Focused) LoadData();
        }

        private void rbPonizejStanuOg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPonizejStanuOg.Focused) LoadData();
        }

        private void rbPonizejStanuWNarz_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPonizejStanuWNarz.Focused) LoadData();
        }

        /// <summary>
        /// Marks the Razem cell red when the total stock is below the minimum.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcTotal.Index)
            {
                DataRowView? rv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
                // Both columns come from ISNULL or a SUM of ISNULL values in the query, so neither
                // is DBNull here. The name lookup matches the Zapas_Min alias because DataTable
                // column lookup falls back to a case-insensitive match.
                if (Convert.ToDecimal(rv!["Total"]) < Convert.ToDecimal(rv!["Zapas_min"]))
                    e.CellStyle!.BackColor = Color.Red;
            }
        }
    }
}
