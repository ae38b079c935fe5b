/*
 * Shows the customer register in a grid. The grid is bound through a BindingSource to a DataTable
 * that LoadData fills from tblKlienci, and every toolbar or panel filter change rebuilds the query
 * and reloads through that method. Adding and editing go through a separate dialog. Deletion goes
 * through the adapter in SaveData, while bulk actions run direct SQL for each selected row and
 * then reload. Export writes the loaded rows to XML. XML import matches rows to existing customers
 * before inserting, and CSV import is converted into the same XML model and passed through that
 * import. Setup order is constructor, then Load, then Shown.
 */
using sellaVex;
using lanroVio;
using GUSLib;
using Microsoft.Data.SqlClient;
using TorsaTec.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_Klienci : Form
    {
        /// <summary>
        /// Set in WndProc and read by dgMain_RowPostPaint, which stops restyling rows once it is
        /// true.
        /// </summary>
        bool isFormClosing;
        /// <summary>
        /// Per-form settings keyed on the form's Name; DataGridColumnSelector reads the
        /// hidden-column list from it, Shown applies it and FormClosed saves it.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Recreated by every LoadData call; SaveData relies on the adapter from the latest load,
        /// including the delete command attached there.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Heights in pixels of panTopInfo when collapsed (32) or expanded (72);
        /// chbMore_CheckedChanged switches between them and Load starts collapsed.
        /// </summary>
        enum PanParamSize : int
        {
            min = 32,
            max = 72
        }

        /// <summary>
        /// Computed once in the constructor; true only when the stored system variable equals 1.
        /// </summary>
        private readonly bool prowadzNalZob;
        /// <summary>
        /// PrintIt passes the member name, e.g. "HistoriaVATUE", as CurrName to the print form, so
        /// renaming a member changes what the print form receives.
        /// </summary>
        public enum TypWydruku
        {
            HistoriaVAT,
            HistoriaVATUE
        }

        /// <summary>
        /// -1 means a new customer in AddEdit; otherwise it holds the ID of the row to reselect,
        /// which dgMain_CellMouseDown stores on header clicks so dgMain_Sorted can find the row
        /// again after sorting.
        /// </summary>
        private int _IDOdbiorcy = 0;

        public F_Klienci()
        {
            InitializeComponent();
            // Index 0 is "Tak", so only active customers load at first; the SelectedIndexChanged
            // handler ignores this assignment because the combo is not focused.
            cbAktywne.SelectedIndex = 0;
            dgMain.DataSource = bs;
            // The designer columns are matched by DataPropertyName; with auto-generation off, the
            // other selected columns such as UID, PESEL or Aktualny stay out of the grid but
            // remain in the DataTable.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIDODbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Owner-draw mode is required for cbRodzaj_DrawItem to run; it tints each kind with
            // the same colour the grid uses for that kind.
            cbRodzaj.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            cbRodzaj.ComboBox.DrawItem += new DrawItemEventHandler(cbRodzaj_DrawItem);

            cbAktywne.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            cbAktywne.ComboBox.DrawItem += new DrawItemEventHandler(cbAktywne_DrawItem);

            // Must be created before DataGridColumnSelector, which reads the saved hidden-column
            // list from it.
            this.frmSettings = new FormSettingStore(this.Name);
            DataGridColumnSelector();
            // Fixed kind dictionary: the selected Symbol becomes the Rodzaj filter in LoadData,
            // and only "F" enables the payer-only combo.
            dtRodzaj.Columns.Add("Symbol", typeof(string));
            dtRodzaj.Columns.Add("Nazwa", typeof(string));
            dtRodzaj.Rows.Add("F", "płatnik / odbiorca");
            dtRodzaj.Rows.Add("P", "klient potencjalny");
            dtRodzaj.Rows.Add("M", "miejsce dostawy");
            cbRodzaj.ComboBox.DisplayMember = "Nazwa";
            cbRodzaj.ComboBox.ValueMember = "Symbol";
            cbRodzaj.ComboBox.DataSource = dtRodzaj;
            cbRodzaj.ComboBox.SelectedValue = "F";
            // Index 1 is "Nie", so the payer-only restriction is off until the user changes it.
            cbPlatnik.SelectedIndex = 1;
            this.prowadzNalZob = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString, 0) == 1;
            cmsOpcje_ZamienWartosciWPolu.Visible = false;
        }

        /// <summary>
        /// When the window receives the message with code 0x0010, the flag is set before normal
        /// processing, so row painting stops touching styles from then on.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0010)
            {
                this.isFormClosing = true;
            }

            base.WndProc(ref m);
        }

        private string columns2hide = string.Empty;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private readonly DataTable dtRodzaj = new DataTable();
        private readonly Color[] RodzajColor = { Color.White, Color.LemonChiffon, Color.LightCyan };

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the query from the combos, refills a new DataTable and rebinds grid and
        /// navigator. A positive IDOdbiorcy reselects that customer; withFilter keeps the in-memory
        /// BindingSource filter that was active before the reload.
        /// </summary>
        public void LoadData(int IDOdbiorcy, bool withFilter)
        {
            // Captures the current sort before the grid is rebound; with no sorted column it falls
            // back to ascending order on the ID column, so a sort is always reapplied below.
            var sortedColumn = dgMain.SortedColumn ?? dgcIDODbiorcy;
            var sortOrder = dgMain.SortOrder == System.Windows.Forms.SortOrder.None ? System.Windows.Forms.SortOrder.Ascending : dgMain.SortOrder;
            string filter = string.Empty;
            // Read from the old BindingSource, which is replaced a few lines below.
            if (withFilter)
                filter = bs?.Filter ?? string.Empty;
            // The grid is hidden while loading, and DoEvents lets the progress window paint before
            // the query blocks the UI thread.
            dgMain.Visible = false;
            F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.InfoMsg = "Ładuję dane..";
            frmProgress.HideProgressBar = true;
            frmProgress.Show();
            Application.DoEvents();
            // Fresh objects on every load; the grid and navigator are rebound to them after the
            // try block, even if the query failed.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // {0} takes an optional active-state predicate ending in AND, {1} takes the kind
                // symbol. The LEFT JOIN keeps customers without a route, and Trasa is shown as
                // "number - route name".
                string sql = @"select UID, IDOdbiorcy, IDPlatnika, ID_Uklienta, NIP_BEZ, PESEL, DokToz_Nr, DokTOz_dataWydania, DokToz_WydanyPrzez, DokToz_Rodzaj, Akronim, Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, IDKraju, CAST(Trasa AS VARCHAR)+' - '+TR.Nazwa AS Trasa , Region, Grupa, Kanal, Obszar, Zrzeszenie, Aktualny from tblKlienci KL LEFT JOIN tslTrasy TR ON TR.Nr=KL.Trasa WHERE {0} Rodzaj='{1}'";
                // Payer-only view for kind F: a row is kept when its payer is empty or is itself.
                // For example, ID 12 with no payer gives ISNULL = 12 and is kept, while ID 12 with
                // payer 7 is dropped.
                if ((string)cbRodzaj.ComboBox.SelectedValue == "F" && cbPlatnik.SelectedIndex == 0)
                {
                    sql += " and ISNULL(IDPlatnika, IDOdbiorcy) = IDODbiorcy";
                }
                // The first row of the type dictionary has a NULL symbol, so choosing it, or
                // having nothing selected, adds no type restriction.
                if (cbTypKlienta.SelectedItem != null)
                {
                    if ((cbTypKlienta.SelectedValue as string ?? string.Empty) != string.Empty)
                    {
                        sql += string.Format(" and Typ_Klienta = '{0}'", SqlText(cbTypKlienta.SelectedValue as string ?? string.Empty));
                    }
                }
                // Same rule as the type filter: the blank first entry of the status dictionary
                // leaves status unrestricted.
                if (cbStatusKlienta.SelectedItem != null)
                {
                    if ((cbStatusKlienta.SelectedValue as string ?? string.Empty) != string.Empty)
                    {
                        sql += string.Format(" and StatusKlienta = '{0}'", SqlText(cbStatusKlienta.SelectedValue as string ?? string.Empty));
                    }
                }
                // Example: active index 0 with kind P gives "WHERE Aktualny = 1 AND Rodzaj='P'",
                // index 1 gives "Aktualny = 0 AND", and index 2 ("Wszyscy") leaves only the kind
                // condition; the extra clauses above are appended after it.
                SqlCommand cmd = new SqlCommand(string.Format(sql, 
                    cbAktywne.SelectedIndex == 2 ? string.Empty : $"Aktualny = {(cbAktywne.SelectedIndex == 0 ? 1 : 0)} AND", Convert.ToString(cbRodzaj.ComboBox.SelectedValue))
                    , CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key and column length information; the replace-field menu
                // later reads MaxLength from dt's columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is configured, and SaveData is reached from this form only
                // after RemoveCurrent, so the update pushes row deletions by customer ID.
                SqlCommand del = new SqlCommand("DELETE FROM tblKlienci WHERE IDOdbiorcy=@IDOdbiorcy", CommonInfo.Conn);

                var columnName = "IDODbiorcy";
                del.Parameters.Add(new SqlParameter("@" + columnName, System.Data.SqlDbType.Int));
                del.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                del.Parameters["@" + columnName].SourceColumn = columnName;
                da.DeleteCommand = del;
                
                // On a SqlException the error is shown and dt stays as filled so far, possibly
                // empty, and is still bound below.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            frmProgress.Close();
            this.Enabled = true;
            // The old filter is reapplied to the new data; a reload with withFilter false drops
            // it.
            if (!string.IsNullOrEmpty(filter))
            {
                bs.Filter = filter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            this.dgMain.Visible = true;
            // Reapplies the sort captured at the top, so a reload keeps the column and direction
            // the user chose.
            if (sortedColumn != null)
            {
                dgMain.Sort(sortedColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            // Looks up the customer after sorting; if it is no longer in the result the position
            // stays where binding left it, and the grid still scrolls to the current cell.
            if (IDOdbiorcy > 0)
            {
                int pos = bs.Find("IDODbiorcy", IDOdbiorcy);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
            // The filter button's checked state shows whether a filter was carried over into the
            // new data.
            btnFilter.Checked = !string.IsNullOrEmpty(filter);
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        /// <summary>
        /// Commits pending edits, sends deleted rows to the database through the adapter, then
        /// reloads keeping the filter but not the position.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(-1, true);
        }

        private void AddEdit(bool addNew)
        {
            // When this rights check returns true, adding is refused without a message; editing an
            // existing customer still continues.
            if (CommonInfo.LoginHasAppsRights("O", true, false) && addNew) return;
            this._IDOdbiorcy = -1;
            DataRowView curr = bs.Current as DataRowView;
            if (!addNew)
            {
                if (curr == null) return;
                // Edit mode needs a current row; with an empty grid the method returns without
                // opening the dialog.
                this._IDOdbiorcy = Convert.ToInt32(curr["IDODbiorcy"]);
            }

            using (F_Klienci_Add frm = new F_Klienci_Add(this._IDOdbiorcy))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reselects the ID reported by the dialog, e.g. a newly created one; the
                    // filter is kept only when editing, since a new row could fall outside it.
                    LoadData(frm.CurrIDOdbiorcy, this._IDOdbiorcy != -1);
                }
            }
        }

        private void DeleteIt()
        {
            // Same rights check as for adding: when it returns true nothing is deleted and no
            // message is shown.
            if (CommonInfo.LoginHasAppsRights("O", true, false)) return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Marks the current row deleted in dt; SaveData then sends it through the
                // adapter's delete command and reloads.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        private void FilterIt()
        {
            // The filter works on the loaded rows in memory rather than in SQL; each entry pairs a
            // DataTable column with its label and value type.
            F_FilterBuilderForm frm = new F_FilterBuilderForm( 
                FilterDefinition.Builder()
                .AddNumber("IDOdbiorcy", "ID Odbiorcy")
                .AddNumber("IDPlatnika", "ID Płatnika")
                .AddString("NIP_BEZ", "NIP (bez kresek)")
                .AddString("Akronim", "Akronim")
                .AddString("Nazwa_Firmy", "Nazwa")
                .AddString("Ulica", "Ulica")
                .AddString("Miasto", "Miasto")
                .AddString("Kod_Pocztowy", "Kod poczt.")
                .AddString("Trasa", "Trasa")
                .AddString("Region", "Region")
                .AddString("Grupa", "Grupa")
                .AddString("Kanal", "Kanał")
                .AddString("Obszar", "Obszar")
                .AddString("Zrzeszenie", "Zrzeszenie")
            );
            // The default field is given by its label; "Nazwa" is the label of Nazwa_Firmy.
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();

            // Assigned whatever the dialog result; an empty result clears any filter.
            this.bs.Filter = frm.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        private void SearchIt()
        {
            // Searches all of dt, including rows a BindingSource filter currently hides.
            F_SearchForm4DT frm = new F_SearchForm4DT(dt);

            frm.Fields4Filter = new List<F_SearchForm4DT.FieldsDefinition>(5)
            {
                   new F_SearchForm4DT.FieldsDefinition() { FieldName = "IDOdbiorcy", DisplayName = "ID Odbiorcy", Type = F_SearchForm4DT.FieldTypes.N, ColWidth = 80 },
                   new F_SearchForm4DT.FieldsDefinition() { FieldName = "IDPlatnika", DisplayName = "ID Płatnika", Type = F_SearchForm4DT.FieldTypes.N, ColWidth = 80 },
                   new F_SearchForm4DT.FieldsDefinition() { FieldName = "NIP_BEZ", DisplayName = "NIP (bez kresek)", Type = F_SearchForm4DT.FieldTypes.S, ColWidth = 100 },
                   new F_SearchForm4DT.FieldsDefinition() { FieldName = "Akronim", DisplayName = "Akronim", Type = F_SearchForm4DT.FieldTypes.S, ColWidth = 150 },
                   new F_SearchForm4DT.FieldsDefinition() { FieldName = "Nazwa_Firmy", DisplayName = "Nazwa firmy", Type = F_SearchForm4DT.FieldTypes.S, ColWidth = 250 },

            };
            frm.DefaultField = "Nazwa firmy";
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An active filter is cleared first so the found customer can be visible and
                // selected.
                if (!string.IsNullOrEmpty(bs.Filter))
                {
                    bs.Filter = string.Empty;
                    btnFilter.Checked = false;
                }
                // CurrentPos is treated as an index into dt.Rows, and the ID read there is located
                // again in the BindingSource, whose order may differ after sorting.
                int id = Convert.ToInt32(dt.Rows[frm.CurrentPos()]["IDOdbiorcy"]);
                bs.Position = bs.Find("IDOdbiorcy", id);
            }
        }

        /// <summary>
        /// Reloads keeping the current customer selected but dropping any filter; -1 means no
        /// reselection when the list is empty.
        /// </summary>
        private void RefreshIt()
        {
            int CurrID = -1;

            if (bs.Current != null)
                CurrID = Convert.ToInt32(((DataRowView)bs.Current)["IDOdbiorcy"]);

            LoadData(CurrID, false);
        }

        /// <summary>
        /// Prints for the selected customers: a single selection passes one ID, several are passed
        /// as a one-column table of IDs. The report set is fixed, and the variant is given by the
        /// enum name.
        /// </summary>
        private void PrintIt(TypWydruku typWydruku)
        {
            if (bs.Current == null || !btnPrint.Visible)
                return;
            
            DataTable tabIDs = new DataTable();
            DataColumn row = new DataColumn("IDOdbiorcy", typeof(System.Int32));
            tabIDs.Columns.Add(row);

            // Rows are added in the order of SelectedRows, which need not match grid order.
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                DataRow r = tabIDs.NewRow();
                r[0] = (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["IDOdbiorcy"];
                tabIDs.Rows.Add(r);
            }

            // Any open print form of this type is closed first, so only one is shown at a time.
            FRPrintingForm.F_PrintFR frp = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frp != null) frp.Close();
            frp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_Klienci1_SprVAT);
            frp.CurrName = typWydruku.ToString();
            frp.MdiParent = this.MdiParent;
            // For example, three selected rows give ListaPozycji with three IDs; one selected row
            // uses the current row's ID instead.
            if (tabIDs.Rows.Count > 1)
                frp.ListaPozycji = tabIDs;
            else
                frp.CurrID = (int)((DataRowView)this.bs.Current)["IDOdbiorcy"];
            frp.Show();
        }

        private DataTable tslStatusKlienta = new DataTable();
        private void OpenStatusKlienta()
        {
            // The leading NULL/blank row lets the user pick "no status"; SelectedItem is then
            // cleared so LoadData adds no status condition until a choice is made.
            if (CommonInfo.OpenSQLDataTable("select NULL AS Symbol, '' As Opis UNION ALL SELECT Symbol, Opis from tslStatusKlienta ORDER BY Opis", out tslStatusKlienta))
            {
                cbStatusKlienta.DataSource = tslStatusKlienta;
                cbStatusKlienta.DisplayMember = "Opis";
                cbStatusKlienta.ValueMember = "Symbol";
                cbStatusKlienta.SelectedItem = null;
            }
        }

        private DataTable tslTypKlienta = new DataTable();
        private void OpenTypyKlientow()
        {
            // Same pattern as the status dictionary: a NULL type with an empty name is offered so
            // the type restriction can be cleared.
            if (CommonInfo.OpenSQLDataTable("SELECT NULL AS Typ_Klienta, '' AS Nazwa UNION ALL select Typ_Klienta, Nazwa from tslTypyKlientow ORDER BY Nazwa", out tslTypKlienta))
            {
                cbTypKlienta.DataSource = tslTypKlienta;
                cbTypKlienta.DisplayMember = "Nazwa";
                cbTypKlienta.ValueMember = "Typ_Klienta";
                cbTypKlienta.SelectedItem = null;
            }
        }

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

        private void btnSearchIt_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Hovering opens the print variants without a click.
        /// </summary>
        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnPrint_DrukujHistorieVAT_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.HistoriaVAT);
        }

        private void btnPrint_DrukujHistorieVATUE_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.HistoriaVATUE);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check ignores changes made in code, such as the initial selection in the
            // constructor. Alternating row colour is kept only for the active-only view; in the
            // other views dgMain_RowPostPaint tints inactive rows, and the reload drops any
            // filter.
            if (cbAktywne.Focused)
            {
                if (cbAktywne.SelectedIndex == 0)
                {
                    var alternatingCellStyle = new DataGridViewCellStyle { BackColor = Color.WhiteSmoke };
                    dgMain.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
                }
                else
                {
                    dgMain.AlternatingRowsDefaultCellStyle = null;
                }
                LoadData(-1, false);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Exports the rows shown in the grid, in grid order and after any filter, as P88XML client
        /// records. The form is disabled while the file is built and written, and re-enabled on
        /// cancel and after the write.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Count == 0) return;
            this.Enabled = false;
            using (var dialog = new SaveFileDialog())
            {
                P88XMLListaKlientow lista = new P88XMLListaKlientow();
                List<P88XMLNabywca> xmlNabywcy = new List<P88XMLNabywca>();
                for (int i = 0; i < dgMain.Rows.Count; i++)
                {
                    P88XMLNabywca xmlNabywca = new P88XMLNabywca();
                    DataRowView row = dgMain.Rows[i].DataBoundItem as DataRowView;
                    xmlNabywca.ID = (int)row["IDOdbiorcy"];
                    xmlNabywca.IDUKlienta = row["ID_UKlienta"] as string ?? string.Empty;
                    try
                    {
                        // Any failure to read or parse UID is ignored, leaving the record's UID at
                        // its default value.
                        xmlNabywca.UID = Guid.Parse((string)row["UID"]);
                    }
                    catch
                    {

                    }
                    xmlNabywca.Akronim = row["Akronim"] as string ?? string.Empty;
                    xmlNabywca.Nazwa = row["Nazwa_Firmy"] as string ?? string.Empty;
                    xmlNabywca.Ulica = row["Ulica"] as string ?? string.Empty;
                    xmlNabywca.KodPocztowy = row["Kod_Pocztowy"] as string ?? string.Empty;
                    xmlNabywca.Miasto = row["Miasto"] as string ?? string.Empty;
                    xmlNabywca.NIP = row["NIP_BEZ"] as string ?? string.Empty;
                    xmlNabywca.PESEL = row["PESEL"] as string ?? string.Empty;
                    // An identity document is exported only when it has a number; date and kind
                    // are added when present.
                    if (row["DokToz_Nr"] != DBNull.Value)
                    {
                        P88XMLDowodTozsam xmlTozsam = new P88XMLDowodTozsam();
                        xmlTozsam.Numer = row["DokToz_Nr"] as string ?? string.Empty;
                        xmlTozsam.Wydajacy = row["DokToz_WydanyPrzez"] as string ?? string.Empty;
                        if (row["DokToz_dataWydania"] != DBNull.Value)
                            xmlTozsam.DataWydania = (DateTime)row["DokToz_dataWydania"];
                        if (row["DokToz_Rodzaj"] != DBNull.Value)
                        {
                            // Stored kinds 1, 2 and 3 map to D, P and J; any other value leaves
                            // Typ unset. ReadFromXML maps P to 2, J to 3 and everything else to 1.
                            switch (Convert.ToInt16(row["DokToz_Rodzaj"]))
                            {
                                case 1:
                                    xmlTozsam.Typ = "D";
                                    break;
                                case 2:
                                    xmlTozsam.Typ = "P";
                                    break;
                                case 3:
                                    xmlTozsam.Typ = "J";
                                    break;
                                default:
                                    break;
                            }
                        }
                        xmlNabywca.DowodTozsamosci = xmlTozsam;
                        
                    }
                    xmlNabywca.Kraj = row["IDKraju"] as string ?? string.Empty;
                    xmlNabywcy.Add(xmlNabywca);

                }
                lista.Klienci = xmlNabywcy;
                dialog.FileName = CommonInfo.GetSafeFileName("Klienci.xml");
                dialog.Title = "Zapisz klientów jako..";
                dialog.DefaultExt = ".xml";
                dialog.Filter = "Pliki XML|*.xml";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    this.Enabled = true;
                    return;
                }

                try
                {
                    using (var sw = new StreamWriter(dialog.FileName))
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // An empty prefix and namespace stop the serializer from writing its
                        // default namespace declarations.
                        ns.Add("", "");
                        XmlSerializer<P88XMLListaKlientow> xmlSer = new XmlSerializer<P88XMLListaKlientow>();
                        xmlSer.Serialize(sw, lista, ns);
                        sw.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show("Błąd zapisu: " + E.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Imports clients from a P88XML file. For each client it looks for a match by UID, then by
        /// tax number or PESEL among active customers, then by exact name and address when both
        /// identifiers are blank. Only unmatched clients are inserted; matched customers are left
        /// unchanged.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            // UID is matched as a braced GUID string; for example a Guid becomes "{...}" with
            // braces around its standard text form.
            string sql = @"select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE UID='{0}'";
            // The LEN>0 checks stop an empty tax number or PESEL from matching customers whose
            // field is also empty; the newest record comes first.
            string sql2 = @"select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE ((NIP_BEZ = '{0}' AND LEN(ISNULL(NIP_BEZ,''))>0) OR (PESEL = '{1}' AND LEN(ISNULL(PESEL,''))>0)) AND Aktualny = 1  ORDER BY AKtualizacja DESC";
            string sql3 = @"select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE Nazwa_Firmy = '{0}' AND Ulica = '{1}' AND Kod_Pocztowy = '{2}' AND Miasto = '{3}' AND Aktualny = 1";
            // A missing country code is added with the code itself as its name, so the insert
            // below has a country to refer to.
            string sql4 = @"IF NOT EXISTS (SELECT IDKraju FROM tslKraje WHERE IDKraju='{0}')
	                                                                        INSERT INTO tslKraje (IDKraju, Nazwa, Aktualizacja, Uzytkownik)
	                                                                        VALUES ('{0}', '{0}', GETDATE(), '{1}')";
            // Keeps the requested ID when it is positive and unused, otherwise takes the highest
            // ID plus one. For example 40 stays 40 if free; if taken, with a maximum of 512 it
            // becomes 513; an ID of 0 also gets 513; an empty table gives 1.
            string sqlIDodbiorcy = "DECLARE @IDODbiorcy INT ={0}\r\nIF @IDOdbiorcy>0 AND NOT EXISTS(select * from tblKlienci WHERE IDOdbiorcy=@IDOdbiorcy)\r\n\tSELECT @IDODbiorcy\r\nELSE\r\n\tSELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci";
            // Status and type are inserted as empty strings and the payer as NULL. Placeholders
            // {11} to {14} receive either a quoted value or NULL, already formatted by the caller.
            string sqlInsert = @"insert into tblKlienci (StatusKlienta, Typ_Klienta, Akronim, IDOdbiorcy, IDPlatnika, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ, NIP, PESEL, DokToz_Nr, DokToz_dataWydania, DokToz_WydanyPrzez, DokToz_Rodzaj, UID, AKtualizacja, Uzytkownik)
                                                  VALUES ('','','{0}', {1}, {2}, '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', {11}, {12}, {13},{14},'{15}', GETDATE(), '{16}')";
            try
            {
                P88XMLListaKlientow lista = new P88XMLListaKlientow();
                XmlSerializer<P88XMLListaKlientow> xmlSer = new XmlSerializer<P88XMLListaKlientow>();
                // CloseInput makes disposing the reader close the file stream as well.
                XmlReader reader = XmlReader.Create(new System.IO.FileStream(xmlFileName, System.IO.FileMode.Open), new XmlReaderSettings { CloseInput = true });
                try
                {
                    lista = (P88XMLListaKlientow)xmlSer.Deserialize(reader);
                }
                catch (Exception ex)
                {
                    // The inner exception message is added because deserialization errors usually
                    // carry the actual XML problem there.
                    MessageBox.Show("Błąd wczytywanie XML: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty));
                    return;
                }
                finally
                {
                    reader.Dispose();
                }

                // Files whose form code differs from the expected system code are rejected before
                // anything is written.
                if (lista.kodFormularza.KodSystemowy != @"P88XML_ListaKlientow")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji form prawnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (lista.Klienci == null || lista.Klienci.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                F_ProgressForm frmInfo = new F_ProgressForm();
                frmInfo.InfoMsg = "Import klientów";

                frmInfo.Show();
                frmInfo.MaxProgressValue = lista.Klienci.Count;

                try
                {
                    for (int i = 0; i < lista.Klienci.Count; i++)
                    {
                        // A match by UID means the client already exists and is skipped entirely.
                        DataTable tab = CommonInfo.OpenSQLDataTable(string.Format(sql, "{" + lista.Klienci[i].UID.ToString() + "}"));
                        if (tab.Rows.Count == 0)
                        {
                            tab = new DataTable();
                            // The tax number is stripped of dashes, commas and spaces before
                            // matching, e.g. "123-456-32-18" becomes "1234563218", the same form
                            // stored in NIP_BEZ below.
                            tab = CommonInfo.OpenSQLDataTable(string.Format(sql2, SqlText((lista.Klienci[i].NIP ?? string.Empty).Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty)), SqlText(lista.Klienci[i].PESEL), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"));
                            if (tab.Rows.Count == 0)
                            {
                                // Name and address matching applies only when the client has
                                // neither a tax number nor a PESEL.
                                if ((lista.Klienci[i].NIP ?? string.Empty) == string.Empty)
                                {
                                    if ((lista.Klienci[i].PESEL ?? string.Empty) == string.Empty)
                                    {
                                        tab = new DataTable();
                                        tab = CommonInfo.OpenSQLDataTable(string.Format(sql3, SqlText(lista.Klienci[i].Nazwa),
                                            SqlText(lista.Klienci[i].Ulica ?? string.Empty),
                                            SqlText(lista.Klienci[i].KodPocztowy ?? string.Empty),
                                            SqlText(lista.Klienci[i].Miasto ?? string.Empty)));
                                    }
                                }
                            }
                            if (tab.Rows.Count == 0)
                            {
                                // Each statement runs on its own, so clients inserted before an
                                // exception stay in the database; the outer catch reports the
                                // error and skips the final reload.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(sql4, SqlText(lista.Klienci[i].Kraj), CommonInfo.LoginName));
                                // The XML ID is only a suggestion; the query returns it or the
                                // next free ID, and that result is written back into the record
                                // before the insert.
                                int newID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(sqlIDodbiorcy, lista.Klienci[i].ID)));
                                if (newID > 0)
                                {
                                    lista.Klienci[i].ID = newID;
                                    CommonInfo.ExecuteNonQuerySQL(string.Format((string)sqlInsert,
                                        SqlText(lista.Klienci[i].Akronim),
                                        lista.Klienci[i].ID,
                                        "NULL",
                                        SqlText(lista.Klienci[i].Nazwa),
                                        SqlText(lista.Klienci[i].Ulica),
                                        SqlText(lista.Klienci[i].Miasto),
                                        SqlText(lista.Klienci[i].KodPocztowy),
                                        SqlText(lista.Klienci[i].Kraj),
                                        SqlText((lista.Klienci[i].NIP ?? string.Empty).Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty)),
                                        SqlText(lista.Klienci[i].NIP),
                                        SqlText(lista.Klienci[i].PESEL),
                                        lista.Klienci[i].DowodTozsamosci == null || string.IsNullOrEmpty(lista.Klienci[i].DowodTozsamosci.Numer) ? "NULL" : "'" + SqlText(lista.Klienci[i].DowodTozsamosci.Numer) + "'",
                                        lista.Klienci[i].DowodTozsamosci != null && lista.Klienci[i].DowodTozsamosci.DataWydania.HasValue ? "'" + lista.Klienci[i].DowodTozsamosci.DataWydania.Value.ToString("yyyyMMdd") + "'" : "NULL",
                                        lista.Klienci[i].DowodTozsamosci == null || string.IsNullOrEmpty(lista.Klienci[i].DowodTozsamosci.Wydajacy) ? "NULL" : "'" + SqlText(lista.Klienci[i].DowodTozsamosci.Wydajacy) + "'",
                                        lista.Klienci[i].DowodTozsamosci == null || string.IsNullOrEmpty(lista.Klienci[i].DowodTozsamosci.Typ) ? "NULL" : lista.Klienci[i].DowodTozsamosci.Typ == "P" ? "2" : lista.Klienci[i].DowodTozsamosci.Typ == "J" ? "3" : "1",
                                        "{" + lista.Klienci[i].UID.ToString() + "}",
                                        CommonInfo.LoginName));
                                }
                            }
                        }
                        frmInfo.StepProgress();
                    }
                }
                finally
                {
                    frmInfo.Close();
                }

                // Reloads without the old filter so newly inserted customers can be seen.
                LoadData(-1, false);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = @"Pliki xml|*.xml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads a semicolon-separated windows-1250 file, turns valid lines into P88XML client
        /// records and imports them through ReadFromXML, so CSV rows follow the same matching and
        /// ID rules as XML.
        /// </summary>
        private void btnImportCSV_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = @"Pliki csv|*.csv|Pliki tekstowe|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    
                    var lines = File.ReadAllLines(dialog.FileName, Encoding.GetEncoding("windows-1250"));
                    //IDOdbiorcy;Akronim;NazwaFirmy;Ulica;KodPoczt;Miasto;NIP;SymbolKraju

                    P88XMLListaKlientow lista = new P88XMLListaKlientow();
                    List<P88XMLNabywca> xmlNabywcy = new List<P88XMLNabywca>();
                    int addLines2read = 0;
                    int skippedLines2read = 0;
                    F_ProgressForm frmInfo = new F_ProgressForm();
                    frmInfo.Show();
                    try
                    {
                        frmInfo.MaxProgressValue = lines.Length;
                        // Starts at 1 because the first line is the header.
                        for (int i = 1; i < lines.Length; i++)
                        {
                            frmInfo.InfoMsg = "Linia nr " + (i + 1).ToString();
                            string[] line = lines[i].Split(';');
                            // Only lines with exactly eight fields are used; there is no quoting,
                            // so a semicolon inside a name gives nine fields and the line is
                            // counted as skipped.
                            if (line.Length == 8)
                            {
                                P88XMLNabywca xmlNabywca = new P88XMLNabywca();
                                // A missing or non-numeric ID becomes 0, which the import replaces
                                // with the next free ID.
                                int newID = ParseExtensions.ParseOrDefault<int>(line[0], 0);
                                xmlNabywca.ID = newID;
                                xmlNabywca.Akronim = line[1];
                                xmlNabywca.Nazwa = line[2];
                                xmlNabywca.Ulica = line[3];
                                xmlNabywca.KodPocztowy = line[4];
                                xmlNabywca.Miasto = line[5];
                                xmlNabywca.NIP = line[6];
                                xmlNabywca.Kraj = line[7];
                                xmlNabywcy.Add(xmlNabywca);
                                addLines2read++;
                            }
                            else
                            {
                                skippedLines2read++;
                            }
                            frmInfo.StepMsg = $"Dodano {addLines2read} / Pominięto {skippedLines2read}";
                        }
                        lista.Klienci = xmlNabywcy;
                    }
                    finally
                    {
                        frmInfo.Close();
                    }
                    if (addLines2read > 0)
                    {
                        //jeżeli są pozycje do przetworzenia, to trzeba je wrzucić na plik i potem wczytać xml
                        try
                        {
                            // The records are serialized to a temporary file and read back so that
                            // one code path handles matching and inserting.
                            var tempPath = Path.GetTempFileName();
                            using (var sw = new StreamWriter(tempPath))
                            {
                                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                                ns.Add("", "");
                                XmlSerializer<P88XMLListaKlientow> xmlSer = new XmlSerializer<P88XMLListaKlientow>();
                                xmlSer.Serialize(sw, lista, ns);
                                sw.Flush();
                                sw.Close();
                                // Called after the writer is closed, so the file is complete and
                                // no longer locked when it is read.
                                ReadFromXML(tempPath);
                            }
                        }
                        catch (Exception E)
                        {
                            MessageBox.Show("Błąd zapisu: " + E.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nie dodano żadnych pozycji, sprawdź format", "Uwaga");
                    }
                }
            }
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        
        /// <summary>
        /// Draws a kind entry with the same background colours the grid uses for that kind: P
        /// LemonChiffon, M LightCyan, anything else White.
        /// </summary>
        private void cbRodzaj_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;

            var row = (DataRowView)cbRodzaj.ComboBox.Items[e.Index];
            // The colour is chosen from the Symbol column while the text comes from Nazwa; it is
            // stored on the control's BackColor and then used to fill the item.
            string symbol = row == null ? "F" : Convert.ToString(row["Symbol"]);
            
            string displayValue = row["Nazwa"].ToString();
            switch (symbol)
            {
                case "P":
                    ((Control)sender).BackColor = RodzajColor[1];
                    break;
                case "M":
                    ((Control)sender).BackColor = RodzajColor[2];
                    break;
                default:
                    ((Control)sender).BackColor = RodzajColor[0];
                    break;
            }
            using (var backBrush = new SolidBrush(((Control)sender).BackColor))
            using (var foreBrush = new SolidBrush(((Control)sender).ForeColor))
            {
                e.Graphics.FillRectangle(backBrush, e.Bounds);
                e.Graphics.DrawString(displayValue, ((Control)sender).Font, foreBrush, e.Bounds.X, e.Bounds.Y);
            }
        }

        private void cbAktywne_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            
            // Index 1 ("Nie", inactive) uses LavenderBlush, the colour dgMain_RowPostPaint gives
            // inactive rows.
            if (e.Index == 1)
                ((Control)sender).BackColor = Color.LavenderBlush;
            else
                ((Control)sender).BackColor = RodzajColor[0];
            var text = cbAktywne.ComboBox.Items[e.Index].ToString();
            using (var backBrush = new SolidBrush(((Control)sender).BackColor))
            using (var foreBrush = new SolidBrush(((Control)sender).ForeColor))
            {
                e.Graphics.FillRectangle(backBrush, e.Bounds);
                e.Graphics.DrawString(text, ((Control)sender).Font, foreBrush, e.Bounds.X, e.Bounds.Y);
            }
        }

        /// <summary>
        /// Starts with the filter panel collapsed and loads the status and type dictionaries, which
        /// happens before Shown performs the first data load.
        /// </summary>
        private void F_Klienci_Load(object sender, EventArgs e)
        {
            this.chbMore.Checked = false;
            this.panTopInfo.Height = (int)PanParamSize.min;
            cmsOpcje_SprawdzStatusVAT.Enabled = true;
            OpenStatusKlienta();
            OpenTypyKlientow();
        }

        private void F_Klienci_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }
        
        /// <summary>
        /// Buduje menu pozwalające wyświetlić/ukryć wybrane kolumny grida
        /// </summary>
        private void DataGridColumnSelector()
        {
            // The stored value is a semicolon-joined list of column names such as
            // "dgcUlica;dgcTrasa;", and membership is tested with a substring check.
            this.columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            // Only these nine columns can be hidden; ID, payer, tax number, acronym and name are
            // always shown.
            string[] cols = { "dgcUlica", "dgcKod_Pocztowy", "dgcMiasto", "dgcTrasa", "dgcRegion", "dgcGrupa", "dgcKanal", "dgcObszar", "dgcZrzeszenie" };
            for (int c = 0; c < cols.Length; c++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + cols[c];
                // The Tag holds the column name that tsmItm_Click uses to find the column.
                tsmItm.Tag = cols[c];
                tsmItm.Text = this.dgMain.Columns[cols[c]].HeaderText;
                tsmItm.CheckOnClick = true;
                if (columns2hide.Contains(cols[c]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[cols[c]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[cols[c]].Visible = true;
                }
                tsmItm.Click += new EventHandler(this.tsmItm_Click);
                this.btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when this runs. The visibility follows it, and
        /// the saved list is rebuilt from every unchecked menu item so it always matches the menu.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            this.dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder tmpcColumns2Hide = new StringBuilder();

            foreach (ToolStripMenuItem tsmItm in btnGridSetting.DropDownItems)
            {
                if (!tsmItm.Checked)
                {
                    tmpcColumns2Hide.Append(tsmItm.Tag + ";");
                }
            }

            this.columns2hide = tmpcColumns2Hide.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", this.columns2hide);
        }

        /// <summary>
        /// When the rights check returns true, add, delete and the two bulk-update menu items are
        /// disabled. Saved settings are applied before the first load, so the grid is filled only
        /// once the form is visible.
        /// </summary>
        private void F_Klienci_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("O", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                cmsOpcje_ZamienWartosciWPolu.Enabled = false;
                cmsOpcje_ZmienStatusAktywnosci.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            LoadData(-1, false);
        }

        private void F_Klienci_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey forCheck = new AcceleratorKey(e.KeyData);
            // KeyPreview is on, so the form sees keys before its controls. Only keys found in the
            // accelerator map are marked handled; all others pass through unchanged.
            if (Parametry.accelHash.ContainsKey(forCheck))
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
                    case Accelerators.Search:
                        SearchIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        // Opens the print menu with the VAT history item selected, so Enter prints
                        // it; nothing happens while the print button is hidden.
                        if (btnPrint.Visible)
                        {
                            btnPrint.Select();
                            btnPrint.ShowDropDown();
                            btnPrint_DrukujHistorieVAT.Select();
                        }
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs only on user changes. It colours the grid for the chosen kind, shows the payer-only
        /// combo only for kind F, and reloads dropping the filter.
        /// </summary>
        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbRodzaj.Focused)
            {
                switch (Convert.ToString(cbRodzaj.ComboBox.SelectedValue))
                {
                    case "P":
                        this.dgMain.DefaultCellStyle.BackColor = RodzajColor[1];
                        break;
                    case "M":
                        this.dgMain.DefaultCellStyle.BackColor = RodzajColor[2];
                        break;
                    default:
                        dgMain.DefaultCellStyle.BackColor = RodzajColor[0];
                        break;
                }
                this.lblPlatnik.Visible = Convert.ToString(cbRodzaj.ComboBox.SelectedValue) == "F";
                this.cbPlatnik.Visible = this.lblPlatnik.Visible;
                LoadData(-1, false);
            }
        }

        /// <summary>
        /// Reloads keeping the filter; LoadData applies the payer restriction only when kind F is
        /// selected.
        /// </summary>
        private void cbPlatnik_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbPlatnik.Focused)
            {
                LoadData(-1, true);
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a data cell first makes that cell current, so the context menu acts
            // on the clicked row, then opens the menu at the cursor.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgMain.CurrentCell = clickedCell;
                Point point = this.dgMain.PointToClient(Cursor.Position);
                this.cmsOpcje.Show(this.dgMain, point);
            }
            // A click on the header row is what starts a sort; the current ID is stored so
            // dgMain_Sorted can find the same customer afterwards.
            if (e.RowIndex == -1)
            {
                if (bs.Current != null)
                    this._IDOdbiorcy = (int)((DataRowView)this.bs.Current)["IDODbiorcy"];
                else
                    this._IDOdbiorcy = -1;
            }
        }

        /// <summary>
        /// Flips the active flag of each selected customer, then reloads with the filter kept; with
        /// the active-only view, newly deactivated rows drop out of the list.
        /// </summary>
        private void cmsOpcje_ZmienStatusAktywnosci_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("O", true, false)) return;

            if (bs.Current != null && dgMain.SelectedRows.Count > 0) 
                if (MessageBox.Show("Czy zmienić status aktywności wybranych klientów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        // Bitwise NOT on the flag turns 1 into 0 and 0 into 1; each selected row
                        // gets its own UPDATE.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblKlienci SET Aktualny= ~Aktualny where IDOdbiorcy={0}", Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["IDOdbiorcy"])));
                    }
                LoadData(-1, true);
            }
        }

        private void cmsOpcje_SprawdzStatusVAT_Click(object sender, EventArgs e)
        {
            this.SprawdzStatusVAT(true);
        }

        /// <summary>
        /// Checks the VAT status of each selected customer through a dialog and records each result
        /// in tblKlienciStatusVAT. The argument picks between the two check dialogs, and
        /// confirmation is asked only when more than one row is selected.
        /// </summary>
        private void SprawdzStatusVAT(bool bialaLista)
        {
            if (bs.Current != null && dgMain.SelectedRows.Count > 0)
                if (dgMain.SelectedRows.Count == 1 || MessageBox.Show("Czy sprawdzić status VAT wybranych klientów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        string RefID = string.Empty;
                        DateTime DataSpr = DateTime.Now.Date;
                        // The delay is passed to the check dialog as 1000 only when several
                        // customers are checked in a row, otherwise 0.
                        int endDelayTime = dgMain.SelectedRows.Count > 1 ? 1000 : 0;
                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                        {
                            DataRowView row = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                            RefID = string.Empty;
                            DataSpr = DateTime.Now.Date;
                            string NIP = row["NIP_BEZ"] as string ?? string.Empty;
                            int vatStatus;

                            Form vatform;
                            if (!bialaLista)
                            {
                                vatform = new F_CheckVATActivity(NIP, endDelayTime);
                            }
                            else
                            {
                                vatform = new F_CheckVATWLActivity(NIP, endDelayTime);
                            }
                            try
                            {
                                if (vatform.ShowDialog() == DialogResult.OK)
                                {
                                    if (bialaLista)
                                    {
                                        // The answer is split on '|' into status, check date as
                                        // yyyyMMdd and a reference; with three parts the date and
                                        // reference replace the defaults set above.
                                        string[] whitelistOdp = ((F_CheckVATWLActivity)vatform).VATStatus.Split(new char[] { '|' });
                                        vatStatus = -1;
                                        if (whitelistOdp.Length == 3)
                                        {
                                            vatStatus = ParseExtensions.ParseOrDefault<int>(whitelistOdp[0], 0);
                                            try
                                            {
                                                // A date that does not parse leaves the check date
                                                // at today's date set above.
                                                DataSpr = DateTime.ParseExact(whitelistOdp[1], "yyyyMMdd", CultureInfo.InvariantCulture);
                                            }
                                            catch
                                            {
                                            }
                                            RefID = whitelistOdp[2];
                                        }
                                        vatStatus = ParseExtensions.ParseOrDefault<int>(whitelistOdp[0], 0);
                                    }
                                    else
                                    {
                                        vatStatus = ((F_CheckVATActivity)vatform).VATStatus;
                                    }
                                    // Only a status of 0 or more is stored, under Typ 0. The
                                    // reference is stored as a quoted value, or as NULL when
                                    // empty, and Convert.ToByte needs the status to fit 0 to 255,
                                    // otherwise the outer catch ends the loop.
                                    if (vatStatus >= 0)
                                    {
                                        string sql = @"insert into tblKlienciStatusVAT (IDODbiorcy, Typ, DataSpr, Stan, RefID, Aktualizacja, Uzytkownik)
                                                    VALUES
                                                    ({0}, {1}, '{2:yyyyMMdd}', {3}, {4}, GETDATE(), '{5}')";
                                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, (int)row["IDOdbiorcy"], 0, DataSpr, Convert.ToByte(vatStatus), RefID == string.Empty ? "NULL" : "'" + SqlText(RefID) + "'", CommonInfo.LoginName));
                                    }
                                }
                                else
                                {
                                    // A cancelled check on any but the last customer asks whether
                                    // to stop; stopping returns at once and skips the reload.
                                    if (i < dgMain.SelectedRows.Count - 1)
                                    {
                                        if (MsgBox.YesNo("Czy przerwać dalsze sprawdzanie kolejnych klientów?", "Uwaga"))
                                        { return; }
                                    }
                                }
                                
                            }
                            finally
                            {
                                if (vatform != null)
                                    vatform.Dispose();
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                    LoadData(-1, true);
                }
        }


        /// <summary>
        /// Sets one chosen field to a new value for all selected customers. Text field sizes come
        /// from dt's column lengths, and Trasa offers a list of routes from tslTrasy.
        /// </summary>
        private void cmsOpcje_ZamienWartosciWPolu_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("O", true, false)) return;

            if (bs.Current != null && dgMain.SelectedRows.Count > 0)
                if (MessageBox.Show("Czy zmienić wartość wskazanego pola wybranych klientów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<F_ZamienPole.OpisPola> opisPola = new List<F_ZamienPole.OpisPola>();
                    F_ZamienPole.OpisPola opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Akronim";
                    opis.NazwaWBazie = "Akronim";
                    opis.Typ = "S";
                    opis.Rozmiar = dt.Columns["Akronim"].MaxLength;
                    opisPola.Add(opis);

                    opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Trasa";
                    opis.NazwaWBazie = "Trasa";
                    opis.Typ = "N";
                    opis.Rozmiar = 6;
                    opis.ListaWartosci = new F_ZamienPole.OpisPola.TListaWartosci();
                    opis.ListaWartosci.PoleWyswietlane = "Nazwa";
                    opis.ListaWartosci.PoleZwracane = "Nr";
                    opis.ListaWartosci.SQL = "select Nr, CAST(Nr AS VARCHAR) +'-'+Nazwa AS Nazwa from tslTrasy ORDER BY Nr";

                    opisPola.Add(opis);

                    opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Region";
                    opis.NazwaWBazie = "Region";
                    opis.Typ = "S";
                    opis.Rozmiar = dt.Columns["Region"].MaxLength;
                    opisPola.Add(opis);

                    opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Grupa";
                    opis.NazwaWBazie = "Grupa";
                    opis.Typ = "S";
                    opis.Rozmiar = dt.Columns["Grupa"].MaxLength;
                    opisPola.Add(opis);

                    opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Kanał";
                    opis.NazwaWBazie = "Kanal";
                    opis.Typ = "S";
                    opis.Rozmiar = dt.Columns["Kanal"].MaxLength;
                    opisPola.Add(opis);

                    opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Obszar";
                    opis.NazwaWBazie = "Obszar";
                    opis.Typ = "S";
                    opis.Rozmiar = dt.Columns["Obszar"].MaxLength;
                    opisPola.Add(opis);

                    opis = new F_ZamienPole.OpisPola();
                    opis.NazwaPrzyjazna = "Zrzeszenie";
                    opis.NazwaWBazie = "Zrzeszenie";
                    opis.Typ = "S";
                    opis.Rozmiar = dt.Columns["Zrzeszenie"].MaxLength;
                    opisPola.Add(opis);

                    using (F_ZamienPole frm = new F_ZamienPole(opisPola))
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Text values are quoted and quote-doubled, while N and B values go in
                            // as they are; for example Region "Północ" gives "Region = 'Północ'"
                            // and Trasa 5 gives "Trasa = 5".
                            string sql = string.Format("{0} = {1}"
                            , frm.SelectedField.NazwaWBazie, frm.SelectedField.Typ.Equals("N", StringComparison.CurrentCultureIgnoreCase) || frm.SelectedField.Typ.Equals("B", StringComparison.CurrentCultureIgnoreCase) ? frm.SelectedField.NowaWartosc : "'" + SqlText(Convert.ToString(frm.SelectedField.NowaWartosc)) + "'");

                            // One UPDATE for each selected row, then a reload that keeps the
                            // filter.
                            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblKlienci SET {0} where IDOdbiorcy={1}"
                                    , sql, Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["IDOdbiorcy"])));
                            }
                            LoadData(-1, true);
                        }

                }
        }

        /// <summary>
        /// This and the following menu handlers only show a message pointing the user to another
        /// application; no data is read or changed.
        /// </summary>
        private void cmsOpcje_PokazUpusty_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }


        private void cmsOpcje_DodajUpust_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }

        private void cmsOpcje_PokazCennik_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }

        private void cmsOpcje_LimityKredytowe_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót", "Uwaga");
        }
        private void cmsOpcje_NalZob_Click(object sender, EventArgs e)
        {
            NalZob_Zobacz();
        }

        private void NalZob_Zobacz()
        {
            MessageBox.Show("Opcja dostępna tylko z poziomu aplikacji RENRONEX-Obrót");
        }

        /// <summary>
        /// Expanding shows the status and type filters. Collapsing clears them and reloads, but
        /// only if one of them was set, so a collapse never leaves a hidden filter active.
        /// </summary>
        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                this.panTopInfo.Height = (int)PanParamSize.max;
                this.chbMore.Text = "mniej...";
                this.chbMore.Image = imgList.Images[1];
            }
            else
            {
                this.panTopInfo.Height = (int)PanParamSize.min;
                this.chbMore.Text = "więcej...";
                this.chbMore.Image = imgList.Images[0];
                if (cbStatusKlienta.SelectedItem != null || cbTypKlienta.SelectedItem != null)
                {
                    cbStatusKlienta.SelectedItem = null;
                    cbTypKlienta.SelectedItem = null;
                    LoadData(-1, false);
                }
            }
        }

        /// <summary>
        /// The Focused check stops reloads when the value changes in code, e.g. when
        /// OpenStatusKlienta binds the list or the panel is collapsed.
        /// </summary>
        private void cbStatusKlienta_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbStatusKlienta.Focused)
            {
                LoadData(-1, false);
            }
        }

        private void cbTypKlienta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypKlienta.Focused)
            {
                LoadData(-1, false);
            }
        }

        /// <summary>
        /// Tints inactive customers LavenderBlush on each row paint, but only in views that can
        /// contain them.
        /// </summary>
        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.isFormClosing)
            {
                return;
            }
            // Examples: kind F with "Nie" or "Wszyscy" tints, any kind with "Wszyscy" tints, and
            // kind P with "Nie" does not. The cast expects Aktualny to be a non-null bit value.
            if ((cbAktywne.SelectedIndex != 0 && (string)cbRodzaj.ComboBox.SelectedValue == "F") || cbAktywne.SelectedIndex == 2)
            {
                if ((bool)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Aktualny"] == false)
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LavenderBlush;
            }
        }

        private void dgMain_Sorted(object sender, EventArgs e)
        {
            // Finds the customer recorded at the header click; if it is not found the position is
            // unchanged, and the grid then scrolls to the current cell.
            int pos = bs.Find("IDODbiorcy", _IDOdbiorcy);
            if (pos >= 0)
            {
                bs.Position = pos;
            }
            this.dgMain.FirstDisplayedCell = dgMain.CurrentCell;
        }
    }
}
