/*
 * Shows a 12-month amortization plan in two grids. dgMain lists the rows that the st_PlanA stored
 * procedure returns for the chosen start month, year and asset kind. dgRazem shows per-NazwaM
 * totals, computed in memory from whatever rows dgMain's filter leaves visible. On Load the form
 * reads the last computed period from stwParametry and creates the #PlanA temp table; on Shown it
 * applies the saved layout and loads January of the current year. Changing the year, month or
 * radio choice reruns LoadData, which rebuilds the binding, retitles the twelve A-columns and
 * recomputes totals through RazemPlan, while the two grids keep their horizontal scroll in step.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELDARO
{
    public partial class F_PlanA : Form
    {
        /// <summary>
        /// Created in the constructor from the form's Name; ApplySettings runs in Shown and
        /// SaveSettings in FormClosed.
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on each LoadData; holds the adapter that filled dt.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Month names numbered 1 to 12 and spelled as the cbMiesiac items, so Enum.GetName turns a
        /// month number into its combo text and Enum.Parse in Nalicz turns the text back.
        /// </summary>
        private enum Mies : byte {styczeń=1 ,luty=2,marzec=3,kwiecień=4,maj=5,czerwiec=6,lipiec=7,sierpień=8,wrzesień=9,
            październik=10,listopad=11,grudzień=12};
        /// <summary>
        /// _rr/_mm are the first month of the 12-month window passed to st_PlanA. _rn/_mn are the
        /// last computed period read in Ustawienia and stay 0 when none exists, which makes every
        /// month column red in LoadData.
        /// </summary>
        private short _rr;
        private byte _mm;
        private short _rn;
        private byte _mn;

        /// <summary>
        /// Not readonly because LoadData swaps in a new instance each time and rebinds dgMain and
        /// bindingNavi to it.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Bound to dgRazem only until the first RazemPlan call, which replaces dgRazem's data
        /// source with a list of totals.
        /// </summary>
        readonly BindingSource bs1=new BindingSource();
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Binds each grid to its binding source and turns on double buffering. It also
        /// right-aligns the money column headers to match their cells and centres the date and kind
        /// headers.
        /// </summary>
        public F_PlanA()
        {
            InitializeComponent();

            dgMain.DataSource = bs;
            // With automatic columns off, only the designer columns show, and each is matched to a
            // result field through its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcDataUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcRodzaj.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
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
            dgcAK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcInw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgRazem.DataSource = bs1;
            dgRazem.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgRazem, true);
            dgcDataUm1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcRodzaj1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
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
            dgcAK_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAm_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUm_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcInw_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            frmSettings = new lanroVio.FormSettingStore(Name);

        }
        /// <summary>
        /// Does nothing when no row is current, for example after an empty load or a filter that
        /// matches nothing. Any open print form is closed first so only one exists, and the new one
        /// gets the same start month and year as the grid window.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null)
                return;
            FRPrintingForm.F_PrintFR fPrt = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            fPrt?.Close();
            fPrt = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_Plan ) {ReportFriendlyName = "stwPlan" };
            try
            {
                fPrt.MM = _mm;
                fPrt.RR = _rr;
                // true when the rbKST option is selected: the print sends @Rodzaj = 0 for it, as the query below does.
                fPrt.CurrBoolValue = rbKST.Checked;
                fPrt.MdiParent = MdiParent;
                fPrt.Show();
            }
           catch (Exception e)
           {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
        }
        /// <summary>
        /// The dialog result is discarded, so the string from GetFiter is applied to bs however the
        /// dialog closed. Totals are then rebuilt to match the filtered rows.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm filterForm = new lanroVio.F_FilterBuilderForm(
                lanroVio.FilterDefinition.Builder()
                    .AddString("Nazwa", "Nazwa")
                    .AddString("Numer", "Numer inwentarzowy")
                    .AddNumber("NrKolejny", "Numer kolejny")
                    .AddString("Rodzaj", "Rodzaj")
                    .AddString("NazwaM", "Metoda")
                    .AddDate("DataUm", "Data umorzenia"));
                    
            filterForm.DefaultField = "Nazwa";
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
            var _ = filterForm.ShowDialog();
            bs.Filter = filterForm.GetFiter();
            RazemPlan();
        }

        
        /// <summary>
        /// Builds the totals grid from the rows currently visible through bs's filter. bs.List must
        /// be a DataView, which holds while bs is bound to a DataTable as LoadData does. ToTable
        /// copies the visible rows, which are grouped by NazwaM. Each group becomes one row
        /// labelled RAZEM, with the group key in Nazwa, the first row's Metoda for colouring, and
        /// each money column summed with DBNull counted as 0. Example: two rows of one method with
        /// A1 = 100 and DBNull give A1 = 100. An empty view gives an empty list.
        /// </summary>
        private void RazemPlan()
        {
            DataView dv = (DataView)bs.List;
            dt1 = dv.ToTable();
            var t = dt1.AsEnumerable()
            .GroupBy(b => b.Field<string>("NazwaM"))
            .Select(g => new
            {
                NazwaM = "RAZEM",
                Nazwa = g.Key,
                Metoda = g.Select(x => x["Metoda"]).FirstOrDefault(),
                A1 = g.Sum(x => Convert.ToDecimal(x["A1"]==System.DBNull.Value?0:x["A1"])),
                A2 = g.Sum(x => Convert.ToDecimal(x["A2"] == System.DBNull.Value ? 0 : x["A2"])),
                A3 = g.Sum(x => Convert.ToDecimal(x["A3"] == System.DBNull.Value ? 0 : x["A3"])),
                A4 = g.Sum(x => Convert.ToDecimal(x["A4"] == System.DBNull.Value ? 0 : x["A4"])),
                A5 = g.Sum(x => Convert.ToDecimal(x["A5"] == System.DBNull.Value ? 0 : x["A5"])),
                A6 = g.Sum(x => Convert.ToDecimal(x["A6"] == System.DBNull.Value ? 0 : x["A6"])),
                A7 = g.Sum(x => Convert.ToDecimal(x["A7"] == System.DBNull.Value ? 0 : x["A7"])),
                A8 = g.Sum(x => Convert.ToDecimal(x["A8"] == System.DBNull.Value ? 0 : x["A8"])),
                A9 = g.Sum(x => Convert.ToDecimal(x["A9"] == System.DBNull.Value ? 0 : x["A9"])),
                A10 = g.Sum(x => Convert.ToDecimal(x["A10"] == System.DBNull.Value ? 0 : x["A10"])),
                A11 = g.Sum(x => Convert.ToDecimal(x["A11"] == System.DBNull.Value ? 0 : x["A11"])),
                A12 = g.Sum(x => Convert.ToDecimal(x["A12"] == System.DBNull.Value ? 0 : x["A12"])),
                AA = g.Sum(x => Convert.ToDecimal(x["AA"] == System.DBNull.Value ? 0 : x["AA"])),
                Am = g.Sum(x => Convert.ToDecimal(x["Am"] == System.DBNull.Value ? 0 : x["Am"])),
                AK = g.Sum(x => Convert.ToDecimal(x["AK"] == System.DBNull.Value ? 0 : x["AK"])),
                Inw = g.Sum(x => Convert.ToDecimal(x["Inw"] == System.DBNull.Value ? 0 : x["Inw"])),
                Um = g.Sum(x => Convert.ToDecimal(x["Um"] == System.DBNull.Value ? 0 : x["Um"])),
                OE = ""
            }).ToList();
            // Anonymous objects bind by property name, which is why dgRazem_RowPrePaint reads
            // Metoda through reflection.
            dgRazem.DataSource = t;
        }
        /// <summary>
        /// Reads the last computed period for the current context from stwParametry into _rr/_mm
        /// and copies it to _rn/_mn for colouring. The casts unbox, so RokN must arrive as short
        /// and MiesiacN as byte. Afterwards the window start is reset to January of the current
        /// year and written to the year box and month combo; this does not reload because those
        /// handlers require focus.
        /// </summary>
        public void Ustawienia()
        {

           DataTable T= lanroVio.CommonInfo.OpenSQLDataTable("select RokN,MiesiacN,RokS,InneMetody from stwParametry WHERE JK=" + (short)lanroVio.CommonInfo.CurrentIDContext, false,null);
            if (T.Rows.Count > 0)
            {
                if (T.Rows[0]["RokN"] == System.DBNull.Value)
                    lblOstN.Text = "nie ma jeszcze naliczeń !!! ";
                else
                {
                    _rr = (short)T.Rows[0]["RokN"];
                    _mm = (byte)T.Rows[0]["MiesiacN"];

                    _rn = _rr;
                    _mn = _mm;
                    lblOstN.Text = "ostatnio naliczone: " + Enum.GetName(typeof(Mies), _mm) + " " + _rr.ToString();
                }


            }
            else
                lblOstN.Text = "nie ma jeszcze naliczeń !!! ";

            _mm = 1;
            _rr = Convert.ToInt16(DateTime.Now.Year);
            tbRok.Text = Convert.ToString(_rr);
            cbMiesiac.Text = Enum.GetName(typeof(Mies), _mm);

                
        }
        /// <summary>
        /// Reloads the plan and rebinds everything. The current filter is saved first because bs is
        /// replaced. The twelve A-columns of both grids are then titled with consecutive months
        /// from _mm/_rr, st_PlanA is run, and the filter is reapplied. Finally the row with _UID is
        /// selected when found and totals are rebuilt.
        /// </summary>
        public void LoadData(Guid _UID)   // wczytanie danych
        {
            string fil = bs != null ? bs.Filter : string.Empty;

            bs = new BindingSource();
            dt = new DataTable();

            lanroVio.F_ProgressForm frmProgress = new lanroVio.F_ProgressForm
            {
                HideProgressBar = true,
                StepMsg = "Ładowanie danych",
                InfoMsg = "Plan amortyzacji"
            };
            frmProgress.Show();
            Application.DoEvents();
            short RR = _rr;
            byte MM = _mm;
            int n;
            int kol = dgMain.Columns.Count;
            // Example: _mm = 11 titles A1 with month 11 of _rr, A2 with month 12, and A3 with
            // month 1 of _rr + 1. A column is blue when its month is at or before the last
            // computed period _rn/_mn, and red otherwise.
            for (byte i = 1; i < 13; i++)
            {
                string Miesiac = Enum.GetName(typeof(Mies), MM) + " " + RR.ToString();

                n = 0;
                while (n < kol)
                {
                    if (dgMain.Columns[n].DataPropertyName == "A" + Convert.ToString(i).Trim())
                    {
                        dgMain.Columns[n].HeaderText = Miesiac;
                        if ((RR < _rn) || ((RR == _rn) && (MM <= _mn)))
                            dgMain.Columns[n].DefaultCellStyle.ForeColor = Color.MediumBlue;
                        else
                            dgMain.Columns[n].DefaultCellStyle.ForeColor = Color.Red;

                        break;
                    }
                    n++;
                }
                // Bounded by dgMain's column count too; both grids are laid out with the same 24
                // columns, so the scan covers all of dgRazem.
                n = 0;
                while (n < kol)
                {
                    if (dgRazem.Columns[n].DataPropertyName == "A" + Convert.ToString(i).Trim())
                    {
                        dgRazem.Columns[n].HeaderText = Miesiac;
                        if ((RR < _rn) || ((RR == _rn) && (MM <= _mn)))
                            dgRazem.Columns[n].DefaultCellStyle.ForeColor = Color.MediumBlue;
                        else
                            dgRazem.Columns[n].DefaultCellStyle.ForeColor = Color.Red;

                        break;
                    }
                    n++;
                }

                MM++;
                if (MM == 13)
                {
                    MM = 1;
                    RR++;
                }
            }
            try
            {
                try
                {
                    string s = "exec st_PlanA @JK,@MM,@RR,@Rodzaj";

                    SqlCommand comm = new SqlCommand(s, lanroVio.CommonInfo.Conn){CommandTimeout = 3000};
                    comm.Parameters.AddWithValue("@JK", (short)lanroVio.CommonInfo.CurrentIDContext);
                    comm.Parameters.AddWithValue("@MM", _mm);
                    comm.Parameters.AddWithValue("@RR", _rr);
                    // 0 when rbKST is selected, 1 for rbWMP.
                    comm.Parameters.AddWithValue("@Rodzaj", rbKST.Checked ? 0 : 1);
                    da = new SqlDataAdapter(comm);
                    // AddWithKey also reads key information from the result schema into dt.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException e)
                {
                    // On a database error the empty dt is still bound, and the saved filter and
                    // UID are dropped so neither is applied to it. Other exceptions propagate
                    // after the finally block closes the progress form.
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bs.DataSource = dt;
                    fil = null;
                    _UID = Guid.Empty;
                }
                if (!string.IsNullOrEmpty(fil)) 
                    bs.Filter = fil;
                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                // Guid.Empty skips the search; when no row has that UID, Find returns -1 and the
                // position stays where binding left it.
                if (_UID != Guid.Empty)
                {
                    int n1;
                    n1 = bs.Find("UID", _UID);
                    if (n1 >= 0)
                        bs.Position = n1;
                }
                // The checked state shows whether a filter survived the reload.
                btnFilter.Checked = !string.IsNullOrEmpty(fil);
                // The grid takes focus only when it has rows.
                if (dgMain.Rows.Count > 0)
                    dgMain.Focus();
                RazemPlan();
            }
            finally
            {
                frmProgress.Close();
            }
        }

        /// <summary>
        /// Reads the period from the year box and month combo, and reloads only if it differs from
        /// _mm/_rr. Convert.ToInt16 throws on an empty or non-numeric year or one above 32767.
        /// Enum.Parse throws on text that is not a Mies name, such as a partially typed month.
        /// </summary>
        private void Nalicz()
        {
            Guid _UID=Guid.Empty;
            short r = Convert.ToInt16(tbRok.Text);
            byte m = (byte) Enum.Parse(typeof(Mies),cbMiesiac.Text);
            if(_mm!=m||_rr!=r)
            {
                _mm = m;
                _rr = r;
                // Clearing the filter here makes LoadData save an empty one, so the new period
                // shows unfiltered.
                bs.Filter = null;// uaktualnienie okresu - czyść filtr
                LoadData(_UID);
            }

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports only the main grid, not the totals.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs before Shown, so the last computed period is known and #PlanA exists before the
        /// first LoadData.
        /// </summary>
        private void F_StanyKont_Load(object sender, EventArgs e)
        {
            lanroVio.F_ProgressForm frmProgress = new lanroVio.F_ProgressForm
            {
                HideProgressBar = true,
                StepMsg = "Tworzenie tymczasowej tabeli",
                InfoMsg = "Plan amortyzacji"
            };
            frmProgress.Show();
            Application.DoEvents();
            try
            {
              Ustawienia();
              // Drops any existing #PlanA first so CREATE TABLE does not fail when the table is
              // already in the session.
              lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#PlanA')) IS NOT NULL) DROP TABLE #PlanA");
              lanroVio.CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #PlanA (UID uniqueidentifier,Metoda tinyint,DataPrzychodu datetime,\r\n" +
                                      "\t                    DataRozchodu datetime, DataUm datetime,Inw money,Um money,Am money,A1 money,A2 money,\r\n" +
                                      "                        A3 money,A4 money,A5 money,A6 money,A7 money,A8 money,A9 money,A10 money,A11 money,A12 money,AA money)");
            }
            finally
            {
                frmProgress.Close();
            }
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Layout is applied before the first load.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so keys reach this handler before the focused
        /// control. Any key found in accelHash is marked handled, even when it maps to none of the
        /// three cases below.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey aKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(aKey))
            {
                Enum  accelKey  = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch ((lanroVio.Accelerators)accelKey)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        PrintIt();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Colours each row by Metoda: 0 gives Bisque, 1 gives LightGoldenrodYellow, and any other
        /// value gives Azure. Convert.ToByte throws if Metoda is DBNull.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (Convert.ToByte(((DataRowView)(dgMain.Rows[e.RowIndex].DataBoundItem))["Metoda"]) == 0)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Bisque;
                }                    
                else if (Convert.ToByte(((DataRowView)(dgMain.Rows[e.RowIndex].DataBoundItem))["Metoda"]) == 1) 
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                } 
                else
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
                }
            }
        }

        private void dgRazem_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if(dgRazem.Rows[e.RowIndex].DataBoundItem !=null)
            {
                // Totals rows are anonymous objects, so Metoda is read through reflection rather
                // than a DataRowView; the colours match dgMain's.
                byte metoda = Convert.ToByte(dgRazem.Rows[e.RowIndex].DataBoundItem.GetType().GetProperty("Metoda").GetValue(dgRazem.Rows[e.RowIndex].DataBoundItem,null));
                if (metoda == 0)
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Bisque;
                else if(metoda==1)
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                else
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
            }

        }

        /// <summary>
        /// Runs Nalicz only if the box still reports focus when Leave fires.
        /// </summary>
        private void tbRok_Leave(object sender, EventArgs e)
        {
            if (tbRok.Focused)
                Nalicz();
        }

        private void cbMiesiac_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The focus test keeps programmatic changes, such as the one in Ustawienia, from
            // reloading.
            if (cbMiesiac.Focused)
                Nalicz();
        }

        /// <summary>
        /// Only the grid that has focus pushes its horizontal offset to the other, so the other
        /// grid's resulting scroll does not echo back.
        /// </summary>
        private void dgRazem_Scroll(object sender, ScrollEventArgs e)
        {
            if (dgRazem.Focused)
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    dgMain.HorizontalScrollingOffset = e.NewValue;
        }

        private void dgMain_Scroll(object sender, ScrollEventArgs e)
        {
            if (dgMain.Focused)
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    dgRazem.HorizontalScrollingOffset = e.NewValue;
        }

        /// <summary>
        /// Focus follows the mouse, so whichever grid the user scrolls is the one that drives the
        /// other.
        /// </summary>
        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            dgMain.Focus();
        }

        private void dgRazem_MouseEnter(object sender, EventArgs e)
        {
            dgRazem.Focus();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void tbRok_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both buttons; only the focused one reloads,
        /// so one switch gives one LoadData.
        /// </summary>
        private void rbKST_CheckedChanged(object sender, EventArgs e)
        {
            if(rbKST.Focused)
                LoadData(Guid.Empty);
        }

        private void rbWMP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWMP.Focused)
                LoadData(Guid.Empty);

        }
    }
}
