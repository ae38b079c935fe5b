/*
 * Shows a list of orders in a Windows Forms MDI child window, with two view modes: a main grid of
 * order headers and a detail grid of order lines. The mode is kept as a ViewMode value in
 * btnView.Tag, and AddEdit, FilterIt and RefreshIt each branch on it. The status dictionary is
 * read from toolSysVars and used in three places: it fills the status combo box, it builds the
 * change-status menu, and it decides in DeleteIt whether a row may be removed. OpenDictionaries
 * must run before DeleteIt relies on that dictionary. Editing and printing open separate MDI
 * windows, and any window of the same kind already open is closed first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using sellaVex;
using TorsaTec;
using Microsoft.Identity.Client;
using System.Runtime.InteropServices;
using FRPrintingForm;
using System.Runtime.Versioning;


namespace TorsaTec
{
    public partial class F_Zamowienia : Form
    {
        #region Private Fields
        /// <summary>
        /// Created in the constructor under the form's Name; it supplies the saved "ViewMode" and
        /// "SortedColumn" values read at startup.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        bool needReloadData = false;

        /// <summary>
        /// Binding source for the header grid; AddEdit, DeleteIt, PrintIt and RefreshIt all read
        /// its Current row, and AddEdit repositions it by UID.
        /// </summary>
        BindingSource bs;
        /// <summary>
        /// Binding source for the detail rows; each of its rows carries a MainUID that AddEdit
        /// looks up in the header binding source's UID column.
        /// </summary>
        BindingSource bsDetail;

        DataTable dt;
        DataTable dtDetail;

        SqlDataAdapter da;
        SqlDataAdapter daDetail;

        /// <summary>
        /// Starts as an empty table so it is never null. OpenDictionaries replaces it, and gives it
        /// an ID primary key so that DeleteIt can call Rows.Find.
        /// </summary>
        DataTable dtListaStatusow = new DataTable();

        readonly Color[] StatusColor = new Color[] {
             Color.LightPink, Color.LightCyan, Color.DarkKhaki, Color.Thistle, Color.LemonChiffon, Color.Lavender
        };

        int typAktualizacji = 0; //typ aktualizacji wstadmayn FormSettinStore

        /// <summary>
        /// TRUE pokazuje wartosci, false ukrywa
        /// </summary>
        bool pokazWartosc = false;
        readonly Label lblTotalOrdered = new Label();
        readonly Label lblTotalJM = new Label();
        readonly Label lblTotalIndeks = new Label();
        readonly Label lblTotalCompleted = new Label();
        readonly Label lblTotalValueNet = new Label();
        readonly Label lblTotalValueGros = new Label();
        readonly Label lblTotalVAT = new Label();
        readonly Label lblTotal = new Label();
        private string filtrDodatkowy = string.Empty;
        /// <summary>
        /// Starts at 3 and is overwritten by OpenDictionaries with the ID of the last status row
        /// whose Property contains 'D'.
        /// </summary>
        private int _domyslnyStatusWZ = 3;
        private string columns2hide = string.Empty;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="F_Zamowienia"/> class.
        /// </summary>
        public F_Zamowienia()
        {
            // Must come first, because every later line uses controls that the designer code
            // creates.
            InitializeComponent();

            //------------------ustawienie watrtosci poczatkowych
            dtpCurrentDate.Value = DateTime.Now.AddMonths(-3).Date;
            //--------------------bindowania
            dgMain.DataSource = bs;

            //--------------------
            dgMain.AutoGenerateColumns = false;
            // With automatic columns off, only the designer-defined columns appear; any extra
            // columns in the bound tables stay hidden.
            dgDetail.AutoGenerateColumns = false;


            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            
            //-------------------------formatowanie kategori wyswietlania
            cbStanZamowienia.DrawMode = DrawMode.OwnerDrawFixed;
            // With OwnerDrawFixed the combo box draws nothing by itself, so without this handler
            // the status items would render blank.
            cbStanZamowienia.DrawItem += cbZamowienia_DrawItem;
            //--------------Aligment cell
            dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Sets header alignment only; the alignment of cell contents is left to each column's
            // own style.
            dgcSymbWl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcData.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataPotwReal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTerminReal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCenaRealNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcCenaZbytuNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWartNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWartoscBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcIloscKlienta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcIloscPalet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWaga.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWymFakt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdWaga.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;


            //-------------------Załąduj ustawienia--
            frmSettings = new FormSettingStore(Name);

            btnView.Tag = ViewMode.NormalView;
            try
            {
                // Enum.Parse throws if the stored text is not a ViewMode name, for example a
                // stored value of "Foo"; the catch below then falls back to NormalView, so Tag
                // always holds a valid ViewMode before the cast elsewhere.
                btnView.Tag = Enum.Parse<ViewMode>(frmSettings.GetSettingValue("ViewMode", "NormalView"));
            }
            catch
            {
                btnView.Tag = ViewMode.NormalView;
            }

            // Runs only after btnView.Tag holds its final view mode.
            DataGridColumnSelector();

            // An empty string is returned when no sort has been saved for this form.
            string columnSortDirection = frmSettings.GetSettingValue("SortedColumn", string.Empty);

            // dgMain is passed by reference so the helper can apply the saved sort column and
            // direction to the grid.
            CommonInfo.DataGridSetSortedColumnFromString(ref dgMain, columnSortDirection);
        }

        #endregion

        #region Otwarcie Slowników

        /// <summary>
        /// Opens the dictionaries.
        /// </summary>
        void OpenDictionaries()
        {
            // The UNION adds a synthetic row with ID -1 and the name '-wszystkie-'. ORDER BY
            // applies to the whole result, so this row sorts ahead of the positive status IDs and
            // becomes the first combo box entry; the two remaining columns in that row are empty
            // strings.
            dtListaStatusow = CommonInfo.OpenSQLDataTable(
                    @"SELECT -1 AS ID, '' AS VAR_Name, '-wszystkie-' AS Nazwa , '' AS Property 
                                            UNION ALL select VAR_ValueI AS ID, VAR_Name, VAR_VALUET AS Nazwa, Property from toolSysVars WHERE VAR_Group='ZamState' ORDER BY ID"
                    , false);
            // Makes Rows.Find(status) in DeleteIt possible. If toolSysVars held duplicate IDs,
            // setting this key would throw.
            dtListaStatusow.PrimaryKey = new DataColumn[] { dtListaStatusow.Columns["ID"] };

            cbStanZamowienia.DisplayMember = "Nazwa";
            cbStanZamowienia.ValueMember = "ID";
            cbStanZamowienia.DataSource = dtListaStatusow;

            //tworzenie listy statusow >
            cmsdgMain_ZmienStatus_Anuluj.Click += ChangeStatusClickHandler;
            // Each row is checked twice. Any row whose Property contains 'D' becomes the default
            // status, and the last such row wins. Every other row with ID above 0 becomes a menu
            // item, so the -1 "all" row and the default status are both left out. For example, a
            // row with ID 2 and Property "B" yields an item with Tag "2".
            for (int i = 0; i < dtListaStatusow.Rows.Count; i++)
            {
                // Convert.ToString turns a DBNull Property into an empty string, so Contains is
                // false rather than throwing.
                if (Convert.ToString(dtListaStatusow.Rows[i]["Property"]).Contains('D'))
                {
                    _domyslnyStatusWZ = Convert.ToInt32(dtListaStatusow.Rows[i]["ID"]);
                }
                if ((Convert.ToInt32(dtListaStatusow.Rows[i]["ID"]) > 0) && !Convert.ToString(dtListaStatusow.Rows[i]["Property"]).Contains('D'))
                {
                    ToolStripMenuItem tsi = new ToolStripMenuItem();
                    tsi.Name = "mnu" + (string)dtListaStatusow.Rows[i]["VAR_Name"];
                    // The status ID is stored as text in Tag; ChangeStatusClickHandler receives
                    // these items as its senders.
                    tsi.Tag = dtListaStatusow.Rows[i]["ID"].ToString();
                    tsi.Text = (string)dtListaStatusow.Rows[i]["Nazwa"];
                    tsi.Click += ChangeStatusClickHandler;
                    cmsdgMain_ZmienStatus.DropDownItems.Add(tsi);
                }
            }
            //< tworzenie listy stautsow
        }



        #endregion

        #region AddEdit

        /// <summary>
        /// Adds the edit.
        /// </summary>
        /// <param name="addNew">if set to <c>true</c> [add new].</param>
        void AddEdit(bool addNew)
        {
            // Stays Guid.Empty when addNew is true and is passed to the editor unchanged.
            Guid rowKey = Guid.Empty;
            if (((ViewMode)btnView.Tag == ViewMode.DetailView) && bsDetail.Current != null)    //jeżeli jest widok szczegółowy; przenieś do pierwszego zamówienia uid zamówienia szczegółu
            {
                // In the detail view the header row owning the current line is made current before
                // editing. If the MainUID is not found, Find returns -1 and the position stays
                // where it was.
                int pos = bs.Find("UID", (Guid)((DataRowView)bsDetail.Current)["MainUID"]);
                if (!(pos < 0))
                {
                    bs.Position = pos;
                }
            }

            if (!addNew)                                                    //Jeżeli aktualizacja?
            {
                // Pattern matching both checks for a current row and names it; with nothing
                // selected the edit is abandoned silently.
                if (!(bs.Current is DataRowView currentRow))
                {
                    return;
                }

                rowKey = (Guid)currentRow["UID"];                      //pobranie UID
            }

            // Any open editor window is closed first, so at most one such window is open after
            // this call; FindFormOpen returning null just skips Close.
            CommonInfo.FindFormOpen<F_Zamowienia_Szcz>()?.Close();  //zamknij okno ze szczegółami

            // The editor shares this form's MdiParent, so it opens inside the same MDI container.
            new F_Zamowienia_Szcz(rowKey) { MdiParent = MdiParent }.Show();              //otwórz nowe okno
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes it.
        /// </summary>
        void DeleteIt()
        {
            #region Check if null

            // Nothing to delete when the grid has no current row.
            if (bs.Current == null)
            {
                return;
            }
            #endregion

            //--blokowanie usunięcia zamówienia z realizacją
            if (bs.Current != null)
            {
                // Status 3 blocks deletion outright and shows no message.
                short status = Convert.ToInt16(((DataRowView)bs.Current)["Status"]);
                if (status == 3)
                {
                    return;
                }
                
                for (int i = 0; i < cmsdgMain_ZmienStatus.DropDownItems.Count; i++)
                {
                    // Looks the status up through the primary key set in OpenDictionaries. A
                    // status missing from the dictionary gives null and does not block deletion.
                    DataRow drCurr = dtListaStatusow.Rows.Find(status);
                    if (drCurr != null)
                    {
                        // A status whose Property contains 'B' blocks deletion; a DBNull Property
                        // is treated as an empty string and does not block.
                        if((drCurr["Property"] as string ?? string.Empty).Contains('B'))
                        {
                            return;
                        }
                    }
                }
            }
            //--------------

            #region ZapytanieCzyUsunąć i ewentualne usuwanie

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Both the removal and SaveData run only after a Yes answer; a No leaves the data
                // untouched.
                bs.RemoveCurrent();
                SaveData();
            }

            #endregion
        }

        #endregion

        #region Filter

        /// <summary>
        /// Filters it.
        /// </summary>
        void FilterIt()
        {
            // This initial builder is always replaced below; the two view modes expose different
            // field sets.
            FilterDefinitionBuilder definictionBuilder = FilterDefinition.Builder();
            string defField = string.Empty;
            if ((ViewMode)btnView.Tag == ViewMode.NormalView)
            {
                // Fields for the header view; each first argument is a column name in the table
                // behind the header binding source.
                definictionBuilder = FilterDefinition
                    .Builder()
                    .AddNumber("Nr", "Nr własny")
                    .AddString("NrZamKlienta", "Nr zam. klienta")
                    .AddString("StatusNazwa", "Nazwa statusu")
                    .AddNumber("IDPlatnika", "ID Płatnika")
                    .AddNumber("IDOdbiorcy", "ID ODbiorcy")
                    .AddString("Nazwa_Firmy", "Nazwa odbiorcy")
                    .AddString("Odbiorca_Akronim", "Akronim odbiorcy")
                    .AddBoolean("Faktura", "Faktura")
                    .AddString("Trasa_Nazwa", "Trasa")
                    .AddString("MiejDost_Akronim", "Akronim miej.dost.")
                    .AddString("MiejDost_Miasto", "Miasto dostawy")
                    .AddString("MiejDost_Region", "Region dostawy")
                    .AddString("MiejDost_Obszar", "Obszar dostawy")
                    .AddDate("Data", "Data złożenia")
                    .AddDate("TerminReal", "Termin real.")
                    .AddDate("DataPotwReal", "Potw. data. real.")
                    .AddString("SymbWl", "Symb. własny");
            }
            else
            {
                // Fields for the detail view, covering line data such as Indeks and IndeksKlienta;
                // the resulting filter goes to the detail binding source.
                definictionBuilder = FilterDefinition
                    .Builder()
                    .AddNumber("Nr", "Nr własny")
                    .AddString("StatusNazwa", "Nazwa statusu")
                    .AddNumber("IDPlatnika", "ID Płatnika")
                    .AddNumber("IDOdbiorcy", "ID ODbiorcy")
                    .AddString("Odbiorca_Akronim", "Akronim odbiorcy")
                    .AddString("Odbiorca_NazwaFirmy", "Nazwa firmy")
                    .AddString("Indeks", "Indeks")
                    .AddString("Nazwa", "Nazwa")
                    .AddString("IndeksKlienta", "Indeks obcy")
                    .AddDate("TerminRealizacji", "Termin real.")
                    .AddDate("DataPotwReal", "Potw. data. real.");
            }
            // "Nr" is the preselected field in both modes, since it is the only numeric field both
            // lists share.
            defField = "Nr";


            using F_FilterBuilderForm fFilter = new F_FilterBuilderForm(definictionBuilder);
            fFilter.DefaultField = defField;
            // Opens the dialog offset 20 pixels right and down from this form's top-left corner.
            fFilter.Location = new Point(Location.X + 20, Location.Y + 20);
            fFilter.ShowDialog();
            if ((ViewMode)btnView.Tag == ViewMode.NormalView)
            {
                // Whatever string the dialog returns replaces the previous filter; an empty result
                // clears it, and the filter button is then shown unchecked.
                bs.Filter = (fFilter.GetFiter());
                btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
            }
            else
            {
                bsDetail.Filter = (fFilter.GetFiter());
                // In the detail view the filter button stays unchecked even when a filter is in
                // force.
                btnFilter.Checked = false;
            }
        }
        #endregion

        #region Print

        /// <summary>
        /// Prints it.
        /// </summary>
        void PrintIt(TypWydruku typWydruku)
        {
            // Any open print window is closed, so the new window starts with only the settings
            // made below.
            F_PrintFR? fr = CommonInfo.FindFormOpen<F_PrintFR>();
            fr?.Close();

            if (typWydruku == TypWydruku.WykazZamowien)                                                                                       //Print Wykaz zamówień
            {
                fr = new F_PrintFR(F_PrintFR.zest.ZamowieniaWykaz);
                fr.ReportFriendlyName = "ZamowieniaWykaz";                                       //Nazwa raportu w bazie danych
            }
            else if (typWydruku == TypWydruku.ZamowieniaIndeksami)                                                                                  //Print Zamówienia indeksami
            {
                fr = new F_PrintFR(F_PrintFR.zest.ZamowieniaIndeksami);
                fr.ReportFriendlyName = "ZamowieniaIndeksami";                                      //Nazwa raportu w bazie danych 
            }
            else if (typWydruku == TypWydruku.WykazZamDoReal)                                                                                   //Print Wykaz zamówień do real
            {
                fr = new F_PrintFR(F_PrintFR.zest.Zamowienia1DoReal);
                fr.ReportFriendlyName = "Zamowienia1DoReal";                                       //Nazwa raportu w bazie danych
            }
            else if (typWydruku == TypWydruku.WykazZamOtwartych)                                                                                   //Print Wykaz otwartych zamówień do real
            {
                fr = new F_PrintFR(F_PrintFR.zest.Zamowienia2DoReal);
                fr.ReportFriendlyName = "Zamowienia2DoReal";                                       //Nazwa raportu w bazie danych
            }
            else if (typWydruku == TypWydruku.AnalizaCzasuReal)                                                                                   //Print Analiza czasu realizacji
            {
                fr = new F_PrintFR(F_PrintFR.zest.Zamowienia1AnalCzasuReal);
                fr.ReportFriendlyName = "Zamowienia1AnalCzasuReal";                                       //Nazwa raportu w bazie danych
            }
            else
            {
                // The final branch prints single orders and needs a current header row.
                if (bs.Current == null)                                                                                                   //Jeżeli brak aktualnego 
                {
                    return;                                                                                                                 //Wyjdź
                }
                //--zrob tabele z maillami jesli zaznaczono wiecej niż 1 zamówienie
                DataTable dtSelectedRowsWithMails = new DataTable();
                // With several rows selected, the user confirms, and a table of UIDs and email
                // addresses is built for the print window.
                if (dgMain.SelectedRows.Count > 1)
                {
                    if (!MsgBox.YesNo("Zaznaczono wiele zamówień do wydruku, czy kontynuować?", "Uwaga"))
                    {
                        return;
                    }

                    //------tabela zaznaczonych wierszy z adresami mailowymi ---------
                    dtSelectedRowsWithMails.Columns.Add("UID", Type.GetType("System.Guid"));
                    dtSelectedRowsWithMails.Columns.Add("KontaktowyEmail", Type.GetType("System.String"));
                    dtSelectedRowsWithMails.Columns.Add("Platnik_Email", Type.GetType("System.String"));

                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)  //pobierz maile z tabeli głowni
                    {
                        DataRow dr = dtSelectedRowsWithMails.NewRow();
                        dr["UID"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UID"];
                        // The as-cast turns DBNull into null, and ?? turns that into an empty
                        // string, so the string casts below never see DBNull.
                        dr["KontaktowyEmail"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["KontaktowyEmail"] as string ?? string.Empty;
                        dr["Platnik_Email"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Platnik_Email"] as string ?? string.Empty;
                        // If only the payer address is present, it is promoted to the main
                        // recipient and the copy address is cleared. For example, "" and P become
                        // P and "".
                        if ((string)dr["KontaktowyEmail"] == string.Empty && ((string)dr["Platnik_Email"] != string.Empty))
                        {
                            dr["KontaktowyEmail"] = dr["Platnik_Email"];
                            dr["Platnik_Email"] = string.Empty;
                        }
                        dtSelectedRowsWithMails.Rows.Add(dr);
                    }
                }

                //------------------------------------
                fr = new F_PrintFR(F_PrintFR.zest.Zamowienie);          //Utwórz okno do wydruku zamówienia
                // With exactly one selected row, ListaPozycji gets the empty, column-less table;
                // with no selected rows it is not assigned at all.
                if (dgMain.SelectedRows.Count > 0)
                {
                    fr.ListaPozycji = dtSelectedRowsWithMails;
                }
                // The UID, report name and addresses come from the current row, not from the
                // selection. For example, Nr 125 gives the report name "Zamówienie_Nr_125".
                fr.CurrGUID = (Guid)((DataRowView)bs.Current)["UID"];   //Przypisz aktualne GUID zamówienia
                fr.ReportFriendlyName = "Zamówienie_Nr_" + Convert.ToInt32(((DataRowView)bs.Current)["Nr"]).ToString();
                fr.MailTo = ((DataRowView)bs.Current)["KontaktowyEmail"] as string ?? string.Empty;
                fr.MailToDW = ((DataRowView)bs.Current)["Platnik_Email"] as string ?? string.Empty;
                // Applies the same promotion of the payer address as the per-row loop above.
                if (fr.MailTo == string.Empty && fr.MailToDW != string.Empty)
                {
                    fr.MailTo = fr.MailToDW;
                    fr.MailToDW = string.Empty;
                }
            }

            // Every branch has either assigned fr or returned by this point, so fr is non-null
            // here.
            fr.MdiParent = MdiParent;          
            fr.Show();                                              //Pokaż okno
        }
        #endregion

        /// <summary>
        /// Reloads data for the active view mode. The detail view reloads its lines; the header
        /// view reloads with the Nr of the current row, or -1 when there is no current row.
        /// </summary>
        void RefreshIt()
        {
            //---------z podgladem szczeg

            if ((ViewMode)btnView.Tag == ViewMode.DetailView)
            {
                LoadDetailData();                                                                                               //Jeżeli aktualnie jesteśmy w trybie podglądu, przeładuj podgląd
            }
            else
            {
                int lastRow = -1;
                if (bs.Current != null)
                {
                    // Nr is read with Convert.ToInt32, so it must hold a numeric value that fits
                    // in an int.
                    lastRow = Convert.ToInt32(((DataRowView)bs.Current)["Nr"]);
                }
                LoadData(lastRow);
            }
        }
    }
}
