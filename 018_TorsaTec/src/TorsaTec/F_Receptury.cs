/*
 * Shows recipes in an upper grid and the ingredient lines of the selected recipe in a lower grid,
 * both read from SQL Server through data adapters. LoadData rebuilds the master BindingSource and
 * DataTable on every call, restores the previous sort and, when asked, the previous row filter,
 * then calls LoadDetailData, which also reruns whenever the current master row changes. Add, edit,
 * clone, print and production buttons open other forms for the current row, while delete removes
 * the row through the master adapter and reloads. The Aktywne combo and the text search narrow the
 * list in the SQL query, and the filter dialog narrows it through BindingSource.Filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Runtime.InteropServices;
using lanroVio;
using sellaVex;
using ProgInfo;
using System.Linq;
using TalnoNor;
namespace TorsaTec
{
    public partial class F_Receptury : Form
    {
        /// <summary>
        /// Created in the Load handler and used again in Shown and FormClosed, so it must exist
        /// before either of those runs.
        /// </summary>
        private FormSettingStore frmSettings;

        /// <summary>
        /// LoadData and LoadDetailData replace these binding sources, tables and adapters with new
        /// objects on every load, so do not keep references to them across a reload.
        /// </summary>
        private BindingSource bs;
        private BindingSource bsDetail;
        private DataTable dt;
        private DataTable dtDetail;

        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Search text from SearchIt; it stays set across reloads and adds a join on recipe lines
        /// to every master query until it is cleared.
        /// </summary>
        private string filtrDodatkowy;

        public F_Receptury()
        {
            InitializeComponent();
            // The SelectedIndexChanged handler only reloads when the combo has focus, so this
            // assignment does not start a query before the form loads.
            cbAktywne.SelectedIndex = 0;

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            dgDetail.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDet_Ilosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDet_JM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdProcentIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDet_WK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDet_Wydajnosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Owner drawing lets cbAktywne_DrawItem colour the "Nie" entry like the struck-off
            // rows in the grid.
            cbAktywne.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            cbAktywne.ComboBox.DrawItem += new DrawItemEventHandler(cbAktywne_DrawItem);

        }
        /// <summary>
        /// Works on the current master BindingSource, so it needs LoadData to have run first; a
        /// reload with withFilter true keeps the filter set here.
        /// </summary>
        public void SetFilter(string filterString)
        {
            bs.Filter = filterString;
            btnFilter.Checked = string.IsNullOrEmpty(bs.Filter) == false;
        }
        /// <summary>
        /// With addNew true and no clone, an empty UID opens a blank form; with clone, cloneUID
        /// carries the current row's UID; for edit, UID is the current row's and the call does
        /// nothing when there is no row. It returns early when CommonInfo.LoginHasAppsRights("R",
        /// true) returns true, the same test the Shown handler uses to disable the buttons.
        /// </summary>
        private void AddEdit(bool addNew, bool withClone)
        {
            //sprawdzac prawa uzytkownika
            if (CommonInfo.LoginHasAppsRights("R", true)) return;
            Guid UID = Guid.Empty, cloneUID = Guid.Empty;
            DataRowView drv = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drv == null) return;
                UID = (Guid)drv["UID"];
            }
            else if (withClone && drv != null)
                cloneUID = (Guid)drv["UID"];
            //zamknij okno jesli bylo juz otwatrte
            CommonInfo.FindFormOpen<F_Receptury_Add>()?.Close();
            // Any earlier F_Receptury_Add window was closed above, so only one edit form is open
            // at a time.
            new F_Receptury_Add(UID, cloneUID) { MdiParent = MdiParent }.Show();
        }
        /// <summary>
        /// The row is removed from the bound table first, and SaveData then sends the DELETE
        /// through the adapter's delete command and reloads the list.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("R", true)) return;
            if (bs.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!") == true)
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// Each entry pairs a data column name with the label the dialog shows, and DefaultField
        /// refers to the label, not the column.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm ff = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddNumber("WK", "WK")
                .AddString("KartMag_Nazwa", "WK (Nazwa)")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa receptury")
                .AddString("NazwaIndeksu", "Nazwa wyrobu/indeksu")
                .AddString("JM", "JM")
                );
            ff.DefaultField = "Nazwa receptury";
            ff.Location = new Point(Location.X + 20, Location.Y + 20);
            ff.ShowDialog();
            // The dialog result is not checked, so the filter is replaced by whatever GetFiter
            // returns after the dialog closes.
            bs.Filter = ff.GetFiter();
            btnFilter.Checked = string.IsNullOrEmpty(bs.Filter) == false;
        }
        /// <summary>
        /// The reload passes withFilter false, so running a search drops any BindingSource filter
        /// set through FilterIt or SetFilter.
        /// </summary>
        private void SearchIt()
        {
            using (F_FiltrDodatkowy ffm = new F_FiltrDodatkowy(filtrDodatkowy))
            {
                ffm.TextInfo = "Wpisz fragment indeksu lub jego nazwy:";
                if (ffm.ShowDialog() == DialogResult.OK)
                {
                    filtrDodatkowy = ffm.TextToFilter;
                    LoadData(Guid.Empty, false);
                }
            }
            // Set after the dialog closes whatever the result, so the button shows whether a
            // search text is still in force.
            btnSearch.Checked = string.IsNullOrEmpty(filtrDodatkowy) == false;
        }
        public void LoadData(Guid uid, bool withFilter)
        {
            // The label is bound to the old BindingSource, so the binding is dropped here and
            // added again once the new one exists.
            lblNazwaRec.DataBindings.Clear();
            DataGridViewColumn sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            string filterString = string.Empty;
            if (withFilter) filterString = bs != null ? bs.Filter : String.Empty;
            string filtrPozycji = string.Empty;
            string warunek = cbAktywne.SelectedIndex == 2 ? string.Empty : "WHERE DataSkreslenia " + (cbAktywne.SelectedIndex == 0 ? "IS NULL" : "IS NOT NULL");
            // The search matches recipe lines, so the query joins tblRecepturySzcz and its
            // tblKartOp entry only when a search text is set.
            if (!string.IsNullOrEmpty(filtrDodatkowy))
            {
                filtrPozycji = @"INNER JOIN tblRecepturySzcz RS ON RS.UID_MainTab=RE.UID
LEFT JOIN tblKartOp KOS ON KOS.WK=RS.WK AND KOS.Indeks=RS.Indeks";
                warunek += (warunek == string.Empty ? "WHERE " : " AND ") + "(RS.Indeks LIKE @filtr OR KOS.Nazwa LIKE @filtr)";
            }
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand selCom = new SqlCommand($@"select RE.UID, RE.WK, KM.Nazwa AS KartMag_Nazwa, RE.Indeks, RE.Nazwa, RE.DataZalozenia, RE.DataSkreslenia, RE.Opis, KO.Nazwa AS NazwaIndeksu, KO.JM, RE.NaIlosc from tblReceptury RE
INNER JOIN tblKartOp KO ON KO.WK = RE.WK AND KO.Indeks = RE.Indeks 
INNER JOIN tslKartMag KM ON KM.Wk=RE.WK  
{filtrPozycji} {warunek} ORDER BY RE.WK, RE.Indeks", CommonInfo.Conn);
                // The search text goes in as a parameter, and the LIKE pattern is exactly what the
                // user typed.
                if (!string.IsNullOrEmpty(filtrDodatkowy))
                    selCom.Parameters.AddWithValue("@filtr", filtrDodatkowy);
                da = new SqlDataAdapter(selCom);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand DelCom = new SqlCommand("DELETE FROM tblReceptury WHERE UID=@UID", CommonInfo.Conn);
                string nazwaPola = "UID";
                // The DELETE takes the UID from the current version of each row, so removed rows
                // are found by their key. Only a delete command is set on this adapter.
                DelCom.Parameters.Add(new SqlParameter("@" + nazwaPola, SqlDbType.UniqueIdentifier)).SourceVersion = DataRowVersion.Current; ;
                DelCom.Parameters["@" + nazwaPola].SourceColumn = nazwaPola;
                da.DeleteCommand = DelCom;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(filterString))
                bs.Filter = filterString;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (sortColumn != null)
                dgMain.Sort(sortColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
            // The row is looked up by UID in the new list; if it is not found, Find returns -1 and
            // the position stays on the first row.
            lblNazwaRec.DataBindings.Add("Text", bs, "Nazwa");
            //ustawienie wiersza
            if (uid != Guid.Empty)
            {
                int position = bs.Find("UID", uid);
                if (position >= 0) bs.Position = position;
            }
            // Subscribed after the position is set so that moving to the row does not trigger an
            // extra detail load; the explicit call below loads the details once.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            btnFilter.Checked = string.IsNullOrEmpty(filterString) == false;
            LoadDetailData();
        }
        /// <summary>
        /// With no current master row, uid stays Guid.Empty and that value goes into the query.
        /// IloscUdzial is each line's share of the recipe total: quantities 2, 3 and 5 sum to 10,
        /// so the line with 3 shows 30.00. IloscWyd corrects quantity by yield: Ilosc 3 at
        /// Wydajnosc 80 gives 2.400.
        /// </summary>
        public void LoadDetailData()
        {
            Guid uid = Guid.Empty;
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            DataRowView drv = bs.Current as DataRowView;
            if (drv != null)
                uid = (Guid)drv["UID"];
            try
            {
                SqlCommand selCom = new SqlCommand($@"SELECT RS.UID, RS.LP, RS.Typ, RS.WK, RS.Indeks, KO.Nazwa, RS.Ilosc, ROUND((RS.Ilosc*100/t.sIlosc),2) AS IloscUdzial, KO.JM, RS.CzasOperacyjny, 
                                     RS.Wydajnosc, ROUND(RS.Ilosc*RS.Wydajnosc/100,3) AS IloscWyd  FROM tblRecepturySzcz RS
                                     INNER JOIN tblKartOp KO ON KO.Wk = RS.WK AND KO.Indeks = RS.Indeks
                                     CROSS JOIN (SELECT SUM(Ilosc) AS sIlosc  FROM tblRecepturySzcz WHERE UID_MainTab='{uid.ToString()}') t
                                     WHERE RS.UID_MainTab='{uid.ToString()}' ORDER BY RS.LP", CommonInfo.Conn);
                daDetail = new SqlDataAdapter(selCom);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgDetail.DataSource = bsDetail;
            // Rows are ordered by Lp both in SQL and in the grid, which also shows the sort glyph
            // on that column.
            dgDetail.Sort(dgcDet_Lp, System.ComponentModel.ListSortDirection.Ascending);
        }
        private void PrintIt()
        {
            // Any open print form is closed before the current row is checked, so it closes even
            // when there is no row to print.
            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            DataRowView drw = bs.Current as DataRowView;
            if (drw == null) return;
            new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ListaElementow) { MdiParent = MdiParent, CurrShortID = Convert.ToInt16(drw["WK"]), CurrTextID = Convert.ToString(drw["Indeks"]), CurrName = Convert.ToString(drw["Nazwa"]), CurrDecimalValue = Convert.ToDecimal(drw["NaIlosc"]), CurrGUID = (Guid)drw["UID"] }.Show();
        }
        /// <summary>
        /// Keeps both the current record and the BindingSource filter across the reload.
        /// </summary>
        private void RefreshIt()
        {
            Guid uid = Guid.Empty;
            if (bs.Current != null)
                uid = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(uid, true);
        }
        /// <summary>
        /// Changes reach the database only when Validate succeeds, but the list reloads either way
        /// and goes back to the first row while keeping the filter.
        /// </summary>
        public void SaveData()
        {
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(Guid.Empty, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reloads to changes the user makes, not programmatic ones
            // such as the constructor's.
            if (cbAktywne.Focused)
            {
                // Only the "Tak" view keeps alternating row striping; the other two views rely on
                // RowPostPaint to tint struck-off rows.
                if (cbAktywne.SelectedIndex == 0)
                {
                    DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
                    alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                    dgMain.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
                }
                else
                    dgMain.AlternatingRowsDefaultCellStyle = null;
                LoadData(Guid.Empty, false);
            }
        }

        private void btnMozliwosciProd_Click(object sender, EventArgs e)
        {
            DataRowView drw = bs.Current as DataRowView;
            if (drw == null) return;
            CommonInfo.FindFormOpen<F_MozliwosciProdukcyjne>()?.Close();
            F_MozliwosciProdukcyjne f = new F_MozliwosciProdukcyjne() { MdiParent = MdiParent };
            // Asks for production possibilities of the current product for a quantity of 1.
            f.UstawParametry(Convert.ToInt16(drw["WK"]), Convert.ToString(drw["Indeks"]), 1.0m, -1 );
            f.Show();
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        private void F_Receptury_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(Name);
            LoadData(Guid.Empty, false);
        }

        private void F_Receptury_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Receptury_Shown(object sender, EventArgs e)
        {
            //sprawdzenie uprawnien
            if (CommonInfo.LoginHasAppsRights("R", true))
                btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            frmSettings.ApplySettings(this);
            // Gives the upper grid two thirds of the split height: for a height of 310, 0.66 × 310
            // = 204.6, truncated to 204.
            splitCont.SplitterDistance = (int)((decimal)0.66 * (decimal)splitCont.Height);
            // dt already holds data here because the Load handler runs LoadData before Shown
            // fires.
            if (dt.Rows.Count > 0)
                dgMain.Focus();
            else
                cbAktywne.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control does. A key found in
        /// Parametry.accelHash is marked handled even when its accelerator has no case below.
        /// </summary>
        private void F_Receptury_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true, false);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false, false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                }
                e.Handled = true;
            }
        }


        private void cbAktywne_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 is passed when there is no item to draw, so nothing is drawn.
            if (e.Index < 0)
                return;

            // Item 1 is "Nie", the struck-off view, and gets the same LavenderBlush colour as
            // struck-off rows.
            if (e.Index == 1)
                ((ComboBox)sender).BackColor = System.Drawing.Color.LavenderBlush;
            else
                ((ComboBox)sender).BackColor = System.Drawing.Color.White;
            using (System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(((ComboBox)sender).BackColor))
                e.Graphics.FillRectangle(backBrush, e.Bounds);
            using (System.Drawing.SolidBrush foreBrush = new System.Drawing.SolidBrush(((ComboBox)sender).ForeColor))
                e.Graphics.DrawString(cbAktywne.ComboBox.Items[e.Index].ToString(), ((ComboBox)sender).Font, foreBrush, e.Bounds.X, e.Bounds.Y);
        }

        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Only in the "Nie" and "Wszystkie" views are rows with a DataSkreslenia date tinted;
            // other rows keep their default style.
            if (cbAktywne.SelectedIndex != 0 && ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["DataSkreslenia"] != DBNull.Value)
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LavenderBlush;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row or column index of -1 and are ignored, so only a cell opens
            // the edit form.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                AddEdit(false, false);
            }
        }
    }
}
