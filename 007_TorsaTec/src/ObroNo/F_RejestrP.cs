/*
 * Shows the incoming correspondence register rows for the current context, one reporting period
 * and one archive state, and starts every add, edit, clone, delete, archive and lookup action on
 * them. LoadData is the central path: it rebuilds the query, replaces bs and dt, rebinds the grid
 * and navigator, sorts by PozDz descending and moves to a requested ID, and most actions end by
 * calling it. Load must fill dtOkresySpraw before the period combo is bound, because AddEdit and
 * mnuPopUp_PokazDokOdp_Click read period date ranges from that table by Symbol. filtrUwagi narrows
 * the server query, bs.Filter narrows only the rows already loaded, and dtKSeF carries the KSeF
 * gateway list from one pick to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using TorsaTec;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Xml.Serialization;
using System.IO;
using gnCommonControls;
using sellaVex;

namespace ObroNo
{
    public partial class F_RejestrP : Form
    {
        #region Members
        /// <summary>
        /// Settings store keyed by the form Name. The constructor reads the hidden-column list from
        /// it, Shown applies the stored settings and FormClosed saves them.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Replaced by a new instance on every LoadData, so any filter set through FilterIt is
        /// dropped on the next reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Filled by da in LoadData; SaveData sends its deleted rows back through the same adapter.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Reporting periods ordered by DataOd descending; the code reads the Symbol, DataOd and
        /// DataDo columns from it.
        /// </summary>
        DataTable dtOkresySpraw = new DataTable();

        /// <summary>
        /// Null until the KSeF gateway list first closes with OK. After that it is handed back to
        /// each new list and updated locally when an invoice is picked.
        /// </summary>
        DataTable dtKSeF;

        /// <summary>
        /// Holds only a DeleteCommand, so da.Update in SaveData can push row deletions and nothing
        /// else.
        /// </summary>
        SqlDataAdapter da;
        SqlConnection conn;

        /// <summary>
        /// Semicolon-separated names of hidden grid columns, for example "dgcUlica;dgcMiasto;". It
        /// is matched with a substring test.
        /// </summary>
        string columns2hide = string.Empty;
        /// <summary>
        /// Stays empty when no database named after the current one with a _DocImg suffix is found;
        /// the attached-images menu item is then disabled.
        /// </summary>
        string imgDatabase = string.Empty;

        /// <summary>
        /// Notes search text. While it is empty, LoadData adds no notes clause to the query.
        /// </summary>
        String filtrUwagi = String.Empty;
        #endregion

        #region Constructors

        /// <summary>
        /// Designer setup runs first because Name, which keys the settings store, and all columns
        /// are set inside InitializeComponent.
        /// </summary>
        public F_RejestrP()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Only the designer columns are shown, matched by DataPropertyName. Extra query
            // columns such as ID, Uwagi, ID_DokWych and ID_Deklaracji stay hidden but can still be
            // read through DataRowView.
            dgMain.AutoGenerateColumns = false;

            dgcKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPozDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDniOdp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataPrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Must run after frmSettings exists, because it reads the stored hidden-column list.
            DataGridColumnSelector();

            // When this rights check returns true, the create, import, delete and clone tools are
            // disabled. DeleteIt and SaveData make the same check and return early, so the
            // keyboard Delete path is blocked as well.
            if (CommonInfo.LoginHasAppsRights("K", true, false))
            {
                btnAdd.Enabled = false;
                btnAdd_Add.Enabled = false;
                btnAdd_FromKSEFFile.Enabled = false;
                btnAdd_FromKSEFGate.Enabled = false;
                btnAdd_FromKSEFDekl.Enabled = false;
                btnImport.Enabled = false;
                btnDelete.Enabled = false;
                btnClone.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Reloads the grid from the database. When ID matches a loaded row, the cursor moves to
        /// that row; -1 matches none in practice and leaves the position where the sort puts it.
        /// </summary>
        public void LoadData(int ID)
        {
            // Appended only when filtrUwagi is non-empty. The text is bound through @Uwagi and
            // wrapped in % on both sides, so "faktura" matches any note that contains it.
            string filtr_uwagi = "AND RP.ID IN (SELECT ID FROM tblRejestrP WHERE Uwagi like '%' + @Uwagi + '%')";

            // New binding objects are made on each load, and the grid and navigator are rebound to
            // them below.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                // All joins are LEFT joins, so a register row still appears without a VAT entry,
                // type, user or reply. A row that matches several joined rows, for example two
                // reply documents, appears once per match. OczDataOdp is DataDok plus DniOdp days,
                // or NULL when DniOdp is NULL, so DniOdp 14 gives a date 14 days after DataDok.
                // CzyKSeF is 1 only for a non-empty NrKSeF and drives the KSeF image column.
                // Subquery A keeps only handovers that are received but not yet passed on.
                string sql = $@"select RP.ID, RP.PozDz, RP.DataPrz, RP.DataRej, RP.DataDok, RP.NrSprawy, RP.Dokument, TD.Symbol, RP.Kontrahent, KL.Akronim, KL.NIP_BEZ, RP.Nazwa, 
RP.Ulica, RP.Miasto, RP.Dotyczy, RP.DniOdp, case WHEN RP.DniOdp IS NULL THEN NULL ELSE DATEADD(d,RP.DniOdp,RP.DataDok) END AS OczDataOdp , RP.Uwagi, RU.Nazwa AS DoKogo,
CAST(RW.PozDz AS VARCHAR) + ' / ' +RW.RokObr AS DokWych, RW.DataPrz AS DataDokWych, RW.ID AS ID_DokWych, RW.RokObr AS RokObrDokWych, RK.Symbol AS Klas_Symbol,
A.Nazwa AS Uzytkownik_Nazwa, A.DataOtrz AS Uzytkownik_DataOtrz, RV.ID_Deklaracji, RV.NrKSeF, CASE WHEN NULLIF(RV.NRKSeF,'') IS NULL THEN 0 ELSE 1 END AS CzyKSeF 
from tblRejestrP RP 
LEFT JOIN tblRejestrVAT RV ON RV.ID_RejestrP = RP.ID
LEFT JOIN tblRejestrUzytk RU ON RU.ID = RP.ID_Uzytkownika
LEFT JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok
LEFT JOIN tslRejestrKlas RK ON RK.ID = RP.ID_Klas
LEFT JOIN tblRejestrW RW ON RW.ID_RejestrP = RP.ID
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RP.Kontrahent
LEFT JOIN (
select RUD.ID_RejestrP, RUD.ID_Uzytkownika, RU.Nazwa, RUD.DataOtrz  from[dbo].[tblRejestrP_UzytkDW] RUD
LEFT JOIN tblRejestrUzytk RU ON RU.ID = RUD.ID_Uzytkownika
where DataOtrz IS Not NUll AND DataPrzek IS NULL 
) A ON A.ID_RejestrP =RP.ID 
WHERE RP.JK = {CommonInfo.CurrentIDContext} AND RP.RokObr = @RokObr AND RP.Arch = {(tsbArch.Checked ? 1 : 0)} {(filtrUwagi == string.Empty ? string.Empty : filtr_uwagi)}";
                SqlCommand cmd = new SqlCommand(sql, conn);
                // The combo text is the period Symbol, because both DisplayMember and ValueMember
                // are Symbol.
                cmd.Parameters.AddWithValue("@RokObr", tscbOkresSpraw.Text);
                cmd.Parameters.AddWithValue("@Uwagi", filtrUwagi ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // Brings key information from the table schema into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Deletes by ID taken from the dt column of the same name. This is the only
                // command the adapter gets, so edits are saved by the add/edit form and not here.
                SqlCommand dcmd = new SqlCommand("DELETE FROM tblRejestrP WHERE ID=@ID", conn);
                string param = "ID";
                dcmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                dcmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                dcmd.Parameters["@" + param].SourceColumn = param;
                da.DeleteCommand = dcmd;
                // On a SqlException the message is shown and dt stays empty, but the binding below
                // still runs, so the grid shows no rows instead of stale ones.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Forces newest journal positions first after every reload, overriding any column sort
            // the user picked.
            dgMain.Sort(dgcPozDz, ListSortDirection.Descending);

            // Runs after the sort so the position found refers to the sorted view.
            if (ID >= -1)
            {
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
            
        }
        /// <summary>
        /// Loads all reporting periods, latest start first. Load binds the period combo to this
        /// table.
        /// </summary>
        private void OpenDictionaries()
        {
            dtOkresySpraw = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
        }

        /// <summary>
        /// Opens the add/edit form. KSEF selects the invoice source: 0 none, 1 an XML file chosen
        /// by the user, 2 a pick from F_ListaFakturKSeFDekl, 3 a pick from the KSeF gateway list.
        /// On OK the grid reloads positioned on the saved row.
        /// </summary>
        void AddEdit(bool addNew, bool withClone, byte KSEF=0)
        {
            // Note that the rights check here is the reverse of the one in the constructor: this
            // one needs a true result to continue.
            if (CommonInfo.LoginHasAppsRights("K", false, false) == false)
                return;

            // An empty period would pass no year to the add form and no range from dtOkresySpraw,
            // so nothing is opened.
            if (tscbOkresSpraw.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga",MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // -1 tells F_RejestrP_Add that a new record is being created. ID2Clone -1 means there
            // is no source row to copy.
            int ID = -1;

            int ID2Clone = -1;

            DataRowView curRow;

            if (!addNew)
            {
                curRow = bs.Current as DataRowView;

                if (curRow == null)
                    return;

                ID = Convert.ToInt32(curRow["ID"]);   
            }
            else
            {
                if (withClone)
                {
                    // A clone with no current row goes ahead as a plain add.
                    curRow = bs.Current as DataRowView;
                    if (curRow != null)
                        ID2Clone = Convert.ToInt32(curRow["ID"]);
                }
            }

            // Today is kept as the range when the period Symbol is not found in dtOkresySpraw.
            DateTime dtOd = System.DateTime.Now.Date;
            DateTime dtDo = System.DateTime.Now.Date;

            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(tscbOkresSpraw.Text))
                {
                    dtOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
                    dtDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
                    break;
                }
            }

            string FakturaKSEFPath = string.Empty;
            int ID_Faktura = -1;
            string NrKSeFFaktura = string.Empty;

            // If the file dialog is cancelled, the path stays empty and the method falls through
            // to a plain add with no invoice.
            if (KSEF == 1)
            {
                using (var ofd = new OpenFileDialog())
                {
                    FakturaKSEFPath = string.Empty;
                    
                    ofd.Title = "Wskaż plik XML faktury KSEF";
                    ofd.Filter = "Pliki faktur KSEF (*.xml)|*.xml";
                    ofd.Multiselect = false;

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        var faktura = TorsaTecCommonHelperClass.OpenKSEFXML(ofd.FileName);

                        if (faktura == null)
                            return;

                        // Strips non-digits from the company VAT ID, so "12-34-56" becomes
                        // "123456", which is then compared exactly with the buyer NIP in the file.
                        string myVatId = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");

                        // Podmiot2 is the side checked, so only invoices whose NIP there equals
                        // the company's digits are accepted.
                        if (faktura.Podmiot2.DaneIdentyfikacyjne.NIP.Equals(myVatId) == false)
                        {
                            MsgBox.Show($"Plik faktury KSEF przeznaczony dla innego podatnika VAT o numerze NIP {faktura.Podmiot2.DaneIdentyfikacyjne.NIP}");
                            return;
                        }

                        FakturaKSEFPath = ofd.FileName;
                    }
                }
            }
            else if(KSEF==2)
            {
                // Unlike mode 1, cancelling here or getting back an empty file name ends the whole
                // action.
                var f = new TorsaTec.F_ListaFakturKSeFDekl(Convert.ToInt16(CommonInfo.CurrentIDContext), tscbOkresSpraw.Text, string.Empty);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.CurFileName.Length == 0)
                    {
                        return;
                    }
                    FakturaKSEFPath = f.CurFileName;
                    ID_Faktura = f.CurID;
                    NrKSeFFaktura = f.NrKSEF;
                }
                else
                    return;
                
            }
            else if(KSEF==3)
            {
                string myVatId = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");

                // Passes CompanyInternalID with mode byte 3 when it is set, otherwise the
                // digits-only VAT ID with mode byte 1.
                using (var fKSEF = new TorsaTec.F_ListaFakturKSeF(Convert.ToInt16(CommonInfo.CurrentIDContext), CommonInfo.CompanyInternalID == string.Empty ? myVatId : CommonInfo.CompanyInternalID, CommonInfo.CompanyInternalID == string.Empty ? (byte)1 : (byte)3))
                {
                    // Reuses the table from the previous pick when there is one.
                    if (dtKSeF != null)
                        fKSEF.KSeFDataTable = dtKSeF;

                    fKSEF.SetSingleSelectMode();

                    if (fKSEF.ShowDialog() == DialogResult.OK)
                    {
                        dtKSeF = fKSEF.KSeFDataTable;

                        // This local dt hides the field dt inside this block. With no rows
                        // selected the method falls through to a plain add with no invoice.
                        var dt = fKSEF.GetDataTable();

                        if (dt.Rows.Count > 0)
                        {
                            // The XML content is written to a temporary file so F_RejestrP_Add
                            // receives a path, as it does in the other two modes.
                            string tempFilePath = Path.GetTempFileName();
                            try
                            {
                                File.WriteAllText(tempFilePath, (string)dt.Rows[0]["Zawartosc"]);
                                FakturaKSEFPath = tempFilePath;
                                ID_Faktura = Convert.ToInt32(dt.Rows[0]["ID_Deklaracji"]);
                                NrKSeFFaktura = dt.Rows[0]["KsefNumber"] as string ?? string.Empty;

                                // Updates the cached row for this KSeF number with its
                                // ID_Deklaracji and the Istnieje flag, so the table handed to the
                                // next list carries both.
                                var drs = dtKSeF.Select($"KsefNumber = '{NrKSeFFaktura}'");
                                if (drs.Length > 0)
                                {
                                    drs[0]["ID_Deklaracji"] = ID_Faktura;
                                    drs[0]["Istnieje"] = true;
                                }

                            }
                            catch (Exception ex)
                            {
                                MsgBox.Show("Nie można utworzyć tymczasowego pliku faktury KSEF: " + ex.Message);
                                return;
                            }
                        }
                    }
                    else
                        return;
                }
            }

            // The invoice path, declaration ID and KSeF number are set before ShowDialog; each
            // keeps its empty or -1 value when no invoice was chosen.
            using (var f = new F_RejestrP_Add(ID, tscbOkresSpraw.Text, dtOd, dtDo, ID2Clone))
            {
                f.FakturaKSEFPath = FakturaKSEFPath;
                f.ID_Deklaracji = ID_Faktura;
                f.NrKSeF = NrKSeFFaktura;

                f.ShowDialog();

                // Only OK reloads; CurrID is the saved row's ID, so new and edited rows alike end
                // up selected.
                if (f.DialogResult == DialogResult.OK)
                {
                    ID = f.CurrID;
                    LoadData(ID);
                }
            }
        }

        /// <summary>
        /// Runs the invoice import dialog for the selected period and reloads whatever the dialog's
        /// result.
        /// </summary>
        void ImportIt()
        {
            if (CommonInfo.LoginHasAppsRights("K", false, false) == false)
                return;

            if (tscbOkresSpraw.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (F_ImportRRObrot f = new F_ImportRRObrot(tscbOkresSpraw.Text))
            {
                f.ShowDialog();
                LoadData(-1);
            }
        }

        /// <summary>
        /// Builds a client-side filter over the columns of the loaded rows; the field names must
        /// match dt column names. The filter applies to bs only, so it is lost on the next
        /// LoadData.
        /// </summary>
        void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm(
                        FilterDefinition.Builder()
                            .AddNumber("PozDz", "Poz. dz.")
                            .AddString("NrSprawy", "Nr sprawy")
                            .AddDate("DataPrz", "Data wpływu")
                            .AddDate("DataRej", "Data rejestr.")
                            .AddString("Symbol", "Symbol dok.")
                            .AddString("Dokument", "Dokument")
                            .AddString("DoKogo", "Do kogo")
                            .AddNumber("Kontrahent", "Kontrahent")
                            .AddString("NIP_BEZ", "NIP (bez kresek)")
                            .AddString("Nazwa", "Nazwa")
                            .AddString("Miasto", "Miasto")
                            .AddString("Dotyczy", "Dotyczy")
                            .AddString("DokWych", "Dok. odp."));

            f.DefaultField = "PozDz";
            // Opens the dialog 20 pixels below and to the right of this form's top-left corner.
            f.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();
            bs.Filter = f.GetFiter();
        }

        /// <summary>
        /// RemoveCurrent marks the row deleted in dt, and SaveData then sends the DELETE through da
        /// before reloading.
        /// </summary>
        void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("K", true, false))
                return;

            if (bs.Current is DataRowView && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję korespondencji?", Properties.Resources.strWarning))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Unlike FilterIt, this filter goes into the SQL query, so it survives reloads. An empty
        /// TextToFilter drops the clause again.
        /// </summary>
        void SearchIt()
        {
            using (F_FiltrUwag f = new F_FiltrUwag(filtrUwagi))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    filtrUwagi = f.TextToFilter;
                    LoadData(-1);
                }
            }
        }

        /// <summary>
        /// Pushes pending deletions to the database and always reloads afterwards, even after an
        /// SQL error, so the grid returns to the database state.
        /// </summary>
        void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("K", true, false))
                return;

            // Form.Validate validates the active control first; when it fails, nothing is saved
            // but the reload still happens.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }

            LoadData(-1);
        }

        /// <summary>
        /// Keeps a single print window open: an existing one is brought forward instead of opening
        /// another.
        /// </summary>
        void PrintIt()
        {
            FRPrintingForm.F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();

            if (f == null)
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.RejestrKorPrz);
                f.MdiParent = MdiParent;
                f.Show();
            }
            else
                f.BringToFront();
        }

        /// <summary>
        /// Reloads while keeping the cursor on the current row's ID. The cast requires ID to be an
        /// int column.
        /// </summary>
        void RefreshIt()
        {
            int ID = -1;
            if (bs.Current != null)
                ID = (int)((DataRowView)bs.Current)["ID"];

            LoadData(ID);
        }

        /// <summary>
        /// Adds one checkable menu item per optional column under btnGridSetting and sets each
        /// column's visibility from the stored list. Only the 13 columns named below can be toggled
        /// this way.
        /// </summary>
        void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);

            string[] columns2Visibility = new string[]
            {
                "dgcDataRej",
                "dgcNrSprawy",
                "dgcKontrahent",
                "dgcAkronim",
                "dgcUlica",
                "dgcMiasto",
                "dgcNIP",
                "dgcSymbol",
                "dgcKlas_Symbol",
                "dgcDniOdp",
                "dgcOczDataOdp",
                "dgcDotyczy",
                "dgcDokument"
            };

            for (int i = 0; i < columns2Visibility.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                // Tag carries the grid column name, which tsmItm_Click uses to find the column and
                // which is written into the stored list.
                tsmItm.Name = "dgmitm" + columns2Visibility[i];
                tsmItm.Tag = columns2Visibility[i];

                tsmItm.Text = dgMain.Columns[columns2Visibility[i]].HeaderText;

                tsmItm.CheckOnClick = true;
                if (columns2hide.Contains(columns2Visibility[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[columns2Visibility[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[columns2Visibility[i]].Visible = true;
                }
                tsmItm.Click += tsmItm_Click;
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }
        /// <summary>
        /// Applies the clicked item's state to its column, then rebuilds the hidden list from every
        /// menu item, in menu order, and saves it at once. Unchecking Ulica and then Miasto stores
        /// "dgcUlica;dgcMiasto;".
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder sb = new StringBuilder();

            foreach (ToolStripMenuItem item in btnGridSetting.DropDownItems)
            {
                if (!item.Checked)
                {
                    sb.Append((string)item.Tag + ";");
                }
            }
            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        /// <summary>
        /// Looks for an image database named after the current one with a _DocImg suffix, fills and
        /// positions the period combo, then loads the grid.
        /// </summary>
        private void F_RejestrP_Load(object sender, EventArgs e)
        {
            string database = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");

            // A null from the DB_ID lookup leaves imgDatabase empty and disables the images menu
            // item.
            if (CommonInfo.ReturnSingleValueFromSQL($"select DB_ID('{database.Trim()}_DocImg')") != null)
            {
                imgDatabase = $"{database.Trim()}_DocImg";
            }
            else
            {
                mnuPopUp_PokazZalaczoneObrazy.Enabled = false;
            }

            OpenDictionaries();

            // The combo is bound only after OpenDictionaries has filled the table.
            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";

            //Ustaw aktualny okres sprawozdawczy

            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                // Selects the first period whose DataOd to DataDo range contains today. The table
                // is ordered by DataOd descending, so among overlapping periods the one starting
                // latest wins; when none contains today, the selection left by the binding stays.
                if (DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]))
                {
                    if (DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]))
                    {
                        tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
                        break;
                    }
                }
            }
            // Explicit load so the grid is filled even when no period change event has fired.
            LoadData(-1);
        }

        #region events

        /// <summary>
        /// Settings are applied here, after the form is shown, rather than in the constructor.
        /// </summary>
        void F_RejestrP_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_RejestrP_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// With KeyPreview on, the form sees keys before the grid. Only keys found in
        /// Parametry.accelHash are handled; every such key is marked handled, even one that maps to
        /// a value this switch does not list.
        /// </summary>
        void F_RejestrP_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators Val = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (Val)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    // The keyboard Insert always makes a plain add with no KSeF source.
                    case Accelerators.Insert:
                        AddEdit(true, false);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false, false);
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
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Search:
                        SearchIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks have index -1 and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                AddEdit(false, false,0);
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
            AddEdit(true, false,0);
        }
        private void btnAdd_FromKSEFFile_Click(object sender, EventArgs e)
        {
            AddEdit(true, false, 1);
        }
        private void btnAdd_FromKSEFDekl_Click(object sender, EventArgs e)
        {
            AddEdit(true, false, 2);
        }
        private void btnAdd_FromKSEFGate_Click(object sender, EventArgs e)
        {
            AddEdit(true, false, 3);
        }

        /// <summary>
        /// Opens the add menu on hover, so the KSeF options show without a click.
        /// </summary>
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportIt();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false,0);
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true, 0);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, using the separator set in CommonInfo.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        #endregion events

        /// <summary>
        /// The button text shows which set is loaded, and the reload uses the new checked state as
        /// the Arch filter.
        /// </summary>
        private void tsbArch_CheckedChanged(object sender, EventArgs e)
        {
            if (tsbArch.Checked)
                tsbArch.Text = "Dokumenty archiwalne";
            else
                tsbArch.Text = "Dokumenty bieżące";
            LoadData(-1);
        }

        /// <summary>
        /// Any period change, including the one made in Load, reloads the grid for that period.
        /// </summary>
        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        /// <summary>
        /// Archives every selected row with one database call each, then reloads once. Archived
        /// rows then disappear from the current view because LoadData filters on Arch.
        /// </summary>
        private void mnuPopUp_Arch_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Czy na pewno przenieść do archiwum zaznaczone pozycje?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow dr in dgMain.SelectedRows)
                    {
                        int ID = Convert.ToInt32(((DataRowView)dr.DataBoundItem)["ID"]);
                        SekretariatData.Aktualizuj_RejestrP_Arch(true, ID);
                    }

                    LoadData(-1);
                }
            }
            else
            {
                MessageBox.Show("Nie zaznaczono żadnych wierszy / pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuPopUp_NaniesWplate_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                // Opens the payment entry for the current row's register ID, with -1 and the
                // selected period.
                using (TorsaTec.F_RejestrVATkpWplaty_Add f = new TorsaTec.F_RejestrVATkpWplaty_Add(Convert.ToInt32(((DataRowView)dgMain.CurrentRow.DataBoundItem)["ID"]), -1, tscbOkresSpraw.Text))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Shows payments for one row, filtered by its Kontrahent and Dokument, in a single shared
        /// payments window.
        /// </summary>
        private void mnuPopUp_PokazWplaty_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 1)
            {
                MessageBox.Show("Zaznaczono więcej wierszy - wybierz tylko jeden", "Uwaga");
                return;
            }

            if (dgMain.CurrentRow != null)
            {
                DataRowView row = (DataRowView)(dgMain.CurrentRow.DataBoundItem);
                TorsaTec.F_RejestrVATkpWplaty f = CommonInfo.FindFormOpen<TorsaTec.F_RejestrVATkpWplaty>();
                if (f == null)
                {
                    f = new TorsaTec.F_RejestrVATkpWplaty();
                    f.MdiParent = MdiParent;
                    f.Show();
                }
                else
                {
                    // An already open payments window is reloaded before the new filter is
                    // applied.
                    f.LoadData(-1);
                    f.BringToFront();
                }
                f?.SetFilter(Convert.ToInt32(row["Kontrahent"]), row["Dokument"] as string ?? string.Empty);
            }
        }
        /// <summary>
        /// Archive and restore are offered only for the state not currently shown. The reply, KSeF
        /// XML and KSeF visual items need ID_DokWych or ID_Deklaracji on the current row.
        /// </summary>
        private void mnuPopUp_Opening(object sender, CancelEventArgs e)
        {
            mnuPopUp_Arch.Enabled = !tsbArch.Checked;
            mnuPopUp_CofnijArch.Enabled = tsbArch.Checked;

            if (dgMain.CurrentRow != null)
            {
                DataRowView row = (DataRowView)(dgMain.CurrentRow.DataBoundItem);
                mnuPopUp_PokazDokOdp.Enabled = !(row["ID_DokWych"] == System.DBNull.Value);
                mnuPopUp_NaniesWplate.Enabled = mnuPopUp_PokazWplaty.Enabled = true;
                mnuPopUp_PokazKSEFXML.Enabled = !(row["ID_Deklaracji"] == System.DBNull.Value);
                mnuPopUp_PokazWizualizacjeKSEF.Enabled = !(row["ID_Deklaracji"] == System.DBNull.Value);
            }
            else
            {
                mnuPopUp_PokazDokOdp.Enabled = false;
                mnuPopUp_NaniesWplate.Enabled = false;
                mnuPopUp_PokazWplaty.Enabled = false;
                mnuPopUp_PokazKSEFXML.Enabled = false;
                mnuPopUp_PokazWizualizacjeKSEF.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the archive action: clears the flag on each selected row, then reloads once.
        /// </summary>
        private void mnuPopUp_CofnijArch_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Czy na pewno cofnąć znacznik archiwum zaznaczonych pozycji?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow dr in dgMain.SelectedRows)
                    {
                        int ID = Convert.ToInt32(((DataRowView)dr.DataBoundItem)["ID"]);
                        SekretariatData.Aktualizuj_RejestrP_Arch(false, ID);
                    }

                    LoadData(-1);
                }
            }
            else
            {
                MessageBox.Show("Nie zaznaczono żadnych wierszy / pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the linked reply document with the date range of its own period, not the period
        /// selected in the combo.
        /// </summary>
        private void mnuPopUp_PokazDokOdp_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                DataRowView row = (DataRowView)(dgMain.CurrentRow.DataBoundItem);

                DateTime dtOd = System.DateTime.Now.Date;
                DateTime dtDo = System.DateTime.Now.Date;

                string okres = row["RokObrDokWych"] == System.DBNull.Value ? string.Empty : (string)row["RokObrDokWych"];

                // A row without a reply period opens nothing.
                if (okres != string.Empty)
                {
                    for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(okres))
                        {
                            dtOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
                            dtDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
                            break;
                        }
                    }
                    using (F_RejestrW_Add r = new F_RejestrW_Add(Convert.ToInt32(row["ID_DokWych"]), okres, dtOd, dtDo, -1))
                    {
                        if (r.ShowDialog() == DialogResult.OK)
                        {
                            // Reloads positioned on this register row after the reply is saved.
                            LoadData((int)row["ID"]);
                        }
                    }
                }
            }   
        }

        private void mnuPopUp_PokazZalaczoneObrazy_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                // With no image database, a message is shown on a separate thread and nothing
                // opens.
                if (imgDatabase.Equals(string.Empty))
                {
                    new Thread(new ParameterizedThreadStart(lanroVio.SplashInfoThread.DoWork)).Start("Brak zdefiniowanej bazy dla przechowywania obrazów / PDF");
                    return;
                }
                else
                {
                    DataRowView row = (DataRowView)(dgMain.CurrentRow.DataBoundItem);
                    // Opens the viewer for this row's ID under the "RejestrP" key with full
                    // operation rights.
                    using (F_PodgladDok podgladDok = new F_PodgladDok(imgDatabase, (int)row["ID"],"RejestrP", F_PodgladDok.OperRights.All))
                    {
                        podgladDok.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Builds a printable invoice from the KSeF XML stored in tblDeklaracje for the row's
        /// ID_Deklaracji and shows it as a report preview.
        /// </summary>
        private void mnuPopUp_PokazWizualizacjeKSEF_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            FRPrintingForm.F_PrintFR fr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();

            // Any open print window is closed first, because a new one is set up here for the KSeF
            // report.
            fr?.Close();

            string NrKSeF = ((DataRowView)bs.Current)["NrKSeF"] as string ?? string.Empty;
            string XMLFaK = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={Convert.ToInt32(((DataRowView)bs.Current)["ID_Deklaracji"])}") as string ?? string.Empty;
            // ZawartoscUPO is used as the KSeF hash; when it is empty, no verification link is
            // built.
            string hashFaK = CommonInfo.ReturnSingleValueFromSQL($"SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID={Convert.ToInt32(((DataRowView)bs.Current)["ID_Deklaracji"])}") as string ?? string.Empty;

            fr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.KSeF);
            bool printMode = false;

            try
            {
                StringReader sr = new StringReader(XMLFaK);

                XmlSerializer<KSEF20.Faktura_v3> xs = new XmlSerializer<KSEF20.Faktura_v3>();

                var fakt = (KSEF20.Faktura_v3)xs.Deserialize(sr);

                fakt.NrKSeF = NrKSeF;
                fakt.KSeFHash = hashFaK;

                // The verification link uses the seller NIP from Podmiot1, the invoice issue date
                // field P_1 and the hash.
                if (hashFaK != string.Empty)
                    fakt.KSeFUrl = TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl("https://qr.ksef.mf.gov.pl", fakt.Podmiot1.DaneIdentyfikacyjne.NIP, fakt.Fa.P_1, fakt.KSeFHash);

                fr.ObjectType = typeof(List<KSEF20.Faktura_v3>);
                fr.ObjectToPrint = new List<KSEF20.Faktura_v3>()
                {
                    fakt
                };

                fr.ReportFileName = "Faktura_v3";
                printMode = true;

            }
            catch (Exception ex)
            {
                // A deserialization or link error shows the message and returns before the window
                // is shown.
                MessageBox.Show("Błąd: " + ex.Message);
                return;
            }

            // The window is shown before LoadReport so the preview opens inside the MDI parent.
            if (printMode)
            {
                fr.MdiParent = MdiParent;
                fr.Show();
                fr.LoadReport(FRPrintingForm.F_PrintFR.TypWydruku.Preview);
            }
            else
                MessageBox.Show("Wersja wydruku z XML nie jest obsługiwana dla tej wersji formularza", "Uwaga");
        }
        private void mnuPopUp_PokazKSEFXML_Click(object sender, EventArgs e)
        {
            if (bs.Current != null && ((DataRowView)(bs.Current))["ID_Deklaracji"] != System.DBNull.Value)
            {
                // The GUID gives each viewed invoice its own temporary file name.
                string temp_xml = Path.Combine(Path.GetTempPath(), "FaKSEF_" + Guid.NewGuid().ToString() + ".xml");
                string XMLFaK = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={((DataRowView)(bs.Current))["ID_Deklaracji"]}") as string ?? string.Empty;
                if (XMLFaK != string.Empty)
                {
                    try
                    {
                        File.WriteAllText(temp_xml, XMLFaK, System.Text.Encoding.UTF8);
                        // Only one XML viewer is kept open; the previous one is closed before the
                        // new one is shown.
                        CommonInfo.FindFormOpen<TorsaTec.F_XMLView>()?.Close();
                        var f = new TorsaTec.F_XMLView(temp_xml, false);
                        f.MdiParent = MdiParent;
                        f.Show();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                    }
                }
                else
                {
                    MsgBox.Show("Brak danych XML faktury KSeF w bazie danych dla tej pozycji");
                    return;
                }
            }
        }
        private void tsbWyszukajWUwagach_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        /// <summary>
        /// Hands the current document to another secretariat user, recorded as coming from the user
        /// mapped to the current login.
        /// </summary>
        private void mnuPopUp_PrzekazDokument_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                int ID = (int)((DataRowView)bs.Current)["ID"];
                int ID_Uzyt = -1;

                // The login name has single quotes doubled before it goes into the SQL text.
                // Default mappings sort first.
                DataTable dtUzyt = CommonInfo.OpenSQLDataTable($@"select UZ.ID, Domyslny from tblRejestrUzytk2Login UL
LEFT JOIN tblRejestrUzytk UZ ON UZ.ID = UL.ID_Uzytkownika
WHERE ID_Dzialu IS NOT NULL AND UZ.JK = {CommonInfo.CurrentIDContext} AND LoginName = '{CommonInfo.LoginName?.Replace("'", "''")}' ORDER BY Domyslny DESC");

                if (dtUzyt.Rows.Count > 0)
                {
                    // One mapping is used as it is; with several, the first is used only when it
                    // is marked default. Two mappings with no default leave ID_Uzyt at -1 and show
                    // the message below.
                    if (dtUzyt.Rows.Count == 1 || (bool)dtUzyt.Rows[0]["Domyslny"])
                    {
                        ID_Uzyt = (int)dtUzyt.Rows[0]["ID"];
                    }
                }

                if(ID_Uzyt == -1)
                {
                    MessageBox.Show("Nie masz przypisanego domyślnego użytkownika w sekretariacie (Menu Administracja->Słowniki->Użytkownicy - Mapuj na loginy programu");
                    return;
                }

                using(F_UzytkownicySek f = new F_UzytkownicySek())
                {
                    if(f.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads, positioned on the same row, only when the handover reports
                        // success.
                        if(P88SekretariatHelperClass.Przekaz_Dokument(ID, f.CurID, ID_Uzyt))
                            LoadData(ID);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the circulation history under a caption built from PozDz and the short date of
        /// DataPrz; both must be non-null for the casts to succeed.
        /// </summary>
        private void mnuPopUp_PokazHistorie_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                int ID = (int)((DataRowView)bs.Current)["ID"];
                string dokTxt = "Pozycja dziennika " + ((int)((DataRowView)bs.Current)["PozDz"]).ToString() + " z dnia " + ((DateTime)((DataRowView)bs.Current)["DataPrz"]).ToString("d");

                using(F_HistoriaObiegu f = new F_HistoriaObiegu(ID, dokTxt))
                {
                    f.ShowDialog();
                }
            }
        }
    }
}
