/*
 * Runs a modal dialog that adds, clones or edits one entry of the outgoing-correspondence table
 * tblRejestrW. Load reads the lookup tables. OpenData then builds a SqlDataAdapter with
 * hand-written insert and update commands, fills a one-row DataTable and binds every field through
 * one BindingSource. The shared DataRowView drv is the row that all helpers read and write, and
 * each write is followed by a binding reset so the controls show the change. Validating handlers
 * on the controls enforce the required fields. SaveData writes the row back through the adapter
 * and then stores any pages collected for a new entry in a companion image database.
 */
using System;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using static ObroNo.Properties.Settings;
using static ObroNo.Properties.Resources;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;

namespace ObroNo
{
    public partial class F_RejestrW_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// ID is the tblRejestrW key to edit, or -1 to create a new entry. ID2Clone is the key of
        /// an existing entry whose details are copied into a new one, or -1 for none. rokObr is
        /// kept for numbering and searches, and the date range for the check in
        /// dtpDataPrz_Validating. No data is read here; Load does that.
        /// </summary>
        public F_RejestrW_Add(Int32 ID, String rokObr, DateTime dataOdOkr, DateTime dataDoOkr, Int32 ID2Clone)
        {
            InitializeComponent();
            _ID = ID;
            _rokObr = rokObr;
            _ID2Clone = ID2Clone;
            _dataOdOkr = dataOdOkr;
            _dataDoOkr = dataDoOkr;
            // When this rights check returns true, the Save button starts disabled; the other
            // controls stay editable.
            if (CommonInfo.LoginHasAppsRights("K", true, false))
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the key of the bound row. After da.Update this is the identity returned by the
        /// SELECT at the end of the insert command, because the adapter copies that returned row
        /// back into the DataRow. SaveImgData relies on this to link pages to a new entry.
        /// </summary>
        public Int32 CurrID { get { return Convert.ToInt32(drv["ID"]); } }

        /// <summary>
        /// Saves only when every enabled child passes its Validating handler; on failure a warning
        /// is shown and the form stays open. The audit columns and the Arch flag are written into
        /// drv just before EndEdit, because chbArchiwum is not data-bound and Aktualizacja must
        /// hold the moment of saving. Images are inserted after da.Update so that a new entry
        /// already has its identity.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate runs validation for the control that still has focus. When it fails
                // nothing is saved and no message box is shown; only the error icon of that
                // control appears.
                if (Validate())
                {
                    // Computed from the constructor argument, so it is true only for an entry
                    // being created; pages for an existing entry are not inserted here.
                    bool _noneRecord4TheseContext = _ID == -1;

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Arch"] = chbArchiwum.Checked;

                    // EndEdit commits the pending edit on the bound row. A row created with AddNew
                    // is not part of dt until this call, so the adapter would not see it.
                    bs.EndEdit();
                    da.Update(dt);
                    // The dialog result stays OK even when some page inserts below fail, and the
                    // image save still runs before Close.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    
                    if (_noneRecord4TheseContext && imgList.Rows.Count > 0)
                        SaveImgData();
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Inserts each pending page from imgList into tblRejestrW_Images of the image database,
        /// one command per row on one connection, each linked by CurrID. A SqlException on a page
        /// is caught so the remaining pages are still tried, and only the last error text is kept.
        /// Example: with three pages where the second fails, imgCount ends at 2 and the warning
        /// reports 2 of 3 with that error. Other exception types are not caught here.
        /// </summary>
        private void SaveImgData()
        {
            int imgCount = 0;
            string imgErrMsg = string.Empty;
            // The database name goes into the text as a three-part prefix, database..table,
            // because a parameter cannot name a database. imgDatabase is filled in Load only when
            // the image database is found.
            string imgInsQry = string.Format("INSERT INTO {0}..tblRejestrW_Images (ID_RejestrW, Page, Image, Type, Aktualizacja, Uzytkownik) VALUES (@ID_RejestrW, @Page, @Image, @Type, @Aktualizacja, @Uzytkownik)", imgDatabase);
            using (SqlConnection imgConn = CommonInfo.NewConnection(CommonInfo.ConnectionString))
            {
                // The progress form is sized to the page count and shown non-modally, so the loop
                // below runs on this thread while it is open.
                F_ProgressForm prgF = new F_ProgressForm()
                {
                    MaxProgressValue = imgList.Rows.Count,
                    HideProgressBar = false,
                };

                prgF.Show();

                for (int r = 0; r < imgList.Rows.Count; r++)
                {
                    // The counter shown starts at 1, so the first page reads "1 z N".
                    prgF.StepMsg = String.Format("Przetwarzam obraz {0} z {1}", r + 1, imgList.Rows.Count);
                    try
                    {
                        SqlCommand imgCmd = new SqlCommand(imgInsQry, imgConn);
                        imgCmd.Parameters.AddWithValue("@ID_RejestrW", CurrID);
                        imgCmd.Parameters.AddWithValue("@Page", imgList.Rows[r]["Page"]);
                        imgCmd.Parameters.AddWithValue("@Image", imgList.Rows[r]["Image"]);
                        imgCmd.Parameters.AddWithValue("@Type", imgList.Rows[r]["Type"]);
                        imgCmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        imgCmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);

                        // ExecuteNonQuery returns the rows affected, one for each successful
                        // insert, so imgCount counts the stored pages.
                        imgCount += imgCmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        imgErrMsg = ex.Message;
                    }
                }
                prgF.Close();
                if (imgCount != imgList.Rows.Count)
                    MessageBox.Show(String.Format("Zapisano tylko {0} z {1} stron dokumentu, ostatni błąd: {2}",
                                            imgCount, imgList.Rows.Count, imgErrMsg), "Uwaga",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The button Tag holds the document state as a boxed int: -1 means no image
                // database, 0 nothing stored, 1 stored pages exist, 2 pages waiting for save. Here
                // it becomes 1 when at least one page was stored.
                if (imgCount > 0)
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

        /// <summary>
        /// Builds the adapter, loads the row, binds the controls and prepares drv. For ID -1 the
        /// select returns no rows, but AddWithKey still brings in the table schema with its key and
        /// column lengths, which the MaxLength settings and AddNew below rely on. An exception in
        /// the database part only shows its message; the controls then stay unbound and drv stays
        /// null.
        /// </summary>
        private void OpenData()
        {
            bool success = false;

            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);

                // The key is formatted into the query text; with -1 no row matches, which gives an
                // empty table that still has its schema.
                SqlCommand selCmd = new SqlCommand(String.Format("select * from tblRejestrW WHERE ID={0}", _ID), conn);

                da = new SqlDataAdapter(selCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // The trailing SELECT by SCOPE_IDENTITY returns the inserted row in the same
                // batch. The adapter maps that row back onto the local DataRow, which fills in the
                // generated ID and any server defaults.
                SqlCommand insCmd = new SqlCommand(@"INSERT INTO tblRejestrW
                                                        (JK, RokObr, PozDz, DataPrz, Dokument, DataDok, Kontrahent, Uwagi, Znaczek, Waga, NumerNadawczy,  
                                                         NrSprawy, ID_TypDok, ID_Uzytkownika, Arch, Nazwa, Ulica, Kod_Pocztowy, Miasto, Dotyczy, ID_RejestrP, ID_RejestrTK,
                                                         Aktualizacja, Uzytkownik)
                                                         VALUES
                                                        (@JK, @RokObr, @PozDz, @DataPrz, @Dokument, @DataDok, @Kontrahent, @Uwagi, @Znaczek, @Waga, @NumerNadawczy,  
                                                         @NrSprawy, @ID_TypDok, @ID_Uzytkownika, @Arch, @Nazwa, @Ulica, @Kod_Pocztowy, @Miasto, @Dotyczy, @ID_RejestrP, @ID_RejestrTK,
                                                         @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblRejestrW WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                SqlCommand updCmd = new SqlCommand(@"UPDATE tblRejestrW
                                                        SET JK=@JK, RokObr=@RokObr, PozDz=@PozDz, DataPrz=@DataPrz, Dokument=@Dokument, DataDok=@DataDok, Kontrahent=@Kontrahent, 
                                                        Uwagi=@Uwagi, Znaczek=@Znaczek, Waga=@Waga, NumerNadawczy=@NumerNadawczy, NrSprawy=@NrSprawy, ID_TypDok=@ID_TypDok, 
                                                        ID_Uzytkownika=@ID_Uzytkownika, Arch=@Arch, Nazwa=@Nazwa, Ulica=@Ulica, Kod_Pocztowy=@Kod_Pocztowy, Miasto=@Miasto, 
                                                        Dotyczy=@Dotyczy, ID_RejestrP=@ID_RejestrP,ID_RejestrTK = @ID_RejestrTK, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter is tied to the column of the same name through SourceColumn and
                // reads its Current version, so the adapter fills it from the row being saved. The
                // SqlDbType of each parameter must match its column type.
                String pName = "ID";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "JK";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "RokObr";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "PozDz";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "DataPrz";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Dokument";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "DataDok";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Kontrahent";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uwagi";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Znaczek";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Waga";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "NumerNadawczy";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "NrSprawy";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_TypDok";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_Uzytkownika";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Arch";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Nazwa";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Ulica";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Kod_Pocztowy";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Miasto";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Dotyczy";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_RejestrP";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_RejestrTK";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); insCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + pName].SourceColumn = pName;

                // The update parameters mirror the insert ones; @ID takes the Current ID of the
                // row and selects the record in the WHERE clause.
                pName = "ID";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "JK";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "RokObr";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "PozDz";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "DataPrz";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Dokument";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "DataDok";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Kontrahent";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uwagi";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Znaczek";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Waga";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "NrSprawy";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_TypDok";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_Uzytkownika";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Arch";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Nazwa";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Ulica";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Kod_Pocztowy";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Miasto";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Dotyczy";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "NumerNadawczy";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_RejestrP";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "ID_RejestrTK";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                updCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)); updCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + pName].SourceColumn = pName;

                // Only insert and update commands are set; this form never deletes an entry.
                da.InsertCommand = insCmd;
                da.UpdateCommand = updCmd;

                // Because of MissingSchemaAction.AddWithKey, Fill also adds the schema, giving dt
                // its primary key and the MaxLength values read below.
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

                // formattingEnabled true with OnPropertyChanged pushes each change of the control
                // property into the row at once. Helpers that read drv therefore see typed values
                // before the control loses focus.
                tbPozDz.DataBindings.Add("Text", bs, "PozDz", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataPrz.DataBindings.Add("Text", bs, "DataPrz", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrSprawy.DataBindings.Add("Text", bs, "NrSprawy", true, DataSourceUpdateMode.OnPropertyChanged);
                // MaxLength is copied from the schema, so the box refuses text longer than the
                // database column.
                tbNrSprawy.MaxLength = dt.Columns["NrSprawy"].MaxLength;
                cbDoKogo.DataBindings.Add("SelectedValue", bs, "ID_Uzytkownika", true, DataSourceUpdateMode.OnPropertyChanged);
                cbTypDok.DataBindings.Add("SelectedValue", bs, "ID_TypDok", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDok.DataBindings.Add("Text", bs, "DataDok", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDokument.DataBindings.Add("Text", bs, "Dokument", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDokument.MaxLength = dt.Columns["Dokument"].MaxLength;
                tbKlient.DataBindings.Add("Text", bs, "Kontrahent", true, DataSourceUpdateMode.OnPropertyChanged);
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
                tbDotyczy.DataBindings.Add("Text", bs, "Dotyczy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDotyczy.MaxLength = dt.Columns["Dotyczy"].MaxLength;
                tbNrNadawczy.DataBindings.Add("Text", bs, "NumerNadawczy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrNadawczy.MaxLength = dt.Columns["NumerNadawczy"].MaxLength;
                tbWaga.DataBindings.Add("Text", bs, "Waga", true, DataSourceUpdateMode.OnPropertyChanged);
                cbTypKorWych.DataBindings.Add("SelectedValue", bs, "ID_RejestrTK", true, DataSourceUpdateMode.OnPropertyChanged);
                // N2 shows the stamp value with two decimals; for example 3.5 appears as 3.50 with
                // the decimal separator of the current culture.
                tbZnaczek.DataBindings.Add("Text", bs, "Znaczek", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

                // ID_RejestrP is bound to Tag, not Text, so the raw key never appears. The Format
                // handler tbOdpowiedzNa_Format turns it into readable text each time the binding
                // pushes a value.
                Binding oldTestBind = new Binding("Tag", bs, "ID_RejestrP", true);
                oldTestBind.Format += new ConvertEventHandler(tbOdpowiedzNa_Format);

                tbOdpowiedzNa.DataBindings.Add(oldTestBind);

                // These disabled boxes show the audit values from the row and are not edited by
                // the user.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                // New entry: AddNew creates the row, the defaults come from the context, the year
                // and today's date, and the first document type is preselected.
                if (_ID == -1)
                {
                    bs.AddNew();

                    // drv now points at the new row, and every default below is written through
                    // it.
                    drv = bs.Current as System.Data.DataRowView;

                    drv["JK"] = Convert.ToInt32(CommonInfo.CurrentIDContext);
                    drv["RokObr"] = _rokObr;
                    // The next position is the highest one found for this context and year plus
                    // one; for example, a last position of 41 gives 42.
                    drv["PozDz"] = Convert.ToInt32(SekretariatData.Wyszukaj_OstatniaPozDokW(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr)) + 1;
                    drv["Arch"] = false;
                    drv["DataPrz"] = DateTime.Now.Date;
                    drv["DataDok"] = DateTime.Now.Date;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;

                    // dtRejestrTypDok must already be loaded here, which is why Load calls
                    // OpenDictinaries before OpenData.
                    if (dtRejestrTypDok.Rows.Count == 0)
                    {
                        MessageBox.Show("Załóż najpierw typy dokumentów - Menu Kartoteki - Słowniki - Typy dokumentów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Close is requested here, but the rest of this method and of Load still
                        // run.
                        Close();
                    }
                    else
                        drv["ID_TypDok"] = dtRejestrTypDok.Rows[0]["ID"];

                    chbArchiwum.Checked = false;

                    // The clone takes the dates, contractor, address, document and correspondence
                    // types, postage, weight, assigned user and subject from the source entry. The
                    // document number, remarks, case number, tracking number and reply link stay
                    // empty, and the position keeps the value set above, so the clone gets its
                    // own.
                    if (_ID2Clone != -1)
                    {
                        DataTable dtTmpClone = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM tblRejestrW WHERE ID={0}", _ID2Clone));
                        if (dtTmpClone.Rows.Count > 0)
                        {
                            drv["DataPrz"] = dtTmpClone.Rows[0]["DataPrz"];
                            drv["DataDok"] = dtTmpClone.Rows[0]["DataDok"];
                            drv["Kontrahent"] = dtTmpClone.Rows[0]["Kontrahent"];
                            drv["Nazwa"] = dtTmpClone.Rows[0]["Nazwa"];
                            drv["Ulica"] = dtTmpClone.Rows[0]["Ulica"];
                            drv["Kod_Pocztowy"] = dtTmpClone.Rows[0]["Kod_Pocztowy"];
                            drv["Miasto"] = dtTmpClone.Rows[0]["Miasto"];
                            drv["ID_TypDok"] = dtTmpClone.Rows[0]["ID_TypDok"];
                            drv["ID_RejestrTK"] = dtTmpClone.Rows[0]["ID_RejestrTK"];
                            drv["Znaczek"] = dtTmpClone.Rows[0]["Znaczek"];
                            drv["Waga"] = dtTmpClone.Rows[0]["Waga"];
                            drv["ID_Uzytkownika"] = dtTmpClone.Rows[0]["ID_Uzytkownika"];
                            drv["Dotyczy"] = dtTmpClone.Rows[0]["Dotyczy"];
                        }
                        // When the source ID is not found, the new row keeps its defaults.
                        dtTmpClone.Clear();
                    }

                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // Existing entry: drv is the single loaded row. The archive checkbox is not
                    // bound, so it is set here from Arch and written back in SaveData.
                    drv = bs.Current as System.Data.DataRowView;
                    this.chbArchiwum.Checked = (bool)drv["Arch"];
                    bs.ResetCurrentItem();

                    // BeginEdit opens an edit on the row, which bs.EndEdit in SaveData commits
                    // before the update.
                    drv.BeginEdit();

                    // The stored page count sets the starting state of the scan button. Without an
                    // image database the button keeps the disabled state set in Load.
                    if (imgDatabase != String.Empty)
                    {
                        int imgCnt = (int)CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from {0}..tblRejestrW_Images WHERE ID_RejestrW={1}", imgDatabase, _ID));

                        if (imgCnt > 0)
                        {
                            btnScanDoc.Tag = 1;
                            btnScanDoc.Text = "Zobacz &dokument";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the three lookup tables for the current context. Document types are those whose
        /// Kierunek equals the outgoing direction value, or all types when that value is 255. Users
        /// come from a stored procedure. Correspondence types are ordered by Symbol and carry the
        /// default Znaczek and Waga that are copied when a type is selected.
        /// </summary>
        private void OpenDictinaries()
        {
            dtRejestrTypDok = CommonInfo.OpenSQLDataTable(string.Format("select * from tslRejestrTD WHERE JK={0} AND (({1} = 255) OR (Kierunek={1}))", Convert.ToInt16(CommonInfo.CurrentIDContext), (byte)SekretariatData.Korespondencja.Wychodzaca));
            dtRejestrUzytk = CommonInfo.OpenSQLDataTable(String.Format("exec rej_RejestrUzytk {0}", Convert.ToInt16(CommonInfo.CurrentIDContext)));
            dtRejestrTypKor = CommonInfo.OpenSQLDataTable(string.Format("select ID, JK, Symbol, Nazwa, Znaczek, Waga from tslRejestrTK WHERE JK = {0} ORDER BY Symbol", Convert.ToInt16(CommonInfo.CurrentIDContext)));
        }
        
        /// <summary>
        /// MaskStartPattern finds the first &lt;P followed by digits and yields the width;
        /// MaskPattern matches each complete &lt;Pn&gt; token to be replaced.
        /// </summary>
        private static readonly Regex MaskStartPattern = new Regex(@"<P\d+");
        private static readonly Regex MaskPattern = new Regex(@"<P\d+>");
        
        /// <summary>
        /// Generates a document number from the configured mask. &lt;Pn&gt; becomes the journal
        /// position padded with zeros to n digits, &lt;SD&gt; the symbol for the assigned user and
        /// &lt;IN&gt; that user's initials, or ... when there are none. The mask is expanded twice
        /// for the receipt date: one form finds the last matching number for this context and year,
        /// the other is the template for the next one. The result goes into drv, so the assigned
        /// user must be chosen first for its symbol and initials to apply.
        /// </summary>
        private void WyszukajNrDok()
        {
            // With no assigned user, -1 is passed as the user key.
            String _symbol_NrDok = SekretariatData.Wyszukaj_SymbNrDok(Convert.ToInt16(CommonInfo.CurrentIDContext),
                drv["ID_Uzytkownika"] == System.DBNull.Value ? -1 : Convert.ToInt32(drv["ID_Uzytkownika"]));
            String _inicjaly = string.Empty;
            if (drv["ID_Uzytkownika"] != System.DBNull.Value)
                _inicjaly = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(
                    string.Format("select Inicjaly from tblRejestrUzytk where ID={0}", Convert.ToInt32(drv["ID_Uzytkownika"]))));

            // The mask comes from the system settings, with the shown default when none is stored.
            string maska = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, parParametry, parParametryMaskaNrDok, Default.GNConnString, "<R4>.<MC>.<SD>.<N5>", -1);

            if (_inicjaly.Length == 0)
                _inicjaly = "...";

            // Position tokens are replaced only when a position is filled in; otherwise any <Pn>
            // tokens stay in the mask.
            if (tbPozDz.Text.Length > 0)
            {
                // Przykładowa maska obsługująca wstawianie poz.korespondencji
                //
                // <P4><R2>.<MC>.1318.<N6>.<SD>.<IN>

                Match startMatch = MaskStartPattern.Match(maska);
                if (startMatch.Success)
                {
                    Match mlMatch = CommonRegex.Digits.Match(startMatch.Value);
                    // The width comes from the first token, and every <Pn> token is then replaced
                    // with the same padded value. Example: the mask <P4><R2>... with position 42
                    // becomes 0042<R2>.... Position 12345 stays 12345, since PadLeft never
                    // shortens text, and <P0> fails the width check and leaves the mask unchanged.
                    if (mlMatch.Success && Int32.TryParse(mlMatch.Value, out int maskLength) && maskLength > 0)
                    {
                        maska = MaskPattern.Replace(maska, tbPozDz.Text.PadLeft(maskLength, '0'));
                    }

                }
            }

            // BuildSQLMask is called once with true and once with false. The first result is the
            // search pattern passed to Wyszukaj_OstatniNrDok; the second is the pattern given to
            // GenerateNewNumber for the new number.
            string _maska = CommonInfo.BuildSQLMask(maska, (DateTime)dtpDataPrz.Value, true);
            string _search_maska = _maska.Replace("<SD>", _symbol_NrDok).Replace("<IN>", _inicjaly);
            string _new_maska = CommonInfo.BuildSQLMask(maska, (DateTime)dtpDataPrz.Value, false);
            string _search_new_maska = _new_maska.Replace("<SD>", _symbol_NrDok).Replace("<IN>", _inicjaly);

            String _lastNrDok = Convert.ToString(SekretariatData.Wyszukaj_OstatniNrDok(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr, _search_maska));

            drv["Dokument"] = CommonInfo.GenerateNewNumber(_lastNrDok, _search_new_maska);
            // ResetBindings refreshes every bound control so that tbDokument shows the value
            // written to drv.
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Lets the user pick an incoming entry from tblRejestrP in this context, starting from the
        /// current year and searching by position. On OK the entry key is stored as ID_RejestrP,
        /// and its contractor, address and assigned user are copied into this row. A document
        /// number is generated afterwards only if none is set. This runs after the copy, so it uses
        /// the copied user's symbol and initials.
        /// </summary>
        private void WyszukajNrKorPrzych()
        {
            using (F_SearchForm F = new F_SearchForm())
            {
                F.KeyField = "ID";
                F.KeyFieldVisble = false;
                F.Fields4Filter = new String[] { "Rok obr.", "Poz. dz.", "Nazwa", "Ulica", "Miasto" };
                F.Fields4FilterType = new String[] { "S", "N", "S", "S", "S" };
                F.FieldsNames = new String[] { "RokObr", "PozDz", "Nazwa", "Ulica", "Miasto" };
                F.DefaultValues = new string[] { _rokObr, "", "", "", "" };
                F.DefaultField = "Poz. dz.";
                F.SearchQuery = String.Format("SELECT <DisplayFields> FROM tblRejestrP WHERE JK={0} AND <SearchFields>", Convert.ToInt32(CommonInfo.CurrentIDContext));
                F.ConnectionString = CommonInfo.ConnectionString;

                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    drv["ID_RejestrP"] = Convert.ToInt32(F.KeyValue);
                    
                    // The extra fields are copied only when the query succeeds and returns the
                    // row; otherwise only the link is set.
                    if (CommonInfo.OpenSQLDataTable(String.Format("select Kontrahent, Nazwa, Ulica, Kod_Pocztowy, Miasto, ID_Uzytkownika from tblRejestrP where ID={0}", Convert.ToInt32(F.KeyValue)), out DataTable tmpDt) && tmpDt.Rows.Count > 0)
                    {
                        drv["Kontrahent"] = tmpDt.Rows[0]["Kontrahent"];
                        drv["Nazwa"] = tmpDt.Rows[0]["Nazwa"];
                        drv["Ulica"] = tmpDt.Rows[0]["Ulica"];
                        drv["Kod_Pocztowy"] = tmpDt.Rows[0]["Kod_Pocztowy"];
                        drv["Miasto"] = tmpDt.Rows[0]["Miasto"];
                        drv["ID_Uzytkownika"] = tmpDt.Rows[0]["ID_Uzytkownika"];
                    }

                    bs.ResetBindings(false); // ResetCurrentItem refreshes no bound control under Mono

                    tbOdpowiedzNa.Focus();
                    if (tbDokument.Text.Length == 0)
                        WyszukajNrDok();
                }
            }
        }

        /// <summary>
        /// The flag is true when the selected document type does not require a contractor ID, or
        /// when no type is selected. The name and address fields and the name search are then
        /// enabled, and any Kontrahent value is cleared. When the type requires an ID, those fields
        /// are disabled and tbKlient_Validating fills them from the client lookup. This runs on
        /// Load and on each committed type change, so switching to a type that needs no ID drops
        /// the linked contractor.
        /// </summary>
        private void UstawPolaWymagane()
        {
            // WymagaIDKontr comes from the selected tslRejestrTD row, and it is negated: true here
            // means the address is typed freely.
            bool czyWymagaIdKont = cbTypDok.SelectedItem == null ? true : !Convert.ToBoolean(((System.Data.DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"]);

            tbNazwa.Enabled = czyWymagaIdKont;
            tbUlica.Enabled = czyWymagaIdKont;
            tbMiasto.Enabled = czyWymagaIdKont;
            tbKod.Enabled = czyWymagaIdKont;
            btnZnajdzNazwe.Enabled = czyWymagaIdKont;

            if (czyWymagaIdKont)
                drv["Kontrahent"] = DBNull.Value;
        }

        /// <summary>
        /// Opens the user form for a new user (-1). On OK the user list is reloaded and set again
        /// as the combo's data source, so the new user is in the list before drv takes its ID and
        /// the binding selects it.
        /// </summary>
        private void AddUser()
        {
            using (F_UzytkownicySek_Add F = new F_UzytkownicySek_Add(-1))
            {
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    dtRejestrUzytk = CommonInfo.OpenSQLDataTable(String.Format("exec rej_RejestrUzytk {0}", Convert.ToInt16(CommonInfo.CurrentIDContext)));

                    cbDoKogo.DataSource = dtRejestrUzytk;

                    drv["ID_Uzytkownika"] = F.CurrID;

                    bs.ResetCurrentItem();

                    cbDoKogo.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the client form in new-client mode (0) and on OK stores the new client's
        /// IDOdbiorcy as Kontrahent. The address is not copied here. Focus moves to tbKlient, so
        /// leaving that box later runs tbKlient_Validating, which looks up the client and fills the
        /// address.
        /// </summary>
        private void AddKlient()
        {
            using (TorsaTec.F_Klienci_Add F = new TorsaTec.F_Klienci_Add(0))
            {
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    drv["Kontrahent"] = F.CurrIDOdbiorcy;

                    bs.ResetCurrentItem();

                    tbKlient.Focus();
                }
            }
        }

        /// <summary>
        /// Searches tblKlienci by ID, payer, tax number, acronym, name or address, with an extra
        /// Aktualny column shown. On OK the chosen IDOdbiorcy becomes Kontrahent, and focus goes to
        /// tbKlient so that its validation fills the address.
        /// </summary>
        private void WyszukajKlienta()
        {
            using (F_SearchForm F = new F_SearchForm())
            {
                F.KeyField = "IDOdbiorcy";
                F.KeyFieldVisble = true;
                F.Fields4Filter = new String[] { "ID Klienta", "ID Płatnika", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                F.Fields4FilterType = new String[] { "N", "N", "S", "S", "S", "S", "S" };
                F.FieldsNames = new String[] { "IDOdbiorcy", "IDPlatnika", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                F.AddOnFields = new string[] { "Akt." };
                F.AddOnFieldsNames = new string[] { "Aktualny" };
                F.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                F.DefaultField = "Nazwa";
                F.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields>";
                F.ConnectionString = CommonInfo.ConnectionString;

                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    drv["Kontrahent"] = Convert.ToInt32(F.KeyValue);

                    bs.ResetCurrentItem();

                    tbKlient.Focus();
                }
            }
        }

        /// <summary>
        /// Offers the distinct name and address combinations already used in tblRejestrW. They are
        /// grouped so each combination appears once, with MAX(ID) as its key. On OK the four
        /// address fields of the chosen row are copied and Kontrahent is left unchanged; nothing is
        /// copied when CurrentRow returns null.
        /// </summary>
        private void WyszukajNazweKlienta()
        {
            using (F_SearchForm F = new F_SearchForm())
            {
                F.KeyField = "ID";
                F.KeyFieldVisble = false;
                F.AddKeyFieldToFields = false;
                F.Fields4Filter = new String[] { "Nazwa", "Ulica", "Kod", "Miasto" };
                F.Fields4FilterType = new String[] { "S", "S", "S", "S" };
                F.FieldsNames = new String[] { "Nazwa", "Ulica", "Kod_Pocztowy", "Miasto" };
                F.KeyFieldColDescr = new string[] { "Nazwa", "Ulica", "Kod", "Miasto" };
                F.DefaultField = "Nazwa";
                F.SearchQuery = "SELECT MAX(ID) AS ID, <DisplayFields> FROM tblRejestrW WHERE <SearchFields> GROUP BY Nazwa, Ulica, Kod_Pocztowy, Miasto";
                F.ConnectionString = CommonInfo.ConnectionString;
                
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (F.CurrentRow() != null)
                    {
                        drv["Nazwa"] = F.CurrentRow()["Nazwa"];
                        drv["Ulica"] = F.CurrentRow()["Ulica"];
                        drv["Kod_Pocztowy"] = F.CurrentRow()["Kod_Pocztowy"];
                        drv["Miasto"] = F.CurrentRow()["Miasto"];

                        bs.ResetCurrentItem();
                    }
                    tbNazwa.Focus();
                }
            }
        }

        /// <summary>
        /// Sets the position again to the last one for this context and year plus one, as for a new
        /// entry. The button and the Refresh accelerator on tbPozDz both use it.
        /// </summary>
        private void OdswiezPozDz()
        {
            drv["PozDz"] = Convert.ToInt32(SekretariatData.Wyszukaj_OstatniaPozDokW(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr)) + 1;
            bs.ResetCurrentItem();
        }
        /// <summary>
        /// Order matters here. The image database is found before OpenData, which reads imgDatabase
        /// to count stored pages. The lookup tables are loaded and bound to the combos before
        /// OpenData binds SelectedValue and picks a default document type. UstawPolaWymagane needs
        /// drv, so it runs after OpenData.
        /// </summary>
        private void F_RejestrW_Add_Load(object sender, EventArgs e)
        {
            // From here on Tag must be a boxed int, because btnScanDoc_Click casts it with (int);
            // the designer leaves an empty string there.
            btnScanDoc.Tag = 0;
            formSettings = new FormSettingStore(Name);

            // A global setting value of T forces upper case in the name, street and city boxes.
            if (formSettings.GetGlobalAppSettingValue("UzywajDuzychLiter", "N") == "T")
            {
                tbNazwa.CharacterCasing = CharacterCasing.Upper;
                tbUlica.CharacterCasing = CharacterCasing.Upper;
                tbMiasto.CharacterCasing = CharacterCasing.Upper;
            }

            // The image database is the current database name with _DocImg appended. When the
            // lookup returns null, the scan button is disabled with Tag -1 and imgDatabase stays
            // empty.
            string _dbName = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");
            if (CommonInfo.ReturnSingleValueFromSQL(String.Format("select DB_ID('{0}_DocImg')", _dbName.Trim())) != null)
                imgDatabase = _dbName.Trim() + "_DocImg";
            else
            {
                btnScanDoc.Enabled = false;
                btnScanDoc.Text = "Brak bazy dokumentów";
                btnScanDoc.Tag = -1;
            }

            OpenDictinaries();

            cbTypDok.DataSource = dtRejestrTypDok;
            cbTypDok.ValueMember = "ID";
            cbTypDok.DisplayMember = "Nazwa";

            cbDoKogo.DataSource = dtRejestrUzytk;
            cbDoKogo.ValueMember = "ID";
            cbDoKogo.DisplayMember = "Nazwa";

            cbTypKorWych.DataSource = dtRejestrTypKor;
            cbTypKorWych.ValueMember = "ID";
            cbTypKorWych.DisplayMember = "Nazwa";
            
            // Owner drawing shows two columns in the drop-down. The first 50 pixels hold the stamp
            // value with two decimals, then comes a vertical line, then the name in the next 100
            // pixels, which together match the width of 150.
            cbTypKorWych.DropDownWidth = 150;
            cbTypKorWych.DrawMode = DrawMode.OwnerDrawFixed;
            cbTypKorWych.DrawItem += (_, args) =>
            {
                args.DrawBackground();
                // Index is -1 when the control paints with no item, and then nothing more is drawn.
                if (args.Index < 0)
                    return;
                var item = (DataRowView)cbTypKorWych.Items[args.Index];
                // An empty Znaczek draws an empty first column; for example 4.2 is drawn as 4.20.
                string znaczek = item["Znaczek"] == DBNull.Value ? String.Empty : Convert.ToDecimal(item["Znaczek"]).ToString("0.00");
                string nazwa = item["Nazwa"].ToString();
                var znaczekBounds = args.Bounds;
                znaczekBounds.Width = 50;
                using (var brush = new SolidBrush(args.ForeColor))
                    args.Graphics.DrawString(znaczek, args.Font, brush, znaczekBounds);
                using (var pen = new Pen(Color.Black))
                    args.Graphics.DrawLine(pen, znaczekBounds.Right, 0, znaczekBounds.Right, znaczekBounds.Bottom);
                var nazwaBounds = args.Bounds;
                // X is set to 50 directly rather than as an offset from the item bounds, so the
                // name column starts 50 pixels from the left edge of the list.
                nazwaBounds.X = 50;
                nazwaBounds.Width = 100;
                using (var brush = new SolidBrush(args.ForeColor))
                    args.Graphics.DrawString(nazwa, args.Font, brush, nazwaBounds);
            };

            OpenData();

            UstawPolaWymagane();

            // The menu check and the row visibility are restored from the per-form setting
            // UkryjWierszTypKoresp, where T means hidden.
            cmsMnu_UkryjWierszTypKor.Checked = formSettings.GetSettingValue("UkryjWierszTypKoresp", "N") == "T";

            SetVisibility_TypKorWych(!cmsMnu_UkryjWierszTypKor.Checked);
            
            // Fills the suggestions for the subject box from every distinct non-null Dotyczy
            // value. Any exception is swallowed, and the box then has no suggestions.
            try
            {
                using (SqlConnection inconn = CommonInfo.NewConnection(CommonInfo.ConnectionString))
                {
                    using (SqlCommand loadCmd = new SqlCommand("SELECT distinct Dotyczy FROM tblRejestrW WHERE Dotyczy IS NOT NULL", inconn))
                    {
                        using (SqlDataReader dreader = loadCmd.ExecuteReader())
                        {
                            var collection = new AutoCompleteStringCollection();
                            while (dreader.Read())
                            {
                                collection.Add(Convert.ToString(dreader["Dotyczy"]));
                            }
                            tbDotyczy.AutoCompleteCustomSource = collection;
                        }
                    }
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Insert, Search and Refresh
        /// act on the focused control: for example, Search on tbKlient opens the client search and
        /// on tbNazwa the address search. Keys not in the accelerator table pass through unchanged.
        /// </summary>
        private void F_RejestrW_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey compKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(compKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.InsertDict:
                        {
                            if (cbDoKogo.Focused)
                                AddUser();
                            else if (tbKlient.Focused)
                                AddKlient();
                            break;
                        }
                    case Accelerators.Search:
                        {
                            if (tbOdpowiedzNa.Focused)
                                WyszukajNrKorPrzych();
                            else if (tbKlient.Focused)
                                WyszukajKlienta();
                            else if (tbNazwa.Focused)
                                WyszukajNazweKlienta();
                            break;
                        }
                    case Accelerators.Refresh:
                        {
                            if (tbPozDz.Focused)
                                OdswiezPozDz();
                            else if (tbDokument.Focused)
                                WyszukajNrDok();
                            break;
                        }
                    case Accelerators.Filter:
                        {
                            break;
                        }
                    default:
                        break;
                }
                // Every key found in the table is marked handled, even when the focused control
                // has no action for it, and Filter does nothing.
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

        /// <summary>
        /// Only the caption changes; the Arch column takes the checked state in SaveData.
        /// </summary>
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
            AddKlient();
        }

        /// <summary>
        /// Delete clears the contractor link. Any letter or Space opens the client search instead
        /// of typing, so only digits and editing keys reach the box as text.
        /// </summary>
        private void tbKlient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                drv["Kontrahent"] = System.DBNull.Value;
                bs.ResetCurrentItem();

            }
            if ((e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || e.KeyCode == Keys.Space)
                btnKlient_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Rejects everything except digits and control characters such as Backspace.
        /// </summary>
        private void tbPozDz_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        private void btnPozDz_Click(object sender, EventArgs e)
        {
            OdswiezPozDz();
        }

        private void F_RejestrW_Add_Shown(object sender, EventArgs e)
        {
            dtpDataPrz.Focus();
        }

        /// <summary>
        /// WriteValue pushes the selected ID into ID_RejestrTK at once. The Waga and Znaczek of
        /// that type are then copied into the row and the controls refreshed; the user can still
        /// edit both afterwards.
        /// </summary>
        private void cbTypKorWych_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cbTypKorWych.DataBindings[0].WriteValue();

            DataRowView selRecord = (DataRowView)cbTypKorWych.SelectedItem;
            if (selRecord["ID"] != System.DBNull.Value)
            {
                drv["Waga"] = selRecord["Waga"];
                drv["Znaczek"] = selRecord["Znaczek"];
                bs.ResetCurrentItem();
            }
        }


        private void btnDokument_Click(object sender, EventArgs e)
        {
            WyszukajNrDok();
        }

        private void btnOdpowiedzNa_Click(object sender, EventArgs e)
        {
            WyszukajNrKorPrzych();
        }

        /// <summary>
        /// Applies the enabled state of the address fields again for the newly chosen document
        /// type.
        /// </summary>
        private void cbTypDok_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UstawPolaWymagane();
        }

        private void btnZnajdzNazwe_Click(object sender, EventArgs e)
        {
            WyszukajNazweKlienta();
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            AddUser();
        }

        /// <summary>
        /// Runs whenever the binding formats the ID_RejestrP value for Tag. Instead of changing
        /// e.Value, it writes the box text directly: empty for DBNull, otherwise the incoming
        /// entry's position and year joined by a slash, so position 17 gives 17/ followed by its
        /// RokObr. Each formatting pass runs one database query.
        /// </summary>
        private void tbOdpowiedzNa_Format(object sender, ConvertEventArgs e)
        {
            TextBox tbCtrl = (sender as Binding)?.Control as TextBox;
            if (tbCtrl != null)
            {
                if (e.Value == System.DBNull.Value)
                {
                    tbCtrl.Text = "";
                    return;
                }
                tbCtrl.Text = (string)CommonInfo.ReturnSingleValueFromSQL(String.Format("select CAST(PozDz AS VARCHAR)+'/'+RokObr AS DokPrz from tblRejestrP where ID={0}", Convert.ToInt32(e.Value)));
            }
        }

        /// <summary>
        /// When a postal code is entered and the city is still empty, the city of the first earlier
        /// outgoing entry with the same code is filled in. With no match ExecuteScalar gives null,
        /// which Convert.ToString turns into an empty string. The value is also written into drv so
        /// the row holds it.
        /// </summary>
        private void tbKod_Leave(object sender, EventArgs e)
        {
            if (tbKod.Text.Length > 0 && tbMiasto.Text.Length == 0)
            {
                using (SqlConnection kodConn = CommonInfo.NewConnection(CommonInfo.ConnectionString))
                using (SqlCommand kodCmd = new SqlCommand("SELECT TOP 1 Miasto FROM tblRejestrW WHERE Kod_Pocztowy=@Kod_Pocztowy", kodConn))
                {
                    kodCmd.Parameters.AddWithValue("@Kod_Pocztowy", tbKod.Text);
                    tbMiasto.Text = Convert.ToString(kodCmd.ExecuteScalar());
                }
                drv["Miasto"] = tbMiasto.Text;
            }
        }

        /// <summary>
        /// Acts on the Tag state. With 1 it opens the viewer for the stored pages and counts them
        /// again afterwards. Otherwise it collects pages: an unsaved list is replaced only after
        /// confirmation, and on OK the viewer's list becomes imgList. A new entry keeps the list
        /// pending with Tag 2 until SaveData calls SaveImgData; an existing entry is counted again
        /// and switches to 1 when pages are found. Tag -1 is never reached here because the button
        /// is disabled in that state.
        /// </summary>
        private void btnScanDoc_Click(object sender, EventArgs e)
        {
            if ((int)btnScanDoc.Tag == 1)
            {
                using (TorsaTec.F_PodgladDok F = new TorsaTec.F_PodgladDok(imgDatabase, _ID, "RejestrW", TorsaTec.F_PodgladDok.OperRights.All))
                {
                    F.ShowDialog();

                    // The count decides whether the button still offers viewing or goes back to
                    // adding, for example when the count drops to 0.
                    int imgCnt = (int)CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from {0}..tblRejestrW_Images WHERE ID_RejestrW={1}", imgDatabase, _ID));

                    if (imgCnt > 0)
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
                    if (MessageBox.Show("Jest już lista niezapisanych dokumentów, czy nadpisać ją nową?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                        return;

                    imgList.Clear();
                    btnScanDoc.Tag = 0;
                    btnScanDoc.Text = "&Dodaj dokument";
                }

                using (TorsaTec.F_PodgladDok F = new TorsaTec.F_PodgladDok(imgDatabase, _ID, "RejestrW", TorsaTec.F_PodgladDok.OperRights.All))
                {
                    if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        imgList = F.ImageList();

                        if (_ID == -1)
                        {
                            btnScanDoc.Text = "&Dokumenty oczekują na zapisanie";
                            btnScanDoc.Tag = 2;
                        }
                        else
                        {
                            int imgCnt = (int)CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from {0}..tblRejestrW_Images WHERE ID_RejestrW={1}", imgDatabase, _ID));

                            if (imgCnt > 0)
                            {
                                btnScanDoc.Tag = 1;
                                btnScanDoc.Text = "Zobacz &dokument";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With CheckOnClick the item has already flipped its Checked state when Click runs, so the
        /// saved value and the visibility follow the new state.
        /// </summary>
        private void cmsMnu_UkryjWierszTypKor_Click(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("UkryjWierszTypKoresp", cmsMnu_UkryjWierszTypKor.Checked ? "T" : "N");
            SetVisibility_TypKorWych(!cmsMnu_UkryjWierszTypKor.Checked);
        }
        #region Walidacja controlek
        /// <summary>
        /// The receipt date, without its time, must fall inside the reporting period passed to the
        /// constructor, both ends included. For a period from the 1st to the 31st of a month, any
        /// day of the next month is rejected. The error stays shown until Validated clears it.
        /// </summary>
        private void dtpDataPrz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime tmpDate = ((DateTime)dtpDataPrz.Value).Date;

            if (tmpDate < _dataOdOkr || tmpDate > _dataDoOkr)
            {
                e.Cancel = true;
                errorProv.SetError(dtpDataPrz, String.Format("Data spoza zakresu okresu sprawozdawczego {0:d} - {1:d}", _dataOdOkr, _dataDoOkr));
            }
        }

        private void dtpDataPrz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataPrz, String.Empty);
        }

        private void tbPozDz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Checks whether another entry in this context and year already uses the position,
            // excluding this row by its ID. An empty field (no position) is not checked; a
            // non-numeric one fails validation.
            if (tbPozDz.Text.Length == 0)
                return;
            if (!Int32.TryParse(tbPozDz.Text, out int pozDz))
            {
                e.Cancel = true;
                errorProv.SetError(tbPozDz, "Pozycja dziennika musi być liczbą");
            }
            else if (Convert.ToInt32(SekretariatData.Sprawdz_RejestrW_PozDz(Convert.ToInt16(CommonInfo.CurrentIDContext), _rokObr, Convert.ToInt32(drv["ID"]), pozDz)) > 0)
            {
                // Sprawdz_RejestrW_PozDz returns a count above 0 when another row already uses the
                // position. For example, entering 42 when entry 42 exists fails until the Poz. dz.
                // button generates a new position.
                e.Cancel = true;
                errorProv.SetError(tbPozDz, "Taka pozycja dziennika już istnieje, wygeneruj nową");
            }
        }

        /// <summary>
        /// Validated runs only after Validating did not cancel, so each Validated handler here
        /// clears the error of its control.
        /// </summary>
        private void tbPozDz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbPozDz, String.Empty);
        }

        /// <summary>
        /// The document number is required; btnDokument or the Refresh accelerator can generate it.
        /// </summary>
        private void tbDokument_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbDokument.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbDokument, "Dokument musi posiadać jakiś numer/znak");
            }
        }

        private void tbDokument_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDokument, String.Empty);
        }

        /// <summary>
        /// An addressee must be chosen from the list. Typed text that matches no item leaves
        /// SelectedItem null and fails.
        /// </summary>
        private void cbDoKogo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbDoKogo.SelectedItem == null)
            {
                e.Cancel = true;
                errorProv.SetError(cbDoKogo, "Nie wybrano adresata pisma");
            }
        }

        private void cbDoKogo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbDoKogo, String.Empty);
        }


        /// <summary>
        /// Allows digits, control keys and the decimal separator of the current culture, at most
        /// once in the text. With a comma separator, typing a comma into 2,5 is rejected.
        /// </summary>
        private void tbWaga_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decimalSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == decimalSeparator)))
                e.Handled = true;
            if (e.KeyChar == decimalSeparator && (sender as TextBox).Text.IndexOf(decimalSeparator) > -1)
                e.Handled = true;
        }

        /// <summary>
        /// Same rule as tbWaga_KeyPress, applied to the stamp value.
        /// </summary>
        private void tbZnaczek_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decimalSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == decimalSeparator)))
                e.Handled = true;
            if (e.KeyChar == decimalSeparator && (sender as TextBox).Text.IndexOf(decimalSeparator) > -1)
                e.Handled = true;
        }

        /// <summary>
        /// Decides validity in two steps. First, an empty box fails when the document type requires
        /// a contractor ID or no type is selected. Then any text fails unless it parses as a number
        /// that matches an IDOdbiorcy in tblKlienci. On a match the client's name and address are
        /// copied into the row; otherwise those four fields are cleared. Example: 123 for an
        /// existing client passes and fills its address, while abc or an unknown number fails and
        /// empties the address.
        /// </summary>
        private void tbKlient_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbTypDok.SelectedItem == null)
                e.Cancel = true;
            else e.Cancel = Convert.ToBoolean(((System.Data.DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"]);

            if (tbKlient.Text.Length > 0)
            {
                e.Cancel = true;
                // WriteValue stores the typed text in Kontrahent before the lookup, so the row
                // matches the box.
                tbKlient.DataBindings[0].WriteValue();

                dtKlient = Int32.TryParse(tbKlient.Text, out int idOdbiorcy)
                    ? CommonInfo.OpenSQLDataTable(String.Format("select * from tblKlienci WHERE IDOdbiorcy={0}", idOdbiorcy))
                    : new DataTable();

                if (dtKlient.Rows.Count > 0)
                {
                    e.Cancel = false;
                    drv["Nazwa"] = dtKlient.Rows[0]["Nazwa_Firmy"];
                    drv["Ulica"] = dtKlient.Rows[0]["Ulica"];
                    drv["Kod_Pocztowy"] = dtKlient.Rows[0]["Kod_Pocztowy"];
                    drv["Miasto"] = dtKlient.Rows[0]["Miasto"];
                }
                else
                {
                    drv["Nazwa"] = System.DBNull.Value;
                    drv["Ulica"] = System.DBNull.Value;
                    drv["Kod_Pocztowy"] = System.DBNull.Value;
                    drv["Miasto"] = System.DBNull.Value;
                }

                // ResetCurrentItem refreshes the controls bound to the current row, so the copied
                // or cleared address appears.
                bs.ResetCurrentItem();
            }
            if (e.Cancel)
                errorProv.SetError(tbKlient, "Błędny numer kontrahenta");
        }

        private void tbKlient_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKlient, String.Empty);
        }


        /// <summary>
        /// When the document type does not require a contractor ID, the name must be typed. With no
        /// type selected, validation fails without a message. When the type requires an ID the name
        /// is not checked here, since it comes from the client lookup.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbTypDok.SelectedItem == null)
            {
                e.Cancel = true;
            }
            else if (!Convert.ToBoolean(((System.Data.DataRowView)cbTypDok.SelectedItem)["WymagaIDKontr"]))
            {
                if (tbNazwa.Text.Length == 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbNazwa, "Musisz wpisać nazwę klienta");
                }
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }
        #endregion
        #region Pozostałe kontrolki
        /// <summary>
        /// Shows or hides the whole correspondence-type row: the combo, the stamp and weight boxes,
        /// and their labels.
        /// </summary>
        private void SetVisibility_TypKorWych(bool _visible)
        {
            tbZnaczek.Visible = _visible;
            cbTypKorWych.Visible = _visible;
            tbWaga.Visible = _visible;
            lblTypKorWych.Visible = _visible;
            lblZnaczek.Visible = _visible;
            lblWaga.Visible = _visible;
        }
        #endregion

        /// <summary>
        /// When typed text matches no item, SelectedValue is null; the text is then cleared so the
        /// box does not show a type that is not stored in the row.
        /// </summary>
        private void cbTypKorWych_Leave(object sender, EventArgs e)
        {
            if (cbTypKorWych.SelectedValue == null)
            {
                cbTypKorWych.Text = string.Empty;
            }
        }
    }
}
