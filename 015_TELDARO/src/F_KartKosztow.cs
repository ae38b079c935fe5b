/*
 * Shows a yearly cost card with two grids. dgMain has one row per account and side (Strona),
 * holding twelve monthly amounts and their total. dgRazem holds per-side totals. On Load,
 * Ustawienia reads the last computed year and month and the period symbol, then the #stwKoszty
 * temporary table is recreated. On Shown, LoadData empties that table, fills it by calling
 * st_TransFK once per month and reads it back grouped into dt behind the BindingSource bs. The
 * fields _rr, _rn, _mn and _RokObr carry the selected year, the last computed year and month, and
 * the period symbol between these steps; a new four-digit year in tbRok reloads through Nalicz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Reflection;
using gnCommonControls;
using lanroVio;

namespace TELDARO
{
    public partial class F_KartKosztow : Form
    {
        readonly FormSettingStore frmSettings;
        SqlDataAdapter da;
        /// <summary>
        /// Replaced by a new instance on every LoadData; dgMain, bindingNavi, FilterIt and
        /// SzczKonto all use whichever instance is current, and the old instance's Filter string is
        /// carried over to the new one.
        /// </summary>
        BindingSource bs = new BindingSource();
        readonly BindingSource bs1 = new BindingSource();
        /// <summary>
        /// Result of the grouped SELECT in LoadData, recreated on each load and used as the
        /// DataSource of bs.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Scratch table, overwritten both by RazemPlan (a filtered copy of the grid rows) and by
        /// Nalicz (the period lookup result).
        /// </summary>
        DataTable dt1 = new DataTable();

        short _rr;            // wybrany rok obrotowy
        short _rn;            // ostatni rok obrotowy z naliczeniami
        byte _mn;             // ostatni miesiac obrotowy z naliczeniami
        string _RokObr = string.Empty;

        /// <summary>
        /// Gives the month name for the lblOstN text, e.g. 3 gives marzec; only 1 to 12 are
        /// defined.
        /// </summary>
        enum Mies:byte 
        {
            styczeń=01,
            luty=02,
            marzec=03,
            kwiecień=04,
            maj=05,
            czerwiec=06,
            lipiec=07,
            sierpień=08,
            wrzesień=09,
            październik=10,
            listopad=11,
            grudzień=12
        }
        
        public F_KartKosztow()
        {
            InitializeComponent();
            
            //Settings
            dgMain.DataSource = bs;
            // Only the designer-defined columns are shown; they pick up the query's columns
            // through DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            //Alignments
            dgcStrona.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcA1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            //Settings
            dgRazem.DataSource = bs1;
            dgRazem.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgRazem, true);

            //Alignments
            dgcStrona1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcA1_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA2_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA3_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA4_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA5_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA6_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA7_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA8_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA9_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA10_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA11_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA12_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAA_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            //Settings
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Lets the user build a filter over Konto, Strona and Nazwa, assigns the dialog's result
        /// to bs.Filter however the dialog was closed, then recomputes totals so dgRazem matches
        /// the visible rows.
        /// </summary>
        void FilterIt()
        {
            var fb = new F_FilterBuilderForm(
                FilterDefinition.Builder()
            .AddString("Konto","Konto")
            .AddString("Strona", "Strona")
            .AddString("Nazwa", "Nazwa"));
            
            fb.DefaultField = "Konto";
            fb.Location = new Point(Location.X+20, Location.Y+20);
            fb.ShowDialog();
            
            bs.Filter = fb.GetFiter();
            RazemPlan();
        }

        /// <summary>
        /// Totals the rows currently visible in dgMain, one row per Strona value, with empty Konto
        /// and Nazwa RAZEM. DBNull amounts count as 0. Example: Wn rows with A1 = 100 and A1 = NULL
        /// give a Wn total with A1 = 100.00.
        /// </summary>
        void RazemPlan()
        {
            
            // The cast relies on bs being bound to a DataTable, as LoadData does; its DataView
            // already applies bs.Filter, so ToTable copies only the rows that pass the filter.
            DataView dv = (DataView)bs.List;
            dt1 = dv.ToTable();
            var query = from r in dt1.AsEnumerable()
                        group r by r.Field<string>("Strona") into g
                        select new
                        {
                            Konto = "",
                            Strona = g.Key,
                            Nazwa = "RAZEM",
                            A1 = g.Sum(x => Convert.ToDecimal(x["A1"] == DBNull.Value ? 0 : x["A1"])),
                            A2 = g.Sum(x => Convert.ToDecimal(x["A2"] == DBNull.Value ? 0 : x["A2"])),
                            A3 = g.Sum(x => Convert.ToDecimal(x["A3"] == DBNull.Value ? 0 : x["A3"])),
                            A4 = g.Sum(x => Convert.ToDecimal(x["A4"] == DBNull.Value ? 0 : x["A4"])),
                            A5 = g.Sum(x => Convert.ToDecimal(x["A5"] == DBNull.Value ? 0 : x["A5"])),
                            A6 = g.Sum(x => Convert.ToDecimal(x["A6"] == DBNull.Value ? 0 : x["A6"])),
                            A7 = g.Sum(x => Convert.ToDecimal(x["A7"] == DBNull.Value ? 0 : x["A7"])),
                            A8 = g.Sum(x => Convert.ToDecimal(x["A8"] == DBNull.Value ? 0 : x["A8"])),
                            A9 = g.Sum(x => Convert.ToDecimal(x["A9"] == DBNull.Value ? 0 : x["A9"])),
                            A10 = g.Sum(x => Convert.ToDecimal(x["A10"] == DBNull.Value ? 0 : x["A10"])),
                            A11 = g.Sum(x => Convert.ToDecimal(x["A11"] == DBNull.Value ? 0 : x["A11"])),
                            A12 = g.Sum(x => Convert.ToDecimal(x["A12"] == DBNull.Value ? 0 : x["A12"])),
                            AA = g.Sum(x => Convert.ToDecimal(x["AA"] == DBNull.Value ? 0 : x["AA"])),
                        };
            // The items are anonymous objects rather than DataRowViews, which is why
            // dgRazem_RowPrePaint reads Strona through reflection.
            dgRazem.DataSource = query.ToList();
        }

        /// <summary>
        /// Reads the last computed year and month for the current context into _rn and _mn and
        /// selects that year. With no row, or with RokN NULL, nothing is computed: _rn = 0 and the
        /// current calendar year is selected. The unboxing casts require RokN to be smallint and
        /// MiesiacN tinyint, otherwise they throw InvalidCastException.
        /// </summary>
        public void Ustawienia()
        {
            DataTable tbs = CommonInfo.OpenSQLDataTable(string.Format("select RokN,MiesiacN,RokS,InneMetody from stwParametry WHERE JK={0}", CommonInfo.CurrentIDContext), false, null);
            if (tbs.Rows.Count > 0)
            {
                if (tbs.Rows[0]["RokN"] == DBNull.Value)
                {
                    lblOstN.Text = "nie ma jeszcze naliczeń !!! ";
                    _mn = 0; _rn = 0; _rr = Convert.ToInt16(DateTime.Now.Year);
                }
                else
                {
                    _rr = (short)tbs.Rows[0]["RokN"]; _rn = _rr;
                    _mn = (byte)tbs.Rows[0]["MiesiacN"];
                    // Example: RokN 2023 with MiesiacN 3 shows "ostatnio naliczone: marzec 2023".
                    lblOstN.Text = "ostatnio naliczone: " + Enum.GetName(typeof(Mies), _mn) + " " + _rr.ToString();
                }
            }
            else
            {
                lblOstN.Text = "nie ma jeszcze naliczeń !!! ";
                _mn = 0; _rn = 0; _rr = Convert.ToInt16(DateTime.Now.Year);
            }
            //odczytanie na podstawie roku bieżącego
            string dt = _rr.ToString() + "1201";
            // The yyyyMMdd literal is 1 December of _rr; the latest matching period by DataOd
            // supplies _RokObr, which keeps its previous value when none matches.
            tbs = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM tblOkresySpraw WHERE '{0}' BETWEEN DataOd AND DataDo ORDER BY DataOd DESC", dt), false, null);
            if (tbs.Rows.Count > 0)
            {
                _RokObr = (string)tbs.Rows[0]["Symbol"];
            }
            // Setting the text does not reload anything; the first load comes from the Shown
            // handler.
            tbRok.Text = Convert.ToString(_rr);
        }

        /// <summary>
        /// Rebuilds dgMain for _rr and positions on Konto when it is not empty. It keeps the old
        /// filter, clears and refills #stwKoszty, reads it back grouped, rebinds bs and the
        /// navigator, reapplies the filter and refreshes the totals.
        /// </summary>
        public void LoadData(string Konto)
        {
            string tmpFilter = bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();
            dt = new DataTable();
            //überprüfen ob miesiące naliczone 
            F_ProgressForm frm = new F_ProgressForm();
            frm.HideProgressBar = true;
            frm.StepMsg = "Ładowanie danych";
            frm.InfoMsg = "Kartoteka kosztów";
            frm.Show();
            // The progress window is modeless; DoEvents lets it paint before the blocking SQL
            // calls.
            Application.DoEvents();
            short r = _rr;  //rok aktualny
            byte m = _mn;     //miesiąc aktualny
                              //czyszczenie tabeli tymczasowej
            CommonInfo.ExecuteNonQuerySQL("DELETE #stwKoszty");
            //sprawdzanie czy to jest ten sam rok obrotowy
            if (r <= _rn)
            {
                // Months fed: all 12 for a year before the last computed one, months 1 to _mn for
                // that year, and none for a later year, which leaves the grid empty. Example with
                // _rn = 2023 and _mn = 5: 2022 runs 12 calls, 2023 runs 5 and 2024 runs none.
                if (r < _rn)
                {
                    m = 12;
                }
                // naliczanie od stycznia do ostatniego naliczonego miesiąca
                for (byte k = 1; k <= m; k++)
                {
                    // #stwKoszty is a local temporary table, visible only in the SQL session that
                    // created it in F_StanyKont_Load, so this call, the DELETE above and the
                    // SELECT below must run in that same session.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("exec st_TransFK {0},{1},{2},3,''", CommonInfo.CurrentIDContext, r, k));
                }
            }
            try
            {
                try
                {
                    // Month columns use plain Sum, so a group whose values are all NULL stays
                    // NULL, while AA treats NULL as 0. Example: rows (A1 10, A2 NULL) and (A1 5,
                    // A2 NULL) give A1 15, A2 NULL and AA 15. The LEFT JOIN keeps accounts that
                    // have no name in the chart for _RokObr, with Nazwa NULL.
                    SqlCommand d1 = new SqlCommand(
                        string.Format(@"SELECT a.Konto,a.Strona,k.Nazwa, 
                    A1=Sum(A1),A2=Sum(A2),A3=Sum(A3),A4=Sum(A4),A5=Sum(A5),A6=Sum(A6),A7=Sum(A7),A8=Sum(A8),
                    A9=Sum(A9),A10=Sum(A10),A11=Sum(A11),A12=Sum(A12),
                    AA=Sum(IsNull(A1,0)+IsNull(A2,0)+IsNull(A3,0)+IsNull(A4,0)+IsNull(A5,0)+IsNull(A6,0)+IsNull(A7,0)+IsNull(A8,0)+IsNull(A9,0)+IsNull(A10,0)+IsNull(A11,0)+IsNull(A12,0))
                    FROM #stwKoszty a LEFT OUTER JOIN 
                    (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK={0}) AND (RokObr=@RokObr)) k ON a.Konto=k.Konto
                     GROUP BY a.Konto,a.Strona,k.Nazwa", CommonInfo.CurrentIDContext), CommonInfo.Conn);
                    d1.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                    da = new SqlDataAdapter(d1);
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException ex)
                {
                    // On a query error the grid binds to the empty table, and both the saved
                    // filter and the requested account are dropped, so the steps below skip them.
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bs.DataSource = dt;
                    tmpFilter = string.Empty;
                    Konto = string.Empty;
                }
                //Ustaw filter
                if (!string.IsNullOrEmpty(tmpFilter)) bs.Filter = tmpFilter;
                //Bindingsources
                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                if (Konto != string.Empty)
                {
                    // Find returns the first matching row, so for an account with both sides the
                    // cursor lands on whichever comes first; a result of -1 leaves the position
                    // unchanged.
                    int bsIndex = bs.Find("Konto", Konto);
                    if (bsIndex >= 0) { bs.Position = bsIndex; }
                }
                // The filter button shows as pressed whenever a carried-over filter was reapplied.
                btnFilter.Checked = !string.IsNullOrEmpty(tmpFilter);
                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }

                // Runs after the filter is set, so the totals cover only the visible rows.
                RazemPlan(); //suma dgRazem
            }
            finally
            {
                frm.Close();
            }
        }

        /// <summary>
        /// Reloads only when tbRok holds a year different from _rr. It clears the filter, looks up
        /// the period symbol for the new year (empty if none matches) and loads with no account
        /// preselected. _rn and _mn stay unchanged and decide in LoadData how many months are fed.
        /// </summary>
        void Nalicz()
        {
            string Konto = string.Empty;
            // Reached only with exactly four digits, which always fit in a short (at most 9999).
            short r = Convert.ToInt16(tbRok.Text);
            if (_rr != r)
            {
                _rr = r;
                tbRok.Text = Convert.ToString(_rr);
                // wyczyścić filter
                bs.Filter = null;
                //odczyt roku obrotowego dla _rr
                string dt = _rr.ToString() + "1201";
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol FROM tblOkresySpraw WHERE '{0}' BETWEEN DataOd AND DataDo ORDER BY DataOd DESC", dt), false, null);
                if (dt1.Rows.Count > 0)
                {
                    _RokObr = (string)dt1.Rows[0]["Symbol"];
                }
                else { _RokObr = string.Empty; }

                LoadData(Konto);
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs before Shown: Ustawienia sets the year fields, then #stwKoszty is dropped if this
        /// session already has it and recreated empty for LoadData.
        /// </summary>
        private void F_StanyKont_Load(object sender, EventArgs e)
        {
            F_ProgressForm frm = new F_ProgressForm();
            frm.HideProgressBar = true;
            frm.StepMsg = "Tworzenie tymczasowej tabeli";
            frm.InfoMsg = "Kartoteka kosztów";
            frm.Show();
            Application.DoEvents();
            try
            {
                Ustawienia();
                CommonInfo.ExecuteNonQuerySQL(@"IF ((SELECT OBJECT_ID('tempdb..#stwKoszty')) IS NOT NULL) DROP TABLE #stwKoszty");
                // The columns match those that the SELECT in LoadData reads and sums.
                CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #stwKoszty (UID uniqueidentifier,Konto varchar(30),Strona varchar(2),
	                    A1 money,A2 money,A3 money,A4 money,A5 money,A6 money,
                        A7 money,A8 money,A9 money,A10 money,A11 money,A12 money)");
            }
            finally
            {
                frm.Close();
            }
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            // Settings stored on close are restored before the first load, which shows all
            // accounts with none preselected.
            frmSettings.ApplySettings(this);
            LoadData(string.Empty);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in the
        /// accelerator table is marked handled, even when it is neither Exit nor Filter.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Colours each row by Strona: Wn in light goldenrod yellow, every other value in azure.
        /// The bound item here is a DataRowView of dt.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                if ((string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Strona"] == "Wn")
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                else
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
            }
        }

        /// <summary>
        /// Same colouring for the totals grid, whose items are the anonymous objects from
        /// RazemPlan, so Strona is read by reflection.
        /// </summary>
        private void dgRazem_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgRazem.Rows[e.RowIndex].DataBoundItem != null)
            {
                if ((string)dgRazem.Rows[e.RowIndex].DataBoundItem.GetType().GetProperty("Strona").GetValue(dgRazem.Rows[e.RowIndex].DataBoundItem, null) == "Wn")
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                else
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads only when the box is left holding exactly four characters; shorter input is
        /// rejected by tbRok_Validating.
        /// </summary>
        private void tbRok_Leave(object sender, EventArgs e)
        {
            if (tbRok.Focused && tbRok.TextLength == 4)
            {
                Nalicz();
            }
        }

        /// <summary>
        /// Keeps both grids at the same horizontal offset so the month columns line up. Only the
        /// focused grid drives the other, so the other grid's own Scroll event does not echo back.
        /// The MouseEnter handlers give focus to the grid under the mouse, so this check passes
        /// when scrolling with the mouse.
        /// </summary>
        private void dgRazem_Scroll(object sender, ScrollEventArgs e)
        {
            if (dgRazem.Focused && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgMain.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Mirror of dgRazem_Scroll, with dgMain driving dgRazem.
            if (dgMain.Focused && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgRazem.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            dgMain.Focus();
        }

        private void dgRazem_MouseEnter(object sender, EventArgs e)
        {
            dgRazem.Focus();
        }

        private void tbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRok, string.Empty);
        }

        /// <summary>
        /// Cancelling keeps focus in tbRok. Empty text and any length other than 4 each get their
        /// own error message, which tbRok_Validated clears again.
        /// </summary>
        private void tbRok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbRok.Text.Length == 0);
            if (e.Cancel) { errorProv.SetError(tbRok, "Pole wymagane"); return; }
            e.Cancel = !(tbRok.Text.Length == 4);
            if (e.Cancel) errorProv.SetError(tbRok, "Pole musi mieć 4 cyfry");
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            SzczKonto();
        }

        /// <summary>
        /// Opens the detail view for the current row of dgMain; it needs both Konto and Strona, and
        /// a missing Nazwa is passed as empty. An already open detail form is updated through Ustaw
        /// instead of opening a second one, and a new one joins the same MDI parent.
        /// </summary>
        void SzczKonto()
        {
            if (!(bs.Current is DataRowView dr)) return;
            if (dr["Konto"] == DBNull.Value || dr["Strona"] == DBNull.Value) return;

            string kt = (string)dr["Konto"];
            string st = (string)dr["Strona"];
            string nz = "";
            if (dr["Nazwa"] != DBNull.Value) nz = (string)dr["Nazwa"];

            Form frm = CommonInfo.FindFormOpen("F_KartKosztowSzcz");
            if (frm == null)
            {
                // The year is passed as the text of _rr, not as the period symbol.
                frm = new F_KartKosztowSzcz(_rr.ToString(), kt, nz, st);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else ((F_KartKosztowSzcz)frm).Ustaw(_rr.ToString(), kt, nz, st);
            frm.BringToFront();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            SzczKonto();
        }
    }
}
