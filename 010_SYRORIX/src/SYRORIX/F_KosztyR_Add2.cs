/*
 * Edits one row of fktKoszty, either a new row or one already stored, for the list given by _UIDz.
 * On Load, the group combo is filled from rows with Lp -1, and then OpenData runs. OpenData builds
 * a SqlDataAdapter with hand-written insert and update commands, fills a table of at most the one
 * row, and binds the controls to it through bs. For a new record it adds a row with the next Lp;
 * otherwise it begins an edit on the row it found. SaveData stamps the user and date, commits the
 * edit, pushes it through the adapter and closes with OK. The two account buttons append chosen
 * account numbers to the Algorytm fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_KosztyR_Add2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited. OpenData sets it, SaveData writes through it, so SaveData must not run
        /// before OpenData has bound the data.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Guid.Empty means a new record. OpenData replaces it with the generated key, so CurrUID
        /// then returns the new row's UID.
        /// </summary>
        Guid _UID;
        readonly Guid _UIDz;
        readonly Guid _UIDg;
        /// <summary>
        /// Year value used with _JK to filter the chart of accounts in WyszukajKonto.
        /// </summary>
        private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private SqlDataAdapter da;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// This initial value is always replaced by the constructor's JK argument.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        private DataTable dtGrupa = new DataTable();

        /// <summary>
        /// UIDp picks the row to edit, or Guid.Empty to add one; UIDz is the list the row belongs
        /// to; UIDg is the list whose Lp -1 rows supply the group choices. No data is read until
        /// the Load event.
        /// </summary>
        public F_KosztyR_Add2(short JK, Guid UIDp,  Guid UIDz, Guid UIDg)
        {
            InitializeComponent();
            _UID = UIDp;
            _UIDg = UIDg;
            _UIDz = UIDz;
            _JK = JK;

        }

        /// <summary>
        /// Caller can read this after the dialog closes to locate the inserted or edited row.
        /// </summary>
        public Guid CurrUID
        {
            get { return _UID; }

        }

        /// <summary>
        /// Triggered by the Save button and by the Save accelerator.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // User and date are stamped at save time. Aktualizacja gets the date part only,
                // replacing the full timestamp set when a new row was created.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = System.DateTime.Now.Date;

                // EndEdit commits the pending AddNew or BeginEdit, so the row becomes Added or
                // Modified. Update then runs InsertCommand or UpdateCommand to match.
                bs.EndEdit();
                da.Update(dt);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException ex)
            {
                // On a SQL error the form stays open with the edits kept, so the user can correct
                // and save again. Exceptions of other types are not caught here.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void OpenData()
        {
            // Header label shows "JK - Nazwa". If no row matches, the label keeps its designer
            // text.
            DataTable dtx = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", this._JK), false);

            if (dtx.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtx.Rows[0]["Nazwa"];
            }

            dtx = new DataTable();
            // Second header label shows the list's "Nr - Nazwa" in the same way.
            dtx = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nr,Nazwa FROM fktKosztyWykaz  WHERE UID='{0}'", this._UIDz), false);

            if (dtx.Rows.Count != 0)
            {
                lZest.Text = Convert.ToString(dtx.Rows[0]["Nr"]) + " - " + (string)dtx.Rows[0]["Nazwa"];
            }

            // A fresh key is used as the select filter for a new record, so Fill returns no rows
            // but still loads the table schema.
            Guid g = Guid.NewGuid();
            if (_UID != Guid.Empty)
            {
                g = _UID;
            }


            bool b = false;
            try
            {
                string selectsql = string.Format("select * from fktKoszty WHERE UID='{0}'",g);
                SqlCommand slcmd = new SqlCommand(selectsql, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(slcmd);
                // AddWithKey loads the primary key and column lengths, which later supply the
                // MaxLength limits of the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO fktKoszty
                                                        (UID,UID_fktKosztyWykaz,Grupa,Lp,Nazwa,Algorytm,Algorytm1,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@UID_fktKosztyWykaz,@Grupa,@Lp,@Nazwa,@Algorytm,@Algorytm1,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE fktKoszty
                                                        SET Grupa=@Grupa,Lp=@Lp,Nazwa=@Nazwa,Algorytm=@Algorytm,Algorytm1=@Algorytm1,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter reads the row's Current value from the column of the same name.
                string parname;
                parname = "UID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.UniqueIdentifier, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "UID_fktKosztyWykaz";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.UniqueIdentifier, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Grupa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.Int, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Lp";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.Int, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Algorytm";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Algorytm1";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.DateTime, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;
                parname = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdInsert.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parname].SourceColumn = parname;

                // The update command never sets UID_fktKosztyWykaz, so editing leaves the row
                // attached to its original list.
                parname = "UID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.UniqueIdentifier, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Grupa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.Int, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Lp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.Int, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Algorytm";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Algorytm1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.DateTime, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;
                parname = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parname, SqlDbType.NVarChar, 0, parname));
                cmdUpdate.Parameters["@" + parname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parname].SourceColumn = parname;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                b = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            // Controls are bound only if the fill succeeded. After an error they stay unbound and
            // drv stays null.
            if (b == true)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each change into the row at once, including text set by
                // code in WyszukajKonto.
                cbGrupa.DataBindings.Add("SelectedValue", bs, "Grupa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbLp.DataBindings.Add("Text", bs, "Lp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbAlgorytm.DataBindings.Add("Text", bs, "Algorytm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbAlgorytm.MaxLength = dt.Columns["Algorytm"].MaxLength;
                tbAlgorytm1.DataBindings.Add("Text", bs, "Algorytm1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbAlgorytm1.MaxLength = dt.Columns["Algorytm1"].MaxLength;
                // User and date boxes are read-only displays, so a one-way default binding is
                // enough.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                if (_UID == Guid.Empty) //nowy
                {
                    _UID = g;

                    // A new row gets its UID, its list link and a default Lp of 1. Grupa is left
                    // unset until the user picks a group.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = g;
                    drv["UID_fktKosztyWykaz"] = _UIDz;
                    drv["Lp"] = 1;
                    dtx = new DataTable();
                    // The next Lp is taken from the highest Lp within the highest Grupa in this
                    // list. Example: if that row has Lp 4, the new line gets 5. If
                    // the list is empty, the default of 1 stays.
                    dtx = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Top 1 Lp FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') ORDER BY Grupa DESC, Lp DESC ", _UIDz), false);
                    // Any row found sets the value. A top row with Lp -1 would give 0.
                    if (dtx.Rows.Count > 0)
                    {
                        drv["Lp"] = (int)dtx.Rows[0]["Lp"] + 1;
                    }
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;


                    // Values set directly on drv are not shown until the bound controls are
                    // refreshed here.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // For an existing row, BeginEdit opens the edit that SaveData later commits
                    // with EndEdit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }

        }

        /// <summary>
        /// Items read "Grupa - Nazwa", e.g. group 3 named Materials shows "3 - Materials", with
        /// Grupa as the stored value.
        /// </summary>
        private void F_KosztyR_Add2_Load(object sender, EventArgs e)
        {
            //Załadowanie kombo grupa

            string cqs = string.Format(@"SELECT Grupa,Napis=convert(varchar(5),Grupa)+' - '+Nazwa
                    FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp=-1) ORDER BY Grupa", _UIDg);
            dtGrupa = lanroVio.CommonInfo.OpenSQLDataTable(cqs, false);
            this.cbGrupa.DisplayMember = "Napis";
            this.cbGrupa.ValueMember = "Grupa";
            this.cbGrupa.DataSource = dtGrupa;
            // No item is preselected. The SelectedValue binding made in OpenData then selects the
            // row's own group, so the combo must be filled before OpenData runs.
            cbGrupa.SelectedItem = null;
            OpenData();
        }
        /// <summary>
        /// KeyPreview lets the form see keys before the focused control does.
        /// </summary>
        private void F_KosztyR_Add2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey accelDownKey = new lanroVio.AcceleratorKey(e.KeyData);
            // A key found in the shared accelerator table is marked handled even when it maps to
            // neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(accelDownKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit: //Zakończ
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save: //Zapisz
                        SaveData();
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
            this.Close();
        }

        /// <summary>
        /// Runs after Lp passes validation and removes the error icon set by the Validating
        /// handler.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        /// <summary>
        /// An empty Lp shows an error icon and cancels validation. Exit and the account buttons
        /// have CausesValidation off, so they are not blocked by this check.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0) ? true : false;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbLp, "Musi być wypełnione");
                return;
            }

        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Same required-value check as for Lp, applied to the name.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.TextLength == 0) ? true : false;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Musi być wypełnione");
                return;
            }
        }
        //Wyszukiwanie konta
        private void btnKonto_Click(object sender, EventArgs e)
        {
            //wyszukiwanie konta
            WyszukajKonto(1);
        }

        /// <summary>
        /// Same search as btnKonto, but the result goes to the "minus" accounts field, tbAlgorytm1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //wyszukiwanie konta
            WyszukajKonto(2);
        }

        /// <summary>
        /// Co 1 writes to tbAlgorytm; any other value writes to tbAlgorytm1.
        /// </summary>
        private void WyszukajKonto(byte Co)
        {
            //Co = 1 konta plus, Co=2 konta minus
            F_SearchForm psf = new F_SearchForm();
            // The query is limited to this JK and year. The <DisplayFields> and <SearchFields>
            // markers are passed to F_SearchForm as they stand.
            psf.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            psf.KeyField = "Konto";
            psf.KeyFieldVisble = true;
            psf.Fields4Filter = new string[] { "Konto", "Nazwa" };
            psf.Fields4FilterType = new string[] { "S", "S" };
            psf.FieldsNames = new string[] { "Konto", "Nazwa" };
            psf.AddOnFields = new string[] { "Wprow" };
            psf.AddOnFieldsNames = new string[] { "Wprow" };
            psf.DefaultField = "Konto";
            psf.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (psf.ShowDialog() == DialogResult.OK)
            {
                if (psf.KeyValue != null)
                {
                    // A chosen account is appended after a comma. For example, "401" followed by a
                    // pick of "402" gives "401,402". An empty field takes the value alone.
                    string lsTemp = (string)psf.KeyValue;
                    if (lsTemp != string.Empty)
                    {
                        if (Co == 1)
                        {
                            if (tbAlgorytm.Text.Length == 0)
                                tbAlgorytm.Text = lsTemp;
                            else tbAlgorytm.Text += "," + lsTemp;
                        }
                        else
                        {
                            if (tbAlgorytm1.Text.Length == 0)
                                tbAlgorytm1.Text = lsTemp;
                            else tbAlgorytm1.Text += "," + lsTemp;
                        };
                    }
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            psf.Dispose();
        }

    }
}
