/*
 * Shows the warehouse documents for one customer so the user can pick several of them for a single
 * invoice. LoadData fetches the rows for the ID typed in tbIDOdbiorcy and binds them through a
 * BindingSource to the grid and the navigator. Leaving that box reloads the list, and the customer
 * search fills the box and moves focus into it. Wybierz checks that the selected rows agree on
 * currency, order and gross/net flag, stores their IDs and summary values, and closes the dialog
 * with OK. The caller reads the Curr* properties once the dialog has returned OK.
 */
using Microsoft.Data.SqlClient;
using ElteTec.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using ElteTec;

namespace ElteTec
{
    public class F_DokMag_ListaDoFaktury : Form
    {
        #region Pola własne i właściwości

        private SqlDataAdapter da;
        private IContainer components;
        private Panel panTop;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnFilter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private Button btnKlient;
        /// <summary>
        /// LoadData replaces both of these with new instances on every call, so any filter set on
        /// bs earlier is dropped after a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Readonly, so CurrListDoc always hands out this same instance, which Wybierz clears and
        /// refills.
        /// </summary>
        private readonly List<int> listDocs = new List<int>();
        private gnDataGridViewCheckBoxColumn dgcDetal;
        private DataGridViewTextBoxColumn dgcNrMag;
        private DataGridViewTextBoxColumn dgcNazwaMag;
        private DataGridViewTextBoxColumn dgcKodDok;
        private DataGridViewTextBoxColumn dgcNazwaDok;
        private DataGridViewTextBoxColumn dgcNrDokum;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcID_Zamowienia;
        private DataGridViewTextBoxColumn dgcMiejDost_Akronim;
        private DataGridViewTextBoxColumn dgcIDWaluty;
        /// <summary>
        /// These four keep their defaults until Wybierz runs: today's date, -1 for no order, an
        /// empty currency and -1 for the delivery place.
        /// </summary>
        private DateTime currDataDostawy = DateTime.Now.Date;
        private int currNrZam = -1;
        private string IDWaluty = string.Empty;
        private int idMiejscaDostawy = -1;

        /// <summary>
        /// Zwraca bieżącą listę wybranych dokumentów.
        /// </summary>
        public List<int> CurrListDoc => listDocs;

        /// <summary>
        /// Zwraca ID odbiorcy
        /// </summary>
        public int CurrIDOdbiorcy => tbIDOdbiorcy.TextAsInt();

        /// <summary>
        /// Zwraca ID miejsca dostawy
        /// </summary>
        public int CurrIDMiejscaDostawy => idMiejscaDostawy;

        /// <summary>
        /// Zwraca datę dostawy
        /// </summary>
        public DateTime CurrDataDostawy => currDataDostawy;

        /// <summary>
        /// Zwraca ID zamówienia
        /// </summary>
        public int CurrNrZam => currNrZam;

        /// <summary>
        /// Zwraca walutę dokumentu
        /// </summary>
        public string CurrIDWaluty => IDWaluty;
        #endregion

        public F_DokMag_ListaDoFaktury()
        {
            this.InitializeComponent();
            this.dgMain.DataSource = dt;
            // With auto-generation off, only the ten designer columns are shown, matched by
            // DataPropertyName. ID and IDMiejscaDost stay hidden but can still be read from the
            // bound rows.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            LoadData();
        }

        /// <summary>
        /// Each call builds a new table and binding source for the current customer ID. If the
        /// query throws SqlException, the message is shown and the grid and navigator are still
        /// bound to the new binding source, which then has no data source.
        /// </summary>
        public void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // The query keeps only documents of codes with FnDok=2 that have no ID_DokSprz and
                // at least one row in tblDokMagSzcz. The second join on tblKlienci uses ISNULL, so
                // MiejDost_Akronim falls back to the customer's own acronym when the document has
                // no delivery place.
                string strCmd = String.Format(@"select DM.ID, DM.Nr_Mag, MAG.Nazwa AS NazwaMag, DM.KodDok, KD.Nazwa AS NazwaDok, KD.Detal, DM.NrDokum, DM.DataWystawienia, DM.IDWaluty, DM.ID_Zamowienia, DM.IDMiejscaDost, KLM.Akronim AS MiejDost_Akronim 
                                               from tblDokMag DM
                                               INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok
                                               INNER JOIN tslMagazyn MAG ON MAG.Nr_Mag = DM.Nr_Mag
                                               INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
                                               LEFT JOIN tblKlienci KLM ON KLM.IDOdbiorcy = ISNULL(DM.IDMiejscaDost, DM.IDOdbiorcy)
                                               WHERE KD.FnDok=2 AND DM.ID_DokSprz IS NULL AND DM.IDOdbiorcy={0} AND (SELECT COUNT(*) FROM tblDokMagSzcz DS WHERE DS.ID_DokMag=DM.ID)>0", tbIDOdbiorcy.TextAsInt());

                SqlCommand cmd = new SqlCommand(strCmd, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key information into the filled table's
                // schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Wyświetla okno do filtrowania danych
        /// </summary>
        private void FilterIt()
        {
            // Filtr
            FilterDefinition[] filterDefs = (FilterDefinition[])FilterDefinition.Builder()
                                            .AddString("NrDokum", "Nr dokum")
                                            .AddDate("DataWystawienia", "Data wyst.")
                                            .AddString("NazwaMag", "Nazwa magazynu")
                                            .AddString("MiejDost_Akronim", "Miej. dost. akronim");

            F_FilterBuilderForm dlg = new F_FilterBuilderForm(filterDefs);
            dlg.DefaultField = "Nazwa klienta";
            // The filter dialog opens 20 pixels right of and below this form's corner.
            dlg.Location = new Point(Location.X + 20, Location.Y + 20);
            dlg.ShowDialog();
            // The returned expression replaces the current filter on bs, narrowing the rows shown
            // in the grid.
            bs.Filter = dlg.GetFiter();
        }

        private void Wybierz()
        {
            // The grid uses FullRowSelect, so selecting any cell selects its whole row.
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnych dokumentów WZ");
                return;
            }
            else
            {
                listDocs.Clear();
                // The first entry in SelectedRows supplies the reference values that every other
                // selected row must match.
                bool czyDetal = Convert.ToBoolean(((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["Detal"]);
                // A null currency becomes an empty string, so two documents without a currency
                // count as matching.
                IDWaluty = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["IDWaluty"] as string ?? string.Empty;
                currDataDostawy = Convert.ToDateTime(((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["DataWystawienia"]);
                // A missing order becomes -1, so documents without an order match each other but
                // never one that has an order.
                currNrZam = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["ID_Zamowienia"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["ID_Zamowienia"]);
                idMiejscaDostawy = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["IDMiejscaDost"] == DBNull.Value ? tbIDOdbiorcy.TextAsInt() : Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem).Row["IDMiejscaDost"]);
                // The loop starts again at index 0, which matches itself and adds its own ID. On
                // the first mismatch it returns with the dialog still open. IDs added so far
                // remain in listDocs, and changed fields keep their new values.
                for (int i = 0; i < dgMain.SelectedRows.Count; ++i)
                {
                    if (IDWaluty != (((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["IDWaluty"] as string ?? string.Empty))
                    {
                        MessageBox.Show("Zaznaczone dokumenty mają różną walutę");
                        return;
                    }
                    if (currNrZam != (((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["ID_Zamowienia"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["ID_Zamowienia"])))
                    {
                        MessageBox.Show("Zaznaczone dokumenty mają różne zamówienie");
                        return;
                    }
                    if (czyDetal != Convert.ToBoolean(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["Detal"]))
                    {
                        MessageBox.Show("Zaznaczone dokumenty mają odmienne metody licznia od brutto i od netto, muszą być jednakowe");
                        return;
                    }
                    // currDataDostawy ends as the latest issue date among the selected rows.
                    if (currDataDostawy < Convert.ToDateTime(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["DataWystawienia"]))
                    {
                        currDataDostawy = Convert.ToDateTime(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["DataWystawienia"]);
                    }
                    listDocs.Add(Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["ID"]));
                    // A missing delivery place counts as the customer itself.
                    var idMiejscaDostawyCurrVar = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["IDMiejscaDost"] == DBNull.Value ? tbIDOdbiorcy.TextAsInt() : Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row["IDMiejscaDost"]);
                    // If any row differs from the current value, the customer ID is used instead.
                    // For example, with places 12, 12 and 15 for customer 7, the third row sets
                    // the value to 7.
                    if (idMiejscaDostawyCurrVar != idMiejscaDostawy)
                    {
                        idMiejscaDostawy = tbIDOdbiorcy.TextAsInt();
                    }
                }

                // This line is reached only when every selected row has passed all the checks.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Wyszukiwanie klienta po nazwie
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            F_SearchForm sfrm = new F_SearchForm();

            // This query template, with its placeholders, goes to the search form and is limited
            // to clients with Rodzaj 'F'.
            sfrm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND <SearchFields>";
            sfrm.AlwaysReturnResults = true;
            sfrm.KeyField = "IDOdbiorcy";
            sfrm.KeyFieldVisble = true;
            // These three arrays are given in the same order, index by index: the label, the type
            // flag (N or S) and the column name.
            sfrm.Fields4Filter = new string[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            sfrm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            sfrm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            sfrm.DefaultField = "Nazwa firmy";
            sfrm.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };

            sfrm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (sfrm.ShowDialog() == DialogResult.OK)
            {
                // A null key clears the box. The list is not reloaded here; focus moves into the
                // box, and leaving it later triggers LoadData.
                tbIDOdbiorcy.Text = sfrm.KeyValue == null ? string.Empty : Convert.ToInt32(sfrm.KeyValue).ToString();
                tbIDOdbiorcy.Focus();
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing through this button returns Cancel, so the caller should ignore the Curr*
            // values.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        /// <summary>
        /// Obsługa skrótów klawiszowych
        /// </summary>
        private void F_DokMag_ListaDoFaktury_KeyDown(object sender, KeyEventArgs e)
        {
            // Obsługa skrótów klawiszowych
            e.Handled = false;
            // Accelerators from the shared table take priority: Exit closes with Cancel, Filter
            // opens the filter dialog, and Search opens the customer search only while the ID box
            // has focus. Escape and Enter are used only when the key is not in that table.
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Search:
                        if (tbIDOdbiorcy.Focused) { Wyszukaj_Klienta(); }
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same selection as the button and a double-click on the grid.
                Wybierz();
                e.Handled = true;
            }
        }

        /// <summary>
        /// This handler reloads the list with whatever customer ID the box holds at that moment.
        /// </summary>
        private void F_DokMag_ListaDoFaktury_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// Leaving the box refetches the documents, so the list always follows the typed ID.
        /// </summary>
        private void tbIDOdbiorcy_Leave(object sender, EventArgs e)
        {
            LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the customer box and search button sit in the top panel, the
        /// navigator with filter, choose and exit buttons sits below it, and the read-only grid
        /// fills the rest. KeyPreview lets the form's key handler receive key events before the
        /// focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMag_ListaDoFaktury));
            this.panTop = new System.Windows.Forms.Panel();
            this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDetal = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcID_Zamowienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiejDost_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tbIDOdbiorcy);
            this.panTop.Controls.Add(this.btnKlient);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1258, 39);
            this.panTop.TabIndex = 2;
            // 
            // tbIDOdbiorcy
            // 
            this.tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDOdbiorcy.AllowNegativeSign = false;
            this.tbIDOdbiorcy.AutoSelectText = false;
            this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDOdbiorcy.Hint = null;
            this.tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(131, 11);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 8;
            this.tbIDOdbiorcy.Leave += new System.EventHandler(this.tbIDOdbiorcy_Leave);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(12, 9);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(106, 23);
            this.btnKlient.TabIndex = 7;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&ID Odbiorcy";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDetal,
            this.dgcNrMag,
            this.dgcNazwaMag,
            this.dgcKodDok,
            this.dgcNazwaDok,
            this.dgcNrDokum,
            this.dgcDataWystawienia,
            this.dgcID_Zamowienia,
            this.dgcMiejDost_Akronim,
            this.dgcIDWaluty});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 64);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1258, 519);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 4;
            // 
            // dgcDetal
            // 
            this.dgcDetal.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDetal.CheckedImage")));
            this.dgcDetal.DataPropertyName = "Detal";
            this.dgcDetal.HeaderText = "Cena brutto";
            this.dgcDetal.MinimumWidth = 40;
            this.dgcDetal.Name = "dgcDetal";
            this.dgcDetal.NullValueImage = null;
            this.dgcDetal.ReadOnly = true;
            this.dgcDetal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDetal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcDetal.UncheckedImage = null;
            this.dgcDetal.Width = 40;
            // 
            // dgcNrMag
            // 
            this.dgcNrMag.DataPropertyName = "Nr_Mag";
            dataGridViewCellStyle3.Format = "0000";
            this.dgcNrMag.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNrMag.HeaderText = "Nr mag";
            this.dgcNrMag.Name = "dgcNrMag";
            this.dgcNrMag.ReadOnly = true;
            this.dgcNrMag.Width = 60;
            // 
            // dgcNazwaMag
            // 
            this.dgcNazwaMag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaMag.DataPropertyName = "NazwaMag";
            this.dgcNazwaMag.HeaderText = "Nazwa magazynu";
            this.dgcNazwaMag.MinimumWidth = 120;
            this.dgcNazwaMag.Name = "dgcNazwaMag";
            this.dgcNazwaMag.ReadOnly = true;
            // 
            // dgcKodDok
            // 
            this.dgcKodDok.DataPropertyName = "KodDok";
            this.dgcKodDok.HeaderText = "Kod dok.";
            this.dgcKodDok.Name = "dgcKodDok";
            this.dgcKodDok.ReadOnly = true;
            this.dgcKodDok.Width = 60;
            // 
            // dgcNazwaDok
            // 
            this.dgcNazwaDok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaDok.DataPropertyName = "NazwaDok";
            this.dgcNazwaDok.FillWeight = 120F;
            this.dgcNazwaDok.HeaderText = "Nazwa dokumentu";
            this.dgcNazwaDok.MinimumWidth = 120;
            this.dgcNazwaDok.Name = "dgcNazwaDok";
            this.dgcNazwaDok.ReadOnly = true;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dokum.";
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 120;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 80;
            // 
            // dgcID_Zamowienia
            // 
            this.dgcID_Zamowienia.DataPropertyName = "ID_Zamowienia";
            this.dgcID_Zamowienia.HeaderText = "Nr zam.";
            this.dgcID_Zamowienia.Name = "dgcID_Zamowienia";
            this.dgcID_Zamowienia.ReadOnly = true;
            // 
            // dgcMiejDost_Akronim
            // 
            this.dgcMiejDost_Akronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiejDost_Akronim.DataPropertyName = "MiejDost_Akronim";
            this.dgcMiejDost_Akronim.HeaderText = "Miej. dostawy - akronim";
            this.dgcMiejDost_Akronim.MinimumWidth = 100;
            this.dgcMiejDost_Akronim.Name = "dgcMiejDost_Akronim";
            this.dgcMiejDost_Akronim.ReadOnly = true;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcIDWaluty.HeaderText = "Wal";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 40;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 39);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1258, 25);
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = global::ElteTec.Properties.Resources.Apply;
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(133, 22);
            this.btnChoose.Text = "Wybierz dokumenty";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_DokMag_ListaDoFaktury
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1258, 583);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokMag_ListaDoFaktury";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista WZ do wystawienia";
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
