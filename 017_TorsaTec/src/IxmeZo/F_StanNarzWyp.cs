/*
 * Shows what one recipient currently holds in the current warehouse: an employee, or a client when
 * the constructor gets wyszukajOdb true. Holdings are the net of issue and return documents.
 * Typing an identifier triggers Validating, and SprawdzKlienta resolves it into
 * tbIdentyfikatorPracownika.Tag, which holds the recipient ID or -1 for none. LoadData then
 * queries with that Tag and the two document codes given to the constructor, and rebinds the grid
 * and navigator to a fresh BindingSource. From the context menu the user can return a tool through
 * a dialog, or liquidate it. Liquidating one row goes through two dialogs; several rows are
 * written straight into return and liquidation documents. A footer under the grid shows the total
 * of the value column.
 */
using gnCommonControls;

using sellaVex;

using Microsoft.Data.SqlClient;

using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace IxmeZo
{

    /// <summary>
    /// Formatka wyświetlająca narzędzia, które wydane dla danego pracownika
    /// </summary>
    public partial class F_StanNarzWyp : Form
    {

        /// <summary>
        /// Obiekt, przechowujący zapytanie, które zostało wykonane (zawiera parametry zapytania)
        /// </summary>
        private SqlDataAdapter da;
        #region POLA I WLASCIWOSCI

        /// <summary>
        /// Instancja formatki F_Main
        /// </summary>
        private readonly F_Main frmMain;

        /// <summary>
        /// Przechowuje kod dokumentu
        /// </summary>
        private readonly short _kodDok;

        /// <summary>
        /// Przechowuje kod dokumentu korespondujacego
        /// </summary>
        private readonly short _kodDokKoresp;

        /// <summary>
        /// Okresla czym jest wyszukiwana wartosc
        /// </summary>
        private readonly bool _wyszukajOdb;

        /// <summary>
        /// Ustawienia formatki
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Source for the grid and the navigator. LoadData swaps in a new instance on every call,
        /// so a filter set by FilterIt is gone after each reload.
        /// </summary>
        private BindingSource bs = new BindingSource();

        /// <summary>
        /// Result of the last LoadData. PrintIt passes this whole table to the report, so the
        /// printout ignores any filter set on bs.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Footer total box. It is added to panSuma in the Load handler and is sized and moved by
        /// dgMain_CellPainting to sit under the value column.
        /// </summary>
        private readonly TextBox tbTotalWart = new TextBox();

        /// <summary>
        /// Footer caption. It is stretched from the left edge of panSuma to where the value column
        /// starts.
        /// </summary>
        private readonly Label lblTotal = new Label();

        #endregion

        #region KONSTRUKTORY

        /// <summary>
        /// Konstruktor formatki
        /// </summary>
        /// <param name="kodDok">Kod dokumentu pobrania</param>
        /// <param name="kodDokKoresp">Kod dokumentu zwrotu</param>
        /// <param name="wyszukajOdb">Przyjmuje true jeżeli szuka po identyfikatorze klienta lub false jeżeli szuka po identyfikatorze pracownika</param>
        public F_StanNarzWyp(short kodDok, short kodDokKoresp, bool wyszukajOdb = false)
        {
            // Must run first, because every line below reads or changes controls created by the
            // designer.
            InitializeComponent();

            dgMain.DataSource = bs;
            // Only the designer columns are shown; each one picks its query column by
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain);
            
            // Used by the liquidation handler, which reads the document codes from the Tag of this
            // form's buttons.
            frmMain = lanroVio.CommonInfo.FindFormOpen<F_Main>();

            // Header alignment is set here, separately from the cell alignment set in the
            // designer.
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCzas.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStanWart.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOkrUzyw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Settings are stored under the form's Name; they hold TypSzukania (the search option
            // index) and WyszukajKlienta (the default field of the client search dialog).
            frmSettings = new lanroVio.FormSettingStore(Name);
            // Client mode offers one search option, index 0, with the input shown in plain text.
            // Employee mode offers two options and masks the input in both.
            if (wyszukajOdb)
            {
                tbIdentyfikatorPracownika.PasswordChar = '\0';
                cbSzukajTyp.Items.Add("Identyfikator klienta");
                cbSzukajTyp.SelectedIndex = 0;
            }
            else
            {
                tbIdentyfikatorPracownika.PasswordChar = '*';
                cbSzukajTyp.Items.Add("Identyfikator pracownika");
                cbSzukajTyp.Items.Add("Kod RFID/Hasło");
                // Restores the saved search option, or "1" if none is saved. If the stored value
                // is -1, nothing is selected and the next line falls back to index 1.
                cbSzukajTyp.SelectedIndex = System.Convert.ToInt32(frmSettings.GetSettingValue("TypSzukania", "1"));
                if (cbSzukajTyp.SelectedIndex == -1)
                    cbSzukajTyp.SelectedIndex = 1;
            }

            _kodDok = kodDok;
            _kodDokKoresp = kodDokKoresp;
            _wyszukajOdb = wyszukajOdb;

            // -1 means no recipient has been resolved. LoadData passes the Tag unchanged as
            // @IDOdbiorcy.
            tbIdentyfikatorPracownika.Tag = -1;

            // TypMag 2 switches to equipment mode: elapsed time is counted in whole days, and the
            // usage period and overrun columns are shown. Any other value shows hours and minutes
            // since the last issue.
            if (P88ObrNarzSettings.TypMag == 2)
            {
                Text = "Stany wyposażenia u pracownika";

                dgcCzas.HeaderText = "Długość użytkowania";
                dgcOkrUzyw.Visible = true;
                dgcPrzekroczenieCzas.Visible = true;
            }
            else
            { 
                Text = "Stany narzędzi u pracownika";
                dgcCzas.HeaderText = "Czas od ost. wyp.";

                dgcOkrUzyw.Visible = false;
                dgcPrzekroczenieCzas.Visible = false;
            }


            

        }

        #endregion

        #region METODY I FUNKCJE

        /// <summary>
        /// Wczytuje dane z bazy danych za pomocą poniższego zapytania
        /// </summary>
        public void LoadData()
        {

            // Fresh instances on each call. Since the grid and navigator are rebound after the try
            // block, a failed query leaves both showing an empty source.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Both elapsed-time expressions count from B.Aktualizacja. The CROSS APPLY builds
                // it from the newest issue document for that WK and Indeks: the line's
                // Aktualizacja is moved by whole days onto the document's DataWystawienia, keeping
                // its time of day. Items with no issue document at all drop out of the result.
                string czas = string.Empty;
                string przekroczenie = string.Empty;
                if (P88ObrNarzSettings.TypMag == 2)
                {
                    czas = "DATEDIFF(day, B.Aktualizacja, GETDATE())";
                    // Days of usage left: 30 allowed days and 34 elapsed give -4, so a negative
                    // value means the period was exceeded.
                    przekroczenie = ", KO.DniWaznosciTowaru-DATEDIFF(day, B.Aktualizacja, GETDATE()) AS PrzekroczenieCzas ";
                }
                else
                {
                    // Minutes are split into hours and zero-padded minutes. 135 minutes gives
                    // 135/60 = 2 and 135 % 60 = 15, so "2g 15 m"; 65 minutes gives RIGHT('05',2),
                    // so "1g 05 m".
                    czas = "CAST(FLOOR(DATEDIFF(MI, B.Aktualizacja, GETDATE()) / 60) AS VARCHAR) + 'g ' + RIGHT('0' + CAST((DATEDIFF(MI, B.Aktualizacja, GETDATE()) % 60) AS VARCHAR), 2) + ' m'";
                }

                // Inner query A groups the lines of both document codes by delivery (ID_Dostawy,
                // or the line's own ID), WK, Indeks, VAT and price. Quantities from documents of
                // kind Rodzaj=1 count negative and all others positive, so issuing 5 and returning
                // 2 gives Stan 3. Each line's value is rounded to 2 decimals before summing, and
                // groups that net to zero are dropped. KO adds the item card fields.
                SqlCommand myCmd = new SqlCommand($@"SELECT A.*, KO.Nazwa, KO.Akronim, KO.Opis, KO.RodzajTowaru, KO.Grupa, KO.Typ, KO.DniWaznosciTowaru,  KO.JM, {czas} AS Czas {przekroczenie}
FROM 
(
select ISNULL(DS.ID_Dostawy, DS.ID) AS IDDost, DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Stan, SUM(ROUND(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc*DSS.CenaEwid,2)) AS StanWart, DS.VAT, DSS.CenaEwid
from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
WHERE DM.Nr_Mag = @Nr_Mag  AND DM.KodDok IN (@KodPobr,@KodZwrot) AND DM.IDOdbiorcy=@IDOdbiorcy
GROUP BY ISNULL(DS.ID_Dostawy, DS.ID), DS.WK, DS.Indeks, DS.VAT, DSS.CenaEwid
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc)<>0
) AS A
CROSS APPLY
(
select TOP 1 DATEADD(
    DAY,
    DATEDIFF(DAY, DS.Aktualizacja, DM.DataWystawienia),
    DS.Aktualizacja
) AS Aktualizacja FROM tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
WHERE DM.Nr_Mag = @Nr_Mag  AND DM.KodDok = @KodPobr AND DM.IDOdbiorcy=@IDOdbiorcy AND DS.WK=A.WK AND DS.Indeks = A.Indeks 
ORDER BY DM.Aktualizacja DESC
) B
LEFT JOIN tblKartOp KO ON KO.WK = A.WK AND KO.Indeks=A.Indeks", lanroVio.CommonInfo.Conn);

                SqlParameter myParameterNrMag = new SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
                // The warehouse number comes from the current context and is converted to
                // smallint.
                myParameterNrMag.Value = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                myCmd.Parameters.Add(myParameterNrMag);

                myParameterNrMag = new SqlParameter("@IDOdbiorcy", SqlDbType.Int);
                // The resolved recipient; -1 when none was resolved.
                myParameterNrMag.Value = System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag);
                myCmd.Parameters.Add(myParameterNrMag);

                myParameterNrMag = new SqlParameter("@KodPobr", SqlDbType.SmallInt);
                // @KodPobr is used both in the net sum and in the newest-issue lookup, while
                // @KodZwrot only enters the net sum.
                myParameterNrMag.Value = _kodDok;
                myCmd.Parameters.Add(myParameterNrMag);

                myParameterNrMag = new SqlParameter("@KodZwrot", SqlDbType.SmallInt);
                myParameterNrMag.Value = _kodDokKoresp;
                myCmd.Parameters.Add(myParameterNrMag);

                da = new SqlDataAdapter(myCmd);

                // AddWithKey also loads the table's key information into dt's schema.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException myException)
            {
                MessageBox.Show(myException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Sprawdza czy klient o wprowadzonym identyfikatorze istnieje
        /// </summary>
        /// <returns>true, jeżeli klient istnieje</returns>
        private bool SprawdzKlienta()
        {
            bool result = false;
            // Reset first, so a failed lookup never leaves the previous recipient's ID behind.
            tbIdentyfikatorPracownika.Tag = -1;
            // Empty input, or an ID of 0, counts as no recipient and returns false, which makes
            // Validating cancel.
            if (cbSzukajTyp.SelectedIndex == 1 ? string.IsNullOrEmpty(tbIdentyfikatorPracownika.Text) : tbIdentyfikatorPracownika.TextAsInt() == 0)
            {
                lblPracownikInfo.Text = string.Empty;
                return result;
            };

            // Looks only at current clients (Aktualny=1). Index 1 searches HasloDostepu with the
            // raw text; otherwise IDOdbiorcy is matched as an integer. Client mode has only index
            // 0, so it always searches by ID.
            DataTable myDataTable = new DataTable();
            using (SqlCommand myCmd = new SqlCommand($@"SELECT KL.IDOdbiorcy, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.ILoscDniDoZaplaty, KL.DomyslnyBankWlasny
	                                                    FROM tblKlienci KL WHERE KL.Aktualny=1 AND {(cbSzukajTyp.SelectedIndex == 1 ? "KL.HasloDostepu=@Szukaj" : "KL.IDOdbiorcy=@Szukaj")}", lanroVio.CommonInfo.Conn))
            {
                myCmd.Parameters.AddWithValue("@Szukaj", cbSzukajTyp.SelectedIndex == 1 ? (object)tbIdentyfikatorPracownika.Text : tbIdentyfikatorPracownika.TextAsInt());
                using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCmd))
                    myAdapter.Fill(myDataTable);
            }
            if (myDataTable.Rows.Count > 0)
            {
                // When several rows match, the first one decides.
                tbIdentyfikatorPracownika.Tag = System.Convert.ToInt32(myDataTable.Rows[0]["IDOdbiorcy"]);
                // A null name shows as empty, and line breaks become spaces so the label shows a
                // single line.
                lblPracownikInfo.Text = ((myDataTable.Rows[0]["Nazwa_Firmy"] as string) ?? string.Empty).Replace(Environment.NewLine, " ");
                result = true;
            }
            else
                lblPracownikInfo.Text = string.Empty;

            return result;
        }

        /// <summary>
        /// Wyszukuje kilienta o określonym identyfikatorze
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            // Cleared before the dialog opens. If the dialog is cancelled, the Tag stays -1 until
            // SprawdzKlienta runs again.
            tbIdentyfikatorPracownika.Tag = -1;

            lanroVio.F_SearchForm myForm = new lanroVio.F_SearchForm();
            // The field last chosen as the dialog's default is remembered; "Nazwa firmy" is used
            // the first time.
            string whichIDNameIsToSearch = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");

            myForm.KeyField = "IDOdbiorcy";
            // The key column is visible only when searching by identifier (index 0).
            if (cbSzukajTyp.SelectedIndex == 0)
                myForm.KeyFieldVisble = true;
            else
                myForm.KeyFieldVisble = false;

            // These arrays run in parallel: filter labels, their types (N number, S string) and
            // the database column names at the same positions.
            myForm.Fields4Filter = ["ID", "Akronim", "Nazwisko i imię", "Ulica", "Miasto", "NIP"];
            myForm.Fields4FilterType = ["N", "S", "S", "S", "S", "S"];

            myForm.FieldsNames = ["IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP"];
            myForm.DefaultField = whichIDNameIsToSearch;
            myForm.KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"];

            // The search form fills in the <DisplayFields> and <SearchFields> placeholders; only
            // current rows with Rodzaj 'F' are listed.
            myForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            myForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (myForm.ShowDialog() == DialogResult.OK)
            {
                // A null key value maps to -1, the "no recipient" marker.
                tbIdentyfikatorPracownika.Tag = myForm.KeyValue == null ? -1 : (int)myForm.KeyValue;

                // Writes the setting only when the user picked a different default field.
                if (whichIDNameIsToSearch != myForm.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", myForm.DefaultField);

                // Puts the chosen key in the box and returns focus there, so leaving the box runs
                // validation again.
                tbIdentyfikatorPracownika.Text = myForm.KeyValue?.ToString() ?? string.Empty;
                tbIdentyfikatorPracownika.Focus();
            }
        }

        /// <summary>
        /// Fitruje dane wyświetlane w bs znajdującym się w datagridy
        /// </summary>
        private void FilterIt()
        {

            // Each definition pairs a column of dt with the label shown in the builder; the
            // RodzajTowaru column is labelled "Rodzaj".
            lanroVio.F_FilterBuilderForm FilterForm =
                                new lanroVio.F_FilterBuilderForm( 
                                    (lanroVio.FilterDefinition[])
                                        lanroVio.FilterDefinition.Builder()
                                     .AddNumber("WK", "WK")
                                     .AddString("Indeks", "Indeks")
                                     .AddString("Nazwa", "Nazwa")
                                     .AddString("Opis", "Opis")
                                     .AddString("Akronim", "Akronim")
                                     .AddString("RodzajTowaru", "Rodzaj")
                                     .AddString("Grupa", "Grupa")
                                     .AddString("Typ", "Typ"));

            FilterForm.DefaultField = "Nazwa";
            FilterForm.Location = new System.Drawing.Point(this.Location.X+20, this.Location.Y+20);
            // Modal dialog; whatever filter it returns is read after it closes.
            FilterForm.ShowDialog();
            
            // Applied to the current bs only. An empty filter shows all rows, and the button's
            // checked state follows it.
            bs.Filter = FilterForm.GetFiter();

            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Drukuje wykaz wypożyczonych narzędzi przez wybranego pracownika
        /// </summary>
        private void PrintIt()
        {

            // Nothing to print when the grid has no current row, as after an empty or failed load.
            if (bs.Current == null)
                return;

            FRPrintingForm.F_PrintFR.zest rodzajZestawienia = FRPrintingForm.F_PrintFR.zest.Zest1_WykazNarzWyp;
            // Closes any report window that is already open, so only one is open at a time.
            lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            
            FRPrintingForm.F_PrintFR frmPrintFR = new FRPrintingForm.F_PrintFR(rodzajZestawienia) { CurrName= lblPracownikInfo.Text, ReportFriendlyName= "Wykaz wypożyczonych narzędzi"};
            // The title is the report's friendly name followed by the recipient name from the
            // label.
            frmPrintFR.ReportTitle = $"{frmPrintFR.ReportFriendlyName} {lblPracownikInfo.Text}";
            frmPrintFR.DaneSzczegolowe = dt;
            frmPrintFR.Show();
        }

        #endregion

        #region OBSLUGA ZDARZEN

        #region OBSLUGA ZDAZREN POZOSTALYCH KONTROLEK

        private void tbIdentyfikatorNarzedzia_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads with whatever recipient ID the Tag holds.
            if (e.KeyCode == Keys.Enter)
            {
                LoadData();
            }
        }

        #endregion

        #region OBSLUGA ZDARZEN FORMATKI

        /// <summary>
        /// Obsługa skrótópw klawiszowych
        /// </summary>
        private void F_StanNarzWyp_KeyDown(object sender, KeyEventArgs e)
        {
            // Only keys in the accelerator table are handled. The designer sets KeyPreview, so the
            // form sees keys before the focused control.
            e.Handled = false;
            lanroVio.AcceleratorKey accelKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;

                    case lanroVio.Accelerators.Search:
                        // The search accelerator opens the client search only while the identifier
                        // box has focus and the search button is visible.
                        if (tbIdentyfikatorPracownika.Focused && btnKlient.Visible)
                            Wyszukaj_Klienta();
                        break;

                    case lanroVio.Accelerators.Refresh:
                        LoadData();
                        break;

                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Wyszukanie klienta
        /// </summary>
        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// Szukanie
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Zamknij formatkę
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///  Czyści wybrane dane
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing sets the Tag to -1 and reloads, which queries with no resolved recipient.
            tbIdentyfikatorPracownika.Clear();
            tbIdentyfikatorPracownika.Tag = -1;
            LoadData();
        }

        private void cbSzukajTyp_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Saves only changes the user makes; the constructor sets the index while the combo is
            // unfocused. Client mode is skipped, since it has a single fixed option.
            if (cbSzukajTyp.Focused && !_wyszukajOdb)
                frmSettings.SetSettingValue("TypSzukania", cbSzukajTyp.SelectedIndex.ToString());

        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          
            // Reacts only to the Indeks column of a data row; header clicks come with RowIndex -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcIndeks.Index && dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // można się dostać do kartoteki indeksu
                short wk = (short)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["WK"];
                // The casts expect WK as smallint and Indeks as a string in the loaded table.
                string indeks = (string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Indeks"];
 
                // The item card is modal; a reload follows only when it closes with OK.
                using (TorsaTec.F_Indeks_Add frmIndeksAdd = new TorsaTec.F_Indeks_Add(wk, indeks))
                {
                    if (frmIndeksAdd.ShowDialog() == DialogResult.OK)
                        LoadData();
                }
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator);
        }

        /// <summary>
        /// Umożliwia wyświetlenie sumy z wartości towarów na dole datatabli
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Sums the value column over the grid's rows as they are shown, so filtering changes
            // the total; DBNull cells are skipped. It runs on every cell paint, so the footer
            // keeps up with reloads, resizing and scrolling.
            decimal suma = 0M;
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].Cells[dgcStanWart.Index].Value != DBNull.Value)
                    suma += System.Convert.ToDecimal(dgMain[dgcStanWart.Index, i].Value);
            }
            tbTotalWart.Text = suma.ToString("N2");

            // Row -1 is the header cell, whose left edge marks where the value column starts on
            // screen.
            int xPos = dgMain.GetCellDisplayRectangle(dgcStanWart.Index, -1, true).Location.X;
            lblTotal.Width = xPos;
            lblTotal.Location = new System.Drawing.Point(0, 0);

            // The total box matches the value column's width and starts at the same x, so it lines
            // up under that column.
            tbTotalWart.Width = dgMain.Columns[dgcStanWart.Index].Width;
            xPos = dgMain.GetCellDisplayRectangle(dgcStanWart.Index, -1, true).Location.X;
            tbTotalWart.Location = new System.Drawing.Point(xPos, 0);
        }

        /// <summary>
        /// Umożliwia ustawienie panelu z sumą względem datagrida po zainicjowaniu formularza
        /// </summary>
        private void F_StanNarzWyp_Load(object sender, EventArgs e)
        {
            // The footer strip is 21 pixels high, and both footer controls use that height.
            panSuma.Height = 21;
            lblTotal.Text = "Razem";
            lblTotal.Height = 21;
            lblTotal.AutoSize = false;
            lblTotal.BorderStyle = BorderStyle.FixedSingle;
            lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTotal.BackColor = System.Drawing.Color.LemonChiffon;
            panSuma.Controls.Add(lblTotal);

            tbTotalWart.Height = 21;
            tbTotalWart.BorderStyle = BorderStyle.FixedSingle;
            tbTotalWart.TextAlign = HorizontalAlignment.Right;
            tbTotalWart.BackColor = lblTotal.BackColor;
            tbTotalWart.TabStop = false;
            panSuma.Controls.Add(tbTotalWart);
        }

        #endregion

        private void F_StanNarzWyp_Shown(object sender, EventArgs e)
        {
            // The window is reset to Normal first so the size and position copied from the owner
            // take effect. This handler expects the form to have an owner.
            WindowState = FormWindowState.Normal;
            Width = Owner.Width;
            Height = Owner.Height;
            Location = Owner.Location;
        }

        /// <summary>
        /// Otwiera formatkę zwrotu dla bieżącego narzędzia z listy
        /// </summary>
        private void ctxMnu_ZwrocNarzedzie_Click(object sender, EventArgs e)
        {

            // Acts on the row under bs.Current; with no current row nothing happens.
            if (bs.Current != null)
            {
                F_Main frmMain = lanroVio.CommonInfo.FindFormOpen<F_Main>();
                // The return form gets the return code as its own code and the issue code as the
                // corresponding one, with the resolved recipient ID, and starts on the current row's
                // Indeks.
                using (F_WydaniePrzyjecie frm = new F_WydaniePrzyjecie(System.Convert.ToInt16(frmMain.btnZwrotNarzedzia.Tag), System.Convert.ToInt16(frmMain.btnPobierzNarz.Tag), false, false, System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag)))
                {
                    // A null Indeks becomes an empty string.
                    frm.Indeks = ((DataRowView)bs.Current)["Indeks"] as string ?? string.Empty;
                    // The dialog closes itself after saving, and the list reloads on OK.
                    frm.ZamknijPoZapisie = true;
                    if (frm.ShowDialog() == DialogResult.OK)
                        LoadData();
                }
            }
        }

        private void ctxMnu_LikwidujNarzedzie_Click(object sender, EventArgs e)
        {
            // The return, issue and liquidation document codes are read from the Tag of F_Main's
            // buttons.
            short kodZwrotuToNarzedz = System.Convert.ToInt16(frmMain.btnZwrotNarzedzia.Tag);
            short kodPobrania = System.Convert.ToInt16(frmMain.btnPobierzNarz.Tag);
            short kodLikwidacji = System.Convert.ToInt16(frmMain.btnLikwidacja.Tag);

            // For a single row, the item is first returned to the tool store through a dialog.
            // Then a liquidation dialog opens for the default liquidation client, with the
            // quantity taken from the return dialog and locked.
            if (dgMain.SelectedRows.Count == 1)
            {
                string indeks = (dgMain.SelectedRows[0].DataBoundItem as DataRowView)["Indeks"] as string ?? string.Empty;
                Thread splashThread;
                (splashThread = new Thread(lanroVio.SplashInfoThread.DoWork)).Start("Najpierw zwrot do narzędziowni");

                lanroVio.CommonInfo.FindFormOpen<F_Main>();
                using (F_WydaniePrzyjecie frm = new F_WydaniePrzyjecie(kodZwrotuToNarzedz, kodPobrania, false, false, System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag)))
                {
                    frm.Indeks = indeks;
                    frm.ZamknijPoZapisie = true;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadData();

                        (splashThread = new Thread(lanroVio.SplashInfoThread.DoWork)).Start("A teraz likwidacja z narzędziowni");
                        // Liquidation gets -1 as its corresponding code and the default
                        // liquidation client as recipient.
                        using (F_WydaniePrzyjecie frm2 = new F_WydaniePrzyjecie(kodLikwidacji, -1, true, true, P88ObrNarzSettings.KlientLT))
                        {
                            frm2.Indeks = indeks;
                            // The liquidated quantity equals what was returned and cannot be
                            // edited, so the two documents match.
                            frm2.Ilosc = frm.Ilosc;
                            frm2.BlokujIlosc();
                            frm2.ZamknijPoZapisie = true;
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                LoadData();
                            }
                            else
                                (splashThread = new Thread(lanroVio.SplashInfoThread.DoWork)).Start("Anulowałeś likwidację, pozostało na stanie Narzędziowni");
                        }
                    }
                }
            }
            else
            if (dgMain.SelectedRows.Count > 1)
            {
                // Several rows are liquidated without dialogs, so a default liquidation client (1
                // or above) must be set first.
                if (P88ObrNarzSettings.KlientLT < 1)
                {
                    MsgBox.Show("Sprawdź ustawienia domyślnego klienta dla likwidacji");
                    return;
                }
                // After confirmation, each selected item is liquidated in the full quantity the
                // recipient holds.
                if (MsgBox.YesNo("Chcesz zlikwidować więcej narzędzi. Program zlikwiduje je w ilości posiadanej przez pracownika, kontynuować?", "Uwaga"))
                {
                    DataTable dtToWydania = new DataTable();
                    // For one Indeks, this returns the recipient's net held quantity per delivery
                    // line, keeping only positive totals. The INNER JOIN leaves out documents
                    // whose code has no entry in tslKodyDok, and WK comes from
                    // P88ObrNarzSettings.WK rather than from the grid row.
                    string query = @"select DSS.ID,DS.Indeks,ds.vat, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Ilosc from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
WHERE DM.Nr_Mag = @Nr_Mag AND DS.WK= @WK AND DS.Indeks=@Indeks AND DM.KodDok IN (@KodPobr,@KodZwrot) AND DM.IDOdbiorcy=@IDOdbiorcy AND DSS.ID IS NOT NULL
GROUP BY DSS.ID, DS.Indeks, ds.vat
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc)>0";

                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataTable dtRes = new DataTable();
                        using (SqlCommand myCmd = new SqlCommand(query, lanroVio.CommonInfo.Conn))
                        {
                            myCmd.Parameters.AddWithValue("@Nr_Mag", System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext));
                            myCmd.Parameters.AddWithValue("@WK", P88ObrNarzSettings.WK);
                            myCmd.Parameters.AddWithValue("@Indeks", (dgMain.SelectedRows[i].DataBoundItem as DataRowView)["Indeks"] as string ?? string.Empty);
                            myCmd.Parameters.AddWithValue("@KodPobr", _kodDok);
                            myCmd.Parameters.AddWithValue("@KodZwrot", _kodDokKoresp);
                            myCmd.Parameters.AddWithValue("@IDOdbiorcy", System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag));
                            using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCmd))
                                myAdapter.Fill(dtRes);
                        }
                        // The first result is copied to set the schema; later results are merged
                        // into it.
                        if (dtToWydania.Rows.Count == 0)
                            dtToWydania = dtRes.Copy();
                        else
                        dtToWydania.Merge(dtRes);
                    }
                    if (dtToWydania.Rows.Count > 0)
                    {
                        DataTable dokMagPoz = new DataTable();
                        // Documents are shared per day: a document with the same code, today's
                        // date and recipient is reused when one exists. A missing result converts
                        // to 0 or less, which triggers creating a new header below.
                        string queryDokwykl = "SELECT ID FROM tblDokMag WHERE Nr_Mag={0} AND KodDok={1} AND DataWystawienia='{2:yyyyMMdd}' and IDOdbiorcy={3}";


                        int idDokWyklZwrot = System.Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(queryDokwykl, System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodZwrotuToNarzedz, DateTime.Now.Date, System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag))));
                        queryDokwykl = "SELECT ID FROM tblDokMag WHERE Nr_Mag={0} AND KodDok={1} AND DataWystawienia='{2:yyyyMMdd}' and IDOdbiorcy={3}";

                        int idDokWyklLik = System.Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(queryDokwykl, System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodLikwidacji, DateTime.Now.Date, P88ObrNarzSettings.KlientLT)));

                        if (idDokWyklZwrot <= 0)
                        {
                            dokMagPoz = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tslKodyDok where Nr_Mag={0} AND KodDok={1}", System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodZwrotuToNarzedz), false, null);
                            // The new number comes from the mask setting and the document symbol
                            // read from tslKodyDok for this code.
                            string nrDokWykl = TorsaTec.P88Obrot_HelpersClass.GenerateNewDokMagNumber(P88ObrNarzSettings.MaskaDokMag, lanroVio.CommonInfo.CurrentStringContext, System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodZwrotuToNarzedz, (string)dokMagPoz.Rows[0]["Symbol"], P88ObrNarzSettings.DataBiezaca);

                            // The recipient ID is passed for both recipient arguments of the
                            // header.
                            idDokWyklZwrot = TorsaTec.P88Obrot_HelpersClass.TworzNaglowekDokMag(System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodZwrotuToNarzedz, lanroVio.CommonInfo.CurrentStringContext, nrDokWykl, P88ObrNarzSettings.DataBiezaca, System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag), System.Convert.ToInt32(tbIdentyfikatorPracownika.Tag));
                        }
                        // Stops before any lines are written if the return header could not be
                        // created.
                        if (idDokWyklZwrot <= 0)
                        {
                            MessageBox.Show("Nie udało się założyć dokumentu zwrotu", "Uwaga");
                            return;
                        }
                        if (idDokWyklLik <= 0)
                        {
                            dokMagPoz = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tslKodyDok where Nr_Mag={0} AND KodDok={1}", System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodLikwidacji), false, null);
                            string nrDokWykl = TorsaTec.P88Obrot_HelpersClass.GenerateNewDokMagNumber(P88ObrNarzSettings.MaskaDokMag, lanroVio.CommonInfo.CurrentStringContext, System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodLikwidacji, (string)dokMagPoz.Rows[0]["Symbol"], P88ObrNarzSettings.DataBiezaca);

                            idDokWyklLik = TorsaTec.P88Obrot_HelpersClass.TworzNaglowekDokMag(System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), kodLikwidacji, lanroVio.CommonInfo.CurrentStringContext, nrDokWykl, P88ObrNarzSettings.DataBiezaca, P88ObrNarzSettings.KlientLT, P88ObrNarzSettings.KlientLT);
                        }
                        // Stops before any lines are written if the liquidation header could not
                        // be created.
                        if (idDokWyklLik <= 0)
                        {
                            MessageBox.Show("Nie udało się założyć dokumentu likwidacji", "Uwaga");
                            return;
                        }

                        // Each delivery line goes into the return document as a negative quantity.
                        // Only when that insert reports affected rows does the same quantity go
                        // into the liquidation document as a positive one: held 3 gives -3 and +3.
                        // Ilosc must be decimal and VAT a string.
                        for (int i = 0; i < dtToWydania.Rows.Count; i++)
                        {
                            int rowsAffected;
                            TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(idDokWyklZwrot, System.Convert.ToInt32(dtToWydania.Rows[i]["ID"]), P88ObrNarzSettings.WK, 
                                (string)dtToWydania.Rows[i]["Indeks"], -(decimal)dtToWydania.Rows[i]["Ilosc"], string.Empty, -(decimal)dtToWydania.Rows[i]["Ilosc"], 0, 0, 0, (string)dtToWydania.Rows[i]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out rowsAffected);
                            if (rowsAffected > 0)
                               TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(idDokWyklLik, System.Convert.ToInt32(dtToWydania.Rows[i]["ID"]), P88ObrNarzSettings.WK, 
                                   (string)dtToWydania.Rows[i]["Indeks"], (decimal)dtToWydania.Rows[i]["Ilosc"], string.Empty, (decimal)dtToWydania.Rows[i]["Ilosc"], 0, 0, 0, (string)dtToWydania.Rows[i]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out rowsAffected);
                        }
                        // Reloads so liquidated items drop out of the list.
                        LoadData();
                    }
                }
            }
        }

        
        
        private void tbIdentyfikatorPracownika_Validating(object sender, CancelEventArgs e)
        {
            // A failed lookup sets the label message and the error icon. The designer sets
            // AutoValidate to EnableAllowFocusChange, so the user can still move focus away.
            e.Cancel = !SprawdzKlienta();
            if (e.Cancel)
            {
                lblPracownikInfo.Text = "Nie znaleziono takiego identyfikatora";
                errorProv.SetError(tbIdentyfikatorPracownika, lblPracownikInfo.Text);
            }
        }

        private void tbIdentyfikatorPracownika_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the identifier has resolved.
            errorProv.SetError(tbIdentyfikatorPracownika, string.Empty);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        #endregion

    }
}
