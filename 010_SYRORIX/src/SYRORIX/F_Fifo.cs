/*
 * Shows foreign-currency accounts flagged for FIFO in the selected unit and fiscal year, comparing
 * each account's book balance with its FIFO balance, and lists the selected account's movements in
 * the lower grid. On Shown, the stored window settings are applied, the two combo boxes are
 * filled, then LoadData runs. LoadData replaces bs and dt, rebinds the upper grid, and calls
 * bs_CurrentChanged, which refreshes the header label and reloads the detail through
 * LoadDetailData. The fields _JK and _RokObr hold the current unit and year; Nalicz changes them,
 * and both the query and the print form read them. Enter or the Obroty button opens or updates a
 * single F_FIfoO window for the current detail row.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_Fifo : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied in F_Fifo_Shown and saved in F_Fifo_FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private SqlDataAdapter da = null;
        private DataTable dtRok;
        private DataTable dtJedn;
        /// <summary>
        /// Replaced by a new instance on every LoadData, so the grid, the navigator and the
        /// CurrentChanged handler are all reattached to the new object each time.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Stays null until the first LoadDetailData call; Obroty reads it, so it depends on
        /// LoadData having run, which F_Fifo_Shown does.
        /// </summary>
        BindingSource bsDetail;
        private SqlDataAdapter daDetail = null;
        DataTable dtDetail = new DataTable();
        private IContainer components;
        private Guid _UID = Guid.Empty;
        /// <summary>
        /// Starts from the application's current context; after that, only Nalicz changes it when
        /// the user picks another year.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Starts from the current context converted to short; after that, only Nalicz changes it
        /// when the user picks another unit.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        public F_Fifo()
        {
            // AutoGenerateColumns is switched off on both grids, so only the designer columns
            // appear and they bind through their DataPropertyName values. Every column header of
            // both grids shares one 10-point font object.
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcKwotaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIDWaluty.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10F, System.Drawing.FontStyle.Regular);
            dgcWsk.HeaderCell.Style.Font = dgcIDWaluty.HeaderCell.Style.Font;
            dgcKwotaS.HeaderCell.Style.Font = dgcIDWaluty.HeaderCell.Style.Font;
            dgcKwotaF.HeaderCell.Style.Font = dgcIDWaluty.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcIDWaluty.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcIDWaluty.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcdTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataOperacjiFifo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdKwotaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdKwotaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdKwotaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdTyp.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10F, System.Drawing.FontStyle.Regular);
            dgcdBO.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdNrDow.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdDataOperacji.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdDataOperacjiFifo.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdIDWaluty.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdKurs.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdKwotaP.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdKwotaR.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdKwotaS.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdNrTabeli.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
            dgcdDzien.HeaderCell.Style.Font = dgcdTyp.HeaderCell.Style.Font;
        }

        public void LoadData()
        {
            // Sort state is captured before bs is replaced, because binding a new source drops the
            // grid's sort; it is reapplied after rebinding.
            DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder oldSortOrder = dgMain.SortOrder;
            bs = new BindingSource();
            dt = new DataTable();

            // The progress window is closed after the try/catch, so it also closes when the query
            // fails with a SqlException.
            F_ProgressForm frm = new F_ProgressForm();
            frm.StepMsg = "Pobieram dane";
            frm.HideProgressBar = true;
            frm.Show();

          try
          {
              // The inner query groups rows by currency and account, for Fifo=1 accounts of one
              // unit and year. KwotaS is debits (Strona=1) minus all credits. KwotaA is debits
              // minus only the credits that have UID_ROR set. Null amounts count as zero. For
              // example, debits of 100 and credits of 30, of which 20 have UID_ROR, give KwotaS=70
              // and KwotaA=80. With FifoK=0, KwotaF is 80 and Wsk is '?'. With any other FifoK,
              // KwotaF equals KwotaS and Wsk is a space.
              SqlCommand cmd = new SqlCommand(@"SELECT a.UID, a.Konto,a.Nazwa, a.IDWaluty, a.FifoK,
                    a.KwotaS, KwotaF=CASE WHEN (a.FifoK=0) THEN a.KwotaA ELSE a.KwotaS END, 
					Wsk=CASE WHEN (a.FifoK=0) AND (a.KwotaS<>a.KwotaA) THEN '?' ELSE ' ' END
	                FROM
                    (SELECT w.IDWaluty,UID=ds.UID_fktPlanKont,k.Konto,k.Nazwa,k.FifoK,
	                KwotaS=SUM(CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0) ELSE -1*IsNull(ds.KwotaW,0)END),
					KwotaA=SUM(CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0)
					WHEN (ds.Strona=0) AND (UID_ROR Is Not NUll) THEN -1*IsNull(ds.KwotaW,0) ELSE 0 END)
	                FROM fktDowodyKsSzcz ds
	                INNER JOIN fktPLanKont k ON ds.UID_fktPlanKont=k.UID 
	                INNER  JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
	                WHERE (k.JK=@JK) AND (k.RokObr=@RokObr) AND (k.Fifo=1)
	                GROUP BY  w.IDWaluty,ds.UID_fktPlanKont,k.Konto,k.Nazwa,k.FifoK) a
	                ORDER BY a.IDWaluty", CommonInfo.Conn);
              cmd.Parameters.AddWithValue("@JK", _JK);
              // A null year is passed as an empty string, so the parameter always carries a value.
              cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? "");

              da = new SqlDataAdapter(cmd);
              // AddWithKey loads the key schema along with the rows into dt.
              da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
              da.Fill(dt);
              bs.DataSource = dt;
          }
            catch (SqlException ex)
          {
              MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

          frm.Close();

          dgMain.DataSource = bs;
          // wiaze nawigacje

          bindingNavi.BindingSource = bs;

          // A null oldSortedColumn means the grid was unsorted. Any order other than Ascending is
          // restored as Descending.
          if (oldSortedColumn != null)
          {
              dgMain.Sort(oldSortedColumn,
                      oldSortOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : ListSortDirection.Descending);
          }

          // The handler is attached after binding, so no event fires for the initial position. The
          // direct call loads the detail for the first row. Without it, the lower grid keeps the
          // previous account's rows.
          bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
          bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// An IDd of -1 selects the last detail row. Any other value searches the Lp column for
        /// that value. The only caller shown passes -1.
        /// </summary>
        private void LoadDetailData(Int64 IDd)
        {
           bsDetail = new BindingSource();
           dtDetail = new DataTable();

           // When there is no current account, bsDetail is bound with no data source, so the lower
           // grid comes up empty.
           if(bs.Current != null)
           {
               DataRowView drv = bs.Current as DataRowView;
                try
                {
                    // The stored procedure receives the UID of the current account row, taken from
                    // ds.UID_fktPlanKont in the main query, and its result set fills dtDetail.
                    SqlCommand cmdd = new SqlCommand("EXEC dbo.fk_wgKursuFifoP1 @UID", CommonInfo.Conn);
                    cmdd.Parameters.AddWithValue("@UID", (Guid)drv["UID"]);
                    daDetail = new SqlDataAdapter(cmdd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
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

           // Position is moved only when there are at least two rows; with one row it is already
           // 0. With 5 rows and IDd=-1, ii=4, so the last movement becomes current.
           if (bsDetail.Count > 1)
           {
               int ii = bsDetail.Count - 1;
               if (IDd != -1)
               {
                   ii = bsDetail.Find("Lp", IDd);
                   if (ii < 0) ii = bs.Count - 1;
               }
               // The guard keeps a negative index from being assigned as the position.
               if (ii >= 0) bsDetail.Position = ii;

           }

           bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);
           bsDetail_CurrentChanged(null, EventArgs.Empty);
        }

        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Co selects the report by the menu text: 0 is detailed, 1 is general, 2 is balance only.
        /// The accelerator path always passes 0. Any print window already open is closed first, so
        /// only one exists at a time. The report receives the unit, the year and the Konto value of
        /// the current account row.
        /// </summary>
        private void PrintIt(byte Co)
        {
            if (bs.Current == null) return;

            FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frm != null) frm.Close();

            switch (Co)
            {
                case 0: frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FifoS); break;
                case 1: frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FifoO); break;
                case 2: frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FifoW); break;
            }

            frm.Text = frm.Text + "    Stan waluty na kontach FIFO  (" + _RokObr + ")";

            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            DataRowView drv = (DataRowView)bs.Current;
            frm.CurrTextID = (string)drv["Konto"];

            frm.ReportFriendlyName = "StanWalutyFIFO";

            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Shared by the refresh button and the Refresh accelerator. It rebuilds both grids with
        /// the current _JK and _RokObr.
        /// </summary>
        private void RefreshIt()
        {
            LoadData();
        }
        /// <summary>
        /// Reads the account UID from the current main row and the document UID from the current
        /// detail row. UIDr is used when Typ is "R", otherwise UIDp.
        /// </summary>
        private void Obroty()
        {
            if (bsDetail.Current == null) return;

            Guid UIDDow = Guid.Empty;
            DataRowView drvp = (DataRowView)bs.Current;
            Guid UIDkon = (Guid)drvp["UID"];

            DataRowView drv = (DataRowView)bsDetail.Current;
            if ((string)drv["Typ"] == "R")
            {
                UIDDow = (Guid)drv["UIDr"];
            }
            else
            {
                UIDDow = (Guid)drv["UIDp"];
            }

            // The title combines the document number with the operation date as dd-MM-yyyy. The
            // date cast requires DataOperacji to be non-null.
            String Tytul = (String)drv["NrDow"] + "    data operacji: " + ((DateTime)drv["DataOperacji"]).ToString("dd-MM-yyyy");
            // opisy
            String Opis = "";
            // Each present amount is added with N2 formatting and separated by five spaces. A row
            // with KwotaP 100, KwotaR null and KwotaS 100 gives "przychód: 100.00     stan:
            // 100.00", where the decimal sign follows the current culture.
            if (drv["KwotaP"] != DBNull.Value) Opis = "przychód: " + ((decimal)drv["KwotaP"]).ToString("N2");
            if (drv["KwotaR"] != DBNull.Value)
            {
                if (Opis.Length > 0) Opis += "     ";
                Opis = Opis + "rozchód: " + ((decimal)drv["KwotaR"]).ToString("N2");
            }
            // The balance part is always appended, as "stan: 0" when KwotaS is null, so this
            // separator is added whenever something came before it.
            if (Opis.Length > 0) Opis += "     ";
            if (drv["KwotaS"] != DBNull.Value)
            {
                Opis = Opis + "stan: " + ((decimal)drv["KwotaS"]).ToString("N2");
            }
            else Opis += "stan: 0";

            // A single F_FIfoO window is reused by name. If it is already open, Ustaw repoints it
            // to the new account and document instead of opening a second window.
            Form form = CommonInfo.FindFormOpen("F_FIfoO");
            if (form == null)
            {
                form = new F_FIfoO(UIDkon, UIDDow, Tytul, Opis);
                form.MdiParent = this.MdiParent;
                form.Show();
            }
            else
            {
                ((F_FIfoO)form).Ustaw(UIDkon, UIDDow, Tytul, Opis);
            }
            form.BringToFront();
        }

        /// <summary>
        /// The label is rebuilt from Konto and Nazwa, and any DBNull part is left out. The detail
        /// grid is then reloaded on every change of the current account.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Stan waluty:  ";
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;

                if (drv["Konto"] != DBNull.Value)
                {
                    lblDowod.Text += Convert.ToString(drv["Konto"]);
                }
                if (drv["Nazwa"] != DBNull.Value)
                {
                    lblDowod.Text += " - " + Convert.ToString(drv["Nazwa"]);
                }
            }

            LoadDetailData(-1);
        }

        private void F_Fifo_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // The combos are filled before LoadData. Their SelectedValue is set while they are not
            // focused, so the Focused checks stop these assignments from starting an extra reload.
            Slowniki();
            LoadData();
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }

        private void F_Fifo_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);

            // The F_FIfoO window shows data chosen from this form, so it is closed together with
            // it.
            Form form = CommonInfo.FindFormOpen("F_FIfoO");
            if (form != null) form.Close();
        }

        private void F_Fifo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview lets the form see keys before the grids. The accelerator table is checked
            // first. Enter and Escape are handled only when the key is not in that table. Enter
            // opens Obroty only when the detail grid has rows.
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close(); break;
                    case Accelerators.Print:
                        PrintIt(0);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else
            {
              if (e.KeyCode == Keys.Enter)
              {
                  if (dgDetail.RowCount > 0) Obroty();
                  e.Handled = true;
              }
              else
              {
                  if (e.KeyCode == Keys.Escape)
                  {
                      this.Close(); e.Handled = true;
                  }
              }
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            DataGridView dg = this.dgMain;
            // Exports the upper grid using a semicolon separator.
            CommonInfo.ExtractDatagridToCSV(dg, ";", false, true, false, false);
        }

        private void btnPrint0_Click(object sender, EventArgs e)
        {
            PrintIt(0);
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1);
        }
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSVD_Click(object sender, EventArgs e)
        {
            DataGridView dg = this.dgDetail;
            // Same export as the upper grid, applied to the detail grid.
            CommonInfo.ExtractDatagridToCSV(dg, ";", false, true, false, false);
        }

        private void btnObroty_Click(object sender, EventArgs e)
        {
            Obroty();
        }

        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click makes the clicked cell current, so the detail row under the mouse
            // becomes bsDetail.Current. Header clicks report index -1 and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgDetail.CurrentCell = c;

                System.Drawing.Point p = dgDetail.PointToClient(System.Windows.Forms.Cursor.Position);

            }
        }

        #region Dane

        private void F_Fifo_Load(object sender, EventArgs e)
        {

        }

        private void Slowniki()
        {
            dtRok = new DataTable();
            // Fiscal years are listed newest first by DataDo. Symbol serves as both the displayed
            // text and the value compared with _RokObr.
            dtRok = CommonInfo.OpenSQLDataTable(("SELECT * FROM tblOkresySpraw Order by DataDo DESC"), false);

            this.cbRok.DisplayMember = "Symbol";
            this.cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            this.cbRok.DataSource = dtRok;
            this.cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();
            string SqlStr = "SELECT ";
            // A user login sees only the units whose access row for this module has Dostep=1. Any
            // other login type sees all units. The login and module names have their quotes
            // doubled before being formatted into the SQL literals.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                SqlStr += String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? "").Replace("'", "''"), (CommonInfo.ModuleName ?? "").Replace("'", "''"));
            }
            else
            {
                SqlStr += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(SqlStr, false);
            this.cbJedn.DisplayMember = "Nazwa";
            this.cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            this.cbJedn.DataSource = dtJedn;
            // Preselects the unit from the current context. If that value is not in the list,
            // nothing is selected.
            cbJedn.SelectedValue = _JK;
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a focused combo, meaning a user selection, starts a recalculation. Programmatic
            // changes while binding in Slowniki do not.
            if (this.cbJedn.Focused) Nalicz();
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbRok.Focused) Nalicz();
        }

        private void Nalicz()
        {
            // The (short) unboxing only succeeds when the JK column holds Int16 values. The year
            // is read as a string from Symbol.
            string roc = (string)this.cbRok.SelectedValue;

            short jedn = (short)cbJedn.SelectedValue;

            // The data is reloaded only when the unit or the year actually changed, so picking the
            // same value again does not run the query.
            if (_JK != jedn || _RokObr != roc)
            {
                _RokObr = roc;
                _JK = jedn;

                LoadData();
            }
        }

        #endregion

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // Both balance cells of an account turn MistyRose when Wsk is "?". That happens
                // when FifoK=0 and the book balance differs from the FIFO balance.
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcKwotaS" || dgMain.Columns[e.ColumnIndex].Name == "dgcKwotaF") 
                {
                    if (((System.Data.DataRowView)(dgMain.Rows[e.RowIndex].DataBoundItem))["Wsk"] != DBNull.Value) 
                    {
                        if((string)((System.Data.DataRowView)(dgMain.Rows[e.RowIndex].DataBoundItem))["Wsk"] == "?")
                            e.CellStyle.BackColor = System.Drawing.Color.MistyRose;
                    }
                }
            }
        }
    }
}
