/*
 * Searches journal lines for one accounting unit and a booking-date range, shows them in a
 * read-only grid, and lets the user open a line's document, its breakdown or its attached files,
 * and filter, export or print the results. On Load, OpenDictionaries fills the unit list and the
 * default dates. The Szukaj button, Enter in the account box, a unit change or a shortcut then
 * calls LoadData, which turns the filled criteria boxes into one parameterized SQL query, fills a
 * fresh DataTable and rebinds grid and navigator through a new BindingSource. A refresh keeps the
 * grid filter, the sort column and the current row (found again by the UID in _UIDk), while a new
 * search keeps only the sort. Column visibility and other form settings go through frmSettings,
 * which is read in the constructor and on Shown and saved on close. Row actions reuse one open
 * instance each of the breakdown, document and print forms inside the same MDI parent.
 */
using FRPrintingForm;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_WyszukiwanieDekr : Form
    {
        /// <summary>
        /// Source the grid and navigator are bound to. LoadData replaces it with a new instance on
        /// every load, so any code holding the old reference must rebind, as LoadData does for both
        /// controls.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Every row returned by the last query. Printing takes this table, so it ignores any
        /// filter set on bs.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Per-form settings store keyed by the form name. It holds the hidden-column list, the
        /// default filter field and whatever ApplySettings/SaveSettings keep.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// UID of the journal line to select again after a reload. Guid.Empty means no reselection.
        /// </summary>
        private Guid _UIDk = Guid.Empty;
        /// <summary>
        /// Unit number used in the query's p.JK condition. It defaults to the context value, and
        /// Convert.ToInt16 throws if that value lies outside the 16-bit range.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Reporting-period symbol. OpenDictionaries uses it to set the starting date range.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;

        private enum PanParamSize
        {
            min = 32,
            max = 72
        }
        private Color[] RodzajColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.LemonChiffon, System.Drawing.Color.LightCyan };

        /// <summary>
        /// Unit list bound to cbJedn; its Sekretariat column decides whether attached-file features
        /// apply.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Adapter from the last query, kept in a field. It is recreated on each load.
        /// </summary>
        private SqlDataAdapter da;

        private string filtrUzytkownika = string.Empty;//filtr założony przez użytkownika
        /// <summary>
        /// Filter that is always combined with the user's one; OpenDictionaries resets it to empty.
        /// </summary>
        private string filtrWbudowany = string.Empty;
        /// <summary>
        /// Comma- or semicolon-separated names of hidden grid columns, as last read or saved.
        /// </summary>
        private string columns2hide = string.Empty;
        
        /// <summary>
        /// JK of -1 and an empty OkrSpr mean "keep the context defaults" from CommonInfo.
        /// </summary>
        public F_WyszukiwanieDekr(short JK, string OkrSpr)
        {
            InitializeComponent();

            if (JK != -1) { _JK = JK; }
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }

            dgMain.DataSource = bs;
            // Columns come only from the designer, matched to query fields by DataPropertyName. A
            // new query field shows up only if a column with that DataPropertyName is added.
            dgMain.AutoGenerateColumns = false; //żeby można było zmienić kolejność - (false wymaga wpisania wszystkich kolumn          
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            
            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataTabeli.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcArchiwumROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDostawy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcOEr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRejestr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPozDziennika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;            
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // All header cells below share this one 10-point font object built from the grid's
            // font family.
            dgcNz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcDokSekr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrPaczki.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOpisPaczki.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcBO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcBZ.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOkrSpr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTyp.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrEwid.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataOperacji.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcRejestr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTresc.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWn.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIDWaluty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKurs.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrTabeli.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataTabeli.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWnW.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMaW.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOE.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOEr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcObiekt.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcCecha.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcJM.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIlosc.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcPozDziennika.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcROR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcArchiwumROR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataDostawy.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcSposobZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKontrahent.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcPracownik.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcUrzad.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrZlecenia.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

            // Must be created before DataGridColumnSelector, which reads the saved hidden-column
            // list from it.
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            DataGridColumnSelector();
        }

        /// <summary>
        /// Lets another form prefill the amount criterion, formatted with the current culture, e.g.
        /// 1234.5 shows as "1 234,50" under Polish settings. On Shown, a non-zero amount moves the
        /// focus to the search button.
        /// </summary>
        public void Ustaw_Kwota(decimal kwota)
        {
            tbKwota.Text = kwota.ToString("N2");
        }
        
        /// <summary>
        /// Opens the filter builder over the loaded rows' fields and applies the result as
        /// bs.Filter. It does not query the database again.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(FilterDefinition.Builder().
                    AddString("Nz", "Nz").AddString("OpisPaczki", "Opis paczki").AddString("BO", "BO").AddString("BZ", "BZ").AddString("Typ", "Typ")
                    .AddNumber("NrEwid", "Nr ewid.").AddDate("DataDow", "Data dowodu").AddDate("DataOperacji", "Data operacji").AddNumber("Rejestr", "Rejestr")
                    .AddNumber("KwotaWn", "KwotaWn")
                    .AddNumber("KwotaMa", "KwotaMa").AddNumber("Kurs", "Kurs").AddString("NrTabeli", "NrTabeli")
                    .AddDate("DataTabeli", "DataTabeli").AddNumber("KwotaWnW", "KwotaWnW").AddNumber("KwotaMaW", "KwotaMaW")
                    .AddString("OE", "OE").AddString("OEr", "..").AddString("Obiekt", "Obiekt").AddString("Cecha", "Cecha").AddString("Jm", "Jm").AddNumber("Ilosc", "Ilosc")
                    .AddNumber("PozDziennika", "PozDziennika").AddString("ROR", "ROR").AddString("ArchiwumROR", "ArchiwumROR")
                    .AddString("Faktura", "Faktura").AddDate("DataWystawienia", "DataWystawienia").AddDate("DataDostawy", "DataDostawy")
                    .AddString("SposobZaplaty", "SposobZaplaty").AddDate("TerminZaplaty", "TerminZaplaty").AddDate("DataZaplaty", "DataZaplaty")
                    .AddNumber("IDKontrahenta", "IDKontrhenta").AddString("Kontrahent", "Kontrahent").AddString("Pracownik", "Pracownik")
                    .AddString("Urzad", "Urzad")
                    );
            // The field last chosen in the builder is remembered under "PoleFiltru" and offered
            // first next time; "Nazwa" is the fallback.
            string defaultField = frmSettings.GetSettingValue("PoleFiltru", "Nazwa");
            filterForm.DefaultField = defaultField;

            filterForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            filterForm.ShowDialog();
            if (defaultField != filterForm.DefaultField) { frmSettings.SetSettingValue("PoleFiltru", filterForm.DefaultField); }

            // The four branches join the built-in and user filters with AND when both are set,
            // e.g. "A" and "B" give "A AND B". Either one alone is used as it is, and two empty
            // filters clear bs.Filter.
            filtrUzytkownika = filterForm.GetFiter();
            //Połącz filtra wbudowanego z filtrem użytkownika 
            if (filtrWbudowany != string.Empty && filtrUzytkownika == string.Empty) { bs.Filter = filtrWbudowany; }
            else if (filtrWbudowany == string.Empty && filtrUzytkownika != string.Empty) { bs.Filter = filtrUzytkownika; }
            else if (filtrWbudowany != string.Empty && filtrUzytkownika != string.Empty) { bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika; }
            else { bs.Filter = string.Empty; }

            // The toolbar button looks pressed while any filter is active.
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Reloads with the same criteria, keeping the grid filter and reselecting the current row
        /// afterwards. The UIDk argument is not read.
        /// </summary>
        private void RefreshIt(string UIDk)
        {
            _UIDk = Guid.Empty;
            if (bs.Count > 0)
            {
                DataRowView _row = bs.Current as DataRowView;
                if ((DataRowView)bs.Current != null)
                {
                    if (_row["UID"] != DBNull.Value) { _UIDk = (Guid)_row["UID"]; }
                }
            }
            LoadData(true);
        }

        private static string DodajParametr(List<SqlParameter> parametry, object wartosc)
        {
            string nazwa = "@p" + parametry.Count;
            parametry.Add(new SqlParameter(nazwa, wartosc));
            return nazwa;
        }

        /// <summary>
        /// Wczytanie danych, wywoływane z innych formatek
        /// </summary>
        public void LoadData(bool withFilter)
        {
            #region Oznaczenie pokazywania kolumn szczegulowych   

            // The S column (attached files) is shown only when the selected unit has its
            // Sekretariat flag set.
            dgcDokSekr.Visible = cbJedn.SelectedItem != null && Convert.ToBoolean(((DataRowView)cbJedn.SelectedItem)["Sekretariat"]);
            #endregion

            // Sort column, sort order and (for a refresh) the filter are saved first, because the
            // new BindingSource created below carries none of them.
            DataGridViewColumn column = dgMain.SortedColumn; ;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            String oldFilter = string.Empty;
            if (withFilter) { oldFilter = bs == null ? string.Empty : bs.Filter; }            

            // The grid is hidden and a progress form shown; DoEvents lets that form paint before
            // the query blocks the UI thread.
            dgMain.Visible = false;
            F_ProgressForm pfrm = new F_ProgressForm();
            pfrm.InfoMsg = "Ładuję dane..";
            pfrm.HideProgressBar = true;
            pfrm.Show();
            System.Windows.Forms.Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();

            // Each criterion is added with a leading joiner, " AND " for "i" or " OR " for "lub".
            // The first joiner is cut off after all criteria are added.
            String xLI = " AND ";
            string xWhere = "";
            String warunki = "";
            String tabKont = "";
            String txt = "";
            string par;
            List<SqlParameter> parametry = new List<SqlParameter>();

            // The lub radio button switches every joiner between criteria to OR. Account masks
            // inside the account box are always OR-ed among themselves.
            if (xL.Checked) { xLI = " OR "; }

            if (tbPaczka.Text.Length > 0)
            {
                warunki = warunki + xLI + "(p.NrPaczki=" + DodajParametr(parametry, tbPaczka.Text) + ")";
            }

            if (tbDowod.Text.Length > 0)
            {
                txt = tbDowod.Text.Trim();
                if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                {
                    txt = txt.Replace("*", "%").Replace("?", "_");
                    warunki = warunki + xLI + "(d.NrDow LIKE " + DodajParametr(parametry, txt) + ")";
                }
                else
                {
                    warunki = warunki + xLI + "(d.NrDow=" + DodajParametr(parametry, txt) + ")";
                }
            }

            if (tbTresc.Text.Length > 0)
            {
                txt = tbTresc.Text.Trim();
                if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                {
                    txt = txt.Replace("*", "%").Replace("?", "_");
                    warunki = warunki + xLI + "(ds.Tresc LIKE " + DodajParametr(parametry, txt) + ")";
                }
                else
                {
                    warunki = warunki + xLI + "(ds.Tresc=" + DodajParametr(parametry, txt) + ")";
                }
            }

            if (tbKonto.Text.Length > 0)
            {
                // Several masks can be given separated by commas. For example "401*,402" gives
                // "((k.Konto LIKE @p0) OR (k.Konto = @p1))" as one criterion.
                String[] podkonta = tbKonto.Text.Split(new char[] { ',' });
                if (podkonta.Length > 0)
                {
                    for (int i = 0; i < podkonta.Length; i++)
                    {
                        txt = podkonta[i];
                        if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                        {
                            txt = txt.Replace("*", "%").Replace("?", "_");
                            if (tabKont.Length > 0) { tabKont = tabKont + " OR "; }
                            tabKont = tabKont + "(k.Konto LIKE " + DodajParametr(parametry, txt) + ")";
                        }
                        else
                        {
                            if (tabKont.Length > 0) { tabKont = tabKont + " OR "; }
                            tabKont = tabKont + "(k.Konto = " + DodajParametr(parametry, txt) + ")";
                        }
                    }
                    warunki = warunki + xLI + "(" + tabKont + ")";
                }
            }

            if (tbKwota.Text.Length > 0)
            {
                // The amount is written into the SQL text rather than passed as a parameter,
                // rounded to two decimals with a dot separator whatever the current culture. For
                // example 1234,5 becomes "1234.50".
                warunki = warunki + xLI + "(ds.Kwota=" + tbKwota.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture) + ")";
            }

            if (tbKwotaW.Text.Length > 0)
            {
                warunki = warunki + xLI + "(ds.KwotaW=" + tbKwotaW.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture) + ")";
            }

            if (tbWaluta.Text.Length > 0)
            {
                warunki = warunki + xLI + "(w.IDWaluty=" + DodajParametr(parametry, tbWaluta.Text.Trim()) + ")";
            }

            if (tbZlecenie.Text.Length > 0)
            {
                txt = tbZlecenie.Text.Trim();
                if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                {
                    txt = txt.Replace("*", "%").Replace("?", "_");
                    warunki = warunki + xLI + "(ds.NrZlecenia LIKE " + DodajParametr(parametry, txt) + ")";
                }
                else
                {
                    warunki = warunki + xLI + "(ds.NrZlecenia=" + DodajParametr(parametry, txt) + ")";
                }
            }

            // The OE, quantity, JN object, feature and unit criteria also build xWhere, the WHERE
            // clause of the jo subquery over breakdown rows. A line then matches if it meets the
            // value itself or has at least one breakdown row that does.
            if (tbOE.Text.Length > 0)
            {
                txt = tbOE.Text.Trim();
                if (xWhere.Length == 0) { xWhere = " WHERE "; }
                else { xWhere += xLI; }
                if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                {
                    txt = txt.Replace("*", "%").Replace("?", "_");
                    par = DodajParametr(parametry, txt);
                    // The same parameter name appears twice, once in the outer condition and once
                    // in xWhere, so a single value serves both places.
                    warunki = warunki + xLI + "((ds.OE LIKE " + par + ") OR (IsNull(jo.iOE,0)>0))";
                    xWhere = xWhere + "(c.OE LIKE " + par + ")";
                }
                else
                {
                    par = DodajParametr(parametry, txt);
                    warunki = warunki + xLI + "((ds.OE=" + par + ")OR (IsNull(jo.iOE,0)>0))";
                    xWhere = xWhere + "(c.OE=" + par + ")";
                }
            }

            if (tbIlosc.Text.Length > 0)
            {
                if (xWhere.Length == 0) { xWhere = " WHERE "; }
                else { xWhere += xLI; }
                txt = tbIlosc.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture);
                warunki = warunki + xLI + "((ds.Ilosc=" + txt + ") OR (IsNull(jo.iOE,0)>0))";
                xWhere = xWhere + "(c.Ilosc=" + txt + ")";
            }

            if (tbJN.Text.Length > 0)
            {
                txt = tbJN.Text.Trim();
                if (xWhere.Length == 0) { xWhere = " WHERE "; }
                else { xWhere += xLI; }
                if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                {
                    txt = txt.Replace("*", "%").Replace("?", "_");
                    par = DodajParametr(parametry, txt);
                    warunki = warunki + xLI + "((jc.Symbol LIKE " + par + ") OR (IsNull(jo.iOE,0)>0))";
                    xWhere = xWhere + "(c1.Symbol LIKE " + par + ")";
                }
                else
                {
                    par = DodajParametr(parametry, txt);
                    warunki = warunki + xLI + "((jc.Symbol=" + par + ")OR (IsNull(jo.iOE,0)>0))";
                    xWhere = xWhere + "(c1.Symbol=" + par + ")";
                }
            }

            if (tbCecha.Text.Length > 0)
            {
                txt = tbCecha.Text.Trim();
                if (xWhere.Length == 0) { xWhere = " WHERE "; }
                else { xWhere += xLI; }
                if (txt.IndexOf("*") > -1 || txt.IndexOf("?") > -1)
                {
                    txt = txt.Replace("*", "%").Replace("?", "_");
                    par = DodajParametr(parametry, txt);
                    warunki = warunki + xLI + "((jc.Cecha LIKE " + par + ") OR (IsNull(jo.iOE,0)>0))";
                    xWhere = xWhere + "(c1.Cecha LIKE " + par + ")";
                }
                else
                {
                    par = DodajParametr(parametry, txt);
                    warunki = warunki + xLI + "((jc.Cecha=" + par + ") OR (IsNull(jo.iOE,0)>0))";
                    xWhere = xWhere + "(c1.Cecha=" + par + ")";
                }
            }

            if (tbJM.Text.Length > 0)
            {
                txt = tbJM.Text.Trim();
                if (xWhere.Length == 0) { xWhere = " WHERE "; }
                else { xWhere += xLI; }
                par = DodajParametr(parametry, txt);
                warunki = warunki + xLI + "((jc.Jm=" + par + ") OR (IsNull(jo.iOE,0)>0))";
                xWhere = xWhere + "(c1.Jm=" + par + ")";
            }

            // Cuts the first joiner and wraps the rest. With "i", " AND (p.NrPaczki=@p0) AND
            // (d.NrDow=@p1)" becomes " AND ( (p.NrPaczki=@p0) AND (d.NrDow=@p1))". " OR " is
            // exactly four characters and disappears whole, while " AND " leaves a harmless
            // leading space.
            if (warunki.Length > 4) { warunki = " AND (" + warunki.Substring(4) + ")"; }

            try
            {
                // KwotaWn/KwotaMa split ds.Kwota by ds.Strona (1 = Wn, 0 = Ma), leaving the other
                // side NULL. The same applies to the currency amounts. OEr is "+" when the jo
                // subquery counts at least one breakdown row, and that "+" is what makes the ".."
                // cell clickable.
                string sql = @"SELECT  Nz = CASE WHEN (p.DataZatw IS NULL) THEN '*' ELSE ' ' END, 
                p.NrPaczki,BO = CASE WHEN (IsNull(p.BO,0)=1) THEN 'V' ELSE ' ' END, BZ = CASE WHEN (IsNull(p.BZ,0)=1) THEN 'V' ELSE ' ' END, 
                p.OkrSpr, OpisPaczki=p.Opis,
		        d.Typ, d.DataDow, d.NrDow, d.NrEwid, d.DataOperacji, d.DataDow,d.DataKs,Rejestr=r.NRej,
		        ds.Tresc,
		        KwotaWn = CASE WHEN ds.Strona =1 THEN ds.Kwota ELSE Null END,
		        KwotaMa = CASE WHEN ds.Strona =0 THEN ds.Kwota ELSE Null END,
		        w.IDWaluty, w.Kurs, w.NrTabeli,DataTabeli=w.Dzien,
		        KwotaWnW = CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END,
	 	        KwotaMaW= CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END, 
		        ds.OE,OEr=CASE WHEN IsNull(jo.iOE,0)>0 THEN '+' ELSE '' END,
		        Obiekt=jc.Symbol,jc.Cecha,jc.Jm,ds.Ilosc,
		        ds.PozDziennika,ds.ROR,ArchiwumROR=CASE WHEN IsNull(ArchROR,0)=1 THEN 'V' ELSE ' ' END,
		        ds.Faktura,ds.DataWystawienia, DataDostawy=IsNull(ds.DataSprzedazy,ds.DataWplywu),
		        ds.SposobZaplaty,ds.TerminZaplaty,ds.DataZaplaty,
		        ds.IDKontrahenta,Kontrahent=kl.Nazwa_Firmy,Pracownik=pr.Nazwisko+' '+IsNull(pr.Imie,'')+' '+Isnull(pr.ImieDrugie,''),
		        Urzad=u.Nazwa,ds.NrZlecenia,
		        k.Konto, k.Nazwa,
		        ds.UID, ds.UID_fktDowodyKs,UIDp=p.UID, r.IDsekr, CASE WHEN ISNULL(r.IDSekr,0)=0 THEN 0 ELSE 1 END AS DokSekr
                FROM fktPaczki  p
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                LEFT OUTER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID
                LEFT OUTER JOIN tblKlienci kl ON ds.IDKontrahenta=kl.IDOdbiorcy
                LEFT OUTER JOIN tblPracownicy pr ON ds.UID_TblPracownicy=pr.UID
                LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                LEFT OUTER  JOIN tslKursyWalut w ON ds.WskWaluty = w.ID
                LEFT OUTER JOIN fksJNCecha jc ON ds.UID_fksJNCecha=jc.UID
                LEFT OUTER JOIN 
                (SELECT c.UID_fktDowodyKsSzcz,
                iOE=SUM(CASE WHEN (c.OE Is Not Null) THEN 1 WHEN (c.UID_fksJNCecha Is Not Null) THEN 1 ELSE 0 END)
                FROM fktRozks_JN_OE c
                LEFT OUTER JOIN fksJNCecha c1 ON c.UID_fksJNCecha = c1.UID {0}   
                GROUP BY c.UID_fktDowodyKsSzcz  ) jo ON ds.UID=jo.UID_fktDowodyKsSzcz
                WHERE ((p.JK={1}) AND (d.DataKS BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}'))  {4}
                ORDER BY d.DataKs, d.NrEwid";

                // Placeholders: {0} subquery WHERE, {1} unit, {2}/{3} booking dates in eight-digit
                // year-month-day form, which SQL Server reads the same under any language setting,
                // {4} the criteria. BETWEEN includes both end dates.
                SqlCommand cmd = new SqlCommand(string.Format(sql, xWhere, _JK, (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value, warunki), CommonInfo.Conn);
                cmd.Parameters.AddRange(parametry.ToArray());

                da = new SqlDataAdapter(cmd);
                // Key information from the result schema is added along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException er)
            {
                // On a database error the message is shown and the empty new table is still bound,
                // so the grid ends up blank.
                System.Windows.Forms.MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            pfrm.Close();

            Enabled = true;

            // Only a refresh brings back the old filter. A new search starts unfiltered, and the
            // filter button state below follows that.
            if (!string.IsNullOrEmpty(oldFilter)) { bs.Filter = oldFilter; }
            dgMain.DataSource = bs; //jw.
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // Bound grids lose their sort when the data source is replaced, so the previous column
            // and direction are applied again.
            if(column != null) { dgMain.Sort(column, sortOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending); }

            if (_UIDk != Guid.Empty)
            {
                // Find returns -1 when the remembered line is no longer in the results, and the
                // position is then left at its default.
                int index = bs.Find("UID", _UIDk);
                if (index >= 0) { bs.Position = index; }
            }

            btnFilter.Checked = !String.IsNullOrEmpty(oldFilter);

            if (dgMain.Rows.Count > 0) { dgMain.Focus(); }
        }

        /// <summary>
        /// Closes the open line-breakdown form, if any. It runs when this form closes.
        /// </summary>
        public static void Save()
        {
            Form pom = CommonInfo.FindFormOpen("F_DekretOE");
            pom?.Close();
        }

        private void PokazDokSekr()
        {
            // Checks for a companion database named after the current one with "_DocImg" appended.
            // DB_ID returns NULL when it does not exist.
            DataTable dtMsSql = CommonInfo.OpenSQLDataTable("select DB_NAME()+'_DocImg' AS DBName, DB_ID(DB_NAME()+'_DocImg') AS DBID", false, null);

            if (dtMsSql.Rows[0]["DBID"] == DBNull.Value)
            {
                // The notice is shown on a separate thread so the call returns at once.
                System.Threading.Thread wtek = new System.Threading.Thread(SplashInfoThread.DoWork);
                wtek.Start("Nie skonfigurowany bazy przechowywania dokumentów PDF/obrazów");
                return;
            }

            // Opens the viewer modally for the current row's IDSekr. The callers check that the
            // value is not DBNull before calling.
            using (F_PodgladDok podgl = new F_PodgladDok((string)dtMsSql.Rows[0]["DBName"], Convert.ToInt32(((DataRowView)bs.Current)["IDSekr"]), "RejestrP", F_PodgladDok.OperRights.All))
            {
                podgl.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the column show/hide dropdown and applies the saved or default hidden set.
        /// Columns missing from the second list (the S and ".." columns) get no menu item, and
        /// their visibility is set elsewhere.
        /// </summary>
        private void DataGridColumnSelector()
        {
            StringBuilder sbColumnsToHideDefault = new StringBuilder();
            sbColumnsToHideDefault.AppendLine("dgcOpisPaczki");
            sbColumnsToHideDefault.AppendLine("dgcDataOperacji");
            sbColumnsToHideDefault.AppendLine("dgcNrEwid");
            sbColumnsToHideDefault.AppendLine("dgcRejestr");
            sbColumnsToHideDefault.AppendLine("dgcNrTabeli");
            sbColumnsToHideDefault.AppendLine("dgcDataTabeli");
            sbColumnsToHideDefault.AppendLine("dgcPozDziennika");
            sbColumnsToHideDefault.AppendLine("dgcROR");
            sbColumnsToHideDefault.AppendLine("dgcArchiwumROR");
            StringBuilder sbDefaultSchoweane = new StringBuilder();
            sbDefaultSchoweane.AppendLine("dgcNz");
            sbDefaultSchoweane.AppendLine("dgcNrPaczki");
            sbDefaultSchoweane.AppendLine("dgcOpisPaczki");
            sbDefaultSchoweane.AppendLine("dgcBO");
            sbDefaultSchoweane.AppendLine("dgcBZ");
            sbDefaultSchoweane.AppendLine("dgcOkrSpr");
            sbDefaultSchoweane.AppendLine("dgcTyp");
            sbDefaultSchoweane.AppendLine("dgcNrDow");
            sbDefaultSchoweane.AppendLine("dgcNrEwid");
            sbDefaultSchoweane.AppendLine("dgcDataDow");
            sbDefaultSchoweane.AppendLine("dgcDataOperacji");
            sbDefaultSchoweane.AppendLine("dgcDataKs");
            sbDefaultSchoweane.AppendLine("dgcRejestr");
            sbDefaultSchoweane.AppendLine("dgcTresc");
            sbDefaultSchoweane.AppendLine("dgcKwotaWn");
            sbDefaultSchoweane.AppendLine("dgcKwotaMa");
            sbDefaultSchoweane.AppendLine("dgcIDWaluty");
            sbDefaultSchoweane.AppendLine("dgcKurs");
            sbDefaultSchoweane.AppendLine("dgcNrTabeli");
            sbDefaultSchoweane.AppendLine("dgcDataTabeli");
            sbDefaultSchoweane.AppendLine("dgcKwotaWnW");
            sbDefaultSchoweane.AppendLine("dgcKwotaMaW");
            sbDefaultSchoweane.AppendLine("dgcOE");
            sbDefaultSchoweane.AppendLine("dgcObiekt");
            sbDefaultSchoweane.AppendLine("dgcCecha");
            sbDefaultSchoweane.AppendLine("dgcJM");
            sbDefaultSchoweane.AppendLine("dgcIlosc");
            sbDefaultSchoweane.AppendLine("dgcPozDziennika");
            sbDefaultSchoweane.AppendLine("dgcROR");
            sbDefaultSchoweane.AppendLine("dgcArchiwumROR");
            sbDefaultSchoweane.AppendLine("dgcFaktura");
            sbDefaultSchoweane.AppendLine("dgcDataWystawienia");
            sbDefaultSchoweane.AppendLine("dgcDataDostawy");
            sbDefaultSchoweane.AppendLine("dgcSposobZaplaty");
            sbDefaultSchoweane.AppendLine("dgcTerminZaplaty");
            sbDefaultSchoweane.AppendLine("dgcDataZaplaty");
            sbDefaultSchoweane.AppendLine("dgcIDKontrahenta");
            sbDefaultSchoweane.AppendLine("dgcKontrahent");
            sbDefaultSchoweane.AppendLine("dgcPracownik");
            sbDefaultSchoweane.AppendLine("dgcUrzad");
            sbDefaultSchoweane.AppendLine("dgcNrZlecenia");
            sbDefaultSchoweane.AppendLine("dgcKonto");
            sbDefaultSchoweane.AppendLine("dgcNazwa");
            //załaduj ustawienia kolumn niepokazywanych albo z ustawień użytkownika
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", sbColumnsToHideDefault.ToString().Replace(Environment.NewLine, ","));
            // The default list is comma-joined while tsmItm_Click saves with semicolons, so both
            // separators are accepted.
            string[] ukryte = (columns2hide ?? string.Empty).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

            //zmień tekst na kolumny schowane
            string[] klumny = sbDefaultSchoweane.ToString().Replace(Environment.NewLine, ",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for(int ind = 0; ind < klumny.Length; ind++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "dgmitm" + klumny[ind];
                item.Tag = klumny[ind];
                // The indexer throws if a listed name has no column in the designer, so the list
                // must stay in step with the column names.
                item.Text = dgMain.Columns[klumny[ind]].HeaderText;
                item.CheckOnClick = true;
                // Checked means visible. A column named in the hidden list starts unchecked and
                // hidden.
                if (Array.IndexOf(ukryte, klumny[ind]) >= 0) { item.Checked = false; dgMain.Columns[klumny[ind]].Visible = false; }
                else { item.Checked = true; dgMain.Columns[klumny[ind]].Visible = true; }
                item.Click += new EventHandler(this.tsmItm_Click);
                btnGridSetting.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Applies the toggled column's visibility, then rebuilds the hidden list from every
        /// unchecked item and saves it at once. For example, hiding Kurs and Ilosc saves
        /// "dgcKurs;dgcIlosc;".
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder sb = new StringBuilder();
            // The cast holds because only ToolStripMenuItem entries are added to this dropdown.
            foreach (ToolStripMenuItem itm in btnGridSetting.DropDownItems)
            { if (!itm.Checked) { sb.Append(itm.Tag + ";"); } }
            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as displayed; the boolean flags are passed on to CommonInfo as they
            // stand.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt(string.Empty);
        }

        /// <summary>
        /// Dictionaries load on Load, before Shown applies saved settings and sets the focus.
        /// </summary>
        private void F_WyszukiwanieDekr_Load(object sender, EventArgs e)
        { OpenDictionaries(); }
        
        /// <summary>
        /// Public so other forms can reload the unit list and dates. It does not run the search
        /// itself.
        /// </summary>
        public void OpenDictionaries()
        {
            filtrWbudowany = "";
            bs.Filter = filtrWbudowany;

            dtJedn = new DataTable();
            string xSQLJ = "SELECT ";
            // A User login sees only units for which the access table grants Dostep = 1 to that
            // login in this module. Apostrophes in the login are doubled before it is put into the
            // SQL text.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                xSQLJ += $@" MA.JK,MA.Nazwa, MA.Sekretariat FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{CommonInfo.LoginName?.Replace("'", "''")}' AND NazwaMod = '{CommonInfo.ModuleName}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
            else
                xSQLJ += " JK,Nazwa, Sekretariat FROM fksJednKalk ORDER BY Nazwa,JK";

            dtJedn = CommonInfo.OpenSQLDataTable(xSQLJ, false);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Setting the value in code fires SelectedIndexChanged, but that handler acts only
            // while the combo has focus, so no load starts here.
            cbJedn.SelectedValue = _JK;

            // Both dates default to today. A reporting period, when found, replaces them: the
            // start comes from the tblOkresySpraw range containing the period's start, or the
            // period's own start if there is none.
            dtpDataOd.Value = DateTime.Now;
            dtpDataDo.Value = DateTime.Now;
            if (_OkrSpr != String.Empty)
            {
                DataTable dtOkres = CommonInfo.OpenSQLDataTable(string.Format(
                  "SELECT DataOd=IsNull(r.DataOd,o.DataOd),o.DataDo FROM fksOkresySpraw o " +
                  "LEFT OUTER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo\r\nWHERE o.Symbol='{0}'", _OkrSpr?.Replace("'", "''")), false);
                if (dtOkres.Rows.Count > 0)
                {
                    dtpDataOd.Value = (DateTime)dtOkres.Rows[0]["DataOd"];
                    dtpDataDo.Value = (DateTime)dtOkres.Rows[0]["DataDo"];
                }
            }
        }
        
        private void F_WyszukiwanieDekr_FormClosed(object sender, FormClosedEventArgs e)
        {
            Save();
            frmSettings.SaveSettings(this);
        }

        private void F_WyszukiwanieDekr_Shown(object sender, EventArgs e)
        { 
            // Saved settings are applied only after the form is shown, once InitializeComponent
            // and OpenDictionaries have set the defaults.
            frmSettings.ApplySettings(this);

            if(tbKwota.TextAsDecimal()!=0) { btnSzukaj.Focus(); }
            else { tbKwota.Focus(); }          
        }

        /// <summary>
        /// KeyPreview is on, so shortcuts reach this handler before the focused control.
        /// </summary>
        private void F_WyszukiwanieDekr_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey a = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(a))
            {
                // Search drops the filter and the remembered row, while Refresh keeps both.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Search: _UIDk = Guid.Empty; LoadData(false); break;
                    case Accelerators.Refresh: RefreshIt(string.Empty); break;
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the account box runs a fresh search.
        /// </summary>
        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _UIDk = Guid.Empty;
                LoadData(false);
            }
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Two clickable columns: ".." opens the breakdown of a line marked "+", and S opens
            // attached files when the row has an IDSekr.
            if (bs.Count > 0)
            {
                if (dgcOEr.Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    if (dgMain[e.ColumnIndex, e.RowIndex].Value != DBNull.Value && (string)dgMain[e.ColumnIndex, e.RowIndex].Value == "+")
                    {
                        // The grid is bound to bs, so the row index is also the bs position.
                        // Moving it makes bs.Current the clicked line.
                        bs.Position = e.RowIndex;
                        DataRowView _row = bs.Current as DataRowView;
                        if ((DataRowView)bs.Current != null)
                        {
                            if (_row["UID"] != DBNull.Value)
                            {
                                // Only one breakdown form is kept. If one is open it is pointed at
                                // the new line with Ustaw, otherwise a new one is made as a child
                                // of the same MDI parent.
                                Form OEForm = CommonInfo.FindFormOpen("F_DekretOE");
                                if (OEForm == null)
                                {
                                    OEForm = new F_DekretOE((Guid)_row["UID"]);
                                    OEForm.MdiParent = this.MdiParent;
                                    OEForm.Show();
                                }
                                else { ((F_DekretOE)OEForm).Ustaw((Guid)_row["UID"]); }
                                OEForm.BringToFront();
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == dgcDokSekr.Index && bs.Current != null && ((DataRowView)bs.Current)["IDSekr"] != DBNull.Value)
                { PokazDokSekr(); }
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to user changes made while the combo has focus, and only when the unit
            // really changes. Such a change clears the row to reselect and runs a fresh search.
            if (cbJedn.Focused)
            {
                // The unboxing cast needs the JK column to come back as a 16-bit integer; any
                // other type throws here.
                short ID = (short)cbJedn.SelectedValue;
                if (_JK != ID)
                {
                    _JK = ID;
                    _UIDk = Guid.Empty;
                    LoadData(false);
                }
            }
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void btnDowod_Click(object sender, EventArgs e)
        {
            DowKs();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            _UIDk = Guid.Empty;
            LoadData(false);
        }

        /// <summary>
        /// Opens the documents form at the current line's batch, document and line, with editing
        /// locked when the period is blocked or the batch is approved.
        /// </summary>
        private void DowKs()
        {
            if (bs.Current == null) { return; }

            Guid _UIDp = Guid.Empty;
            Guid _UIDFK = Guid.Empty;
            Guid _UIDD = Guid.Empty;

            DataRowView _row = bs.Current as DataRowView;

            if (_row != null)
            {
                _UIDp = (Guid)_row["UIDp"];
                _UIDFK = (Guid)_row["UID_fktDowodyKs"];
                _UIDD = (Guid)_row["UID"];

                DataTable DtTblDekrInf = CommonInfo.OpenSQLDataTable(string.Format(
                  "select OkrSpr,DataZatw from fktPaczki  WHERE UID='{0}'", _UIDp), false);
                if (DtTblDekrInf.Rows.Count > 0)
                {
                    // A true result from this rights check stops here with the message.
                    if (CommonInfo.LoginHasAppsRights("D", true, false))
                    {
                        MessageBox.Show("Brak uprawnień - rejstracja danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    }

                    bool TakR = false;
                    // The query yields "T" when either the period's DataBlokady or the matching
                    // tblOkresySpraw DataBlokadyFK is set. Only "T" sets the lock.
                    if ((string)CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT Tak=CASE WHEN (o.DataBlokady Is Null) AND (r.DataBlokadyFK Is Null) THEN 'N' ELSE 'T' END 
                            FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo 
                            WHERE o.Symbol='{0}'", ((string)DtTblDekrInf.Rows[0]["OkrSpr"])?.Replace("'", "''"))) == "T")
                    { TakR = true; }

                    bool Blokada = TakR;
                    // A batch with a DataZatw value counts as approved and locks editing too.
                    if (!Blokada && DtTblDekrInf.Rows[0]["DataZatw"] != DBNull.Value) { Blokada = true; }

                    // Reuses an open documents form if there is one. Ustaw is called in both cases
                    // to point it at this line with the lock flag.
                    Form dokumenty = CommonInfo.FindFormOpen("F_Dokumenty");
                    if (dokumenty == null)
                    {
                        dokumenty = new F_Dokumenty(Blokada, _UIDp);
                        dokumenty.MdiParent = MdiParent;
                        dokumenty.Show();
                    }
                    ((F_Dokumenty)dokumenty).Ustaw(Blokada, _UIDp, _UIDFK, _UIDD);
                    dokumenty.BringToFront();
                }
            }
        }

        private void cmsOpcje_DowKs_Click(object sender, EventArgs e) { DowKs(); }

        /// <summary>
        /// A right click first makes the clicked cell current, so the context menu actions work on
        /// that row, then shows the menu at the mouse.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = cell;
                Point mouse = dgMain.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsOpcje.Show(dgMain, mouse);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        { PrintIt(); }

        /// <summary>
        /// Builds a readable summary of the filled criteria joined with "i" or "lub", mirroring the
        /// search, and sends it to a new print form together with all loaded rows.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null) { return; }

            String warunkiP = "";
            String xXLI = " i ";
            if (xL.Checked) { xXLI = " lub "; }

            if (tbPaczka.Text.Length > 0)
            {
                warunkiP = "(Numer paczka=" + tbPaczka.Text + ")";
            }

            if (tbDowod.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Numer dowodu=" + tbDowod.Text + ")";
            }

            if (tbTresc.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Treść dekretu=" + tbTresc.Text + ")";
            }

            if (tbKonto.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Maski kont=" + tbKonto.Text + ")";
            }

            if (tbKwota.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Kwota(zł)=" + tbKwota.Text + ")";
            }

            if (tbKwotaW.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Kwota(waluta)=" + tbKwotaW.Text + ")";
            }

            if (tbWaluta.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Waluta=" + tbWaluta.Text + ")";
            }

            if (tbZlecenie.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Zlecenie=" + tbZlecenie.Text + ")";
            }

            if (tbOE.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Obiekt ewidencyjny=" + tbOE.Text + ")";
            }

            if (tbJN.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Obiekt JN=" + tbJN.Text + ")";
            }

            if (tbCecha.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Cecha Obieku JN=" + tbCecha.Text + ")";
            }

            if (tbIlosc.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(Ilość JN=" + tbIlosc.Text + ")";
            }

            if (tbJM.Text.Length > 0)
            {
                if (warunkiP.Length > 0) { warunkiP = warunkiP + xXLI; }
                warunkiP = warunkiP + "(JM JN=" + tbJM.Text + ")";
            }

            // Any open print form is closed first, so only one exists.
            F_PrintFR isOpen = CommonInfo.FindFormOpen<F_PrintFR>();
            isOpen?.Close();
            F_PrintFR formToPrint = new F_PrintFR(F_PrintFR.zest.fk_WyszukiwanieDekr);
            formToPrint.Text = formToPrint.Text + "    Wyszukiwanie dekretów";
            formToPrint.ReportFriendlyName = "WyszukiwanieDekretow";
            formToPrint.MdiParent = MdiParent;
            formToPrint.DaneSzczegolowe = dt;
            formToPrint.CurrJK = _JK;
            formToPrint.CurrTextID = warunkiP;

            // xXLI is reused here for the date line: one date when both ends are equal, otherwise
            // the range in dd-MM-yyyy.
            if ((DateTime)dtpDataOd.Value == (DateTime)dtpDataDo.Value) { xXLI = "data księgowania:  " + ((DateTime)dtpDataOd.Value).ToString("dd-MM-yyyy"); }
            else { xXLI = "daty księgowania od :  " + ((DateTime)dtpDataOd.Value).ToString("dd-MM-yyyy") + "   do :  " + ((DateTime)dtpDataDo.Value).ToString("dd-MM-yyyy"); }

            formToPrint.CurrName = "Wyszukiwanie dekretów";
            formToPrint.CurrTextID1 = xXLI;
            formToPrint.Show();
        }

        private void cmsOpcje_PokazZalDokum_Click(object sender, EventArgs e)
        { PokazDokSekr(); }

        /// <summary>
        /// The attached-files item starts disabled on each opening. It is enabled only for a unit
        /// with Sekretariat set and a current row whose IDSekr is not DBNull.
        /// </summary>
        private void cmsOpcje_Opening(object sender, CancelEventArgs e)
        {
            cmsOpcje_PokazZalDokum.Enabled = false;
            if (cbJedn.SelectedItem != null && bs.Current != null)
            {
                if (Convert.ToBoolean(((DataRowView)cbJedn.SelectedItem)["Sekretariat"]))
                {
                    cmsOpcje_PokazZalDokum.Enabled = ((DataRowView)bs.Current)["IDSekr"] != DBNull.Value;
                }
            }
        }
    }
}
