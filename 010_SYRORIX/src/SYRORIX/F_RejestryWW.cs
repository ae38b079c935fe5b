/*
 * Shows a master-detail register. The upper grid lists fktWW records for the chosen unit,
 * direction, reporting period and TT setting, and the lower grid lists the fktWWszcz items of the
 * selected record. On Load, Slowniki fills the two combos and Blokady sets the lock flag. On
 * Shown, saved settings are applied and LoadData runs for the first time. Each LoadData builds a
 * new BindingSource, hooks bs_CurrentChanged to it and calls that handler, which in turn rebuilds
 * the detail source. Filter controls feed Nalicz, which reloads only when a selection really
 * changed. Deletions remove rows from the bound tables and are pushed through each adapter's
 * DeleteCommand, followed by a reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRPrintingForm;
using gnCommonControls;
using sellaVex;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_RejestryWW : Form
    {
        /// <summary>
        /// Built in the constructor from the form's Name, applied in the Shown handler and saved in
        /// FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Both dt and bs are replaced by new instances on every LoadData, so any reference taken
        /// before a reload points to the old table and source.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Replaced together with bsDetail each time LoadDetailData runs.
        /// </summary>
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Apart from the SELECT built from the query, the only command configured on these
        /// adapters is a DeleteCommand; SaveData and SaveDataD call Update on them after a row is
        /// removed.
        /// </summary>
        SqlDataAdapter da, daDetail;
        DataTable dtOkres;
        DataTable dtJedn;

        /// <summary>
        /// UID of the master row being added or edited; Guid.Empty stands for a new record.
        /// </summary>
        Guid _UID = Guid.Empty;
        /// <summary>
        /// Together with _Co and _Okr, holds the radio selections from the last load; Nalicz
        /// compares the controls against these to decide on a reload. The start values 0, 0 and 1
        /// match the radios the designer checks by default (xWP0, xCo0, xO).
        /// </summary>
        byte _WP;
        byte _Co;
        byte _Okr = 1;
        /// <summary>
        /// Lp of the detail item being edited; -1 means a new item and also "select the last row"
        /// in LoadDetailData.
        /// </summary>
        long _IDs = -1;
        /// <summary>
        /// Set by Blokady; while true, AddEdit, AddEditD, DeleteIt and DeleteItD return without
        /// doing anything.
        /// </summary>
        bool Blokada;
        /// <summary>
        /// Start-up context: reporting period symbol, year symbol and unit number taken from
        /// CommonInfo; Nalicz later overwrites them from the combos.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// Stays null until the first LoadData calls bs_CurrentChanged, which calls LoadDetailData
        /// and assigns it.
        /// </summary>
        BindingSource bsDetail;




        #region cCtor, FormShow, FormClose


        /// <summary>
        /// Designer columns only: AutoGenerateColumns is false on both grids, so every shown column
        /// must exist in the designer file with a matching DataPropertyName.
        /// </summary>
        public F_RejestryWW()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            //ustawia datasource na pustym bindingsource
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One 10-point Font instance is created here and shared by every master header cell;
            // the detail headers get their own shared instance below.
            dgcTT.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcFaktura.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcWpN.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcTypN.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcKontrahent.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcNIP.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcIDKraju.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcKodWarunkowDostaw.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcKodTransakcjiWew.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcKodRodzajuTransportu.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcMM.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcRR.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcVatOkrSpr.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcPaczka.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTT.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcdetAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLpD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetIloscKg.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetIloscJm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWartoscF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWartoscS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcdetLpD.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcdetKodPCN.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetOpis.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetIDKrajuPochTowaru.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetIloscKg.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetJm.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetIloscJm.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetWartoscF.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetWartoscS.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetAktualizacja.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;
            dgcdetUzytkownik.HeaderCell.Style.Font = dgcdetLpD.HeaderCell.Style.Font;


        }


        #endregion


        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal in SQL built with
        /// string.Format; for example O'Brien becomes O''Brien. A null input returns null, which
        /// string.Format renders as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns at once when CommonInfo.LoginHasAppsRights("D", true) returns true or the period
        /// is locked. An edit needs a current master row, while an add passes Guid.Empty to the
        /// dialog. The dialog also gets the unit, the period and the direction flag (true when
        /// PRZYWÓZ is chosen).
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true)) return;
            if (Blokada) return;
            _UID = Guid.Empty;
            if (!addNew)
            {
                DataRowView drw = bs.Current as DataRowView;
                if (drw == null) return;
                _UID = (Guid)drw["UID"];
            }
            using (F_RejestrWW_Add edit = new F_RejestrWW_Add(_UID, _JK, _OkrSpr, !xWP0.Checked))
            {
                if (edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // For a new record the dialog reports its UID, so LoadData can position the
                    // grid on the row that was just created.
                    if (_UID == Guid.Empty) _UID = edit.CurrUID;
                    LoadData(_UID, true);
                }
            }
        }

        /// <summary>
        /// A current master row is required even for adding, because the dialog needs the parent
        /// record's UID. _IDs stays -1 for an add, so the reload after OK selects the last detail
        /// row.
        /// </summary>
        private void AddEditD(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true)) return;
            if (Blokada) return;
            _UID = Guid.Empty;
            _IDs = -1;
            DataRowView drw = bs.Current as DataRowView;
            if (drw == null) return;
            _UID = (Guid)drw["UID"];
            // For an add this row is read but not used, so a missing current detail row does not
            // stop the add.
            drw = (DataRowView)bsDetail.Current;

            if (!addNew)
            {
                if (drw == null) return;
                _IDs = (long)drw["Lp"]; 
            }


            using (F_RejestrWW_AddD edit = new F_RejestrWW_AddD(_UID, _IDs))
            {
                if (edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadDetailData(_IDs);
                }
            }
        }

        /// <summary>
        /// Deletion is allowed only while the master row's DataZatw is DBNull; otherwise a warning
        /// names the package number. Before the row is removed, the UID of the row above is stored
        /// so the reload can land there. If the first row is deleted, Guid.Empty is passed and
        /// LoadData selects the last row.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true)) return;
            if (Blokada) return;
            if (bs.Current == null) return;
            if (((DataRowView)bs.Current)["DataZatw"] == DBNull.Value)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje rejestru  ?", "Uwaga!!!"))
                {
                    Guid currUID = Guid.Empty;
                    Guid UID = (Guid)((DataRowView)bs[bs.Position])["UID"];
                    // Example: with 5 rows and Position 3, currUID is taken from the row at index
                    // 2.
                    if (bs.Count > 1 && bs.Position > 0) currUID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                    bs.RemoveCurrent();
                    // SaveData sends the removed row to fktWW through da.DeleteCommand and reloads
                    // the grid before the links are cleared below.
                    SaveData(currUID);
                    // Afterwards, any accounting documents in fktDowodyKs that pointed at the
                    // deleted record have their UID_fktWW set to NULL.
                    if (UID != Guid.Empty)
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktDowodyKs SET UID_fktWW=Null WHERE UID_fktWW='{0}'", UID));
                }

            }
            else
            {
                MessageBox.Show("Paczka nr " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) + " jest zatwierdzona?", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The approval check reads DataZatw from the master row, so the detail items of an
        /// approved package cannot be deleted. The neighbour to reselect is found by its Lp, the
        /// same way DeleteIt uses UID.
        /// </summary>
        private void DeleteItD()
        {
            if (CommonInfo.LoginHasAppsRights("D", true)) return;
            if (Blokada) return;
            if (bsDetail.Current == null) return;
            if (((DataRowView)bs.Current)["DataZatw"] == DBNull.Value)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje szczegółu rejestru  ?", "Uwaga!!!"))
                {

                    long currID = -1;
                    if (bsDetail.Count > 1 && bsDetail.Position > 0) currID = (long)((DataRowView)bsDetail[bsDetail.Position - 1])["Lp"];
                    bsDetail.RemoveCurrent();
                    SaveDataD(currID);

                }

            }
            else
            {
                MessageBox.Show("Paczka nr " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) + " jest zatwierdzona?", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// EndEdit commits any pending edit to the row before Update sends the changes. An
        /// SqlException is reported through CommonInfo's handler, and the reload still runs, so the
        /// grid then shows whatever the database holds.
        /// </summary>
        private void SaveData(Guid UIDd)
        {
            try
            {
                bs.EndEdit();
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData(UIDd, true);
        }
        /// <summary>
        /// Detail counterpart of SaveData; it reloads only the detail grid, positioned on IDd.
        /// </summary>
        private void SaveDataD(long IDd)
        {
            try
            {
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadDetailData(IDd);
        }

        /// <summary>
        /// The period lock (fksOkresySpraw.DataBlokady for _OkrSpr) is checked before the year lock
        /// (tblOkresySpraw.DataBlokadyFK for _RokObr). The first lock found sets Blokada and names
        /// itself in lBlokada; if neither query returns 'T', both are cleared.
        /// </summary>
        private void Blokady()
        {
            if ((string)CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT Tak=CASE WHEN DataBlokady Is Null THEN 'N' ELSE 'T' END  FROM fksOkresySpraw WHERE Symbol='{0}'", SqlText(_OkrSpr))) == "T")
            {
                Blokada = true;
                lBlokada.Text = "Blokada okresu";
                return;
            }
            if ((string)CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT Tak=CASE WHEN DataBlokadyFK Is Null THEN 'N' ELSE 'T' END FROM tblOkresySpraw WHERE Symbol='{0}'", SqlText(_RokObr))) == "T")
            {
                Blokada = true;
                lBlokada.Text = "Blokada roku";
                return;
            }
            Blokada = false;
            lBlokada.Text = "";
        }

        /// <summary>
        /// Rebuilds the master list from scratch while keeping the user's view: the sort column and
        /// direction are captured before the reload, the filter too when withFilter is true, and
        /// the row matching UID is selected afterwards.
        /// </summary>
        public void LoadData(Guid UID, bool withFilter)
        {
            DataGridViewColumn sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            string currFilter = string.Empty;
            // The first load from Shown passes false, so it starts with no filter.
            if (withFilter) currFilter = bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();
            dt = new DataTable();
            F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.StepMsg = "Pobieram rejestry WW";
            frmProgress.HideProgressBar = true;
            frmProgress.Show();
            try
            {
                SqlCommand dm;
                // Placeholders: {0} is the unit, {1} is 0 for WYWÓZ or 1 for PRZYWÓZ, {2} is the
                // optional period condition and {3} is the optional TT condition. The LEFT JOINs
                // keep records that have no contractor, document or package, with NULLs in those
                // columns.
                string sqlS = @"SELECT r.*,
                Kontrahent=k.Nazwa_Firmy, k.NIP,
                WpN=CASE WHEN WP=0 THEN 'WYWÓZ' ELSE 'PRZYWÓZ' END,
                TypN=CASE WHEN IsNull(r.Typ,0)=1 THEN 'Usługa' ELSE 'Towar' END,
                p.NrPaczki,NrDow=d.NrDow,p.DataZatw
                FROM fktWW r
                LEFT OUTER JOIN tblKlienci k ON r.IDKontrahenta=k.IDOdbiorcy
                LEFT OUTER JOIN fktDowodyKs d ON r.UID=d.UID_fktWW 
                LEFT OUTER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
                WHERE   (r.JK = {0}) AND (r.WP = {1}) {2} {3}
                ORDER BY  r.DataWystawienia, r.Faktura";
                string tT, sP;
                // Choosing "wszystkie" leaves out the period condition, so records from every
                // period of the unit are listed.
                sP = xW.Checked ? "" : " AND (r.OkrSpr=@OkrSpr)";
                if (xCo1.Checked)
                    tT = " AND (r.TT=1)";
                else if (xCo2.Checked)
                    tT = " AND (r.TT=0)";
                else
                    tT = "";                

                // The direction is read from the xWP0 radio here, not from the _WP field.
                dm = new SqlCommand(string.Format(sqlS, _JK, !xWP0.Checked ? 1 : 0, sP, tT), CommonInfo.Conn);
                // The @OkrSpr parameter is always added; it only matters when sP put the period
                // condition into the text.
                dm.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);

                da = new SqlDataAdapter(dm);
                // AddWithKey also loads the table's primary key information into dt's schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand delComm = new SqlCommand(@"DELETE FROM fktWW WHERE UID=@UID", CommonInfo.Conn);
                string delParam = "UID";
                delComm.Parameters.Add(new SqlParameter("@" + delParam, SqlDbType.UniqueIdentifier));
                delComm.Parameters["@" + delParam].SourceVersion = DataRowVersion.Current;
                delComm.Parameters["@" + delParam].SourceColumn = delParam;
                da.DeleteCommand = delComm;                
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Because the exception is caught above, the progress window closes even when the
            // query fails; bs is then left with no data source.
            frmProgress.Close();
            if (currFilter != string.Empty) bs.Filter = currFilter;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (sortColumn != null) dgMain.Sort(sortColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // Position is set only when there are at least two rows. Example: with 10 rows and a
            // UID that is not found, or Guid.Empty, Position becomes 9, the last row.
            if (bs.Count > 1)
            {
                int pos = bs.Count - 1;
                if (UID != Guid.Empty)
                {
                    pos = bs.Find("UID", UID);
                    if (pos < 0) pos = bs.Count - 1;
                }
                if (pos >= 0) bs.Position = pos;
            }
            btnFilter.Checked = !string.IsNullOrEmpty(currFilter);
            // The handler is attached only after positioning, so moving the position does not
            // trigger it; it is then called once by hand to fill the labels and load the details.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Always builds a new source. When no master row is current, the detail grid gets an empty
        /// BindingSource. Items are fetched by the current master UID, ordered by lp, and deleted
        /// through a DELETE keyed on Lp. An IDd of -1 selects the last item.
        /// </summary>
        private void LoadDetailData(long IDd)
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            if (bs.Current != null)
            {
                DataRowView drw = bs.Current as DataRowView;
                try
                {
                    SqlCommand DMd = new SqlCommand(string.Format(@"SELECT * FROM fktWWszcz WHERE UID_fktWW = '{0}'
                    ORDER BY lp",
                                    (Guid)drw["UID"]), CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(DMd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    SqlCommand delCommD = new SqlCommand(@"DELETE FROM fktWWszcz WHERE Lp=@Lp", CommonInfo.Conn);
                    string delParamD = "Lp";
                    delCommD.Parameters.Add(new SqlParameter("@" + delParamD, SqlDbType.BigInt));
                    delCommD.Parameters["@" + delParamD].SourceVersion = DataRowVersion.Current;
                    delCommD.Parameters["@" + delParamD].SourceColumn = delParamD;
                    daDetail.DeleteCommand = delCommD;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            dgDetail.DataSource = bsDetail;
            bindingNaviD.BindingSource = bsDetail;
            if (bsDetail.Count > 1)
            {
                int pos = bsDetail.Count - 1;
                if (IDd != -1)
                {
                    pos = bsDetail.Find("Lp", IDd);
                    if (pos < 0) pos = bsDetail.Count - 1;
                }
                if (pos >= 0) bsDetail.Position = pos;
            }
            bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);
            bsDetail_CurrentChanged(null, EventArgs.Empty);
        }
        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Builds a filter over three string columns and puts the dialog's result into bs.Filter.
        /// Later reloads that pass withFilter keep that filter, and btnFilter shows as checked
        /// while the filter is not empty.
        /// </summary>
        private void FilterIt()
        {
            FilterDefinition[] fdl = (FilterDefinition[])FilterDefinition.Builder()
                .AddString("Typ", "Typ dowodu")
                .AddString("NrDow", "Nr dowodu")
                .AddString("Uzytkownik", "Użytkownik");
            using (F_FilterBuilderForm filter = new F_FilterBuilderForm(fdl))
            {
                filter.DefaultField = "Typ";
                filter.Location = new Point(Location.X + 20, Location.Y + 20);
                filter.ShowDialog();
                bs.Filter = filter.GetFiter();
            }
            btnFilter.Checked = bs.Filter != string.Empty;
        }
        private void PrintIt()
        {
            if (bs.Current == null) return;
            // Any print window already open is closed first, so only one exists at a time.
            F_PrintFR wydruk = CommonInfo.FindFormOpen<F_PrintFR>();
            if (wydruk != null) wydruk.Close();
            wydruk = new F_PrintFR(F_PrintFR.zest.fk_Intrastat);
            wydruk.Text += string.Format("    deklarcja INTRASTAT (JK: {0})", _JK);
            wydruk.CurrJK = _JK;
            // CurrID carries the direction: 0 for WYWÓZ and 1 for PRZYWÓZ.
            if (xWP0.Checked)//WYWOZ (DEL)
                wydruk.CurrID = 0;
            else//PRZYWOZ (RCV)
                wydruk.CurrID = 1;
            wydruk.CurrOkrSpr = (string)cbOkres.SelectedValue;
            wydruk.ReportFriendlyName = "DeklIntrastat";
            wydruk.MdiParent = MdiParent;
            wydruk.Show();
        }
        /// <summary>
        /// Reloads while keeping the filter and the current record, identified by its UID.
        /// </summary>
        private void RefreshIt()
        {
            Guid UID = Guid.Empty;
            if (bs.Current != null)
            {
                UID = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(UID, true);
        }

        /// <summary>
        /// Refreshes the header labels for the new current row: the invoice number, then either the
        /// accounting document number with its package number or a "no document" warning. It then
        /// reloads the detail grid, positioned on its last item.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Szczegóły faktury: ";
            lDowKs.Text = "";
            if (bs.Current != null)
            {
                DataRowView drw = bs.Current as DataRowView;
                if (drw["Faktura"] != DBNull.Value) lblDowod.Text += Convert.ToString(drw["Faktura"]);
                if (drw["NrDow"] == DBNull.Value)
                {
                    lDowKs.Text = "brak dowodu księgowego !!!";
                }
                else
                {
                    lDowKs.Text = "dowód ksiegowy: " + Convert.ToString(drw["NrDow"]);
                    if (drw["NrPaczki"] != DBNull.Value) lDowKs.Text +="  (paczka: " + Convert.ToString(drw["NrPaczki"])+")";
                }
            }
            LoadDetailData(-1);
        }
        #region Zdarzenia okna

        /// <summary>
        /// Metoda wykonywana po pełnej ineicjalizacji okna
        /// </summary>
        private void F_RejestryWW_Shown(object sender, EventArgs e)
        {
            // The toolbar buttons are disabled once, based on the lock and rights state at the
            // moment the form is shown. Blokady has already run in the Load handler.
            if (Blokada || CommonInfo.LoginHasAppsRights("D", true))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            LoadData(Guid.Empty, false);
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }

        /// <summary>
        /// Zdarzenie zamknięcia okna
        /// </summary>
        private void F_RejestryWW_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees keys before the grids do.
        /// Insert, Edit and Delete act on the master list when dgMain has focus and on the details
        /// otherwise. Enter opens an edit the same way, and Escape closes the form.
        /// </summary>
        private void F_RejestryWW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        if (dgMain.Focused)
                            AddEdit(true);
                        else
                            AddEditD(true);
                        break;
                    case Accelerators.Edit:
                        if (dgMain.Focused)
                            AddEdit(false);
                        else
                            AddEditD(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        if (dgMain.Focused)
                            DeleteIt();
                        else
                            DeleteItD();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                //jeżeli obsłużona metoda to true
                e.Handled = true;
                return;
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (dgMain.Focused)
                        AddEdit(false);
                    else
                        AddEditD(false);
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }
        #endregion
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }        
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        private void btnAddD_Click(object sender, EventArgs e)
        {
            AddEditD(true);

        }
        private void btnEditD_Click(object sender, EventArgs e)
        {
            AddEditD(false);

        }
        private void btnDeleteD_Click(object sender, EventArgs e)
        {
            DeleteItD();

        }
        private void btnExportToCSVD_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgDetail, ";", false, true, false);
        }
        /// <summary>
        /// On a right click in a data cell, makes that cell current so bsDetail points at the
        /// clicked row; header clicks (index -1) are ignored.
        /// </summary>
        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgDetail.CurrentCell = c;
                Point p = dgDetail.PointToClient(Cursor.Position);
            }
        }

        /// <summary>
        /// The combos and the lock flag must be ready before Shown calls LoadData.
        /// </summary>
        private void F_RejestryWW_Load(object sender, EventArgs e)
        {
            Slowniki();
            Blokady();
        }




        /// <summary>
        /// Periods are listed newest first (DataDo descending). For a user login, units are limited
        /// to those with access (Dostep=1) granted for the module; any other login sees every unit.
        /// Both combos are then set to the context values.
        /// </summary>
        private void Slowniki()
        {
            dtOkres = new DataTable();
            dtOkres = CommonInfo.OpenSQLDataTable(@"SELECT * FROM fksOkresySpraw Order by DataDo DESC");
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;
            dtJedn = new DataTable();
            string selJe= @"SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                selJe += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                selJe += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(selJe);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }



        /// <summary>
        /// The Focused check means only a change made by the user triggers Nalicz. Setting
        /// SelectedValue in code, as Slowniki and Nalicz do, does not cause a reload.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused) Nalicz();
        }

        /// <summary>
        /// Also wired to the Click event of every radio button in the direction, period and TT
        /// groups, not only to the Leave of two group boxes.
        /// </summary>
        private void xOkr_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
            { 
                Nalicz();
            }
        }

        private void xWP_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }


        /// <summary>
        /// Reads the combos and radios into the same codes as the fields, then reloads only if the
        /// unit, period, direction, period mode or TT choice differs from the last load. Example:
        /// picking "bez operacji trójstronnych" while _Co is 0 gives ico 2, which triggers a
        /// reload.
        /// </summary>
        private void Nalicz()
        {
            string orspr = (string)cbOkres.SelectedValue;
            // Unboxing works only if the JK column comes back as Int16, that is SQL smallint.
            Int16 ijk = (Int16)cbJedn.SelectedValue;

            byte iwp = 0;
            byte ico = 0;
            byte iok = 0;
            if (xWP1.Checked) iwp = 1;
            if (xO.Checked) iok = 1;
            if (xCo1.Checked) ico = 1;
            else if (xCo2.Checked) ico = 2;
            // For a new period, the year symbol is the tblOkresySpraw row whose range contains the
            // period's end date. If no year matches, the combo is put back to the previous period
            // and the period change is dropped.
            if (_OkrSpr != orspr)
            {
                DataTable dtr = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.Symbol
                        FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", SqlText(orspr)));
                if (dtr.Rows.Count != 0)
                    _RokObr = (string)dtr.Rows[0]["Symbol"];
                else
                {
                    orspr = _OkrSpr;
                    cbOkres.SelectedValue = _OkrSpr;
                }
                
            }
            if (_JK != ijk || _OkrSpr != orspr || _WP != iwp || _Okr != iok || _Co != ico)
            {
                _OkrSpr = orspr;
                _JK = ijk;
                _WP = iwp;
                _Okr = iok;
                _Co = ico;
                // The lock is re-evaluated for the new period and year before the reload.
                Blokady();

                LoadData(Guid.Empty, true);
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            DataTable dtm = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataOd FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr)));
            if (dtm.Rows.Count == 0) return;
            // Month and year come from the period's start date DataOd; a DataOd in March gives mm
            // 3.
            byte mm = Convert.ToByte(((DateTime)dtm.Rows[0]["DataOd"]).Month);
            short rr = Convert.ToInt16(((DateTime)dtm.Rows[0]["DataOd"]).Year);
            using (F_INTRASTAT frmIntra = new F_INTRASTAT(_JK, 1, mm, rr))
            {
                frmIntra.ShowDialog();
            }
        }


    }

}
