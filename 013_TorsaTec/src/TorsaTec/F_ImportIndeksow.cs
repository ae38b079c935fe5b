/*
 * Reads one XML file chosen by the user and merges its contents into five SQL Server tables:
 * tslJednostkaMiary, tslKartMag, tslVAT, tslAsortyment and tblKartOp. The Save button or the Save
 * accelerator calls ImportIt, which deserializes the whole file into a single P88XMLIndeksy object
 * and then runs one pass per table in a fixed order. Each pass loads the current table into a
 * keyed DataTable, looks up every XML entry, and either inserts it or updates it through
 * CommonInfo.Conn. The assortment pass works differently: it inserts new ids, only marks existing
 * ones, and deletes stored rows that are missing from the file, with triggers switched off while
 * it runs. The Load handler must have created frmSettings before ImportIt runs, and bImportWToku
 * stops a second import from starting while one is already in progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using Microsoft.Data.SqlClient;
namespace TorsaTec{
    /// <summary>
    /// A fixed dialog whose only real action is ImportIt. Once a run gets as far as the file
    /// dialog, the form closes itself whether the import succeeded, failed or was cancelled.
    /// </summary>
    public class F_ImportIndeksow : Form{
        private IContainer components;
        private GroupBox gbImportIndeksow;
        private ProgressBar pbProgress;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Label lblInfo;
        private Label lblZaktualizowano;
        private Label lblDodano;
        private Label lblZaktualizowanoNapis;
        private Label lblDodanoNapis;
         DataTable tslJednostkiMiary = new DataTable();
        DataTable tslKartMag = new DataTable();
        DataTable tslVAT = new DataTable();
        DataTable tslAsortyment = new DataTable();
        DataTable dtKartOp = new DataTable();
        /// <summary>
        /// Settings store named after the form. It is created in the Load handler, so it must exist
        /// before ImportIt reads and writes the remembered import folder.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Raised while an import runs. Every loop calls Application.DoEvents, so a click on Save
        /// or a Save accelerator can re-enter ImportIt mid-import. This flag makes that nested call
        /// return at once.
        /// </summary>
        private bool bImportWToku;
        public F_ImportIndeksow()
        {
            InitializeComponent();
        }
        private void ImportIt()
        {
            if (bImportWToku)
            {
                return;
            }

            // The form's AutoValidate is disabled, so child Validating handlers run only here. Any
            // control that fails validation stops the import before the confirmation prompt
            // appears.
            if (!ValidateChildren())
            {
                return;
            }

            // Answering No leaves the form open and the counters untouched. They are reset only
            // after the user confirms.
            if (MessageBox.Show("Ta operacja spowoduje wczytanie indeksów z pliku XML, kontynuować?", "Uwaga",
                    MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            lblDodano.Text = "0";
            lblZaktualizowano.Text = "0";
            int iDodano = 0;
            int iZaktualizowano = 0;

            String strVal = FormSettingStore.GetSysVarsText("RENRONEX-OBROT",
                                                    "WAL",
                                                    "PL",
                                                    CommonInfo.ConnectionString,
                                                    String.Empty,
                                                    -1);

            string appStartPath = Path.GetDirectoryName(Application.ExecutablePath);


            // The last folder used for an import is remembered under XMLImpFldr. On first use the
            // executable's folder is the default.
            string strLocalAppFldr = frmSettings.GetGlobalAppSettingValue("XMLImpFldr",appStartPath);

            OpenFileDialog saveFileDialog1 = new OpenFileDialog();
            saveFileDialog1.Filter = "Pliki XML|*.XML";
            saveFileDialog1.InitialDirectory = strLocalAppFldr;
            FileStream strmXml = null;
            // Cancelling the file dialog skips the whole import but still reaches the flag reset
            // and Close at the end of the method.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The folder is stored only when it differs, compared ignoring case. For example,
                // picking a file in C:\Data after an earlier import from C:\DATA leaves the
                // setting as it was.
                if (!strLocalAppFldr.Equals(Path.GetDirectoryName(saveFileDialog1.FileName), StringComparison.CurrentCultureIgnoreCase))
                {
                    frmSettings.SetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(saveFileDialog1.FileName));
                }
                // Raised only once a file has been chosen. It stays up until the end of the
                // method, including after an error.
                bImportWToku = true;
                try
                {

                    P88XMLIndeksy xmlIndex = new P88XMLIndeksy();
                    XmlSerializer<P88XMLIndeksy> xmlOJSerializer = new XmlSerializer<P88XMLIndeksy>();
                    // The whole file is deserialized into memory before any database work, so a
                    // malformed file fails here and no table is touched. The reader and stream are
                    // closed explicitly; if deserialization throws, the catch block closes the
                    // stream instead.
                    strmXml = new FileStream(saveFileDialog1.FileName, FileMode.Open);
                    System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(strmXml);
                    xmlIndex = (P88XMLIndeksy)xmlOJSerializer.Deserialize(xmlReader);
                    xmlReader.Close();
                    strmXml.Close();

                    pbProgress.Visible = true;
                    pbProgress.Maximum = 1;
                    // The bar's range is the sum of all XML entries, with tblKartOp entries
                    // counted twice. For example, 3 unit rows, 2 card groups, 4 VAT rates, 5
                    // assortments and 10 index records give 3+2+4+5+20 = 34. Each loop iteration
                    // below advances the bar by one.
                    pbProgress.Maximum = xmlIndex.JednostkiMiary.Count+xmlIndex.KartMag.Count+xmlIndex.StawkiVAT.Count+xmlIndex.Asortymenty.Count+(xmlIndex.Kartoteki.Count*2);

                    //Jednostki miary
                    gbImportIndeksow.Text = "Przetwarzam jednostki miary";
                    DataRow drRow;
                    // One key array serves the three single-column tables that follow. It is
                    // replaced by a two-column array for tblKartOp.
                    DataColumn[] Key = new DataColumn[1];
                    // The table is loaded once and keyed on JM so that Rows.Find can tell whether
                    // each XML entry is new. Rows inserted during the loop are not added to this
                    // snapshot, so every lookup sees only what was stored before the pass started.
                    DataTable dtJM = CommonInfo.OpenSQLDataTable("SELECT * FROM tslJednostkaMiary ORDER BY JM", false, null);
                    Key[0] = dtJM.Columns["JM"];
                    Key[0] = dtJM.Columns["JM"];
                    dtJM.PrimaryKey = Key;

                    for (int i=0; i < xmlIndex.JednostkiMiary.Count; i++)
                    {
                        lblInfo.Text="Przetwarzam JM: " + xmlIndex.JednostkiMiary[i].JM;
                        drRow = dtJM.Rows.Find(xmlIndex.JednostkiMiary[i].JM);
                        if (drRow == null)
                        {
                            string strSQL = @"INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, JednMN, Aktualizacja, Uzytkownik) 
                                                            VALUES (@JM, @Nazwa, @Precyzja, @JednMN, GETDATE(), @Uzytkownik)";

                            // Null strings from the XML are sent as empty strings, except JednJM,
                            // which becomes SQL NULL. Aktualizacja always takes the server time
                            // from GETDATE().
                            using (SqlCommand cmdSql = new SqlCommand(strSQL, CommonInfo.Conn))
                            {
                                cmdSql.Parameters.AddWithValue("@JM", (object)xmlIndex.JednostkiMiary[i].JM ?? string.Empty);
                                cmdSql.Parameters.AddWithValue("@Nazwa", (object)xmlIndex.JednostkiMiary[i].Nazwa ?? string.Empty);
                                cmdSql.Parameters.AddWithValue("@Precyzja", xmlIndex.JednostkiMiary[i].Precyzja);
                                cmdSql.Parameters.AddWithValue("@JednMN", (object)xmlIndex.JednostkiMiary[i].JednJM ?? DBNull.Value);
                                cmdSql.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? string.Empty);
                                cmdSql.ExecuteNonQuery();
                            }
                            iDodano++;
                            lblDodano.Text = iDodano.ToString();
                        }
                        else
                        {
                            // An existing row is rewritten only when a compared field differs.
                            // Nazwa and JednMN are compared ignoring case, with a NULL JednMN read
                            // as empty, and Precyzja is compared as a number. For example, XML
                            // Nazwa "sztuka" against a stored "Sztuka" with the same precision and
                            // unit causes no update.
                            if (!xmlIndex.JednostkiMiary[i].Nazwa.Equals((string)drRow["Nazwa"], StringComparison.CurrentCultureIgnoreCase)
                                || (xmlIndex.JednostkiMiary[i].Precyzja != Convert.ToInt16(drRow["Precyzja"]))
                                || !(xmlIndex.JednostkiMiary[i].JednJM ?? string.Empty).Equals((drRow["JednMN"] == DBNull.Value ? string.Empty : (string)drRow["JednMN"]), StringComparison.CurrentCultureIgnoreCase))
                            {
                                string strSQL = @"UPDATE tslJednostkaMiary SET Nazwa = @Nazwa, Precyzja=@Precyzja, JednMN=@JednMN, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE JM=@JM";

                                using (SqlCommand cmdSql = new SqlCommand(strSQL, CommonInfo.Conn))
                                {
                                    cmdSql.Parameters.AddWithValue("@Nazwa", (object)xmlIndex.JednostkiMiary[i].Nazwa ?? string.Empty);
                                    cmdSql.Parameters.AddWithValue("@Precyzja", xmlIndex.JednostkiMiary[i].Precyzja);
                                    cmdSql.Parameters.AddWithValue("@JednMN", (object)xmlIndex.JednostkiMiary[i].JednJM ?? DBNull.Value);
                                    cmdSql.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? string.Empty);
                                    cmdSql.Parameters.AddWithValue("@JM", (object)xmlIndex.JednostkiMiary[i].JM ?? string.Empty);
                                    cmdSql.ExecuteNonQuery();
                                }
                                // Of the five passes, only this one and the tblKartOp pass raise
                                // the added and updated counters.
                                iZaktualizowano++;
                                lblZaktualizowano.Text = iZaktualizowano.ToString();
                            }
                        }
                        // DoEvents after each entry repaints the labels and the bar and processes
                        // queued input. This is why re-entry is guarded by bImportWToku.
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }

                    //Kartoteki magazynowe
                    gbImportIndeksow.Text = "Przetwarzam kartoteki magazynowe";
                    // This pass uses the same lookup-then-insert-or-update pattern, keyed on WK.
                    // It does not change the added or updated counters.
                    DataTable dtKartMag = CommonInfo.OpenSQLDataTable("select WK, Nazwa, TypKartoteki, KartProdFK from tslKartMag ORDER BY WK", false, null);
                    Key[0] = dtKartMag.Columns["WK"];
                    dtKartMag.PrimaryKey = Key;

                    for (int i = 0; i < xmlIndex.KartMag.Count; i++)
                    {
                        lblInfo.Text = "Przetwarzam WK: " + xmlIndex.KartMag[i].Nazwa;
                        drRow = dtKartMag.Rows.Find(xmlIndex.KartMag[i].WK);

                        if (drRow == null)
                        {
                            string strSQL = @"INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki, KartProdFK, Aktualizacja, Uzytkownik) 
                                                            VALUES (@WK, @Nazwa, @TypKartoteki, @KartProdFK, GETDATE(), @Uzytkownik)";

                            using (SqlCommand cmdSql = new SqlCommand(strSQL, CommonInfo.Conn))
                            {
                                cmdSql.Parameters.AddWithValue("@WK", xmlIndex.KartMag[i].WK);
                                cmdSql.Parameters.AddWithValue("@Nazwa", (object)xmlIndex.KartMag[i].Nazwa ?? string.Empty);
                                cmdSql.Parameters.AddWithValue("@TypKartoteki", xmlIndex.KartMag[i].TypKartoteki);
                                // Boolean flags are sent to the bit columns as the integers 1 or
                                // 0.
                                cmdSql.Parameters.AddWithValue("@KartProdFK", (xmlIndex.KartMag[i].KartProdFK == true ? 1 : 0));
                                cmdSql.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? string.Empty);
                                cmdSql.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Nazwa is compared ignoring case, TypKartoteki as a byte and
                            // KartProdFK as a boolean. If all three match, the UPDATE is skipped.
                            if (!xmlIndex.KartMag[i].Nazwa.Equals((string)drRow["Nazwa"], StringComparison.CurrentCultureIgnoreCase)
                                || (xmlIndex.KartMag[i].TypKartoteki != Convert.ToByte(drRow["TypKartoteki"]))
                                || (xmlIndex.KartMag[i].KartProdFK != Convert.ToBoolean(drRow["KartProdFK"])))
                            {
                                string strSQL = @"UPDATE tslKartMag SET Nazwa = @Nazwa, TypKartoteki=@TypKartoteki, KartProdFK=@KartProdFK, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE WK=@WK";

                                using (SqlCommand cmdSql = new SqlCommand(strSQL, CommonInfo.Conn))
                                {
                                    cmdSql.Parameters.AddWithValue("@Nazwa", (object)xmlIndex.KartMag[i].Nazwa ?? string.Empty);
                                    cmdSql.Parameters.AddWithValue("@TypKartoteki", xmlIndex.KartMag[i].TypKartoteki);
                                    cmdSql.Parameters.AddWithValue("@KartProdFK", (xmlIndex.KartMag[i].KartProdFK == true ? 1 : 0));
                                    cmdSql.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? string.Empty);
                                    cmdSql.Parameters.AddWithValue("@WK", xmlIndex.KartMag[i].WK);
                                    cmdSql.ExecuteNonQuery();
                                }
                            }
                        }
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }

                    //Stawki VAT
                    gbImportIndeksow.Text = "Przetwarzam stawki VAT";
                    // Only rates whose IDKraju is NULL or empty are loaded, because NULLIF turns
                    // '' into NULL. XML entries are matched on the VAT code alone.
                    DataTable dtVAT = CommonInfo.OpenSQLDataTable("select VAT, Aktualny, WymaganeKWiU, OdwrotneObciazenie from tslVAT WHERE NULLIF(IDKraju,'') IS NULL ORDER BY VAT", false, null);
                    Key[0] = dtVAT.Columns["VAT"];
                    dtVAT.PrimaryKey = Key;

                    for (int i = 0; i < xmlIndex.StawkiVAT.Count; i++)
                    {
                        lblInfo.Text = "Przetwarzam VAT: " + xmlIndex.StawkiVAT[i].VAT;
                        drRow = dtVAT.Rows.Find(xmlIndex.StawkiVAT[i].VAT);

                        if (drRow == null)
                        {
                            string strSQL = @"INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, OdwrotneObciazenie, Aktualizacja, Uzytkownik)
                                                            VALUES (@VAT, @Aktualny, @WymaganeKWiU, @OdwrotneObciazenie, GETDATE(), @Uzytkownik)";

                            using (SqlCommand cmdSql = new SqlCommand(strSQL, CommonInfo.Conn))
                            {
                                cmdSql.Parameters.AddWithValue("@VAT", (object)xmlIndex.StawkiVAT[i].VAT ?? string.Empty);
                                cmdSql.Parameters.AddWithValue("@Aktualny", (xmlIndex.StawkiVAT[i].Aktualny == true ? 1 : 0));
                                cmdSql.Parameters.AddWithValue("@WymaganeKWiU", (xmlIndex.StawkiVAT[i].WymaganeKWIU == true ? 1 : 0));
                                cmdSql.Parameters.AddWithValue("@OdwrotneObciazenie", (xmlIndex.StawkiVAT[i].OdwrotneObciazenie == true ? 1 : 0));
                                cmdSql.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? string.Empty);
                                cmdSql.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Only the three flags decide whether to update. The VAT code is the
                            // key and is never rewritten.
                            if ((xmlIndex.StawkiVAT[i].Aktualny != Convert.ToBoolean(drRow["Aktualny"]))
                                || (xmlIndex.StawkiVAT[i].WymaganeKWIU != Convert.ToBoolean(drRow["WymaganeKWIU"]))
                                || (xmlIndex.StawkiVAT[i].OdwrotneObciazenie != Convert.ToBoolean(drRow["OdwrotneObciazenie"])))
                            {
                                string strSQL = @"UPDATE tslVAT SET Aktualny=@Aktualny, WymaganeKWIU=@WymaganeKWIU, OdwrotneObciazenie=@OdwrotneObciazenie, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE VAT=@VAT";

                                using (SqlCommand cmdSql = new SqlCommand(strSQL, CommonInfo.Conn))
                                {
                                    cmdSql.Parameters.AddWithValue("@Aktualny", (xmlIndex.StawkiVAT[i].Aktualny == true ? 1 : 0));
                                    cmdSql.Parameters.AddWithValue("@WymaganeKWIU", (xmlIndex.StawkiVAT[i].WymaganeKWIU == true ? 1 : 0));
                                    cmdSql.Parameters.AddWithValue("@OdwrotneObciazenie", (xmlIndex.StawkiVAT[i].OdwrotneObciazenie == true ? 1 : 0));
                                    cmdSql.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? string.Empty);
                                    cmdSql.Parameters.AddWithValue("@VAT", (object)xmlIndex.StawkiVAT[i].VAT ?? string.Empty);
                                    cmdSql.ExecuteNonQuery();
                                }
                            }
                        }
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }

                    //Asortymenty
                    gbImportIndeksow.Text = "Przetwarzam asortymenty";
                    // The assortment snapshot is keyed on Asortyment. The extra in-memory Spr
                    // column starts as DBNull in every row and marks the stored assortments that
                    // also appear in the XML.
                    DataTable dtAsort = CommonInfo.OpenSQLDataTable("select Asortyment, ParentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak from tslAsortyment ORDER BY AsortNamePath+Nazwa", false, null);
                    DataColumn Spr = new DataColumn("Spr", typeof(System.Boolean));
                    dtAsort.Columns.Add(Spr);
                    Key[0] = dtAsort.Columns["Asortyment"];
                    dtAsort.PrimaryKey = Key;


                    // Triggers are disabled and IDENTITY_INSERT is switched on so that the
                    // Asortyment ids from the XML can be inserted exactly as given. The finally
                    // block below switches both back however the loops end.
                    CommonInfo.ExecuteNonQuerySQL("ALTER TABLE dbo.tslAsortyment DISABLE TRIGGER ALL SET IDENTITY_INSERT dbo.tslAsortyment ON");
                    try
                    {
                    for (int i = 0; i < xmlIndex.Asortymenty.Count; i++)
                    {
                        lblInfo.Text = "Przetwarzam: " + xmlIndex.Asortymenty[i].Nazwa;
                        drRow = dtAsort.Rows.Find(xmlIndex.Asortymenty[i].Asortyment);

                        // A missing id is inserted with the XML's parent, paths and flags. A
                        // failure shows a message naming the entry, and the loop moves on to the
                        // next one.
                        if (drRow == null)
                        {
                            try
                            {
                                using (SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO tslAsortyment (Asortyment, ParentID,  AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak, Aktualizacja, Uzytkownik) 
                                                            VALUES (@Asortyment, @ParentID,  @AsortNamePath, @AsortRecPath, @Typ, @Nazwa, @ProwadzDateWaznosci, @NadrzEANOpak, GETDATE(), @Uzytkownik)", CommonInfo.Conn))
                                {
                                    // A missing ParentID is stored as SQL NULL. Null name and
                                    // record paths become empty strings, but Typ and Nazwa are
                                    // sent exactly as read.
                                    cmdInsert.Parameters.Add("@Asortyment", SqlDbType.Int).Value = xmlIndex.Asortymenty[i].Asortyment;
                                    {
                                        if (!xmlIndex.Asortymenty[i].ParentID.HasValue)
                                        {
                                            cmdInsert.Parameters.Add("@ParentID", SqlDbType.Int).Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            cmdInsert.Parameters.Add("@ParentID", SqlDbType.Int).Value = xmlIndex.Asortymenty[i].ParentID;
                                        }
                                    }
                                    cmdInsert.Parameters.Add("@AsortNamePath", SqlDbType.NVarChar).Value = xmlIndex.Asortymenty[i].AsortNamePath ?? string.Empty;
                                    cmdInsert.Parameters.Add("@AsortRecPath", SqlDbType.NVarChar).Value = xmlIndex.Asortymenty[i].AsortRecPath ?? string.Empty;
                                    cmdInsert.Parameters.Add("@Typ", SqlDbType.NVarChar).Value = xmlIndex.Asortymenty[i].Typ;
                                    cmdInsert.Parameters.Add("@Nazwa", SqlDbType.NVarChar).Value = xmlIndex.Asortymenty[i].Nazwa;
                                    cmdInsert.Parameters.Add("@ProwadzDateWaznosci", SqlDbType.Bit).Value = xmlIndex.Asortymenty[i].ProwadzDateWaznosci;
                                    cmdInsert.Parameters.Add("@NadrzEANOpak", SqlDbType.Bit).Value = xmlIndex.Asortymenty[i].NadrzEANOpak;
                                    cmdInsert.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;

                                    cmdInsert.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex) { MessageBox.Show("Błąd: " + xmlIndex.Asortymenty[i].Nazwa + ": " + ex.Message); }
                        }
                        else
                        { 
                            // Existing assortments are never updated here; they are only marked as
                            // present in the file.
                            drRow["Spr"] = true;
                        }
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }

                    // Every stored assortment still unmarked is absent from the XML and is deleted
                    // by id. Rows inserted above are not in dtAsort, so they survive. Example:
                    // stored ids 1, 2, 3 and XML ids 2, 3, 4 insert 4, mark 2 and 3, and delete 1.
                    for (int i=0; i < dtAsort.Rows.Count; i++)
                    {
                        if (dtAsort.Rows[i]["Spr"] == DBNull.Value)
                        {
                            CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE FROM tslAsortyment WHERE Asortyment={0}", Convert.ToInt32(dtAsort.Rows[i]["Asortyment"])));
                        }
                    }

                    }
                    finally
                    {
                    CommonInfo.ExecuteNonQuerySQL("ALTER TABLE dbo.tslAsortyment ENABLE TRIGGER ALL SET IDENTITY_INSERT dbo.tslAsortyment OFF");
                    }

                    // The counters restart so that the figures from here on count only tblKartOp
                    // rows. The labels keep showing the earlier totals until the first record is
                    // added or updated.
                    iDodano = 0;
                    iZaktualizowano = 0;
                    //Indeksy
                    gbImportIndeksow.Text = "Przetwarzam indeksy";
                    // tblKartOp is keyed on the pair WK plus Indeks, so Find receives both values
                    // in that key order.
                    Key = new DataColumn[2];
                    DataTable dtKartOp = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks, KodKreskowy, Nazwa, Opis, VAT, Asortyment, AsortNamePath, AsortymentNazwa, WymaganeHDI, Wycofany FROM tblKartOp ORDER BY WK, Indeks", false, null);
                    Key[0] = dtKartOp.Columns["WK"];
                    Key[1] = dtKartOp.Columns["Indeks"];

                    dtKartOp.PrimaryKey = Key;

                    for (int i = 0; i<xmlIndex.Kartoteki.Count; i++)
                    {
                        lblInfo.Text = "Przetwarzam indeks: " + xmlIndex.Kartoteki[i].Indeks;
                        drRow = dtKartOp.Rows.Find(new object[] { xmlIndex.Kartoteki[i].WK, xmlIndex.Kartoteki[i].Indeks });
                        if (drRow == null)
                        {
                            try
                            {
                                using (SqlCommand cmdInsert = new SqlCommand(@"insert into tblKartOp 
(UID, WK, Indeks, KodKreskowy, Nazwa, Opis, JM, VAT, Asortyment, AsortNamePath, AsortymentNazwa, WymaganeHDI, Wycofany, Aktualizacja, Uzytkownik)
VALUES 
(@UID, @WK, @Indeks, @KodKreskowy, @Nazwa, @Opis, @JM, @VAT, @Asortyment, @AsortNamePath, @AsortymentNazwa, @WymaganeHDI, @Wycofany, GETDATE(), @Uzytkownik)", CommonInfo.Conn))
                                {
                                    // Each new row gets a fresh GUID in UID. Indeks, JM and VAT
                                    // are sent with fixed parameter sizes of 18, 4 and 4.
                                    cmdInsert.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                                    cmdInsert.Parameters.Add("@WK", SqlDbType.SmallInt).Value = xmlIndex.Kartoteki[i].WK;
                                    cmdInsert.Parameters.Add("@Indeks", SqlDbType.NVarChar,18).Value = xmlIndex.Kartoteki[i].Indeks;
                                    cmdInsert.Parameters.Add("@KodKreskowy", SqlDbType.VarChar).Value = ((object)xmlIndex.Kartoteki[i].KodKreskowy ?? DBNull.Value);
                                    cmdInsert.Parameters.Add("@Nazwa", SqlDbType.NVarChar).Value = xmlIndex.Kartoteki[i].Nazwa;
                                    cmdInsert.Parameters.Add("@Opis", SqlDbType.NVarChar).Value = ((object)xmlIndex.Kartoteki[i].Opis ?? DBNull.Value);
                                    cmdInsert.Parameters.Add("@JM", SqlDbType.NVarChar,4).Value = xmlIndex.Kartoteki[i].JM;
                                    cmdInsert.Parameters.Add("@VAT", SqlDbType.VarChar, 4).Value = xmlIndex.Kartoteki[i].VAT;
                                    cmdInsert.Parameters.Add("@Asortyment", SqlDbType.Int).Value = xmlIndex.Kartoteki[i].Asortyment;
                                    cmdInsert.Parameters.Add("@AsortNamePath", SqlDbType.NVarChar).Value = xmlIndex.Kartoteki[i].AsortymentSciezka;
                                    cmdInsert.Parameters.Add("@AsortymentNazwa", SqlDbType.NVarChar).Value = xmlIndex.Kartoteki[i].AsortymentNazwa;
                                    cmdInsert.Parameters.Add("@WymaganeHDI", SqlDbType.SmallInt).Value = xmlIndex.Kartoteki[i].WymaganeHDI;
                                    cmdInsert.Parameters.Add("@Wycofany", SqlDbType.Bit).Value = xmlIndex.Kartoteki[i].Wycofany;
                                    cmdInsert.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;

                                    cmdInsert.ExecuteNonQuery();
                                }
                                iDodano++;
                                lblDodano.Text = iDodano.ToString();
                            }
                            catch (Exception ex) { MessageBox.Show("Błąd: " + xmlIndex.Kartoteki[i].Indeks + ": " + ex.Message); }
                        }
                        else
                        {
                            // The barcode, name, description and VAT are compared as strings, with
                            // stored NULLs read as empty; Asortyment, WymaganeHDI and Wycofany are
                            // compared as numbers. JM, AsortNamePath and AsortymentNazwa are not
                            // compared, yet the UPDATE writes them whenever any compared field
                            // differs.
                            if ((System.Convert.ToString(xmlIndex.Kartoteki[i].KodKreskowy) != (drRow["KodKReskowy"] as string ?? string.Empty))
                                || System.Convert.ToString(xmlIndex.Kartoteki[i].Nazwa) != (drRow["Nazwa"] as string ?? string.Empty)
                                || System.Convert.ToString(xmlIndex.Kartoteki[i].Opis) != (drRow["Opis"] as string ?? string.Empty)
                                || System.Convert.ToString(xmlIndex.Kartoteki[i].VAT) != (drRow["VAT"] as string ?? string.Empty)
                                || xmlIndex.Kartoteki[i].Asortyment != (int)drRow["Asortyment"]
                                || xmlIndex.Kartoteki[i].WymaganeHDI != (Int16)drRow["WymaganeHDI"]
                                || xmlIndex.Kartoteki[i].Wycofany != Convert.ToByte(drRow["Wycofany"]))
                            {
                                try
                                {
                                    using (SqlCommand cmdUpdate = new SqlCommand(@"UPDATE tblKartOp 
SET KodKreskowy=@KodKreskowy, Nazwa=@Nazwa, Opis=@Opis, JM=@JM, VAT=@VAT, Asortyment=@Asortyment, AsortNamePath=@AsortNamePath, 
AsortymentNazwa=@AsortymentNazwa, WymaganeHDI=@WymaganeHDI, Wycofany=@Wycofany, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik
WHERE WK =@WK AND Indeks = @Indeks", CommonInfo.Conn))
                                    {
                                        cmdUpdate.Parameters.Add("@KodKreskowy", SqlDbType.VarChar).Value = ((object)xmlIndex.Kartoteki[i].KodKreskowy ?? DBNull.Value);
                                        cmdUpdate.Parameters.Add("@Nazwa", SqlDbType.NVarChar).Value = xmlIndex.Kartoteki[i].Nazwa;
                                        cmdUpdate.Parameters.Add("@Opis", SqlDbType.NVarChar).Value = ((object)xmlIndex.Kartoteki[i].Opis ?? DBNull.Value);
                                        cmdUpdate.Parameters.Add("@JM", SqlDbType.NVarChar,4).Value = xmlIndex.Kartoteki[i].JM;
                                        cmdUpdate.Parameters.Add("@VAT", SqlDbType.VarChar, 4).Value = xmlIndex.Kartoteki[i].VAT;
                                        cmdUpdate.Parameters.Add("@Asortyment", SqlDbType.Int).Value = xmlIndex.Kartoteki[i].Asortyment;
                                        cmdUpdate.Parameters.Add("@AsortNamePath", SqlDbType.NVarChar).Value = xmlIndex.Kartoteki[i].AsortymentSciezka;
                                        cmdUpdate.Parameters.Add("@AsortymentNazwa", SqlDbType.NVarChar).Value = xmlIndex.Kartoteki[i].AsortymentNazwa;
                                        cmdUpdate.Parameters.Add("@WymaganeHDI", SqlDbType.SmallInt).Value = xmlIndex.Kartoteki[i].WymaganeHDI;
                                        cmdUpdate.Parameters.Add("@Wycofany", SqlDbType.Bit).Value = xmlIndex.Kartoteki[i].Wycofany;
                                        cmdUpdate.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;
                                        cmdUpdate.Parameters.Add("@WK", SqlDbType.SmallInt).Value = xmlIndex.Kartoteki[i].WK;
                                        cmdUpdate.Parameters.Add("@Indeks", SqlDbType.NVarChar,18).Value = xmlIndex.Kartoteki[i].Indeks;

                                        cmdUpdate.ExecuteNonQuery();
                                        // The counter rises only after ExecuteNonQuery has
                                        // returned.
                                        iZaktualizowano++;
                                        lblZaktualizowano.Text = iZaktualizowano.ToString();
                                    }
                                }
                                catch { }
                            }
                        }
                        pbProgress.Increment(1);
                        Application.DoEvents();
                    }




                }

                catch (Exception ex)
                {

                    // Closes the file when the failure happened before the explicit Close above.
                    // Closing an already closed FileStream again has no effect.
                    if (strmXml != null)
                    {
                        strmXml.Close();
                    }
                    // The inner exception's message is appended on a new line when there is one,
                    // as happens when deserialization wraps the underlying parse error.
                    MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + "Szczegóły: " + ex.InnerException.Message : string.Empty));
                }

            }
            // Reached after success, after a caught error and after a cancelled file dialog. In
            // each of these cases the form closes.
            bImportWToku = false;
            Close();
        }

        /// <summary>
        /// The settings store is named after the form so that the remembered import folder is kept
        /// per form.
        /// </summary>
        private void F_ImportIndeksow_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. Only keys
        /// listed in Parametry.accelHash are consumed. Exit cancels and closes the form, and Save
        /// runs the same import as the button. Other listed accelerators are marked handled and do
        /// nothing.
        /// </summary>
        private void F_ImportIndeksow_KeyDown(object sender, KeyEventArgs e)
        {
            var key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Save:
                        ImportIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ImportIt();
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProv, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout makes btnExit the CancelButton with CausesValidation off, so Escape
        /// or Zakończ closes the form without running Validating handlers. Only btnSave has a Click
        /// handler. AutoValidate is disabled, which is why ImportIt calls ValidateChildren itself.
        /// The progress bar starts hidden and is shown when an import begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ImportIndeksow));
            this.gbImportIndeksow = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDodanoNapis = new System.Windows.Forms.Label();
            this.lblZaktualizowanoNapis = new System.Windows.Forms.Label();
            this.lblDodano = new System.Windows.Forms.Label();
            this.lblZaktualizowano = new System.Windows.Forms.Label();
            this.gbImportIndeksow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // gbImportIndeksow
            // 
            this.gbImportIndeksow.Controls.Add(this.lblInfo);
            this.gbImportIndeksow.Location = new System.Drawing.Point(12, 12);
            this.gbImportIndeksow.Name = "gbImportIndeksow";
            this.gbImportIndeksow.Size = new System.Drawing.Size(733, 86);
            this.gbImportIndeksow.TabIndex = 0;
            this.gbImportIndeksow.TabStop = false;
            this.gbImportIndeksow.Text = "Import indeksów";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.lblInfo.Location = new System.Drawing.Point(6, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(454, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Procedura spowoduje zaimportowanie kartoteki indeksów z pliku XML";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 104);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(733, 23);
            this.pbProgress.TabIndex = 1;
            this.pbProgress.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(751, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 29);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(751, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 29);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblDodanoNapis
            // 
            this.lblDodanoNapis.AutoSize = true;
            this.lblDodanoNapis.Location = new System.Drawing.Point(18, 130);
            this.lblDodanoNapis.Name = "lblDodanoNapis";
            this.lblDodanoNapis.Size = new System.Drawing.Size(54, 15);
            this.lblDodanoNapis.TabIndex = 4;
            this.lblDodanoNapis.Text = "Dodano:";
            // 
            // lblZaktualizowanoNapis
            // 
            this.lblZaktualizowanoNapis.AutoSize = true;
            this.lblZaktualizowanoNapis.Location = new System.Drawing.Point(18, 160);
            this.lblZaktualizowanoNapis.Name = "lblZaktualizowanoNapis";
            this.lblZaktualizowanoNapis.Size = new System.Drawing.Size(96, 15);
            this.lblZaktualizowanoNapis.TabIndex = 5;
            this.lblZaktualizowanoNapis.Text = "Zaktualizowano:";
            // 
            // lblDodano
            // 
            this.lblDodano.Location = new System.Drawing.Point(139, 130);
            this.lblDodano.Name = "lblDodano";
            this.lblDodano.Size = new System.Drawing.Size(54, 15);
            this.lblDodano.TabIndex = 6;
            this.lblDodano.Text = "0";
            this.lblDodano.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZaktualizowano
            // 
            this.lblZaktualizowano.Location = new System.Drawing.Point(139, 160);
            this.lblZaktualizowano.Name = "lblZaktualizowano";
            this.lblZaktualizowano.Size = new System.Drawing.Size(54, 15);
            this.lblZaktualizowano.TabIndex = 7;
            this.lblZaktualizowano.Text = "0";
            this.lblZaktualizowano.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // F_ImportIndeksow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(848, 184);
            this.Controls.Add(this.lblZaktualizowano);
            this.Controls.Add(this.lblDodano);
            this.Controls.Add(this.lblZaktualizowanoNapis);
            this.Controls.Add(this.lblDodanoNapis);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbImportIndeksow);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ImportIndeksow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import indeksów";
            this.Load += new System.EventHandler(this.F_ImportIndeksow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ImportIndeksow_KeyDown);
            this.gbImportIndeksow.ResumeLayout(false);
            this.gbImportIndeksow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
