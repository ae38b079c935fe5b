/*
 * Edits one row of tblDokWykaz in the database named by the constructor's second argument and
 * collects page images to attach to it. The Shown handler checks that database name, fills cbGrupa
 * with existing groups, then calls OpenData, which builds a SqlDataAdapter with hand-written
 * insert and update commands, fills dt, binds the controls, and either adds a new row (ID -1) or
 * starts editing the loaded one. SaveData pushes that row through the adapter and, for a new row,
 * stores the pending images through SaveImgData under the identity the insert returned.
 * btnScanDoc's Tag carries the image state between the click handler, OpenData and SaveImgData.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Microsoft.Data.SqlClient;

using gnCommonControls;
using lanroVio;
using TorsaTec;



namespace ObroNo
{
    public partial class F_DokFirmy_Add : Form
    {
        /// <summary>
        /// Sits between dt and the bound controls; SaveData calls EndEdit on it so typed values
        /// reach dt before the adapter runs.
        /// </summary>
        private readonly BindingSource bs = new();
        private readonly DataTable dt = new();
        /// <summary>
        /// Set by OpenData to the one row being edited; CurrID reads it, so CurrID can only be used
        /// after OpenData has succeeded.
        /// </summary>
        private DataRowView? drv;
        /// <summary>
        /// Created in OpenData and used by SaveData, so a save depends on OpenData having run
        /// without error.
        /// </summary>
        private SqlDataAdapter? da;

        /// <summary>
        /// Pages returned by the viewer dialog that are not yet in the database; SaveImgData reads
        /// the Page, Image and Type columns of each row.
        /// </summary>
        private DataTable imgList = new();

        /// <summary>
        /// -1 means a new document; any other value selects the existing row with that ID.
        /// </summary>
        private readonly int _ID = -1;
        private readonly string _imgDatabase = string.Empty;


        public F_DokFirmy_Add(int ID, string imgDatabase)
        {
            InitializeComponent();
            _ID = ID;
            _imgDatabase = imgDatabase;

            btnScanDoc.Tag = 0;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany

            // When this rights check returns true the button is disabled; SaveData repeats the
            // same check, so the keyboard save path is blocked too.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnSave.Enabled = false;
            }

        }

        /// <summary>
        /// Zwraca aktualne ID nowego dokumentu
        /// </summary>
        public int CurrID
        {
            // The insert command ends with SELECT ID=SCOPE_IDENTITY(); the adapter writes that
            // returned value into the row, so after a save this gives the new identity.
            get { return Convert.ToInt32(drv["ID"]); }
        }

        /// <summary>
        /// Zapisuje zmiany w obiekcie
        /// </summary>
        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;

            // ValidateChildren raises Validating on enabled child controls; only its failure shows
            // the warning below, while a false result from Validate just returns silently.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Only a new document writes the pending list here; for an existing ID the
                        // click handler re-reads the stored image count after the viewer closes.
                        bool isNew = _ID == -1;

                        // Commits the edit opened by AddNew or BeginEdit in OpenData, so the row
                        // is marked Added or Modified and Update picks it up.
                        bs.EndEdit();
                        // Runs InsertCommand for an Added row or UpdateCommand for a Modified one;
                        // after an insert the row holds its identity, which SaveImgData needs
                        // through CurrID.
                        da.Update(dt);
                        if (isNew && imgList.Rows.Count > 0)
                        {
                            SaveImgData();
                        }
                        // Closing with OK lets the caller read CurrID for the saved row.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is caught here; the form stays open so the user can
                        // correct and retry.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                                "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Otwiera zapytanie bazy danych wg założeń obiektu
        /// </summary>
        private void OpenData()
        {
            bool success = false;
            try
            {
                // Selects at most one row by ID; AddWithKey also loads key and column length
                // information, which the MaxLength settings below rely on, even when no row comes
                // back for a new document.
                string strSQL = string.Format("select ID, JK, Grupa, Nazwa, Lokalizacja, Data, Aktualizacja, Uzytkownik " +
                                        "from {0}..tblDokWykaz WHERE ID={1}", _imgDatabase, _ID);
                SqlCommand sqlC = new(strSQL, CommonInfo.Conn);
                da = new SqlDataAdapter(sqlC);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // ID is left out because the database assigns it; the trailing SELECT returns it
                // to the adapter.
                string insertSQL = string.Format(
                    @"insert into {0}..tblDokWykaz
                        (JK, Grupa, Nazwa, Lokalizacja, Data, Aktualizacja, Uzytkownik)
                        VALUES
                        (@JK, @Grupa, @Nazwa, @Lokalizacja, @Data, @Aktualizacja, @Uzytkownik);
                        SELECT ID=SCOPE_IDENTITY()", _imgDatabase);
                SqlCommand InsertCommand = new(insertSQL, da.SelectCommand.Connection);

                // JK is not in the SET list, so an update keeps its stored value.
                string UpdateSQL = "UPDATE " + _imgDatabase + @"..tblDokWykaz
                        SET Grupa=@Grupa, Nazwa=@Nazwa, Lokalizacja=@Lokalizacja, Data=@Data, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE ID=@ID";
                SqlCommand UpdateCommand = new(UpdateSQL, da.SelectCommand.Connection);

                // The variable is reused as a name holder: each parameter is "@" plus the name,
                // and SourceColumn is the bare name, so it binds to the dt column of that name.
                insertSQL = "JK";
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Grupa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Lokalizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Data";
                // Data goes as a date only, while Aktualizacja below keeps the time of day.
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.Date));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;




                // Original version so the WHERE clause matches the row as it was loaded.
                insertSQL = "ID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.Int));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Grupa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Lokalizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Data";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.Date));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                insertSQL = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + insertSQL, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + insertSQL].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + insertSQL].SourceColumn = insertSQL;

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                // On any failure success stays false, so nothing is bound and drv stays null.
                MessageBox.Show(e.Message);
            }

            if (success)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each change into the row at once; the final
                // String.Empty is what the control shows for DBNull.
                cbGrupa.DataBindings.Add("Text", bs, "Grupa", false, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
                cbGrupa.MaxLength = dt.Columns["Grupa"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", false, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbLokalizacja.DataBindings.Add("Text", bs, "Lokalizacja", false, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
                tbLokalizacja.MaxLength = dt.Columns["Lokalizacja"].MaxLength;
                // Both boxes are disabled in the designer, so these bindings only display the
                // stored values.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_ID == -1)
                {
                    // Appends an Added row and makes it current; with ID -1 this is the only row
                    // in dt.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    // JK comes from the current context, the same value that filters the group
                    // list in the Shown handler.
                    drv["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                    drv["Grupa"] = String.Empty;
                    drv["Nazwa"] = String.Empty;
                    drv["Lokalizacja"] = DBNull.Value;
                    drv["Data"] = DBNull.Value;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls so they show the defaults just set.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = (bs.Current as DataRowView)!;
                    // Opens an edit that SaveData closes with EndEdit.
                    drv.BeginEdit();

                    // COUNT(*) is cast to int; one or more stored pages switch the button to
                    // viewing mode.
                    if (_imgDatabase != String.Empty &&
                        (int)(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from {0}..tblDokWykaz_Images WHERE ID_DokWykaz={1}", _imgDatabase, _ID)))>0)
                    {
                        btnScanDoc.Tag = 1;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                        btnScanDoc.Text = "Zobacz &dokument";
                    }
                }
            }
        }

        /// <summary>
        /// Zapis danych obrazu do bazy
        /// </summary>
        private void SaveImgData()
        {
            // Each successful insert adds 1, so comparing saved with the row count shows whether
            // any page failed.
            int saved = 0;
            string lastMessage = String.Empty;
            string sqlstring = string.Format(@"INSERT INTO {0}..tblDokWykaz_Images (ID_DokWykaz, Page, Image, Type, Uzytkownik,Aktualizacja) 
                                            VALUES (@ID_DokWykaz, @Page, @Image, @Type, @Uzytkownik, @Aktualizacja)", _imgDatabase);

            lanroVio.F_ProgressForm f_ProgressForm = new()
            {
                MaxProgressValue = imgList.Rows.Count,
                HideProgressBar = false
            };

            f_ProgressForm.Show();
            for (int i = 0; i < imgList.Rows.Count; i++)
            {
                // i starts at 0, so with 3 pages the messages read 0 of 3, 1 of 3 and 2 of 3.
                f_ProgressForm.StepMsg = String.Format("Przetwarzam obraz {0} z {1}", i, imgList.Rows.Count);
                try
                {
                    // A new command per page, with the catch inside the loop, so a failing page
                    // does not stop the rest; lastMessage keeps only the latest error.
                    SqlCommand comm = new(sqlstring, CommonInfo.Conn);
                    comm.Parameters.AddWithValue("@ID_DokWykaz", CurrID);
                    comm.Parameters.AddWithValue("@Page", imgList.Rows[i]["Page"]);
                    comm.Parameters.AddWithValue("@Image", imgList.Rows[i]["Image"]);
                    comm.Parameters.AddWithValue("@Type", imgList.Rows[i]["Type"]);
                    comm.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    comm.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    saved += comm.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    lastMessage = ex.Message;
                }
            }

            f_ProgressForm.Close();
            // With 3 pages and one failure saved is 2, and the warning reports 2 of 3 with the
            // last error text.
            if (saved != imgList.Rows.Count)
            {
                MessageBox.Show(String.Format("Zapisano tylko {0} z {1} stron dokumentu, ostatni błąd: {2}", 
                                                saved, imgList.Rows.Count, lastMessage), 
                                        "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Any stored page puts the button into viewing mode; none returns it to the add state.
            if (saved > 0)
            {
                btnScanDoc.Tag = 1;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                btnScanDoc.Text = "Zobacz &dokument";
            }
            else
            {
                btnScanDoc.Tag = 0;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                btnScanDoc.Text = "&Dodaj dokument";
            }
        }



        #region Obsługa zdarzeń formy

        /// <summary>
        /// Obsługa skrótów klawiszowych (Zakończ, Zapisz) wg tablicy Parametry.accelHash
        /// </summary>
        private void F_DokFirmy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so the form sees keys before its controls; only
            // combinations listed in accelHash are marked handled.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Zamyka okno
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_DokFirmy_Add_Shown(object sender, EventArgs e)
        {
            // An empty database name closes the form before OpenData, so nothing is loaded or
            // bound.
            if (_imgDatabase.Equals(String.Empty))
            {
                MessageBox.Show("Nie ustawiono bazy danych dokumentów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                // Distinct groups of the current JK fill the drop-down; its Text is bound later in
                // OpenData, so a group not in the list can still be typed.
                DataTable tbList = CommonInfo.OpenSQLDataTable(String.Format("select DISTINCT Grupa from {0}..tblDokWykaz WHERE JK={1}", _imgDatabase, Convert.ToInt16(CommonInfo.CurrentIDContext)));
                cbGrupa.DataSource = tbList;
                cbGrupa.DisplayMember = "Grupa";
                OpenData();
            }
        }

        private void btnScanDoc_Click(object sender, EventArgs e)
        {
            // State 1 opens the viewer on stored pages; since it runs with OperRights.All, the
            // count is read again afterwards to set the state.
            if ((int)btnScanDoc.Tag == 1)
            {
                using TorsaTec.F_PodgladDok f_podgladDok = new(_imgDatabase, _ID, "DokWykaz", TorsaTec.F_PodgladDok.OperRights.All)
                {
                };
                f_podgladDok.ShowDialog();
                if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from {0}..tblDokWykaz_Images WHERE ID_DokWykaz={1}", _imgDatabase, _ID)) > 0)
                {
                    btnScanDoc.Tag = 1;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                    btnScanDoc.Text = "Zobacz &dokument";
                }
                else
                {
                    btnScanDoc.Tag = 0;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                    btnScanDoc.Text = "&Dodaj dokument";
                }
            }
            else
            {
                // State 0 or 2: an existing pending list is replaced only after the user confirms.
                if (imgList.Rows.Count > 0)
                {
                    if (MessageBox.Show("Jest już lista niezapisanych dokumentów, czy nadpisać ją nową?",
                                           "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    imgList.Clear();
                    btnScanDoc.Tag = 0;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                    btnScanDoc.Text = "&Dodaj dokument";
                }

                using TorsaTec.F_PodgladDok f_podgladDok = new(_imgDatabase, _ID, "DokWykaz", TorsaTec.F_PodgladDok.OperRights.All)
                {
                };
                // Only an OK result takes the viewer's list; cancelling keeps the state set above.
                if (f_podgladDok.ShowDialog() == DialogResult.OK)
                {
                    imgList = f_podgladDok.ImageList();
                    // A new document keeps the pages in imgList until SaveData; state 2 is set
                    // only when at least one page came back.
                    if (_ID == -1)
                    {
                        if (imgList.Rows.Count > 0)
                        {
                            btnScanDoc.Text = "&Dokumenty oczekują na zapisanie";
                            btnScanDoc.Tag = 2;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                        }
                    }
                    else
                    {
                        // For an existing document the viewer works on the database directly, so
                        // the stored count decides the state.
                        if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from {0}..tblDokWykaz_Images WHERE ID_DokWykaz={1}", _imgDatabase, _ID)) > 0)
                        {
                            btnScanDoc.Tag = 1;  // 0 - brak obrazu, 1 - obraz w bazie, 2 - obraz niezapisany
                            btnScanDoc.Text = "Zobacz &dokument";
                        }
                    }
                }
            }
        }
        #endregion
        

    }
}
