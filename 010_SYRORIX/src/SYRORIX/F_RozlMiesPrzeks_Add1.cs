/*
 * Edits a single detail row of the fktRozlPrzeks1 table, which belongs to a parent fktRozlPrzeks
 * record identified by _UIDg; an empty _UIDPoz creates a new row, and any other value loads that
 * row for editing. On Load the Wn/Ma side list is built. On Shown the parent's KontoA and Wsk flag
 * are read, the row is loaded through a SqlDataAdapter with hand-built insert and update commands,
 * and the controls are bound to it through bs. Saving validates the fields, stamps user and time,
 * and pushes the row back with da.Update. Account fields can be filled from a search dialog over
 * fktPlanKont, and leaving an account field warns if the account is not in the chart for the
 * current JK and RokObr.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_RozlMiesPrzeks_Add1 : Form
    {
        /// <summary>
        /// These initializers run before the constructor body, which then replaces both values with
        /// its arguments.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private Guid _UIDPoz;
        private readonly Guid _UIDg;
        /// <summary>
        /// bs wraps dt once OpenData succeeds; Shown checks whether bs.DataSource is still null to
        /// decide whether loading failed.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt;
        SqlDataAdapter da;
        /// <summary>
        /// The row being edited; it stays null until OpenData has run, and Konto and CurrUID depend
        /// on it.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// Passing Guid.Empty as UIDPoz puts the form in add mode; UIDg is the parent record that a
        /// new row is attached to.
        /// </summary>
        public F_RozlMiesPrzeks_Add1(Int16 JK, string RokObr, Guid UIDg, Guid UIDPoz)
        {
            InitializeComponent();
            this._JK = JK;
            this._RokObr = RokObr;
            this._UIDPoz = UIDPoz;
            this._UIDg = UIDg;
        }

        /// <summary>
        /// Reads the UID of the edited row, so it needs OpenData to have set drv; in add mode this
        /// is the Guid generated there.
        /// </summary>
        public Guid CurrUID
        {
            get
            {
                return (Guid)drv["UID"];
            }
        }

        /// <summary>
        /// Builds the side list with a boolean key so that cbStrona1.SelectedValue matches the bit
        /// column Strona2: "Wn" maps to true and "Ma" to false. Setting DataSource replaces the two
        /// items added in the designer.
        /// </summary>
        private void Slowniki()
        {
            DataTable dtW = new DataTable();
            DataColumn c1 = new DataColumn("ID", typeof(bool));
            dtW.Columns.Add(c1);
            DataColumn c2 = new DataColumn("Nazwa", typeof(string));
            dtW.Columns.Add(c2);
            DataRow dr = dtW.NewRow();
            dr[c1] = true;
            dr[c2] = "Wn";
            dtW.Rows.Add(dr);
            dr = dtW.NewRow();
            dr[c1] = false;
            dr[c2] = "Ma";
            dtW.Rows.Add(dr);
            this.cbStrona1.DisplayMember = "Nazwa";
            this.cbStrona1.ValueMember = "ID";
            this.cbStrona1.DataSource = dtW;
            // Clears the selection so nothing is shown until the binding set up in Shown supplies
            // the row's value.
            this.cbStrona1.SelectedItem = null;
        }

        /// <summary>
        /// Loads at most one row by UID into dt and prepares the adapter to write it back. On
        /// failure the error text is shown and bs is left without a data source.
        /// </summary>
        private void OpenData()
        {
            bool _isValid = false;
            try
            {
                dt = new DataTable();
                SqlCommand c = new SqlCommand(string.Format(@"SELECT *
                FROM fktRozlPrzeks1 WHERE UID='{0}'", this._UIDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(c);
                // AddWithKey pulls key and column size information into dt, which is what lets
                // Shown copy Columns[...].MaxLength onto the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand iCmd = new SqlCommand(@"insert into fktRozlPrzeks1
                        (UID,UID_fktRozlPrzeks,Lp,Wsk,KontoB,Konto2,Strona2,Tresc2,Aktualizacja,Uzytkownik)
                        Values (@UID,@UID_fktRozlPrzeks,@Lp,@Wsk,@KontoB,@Konto2,@Strona2,@Tresc2,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand uCmd = new SqlCommand(@"Update fktRozlPrzeks1 SET Lp=@Lp,
                        Wsk=@Wsk,KontoB=@kontoB,Konto2=@Konto2,Strona2=@Strona2,Tresc2=@Tresc2,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter is tied by SourceColumn to the same-named column and takes the
                // Current version, so da.Update sends the edited values. The update command keys
                // on UID, which is not changed in this form.
                string _pName = "UID";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.UniqueIdentifier));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "UID_fktRozlPrzeks";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.UniqueIdentifier));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Lp";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.Int));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Wsk";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.Decimal));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "KontoB";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Konto2";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Strona2";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.Bit));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Tresc2";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Aktualizacja";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.DateTime));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Uzytkownik";
                iCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                iCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Lp";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.Int));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Wsk";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.Decimal));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "KontoB";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Konto2";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Strona2";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.Bit));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Tresc2";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Aktualizacja";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.DateTime));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "Uzytkownik";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.NVarChar));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;
                _pName = "UID";
                uCmd.Parameters.Add(new SqlParameter("@" + _pName, SqlDbType.UniqueIdentifier));
                uCmd.Parameters["@" + _pName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + _pName].SourceColumn = _pName;

                // No DeleteCommand is set; only added or modified rows are written by da.Update.
                da.InsertCommand = iCmd;
                da.UpdateCommand = uCmd;

                da.Fill(dt);
                _isValid = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (_isValid)
            {
                bs.DataSource = dt;
                // Add mode: a new UID is generated and stored back into _UIDPoz, the row is linked
                // to the parent, and the default side, number, time and user are filled in.
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDPoz;
                    drv["UID_fktRozlPrzeks"] = _UIDg;
                    // 1 stored in the bit column Strona2 corresponds to true, i.e. "Wn" in the
                    // side list.
                    drv["Strona2"] = 1;
                    drv["Lp"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The number is one more than the highest Lp already under this parent: if the
                    // largest existing Lp is 4, the new row gets 5; with no rows or a null Lp the
                    // default of 1 stays.
                    DataTable dtt = CommonInfo.OpenSQLDataTable(String.Format("SELECT TOP 1 Lp FROM fktRozlPrzeks1 WHERE UID_fktRozlPrzeks='{0}' ORDER BY Lp DESC", this._UIDg), false, null);
                    if (dtt.Rows.Count > 0)
                    {
                        if (dtt.Rows[0]["Lp"] != DBNull.Value)
                        {
                            drv["Lp"] = (int)dtt.Rows[0]["Lp"] + 1;
                        }
                    }
                    // Refreshes controls bound to the current item so they show the defaults set
                    // above.
                    bs.ResetCurrentItem();                    
                }
                else
                {
                    // Edit mode: the loaded row becomes current and is opened for editing. If no
                    // row matched the UID, bs.Current is null and so is drv.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Requires both ValidateChildren and Validate to pass before writing. On success the
        /// dialog closes with OK; on a SqlException the message goes through CommonInfo and the
        /// form stays open with its edits.
        /// </summary>
        private void SaveData()
        {
            // Runs the Validating handlers of every enabled child, so tbLp and tbKonto1 are
            // checked even if they were never focused.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit must come before da.Update so the pending edit is committed into
                        // dt and the row is marked Added or Modified.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ee)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ee);
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// Maps key presses through the shared accelerator table: Exit closes, Save runs SaveData,
        /// Search does nothing here. Keys found in the table are marked handled, and KeyPreview
        /// lets the form see them before the focused control.
        /// </summary>
        private void F_RozlMiesPrzeks_Add1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Order matters: the parent header decides which fields are visible, then OpenData fills
        /// dt, and only then can controls be bound, because binding needs bs to hold the table.
        /// </summary>
        private void F_RozlMiesPrzeks_Add1_Shown(object sender, EventArgs e)
        {
            lblKonto.Text = "";
            DataTable dtk = CommonInfo.OpenSQLDataTable(String.Format("SELECT KontoA,Wsk FROM fktRozlPrzeks WHERE UID='{0}'", this._UIDg), false, null);
            if (dtk.Rows.Count > 0)
            {
                if (dtk.Rows[0]["KontoA"] != DBNull.Value)
                {
                    lblKonto.Text = (string)dtk.Rows[0]["KontoA"];
                }

                // The parent's Wsk flag is read as a byte; a null counts as 0.
                byte wsk = 0;
                if (dtk.Rows[0]["Wsk"] != DBNull.Value)
                {
                    wsk = (byte)dtk.Rows[0]["Wsk"];
                }

                // When the parent's flag is 1, this row takes an account for the percentage
                // (KontoB) instead of a typed percentage, so the Wsk box is hidden and the KontoB
                // box and button are shown.
                if (wsk == 1)
                {
                    tbWsk.Visible = false;
                    lblWsk.Visible = false;
                    tbKontoB.Visible = true;
                    btnKontoB.Visible = true;
                }
            }

            OpenData();
            // Load failure in OpenData leaves bs.DataSource unset, so the form closes without
            // binding anything.
            if (bs.DataSource == null)
            {
                this.Close();
                return;
            }
            // OnPropertyChanged pushes every keystroke into the row; Lp is shown with no decimals
            // and Wsk with two.
            tbLp.DataBindings.Add("Text", this.bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            tbWsk.DataBindings.Add("Text", this.bs, "Wsk", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKontoB.DataBindings.Add("Text", this.bs, "KontoB", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoB.MaxLength = dt.Columns["KontoB"].MaxLength;
            tbKonto1.DataBindings.Add("Text", this.bs, "Konto2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto1.MaxLength = dt.Columns["Konto2"].MaxLength;
            cbStrona1.DataBindings.Add("SelectedValue", this.bs, "Strona2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc1.DataBindings.Add("Text", this.bs, "Tresc2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc1.MaxLength = dt.Columns["Tresc2"].MaxLength;
            // The update time and user fields are display-only; they refresh from the row values
            // stamped in OpenData and SaveData.
            tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
        }

        private void tbKonto1_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto1, string.Empty);
        }

        /// <summary>
        /// The account is required only while its box is visible. Because the form uses
        /// EnableAllowFocusChange, a failed check marks the field but does not trap focus.
        /// </summary>
        private void tbKonto1_Validating(object sender, CancelEventArgs e)
        {
            if (tbKonto1.Visible)
            {
                e.Cancel = tbKonto1.TextLength == 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbKonto1, "Pole musi być wypełnione");
                    return;
                }
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        /// <summary>
        /// The row number must not be empty; the text box itself does not restrict which characters
        /// are typed.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {

            e.Cancel = tbLp.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
                return;
            }
        }

        private void btnKonto1_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }

        private void btnKontoB_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }

        /// <summary>
        /// Opens the shared search dialog over the chart of accounts for the current JK and RokObr,
        /// filtering on Konto and Nazwa. A non-empty choice is written to tbKonto1 when Pole is 1
        /// and to tbKontoB otherwise, and from there through the binding into the row.
        /// </summary>
        private void WyszukajKonto(string PoczKonta, byte Pole)
        {
            F_SearchForm fSF = new F_SearchForm();
            fSF.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", this._JK, this._RokObr);
            fSF.KeyField = "Konto";
            fSF.KeyFieldVisble = true;
            fSF.Fields4Filter = new string[] { "Konto", "Nazwa" };
            fSF.Fields4FilterType = new string[] { "S", "S" };
            fSF.FieldsNames = new string[] { "Konto", "Nazwa" };
            fSF.DefaultField = "Konto";
            fSF.DefaultValues = new string[] { PoczKonta, "" };
            // With a starting prefix the dialog filters by StartsWith and searches at once. Both
            // button handlers pass an empty prefix, so in that case the user enters the filter.
            if (PoczKonta != string.Empty)
            {
                fSF.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                fSF.AutoSearch = true;
            }
            fSF.ConnectionString = CommonInfo.ConnectionString;
            DialogResult dr = fSF.ShowDialog();
            if ((dr == DialogResult.OK) && (fSF.KeyValue != null))
            {
                string Konto = (string)fSF.KeyValue;
                if (Konto != string.Empty)
                {
                    if (Pole == 1)
                    {
                        tbKonto1.Text = Konto;
                    }
                    else
                    {
                        tbKontoB.Text = Konto;
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the account typed in the field picked by Pole (1 for Konto2, anything else
        /// for KontoB) exists for the current JK and RokObr. It only warns; the value is kept and
        /// leaving the field is not blocked.
        /// </summary>
        private void Konto(byte Pole)
        {
            // Leave can fire before OpenData has made a row current, so the check is skipped until
            // then.
            if (drv == null)
            {
                return;
            }
            string Konto = "";
            if (Pole == 1)
            {
                Konto = tbKonto1.Text;
            }
            else
            {
                Konto = tbKontoB.Text;
            }
            // An empty field is not looked up; emptiness of Konto2 is reported by its Validating
            // handler.
            if (Konto.Length > 0)
            {
                // The account is trimmed and single quotes are doubled before being placed in the
                // query text; only the number of rows returned is used here.
                DataTable dt1 = CommonInfo.OpenSQLDataTable(String.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", this._JK, this._RokObr, Konto.Trim().Replace("'", "''")), false, null);
                if (dt1.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tbKonto1_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKontoB_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }

        /// <summary>
        /// The side list must exist before Shown binds SelectedValue to Strona2, which is why it is
        /// built on Load.
        /// </summary>
        private void F_RozlMiesPrzeks_Add1_Load(object sender, EventArgs e)
        {
            Slowniki();
        }
    }
}
