/*
 * Shows a shipping schedule as a grid: four fixed columns (recipient acronym, city, recipient ID,
 * order number), then one column per day starting at dtStartDate, with orders grouped under a
 * header row for each forwarder and each order's weight placed in the column of its shipping date,
 * plus a totals row. Load restores the column count and builds the day columns, and Shown then
 * runs the first LoadData. The day-shift buttons, arrow keys, the "today" button and the week
 * spinner all move dtStartDate and pass through AddRemoveDays, which re-titles the columns and
 * reloads. Double-clicking an order cell creates or edits its awizo and writes it back to the
 * order, and the context menu deletes it.
 */
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElteTec
{
    public partial class F_HarmonogramWysylek : Form
    {       
        /// <summary>
        /// Used in LoadData to switch grid repainting off with WM_SETREDRAW before bulk filling and
        /// back on in its finally block.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        
        /// <summary>
        /// With wParam false the window stops repainting until the same message is sent with true.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B; // 11
     

        /// <summary>
        /// Number of day columns after the fixed ones. Load overwrites it from the stored
        /// "LiczbaKolumn" setting, falling back to 10, and btnFilter_Click takes it from the track
        /// bar, whose designer range is 7 to 14.
        /// </summary>
        private int LiczbaKolumnHarm = 10;
        /// <summary>
        /// Holds the result of the most recent query; LoadData replaces it on every call.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Created in Load and used again in Shown and FormClosed, so those handlers rely on Load
        /// having run first.
        /// </summary>
        FormSettingStore formSettings;
        /// <summary>
        /// Date of the first day column; column titles, the query's date window and each order's
        /// target column are all offsets from it.
        /// </summary>
        private DateTime dtStartDate;
        /// <summary>
        /// Header back colour of the first fixed column, captured in Load so weekday headers match
        /// the fixed headers after weekend columns have been recoloured.
        /// </summary>
        private Color hdrColor;
        /// <summary>
        /// Index of the first day column, equal to the four fixed designer columns; column removal,
        /// the date-to-column mapping and every "is this a day cell" check use it.
        /// </summary>
        private const int FirstDataColumn = 4;

        public F_HarmonogramWysylek()
        {
            InitializeComponent();
            // Passes the grid to CommonInfo.DataGridDoubleBuffered with true once, right after the
            // controls are created and before any data is loaded.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }
        /// <summary>
        /// Rebuilds the day columns so that exactly LiczbaKolumnHarm of them follow the fixed
        /// columns, then gives them dates. For example, with 18 columns (14 day columns) and
        /// LiczbaKolumnHarm set to 7, indexes 17 down to 4 are removed and 7 new ones are added,
        /// for 11 columns in total.
        /// </summary>
        private void AddRemoveDataGridColumns()
        {
            DataGridViewColumn dgcDynamic;
            if (dgMain.ColumnCount > FirstDataColumn)
            {
                // Removes all day columns from FirstDataColumn on, counting down so removal
                // does not shift the indexes still to visit.
                for (int i = dgMain.ColumnCount-1; i >= FirstDataColumn; i--)
                    dgMain.Columns.RemoveAt(i);
            }
            // The "D1", "D2" names and headers are placeholders; DrawColumnTitles at the end
            // replaces each header with a date.
            for (int i = 1; i <= LiczbaKolumnHarm; i++)
            {
                // Must be a TextAndImageColumn so its cells are TextAndImageCell; LoadData casts
                // day cells to that type to set their icons.
                dgcDynamic = new TextAndImageColumn();
                dgcDynamic.MinimumWidth = 60;
                dgcDynamic.Width = 60;
                dgcDynamic.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgcDynamic.Name = $"dgcD{i}";
                dgcDynamic.HeaderText = $"D{i}";
                dgMain.Columns.Add(dgcDynamic);
            }
            // Centres the header text of every day column, both old and new, since the fixed
            // columns are left untouched.
            for (int i = FirstDataColumn; i < dgMain.Columns.Count; i++)
                dgMain.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DrawColumnTitles();
        }

        /// <summary>
        /// Walks the day columns one day at a time from dtStartDate and sets each header (day name
        /// and day-month), Tag, tooltip and colours. Weekdays get hdrColor, Saturdays PowderBlue,
        /// Sundays LightSalmon, and today's column has blue text. It must run after every change of
        /// dtStartDate, because otherwise the headers would show dates that no longer match the
        /// cells LoadData fills.
        /// </summary>
        private void DrawColumnTitles()
        {
            DateTime dtCurr = dtStartDate;
            for (int i = FirstDataColumn; i < dgMain.Columns.Count; i++)
            {
                dgMain.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // "ddd" yields the day name in the current culture; the "\n" puts the day and
                // month on a second line.
                dgMain.Columns[i].HeaderText = $"{dtCurr:ddd}\n{dtCurr:dd-MM}";
                dgMain.Columns[i].Tag = dtCurr;
                dgMain.Columns[i].ToolTipText = $"Dzień {dtCurr:dd-MM-yyyy}";
                if (dtCurr.DayOfWeek != DayOfWeek.Saturday && dtCurr.DayOfWeek != DayOfWeek.Sunday)
                    dgMain.Columns[i].HeaderCell.Style.BackColor = hdrColor;
                else
                {
                    if (dtCurr.DayOfWeek == DayOfWeek.Sunday)
                        dgMain.Columns[i].HeaderCell.Style.BackColor = Color.LightSalmon;
                    if (dtCurr.DayOfWeek == DayOfWeek.Saturday)
                        dgMain.Columns[i].HeaderCell.Style.BackColor = Color.PowderBlue;
                }
                // Only an exact match against DateTime.Now.Date counts, so the blue highlight
                // needs dtStartDate to carry no time part, as Load and btnToday_Click ensure by
                // taking DateTime.Now.Date.
                if (dtCurr == DateTime.Now.Date)
                    dgMain.Columns[i].HeaderCell.Style.ForeColor = Color.Blue;
                else
                    dgMain.Columns[i].HeaderCell.Style.ForeColor = Color.Black;
                dtCurr = dtCurr.AddDays(1);
            }
        }

        /// <summary>
        /// Shifts the start date by IleDni days (negative moves back, zero just refreshes), then
        /// syncs the week spinner, redraws the titles and reloads. Titles and data come after the
        /// date change because both are computed from dtStartDate. btnToday_Click and
        /// nudWeekOfYear_ValueChanged set the date themselves and call this with 0.
        /// </summary>
        private void AddRemoveDays(int IleDni)
        {
            dtStartDate = dtStartDate.AddDays(IleDni);
            // Setting Value raises nudWeekOfYear_ValueChanged, but that handler only acts while
            // the spinner has focus, so this programmatic update does not move the date a second
            // time.
            nudWeekOfYear.Value = CommonInfo.GetWeekOfYear(dtStartDate);
            DrawColumnTitles();
            LoadData();
        }

        /// <summary>
        /// Clears the grid, queries the orders whose shipping date falls in the visible window,
        /// builds every row in a list off-screen, and adds them in one AddRange with repainting
        /// suspended and a progress form shown.
        /// </summary>
        void LoadData() {
            if (dgMain.Rows.Count > 0)
                dgMain.Rows.Clear();
            // The recipient filter lives in the text box's Tag as a string, set by
            // btnShowSearchDlg_Click and cleared by the Delete key; null or non-numeric gives -1,
            // which omits the recipient condition.
            if (!int.TryParse(Convert.ToString(tbIDOdbiorcy.Tag), out int IDO))
                IDO= -1;
            List<DataGridViewRow> lstDG = new List<DataGridViewRow>();
            dt = new DataTable();
            // The window is inclusive: with 10 columns it runs from the start day to start plus 9.
            // The ship date is DataPotwReal, or the order date plus TerminRealizacji days. Weight
            // sums the detail quantities converted by unit factors that default to 1. The
            // forwarder comes from the awizo if there is one, else from the order. Sorting by
            // forwarder first keeps each forwarder's orders contiguous, which the header-row loop
            // below depends on.
            dt = CommonInfo.OpenSQLDataTable(
        $@"DECLARE @DataOd DATETIME = '{dtStartDate.ToString("yyyyMMdd")}'
DECLARE @DataDo DATETIME = '{dtStartDate.AddDays(LiczbaKolumnHarm - 1).ToString("yyyyMMdd")}'
select SPED.ID, SPED.Akronim AS Spedytor_Akronim, ZAM.Nr AS NrZam, ISNULL(DataPotwReal, DATEADD(d, TerminRealizacji, ZAM.Data)) AS DataWys, AW.Data AS DataWysAwizo, 
ZAM.NrAwizo, ZAM.IDOdbiorcy, ZAM.IDMiejscaDost, KL.Akronim, KL.Miasto, SUM(ZS.IloscZamawiana*ISNULL(KO.JM_sp_przelicznik,1)/ISNULL(KO.JM_Ilosc,1)) AS Waga  
from tblZamowienia ZAM
LEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID=ZAM.UID
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = ZAM.IDOdbiorcy
LEFT JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
LEFT JOIN tblAwizo AW ON AW.NrAwizo = ZAM.NrAwizo
LEFT JOIN tslPPSpedycja SPED ON SPED.ID = ISNULL(AW.ID_Spedytor, ZAM.ID_Spedytora)
WHERE ISNULL(DataPotwReal, DATEADD(d, TerminRealizacji, ZAM.Data)) BETWEEN @DataOd AND @DataDo {(IDO!=-1 ? "AND ZAM.IDOdbiorcy=" + IDO.ToString() : string.Empty)}
{(tbMiasto.TextLength > 0 ? "AND KL.Miasto LIKE '%" + tbMiasto.Text.Replace("'", "''") + "%'" : string.Empty)}
GROUP BY SPED.Akronim, SPED.ID, KL.Miasto,  ZAM.Nr, DataPotwReal, TerminRealizacji, ZAM.Data, AW.Data, ZAM.NrAwizo, ZAM.IDOdbiorcy, ZAM.IDMiejscaDost, KL.Akronim
ORDER BY SPED.Akronim, SPED.ID, KL.Miasto, KL.Akronim, ZAM.IDOdbiorcy
            ");
            // Stops the grid repainting on every added row; the finally block below turns it back
            // on.
            SendMessage(dgMain.Handle, WM_SETREDRAW, false, 0);
            // The progress form shows only a message, and DoEvents lets it paint before the
            // blocking fill starts.
            F_ProgressForm pf = new F_ProgressForm();
            pf.HideProgressBar = true;
            pf.InfoMsg = "Wypełniam danymi...";
            pf.Show();
            Application.DoEvents();
            DataGridViewRow dg;
            try
            {
                // With no rows returned, the grid stays empty (it was cleared above) and no totals
                // row is added.
                if (dt.Rows.Count>0)
                {
                    // ID of the previous row's forwarder; a NULL forwarder ID is treated as -1
                    // both when compared and when stored, so orders with no forwarder fall under
                    // one shared header.
                    int prevSped = 0;
                    DataRow dr;
                    DateTime dtWys, dtWysAwizo;
                    string nameSped = string.Empty;
                    TransportDef td;
                    int col;
                    string s;
                    for (int i = 0; i< dt.Rows.Count; i++)
                    {
                        dr = dt.Rows[i];
                        if ((dt.Rows[i]["ID"] as int? ?? -1) != prevSped)
                        {
                            // Forwarder header row: only the first cell gets text, and Tag "S"
                            // makes dgMain_CellPainting draw it as one bar across the whole row.
                            dg = new DataGridViewRow();
                            dg.CreateCells(dgMain);
                            dg.Cells[0].Value = dr["Spedytor_Akronim"] as string ?? "-- brak przypisanego spedytora --";
                            dg.Tag = "S";
                            lstDG.Add(dg);
                            if (dt.Rows[i]["ID"] is DBNull)
                                prevSped = -1;
                            else
                                prevSped = (int)dt.Rows[i]["ID"];
                        }
                        // One row per query row, that is per order, with the day cell filled below
                        // only if its date falls in the window.
                        dg = new DataGridViewRow();
                        dg.CreateCells(dgMain);
                        s = dr["NrZam"].ToString();
                        dg.Cells[0].Value = dr["Akronim"];
                        dg.Cells[1].Value = dr["Miasto"];
                        dg.Cells[2].Value = dr["IDODbiorcy"];
                        dg.Cells[3].Value = dr["NrZam"];                        
                        // The direct casts need NrZam, IDOdbiorcy, Akronim, Miasto and DataWys to
                        // be non-NULL, or they throw InvalidCastException; a NULL Waga becomes 0,
                        // and the pallet count is always passed as 0.
                        td = new TransportDef( 
                            dr["ID"] as int?, 
                            dr["Spedytor_Akronim"] as string ?? string.Empty,
                            (int)dr["NrZam"], 
                            (int)dr["IDOdbiorcy"], 
                            (string)dr["Akronim"], 
                            (string)dr["Miasto"], 
                            (DateTime)dr["DataWys"], 
                            dr["DataWysAwizo"] as DateTime?, 
                            dr["NrAwizo"] as long?,
                            (dr["Waga"] is DBNull ? 0 : (decimal)dr["Waga"]),
                            0
                            );
                        // The query filters on DataWys, but the cell is placed by the awizo date
                        // when one exists, so the two can fall on different days.
                        if (dr["DataWysAwizo"] is not DBNull)
                            dtWys = Convert.ToDateTime(dr["DataWysAwizo"]);     // preferuj datę wysłania od spedytora
                        else
                            dtWys = Convert.ToDateTime(dr["DataWys"]);          // w przeciwnym razie, data zamówienia
                        // Day offset from the start date plus the fixed columns. For example, with
                        // a start on the 3rd and a shipping date on the 6th, col = 3 + 4 = 7.
                        col = (dtWys - dtStartDate).Days + FirstDataColumn;
                        // An awizo date outside the window leaves the order row in the grid with
                        // all its day cells empty.
                        if (col >= FirstDataColumn && col < dgMain.ColumnCount)
                        {
                            // The TransportDef in the cell Tag is what the tooltip, double-click,
                            // context menu and totals row read; cells without one count as empty.
                            dg.Cells[col].Tag = td;                            
                            dg.Cells[col].Value = $"{td.Waga:#0.000}";
                            dg.Cells[col].Style.BackColor = Color.Beige;
                            // imgList key "imgQuestion" (index 0) marks orders without an awizo
                            // date, and "imgCar" (index 1) marks those with one.
                            if (!td.DataWysAwizo.HasValue)
                                ((TextAndImageCell)dg.Cells[col]).Image = imgList.Images[0];
                            else
                                ((TextAndImageCell)dg.Cells[col]).Image = imgList.Images[1];
                        }
                        lstDG.Add(dg);
                    }

                    // dorzucamy dolny wiersz z sumami
                    if (lstDG.Count>0)
                    {
                        dg = new DataGridViewRow();
                        dg.CreateCells(dgMain);
                        int curr = lstDG.Count - 1;
                        dg.Cells[0].Value = "RAZEM WAGA";                        
                        // Builds the totals row: every cell is grey, and each day cell sums Waga
                        // over the TransportDef tags in that column across all collected rows;
                        // header rows have no tags and add nothing. For example, two orders of
                        // 1.250 and 0.500 on the same day show 1.750 with the N3 format.
                        for (int i = 0; i < dg.Cells.Count; i++)
                        {
                            dg.Cells[i].Style.BackColor = Color.LightGray;
                            if (i>=FirstDataColumn)
                            {
                                decimal razem = 0;
                                for (int j = 0; j < lstDG.Count; j++)
                                {
                                    if (lstDG[j].Cells[i].Tag is TransportDef tdSuma)
                                        razem += tdSuma.Waga;
                                }
                                dg.Cells[i].Value = razem;
                                dg.Cells[i].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                                dg.Cells[i].Style.Format = "N3";
                            }
                        }
                        lstDG.Add(dg);
                    }

                    // Adding all rows in one call avoids a layout pass for each row.
                    dgMain.Rows.AddRange(lstDG.ToArray());
                }
            } finally
            {
                // Runs even if filling throws, so the grid never stays frozen and the progress
                // form always closes; turning redraw back on does not repaint by itself, hence the
                // Refresh after it.
                SendMessage(dgMain.Handle, WM_SETREDRAW, true, 0);
                pf.Close();
            }
            dgMain.Refresh();
        }

        /// <summary>
        /// Bound to Click rather than CheckedChanged; a checkbox updates Checked before raising
        /// Click, so the branch sees the new state. Checked collapses the panel to 31 px with
        /// "&gt;&gt;" at the left edge, and unchecked restores 200 px with "&lt;&lt;" near the
        /// right.
        /// </summary>
        private void chbHideShow_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHideShow.Checked)
            {
                panLeft.Width = 31;
                chbHideShow.Location = new Point(1, chbHideShow.Location.Y);
                chbHideShow.Text = ">>";
            } else
            {
                panLeft.Width = 200;
                chbHideShow.Text = "<<";
                chbHideShow.Location = new Point(169, chbHideShow.Location.Y);
            }
            // Hiding the options panel keeps its controls from overlapping the narrow strip.
            panOpt.Visible = !chbHideShow.Checked;
        }

        /// <summary>
        /// Starts the view at today and records hdrColor before any header is recoloured. The
        /// stored column count must fit the track bar's 7 to 14 range, or setting Value throws. The
        /// columns are built here, but the data is loaded only in Shown.
        /// </summary>
        private void F_HarmonogramWysylek_Load(object sender, EventArgs e)
        {
            formSettings = new FormSettingStore(Name);
            dtStartDate = DateTime.Now.Date;
            hdrColor = dgMain.Columns[0].HeaderCell.Style.BackColor;
            if (!int.TryParse(formSettings.GetSettingValue(this, "LiczbaKolumn", "10"), out LiczbaKolumnHarm))
                LiczbaKolumnHarm = 10;
            trbLiczbaKolumn.Value = LiczbaKolumnHarm;
            AddRemoveDataGridColumns();
        }

        /// <summary>
        /// Moving the track bar only updates its label; the columns are rebuilt here, and only when
        /// the count differs, before the reload picks up the current recipient and city filters.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (trbLiczbaKolumn.Value!=LiczbaKolumnHarm)
            {
                LiczbaKolumnHarm = trbLiczbaKolumn.Value;
                AddRemoveDataGridColumns();
            }            
            LoadData();
        }

        private void F_HarmonogramWysylek_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies stored form settings, lets the form paint, and then does the first load, so the
        /// grid is filled only once the form is visible.
        /// </summary>
        private void F_HarmonogramWysylek_Shown(object sender, EventArgs e)
        {
            formSettings.ApplySettings(this);
            Application.DoEvents();
            LoadData(); 
        }

        /// <summary>
        /// Only the label changes here; the new count is applied when btnFilter_Click runs.
        /// </summary>
        private void trbLiczbaKolumn_ValueChanged(object sender, EventArgs e)
        {
            lblLiczbaKolumn.Text = $"Liczba kolumn: {trbLiczbaKolumn.Value}";
        }

        private void btnDayAdd_Click(object sender, EventArgs e)
        {
            AddRemoveDays(1);
        }

        private void btnDayRemove_Click(object sender, EventArgs e)
        {
            AddRemoveDays(-1);
        }

        private void btnTenDayAdd_Click(object sender, EventArgs e)
        {
            AddRemoveDays(10);
        }

        private void btnTenDayRemove_Click(object sender, EventArgs e)
        {
            AddRemoveDays(-10);
        }

        private void btnMonthAdd_Click(object sender, EventArgs e)
        {
            AddRemoveDays(30);
        }

        private void btnMonthRemove_Click(object sender, EventArgs e)
        {
            AddRemoveDays(-30);
        }

        /// <summary>
        /// Sets the date directly and passes 0 so AddRemoveDays still syncs the spinner and titles
        /// and reloads.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            dtStartDate = DateTime.Now.Date;
            AddRemoveDays(0);
        }

        /// <summary>
        /// Acts only when the user changes the spinner; programmatic sets from AddRemoveDays happen
        /// while it is unfocused and are ignored. The week is taken within the current start date's
        /// year.
        /// </summary>
        private void nudWeekOfYear_ValueChanged(object sender, EventArgs e)
        {
            if (nudWeekOfYear.Focused)
            {
                dtStartDate = CommonInfo.FirstDateOfWeek(dtStartDate.Year, (int)nudWeekOfYear.Value);
                AddRemoveDays(0);
            }
        }

        /// <summary>
        /// Opens a client search on tblKlienci. Fields4Filter labels, Fields4FilterType codes and
        /// FieldsNames columns are parallel arrays and must stay the same length and order. On OK
        /// the key goes into the Tag and the description into the read-only box; the filter takes
        /// effect at the next reload.
        /// </summary>
        private void btnShowSearchDlg_Click(object sender, EventArgs e)
        {
            F_SearchForm frm = new F_SearchForm();
            frm.KeyField = "IDOdbiorcy";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            frm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            frm.DefaultField = "Nazwa firmy";
            frm.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            frm.ConnectionString = CommonInfo.ConnectionString;
            frm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields>";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbIDOdbiorcy.Tag = Convert.ToInt32(frm.KeyValue).ToString();
                tbIDOdbiorcy.Text = frm.KeyDescr;
            }
        }

        /// <summary>
        /// The box is read-only, so Delete is the way to clear the recipient filter from the
        /// keyboard; clearing the Tag makes LoadData fall back to -1.
        /// </summary>
        private void tbIDOdbiorcy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                tbIDOdbiorcy.Text = "";
                tbIDOdbiorcy.Tag = null;
            }
        }

        /// <summary>
        /// Left and Right move the whole view by one day instead of moving the current cell, and
        /// Handled stops the grid's own navigation.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                AddRemoveDays(1);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                AddRemoveDays(-1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only day cells of order rows carry a TransportDef tag, so header and totals rows show no
        /// tooltip. The pallet line always shows 0 as built in LoadData, and the tooltip disappears
        /// after 4000 ms.
        /// </summary>
        private void dgMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= FirstDataColumn && e.RowIndex > -1)
            {
                if (dgMain[e.ColumnIndex, e.RowIndex].Tag!=null)
                {
                    TransportDef td = (TransportDef)(dgMain[e.ColumnIndex, e.RowIndex].Tag);
                    tip.Show($"Waga: {td.Waga:#0.000}\nPalety: {td.IloscPalet:#0.000}\nWysyłka {(td.DataWysAwizo.HasValue ? "" : "(niezaplanowana)")}: {td.DataWys:dd-MM-yyyy}",
                                this, MousePosition.X, MousePosition.Y, 4000);
                }
            }
        }

        /// <summary>
        /// Without an awizo number it opens the dialog in create mode (-1) prefilled from the
        /// order; otherwise it opens the existing awizo. In both cases, on OK, the dialog's awizo
        /// number and forwarder are written back to the order and the grid is reloaded so the icon,
        /// column and forwarder group update.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= FirstDataColumn && e.RowIndex > -1)
            {
                if (dgMain[e.ColumnIndex, e.RowIndex].Tag != null)
                {
                    TransportDef td = (TransportDef)(dgMain[e.ColumnIndex, e.RowIndex].Tag);
                    if (!td.NrAwizo.HasValue)
                    {
                        // dodawanie nowego awizo
                        using (var fAW = new F_Awiza_Add(-1))
                        {
                            // A missing forwarder is passed as -1.
                            fAW.SetDefValues(td.DataWys, td.IDOdbiorcy, td.IDOdbiorcy, td.NrZamowienia, td.IDSpedytora ?? -1, -1); // ustawia domyślne wartości na awizo z danego zamówienia
                            if (fAW.ShowDialog()==DialogResult.OK)
                            {
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowienia SET NrAwizo={fAW.CurrNrAwizo},ID_Spedytora = { fAW.CurrSpedytor } where Nr={td.NrZamowienia}");
                                LoadData();
                            }
                        }
                    } else
                    {
                        // edycja istniejącego awizo
                        using (var fAW = new F_Awiza_Add(td.NrAwizo.Value))
                        {
                            if (fAW.ShowDialog()==DialogResult.OK)
                            {
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowienia SET NrAwizo={fAW.CurrNrAwizo},ID_Spedytora = {fAW.CurrSpedytor} where Nr={td.NrZamowienia}");
                                LoadData();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the track bar position, not LiczbaKolumnHarm, so a count that was never applied
        /// with the reload button is still used on the next open.
        /// </summary>
        private void F_HarmonogramWysylek_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettings.SetSettingValue(this, "LiczbaKolumn", trbLiczbaKolumn.Value.ToString());
            formSettings.SaveSettings(this);
        }

        /// <summary>
        /// For forwarder header rows (Tag "S"), the first cell paints a grey bar as wide as all the
        /// columns together, with the name in bold and centred. The other cells paint only their
        /// bottom border (and the last one its right border) and skip default painting, so they do
        /// not cover the bar.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && dgMain.Rows[e.RowIndex].Tag != null && (string)dgMain.Rows[e.RowIndex].Tag == "S")
            {
                if (e.ColumnIndex == 0)
                {
                    // Paints the standard background first so the cell is fully drawn before the
                    // bar goes on top.
                    e.PaintBackground(e.ClipBounds, true);
                    Rectangle newRect = e.CellBounds;
                    // Adds the displayed width of each other column; with the default
                    // 120+150+90+120 fixed widths and seven 60-px day columns, the bar is 900 px
                    // wide.
                    for (int i = 1; i < (sender as DataGridView).ColumnCount; i++)
                        newRect.Width += (sender as DataGridView).GetCellDisplayRectangle(i, e.RowIndex, true).Width;
                    // Shrinking by one pixel keeps the grid lines on the right and bottom visible.
                    newRect.Width -= 1;
                    newRect.Height -= 1;
                    using (SolidBrush bkBrush = new SolidBrush(Color.LightGray))
                    {
                        using (SolidBrush foreColorBrush = new SolidBrush(e.CellStyle.ForeColor))
                        {
                            e.Graphics.FillRectangle(bkBrush, newRect);
                            using (StringFormat sf = new StringFormat())
                            using (Font boldFont = new Font(e.CellStyle.Font, FontStyle.Bold))
                            {
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                                // Header rows always get a value in LoadData (the forwarder
                                // acronym or the fallback text), so Value is set here.
                                e.Graphics.DrawString(e.Value.ToString(), boldFont, foreColorBrush, newRect, sf);
                            }
                        }
                    }
                    e.Handled = true;
                } else
                if (e.ColumnIndex > 0)
                {
                    using (Pen pen = new Pen((sender as DataGridView).GridColor))
                    {
                        e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
                        if (e.ColumnIndex == (sender as DataGridView).ColumnCount - 1)
                        {
                            e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                        }
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enables the delete item only when the current cell holds a TransportDef that has an
        /// awizo number.
        /// </summary>
        private void cmsMnu_Opening(object sender, CancelEventArgs e)
        {
            bool usunEnabled = false;
            if (dgMain.CurrentCell != null)
            {
                TransportDef td = dgMain[dgMain.CurrentCell.ColumnIndex, dgMain.CurrentCell.RowIndex].Tag as TransportDef;
                if (td != null && td.NrAwizo.HasValue)
                    usunEnabled = td.NrAwizo.HasValue;
            }
            cmsMnu_UsunAwizo.Enabled = usunEnabled;
        }

        /// <summary>
        /// Clears the order's awizo number and deletes the awizo record in one batch of two
        /// statements, then reloads. It relies on the current cell holding a TransportDef, which
        /// cmsMnu_Opening ensures by disabling the item otherwise.
        /// </summary>
        private void cmsMnu_UsunAwizo_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentCell != null)
            {
                TransportDef td = (TransportDef)dgMain[dgMain.CurrentCell.ColumnIndex, dgMain.CurrentCell.RowIndex].Tag;
                if (td.NrAwizo.HasValue)
                {
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowienia SET NrAwizo=NULL WHERE Nr={td.NrZamowienia} DELETE FROM tblAwizo WHERE NrAwizo={td.NrAwizo}");
                    LoadData();
                }
            }
        }


        /// <summary>
        /// Holds one order's shipment data in a day cell's Tag. A null NrAwizo switches
        /// double-click into create mode and disables the delete menu item, and a null DataWysAwizo
        /// selects the question-mark icon.
        /// </summary>
        public class TransportDef
        {
            /// <summary>
            /// Klasa definiująca zlecenie wysłania zamówienia
            /// </summary>
            /// <param name="IDSpedytora">int? - ID dostawcy (może być dowolny) </param>
            /// <param name="nrZamowienia">int - Nr zamówienia</param>
            /// <param name="idOdbiorcy">int - ID odbiorcy</param>
            /// <param name="akronim">string - Skrócona nazwa odbiorcy</param>
            /// <param name="miasto">string - miasto odbiorcy</param>
            /// <param name="dataWys">DateTime - planowana data wysłania</param>
            /// <param name="dataWysAwizo">DateTime? - faktyczna data wysłania (null dla niezaplanowanego)</param>
            /// <param name="nrAwizo">long? - Nr awizo (null dla niezaplanowanego)</param>
            /// <param name="waga">decimal - waga towaru do  wysyłki</param>
            /// <param name="iloscPalet">decimal - ilość palet (obecnie nie używane</param>
            public TransportDef(int? IDSpedytora, string akronimSpedytora, int nrZamowienia, int idOdbiorcy, string akronim, string miasto, DateTime dataWys, DateTime? dataWysAwizo, long? nrAwizo, decimal waga, decimal iloscPalet)
            {
                _IDSpedytora = IDSpedytora;
                _akronimSpedytora = akronimSpedytora;
                _miasto = miasto;
                _NrZamowienia = nrZamowienia;
                _IDOdbiorcy = idOdbiorcy;
                _akronim = akronim;
                _DataWys = dataWys;
                _DataWysAwizo = dataWysAwizo;
                _nrAwizo = nrAwizo;
                _waga = waga;
                _iloscPalet = iloscPalet;
            }
            /// <summary>
            /// Numer zamówienia
            /// </summary>
            public int NrZamowienia
            {
                get { return _NrZamowienia; }
                set { _NrZamowienia = value; }
            }
            private int _NrZamowienia;
            /// <summary>
            /// ID Spedytora (może być dowolny)
            /// </summary>
            public int? IDSpedytora
            {
                get { return _IDSpedytora; }
                set { _IDSpedytora = value; }
            }
            private int? _IDSpedytora;
            public string AkronimSpedytora
            {
                get { return _akronimSpedytora; }
                set { _akronimSpedytora = value; }
            }
            private string _akronimSpedytora;
            /// <summary>
            /// Miasto odbiorcy
            /// </summary>
            public string Miasto
            {
                get { return _miasto; }
                set { _miasto = value; }
            }
            private string _miasto;
            /// <summary>
            ///     ID odbiorcy
            /// </summary>
            public int IDOdbiorcy
            {
                get { return _IDOdbiorcy; }
                set { _IDOdbiorcy = value; }
            }
            private int _IDOdbiorcy;
            /// <summary>
            /// Skrócona nazwa odbiorcy
            /// </summary>
            public string Akronim
            {
                get { return _akronim; }
                set { _akronim = value; }
            }
            private string _akronim;
            /// <summary>
            /// Data wysłania towaru
            /// </summary>
            public DateTime DataWys
            {
                get { return _DataWys; }
                set { _DataWys = value; }
            }
            private DateTime _DataWys;
            /// <summary>
            /// Faktyczna data wysłania towaru
            /// </summary>
            public DateTime? DataWysAwizo
            {
                get { return _DataWysAwizo; }
                set { _DataWysAwizo = value; }
            }
            private DateTime? _DataWysAwizo;
            /// <summary>
            /// Numer awizo
            /// </summary>
            public long? NrAwizo
            {
                get { return _nrAwizo; }
                set { _nrAwizo = value; }
            }
            private long? _nrAwizo;
            /// <summary>
            /// Waga wysyłanego towaru
            /// </summary>
            public decimal Waga
            {
                get { return _waga; }
                set { _waga = value; }
            }
            private decimal _waga;
            /// <summary>
            /// Wsyłana ilość palet (aktualnie nie używane)
            /// </summary>
            public decimal IloscPalet
            {
                get { return _iloscPalet; }
                set { _iloscPalet = value; }
            }
            private decimal _iloscPalet;
        }

        #region Obsługa bitmapy customowej na komórce
        /// <summary>
        /// A text column whose cells are TextAndImageCell; its own Image is a fallback for cells
        /// that have none.
        /// </summary>
        public class TextAndImageColumn : DataGridViewTextBoxColumn
        {
            private Image imageValue;
            private Size imageSize;

            public TextAndImageColumn()
            {
                CellTemplate = new TextAndImageCell();
            }

            /// <summary>
            /// The base Clone does not carry these private fields, so they are copied here; the
            /// grid clones columns, and without this a copy would lose its image.
            /// </summary>
            public override object Clone()
            {
                TextAndImageColumn c = base.Clone() as TextAndImageColumn;
                c.imageValue = imageValue;
                c.imageSize = imageSize;
                return c;
            }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            public Image Image
            {
                get { return imageValue; }
                // The value must not be null because its Size is read. The left padding is widened
                // to the image width so text starts right of the image, while the inherited top,
                // right and bottom padding are kept.
                set
                {
                    if (Image != value)
                    {
                        this.imageValue = value;
                        this.imageSize = value.Size;
                        if (InheritedStyle != null)
                        {
                            Padding inheritedPadding = InheritedStyle.Padding;
                            DefaultCellStyle.Padding = new Padding(imageSize.Width,
                                inheritedPadding.Top, inheritedPadding.Right,
                                inheritedPadding.Bottom);
                        }
                    }
                }
            }

            private TextAndImageCell TextAndImageCellTemplate
            {
                get { return this.CellTemplate as TextAndImageCell; }
            }

            internal Size ImageSize
            {
                get { return imageSize; }
            }
        }

        /// <summary>
        /// A text cell that draws an image at its left edge, with its own image taking precedence
        /// over the column's.
        /// </summary>
        public class TextAndImageCell : DataGridViewTextBoxCell
        {
            private Image imageValue;
            private Size imageSize;

            /// <summary>
            /// Copies the private image fields, which the base Clone does not copy, so cloned cells
            /// keep their icon.
            /// </summary>
            public override object Clone()
            {
                TextAndImageCell tIcell = base.Clone() as TextAndImageCell;
                tIcell.imageValue = imageValue;
                tIcell.imageSize = imageSize;
                return tIcell;
            }

            public Image Image
            {
                // A cell's own image wins; otherwise it falls back to the owning column's image
                // when that column is a TextAndImageColumn.
                get
                {
                    if (this.OwningColumn == null || (this.OwningTextAndImageColumn == null))
                    {
                        return imageValue;
                    }
                    else
                    {
                        if (imageValue != null)
                            return imageValue;
                        return this.OwningTextAndImageColumn.Image;
                    }
                }

                // The value must not be null because its Size is read. Left padding becomes the
                // image width (for example 16 for a 16-px icon), so the weight text in LoadData is
                // drawn right of the icon; the other sides keep the cell Style's own padding.
                set
                {
                    if (imageValue != value)
                    {
                        this.imageValue = value;
                        this.imageSize = value.Size;
                        Padding inheritedPadding = Style.Padding;
                        Style.Padding = new Padding(imageSize.Width,
                            inheritedPadding.Top, inheritedPadding.Right,
                            inheritedPadding.Bottom);
                    }
                }
            }

            /// <summary>
            /// Draws the normal text first and then the image over it at the left edge, vertically
            /// centred. For example, with a 40-px cell and a 16-px image the offset is 40/2 - 16/2
            /// = 12. The container restores the clip region afterwards, so neighbouring cells are
            /// not clipped.
            /// </summary>
            protected override void Paint(Graphics graphics, Rectangle clipBounds,
                    Rectangle cellBounds, int rowIndex,
                    DataGridViewElementStates cellState, object value,
                    object formattedValue, string errorText,
                    DataGridViewCellStyle cellStyle,
                    DataGridViewAdvancedBorderStyle advancedBorderStyle,
                    DataGridViewPaintParts paintParts)
            {
                // Paint the base content
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                    value, formattedValue, errorText, cellStyle,
                    advancedBorderStyle, paintParts);

                if (Image != null)
                {
                    // Draw the image clipped to the cell.
                    System.Drawing.Drawing2D.GraphicsContainer container =
                        graphics.BeginContainer();

                    Point position = new Point(cellBounds.Location.X,
                        cellBounds.Location.Y + cellBounds.Height / 2 - imageSize.Height / 2);

                    graphics.SetClip(cellBounds);
                    graphics.DrawImageUnscaled(Image, position);

                    graphics.EndContainer(container);
                }
            }

            private TextAndImageColumn OwningTextAndImageColumn
            {
                get
                {
                    return this.OwningColumn as TextAndImageColumn;
                }
            }
        }
        #endregion
    }
}
