/*
 * Lists rows of tblKartOp, joined with tslKartMag and dbo.Fn_Asortyment(), in a read-only grid.
 * The rows are loaded through a SqlDataAdapter into a DataTable behind a BindingSource that feeds
 * both the grid and the navigator. LoadData rebuilds that source on every call, can carry over the
 * previous filter and sort, and can make a given WK/Indeks row current again. Every change path
 * (add/edit dialog, delete, status toggle, bulk field update) ends by calling it. The Aktywne
 * combo chooses which Wycofany values the query returns. Column visibility is read from and
 * written to a settings store that is only created in the Load handler.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using TorsaTec.Dialogs;

namespace TorsaTec
{
    public partial class F_Indeksy : Form
    {
        /// <summary>
        /// Created in F_Indeksy_Load and null before that, so DataGridColumnSelector, tsmItm_Click
        /// and the Shown and FormClosed handlers all depend on Load having run first.
        /// </summary>
        private FormSettingStore frmSettings;

        /// <summary>
        /// LoadData replaces bs and dt with new instances on every reload, so a reference to the
        /// old objects no longer reflects the grid.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Kept between calls because SaveData uses the DeleteCommand that LoadData attached to
        /// this adapter.
        /// </summary>
        private SqlDataAdapter da;
        private SqlConnection conn;
        /// <summary>
        /// Semicolon-separated names of hidden grid columns, e.g. "dgcOpis;dgcVAT;"; the trailing
        /// separator yields an empty entry after Split, which matches no column.
        /// </summary>
        private string columns2hide = string.Empty;

        /// <summary>
        /// _WK = -1 together with an empty _indeks tells F_Indeks_Add to create a new record rather
        /// than open an existing one.
        /// </summary>
        private short _WK;
        private string _indeks;

        public F_Indeksy()
        {
            InitializeComponent();
            // This fires SelectedIndexChanged, but that handler only reloads when the combo has
            // focus, so no query runs during construction.
            cbAktywne.SelectedIndex = 0;
            dgMain.DataSource = bs;
            // Only the designer columns are shown; each is bound to a DataTable column by its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWymaganeHDI.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDlugosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSzerokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWysokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Owner drawing lets cbAktywne_DrawItem colour the withdrawn option the same way
            // withdrawn rows are coloured.
            cbAktywne.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            cbAktywne.ComboBox.DrawItem += cbAktywne_DrawItem;
        }

        /// <summary>
        /// WK and Indeks name the row to make current after the reload; WK below 0 or an empty
        /// Indeks skips that step. withFilter keeps the previous BindingSource filter, otherwise
        /// the reload starts unfiltered.
        /// </summary>
        public void LoadData(short WK, string Indeks, bool withFilter)
        {
            // The sort is captured before rebinding, because binding a new data source drops the
            // grid's sort state.
            var sortedColumn = dgMain.SortedColumn;
            var sortOrder = dgMain.SortOrder;
            string filter = string.Empty;
            // Read from the old BindingSource before it is replaced a few lines below.
            if (withFilter)
                filter = bs?.Filter ?? string.Empty;

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                // Combo index 0 adds "WHERE Wycofany = 0", index 1 adds "WHERE Wycofany = 1",
                // index 2 adds nothing. The CASE turns the numeric WymaganeHDI into text (0 brak,
                // 1 HDI, 2 ŚJ, any other value HDI+ŚJ), so the grid and filter see text.
                SqlCommand cmd = new SqlCommand(string.Format(
                    @"select KM.KartProdFK, KO.WK, KM.Nazwa AS Kartoteka, Indeks, KO.Nazwa, Opis, JM, VAT, KO.Asortyment, ASO.AsortName AS Asort_Nazwa,KodKreskowy, KodKreskowyOpZb, KO.OpZb_Wersja, Nr_Katalog, Szerokosc, Dlugosc, Wysokosc, KO.Akronim, KO.Grupa, KO.RodzajTowaru, KO.Typ, KO.GTU, case when WymaganeHDI=0 THEN 'brak' WHEN WymaganeHDI=1 THEN 'HDI' WHEN WymaganeHDI=2 THEN 'ŚJ' ELSE 'HDI+ŚJ' END AS WymaganeHDI,  KO.TowarWrazliwy, KO.SprzOpZb,Wycofany 
                                from tblKartOp KO 
                                INNER JOIN tslKartMag KM ON KM.WK=KO.WK
                                INNER JOIN dbo.Fn_Asortyment() ASO ON ASO.Asortyment = KO.Asortyment {0}", cbAktywne.SelectedIndex == 2 ? string.Empty : string.Format(@"WHERE Wycofany = {0}", cbAktywne.SelectedIndex == 0 ? 0 : 1)), conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is attached, so deletions are the only changes written
                // through this adapter; edits go through the dialog or through direct UPDATE
                // statements.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM tblKartOp WHERE WK=@WK AND Indeks=@Indeks", conn);
                string columnName = "WK";
                cmdDel.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.SmallInt));
                cmdDel.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + columnName].SourceColumn = columnName;
                columnName = "Indeks";
                cmdDel.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                cmdDel.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + columnName].SourceColumn = columnName;
                da.DeleteCommand = cmdDel;

                // If Fill throws, the message is shown and bs is left without a data source, so
                // the grid is bound to an empty list.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The filter is reapplied only after the new source is filled, so it is evaluated
            // against the fresh data.
            if (!string.IsNullOrEmpty(filter)) bs.Filter = filter;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // The captured column object is one of the designer columns, which survive rebinding,
            // so it can be reused to sort the new data.
            if (sortedColumn != null) dgMain.Sort(sortedColumn, sortOrder == System.Windows.Forms.SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

            if ((WK >= 0) && (!Indeks.Equals(string.Empty)))
            {
                // Apostrophes are doubled for the filter expression, e.g. Indeks O'B becomes
                // 'O''B'; the position is only moved when exactly one row matches.
                DataRow[] drArr = dt.Select(string.Format("WK={0} AND Indeks='{1}'", WK, Indeks.Replace("'", "''")));
                if (drArr.Length == 1)
                {
                    // Selecting with the BindingSource's own filter and sort reproduces the order
                    // the grid shows, so the row's index in this array is its BindingSource
                    // position; if it is third in the view, IndexOf returns 2.
                    DataRow[] dr2 = dt.Select(bs.Filter, bs.Sort);
                    bs.Position = Array.IndexOf(dr2, drArr[0]);
                }
            }
            // The filter button shows as checked whenever a filter survived the reload.
            btnFilter.Checked = !string.IsNullOrEmpty(filter);
            // These four menu items are disabled on every reload, and nothing in this class sets
            // Enabled back to true.
            cmsMenu_PokazReceptury.Enabled = false;
            cmsMenu_PokazSkladowe.Enabled = false;
            cmsOpcje_PokazCennik.Enabled = false;
            cmsOpcje_PoziomyUpustow.Enabled = false;
        }

        /// <summary>
        /// Validate and EndEdit commit pending edits before Update sends deleted rows through the
        /// DeleteCommand. The reload runs whether or not the save succeeded, so the grid always
        /// shows the database state; a row whose delete failed reappears.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            LoadData(-1, string.Empty, true);
        }

        private void cbAktywne_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, e.g. the edit area with nothing selected.
            if (e.Index < 0) return;

            // Item 1 ("Nie") is drawn on LavenderBlush, the colour dgMain_RowPostPaint uses for
            // withdrawn rows.
            if (e.Index == 1)
                ((ComboBox)sender).BackColor = Color.LavenderBlush;
            else
                ((ComboBox)sender).BackColor = Color.White;

            using (var brush = new SolidBrush(((ComboBox)sender).BackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
            using (var brush = new SolidBrush(((ComboBox)sender).ForeColor))
                e.Graphics.DrawString(cbAktywne.ComboBox.Items[e.Index].ToString(), ((ComboBox)sender).Font, brush, e.Bounds.X, e.Bounds.Y);
        }

        /// <summary>
        /// On add, -1 and an empty key go to the dialog; on edit, the current row's key does, and
        /// nothing happens without a current row. After OK, the reload positions on the key the
        /// dialog returns. The filter is kept only when editing, so a newly added row is not hidden
        /// by an older filter.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            _indeks = string.Empty;
            _WK = -1;
            DataRowView dr = bs.Current as DataRowView;

            if (!addNew)
            {
                if (dr == null) return;
                // The unboxing cast only succeeds if WK arrives as Int16 (smallint); RefreshIt
                // uses Convert.ToInt16 for the same value.
                _WK = (short)dr["WK"];
                _indeks = (string)dr["Indeks"];
            }

            using (F_Indeks_Add f_add = new F_Indeks_Add(_WK, _indeks))
            {
                if (f_add.ShowDialog() == DialogResult.OK)
                    LoadData(f_add.CurrWK, f_add.CurrIndeks, _WK != -1);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Removing a row that came from the database marks it Deleted in dt rather than
                // dropping it. SaveData then issues the DELETE for it and reloads.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            // Each Add pairs a DataTable column name with its label. Names must match columns
            // returned by the LoadData query, or the resulting filter expression cannot be
            // applied.
            F_FilterBuilderForm f_FilterBuilder = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddNumber("WK", "WK")
                .AddString("Kartoteka", "Kartoteka")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa")
                .AddString("Opis", "Opis")
                .AddString("VAT", "VAT").AddString("Akronim", "Akronim")
                .AddString("RodzajTowaru", "Rodzaj")
                .AddString("Grupa", "Grupa")
                .AddString("Typ", "Typ")
                .AddString("Asort_Nazwa", "Asortyment")
                .AddString("KodKreskowy", "Kod kreskowy")
                .AddString("KodKreskowyOpZb", "Kod kreskowy op.")
                .AddString("Nr_Katalog", "Numer katalogowy")
                .AddString("JM", "JM")
                );
            f_FilterBuilder.DefaultField = "Nazwa";
            // Opens the dialog 20 pixels right of and below the form's top-left corner.
            f_FilterBuilder.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            f_FilterBuilder.ShowDialog();
            // The returned expression replaces any earlier filter; an empty result clears the
            // filter and unchecks the button.
            bs.Filter = f_FilterBuilder.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Remembers the current row's key so the same row is current after the reload; with no
        /// current row, -1 and an empty key skip repositioning. The filter is kept.
        /// </summary>
        private void RefreshIt()
        {
            short WK = -1; string Indeks = string.Empty;
            if (bs.Current != null)
            {
                WK = Convert.ToInt16(((DataRowView)bs.Current)["WK"]);
                Indeks = Convert.ToString(((DataRowView)bs.Current)["Indeks"]);
            }
            LoadData(WK, Indeks, true);
        }

        /// <summary>
        /// Builds one checkable menu item per optional column, with the column name in Tag for
        /// tsmItm_Click. Indeks, Nazwa, JM and SprzOpZb are not in the list and so always stay
        /// visible. Each call appends items, so it is called once from Load.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] arrDg = new[] { "dgcWK", "dgcKartoteka", "dgcOpis", "dgcAkronim", "dgcRodzajTowaru", "dgcGrupa", "dgcTyp", "dgcVAT", "dgcGTU", "dgcWymaganeHDI", "dgcTowarWrazliwy", "dgcAsort_Nazwa", "dgcKodKreskowy", "dgcKodKreskowyOpZb", "dgcOpZb_Wersja", "dgcNr_Katalog", "dgcDlugosc", "dgcSzerokosc", "dgcWysokosc" };
            for (int i = 0; i < arrDg.Length; i++)
            {
                var tsmItm = new ToolStripMenuItem
                {
                    Name = "dgmitm" + arrDg[i],
                    Tag = arrDg[i],
                    Text = dgMain.Columns[arrDg[i]].HeaderText,
                    CheckOnClick = true
                };
                // Exact match on the split list, e.g. "dgcOpis;dgcVAT;" hides Opis and VAT and
                // shows every other listed column.
                if ((columns2hide ?? string.Empty).Split(';').Contains(arrDg[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[arrDg[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[arrDg[i]].Visible = true;
                }
                tsmItm.Click += tsmItm_Click;
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so the column takes the new
        /// state. The hidden list is then rebuilt from every item and stored, not patched item by
        /// item.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            var sb = new StringBuilder();
            // The cast is valid because DataGridColumnSelector only adds ToolStripMenuItem entries
            // to this drop-down.
            foreach (ToolStripMenuItem tsmItm in btnGridSetting.DropDownItems)
            {
                if (tsmItm.Checked == false)
                    sb.Append((string)tsmItm.Tag + ";");
            }
            columns2hide = sb.ToString();

            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }
        
        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // In the "Nie" and "Wszystkie" modes, rows whose Wycofany is true get a LavenderBlush
            // background; the cast needs Wycofany to arrive as a bit column.
            if (cbAktywne.SelectedIndex != 0
                && (bool)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wycofany"])
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LavenderBlush;
            }
        }
        #region Controls behavior

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }
        
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only reacts when the user changes the value, so the SelectedIndex set in the
            // constructor does not trigger a load.
            if (((ToolStripComboBox)sender).Focused)
            {
                // Striping is kept only in the active-only view; in the other views it is dropped,
                // so only withdrawn rows are tinted.
                if (cbAktywne.SelectedIndex == 0)
                {
                    DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
                    alternatingStyle.BackColor = Color.WhiteSmoke;
                    dgMain.AlternatingRowsDefaultCellStyle = alternatingStyle;
                }
                else
                    dgMain.AlternatingRowsDefaultCellStyle = null;
                // Switching modes reloads without the previous filter and without repositioning.
                LoadData(-1, string.Empty, false);
            }
        }

        #endregion

        #region Form behavior

        private void F_Indeksy_Load(object sender, EventArgs e)
        {
            // The settings store must exist before DataGridColumnSelector reads the hidden-column
            // list from it.
            frmSettings = new FormSettingStore(this.Name);
            DataGridColumnSelector();
            LoadData(-1, string.Empty, false);
        }

        private void F_Indeksy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Indeksy_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied once the form is visible.
            frmSettings.ApplySettings(this);
        }
        private void F_Indeksy_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, the form sees keys before the grid does. A key found in
            // Parametry.accelHash is marked handled even if it maps to none of the six cases;
            // other keys pass on unhandled.
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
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
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1, so only a double-click on a data cell opens editing.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                AddEdit(false);
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Moving CurrentCell to the clicked cell first makes that row bs.Current before any
            // context-menu action reads it.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = clickedCell;  // Select the clicked cell

                // Get mouse position relative to the grid
                var relativeMousePosition = dgMain.PointToClient(Cursor.Position);

                // Show the context menu
                cmsOpcje.Show(dgMain, relativeMousePosition);
            }
        }

        private void cmsMenu_ZmienStatusWycofania_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row or without a Yes answer.
            if (bs.Current != null && System.Windows.Forms.MessageBox.Show("Czy zmienić status wycofania (aktywności) indeksów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    var dr2 = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                    // ~ on a bit column flips 0 and 1. Each selected row gets its own UPDATE keyed
                    // by WK and Indeks. In the "Tak" view the toggled rows vanish after the
                    // reload.
                    if (dr2 != null) CommonInfo.ExecuteNonQuerySQL(string.Format("update tblKartOp set Wycofany=~Wycofany WHERE WK={0} AND Indeks='{1}'", Convert.ToInt16(dr2["WK"]), Convert.ToString(dr2["Indeks"]).Replace("'", "''")));
                }
                // Reloads with the filter kept but without repositioning.
                LoadData(-1, string.Empty, true);
            }
        }

        private void cmsOpcje_PokazCennik_Click(object sender, EventArgs e)
        {
            // Shows a fixed message only; no data is read or changed.
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }

        private void cmsOpcje_PoziomyUpustow_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }

        private void cmsMenu_ZmienGrupeAsort_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }

        private void cmsMenu_PokazReceptury_Click(object sender, EventArgs e)
        {
        }

        private void cmsMenu_PokazSkladowe_Click(object sender, EventArgs e)
        {
        }

        private void cmsMenu_ZmienWartoscWPolu_Click(object sender, EventArgs e)
        {
            // This local table shadows the field dt. The single row fetched is used only for its
            // column schema, whose MaxLength values size the text fields below.
            var dt = new DataTable();
            CommonInfo.OpenSQLDataTable("select TOP 1 * FROM tblKartOp", out dt);
            // Needs a current row, at least one selected row and a Yes answer before any field is
            // offered.
            if (bs.Current != null && dgMain.SelectedRows.Count > 0 && MessageBox.Show("Czy zmienić wartość wskazanego pola wybranych indeksów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<F_ZamienPole.OpisPola> ListaPol = new List<F_ZamienPole.OpisPola>();
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Akronim",
                    NazwaWBazie = "Akronim",
                    Typ = "S",
                    Rozmiar = dt.Columns["Akronim"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Grupa",
                    NazwaWBazie = "Grupa",
                    Typ = "S",
                    Rozmiar = dt.Columns["Grupa"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Rodzaj",
                    NazwaWBazie = "RodzajTowaru",
                    Typ = "S",
                    Rozmiar = dt.Columns["RodzajTowaru"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Status",
                    NazwaWBazie = "StatusTowaru",
                    Typ = "S",
                    Rozmiar = dt.Columns["StatusTowaru"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Typ",
                    NazwaWBazie = "Typ",
                    Typ = "S",
                    Rozmiar = dt.Columns["Typ"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Opak. zb. - nazwa",
                    NazwaWBazie = "OpZb_Nazwa",
                    Typ = "S",
                    Rozmiar = dt.Columns["OpZb_Nazwa"].MaxLength,
                });
                // Numeric fields have no schema lookup and use a fixed size of 6.
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Opak. zb. - ilość w op.",
                    NazwaWBazie = "IloscWOPakZb",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Opak. zb. - ilość na warstwie",
                    NazwaWBazie = "OpZb_IloscNaWarstwie",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Opak. zb. - ilość warstw",
                    NazwaWBazie = "OpZb_IloscWarstwNaPal",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Szerokość",
                    NazwaWBazie = "Szerokosc",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Długość",
                    NazwaWBazie = "Dlugosc",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Wysokość",
                    NazwaWBazie = "Wysokosc",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Jakość",
                    NazwaWBazie = "Jakosc",
                    Typ = "S",
                    Rozmiar = dt.Columns["Jakosc"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Typ opakowania",
                    NazwaWBazie = "TypOp",
                    Typ = "S",
                    Rozmiar = dt.Columns["TypOp"].MaxLength,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Par def. 1",
                    NazwaWBazie = "Par1",
                    Typ = "N",
                    Rozmiar = 6,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Par def. 2",
                    NazwaWBazie = "Par2",
                    Typ = "N",
                    Rozmiar = 6,
                });
                // Fields with ListaWartosci are filled from a query: PoleWyswietlane is shown to
                // the user, PoleZwracane is the value written.
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "VAT",
                    NazwaWBazie = "VAT",
                    Typ = "S",
                    Rozmiar = 6,
                    ListaWartosci = new F_ZamienPole.OpisPola.TListaWartosci
                    {
                        PoleWyswietlane = "VAT",
                        PoleZwracane = "VAT",
                        SQL = "select VAT from tslVAT WHERE ISNULL(IDKraju,'')='' AND Aktualny=1 ORDER BY VAT"
                    }
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "GTU",
                    NazwaWBazie = "GTU",
                    Typ = "S",
                    Rozmiar = 6,
                    ListaWartosci = new F_ZamienPole.OpisPola.TListaWartosci
                    {
                        PoleWyswietlane = "Nazwa",
                        PoleZwracane = "Symbol",
                        SQL = "select * from [dbo].[Fn_JPKV7_GTU]() ORDER BY Symbol"
                    }
                });
                // The symbols 0 to 3 follow the same numbering that the CASE in the LoadData query
                // turns into text.
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "HDI / ŚJ",
                    NazwaWBazie = "WymaganeHDI",
                    Typ = "N",
                    Rozmiar = 1,
                    ListaWartosci = new F_ZamienPole.OpisPola.TListaWartosci
                    {
                        PoleWyswietlane = "Nazwa",
                        PoleZwracane = "Symbol",
                        SQL = "select 0 AS Symbol, 'brak' AS Nazwa UNION ALL SELECT 1 AS Symbol, 'HDI' AS Nazwa UNION ALL SELECT 2 AS Symbol, 'ŚJ' AS Nazwa UNION ALL SELECT 3 AS Symbol, 'HDI + ŚJ' AS Nazwa ORDER BY Symbol"
                    }
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Towar wrażliwy",
                    NazwaWBazie = "TowarWrazliwy",
                    Typ = "B",
                    Rozmiar = 1,
                });
                ListaPol.Add(new F_ZamienPole.OpisPola
                {
                    NazwaPrzyjazna = "Sprz. w op. zb.",
                    NazwaWBazie = "SprzOpZb",
                    Typ = "B",
                    Rozmiar = 1,
                });

                using (F_ZamienPole f_wybierzPole = new F_ZamienPole(ListaPol))
                {
                    if (f_wybierzPole.ShowDialog() == DialogResult.OK)
                    {
                        // "N" and "B" are both written unquoted as numbers; "B" fields take values
                        // such as 0 or 1.
                        bool liczbowe = f_wybierzPole.SelectedField.Typ.Equals("N", StringComparison.CurrentCultureIgnoreCase)
                            || f_wybierzPole.SelectedField.Typ.Equals("B", StringComparison.CurrentCultureIgnoreCase);
                        string nowaWartosc = f_wybierzPole.SelectedField.NowaWartosc;
                        if (liczbowe)
                        {
                            decimal liczba;
                            // Invariant culture with NumberStyles.Float means "12.5" is accepted
                            // and written as 12.5, while "12,5" fails and stops the update.
                            if (!decimal.TryParse(nowaWartosc, NumberStyles.Float, CultureInfo.InvariantCulture, out liczba))
                            {
                                MessageBox.Show("Nieprawidłowa wartość liczbowa", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            nowaWartosc = liczba.ToString(CultureInfo.InvariantCulture);
                        }
                        // Produces e.g. "Szerokosc = 12.5" for numbers or "Akronim = 'AB''C'" for
                        // text, with apostrophes doubled; null text becomes ''.
                        string values = string.Format(
                            "{0} = {1}", 
                            f_wybierzPole.SelectedField.NazwaWBazie,
                            liczbowe
                            ? nowaWartosc 
                            : "'" + (nowaWartosc ?? string.Empty).Replace("'", "''") + "'");

                        // Runs one UPDATE per selected row, keyed by that row's WK and Indeks.
                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblKartOp SET {0} where wk={1} and Indeks='{2}'", values, Convert.ToInt16(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["WK"]), Convert.ToString(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Indeks"]).Replace("'", "''")));
                        // Reloads with the filter kept and moves back to the row that was current.
                        LoadData(Convert.ToInt16(((DataRowView)bs.Current)["WK"]), Convert.ToString(((DataRowView)bs.Current)["Indeks"]), true);
                    }
                }
                  
            }
        }
        #endregion
    }
}
