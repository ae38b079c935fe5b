/*
 * Shows the posting lines that a stored procedure generates for one accounting document into the
 * session temp table #fktSchematyKs, and lets the user copy, edit and delete those lines before
 * writing them out. Load drops and recreates the temp table and reads the document header in
 * Ustawienia. It then runs fkn_SchematyKs with operation 0 to fill the table. Shown calls
 * LoadData, which reads the table joined to the lookup tables into dt behind bs. ZapiszDekrety
 * stores the header fields, runs the procedure with operation 2 or 3, and closes with OK. A #
 * table exists only in the SQL Server session that created it, so every statement touching it must
 * run in that session.
 */
#region USING

using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace SYRORIX
{
    public partial class F_SchematyDow : Form
    {
        /// <summary>
        /// Keyed by the form's Name in the constructor and applied to the form in the Shown
        /// handler.
        /// </summary>
        readonly private FormSettingStore frmSettings;
        private enum PanParamSize
        {
            min = 32, max = 72
        }

        /// <summary>
        /// Scheme list backing cbSK; its SK column is the combo value, and Napis is the display
        /// text.
        /// </summary>
        private DataTable dtSK;
        /// <summary>
        /// Start from the global context, but Ustawienia overwrites both from the document's
        /// package and the period containing its end date.
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext, _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws here, at construction, if the context id does not fit a short.
        /// Ustawienia replaces this value when the document is found.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// The scheme passed in and sent to fkn_SchematyKs. It changes only when the user picks
        /// another entry in cbSK.
        /// </summary>
        private string _SK = string.Empty;

        /// <summary>
        /// Package description from Ustawienia. LoadData uses it as the default operation
        /// description when no invoice line is found.
        /// </summary>
        private string _paczkaInfo = string.Empty;

        /// <summary>
        /// Rebuilt on every LoadData. Its DeleteCommand is the only command it has, so SaveData can
        /// only push removed rows through it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// LoadData replaces both bs and dt with new instances on each call, so any reference kept
        /// from an earlier load points at a detached copy.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// When set, the next activation of the form refreshes the grid and clears the flag.
        /// </summary>
        private bool _Odsw = false;
        /// <summary>
        /// Identifies the document. It is embedded in the header query, the save update and the
        /// procedure calls.
        /// </summary>
        private readonly Guid _UID = Guid.Empty;
        /// <summary>
        /// Operation date read by Ustawienia and handed to the edit dialog. It stays
        /// default(DateTime) if the document row was not found.
        /// </summary>
        private DateTime DataK;
        /// <summary>
        /// Sent as the last procedure argument on save. A value of 0 or less is sent as the literal
        /// Null.
        /// </summary>
        private readonly long _Plp = 0;
        public F_SchematyDow(string SK, Guid UID, long Plp = 0)
        {
            InitializeComponent();

            this._SK = SK;
            this._UID = UID;
            this._Plp = Plp;

            // Columns come from the designer, matched to query columns by DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcBlad.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgctRach.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLpD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;


            // A single Font instance is shared by every header cell assigned below.
            dgcBlad.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcdetDzien.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetLpD.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetKonto.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetK.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetNazwaKonta.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetWn.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetMa.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetWnW.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetMaW.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetTresc.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;

            dgcdetKontrahent.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetAdresKontrahenta.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetNrEto.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetIDKontrahenta.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetIDUrzedu.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetIDWaluty.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetDzien.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetKurs.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetNrTabeli.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetOE1.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetIlosc.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetJm.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetSymbol.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetCecha.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetRozrachunkiN.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcdetROR.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;

            dgcDataWystawienia.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcDataZaplaty.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcSposobZaplaty.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;

            dgctRach.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            dgcRach.HeaderCell.Style.Font = dgcBlad.HeaderCell.Style.Font;
            frmSettings = new FormSettingStore(this.Name);
            // Default result. Only a completed ZapiszDekrety sets OK, so closing any other way
            // reports Cancel to the caller.
            DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// Doubles apostrophes so the value can sit inside a '...' SQL literal; for example a'b
        /// becomes a''b. Null stays null, which string.Format renders as an empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds a preview area under the grid. A non-negative id loads notes, stored XML and the
        /// description history from the database; otherwise the XML is read from the file path.
        /// Example: id 5 with XML gives invoice on the left and notes on the right; id 5 without
        /// XML gives notes only; id -1 with a readable file gives the invoice only.
        /// </summary>
        public void PokazPodgladDokumentu(int idSekretariatu, string plikKSeF)
        {
            string xml = null;
            string uwagi = string.Empty;
            DataTable tblHistory = null;
            try
            {
                if (idSekretariatu >= 0)
                {
                    using var cmdDig = new SqlCommand(@"SELECT RP.Uwagi, D.Zawartosc
FROM tblRejestrP RP
LEFT JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
LEFT JOIN tblDeklaracje D ON D.ID = RV.ID_Deklaracji
WHERE RP.ID = @ID", CommonInfo.Conn);
                    cmdDig.Parameters.Add("@ID", SqlDbType.Int).Value = idSekretariatu;
                    using var ad = new SqlDataAdapter(cmdDig);
                    // Local table that shadows the form's dt field; the bound grid data is not
                    // touched.
                    var dt = new DataTable();
                    ad.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        uwagi = Convert.ToString(dt.Rows[0]["Uwagi"]);
                        // The as cast turns DBNull into null, so a missing XML value counts as no
                        // content below.
                        xml = dt.Rows[0]["Zawartosc"] as string;
                    }

                    using var cmdTask = new SqlCommand(@"SELECT RU.Nazwa AS Posiadacz, RDW.Opis
FROM tblRejestrP_UzytkDW RDW
LEFT JOIN tblRejestrUzytk RU ON RU.ID = RDW.ID_Uzytkownika
WHERE RDW.ID_RejestrP = @ID ORDER BY RDW.DataOtrz DESC", CommonInfo.Conn);
                    cmdTask.Parameters.Add("@ID", SqlDbType.Int).Value = idSekretariatu;
                    using var at = new SqlDataAdapter(cmdTask);
                    tblHistory = new DataTable();
                    at.Fill(tblHistory);
                }
                else if (!string.IsNullOrEmpty(plikKSeF))
                {
                    xml = File.ReadAllText(plikKSeF);
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is IOException || ex is UnauthorizedAccessException)
            {
                // Database and file errors are reported, and the method then continues with
                // whatever was loaded before the failure.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            bool matchedZawartosc = !string.IsNullOrWhiteSpace(xml);
            // No XML and no database record means nothing to show, so the layout is left
            // unchanged.
            if (!matchedZawartosc && idSekretariatu < 0) return;

            var host = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = (matchedZawartosc && idSekretariatu >= 0) ? 2 : 1,
                RowCount = 1
            };

            if (host.ColumnCount == 2)
            {
                host.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                host.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            }

            if (matchedZawartosc)
            {
                var invoice = new UC_FakturaKSeFSzczegoly { Dock = DockStyle.Fill };
                invoice.LoadInvoice(xml);
                host.Controls.Add(invoice, 0, 0);
            }

            if (idSekretariatu >= 0)
            {
                // Four rows: auto-sized caption, notes at 40%, auto-sized caption, history at 60%.
                var rightPanel = new TableLayoutPanel
                {
                    Dock = DockStyle.Fill,
                    ColumnCount = 1,
                    RowCount = 4,
                    Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 238)
                };
                rightPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                rightPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 40f));
                rightPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                rightPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));

                var txtUwagi = new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Vertical,
                    Text = uwagi
                };

                // tblHistory is null when the query did not run or failed; the grid then shows no
                // rows.
                var dgvHistory = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AutoGenerateColumns = false,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells,
                    DataSource = tblHistory
                };
                dgvHistory.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Posiadacz", HeaderText = "Opisał", Width = 120 });
                dgvHistory.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Opis", HeaderText = "Opis", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, DefaultCellStyle = new DataGridViewCellStyle { WrapMode = DataGridViewTriState.True } });

                rightPanel.Controls.Add(new System.Windows.Forms.Label { Text = "Uwagi", AutoSize = true, Font = new Font(rightPanel.Font, FontStyle.Bold) }, 0, 0);
                rightPanel.Controls.Add(txtUwagi, 0, 1);
                rightPanel.Controls.Add(new System.Windows.Forms.Label { Text = "Historia opisów", AutoSize = true, Font = new Font(rightPanel.Font, FontStyle.Bold) }, 0, 2);
                rightPanel.Controls.Add(dgvHistory, 0, 3);

                host.Controls.Add(rightPanel, matchedZawartosc ? 1 : 0, 0);
            }

            var splitContainer = new SplitContainer
            {
                Dock = DockStyle.Fill,
                Orientation = Orientation.Horizontal
            };
            // dgMain is moved into the upper split panel. The split container takes child index 0,
            // which is docked last, so its Fill takes only the space left below the top panel and
            // the navigator.
            this.Controls.Remove(dgMain);
            this.Controls.Add(splitContainer);
            this.Controls.SetChildIndex(splitContainer, 0);
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel2.Controls.Add(host);
            // Half the container height, but never below Panel1MinSize.
            splitContainer.SplitterDistance = Math.Max(splitContainer.Panel1MinSize, splitContainer.Height / 2);
        }

        /// <summary>
        /// Opens the edit dialog on the current row's ID. On OK it reloads and reselects that row;
        /// on Cancel nothing is reloaded.
        /// </summary>
        private void Edit()
        {
            DataRowView dr = bs.Current as DataRowView;
            if (dr == null) return;
            int IDp = Convert.ToInt32(dr["ID"]);
            using (F_SchematyDow_Add f_add = new F_SchematyDow_Add(IDp, _JK, _RokObr, DataK))
            {
                if (f_add.ShowDialog() == DialogResult.OK)
                {
                    LoadData(IDp);
                }
            }
        }

        /// <summary>
        /// Duplicates the current line in the temp table under the same Lp with the next free Lp1,
        /// and opens the edit dialog on the copy. If the user cancels, the copy is deleted.
        /// Example: lines with Lp 3 have Lp1 0 and 1, so the copy gets Lp1 2.
        /// </summary>
        private void Add()
        {
            DataRowView dr = bs.Current as DataRowView;
            if (dr == null) return;
            int IDp = Convert.ToInt32(dr["ID"]);
            int ID = -1;
            int Lp = Convert.ToInt32(dr["Lp"]);
            int Lp1 = 0;
            string CmdStr = string.Format("SELECT TOP 1 Lp1 FROM #fktSchematyKs WHERE Lp={0} ORDER BY Lp1 DESC", Lp);
            try
            {
                Lp1 = (int)CommonInfo.ReturnSingleValueFromSQL(CmdStr);
            }
            catch
            {
                // If the lookup throws, for example when the result cannot be cast to int, the
                // current row's own Lp1 is used as the base.
                Lp1 = (int)dr["Lp1"];
            }
            Lp1++;
            CmdStr = string.Format(
            @"INSERT INTO #fktSchematyKs (UID_fktPlanKont,Konto,Syntetyka,ObiektEwid,TypJN,
                Wprow,Sprawozd,Rozrachunki,Tresc,Strona,Algorytm,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,
	            ROR,Faktura,DataWystawienia,
                SposobZaplaty,TerminZaplaty,DataZaplaty,IDKontrahenta,UID_tblPracownicy,
	            NrZlecenia,OE,KosztPrzychodu,Bl,WskKolor,Rozks,IDUrzedu,lp,lp1,Bank,IDBanku)
            SELECT UID_fktPlanKont,Konto,Syntetyka,ObiektEwid,TypJN,
                Wprow,Sprawozd,Rozrachunki,Tresc,Strona,Algorytm,Kwota,KwotaW,WskWaluty,Ilosc,UID_fksJNCecha,
	            ROR,Faktura,DataWystawienia,
                SposobZaplaty,TerminZaplaty,DataZaplaty,IDKontrahenta,UID_tblPracownicy,
	            NrZlecenia,OE,KosztPrzychodu,Bl,WskKolor,Rozks,IDUrzedu,lp,{0},Bank,IDBanku
            FROM #fktSchematyKs WHERE ID={1}", Lp1, IDp);
            // The copy takes the listed columns from the source row. Columns not listed, such as
            // Waluta, Zlecenia, DataSprzedazy and DataWplywu, get NULL in the copy.
            CommonInfo.ExecuteNonQuerySQL(CmdStr);
            // ID is an IDENTITY column, so the highest ID for this Lp and Lp1 pair is the row just
            // inserted.
            CmdStr = string.Format("SELECT TOP 1 ID FROM #fktSchematyKs WHERE (Lp={0}) AND (Lp1={1}) ORDER BY ID DESC", Lp, Lp1);
            try
            {
                ID = (int)CommonInfo.ReturnSingleValueFromSQL(CmdStr);
            }
            catch
            {
                ID = -1;
            }
            // If the new ID could not be read, the list is simply reloaded on the original row.
            if (ID > 0)
            {
                using (F_SchematyDow_Add f_add = new F_SchematyDow_Add(ID, _JK, _RokObr, DataK))
                {
                    if (f_add.ShowDialog() == DialogResult.OK)
                        LoadData(ID);
                    else
                    {
                        // A cancelled dialog removes the copy, so the temp table keeps no unedited
                        // duplicates.
                        CmdStr = string.Format("DELETE FROM #fktSchematyKs WHERE ID={0}", ID);
                        CommonInfo.ExecuteNonQuerySQL(CmdStr);
                        LoadData(IDp);
                    }
                }
            }
            else
                LoadData(IDp);
        }

        private void DeleteIt()
        {
            if (bs.Current != null
                && MsgBox.YesNo("Czy na pewno chcesz usunąć ten dekret  ?", "Uwaga!!!"))
            {
                // The row came from Fill, so removing it marks it Deleted in dt. SaveData then
                // sends it through the adapter's DeleteCommand.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// Reloads while keeping the current row selected. With no current row it passes -1, so no
        /// row is reselected.
        /// </summary>
        private void RefreshIt()
        {
            int id = -1;
            if (bs.Current != null)
                id = (int)((DataRowView)bs.Current)["ID"];
            LoadData(id);
        }

        #region ---------- METODY ----------

        public void LoadData(int IDp)
        {
            // The sort is captured before bs is replaced, because the new binding loses it.
            DataGridViewColumn scol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder order = dgMain.SortOrder;
            dgMain.Visible = false;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // LpD numbers lines by lp, lp1. Blad maps Bl 1 to B and 2 to O. tRach is V when
                // Bank is 1 but no bank is chosen. Kwota is split by Strona; for example Strona 1
                // with Kwota 100 gives Wn 100 and Ma NULL. Kontrahent prefers client, then
                // employee, then office.
                string sqlTxt =
@"SELECT  LpD=ROW_NUMBER()  OVER (ORDER BY ds.lp,ds.lp1),ds.*,
                    Blad=CASE WHEN ds.Bl=1 THEN 'B' WHEN ds.Bl=2 THEN 'O'  ELSE ' ' END,
                    tRach=CASE WHEN (IsNull(Bank,0)=1) AND (IDBanku Is Null) THEN 'V' ELSE '' END, Rach=b.Konto,
                    StronaN=CASE WHEN ds.Strona=1 THEN 'Wn' ElSE 'Ma' END,
                    Wn=CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END,Ma=CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END,
                    WnW=CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END,MaW=CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END,
                    w.IDWaluty,w.Kurs,w.nrTabeli,w.Dzien,
                    k.Konto,NazwaKonta=k.Nazwa,k.Rozrachunki,k.Fifo,
                    RozrachunkiN=CASE WHEN k.Rozrachunki=1 THEN  'środki pieniężne w drodze'
                    WHEN k.Rozrachunki=2 THEN  'Rozrachunki z odbiorcami'
                    WHEN k.Rozrachunki=3 THEN  'Rozrachunki z dostawcami'
                    WHEN k.Rozrachunki=4 THEN  'Zaliczki otrzymane na poczet dostaw, robót i usług'
                    WHEN k.Rozrachunki=5 THEN  'Rozrachunki z pracownikami'
                    WHEN k.Rozrachunki=6 THEN  'Rozliczenie zakupu'
                    WHEN k.Rozrachunki=7 THEN  'Rozrachunki z urzędami i instytucjami'
                    WHEN k.Rozrachunki=8 THEN  'Pozostałe' ELSE '' END,
                    jn.Symbol,jn.Cecha, jn.JM, ds.Ilosc,
                    p.NrEto, ds.Faktura,k.Sprawozd,
                    Kontrahent=CASE WHEN ds.IDKontrahenta Is Not Null THEN RTRIM(IsNull(o.Nazwa_Firmy,'')) 
			        WHEN ds.UID_tblPracownicy Is Not Null THEN IsNull(p.Nazwisko,'')+' '+IsNull(p.Imie,'')+' '+IsNull(p.ImieDrugie,'') 
			        WHEN ds.IDUrzedu Is NOT Null THEN u.Nazwa  ELSE '' END,
                    AdresKontrahenta=CASE WHEN o.IDOdbiorcy Is Not Null THEN IsNull(o.Ulica,'')+', '+IsNull(o.Kod_Pocztowy,'')+' '+IsNull(o.Miasto,'')
			        WHEN u.ID Is NOT Null THEN IsNull(u.Ulica,'')+', '+IsNull(u.KodPocztowy,'')+' '+IsNull(u.Miasto,'') ELSE '' END

                    FROM #fktSchematyKs ds 
                    LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                    LEFT OUTER JOIN fksJNCecha jn ON ds.UID_fksJNCecha=jn.UID
                    LEFT OUTER JOIN tblKlienci o ON ds.IDKontrahenta=o.IDOdbiorcy
                    LEFT OUTER JOIN tblPracownicy p ON ds.UID_tblPracownicy=p.UID
                    LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                    LEFT OUTER JOIN tslBanki b ON ds.IDBanku=b.ID
                    ORDER BY ds.Lp,ds.Lp1";
                SqlCommand cm = new SqlCommand(sqlTxt, CommonInfo.Conn);

                da = new SqlDataAdapter(cm)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };
                // Deletes by the row's current ID value, taken from the ID column of each Deleted
                // row during Update.
                SqlCommand dcm = new SqlCommand("DELETE FROM #fktSchematyKs" + " WHERE " + "ID" + "=@" + "ID", CommonInfo.Conn);
                string nm = "ID";
                dcm.Parameters.Add(new SqlParameter("@" + nm, SqlDbType.Int, 0, nm));
                dcm.Parameters["@" + nm].SourceVersion = DataRowVersion.Current;
                dcm.Parameters["@" + nm].SourceColumn = nm;
                da.DeleteCommand = dcm;

                // ds.* already returns Konto, Rozrachunki and Sprawozd. Fill renames the duplicate
                // joined account columns by appending a number (Konto1 and so on), so the checks
                // below read the temp table's own values.
                da.Fill(dt);
                bs.DataSource = dt;

                bool dowodOp = false;
                // Any line with Rozrachunki 2 or 3 and a non-empty Faktura sets the operation
                // fields. When several lines match, the last one overwrites the others. This also
                // replaces the values Ustawienia loaded from the document.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A null Rozrachunki (a row with no matching account) is treated as 0.
                    int r = dt.Rows[i]["Rozrachunki"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[i]["Rozrachunki"]);
                    if (r == 2 || r == 3)
                    {
                        if ((dt.Rows[i]["Faktura"] as string ?? string.Empty) != string.Empty)
                        {
                            tbOpisOpGosp.Text = "Faktura " + dt.Rows[i]["Faktura"]?.ToString();
                            // Wn is used if present, otherwise Ma. For example, Strona 0 with
                            // Kwota 250 gives Wn NULL, so the amount shown is Ma, 250.00.
                            if (dt.Rows[i]["Wn"] != DBNull.Value)
                                tbKwotaOpGosp.Text = (dt.Rows[i]["Wn"] as decimal?).GetValueOrDefault().ToString("N2");
                            else
                                tbKwotaOpGosp.Text = (dt.Rows[i]["Ma"] as decimal?).GetValueOrDefault().ToString("N2");
                            dowodOp = true;
                        }
                    }
                }
                // With no invoice line, the description falls back to the package text. The amount
                // becomes the sum of Wn over lines whose Sprawozd is NULL or 0. Example: Wn 100
                // with Sprawozd 0, Wn 40 with Sprawozd 1, and a Ma line give 100.00.
                if (!dowodOp)
                {
                    decimal suma;
                    suma = 0;
                    tbOpisOpGosp.Text = _paczkaInfo;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Sprawozd"] == DBNull.Value || Convert.ToInt32(dt.Rows[i]["Sprawozd"]) == 0)
                            suma += (dt.Rows[i]["Wn"] as decimal?).GetValueOrDefault();
                    }
                    tbKwotaOpGosp.Text = suma.ToString("N2");
                }
            }
            catch (SqlException xp)
            {
                MessageBox.Show(xp.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Enabled = true;

            // The grid and the navigator must be bound again because bs is a new instance; after a
            // failed query they show an empty table.
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (scol != null)
                dgMain.Sort(scol, order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // -1 means no reselection. Find returns -1 for an ID that is gone, for example after a
            // delete, and the position is then left alone.
            if (IDp > -1)
            {
                int Position = bs.Find("ID", IDp);
                if (Position >= 0)
                    bs.Position = Position;
            }
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        /// <summary>
        /// Pushes pending deletions to the temp table, then always reloads. If Validate() returns
        /// false, nothing is sent, and the reload shows the temp table's rows unchanged, including
        /// a row just removed.
        /// </summary>
        public void SaveData()
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    // Only DeleteCommand is configured, so only deletions can reach the database
                    // here. Any exception is discarded and the method goes on to the reload.
                    da.Update(dt);
                }
                catch { }
            }
            LoadData(-1);
        }

        #endregion

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ZapiszDekrety();
        }

        private void btnZakoncz_Click(object sender, EventArgs e)
        {
            // The designer sets CausesValidation false on this button, so it closes even while the
            // operation description is empty.
            Close();
        }

        /// <summary>
        /// Creates and fills the temp table before the form is first shown. Ustawienia must run
        /// before the procedure call, because it sets _JK and _RokObr, which the call passes.
        /// </summary>
        private void F_SchematyDow_Load(object sender, EventArgs e)
        {
            F_ProgressForm pf = new F_ProgressForm();
            pf.HideProgressBar = true;
            pf.StepMsg = "Tworzenie tymczasowej tabeli";
            pf.InfoMsg = "Schemat księgowań";
            pf.Show();
            // Lets the progress window paint before the blocking SQL calls that follow.
            Application.DoEvents();

            dtSK = CommonInfo.OpenSQLDataTable("select Napis=IsNull(Nazwa,'')+' ('+IsNull(SK,'')+')', * from fksAutomaty ORDER BY Nazwa", false, null);
            cbSK.DisplayMember = "Napis";
            cbSK.ValueMember = "SK";
            cbSK.DataSource = dtSK;
            // The combo handler reacts only while cbSK has focus, so this programmatic selection
            // does not trigger a second fill.
            cbSK.SelectedValue = _SK;

            try
            {
                // Drops a table left from an earlier opening in the same session, so the new fill
                // starts empty.
                CommonInfo.ExecuteNonQuerySQL(@"IF ((SELECT OBJECT_ID('tempdb..#fktSchematyKs')) IS NOT NULL) DROP TABLE #fktSchematyKs");
                CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #fktSchematyKs (ID int IDENTITY(1,1) NOT NULL,UID_fktPlanKont uniqueidentifier NULL,
	        Konto nvarchar(30) NOT NULL,Syntetyka bit,Waluta bit,ObiektEwid bit,Zlecenia bit, TypJN nvarchar(5) NULL,
            Wprow bit,Sprawozd smallint,Rozrachunki smallint,Tresc nvarchar(100) NULL,Strona tinyint NULL,
	        Algorytm nvarchar(50) NULL,Kwota money NULL,KwotaW money NULL,WskWaluty int NULL,Ilosc money NULL,UID_fksJNCecha uniqueidentifier NULL,
	        ROR nvarchar(3) NULL,Faktura nvarchar(30) NULL,DataWystawienia datetime NULL,DataSprzedazy datetime NULL,DataWplywu datetime NULL,
            SposobZaplaty nvarchar(30) NULL,TerminZaplaty datetime NULL,DataZaplaty datetime NULL,IDKontrahenta int NULL,UID_tblPracownicy uniqueidentifier NULL,
	        NrZlecenia nvarchar(20) NULL,OE nvarchar(20) NULL,KosztPrzychodu bit,Bl tinyint,WskKolor tinyint NULL,Rozks bit NULL,
	        lp int NULL,lp1 int NULL,IDUrzedu int NULL,IDBanku int NULL,Bank bit NULL)");

                pf.StepMsg = "Ładowanie danych";
                Ustawienia();
                string CmdStr = @"exec fkn_SchematyKs 0,'{0}','{1}','{2}',{3},Null,Null";
                CommonInfo.ExecuteNonQuerySQL(string.Format(CmdStr, SqlStr(_SK), _UID, SqlStr(_RokObr), _JK));
            }
            finally
            {
                // The progress window always closes; an SQL exception still propagates out of
                // Load.
                pf.Close();
            }
        }

        /// <summary>
        /// Reads the document and its package, updates the labels and header fields, and derives
        /// _RokObr from the period table. With no matching document it returns early and keeps the
        /// context defaults.
        /// </summary>
        private void Ustawienia()
        {
            DataTable dx;
            dx = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT p.JK,p.OkrSpr,p.NrPaczki,d.NrDow,d.DataOperacji, d.OpisOpGosp, d.KwotaOpGosp, p.Opis FROM fktPaczki p 
                INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki WHERE d.UID='{0}'", _UID), false, null);
            if (dx.Rows.Count == 0) return;

            // Direct casts throw if these columns are NULL. Field<T> below accepts NULL, so a
            // missing amount leaves the box empty.
            _JK = (short)dx.Rows[0]["JK"];
            _OkrSpr = (string)dx.Rows[0]["OkrSpr"];
            lblOpis.Text = "JK: " + Convert.ToString(_JK) + "   okres sprawozdawczy: " + _OkrSpr;

            lblPaczka.Text = Convert.ToString(dx.Rows[0]["NrPaczki"]);
            lblDowod.Text = (string)dx.Rows[0]["NrDow"];
            DataK = (DateTime)dx.Rows[0]["DataOperacji"];

            _paczkaInfo = dx.Rows[0].Field<string>("Opis");
            tbOpisOpGosp.Text = dx.Rows[0].Field<string>("OpisOpGosp");
            tbKwotaOpGosp.Text = dx.Rows[0].Field<decimal?>("KwotaOpGosp")?.ToString("N2");

            // Picks the period whose date range contains the end date of the document's period. If
            // none matches, _RokObr keeps its previous value.
            dx = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", SqlStr(_OkrSpr)), false, null);
            if (dx.Rows.Count > 0)
                _RokObr = (string)dx.Rows[0]["Symbol"];
        }

        private void F_SchematyDow_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Restores saved settings and, when the main window is not maximized, sizes this form to
        /// the MDI client area. It then loads the grid from the temp table filled in Load.
        /// </summary>
        private void F_SchematyDow_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            var m = CommonInfo.FindFormOpen<F_Main>();
            var g = m?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (g != null && m.WindowState != FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                // Converts the MDI client area to screen coordinates, so the form covers exactly
                // that region.
                Bounds = g.RectangleToScreen(g.ClientRectangle);
            }

            LoadData(-1);

            try
            {
                tbTresc.Focus();
            }
            catch { }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Every key found in the
        /// accelerator table is marked handled, including Filter, which does nothing.
        /// </summary>
        private void F_SchematyDow_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Edit: Edit(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Save: ZapiszDekrety(); break;
                    case Accelerators.Filter: break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates all enabled children first; tbOpisOpGosp fails when empty. Then it stores the
        /// description and amount on the document, runs the procedure, and closes. Operation 2 is
        /// the default, and 3 is used when the scheme's Sumowac flag is set. A scheme missing from
        /// fksAutomaty closes with Cancel without writing anything.
        /// </summary>
        private void ZapiszDekrety()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A zero amount needs explicit confirmation; answering No leaves the form open.
                if (tbKwotaOpGosp.TextAsDecimal() == 0M
                    && MsgBox.Show("Chcesz zapisać z zerową kwotą operacji gospodarczej, w pewnych sytuacjach tak może być", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;

                string Operacja = string.Empty;
                byte operacja = 2;
                // The text is trimmed at the end only and passed to the procedure. Empty text is
                // passed as an empty string.
                if (tbTresc.Text.Length > 0)
                    Operacja = tbTresc.Text.TrimEnd();
                DataTable dx;

                dx = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Sum=IsNull(Sumowac,0) FROM fksAutomaty  WHERE SK='{0}'", SqlStr(_SK)), false, null);
                if (dx.Rows.Count != 0)
                {
                    if ((bool)dx.Rows[0]["Sum"]) operacja = 3;
                    F_ProgressForm pf = new F_ProgressForm();
                    pf.HideProgressBar = true;
                    pf.StepMsg = "Zapisywanie dekretów";
                    pf.InfoMsg = "Schemat księgowań";
                    pf.Show();
                    Application.DoEvents();

                    try
                    {
                        // The description is cut to 100 characters, matching the box's MaxLength.
                        // The amount is written with the invariant culture, so 1234.5 becomes
                        // 1234.50 whatever the user's decimal separator.
                        CommonInfo.ExecuteNonQuerySQL($"update fktDowodyKs SET OpisOpGosp='{SqlStr(tbOpisOpGosp.Text.Left(100))}', KwotaOpGosp={tbKwotaOpGosp.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture)} WHERE UID='{_UID}'");

                        string CmdStr = @"exec fkn_SchematyKs {0},Null,'{1}',Null,Null,Null,'{2}',{3}";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(CmdStr, operacja, _UID, SqlStr(Operacja), _Plp > 0 ? _Plp.ToString() : "Null"));

                        dx = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT p.l45 FROM fktPaczki p Inner join fktDowodyKs d ON p.UID=d.UID_fktPaczki 
                             WHERE (d.UID= '{0}')", _UID), false, null);
                        // The extra procedure runs only when the package's l45 value is exactly 1;
                        // NULL skips it.
                        if (dx.Rows.Count > 0 && dx.Rows[0]["l45"] != DBNull.Value && Convert.ToByte(dx.Rows[0]["l45"]) == 1)
                        {
                            string CmdStr45d = @"EXEC fk_P45d '{0}',{1},'{2}','{3}'";
                            CommonInfo.ExecuteNonQuerySQL(string.Format(CmdStr45d, Convert.ToString(_UID), _JK, SqlStr(_RokObr), SqlStr(CommonInfo.LoginName)));
                        }
                    }
                    finally
                    {
                        pf.Close();
                    }

                    // OK is reached only if every statement succeeded. An exception leaves the
                    // form open after the progress window closes.
                    DialogResult = DialogResult.OK;
                }
                else
                    DialogResult = DialogResult.Cancel;
                Close();
            }
            else
                MessageBox.Show("Nie można zapisać dekretów, uzupełnij brakujące dane", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        private void F_SchematyDow_Activated(object sender, EventArgs e)
        {
            if (_Odsw)
            {
                // The flag is cleared before refreshing, so the refresh itself cannot cause
                // another one.
                _Odsw = false;
                RefreshIt();
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // Bl 1 is tinted MistyRose and Bl 2 Linen, matching the B and O markers in the
                // Blad column.
                if (Convert.ToInt16(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Bl"]) == 1)
                    e.CellStyle.BackColor = Color.MistyRose;
                else
                if (Convert.ToInt16(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Bl"]) == 2)
                    e.CellStyle.BackColor = Color.Linen;
            }
        }

        private void cbSK_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a change the user makes while the combo has focus, to a different scheme,
            // refills the temp table through the procedure and reloads.
            if (cbSK.Focused && (string)cbSK.SelectedValue != _SK)
            {
                _SK = (string)cbSK.SelectedValue;
                F_ProgressForm pf = new F_ProgressForm();
                pf.HideProgressBar = true;
                pf.StepMsg = "Ładownie danych";
                pf.InfoMsg = "Schemat księgowań";
                pf.Show();
                Application.DoEvents();

                try
                {
                    string CmdStr = @"exec fkn_SchematyKs 0,'{0}','{1}','{2}',{3},Null";
                    CommonInfo.ExecuteNonQuerySQL(string.Format(CmdStr, SqlStr(_SK), _UID, SqlStr(_RokObr), _JK));
                    LoadData(-1);
                }
                finally
                {
                    pf.Close();
                }
            }
        }

        private void tbOpisOpGosp_Validating(object sender, CancelEventArgs e)
        {
            // Blocks an empty description. With AutoValidate set to EnableAllowFocusChange, focus
            // may still move, but ValidateChildren in ZapiszDekrety fails.
            e.Cancel = tbOpisOpGosp.TextLength == 0;
            if (e.Cancel)
                errorProv.SetError(tbOpisOpGosp, "Uzupełnij ręcznie opis operacji gospodarczej lub wybierz prawym klawiszem myszy z pozycji dekretu");
        }

        private void tbOpisOpGosp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbOpisOpGosp, String.Empty);
        }

        private void cmsMenu_PrzeniesOpis_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataRowView dr = bs.Current as DataRowView;
                // A DBNull Tresc becomes an empty string, which fails the description check on
                // save.
                if (dr != null) tbOpisOpGosp.Text = dr["Tresc"] as string ?? string.Empty;
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Right-clicking makes the clicked row current, so the context menu commands act
                // on that row through bs.Current.
                dgMain.ClearSelection();
                dgMain.CurrentCell = dgMain[e.ColumnIndex, e.RowIndex];
                dgMain.Rows[e.RowIndex].Selected = true;
            }
        }

        private void cmsMenu_PrzeniesKwote_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataRowView dr = bs.Current as DataRowView;
                if (dr != null)
                {
                    // Wn wins if non-zero, otherwise Ma if non-zero; when both are zero or NULL
                    // the amount is left unchanged. Example: Wn NULL and Ma 80 give 80.00.
                    if (dr.Row.Field<decimal?>("Wn").GetValueOrDefault() != 0)
                        tbKwotaOpGosp.Text = dr.Row.Field<decimal?>("Wn").GetValueOrDefault().ToString("N2");
                    else if (dr.Row.Field<decimal?>("Ma").GetValueOrDefault() != 0)
                        tbKwotaOpGosp.Text = dr.Row.Field<decimal?>("Ma").GetValueOrDefault().ToString("N2");
                }
            }
        }

        private void cmsMenuPrzeniesOba_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataRowView dr = bs.Current as DataRowView;
                if (dr != null)
                {
                    // Copies the description unconditionally; the amount follows the same
                    // Wn-then-Ma rule as the single amount command.
                    tbOpisOpGosp.Text = dr["Tresc"] as string ?? string.Empty;
                    if (dr.Row.Field<decimal?>("Wn").GetValueOrDefault() != 0)
                        tbKwotaOpGosp.Text = dr.Row.Field<decimal?>("Wn").GetValueOrDefault().ToString("N2");
                    else if (dr.Row.Field<decimal?>("Ma").GetValueOrDefault() != 0)
                        tbKwotaOpGosp.Text = dr.Row.Field<decimal?>("Ma").GetValueOrDefault().ToString("N2");
                }
            }
        }
    }
}
