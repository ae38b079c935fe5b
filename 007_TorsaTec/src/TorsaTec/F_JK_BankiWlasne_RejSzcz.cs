/*
 * Edits one header row of fktBankiWlasne_Rej together with its position rows from
 * fktBankiWlasne_RejSzcz. The constructor resolves the header's bank ID, year and register type,
 * then reads the period bounds from tblOkresySpraw. The Load handler calls LoadData, which fills
 * the header through da and either starts a new row with defaults (when _id is -1) or calls
 * LoadDetailData to fill the grid and totals. Header edits are saved by SaveHdrData through da,
 * deletions of positions by SaveData through daDetail, and settlement lists from child dialogs
 * become inserted positions through RozliczWgListy and DodajPozycjeDoRaportu. _id, drv and both
 * adapters are shared state, so LoadData has to run before the other methods.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_JK_BankiWlasne_RejSzcz : Form
    {
        /// <summary>
        /// Stays -1 while the header is unsaved. SaveHdrData replaces it with the database ID after
        /// the first insert, and every detail query, lock check and overlap check filters on it.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Set once in the constructor. For a new header it comes from the arguments; for an
        /// existing one it is read from the stored row. It stays -1 if that lookup returns no row.
        /// </summary>
        private readonly int _ID_fksBankiWlasne = -1;
        /// <summary>
        /// Holds the year symbol. It is matched against tblOkresySpraw.Symbol and used as the
        /// RokObr filter in the numbering and uniqueness queries.
        /// </summary>
        private readonly string _rokObr = string.Empty;
        /// <summary>
        /// Register type code read from RK for an existing header. The value "R" suppresses
        /// register numbering and hides the NrDokKas column, "K" picks TypDok 0 or 1 in
        /// RozliczWgListy, and "B" selects the report printout.
        /// </summary>
        private readonly string _typRej = string.Empty;
        /// <summary>
        /// Filled in LoadData from the JK column of fksBankiWlasne when the bank row exists.
        /// </summary>
        private short _JK = -1;
        /// <summary>
        /// Mask for NrRej. The Load handler replaces &lt;SD&gt; with _typRej once, before LoadData
        /// runs, so every later GenerateNewNumber call sees the substituted mask; the field is not
        /// readonly for that reason.
        /// </summary>
        private string maskaDok = "<SD>/<N3>/<MC>/<R2>";
        /// <summary>
        /// Mask for NrDokKas. GenerateNewDocNumber substitutes &lt;SD&gt; on a copy at each call,
        /// so this field never changes.
        /// </summary>
        private readonly string maskaDokKas = "<SD>/<N4>/<MC>/<R2>";
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// The header binding: bs exposes dt, which holds at most one fktBankiWlasne_Rej row, and
        /// the header text boxes and pickers bind to it in the Load handler.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// The position binding. LoadDetailData replaces both bsDetail and dtDetail on every call
        /// and rebinds the grid and navigator at its end.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// True when the saved header has a non-null DataZatw. LoadData then disables the save,
        /// add, edit, delete and settle buttons.
        /// </summary>
        private bool docIsLocked = false;
        /// <summary>
        /// Fallback currency text, shown in the info label when the bank row has an empty IDWaluty.
        /// </summary>
        private readonly string domyslnaWaluta;
        /// <summary>
        /// Built by LoadData. DodajPozycjeDoRaportu also borrows its select connection, so it fails
        /// if LoadData never succeeded.
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// Built by LoadDetailData with only a DeleteCommand. SaveData pushes removed grid rows
        /// through it.
        /// </summary>
        private SqlDataAdapter? daDetail;
        /// <summary>
        /// One-row result holding the sums of incoming and outgoing amounts and the opening balance
        /// for the current header.
        /// </summary>
        private DataTable dtDetailRej;
        /// <summary>
        /// Bounds of the period row from tblOkresySpraw. They keep their default DateTime values
        /// when no row matches.
        /// </summary>
        private readonly DateTime dataOkOd;
        private readonly DateTime dataOkDo;
        private readonly DateTime dataBlokady;
        /// <summary>
        /// Set to the proposed start date for a new header. It is also captured when the DataOd
        /// picker gains focus, so the Leave handler can tell whether the month or year changed.
        /// </summary>
        private DateTime dataOd;
        /// <summary>
        /// Current header row, assigned in LoadData. GenerateNewNumber, LoadDetailData and several
        /// handlers read or write columns on it directly.
        /// </summary>
        private DataRowView? drv;

        /// <summary>
        /// The already open list form, if any. It is asked to reload after position changes and
        /// when this form closes.
        /// </summary>
        private readonly F_JK_BankiWlasne_Rej? frmJKBankiWlasneRej;

        /// <summary>
        /// Takes id -1 to create a header under the given bank, year and register type. For any
        /// other id those three arguments are ignored and read from the stored header instead.
        /// </summary>
        public F_JK_BankiWlasne_RejSzcz(int id, int ID_fksBankiWlasne, string rokObr, string typRej)
        {
            InitializeComponent();

            // Settings are keyed by the form Name. They are applied in Shown and saved in
            // FormClosed.
            this.frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Grid columns come from the designer and bind by DataPropertyName alone.
            dgMain.AutoGenerateColumns = false;

            _id = id;

            if (_id == -1) // new
            {
                _ID_fksBankiWlasne = ID_fksBankiWlasne;
                _rokObr = rokObr;
                _typRej = typRej;
            }
            else
            {
                // The join to fksBankiWlasne supplies RK, which becomes _typRej for an existing
                // header.
                DataTable dt = CommonInfo.OpenSQLDataTable(@$"select RE.ID_fksBankiWlasne, RE.RokObr, BA.RK  from fktBankiWlasne_Rej RE 
LEFT JOIN fksBankiWlasne BA ON BA.ID = RE.ID_fksBankiWlasne 
WHERE RE.ID={_id}");
                if (dt.Rows.Count > 0)
                {
                    _ID_fksBankiWlasne = Convert.ToInt32(dt.Rows[0]["ID_fksBankiWlasne"]);
                    // DBNull in RokObr or RK fails the `as string` test and becomes an empty
                    // string.
                    _rokObr = dt.Rows[0]["RokObr"] as string ?? string.Empty;
                    _typRej = dt.Rows[0]["RK"] as string ?? string.Empty;
                }
            }

            // The period bounds are set only when the query succeeds and returns a row. _rokObr
            // has its single quotes doubled so it can sit inside the SQL literal.
            if (CommonInfo.OpenSQLDataTable($"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{_rokObr?.Replace("'", "''")}'", out DataTable _okresObrParms, false) && _okresObrParms.Rows.Count > 0)
            {
                dataOkOd = (DateTime)_okresObrParms.Rows[0]["DataOd"];
                dataOkDo = (DateTime)_okresObrParms.Rows[0]["DataDo"];
                // A null DataBlokady falls back to dataOkOd, so the DataOd validator's two lower
                // bounds then coincide.
                dataBlokady = _okresObrParms.Rows[0]["DataBlokady"] == DBNull.Value ? dataOkOd : (DateTime)_okresObrParms.Rows[0]["DataBlokady"];
            }
            // Read once here. LoadData uses it only when the bank row has no IDWaluty.
            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

            this.dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcDataOp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcPrzychod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcRozchod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Null when no list form is open. ReloadListaDok tolerates that through a
            // null-conditional call.
            frmJKBankiWlasneRej = CommonInfo.FindFormOpen<F_JK_BankiWlasne_Rej>();
        }

        /// <summary>
        /// Loads the header, wires its insert and update commands, then either prepares a new row
        /// or loads the positions; idPozycji is handed to LoadDetailData to reselect that position.
        /// It ends by building the info label and applying the lock state, which runs even if the
        /// fill failed.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool success = false;
            dt = new DataTable();

            try
            {
                // With _id -1 this select matches no rows but still yields the table schema, which
                // bs.AddNew needs.
                SqlCommand sqlComm = new SqlCommand($"SELECT * FROM fktBankiWlasne_Rej WHERE ID={_id}", CommonInfo.Conn);

                // AddWithKey brings in the primary key and column MaxLength values; the Load
                // handler copies those lengths into the text boxes.
                da = new SqlDataAdapter(sqlComm) { MissingSchemaAction = MissingSchemaAction.AddWithKey };

                //INSERT
                SqlCommand cmdIns = new SqlCommand(@"INSERT INTO fktBankiWlasne_Rej
                                                        (ID_fksBankiWlasne, RokObr, NrRej, Opis, DataOd, DataDo, DataZatw, SumaObrotow, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_fksBankiWlasne, @RokObr, @NrRej, @Opis, @DataOd, @DataDo, @DataZatw, @SumaObrotow, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM fktBankiWlasne_Rej WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

                // The INSERT ends by selecting the new row through SCOPE_IDENTITY. With the
                // adapter's default UpdatedRowSource, that row is copied back into the DataRow,
                // which is how SaveHdrData can read the new ID right after Update.
                string FieldName = "ID_fksBankiWlasne";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "RokObr";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "NrRej";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "Opis";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "DataOd";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Date) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "DataDo";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Date) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "DataZatw";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Date) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "SumaObrotow";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                //UPDATE
                SqlCommand cmdUpd = new SqlCommand(@"UPDATE fktBankiWlasne_Rej SET
                                                        ID_fksBankiWlasne=@ID_fksBankiWlasne, RokObr=@RokObr, NrRej=@NrRej, Opis=@Opis, DataOd=@DataOd, DataDo=@DataDo, 
                                                        DataZatw=@DataZatw, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // The UPDATE sets every column the INSERT writes except SumaObrotow, so saving an
                // existing header leaves that stored sum untouched. ID, taken from the row,
                // selects the target.
                FieldName = "ID";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "ID_fksBankiWlasne";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "RokObr";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "NrRej";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "Opis";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "DataOd";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Date) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "DataDo";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Date) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "DataZatw";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Date) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // If Fill or any command setup throws, the message is shown and success stays
                // false, so the bindings below are not touched.
                da.Fill(dt);
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (success)
            {
                bs.DataSource = dt;

                if (_id == -1)
                {
                    // AddNew creates the single new row. panSzcz is disabled so no position can be
                    // added before the header has a database ID.
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = bs.Current as DataRowView ?? null;
                    drv["ID_fksBankiWlasne"] = _ID_fksBankiWlasne;
                    drv["RokObr"] = _rokObr;
                    // MAX(DataDo) over zero rows returns NULL, which `as` turns into an empty
                    // DateTime?, so the fallback to today applies.
                    DateTime? dtNext = CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(DataDo) FROM fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={_ID_fksBankiWlasne}") as DateTime?;
                    // Days after the latest DataDo of this bank are proposed, then clamped into
                    // the period. If the latest DataDo is the period's last day, the next day lies
                    // past dataOkDo and dataOd becomes dataOkDo. A bank with no headers starts
                    // from today, pushed up to dataOkOd if earlier.
                    dtNext = dtNext.HasValue ? dtNext.Value.AddDays(1) : DateTime.Now.Date;
                    dataOd = dtNext.Value > dataOkDo ? dataOkDo : dtNext.Value < dataOkOd ? dataOkOd : dtNext.Value;
                    drv["DataOd"] = dataOd;
                    // DataDo starts equal to DataOd, a one-day range until the user widens it.
                    drv["DataDo"] = dataOd;
                    // DataOd must already be set here, because GenerateNewNumber reads it from
                    // drv. For type "R" no number is generated, so NrRej stays empty and tbNrRej
                    // validation will demand input.
                    if (_typRej != "R") drv["NrRej"] = GenerateNewNumber();
                    drv["SumaObrotow"] = 0.0M;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The row was written through drv directly, so the bound controls are
                    // refreshed by hand.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // drv must be assigned before LoadDetailData, which reads drv["DataOd"] for
                    // the opening balance query.
                    drv = bs.Current as DataRowView ?? null;
                    panSzcz.Enabled = true;
                    LoadDetailData(_id, idPozycji);
                    // Opens an edit on the row so the later bs.EndEdit in SaveHdrData commits the
                    // user's changes.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }
            }

            string domWal = string.Empty;
            // Uses _ID_fksBankiWlasne, so it runs for new and existing headers alike.
            DataTable dtDomenaWalutowa = CommonInfo.OpenSQLDataTable($"select JK, Nazwa, IDWaluty from fksBankiWlasne WHERE ID={_ID_fksBankiWlasne}", false);
            if (dtDomenaWalutowa.Rows.Count > 0)
            {
                // The cast requires JK to arrive as a smallint.
                _JK = (short)dtDomenaWalutowa.Rows[0]["JK"];
                domWal = dtDomenaWalutowa.Rows[0]["IDWaluty"] as string ?? string.Empty;
                // An empty IDWaluty falls back to the system default currency.
                if (domWal == string.Empty) domWal = domyslnaWaluta;
                // JK is shown padded to four digits, so 7 appears as 0007.
                lblInfo.Text = $"JK: {(short)dtDomenaWalutowa.Rows[0]["JK"]:0000} -> rok obrotowy: {_rokObr} -> waluta: {domWal} -> rejestr: {(string)dtDomenaWalutowa.Rows[0]["Nazwa"]}";
            }

            // For a new header _id is -1, the query returns no value, the `is DateTime` test fails
            // and the header stays editable.
            docIsLocked = CommonInfo.ReturnSingleValueFromSQL($"SELECT DataZatw FROM fktBankiWlasne_Rej WHERE ID={_id}") is DateTime;
            if (docIsLocked)
            {
                lblInfo.Text = $"{lblInfo.Text} - zablokowane do edycji";
                // The panel background and label text colors are swapped to mark a locked header.
                Color tmpColor = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = tmpColor;
            }
            btnSaveHdrData.Enabled = !docIsLocked;
            btnAdd.Enabled = !docIsLocked;
            btnEdit.Enabled = !docIsLocked;
            btnDelete.Enabled = !docIsLocked;
            btnRozlicz.Enabled = !docIsLocked;
        }

        /// <summary>
        /// Rebuilds the position table and grid for header IDDok and reselects position IDPoz if it
        /// is still there. When IDDok is not -1 it also fills the four total boxes. The fresh
        /// BindingSource drops any filter set by FilterIt, which is why btnFilter is reset at the
        /// end.
        /// </summary>
        private void LoadDetailData(int IDDok, int IDPoz)
        {
            bool success = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();

            // The totals are cleared first, so they stay empty if the fill or the totals query
            // fails.
            tbSaldoPocz.Text = string.Empty;
            tbRozchody.Text = string.Empty;
            tbPrzychody.Text = string.Empty;
            tbSaldoKon.Text = string.Empty;
            lblWAL.Text = string.Empty;

            try
            {
                // Nazwa_Firmy takes the employee's name for Rozrachunki 1 or 5, the client's
                // company name for 2, 3 or 8, and RS.Nazwa otherwise. Kwota is split into Przychod
                // or Rozchod by Strona 0 or 1. Rozl is 1 when either register link is set, and
                // DeleteIt reads it.
                string _Select = @"select RS.ID, RS.LP, RS.DataOp, RS.NrDokum, RS.Strona,
                            CASE WHEN RS.Rozrachunki = 1 OR RS.Rozrachunki = 5 THEN PR.Nazwisko + ' ' +PR.Imie
				                              WHEN RS.Rozrachunki = 2 OR RS.Rozrachunki = 3 OR RS.Rozrachunki = 8 THEN KL.Nazwa_Firmy
				                              ELSE RS.Nazwa END AS Nazwa_Firmy,
                            RS.Opis, RS.IDPlatnika, RS.TypDok, RS.NrDokKas, CASE WHEN RS.Strona=0 THEN RS.Kwota ELSE NULL END AS Przychod, 
                            CASE WHEN RS.Strona=1 THEN RS.Kwota ELSE NULL END AS Rozchod, 
                            CASE WHEN RS.ID_RejestrP IS NULL AND RS.ID_RejestrVATsp IS NULL THEN 0 ELSE 1 END AS Rozl, RS.ID_RejestrP, RS.ID_RejestrVATsp,
                            RS.Konto, SP.Typ
                            from [dbo].[fktBankiWlasne_RejSzcz] RS 
                            LEFT JOIN tblRejestrVATsp SP ON SP.ID = RS.ID_RejestrVATsp
                            LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RS.IDPlatnika
                            LEFT JOIN tblPracownicy PR ON PR.UID = RS.UID_tblPRacownicy
                            WHERE RS.ID_fktBankiWlasne_rej={0} ORDER BY RS.LP";
                SqlCommand sqlComm = new SqlCommand(string.Format(_Select, IDDok), CommonInfo.Conn);

                daDetail = new SqlDataAdapter(sqlComm) { MissingSchemaAction = MissingSchemaAction.AddWithKey };

                // Under XACT_ABORT, an error inside the batch rolls back the whole transaction.
                // Linked payment rows are removed before the position: ID_RejestrP is checked
                // first. The tblRejestrVATsp row itself is deleted only when its NrDokumentu
                // equals the position's NrDokum.
                SqlCommand cmdDel = new SqlCommand(@"SET XACT_ABORT ON;
                                                        BEGIN TRANSACTION
                                                        IF @ID_RejestrP IS NOT NULL
                                                        BEGIN 
                                                            DELETE FROM tblRejestrVATWplaty WHERE ID_fktBankiWlasne_RejSzcz = @ID
                                                        END
                                                        ELSE IF @ID_RejestrVATsp IS NOT NULL
                                                        BEGIN
                                                            DELETE FROM tblRejestrVATspWplaty WHERE ID_fktBankiWlasne_RejSzcz = @ID
                                                            DELETE FROM tblRejestrVATsp WHERE ID=@ID_RejestrVATsp AND NrDokumentu=@NrDokum
                                                        END
                                                        delete from [dbo].[fktBankiWlasne_RejSzcz] WHERE ID=@ID
                                                        COMMIT TRANSACTION"
                                                , daDetail.SelectCommand.Connection);
                // Only a DeleteCommand is set, so daDetail.Update in SaveData can apply removed
                // rows only.
                daDetail.DeleteCommand = cmdDel;

                string FieldName = "ID";
                cmdDel.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "ID_RejestrP";
                cmdDel.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "ID_RejestrVATsp";
                cmdDel.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                FieldName = "NrDokum";
                cmdDel.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = FieldName });

                daDetail.Fill(dtDetail);
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (success)
            {
                bsDetail.DataSource = dtDetail;

                if (IDPoz != -1)
                {
                    // Find returns -1 when the ID is gone, and the position then stays at its
                    // default.
                    int FindPos = bsDetail.Find("ID", IDPoz);
                    if (FindPos >= 0)
                    {
                        bsDetail.Position = FindPos;
                    }
                }

                if (IDDok != -1)
                {
                    dtDetailRej = new DataTable();
                    // ISNULL makes an empty register report 0 for both sums. SaldoPocz adds
                    // SumaObrotow of every header of this bank whose DataOd lies before the
                    // current header's DataOd.
                    string _Select = @"SELECT  ISNULL(SUM(CASE WHEN Strona=0 THEN Kwota ELSE 0 END),0) AS Przychod,
		                    ISNULL(SUM(CASE WHEN Strona=1 THEN Kwota ELSE 0 END),0) AS Rozchod,
		                    (select ISNULL(SUM(SumaObrotow),0) AS SaldoPocz from fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={0} AND DataOd<'{1:yyyyMMdd}') AS SaldoPocz
                          FROM fktBankiWlasne_RejSzcz WHERE ID_fktBankiWlasne_Rej={2}";

                    // The bank ID, the header's DataOd formatted as yyyyMMdd, and _id fill the
                    // three placeholders in that order.
                    dtDetailRej = CommonInfo.OpenSQLDataTable(string.Format(_Select, _ID_fksBankiWlasne, (DateTime)drv["DataOd"], _id), false);

                    if (dtDetailRej.Rows.Count > 0)
                    {
                        tbSaldoPocz.Text = ((decimal)dtDetailRej.Rows[0]["SaldoPocz"]).ToString("N2");
                        tbRozchody.Text = ((decimal)dtDetailRej.Rows[0]["Rozchod"]).ToString("N2");
                        tbPrzychody.Text = ((decimal)dtDetailRej.Rows[0]["Przychod"]).ToString("N2");
                        // The closing balance is computed from the N2 strings just written, so it
                        // uses values rounded to two places. For example, an opening balance of
                        // 100.00 plus 50.00 incoming minus 30.00 outgoing gives 120.00.
                        tbSaldoKon.Text = (tbSaldoPocz.TextAsDecimal() + tbPrzychody.TextAsDecimal() - tbRozchody.TextAsDecimal()).ToString("N2");
                    }
                }
            }
            // Bound even after a failed fill, so the grid then shows the new empty table.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
            btnFilter.Checked = !string.IsNullOrEmpty(bsDetail.Filter);
        }

        /// <summary>
        /// Saves the header and reloads it as an existing one. When the header was new or still has
        /// no positions, it then opens the position dialog.
        /// </summary>
        private void SaveHdrData()
        {
            // ValidateChildren runs the Validating handlers below (period bounds, overlap and
            // number uniqueness) for enabled controls. Any cancel there blocks the save.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        // Computed before saving because afterwards _id is no longer -1 and
                        // LoadData replaces bsDetail.
                        bool addPos = _id == -1 || bsDetail.Count == 0;
                        bs.EndEdit();
                        da?.Update(dt);
                        // The new ID comes from the row refreshed by the INSERT's trailing SELECT.
                        _id = Convert.ToInt32(drv["id"]);
                        // Reloading with _id set enables panSzcz, loads the positions and
                        // recomputes the lock state.
                        LoadData(-1);
                        if (addPos) AddEdit(true);
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                    btnSaveHdrData.Enabled = true;
                }
            }
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga");
        }

        /// <summary>
        /// Finds the highest NrRej for this bank and year that matches the mask prefix derived from
        /// DataOd, then passes it to CommonInfo.GenerateNewNumber with the second mask form. Any
        /// exception yields an empty string.
        /// </summary>
        private string GenerateNewNumber()
        {
            string newNr = string.Empty;
            try
            {
                string strMsk = CommonInfo.BuildSQLMask(maskaDok, (DateTime)drv["DataOd"], true);
                string strMskUk = CommonInfo.BuildSQLMask(maskaDok, (DateTime)drv["DataOd"], false);

                // ORDER BY NrRej DESC compares text, so the greatest string counts as the last
                // number.
                object oLastNr = CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 NrRej FROM fktBankiWlasne_Rej WHERE ID_fksBankiWlasne = {_ID_fksBankiWlasne} AND RokObr='{_rokObr?.Replace("'", "''")}' AND NrRej LIKE '{strMsk}%' ORDER By NrRej DESC");
                // No match gives null, which becomes an empty string as the previous number.
                if (oLastNr == null) oLastNr = string.Empty;
                newNr = CommonInfo.GenerateNewNumber((string)oLastNr, strMskUk);
            }
            catch { }
            return newNr;
        }

        /// <summary>
        /// Opens the position dialog for a new position (sID -1) or for the current grid row. If
        /// the dialog returns a non-empty settlement list, those rows are posted through
        /// RozliczWgListy. Otherwise the grid reloads and selects the dialog's CurrID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int sID = -1;

            DataRowView? rowView = (DataRowView?)bsDetail.Current;

            if (!addNew)
            {
                // Editing with no current row does nothing.
                if (rowView == null) return;
                sID = Convert.ToInt32(rowView["ID"]);
            }

            using F_JK_BankiWlasne_RejSzcz_Add frmAddEdit = new F_JK_BankiWlasne_RejSzcz_Add(sID, _id, _rokObr);
            if (frmAddEdit.ShowDialog() == DialogResult.OK)
            {
                if (frmAddEdit.ListaRozliczen.Rows.Count > 0)
                {
                    RozliczWgListy(frmAddEdit.ListaRozliczen, frmAddEdit.Rozrachunki, frmAddEdit.Konto, frmAddEdit.SetIDOdbiorcy);
                }
                else LoadDetailData(_id, frmAddEdit.CurrID);
            }
        }

        /// <summary>
        /// Asks once, and again when the row is already settled (Rozl), before deleting it.
        /// </summary>
        private void DeleteIt()
        {
            DataRowView? rowView = (DataRowView?)bsDetail.Current;
            if (rowView == null) return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga"))
            {
                if (Convert.ToBoolean(rowView["Rozl"]) && !sellaVex.MsgBox.YesNo("Pozycja jest już rozliczona, czy na pewno ją skasować?", "Uwaga")) return;

                // RemoveCurrent only marks the row deleted in dtDetail. SaveData then sends it
                // through the delete batch with its linked payment rows.
                bsDetail.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Lets the user build a filter over four position columns and applies it to bsDetail. The
        /// next LoadDetailData drops it.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm frmFilter = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder()
                .AddNumber("LP", "Lp")
                .AddString("NrDokKas", "Nr dok.")
                .AddString("Nazwa_Firmy", "Nazwa")
                .AddString("Opis", "Opis"));
            frmFilter.DefaultField = "Nazwa";
            // The dialog opens 20 pixels right of and below this form's corner.
            frmFilter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();

            bsDetail.Filter = frmFilter.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bsDetail.Filter);
        }

        /// <summary>
        /// Returns an empty string on success or the SQL error message on failure. The grid is
        /// reloaded in both cases, so it matches the database again.
        /// </summary>
        private string SaveData()
        {
            try
            {
                Validate();
                bsDetail.EndEdit();
                daDetail?.Update(dtDetail);
                LoadDetailData(_id, -1);
                // The list form is refreshed only after a successful save.
                ReloadListaDok();
                // Focus goes to the grid when it has rows, otherwise to the register number box.
                if (dgMain.Rows.Count > 0) dgMain.Focus();
                else tbNrRej.Focus();
                return string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_id, -1);
                return ex.Message;
            }
        }

        private void ReloadListaDok()
        {
            // The second argument is passed as false.
            frmJKBankiWlasneRej?.LoadData(_id, false);
        }

        private enum TypWydruku { raport, dokument, rozliczenie }

        private void PrintIt(TypWydruku typW)
        {

        }

        /// <summary>
        /// Rewrites LP as 1..n in current LP order through ROW_NUMBER, so LP values 1, 3, 7 become
        /// 1, 2, 3. Rows with equal LP receive consecutive numbers in no set order.
        /// </summary>
        private void RenumberItems()
        {
            // Skipped when the binding shows no rows.
            if (bsDetail.Count == 0) return;
            CommonInfo.ExecuteNonQuerySQL(@$"WITH NewSequence AS
                                                            (
                                                              SELECT
                                                                LP, 
                                                                ROW_NUMBER() OVER (ORDER BY LP) as LP_New
                                                              FROM fktBankiWlasne_RejSzcz WHERE ID_fktBankiWlasne_Rej={_id}
                                                            )
                                                            UPDATE NewSequence  SET LP = LP_New;");

            LoadDetailData(_id, -1);
        }

        /// <summary>
        /// Inserts one position and its payment link in a single transaction and returns the new
        /// position ID, or -1 when no number could be generated, nothing was affected or SQL
        /// failed.
        /// </summary>
        private int DodajPozycjeDoRaportu(int IDBankiWlasne, int IDRej, TypRej TypRej, byte TypDok, DateTime DataOp, DateTime DataDok, short Rozrachunki, bool Strona, string Konto, decimal Kwota, int IDPlatnika, string TypDokSp, string NrDokum)
        {
            int ret = -1;

            // For Rozrachunki 2, 3 or 8 with neither link given, the batch finds or creates a
            // tblRejestrVATsp row for this JK, Typ, payer, document number and date, then links to
            // it instead. The payment amount sign depends on the side: with Kwota -200 and Strona
            // 1, a tblRejestrVatWplaty link records -200, while tblRejestrVATspWplaty records
            // +Kwota for Strona 0 and -Kwota for Strona 1.
            SqlCommand cmdAdd = new SqlCommand(@"SET XACT_ABORT ON;
                                                        BEGIN TRANSACTION
                                                        DECLARE @KwotaRej MONEY
                                                        IF @Rozrachunki IN (2,3,8) AND ISNULL(@ID_RejestrP,-1)=-1 AND ISNULL(@ID_RejestrVATSp,-1)=-1
                                                        BEGIN
	                                                        DECLARE @RokObr NVARCHAR(10)
	                                                        DECLARE @JK SMALLINT

	                                                        select @RokObr = RokObr, @JK=JK from fktBankiWlasne_Rej BWR
	                                                        INNER JOIN fksBankiWlasne BW ON BW.ID = BWR.ID_fksBankiWlasne
	                                                        WHERE BWR.ID=@ID_fktBankiWlasne_Rej
                                                            SET @ID_RejestrVATSp  = NULL
                                                            select @ID_RejestrVATSp = ID FROM tblRejestrVATsp WHERE JK=@JK AND Typ=@Typ AND IDPlatnika=@IDPlatnika AND NrDokumentu=@NrDokum AND DataWystawienia=@DataDok
                                                            IF @ID_RejestrVATSp IS NULL
                                                            BEGIN
	                                                            INSERT INTO tblRejestrVATsp 
	                                                            (JK, RokObr, Typ, IDPlatnika, NrDokumentu, DataWystawienia, TerminZaplaty, SposobZaplaty, Kwota, Aktualizacja, Uzytkownik)
	                                                            VALUES
	                                                            (@JK, @RokObr, @Typ, @IDPlatnika, @NrDokum, @DataDok, @DataDok, '', 0, @Aktualizacja, @Uzytkownik)
	                                                            SELECT @ID_RejestrVATSp = SCOPE_IDENTITY();
                                                            END
                                                            SET @ID_RejestrP = NULL
                                                        END
                                                        INSERT INTO fktBankiWlasne_RejSzcz
                                                        (ID_fktBankiWlasne_Rej, Lp, DataOp, DataDok, TypDok, Rozrachunki, NrDokKas, Strona, Konto, Kwota, IDPlatnika, UID_tblPracownicy, NrDokum, ID_RejestrP, ID_RejestrVATsp, Nazwa, Opis, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_fktBankiWlasne_Rej, @Lp, @DataOp, @DataDok, @TypDok, @Rozrachunki, @NrDokKas, @Strona, @Konto, @Kwota, @IDPlatnika, @UID_tblPracownicy, @NrDokum, @ID_RejestrP, @ID_RejestrVATsp, @Nazwa, @Opis, @Aktualizacja, @Uzytkownik);
                                                        SELECT @ID = SCOPE_IDENTITY();
                                                        IF ISNULL(@ID_RejestrP,-1) <> -1
										                BEGIN
                                                            SET @KwotaRej = CASE WHEN @Strona=1 THEN 1 ELSE -1 END * @Kwota
											                INSERT INTO tblRejestrVatWplaty
											                (ID_RejestrVAT, Kwota, DataWplaty, SposobZaplaty, ID_fktBankiWlasne_RejSzcz, Aktualizacja, Uzytkownik)
											                VALUES
											                (@ID_RejestrP, @KwotaRej, @DataOp, @NrDokKas, @ID, @Aktualizacja, @Uzytkownik)
										                END
										                ELSE IF ISNULL(@ID_RejestrVATSp,-1) <> -1
										                BEGIN
                                                            SET @KWotaRej = CASE WHEN @Strona=0 THEN 1 ELSE -1 END * @Kwota
											                INSERT INTO tblRejestrVATspWplaty
											                (ID_RejestrVATsp, Kwota, DataWplaty, SposobZaplaty, ID_fktBankiWlasne_RejSzcz, Aktualizacja, Uzytkownik)
											                VALUES
											                (@ID_RejestrVATsp, @KwotaRej, @DataOp, @NrDokKas, @ID, @Aktualizacja, @Uzytkownik)
										                END
                                                        COMMIT TRANSACTION", da.SelectCommand.Connection);
            cmdAdd.CommandType = CommandType.Text;

            string fieldName = "ID_fktBankiWlasne_Rej";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Int));
            // The header ID goes in here; RozliczWgListy passes _id.
            cmdAdd.Parameters["@" + fieldName].Value = IDBankiWlasne;

            fieldName = "Lp";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.SmallInt));
            // LP is queried again for each insert, so successive calls take max+1 in turn.
            cmdAdd.Parameters["@" + fieldName].Value = GetNewLP();

            fieldName = "DataOp";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Date));
            cmdAdd.Parameters["@" + fieldName].Value = DataOp;

            fieldName = "DataDok";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Date));
            cmdAdd.Parameters["@" + fieldName].Value = DataDok;

            fieldName = "TypDok";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.TinyInt));
            cmdAdd.Parameters["@" + fieldName].Value = TypDok;

            fieldName = "Rozrachunki";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.TinyInt));
            cmdAdd.Parameters["@" + fieldName].Value = Rozrachunki;

            fieldName = "NrDokKas";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.VarChar));
            // The cash document number is built from the DataOd picker's date, not from DataOp.
            cmdAdd.Parameters["@" + fieldName].Value = GenerateNewDocNumber(TypDok, (DateTime)dtpDataOd.Value);
            // An empty number returns -1 before the batch runs, so nothing is inserted.
            if (string.IsNullOrEmpty((string)cmdAdd.Parameters["@" + fieldName].Value)) return ret;

            fieldName = "Strona";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Bit));
            cmdAdd.Parameters["@" + fieldName].Value = Strona;

            fieldName = "Konto";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
            // An empty account string is stored as NULL.
            if (Konto == string.Empty) cmdAdd.Parameters["@" + fieldName].Value = DBNull.Value;
            else cmdAdd.Parameters["@" + fieldName].Value = Konto;

            fieldName = "Kwota";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Money));
            cmdAdd.Parameters["@" + fieldName].Value = Kwota;

            fieldName = "IDPlatnika";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Int));
            cmdAdd.Parameters["@" + fieldName].Value = IDPlatnika;

            fieldName = "UID_tblPracownicy";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.UniqueIdentifier));
            // Always NULL here, so the select shows no employee name for these rows.
            cmdAdd.Parameters["@" + fieldName].Value = DBNull.Value;

            fieldName = "TypDokSp";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.VarChar));
            cmdAdd.Parameters["@" + fieldName].Value = TypDokSp;

            fieldName = "NrDokum";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.VarChar));
            cmdAdd.Parameters["@" + fieldName].Value = NrDokum;

            fieldName = "ID_RejestrP";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Int));
            // TypRej decides which link column receives IDRej; the other one is NULL.
            if (TypRej == TypRej.RejP)
                cmdAdd.Parameters["@" + fieldName].Value = IDRej;
            else cmdAdd.Parameters["@" + fieldName].Value = DBNull.Value;

            fieldName = "ID_RejestrVATsp";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Int));
            if (TypRej == TypRej.RejSp)
                cmdAdd.Parameters["@" + fieldName].Value = IDRej;
            else cmdAdd.Parameters["@" + fieldName].Value = DBNull.Value;

            fieldName = "Nazwa";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
            // Nazwa is always NULL here, so the grid's name comes from tblKlienci for Rozrachunki
            // 2, 3 or 8 and is empty for other codes.
            cmdAdd.Parameters["@" + fieldName].Value = DBNull.Value;

            fieldName = "Opis";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
            cmdAdd.Parameters["@" + fieldName].Value = "Zapłata za: " + NrDokum;

            fieldName = "Typ";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.VarChar));
            // @Typ carries TypDokSp into the tblRejestrVATsp lookup and insert.
            cmdAdd.Parameters["@" + fieldName].Value = TypDokSp;

            fieldName = "Aktualizacja";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.DateTime));
            cmdAdd.Parameters["@" + fieldName].Value = DateTime.Now;

            fieldName = "Uzytkownik";
            cmdAdd.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
            cmdAdd.Parameters["@" + fieldName].Value = CommonInfo.LoginName;

            // The batch assigns SCOPE_IDENTITY of the position insert to @ID, which comes back
            // through this output parameter.
            SqlParameter textOutput = new SqlParameter("@ID", SqlDbType.Int) { Direction = ParameterDirection.Output };
            cmdAdd.Parameters.Add(textOutput);

            try
            {
                // The count reflects rows affected across the batch. A positive count makes the
                // output ID the result.
                if (cmdAdd.ExecuteNonQuery() > 0)
                {
                    ret = Convert.ToInt32(cmdAdd.Parameters["@ID"].Value);
                }
            }
            catch (SqlException ex)
            {
                // The message is shown and -1 returned. XACT_ABORT has already rolled the
                // transaction back.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            return ret;
        }

        /// <summary>
        /// ISNULL turns an empty register into 0, so the first position gets LP 1, and a register
        /// whose highest LP is 7 gets 8.
        /// </summary>
        private int GetNewLP()
        {
            object lastLP = CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM fktBankiWlasne_RejSzcz WHERE ID_fktBankiWlasne_Rej={_id}");
            return Convert.ToInt32(lastLP);
        }

        /// <summary>
        /// Builds the next NrDokKas for this bank and year. It searches every header of that bank
        /// and year with the same TypDok, so numbering continues across registers in the year. On
        /// error the message is shown and an empty string returned, which makes
        /// DodajPozycjeDoRaportu skip the insert.
        /// </summary>
        private string GenerateNewDocNumber(int TypDok, DateTime DataPoczRap)
        {
            string newNr = string.Empty;
            try
            {
                string typDokSymb = string.Empty;
                // Codes 0, 1, 2, 10 and 20 map to a symbol. Any other code leaves it empty, so
                // <SD> is replaced with nothing.
                switch (TypDok)
                {
                    case 0:
                        typDokSymb = "KP";
                        break;
                    case 1:
                        typDokSymb = "KW";
                        break;
                    case 2:
                        typDokSymb = "IN";
                        break;
                    case 10:
                        typDokSymb = "WB";
                        break;
                    case 20:
                        typDokSymb = "PK";
                        break;
                }

                string strMsk = CommonInfo.BuildSQLMask(maskaDokKas.Replace("<SD>", typDokSymb), DataPoczRap, true);
                string strMskUk = CommonInfo.BuildSQLMask(maskaDokKas.Replace("<SD>", typDokSymb), DataPoczRap, false);
                string _SelectLastDok = @"SELECT TOP 1 RS.NrDokKas from fktBankiWlasne_Rej RE
                                               INNER JOIN fktBankiWlasne_RejSzcz RS ON RS.ID_fktBankiWlasne_Rej = RE.ID
                                               WHERE RE.ID_fksBankiWlasne = {0} AND RE.RokObr='{1}' AND  RS.TypDok={2} AND RS.NrDokKas LIKE '{3}%' ORDER By RS.NrDokKas DESC";

                // The year has its quotes doubled; the bank ID, TypDok and mask prefix are placed
                // as they are.
                object oLastNr = CommonInfo.ReturnSingleValueFromSQL(string.Format(_SelectLastDok, _ID_fksBankiWlasne, _rokObr?.Replace("'", "''"), TypDok, strMsk));
                if (oLastNr == null) oLastNr = string.Empty;
                newNr = CommonInfo.GenerateNewNumber((string)oLastNr, strMskUk);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            return newNr;
        }

        /// <summary>
        /// Posts one position per settlement row, all dated today clamped into the header's
        /// DataOd..DataDo range, then reloads the grid once. The local dt shadows the header table
        /// field inside this method.
        /// </summary>
        private void RozliczWgListy(DataTable dtListaRozliczen, short Rozrachunki, string Konto, int IDKlienta)
        {
            // When today lies after DataDo, DataDo is used; when it lies before DataOd, DataOd is
            // used; otherwise today.
            DateTime dt = DateTime.Now.Date > (DateTime)dtpDataDo.Value ? (DateTime)dtpDataDo.Value : (DateTime.Now.Date < (DateTime)dtpDataOd.Value ? (DateTime)dtpDataOd.Value : DateTime.Now.Date);
            for (int row = 0; row < dtListaRozliczen.Rows.Count; row++)
            {
                // A row counts as outgoing (Strona true) when Typ is Z with a positive Kwota, or N
                // with a negative one. For example, Typ Z with Kwota 200 and KwotaRozl 200 posts
                // -200, with TypDok 1 in a "K" register. The casts require Typ as a string and
                // Kwota as a decimal.
                if ((((string)dtListaRozliczen.Rows[row]["Typ"] == "Z") && (decimal)dtListaRozliczen.Rows[row]["Kwota"] > 0) || (((string)dtListaRozliczen.Rows[row]["Typ"] == "N") && (decimal)dtListaRozliczen.Rows[row]["Kwota"] < 0))
                {
                    DodajPozycjeDoRaportu(_id,
                        (int)dtListaRozliczen.Rows[row]["ID"],
                        (((string)dtListaRozliczen.Rows[row]["Typ"] == "Z") ? TypRej.RejP : TypRej.RejSp),
                        (_typRej == "K") ? (byte)1 : (_typRej == "R") ? (byte)10 : (byte)20,
                        dt,
                        (DateTime)dtListaRozliczen.Rows[row]["DataDok"],
                        Rozrachunki,
                        true,
                        Konto,
                        (decimal)dtListaRozliczen.Rows[row]["KwotaRozl"] * -1.0M,
                        IDKlienta,
                        dtListaRozliczen.Rows[row]["Typ"] as string ?? string.Empty,
                        (string)dtListaRozliczen.Rows[row]["NrDokum"]
                        );
                }
                else
                {
                    // The incoming branch keeps KwotaRozl's sign and uses TypDok 0 for "K". Both
                    // branches use 10 for "R" and 20 for any other type, and link Typ Z to RejP
                    // and every other Typ to RejSp. The returned IDs are not checked.
                    DodajPozycjeDoRaportu(_id,
                        (int)dtListaRozliczen.Rows[row]["ID"],
                        (((string)dtListaRozliczen.Rows[row]["Typ"] == "Z") ? TypRej.RejP : TypRej.RejSp),
                        (_typRej == "K") ? (byte)0 : (_typRej == "R") ? (byte)10 : (byte)20,
                        dt,
                        (DateTime)dtListaRozliczen.Rows[row]["DataDok"],
                        Rozrachunki,
                        false,
                        Konto,
                        (decimal)dtListaRozliczen.Rows[row]["KwotaRozl"],
                        IDKlienta,
                        dtListaRozliczen.Rows[row]["Typ"] as string ?? string.Empty,
                        (string)dtListaRozliczen.Rows[row]["NrDokum"]
                        );
                }
            }
            LoadDetailData(_id, -1);
        }

        #region Zdarzenia

        /// <summary>
        /// The mask is substituted before LoadData because a new header gets its NrRej generated
        /// inside LoadData.
        /// </summary>
        private void F_JK_BankiWlasne_RejSzcz_Load(object sender, EventArgs e)
        {
            maskaDok = maskaDok.Replace("<SD>", _typRej);

            if (_typRej == "R")
            {
                dgcNrDokKas.Visible = false;
            }

            LoadData(-1);
            // Bindings are added after LoadData so they attach to the row it created or loaded.
            // OnPropertyChanged writes each change straight into the row.
            tbNrRej.DataBindings.Add("Text", bs, "NrRej", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrRej.MaxLength = dt.Columns["NrRej"].MaxLength;
            dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
            // A DBNull Opis is shown as an empty string.
            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. A key found in Parametry.accelHash is marked
        /// handled and suppressed, even when no case below matches it.
        /// </summary>
        private void F_JK_BankiWlasne_RejSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Save:
                        SaveHdrData();
                        break;
                    case Accelerators.Exit:
                        // Validation is switched off so a failing Validating handler cannot block
                        // closing.
                        this.AutoValidate = AutoValidate.Disable;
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
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        {
                            if (_typRej == "B")
                                PrintIt(TypWydruku.raport);
                            else
                                PrintIt(TypWydruku.dokument);
                        }
                        break;
                    case Accelerators.Refresh:
                        {
                            // Refresh regenerates the register number only while tbNrRej has
                            // focus.
                            if (tbNrRej.Focused)
                            {
                                drv["NrRej"] = GenerateNewNumber();
                                bs.ResetCurrentItem();
                            }
                            break;
                        }
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void F_JK_BankiWlasne_RejSzcz_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_JK_BankiWlasne_RejSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Runs before FormClosed, so the list form reloads with whatever this form last saved.
        /// </summary>
        private void F_JK_BankiWlasne_RejSzcz_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReloadListaDok();
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Remembers the date on entry so Leave can compare against it.
        /// </summary>
        private void dtpDataOd_Enter(object sender, EventArgs e)
        {
            dataOd = (DateTime)dtpDataOd.Value;
        }

        private void dtpDataOd_Leave(object sender, EventArgs e)
        {
            // The number mask depends on DataOd's month and year, so only a change in either
            // triggers a new number. Moving the date within the same month keeps the existing
            // number.
            if ((dataOd.Month != ((DateTime)dtpDataOd.Value).Month) || (dataOd.Year != ((DateTime)dtpDataOd.Value).Year))
            {
                // Writes the picker value into the row first, because GenerateNewNumber reads
                // drv["DataOd"] rather than the picker.
                dtpDataOd.DataBindings[0].WriteValue();
                dataOd = (DateTime)dtpDataOd.Value;
                drv["NrRej"] = GenerateNewNumber();
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// The button has CausesValidation off, so clicking it does not run the focused control's
        /// validation.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["NrRej"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }

        private void btnPrint_DrukujRaportKB_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.raport);
        }

        private void btnPrint_DrukujDokument_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.dokument);
        }

        private void btnPrint_RozliczenieZaznaczonych_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.rozliczenie);
        }

        /// <summary>
        /// Hovering opens the print menu.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_typRej == "B")
                PrintIt(TypWydruku.raport);
            else
                PrintIt(TypWydruku.dokument);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_ButtonClick(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnRozlicz_Click(object sender, EventArgs e)
        {
            using F_JK_BankiWlasne_RejSzcz_Rozlicz frmRozlicz = new F_JK_BankiWlasne_RejSzcz_Rozlicz();
            if (frmRozlicz.ShowDialog() == DialogResult.OK)
            {
                if (frmRozlicz.ListaRozliczen.Rows.Count > 0)
                {
                    RozliczWgListy(frmRozlicz.ListaRozliczen, frmRozlicz.Rozrachunki, frmRozlicz.Konto, frmRozlicz.IDKlienta);
                }
            }
        }

        private void btnAdd_DodajPozycje_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnRenumberItems_Click(object sender, EventArgs e)
        {
            RenumberItems();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry index -1 and are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                AddEdit(false);
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// With more than one row selected, shows incoming minus outgoing over the selection,
        /// counting empty cells as 0. For example, one row with Przychod 100 and one with Rozchod
        /// 40 give 60.00. One or no selected rows hide the box.
        /// </summary>
        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 1)
            {
                lblSaldo.Visible = true;
                tbSaldo.Visible = true;

                decimal sum = 0;
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    if (dgMain.SelectedRows[i].DataBoundItem != null)
                    {
                        DataRowView dataRow = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        sum = sum + ((dataRow["Przychod"] == DBNull.Value ? 0.0M : (decimal)dataRow["Przychod"]) - (dataRow["Rozchod"] == DBNull.Value ? 0.0M : (decimal)dataRow["Rozchod"]));
                    }
                }
                tbSaldo.Text = sum.ToString("N2");
            }
            else
            {
                lblSaldo.Visible = false;
                tbSaldo.Visible = false;
            }
        }

        #region Validacje

        private void dtpDataOd_Validating(object sender, CancelEventArgs e)
        {
            // DataOd may not fall before the period start or the lock date. Either violation
            // cancels and skips the overlap query.
            e.Cancel = ((DateTime)dtpDataOd.Value < dataOkOd) || ((DateTime)dtpDataOd.Value < dataBlokady);
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Data nie może być mniejsza od daty początku okresu i daty blokady");
                return;
            }
            // Counts other headers of the same bank whose range contains the date. For a new
            // header _id is -1, so ID<>-1 includes every stored header.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={_ID_fksBankiWlasne} AND '{(DateTime)dtpDataOd.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo AND (ID=-1 OR ID<>{_id})")) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Data pokrywa się z innymi datami w bieżącym rejestrze");
            }
        }

        private void dtpDataOd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataOd, string.Empty);
        }

        private void dtpDataDo_Validating(object sender, CancelEventArgs e)
        {
            // DataDo must lie between DataOd and the period end, and then passes the same
            // containment check as DataOd.
            e.Cancel = ((DateTime)dtpDataDo.Value < (DateTime)dtpDataOd.Value) || ((DateTime)dtpDataDo.Value > dataOkDo);
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data nie może być mniejsza od początkowej i większa od końca okresu");
                return;
            }
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={_ID_fksBankiWlasne} AND '{(DateTime)dtpDataDo.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo AND (ID=-1 OR ID<>{_id})")) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data pokrywa się z innymi datami w bieżącym rejestrze");
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDo, string.Empty);
        }

        private void tbNrRej_Validating(object sender, CancelEventArgs e)
        {
            // An empty number is rejected before the database is queried.
            e.Cancel = tbNrRej.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrRej, "Za krótki numer rejestru");
                return;
            }
            // Rejects a NrRej already used by another header of the same bank and year. The typed
            // text has its single quotes doubled.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={_ID_fksBankiWlasne} AND RokObr='{_rokObr?.Replace("'", "''")}' AND (ID=-1 OR ID<>{_id}) AND NrRej='{tbNrRej.Text.Replace("'", "''")}'")) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrRej, "W tym roku obrotowym w tym rejestrze istnieje już taki numer");
            }
        }

        private void tbNrRej_Validated(object sender, EventArgs e)
        {
            // Clears the error mark once the number passes validation.
            errorProv.SetError(tbNrRej, string.Empty);
        }
        #endregion
        #endregion

    }
}
