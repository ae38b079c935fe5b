/*
 * Shows fixed-asset or intangible-asset records for one accounting context in a read-only grid,
 * and starts the documents that change them. The constructor reads the last calculated year and
 * month and the allowed method views from stwParametry, and builds the column show/hide menu. Load
 * and then Shown each call LoadData, which runs the st_Kart procedure for the chosen year, month,
 * view and kind. Each call to LoadData replaces the BindingSource and DataTable, then restores the
 * filter, sort and selected record. Two filters are joined with AND: a built-in one that hides
 * disposed records and one built by the user. Deletes are sent through the adapter's
 * DeleteCommand, and other forms ask for a reload by setting odsw, which Activated acts on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Text;
using System.ComponentModel;
using FRPrintingForm;
using TorsaTec;
using gnCommonControls;
using sellaVex;

namespace TELDARO
{
    public partial class F_Kartoteka : Form
    {
        #region Enums

        /// <summary>
        /// Month numbers 1–12 under the same names as the cbMiesiac items, so OstNal can turn _mm
        /// into combo text with Enum.GetName; for example _mm = 3 gives "marzec". The names must
        /// stay identical to the items.
        /// </summary>
        enum Mies : byte
        {
            styczeń = 1,
            luty = 2,
            marzec = 3,
            kwiecień = 4,
            maj = 5,
            czerwiec = 6,
            lipiec = 7,
            sierpień = 8,
            wrzesień = 9,
            październik = 10,
            listopad = 11,
            grudzień = 12
        }

        enum PanParamSize
        {
            min=32,max=72
        }
        #endregion
        #region Variables
        /// <summary>
        /// Settings store keyed by the form's Name. It keeps the default filter field, the chosen
        /// method view and the hidden-column list between sessions.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Adapter from the most recent LoadData. Its only command besides the select is a DELETE
        /// by UID, and SaveData uses it to write removed rows back.
        /// </summary>
        private SqlDataAdapter da = null;
        /// <summary>
        /// UID of the record to select again after a reload. It is set from the current row before
        /// refreshes, or from outside through UIDk.
        /// </summary>
        private string _UID;
        /// <summary>
        /// Year passed to st_Kart. It comes from stwParametry (RokN, or RokS when nothing has been
        /// calculated), from tbRok, or is 0 when there is no parameter row.
        /// </summary>
        private short _rr;
        /// <summary>
        /// Month passed to st_Kart, 1–12. It is 0 when stwParametry has no calculated month, and
        /// OstNal then reports that nothing has been calculated.
        /// </summary>
        private byte _mm;
        /// <summary>
        /// Reload request read by Activated. 0 means nothing to do, 2 means read the parameters
        /// again and then reload, 3 means reload and select _UID, and any other non-zero value
        /// means a plain reload.
        /// </summary>
        private byte _odsw;
        /// <summary>
        /// Grid and navigator source. LoadData swaps it for a new instance on every load, so code
        /// must not keep an older reference.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Table filled by st_Kart on the last load. It is also the table that SaveData passes to
        /// the adapter's Update.
        /// </summary>
        DataTable dt = new DataTable();
        // kolory w siatce zalezne od rodzaju środka
        private Color[] RodzajColor = new Color[] { Color.White, Color.LemonChiffon , Color.LightCyan };
        // filtry
        string filtrUzytkownika = string.Empty;
        /// <summary>
        /// Built-in filter text, "DataRozchodu Is Null" while disposed records are hidden and empty
        /// otherwise. It is ANDed with filtrUzytkownika whenever either filter changes.
        /// </summary>
        string filtrWbudowany = string.Empty;
        /// <summary>
        /// Names of hidden grid columns, separated by commas or semicolons. The default list uses
        /// commas and tsmItm_Click writes semicolons, so both separators must be accepted when the
        /// list is read.
        /// </summary>
        string columns2hide = string.Empty;
        #endregion
        #region Konstruktor
        /// <summary>
        /// The order of steps matters. Designer controls must exist before binding, Ustawiania
        /// fills cbPokaz and reads the year and month, and DataGridColumnSelector needs
        /// frmSettings. No data is loaded here; loading waits for Load and Shown.
        /// </summary>
        public F_Kartoteka()
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName. Columns that st_Kart returns beyond these stay in the table but
            // are not shown.
            dgMain.AutoGenerateColumns = false;
            // plynne przewijanie siatki
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // ustawiania siatki
            dgcRodzaj.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Header alignment follows each column's cell alignment: codes and dates are centred,
            // and amounts and numbers are right-aligned.
            dgcGrupa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPodgrupa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcRW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataPrzychodu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataRozchodu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataProdukcji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDokPrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDokRoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcISA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWartoscZakupu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrKolejny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKodA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSposobA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcInwStartu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAktInw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAktUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPrUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStawkaA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWskZwStawki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAmN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAmM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUmN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUmM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUmStartu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUmStartuDegr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // This must be created before Ustawiania and DataGridColumnSelector, because both read
            // saved values from it.
            frmSettings = new FormSettingStore(this.Name);
            Ustawiania();
            DataGridColumnSelector();
            // Starting at 0 keeps the first Activated event from triggering a reload of its own.
            _odsw = 0;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Write-only. Another form sets a reload code here, and the code takes effect the next
        /// time this form is activated.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public byte odsw
        {
            set
            {
                _odsw = value;
            }
        }
        /// <summary>
        /// Write-only. It sets the record that Activated selects again when odsw is 3.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string UIDk
        {
            set
            {
                _UID = value;
            }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Add opens F_Dok_P with empty keys, for a new receipt document. Edit opens F_KartotekaP
        /// for the current row's UID. When a form of that name is already open, it is only brought
        /// to the front, so it keeps whatever record it was opened with.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            Form frmopen;
            if (addNew)
            {
                frmopen = CommonInfo.FindFormOpen("F_Dok_P");
                if (frmopen == null)
                {
                    frmopen = new F_Dok_P(Guid.Empty, Guid.Empty, false);
                    frmopen.MdiParent = MdiParent;
                    frmopen.Show();
                }
                frmopen.BringToFront();
            }
            else
            {
                // With no current row, for example after a filter that matches nothing, edit does
                // nothing.
                if (bs.Current != null)
                {
                    Guid _UidEdit = (Guid)((DataRowView)bs.Current)["UID"];
                    // wywołuję w trybie edycji
                    frmopen = CommonInfo.FindFormOpen("F_KartotekaP");
                    if (frmopen == null)
                    {
                        frmopen = new F_KartotekaP(_UidEdit);
                        frmopen.MdiParent = MdiParent;
                        frmopen.Show();
                    }
                    frmopen.BringToFront();
                }
            }
        }
        /// <summary>
        /// A true result from the rights check stops the delete; Shown uses the same check to
        /// disable the buttons. The order after confirmation is: write an audit row, remove the row
        /// from the binding source, then let SaveData send the DELETE and reload.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false) == true)
                return;     // przerywam metode

            if (bs.Current == null)
                return;     // przerywam metode
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!") == true)
            {
                DataRowView _row = bs.Current as DataRowView;
                // Audit text built from the row. For example, Numer "ST/1", Rodzaj "A" and
                // NrKolejny 12 give "Kasowanie kartoteki nr inw: ST/1 rodzaj: A nr.kolejny: 12".
                string opis = "Kasowanie kartoteki nr inw: " + (string)_row["Numer"] + " rodzaj: " + (string)_row["Rodzaj"]
                            + " nr.kolejny: " + Convert.ToString(_row["NrKolejny"]);
                string host = System.Environment.MachineName;
                try
                {
                    // The host name is cut to 30 characters before it goes into the Host column;
                    // any exception while doing so records "-" instead.
                    if (host.Length > 30)
                        host = host.Substring(0, 30);
                }
                catch { host = "-"; }
                string _insertSQL = "INSERT INTO toolTraceChanges (NazwaMod,NazwaTabeli,Login,Przyczyna,Komunikat,Host)\r\n" +
                               "Values('TELDARO','stwKartoteka','{0}','{1}','{2}','{3}')";
                // The values are placed into the SQL text with each single quote doubled.
                // Przyczyna always receives "-", and a null login is stored as an empty string.
                CommonInfo.ExecuteNonQuerySQL(string.Format(_insertSQL, (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), '-', opis.Replace("'", "''"), host.Replace("'", "''")));
                // RemoveCurrent marks the row as Deleted in the table. Only the following
                // da.Update turns that mark into the parameterised DELETE by UID.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// Any open report window is closed first, so each print starts a fresh F_PrintFR for the
        /// current record. UstawStw is called only after Show, and any exception from these steps
        /// is shown in a message box rather than passed on.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null)
                return;     // przerywam metode

            DataRowView _row = bs.Current as DataRowView;

            F_PrintFR frmopen = CommonInfo.FindFormOpen<F_PrintFR>();
            if (frmopen != null)
                frmopen.Close();

            frmopen = new F_PrintFR(F_PrintFR.zest.stw_Kartoteka);
            frmopen.ReportFriendlyName = "stwKartoteka";
            try
            {
                frmopen.MdiParent = MdiParent;
                frmopen.Show();
                frmopen.UstawStw((Guid)_row["UID"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gathers the UID of every selected grid row and hands the list to the modal label form,
        /// which the using block disposes. With no selected rows the form gets an empty list.
        /// </summary>
        private void PrintLabel()
        {
            using(var f = new F_PrintLabel())
            {
                List<Guid> _uidList = new List<Guid>();
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    _uidList.Add((Guid)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UID"]);
                }
                f.UIDKartList = _uidList;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Offers a fixed set of filterable fields. The field chosen last time, default "Nazwa", is
        /// preselected, and the chosen field is saved only when the user changes it.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder()
                .AddString("Nazwa", "Nazwa")
                .AddString("Numer", "Numer inwentarzowy")
                .AddString("NazwaM", "Metoda")
                .AddString("Rodzaj", "Rodzaj")
                .AddNumber("NrKolejny", "Nr kolejny")
                .AddString("NFabr", "Numer fabryczny")
                .AddDate("DataProdukcji", "Data produkcji")
                .AddDate("DataPrzychodu", "Data przychodu")
                .AddDate("DataRozchodu", "Data rozchodu")
                .AddDate("DataUm", "Data umorzenia")
                .AddString("UZ", "Uz")
                .AddNumber("SK", "SK")
                .AddString("NazwaSK", "Schemat księgowań")
                .AddString("OE", "OE")
                .AddString("Lokalizacja", "Lokalizacja")
                .AddString("ISA", "Indywidualna stawka"));
            #region Domyślne pole dla filtra
            string domPole = frmSettings.GetSettingValue("PoleFiltru", "Nazwa");
            f.DefaultField = domPole;
            #endregion

            // Opens the dialog 20 pixels below and to the right of this form's corner.
            f.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();

            #region Zapisanie ustawionego domyślnego pola dla filtra
            if (domPole != f.DefaultField)
                frmSettings.SetSettingValue("PoleFiltru", f.DefaultField);
            #endregion

            // The dialog's result replaces the earlier user filter, so an empty result clears it.
            // The four branches join it with the built-in filter; for example, "DataRozchodu Is
            // Null" plus a user filter F gives "DataRozchodu Is Null AND F".
            filtrUzytkownika = f.GetFiter();
            if (filtrWbudowany != string.Empty && filtrUzytkownika == string.Empty)
                bs.Filter = filtrWbudowany;
            else if (filtrWbudowany == string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrWbudowany != string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            else
                bs.Filter = string.Empty;
            // The button shows as pressed whenever any filter, built-in or user, is active.
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }
        /// <summary>
        /// With an empty argument, the current row's UID is stored in _UID so the same record is
        /// selected after the reload; with no current row, nothing is selected. A non-empty
        /// argument selects that UID. The active filter is kept in both cases.
        /// </summary>
        private void RefreshIt(string UIDk)
        {
            if (UIDk == string.Empty)
            {
                if (bs.Current != null)
                {
                    _UID = Convert.ToString(((DataRowView)bs.Current)["UID"]);
                    LoadData(_UID, true);
                }
                else
                    LoadData(string.Empty, true);
            }
            else LoadData(UIDk, true);
        }
        /// <summary>
        /// Rebuilds the binding source and table from st_Kart. Any sort and, when withFilter is
        /// true, the filter are captured from the old objects first, because the new objects start
        /// with neither. The grid is hidden while a progress window shows, and DoEvents lets that
        /// window paint before the query blocks.
        /// </summary>
        public void LoadData(string UIDk, bool withFilter)
        {
            DataGridViewColumn sortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;

            string bsFilter = string.Empty;
            // When withFilter is false, as from the kind radio buttons, the new source gets no
            // filter. filtrWbudowany and filtrUzytkownika keep their text, and they are applied
            // again on the next checkbox change or filter dialog.
            if (withFilter)
                bsFilter = bs != null ? bs.Filter : string.Empty;

            dgMain.Visible = false;
            F_ProgressForm prgForm = new F_ProgressForm();
            prgForm.InfoMsg = "Ładuję dane..";
            prgForm.HideProgressBar = true;
            prgForm.Show();
            Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string _sql = "exec [st_Kart] {0}, {1}, {2}, {3}, {4}";
                // Arguments are context id, year, month, view key and kind, where 0 means the
                // fixed-asset radio and 1 the other. For example, month 5, view 3 and fixed assets
                // end in ", 5, 3, 0".
                SqlCommand cmd = new SqlCommand(string.Format(_sql, (short)CommonInfo.CurrentIDContext, _rr, _mm, Convert.ToByte(cbPokaz.SelectedValue), rbKST.Checked ? 0 : 1), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the primary key across with the schema. Rows removed later can
                // then be matched when the DELETE runs.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmddelete = new SqlCommand("DELETE FROM stwKartoteka WHERE UID=@UID", CommonInfo.Conn);
                string param = "UID";
                cmddelete.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                // The parameter takes the UID column of each deleted row, so Update deletes
                // exactly the database rows whose UID was removed from the table.
                cmddelete.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmddelete.Parameters["@" + param].SourceColumn = param;
                da.DeleteCommand = cmddelete;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            prgForm.Close();
            this.Enabled = true;
            // The filter is put back only after the data is loaded, so it applies to the new rows.
            if (!string.IsNullOrEmpty(bsFilter))
                bs.Filter = bsFilter;
            // Both the grid and the navigator have to be pointed at the new source; otherwise they
            // would keep showing the old one.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            // The grid columns are designer columns and are never regenerated, so the column
            // object captured before the reload is still valid for sorting.
            if (sortedColumn != null)
                dgMain.Sort(sortedColumn,sortOrder == System.Windows.Forms.SortOrder.Ascending?ListSortDirection.Ascending : ListSortDirection.Descending);
            if (!string.IsNullOrEmpty(UIDk))
            {
                // The position changes only when the UID is found among the filtered, sorted rows;
                // otherwise it stays on the first row.
                int pos = bs.Find("UID", UIDk);
                if (pos >= 0)
                    bs.Position = pos;
            }
            btnFilter.Checked = !string.IsNullOrEmpty(bsFilter);
            // Focus moves to the grid only when it has rows, so keyboard navigation starts there.
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }
        /// <summary>
        /// When validation passes, pending removals are sent through the adapter. The reload
        /// happens either way and selects no record. If validation fails, the rebuild discards the
        /// removal, because the table is replaced.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(string.Empty, true);
        }
        /// <summary>
        /// Builds the hide/show menu. The first list holds the columns hidden by default and the
        /// second holds every column the user can toggle. dgcStan is in neither list, so its
        /// visibility is controlled only by the disposed-records checkbox.
        /// </summary>
        private void DataGridColumnSelector()
        {
            #region Kolumny domyślnie ukryte
            StringBuilder stwHiddensDefault = new StringBuilder();

            stwHiddensDefault.AppendLine(dgcNazwaRodzaju.Name);
            stwHiddensDefault.AppendLine(dgcGrupa.Name);
            stwHiddensDefault.AppendLine(dgcNazwaGrupy.Name);
            stwHiddensDefault.AppendLine(dgcPodgrupa.Name);
            stwHiddensDefault.AppendLine(dgcNazwaPodgrupy.Name);
            stwHiddensDefault.AppendLine(dgcNFabr.Name);
            stwHiddensDefault.AppendLine(dgcCharakterystyka.Name);
            stwHiddensDefault.AppendLine(dgcSP.Name);
            stwHiddensDefault.AppendLine(dgcZF.Name);
            stwHiddensDefault.AppendLine(dgcRW.Name);
            stwHiddensDefault.AppendLine(dgcSR.Name);
            stwHiddensDefault.AppendLine(dgcUz.Name);
            stwHiddensDefault.AppendLine(dgcOpisPrz.Name);
            stwHiddensDefault.AppendLine(dgcOpisRoz.Name);
            stwHiddensDefault.AppendLine(dgcOpisSTW.Name);
            stwHiddensDefault.AppendLine(dgcKodA.Name);
            stwHiddensDefault.AppendLine(dgcSposobA.Name);
            stwHiddensDefault.AppendLine(dgcUmStartu.Name);
            stwHiddensDefault.AppendLine(dgcUmStartuDegr.Name);
            #endregion
            #region Słownik ukrywania kolumn

            StringBuilder stwHiddensNames = new StringBuilder();

            stwHiddensNames.AppendLine(dgcNazwaM.Name);
            stwHiddensNames.AppendLine(dgcNazwaSTW.Name);
            stwHiddensNames.AppendLine(dgcNumer.Name);
            stwHiddensNames.AppendLine(dgcNrKolejny.Name);
            stwHiddensNames.AppendLine(dgcRodzaj.Name);
            stwHiddensNames.AppendLine(dgcNazwaRodzaju.Name);
            stwHiddensNames.AppendLine(dgcGrupa.Name);
            stwHiddensNames.AppendLine(dgcNazwaGrupy.Name);
            stwHiddensNames.AppendLine(dgcPodgrupa.Name);
            stwHiddensNames.AppendLine(dgcNazwaPodgrupy.Name);
            stwHiddensNames.AppendLine(dgcNFabr.Name);
            stwHiddensNames.AppendLine(dgcCharakterystyka.Name);
            stwHiddensNames.AppendLine(dgcDataProdukcji.Name);
            stwHiddensNames.AppendLine(dgcDataPrzychodu.Name);
            stwHiddensNames.AppendLine(dgcDokPrz.Name);
            stwHiddensNames.AppendLine(dgcDataDokPrz.Name);
            stwHiddensNames.AppendLine(dgcOpisPrz.Name);
            stwHiddensNames.AppendLine(dgcSP.Name);
            stwHiddensNames.AppendLine(dgcNazwaSP.Name);
            stwHiddensNames.AppendLine(dgcZF.Name);
            stwHiddensNames.AppendLine(dgcNazwaZF.Name);
            stwHiddensNames.AppendLine(dgcRW.Name);
            stwHiddensNames.AppendLine(dgcNazwaRW.Name);
            stwHiddensNames.AppendLine(dgcDataRozchodu.Name);
            stwHiddensNames.AppendLine(dgcDokRoz.Name);
            stwHiddensNames.AppendLine(dgcDataDokRoz.Name);
            stwHiddensNames.AppendLine(dgcOpisRoz.Name);
            stwHiddensNames.AppendLine(dgcSR.Name);
            stwHiddensNames.AppendLine(dgcNazwaSR.Name);
            stwHiddensNames.AppendLine(dgcWartoscZakupu.Name);
            stwHiddensNames.AppendLine(dgcInwStartu.Name);
            stwHiddensNames.AppendLine(dgcAktInw.Name);
            stwHiddensNames.AppendLine(dgcAktUm.Name);
            stwHiddensNames.AppendLine(dgcPrUm.Name);
            stwHiddensNames.AppendLine(dgcNetto.Name);
            stwHiddensNames.AppendLine(dgcKodA.Name);
            stwHiddensNames.AppendLine(dgcNazwaKodA.Name);
            stwHiddensNames.AppendLine(dgcStawkaA.Name);
            stwHiddensNames.AppendLine(dgcISA.Name);
            stwHiddensNames.AppendLine(dgcSposobA.Name);
            stwHiddensNames.AppendLine(dgcNazwaSposobA.Name);
            stwHiddensNames.AppendLine(dgcWskZwStawki.Name);
            stwHiddensNames.AppendLine(dgcUmM.Name);
            stwHiddensNames.AppendLine(dgcUmN.Name);
            stwHiddensNames.AppendLine(dgcAmM.Name);
            stwHiddensNames.AppendLine(dgcAmN.Name);
            stwHiddensNames.AppendLine(dgcUmStartu.Name);
            stwHiddensNames.AppendLine(dgcUmStartuDegr.Name);
            stwHiddensNames.AppendLine(dgcDataUm.Name);
            stwHiddensNames.AppendLine(dgcUz.Name);
            stwHiddensNames.AppendLine(dgcNazwaUz.Name);
            stwHiddensNames.AppendLine(dgcDataUz.Name);
            stwHiddensNames.AppendLine(dgcOsobaOdp.Name);
            stwHiddensNames.AppendLine(dgcLokalizacja.Name);
            stwHiddensNames.AppendLine(dgcOE.Name);
            stwHiddensNames.AppendLine(dgcOpisSTW.Name);
            #endregion

            // The saved list overrides the default. The default is the first list joined with
            // commas; the trailing comma left by the last AppendLine is dropped by
            // RemoveEmptyEntries.
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", stwHiddensDefault.ToString().Replace(Environment.NewLine, ","));
            List<string> hiddenColumns = new List<string>(columns2hide.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries));
            string[] _sDataGridColumnsNames = stwHiddensNames.ToString().Replace(Environment.NewLine,",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < _sDataGridColumnsNames.Length; i++)
            {
                ToolStripMenuItem tsm = new ToolStripMenuItem();
                tsm.Name = "dgmitm" + _sDataGridColumnsNames[i];
                tsm.Tag = _sDataGridColumnsNames[i];
                // The lookup by name always succeeds, because every name comes from a designer
                // column's Name.
                tsm.Text = dgMain.Columns[_sDataGridColumnsNames[i]].HeaderText;
                tsm.CheckOnClick = true;
                // A column in the hidden list gets an unchecked menu item and is made invisible;
                // every other column is checked and visible. Checked therefore always means
                // visible.
                if (hiddenColumns.Contains(_sDataGridColumnsNames[i]))
                {
                    tsm.Checked = false;
                    dgMain.Columns[_sDataGridColumnsNames[i]].Visible = false;
                }
                else
                {
                    tsm.Checked = true;
                    dgMain.Columns[_sDataGridColumnsNames[i]].Visible = true;
                }
                tsm.Click += new System.EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsm);
            }
        }
        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so the new state is applied
        /// to the column directly. The hidden list is then rebuilt from all items in menu order and
        /// saved at once; for example, unchecking Grupa and then Numer saves "dgcNumer;dgcGrupa;".
        /// </summary>
        private void tsmItm_Click(Object sender, EventArgs e)
        {
            this.dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder hiddens = new StringBuilder();
            foreach (ToolStripMenuItem tsmi in btnGridSetting.DropDownItems)
            {
                if (!tsmi.Checked)
                    hiddens.Append((string)tsmi.Tag + ";");
            }
            columns2hide = hiddens.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide",columns2hide);
        }
        /// <summary>
        /// Runs one query per selected row. The first non-empty result is copied, which brings its
        /// schema, and later results are merged into it. When nothing matches, an empty table with
        /// no columns is returned.
        /// </summary>
        private DataTable GetDataTableForLabels()
        {
            // KodKreskowy joins Rodzaj to NrKolejny padded to 7 digits; for example "A" and 42
            // give "A0000042". Because of CROSS APPLY, a record with no user assignment dated up
            // to now returns no row, so it gets no label.
            string _sqlSTW = "select k.Rodzaj, k.NrKolejny, k.Numer, (Rodzaj+RIGHT('0000000'+CAST(NrKolejny as VARCHAR),7)) AS KodKreskowy, k.NFabr, k.Nazwa, k.DataPrzychodu, k.Lokalizacja, A.* from stwKartoteka k\r\n" +
                              "CROSS APPLY\r\n(\r\n" +
                              "SELECT TOP 1 UZ.DataUz, UZ.Uz, SUZ.Nazwa AS NazwaUz, SUZ.Osoba AS OsobaUz FROM stwUzytkownicy UZ\r\n" +
                              "LEFT JOIN stw_slUzytkownicy SUZ on SUZ.Uz = UZ.Uz AND SUZ.JK = k.JK \r\n" +
                              "WHERE UZ.UID_stwKartoteka = k.UID AND UZ.DataUz<=GETDATE()) A WHERE k.UID = '{0}'";
            DataTable dtStwLabels = new DataTable();
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                DataTable dtSTW = new DataTable();
                dtSTW = CommonInfo.OpenSQLDataTable(string.Format(_sqlSTW, ((Guid)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UID"]).ToString()), false);
                if (dtSTW.Rows.Count > 0)
                {
                    if (dtStwLabels.Rows.Count == 0)
                        dtStwLabels = dtSTW.Copy();
                    else dtStwLabels.Merge(dtSTW);
                }
            }
            return dtStwLabels;
        }
        #endregion
        #region Events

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

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt(string.Empty);    // ponowne wczytanie danych do datagrid
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Load runs before Shown, so this first load happens before saved layout settings are
        /// applied.
        /// </summary>
        private void F_Kartoteka_Load(object sender, EventArgs e)
        {
            OpenDictionaries();
        }
        /// <summary>
        /// Reads the last calculated year and month and the Metody setting, then fills the view
        /// combo. Metody 0 offers keys 0, 1, 2 and 3; Metody 1 offers 0, 1 and 3; Metody 2 offers
        /// only 0; any other value offers only 3. Activated calls this again when odsw is 2, which
        /// resets _rr and _mm to the stored values.
        /// </summary>
        public void Ustawiania()
        {
            DataTable dtParam = CommonInfo.OpenSQLDataTable(string.Format("select RokN,MiesiacN,RokS,Metody,InneMetody from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext));
            byte _metody = 0;
            if (dtParam.Rows.Count > 0)
            {
                // A null RokN means nothing has been calculated yet: the start year RokS is used
                // and the month is 0.
                if (dtParam.Rows[0]["RokN"] == DBNull.Value)
                {
                    _rr = (short)dtParam.Rows[0]["RokS"]; _mm = 0;
                }
                else
                {
                    _rr = (short)dtParam.Rows[0]["RokN"]; _mm = (byte)dtParam.Rows[0]["MiesiacN"];
                }
                _metody = (byte)dtParam.Rows[0]["Metody"];
            }
            else { _rr = 0; _mm = 0; }
            Dictionary<byte, string> _typNar = new Dictionary<byte, string>();
            if (_metody == 0) 
            {
                _typNar.Add((byte)0, "bilansowo"); 
                _typNar.Add((byte)1, "kosztowo");
                _typNar.Add((byte)2, "inaczej");
            }
            else if (_metody == 1) {
                _typNar.Add((byte)0, "bilansowo"); 
                _typNar.Add((byte)1, "kosztowo"); 
            }
            else if (_metody == 2)
            {
                _typNar.Add((byte)0, "bilansowo");
            }
            if (_metody != 2)
                _typNar.Add((byte)3, "wszystkie");

            // The dictionary's KeyValuePair entries supply Key as the value and Value as the text.
            // SelectedIndexChanged fires while this is set, but it reloads only when the combo has
            // focus.
            cbPokaz.DataSource = new BindingSource(_typNar, null);
            cbPokaz.ValueMember = "Key";
            cbPokaz.DisplayMember = "Value";

            // The saved view defaults to "3" and parses to 0 when unreadable. If nothing ends up
            // selected, for example a saved 1 when only key 0 is offered, the first entry is
            // taken.
            byte _selectedMetoda = frmSettings.GetSettingValue("Metoda", "3").ParseOrDefault((byte)0);
            cbPokaz.SelectedValue = _selectedMetoda;
            if (cbPokaz.SelectedItem == null)
                cbPokaz.SelectedIndex = 0;
            // Tag records the view at start-up. FormClosed saves Metoda only if the current view
            // differs from it.
            cbPokaz.Tag = (byte)cbPokaz.SelectedValue;
        }
        /// <summary>
        /// Sets the state that matches the checkbox starting checked: disposed records filtered out
        /// and the first column (dgcStan) hidden. The filter is put on the current source before
        /// LoadData, because LoadData reads the filter to carry over from that source.
        /// </summary>
        public void OpenDictionaries()
        {
            OstNal();
            filtrWbudowany = "DataRozchodu Is Null";
            dgMain.Columns[0].Visible = false;
            bs.Filter = filtrWbudowany;
            LoadData(string.Empty, true);
        }

        /// <summary>
        /// With a calculated month, the year and month are shown in the inputs; for example, month
        /// 3 gives "ostatnio naliczone: marzec " followed by the year. Otherwise only the warning
        /// is shown, and tbRok and cbMiesiac keep their previous contents.
        /// </summary>
        public void OstNal()
        {
            if (_mm > 0)
            {
                if (_rr > 0)
                    tbRok.Text = Convert.ToString(_rr);
                // The month text is set by code while the combo has no focus, so
                // cbMiesiac_SelectedIndexChanged does not reload here.
                cbMiesiac.Text = Enum.GetName(typeof(Mies), _mm);
                lblOstN.Text = "ostatnio naliczone: " + cbMiesiac.Text + " " + _rr.ToString();
            }
            else
                lblOstN.Text = "nie ma jeszcze naliczeń !!! ";
        }

        /// <summary>
        /// Saves the view only when it changed since Ustawiania, then saves the form's other
        /// settings, which ApplySettings restores in Shown.
        /// </summary>
        private void F_Kartoteka_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((byte)cbPokaz.Tag != (byte)cbPokaz.SelectedValue)
            {
                frmSettings.SetSettingValue("Metoda", ((byte)cbPokaz.SelectedValue).ToString());
            }
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Restores the saved settings, then sets Add, Delete and Edit from the same rights check
        /// that DeleteIt uses; a true result disables all three. The reload here keeps the built-in
        /// filter set during Load.
        /// </summary>
        private void F_Kartoteka_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            btnAdd.Enabled = !CommonInfo.LoginHasAppsRights("T", true, false);   // np bez uprawnien do zmiany ceny (przychody), do dodawania
            btnDelete.Enabled = btnAdd.Enabled;
            btnEdit.Enabled = btnAdd.Enabled;
            LoadData(string.Empty, true);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid does. Any key found in the
        /// accelerator table is marked handled, even one with no case here, so it never reaches the
        /// focused control.
        /// </summary>
        private void F_Kartoteka_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey currAccKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(currAccKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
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
                    // The Delete accelerator removes the record, as the menu's delete item does.
                    // It does not start a disposal document.
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt(string.Empty);    // ponowne wczytanie danych do datagrid
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Hovering opens the split button's menu, which offers disposal and deletion; a plain
        /// click on the button starts a disposal.
        /// </summary>
        private void btnDelete_MouseEnter(object sender, EventArgs e)
        {
            btnDelete.ShowDropDown();
        }

        /// <summary>
        /// Both the split button's main click and this item lead to the single-record disposal
        /// document.
        /// </summary>
        private void cmsRozDel_Rozchod_Click(object sender, EventArgs e)
        {
            cmsOpcje_Rozchod_Click(sender, e);
        }

        private void cmsRozDel_Del_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        /// <summary>
        /// Only right clicks on data cells count; headers have index -1. The clicked cell becomes
        /// current, so the context menu actions, which read the current row, act on the row that
        /// was clicked. The menu opens at the cursor.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewCell _cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgMain.CurrentCell = _cell;  // wiersz na ktorym uzytkownik naciska prawy klawisz myszy
                    Point position = dgMain.PointToClient(Cursor.Position);
                    cmsOpcje.Show(dgMain, position);
                }
            }
        }

        /// <summary>
        /// Reacts only when the user changes the month, because a programmatic change from OstNal
        /// happens without focus. The year is read from tbRok and the month text is mapped to 1–12
        /// with the same names as Mies; unknown text leaves _mm as it was. The reload selects the
        /// current record again.
        /// </summary>
        private void cbMiesiac_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMiesiac.Focused)
            {
                _rr = Convert.ToInt16(tbRok.Text);
                switch (cbMiesiac.Text)
                {
                    case "styczeń":
                        _mm = 1;
                        break;
                    case "luty":
                        _mm = 2;
                        break;
                    case "marzec":
                        _mm = 3;
                        break;
                    case "kwiecień":
                        _mm = 4;
                        break;
                    case "maj":
                        _mm = 5;
                        break;
                    case "czerwiec":
                        _mm = 6;
                        break;
                    case "lipiec":
                        _mm = 7;
                        break;
                    case "sierpień":
                        _mm = 8;
                        break;
                    case "wrzesień":
                        _mm = 9;
                        break;
                    case "październik":
                        _mm = 10;
                        break;
                    case "listopad":
                        _mm = 11;
                        break;
                    case "grudzień":
                        _mm = 12;
                        break;
                }
                if (bs.Current != null)
                {
                    _UID = Convert.ToString(((DataRowView)bs.Current)["UID"]);
                    LoadData(_UID, true);
                }
                else
                    LoadData(string.Empty, true);
            }
        }

        /// <summary>
        /// Reloads only when the typed year is non-empty and differs from _rr, so leaving the box
        /// without a change costs no query.
        /// </summary>
        private void tbRok_Leave(object sender, EventArgs e)
        {
            if (tbRok.TextLength > 0)
            {
                short _tmprr = Convert.ToInt16(tbRok.Text);
                if (_rr != _tmprr)
                {
                    _rr = _tmprr;
                    if (bs.Current != null)
                    {
                        _UID = Convert.ToString(((DataRowView)bs.Current)["UID"]);
                        LoadData(_UID, true);
                    }
                    else
                        LoadData(string.Empty, true);
                }
            }
        }

        /// <summary>
        /// Checks DataRozchodu in the database rather than in the grid, so a record disposed since
        /// the last load is not offered again. A missing or already disposed record does nothing
        /// and shows no message. An open F_Dok_Roz is reused as it is, without being given this
        /// UID.
        /// </summary>
        private void cmsOpcje_Rozchod_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;     // przerywam metode

            Guid UIDk = (Guid)((DataRowView)bs.Current)["UID"];

            DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataRozchodu from stwKartoteka WHERE UID='{0}'", UIDk));
            if (dtSTW.Rows.Count > 0 && dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value)
            {
                Form frmdok = CommonInfo.FindFormOpen("F_Dok_Roz");
                if (frmdok == null)
                {
                    frmdok = new F_Dok_Roz(Guid.Empty, UIDk, true, false);
                    frmdok.MdiParent = MdiParent;
                    frmdok.Show();
                }
                frmdok.BringToFront();
            }
        }

        private void cmsOpcje_CRozchod_Click(object sender, EventArgs e)
        {
            // The C, M and K menu items differ only in the letter passed to Rozchod, which hands
            // it on to F_Dok_Roz1.
            Rozchod('C');
        }

        private void cmsOpcje_Modernizacja_Click(object sender, EventArgs e)
        {
            Rozchod('M');
        }
        private void cmsOpcje_Korekta_Click(object sender, EventArgs e)
        {
            Rozchod('K');
        }
        /// <summary>
        /// Works on every selected record that has no DataRozchodu, not just the current row. One
        /// such record opens the single-change form; several go through a batch dialog that inserts
        /// one stwUzytkownicy row for each; none does nothing.
        /// </summary>
        private void cmsOpcje_ZminaUz_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;     // przerywam metode

            Guid UIDk = (Guid)((DataRowView)bs.Current)["UID"];
            // wielocel
            DataTable dtSTW = new DataTable();
            // The selected rows are gathered whenever the grid holds at least one row. Disposed
            // rows are skipped, and the UIDk comparison skips a row equal to the one just added.
            if (dgMain.Rows.Count > 0)
            {
                DataColumn UIDkColumn;
                UIDkColumn = new DataColumn("UIDk", Type.GetType("System.Guid"));
                dtSTW.Columns.Add(UIDkColumn);
                UIDkColumn = new DataColumn("Numer", Type.GetType("System.String"));
                dtSTW.Columns.Add(UIDkColumn);
                UIDkColumn = new DataColumn("DataPrzychodu", Type.GetType("System.DateTime"));
                dtSTW.Columns.Add(UIDkColumn);
                UIDkColumn = new DataColumn("DataUz", Type.GetType("System.DateTime"));
                dtSTW.Columns.Add(UIDkColumn);
                // The current row's UID is discarded here. Starting from Guid.Empty means the
                // first matching selected row is never skipped.
                UIDk = Guid.Empty;
                for (int i = 0; i < dgMain.Rows.Count; i++)
                {
                    if (dgMain.Rows[i].Selected && UIDk != (Guid)((DataRowView)dgMain.Rows[i].DataBoundItem)["UID"] && ((DataRowView)dgMain.Rows[i].DataBoundItem)["DataRozchodu"] == DBNull.Value)
                    {
                        UIDk = (Guid)((DataRowView)dgMain.Rows[i].DataBoundItem)["UID"];
                        DataRow _dr = dtSTW.NewRow();
                        _dr[0] = UIDk;
                        _dr[1] = ((DataRowView)dgMain.Rows[i].DataBoundItem)["Numer"] as string ?? string.Empty;
                        _dr[2] = (DateTime)((DataRowView)dgMain.Rows[i].DataBoundItem)["DataPrzychodu"];
                        // The newest DataDokumentu of the record's earlier assignment documents is
                        // stored in the DataUz column. The batch then compares it with the new
                        // change date; the column is left empty when the query returns null.
                        object O_DataOstUz = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 DataDokumentu from stwUzytkownicy WHERE UID_stwKartoteka = '" + UIDk.ToString() + "' ORDER BY DataDokumentu DESC");
                        if (O_DataOstUz != null)
                            _dr[3] = (DateTime)O_DataOstUz;
                        dtSTW.Rows.Add(_dr);
                    }
                }
            }

            // Exactly one eligible record opens F_Dok_ZmM for that record, whichever row is
            // current. Any open F_Dok_ZmM is closed first so the form starts with this record.
            if (dtSTW.Rows.Count == 1)
            {
                F_Dok_ZmM frmdok = (F_Dok_ZmM)CommonInfo.FindFormOpen("F_Dok_ZmM");
                if (frmdok != null)
                    frmdok.Close();
                frmdok = new F_Dok_ZmM(Guid.Empty, (Guid)dtSTW.Rows[0]["UIDk"], true);
                frmdok.MdiParent = MdiParent;
                frmdok.Show();
            }
            else if (dtSTW.Rows.Count > 1)
            {
                using (F_Dok_ZmM_W _fdzw = new F_Dok_ZmM_W())
                {
                    if (_fdzw.ShowDialog() == DialogResult.OK)
                    {
                        // The number series settings for place changes are read once for the whole
                        // batch. S_ZmMiejsca falls back to "ZM" when it is null.
                        DataTable dtParam = CommonInfo.OpenSQLDataTable(string.Format("select N_ZmMiejsca, S_ZmMiejsca from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext));
                        if (dtParam.Rows.Count > 0)
                        {
                            string _nZmMiejsca = dtParam.Rows[0]["N_ZmMiejsca"] as string ?? string.Empty;

                            string _insertSQL = "INSERT INTO stwUzytkownicy (UID,UID_stwKartoteka,DataDokumentu,NumerDokumentu,DataUz,Uz,Aktualizacja,Uzytkownik)\r\n" +
                                                "Values (@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@DataUz,@Uz,GETDATE(),@Uzytkownik)";

                            F_LogWindow f_LogWindow = new F_LogWindow();
                            f_LogWindow.SetTitle("Zmiana miejsca użytkowania wybranych STW");
                            f_LogWindow.ProgressBarMaxValue(dtSTW.Rows.Count);
                            f_LogWindow.Show();

                            int iErrors = 0;
                            for (int i = 0; i < dtSTW.Rows.Count; i++)
                            {
                                f_LogWindow.AddLogPos(i + 1, "STW nr " + (string)dtSTW.Rows[i]["Numer"]);
                                // Rows are checked before inserting. A change date before the
                                // receipt date is rejected, as is a record whose newest earlier
                                // document is on or after the change date; only a later change
                                // date is accepted.
                                if ((DateTime)dtSTW.Rows[i]["DataPrzychodu"] > _fdzw.DataZmUzytk)
                                {
                                    f_LogWindow.PosStateError("Data zmiany przed datą przychodu");
                                    iErrors++;
                                }
                                else if (dtSTW.Rows[i]["DataUz"] != DBNull.Value && (DateTime)dtSTW.Rows[i]["DataUz"] >= _fdzw.DataZmUzytk)
                                {
                                    f_LogWindow.PosStateError("Data zmiany wcześniejsza lub równa istniejącej");
                                    iErrors++;
                                }
                                else
                                {
                                    using (SqlCommand sqlCmd = new SqlCommand(_insertSQL, CommonInfo.Conn))
                                    {
                                        // A new document number is generated for each record,
                                        // using the S or W marker from the kind radio and the
                                        // dialog's document date.
                                        string _numerDok = TELDAROHepersClass.GenerateNewDokNumber(_nZmMiejsca, "Z", dtParam.Rows[0]["S_ZmMiejsca"] as string ?? "ZM", rbKST.Checked ? "S" : "W", _fdzw.DataDokumentu);
                                        SqlParameter sqlPar = new SqlParameter("@UIDd", SqlDbType.UniqueIdentifier);
                                        sqlPar.Value = Guid.NewGuid();
                                        sqlCmd.Parameters.Add(sqlPar);

                                        sqlPar = new SqlParameter("@UIDk", SqlDbType.UniqueIdentifier);
                                        sqlPar.Value = (Guid)dtSTW.Rows[i]["UIDk"];
                                        sqlCmd.Parameters.Add(sqlPar);

                                        sqlPar = new SqlParameter("@DataDokumentu", SqlDbType.DateTime);
                                        sqlPar.Value = _fdzw.DataDokumentu;
                                        sqlCmd.Parameters.Add(sqlPar);

                                        sqlPar = new SqlParameter("@NumerDokumentu", SqlDbType.VarChar,20);
                                        sqlPar.Value = _numerDok;
                                        sqlCmd.Parameters.Add(sqlPar);

                                        sqlPar = new SqlParameter("@DataUz", SqlDbType.DateTime);
                                        sqlPar.Value = _fdzw.DataZmUzytk;
                                        sqlCmd.Parameters.Add(sqlPar);

                                        sqlPar = new SqlParameter("@Uz", SqlDbType.VarChar,5);
                                        sqlPar.Value = _fdzw.Uz;
                                        sqlCmd.Parameters.Add(sqlPar);

                                        sqlPar = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar,20);
                                        sqlPar.Value = CommonInfo.LoginName;
                                        sqlCmd.Parameters.Add(sqlPar);

                                        // Each insert stands alone with no transaction. A failed
                                        // insert is logged and counted, the loop goes on, and rows
                                        // already inserted stay.
                                        try
                                        {
                                            sqlCmd.ExecuteNonQuery();
                                            f_LogWindow.PosStateOK();
                                        }
                                        catch(SqlException ex)
                                        {
                                            f_LogWindow.PosStateError("Błąd: " + ex.Message);
                                            iErrors++;
                                        }
                                    }

                                }
                            }
                            // The log window closes by itself when every record succeeded;
                            // otherwise it stays open showing the errors. The grid is not reloaded
                            // here.
                            if (iErrors == 0) f_LogWindow.Close();
                            else f_LogWindow.PosEndProcess();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as the disposal entry: the database is checked for
        /// DataRozchodu, then F_Dok_Dzi opens for the record, or is only brought to the front if
        /// already open.
        /// </summary>
        private void cmsOpcje_Dzierzawa_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;     // przerywam metode

            Guid UIDk = (Guid)((DataRowView)bs.Current)["UID"];

            DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataRozchodu from stwKartoteka WHERE UID='{0}'", UIDk));
            if (dtSTW.Rows.Count > 0 && dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value)
            {
                Form frmdok = CommonInfo.FindFormOpen("F_Dok_Dzi");
                if (frmdok == null)
                {
                    frmdok = new F_Dok_Dzi(Guid.Empty, UIDk, true);
                    frmdok.MdiParent = MdiParent;
                    frmdok.Show();
                }
                frmdok.BringToFront();
            }
        }
        /// <summary>
        /// Finds the scheme key by the row's NazwaSK within the current context, with quotes
        /// doubled, and opens the scheme window at that key. An empty or null name does nothing. An
        /// already open scheme window is only brought forward with a notice and is not moved to
        /// this key.
        /// </summary>
        private void cmsOpcje_SK_Click(object sender, EventArgs e)
        {
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
                return;
            if (drv["NazwaSK"] == DBNull.Value)
                return;
            string sSKName = (string)drv["NazwaSK"];
            if (sSKName.Length == 0)
                return;

            DataTable dtSK = CommonInfo.OpenSQLDataTable(string.Format("select SK from stw_slSK WHERE (Nazwa='{0}') AND (JK={1})", sSKName.Replace("'", "''"), (short)CommonInfo.CurrentIDContext));
            if (dtSK.Rows.Count > 0 && dtSK.Rows[0]["SK"] != DBNull.Value)
            {
                int iKeyValue = (int)dtSK.Rows[0]["SK"];

                Form frmopen = CommonInfo.FindFormOpen("F_SchematySzcz");
                if (frmopen == null)
                {
                    frmopen = new F_SchematySzcz(iKeyValue);
                    frmopen.MdiParent = MdiParent;
                    frmopen.Show();
                }
                else
                {
                    frmopen.BringToFront();
                    MessageBox.Show("Już miałeś otwarte okno schematów", "Info");
                }
            }
        }
        /// <summary>
        /// Shared by the partial-disposal, modernisation and correction items. It checks the
        /// database for DataRozchodu, then opens F_Dok_Roz1 with the record and the type letter; an
        /// open F_Dok_Roz1 is reused without either.
        /// </summary>
        private void Rozchod(char Typ)
        {
            if (bs.Current == null)
                return;     // przerywam metode

            Guid UIDk = (Guid)((DataRowView)bs.Current)["UID"];

            DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataRozchodu from stwKartoteka WHERE UID='{0}'", UIDk));
            if (dtSTW.Rows.Count > 0 && dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value)
            {
                Form frmdok = CommonInfo.FindFormOpen("F_Dok_Roz1");
                if (frmdok == null)
                {
                    frmdok = new F_Dok_Roz1(Guid.Empty, UIDk, Typ, true, false);
                    frmdok.MdiParent = MdiParent;
                    frmdok.Show();
                }
                frmdok.BringToFront();
            }
        }

        /// <summary>
        /// _odsw is reset before each reload. LoadData shows a progress window and pumps messages,
        /// so a further Activated during the load sees 0 and does not reload again.
        /// </summary>
        private void F_Kartoteka_Activated(object sender, EventArgs e)
        {
            if (_odsw > 0)
            {
                // Code 3 selects the record that was handed in through UIDk, not the current row.
                if (_odsw == 3)
                {
                    // Zmiana SK na stan księgowy
                    _odsw = 0;
                    RefreshIt(_UID);
                    return;
                }
                // Code 2 reads the parameters again, which refills the view combo and resets the
                // year and month, then shows them before the reload.
                if (_odsw == 2)
                {
                    // Zmiana parametrów
                    Ustawiania();
                    OstNal();
                }
                _odsw = 0;
                RefreshIt(string.Empty);
            }
        }

        /// <summary>
        /// Checked hides disposed records and the first column (dgcStan); unchecked shows both. The
        /// filter is then rebuilt with the same four cases as FilterIt. DataView filter keywords
        /// ignore case, so "IS NULL" and "Is Null" behave alike.
        /// </summary>
        private void chbBezRozchodowanych_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBezRozchodowanych.Checked)
            {
                filtrWbudowany = "DataRozchodu IS NULL";
                dgMain.Columns[0].Visible = false;
            }
            else
            {
                filtrWbudowany = string.Empty;
                dgMain.Columns[0].Visible = true;
            }
            if (filtrWbudowany != string.Empty && filtrUzytkownika == string.Empty)
                bs.Filter = filtrWbudowany;
            else if (filtrWbudowany == string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrWbudowany != string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            else
                bs.Filter = string.Empty;
        }

        /// <summary>
        /// Colours each bound row by its Metoda value: 0 gives Linen, 1 gives Cornsilk, and any
        /// other value gives Azure. A row's own DefaultCellStyle takes precedence over the grid's
        /// alternating row style, so the WhiteSmoke banding does not show on these rows.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (Convert.ToByte(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Metoda"]) == 0)
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Linen;
                else if (Convert.ToByte(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Metoda"]) == 1)
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Cornsilk;
                else
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnPrintLabel_WydrukNaDrukarceEt_Click(object sender, EventArgs e)
        {
            PrintLabel();
        }

        private void btnPrintLabel_EksportCSV_Click(object sender, EventArgs e)
        {
            // Writes the same per-record label data used for printing to a CSV file.
            CommonInfo.ExtractDataTableToCSV(GetDataTableForLabels());
        }

        private void btnPrintLabel_MouseEnter(object sender, EventArgs e)
        {
            btnPrintLabel.ShowDropDown();
        }

        /// <summary>
        /// Needs at least one selected row. Any open report window is closed, and the label table
        /// is passed in before Show so the new report has its data when it opens.
        /// </summary>
        private void btnPrintLabel_WydrukNaDrukZwyklej_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Zaznacz wiersze do wydruku", "Uwaga");
                return;
            }

            F_PrintFR _frmopen = CommonInfo.FindFormOpen<F_PrintFR>();
            if (_frmopen != null)
                _frmopen.Close();

            _frmopen = new F_PrintFR(F_PrintFR.zest.stw_KodyKreskowe);
            _frmopen.ReportFriendlyName = "Kody kreskowe";
            try
            {
                _frmopen.MdiParent = MdiParent;
                _frmopen.ListaSzcz = GetDataTableForLabels();
                _frmopen.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a change the user makes reloads, and the filter is kept. Changes made by Ustawiania
        /// happen without focus and are ignored.
        /// </summary>
        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPokaz.Focused)
                LoadData(string.Empty, true);
        }

        /// <summary>
        /// Switching kind raises CheckedChanged on both radio buttons, but only the newly focused
        /// one reloads, so one switch means one query. The reload drops the filter.
        /// </summary>
        private void rbKST_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKST.Focused)
                LoadData(string.Empty, false);
        }

        private void rbWMP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWMP.Focused)
                LoadData(string.Empty, false);
        }
    }
}
