/*
 * Shows the employees of the current context in a selectable grid and hands the chosen rows back
 * to the calling form as a DataTable. OpenData runs on load, on refresh and on each status radio
 * click. It first counts kdsOgrDostep rows for the current login to choose between an unrestricted
 * query and one limited by those rows, then fills a fresh table and binds it through bs to the
 * grid and the navigator. Choosing calls SaveData, which builds dtW with columns that depend on
 * the caller name given to the constructor, sets DialogResult and closes; the caller then reads
 * dtW through WybOsob.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TellaTra
{
    public partial class F_WyborOsob : Form
    {
        /// <summary>
        /// Settings are stored under the form's Name; FilterIt reads and writes the "DefFilterFld"
        /// entry through this store.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Caller name that SaveData compares with fixed form names to pick the result columns, and
        /// to decide between all selected rows and only the current row. Any other value leaves dtW
        /// with no columns and no rows, so the dialog ends with DialogResult.No.
        /// </summary>
        private readonly string _aForm = string.Empty;
        /// <summary>
        /// When true, OpenData joins one row per distinct position number Nr of each employee (the
        /// newest by DataOd within that Nr). An employee can then appear on several grid rows.
        /// </summary>
        private readonly bool _WszystkieNrSt;
        /// <summary>
        /// When true, the Shown handler switches the grid to single-row selection.
        /// </summary>
        private readonly bool _JednaPozycja;
        /// <summary>
        /// OpenData replaces dt and bs with new objects on every load instead of refilling them.
        /// </summary>
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Set in OpenData with MissingSchemaAction.AddWithKey, so dt also receives the key
        /// information of the queried table.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Result table, replaced on every SaveData and returned by WybOsob; it stays empty until a
        /// choice is made.
        /// </summary>
        private DataTable dtW = new DataTable();

        public F_WyborOsob(string aForm, bool WszystkieNrStanowisk = false,bool JednaPozycja=false)
        {
            // AutoGenerateColumns is turned off before any data source is set, so only the
            // designer columns show. Query columns without one, such as UID, Komorka or
            // SystemPlac, stay hidden but remain readable through DataBoundItem in SaveData.
            InitializeComponent();
            _aForm = aForm;
            _WszystkieNrSt = WszystkieNrStanowisk;
            _JednaPozycja = JednaPozycja;
            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            dgMain.AutoGenerateColumns = false;

            // Header alignment is set here to match the cell styles from the designer: centered
            // for the checkbox and date columns, right-aligned for the numeric columns.
            dgcPracownik.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZatrudnienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZwolnienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNrETO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrListy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStawka.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        public DataTable WybOsob()
        {
            // Returns whatever the last SaveData built; if the form was closed by Escape or the
            // exit button, this is the empty table created with the form.
            return dtW;
        }

        private void SaveData()
        {
            // A new table is created on each call, so a repeated choice never keeps rows from an
            // earlier one.
            dtW = new DataTable();
            if (_aForm == "F_PrzegladList")
            {
                DataColumn dc = new DataColumn("UID", typeof(Guid));
                dtW.Columns.Add(dc);
                DataColumn dc1 = new DataColumn("Jedn", typeof(string));
                dtW.Columns.Add(dc1);
                DataColumn dc2 = new DataColumn("Komorka", typeof(string));
                dtW.Columns.Add(dc2);
                DataColumn dc3 = new DataColumn("RodzajZatrudnienia", typeof(string));
                dtW.Columns.Add(dc3);
                DataColumn dc5 = new DataColumn("SystemPlac", typeof(Int16));
                dtW.Columns.Add(dc5);
                DataRow dr = dtW.NewRow();

                // A selected row is copied only when Jedn, Komorka, RodzajZatrudnienia and
                // SystemPlac are all non-null. If every selected row lacks one of them, dtW stays
                // empty and the result is DialogResult.No.
                if (dgMain.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        // DataBoundItem is a DataRowView because the grid is bound through bs to
                        // dt, so hidden query columns can be read by name.
                        DataRowView drs = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        if (drs["Jedn"] != DBNull.Value && drs["Komorka"] != DBNull.Value && drs["RodzajZatrudnienia"] != DBNull.Value && drs["SystemPlac"] != DBNull.Value)
                        {
                            dr = dtW.NewRow();
                            dr[dc] = (Guid)drs["UID"];
                            dr[dc1] = (string)drs["Jedn"];
                            dr[dc2] = (string)drs["Komorka"];
                            dr[dc3] = (string)drs["RodzajZatrudnienia"];
                            dr[dc5] = (Int16)drs["SystemPlac"];
                            dtW.Rows.Add(dr);
                        }
                    }
                }

            }
            // Only the UID of each selected row is returned for this caller.
            if (_aForm == "F_NumeryListOsoby")
            {
                DataColumn dc = new DataColumn("UID", typeof(Guid));
                dtW.Columns.Add(dc);
                DataRow dr = dtW.NewRow();

                if (dgMain.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRowView drs = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        dr = dtW.NewRow();
                        dr[dc] = (Guid)drs["UID"];
                         dtW.Rows.Add(dr);
                    }
                }

            }
            else if (_aForm == "F_Zlecenie_Add")
            {
                DataColumn dcp1 = new DataColumn("UID", typeof(Guid));
                dtW.Columns.Add(dcp1);
                DataColumn dcp2 = new DataColumn("Nr", typeof(byte));
                dtW.Columns.Add(dcp2);
                DataColumn dcp3 = new DataColumn("Jedn", typeof(string));
                dtW.Columns.Add(dcp3);
                DataColumn dcp4 = new DataColumn("Komorka", typeof(string));
                dtW.Columns.Add(dcp4);
                DataColumn dcp5 = new DataColumn("RodzajZatrudnienia", typeof(string));
                dtW.Columns.Add(dcp5);
                DataColumn dcp6 = new DataColumn("SystemPlac", typeof(Int16));
                dtW.Columns.Add(dcp6);
                DataRow drp1 = dtW.NewRow();

                // This caller gets only bs.Current, the row at the navigator position, so at most
                // one row is returned even when several are selected; columns whose source is null
                // stay DBNull.
                if (bs.Count != 0)
                {   DataRowView drs = bs.Current as DataRowView;
                    drp1 = dtW.NewRow();
                    drp1[dcp1] = (Guid)drs["UID"];
                    // The unboxing cast succeeds only when the boxed value is exactly a byte, so
                    // the SQL type of ST.Nr must match; the same holds for the Int16 and Int32
                    // casts below.
                    if (drs["NumerStan"] != DBNull.Value)
                        drp1[dcp2] = (byte)drs["NumerStan"];
                    if (drs["Jedn"] != DBNull.Value)
                        drp1[dcp3] = (string)drs["Jedn"];
                    if (drs["Komorka"] != DBNull.Value)
                        drp1[dcp4] = (string)drs["Komorka"];
                    if (drs["RodzajZatrudnienia"] != DBNull.Value)
                        drp1[dcp5] = (string)drs["RodzajZatrudnienia"];
                    if (drs["SystemPlac"] != DBNull.Value)
                        drp1[dcp6] = (Int16)drs["SystemPlac"];
                    dtW.Rows.Add(drp1);
                }

            }
            else if (_aForm == "F_Zlecenia")
            {
                // For this caller, codes and display names of every selected row are copied: Nr
                // comes from NumerStan and Stanowisko from NazwaStan, and null sources stay
                // DBNull.
                DataColumn dc = new DataColumn("UID", typeof(Guid));
                dtW.Columns.Add(dc);
                DataColumn dc1 = new DataColumn("Nr", typeof(byte));
                dtW.Columns.Add(dc1);
                DataColumn dc2 = new DataColumn("Jedn", typeof(string));
                dtW.Columns.Add(dc2);
                DataColumn dc3 = new DataColumn("Komorka", typeof(string));
                dtW.Columns.Add(dc3);
                DataColumn dc4 = new DataColumn("RodzajZatrudnienia", typeof(string));
                dtW.Columns.Add(dc4);
                DataColumn dc5 = new DataColumn("SystemPlac", typeof(Int16));
                dtW.Columns.Add(dc5);
                DataColumn dc1n = new DataColumn("NrEto", typeof(Int32));
                dtW.Columns.Add(dc1n);
                DataColumn dc2n = new DataColumn("NazwiskoImie", typeof(string));
                dtW.Columns.Add(dc2n);
                DataColumn dc2N = new DataColumn("JednN", typeof(string));
                dtW.Columns.Add(dc2N);
                DataColumn dc3N = new DataColumn("KomorkaN", typeof(string));
                dtW.Columns.Add(dc3N);
                DataColumn dc4N = new DataColumn("RodzajZatrudnieniaN", typeof(string));
                dtW.Columns.Add(dc4N);
                DataColumn dc5N = new DataColumn("SystemPlacN", typeof(string));
                dtW.Columns.Add(dc5N);
                DataColumn dca = new DataColumn("Stanowisko", typeof(string));
                dtW.Columns.Add(dca);

                DataRow dr = dtW.NewRow();


                if (dgMain.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRowView drs = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                       
                            dr = dtW.NewRow();
                            dr[dc] = (Guid)drs["UID"];
                            if (drs["NumerStan"] != DBNull.Value)
                                dr[dc1] = (byte)drs["NumerStan"];
                            if (drs["Jedn"] != DBNull.Value)
                                dr[dc2] = (string)drs["Jedn"];
                            if (drs["Komorka"] != DBNull.Value)
                                dr[dc3] = (string)drs["Komorka"];
                            if (drs["RodzajZatrudnienia"] != DBNull.Value)
                                dr[dc4] = (string)drs["RodzajZatrudnienia"];
                            if (drs["SystemPlac"] != DBNull.Value)
                                dr[dc5] = (Int16)drs["SystemPlac"];

                            if (drs["NrEto"] != DBNull.Value)
                                dr[dc1n] = (Int32)drs["NrEto"];
                            if (drs["NazwiskoImie"] != DBNull.Value)
                                dr[dc2n] = (string)drs["NazwiskoImie"];
                            if (drs["JednN"] != DBNull.Value)
                                dr[dc2N] = (string)drs["JednN"];
                            if (drs["KomorkaN"] != DBNull.Value)
                                dr[dc3N] = (string)drs["KomorkaN"];
                            if (drs["RodzajZatrudnieniaN"] != DBNull.Value)
                                dr[dc4N] = (string)drs["RodzajZatrudnieniaN"];
                            if (drs["SystemPlacN"] != DBNull.Value)
                                dr[dc5N] = (string)drs["SystemPlacN"];
                            if (drs["NazwaStan"] != DBNull.Value)
                                dr[dca] = (string)drs["NazwaStan"];
                            dtW.Rows.Add(dr);
                        
                    }
                }


            }
            // OK only when at least one row was collected, so the caller can tell a usable choice
            // from an empty one; the form closes in both cases.
            if (dtW.Rows.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
                this.Close();
        }

        /// <summary>
        /// ID names the row to reposition on after loading. withFilter keeps a filter: with Start
        /// it is the fixed "PR.Pracownik=1", without Start it is the current bs.Filter. When
        /// withFilter is false, the new binding has no filter.
        /// </summary>
        private void OpenData(Guid ID, bool withFilter, bool Start)
        {
            string f = string.Empty;
            if (withFilter)
            {
                if (Start)
                {
                    f = "PR.Pracownik=1";
                }
                else
                {
                    // The old filter has to be read here, because bs is replaced on the next line.
                    f = bs != null ? bs.Filter : string.Empty;
                }

            }
            bs = new BindingSource();
            dt = new DataTable();
            // A progress window without a bar is shown while the query runs; it is closed after
            // the try/catch, so it also closes after a SqlException.
            F_ProgressForm frmp = new F_ProgressForm();
            frmp.StepMsg = "Otwieram tabelę pracowników";
            frmp.HideProgressBar = true;
            frmp.Show();

            try
            {
                string add = "";
                // Example: with rbZatrudnieni checked, add becomes " AND PR.DataZwolnienia IS
                // NULL"; with rbZwolnieni it becomes "IS NOT NULL"; with wszyscy it stays empty,
                // so there is no date condition.
                if (!rbWszyscyPrac.Checked)
                    add = add + " AND PR.DataZwolnienia " + (rbZatrudnieni.Checked ? "IS NULL" : "IS NOT NULL");
                // The default join takes, for each employee, the one kdtStanowiska row with the
                // latest DataOd. That gives one grid row per employee, with null position columns
                // when there is none.
                string joinString = "LEFT OUTER JOIN kdtStanowiska ST ON ST.UID = (SELECT TOP 1 UID from kdtStanowiska WHERE UID_tblPracownicy = PR.UID ORDER BY DataOd DESC)";
                if (_WszystkieNrSt)
                    joinString = @"LEFT OUTER JOIN
                        (SELECT DISTINCT UID_tblPracownicy,Nr,UIDs= (SELECT TOP 1 UID from kdtStanowiska WHERE (UID_tblPracownicy = s.UID_tblPracownicy) AND (Nr=s.Nr) ORDER BY DataOd DESC)
                            FROM kdtStanowiska s) ST1 ON PR.UID=ST1.UID_tblPracownicy";
                // Counts restriction rows for the current context and login; zero selects the
                // unrestricted query below.
                string isAdmin = "SELECT count(*) FROM kdsOgrDostep WHERE (JK="+ Convert.ToInt16(CommonInfo.CurrentIDContext) + ") AND (Uz=@Uz)";
                SqlCommand cmd1 = new SqlCommand(isAdmin, CommonInfo.Conn);
                cmd1.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
                // The connection is opened only if it was closed, and closed again in finally only
                // in that case. A connection that was already open stays open.
                bool wasClosed = CommonInfo.Conn.State == ConnectionState.Closed;
                if (wasClosed)
                    CommonInfo.Conn.Open();
                int countOgr;
                try
                {
                    countOgr = Convert.ToInt32(cmd1.ExecuteScalar());
                }
                finally
                {
                    if (wasClosed)
                        CommonInfo.Conn.Close();
                }
                if (countOgr == 0)
                {
                    // Unrestricted query: every employee of the context, with code plus name text
                    // built for Komorka and Jedn, and TypObliczen 0, 1 and 2 shown as 'mies.',
                    // 'godz.' and '%'.
                    isAdmin = @"SELECT PR.Pracownik,PR.UID, PR.NrETO, PR.Nazwisko+' '+PR.Imie+' '+IsNull(PR.ImieDrugie,'') AS NazwiskoImie,  
                    PR.Komorka,KomorkaN=PR.Komorka+' - '+IsNull(sk.Nazwa,''),PR.Jedn,JednN=PR.Jedn+' - '+IsNull(sj.Nazwa,''),
                    ST.RodzajZatrudnienia,RZ.Nazwa AS RodzajZatrudnieniaN, ST.SystemPlac,SS.Nazwa AS SystemPlacN,
                    PR.NrPrzepustki, PR.NrListy, 
                    PR.DataZatrudnienia, TU.Nazwa AS TypUmowy, PR.DataZwolnienia, SZ.Nazwa AS SposobZwolnienia,
                    STS.Nazwa AS NazwaStan,ST.Nr AS NumerStan, 
                    ST.Stawka, CASE WHEN ST.TypObliczen=0 THEN 'mies.' WHEN ST.TypObliczen=1 THEN 'godz.' WHEN ST.TypObliczen=2 THEN '%' ELSE '' END AS TypStawki,
                    ET.Nazwa AS NazwaEtatu
                    FROM tblPracownicy PR
                    LEFT OUTER JOIN kdsKomorkiKosztow sk ON PR.Komorka=sk.Symbol AND PR.JK=sk.JK
                    LEFT OUTER JOIN kdsJednostki sj ON PR.Jedn=sj.Symbol AND PR.JK=sj.JK
                    {0}
                    LEFT OUTER JOIN kdsStanowiska STS ON STS.Symbol = ST.Stanowisko
                    LEFT OUTER JOIN kdsEtaty ET ON ET.Symbol = ST.Etat
                    LEFT OUTER JOIN kdsTypyUmow TU ON ST.TypUmowy=TU.Symbol
                    LEFT OUTER JOIN kdsRodzajeZatrudnienia RZ ON ST.RodzajZatrudnienia=RZ.Symbol
                    LEFT OUTER JOIN kdsSposobyRozwiazaniaUmowy SZ ON ST.SposobZwolnienia=SZ.Symbol
                    LEFT OUTER JOIN  kdsSystemyPlac SS ON ST.SystemPlac=ss.Symbol
                    WHERE PR.JK={1} {2} ORDER BY PR.Nazwisko, PR.Imie,PR.ImieDrugie,PR.NrEto,ST.Nr";
                    isAdmin = String.Format(isAdmin, joinString, Convert.ToInt16(CommonInfo.CurrentIDContext), add);

                }
                else
                {
                    // Restricted query: subquery o counts, for each employee, the kdsOgrDostep
                    // rows whose J1, K1 and L1 match. A null J1, K1 or L1 becomes the employee's
                    // own value and so always matches, and a null NrListy is compared as 0.
                    // Employees with a count of 0 are left out by o.Tak>0.
                    isAdmin = @"SELECT PR.Pracownik,PR.UID, PR.NrETO, PR.Nazwisko+' '+PR.Imie+' '+IsNull(PR.ImieDrugie,'') AS NazwiskoImie,  
                    PR.Komorka,KomorkaN=PR.Komorka+' - '+IsNull(sk.Nazwa,''),PR.Jedn,JednN=PR.Jedn+' - '+IsNull(sj.Nazwa,''),
                    ST.RodzajZatrudnienia,RZ.Nazwa AS RodzajZatrudnieniaN, ST.SystemPlac,SS.Nazwa AS SystemPlacN,
                    PR.NrPrzepustki, PR.NrListy, 
                    PR.DataZatrudnienia, TU.Nazwa AS TypUmowy, PR.DataZwolnienia, SZ.Nazwa AS SposobZwolnienia,
                    STS.Nazwa AS NazwaStan,ST.Nr AS NumerStan, 
                    ST.Stawka, CASE WHEN ST.TypObliczen=0 THEN 'mies.' WHEN ST.TypObliczen=1 THEN 'godz.' WHEN ST.TypObliczen=2 THEN '%' ELSE '' END AS TypStawki,
                    ET.Nazwa AS NazwaEtatu
                    FROM tblPracownicy PR
                    LEFT OUTER JOIN
                    (SELECT p.UID, Tak=(SELECT count(*) FROM kdsOgrDostep
	                    WHERE (Uz = @Uz) AND  (JK = {1}) AND (p.Jedn LIKE IsNull(J1,p.Jedn)) AND (p.Komorka LIKE IsNull(K1,p.Komorka))
		                AND (IsNull(p.NrListy,0)=IsNull(L1,IsNull(p.nrListy,0))))
                    FROM tblPracownicy p WHERE JK={1}) o ON PR.UID=o.UID
                    LEFT OUTER JOIN kdsKomorkiKosztow sk ON PR.Komorka=sk.Symbol AND PR.JK=sk.JK
                    LEFT OUTER JOIN kdsJednostki sj ON PR.Jedn=sj.Symbol AND PR.JK=sj.JK
                    {2}
                    LEFT OUTER JOIN kdsStanowiska STS ON STS.Symbol = ST.Stanowisko
                    LEFT OUTER JOIN kdsEtaty ET ON ET.Symbol = ST.Etat
                    LEFT OUTER JOIN kdsTypyUmow TU ON ST.TypUmowy=TU.Symbol
                    LEFT OUTER JOIN kdsRodzajeZatrudnienia RZ ON ST.RodzajZatrudnienia=RZ.Symbol
                    LEFT OUTER JOIN kdsSposobyRozwiazaniaUmowy SZ ON ST.SposobZwolnienia=SZ.Symbol
                    LEFT OUTER JOIN  kdsSystemyPlac SS ON ST.SystemPlac=ss.Symbol
                    WHERE PR.JK={1} AND (o.Tak>0) {3} ORDER BY PR.Nazwisko, PR.Imie,PR.ImieDrugie,PR.NrEto,ST.Nr";
                    // The template's placeholders {1} to {3} receive the context number, the join
                    // text and the status condition.
                    isAdmin = String.Format(isAdmin, CommonInfo.LoginName, Convert.ToInt16(CommonInfo.CurrentIDContext), joinString, add);
                }
                SqlCommand cmd = new SqlCommand(isAdmin, CommonInfo.Conn);
                // @Uz is bound for both query texts; only the restricted one refers to it.
                cmd.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // Fill opens and closes the connection itself when it is closed.
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On a SqlException only a message is shown; the grid is then bound to the empty
                // new table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            frmp.Close();

            // The kept filter is applied to the newly filled data before it is bound.
            if (f != string.Empty)
                bs.Filter = f;


            this.dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            // The UID is looked up in the new data; if that row is gone, for example after a
            // status change, the position stays where binding left it.
            if (ID != Guid.Empty)
            {
                int pos = bs.Find("UID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
            // The filter button appears pressed whenever a filter was applied during this load.
            btnFilter.Checked = !string.IsNullOrEmpty(f);
        }

        private void F_WyborOsob_Load(object sender, EventArgs e)
        {
            this.OpenData(Guid.Empty, false, true);
        }

        private void F_WyborOsob_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so keys reach this handler before the grid sees them.
            e.Handled = false;
            AcceleratorKey keyInfo = new AcceleratorKey(e.KeyData);

            // Keys found in the shared accelerator table are marked handled even when their action
            // does nothing, as with Filter.
            if (lanroVio.Parametry.accelHash.ContainsKey(keyInfo))
            {
                switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else
            { // obsługa Esc - zamknięcie
                // Escape closes the form only when it is not mapped in the accelerator table,
                // leaving dtW unchanged.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is bound, with ";" as the separator.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, ";", false, true, false, false);
        }

        private void RefreshIt()
        {
            Guid ID = Guid.Empty;
            // When the current row is past the first, its UID is remembered so OpenData can return
            // to it; the reload keeps the current filter.
            if ((bs.Count > 0) && (bs.Position > 0))
                ID = (Guid)((DataRowView)bs[bs.Position])["UID"];
            OpenData(ID, true, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
             FilterIt();
        }

        private void FilterIt()
        {
            // Fallback field, used when the settings store has no saved default.
            string defFilter = "NazwiskoImie";
            FilterDefinition[] filtry = FilterDefinition.Builder()
            .AddString("Pracownik", "Pracownik")
            .AddNumber("NrETO", "Nr ETO")
            .AddString("NazwiskoImie", "Nazwisko i imię")
            .AddString("Komorka", "Komórka")
            .AddString("Jedn", "Jednostka")
            .AddString("RodzajZatrudnienia", "Rodzaj zatrudnienia")
            .AddString("SystemPlac", "System płac")
            .AddString("NazwaStan", "Nazwa stanowiska")
            .AddNumber("Stawka", "Stawka")
            .AddNumber("NrListy", "Numer listy płac")
            .AddDate("DataZatrudnienia", "Data zatrudnienia")
            .AddString("TypUmowy", "Typ umowy")
            .AddDate("DataZwolnienia", "Data zwolnienia")
            .AddString("SposobZwolnienia", "Sposob rozwiązania umowy");
            
            F_FilterBuilderForm frm = new F_FilterBuilderForm(filtry);
            // The stored default field, if any, replaces the fallback before the builder opens.
            defFilter = frmSettings.GetSettingValue("DefFilterFld", defFilter);
            frm.DefaultField = defFilter;
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            // Modal; the filter is read only after the builder closes.
            frm.ShowDialog();
            // The chosen default field is saved only when it differs from the stored one.
            if (!defFilter.Equals(frm.DefaultField, StringComparison.CurrentCultureIgnoreCase))
                frmSettings.SetSettingValue("DefFilterFld", frm.DefaultField);
            // The builder's string replaces any earlier filter, including one kept by a refresh.
            bs.Filter = frm.GetFiter();
            btnFilter.Checked = bs.Filter != string.Empty;
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            // The Choose button goes through SaveData, which also closes the form.
            SaveData();
        }

        private void rbZatrudnieni_Click(object sender, EventArgs e)
        {
            // All three status radio buttons share this handler; each click reloads with the
            // filter kept and the position reset.
            OpenData(Guid.Empty, true, false);
        }

        private void F_WyborOsob_Shown(object sender, EventArgs e)
        {
            // Runs after Load has bound the data; it only limits how many rows can be selected in
            // the grid.
            if (_JednaPozycja)
                    dgMain.MultiSelect = false;

         }
    }
}
