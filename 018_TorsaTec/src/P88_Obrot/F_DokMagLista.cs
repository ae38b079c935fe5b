/*
 * Lists the warehouse documents of one warehouse, one document code and one fiscal year in a
 * master grid, and shows the lines of the selected document in a detail grid. The constructor
 * reads the fiscal period's dates and keeps the later of the period and warehouse lock dates. It
 * then loads the document-code row into dtKodyDok and uses its Rodzaj and FnDok values to set
 * labels and to show or hide export controls. LoadData builds the master SELECT from that same row
 * and from which columns are visible, fills a fresh table and binding source, and restores the
 * filter, sort order and selected row. It then calls LoadDetailData, which reads bs.Current, so
 * LoadData must have run first.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec
{
    public partial class F_DokMagLista : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings store under the key "F_DokMagLista"; the constructor reads the saved
        /// "SortedColumn" value from it to restore the master grid's sort.
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Warehouse number and document code, both set once in the constructor; they go into the
        /// master query's WHERE clause and the info label.
        /// </summary>
        short nrMag = -1;
        short kodDok = -1;
        /// <summary>
        /// Taken from the JK column of the warehouse row; stays -1 when the warehouse row is
        /// missing or JK is NULL.
        /// </summary>
        readonly short _JK = -1;

        string rokObr;
        DateTime dataOkOd;
        DateTime dataOkDo;
        /// <summary>
        /// Effective lock date: the period's DataBlokady, or the day before DataOd when that is
        /// NULL, replaced by the warehouse's own lock date when that one is later.
        /// </summary>
        DateTime dataBlokady;

        /// <summary>
        /// Master binding source and adapter; LoadData replaces both on every call, so outside
        /// references to an older instance go stale.
        /// </summary>
        System.Windows.Forms.BindingSource bs;
        Microsoft.Data.SqlClient.SqlDataAdapter da;
        System.Windows.Forms.BindingSource bsDetail;
        Microsoft.Data.SqlClient.SqlDataAdapter daDetail;

        /// <summary>
        /// Master data table; LoadData replaces it on each call, and the constructor's local dt
        /// hides it.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtDetail = new DataTable();

        readonly System.Windows.Forms.TextBox tbTotalIlosc = new System.Windows.Forms.TextBox();
        readonly System.Windows.Forms.TextBox tbTotalEw = new System.Windows.Forms.TextBox();
        readonly System.Windows.Forms.TextBox tbTotalCenaDok = new System.Windows.Forms.TextBox();
        readonly System.Windows.Forms.TextBox tbTotalCenaDokZVAT = new System.Windows.Forms.TextBox();

        readonly System.Windows.Forms.Label lblTotalIlosc = new System.Windows.Forms.Label();
        readonly System.Windows.Forms.Label lblTotal = new System.Windows.Forms.Label();
        readonly System.Windows.Forms.Label lblCenaDok = new System.Windows.Forms.Label();
        readonly System.Windows.Forms.Label lblCenaEwid = new System.Windows.Forms.Label();
        readonly System.Windows.Forms.Label lblUpust = new System.Windows.Forms.Label();

        /// <summary>
        /// Document-code table; its Rows[0] is read for Rodzaj, FnDok, Detal and RejestrZakupu, so
        /// it must hold at least one row before the constructor reaches those reads.
        /// </summary>
        DataTable dtKodyDok = new DataTable();
        /// <summary>
        /// When not empty, LoadData keeps only documents having a line whose Indeks or product
        /// Nazwa matches this value with LIKE; the value is passed as-is, so any wildcards must
        /// already be in it.
        /// </summary>
        string filtrDodatkowy = string.Empty;
        /// <summary>
        /// Readonly, so it can only be set in the constructor, where it comes from the system
        /// variable "WAL".
        /// </summary>
        readonly string domyslnaWaluta = string.Empty;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Panel panSzczegolyTop;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel panSuma;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripSplitButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnAddNew;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromOwnOrder;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromCustOrder;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromMM;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ContextMenuStrip cmsdgDetail;
        private System.Windows.Forms.ToolStripMenuItem cmsdgDetail_PokazStany;
        private System.Windows.Forms.ContextMenuStrip cmsdgMain;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_RozlaczDokMM;
        private System.Windows.Forms.Label lblNrDokum;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.ToolStripSplitButton btnDokSprzedazy;
        private System.Windows.Forms.ToolStripButton btnWeight;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujDokument;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujCennikDoPozDok;
        private System.Windows.Forms.ToolStripMenuItem btnDokSprzedazy_BiezaceWZ;
        private System.Windows.Forms.ToolStripMenuItem btnDokSprzedazy_WieleWZ;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnSprzedaz_PokazDokFa;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PokazFakture;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PrzeniesDokument;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_KorektaDokumentu;
        private System.Windows.Forms.ToolStripMenuItem btnDokSprzedazy_DoloczDoFA;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PokazPlanProd;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_AktualizujKartotekeOfert;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PokazRejestr;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZaksiegujWRejestrze;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_HDI;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_StworzFaBiezaceWZ;
        private System.Windows.Forms.ToolStripSeparator cmsdgMain_SepTworzenieFaktur;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_StorzFaktureWieleWZMag;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_DolaczWZDoFaktury;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_OdlaczWZ;
        private System.Windows.Forms.ToolStripMenuItem cmsdgDetail_ZmienDostawe;
        private System.Windows.Forms.ToolStripSplitButton btnExport;
        private System.Windows.Forms.ToolStripMenuItem btnExport_EDI_DESADV;
        private System.Windows.Forms.ToolStripMenuItem btnExport_XMLP88;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_AktualizujCenyMM;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PolaczDokMM;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromP88XML;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromExtPlugin;
        private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujSpecyfikacje;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem btnExport_ParametrEDI;
        private System.Windows.Forms.ToolStripMenuItem btnAddNewCurClient;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromBuffer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcsLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIloscBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaPoUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWartoscCenaDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWartoscZVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaEw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWartoscEw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPartii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrZlecenia;
        private System.Windows.Forms.ToolStripMenuItem cmsdgDetail_RozbijDostawe;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PokazZalObrazy;
        private System.Windows.Forms.DataGridViewImageColumn dgcSts;
        private System.Windows.Forms.DataGridViewImageColumn dgcZatw;
        private System.Windows.Forms.DataGridViewImageColumn dgcFakt;
        private System.Windows.Forms.DataGridViewImageColumn dgcID_PlanProd;
        private gnDataGridViewCheckBoxColumn dgcWysMail;
        private gnDataGridViewCheckBoxColumn dgcDruk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Dokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcData_Wystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiejDost_Akronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKurs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZamowienie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZamKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrAwizo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSpedytor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Faktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrWZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMM_Nr_Mag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMM_NrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMM_DataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaOE;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_ZestDokBezZal;
        private System.Windows.Forms.ToolStripMenuItem btnAddFromRejestZak;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;

        /// <summary>
        /// Order matters: InitializeComponent must create the grids and columns before they are
        /// configured, and dtKodyDok must be loaded before the column and button visibility lines
        /// read its first row.
        /// </summary>
        public F_DokMagLista(short NrMag, short KodDok)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore("F_DokMagLista");
            kodDok = KodDok;
            nrMag = NrMag;
            rokObr = CommonInfo.CurrentStringContext;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            // The out variable dt is a local that shadows the dt field, and the assignment below
            // reuses that local. Quotes in the year symbol are doubled before it goes into the SQL
            // text. If the call returns false, the three dates keep DateTime.MinValue, so any
            // warehouse lock date below wins.
            if (CommonInfo.OpenSQLDataTable(string.Format("select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{0}'", (rokObr ?? string.Empty).Replace("'", "''")), out DataTable dt, false))
            {
                dataOkOd = (DateTime)dt.Rows[0]["DataOd"];
                dataOkDo = (DateTime)dt.Rows[0]["DataDo"];
                // With no period lock date, the lock falls on the day before the period starts, so
                // no day inside the period counts as locked.
                dataBlokady = dt.Rows[0]["DataBlokady"] == DBNull.Value ? ((DateTime)dt.Rows[0]["DataOd"]).AddDays(-1) : (DateTime)dt.Rows[0]["DataBlokady"];
            }

            // Reads the warehouse row; nrMag is a short, so formatting it into the SQL needs no
            // quoting.
            dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady, MaskaDokMag, JK FROM tslMagazyn WHERE NR_Mag={0}", nrMag), false);
            DateTime? DataBlokadyMag = null;
            if (dt.Rows.Count > 0)
            {
                DataBlokadyMag = dt.Rows[0]["DataBlokady"] == DBNull.Value ? null : (DateTime?)dt.Rows[0]["DataBlokady"];
                // Convert.ToInt16 accepts any numeric JK type, unlike the direct (short) unboxing
                // used for dtKodyDok columns.
                _JK = dt.Rows[0]["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(dt.Rows[0]["JK"]);
            }

            // A lifted comparison with a null DataBlokadyMag is false, so a warehouse without its
            // own lock date keeps the period's date.
            if (DataBlokadyMag > dataBlokady)
            {
                dataBlokady = DataBlokadyMag.Value;
            }

            dgcdCenaEw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdWartoscEw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcdIloscBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcdCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdCenaPoUp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcdWartoscCenaDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Must run before the reads of dtKodyDok.Rows[0] below, which throw if the table is
            // empty.
            PrzeladujKodyDok();

            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString);

            // The (short) casts unbox the cell, so Rodzaj and FnDok must come back as smallint;
            // any other stored type throws InvalidCastException.
            btnExport.Visible = (short)dtKodyDok.Rows[0]["Rodzaj"] == 2;

            btnExport_EDI_DESADV.Visible = (short)dtKodyDok.Rows[0]["FnDok"] == 2;

            btnExport_ParametrEDI.Visible = (short)dtKodyDok.Rows[0]["FnDok"] == 2;

            dgcIDPlatnika.Visible = (short)dtKodyDok.Rows[0]["FnDok"] == 2;

            // Rodzaj 1 labels the counterparty column as supplier ID; every other Rodzaj labels it
            // as recipient ID.
            dgcIDOdbiorcy.HeaderText = (short)dtKodyDok.Rows[0]["Rodzaj"] == 1 ? "ID Dostawcy" : "ID Odbiorcy";

            // Restores the master grid's saved sort column from the stored string; an empty
            // default is passed when nothing was saved.
            string v = frmSettings.GetSettingValue("SortedColumn", string.Empty);

            CommonInfo.DataGridSetSortedColumnFromString(ref dgMain, v);
        }

        /// <summary>
        /// curID picks the row to select after the reload; -1 means keep the row that is current
        /// now. withFilter decides whether the binding source's current Filter text survives the
        /// reload.
        /// </summary>
        public void LoadData(int curID, bool withFilter)
        {
            // Sort column and direction are captured before the grid is rebound, because a new
            // data source drops the grid's sort.
            DataGridViewColumn SortingCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder SortingDirection = dgMain.SortOrder;

            string tmpBSFilter = string.Empty;
            // The previous filter is read from the old bs before bs is replaced; on the first call
            // bs is null and the filter stays empty.
            if (withFilter)
            {
                tmpBSFilter = bs != null ? bs.Filter ?? string.Empty : string.Empty;
            }

            // Rodzaj 1 shows "Przychód", any other value "Rozchód"; the Detal flag appends the
            // gross-price note. For example, warehouse 3 and code 7 print as 0003 and 007.
            lblInfo.Text = string.Format("Rok obrotowy: {0} -> Magazyn nr: {1:0000} -> {2} kod dokumentu: {3:000} {4}",
                        rokObr,
                        nrMag,
                        (short)dtKodyDok.Rows[0]["Rodzaj"] == 1 ? "Przychód" : "Rozchód",
                        kodDok,
                        Convert.ToBoolean(dtKodyDok.Rows[0]["Detal"]) ? " - ceny brutto " : string.Empty);

            try
            {
                // With curID -1 the current row's ID is remembered so the same document can be
                // found again in the new table.
                if (curID == -1)
                {
                    if (bs != null && bs.Current != null)
                    {
                        curID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                    }
                }

                // A new table and binding source are made before the query runs, so even when the
                // fill fails the grid is bound to an empty list instead of the old rows.
                dt = new DataTable();
                bs = new BindingSource();

                // The ID_PlanProd column always exists in the result; it is NULL unless the
                // production-plan column is visible.
                string dodKolumnaWSQL = ", NULL AS ID_PlanProd ";
                string dodJoinWSQL = string.Empty;

                // For Rodzaj 1 the plan is found through its ID_DokPW link. Otherwise four plan
                // links to DM.ID are joined.
                if (dgcID_PlanProd.Visible)
                {
                    if ((short)dtKodyDok.Rows[0]["Rodzaj"] == 1)
                    {
                        dodKolumnaWSQL = ", PP.ID AS ID_PlanProd ";
                        dodJoinWSQL = "LEFT JOIN tblPP_PlanProd PP ON PP.ID_DokPW=DM.ID";
                    }
                    else
                    {
                        // The nested ISNULL takes the first non-null plan ID in the order PPRW,
                        // PPRWP, PPRWS, PPRWN.
                        dodKolumnaWSQL = ", ISNULL(ISNULL(ISNULL(PPRW.ID, PPRWP.ID), PPRWS.ID), PPRWN.ID) AS ID_PlanProd ";
                        dodJoinWSQL = @"LEFT JOIN tblPP_PlanProd PPRW ON PPRW.ID_DokRW=DM.ID
                                                LEFT JOIN tblPP_PlanProd PPRWS ON PPRWS.ID_DokRWStrat=DM.ID
                                                LEFT JOIN tblPP_PlanProd PPRWP ON PPRWP.ID_DokRW=DM.ID
                                                LEFT JOIN tblPP_PlanProd PPRWN ON PPRWN.ID_DokRWNied=DM.ID";
                    }
                }

                // The template uses composite-format placeholders filled by string.Format, so it
                // must not contain other literal braces or the call throws FormatException.
                string sqlCMD = @"select DM.ID, DS.Zatw AS F_Zatw, DM.Zatw, DM.WysMail, DM.Druk, DM.ID_DokSprz, DM.KodDok, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, ISNULL(KL.IDPlatnika, DM.IDOdbiorcy) AS IDPlatnika, DM.IDMiejscaDost, KL.Nazwa_Firmy, KL.NIP_BEZ, KLM.Akronim AS MiejDost_Akronim, DM.TerminZaplaty, DM.SposobZaplaty, DM.ID_Zamowienia,
                                 KW.IDWaluty, KW.Kurs, DM.ID_KursyWalut, ZA.Nr, ZA.NrZamKlienta, DM.NrFaktury, DM.NrWZ, DM.NrAwizo,  DM.Opis, ";

                if (dgcSpedytor.Visible)
                {
                    sqlCMD += @"SPED.Akronim AS Spedytor_Akronim,";
                }

                // Adds a Fakt flag (0 or 1): for FnDok 2 it tells whether a sales document is
                // linked, for FnDok 1 with RejestrZakupu whether a purchase register entry is
                // linked. For other codes no Fakt column is selected.
                if ((short)dtKodyDok.Rows[0]["FnDok"] == 2)
                {
                    sqlCMD += @"CASE WHEN DM.ID_DokSprz IS NULL THEN 0 ELSE 1 END AS Fakt, DM.ID_DokSprz, ";
                }
                else if ((short)dtKodyDok.Rows[0]["FnDok"] == 1 && Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"]))
                {
                    sqlCMD += @"CASE WHEN DM.ID_RejestrP IS NULL THEN 0 ELSE 1 END AS Fakt, DM.ID_RejestrP, ";
                }

                // {3} receives the plan column, {4} the plan joins, {5} the filter joins, {7} the
                // notice and carrier joins, and {6} the extra WHERE condition. Rows come newest
                // first, and within a date by descending document number.
                sqlCMD += @"DM.Nr_MagMM, DMM.NrDokum AS NrDokumMM, DMM.DataWystawienia AS DataWystawieniaMM, DM.ID_DokMM,
				 OE.Nazwa AS NazwaOE {3}
                                 from tblDokMag DM 
                                 INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
                                 LEFT JOIN tblKlienci KLM ON KLM.IDOdbiorcy = DM.IDMiejscaDost
				 LEFT JOIN tslKursyWalut KW ON KW.ID = DM.ID_KursyWalut
				 LEFT JOIN tblZamowienia ZA ON ZA.Nr = DM.ID_Zamowienia
                                 LEFT JOIN tblDokMag DMM ON DMM.ID = DM.ID_DokMM
                                 LEFT JOIN tblDokSprz DS ON DS.ID=DM.ID_DokSPrz
				 LEFT JOIN fksObiektyEwidencyjne OE ON OE.OE = DM.OE {4}
                                 {5}
                                 {7}
                                 WHERE DM.Nr_Mag={0} AND DM.KodDok={1} AND DM.RokObr=@RokObr {6}
                                 ORDER BY DM.DataWystawienia DESC, DM.NrDokum DESC";

                string dodJoin = string.Empty;
                string dodWhere = string.Empty;
                // The line and product joins are added only when a filter is set, so an unfiltered
                // load does not multiply rows by document lines.
                if (filtrDodatkowy != string.Empty)
                {
                    dodJoin = @"LEFT JOIN tblDokMagSzcz DMS ON DMS.ID_DokMag = DM.ID
                                       INNER JOIN tblKartOp KO ON KO.WK = DMS.WK AND KO.Indeks = DMS.Indeks";

                    // Both LIKE tests share the single @Filtr parameter.
                    dodWhere = " AND (DMS.Indeks LIKE @Filtr OR KO.Nazwa LIKE @Filtr)";
                }

                // Always joined, because {7} is always filled; the carrier acronym is selected
                // only when dgcSpedytor is visible.
                string joinAwizo = @"LEFT JOIN tblAwizo AW ON AW.NrAwizo=DM.NrAwizo
LEFT JOIN tslPPSpedycja SPED ON SPED.ID=AW.ID_Spedytor";

                // The year is not written into the text here; it reaches the query only through
                // @RokObr.
                string selectCMD = string.Format(sqlCMD, nrMag, kodDok, rokObr, dodKolumnaWSQL, dodJoinWSQL, dodJoin, dodWhere, joinAwizo);

                SqlCommand SelectCommand = new SqlCommand(selectCMD, CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };
                // A null year becomes DBNull, so the RokObr comparison matches no rows rather than
                // failing to bind.
                SelectCommand.Parameters.AddWithValue("@RokObr", (object)rokObr ?? DBNull.Value);
                if (filtrDodatkowy != string.Empty)
                {
                    SelectCommand.Parameters.AddWithValue("@Filtr", filtrDodatkowy);
                }
                // The delete runs the stored procedure with the row's ID when the adapter's Update
                // processes a deleted row.
                SqlCommand DeleteCommandMAIN = new SqlCommand("exec [dbo].[sp_DokMag_Del] @ID", CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };

                // AddWithKey brings key information into dt, which the ID-based delete and Find
                // rely on.
                da = new SqlDataAdapter(SelectCommand)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };
                da.DeleteCommand = DeleteCommandMAIN;

                var col_ID = "ID";

                DeleteCommandMAIN.Parameters.Add(new SqlParameter(string.Format("@{0}", col_ID), SqlDbType.Int));
                DeleteCommandMAIN.Parameters[string.Format("@{0}", col_ID)].SourceVersion = DataRowVersion.Current;
                DeleteCommandMAIN.Parameters[string.Format("@{0}", col_ID)].SourceColumn = col_ID;
                // Fill runs synchronously on CommonInfo.Conn; only SqlException is caught below,
                // so any other failure propagates to the caller.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error the message is shown and the method goes on binding the empty
                // table, so the grid clears instead of keeping stale rows.
                MsgBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The old filter is reapplied to the new data only when withFilter was true and a
            // filter existed.
            if (tmpBSFilter != string.Empty)
            {
                bs.Filter = tmpBSFilter;
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Focus();
            // Sorting can fail when the column no longer supports it, so the error is swallowed
            // and the default order from the query stays.
            if (SortingCol != null)
            {
                try { dgMain.Sort(SortingCol, SortingDirection == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending); }
                catch { }
            }

            // Find searches by ID in the sorted and filtered view; when the document is gone or
            // filtered out, the position stays at the first row.
            if (curID != -1)
            {
                int rIdx = bs.Find("ID", curID);
                if (rIdx >= 0)
                {
                    bs.Position = rIdx;
                }
            }

            // The handler is attached after the position is restored, so positioning during the
            // reload does not trigger it. Each call attaches it to the new bs only.
            bs.CurrentChanged += new System.EventHandler(bs_CurrentChanged);

            btnFilter.Checked = tmpBSFilter != string.Empty;

            // Called directly because the handler was not attached while the position was set.
            LoadDetailData();
        }

        /// <summary>
        /// Returns the document code fixed in the constructor.
        /// </summary>
        public short GetCurrKodDok
        {
            get { return kodDok; }
        }

        /// <summary>
        /// Rebuilds the detail table for bs.Current on every call; it reads bs, so LoadData must
        /// have created it first.
        /// </summary>
        public void LoadDetailData()
        {
            // Fresh objects on each call; without a current document, the grid is still bound to
            // an empty source, which clears the lines.
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            if (bs.Current != null)
            {
                try
                {
                    DataRowView current = bs.Current as System.Data.DataRowView;
                    // The as-cast yields null for DBNull or non-string values, which becomes an
                    // empty label.
                    lblNrDokum.Text = current["NrDokum"] as string ?? string.Empty;
                    // The price header gets the document's currency code; when IDWaluty is NULL it
                    // reads just "Cena ".
                    dgcdCena.HeaderText = "Cena " + (current["IDWaluty"] == DBNull.Value ? string.Empty : current["IDWaluty"].ToString());

                    // pobieram pozycje dokumentu

                    var Sql_SelectSzcz = string.Format("exec sp_DokMagSzcz_Widok {0}", (int)current["ID"]);
                    // The unboxing cast requires the ID column to be int; the number is formatted
                    // into the text, so no quoting is involved.
                    SqlCommand SelectCommand = new SqlCommand(Sql_SelectSzcz, CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };
                    // Line deletion goes through the stored procedure, bound to the ID column the
                    // same way as the master delete.
                    SqlCommand DeleteCommand = new SqlCommand("exec sp_DokMagSzcz_Del @ID", CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };

                    daDetail = new SqlDataAdapter(SelectCommand)
                    {
                        MissingSchemaAction = MissingSchemaAction.AddWithKey
                    };

                    var col_ID = "ID";

                    DeleteCommand.Parameters.Add(new SqlParameter(string.Format("@{0}", col_ID), SqlDbType.Int));
                    DeleteCommand.Parameters[string.Format("@{0}", col_ID)].SourceVersion = DataRowVersion.Current;
                    DeleteCommand.Parameters[string.Format("@{0}", col_ID)].SourceColumn = col_ID;
                    daDetail.DeleteCommand = DeleteCommand;

                    // The lines come in the order the procedure returns them.
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    // An SQL error shows the message and leaves the detail grid bound to the empty
                    // table.
                    MsgBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The document-number label is cleared when no document is selected.
                lblNrDokum.Text = string.Empty;
            }

            // Bound outside the if, so each call leaves the grid on the newly created source.
            dgDetail.DataSource = bsDetail;
        }        
    }
}
