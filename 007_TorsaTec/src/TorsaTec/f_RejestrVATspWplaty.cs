/*
 * Lists customer payments from tblRejestrVATspWplaty, joined to their VAT sales register document
 * and customer, for the current JK context and the reporting period chosen in the toolbar combo.
 * On Load the periods are read, the one covering today is selected and LoadData builds a fresh
 * table, binding source and delete-only adapter while keeping the grid's sort and, on request, its
 * filter. Adding and editing go through the F_RejestrVATspWplaty_Add dialog, and deleting goes
 * through the adapter. All three stop when the rights check returns true or the unit is in
 * KasaBank mode; that mode instead enables a context item that opens the matching bank register
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TorsaTec
{
    public class F_RejestrVATspWplaty : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData and used by SaveData, so it only exists once Load has run
        /// LoadData.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Read once in the constructor. Shown, AddEdit, DeleteIt and the context menu all branch
        /// on it.
        /// </summary>
        private readonly bool _kasaBank;
        private System.ComponentModel.IContainer components;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnFilter;
        private ToolStripButton tbExportCSV;
        private ToolStripButton btnPrint;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton btnGridSetting;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel tslOkresSpraw;
        private ToolStripComboBox tscbOkresSpraw;
        private Panel panTopInfo;
        private Label lblWindowInfo;
        private DataGridViewTextBoxColumn dgcDokument;
        private DataGridViewTextBoxColumn dgcDataWplaty;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcKwotaVAT;
        private DataGridViewTextBoxColumn dgcIDWaluty;
        private DataGridViewTextBoxColumn dgcSposobZaplaty;
        private DataGridViewTextBoxColumn dgcKontrahent;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcUlica;
        private DataGridViewTextBoxColumn dgcKod_Pocztowy;
        private DataGridViewTextBoxColumn dgcMiasto;
        private ContextMenuStrip cmsOpcje;
        private ToolStripMenuItem cmsOpcje_PokazWRejestrze;
        /// <summary>
        /// Both are replaced on each LoadData, so a reference taken earlier points to the old data.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtOkresySpraw = new DataTable();
        private short _JK = -1;
        /// <summary>
        /// Semicolon-separated names of the optional grid columns the user has hidden, stored under
        /// the "dgMainColumns2Hide" setting.
        /// </summary>
        private string columns2hide = string.Empty;

        public F_RejestrVATspWplaty()
        {
            InitializeComponent();
            // Must be created before DataGridColumnSelector, which reads the saved hidden columns
            // from it.
            frmSettings = new FormSettingStore(Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Only the designer columns are shown, each bound by DataPropertyName, so query fields
            // such as ID stay hidden but remain in the table.
            this.dgMain.AutoGenerateColumns = false;
            dgcKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridColumnSelector();

            // Shown later sets these buttons again from _kasaBank alone, so AddEdit and DeleteIt
            // repeat the rights check themselves.
            if (CommonInfo.LoginHasAppsRights("R", true))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }

            _JK = (short)CommonInfo.CurrentIDContext;
            _kasaBank = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT KasaBank FROM fksJednKalk WHERE JK={0}", _JK)));
        }
        //bieżacy filtr podany z zewnątrz
        public void SetFilter(int IDOdbiorcy, string Dokument)
        {
            // Quotes are doubled for the DataView filter syntax, e.g. O'Neil becomes 'O''Neil'. A
            // null document gives an empty string literal.
            bs.Filter = string.Format("IDOdbiorcy = {0} AND NrDokumentu='{1}'", IDOdbiorcy, Dokument?.Replace("'", "''"));
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }


        //ładowanie danych za pomoca dataset-u
        public void LoadData(int ID, bool withFilter)
        {
            // Sort column, sort order and, when withFilter is true, the filter are captured before
            // the binding source is replaced, so the user's view survives a reload.
            DataGridViewColumn oldNazwaKolumny = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder oldSortOrder = dgMain.SortOrder;
            string oldFilter = string.Empty;
            if (withFilter)
            {
                oldFilter = bs != null ? bs.Filter : string.Empty;
            }

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand();
                // Joins each payment to its register document and to the customer named by
                // IDPlatnika. RokObr is compared with the combo text, which is the period Symbol.
                cmd.CommandText = @"SELECT RVW.ID, RVW.ID_RejestrVATsp, RV.NrDokumentu, RVW.DataWplaty, RVW.Kwota, RVW.KwotaVAT, RV.IDWaluty, RV.RokObr, RVW.SposobZaplaty, IDOdbiorcy, Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, RVW.ID_fktBankiWlasne_RejSzcz  from tblRejestrVATspWplaty RVW
                                 INNER JOIN tblRejestrVATsp RV ON RV.ID = RVW.ID_RejestrVATsp
                                 INNER JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika
                                 WHERE RV.JK = @JK AND RV.RokObr = @RokObr";

                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", tscbOkresSpraw.Text);
                cmd.Connection = CommonInfo.Conn;
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key, so the table knows each row's identity for the
                // keyed delete.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set, so da.Update in SaveData sends just rows removed
                // in the grid. @ID reads each row's ID column.
                SqlCommand cmd_del = new SqlCommand("DELETE FROM tblRejestrVATspWplaty WHERE ID=@ID");
                cmd_del.Connection = CommonInfo.Conn;
                string ColName = "ID";
                cmd_del.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                cmd_del.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmd_del.Parameters["@" + ColName].SourceColumn = ColName;
                da.DeleteCommand = cmd_del;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error the empty new table is still bound, so the grid shows no rows
                // rather than stale ones.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!string.IsNullOrEmpty(oldFilter))
            {
                bs.Filter = oldFilter;
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (oldNazwaKolumny != null)
            {
                dgMain.Sort(oldNazwaKolumny, (oldSortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            else
            {
                // With no earlier sort, newest payments come first.
                dgMain.Sort(dgcDataWplaty, ListSortDirection.Descending);
            }

            // Passing -1, as SaveData and the period change do, usually matches no row and leaves
            // the position at the top after sorting.
            if (ID >= -1)
            {
                int position = bs.Find("ID", ID);
                if (position >= 0)
                {
                    bs.Position = position;
                }
            }

            // The filter button mirrors only the preserved filter, so a reload with withFilter
            // false shows it as off.
            btnFilter.Checked = !string.IsNullOrEmpty(oldFilter);
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }

        private void OpenDictionaries() // otwórz słowniki
        {
            dtOkresySpraw = CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
        }

        private void AddEdit(bool addNew) //dodawanie i poprawianie
        {
            // Adding and editing are refused when the rights check with true returns true, and
            // always in cash-bank mode.
            if (CommonInfo.LoginHasAppsRights("R", true) || _kasaBank)
                return;

            if (tscbOkresSpraw.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Both stay -1 when adding, which the add/edit dialog receives as its record
            // identifiers.
            int IDPozRozliczeniowej = -1;
            int iREJESTRVATsp_ID = -1;
            if (!addNew)
            {
                var drv = bs.Current as DataRowView;
                if (drv == null)
                {
                    return;
                }

                IDPozRozliczeniowej = Convert.ToInt32(drv["ID"]);
                iREJESTRVATsp_ID = Convert.ToInt32(drv["ID_RejestrVATsp"]);
            }

            DateTime DataOd = DateTime.Now.Date, DataDo = DateTime.Now.Date;
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(tscbOkresSpraw.Text))
                {
                    DataOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
                    DataDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
                    break;
                }
            }

            // Takes the register document ID, the payment ID and the period Symbol. On OK the list
            // reloads positioned on frm.CurrID, without the previous filter.
            using (F_RejestrVATspWplaty_Add frm = new F_RejestrVATspWplaty_Add(
                       iREJESTRVATsp_ID, IDPozRozliczeniowej, tscbOkresSpraw.Text))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(frm.CurrID, false);
                }
            }
        }

        private void FilterIt()
        {
            // Maps table column names to the labels offered in the filter dialog.
            FilterDefinition[] fd = FilterDefinition.Builder()
                  .AddDate("DataWplaty", "Data wpłaty")
                  .AddString("NrDokumentu", "Nr faktury/dok.")
                  .AddString("IDWaluty", "Waluta")
                  .AddNumber("IDOdbiorcy", "ID Klienta")
                  .AddString("Nazwa_Firmy", "Nazwa")
                  .AddString("Miasto", "Miasto");

            F_FilterBuilderForm ff = new F_FilterBuilderForm(fd);
            ff.DefaultField = "Nr faktury/dok.";
            ff.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            ff.ShowDialog();
            // The dialog's expression replaces any filter set earlier, including one from
            // SetFilter.
            bs.Filter = ff.GetFiter();
            ff.Dispose();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("R", true) || _kasaBank)
                return;
            // Guards against an empty list or a current item that is not a table row.
            if (bs.Current == null ||!(bs.Current is DataRowView))
            {
                return;
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję wpłaty?", "Uwaga"))
            {
                // Marks the row as Deleted in dt. SaveData then sends the DELETE through da.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("R", true))
                return;

            // If validation fails nothing is written, and the reload below refills from the
            // database, so a removed row reappears.
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            // Reloads with the filter kept and no particular row selected.
            LoadData(-1, true);
        }

        private static void PrintIt()
        {

        }

        #region control event handle -------------------------------------------

        private void F_RejestrVATspWplaty_Load(object sender, EventArgs e)
        {
            OpenDictionaries();
            // Symbol serves as both text and value, so tscbOkresSpraw.Text is the Symbol used in
            // the query and in AddEdit. Binding can raise SelectedIndexChanged, which reloads the
            // data early.
            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";

            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                // Picks the first period, in DataOd descending order, whose DataOd..DataDo range
                // contains today. If none does, the combo keeps whatever binding selected.
                if (DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]))
                    if (DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]))
                    {
                        tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
                        break;
                    }
            }

            LoadData(-1, false);

        }

        private void F_RejestrVATspWplaty_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // Runs after the constructor, so these states come from _kasaBank only, and the
            // context item is enabled only in KasaBank mode.
            btnAdd.Enabled = !_kasaBank;
            btnEdit.Enabled = !_kasaBank;
            btnDelete.Enabled = !_kasaBank;
            cmsOpcje_PokazWRejestrze.Enabled = _kasaBank;
        }

        private void F_RejestrVATspWplaty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. Handled is set only for keys
        /// found in Parametry.accelHash.
        /// </summary>
        private void F_RejestrVATspWplaty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyPressed = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keyPressed)) // key is in the hash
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
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void DataGridColumnSelector()
        {
            //wstawienie DropDownItems
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            // Only these three columns can be hidden. The strings must match column Names from
            // InitializeComponent.
            string[] colsNames = new string[] { "dgcUlica", "dgcMiasto", "dgcKod_Pocztowy" };
            for (int i = 0; i < colsNames.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + colsNames[i];
                tsmItm.Tag = colsNames[i];
                tsmItm.Text = dgMain.Columns[colsNames[i]].HeaderText;
                tsmItm.CheckOnClick = true;

                // A substring test on the saved list, e.g. "dgcUlica;dgcMiasto;" hides street and
                // city and leaves the postcode column checked.
                if (columns2hide.Contains(colsNames[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[colsNames[i]].Visible = false;
                }
                else
                    tsmItm.Checked = true;


                tsmItm.Click += tsmItm_Click;
                btnGridSetting.DropDownItems.Add(tsmItm);
            }//koniec for
        }

        private void tsmItm_Click(object sender, EventArgs e)
        {
            // With CheckOnClick the item's Checked state has already flipped when Click is raised,
            // so it gives the new visibility.
            dgMain.Columns[((ToolStripMenuItem)sender).Tag.ToString()].Visible = ((ToolStripMenuItem)sender).Checked;

            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            // Rebuilds the whole hidden list from every menu item and saves it at once, e.g. only
            // Kod unchecked gives "dgcKod_Pocztowy;".
            foreach (ToolStripMenuItem tsmItm in btnGridSetting.DropDownItems)
                if (!tsmItm.Checked)
                    strb.Append(tsmItm.Tag.ToString() + ";");
            columns2hide = strb.ToString();

            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        #endregion -------------------------------------------------------------

        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the period drops any filter and reloads payments for the new RokObr.
            LoadData(-1, false);
        }

        #region kontekstowe

        private void cmsOpcje_PokazWRejestrze_Click(object sender, EventArgs e)
        {          
            if(_kasaBank && bs.Current != null)
            {
                int iFK_NrRejestruBnkWlasne = -1;
                // Finds the bank register containing the payment's ID_fktBankiWlasne_RejSzcz
                // entry. If the row has no such entry the ID stays -1 and no form opens.
                if (((DataRowView)bs.Current)["ID_fktBankiWlasne_RejSzcz"] != DBNull.Value)
                    iFK_NrRejestruBnkWlasne = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(@"select RE.ID from fktBankiWlasne_Rej RE
LEFT JOIN fktBankiWlasne_RejSzcz RS ON RS.ID_fktBankiWlasne_Rej = RE.ID
WHERE RS.ID = " + Convert.ToInt32(((DataRowView)bs.Current)["ID_fktBankiWlasne_RejSzcz"]).ToString()
));

                if (iFK_NrRejestruBnkWlasne > 0)
                {
                    // An already open register form is closed first, so the new one opens on the
                    // chosen register as a child of the same MDI parent.
                    var bankiFrm = (F_JK_BankiWlasne_RejSzcz?)CommonInfo.FindFormOpen("F_JK_BankiWlasne_RejSzcz");
                    bankiFrm?.Close();

                    new F_JK_BankiWlasne_RejSzcz(iFK_NrRejestruBnkWlasne, -1, string.Empty, string.Empty) { MdiParent = this.MdiParent }.Show();

                }

            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with eleven read-only columns, the navigator toolbar with the action
        /// buttons and the period combo, the info panel and the context menu, and wires the form
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_RejestrVATspWplaty));
            this.dgMain = new DataGridView();
            this.dgcDokument = new DataGridViewTextBoxColumn();
            this.dgcDataWplaty = new DataGridViewTextBoxColumn();
            this.dgcKwota = new DataGridViewTextBoxColumn();
            this.dgcKwotaVAT = new DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new DataGridViewTextBoxColumn();
            this.dgcKontrahent = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcUlica = new DataGridViewTextBoxColumn();
            this.dgcKod_Pocztowy = new DataGridViewTextBoxColumn();
            this.dgcMiasto = new DataGridViewTextBoxColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.btnPrevious = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.tbExportCSV = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnGridSetting = new ToolStripDropDownButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tslOkresSpraw = new ToolStripLabel();
            this.tscbOkresSpraw = new ToolStripComboBox();
            this.panTopInfo = new Panel();
            this.lblWindowInfo = new Label();
            this.cmsOpcje = new ContextMenuStrip(this.components);
            this.cmsOpcje_PokazWRejestrze = new ToolStripMenuItem();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            ((ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcDokument,
            this.dgcDataWplaty,
            this.dgcKwota,
            this.dgcKwotaVAT,
            this.dgcIDWaluty,
            this.dgcSposobZaplaty,
            this.dgcKontrahent,
            this.dgcNazwa,
            this.dgcUlica,
            this.dgcKod_Pocztowy,
            this.dgcMiasto});
            this.dgMain.ContextMenuStrip = this.cmsOpcje;
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 63);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(911, 370);
            this.dgMain.TabIndex = 9;
            // 
            // dgcDokument
            // 
            this.dgcDokument.DataPropertyName = "NrDokumentu";
            this.dgcDokument.HeaderText = "Nr faktury/dok.";
            this.dgcDokument.Name = "dgcDokument";
            this.dgcDokument.ReadOnly = true;
            this.dgcDokument.Width = 120;
            // 
            // dgcDataWplaty
            // 
            this.dgcDataWplaty.DataPropertyName = "DataWplaty";
            this.dgcDataWplaty.HeaderText = "Data zapł.";
            this.dgcDataWplaty.Name = "dgcDataWplaty";
            this.dgcDataWplaty.ReadOnly = true;
            this.dgcDataWplaty.Width = 80;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcKwotaVAT
            // 
            this.dgcKwotaVAT.DataPropertyName = "KwotaVAT";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcKwotaVAT.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKwotaVAT.HeaderText = "w tym VAT";
            this.dgcKwotaVAT.MinimumWidth = 80;
            this.dgcKwotaVAT.Name = "dgcKwotaVAT";
            this.dgcKwotaVAT.ReadOnly = true;
            this.dgcKwotaVAT.Width = 80;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDwaluty";
            this.dgcIDWaluty.FillWeight = 40F;
            this.dgcIDWaluty.HeaderText = "Wal";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 40;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            // 
            // dgcKontrahent
            // 
            this.dgcKontrahent.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKontrahent.HeaderText = "ID klienta";
            this.dgcKontrahent.Name = "dgcKontrahent";
            this.dgcKontrahent.ReadOnly = true;
            this.dgcKontrahent.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcUlica
            // 
            this.dgcUlica.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.FillWeight = 120F;
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            // 
            // dgcKod_Pocztowy
            // 
            this.dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
            this.dgcKod_Pocztowy.FillWeight = 80F;
            this.dgcKod_Pocztowy.HeaderText = "Kod";
            this.dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
            this.dgcKod_Pocztowy.ReadOnly = true;
            this.dgcKod_Pocztowy.Width = 80;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.FillWeight = 120F;
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
            this.btnPrevious,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.btnNext,
            this.btnLast,
            this.bindingNavigatorSeparator2,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnFilter,
            this.tbExportCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.toolStripSeparator4,
            this.btnExit,
            this.toolStripSeparator3,
            this.tslOkresSpraw,
            this.tscbOkresSpraw});
            this.bindingNavi.Location = new Point(0, 38);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new Size(911, 25);
            this.bindingNavi.TabIndex = 8;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(29, 22);
            this.bindingNavigatorCountItem.Text = "z {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = ((Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RightToLeftAutoMirrorImage = true;
            this.btnPrevious.Size = new Size(23, 22);
            this.btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(58, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeftAutoMirrorImage = true;
            this.btnNext.Size = new Size(23, 22);
            this.btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.Name = "btnLast";
            this.btnLast.RightToLeftAutoMirrorImage = true;
            this.btnLast.Size = new Size(23, 22);
            this.btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Popraw";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Text = "Włącz filtrowanie";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = ((Image)(resources.GetObject("tbExportCSV.Image")));
            this.tbExportCSV.ImageTransparentColor = Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new EventHandler(this.tbExportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Wyjdź";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // tslOkresSpraw
            // 
            this.tslOkresSpraw.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.tslOkresSpraw.Name = "tslOkresSpraw";
            this.tslOkresSpraw.Size = new Size(176, 22);
            this.tslOkresSpraw.Text = "Bieżący okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            this.tscbOkresSpraw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tscbOkresSpraw.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.tscbOkresSpraw.Name = "tscbOkresSpraw";
            this.tscbOkresSpraw.Size = new Size(121, 25);
            this.tscbOkresSpraw.SelectedIndexChanged += new EventHandler(this.tscbOkresSpraw_SelectedIndexChanged);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = Color.FromArgb(255, 255, 192);
            this.panTopInfo.Controls.Add(this.lblWindowInfo);
            this.panTopInfo.Dock = DockStyle.Top;
            this.panTopInfo.Location = new Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new Size(911, 38);
            this.panTopInfo.TabIndex = 10;
            // 
            // lblWindowInfo
            // 
            this.lblWindowInfo.AutoSize = true;
            this.lblWindowInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowInfo.ForeColor = Color.DarkBlue;
            this.lblWindowInfo.Location = new Point(12, 9);
            this.lblWindowInfo.Name = "lblWindowInfo";
            this.lblWindowInfo.Size = new Size(191, 20);
            this.lblWindowInfo.TabIndex = 0;
            this.lblWindowInfo.Text = "Rejestr zapłat od klientów";
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new ToolStripItem[] {
            this.cmsOpcje_PokazWRejestrze});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new Size(221, 48);
            // 
            // cmsOpcje_PokazWRejestrze
            // 
            this.cmsOpcje_PokazWRejestrze.Name = "cmsOpcje_PokazWRejestrze";
            this.cmsOpcje_PokazWRejestrze.Size = new Size(220, 22);
            this.cmsOpcje_PokazWRejestrze.Text = "Pokaż w rejestrze kasa-bank";
            this.cmsOpcje_PokazWRejestrze.Click += new EventHandler(this.cmsOpcje_PokazWRejestrze_Click);
            // 
            // F_RejestrVATspWplaty
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(911, 433);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_RejestrVATspWplaty";
            this.Text = "Rejestr zapłat od klientów";
            this.FormClosed += new FormClosedEventHandler(this.F_RejestrVATspWplaty_FormClosed);
            this.Load += new EventHandler(this.F_RejestrVATspWplaty_Load);
            this.Shown += new EventHandler(this.F_RejestrVATspWplaty_Shown);
            this.KeyDown += new KeyEventHandler(this.F_RejestrVATspWplaty_KeyDown);
            ((ISupportInitialize)(this.dgMain)).EndInit();
            ((ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }/*EOF*/
}/*EONS*/
