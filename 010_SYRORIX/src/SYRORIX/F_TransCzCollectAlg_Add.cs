/*
 * Backs a modal dialog that adds or edits one row of fktTransmisjaBankCz_Alg through a DataTable,
 * a SqlDataAdapter and a BindingSource that the controls bind to. On Shown, the lookup lists are
 * loaded first, then the row is opened, then the controls are bound. The row is opened as a new
 * row when no UID is passed and as the existing row otherwise. SaveData writes the row back
 * through the adapter's insert or update command and tells the owning list form to reload. In add
 * mode the dialog stays open after each save and starts another row prefilled from the one just
 * saved, so entries can be made in a chain.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public class F_TransCzCollectAlg_Add : Form
    {

        /// <summary>
        /// Created from the form's Name in the constructor; nothing else in this class reads it.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        private readonly F_TransCzCollectAlg frmTransAlg;
        /// <summary>
        /// Year context used in the account search query; the constructor overwrites this initial
        /// value with its RokObr argument.
        /// </summary>
        private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Unit number written into new rows and used to scope the next-Lp query and the account
        /// search; the constructor overwrites this initial value.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// UID of the row being edited; Guid.Empty selects add mode in OpenData and SaveData.
        /// </summary>
        private readonly Guid _UIDPoz = Guid.Empty;
        /// <summary>
        /// UID of the most recently saved row. While it is set, each new row in add mode copies
        /// that row's fields.
        /// </summary>
        private Guid _UIDclone = Guid.Empty;
        /// <summary>
        /// Single binding source shared by every bound control. OpenData swaps its DataSource, and
        /// the bindings made once in Shown keep working.
        /// </summary>
        private readonly BindingSource bs = new();
        private DataTable dtRej;
        private DataTable dtStrona;
        private DataTable dt;
        private SqlDataAdapter da;
        /// <summary>
        /// Current row view that SaveData and the context-menu handlers write to directly.
        /// </summary>
        private DataRowView drv;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Stores the owner form so SaveData can make it reload after a save.
        /// </summary>
        public F_TransCzCollectAlg_Add(F_TransCzCollectAlg fTransAlg, short JK, string RokObr, Guid UIDPoz)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr; 
            _UIDPoz = UIDPoz;
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            frmTransAlg = fTransAlg;
        }

        /// <summary>
        /// Exposes the UID of the last saved row, set by SaveData, so the caller can find it after
        /// the dialog closes.
        /// </summary>
        public Guid CurrUID
        {
            get { return _UIDclone; }
        }

        /// <summary>
        /// Fills both combo boxes. It must run before the SelectedValue bindings in Shown so that
        /// the bound values can be matched against the list items.
        /// </summary>
        private void Slowniki()
        {

            // Two-item lookup for the side: "Wn" stores true in StronaFK and "Ma" stores false,
            // matching the bit column.
            dtStrona = new DataTable();
            DataColumn dc = new DataColumn("ID", typeof(bool));
            dtStrona.Columns.Add(dc);
            DataColumn dc2 = new DataColumn("Nazwa", typeof(string));
            dtStrona.Columns.Add(dc2);
            DataRow dr = dtStrona.NewRow();
            dr[dc] = 1;
            dr[dc2] = "Wn";
            dtStrona.Rows.Add(dr);
            dr = dtStrona.NewRow();
            dr[dc] = 0;
            dr[dc2] = "Ma";
            dtStrona.Rows.Add(dr);

            cbStronaFK.DisplayMember = "Nazwa";
            cbStronaFK.ValueMember = "ID";
            cbStronaFK.DataSource = dtStrona;

            dtRej = new DataTable();

            // Each district is shown as "NrEwid - Nazwa" and stores NrEwid in RejonCz. Rows are
            // sorted by NrEwid.
            dtRej = lanroVio.CommonInfo.OpenSQLDataTable("select *,Napis=NrEwid+' - '+Nazwa  from cztRejony ORDER BY NrEwid");
            cbRejonCz.DisplayMember = "Napis";
            cbRejonCz.ValueMember = "NrEwid";
            cbRejonCz.DataSource = dtRej;

        }

        /// <summary>
        /// Rebuilds the DataTable and adapter on every call, so calling it again after a save drops
        /// the previous row and starts fresh. On a load failure the message is shown and the
        /// binding source is not touched.
        /// </summary>
        private void OpenData()
        {
            bool success = false;
            try
            {
                dt = new DataTable();
                SqlCommand cmd = new SqlCommand(@"select * from fktTransmisjaBankCz_Alg WHERE UID='" + _UIDPoz.ToString() + "'", lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and column lengths along with the data. Shown copies
                // those lengths into the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand InsCmd = new SqlCommand(@"insert into fktTransmisjaBankCz_Alg (UID,JK,Lp,SymbolKlienta,
                        KontoFK,StronaFK,TrescFK, RejonCz,DecyzjaCz,TrescCz,Aktualizacja,Uzytkownik)
                        Values (@UID,@JK,@Lp,@SymbolKlienta, @KontoFK,@StronaFK,@TrescFK,@RejonCz,@DecyzjaCz,@TrescCz,
                        @Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand UpCmd = new SqlCommand(@"Update fktTransmisjaBankCz_Alg SET Lp=@Lp,SymbolKlienta=@SymbolKlienta,
                        KontoFK=@KontoFK,StronaFk=@StronaFK,TrescFk=@TrescFK, RejonCz=@RejonCz,DecyzjaCz=@DecyzjaCz,TrescCz=@TrescCz,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

           
                // Each insert parameter reads the same-named column's Current value from the row
                // when the adapter runs the command. The order here does not matter because SQL
                // Server matches parameters by name.
                string parName = "UID";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "JK";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "SymbolKlienta";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "kontoFK";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "StronaFK";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "TrescFK";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "RejonCz";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "DecyzjaCz";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "TrescCz";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                InsCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                InsCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                InsCmd.Parameters["@" + parName].SourceColumn = parName;


                // Same mapping for the update command. It locates the row by its UID and rewrites
                // every editable column plus the audit fields.
                parName = "UID";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "JK";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "SymbolKlienta";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "kontoFK";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "StronaFK";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "TrescFK";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "RejonCz";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "DecyzjaCz";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "TrescCz";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                UpCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                UpCmd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                UpCmd.Parameters["@" + parName].SourceColumn = parName;

                // Only insert and update commands are set, so rows in the Added state become
                // INSERTs and rows in the Modified state become UPDATEs when da.Update runs.
                da.InsertCommand = InsCmd;
                da.UpdateCommand = UpCmd;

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
                // Add mode: a fresh row is appended to the table and given a new UID, the unit
                // number and the default side Wn (true).
                if (_UIDPoz == Guid.Empty)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = Guid.NewGuid();
                    drv["JK"] = _JK;
                    drv["StronaFK"] = true;
                    DataTable dtTemp = new DataTable();
                    // First add of the session: Lp becomes the highest Lp for this unit plus one,
                    // so a maximum of 7 gives 8. With no rows or a null maximum, Lp stays empty
                    // and tbLp's validation blocks saving until a value is typed.
                    if (_UIDclone == Guid.Empty)
                    {
                        dtTemp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktTransmisjaBankCz_Alg WHERE JK={0} ORDER BY Lp DESC", _JK));
                        if (dtTemp.Rows.Count > 0 && dtTemp.Rows[0]["Lp"] != DBNull.Value)
                            drv["lp"] = (int)dtTemp.Rows[0]["Lp"] + 1;
                    }
                    else
                    {
                        // Chained add: the row saved last is reread, and its texts, account, side
                        // and district are copied. Its Lp plus one becomes the new Lp, so saving
                        // Lp 5 leads into a new row with Lp 6.
                        dtTemp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktTransmisjaBankCz_Alg WHERE UID='{0}'", _UIDclone));

                        if (dtTemp.Rows.Count > 0)
                        {
                            if (dtTemp.Rows[0]["Lp"] != DBNull.Value)
                                drv["lp"] = (int)dtTemp.Rows[0]["Lp"] + 1;

                            if (dtTemp.Rows[0]["SymbolKlienta"] != DBNull.Value)
                                drv["SymbolKlienta"] = (string)dtTemp.Rows[0]["SymbolKlienta"];

                            if (dtTemp.Rows[0]["KontoFK"] != DBNull.Value)
                                drv["KontoFK"] = (string)dtTemp.Rows[0]["KontoFK"];

                            if (dtTemp.Rows[0]["StronaFK"] != DBNull.Value)
                                drv["StronaFK"] = (bool)dtTemp.Rows[0]["StronaFK"];

                            if (dtTemp.Rows[0]["TrescFK"] != DBNull.Value)
                                drv["TrescFK"] = (string)dtTemp.Rows[0]["TrescFK"];

                            if (dtTemp.Rows[0]["RejonCz"] != DBNull.Value)
                                drv["RejonCz"] = (string)dtTemp.Rows[0]["RejonCz"];

                            if (dtTemp.Rows[0]["DecyzjaCz"] != DBNull.Value)
                                drv["DecyzjaCz"] = (string)dtTemp.Rows[0]["DecyzjaCz"];

                            if (dtTemp.Rows[0]["TrescCz"] != DBNull.Value)
                                drv["TrescCz"] = (string)dtTemp.Rows[0]["TrescCz"];
                        }
                    }

                    // The audit fields are filled at once so the read-only boxes show them before
                    // saving. SaveData refreshes them again.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // Edit mode: the filtered row is the current item. BeginEdit lets bs.EndEdit
                    // in SaveData commit all field changes together.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();

                }

             
               
            }
        }


        /// <summary>
        /// ValidateChildren runs each enabled control's Validating handler, such as the empty-Lp
        /// check, and Validate commits the focused control. A failure in the first step shows a
        /// warning; a failure in the second leaves the form as it is without a message.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The user and timestamp are stamped just before the commit, so every
                        // insert or update records who saved it and when.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        
                        // EndEdit moves the bound edits into the DataRow. da.Update then sends one
                        // INSERT or UPDATE depending on the row's state.
                        bs.EndEdit();
                        da.Update(dt);
             
                        // The saved row's UID is remembered. In add mode it is the UID generated
                        // in OpenData, and in edit mode it is the UID that was passed in.
                        if (_UIDPoz == Guid.Empty)
                        {
                            _UIDclone = (Guid)drv["UID"];
                        }
                        else
                        {
                            _UIDclone = _UIDPoz;
                        }
                        // Makes the owner form reload and, going by the arguments, select the
                        // saved row.
                        frmTransAlg.LoadData(_UIDclone, true);
                        if (_UIDPoz == Guid.Empty)
                        {
                            // Add mode keeps the dialog open. OpenData builds the next row from
                            // the one just saved, and focus returns to the Lp box.
                            OpenData();
                            tbLp.Focus();
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (SqlException SQLexc)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLexc);
                    }

                }

            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #region przyciski

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {

            // Because btnExit has CausesValidation false and is the form's CancelButton, leaving
            // works even while Lp is empty.
            DialogResult = DialogResult.Cancel; // a modal window's Close under Mono is refused while a field fails its check
        }
        #endregion

        /// <summary>
        /// KeyPreview lets this handler see keys before the focused control does. Any key found in
        /// the accelerator table is marked handled, even when the Search case does nothing.
        /// </summary>
        private void F_TransCzCollectAlg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Save:

                        SaveData();

                        break;
                    case lanroVio.Accelerators.Exit:
                        Close();

                        break;
                    case lanroVio.Accelerators.Search:
                        // Search opens the account picker only while the account box or the Konto
                        // button has focus. Anywhere else the key is swallowed with no effect.
                        if (tbKontoFK.Focused || btnKonto.Focused)
                        {
                            WyszukajKonto(string.Empty);
                        }

                        break;
                }
                e.Handled = true;
            }

        }

        /// <summary>
        /// The order is required: the lookups must exist before the combo bindings, and dt must be
        /// filled before its column lengths are read.
        /// </summary>
        private void F_TransCzCollectAlg_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            OpenData();

            // Lp is bound with format "N0" and pushes to the row as the text changes, so SaveData
            // sees typed values without the box losing focus.
            tbLp.DataBindings.Add("Text", bs, "lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");

            tbSymbolKlienta.DataBindings.Add("Text", bs, "SymbolKlienta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbolKlienta.MaxLength = dt.Columns["SymbolKlienta"].MaxLength;
            cbStronaFK.DataBindings.Add("SelectedValue", bs, "StronaFK", true, DataSourceUpdateMode.OnPropertyChanged);

            tbKontoFK.DataBindings.Add("Text", bs, "KontoFK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoFK.MaxLength = dt.Columns["KontoFK"].MaxLength;

            tbTrescFK.DataBindings.Add("Text", bs, "TrescFK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescFK.MaxLength = dt.Columns["TrescFK"].MaxLength;

            cbRejonCz.DataBindings.Add("SelectedValue", bs, "RejonCz", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDecyzjaCz.DataBindings.Add("Text", bs, "DecyzjaCz", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDecyzjaCz.MaxLength = dt.Columns["DecyzjaCz"].MaxLength;

            tbTrescCz.DataBindings.Add("Text", bs, "TrescCz", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescCz.MaxLength = dt.Columns["TrescCz"].MaxLength;

            // These two are bound one-way for display only, since both boxes are read-only and the
            // values are set in code.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, String.Empty);

        }

        /// <summary>
        /// Lp is the only field checked. An empty box cancels validation and shows the error icon.
        /// Under AutoValidate EnableAllowFocusChange, focus may still move away, but SaveData's
        /// ValidateChildren will fail.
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


        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }


        /// <summary>
        /// Opens the shared search form over chart-of-accounts rows for this unit and year. The
        /// column lists in the query are placeholders that the search form fills from the field
        /// arrays below.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            lanroVio.F_SearchForm frmSearch = new lanroVio.F_SearchForm();
            // Any quote in the year is doubled so it stays inside the SQL string literal.
            frmSearch.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr?.Replace("'", "''"));
        
            frmSearch.KeyField = "Konto";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter = new string[2] { "Konto", "Nazwa" };
            frmSearch.Fields4FilterType = new string[2] { "S", "S" };
            frmSearch.FieldsNames = new string[2] { "Konto", "Nazwa" };
            frmSearch.DefaultField = "Konto";
            frmSearch.DefaultValues = new string[2] { PoczKonta, @"" };

            // With a starting prefix, the search runs at once for accounts that begin with it. The
            // callers in this form always pass an empty string, so the user types the filter.
            if (PoczKonta != string.Empty)
            {
                frmSearch.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                frmSearch.AutoSearch = true;
            }
            frmSearch.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (frmSearch.ShowDialog() == DialogResult.OK && frmSearch.KeyValue != null)
            {

                // Only a non-empty key replaces the account text. Cancelling or picking nothing
                // leaves the box as it was.
                string SelVal = (string)frmSearch.KeyValue; if (SelVal != string.Empty)
                {
                    tbKontoFK.Text = SelVal;

                }

            }
        }

        /// <summary>
        /// Inserts the clicked menu item's Tag token into the FK description, separated by a space.
        /// For example, "Wpłata" plus "%Wpl" gives "Wpłata %Wpl". The result is written straight to
        /// the row, and the bindings are refreshed so the box and the row agree.
        /// </summary>
        private void cmsTresc_Item_Click(object sender, EventArgs e)
        {
            string text = (string)((ToolStripMenuItem)sender).Tag;
            if (tbTrescFK.Text.Length == 0)
            {
                tbTrescFK.Text = text;
            }
            else
            {

                tbTrescFK.Text = tbTrescFK.Text + " " + text;
            }
            drv["TrescFK"] = tbTrescFK.Text;
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Appends the token to the account with no separator, because it becomes part of the
        /// account symbol. For example, "201-" plus "%Dec" gives "201-%Dec".
        /// </summary>
        private void cmsKonto_Item_Click(object sender, EventArgs e)
        {
            string text = (string)((ToolStripMenuItem)sender).Tag;
            if (tbKontoFK.Text.Length == 0)
            {
                tbKontoFK.Text = text;
            }
            else
            {

                tbKontoFK.Text = tbKontoFK.Text + text;
            }
            drv["KontoFK"] = tbKontoFK.Text;
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Same pattern for the decision field: the token is glued on directly without a space.
        /// </summary>
        private void cmsDec_Item_Click(object sender, EventArgs e)
        {
            string text = (string)((ToolStripMenuItem)sender).Tag;
            if (tbDecyzjaCz.Text.Length == 0)
            {
                tbDecyzjaCz.Text = text;
            }
            else
            {

                tbDecyzjaCz.Text = tbDecyzjaCz.Text + text;
            }
            drv["DecyzjaCz"] = tbDecyzjaCz.Text;
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Handles the rent description menu and separates tokens with a space, like the FK
        /// description handler.
        /// </summary>
        private void cmsTresc1_Item_Click(object sender, EventArgs e)
        {
            string text = (string)((ToolStripMenuItem)sender).Tag;
            if (tbTrescCz.Text.Length == 0)
            {
                tbTrescCz.Text = text;
            }
            else
            {

                tbTrescCz.Text = tbTrescCz.Text + " " + text;
            }
            drv["TrescCz"] = tbTrescCz.Text;
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menus, the error provider and
        /// the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectAlg_Add));
            flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tbLp = new gnCommonControls.gnTextBoxCtrl();
            label4 = new System.Windows.Forms.Label();
            tbSymbolKlienta = new gnCommonControls.gnTextBoxCtrl();
            label5 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel2 = new System.Windows.Forms.Panel();
            tbTrescFK = new gnCommonControls.gnTextBoxCtrl();
            btnTrescFK = new lanroVio.DropDownButton();
            cmsTresc = new System.Windows.Forms.ContextMenuStrip(components);
            cmsTresc_Dec = new System.Windows.Forms.ToolStripMenuItem();
            cmsTresc_Wpl = new System.Windows.Forms.ToolStripMenuItem();
            cmsTresc_Szcz = new System.Windows.Forms.ToolStripMenuItem();
            cmsTresc_Nic = new System.Windows.Forms.ToolStripMenuItem();
            label9 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            btnKontoFK = new lanroVio.DropDownButton();
            cmsKonto = new System.Windows.Forms.ContextMenuStrip(components);
            cmsKonto_Dec = new System.Windows.Forms.ToolStripMenuItem();
            cmsKonto_Nic = new System.Windows.Forms.ToolStripMenuItem();
            cbStronaFK = new gnCommonControls.gnComboBoxCtrl();
            label3 = new System.Windows.Forms.Label();
            tbKontoFK = new gnCommonControls.gnTextBoxCtrl();
            btnKonto = new System.Windows.Forms.Button();
            groupBox3 = new System.Windows.Forms.GroupBox();
            panel7 = new System.Windows.Forms.Panel();
            tbTrescCz = new gnCommonControls.gnTextBoxCtrl();
            btnTrescCz = new lanroVio.DropDownButton();
            cmsTrescCz = new System.Windows.Forms.ContextMenuStrip(components);
            cmsTrescCz_Dec = new System.Windows.Forms.ToolStripMenuItem();
            cmsTrescCz_Szcz = new System.Windows.Forms.ToolStripMenuItem();
            cmsTrescCz_Nic = new System.Windows.Forms.ToolStripMenuItem();
            label7 = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            btnDecyzjaCz = new lanroVio.DropDownButton();
            cmsDec = new System.Windows.Forms.ContextMenuStrip(components);
            cmsDec1 = new System.Windows.Forms.ToolStripMenuItem();
            cmsDec2 = new System.Windows.Forms.ToolStripMenuItem();
            tbDecyzjaCz = new gnCommonControls.gnTextBoxCtrl();
            label8 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            cbRejonCz = new gnCommonControls.gnComboBoxCtrlEx();
            label6 = new System.Windows.Forms.Label();
            panKeys = new System.Windows.Forms.Panel();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            toolTip = new System.Windows.Forms.ToolTip(components);
            panBottom = new System.Windows.Forms.Panel();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            label2 = new System.Windows.Forms.Label();
            flpHeader.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            cmsTresc.SuspendLayout();
            panel1.SuspendLayout();
            cmsKonto.SuspendLayout();
            groupBox3.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            cmsDec.SuspendLayout();
            panel6.SuspendLayout();
            panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            panBottom.SuspendLayout();
            cmsTrescCz.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(394, 4);
            label1.Name = "lblDataWprowadzenia";
            label1.Size = new System.Drawing.Size(41, 17);
            label1.TabIndex = 2;
            label1.Text = "Dnia:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(14, 7);
            label2.Name = "lblWprowadzil";
            label2.Size = new System.Drawing.Size(89, 17);
            label2.TabIndex = 0;
            label2.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            flpHeader.AutoScroll = true;
            flpHeader.Controls.Add(groupBox2);
            flpHeader.Controls.Add(groupBox1);
            flpHeader.Controls.Add(groupBox3);
            flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            flpHeader.Location = new System.Drawing.Point(0, 0);
            flpHeader.Margin = new System.Windows.Forms.Padding(0);
            flpHeader.Name = "flpHeader";
            flpHeader.Size = new System.Drawing.Size(795, 428);
            flpHeader.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tbLp);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(tbSymbolKlienta);
            groupBox2.Controls.Add(label5);
            groupBox2.Location = new System.Drawing.Point(1, 0);
            groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(775, 103);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            // 
            // tbLp
            // 
            tbLp.AutoSelectText = false;
            tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbLp.FocusedForeColor = System.Drawing.Color.Black;
            errorProv.SetIconAlignment(tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbLp.Location = new System.Drawing.Point(117, 16);
            tbLp.MaxLength = 30;
            tbLp.Name = "tbLp";
            tbLp.Size = new System.Drawing.Size(69, 23);
            tbLp.TabIndex = 1;
            tbLp.Validating += tbLp_Validating;
            tbLp.Validated += tbLp_Validated;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label4.Location = new System.Drawing.Point(27, 19);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(24, 17);
            label4.TabIndex = 0;
            label4.Text = "Lp";
            // 
            // tbSymbolKlienta
            // 
            tbSymbolKlienta.AutoSelectText = false;
            tbSymbolKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbolKlienta.FocusedForeColor = System.Drawing.Color.Black;
            errorProv.SetIconAlignment(tbSymbolKlienta, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbSymbolKlienta.Location = new System.Drawing.Point(117, 45);
            tbSymbolKlienta.MaxLength = 30;
            tbSymbolKlienta.Name = "tbSymbolKlienta";
            tbSymbolKlienta.Size = new System.Drawing.Size(229, 23);
            tbSymbolKlienta.TabIndex = 3;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label5.Location = new System.Drawing.Point(23, 48);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(95, 17);
            label5.TabIndex = 2;
            label5.Text = "Numer klienta";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel2);
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new System.Drawing.Point(1, 103);
            groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(775, 137);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "  FK ";
            // 
            // panel2
            // 
            panel2.Controls.Add(tbTrescFK);
            panel2.Controls.Add(btnTrescFK);
            panel2.Controls.Add(label9);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(3, 52);
            panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(769, 29);
            panel2.TabIndex = 1;
            // 
            // tbTrescFK
            // 
            tbTrescFK.AutoSelectText = false;
            tbTrescFK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTrescFK.FocusedForeColor = System.Drawing.Color.Black;
            tbTrescFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbTrescFK, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbTrescFK.Location = new System.Drawing.Point(114, 2);
            tbTrescFK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tbTrescFK.Name = "tbTrescFK";
            tbTrescFK.Size = new System.Drawing.Size(572, 23);
            tbTrescFK.TabIndex = 1;
            // 
            // btnTrescFK
            // 
            btnTrescFK.Location = new System.Drawing.Point(697, 2);
            btnTrescFK.Menu = cmsTresc;
            btnTrescFK.Name = "btnTrescFK";
            btnTrescFK.Size = new System.Drawing.Size(47, 23);
            btnTrescFK.TabIndex = 2;
            btnTrescFK.Text = "<";
            btnTrescFK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTrescFK.UseVisualStyleBackColor = true;
            // 
            // cmsTresc
            // 
            cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsTresc_Dec, cmsTresc_Wpl, cmsTresc_Szcz, cmsTresc_Nic });
            cmsTresc.Name = "cmsCeny";
            cmsTresc.Size = new System.Drawing.Size(206, 92);
            // 
            // cmsTresc_Dec
            // 
            cmsTresc_Dec.Name = "cmsTresc_Dec";
            cmsTresc_Dec.Size = new System.Drawing.Size(205, 22);
            cmsTresc_Dec.Tag = "%Dec";
            cmsTresc_Dec.Text = "%Dec - symbol decyzji";
            cmsTresc_Dec.Click += cmsTresc_Item_Click;
            // 
            // cmsTresc_Wpl
            // 
            cmsTresc_Wpl.Name = "cmsTresc_Wpl";
            cmsTresc_Wpl.Size = new System.Drawing.Size(205, 22);
            cmsTresc_Wpl.Tag = "%Wpl";
            cmsTresc_Wpl.Text = "%Wpl - wpłacający";
            cmsTresc_Wpl.Click += cmsTresc_Item_Click;
            // 
            // cmsTresc_Szcz
            // 
            cmsTresc_Szcz.Name = "cmsTresc_Szcz";
            cmsTresc_Szcz.Size = new System.Drawing.Size(205, 22);
            cmsTresc_Szcz.Tag = "%Szcz";
            cmsTresc_Szcz.Text = "%Szcz - szczegóły wpłaty";
            cmsTresc_Szcz.Click += cmsTresc_Item_Click;
            // 
            // cmsTresc_Nic
            // 
            cmsTresc_Nic.Name = "cmsTresc_Nic";
            cmsTresc_Nic.Size = new System.Drawing.Size(205, 22);
            cmsTresc_Nic.Text = " - oraz dowolny tekst";
            cmsTresc_Nic.Visible = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label9.Location = new System.Drawing.Point(9, 8);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(96, 17);
            label9.TabIndex = 0;
            label9.Text = "Treść dekretu";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnKontoFK);
            panel1.Controls.Add(cbStronaFK);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(tbKontoFK);
            panel1.Controls.Add(btnKonto);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 19);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(769, 33);
            panel1.TabIndex = 0;
            // 
            // btnKontoFK
            // 
            btnKontoFK.Location = new System.Drawing.Point(527, 7);
            btnKontoFK.Menu = cmsKonto;
            btnKontoFK.Name = "btnKontoFK";
            btnKontoFK.Size = new System.Drawing.Size(47, 23);
            btnKontoFK.TabIndex = 2;
            btnKontoFK.Text = "<";
            btnKontoFK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKontoFK.UseVisualStyleBackColor = true;
            // 
            // cmsKonto
            // 
            cmsKonto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsKonto_Dec, cmsKonto_Nic });
            cmsKonto.Name = "cmsCeny";
            cmsKonto.Size = new System.Drawing.Size(286, 48);
            // 
            // cmsKonto_Dec
            // 
            cmsKonto_Dec.Name = "cmsKonto_Dec";
            cmsKonto_Dec.Size = new System.Drawing.Size(285, 22);
            cmsKonto_Dec.Tag = "%Dec";
            cmsKonto_Dec.Text = "%Dec- symbol decyzji ";
            cmsKonto_Dec.Click += cmsKonto_Item_Click;
            // 
            // cmsKonto_Nic
            // 
            cmsKonto_Nic.Name = "cmsKonto_Nic";
            cmsKonto_Nic.Size = new System.Drawing.Size(285, 22);
            cmsKonto_Nic.Tag = "";
            cmsKonto_Nic.Text = " - oraz znaki symbolu konta księgowego";
            // 
            // cbStronaFK
            // 
            cbStronaFK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbStronaFK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbStronaFK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbStronaFK.FocusedForeColor = System.Drawing.Color.Black;
            cbStronaFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbStronaFK.FormattingEnabled = true;
            cbStronaFK.Items.AddRange(new object[] { "Wn", "Ma" });
            cbStronaFK.Location = new System.Drawing.Point(675, 2);
            cbStronaFK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbStronaFK.Name = "cbStronaFK";
            cbStronaFK.Size = new System.Drawing.Size(69, 28);
            cbStronaFK.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(616, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 17);
            label3.TabIndex = 3;
            label3.Text = "Strona";
            // 
            // tbKontoFK
            // 
            tbKontoFK.AutoSelectText = false;
            tbKontoFK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKontoFK.FocusedForeColor = System.Drawing.Color.Black;
            tbKontoFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbKontoFK, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbKontoFK.Location = new System.Drawing.Point(114, 4);
            tbKontoFK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tbKontoFK.Name = "tbKontoFK";
            tbKontoFK.Size = new System.Drawing.Size(406, 26);
            tbKontoFK.TabIndex = 1;
            // 
            // btnKonto
            // 
            btnKonto.FlatAppearance.BorderSize = 0;
            btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKonto.Image = (System.Drawing.Image)resources.GetObject("btnKonto.Image");
            btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKonto.Location = new System.Drawing.Point(8, 4);
            btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnKonto.Name = "btnKonto";
            btnKonto.CausesValidation = false;
            btnKonto.Size = new System.Drawing.Size(80, 28);
            btnKonto.TabIndex = 0;
            btnKonto.TabStop = false;
            btnKonto.Text = "&Konto";
            btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKonto.UseVisualStyleBackColor = true;
            btnKonto.Click += btnKonto_Click;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(panel7);
            groupBox3.Controls.Add(panel8);
            groupBox3.Controls.Add(panel6);
            groupBox3.Location = new System.Drawing.Point(1, 240);
            groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(775, 123);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "  CZYNSZE ";
            // 
            // panel7
            // 
            panel7.Controls.Add(tbTrescCz);
            panel7.Controls.Add(btnTrescCz);
            panel7.Controls.Add(label7);
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(3, 76);
            panel7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(769, 29);
            panel7.TabIndex = 2;
            // 
            // tbTrescCz
            // 
            tbTrescCz.AutoSelectText = false;
            tbTrescCz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTrescCz.FocusedForeColor = System.Drawing.Color.Black;
            tbTrescCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbTrescCz, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbTrescCz.Location = new System.Drawing.Point(114, 2);
            tbTrescCz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tbTrescCz.Name = "tbTrescCz";
            tbTrescCz.Size = new System.Drawing.Size(572, 23);
            tbTrescCz.TabIndex = 1;
            // 
            // btnTrescCz
            // 
            btnTrescCz.Location = new System.Drawing.Point(697, 2);
            btnTrescCz.Menu = cmsTrescCz;
            btnTrescCz.Name = "btnTrescCz";
            btnTrescCz.Size = new System.Drawing.Size(47, 23);
            btnTrescCz.TabIndex = 2;
            btnTrescCz.Text = "<";
            btnTrescCz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTrescCz.UseVisualStyleBackColor = true;
            // 
            // cmsTrescCz
            // 
            cmsTrescCz.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsTrescCz_Dec, cmsTrescCz_Szcz, cmsTrescCz_Nic });
            cmsTrescCz.Name = "cmsCeny";
            cmsTrescCz.Size = new System.Drawing.Size(206, 70);
            // 
            // cmsTrescCz_Dec
            // 
            cmsTrescCz_Dec.Name = "cmsTrescCz_Dec";
            cmsTrescCz_Dec.Size = new System.Drawing.Size(205, 22);
            cmsTrescCz_Dec.Tag = "%Wpl";
            cmsTrescCz_Dec.Text = "%Wpl - wpłacający";
            cmsTrescCz_Dec.Click += cmsTresc1_Item_Click;
            // 
            // cmsTrescCz_Szcz
            // 
            cmsTrescCz_Szcz.Name = "cmsTrescCz_Szcz";
            cmsTrescCz_Szcz.Size = new System.Drawing.Size(205, 22);
            cmsTrescCz_Szcz.Tag = "%Szcz";
            cmsTrescCz_Szcz.Text = "%Szcz - szczegóły wpłaty";
            cmsTrescCz_Szcz.Click += cmsTresc1_Item_Click;
            // 
            // cmsTrescCz_Nic
            // 
            cmsTrescCz_Nic.Name = "cmsTrescCz_Nic";
            cmsTrescCz_Nic.Size = new System.Drawing.Size(205, 22);
            cmsTrescCz_Nic.Text = " - oraz dowolny tekst";
            cmsTrescCz_Nic.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label7.Location = new System.Drawing.Point(9, 8);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 17);
            label7.TabIndex = 0;
            label7.Text = "Treść";
            // 
            // panel8
            // 
            panel8.Controls.Add(btnDecyzjaCz);
            panel8.Controls.Add(tbDecyzjaCz);
            panel8.Controls.Add(label8);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(3, 48);
            panel8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(769, 28);
            panel8.TabIndex = 1;
            // 
            // btnDecyzjaCz
            // 
            btnDecyzjaCz.Location = new System.Drawing.Point(697, 1);
            btnDecyzjaCz.Menu = cmsDec;
            btnDecyzjaCz.Name = "btnDecyzjaCz";
            btnDecyzjaCz.Size = new System.Drawing.Size(47, 23);
            btnDecyzjaCz.TabIndex = 2;
            btnDecyzjaCz.Text = "<";
            btnDecyzjaCz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDecyzjaCz.UseVisualStyleBackColor = true;
            // 
            // cmsDec
            // 
            cmsDec.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsDec1, cmsDec2 });
            cmsDec.Name = "cmsCeny";
            cmsDec.Size = new System.Drawing.Size(382, 48);
            // 
            // cmsDec1
            // 
            cmsDec1.Name = "cmsDec1";
            cmsDec1.Size = new System.Drawing.Size(381, 22);
            cmsDec1.Tag = "%Dec";
            cmsDec1.Text = "%Dec- symbol decyzji (od 7 do 12 znaku z numeru klienta)";
            cmsDec1.Click += cmsDec_Item_Click;
            // 
            // cmsDec2
            // 
            cmsDec2.Name = "cmsDec2";
            cmsDec2.Size = new System.Drawing.Size(381, 22);
            cmsDec2.Text = " - oraz znaki numeru decyzji";
            // 
            // tbDecyzjaCz
            // 
            tbDecyzjaCz.AutoSelectText = false;
            tbDecyzjaCz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDecyzjaCz.FocusedForeColor = System.Drawing.Color.Black;
            tbDecyzjaCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            errorProv.SetIconAlignment(tbDecyzjaCz, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbDecyzjaCz.Location = new System.Drawing.Point(114, 2);
            tbDecyzjaCz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tbDecyzjaCz.Name = "tbDecyzjaCz";
            tbDecyzjaCz.Size = new System.Drawing.Size(572, 23);
            tbDecyzjaCz.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label8.Location = new System.Drawing.Point(9, 8);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(58, 17);
            label8.TabIndex = 0;
            label8.Text = "Decyzja";
            // 
            // panel6
            // 
            panel6.Controls.Add(cbRejonCz);
            panel6.Controls.Add(label6);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(3, 19);
            panel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(769, 29);
            panel6.TabIndex = 0;
            // 
            // cbRejonCz
            // 
            cbRejonCz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbRejonCz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbRejonCz.DisplayMemberColList = new string[0];
            cbRejonCz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRejonCz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRejonCz.FocusedForeColor = System.Drawing.Color.Black;
            cbRejonCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbRejonCz.FormattingEnabled = true;
            cbRejonCz.Location = new System.Drawing.Point(114, 3);
            cbRejonCz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbRejonCz.Name = "cbRejonCz";
            cbRejonCz.Size = new System.Drawing.Size(406, 24);
            cbRejonCz.TabIndex = 1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label6.Location = new System.Drawing.Point(9, 8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(45, 17);
            label6.TabIndex = 0;
            label6.Text = "Rejon";
            // 
            // panKeys
            // 
            panKeys.Controls.Add(btnExit);
            panKeys.Controls.Add(btnSave);
            panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            panKeys.Location = new System.Drawing.Point(795, 0);
            panKeys.Name = "panKeys";
            panKeys.Size = new System.Drawing.Size(115, 458);
            panKeys.TabIndex = 1;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(10, 39);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(91, 27);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(10, 6);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(91, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            panBottom.BackColor = System.Drawing.SystemColors.Control;
            panBottom.Controls.Add(tbAktualizacja);
            panBottom.Controls.Add(label1);
            panBottom.Controls.Add(tbUzytkownik);
            panBottom.Controls.Add(label2);
            panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panBottom.Location = new System.Drawing.Point(0, 428);
            panBottom.Name = "panBottom";
            panBottom.Size = new System.Drawing.Size(795, 30);
            panBottom.TabIndex = 0;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            tbAktualizacja.TabIndex = 3;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            tbUzytkownik.TabIndex = 1;
            tbUzytkownik.TabStop = false;
            // 
            // F_TransCzCollectAlg_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(910, 458);
            Controls.Add(flpHeader);
            Controls.Add(panBottom);
            Controls.Add(panKeys);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_TransCzCollectAlg_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Algorytmy transmisji czynszów z wyciągów bankowych  (PEKAO COLLECT)-  dodawanie/edycja pozycji";
            Shown += F_TransCzCollectAlg_Add_Shown;
            KeyDown += F_TransCzCollectAlg_Add_KeyDown;
            flpHeader.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            cmsTresc.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            cmsKonto.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            cmsDec.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            panBottom.ResumeLayout(false);
            panBottom.PerformLayout();
            cmsTrescCz.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion



        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Shows the Lp error icon set in tbLp_Validating and cleared in tbLp_Validated.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Side selector whose value list comes from the Wn/Ma table built in Slowniki. Its
        /// SelectedValue is bound to the bit column StronaFK.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrl cbStronaFK;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbKontoFK;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The only field with a required-value check.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnTextBoxCtrl tbSymbolKlienta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private gnCommonControls.gnTextBoxCtrl tbTrescFK;
        private System.Windows.Forms.Label label9;
        private lanroVio.DropDownButton btnTrescFK;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Wpl;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Szcz;
        private lanroVio.DropDownButton btnKontoFK;
        private System.Windows.Forms.ContextMenuStrip cmsKonto;
        private System.Windows.Forms.ToolStripMenuItem cmsKonto_Dec;
        private System.Windows.Forms.ToolStripMenuItem cmsKonto_Nic;
        private System.Windows.Forms.ContextMenuStrip cmsDec;
        private System.Windows.Forms.ToolStripMenuItem cmsDec1;
        private System.Windows.Forms.ToolStripMenuItem cmsDec2;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Nic;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel7;
        private gnCommonControls.gnTextBoxCtrl tbTrescCz;
        private lanroVio.DropDownButton btnTrescCz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel8;
        private lanroVio.DropDownButton btnDecyzjaCz;
        private gnCommonControls.gnTextBoxCtrl tbDecyzjaCz;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// District selector with DropDownList style, so only districts loaded from cztRejony can
        /// be chosen.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrlEx cbRejonCz;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Dec;
        private System.Windows.Forms.ToolStripMenuItem cmsTrescCz_Dec;
        private System.Windows.Forms.ToolStripMenuItem cmsTrescCz_Szcz;
        private System.Windows.Forms.ToolStripMenuItem cmsTrescCz_Nic;
        private System.Windows.Forms.ContextMenuStrip cmsTrescCz;
    }
}
