/*
 * Shows the accounting batches for one unit and one reporting period, with debit, credit and
 * balance totals summed from each batch's document lines, and lets the user add, edit, delete,
 * copy, approve, un-approve and flag batches or open related forms. The constructor binds the grid
 * and builds the column menu. Load fills the unit, period and kind combos. Shown checks the period
 * and year locks and does the first LoadData. Every LoadData replaces bs, dt and da with new
 * instances and then restores the previous sort, filter and selected row, so code must read bs
 * only after a reload finishes. The Blokada flag and the rights check gate every method that
 * changes data, and built-in, user and server-side filters are kept in separate fields and
 * combined here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using sellaVex;
using FastReport;
using FastReport.Export.Pdf;
using TorsaTec;

namespace SYRORIX {
    public partial class F_Paczki : Form {
        /// <summary>
        /// Per-form settings store keyed by the form Name; the constructor reads the hidden-column
        /// list from it, Shown applies it and FormClosed saves it.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by a new instance on every LoadData, which then rebinds the grid and the
        /// navigator to it; the instance created here is only bound until the first load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dtOkres = null;
        private DataTable dtJedn = null;
        /// <summary>
        /// Backing table for bs, filled through da; a new table is created on every load, and
        /// DeleteIt/SaveData push its deleted rows back through da.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Holds null until the first LoadData builds it together with its delete command.
        /// </summary>
        private SqlDataAdapter da = null;

        /// <summary>
        /// Set by Blokady; while true, add, edit, delete, copy, approve and the BO/BZ toggles do
        /// nothing, and Dowody opens the documents form in locked mode.
        /// </summary>
        private bool Blokada = false;

        /// <summary>
        /// Row passed to F_Paczki_Add in AddEdit; Guid.Empty there means a new batch.
        /// </summary>
        Guid _UID = Guid.Empty;
        /// <summary>
        /// Row to reselect on the next RefreshIt after returning from an import form; set from
        /// outside through the UIDp property and cleared by RefreshIt.
        /// </summary>
        Guid _UIDp = Guid.Empty;

        /// <summary>
        /// Unit, period and year start from the application context at construction; Nalicz changes
        /// all three when the user picks another unit or period, and _RokObr is always the year
        /// whose range contains the period.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        string _TypDow = string.Empty;
        string _SK = string.Empty;
        DateTime _DataOper = DateTime.MinValue;
        DateTime _DataDow = DateTime.MinValue;
        DateTime _DataKs = DateTime.MinValue;
        int _WskW = -1;

        int _IDKontr = -1;
        int _IDDystr = -1;
        string _IDAkwi = "";

        /// <summary>
        /// Four fixed choices whose row indexes 0 to 3 are what FiltrW switches on.
        /// </summary>
        private readonly DataTable dtRodzaj = new DataTable();

        /// <summary>
        /// Filter from the filter-builder dialog, applied client side through bs.Filter together
        /// with filtrWbudowany.
        /// </summary>
        private string filtrUzytkownika = String.Empty;
        /// <summary>
        /// Filter chosen by the cbRodzaj kind combo; combined with filtrUzytkownika using AND when
        /// both are set.
        /// </summary>
        private string filtrWbudowany = String.Empty;

        /// <summary>
        /// Server-side filter from F_FiltrPaczek: a format string in which LoadData replaces {0}
        /// with the unit and {1} with the period before appending it to the WHERE clause.
        /// </summary>
        private string filtrDodatkowy = String.Empty;

        /// <summary>
        /// One-shot request to refresh: set through the Odsw property and consumed by the next
        /// Activated event.
        /// </summary>
        private bool _Odsw = false;

        private enum PanParamSize { min = 32, max = 72 };

        /// <summary>
        /// Set by the four import launchers and cleared by RefreshIt, so only the first refresh
        /// after an import prefers _UIDp over the current row.
        /// </summary>
        private bool takTr = false;  //informacja, ze wracam z modulu transakcji

        /// <summary>
        /// Semicolon-terminated list of hidden optional column names, for example
        /// "dgcSaldo;dgcWnW;".
        /// </summary>
        private string columns2hide = string.Empty;
        /// <summary>
        /// With AutoGenerateColumns off, only the designer columns appear, and they are matched to
        /// query columns by their DataPropertyName.
        /// </summary>
        public F_Paczki() {
            InitializeComponent();
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Date and flag headers are centred, amount headers right-aligned to match their cell
            // styles.
            dgcDataOtwarcia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcl45.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 10-point Font instance is created and shared by all listed headers.
            dgcNrPaczki.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcDataOtwarcia.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcDataZatw.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcOpis.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcBO.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcBZ.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcl45.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;

            dgcUzytkownik.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcWnP.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcMaP.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcSaldo.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcSaldoP.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;
            dgcSaldoW.HeaderCell.Style.Font = dgcNrPaczki.HeaderCell.Style.Font;

            // Description cells use a smaller 9-point font than the rest of the grid.
            dgcOpis.DefaultCellStyle.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);

            // Must be created before DataGridColumnSelector, which reads the saved hidden-column
            // list from it.
            frmSettings = new lanroVio.FormSettingStore(Name);
            DataGridColumnSelector();

        }

        /// <summary>
        /// These properties only store and return their backing fields.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TypDow {
            get { return _TypDow; }
            set { _TypDow = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SK {
            get { return _SK; }
            set { _SK = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime DataOper {
            get { return _DataOper; }
            set { _DataOper = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime DataDow {
            get { return _DataDow; }
            set { _DataDow = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime DataKs {
            get { return _DataKs; }
            set { _DataKs = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int WskW {
            get { return _WskW; }
            set { _WskW = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ID_Kontr {
            get { return _IDKontr; }
            set { _IDKontr = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ID_Dystr {
            get { return _IDDystr; }
            set { _IDDystr = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ID_Akwi {
            get { return _IDAkwi; }
            set { _IDAkwi = value; }
        }

        /// <summary>
        /// Write-only; setting it true makes the next activation of this form call RefreshIt once.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Odsw {
            set { _Odsw = value; }
        }
        /// <summary>
        /// Write-only; tells the next RefreshIt after an import which batch to reselect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UIDp {
            set { _UIDp = value; }
        }

        /// <summary>
        /// Opens F_Paczki_Add modally, passing the current row's UID when editing or Guid.Empty
        /// when adding, and reloads the list with the filter kept only when the dialog returns OK.
        /// </summary>
        private void AddEdit(bool addNew) {
            // When CommonInfo.LoginHasAppsRights returns true for these arguments, the method
            // stops before doing anything; DeleteIt, CopyIt, Zatw and the toggles use the same
            // guard.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (!Blokada) {
                _UID = Guid.Empty;
                // Current is null on an empty list; that still allows adding but ends an edit.
                DataRowView rowView = bs.Current as DataRowView;
                if (!addNew) {
                    if (rowView == null) {
                        return;
                    }
                    _UID = (Guid)rowView["UID"];
                }
                using (F_Paczki_Add frmAdd = new F_Paczki_Add(_UID, _JK, _OkrSpr, _RokObr)) {
                    if (frmAdd.ShowDialog() == DialogResult.OK) {
                        // After adding, _UID is still Guid.Empty, so LoadData does not reposition
                        // and the first row stays selected.
                        LoadData(_UID, true);
                    }
                };
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Deletes the current batch only while it is unapproved (DataZatw null), after
        /// confirmation, by removing the row from bs and pushing the deletion with SaveData, which
        /// also reloads.
        /// </summary>
        private void DeleteIt() {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (!Blokada) {
                if (bs.Current != null) {
                    if (((DataRowView)bs.Current)["DataZatw"] == DBNull.Value) {
                        if (MsgBox.YesNo("Czy na pewno chcesz usunąć paczkę nr " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) + " ?", "Uwaga!!!")) {
                            Guid UIDp = Guid.Empty;
                            // Remembers the row just above the deleted one in the current view so
                            // it can be reselected. For example, deleting at position 3 reselects
                            // the row at position 2; deleting at position 0 leaves UIDp empty.
                            if (bs.Count > 1 && bs.Position > 0) {
                                DataRowView row = (DataRowView)bs[bs.Position - 1];
                                UIDp = (Guid)row["UID"];
                            }
                            // The removal is first made in dt only; the database row is deleted by
                            // da.Update inside SaveData.
                            bs.RemoveCurrent();
                            SaveData(UIDp);
                        }
                    } else {
                        MessageBox.Show("Paczka nr " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) + " jest zatwierdzona?", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a filter dialog over seven batch fields and combines its result with the built-in
        /// kind filter. For example, "DataZatw Is Null" and "BO = true" become "DataZatw Is Null
        /// AND BO = true".
        /// </summary>
        private void FilterIt() {
            using F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddNumber("NrPaczki", "Nr paczki")
                .AddString("Opis", "Opis paczki")
                .AddBoolean("BO", "BO")
                .AddBoolean("BZ", "BZ")
                .AddBoolean("l45", "5->4")
                .AddDate("DataZatw", "Data zatw.")
                .AddString("Uzytkownik", "Użytkownik"));
            // Opens on the description field, offset 20 pixels from this form's corner.
            frmFilter.DefaultField = "Opis";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();

            // The result is read whatever the dialog returned; an empty string clears the user
            // part of the filter.
            filtrUzytkownika = frmFilter.GetFiter();

            if (filtrUzytkownika.Length > 0) {
                lFiltr.Text = "zastosowany filtr";
            } else {
                lFiltr.Text = "";
            }

            if (filtrWbudowany != String.Empty && filtrUzytkownika == String.Empty) {
                bs.Filter = filtrWbudowany;
            } else if (filtrWbudowany == String.Empty && filtrUzytkownika != String.Empty) {
                bs.Filter = filtrUzytkownika;
            } else if (filtrWbudowany != String.Empty && filtrUzytkownika != String.Empty) {
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            } else {
                bs.Filter = String.Empty;
            }
            // The filter button shows as pressed whenever any filter, built-in or user, is active.
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Reloads the list while keeping the filter. Right after an import (takTr set) it
        /// reselects _UIDp; otherwise it reselects the current row.
        /// </summary>
        private void RefreshIt() {
            Guid UIDp = Guid.Empty;

            if (takTr && _UIDp != Guid.Empty) { //wracam z modulow transakcji i jest ustalone poprzednio UIDp na liscie
                UIDp = _UIDp;
            } else if (bs.Current != null) {
                UIDp = (Guid)((DataRowView)bs.Current)["UID"];
            }
            // Both markers are cleared before the reload, so later refreshes fall back to the
            // current row.
            _UIDp = Guid.Empty;
            takTr = false;
            LoadData(UIDp, true);
        }

        /// <summary>
        /// Sets the server-side filter from F_FiltrPaczek and reloads from the database; on cancel
        /// the previous server filter stays unchanged.
        /// </summary>
        private void SearchIt1() {
            using (F_FiltrPaczek frmSearch = new F_FiltrPaczek()) {
                if (frmSearch.ShowDialog() == DialogResult.OK) {
                    filtrDodatkowy = frmSearch.TextToFilter;
                    LoadData(Guid.Empty, true);
                }
            }
            // The menu item shows as checked whenever a server-side filter is in force, including
            // after a cancelled dialog.
            btnSearch1.Checked = !string.IsNullOrEmpty(filtrDodatkowy);
        }

        /// <summary>
        /// Opens the posting-search form as an MDI child for the current unit and period; an
        /// instance that is already open is only brought to the front, keeping the unit and period
        /// it was opened with.
        /// </summary>
        private void SearchIt2() {

            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form Frm = CommonInfo.FindFormOpen("F_WyszukiwanieDekr");
                if (Frm == null) {
                    Frm = new F_WyszukiwanieDekr(_JK, _OkrSpr);
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                }
                Frm.BringToFront();
            }
        }

        /// <summary>
        /// Opens the copy dialog seeded with the current batch number, or -1 when the list is
        /// empty, and reloads without repositioning on OK.
        /// </summary>
        private void CopyIt() {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (!Blokada) {
                int NrPaczki = -1;
                DataRowView rowView = bs.Current as DataRowView;

                if (rowView != null) {
                    // The unboxing cast requires the NrPaczki column to hold an int.
                    NrPaczki = (int)rowView["NrPaczki"];
                }
                using (F_PaczkiKopia fKopia = new F_PaczkiKopia(NrPaczki, _RokObr, _OkrSpr, _JK)) {
                    if (fKopia.ShowDialog() == DialogResult.OK) {
                        LoadData(Guid.Empty, true);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the batch printout for the current row as a non-modal MDI child, closing any print
        /// form that is already open first so only one exists.
        /// </summary>
        private void PrintIt() {
            if (bs.Current == null) return;

            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

            FRPrintingForm.F_PrintFR frmPrt = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Paczka);
            // The batch number is appended to the print form title so several printouts can be
            // told apart.
            frmPrt.Text = frmPrt.Text + "    paczka: " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]);
            frmPrt.CurrGUID = (Guid)((DataRowView)bs.Current)["UID"];
            frmPrt.ReportFriendlyName = "Wydruk paczki dowodów księgowych";
            frmPrt.MdiParent = this.MdiParent;
            frmPrt.Show();
        }

        /// <summary>
        /// Fills the period, unit and kind combos. Run once from Load, before Shown's first
        /// LoadData, because it adds the Symbol column to dtRodzaj.
        /// </summary>
        private void Slowniki() {
            // *************  Lista Okresów Sprawozdawczych ****************************
            dtOkres = new DataTable();
            // Periods are listed newest first by their end date.
            dtOkres = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC");
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // Setting SelectedValue here does not focus the combo, so the Focused check in its
            // handler keeps Nalicz from running.
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            string cmd = "SELECT ";
            // A User login sees only units with an access row for this module whose Dostep is 1;
            // other login types see every unit. Both queries receive the same two parameters, and
            // the second one simply does not reference them.
            if (CommonInfo.LoginType == TypesOfLogin.User) {
                cmd += @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @Mod) A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
            } else {
                cmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = OpenSQLTable(cmd, SqlPar("@Login", CommonInfo.LoginName), SqlPar("@Mod", CommonInfo.ModuleName));
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;

            // The order of these rows fixes the indexes FiltrW relies on: 0 all, 1 own, 2
            // unbalanced, 3 unapproved.
            dtRodzaj.Columns.Add("Symbol", typeof(string));
            dtRodzaj.Rows.Add(new string[] { "wszystkie" });
            dtRodzaj.Rows.Add(new string[] { "tylko moje" });
            dtRodzaj.Rows.Add(new string[] { "niezbilansowane" });
            dtRodzaj.Rows.Add(new string[] { "niezatwierdzone" });

            cbRodzaj.ComboBox.DisplayMember = "Symbol";
            cbRodzaj.ComboBox.ValueMember = "Symbol";
            cbRodzaj.ComboBox.DataSource = dtRodzaj;
            cbRodzaj.ComboBox.SelectedValue = "wszystkie";

            // A 'Swoje' variable for this login locks the user to their own batches: the combo is
            // set and disabled, and Shown then applies FiltrW because the combo is disabled.
            cmd = "SELECT * FROM toolSysUsersVars WHERE (NazwaMod='SYRORIX')  AND (VAR_Group='Paczki') AND (VAR_Name='Swoje') AND (LoginUzytk=@Login)";
            DataTable dtP88 = OpenSQLTable(cmd, SqlPar("@Login", CommonInfo.LoginName));
            if (dtP88.Rows.Count > 0) {
                cbRodzaj.ComboBox.SelectedValue = "tylko moje";
                cbRodzaj.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the period lock (DataBlokady on the period) first and the year lock
        /// (DataBlokadyFK on _RokObr) second, and sets Blokada and the red label to show which
        /// applies. A missing row gives null, which is not "T", so it counts as unlocked.
        /// </summary>
        private void Blokady() {

            if ((string)SingleValueFromSQL("SELECT Tak=CASE WHEN DataBlokady Is Null THEN 'N' ELSE 'T' END " +
                                           " FROM fksOkresySpraw WHERE Symbol=@Symbol", SqlPar("@Symbol", _OkrSpr)) == "T") {
                Blokada = true;
                lBlokada.Text = "Blokada okresu";
            } else {
                if ((string)SingleValueFromSQL("SELECT Tak=CASE WHEN DataBlokadyFK Is Null THEN 'N' ELSE 'T' END FROM tblOkresySpraw WHERE Symbol=@Symbol", SqlPar("@Symbol", _RokObr)) == "T") {
                    Blokada = true;
                    lBlokada.Text = "Blokada roku";
                } else {
                    Blokada = false;
                    lBlokada.Text = "";
                }
            }
        }

        /// <summary>
        /// Rebuilds bs and dt from the database and restores the sort, the filter when withFilter
        /// is true, and the selection by UID. Shown passes false for the first load, when no filter
        /// exists yet.
        /// </summary>
        public void LoadData(Guid UIDp, bool withFilter) {
            //zapamietaj informacje o filtrach sortowaniu i ustawieniu na wiersz, aby je po zmianie danych sprzed i po operacji przywrocic
            DataGridViewColumn sortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrd = dgMain.SortOrder;
            string Filter = string.Empty;
            if (withFilter) {
                Filter = bs?.Filter ?? string.Empty;
            }

            // The grid is hidden during the reload and the form shows a progress window; DoEvents
            // lets that window paint before the blocking query runs.
            dgMain.Visible = false;

            F_ProgressForm formProgress = new F_ProgressForm();
            formProgress.InfoMsg = "Ładuję dane..";
            formProgress.HideProgressBar = true;
            formProgress.Show();
            Application.DoEvents();

            // New instances keep the previous table intact; anything still holding the old bs sees
            // stale data.
            bs = new BindingSource();
            dt = new DataTable();

            try {
                string filtrDodORS = string.Empty;
                // The formatted text is appended directly after the fixed unit and period
                // conditions, so it has to be a valid continuation of the WHERE clause.
                if (filtrDodatkowy != string.Empty) {
                    filtrDodORS = string.Format(filtrDodatkowy, _JK, _OkrSpr);
                }

                SqlCommand cmd = new SqlCommand(String.Format(@"SELECT p.UID,p.NrPaczki,p.JK,p.OKrSpr,p.DataOtwarcia,p.DataZatw,p.Opis,p.BO,p.BZ,p.l45,
p.Aktualizacja,p.Uzytkownik,
Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
FROM fktPaczki p 
LEFT OUTER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
LEFT OUTER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
WHERE (p.JK=@JK) AND (p.OkrSpr=@OkrSpr) {0}
GROUP By p.UID,p.NrPaczki,p.JK,p.OKrSpr,p.DataOtwarcia,p.DataZatw,p.Opis,p.BO,p.BZ,p.l45,p.Aktualizacja,p.Uzytkownik
ORDER BY p.NrPaczki DESC", filtrDodORS),
                                                CommonInfo.Conn);
                cmd.Parameters.Add(SqlPar("@JK", _JK));
                cmd.Parameters.Add(SqlPar("@OkrSpr", _OkrSpr));

                da = new SqlDataAdapter(cmd);
                // Brings key and column schema information into dt along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                SqlCommand delCmd;
                // Only a delete command is configured, matching DeleteIt, the one path that
                // changes dt and then calls SaveData.
                delCmd = new SqlCommand("DELETE FROM fktPaczki WHERE UID=@UID", CommonInfo.Conn);
                string parName;

                parName = "UID";
                // The @UID value is taken from each deleted row's UID column.
                delCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
                delCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + parName].SourceColumn = parName;
                da.DeleteCommand = delCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            } catch (SqlException ex) {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            formProgress.Close();
            this.Enabled = true;
            // The saved filter is reapplied to the new bs; the built-in and user filter fields
            // themselves are not touched here.
            if (!String.IsNullOrEmpty(Filter)) {
                bs.Filter = Filter;
            }

            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;

            dgMain.Visible = true;

            // Restores the column and direction sorted before the reload; the column objects
            // belong to the designer and survive rebinding.
            if (sortCol != null) {
                dgMain.Sort(sortCol, (sortOrd == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
            }

            // bs.Find returns -1 when the batch is gone or hidden by the filter, and then the
            // first row stays selected.
            if (UIDp != Guid.Empty) {
                int pos = bs.Find("UID", UIDp);
                if (pos >= 0) bs.Position = pos;
            }
            btnFilter.Checked = !string.IsNullOrEmpty(Filter);
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }

        /// <summary>
        /// Commits pending edits and pushes dt's changes through da, then always reloads with the
        /// filter kept. Any exception from EndEdit or Update is caught without a message, and the
        /// reload then shows what the database holds.
        /// </summary>
        public void SaveData(Guid UIDp) {
            if (this.Validate()) {
                try {
                    bs.EndEdit();
                    da.Update(dt);
                } catch { }
            }
            LoadData(UIDp, true);
        }

        /// <summary>
        /// Converts a null value to DBNull so ADO.NET sends SQL NULL.
        /// </summary>
        private static SqlParameter SqlPar(string name, object value) {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Runs a parameterised query on the shared connection; Fill opens and closes the
        /// connection itself when it is closed.
        /// </summary>
        private static DataTable OpenSQLTable(string sql, params SqlParameter[] pars) {
            DataTable table = new DataTable();
            using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn)) {
                cmd.Parameters.AddRange(pars);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd)) {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows.
        /// </summary>
        private static object SingleValueFromSQL(string sql, params SqlParameter[] pars) {
            DataTable table = OpenSQLTable(sql, pars);
            return table.Rows.Count > 0 ? table.Rows[0][0] : null;
        }

        /// <summary>
        /// Opens the shared connection only if it was closed and closes it again afterwards,
        /// leaving an already open connection open.
        /// </summary>
        private static void ExecuteSQL(string sql, params SqlParameter[] pars) {
            SqlConnection conn = CommonInfo.Conn;
            bool wasOpen = conn.State == ConnectionState.Open;
            using (SqlCommand cmd = new SqlCommand(sql, conn)) {
                cmd.Parameters.AddRange(pars);
                if (!wasOpen) conn.Open();
                try {
                    cmd.ExecuteNonQuery();
                } finally {
                    if (!wasOpen) conn.Close();
                }
            }
        }

        /// <summary>
        /// Adds one checkable menu item for each of the nine optional columns, with the column name
        /// in Tag, and hides the columns listed in the saved setting. A leading ";" keeps the match
        /// whole: with "dgcSaldoW;" saved, ";dgcSaldoW;" does not contain ";dgcSaldo;", so only
        /// SaldoW is hidden.
        /// </summary>
        private void DataGridColumnSelector() {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] colName = { "dgcDataOtwarcia", "dgcSaldo", "dgcWnW", "dgcMaW", "dgcSaldoW", "dgcWnP", "dgcMaP", "dgcSaldoP", "dgcUzytkownik" };
            for (int i = 0; i < colName.Length; i++) {
                ToolStripMenuItem itm = new ToolStripMenuItem();
                itm.Name = "dgmitm" + colName[i];
                itm.Tag = colName[i];
                itm.Text = dgMain.Columns[colName[i]].HeaderText;
                itm.CheckOnClick = true;
                if ((";" + columns2hide).Contains(";" + colName[i] + ";")) {
                    itm.Checked = false;
                    dgMain.Columns[colName[i]].Visible = false;
                } else {
                    itm.Checked = true;
                    dgMain.Columns[colName[i]].Visible = true;
                }
                itm.Click += new EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(itm);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked, so the column is shown or hidden to match, and
        /// the hidden list is rebuilt from every item and saved at once. The loop casts each
        /// drop-down item, so only ToolStripMenuItem entries with string tags may be added to that
        /// menu.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e) {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (ToolStripMenuItem itm in btnGridSetting.DropDownItems) {
                if (!itm.Checked) {
                    sb.Append((string)itm.Tag + ";");
                }
            }
            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        #region *** Events functions ***

        private void btnAdd_Click(object sender, EventArgs e) {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteIt();
        }

        private void btnKopiuj_Click(object sender, EventArgs e) {
            CopyIt();
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            PrintIt();
        }

        private void btnZatw_Click(object sender, EventArgs e) {
            Zatw();
        }

        private void btnSearch1_Click(object sender, EventArgs e) {
            SearchIt1();
        }

        private void btnSearch2_Click(object sender, EventArgs e) {
            SearchIt2();
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            FilterIt();
        }

        /// <summary>
        /// Exports the grid as displayed, after its filter and sort.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e) {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            RefreshIt();
        }

        private void btnDow_Click(object sender, EventArgs e) {
            Dowody();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e) {
            Dowody();
        }

        /// <summary>
        /// Opens the documents form for the current batch; it is locked when the period or year is
        /// locked or when the batch is approved. An open F_Dokumenty is retargeted through Ustaw
        /// instead of creating a second one.
        /// </summary>
        private void Dowody() {
            // Count is checked first so the cast of Current is not made on an empty list.
            if (bs.Count > 0) {
                DataRowView rowView = (DataRowView)bs.Current;
                if (rowView["UID"] != DBNull.Value) {
                    Guid UIDp = (Guid)rowView["UID"];
                    bool blokada = this.Blokada;
                    if (!blokada && rowView["DataZatw"] != DBNull.Value) {
                        blokada = true;
                    }
                    Form Frm = CommonInfo.FindFormOpen("F_Dokumenty");
                    if (Frm == null) {
                        Frm = new F_Dokumenty(blokada, UIDp);
                        Frm.MdiParent = this.MdiParent;
                        Frm.Show();
                    } else {
                        ((F_Dokumenty)Frm).Ustaw(blokada, UIDp, Guid.Empty, Guid.Empty);
                    }
                    Frm.BringToFront();
                }
            }
        }

        #endregion

        #region *** Events FK ***

        /// <summary>
        /// Fills the combos before Shown performs the first data load.
        /// </summary>
        private void F_Paczki_Load(object sender, EventArgs e) {
            panTopInfo.Height = 50;

            Slowniki();
        }

        /// <summary>
        /// Saves the settings and closes the per-batch and unbalanced-documents forms opened from
        /// this list's menu.
        /// </summary>
        private void F_Paczki_FormClosed(object sender, FormClosedEventArgs e) {
            frmSettings.SaveSettings(this);
            CommonInfo.FindFormOpen("F_PaczkaK")?.Close();
            CommonInfo.FindFormOpen("F_DowodyN")?.Close();
        }

        /// <summary>
        /// The locks are checked before anything can be edited, and the buttons are disabled for
        /// users who fail the rights check. The kind filter is applied only after LoadData because
        /// LoadData replaces bs.
        /// </summary>
        private void F_Paczki_Shown(object sender, EventArgs e) {
            frmSettings.ApplySettings(this);
            
            Blokady();
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            LoadData(Guid.Empty, false);
            if (!cbRodzaj.Enabled) {
                FiltrW();
            }
        }


        /// <summary>
        /// KeyPreview routes keys here before the grid sees them. Any key found in
        /// Parametry.accelHash is marked handled even if its accelerator has no case here;
        /// otherwise Enter opens the documents and Escape closes the form.
        /// </summary>
        private void F_Paczki_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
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
                        SearchIt1();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            } else if (e.KeyCode == Keys.Enter) {
                Dowody();
                e.Handled = true;
            } else if (e.KeyCode == Keys.Escape) {
                this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reacts only to the user's own choice; the programmatic selection in Slowniki happens
        /// while the combo has no focus.
        /// </summary>
        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbRodzaj.Focused) {
                FiltrW();
            }
        }
        /// <summary>
        /// Sets the built-in filter from the kind index and recombines it with the user filter
        /// exactly as FilterIt does. Quotes in the login name are doubled for the filter
        /// expression. IsNull(Saldo,0) makes a batch with no Sprawozd=0 lines count as balanced.
        /// </summary>
        private void FiltrW() {

            filtrWbudowany = String.Empty;

            switch (cbRodzaj.SelectedIndex) {
                case 1:
                    filtrWbudowany = String.Format("Uzytkownik='{0}'", CommonInfo.LoginName?.Replace("'", "''"));
                    break;
                case 2:
                    filtrWbudowany = "IsNull(Saldo,0)<>0";
                    break;
                case 3:
                    filtrWbudowany = "DataZatw Is Null";
                    break;
            }

            if (filtrWbudowany != String.Empty && filtrUzytkownika == String.Empty) {
                bs.Filter = filtrWbudowany;
            } else if (filtrWbudowany == String.Empty && filtrUzytkownika != String.Empty) {
                bs.Filter = filtrUzytkownika;
            } else if (filtrWbudowany != String.Empty && filtrUzytkownika != String.Empty) {
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            } else {
                bs.Filter = String.Empty;
            }
        }
        /// <summary>
        /// A right click on a data cell first makes it current, so menu actions act on that row,
        /// then opens the context menu at the cursor; header clicks (index -1) are ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1) && (e.Button == MouseButtons.Right)) {
                DataGridViewCell curCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = curCell;
                Point clickPoint = dgMain.PointToClient(Cursor.Position);
                cmsOpcje.Show(this.dgMain, clickPoint);
            }
        }

        private void cmsOpcje_ZmienStatusAktywnosci_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Focused checks keep programmatic selections, such as the one made in Slowniki, from
        /// triggering a reload.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbJedn.Focused) {
                Nalicz();
            }
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbOkres.Focused) {
                Nalicz();
            }
        }

        /// <summary>
        /// Switches the list to the unit and period chosen in the combos. A new period is accepted
        /// only if some year's range contains its end date, and that year becomes _RokObr;
        /// otherwise the period combo is set back. Any real change rechecks the locks and reloads.
        /// The (short) cast requires the JK column to be smallint.
        /// </summary>
        private void Nalicz() {
            string okr = (string)cbOkres.SelectedValue;
            short jk = (short)cbJedn.SelectedValue;
            if (_OkrSpr != okr) {
                DataTable dt = OpenSQLTable(
                    @"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol=@Symbol", SqlPar("@Symbol", okr));
                if (dt.Rows.Count > 0) {
                    _RokObr = (string)dt.Rows[0]["Symbol"];
                } else {
                    okr = _OkrSpr;
                    // Setting the value while the combo is focused fires its handler again, but
                    // that inner call sees the old period and the same unit and does nothing.
                    cbOkres.SelectedValue = _OkrSpr;
                }
            }
            if (_JK != jk || _OkrSpr != okr) {
                _OkrSpr = okr;
                _JK = jk;
                Blokady();
                LoadData(Guid.Empty, true);
            }
        }

        /// <summary>
        /// Both menu entries share one F_DowodyN instance and differ only in the final mode
        /// argument, which Ustaw switches on a form that is already open.
        /// </summary>
        private void cmsOpcje_DowKsN_Click(object sender, EventArgs e) {
            Form Frm = CommonInfo.FindFormOpen("F_DowodyN");
            if (Frm == null) {
                Frm = new F_DowodyN(_JK, _OkrSpr, Guid.Empty, 1);
                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            } else {
                ((F_DowodyN)Frm).Ustaw(_JK, _OkrSpr, 1);
            }
            Frm.BringToFront();
        }

        private void cmsOpcje_PaczkiN_Click(object sender, EventArgs e) {
            Form Frm = CommonInfo.FindFormOpen("F_DowodyN");
            if (Frm == null) {
                Frm = new F_DowodyN(_JK, _OkrSpr, Guid.Empty, 2);
                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            } else {
                ((F_DowodyN)Frm).Ustaw(_JK, _OkrSpr, 2);
            }
            Frm.BringToFront();
        }
        /// <summary>
        /// Opens the per-account view of the current batch, reusing an open F_PaczkaK through
        /// Ustaw.
        /// </summary>
        private void cmsOpcje_PaczkaKontami_Click(object sender, EventArgs e) {
            if (bs.Count > 0) {
                DataRowView rowView = (DataRowView)bs.Current;
                if (rowView["UID"] != DBNull.Value) {
                    Guid UID = (Guid)rowView["UID"];
                    Form Frm = CommonInfo.FindFormOpen("F_PaczkaK");
                    if (Frm == null) {
                        Frm = new F_PaczkaK(UID, Guid.Empty);
                        Frm.MdiParent = this.MdiParent;
                        Frm.Show();
                    } else {
                        ((F_PaczkaK)Frm).Ustaw(UID, Guid.Empty);
                    }
                    Frm.BringToFront();
                }
            }
        }

        private void cmsOpcje_KopP_Click(object sender, EventArgs e) {
            CopyIt();
        }


        /// <summary>
        /// After confirmation, runs the stored procedure fk_P45 on the current unapproved batch to
        /// add group 5 postings from group 4 postings, passing the UID as text and a fixed 0
        /// argument, then reloads keeping the row.
        /// </summary>
        private void cmsOpcje_54_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (bs.Current != null && !Blokada) {
                if (bs.Current is DataRowView rowView && rowView["DataZatw"] == DBNull.Value && MessageBox.Show("Czy dopisać księgowania zespołu 5 na podstawie ksiegowan zespołu 4 w paczce: " + Convert.ToString(rowView["NrPaczki"]) + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    Guid UIDp = (Guid)((DataRowView)bs.Current)["UID"];
                    string proc = "EXEC fk_P45 @UID,@JK,@RokObr,0,@Login";
                    ExecuteSQL(proc, SqlPar("@UID", Convert.ToString(UIDp)), SqlPar("@JK", _JK), SqlPar("@RokObr", _RokObr), SqlPar("@Login", CommonInfo.LoginName));
                    LoadData(UIDp, true);
                }
            }
        }


        /// <summary>
        /// Opens or retargets the group 4 and 5 comparison form for the whole unit and period, not
        /// only the current batch.
        /// </summary>
        private void cmsOpcje_Zg45_Click(object sender, EventArgs e) {
            Form Frm = CommonInfo.FindFormOpen("F_Dowody45");
            if (Frm == null) {
                Frm = new F_Dowody45(_JK, _OkrSpr, Guid.Empty, 0);
                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            } else {
                ((F_Dowody45)Frm).Ustaw(_JK, _OkrSpr, Guid.Empty, 0);
            }
            Frm.BringToFront();
        }

        private void cmsOpcje_N54_Click(object sender, EventArgs e) {
            Form Frm = CommonInfo.FindFormOpen("F_Dowody54");
            if (Frm == null) {
                Frm = new F_Dowody54(_JK, _OkrSpr);
                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            } else {
                ((F_Dowody54)Frm).Ustaw(_JK, _OkrSpr);
            }
            Frm.BringToFront();
        }

        /// <summary>
        /// An open F_KragKosztow is only brought to the front; it takes no unit or period.
        /// </summary>
        private void cmsOpcje_Krag_Click(object sender, EventArgs e) {
            Form Frm = CommonInfo.FindFormOpen("F_KragKosztow");
            if (Frm == null) {
                Frm = new F_KragKosztow();
                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            }
            Frm.BringToFront();
        }

        private void cmsOpcje_Zatw_Click(object sender, EventArgs e) {
            Zatw();
        }
        /// <summary>
        /// Un-approves the current batch through the F_OdtwPaczki dialog, taking the unit and
        /// period from the combos. It requires a selected unit, a current row and an approved
        /// batch, and does nothing while such a dialog is already open.
        /// </summary>
        private void cmsOpcje_Odtw_Click(object sender, EventArgs e) {

            if (this.cbJedn.SelectedItem == null) {
                MessageBox.Show("Nie wybrano jednostki", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if (bs.Current == null) {
                MessageBox.Show("Nie wybrano paczki lub brak paczek na liście", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if (((DataRowView)bs.Current)["DataZatw"] == DBNull.Value) {
                MessageBox.Show("Paczka nie jest zatwierdzona", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            if (CommonInfo.FindFormOpen("F_OdtwPaczki") == null) {
                using (F_OdtwPaczki f_odt = new F_OdtwPaczki(Convert.ToInt16(this.cbJedn.SelectedValue), this.cbOkres.SelectedValue as string ?? String.Empty,
                    (Guid)((DataRowView)bs.Current)["UID"])) {
                    if (f_odt.ShowDialog() == DialogResult.OK) {
                        // bs still refers to the list from before the dialog here, so Current is
                        // the same batch that was un-approved.
                        LoadData((Guid)((DataRowView)bs.Current)["UID"], true);
                    }
                }
            }
        }

        private void cmsOpcje_Dokumenty_Click(object sender, EventArgs e) {
            Dowody();
        }

        /// <summary>
        /// Approves the current batch in two stages. First the cached row: a non-BO batch with a
        /// nonzero Saldo is refused, and a BO batch asks for confirmation. Then a fresh query: it
        /// refuses a batch already approved or without lines, and accepts one with a zero balance,
        /// or any BO batch, after confirmation. The list is reloaded after the fresh check whatever
        /// the outcome.
        /// </summary>
        private void Zatw() {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (bs.Current != null && !Blokada) {
                if (bs.Current is DataRowView rowView && rowView["DataZatw"] == DBNull.Value) {
                    // A null Saldo, meaning no lines on Sprawozd=0 accounts, passes this first
                    // check; the fresh query then requires at least one line.
                    if (Convert.ToBoolean(rowView["BO"]) == false && rowView["Saldo"] != DBNull.Value && (decimal)rowView["Saldo"] != Decimal.Zero) {
                        MessageBox.Show("Paczka o numerze: " + Convert.ToString(rowView["NrPaczki"]) + " nie jest zbilansowana?", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    } else {
                        if (Convert.ToBoolean(rowView["BO"]) && rowView["Saldo"] != DBNull.Value && (decimal)rowView["Saldo"] != Decimal.Zero) {
                            if (MessageBox.Show("Paczka BO o numerze: " + Convert.ToString(rowView["NrPaczki"]) + " nie jest zbilansowana, zatwierdzić mimo to", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                                return;
                            }
                        }
                        Guid UIDp = (Guid)((DataRowView)bs.Current)["UID"];
                        // Dekr counts detail lines and Saldo defaults to 0. For example, a batch
                        // whose lines are all on Sprawozd=1 accounts gives Dekr above 0 and Saldo
                        // 0, so it can be approved.
                        string cmd = string.Format(@"SELECT p.DataZatw,p.NrPaczki, Dekr=IsNull(count(ds.UID),0),
                                    Saldo=IsNull(SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),0)
                                    FROM fktPaczki p 
                                    LEFT OUTER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                                    LEFT OUTER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                                    LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                                    WHERE (p.UID='{0}')
                                    GROUP By p.DataZatw,p.NrPaczki", UIDp);
                        DataTable dt = CommonInfo.OpenSQLDataTable(cmd);
                        if (dt.Rows.Count == 0) {
                            MessageBox.Show("Nie ma paczki o numerze: " + Convert.ToString(rowView["NrPaczki"]) + " ?", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        } else {
                            if (dt.Rows[0]["DataZatw"] != DBNull.Value) {
                                MessageBox.Show("Paczka o numerze: " + Convert.ToString(rowView["NrPaczki"]) + " jest już zatwierdzona?", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            } else if (Convert.ToInt32(dt.Rows[0]["Dekr"]) == 0) {
                                MessageBox.Show("Paczka o numerze: " + Convert.ToString(rowView["NrPaczki"]) + " nie ma dekretów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            } else if (((decimal)dt.Rows[0]["Saldo"] == Decimal.Zero) || Convert.ToBoolean(rowView["BO"])) {
                                if (MessageBox.Show("Czy zatwierdzić paczke o numerze : " + Convert.ToString(rowView["NrPaczki"]) + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                                    // The approval date defaults to today; logins other than User
                                    // may enter another date in a prefilled dialog, and a
                                    // cancelled dialog keeps today.
                                    DateTime dataZatw = DateTime.Now.Date;
                                    if (CommonInfo.LoginType != TypesOfLogin.User) {
                                        if (MsgBox.YesNo("Czy chcesz podać datę zatwierdzenia paczki?", "Uwaga")) {
                                            using TorsaTec.F_PodajDate frmData = new TorsaTec.F_PodajDate();
                                            frmData.SetTitle("Podaj datę zatwierdzenia");
                                            frmData.EnteredValue = dataZatw;
                                            if (frmData.ShowDialog() == DialogResult.OK) {
                                                dataZatw = frmData.EnteredValue;
                                            }
                                        };
                                    }
                                    // The date is written as yyyyMMdd, the unseparated form SQL
                                    // Server reads the same under any language setting.
                                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET DataZatw='{0}' WHERE UID='{1}'", dataZatw.ToString("yyyyMMdd"), Convert.ToString(UIDp)));
                                }
                            } else {
                                MessageBox.Show("Paczka o numerze: " + Convert.ToString(rowView["NrPaczki"]) + " nie jest zbilansowana?", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                        }
                        LoadData(UIDp, true);
                    }
                }
            }

        }

        /// <summary>
        /// ~ flips the bit column between 0 and 1, so each confirmed call inverts BO; approval
        /// state is not checked.
        /// </summary>
        private void cmsOpcje_ZmienStatusBO_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (bs.Current != null && !Blokada) {
                if (MessageBox.Show("Czy zmienić status BO paczki: " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    Guid UIDp = (Guid)((DataRowView)bs.Current)["UID"];
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET BO= ~BO WHERE UID='{0}'", Convert.ToString(UIDp)));
                    LoadData(UIDp, true);
                }
            }
        }

        /// <summary>
        /// Same toggle for BZ, with the same lock and rights checks as BO.
        /// </summary>
        private void cmsOpcje_ZmienStatusBZ_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) {
                return;
            }
            if (bs.Current != null && !Blokada) {
                if (MessageBox.Show("Czy zmienić status BZ paczki: " + Convert.ToString(((DataRowView)bs.Current)["NrPaczki"]) + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    Guid UIDp = (Guid)((DataRowView)bs.Current)["UID"];
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET BZ= ~BZ WHERE UID='{0}'", Convert.ToString(UIDp)));
                    LoadData(UIDp, true);
                }
            }
        }

        private void cmsOpcje_WydrPaczki_Click(object sender, EventArgs e) {
            PrintIt();
        }

        /// <summary>
        /// Tints the Wn, Ma and Saldo cells of every batch whose Saldo is nonzero, so unbalanced
        /// batches stand out; a null Saldo leaves the default colour.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null) {
                if ((dgMain.Columns[e.ColumnIndex].Name == "dgcWn") || (dgMain.Columns[e.ColumnIndex].Name == "dgcMa") || (dgMain.Columns[e.ColumnIndex].Name == "dgcSaldo")) {
                    if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Saldo"] != DBNull.Value && Convert.ToDecimal(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Saldo"]) != Decimal.Zero) {
                        e.CellStyle.BackColor = Color.MistyRose;
                    }
                }
            }
        }

        /// <summary>
        /// Consumes the one-shot refresh request before refocusing the grid; any exception from
        /// Focus is ignored.
        /// </summary>
        private void F_Paczki_Activated(object sender, EventArgs e) {
            if (_Odsw) {
                _Odsw = false;
                RefreshIt();
            }
            try {
                dgMain.Focus();
            } catch { }
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// The four import launchers share one pattern: when the rights check returns true they set
        /// takTr, so the next refresh reselects _UIDp, and open or raise a single instance of their
        /// form for the current unit, period and year.
        /// </summary>
        private void P88_O() {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form Frm = CommonInfo.FindFormOpen("F_TransObrot");
                takTr = true;
                if (Frm == null) {
                    Frm = new F_TransObrot(Guid.Empty, _JK, _OkrSpr, _RokObr);
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                }
                Frm.BringToFront();
            }
        }

        private void P88_O_XML() {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form Frm = CommonInfo.FindFormOpen("F_TransObrotXML");
                takTr = true;
                if (Frm == null) {
                    Frm = new F_TransObrotXML(Guid.Empty, _JK, _OkrSpr, _RokObr);
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                }
                Frm.BringToFront();
            }
        }

        private void WB() {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form Frm = CommonInfo.FindFormOpen("F_TransBank");
                takTr = true;
                if (Frm == null) {
                    Frm = new F_TransBank(Guid.Empty, _JK, _OkrSpr, _RokObr);
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                }
                Frm.BringToFront();
            }
        }
        private void FaktDekrety() {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form Frm = CommonInfo.FindFormOpen("F_TransDekrety");
                takTr = true;
                if (Frm == null) {
                    Frm = new F_TransDekrety(Guid.Empty, _JK, _OkrSpr, _RokObr);
                    Frm.MdiParent = this.MdiParent;
                    Frm.Show();
                }
                Frm.BringToFront();
            }
        }

        private void btnWB_Click(object sender, EventArgs e) {
            WB();
        }

        private void btnP88_Obrot_Click(object sender, EventArgs e) {
            P88_O();
        }
        private void btnP88_FaktDekrety_Click(object sender, EventArgs e) {
            FaktDekrety();
        }

        private void btnP88_Obrot_XML_Click(object sender, EventArgs e) {
            P88_O_XML();
        }

        /// <summary>
        /// Hovering opens the export drop-down without a click.
        /// </summary>
        private void btnEksportuj_MouseEnter(object sender, EventArgs e) {
            btnEksportuj.ShowDropDown();
        }

        /// <summary>
        /// Opens the payment export for the current batch as a modal dialog; nothing happens on an
        /// empty list.
        /// </summary>
        private void btnEksportuj_Zaplaty_Click(object sender, EventArgs e) {
            if (bs.Current == null) {
                return;
            }
            using F_PaczkiTransZapl frmZap = new((Guid)((DataRowView)bs.Current)["UID"]);
            frmZap.ShowDialog();
        }

        private void bindingNavi_RefreshItems(object sender, EventArgs e) {

        }

        #endregion
    }
}
