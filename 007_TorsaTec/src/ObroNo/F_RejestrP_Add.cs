/*
 * Adds or edits one entry of the incoming-correspondence register (tblRejestrP) in a dialog whose
 * controls are bound, through one BindingSource, to a single-row DataTable filled by a hand-built
 * SqlDataAdapter. Load opens settings and dictionaries and fills the combos. OpenData then loads
 * the row by ID, or adds a new row prefilled from defaults, from a record being cloned or from a
 * KSeF invoice XML. SaveData runs the Validating handlers and writes the row. It then stores the
 * pending "do wiadomości" users and scanned pages, which need the new ID, and may open the VAT
 * register form with amounts taken from the invoice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using ObroNo.Properties;
using System.ComponentModel;
using lanroVio;
using gnCommonControls;
using System.Text;
using KSEF20;
using System.IO;
using sellaVex;
using TorsaTec;

namespace ObroNo
{
    public partial class F_RejestrP_Add : Form
    {
        /// <summary>
        /// The row being added or edited, taken from bs.Current in OpenData. Most handlers write
        /// into it and then reset the bindings so the controls show the new values.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// ID of the edited register row, or -1 for a new entry. Many branches switch on this: the
        /// select in OpenData, duplicate checks, how DW users and images are stored.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// ID of an existing register row whose fields are copied into a new entry, or -1 when
        /// there is nothing to clone. It is only read when _ID is -1.
        /// </summary>
        private readonly int _ID2Clone = -1;
        /// <summary>
        /// Passed unchanged to the VAT register form in ShowRejestrVAT when the entry came from a
        /// KSeF invoice. It stays -1 unless the ID_Deklaracji setter is called.
        /// </summary>
        private int _ID_Deklaracji = -1;
        /// <summary>
        /// Adapter built in OpenData with explicit insert and update commands. SaveData calls
        /// Update on it once, after the bindings have been ended.
        /// </summary>
        private SqlDataAdapter da;
        private string _NrKSeF = string.Empty;
        /// <summary>
        /// Holds at most the one tblRejestrP row selected by ID. For a new entry the select finds
        /// no row but still supplies the schema, and AddNew then appends the row being edited.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Replaced on every UstawDaneKlienta call with the client row matching the given
        /// IDOdbiorcy. Only its first row is read.
        /// </summary>
        DataTable dtKlient = new DataTable();

        /// <summary>
        /// Users currently linked to the saved entry, reloaded by DisplayDWUsers for display in
        /// tbDW.
        /// </summary>
        DataTable dtUzytkDW = new DataTable();
        /// <summary>
        /// Classification dictionary behind cbKlasyfikacja, rebuilt by OpenKlasyfikacja whenever a
        /// new classification is added.
        /// </summary>
        DataTable dtKlasyfikacja = new DataTable();

        /// <summary>
        /// The single binding source between dt and every data-bound control. EndEdit on it in
        /// SaveData pushes pending control values into the row before the adapter writes it.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Invoice parsed from _fakturaKSEFPath during OpenData, or null. When set, ShowRejestrVAT
        /// uses it to prefill the VAT register form.
        /// </summary>
        private Faktura_v3? fakturaKSEF;
        private string _fakturaKSEFPath = string.Empty;
        /// <summary>
        /// Fiscal year used for new rows, for journal numbering and for the duplicate-document
        /// check.
        /// </summary>
        private readonly string _rokObr = "";

        /// <summary>
        /// The allowed date range for DataPrz: dtpDataPrz_Validating cancels on any date before
        /// _dataOdOkr or after _dataDoOkr.
        /// </summary>
        private readonly DateTime _dataOdOkr;
        private readonly DateTime _dataDoOkr;

        private FormSettingStore? formSettings;
        /// <summary>
        /// Name of the companion image database, set in Load only when a database named after the
        /// current one plus "_DocImg" exists. It is used as a three-part prefix in every image
        /// query.
        /// </summary>
        private string imgDatabase = string.Empty;
        /// <summary>
        /// Pages chosen in the document viewer but not yet stored. For a new entry they wait here
        /// until SaveData has an ID, then SaveImgData inserts them.
        /// </summary>
        private DataTable imgList = new();
        /// <summary>
        /// Counterparty the edited row had when it was opened, or -1. SaveData compares it with the
        /// current value to detect a change of contractor.
        /// </summary>
        private int prevIDKlienta = -1;

        /// <summary>
        /// ID is -1 for a new entry, otherwise the row to edit. ID2Clone is -1 unless a new entry
        /// should copy another one. The date bounds limit the receipt date.
        /// </summary>
        public F_RejestrP_Add(int ID, string rokObr, DateTime dataOdOkr, DateTime dataDoOkr, int ID2Clone)
        {
            InitializeComponent();

            _ID = ID;
            _ID2Clone = ID2Clone;
            _rokObr = rokObr;
            _dataOdOkr = dataOdOkr;
            _dataDoOkr = dataDoOkr;

            // When this rights check returns true the form stays usable but cannot save. SaveData
            // and SetUpDWUsers repeat the same check and return early.
            if (CommonInfo.LoginHasAppsRights("K", true, false))
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Read after da.Update as well. The insert command ends with a select of the new row, and
        /// a command's UpdatedRowSource defaults to Both, so the adapter copies the generated ID
        /// back into drv before the DW users and images are inserted with it.
        /// </summary>
        public int CurrID => Convert.ToInt32(drv["ID"]);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FakturaKSEFPath
        {
            // Path of a KSeF invoice XML. It must be set before Load, because OpenData reads it
            // only when a new, non-cloned entry is created.
            set => _fakturaKSEFPath = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ID_Deklaracji
        {
            set => _ID_Deklaracji = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string NrKSeF
        {
            // KSeF number handed to the VAT register form. When left empty, ShowRejestrVAT tries
            // to take it from the invoice file name instead.
            set => _NrKSeF = value;
        }

        /// <summary>
        /// Save sequence: rights check, validation of every enabled child (each Validating handler
        /// can cancel), then Validate for the active control. The row is written only if all of
        /// this passes, otherwise a warning is shown.
        /// </summary>
        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("K", true, false))
                return;

            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Captured before the write, because after the insert the row has an ID
                        // while _ID keeps the value given to the constructor.
                        bool isAddOperation = (_ID == -1);

                        // Only new entries whose document type requires a counterparty are
                        // checked. SprawdzDokument counts existing rows with the same context,
                        // fiscal year, counterparty and document number, and the user may still
                        // choose to save a duplicate.
                        if (isAddOperation && (bool)((DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"] && SprawdzDokument())
                        {
                            if (MessageBox.Show("Dokument o tym numerze just istnieje w tym roku obrotowym dla tego klienta, sprawdź, czy na pewno go powielić", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                                return;
                        }

                        // The chosen recipient and document type are remembered. OpenData uses
                        // them as defaults for the next new entry.
                        formSettings.SetSettingValue("IDUzytkownika", Convert.ToInt32(cbDoKogo.SelectedValue));
                        formSettings.SetSettingValue("IDTypDok", Convert.ToInt32(cbTypDok.SelectedValue));

                        // Audit columns and the archive flag are set directly on the row, since
                        // Arch is not data-bound; the checkbox is copied in here.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        drv["Arch"] = chbArchiwum.Checked;

                        // EndEdit must come first: it commits the values the controls have written
                        // into drv, so the adapter sees the row as added or modified.
                        bs.EndEdit();
                        da.Update(dt);

                        // DialogResult is set right after the row is stored. Later steps such as
                        // the DW inserts, images or the VAT form do not change it, and an
                        // SqlException there still leaves the caller with OK.
                        DialogResult = DialogResult.OK;

                        // tbDW.Tag holds a DataTable only when DW users were chosen or cloned for
                        // a new entry. For existing entries SetUpDWUsers writes them at once and
                        // leaves Tag null, so nothing is inserted twice.
                        if (tbDW.Tag is DataTable dwUsersTable)
                        {
                            foreach (DataRow drW in dwUsersTable.Rows)
                            {
                                string dwSQL = "INSERT INTO tblRejestrP_UzytkDW (ID_RejestrP, ID_Uzytkownika, Aktualizacja, Uzytkownik)\r\n" +
                                               "                                        VALUES (@ID_RejestrP, @ID_Uzytkownika, GETDATE(), @Uzytkownik)";
                                using (SqlCommand dwCmd = new SqlCommand(dwSQL, CommonInfo.Conn))
                                {
                                    // CurrID here is the freshly generated ID of a new row (see
                                    // CurrID). The Uzytkownik parameter falls back to DBNull when
                                    // no login name is available.
                                    dwCmd.Parameters.AddWithValue("@ID_RejestrP", CurrID);
                                    dwCmd.Parameters.AddWithValue("@ID_Uzytkownika", drW["ID_Uzytkownika"]);
                                    dwCmd.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? DBNull.Value);
                                    dwCmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Scanned pages need the new row's ID, so they are written only after the
                        // insert, and only when the viewer returned at least one page.
                        if (isAddOperation)
                        {
                            if (imgList.Rows.Count > 0)
                                SaveImgData();
                        }
                        else
                        {
                            // When an edited entry changes counterparty, for example from 120 to
                            // 305, ID_tslBanki is cleared in the VAT register rows linked to this
                            // entry. A change from no counterparty (-1) is left alone.
                            if (prevIDKlienta != -1 &&
                                prevIDKlienta != (drv["Kontrahent"] != DBNull.Value ? (int)drv["Kontrahent"] : -1))
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrVAT set ID_tslBanki = null WHERE ID_RejestrP = {0}", _ID));
                            }
                        }

                        // btnRejestrVAT is hidden for new entries and for edited entries whose
                        // type had no TypR when opened, so this covers entries that have just
                        // become VAT-relevant. The VAT form opens automatically only when the
                        // global setting OtworzRejestrVAT is "T".
                        if (btnRejestrVAT.Visible == false && ((DataRowView)cbTypDok.SelectedItem)["TypR"] != DBNull.Value)
                        {
                            if (formSettings.GetGlobalAppSettingValue("OtworzRejestrVAT", "N") == "T")
                            {
                                ShowRejestrVAT();
                            }
                        }

                        // ShowRejestrVAT also closes this form after opening the VAT window;
                        // closing again here covers the path where it was not opened.
                        Close();
                    }
                    catch (SqlException exc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Inserts every pending page into the image database, one command per page. Failures are
        /// counted rather than stopping the loop, and a progress window shows the steps. Example: 5
        /// pages with one failing gives recordCount 4 and a warning naming the last SQL error.
        /// </summary>
        private void SaveImgData()
        {
            int recordCount = 0;
            string lastError = string.Empty;

            // The image table sits in the companion database, so its name is used as a three-part
            // prefix. The caller only reaches this when pages exist; imgDatabase is set whenever
            // the scan button was usable.
            string sqlImg = $"INSERT INTO {imgDatabase}..tblRejestrP_Images (ID_RejestrP, Page, Image, Type, Uzytkownik, Aktualizacja) VALUES (@ID_RejestrP, @Page, @Image, @Type, @Uzytkownik, @Aktualizacja)";

            F_ProgressForm progress = new F_ProgressForm();
            progress.MaxProgressValue = imgList.Rows.Count;
            progress.HideProgressBar = false;
            progress.Show();

            for (int i = 0; i < imgList.Rows.Count; i++)
            {
                progress.StepMsg = $"Przetwarzam obraz {i} z {imgList.Rows.Count}";
                try
                {
                    SqlCommand cmd = new SqlCommand(sqlImg, CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@ID_RejestrP", CurrID);
                    cmd.Parameters.AddWithValue("@Page", imgList.Rows[i]["Page"]);
                    cmd.Parameters.AddWithValue("@Image", imgList.Rows[i]["Image"]);
                    cmd.Parameters.AddWithValue("@Type", imgList.Rows[i]["Type"]);
                    cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    // ExecuteNonQuery returns 1 per inserted page, so recordCount ends equal to
                    // the number of pages stored.
                    recordCount += cmd.ExecuteNonQuery();
                }
                catch (SqlException exc)
                {
                    lastError = exc.Message;
                }
            }

            progress.Close();

            if (recordCount != imgList.Rows.Count)
                MessageBox.Show($"Zapisano tylko {recordCount} z {imgList.Rows.Count} stron dokumentu, ostatni błąd: {lastError}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // btnScanDoc.Tag holds the button state: -1 no image database, 0 nothing stored, 1
            // stored pages exist (viewer mode), 2 pages waiting for the first save. Any stored
            // page switches the button to viewing.
            if (recordCount > 0)
            {
                btnScanDoc.Tag = 1;
                btnScanDoc.Text = "Zobacz &dokument";
            }
            else
            {
                btnScanDoc.Tag = 0;
                btnScanDoc.Text = "&Dodaj dokument";
            }
        }

        /// <summary>
        /// Copies name and address of client IDOdbiorcy=ID into the row and returns true, or clears
        /// those four columns and returns false when no client matches, for example ID 0 after an
        /// import where the user created no client. tbKlient_Validating uses the result to cancel
        /// focus change.
        /// </summary>
        private bool UstawDaneKlienta(int ID)
        {
            dtKlient = CommonInfo.OpenSQLDataTable($"select * from tblKlienci WHERE IDOdbiorcy={ID}");
            if (dtKlient.Rows.Count > 0)
            {
                drv["Nazwa"] = dtKlient.Rows[0]["Nazwa_Firmy"];
                drv["Ulica"] = dtKlient.Rows[0]["Ulica"];
                drv["Kod_Pocztowy"] = dtKlient.Rows[0]["Kod_Pocztowy"];
                drv["Miasto"] = dtKlient.Rows[0]["Miasto"];
                return true;
            }
            else
            {
                drv["Nazwa"] = DBNull.Value;
                drv["Ulica"] = DBNull.Value;
                drv["Kod_Pocztowy"] = DBNull.Value;
                drv["Miasto"] = DBNull.Value;
                return false;
            }
        }

        /// <summary>
        /// Builds the adapter, loads the row, binds all controls and prepares drv. New rows get
        /// defaults, then clone data or KSeF import data; edited rows get state for the archive
        /// flag, VAT button, images and DW list. Any exception while building or filling is shown
        /// as a message, and then no bindings are made.
        /// </summary>
        private void OpenData()
        {
            bool tableFilled = false;

            try
            {
                // For a new entry _ID is -1, so no row is returned. With
                // MissingSchemaAction.AddWithKey the fill still creates the columns, key and
                // MaxLength values the bindings below rely on.
                SqlCommand selectCommand = new SqlCommand($"select * from tblRejestrP WHERE ID={_ID}", CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing select after the insert returns the new row by SCOPE_IDENTITY, so
                // the generated ID and any server defaults flow back into dt during da.Update.
                SqlCommand insertCommand = new SqlCommand(
                    $"INSERT INTO tblRejestrP\r\n" +
                    $"                                        (JK, RokObr, PozDz, DataPrz, DataRej, Dokument, DataDok, Kontrahent, Uwagi, Arch, Aktualizacja, \r\n" +
                    $"                                        Uzytkownik, ID_TypDok, ID_Klas, Dotyczy, NrSprawy, ID_Uzytkownika, Nazwa, Ulica, Kod_Pocztowy, Miasto, DniOdp)\r\n" +
                    $"                                        VALUES\r\n" +
                    $"                                        (@JK, @RokObr, @PozDz, @DataPrz, @DataRej, @Dokument, @DataDok, @Kontrahent, @Uwagi, @Arch, @Aktualizacja,\r\n" +
                    $"                                        @Uzytkownik, @ID_TypDok, @ID_Klas, @Dotyczy, @NrSprawy, @ID_Uzytkownika, @Nazwa, @Ulica, @Kod_Pocztowy, @Miasto, @DniOdp);\r\n" +
                    $"                                        SELECT * FROM tblRejestrP WHERE ID=SCOPE_IDENTITY()",
                    da.SelectCommand.Connection);

                SqlCommand updateCommand = new SqlCommand
                    ($"UPDATE tblRejestrP\r\n" +
                     $"                                        SET JK=@JK, RokObr=@RokObr, PozDz=@PozDz, DataPrz=@DataPrz, Dokument=@Dokument, DataDok=@DataDok, DataRej=@DataRej, Kontrahent=@Kontrahent, \r\n" +
                     $"                                        Uwagi=@Uwagi, Arch=@Arch, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, ID_TypDok=@ID_TypDok, ID_Klas=@ID_Klas, Dotyczy=@Dotyczy, \r\n" +
                     $"                                        NrSprawy=@NrSprawy, ID_Uzytkownika=@ID_Uzytkownika, Nazwa=@Nazwa, Ulica=@Ulica, Kod_Pocztowy=@Kod_Pocztowy, Miasto=@Miasto, DniOdp=@DniOdp\r\n" +
                     $"                                        WHERE ID=@ID",
                     da.SelectCommand.Connection);

                // Inser parameters
                string colName = "JK";
                // Each parameter takes the Current version of the column with the same name. The
                // parameter list must match the columns named in the SQL text. ID is not included
                // because the database generates it.
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "RokObr";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "PozDz";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataPrz";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataRej";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Dokument";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataDok";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kontrahent";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uwagi";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Arch";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Bit));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_TypDok";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_Klas";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Dotyczy";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "NrSprawy";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_Uzytkownika";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Ulica";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kod_Pocztowy";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Miasto";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DniOdp";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                // Update parameters

                colName = "ID";
                // The update uses the current ID value in its WHERE clause and has no concurrency
                // check on original values, so the last save wins.
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "JK";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "RokObr";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "PozDz";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataPrz";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataRej";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Dokument";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataDok";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kontrahent";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uwagi";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Arch";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Bit));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_TypDok";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_Klas";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Dotyczy";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "NrSprawy";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_Uzytkownika";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Ulica";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kod_Pocztowy";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Miasto";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DniOdp";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // Fill adds rows to dt. The constructor creates dt empty, so it holds at most the
                // one selected row.
                da.Fill(dt);
                tableFilled = true;
            }
            catch (Exception erptr)
            {
                MessageBox.Show(erptr.Message);
            }

            if (tableFilled)
            {
                bs.DataSource = dt;
                // Bindings use OnPropertyChanged so each edit reaches drv at once. Handlers that
                // write drv and then reset the bindings therefore do not lose typed values of
                // other fields.
                tbPozDz.DataBindings.Add("Text", bs, "PozDz", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataPrz.DataBindings.Add("Text", bs, "DataPrz", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataRej.DataBindings.Add("Text", bs, "DataRej", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrSprawy.DataBindings.Add("Text", bs, "NrSprawy", true, DataSourceUpdateMode.OnPropertyChanged);
                // Text lengths are limited from the column sizes the adapter read with the key
                // schema, so overlong input is stopped in the control rather than failing on save.
                tbNrSprawy.MaxLength = dt.Columns["NrSprawy"].MaxLength;
                // cbDoKogo, cbTypDok and cbKlasyfikacja bind SelectedValue to ID columns. Their
                // lists must already be loaded, which Load does before calling OpenData.
                cbDoKogo.DataBindings.Add("SelectedValue", bs, "ID_Uzytkownika", true, DataSourceUpdateMode.OnPropertyChanged);

                cbTypDok.DataBindings.Add("SelectedValue", bs, "ID_TypDok", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKlasyfikacja.DataBindings.Add("SelectedValue", bs, "ID_Klas", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDok.DataBindings.Add("Text", bs, "DataDok", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDokument.DataBindings.Add("Text", bs, "Dokument", true, DataSourceUpdateMode.OnPropertyChanged);

                tbDokument.MaxLength = dt.Columns["Dokument"].MaxLength;
                tbDotyczy.DataBindings.Add("Text", bs, "Dotyczy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDotyczy.MaxLength = dt.Columns["Dotyczy"].MaxLength;
                // The last argument maps a DBNull counterparty to an empty text, so "no
                // counterparty" shows as an empty box and SprawdzDokument and tbKlient_Validating
                // treat it as absent.
                tbKlient.DataBindings.Add("Text", bs, "Kontrahent", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbDniOdp.DataBindings.Add("Text", bs, "DniOdp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUwagi.DataBindings.Add("Text", bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUwagi.MaxLength = dt.Columns["Uwagi"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;
                tbKod.DataBindings.Add("Text", bs, "Kod_Pocztowy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKod.MaxLength = dt.Columns["Kod_Pocztowy"].MaxLength;
                tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;

                // These two are display-only bindings with the default update mode; the audit
                // values are set in code on save.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_ID == -1)
                {
                    // AddNew appends the row and makes it current. From here on drv is the new,
                    // still uncommitted row.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    // Recipient default: a single available user is always chosen. Otherwise the
                    // remembered setting is used; if none is stored (-1), the first user, or null
                    // when the list is empty.
                    if (dtRejestrUzytk.Rows.Count == 1)
                    {
                        drv["ID_Uzytkownika"] = dtRejestrUzytk.Rows[0]["ID"];
                    }
                    else
                    {
                        drv["ID_Uzytkownika"] = formSettings.GetSettingValue("IDUzytkownika", -1);
                        if ((int)drv["ID_Uzytkownika"] == -1)
                        {
                            if (dtRejestrUzytk.Rows.Count > 0)
                                drv["ID_Uzytkownika"] = dtRejestrUzytk.Rows[0]["ID"];
                            else
                                drv["ID_Uzytkownika"] = DBNull.Value;
                        }
                    }

                    drv["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                    drv["RokObr"] = _rokObr;
                    // The next journal number is the last one used for this context and fiscal
                    // year plus one: if the highest existing number is 41, the new entry gets 42.
                    drv["PozDz"] = P88SekretariatHelperClass.Wyszukaj_OstatniaPozDokP(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr) + 1;
                    drv["Arch"] = false;
                    drv["DataPrz"] = DateTime.Now.Date;
                    drv["DataRej"] = DateTime.Now.Date;
                    drv["DataDok"] = DateTime.Now.Date;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;

                    // Without any document type the entry cannot be classified, so the user is
                    // told to create types and the form is closed.
                    if (dtRejestrTypDok.Rows.Count == 0)
                    {
                        MessageBox.Show("Załóż najpierw typy dokumentów - Menu Kartoteki - Słowniki - Typy dokumentów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }
                    else
                    {
                        // Document type default: the remembered type from the last save, or the
                        // first row of the type dictionary when nothing is remembered.
                        if (formSettings.GetSettingValue("IDTypDok", -1) == -1)
                            drv["ID_TypDok"] = dtRejestrTypDok.Rows[0]["ID"];
                        else
                            drv["ID_TypDok"] = formSettings.GetSettingValue("IDTypDok", -1);
                    }

                    chbArchiwum.Checked = false;

                    // Cloning copies dates, counterparty, address, type, classification,
                    // recipient, reply days and subject. The document number, journal number and
                    // remarks keep their new-entry values, which is why Shown focuses tbDokument
                    // in this case.
                    if (_ID2Clone != -1)
                    {
                        DataTable dtC = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblRejestrP WHERE ID={_ID2Clone}");
                        if (dtC.Rows.Count > 0)
                        {
                            drv["DataPrz"] = dtC.Rows[0]["DataPrz"];
                            drv["DataDok"] = dtC.Rows[0]["DataDok"];
                            drv["Kontrahent"] = dtC.Rows[0]["Kontrahent"];
                            drv["Nazwa"] = dtC.Rows[0]["Nazwa"];
                            drv["Ulica"] = dtC.Rows[0]["Ulica"];
                            drv["Kod_Pocztowy"] = dtC.Rows[0]["Kod_Pocztowy"];
                            drv["Miasto"] = dtC.Rows[0]["Miasto"];
                            drv["ID_TypDok"] = dtC.Rows[0]["ID_TypDok"];
                            drv["ID_Klas"] = dtC.Rows[0]["ID_Klas"];
                            drv["ID_Uzytkownika"] = dtC.Rows[0]["ID_Uzytkownika"];
                            drv["DniOdp"] = dtC.Rows[0]["DniOdp"];
                            drv["Dotyczy"] = dtC.Rows[0]["Dotyczy"];
                        }

                        // The cloned record's DW users become the pending list in tbDW.Tag, with
                        // columns ID_Uzytkownika and Nazwa among others. SaveData inserts them
                        // once the new row has its ID.
                        dtC.Clear();
                        dtC = CommonInfo.OpenSQLDataTable(
                            $"select DW.ID, DW.ID_Uzytkownika, RU.Nazwa, " +
                            $"CASE WHEN RU.ID_Dzialu IS NULL THEN 'D' ELSE 'U' END AS Typ from tblRejestrP_UzytkDW DW \r\n" +
                            $"                                                    INNER JOIN tblRejestrUzytk RU ON RU.ID = DW.ID_Uzytkownika\r\n" +
                            $"                                                    WHERE DW.ID_RejestrP={_ID2Clone}");
                        tbDW.Tag = dtC;

                        if (dtC.Rows.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // Pending users appear after a marker text as names each followed by
                            // ";", for example "…->Anna;Biuro;".
                            tbDW.Text = "Lista oczekuje na zapisanie ->";
                            foreach (DataRow r in dtC.Rows)
                            {
                                sb.Append($"{r["Nazwa"]};");
                            }

                            tbDW.Text += sb.ToString();
                        }
                    }
                    else
                    {
                        // KSeF import runs only for a new, non-cloned entry with a file path set.
                        // A null from OpenKSEFXML skips the whole prefill.
                        if (_fakturaKSEFPath != string.Empty)
                        {
                            fakturaKSEF = TorsaTecCommonHelperClass.OpenKSEFXML(_fakturaKSEFPath);
                            if (fakturaKSEF != null)
                            {
                                // While importing, the type combo offers only types that need a
                                // counterparty and have a VAT register type (TypR). The full list
                                // stays in dtRejestrTypDok.
                                DataView dv = new DataView(dtRejestrTypDok);
                                dv.RowFilter = "WymagaIDKontr=1 and TypR IS NOT NULL";
                                cbTypDok.DataSource = dv.ToTable();

                                string nip = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP;

                                // The receipt date is the local calendar day on which the invoice
                                // was produced. The document date is the invoice's P_1 field.
                                drv["DataPrz"] = fakturaKSEF.Naglowek.DataWytworzeniaFa.ToLocalTime().Date;
                                drv["DataDok"] = fakturaKSEF.Fa.P_1;

                                DataTable foundKontrTab = TorsaTecCommonHelperClass.ZnajdzIDKlientaPoNIP(nip);

                                // Counterparty lookup by the seller's NIP has three outcomes. No
                                // match: a new client is created, either automatically after a Yes
                                // or through the client form. One match: its ID is taken. Several:
                                // the user picks one in F_KontrWyb.
                                int currKontr = 0;
                                if (foundKontrTab.Rows.Count == 0)
                                {
                                    // The proposed ID for an automatically created client is the
                                    // highest IDOdbiorcy plus one, or 1 on an empty table.
                                    currKontr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci"));

                                    string adresL1;
                                    string adresCity;
                                    string adresPostCode;

                                    // Without a second address line, AdresL1 is parsed as a full
                                    // address and the street and house number are joined with a
                                    // space. Otherwise AdresL1 is taken as the street line and
                                    // AdresL2 is parsed for postal code and city.
                                    if (string.IsNullOrEmpty(fakturaKSEF.Podmiot1.Adres.AdresL2))
                                    {
                                        (string street, string houseNumber, string postCode, string city) adr = CommonInfo.ParseAddressFull(fakturaKSEF.Podmiot1.Adres.AdresL1);
                                        adresL1 = adr.street + (adr.houseNumber != string.Empty ? " " + adr.houseNumber : string.Empty);
                                        adresCity = adr.postCode;
                                        adresPostCode = adr.city;
                                    }
                                    else
                                    {
                                        (string postCode, string city) adr = CommonInfo.ParsePostalCodeAndCityFlexible(fakturaKSEF.Podmiot1.Adres.AdresL2);
                                        adresL1 = fakturaKSEF.Podmiot1.Adres.AdresL1;
                                        adresCity = adr.postCode;
                                        adresPostCode = adr.city;
                                    }


                                    // Yes creates the client directly with DodajKlienta, using the
                                    // parsed address, country code and NIP and a new GUID. No
                                    // opens the client form prefilled with the same data, and
                                    // currKontr stays at the proposed ID unless that form returns
                                    // OK.
                                    if (MsgBox.YesNo($"Załozyć automatycznie kontrahenta o następujących danych:\r\n{fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa}\r\nUlica:{adresL1}\r\n{adresCity} {adresPostCode}?", "Uwaga"))
                                    {
                                        currKontr = TorsaTecCommonHelperClass.DodajKlienta(string.Empty, string.Empty, "-", currKontr, null,
                                            fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa, adresL1, adresPostCode, adresCity,
                                            fakturaKSEF.Podmiot1.Adres.KodKraju, fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP,
                                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                            string.Empty, Guid.NewGuid());
                                    }
                                    else
                                    {
                                        using (F_Klienci_Add fKlienci_Add = new F_Klienci_Add(-1))
                                        {
                                            fKlienci_Add.UstawDaneFirmy = new F_Klienci_Add.DaneFirmy()
                                            {
                                                Nazwa = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa,
                                                Ulica = adresL1,
                                                Miasto = adresPostCode,
                                                KodPocztowy = adresCity,
                                                NIP = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP
                                            };

                                            if (fKlienci_Add.ShowDialog() == DialogResult.OK)
                                            {
                                                currKontr = fKlienci_Add.CurrIDOdbiorcy;
                                            }
                                        }
                                    }
                                }
                                else if (foundKontrTab.Rows.Count == 1)
                                {
                                    currKontr = (int)foundKontrTab.Rows[0]["IDOdbiorcy"];
                                }
                                else
                                {
                                    using (F_KontrWyb fKontrWyb = new F_KontrWyb(foundKontrTab, true))
                                    {
                                        fKontrWyb.SetImportData(fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa,
                                            fakturaKSEF.Podmiot1.Adres.AdresL1 + (fakturaKSEF.Podmiot1.Adres.AdresL2 ?? string.Empty));
                                        fKontrWyb.ShowDialog();
                                        currKontr = fKontrWyb.CurrKontr;
                                    }
                                }

                                // A positive ID is stored as the counterparty. UstawDaneKlienta
                                // then fills or clears the name and address: if the ID matches no
                                // client, the columns are cleared.
                                if (currKontr > 0)
                                    drv["Kontrahent"] = currKontr;
                                UstawDaneKlienta(currKontr);

                                // The invoice number P_2 goes into Dokument after Left(30).
                                drv["Dokument"] = fakturaKSEF.Fa.P_2.Left(30);

                                // If the current type is missing from the dictionary, or does not
                                // need a counterparty while having a TypR, it is replaced by the
                                // first type that needs a counterparty and has a TypR. A matching
                                // type is left as it is.
                                int currTypDok = -1;
                                if (drv["ID_TypDok"] != DBNull.Value) currTypDok = (int)drv["ID_TypDok"];
                                DataRow[] rows = dtRejestrTypDok.Select($"ID={currTypDok}");
                                if (rows.Length == 0 || (!Convert.ToBoolean(rows[0]["WymagaIDKontr"]) && rows[0]["TypR"] != DBNull.Value))
                                {
                                    rows = dtRejestrTypDok.Select($"WymagaIDKontr=1 and TypR IS NOT NULL");
                                    if (rows.Length > 0)
                                        drv["ID_TypDok"] = rows[0]["ID"];
                                }
                            }
                        }
                    }

                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // Editing path: the loaded row becomes drv and the unbound archive checkbox is
                    // filled from it.
                    drv = (bs.Current as DataRowView);
                    chbArchiwum.Checked = (bool)drv["Arch"];

                    prevIDKlienta = drv["Kontrahent"] != DBNull.Value ? (int)drv["Kontrahent"] : -1;

                    // The VAT register button appears only for types with a VAT register type. Its
                    // visibility also tells SaveData whether to open the VAT form automatically.
                    if (((DataRowView)cbTypDok.SelectedItem)["TypR"] != DBNull.Value)
                    {
                        btnRejestrVAT.Visible = true;
                    }

                    // BeginEdit opens an edit on the existing row, which bs.EndEdit in SaveData
                    // commits before the update.
                    bs.ResetCurrentItem();
                    drv.BeginEdit();

                    // When the companion database holds pages for this entry, the scan button
                    // switches to view mode (Tag 1).
                    if (imgDatabase != string.Empty && (int)CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from {imgDatabase}..tblRejestrP_Images WHERE ID_RejestrP={_ID}") > 0)
                    {
                        btnScanDoc.Tag = 1;
                        btnScanDoc.Text = "Zobacz &dokument";
                    }

                    DisplayDWUsers();
                }
            }
        }

        /// <summary>
        /// Opens the client form for a new client and, on OK, makes it the counterparty. The name
        /// and address are filled when tbKlient is validated after the focus returns.
        /// </summary>
        private void DodajKlienta()
        {
            using (F_Klienci_Add fKlienci_Add = new F_Klienci_Add(0))
            {
                if (fKlienci_Add.ShowDialog() == DialogResult.OK)
                {
                    drv["Kontrahent"] = fKlienci_Add.CurrIDOdbiorcy;
                    bs.ResetCurrentItem();
                    tbKlient.Focus();
                }

            }
        }

        private void OpenDictinaries()
        {
            // The interpolated condition renders as "1 = 255", so the filter reduces to Kierunek=1
            // within the current context. The stored procedure returns the available recipients
            // for the same context.
            dtRejestrTypDok = CommonInfo.OpenSQLDataTable($"select * from tslRejestrTD WHERE JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND (({(byte)1} = 255) OR (Kierunek={(byte)1}))");
            dtRejestrUzytk = CommonInfo.OpenSQLDataTable($"exec rej_RejestrUzytk {Convert.ToInt16(CommonInfo.CurrentIDContext)}");
        }

        /// <summary>
        /// Opens the VAT register form for the saved entry, with its TypR, as an MDI child of the
        /// main form, then closes this dialog. CurrID must be valid, so it runs after a save or for
        /// an edited entry. Without a loaded invoice only the ID, TypR and fiscal year are passed.
        /// </summary>
        private void ShowRejestrVAT()
        {
            if (CommonInfo.LoginHasAppsRights("R", false, true))
            {
                F_RejestrVATkp_Add fRejestrVATkp_Add = new F_RejestrVATkp_Add(CurrID, (short)((DataRowView)cbTypDok.SelectedItem)["TypR"], _rokObr);

                if (fakturaKSEF != null)
                {
                    string nip = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP;

                    fRejestrVATkp_Add.SetKSEFFileName = _fakturaKSEFPath;
                    fRejestrVATkp_Add.SetKSEFNumber = _NrKSeF;
                    fRejestrVATkp_Add.ID_Deklaracji = _ID_Deklaracji;

                    // With no KSeF number given, the file name without extension is used, but only
                    // when it matches the KSeF number pattern and its first ten characters equal
                    // the seller's NIP.
                    if (string.IsNullOrEmpty(_NrKSeF))
                    {
                        string fileNameWithoutExt = Path.GetFileNameWithoutExtension(_fakturaKSEFPath);
                        if (CommonRegex.KsefNumber.IsMatch(fileNameWithoutExt)
                            && fileNameWithoutExt.Left(10).Equals(nip))
                        {
                            fRejestrVATkp_Add.SetKSEFNumber = fileNameWithoutExt;
                        }
                    }

                    fRejestrVATkp_Add.SetDataDokumentu = fakturaKSEF.Fa.P_1;
                    if (fakturaKSEF.Fa.KodWaluty != "PLN")
                    {
                        fRejestrVATkp_Add.SetIDWaluty = fakturaKSEF.Fa.KodWaluty;
                    }

                    // Due date: the first listed payment date when there is one; otherwise the
                    // number of days in TerminOpis is added to the document date, for example
                    // document date plus 14 days.
                    if (fakturaKSEF.Fa.Platnosc != null)
                    {
                        if (fakturaKSEF.Fa.Platnosc.TerminPlatnosci != null
                            && fakturaKSEF.Fa.Platnosc.TerminPlatnosci.TerminPlatnosci.Count > 0)
                        {
                            fRejestrVATkp_Add.SetTerminZaplaty = fakturaKSEF.Fa.Platnosc.TerminPlatnosci.TerminPlatnosci[0].Date;
                        }
                        else if (fakturaKSEF.Fa.Platnosc.TerminPlatnosci?.TerminOpis != null)
                        {
                            fRejestrVATkp_Add.SetTerminZaplaty = ((DateTime)dtpDataDok.Value).AddDays((double)fakturaKSEF.Fa.Platnosc.TerminPlatnosci.TerminOpis.Ilosc);
                        }

                        fRejestrVATkp_Add.SetSposobZaplaty = TorsaTecCommonHelperClass.PobierzSposobZaplatyZKSeF(fakturaKSEF.Fa.Platnosc);

                        // A set Zaplacono marks the invoice as paid: the paid amount is the gross
                        // total P_15. With no payment method read from the invoice, the first
                        // paid-type method whose name contains "got" is used, or an empty string.
                        if (fakturaKSEF.Fa.Platnosc.Zaplacono.HasValue)
                        {
                            fRejestrVATkp_Add.SetKwotaZapl = fakturaKSEF.Fa.P_15;
                            if (fRejestrVATkp_Add.SetSposobZaplaty == string.Empty)
                                fRejestrVATkp_Add.SetSposobZaplaty = CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 Nazwa FROM tslSposobyZaplat WHERE Zapl=1 AND Nazwa like '%got%'") as string ?? string.Empty;
                        }
                    }

                    // P_18A equal to 1 sets SetPP, and the document amount is the gross total
                    // P_15.
                    fRejestrVATkp_Add.SetPP = fakturaKSEF.Fa.Adnotacje.P_18A == 1;
                    fRejestrVATkp_Add.SetKwotaDok = fakturaKSEF.Fa.P_15;

                    //wypełnij tabelkę wg VAT

                    DataTable dataCalc = new DataTable();
                    DataColumn cc = new DataColumn("Stawka", typeof(string));
                    dataCalc.Columns.Add(cc);
                    cc = new DataColumn("KwotaVAT", typeof(decimal));
                    dataCalc.Columns.Add(cc);
                    cc = new DataColumn("KwotaNetto", typeof(decimal));
                    dataCalc.Columns.Add(cc);

                    // Net amounts are scaled by the common exchange rate when the invoice gives
                    // one, otherwise by 1.0, and rounded to two decimals. For example, net 100.00
                    // at rate 4.3 becomes 430.00. The VAT amount is not scaled: the W variant is
                    // taken when present, else the plain one.
                    decimal kursuWaluty = 1.0M;
                    if (fakturaKSEF.Fa.KursWspolny.HasValue)
                        kursuWaluty = fakturaKSEF.Fa.KursWspolny.Value;

                    // Each field present in the invoice adds one row with its rate label:
                    // P_13_1..P_13_4 become 23, 8, 5 and 3, each with VAT. P_13_6_1, P_13_6_2 and
                    // P_13_10 become "0" and P_13_7 "ZW", all with zero VAT. Fields that are
                    // absent add no row, so several "0" rows can appear.
                    if (fakturaKSEF.Fa.P_13_1.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "23";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_1.Value * kursuWaluty, 2);
                        if (fakturaKSEF.Fa.P_14_1W.HasValue)
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_1W;
                        }
                        else
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_1;
                        }
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_2.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "8";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_2.Value * kursuWaluty, 2);
                        if (fakturaKSEF.Fa.P_14_2W.HasValue)
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_2W;
                        }
                        else
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_2;
                        }
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_3.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "5";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_3.Value * kursuWaluty, 2);
                        if (fakturaKSEF.Fa.P_14_3W.HasValue)
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_3W;
                        }
                        else
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_3;
                        }
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_4.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "3";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_4.Value * kursuWaluty, 2);
                        if (fakturaKSEF.Fa.P_14_4W.HasValue)
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_4W;
                        }
                        else
                        {
                            r["KwotaVAT"] = fakturaKSEF.Fa.P_14_4;
                        }
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_6_1.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "0";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_6_1.Value * kursuWaluty, 2);
                        r["KwotaVAT"] = 0;
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_6_2.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "0";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_6_2.Value * kursuWaluty, 2);
                        r["KwotaVAT"] = 0;
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_7.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "ZW";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_7.Value * kursuWaluty, 2);
                        r["KwotaVAT"] = 0;
                        dataCalc.Rows.Add(r);
                    }

                    if (fakturaKSEF.Fa.P_13_10.HasValue)
                    {
                        DataRow r = dataCalc.NewRow();
                        r["Stawka"] = "0";
                        r["KwotaNetto"] = Math.Round(fakturaKSEF.Fa.P_13_10.Value * kursuWaluty, 2);
                        r["KwotaVAT"] = 0;
                        dataCalc.Rows.Add(r);
                    }

                    fRejestrVATkp_Add.SetListaVAT = dataCalc;
                }

                fRejestrVATkp_Add.MdiParent = CommonInfo.FindFormOpen("F_Main");
                fRejestrVATkp_Add.Show();
                fRejestrVATkp_Add.BringToFront();
                Close();
            }
        }

        /// <summary>
        /// Lets the user choose DW users in F_RejestrP_DW. For a new entry the selection is kept in
        /// tbDW.Tag until SaveData; for an existing entry it replaces the stored list at once.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void SetUpDWUsers()
        {
            if (CommonInfo.LoginHasAppsRights("K", true, false))
                return;

            using (F_RejestrP_DW fRejestrPdw = new F_RejestrP_DW(_ID, drv["ID_Uzytkownika"] == DBNull.Value ? -1 : (int)drv["ID_Uzytkownika"]))
            {
                if (fRejestrPdw.ShowDialog() == DialogResult.OK)
                {
                    tbDW.Tag = null;
                    if (_ID == -1)
                    {
                        StringBuilder sb = new StringBuilder();
                        tbDW.Text = "Lista oczekuje na zapisanie ->";
                        tbDW.Tag = fRejestrPdw.SelectedUsers;
                        foreach (DataRow r in fRejestrPdw.SelectedUsers.Rows)
                        {
                            sb.Append($"{r["Nazwa"]};");
                        }

                        tbDW.Text += sb.ToString();
                        return;
                    }

                    // The stored list is replaced rather than merged: every link for this entry is
                    // deleted, then one row is inserted per selected user.
                    CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrP_UzytkDW WHERE ID_RejestrP = {_ID}");

                    foreach (DataRow r2 in fRejestrPdw.SelectedUsers.Rows)
                    {
                        string dwSQL = "INSERT INTO tblRejestrP_UzytkDW (ID_RejestrP, ID_Uzytkownika, Aktualizacja, Uzytkownik)\r\n" +
                                       "                                        VALUES (@ID_RejestrP, @ID_Uzytkownika, GETDATE(), @Uzytkownik)";
                        using (SqlCommand dwCmd = new SqlCommand(dwSQL, CommonInfo.Conn))
                        {
                            dwCmd.Parameters.AddWithValue("@ID_RejestrP", _ID);
                            dwCmd.Parameters.AddWithValue("@ID_Uzytkownika", r2["ID_Uzytkownika"]);
                            dwCmd.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? DBNull.Value);
                            dwCmd.ExecuteNonQuery();
                        }
                    }

                    DisplayDWUsers();
                }
            }
        }

        /// <summary>
        /// Rebuilds the DW list from the database for the current _ID and shows the names joined by
        /// ";". For a new entry (_ID -1) nothing matches and the box is emptied.
        /// </summary>
        private void DisplayDWUsers()
        {
            StringBuilder sb = new StringBuilder();
            dtUzytkDW = CommonInfo.OpenSQLDataTable(
                $"select DW.ID, DW.ID_Uzytkownika, RU.Nazwa from tblRejestrP_UzytkDW DW\r\n" +
                $"                                        INNER JOIN tblRejestrUzytk RU ON RU.ID = DW.ID_Uzytkownika\r\n" +
                $"                                        WHERE DW.ID_RejestrP = {_ID}");
            foreach (DataRow r in dtUzytkDW.Rows)
            {
                sb.Append($"{r["Nazwa"]};");
            }

            tbDW.Text = sb.ToString();
        }

        /// <summary>
        /// Enables the fields that depend on the selected type and adjusts drv. A type without the
        /// counterparty requirement, or no type at all, enables the free-text name and address and
        /// clears Kontrahent. A type without DniOdp clears the reply days; otherwise a new entry
        /// takes the type's default.
        /// </summary>
        private void UstawPolaWymagane()
        {
            bool isPersonalCorrespondence = cbTypDok.SelectedItem == null || ((bool)((DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"] == false);
            bool hasNoReplyTimePeriod = cbTypDok.SelectedItem == null || ((DataRowView)cbTypDok.SelectedItem)["DniOdp"] == DBNull.Value;

            tbNazwa.Enabled = isPersonalCorrespondence;
            tbUlica.Enabled = isPersonalCorrespondence;
            tbMiasto.Enabled = isPersonalCorrespondence;
            tbKod.Enabled = isPersonalCorrespondence;
            if (isPersonalCorrespondence)
                drv["Kontrahent"] = DBNull.Value;

            tbDniOdp.Enabled = !hasNoReplyTimePeriod;
            if (hasNoReplyTimePeriod)
            {
                drv["DniOdp"] = DBNull.Value;
            }
            else if (_ID == -1)
            {
                // Only new entries take the type's default reply days, so switching type on an
                // existing entry keeps the stored value unless the new type has none.
                drv["DniOdp"] = ((DataRowView)cbTypDok.SelectedItem)["DniOdp"];
            }

            // Controls are refreshed from drv so the cleared counterparty or new reply days show
            // immediately.
            bs.ResetCurrentItem();
        }

        private bool SprawdzDokument()
        {
            bool returnValue = false;
            if (tbKlient.Text.Length > 0)
            {
                string sqlDup = "select COUNT(*) from tblRejestrP WHERE JK=@JK AND RokObr=@RokObr AND (@ID=-1 OR ID<>@ID) AND Kontrahent=@Kontrahent and Dokument=@Dokument";
                using (SqlCommand cmdDup = new SqlCommand(sqlDup, CommonInfo.Conn))
                {
                    cmdDup.Parameters.AddWithValue("@JK", Convert.ToInt16(CommonInfo.CurrentIDContext));
                    cmdDup.Parameters.AddWithValue("@RokObr", _rokObr ?? string.Empty);
                    cmdDup.Parameters.AddWithValue("@ID", _ID);
                    cmdDup.Parameters.AddWithValue("@Kontrahent", tbKlient.Text);
                    cmdDup.Parameters.AddWithValue("@Dokument", tbDokument.Text);
                    if ((int)cmdDup.ExecuteScalar() > 0)
                    {
                        returnValue = true;
                    }
                }
            }

            return returnValue;
        }


        #region Operacje na kontrolkach

        /// <summary>
        /// Searches active clients (Aktualny=1) by ID, payer ID, NIP, acronym, name, street or
        /// city. On OK the chosen IDOdbiorcy becomes the counterparty and focus goes back to
        /// tbKlient, so its validation loads the name and address.
        /// </summary>
        private void WyszukajKlienta()
        {
            using (F_SearchForm fSearchForm = new F_SearchForm())
            {
                fSearchForm.KeyField = "IDOdbiorcy";
                fSearchForm.KeyFieldVisble = true;
                fSearchForm.Fields4Filter = new string[] { "ID Klienta", "ID Płatnika", @"NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                fSearchForm.Fields4FilterType = new string[] { "N", "N", "S", "S", "S", "S", "S" };
                fSearchForm.FieldsNames = new string[] { "IDOdbiorcy", "IDPlatnika", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                fSearchForm.AddOnFields = new string[] { "Akt." };
                fSearchForm.AddOnFieldsNames = new string[] { "Aktualny" };
                fSearchForm.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                fSearchForm.DefaultField = "Nazwa";
                fSearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Aktualny=1 AND <SearchFields>";
                fSearchForm.ConnectionString = CommonInfo.ConnectionString;
                if (fSearchForm.ShowDialog() == DialogResult.OK)
                {
                    drv["Kontrahent"] = Convert.ToInt32(fSearchForm.KeyValue);
                    bs.ResetCurrentItem();
                    tbKlient.Focus();
                }
            }
        }

        /// <summary>
        /// Offers each distinct name and address combination already used in the register, with
        /// MAX(ID) as a key for each group. The chosen values are copied into the free-text name
        /// and address fields.
        /// </summary>
        private void WyszukajNazweKlienta()
        {
            using (F_SearchForm fSearchForm = new F_SearchForm())
            {
                fSearchForm.KeyField = "ID";
                fSearchForm.KeyFieldVisble = false;
                fSearchForm.AddKeyFieldToFields = false;
                fSearchForm.Fields4Filter = new string[] { "Nazwa", "Ulica", "Kod", "Miasto" };
                fSearchForm.Fields4FilterType = new string[] { "S", "S", "S", "S" };
                fSearchForm.FieldsNames = new string[] { "Nazwa", "Ulica", "Kod_Pocztowy", "Miasto" };
                fSearchForm.KeyFieldColDescr = new string[] { "Nazwa", "Ulica", "Kod", "Miasto" };
                fSearchForm.DefaultField = "Nazwa";
                fSearchForm.SearchQuery = "SELECT MAX(ID) AS ID, <DisplayFields> FROM tblRejestrP WHERE <SearchFields> GROUP BY Nazwa, Ulica, Kod_Pocztowy, Miasto";
                fSearchForm.ConnectionString = CommonInfo.ConnectionString;
                if (fSearchForm.ShowDialog() == DialogResult.OK)
                {
                    if (fSearchForm.CurrentRow() != null)
                    {
                        drv["Nazwa"] = fSearchForm.CurrentRow()["Nazwa"];
                        drv["Ulica"] = fSearchForm.CurrentRow()["Ulica"];
                        drv["Kod_Pocztowy"] = fSearchForm.CurrentRow()["Kod_Pocztowy"];
                        drv["Miasto"] = fSearchForm.CurrentRow()["Miasto"];
                        bs.ResetCurrentItem();
                    }

                    tbNazwa.Focus();
                }
            }
        }

        /// <summary>
        /// Replaces the journal number with the last used number for this context and year plus
        /// one; tbPozDz_Validating still checks it.
        /// </summary>
        private void GenerujPozDz()
        {
            drv["PozDz"] = P88SekretariatHelperClass.Wyszukaj_OstatniaPozDokP(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr) + 1;
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// After a new classification is saved, its ID is written to drv before the list is
        /// reloaded. The following reset then selects it in the refreshed combo.
        /// </summary>
        private void AddKlasyfikacja()
        {
            using (F_SEK_KlasDok_Add fSEK_KlasDok_Add = new F_SEK_KlasDok_Add(-1))
            {
                if (fSEK_KlasDok_Add.ShowDialog() == DialogResult.OK)
                {
                    drv["ID_Klas"] = fSEK_KlasDok_Add.CurrID;
                    OpenKlasyfikacja();
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// The data source is cleared before new data is assigned, so the combo drops the old
        /// binding before DisplayMember, ValueMember and the two shown columns are set for the new
        /// table.
        /// </summary>
        private void OpenKlasyfikacja()
        {
            dtKlasyfikacja = new DataTable();
            cbKlasyfikacja.DataSource = null;
            dtKlasyfikacja = CommonInfo.OpenSQLDataTable(
                $"select ID, Symbol, Nazwa FROM tslRejestrKlas WHERE JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} ORDER BY Nazwa");

            cbKlasyfikacja.DisplayMember = "Symbol";
            cbKlasyfikacja.ValueMember = "ID";
            cbKlasyfikacja.DisplayMemberColList = new[] { "Symbol", "Nazwa" };
            cbKlasyfikacja.DataSource = dtKlasyfikacja;
        }

        #endregion

        #region Metody wywoływane zdarzeniami

        /// <summary>
        /// Start-up order matters: formSettings, the dictionaries and the combo lists must exist
        /// before OpenData, which reads the defaults and binds SelectedValue. UstawPolaWymagane
        /// runs after it because it writes to drv.
        /// </summary>
        private void F_RejestrP_Add_Load(object sender, EventArgs e)
        {
            btnScanDoc.Tag = 0;

            formSettings = new FormSettingStore(Name);

            // The global setting "UzywajDuzychLiter" equal to "T" makes the name, street and city
            // boxes convert input to upper case.
            if (formSettings.GetGlobalAppSettingValue("UzywajDuzychLiter", "N") == "T")
            {
                tbNazwa.CharacterCasing = CharacterCasing.Upper;
                tbUlica.CharacterCasing = CharacterCasing.Upper;
                tbMiasto.CharacterCasing = CharacterCasing.Upper;
            }

            string dbName = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");

            // DB_ID returns NULL for a missing database, which comes back as something other than
            // null only when the companion "_DocImg" database exists. Without it the scan button
            // is disabled and tagged -1.
            if (CommonInfo.ReturnSingleValueFromSQL($"select DB_ID('{dbName.Trim()}_DocImg')") != null)
            {
                imgDatabase = dbName.Trim() + "_DocImg";
            }
            else
            {
                btnScanDoc.Enabled = false;
                btnScanDoc.Text = "Brak bazy dokumentów";
                btnScanDoc.Tag = -1;
            }

            OpenDictinaries();


            cbTypDok.DisplayMember = "Nazwa";
            cbTypDok.ValueMember = "ID";
            (cbTypDok.DataSource) = dtRejestrTypDok;

            cbDoKogo.DisplayMember = "Nazwa";
            cbDoKogo.ValueMember = "ID";
            (cbDoKogo.DataSource) = dtRejestrUzytk;

            OpenKlasyfikacja();

            OpenData();

            UstawPolaWymagane();

            try
            {
                // The subject suggestions come from every distinct non-null Dotyczy in the
                // register. A separate connection is used, and any error simply leaves tbDotyczy
                // without suggestions.
                using (SqlConnection sqlConn = CommonInfo.NewConnection(CommonInfo.ConnectionString))
                {
                    using (SqlCommand sqlCommand = new SqlCommand("SELECT distinct Dotyczy FROM tblRejestrP WHERE Dotyczy IS NOT NULL", sqlConn))
                    {
                        using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                        {
                            AutoCompleteStringCollection autoCompleteTytul = new AutoCompleteStringCollection();
                            while (dataReader.Read())
                            {
                                autoCompleteTytul.Add(Convert.ToString(dataReader["Dotyczy"]));
                            }

                            tbDotyczy.AutoCompleteCustomSource = autoCompleteTytul;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps key combinations through Parametry.accelHash to actions. Search and InsertDict act
        /// on whichever of tbKlient, tbNazwa, tbDW or cbKlasyfikacja has focus. Any mapped key is
        /// marked handled even when the focused control has no action for it.
        /// </summary>
        private void F_RejestrP_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbKlient.Focused)
                        {
                            WyszukajKlienta();
                        }
                        else if (tbNazwa.Focused)
                        {
                            WyszukajNazweKlienta();
                        }
                        else if (tbDW.Focused)
                        {
                            SetUpDWUsers();
                        }

                        break;
                    case Accelerators.InsertDict:
                        if (tbKlient.Focused)
                        {
                            DodajKlienta();
                        }
                        else if (tbDW.Focused)
                        {
                            SetUpDWUsers();
                        }
                        else if (cbKlasyfikacja.Focused)
                        {
                            AddKlasyfikacja();
                        }

                        break;
                    case Accelerators.Refresh:
                        if (tbPozDz.Focused)
                        {
                            GenerujPozDz();
                        }

                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Filter:
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chbArchiwum_CheckedChanged(object sender, EventArgs e)
        {
            if (chbArchiwum.Checked)
                chbArchiwum.Text = "archiwalny";
            else
                chbArchiwum.Text = "bieżący";
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            WyszukajKlienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            DodajKlienta();
        }

        /// <summary>
        /// Only digits and control keys such as Backspace reach the journal-number box.
        /// </summary>
        private void tbPozDz_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnPozDz_Click(object sender, EventArgs e)
        {
            GenerujPozDz();
        }

        /// <summary>
        /// A cloned entry starts in the document number box, the one field cloning does not fill.
        /// Other entries start at the receipt date. The tooltip is switched to owner drawing in
        /// white on red for the duplicate warnings.
        /// </summary>
        private void F_RejestrP_Add_Shown(object sender, EventArgs e)
        {
            if (_ID == -1 && _ID2Clone != -1)
            {
                tbDokument.Focus();
            }
            else
            {
                dtpDataPrz.Focus();
            }

            toolTip.OwnerDraw = true;
            toolTip.ForeColor = Color.White;
            toolTip.BackColor = Color.Red;
        }

        /// <summary>
        /// After a new recipient is added, the recipient list is reloaded and the combo rebound
        /// before the new ID is set, so the reset can select it.
        /// </summary>
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            using (F_UzytkownicySek_Add fUzytkownicySek_Add = new F_UzytkownicySek_Add(-1))
            {
                if (fUzytkownicySek_Add.ShowDialog() == DialogResult.OK)
                {
                    dtRejestrUzytk = CommonInfo.OpenSQLDataTable(
                        $"exec rej_RejestrUzytk {Convert.ToInt16(CommonInfo.CurrentIDContext)}");
                    cbDoKogo.DataSource = dtRejestrUzytk;
                    drv["ID_Uzytkownika"] = fUzytkownicySek_Add.CurrID;
                    bs.ResetCurrentItem();
                    cbDoKogo.Focus();
                }
            }
        }

        private void btnKlasyfikacjaAdd_Click(object sender, EventArgs e)
        {
            AddKlasyfikacja();
        }

        /// <summary>
        /// Cancels when the receipt date's calendar day lies before _dataOdOkr or after _dataDoOkr,
        /// and shows the allowed range in the error text.
        /// </summary>
        private void dtpDataPrz_Validating(object sender, CancelEventArgs e)
        {
            if (((DateTime)dtpDataPrz.Value).Date < _dataOdOkr || ((DateTime)dtpDataPrz.Value).Date > _dataDoOkr)
            {
                e.Cancel = true;
                errorProv.SetError(dtpDataPrz,String.Format("Data spoza zakresu okresu sprawozdawczego {0:d} - {1:d}", _dataOdOkr, _dataDoOkr));
            }
        }

        private void dtpDataPrz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataPrz, string.Empty);
        }

        /// <summary>
        /// Text that is not a number passes without error. A number is checked against existing
        /// journal positions for this context and year, with the row's own ID passed along; a match
        /// blocks leaving the box.
        /// </summary>
        private void tbPozDz_Validating(object sender, CancelEventArgs e)
        {
            if (!int.TryParse(tbPozDz.Text, out int pozDz))
                return;
            int numExist = Convert.ToInt32(SekretariatData.Sprawdz_RejestrP_PozDz(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr, Convert.ToInt32(drv["ID"]), pozDz));
            if (numExist > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbPozDz, "Taka pozycja dziennika już istnieje, wygeneruj nową");
            }
        }

        private void tbPozDz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbPozDz, string.Empty);
        }

        /// <summary>
        /// Only types requiring a counterparty need a document number: an empty number blocks
        /// leaving the box. A duplicate found by SprawdzDokument only shows a tooltip and does not
        /// cancel.
        /// </summary>
        private void tbDokument_Validating(object sender, CancelEventArgs e)
        {
            if (cbTypDok.SelectedItem == null)
                return;

            if (!(bool)((DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"])
                return;

            if (tbDokument.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbDokument, "Dokument musi posiadać jakiś numer/znak");

            }

            if (SprawdzDokument())
            {
                // The tooltip is shown twice: first with empty text at the control's corner, then
                // with the warning placed below the middle of the box.
                toolTip.Show(string.Empty, tbDokument, 0, 0);
                toolTip.Show("Taki dokument już istnieje dla tego kontrahenta", tbDokument, tbDokument.Width / 2, tbDokument.Height);
            }
        }

        private void tbDokument_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDokument, string.Empty);
        }

        private void cbDoKogo_Validating(object sender, CancelEventArgs e)
        {
            if (cbDoKogo.SelectedItem == null)
            {
                e.Cancel = true;
                errorProv.SetError(cbDoKogo, "Nie wybrano adresata pisma");
            }
        }

        private void cbDoKogo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbDoKogo, string.Empty);
        }

        /// <summary>
        /// CommonInfo.IsDigit decides which keystrokes are suppressed in the counterparty box.
        /// </summary>
        private void tbKlient_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// The initial cancel state is the type's counterparty requirement, so a required but empty
        /// counterparty blocks the focus change. A typed number overrides it: UstawDaneKlienta
        /// fills the address, and an unknown ID cancels.
        /// </summary>
        private void tbKlient_Validating(object sender, CancelEventArgs e)
        {
            if (cbTypDok.SelectedItem == null)
                e.Cancel = true;
            else
                e.Cancel = (bool)((DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"];

            if (tbKlient.Text.Length > 0)
            {
                // WriteValue pushes the typed number into drv explicitly, so the following full
                // reset keeps it while showing the freshly loaded name and address.
                e.Cancel = !UstawDaneKlienta(tbKlient.TextAsInt());
                (tbKlient.DataBindings[0]).WriteValue();
                bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
            }

            if (e.Cancel)
            {
                errorProv.SetError(tbKlient, "Błędny numer kontrahenta");
            }
            else
            {
                // With a valid counterparty the document number is checked again, since a
                // duplicate can arise from changing either field.
                if (SprawdzDokument())
                {
                    toolTip.Show(string.Empty, tbDokument, 0, 0);
                    toolTip.Show("Taki dokument już istnieje dla tego kontrahenta", tbDokument, tbDokument.Width / 2, tbDokument.Height);
                }
            }
        }

        private void tbKlient_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKlient, string.Empty);
        }

        /// <summary>
        /// A name is required only for types without the counterparty requirement, where name and
        /// address are typed by hand. Without a selected type nothing is checked.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            if (cbTypDok.SelectedItem == null)
                return;
            if ((bool)((DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"])
                return;

            e.Cancel = true;
            if (tbNazwa.Text.Length > 0)
                e.Cancel = false;

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbDniOdp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// WriteValue stores the new type ID in drv first. UstawPolaWymagane ends with a bindings
        /// reset that would otherwise put the old type back into the combo.
        /// </summary>
        private void cbTypDok_SelectionChangeCommitted(object sender, EventArgs e)
        {
            (cbTypDok.DataBindings[0]).WriteValue();
            UstawPolaWymagane();
        }

        /// <summary>
        /// Fills an empty city from the first register entry with the same postal code. With no
        /// match ExecuteScalar returns null, which Convert.ToString turns into an empty text. The
        /// value is also written to drv because the reset from other handlers reads the row.
        /// </summary>
        private void tbKod_Leave(object sender, EventArgs e)
        {
            if (!tbKod.Enabled)
                return;

            if (tbKod.Text.Length > 0 && tbMiasto.Text.Length == 0)
            {
                using (SqlCommand cmdMiasto = new SqlCommand("SELECT TOP 1 Miasto FROM tblRejestrP WHERE Kod_Pocztowy=@Kod_Pocztowy", CommonInfo.Conn))
                {
                    cmdMiasto.Parameters.AddWithValue("@Kod_Pocztowy", tbKod.Text);
                    tbMiasto.Text = Convert.ToString(cmdMiasto.ExecuteScalar());
                }
                drv["Miasto"] = tbMiasto.Text;
            }
        }

        private void btnRejestrVAT_Click(object sender, EventArgs e)
        {
            ShowRejestrVAT();
        }

        private void btnZnajdzNazwe_Click(object sender, EventArgs e)
        {
            WyszukajNazweKlienta();
        }

        /// <summary>
        /// Tag 1 opens the viewer for stored pages and refreshes the state from a page count
        /// afterwards. Tags 0 and 2 collect pages: an existing pending list is replaced only after
        /// confirmation.
        /// </summary>
        private void btnScanDoc_Click(object sender, EventArgs e)
        {
            if ((int)btnScanDoc.Tag == 1)
            {
                using (F_PodgladDok fPodgladDok = new F_PodgladDok(imgDatabase, _ID, "RejestrP", F_PodgladDok.OperRights.All))
                {
                    fPodgladDok.ShowDialog();
                    if ((int)CommonInfo.ReturnSingleValueFromSQL(
                            $"select COUNT(*) from {imgDatabase}..tblRejestrP_Images WHERE ID_RejestrP={_ID}") > 0)
                    {
                        btnScanDoc.Tag = 1;
                        btnScanDoc.Text = "Zobacz &dokument";
                    }
                    else
                    {
                        btnScanDoc.Tag = 0;
                        btnScanDoc.Text = "&Dodaj dokument";
                    }
                }
            }
            else
            {
                if (imgList.Rows.Count > 0)
                {
                    if (MessageBox.Show("Jest już lista niezapisanych dokumentów, czy nadpisać ją nową?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    imgList.Clear();
                    btnScanDoc.Tag = 0;
                    btnScanDoc.Text = "&Dodaj dokument";
                }

                using (F_PodgladDok fPodgladDok = new F_PodgladDok(imgDatabase, _ID, "RejestrP", F_PodgladDok.OperRights.All))
                {
                    if (fPodgladDok.ShowDialog() == DialogResult.OK)
                    {
                        // For a new entry the pages are kept in imgList and the button shows they
                        // wait for saving (Tag 2). For an existing entry the button switches to
                        // view mode only when the database now holds pages for it.
                        imgList = fPodgladDok.ImageList();
                        if (_ID == -1)
                        {
                            if (imgList.Rows.Count > 0)
                            {
                                btnScanDoc.Text = "&Dokumenty oczekują na zapisanie";
                                btnScanDoc.Tag = 2;
                            }
                        }
                        else
                        {
                            if ((int)CommonInfo.ReturnSingleValueFromSQL(
                                    $"select COUNT(*) from {imgDatabase}..tblRejestrP_Images WHERE ID_RejestrP={_ID}") >
                                0)
                            {
                                btnScanDoc.Tag = 1;
                                btnScanDoc.Text = "Zobacz &dokument";
                            }
                        }
                    }
                }
            }
        }

        private void btnDW_Click(object sender, EventArgs e)
        {
            SetUpDWUsers();
        }

        /// <summary>
        /// tbDW is read-only, so Delete, Backspace, Space or any letter opens the DW user selection
        /// instead of editing the text.
        /// </summary>
        private void tbDW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back ||
                e.KeyCode == Keys.Space || e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
                SetUpDWUsers();
        }

        /// <summary>
        /// Draws the owner-drawn tooltip with the default background, border and text, using the
        /// colours set in the Shown handler.
        /// </summary>
        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Typed text that matches no classification is cleared and ID_Klas set to null, so no
        /// half-entered value is saved.
        /// </summary>
        private void cbKlasyfikacja_Leave(object sender, EventArgs e)
        {
            if (cbKlasyfikacja.SelectedItem == null)
            {
                cbKlasyfikacja.Text = string.Empty;
                drv["ID_Klas"] = DBNull.Value;
            }
        }



        #endregion
    }
}
