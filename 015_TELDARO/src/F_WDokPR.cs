/*
 * Lists income, disposal, partial disposal, modernization, correction and change-of-place
 * documents for the cards of the current context in one read-only grid, and lets the user edit,
 * delete, print, filter, export and view images for the selected row. LoadData builds a fresh
 * DataTable and BindingSource from a two-branch SQL query and binds them to the grid and
 * navigator. Every action reads bs.Current and branches on its TypOperacji letter. Ordinary
 * documents are deleted through the adapter's stored-procedure DeleteCommand, while 'Z' rows are
 * deleted with a direct DELETE after a trace row is written. After a change the list is reloaded
 * on a neighbouring UID, an open F_Kartoteka is flagged with odsw = 1, and F_KartotekaP is closed.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using FRPrintingForm;
using sellaVex;
using TorsaTec;

namespace TELDARO
{
    public partial class F_WDokPR : Form
    {

        /// <summary>
        /// Replaced on each LoadData call, which then rebinds grid and navigator to the new
        /// instance, so a filter set on the previous instance is lost on reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced together with bs in LoadData, so the table DeleteIt passes to da.Update is the
        /// one the current adapter filled.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Keyed by the form Name; applied in the Shown handler and saved in the FormClosed
        /// handler.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Null until the first LoadData call. Only DeleteCommand is ever assigned, so da.Update
        /// has a command for deleted rows only.
        /// </summary>
        SqlDataAdapter? da;
        /// <summary>
        /// UID of the row to select after the first load; Guid.Empty means no positioning.
        /// </summary>
        private readonly Guid _UIDd = Guid.Empty;
        /// <summary>
        /// Binds the grid to the initial bs so it has a source before Load runs.
        /// AutoGenerateColumns is off so only the designer columns appear, matched to table columns
        /// by their DataPropertyName.
        /// </summary>
        public F_WDokPR(Guid UIDd)
        {
            InitializeComponent();
            _UIDd = UIDd;
            frmSettings = new FormSettingStore(Name);
            // set bindingsource data source
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Header alignments are set here to match the cell alignments the designer gives these
            // columns: centred for type, kind and dates, right-aligned for document number and
            // sequence number.
            dgcTypKart.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTypOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcNumerDokumentu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrKolejny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcRodzaj.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDokumentu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Rebuilds the table, the adapter and the binding, then selects the row whose UID equals
        /// UIDd when such a row exists. A SqlException is shown in a message box and the grid is
        /// still rebound, to an empty table.
        /// </summary>
        public void LoadData(Guid UIDd)
        {

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // The context code is inserted into both WHERE clauses. A failed conversion is not
                // a SqlException, so it propagates out of LoadData.
                int Kod = Convert.ToInt32(CommonInfo.CurrentIDContext);
                // First branch: one row per stwDokumenty document joined to its card.
                // TypOperacjiNazwa comes from a CASE over P, R, C, M and K, and any other letter
                // gives NULL. JestObraz is 1 when the first image row has a non-null Image, 0 when
                // it has a null Image, and 0 through ISNULL when there is no image row. TypKart is
                // 'STW' for k.Typ=0, else 'WNiP'. Both branches return the same 25 columns in the
                // same order, and the names come from the first branch, so the second branch's Typ
                // lands in TypOperacjiNazwa.
                string sCommand = "SELECT TypOperacjiNazwa=" +
                    "CASE " +
                    "    WHEN d.TypOperacji='P' THEN 'Przychód' " +
                    "    WHEN d.TypOperacji='R' THEN 'Rozchód'" +
                    "    WHEN d.TypOperacji='C' THEN 'Częściowy rozchód'" +
                    "    WHEN d.TypOperacji='M' THEN 'Modernizacja'" +
                    "    WHEN d.TypOperacji='K' THEN 'Korekta wartości' END," +
                    "    ISNULL(A.JestObraz,0) AS JestObraz,\r\n" +
                    "    CASE WHEN k.Typ=0 THEN 'STW' ELSE 'WNiP' END AS TypKart,\r\n" +
                    "	d.UID, d.UID_stwKartoteka, d.TypOperacji, d.DataDokumentu, d.DataOperacji, d.NumerDokumentu, d.Opis, NULL As Uz, " +
                    "    d.Zinw, d.Zum,d.Zinw1, d.Zum1,d.Zinw2, d.Zum2, k.Rodzaj, k.Numer, k.NrKolejny,k.NFabr, k.Nazwa, k.Charakterystyka, d.Aktualizacja, d.Uzytkownik\r\n" +
                    "    FROM stwDokumenty d \r\n" +
                    "    INNER JOIN stwKartoteka k ON d.UID_stwKartoteka=k.UID\r\n" +
                    "	OUTER APPLY \r\n" +
                    "	(\r\n" +
                    "		SELECT TOP 1 CASE WHEN Image Is NULL THEN 0 ELSE 1 END AS JestObraz FROM stwDokumenty_Images WHERE UID_stwDokumenty=d.UID\r\n" +
                    "	) A\r\n" +
                    $"    WHERE k.JK={Kod}\r\n" +
                    "UNION ALL\r\n" +
                    "	SELECT Typ='Zmiana miejsca', 0 AS JestObraz, CASE WHEN k.Typ=0 THEN 'STW' ELSE 'WNiP' END AS TypKart,\r\n" +
                    "    d.UID, d.UID_stwKartoteka, 'Z' AS TypOperacji, d.DataDokumentu, d.DataUz AS DataOperacji,  d.NumerDokumentu, Null AS Opis, d.Uz,  NULL AS Zinw, NULL AS Zum, NULL AS Zinw1, NULL AS Zum1, NULL AS Zinw2, NULL AS Zum2, k.Rodzaj, k.Numer, k.NrKolejny,k.NFabr, k.Nazwa, k.Charakterystyka, d.Aktualizacja, d.Uzytkownik\r\n" +
                    "    FROM stwUzytkownicy d INNER JOIN stwKartoteka k ON d.UID_stwKartoteka=k.UID\r\n" +
                    "	OUTER APPLY \r\n" +
                    "		(\r\n" +
                    "			SELECT TOP 1 DataOperacji FROM stwDokumenty dok where dok.UID_stwKartoteka = d.UID_stwKartoteka and TypOperacji='P'\r\n" +
                    "		) A\r\n" +
                    $"    WHERE k.JK={Kod} AND A.DataOperacji<>d.DataUz\r\n" +
                    "    ORDER BY DataDokumentu DESC, NumerDokumentu DESC";
                // In the second branch each stwUzytkownicy row becomes TypOperacji 'Z', with
                // DataUz as DataOperacji and NULL value columns. A row is dropped when DataUz
                // equals the date of a 'P' document of the same card, and also when the card has
                // no 'P' document, because the comparison with NULL is not true. ORDER BY sorts
                // the whole union, newest DataDokumentu first.
                SqlCommand commSQL = new SqlCommand(sCommand, CommonInfo.Conn);
                da = new SqlDataAdapter(commSQL);
                // Asks Fill to add key information to the schema, as far as the server reports it
                // for this union.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The procedure is called with 1 as its first argument and a literal Null in the
                // ninth position. The named parameters below take their values from the deleted
                // row's columns.
                SqlCommand commSQLCommandDel = new SqlCommand("exec st_DokRoz 1,@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@Opis,@DataOperacji,@TypOperacji,Null,\r\n                @Zinw,@Zum,@Zinw1,@Zum1,@Zinw2,@Zum2,@Aktualizacja, @Uzytkownik", da.SelectCommand.Connection);
                // paramName is reused for each parameter. Only @UIDd and @UIDk map to differently
                // named columns (UID and UID_stwKartoteka); every other parameter maps to the
                // column of its own name.
                string paramName = "UIDd";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = "UID";
                paramName = "UIDk";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = "UID_stwKartoteka";
                paramName = "DataDokumentu";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "NumerDokumentu";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Opis";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "DataOperacji";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TypOperacji";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zinw";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zinw1";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zinw2";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zum";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zum1";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zum2";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                commSQLCommandDel.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                commSQLCommandDel.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                commSQLCommandDel.Parameters["@" + paramName].SourceColumn = paramName;
                
                // The only command assigned besides the select, so DeleteIt's da.Update can only
                // send deletions.
                da.DeleteCommand = commSQLCommandDel;

                // Fill opens the connection if it is closed and restores its state afterwards.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException SQLException1)
            {
                MessageBox.Show(SQLException1.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs even after a caught SqlException, so the grid and navigator never keep pointing
            // at the previous bs.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // With Guid.Empty, or a UID that is not found, the position stays at the first row.
            // DeleteIt and DeleteU pass the UID of a neighbouring row here so the selection stays
            // next to the removed one.
            if (UIDd != Guid.Empty && bs.SupportsSearching)
            {
                int pos = bs.Find("UID", UIDd);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }

        /// <summary>
        /// Edits the selected row only when no later document exists for the same card, otherwise
        /// warns. It returns early when LoginHasAppsRights("T", true, false) is true, the same
        /// check that disables the buttons in Shown; it is repeated because accelerator keys bypass
        /// the buttons.
        /// </summary>
        private void AddEdit()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;

            if (bs.Current == null) return;
            //czy można edytować 
            DataRowView dRow = bs.Current as DataRowView;
            Guid UIDC = (Guid)dRow["UID"];
            // The cast throws when DataOperacji is NULL. The yyyyMMdd form makes the literal in
            // the queries below compare as a date whatever the server's language settings.
            string dataOper = ((DateTime)dRow["DataOperacji"]).ToString("yyyyMMdd");
            // Convert.ToChar needs a one-character string; both query branches yield single
            // letters.
            char typOper = Convert.ToChar((string)dRow["TypOperacji"]);
            Guid UIDk = (Guid)dRow["UID_StwKartoteka"];
            bool czyDolFormy = false;
            DataTable dtD = new DataTable();
            // For 'Z' rows, a later stwUzytkownicy entry for the card blocks editing completely.
            // Otherwise F_Dok_ZmM opens modally, and the list is not reloaded afterwards.
            if (typOper == 'Z')
            {
                dtD = CommonInfo.OpenSQLDataTable($"select * from stwUzytkownicy WHERE (UID_stwKartoteka='{UIDk}') AND (DataUz>'{dataOper}')");
                if (dtD.Rows.Count != 0)
                {
                    MessageBox.Show("Można edytować tylko ostatni dokument", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    //Close Card form
                    F_KartotekaP? fKarP = CommonInfo.FindFormOpen<F_KartotekaP>();
                    fKarP?.Close();
                    using (F_Dok_ZmM frm1 = new F_Dok_ZmM(UIDC, UIDk, false))
                        frm1.ShowDialog();
                }
            }
            else
            {
                // For other types a later document does not block. It shows a warning and sets
                // czyDolFormy to true, which is passed on to the edit form.
                dtD = CommonInfo.OpenSQLDataTable($"select * from stwDokumenty WHERE (UID_stwKartoteka='{UIDk}') AND (DataOperacji>'{dataOper}')");
                if (dtD.Rows.Count != 0)
                {
                    MessageBox.Show("Można edytować tylko ostatni dokument", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    czyDolFormy = true;
                }
                //Close Card form
                F_KartotekaP? fKarP = CommonInfo.FindFormOpen<F_KartotekaP>();
                fKarP?.Close();
                // 'P' opens F_Dok_P as a non-modal MDI child, so no reload follows. An already
                // open F_Dok_P, found by name, is only brought to front and is not switched to
                // this row.
                if (typOper == 'P')
                {
                    Form? frmPR = CommonInfo.FindFormOpen("F_Dok_P");
                    if (frmPR == null)
                    {
                        frmPR = new F_Dok_P(UIDC, UIDk, czyDolFormy)
                        {
                            MdiParent = this.MdiParent
                        };

                        frmPR.Show();
                    }
                    frmPR.BringToFront();
                }
                else if (typOper == 'R')
                {
                    // Modal. On OK the list is reloaded with the edited row selected.
                    using (F_Dok_Roz frm = new F_Dok_Roz(UIDC, UIDk, false, czyDolFormy))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            LoadData(UIDC);
                        }
                    }
                }
                else //dokument typu częściowy rozchód, modernizacja lub korekta
                {
                    // Covers every other letter, including C, M and K, passing typOper on so one
                    // form handles all three.
                    using (F_Dok_Roz1 frm = new F_Dok_Roz1(UIDC, UIDk, typOper, false, czyDolFormy))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            LoadData(UIDC);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a 'Z' row. It refuses when the card already has DataRozchodu or when the card's
        /// DataPrzychodu equals the row's date, and returns silently when the row has no date. If
        /// the card is not found, these checks are skipped and the user is asked directly.
        /// Confirmed deletions are traced, deleted with plain SQL and followed by a reload.
        /// </summary>
        private void DeleteU()
        {
            //kasowanie przejścia do innego pracownika (zmiana miejsca użytkowania)

            DataRowView dRow = bs.Current as DataRowView;
            Guid UIDk = (Guid)dRow["UID_StwKartoteka"];
            //jeżeli dotyczy dokoumentu przychodu nie kasuj
            DataTable dtD = CommonInfo.OpenSQLDataTable($"select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{UIDk}'");
            if (dtD.Rows.Count > 0)
            {
                if (dtD.Rows[0]["DataRozchodu"] != System.DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    if (dRow["DataOperacji"] == System.DBNull.Value)
                    {
                        return;
                    }
                    if ((DateTime)dtD.Rows[0]["DataPrzychodu"] == (DateTime)dRow["DataOperacji"])
                    {
                        MessageBox.Show("Użytkownik z dokumentu przychodu - nie można usunąć !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Uz is set only by the 'Z' branch of the query. The cast throws if it is NULL for
                // this row.
                string strMsg = "Kasowanie uzytkownika stw: " + (string)dRow["Uz"] + " od dnia: " + ((DateTime)dRow["DataOperacji"]).ToString("d");
                dtD = CommonInfo.OpenSQLDataTable($"select Numer,Rodzaj,NrKolejny from stwKartoteka WHERE UID='{UIDk}'");
                if (dtD.Rows.Count > 0)
                {
                    strMsg = strMsg + "  nr inw: " + (string)dtD.Rows[0]["Numer"] + " rodzaj: " + (string)dtD.Rows[0]["Rodzaj"] + " nr.kolejny: " +
                                Convert.ToString(dtD.Rows[0]["NrKolejny"]);
                }
                // The host name is cut to 30 characters; a 35-character name keeps its first 30.
                // If reading or cutting it throws, "-" is used instead.
                string sHost = System.Environment.MachineName;
                try
                {
                    if (sHost.Length > 30) sHost = sHost.Substring(0, 30);
                }
                catch
                {
                    sHost = "-";
                }
                // Single quotes are doubled in login, message and host before formatting, and
                // Przyczyna always receives '-'. The trace row is written before the DELETE, so it
                // stays even if the DELETE throws.
                string sCommand = "INSERT INTO toolTraceChanges (NazwaMod,NazwaTabeli,Login,Przyczyna,Komunikat,Host)\r\n                    Values('TELDARO','stwUzytkownicy','{0}','{1}','{2}','{3}')";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sCommand, CommonInfo.LoginName?.Replace("'", "''"), '-', strMsg.Replace("'", "''"), sHost.Replace("'", "''")));

                // Prefers the row above in grid order, then the row below, else Guid.Empty.
                // Deleting index 3 selects index 2; deleting index 0 of 5 rows selects index 1;
                // deleting the only row selects nothing.
                Guid nextPos = Guid.Empty;
                if (dgMain.CurrentRow.Index > 0)
                { nextPos = (Guid)((DataRowView)dgMain.Rows[dgMain.CurrentRow.Index - 1].DataBoundItem)["UID"]; }
                else if (dgMain.CurrentRow.Index < (dgMain.Rows.Count - 1))
                { nextPos = (Guid)((DataRowView)dgMain.Rows[dgMain.CurrentRow.Index + 1].DataBoundItem)["UID"]; }
                // Bypasses the adapter, so dt is not changed; the LoadData call that follows
                // rebuilds it.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM stwUzytkownicy WHERE(UID = '" + ((Guid)dRow["UID"]).ToString() + "')");
                LoadData(nextPos);
                F_Kartoteka? fKar = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (fKar == null) { }
                else fKar.odsw = 1;//zaznacz potrzebę odświeżenia danych wyzerowanie przy odświerzaniu
                F_KartotekaP? fKarP = CommonInfo.FindFormOpen<F_KartotekaP>();
                fKarP?.Close();
            }
        }

        /// <summary>
        /// Deletes the selected ordinary document when it is the latest for its card. 'Z' rows go
        /// to DeleteU and 'P' rows are refused. Rows with NULL TypOperacji or DataOperacji are
        /// skipped silently. For types other than 'R', the deletion is refused when the card
        /// already has DataRozchodu. The deletion runs through the adapter's stored-procedure
        /// command.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;

            if (bs.Current == null) return;

            DataRowView dRow = bs.Current as DataRowView;
            if (dRow["TypOperacji"] == System.DBNull.Value)
            {
                return;
            }
            //usunięcie użytkownika
            //usunięcie dokumentu przychodu jest nie możliwe - trzeba usunąć całą kartotekę
            //usunięcie każdego dokumentu jest możliwe - ale tylko ostatniego 
            string typOper = (string)dRow["TypOperacji"];
            if (typOper == "Z")
            {
                DeleteU();
                return;
            }
            else if (typOper == "P")
            {
                MessageBox.Show("Nie można usunąć dokumentu przychodu !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dRow["DataOperacji"] == System.DBNull.Value)
            {
                return;
            }
            string dataOper;
            Guid UIDk;
            dataOper = ((DateTime)dRow["DataOperacji"]).ToString("yyyyMMdd");
            UIDk = (Guid)dRow["UID_StwKartoteka"];
            //usuwanie dokumentu:            
            DataTable dtD = CommonInfo.OpenSQLDataTable($"select * from stwDokumenty WHERE (UID_stwKartoteka='{UIDk}') AND (DataOperacji>'{dataOper}')");
            // Any stwDokumenty row for the card dated after this one blocks the deletion.
            if (dtD.Rows.Count > 0)
            {
                MessageBox.Show("Można usunąć tylko ostatni dokument !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }

            if (typOper != "R")//dokument rozchodu jest zawsze ostatni 
            {
                //jeżeli dokument dotyczy przychodu nie kasuj
                dtD = CommonInfo.OpenSQLDataTable($"select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{UIDk}'");
                if (dtD.Rows.Count > 0)
                {
                    if (dtD.Rows[0]["DataRozchodu"] != System.DBNull.Value)
                    {
                        MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                Guid nextPos = Guid.Empty;
                if (dgMain.CurrentRow.Index > 0)
                { nextPos = (Guid)((DataRowView)dgMain.Rows[dgMain.CurrentRow.Index - 1].DataBoundItem)["UID"]; }
                else if (dgMain.CurrentRow.Index < (dgMain.Rows.Count - 1))
                { nextPos = (Guid)((DataRowView)dgMain.Rows[dgMain.CurrentRow.Index + 1].DataBoundItem)["UID"]; }
                //kasowanie

                bs.RemoveCurrent();
                // RemoveCurrent marks the row as deleted in dt, and Update then runs DeleteCommand
                // for it. Because the list is reloaded right after, the table's change state does
                // not need to be accepted here.
                da.Update(dt);

                LoadData(nextPos);
                F_Kartoteka? fKar = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (fKar == null) { }
                else fKar.odsw = 1;//zaznacz potrzebę odświeżenia danych wyzerowanie przy odświerzaniu
                F_KartotekaP? fKarP = CommonInfo.FindFormOpen<F_KartotekaP>();
                fKarP?.Close();

            }
        }

        /// <summary>
        /// Opens the report window that matches the row's TypOperacji letter for the six letters
        /// listed, with CurrGUID set to the row's UID. Any open F_PrintFR is closed first, so only
        /// one report window exists.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null) return;
            DataRowView dRow = bs.Current as DataRowView;
            string typOper = (string)dRow["TypOperacji"];
            F_PrintFR? frmPR = CommonInfo.FindFormOpen<F_PrintFR>();
            frmPR?.Close();
            if (typOper == "P")
            {
                frmPR = new F_PrintFR(F_PrintFR.zest.stw_DokPrz);
                frmPR.Text += "   Przychód środka trwałego";
                frmPR.ReportFriendlyName = "stwDokPrz";
            }
            else if (typOper == "R")
            {
                frmPR = new F_PrintFR(F_PrintFR.zest.stw_DokRoz);
                frmPR.Text += "   Rozchód środka trwałego";
                frmPR.ReportFriendlyName = "stwDokRoz";
            }
            else if (typOper == "C")
            {
                frmPR = new F_PrintFR(F_PrintFR.zest.stw_DokCRoz);
                frmPR.Text += "   Częściowy rozchód środka trwałego";
                frmPR.ReportFriendlyName = "stwDokCRoz";
            }
            else if (typOper == "M")
            {
                frmPR = new F_PrintFR(F_PrintFR.zest.stw_DokMod);
                frmPR.Text += "   Modernizacja środka trwałego";
                frmPR.ReportFriendlyName = "stwDokMod";
            }
            else if (typOper == "K")
            {
                frmPR = new F_PrintFR(F_PrintFR.zest.stw_DokKor);
                frmPR.Text += "   Korekta środka trwałego";
                frmPR.ReportFriendlyName = "stwDokKor";
            }
            else if (typOper == "Z")
            {
                frmPR = new F_PrintFR(F_PrintFR.zest.stw_DokZmM);
                frmPR.Text += "   Zmiana miejsca użytkowania środka trwałego";
                frmPR.ReportFriendlyName = "stwDokZmM";

            }
            // The empty catch swallows any exception from these assignments or from Show, so a
            // failure leaves no report window and shows no message.
            try
            {
                frmPR!.CurrGUID = (Guid)dRow["UID"];
                frmPR!.MdiParent = MdiParent;
                frmPR.Show();
            }
            catch { }
        }

        /// <summary>
        /// Offers seven columns for filtering, with Nazwa as the default, and opens the dialog 20
        /// pixels right of and below the form. Whatever GetFiter returns becomes bs.Filter, and it
        /// lasts until the next LoadData replaces bs.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("TypOperacji", "Typ operacji (symbol)")
                .AddDate("DataOperacji", "Data operacji")
                .AddDate("DataDokumentu", "Data dokumentu")
                    .AddString("NumerDokumentu", "Nr dokumentu")
                    .AddString("Rodzaj", "Rodzaj")
                    .AddString("Numer", "Nr inwentarzowy")
                    .AddString("Nazwa", "Nazwa"))
            {
                DefaultField = "Nazwa",
                Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20)
            };
            frmFilter.ShowDialog();
            bs.Filter = frmFilter.GetFiter();
        }

        private void SaveData()
        {
            if (Validate())
            {
                bs.EndEdit();
                if (da != null) da.Update(dt);
            }
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// Only 'P' rows open the image viewer, for the row's UID in stwDokumenty with all rights.
        /// Every other type gets a message instead.
        /// </summary>
        private void ShowImage()
        {
            if (dgMain.CurrentRow != null)
            {
                var row = dgMain.CurrentRow.DataBoundItem as DataRowView;
                if ((string)row!["TypOperacji"] == "P")
                {

                    using (F_PodgladDok fPodgl = new F_PodgladDok(string.Empty, (Guid)row["UID"], "stwDokumenty", F_PodgladDok.OperRights.All))
                    {
                        fPodgl.ShowDialog();
                    }
                }
                else
                {
                    MsgBox.Show("Ten typ dokumentu nie obsługuje załączonych obrazów");
                }
            }
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit();
        }

        /// <summary>
        /// Hovering opens the drop-down, because the split button itself has no Click handler and
        /// the reports are reached only through its menu items.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnPrint_Dokument_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Closes any open report window and opens the summary report. The title gets the clicked
        /// menu item's text appended, so sender must be a ToolStripMenuItem.
        /// </summary>
        private void btnPrint_ZestawienieDokumentow_Click(object sender, EventArgs e)
        {
            F_PrintFR? frmPR = CommonInfo.FindFormOpen<F_PrintFR>();
            frmPR?.Close();
            frmPR = new F_PrintFR(F_PrintFR.zest.stw_ZestDok);
            frmPR.Text = frmPR.Text + "   " + (sender as ToolStripMenuItem)!.Text;
            frmPR.ReportFriendlyName = "stwZestDok";
            frmPR.MdiParent = MdiParent;
            frmPR.Show();
        }

        /// <summary>
        /// Same pattern as the summary above, for the report of change-of-place documents.
        /// </summary>
        private void btnPrint_ZestDokZMianyMUz_Click(object sender, EventArgs e)
        {
            F_PrintFR? frmPR = CommonInfo.FindFormOpen<F_PrintFR>();
            frmPR?.Close();
            frmPR = new F_PrintFR(F_PrintFR.zest.stw_Zest1ZMU);
            frmPR.Text = frmPR.Text + "   " + (sender as ToolStripMenuItem)!.Text;
            frmPR.ReportFriendlyName = "stwZest1ZMU";
            frmPR.MdiParent = MdiParent;
            frmPR.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_UZ_Load(object sender, EventArgs e)
        {
            // First load, selecting the UID passed to the constructor when it is not Guid.Empty.
            LoadData(_UIDd);
        }

        private void F_UZ_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_UZ_Shown(object sender, EventArgs e)
        {
            // Disables Edit and Delete when the rights check returns true. AddEdit and DeleteIt
            // repeat the check for the keyboard path.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
        }
        //Accelaretors block
        private void F_UZ_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this runs before the grid sees the key. The key is looked up
            // through an AcceleratorKey built from KeyData, but the indexer is given e.KeyData
            // itself, so both must resolve to the same entry.
            e.Handled = false;
            AcceleratorKey pressedkey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(pressedkey))
            {
                switch (Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Edit:
                        AddEdit();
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
                }
                // Set for every key found in accelHash, including those without a case here, so no
                // mapped key reaches the grid.
                e.Handled = true;
            }
        }

        private void cmsMenu_PodgladObrazow_Click(object sender, EventArgs e)
        {
            ShowImage();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to cells of the Dok. column, and RowIndex -1 excludes its header.
            if (e.ColumnIndex == dgcJestObraz.Index && e.RowIndex >= 0)
            {
                ShowImage();
            }
        }
    }
}
