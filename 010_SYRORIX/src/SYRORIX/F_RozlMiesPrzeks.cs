/*
 * Shows a master grid of rows from fktRozlPrzeks for the unit _JK (only rows whose TypK is null or
 * 0) and a detail grid of the fktRozlPrzeks1 rows linked to the selected master row by
 * UID_fktRozlPrzeks. On Shown the form restores its layout, fills the unit label and calls
 * LoadData, which rebuilds the master binding and hooks bs_CurrentChanged. That handler switches
 * detail columns and calls LoadDetailData, which calls SumaProc for the percentage total. Add and
 * edit open modal dialogs and reload on OK, while delete removes the current row from its
 * BindingSource and pushes it through the adapter's DeleteCommand before reloading. fokusdgMain
 * records which grid was last acted on, so keyboard accelerators can send focus back to that grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Runtime.CompilerServices;

using lanroVio;
using sellaVex;
using FastReport;

namespace SYRORIX
{
    public partial class F_RozlMiesPrzeks : Form
    {
    
        /// <summary>
        /// Created in the constructor and replaced in the Shown handler; FormClosed saves through
        /// whichever instance is current.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Both bs and dt are replaced by a fresh instance on every LoadData, so no reference to
        /// them may be held across a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Rebuilt in each LoadData and used by SaveData; only its DeleteCommand is configured.
        /// </summary>
        private SqlDataAdapter da;
        private Guid _UID = Guid.Empty;
        /// <summary>
        /// Both context values are read once when the form is constructed; Convert.ToInt16 throws
        /// if the ID does not fit in a short.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// True when the master grid was last acted on, false for the detail grid; KeyDown uses it
        /// when neither grid has focus.
        /// </summary>
        private bool fokusdgMain = true;
        /// <summary>
        /// When false, SumaProc leaves lblProc empty; bs_CurrentChanged clears it when the master
        /// row has Wsk = 1 or there is no current row.
        /// </summary>
        private bool _takProc = true;

        /// <summary>
        /// Detail-side counterparts of bs, dt and da, recreated on every LoadDetailData.
        /// </summary>
        private BindingSource bsDetail;
        private DataTable dtDetail = new DataTable();
        private SqlDataAdapter daDetail;

        /// <summary>
        /// UID of the master row whose details are loaded, or Guid.Empty when none; AddEdit1 and
        /// the detail CSV export return early on Empty.
        /// </summary>
        private Guid _UIDd = Guid.Empty;

        /// <summary>
        /// DeleteIt1 returns immediately while this is true.
        /// </summary>
        private readonly bool _Blokada;

        public F_RozlMiesPrzeks()
        {
            InitializeComponent();
	        frmSettings = new FormSettingStore(this.Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With auto-generation off, only the designer columns bound through DataPropertyName
            // appear, even though the queries use SELECT * and return more columns.
            dgMain.AutoGenerateColumns = false;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcStrona1N.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One 10-point Font object is created here and shared by all master header cells; the
            // detail headers get a second one below.
            dgcTypN.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcLp.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcCoN.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKontoA.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKonto1.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcStrona1N.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcTresc1.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcWskN.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcdetLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdetWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdetStrona2N.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcdetWsk.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetKontoB.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetKonto2.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetStrona2N.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetTresc2.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
        }
         /// <summary>
         /// With addNew false it edits the current master row and returns when there is none. After
         /// OK it reloads the master list and selects the edited row, or the new row by the
         /// dialog's CurrUID; Cancel leaves the grid as it is.
         /// </summary>
         private void AddEdit(bool addNew)
        {
            fokusdgMain = true;
            Guid UIDa = Guid.Empty;
            DataRowView dr = bs.Current as DataRowView;
            if (!addNew) 
            {
	            if (dr == null)
	            {
		            return;
	            }

	            UIDa = (Guid)dr["UID"];
            }

            // The third argument is passed as 0 and UIDa is Guid.Empty when adding a new row.
            using (F_RozlMiesPrzeks_Add frm = new F_RozlMiesPrzeks_Add(_JK, _RokObr, 0, UIDa))
             {
                 // Show it as a modal dialog
                 if (frm.ShowDialog() == DialogResult.OK)
                 {
                     if (UIDa == Guid.Empty)
                     {
                         UIDa = frm.CurrUID;
                     }
                     LoadData(UIDa);
                 }
             }
        }
        /// <summary>
        /// Returns at once when LoginHasAppsRights("D", true) yields true, and also when there is
        /// no current row.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true)) return;
            if (bs.Current == null)
            {
                return;
            }
            fokusdgMain = true;
            Guid UIDa = Guid.Empty;
            // Picks the row above the deleted one to reselect after reload. For example, Count 5
            // and Position 3 give the UID at index 2. At Position 0 UIDa stays Empty, so LoadData
            // then selects the last row.
            if (bs.Count > 1 && bs.Position > 0)
            {
                UIDa = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktalną pozycję (lp=" + Convert.ToString(((DataRowView)bs.Current)["Lp"]) + ") ?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row deleted in dt; nothing reaches the database until
                // SaveData calls Update.
                bs.RemoveCurrent();
                SaveData(UIDa);
            }
        }
        /// <summary>
        /// EndEdit commits any pending edit before Update sends the DELETE for removed rows. A
        /// SqlException is shown and swallowed, and the reload runs either way so the grid shows
        /// what the database holds.
        /// </summary>
        private void SaveData(Guid UIDd)
        {
            try
            {
                bs.EndEdit();
                this.da.Update(this.dt);
            }
            catch (SqlException er)
            {
                CommonInfo.SQLErrorHandlerMsg(er);
            }
            LoadData(UIDd);
        }
        private void Ustawienia()
        {
            // The label shows the unit number and, when fksJednKalk has a matching row, the unit
            // name after " - ".
            LJedn.Text = "jednostka: " + Convert.ToString(_JK);
            string SQLs = string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK);
            DataTable dtJed = CommonInfo.OpenSQLDataTable(SQLs);
            if (dtJed.Rows.Count > 0)
            {
                LJedn.Text += " - " + (string)dtJed.Rows[0]["Nazwa"];
            }
        }
        public void LoadData(Guid UID)
        {
            // New instances replace the old ones. The previous bs keeps its CurrentChanged
            // subscription but is no longer bound to anything.
            bs = new BindingSource();
            dt = new DataTable();

            //Pokazuje okno postępu.
            F_ProgressForm PForm = new F_ProgressForm();
            PForm.StepMsg = "Pobieram dane";
            PForm.HideProgressBar = true;
            PForm.Show();

            //Załadowanie źródła danych.
            string przekr;

            try
            {
                // The CASE expressions turn numeric codes into display text for the TypN, CoN,
                // Strona1N and WskN columns. For example, Typ 2 shows "po OCEM" and any Typ
                // outside 1–3 shows "na początku"; rows are ordered by Typ, then Lp.
                przekr = String.Format(
                @"SELECT *,
                TypN=CASE WHEN Typ=1 THEN 'po OCET' WHEN Typ=2 THEN 'po OCEM' WHEN Typ=3 THEN 'na końcu' ELSE 'na początku' END,
                CoN=CASE WHEN Co=1 THEN 'Wn okresu' WHEN Co=2 THEN 'Ma okresu' WHEN Co=3 THEN 'Wn narastjąco' WHEN Co=4 THEN 'Ma narastająco' WHEN Co=5 THEN 'Saldo (Ma-Wn)' ELSE 'Saldo (Wn-Ma)' END,
                Strona1N=CASE WHEN Strona1 Is Null THEN '  ' WHEN Strona1=1 THEN 'Wn' ELSE 'Ma' END,
                WskN=CASE WHEN Wsk=1 THEN 'wyliczany proporcjonalnie' ELSE 'podany' END
                FROM fktRozlPrzeks  WHERE (JK= {0}) AND (IsNull(TypK,0)=0)  ORDER BY Typ, Lp", _JK);
                SqlCommand cmdSel = new SqlCommand(przekr, CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey loads the primary-key schema into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand sqlDelete = new SqlCommand("DELETE FROM fktRozlPrzeks WHERE UID=@UID", CommonInfo.Conn);
                // The @UID value is taken from the UID column of each row that Update processes as
                // deleted.
                sqlDelete.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, "UID", DataRowVersion.Current, false, null, "", "", ""));
                da.DeleteCommand = sqlDelete;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException er)
            {
                // On a query error the message is shown and dt stays empty, so the grid below is
                // bound to an empty table.
                System.Windows.Forms.MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Zamknięcie okna postępu.
            PForm.Close();

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // With a single row the position is already 0, so positioning only matters for two or
            // more rows. For example, with 3 rows and an empty UID, the position becomes 2.
            if (bs.Count > 1)
            {
                //Position może przyjmować wartość -1.
                //Position = -1 jeśli metoda Find() nie znalazła żadnego dopasowania UID.
                //W takim wypadku ustawia Position na ostatni wiersz.
                int autos = bs.Count - 1;
                if (UID != Guid.Empty)
                {
                    autos = bs.Find("UID", UID);
                    if (autos < 0)
                    {
                        // pokaż ostatni wiersz
                        autos = bs.Count - 1;
                    }
                }
                if (autos >= 0) bs.Position = autos;
            }
            // The handler is attached only after positioning, so the position changes above do not
            // fire it; the direct call that follows loads the details once for the final current
            // row.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Clears _UIDd first so it stays Empty when there is no master row, in which case bsDetail
        /// is left without a DataSource and the detail grid shows nothing.
        /// </summary>
        private void LoadDetailData(Guid UIDds)
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            _UIDd = Guid.Empty;
            
            // SumaProc queries the database itself rather than dtDetail, so it can run before the
            // detail table is filled.
            SumaProc();

            if (bs.Current != null)
            {
                DataRowView mfDR = bs.Current as DataRowView;
                _UIDd = (Guid)mfDR["UID"];
                try
                {
                    SqlCommand cmdSel = new SqlCommand(String.Format(
                    @"SELECT *,Strona2N=CASE WHEN Strona2 Is Null THEN '  ' WHEN Strona2=1 THEN 'Wn' ELSE 'Ma' END
                    FROM fktRozlPrzeks1 WHERE UID_fktRozlPrzeks= '{0}' ORDER BY Lp", (Guid)mfDR["UID"]), CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(cmdSel);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    SqlCommand sqlDelete = new SqlCommand("DELETE FROM fktRozlPrzeks1 WHERE UID=@UID", CommonInfo.Conn);
                    sqlDelete.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, "UID", DataRowVersion.Current, false, null, "", "", ""));
                    daDetail.DeleteCommand = sqlDelete;

                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException er)
                {
                    MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail.DataSource = bsDetail;
            bindingNavi1.BindingSource = bsDetail;
            // With an empty UIDds the last detail row is chosen. dtDetail.Rows and bsDetail share
            // the same unsorted order, so index Count-1 gives the last visible row; for example,
            // with 4 rows it is the row at index 3.
            if (bsDetail.Count > 0)
            {
                if (UIDds == Guid.Empty)
                {
                    UIDds = (Guid)dtDetail.Rows[bsDetail.Count - 1]["UID"];
                }
                if (UIDds != Guid.Empty)
                {
                    int autos = bsDetail.Find("UID", UIDds);
                    if (autos != -1)
                    {
                        bsDetail.Position = autos;
                    }
                }
            }
        }
        private void RefreshIt()
        {
            // Reloads the master list while keeping the current master row selected when it still
            // exists.
            Guid UIDpar = Guid.Empty;
            if (bs.Current != null)
            {
                UIDpar = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(UIDpar);
        }
        /// <summary>
        /// Columns are addressed by index, so the designer order matters: 1 is the account column
        /// used for the % calculation and 2 is the % column. By default 1 is hidden and 2 is shown.
        /// A master row with Wsk = 1 swaps them and turns off the percentage sum.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Konta przeciwstawne";
            _takProc = true;
            dgDetail.Columns[1].Visible = false;
            dgDetail.Columns[2].Visible = true;
            
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;
                lblDowod.Text += " dla konta: " + Convert.ToString(drv["Konto1"]);
                
                //znika %
                _takProc = true;
                // The cast to byte assumes Wsk comes back as a tinyint value; a null Wsk keeps the
                // default layout.
                if (drv["Wsk"] != System.DBNull.Value && (byte)drv["Wsk"] == 1)
                {
                    _takProc = false;
                    dgDetail.Columns[1].Visible = true;
                    dgDetail.Columns[2].Visible = false;
                }

            }
            else
            {
                _takProc = false;
            }
            // Always passes Guid.Empty, so every change of master row selects the last detail row.
            LoadDetailData(Guid.Empty);
        }
        /// <summary>
        /// Sums Wsk over all detail rows of the current master row and shows it with two decimals,
        /// for example "100.00 %". A null sum, which happens when there are no detail rows, shows
        /// "0.00 %".
        /// </summary>
        private void SumaProc()
        {
            decimal sumaproc = 0;
            lblProc.Text = "";
            if (_takProc)
            {
                DataRowView mfDRw = bs.Current as DataRowView;
                if (mfDRw != null)
                {
                    string SQLs = String.Format("SELECT SWsk=SUM(Wsk) FROM fktRozlPrzeks1 WHERE UID_fktRozlPrzeks = '{0}' ", (Guid)mfDRw["UID"]);
                    DataTable dtSOp = CommonInfo.OpenSQLDataTable(SQLs);
                    if (dtSOp.Rows.Count > 0)
                    {
                        if (dtSOp.Rows[0]["SWSk"] != System.DBNull.Value)
                        {
                            sumaproc = (decimal)(dtSOp.Rows[0]["SWSk"]);
                        }
                    }
                }
                lblProc.Text = sumaproc.ToString("N2") + " %";
            }
        }

        /// <summary>
        /// _UIDd is still Guid.Empty at this point, so the first load selects the last master row.
        /// </summary>
        private void F_RozlMiesPrzeks_Shown(object sender, System.EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(this.Name);
            frmSettings.ApplySettings(this);

            Ustawienia();
            LoadData(_UIDd);

            // When the master grid has rows, focus starts in the detail grid and fokusdgMain
            // records that choice.
            if (dgMain.Rows.Count > 0)
            {
                dgDetail.Focus();
                fokusdgMain = false;
            }
            else
            {
                dgMain.Focus();
                fokusdgMain = true;
            }
        }

        private void F_RozlMiesPrzeks_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the grids do. For Insert,
        /// Edit and Delete, if neither grid has focus, focus goes back to the grid remembered by
        /// fokusdgMain (the detail grid only if the master has rows), and the action then applies
        /// to whichever grid is focused.
        /// </summary>
        private void F_RozlMiesPrzeks_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        if(!dgMain.Focused && !dgDetail.Focused) 
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                            {
                                dgDetail.Focus();
                            }
                            else
                            { 
                                dgMain.Focus();
                            }
                        }
                        if (dgMain.Focused)
                        {
                            AddEdit(true);
                        }
                        else if (dgDetail.Focused)
                        {
                            AddEdit1(true);
                        }
                        break;
                    case Accelerators.Edit:
                        if (!dgMain.Focused && !dgDetail.Focused)
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                            {
                                dgDetail.Focus();
                            }
                            else
                            { 
                                dgMain.Focus();
                            }
                        }
                        if (dgMain.Focused)
                        {
                            AddEdit(false);
                        }
                        else if (dgDetail.Focused)
                        {
                            AddEdit1(false);
                        }
                        break;
                    case Accelerators.Delete:
                        if (!dgMain.Focused && !dgDetail.Focused)
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                            {
                                dgDetail.Focus();
                            }
                            else
                            { 
                                dgMain.Focus();
                            }
                        }
                        if (dgMain.Focused)
                        {
                            DeleteIt();
                        }
                        else if (dgDetail.Focused)
                        {
                            DeleteIt1();
                        }
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    // Filter and Search do nothing, yet they are still marked handled at the end
                    // of the switch.
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Escape closes the form only when it is not registered in accelHash.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked, so the click is ignored.
            if (e.RowIndex >= 0)
            {
                AddEdit(false);
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over a non-empty master grid gives it focus, so accelerator keys then
            // target the master rows.
            if (bs.Count > 0)
            {
                dgMain.Focus();
            }
        }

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

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            fokusdgMain = true;
            // Exports the master grid to CSV with a semicolon separator.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }
  
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on header cells, where either index is -1, are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                // The right-clicked cell becomes the current cell first, which moves bs to that
                // row before the context menu opens at the cursor.
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = c;

                System.Drawing.Point p = dgMain.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsOpcje.Show(dgMain, p);
            }
        }
        private void dgDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                AddEdit1(false);
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            if (_UIDd == Guid.Empty)
            {
                return;
            }
            fokusdgMain = false;
            // The detail export passes null as the separator, unlike the master export.
            CommonInfo.ExtractDatagridToCSV(dgDetail, null, false, true, false, false);
        }
        /// <summary>
        /// Needs a loaded master row (_UIDd) and a current master row. The dialog receives the
        /// master UID and the detail UID, which is Guid.Empty when adding. On OK only the detail
        /// list and the percentage sum are reloaded; the master grid is not.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (_UIDd == Guid.Empty)
            {
                return;
            }
            fokusdgMain = false;
            DataRowView drP = bs.Current as DataRowView;
            if (drP == null)
            {
                return;
            }

            Guid UIDds = Guid.Empty;
            // The direct cast yields null when bsDetail has no current row; the null check below
            // then covers the edit case.
            DataRowView dr = (DataRowView)bsDetail.Current; ;
            if (!addNew)
            {
                if (dr == null)
                {
                    return;
                }

                UIDds = (Guid)dr["UID"];
            }

            using (F_RozlMiesPrzeks_Add1 frm = new F_RozlMiesPrzeks_Add1(_JK, _RokObr, (Guid)drP["UID"], UIDds))
            {
                // Show it as a modal dialog
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (UIDds == Guid.Empty)
                    {
                        UIDds = frm.CurrUID;
                    }
                    LoadDetailData(UIDds);
                }
            }
        }
        private void DeleteIt1()
        {
            if (_Blokada)
            {
                return;
            }
            if ((DataRowView)bsDetail.Current == null)
            {
                return;
            }
            fokusdgMain = false;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga"))
            {
                Guid UIDds = Guid.Empty;
                // As in DeleteIt, the row above the deleted one is reselected; at Position 0 UIDds
                // stays Empty and the last detail row is chosen after reload.
                if (bsDetail.Count > 1 && bsDetail.Position > 0)
                {
                    UIDds = (Guid)((DataRowView)bsDetail[bsDetail.Position - 1])["UID"];
                }
                bsDetail.RemoveCurrent();
                SaveData1(UIDds);
            }
        }
        /// <summary>
        /// Focus moves to the master grid only when Update succeeds. The detail reload, which also
        /// recomputes the sum, runs even after a SqlException.
        /// </summary>
        private void SaveData1(Guid UIDds)
        {
            try
            {
                bsDetail.EndEdit();
                this.daDetail.Update(this.dtDetail);
                dgMain.Focus();
            }
            catch (SqlException er)
            {
                CommonInfo.SQLErrorHandlerMsg(er);
            }
            LoadDetailData(UIDds);
        }
    }
}
