/*
 * Lets the user pick a sales document from a grid filtered by warehouse, document type and fiscal
 * year, with the current document's lines in a lower grid. Load fills the three combos from
 * database queries, sets the detail columns for the chosen type, then calls LoadData. LoadData
 * rebuilds the header source and hooks CurrentChanged, which refreshes the number label and reruns
 * LoadDetailData for the current row. The filter setters must be set before Load runs, because
 * Load and LoadData read them. After the dialog closes with OK, callers read CurrIDDokSprz or
 * ListaDokSprz. The chosen warehouse and the hidden header columns are kept through
 * FormSettingStore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using ElteTec.Properties;

namespace ElteTec
{
    public partial class F_DokSprzedazy_WybierzFa : Form
    {
        /// <summary>
        /// Header adapter, replaced on every LoadData call.
        /// </summary>
        private SqlDataAdapter da;
        private BindingSource bsDetail;
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Warehouse number; Load selects it in cbMagazyn and a user change saves it as "Nr_Mag".
        /// </summary>
        private short _nrMag;
        /// <summary>
        /// Wszystkie leaves both queries unfiltered; BezKorekt lists only types with Korekta=0;
        /// Zaliczkowe lists only type 'FZA' and adds "DS.ID_FaZal IS NULL" to the header query.
        /// </summary>
        public enum TypyFaktur { Wszystkie, BezKorekt, Zaliczkowe }
        private TypyFaktur _pokazFaktury;

        private System.Data.DataTable tblTypyDokSprz;
        private System.Data.DataTable tblOkresySpraw;
        private System.Data.DataTable tslMagazyn;

        /// <summary>
        /// Header binding source; LoadData swaps in a new instance, so the grid, navigator and
        /// CurrentChanged handler are re-attached each time.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// -1 means no filter on that column; any other value adds an equality condition in
        /// LoadData.
        /// </summary>
        private int _tylkoIDOdbiorcy = -1;
        private int _tylkoIDPlatnika = -1;
        /// <summary>
        /// When true, the header query gets "AND DS.Zatw=0".
        /// </summary>
        private readonly bool _tylkoNiezatwierdzone = true;

        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// frmSettings must exist before DataGridColumnSelector, which reads the saved
        /// hidden-column list from it.
        /// </summary>
        public F_DokSprzedazy_WybierzFa(bool tylkoNiezatwierdzone)
        {
            InitializeComponent();
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            dgDetail.AutoGenerateColumns = false;

            frmSettings = new FormSettingStore(Name);

            DataGridColumnSelector();

            _nrMag = -1;
            _tylkoNiezatwierdzone = tylkoNiezatwierdzone;
            // Falls back to the current context id when the setting is missing (default "-1"),
            // unparsable or stored as -1.
            if (!short.TryParse(frmSettings.GetSettingValue("Nr_Mag", "-1"), out _nrMag) || _nrMag == -1)
                _nrMag = (short)CommonInfo.CurrentIDContext;

            dgMain.MultiSelect = false;
        }

        /// <summary>
        /// Write-only; with multi-select on, ListaDokSprz can return several IDs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool MutiSelect
        {
            set { dgMain.MultiSelect = value; }
        }

        /// <summary>
        /// ID of the current header row, or -1 when the list is empty or the query failed.
        /// </summary>
        public int CurrIDDokSprz
        {
            get
            {
                if (bs.Current != null)
                    return (int)((DataRowView)bs.Current)["ID"];
                return -1;
            }
        }

        /// <summary>
        /// IDs of the selected rows, in SelectedRows order; an empty list when nothing is selected.
        /// </summary>
        public List<int> ListaDokSprz
        {
            get 
            {
                if (dgMain.SelectedRows.Count == 0) { return new List<int>(); }
                List<int> result = new List<int>();
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    result.Add((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]);
                return result;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public TypyFaktur PokazFaktury { set{ _pokazFaktury = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int TylkoIDOdbiorcy { set { _tylkoIDOdbiorcy = value; }}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int TylkoIDPlatnika { set { _tylkoIDPlatnika = value; } }

        /// <summary>
        /// Rebuilds the header list from the combo values and filter fields, then rebinds the grid
        /// and navigator to a new source.
        /// </summary>
        public void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            // Example: TylkoIDOdbiorcy=5 with Zaliczkowe gives "AND DS.IDOdbiorcy = 5 AND
            // DS.ID_FaZal IS NULL ".
            string addWhere = string.Empty;
            if (_tylkoIDOdbiorcy != -1)
            {
                addWhere += String.Format("AND DS.IDOdbiorcy = {0} ", _tylkoIDOdbiorcy);
            }
            if (_tylkoIDPlatnika != -1)
            {
                addWhere += String.Format("AND DS.IDPlatnika = {0} ", _tylkoIDPlatnika);
            }
            if (_pokazFaktury == TypyFaktur.Zaliczkowe)
            {
                addWhere += "AND DS.ID_FaZal IS NULL ";
            }
  
            try
            {
                // Sts is 1 when at least one tblDokMag row points at the document; the
                // delivery-place join falls back to the receiver when IDMiejscaDost is null; the
                // newest issue dates come first.
                string sSQLSelect = @"select DS.ID, DS.NrDokum, DS.DataWystawienia, DS.IDPlatnika, KL.Akronim AS Platnik_Akronim, KL.Nazwa_Firmy AS Platnik_Nazwa, KL.Miasto AS Platnik_Miasto, DS.IDOdbiorcy, KLO.Akronim AS Odbiorca_Akronim,
		                                       KLM.Akronim AS MiejDost_Akronim, CASE WHEN (SELECT COUNT(*) FROM tblDokMag WHERE ID_DokSprz = DS.ID)>0 THEN 1 ELSE 0 END AS Sts
                                                from tblDokSprz DS 
                                                    INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
                                                INNER JOIN tblKlienci KLO ON KLO.IDOdbiorcy = DS.IDODbiorcy
                                                INNER JOIN tblKlienci KLM ON KLM.IDOdbiorcy = ISNULL(DS.IDMiejscaDost, DS.IDODbiorcy)
                                                WHERE DS.RokObr=@RokObr and DS.Nr_Mag= @NrMag and Typ=@Typ {0} {1} ORDER BY DS.DataWystawienia DESC";
                // Reads all three combos, so Load must have filled them first; a null warehouse
                // value converts to 0.
                SqlCommand cmd = new SqlCommand(string.Format(sSQLSelect, addWhere, _tylkoNiezatwierdzone ? "AND DS.Zatw=0" : string.Empty), CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokObr", cbRokObrotowy.Text);
                cmd.Parameters.AddWithValue("@NrMag", Convert.ToInt16(cbMagazyn.SelectedValue));
                cmd.Parameters.AddWithValue("@Typ", Convert.ToString(cbTypDok.SelectedValue));
                this.da = new SqlDataAdapter(cmd);
                // Adds key information from the table schema to dt.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
		        this.da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            // If the query threw, bs has no data source, so the grid and navigator show an empty
            // list.
            dgMain.DataSource = this.bs;
            bindingNavi.BindingSource = this.bs;

            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            // Run once by hand so the label and the detail grid match the new source straight
            // away, including when it is empty.
            this.bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the lines of the current header document through sp_DokSprzSzcz_Widok; with no
        /// current row, a new empty source is bound, which clears the previous lines.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            if (bs.Current != null)
            {
                DataRowView drv = this.bs.Current as DataRowView;
                try
                {

                    SqlCommand selectCommand = new SqlCommand(String.Format("exec dbo.sp_DokSprzSzcz_Widok {0}", (int)drv["ID"]), CommonInfo.Conn);
                    SqlCommand deleteCommand = new SqlCommand("exec sp_DokSprzSzcz_Del @ID", CommonInfo.Conn);

                    this.daDetail = new SqlDataAdapter(selectCommand);
                    this.daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // The delete parameter is bound to the ID column, so each deleted row supplies
                    // its own key.
                    string col = "ID";
                    deleteCommand.Parameters.Add(new SqlParameter("@"+col, SqlDbType.Int));
                    deleteCommand.Parameters["@"+col].SourceVersion = DataRowVersion.Current;
                    deleteCommand.Parameters["@"+col].SourceColumn = col;
                    daDetail.DeleteCommand = deleteCommand;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex) { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// Opens a modal filter builder over the header columns and assigns its result to
        /// bs.Filter, which narrows the loaded rows without querying again. LoadData replaces bs,
        /// so a refresh or combo change drops the filter.
        /// </summary>
        void FilterIt()
        {
            F_FilterBuilderForm filter = new F_FilterBuilderForm(FilterDefinition.Builder()

                    .AddString("NrDokum", "Nr dokum")
                    .AddDate("DataWystawienia", "Data wyst.")
                    .AddNumber("IDPlatnika", "ID Nabywcy")
                    .AddString("Platnik_Akronim", "Akronim nab.")
                    .AddString("Platnik_Nazwa", "Nazwa nab.")
                    .AddString("Platnik_Miasto", "Miasto nab.")
                    .AddNumber("IDOdbiorcy", "ID Odbiorcy")
                    .AddString("Odbiorca_Akronim", "Akronim odb.")
            )
            {
                DefaultField = "Akronim nab.",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            filter.ShowDialog();
            this.bs.Filter = filter.GetFiter();
        }

        void RefreshIt()
        {
            this.LoadData();
        }

        /// <summary>
        /// Returns OK only when the grid's current row is bound to data, otherwise Cancel; either
        /// way the form closes.
        /// </summary>
        private void Wybierz()
        {
            if(dgMain.CurrentRow?.DataBoundItem == null)
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else
                DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Reads the korekta and ZawszeOdBrutto flags of the selected type row; with no selection
        /// both stay false.
        /// </summary>
        private void UstawKolumny()
        {
            bool isKorekta=false;
            bool isZawszeOdBrutto = false;
            if (cbTypDok.SelectedItem != null)
            {
                isKorekta = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem)["korekta"]);
                isZawszeOdBrutto = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem)["ZawszeOdBrutto"]);
            }

            // The previous-value columns are shown only for correction types.
            dgcdetCenaPoprz.Visible = isKorekta;
            dgcdetIloscPoprz.Visible = isKorekta;
            dgcdetUpustPoprz.Visible = isKorekta;
            dgcdetVATPoprz.Visible = isKorekta;
            dgcdetWartoscPoprz.Visible = isKorekta;

            // For types priced from gross, both value columns bind to the VAT-inclusive fields;
            // the detail grid picks this up the next time LoadDetailData binds it.
            if (isZawszeOdBrutto)
            {
                dgcdetWartosc.DataPropertyName = "WartoscZVAT";
                dgcdetWartoscPoprz.DataPropertyName = "WartoscZVATBylo";
            }
            else
            {
                dgcdetWartosc.DataPropertyName = "Wartosc";
                dgcdetWartoscPoprz.DataPropertyName = "WartoscBylo";
            }
        }

        void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        /// <summary>
        /// The Sts column has no bound property, so its image is chosen here: a Sts of 1 gives
        /// "Link", any other value gives "LinkBreak". An IndexOutOfRangeException is swallowed and
        /// the cell keeps its default value.
        /// </summary>
        void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if  (e.ColumnIndex == dgMain.Columns["dgcSts"].Index)
                {
                    try
                    {
                    if(Convert.ToInt32(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Sts"]) == 1)
                            e.Value = this.imgList.Images["Link"];
                    else
                            e.Value = this.imgList.Images["LinkBreak"];
                    }
                    catch (IndexOutOfRangeException)
                    {
                    }
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Keeps the header label and detail grid in step with the current row; an empty list gives
        /// a blank label.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            this.lblNrDokum.Text = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["NrDokum"]);
            this.LoadDetailData();
        }

        #region AcceleratorKey Definitions

        /// <summary>
        /// KeyPreview lets the form see keys before the grid. Any key found in the accelerator map
        /// is marked handled, even when it maps to no action here; unmapped Escape cancels and
        /// unmapped Enter chooses the current row.
        /// </summary>
        private void F_DokSprzedazy_WybierzFa_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    Wybierz();
                    e.Handled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the combos in this order and only then loads data, because LoadData reads all
        /// three combos.
        /// </summary>
        private void F_DokSprzedazy_WybierzFa_Load(object sender, EventArgs e)
        {
            // The {0} slot takes the type filter chosen by _pokazFaktury; TypPodst is the value
            // later sent as @Typ.
            string sSQLSelect = "select Typ AS TypPodst, ISNULL(TypNum, Typ) As Typ, Nazwa, Korekta, ZawszeOdBrutto FROM [dbo].[Fn_TypyDokSprz]() {0} ORDER BY Lp";
            switch (_pokazFaktury) 
            {
                case TypyFaktur.BezKorekt:
                    sSQLSelect = String.Format(sSQLSelect, "WHERE Korekta=0");
                break;
                case TypyFaktur.Zaliczkowe:
                    sSQLSelect = String.Format(sSQLSelect, "WHERE Typ='FZA'");
                break;
                default:
                    sSQLSelect = String.Format(sSQLSelect, string.Empty);
                break;
            }
            if (CommonInfo.OpenSQLDataTable(sSQLSelect, out tblTypyDokSprz, false))
            {
                cbTypDok.DataSource = tblTypyDokSprz;
                cbTypDok.DisplayMember = "Nazwa";
                cbTypDok.ValueMember = "TypPodst";
                // Prefers the "FVA" type; if the list lacks it, the first entry is selected.
                cbTypDok.SelectedValue = "FVA";      // FVA - faktura VAT
                if (cbTypDok.SelectedItem == null)
                    cbTypDok.SelectedIndex = 0;
            }

            sSQLSelect = "SELECT * from tblOkresySpraw ORDER BY Symbol DESC";
            if (CommonInfo.OpenSQLDataTable(sSQLSelect, out tblOkresySpraw, false))
            {
                cbRokObrotowy.DataSource = tblOkresySpraw;
                cbRokObrotowy.DisplayMember = "Symbol";
                cbRokObrotowy.ValueMember = "Symbol";
                // FindString matches by prefix; if nothing matches it returns -1 and no year is
                // selected.
                cbRokObrotowy.SelectedIndex = cbRokObrotowy.FindString(CommonInfo.CurrentStringContext);
            }

            sSQLSelect = "select Nr_Mag, Nazwa from tslMagazyn";
            // User logins see only the warehouses their login has access to in this module; quotes
            // in both names are doubled before they go into the SQL text.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                sSQLSelect += String.Format(@" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
            else
                sSQLSelect += " ORDER BY Nazwa";

            if (CommonInfo.OpenSQLDataTable(sSQLSelect, out tslMagazyn, false))
            {
                cbMagazyn.DisplayMember = "Nazwa";
                cbMagazyn.ValueMember = "Nr_Mag";
                cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue can
                // match _nrMag at once.
                cbMagazyn.DataSource = tslMagazyn;
                cbMagazyn.SelectedValue = _nrMag;
            }

            UstawKolumny();

            this.LoadData();
        }

        /// <summary>
        /// The Focused guard skips the change events raised while Load binds and presets the combo,
        /// so only user changes save the setting and reload the list. The cast requires Nr_Mag to
        /// arrive as a short.
        /// </summary>
        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMagazyn.Focused)
            {
                _nrMag = (short)cbMagazyn.SelectedValue;
                frmSettings.SetSettingValue("Nr_Mag", _nrMag.ToString());
                LoadData();
            }
        }

        private void cbTypDok_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The detail columns are reset first, so the reloaded details bind to the right value
            // fields.
            if (cbTypDok.Focused)
            {
                UstawKolumny();
                LoadData();
            }
        }

        private void cbRokObrotowy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRokObrotowy.Focused)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Semicolon-terminated list of hidden column names, e.g. "dgcAkronim;dgcPlatnik_Miasto;".
        /// </summary>
        private string columns2hide = String.Empty;
        /// <summary>
        /// Builds one checkable menu item for each optional header column and applies the saved
        /// visibility.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", String.Empty);

            string[] columns = { "dgcPlatnik_Nazwa", "dgcPlatnik_Miasto", "dgcIDODbiorcy", "dgcAkronim", "dgcAkronimMiejDost" };
            for (int i = 0; i < columns.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + columns[i];
                tsmItm.Tag = columns[i];
                tsmItm.Text = dgMain.Columns[columns[i]].HeaderText;
                tsmItm.CheckOnClick = true;
                // The leading ";" lets the first entry match, and the trailing ";" keeps
                // "dgcAkronim" from matching inside "dgcAkronimMiejDost;".
                if ((";" + columns2hide).Contains(";" + columns[i] + ";"))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[columns[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[columns[i]].Visible = true;
                }

                tsmItm.Click += new EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        /// <summary>
        /// Shows or hides the clicked column, then rebuilds the hidden list from every unchecked
        /// item in menu order and saves it.
        /// </summary>
        void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(String)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (ToolStripMenuItem tsmItm in btnGridSetting.DropDownItems)
            {
                if (!tsmItm.Checked)
                    sb.Append((String)tsmItm.Tag + ";");
            }

            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }
    }
}
