/*
 * Adds a new row to, or edits one existing row of, tslRejestrTD through one SqlDataAdapter. The
 * Load handler first fills the two lookup tables behind the combo boxes, then OpenData reads the
 * row with the constructor's ID, attaches parameterised insert and update commands, and binds
 * every control to the BindingSource. OpenData then either appends a fresh row (ID -1) or starts
 * an edit on the fetched one. SaveData runs the Validating handlers, stamps user and time, commits
 * the edit and sends it through the same adapter. The fields drv, dt, bs and da are shared by
 * OpenData and SaveData, so OpenData must succeed before saving or reading CurrID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_SEK_TypyDok_Add: Form
    {
        /// <summary>
        /// The row being added or edited. It is assigned only in OpenData after a successful Fill,
        /// and SaveData and CurrID read it.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// -1 asks for a new row; any other value is the ID of the row to load. The
        /// duplicate-symbol query also uses it to leave the current row out.
        /// </summary>
        private readonly int _ID;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        SqlDataAdapter da;
        SqlConnection conn;
        DataTable dtKierunek = new DataTable();
        DataTable dtTypR = new DataTable();
        /// <summary>
        /// The context number written to JK on new rows and used to scope the duplicate-symbol
        /// check. The constructor overwrites the -1 initial value.
        /// </summary>
        private readonly short _JK = -1;
        /// <summary>
        /// Forcing upper case on the symbol box means the exact string comparison in
        /// tbSymbol_Validating compares upper-case text with the stored value.
        /// </summary>
        public F_SEK_TypyDok_Add(int ID) {
            InitializeComponent();
            _ID = ID;
            tbSymbol.CharacterCasing = CharacterCasing.Upper;
            _JK = (short)CommonInfo.CurrentIDContext;

        }
        /// <summary>
        /// After an insert, the trailing SELECT in the insert command returns the stored row. With
        /// the command's default UpdatedRowSource, the adapter copies it back, so this reports the
        /// identity the database assigned.
        /// </summary>
        public int CurrID
        {
            get
            {
                return Convert.ToInt32(drv["ID"]);
            }
        }

        

        /// <summary>
        /// ValidateChildren raises Validating on enabled child controls and returns false if any
        /// handler cancels. After that, the row is stamped, BindingSource.EndEdit commits the
        /// pending edit, and da.Update issues INSERT for an added row or UPDATE for a modified one.
        /// The dialog closes with OK only when the update does not throw.
        /// </summary>
        private void SaveData()
        {

            if(ValidateChildren(ValidationConstraints.Enabled))
            {
                if(Validate())
                {
                    try{
                        // These stamps are written again here, so a new row stores the save time
                        // rather than the time the dialog opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch(SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                    catch(DataException ex)
                    {
                        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + ex.Message, "Uwaga", 
                            MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione","UWaga",
                                MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The fill flag makes binding happen only after Fill succeeded. On any exception the
        /// message is shown and the controls stay unbound with drv null.
        /// </summary>
        private void OpenData()
        {
            bool fill = false;
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                SqlCommand select = new SqlCommand(string.Format(@"select * from tslRejestrTD WHERE ID={0}", _ID), conn);
                da = new SqlDataAdapter(select);
                // AddWithKey makes Fill load the primary key, nullability and string MaxLength
                // along with the columns. Fill builds this schema even when no row matches, which
                // is what the new-row path works on.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The SELECT after the INSERT returns the inserted row by SCOPE_IDENTITY, so the
                // new ID and any server defaults reach the DataTable.
                SqlCommand insert = new SqlCommand(@"INSERT INTO tslRejestrTD 
                                                        (JK, Symbol, Nazwa, Aktualizacja, Uzytkownik, Kierunek, TypR, WymagaIDKontr, DniOdp, NrMag)
                                                        VALUES
                                                         (@JK, @Symbol, @Nazwa, @Aktualizacja, @Uzytkownik, @Kierunek, @TypR, @WymagaIDKontr, @DniOdp, @NrMag);
                                                        SELECT * FROM tslRejestrTD WHERE ID=SCOPE_IDENTITY()",
                                                da.SelectCommand.Connection);
                SqlCommand update = new SqlCommand(@"UPDATE tslRejestrTD 
                                                        SET JK=@JK, Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, 
                                                        Uzytkownik=@Uzytkownik, Kierunek=@Kierunek, TypR=@TypR, WymagaIDKontr=@WymagaIDKontr, DniOdp=@DniOdp, NrMag=@NrMag
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter reads the Current version of the same-named column. Its SqlDbType
                // has to agree with that column's type in tslRejestrTD.
                string fname;
                fname = "JK";
                insert.Parameters.Add("@" + fname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "Symbol";
                insert.Parameters.Add("@" + fname, SqlDbType.VarChar).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "Nazwa";
                insert.Parameters.Add("@" + fname, SqlDbType.VarChar).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "TypR";
                insert.Parameters.Add("@" + fname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "Kierunek";
                insert.Parameters.Add("@" + fname, SqlDbType.TinyInt).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "WymagaIDKontr";
                insert.Parameters.Add("@" + fname, SqlDbType.Bit).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "DniOdp";
                insert.Parameters.Add("@" + fname, SqlDbType.Int).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "NrMag";
                insert.Parameters.Add("@" + fname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "Aktualizacja";
                insert.Parameters.Add("@" + fname, SqlDbType.DateTime).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;
                fname = "Uzytkownik";
                insert.Parameters.Add("@" + fname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + fname].SourceColumn = fname;

                // ID is needed only by the update command's WHERE clause. ID is the key and
                // nothing here edits it, so Current equals the loaded value.
                fname = "ID";
                update.Parameters.Add("@" + fname, SqlDbType.Int).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "JK";
                update.Parameters.Add("@" + fname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "Symbol";
                update.Parameters.Add("@" + fname, SqlDbType.VarChar).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "Nazwa";
                update.Parameters.Add("@" + fname, SqlDbType.VarChar).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "TypR";
                update.Parameters.Add("@" + fname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "Kierunek";
                update.Parameters.Add("@" + fname, SqlDbType.TinyInt).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "WymagaIDKontr";
                update.Parameters.Add("@" + fname, SqlDbType.Bit).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "DniOdp";
                update.Parameters.Add("@" + fname, SqlDbType.Int).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "NrMag";
                update.Parameters.Add("@" + fname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "Aktualizacja";
                update.Parameters.Add("@" + fname, SqlDbType.DateTime).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;
                fname = "Uzytkownik";
                update.Parameters.Add("@" + fname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + fname].SourceColumn = fname;

                // Only insert and update are attached; nothing in this dialog removes rows.
                da.InsertCommand = insert;
                da.UpdateCommand = update;
                da.Fill(dt);
                fill = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if(fill)
            {
                bs.DataSource = dt;
                tbSymbol.DataBindings.Add("Text", bs, "Symbol");
                // Taken from the schema loaded with AddWithKey, so the text boxes cannot accept
                // more characters than the varchar columns hold.
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;


                // SelectedValue is matched against the ValueMember "ID" of the lookup tables set
                // in the Load handler. Those tables must exist before this binding, so Load fills
                // them before calling OpenData.
                cbKierunek.DataBindings.Add("SelectedValue", bs, "Kierunek");
                cbTypRejestru.DataBindings.Add("SelectedValue", bs, "TypR");
                cbWymagaIDOdbiorcy.DataBindings.Add("Checked", bs, "WymagaIDKontr");
                // With formatting enabled and string.Empty as the null value, an empty box writes
                // DBNull into the column. OnPropertyChanged pushes each keystroke instead of
                // waiting for focus loss.
                tbNrMag.DataBindings.Add("Text", bs, "NrMag", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbDniOdp.DataBindings.Add("Text", bs, "DniOdp", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if(_ID == -1)
                {
                    // The default keeps the row added by AddNew from starting with DBNull in a
                    // column bound to CheckBox.Checked.
                    dt.Columns["WymagaIDKontr"].DefaultValue = false;
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    cbKierunek.Enabled = true;
                    drv["WymagaIDKontr"] = false;
                    // Values set directly on drv do not reach bound controls by themselves; this
                    // refreshes them from the current row.
                    bs.ResetCurrentItem();


                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Direction can be chosen only when the row is new. While disabled,
                    // cbKierunek_Validating is not raised by ValidateChildren(Enabled).
                    cbKierunek.Enabled = false;
                    // Opens the edit that bs.EndEdit in SaveData commits. Closing without saving
                    // leaves the database untouched because da.Update is never reached.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// The lookup tables map stored codes to display text; for example, a Kierunek value of 1
        /// shows "Przychodzący". The ID columns are typed byte, which matches the tinyint Kierunek
        /// parameter.
        /// </summary>
        private void F_TypyDok_Add_Load(object sender, EventArgs e)
        {
            dtKierunek.Columns.Add("ID", typeof(byte));
            dtKierunek.Columns.Add("Nazwa", typeof(string));
            dtKierunek.Rows.Add(new object[] { 1, "Przychodzący" });
            dtKierunek.Rows.Add(new object[] { 0, "Wychodzący" });
            cbKierunek.DataSource = dtKierunek;
            cbKierunek.ValueMember = "ID";
            cbKierunek.DisplayMember = "Nazwa";
            // The register codes are 0, 1, 4, 6 and 7. A stored TypR outside this set leaves the
            // combo with no selection.
            dtTypR.Columns.Add("ID", typeof(byte));
            dtTypR.Columns.Add("Nazwa", typeof(string));
            dtTypR.Rows.Add(new object[] { 0, "zakup kraj" });
            dtTypR.Rows.Add(new object[] { 1, "import" });
            dtTypR.Rows.Add(new object[] { 4, "nabycia wewnątrzwspólnotowe" });
            dtTypR.Rows.Add(new object[] { 6, "faktury RR" });
            dtTypR.Rows.Add(new object[] { 7, "import usług" });
            cbTypRejestru.DataSource = dtTypR;
            cbTypRejestru.ValueMember = "ID";
            cbTypRejestru.DisplayMember = "Nazwa";
            OpenData();
            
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
        /// Setting Handled to true discards the character. A key is therefore accepted only when
        /// CommonInfo.IsDigit returns false for it.
        /// </summary>
        private void tbDniOdp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. A key found in
        /// Parametry.accelHash runs Exit or Save and is marked handled; any other key passes
        /// through.
        /// </summary>
        private void F_TypyDok_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if(Parametry.accelHash.ContainsKey(ak))
            {
                switch((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both checks run even when the first fails, and the second message replaces the first.
        /// The trimmed text must be non-empty. A row with the same symbol in the same JK and a
        /// different ID counts as a duplicate. For example, editing ID 12 under JK 3 with symbol FV
        /// runs WHERE JK=3 AND Symbol='FV' AND ID&lt;&gt;12.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if(tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbSymbol, "Symbol nie może być krótszy niż 1 znak!!");
                e.Cancel = true;
            }
            const string cmd = @"SELECT Symbol FROM tslRejestrTD WHERE (JK={0}) AND (Symbol = '{1}') AND (ID<>{2})";
            // Single quotes are doubled so a symbol containing a quote stays inside the SQL
            // literal. The result is cast to string and compared exactly with the typed text.
            if(tbSymbol.Text == (string)CommonInfo.ReturnSingleValueFromSQL(
                                                            Convert.ToString(string.Format(cmd, _JK, tbSymbol.Text.Replace("'","''"), _ID))))
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Taki symbol dokumentu już istnieje");
            }

        }

        /// <summary>
        /// Runs only after Validating did not cancel, so the error icon is cleared once the value
        /// is accepted.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, "");
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // The length is counted after trimming; for example, "ab " trims to two characters and
            // is rejected.
            if(tbNazwa.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbNazwa, "Nazwa nie może być krótsza niż 3 znaki!!");
                e.Cancel = true;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, "");
        }

        /// <summary>
        /// cbTypRejestru accepts typed text, so text that matches no list item is wiped when focus
        /// leaves. This stops the box showing a value that is not in the list.
        /// </summary>
        private void cbTypRejestru_Leave(object sender, EventArgs e)
        {
            if(cbTypRejestru.SelectedItem == null)
            {
                cbTypRejestru.Text = "";
            }
        }

        private void cbKierunek_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbKierunek.SelectedItem == null;
            if (e.Cancel) {
                errorProv.SetError(cbKierunek, "Kierunek musi być wybrany");
            }
        }

        private void cbKierunek_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKierunek, string.Empty);
        }

        /// <summary>
        /// Never cancels, so the register type may be left unselected.
        /// </summary>
        private void cbTypRejestru_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
        }

        private void cbTypRejestru_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTypRejestru, string.Empty);
        }

        
    }
}
