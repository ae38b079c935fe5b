/*
 * A dialog that adds or edits one row of fktRozks_JN_OE, which links a document line
 * (UID_fktDowodyKsSzcz) to an OE code with an amount and, optionally, a feature (fksJNCecha) with
 * a quantity. Shown disables the panels the caller did not request, loads the lookup lists with
 * Slowniki, then calls OpenData. OpenData fills a one-row table through da and binds the controls
 * to it via bs. Edits go straight into the current DataRowView drv. SaveData commits drv and lets
 * da pick the hand-built INSERT or UPDATE command. Shown must run before the handlers, because
 * they all use drv.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

using GUSLib;

namespace SYRORIX
{
    /// <summary>
    /// Passing ID = -1 to the constructor creates a new row; any other value loads that row. On OK,
    /// DialogResult is set to OK.
    /// </summary>
    public class F_RozksOE_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// The row being edited, taken from bs.Current once OpenData has run; it stays null if
        /// loading fails.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// The adapter built in OpenData, holding the select, insert and update commands; SaveData
        /// reuses it.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private System.Data.DataTable dtJNo;
        private System.Data.DataTable dtJNc;
        /// <summary>
        /// bs wraps the single-row table dt. Setting it lets code write to drv and then call
        /// ResetCurrentItem to refresh the bound controls.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// A separate binding source for the feature list, so JNc can filter it by object symbol
        /// without touching dtJNc.
        /// </summary>
        private BindingSource bsJNc = new BindingSource();
        /// <summary>
        /// -1 is the "new row" marker tested in OpenData.
        /// </summary>
        private readonly int _ID = -1;
        private readonly Guid _UIDds;
        private readonly bool _TakOE;
        private readonly string _TypJN = String.Empty;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Panel panJN;
        private System.Windows.Forms.Panel panOE;
        private System.Windows.Forms.Label lblOE;
        private gnCommonControls.gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnComboBoxCtrlEx tbJNo;
        private gnCommonControls.gnComboBoxCtrlEx tbJNc;
        private System.Windows.Forms.Label label9;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// An empty TypJN leaves _TypJN empty, and Shown then disables the natural-units panel.
        /// </summary>
        public F_RozksOE_Add(int ID, Guid UIDds, bool TakOE, string TypJN)
        {
            InitializeComponent();

            _ID = ID;
            _UIDds = UIDds;
            _TakOE = TakOE;
            if (TypJN != String.Empty) _TypJN = TypJN;
        }
        #region properties
        /// <summary>
        /// Napis1 and Napis2 are write-only and set the two caption labels in the top panel.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Napis1 { set { this.lbl1.Text = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Napis2 { set { this.lbl2.Text = value; } }

        #endregion properties

        /// <summary>
        /// Loads both combo sources. Objects are limited to _TypJN, with quotes doubled so the
        /// value can sit inside the literal. Features are loaded unfiltered, and JNc narrows them
        /// later by Symbol. Setting SelectedItem to null after binding clears the first item that
        /// data binding would otherwise preselect.
        /// </summary>
        private void Slowniki()
        {
            dtJNo = CommonInfo.OpenSQLDataTable(String.Format(@"select Napis=Symbol+' - '+IsNull(Nazwa,''), * from fksJNWykaz
                WHERE TypJN='{0}' ORDER BY TypJN,IsNull(NieAktualne, 0), Symbol, Nazwa", _TypJN.Replace("'", "''")));
            tbJNo.DisplayMember = "Napis";
            tbJNo.ValueMember = "Symbol";
            tbJNo.DataSource = dtJNo;
            tbJNo.SelectedItem = null;

            dtJNc = CommonInfo.OpenSQLDataTable("select Napis=Cecha+' ('+IsNull(JM,'')+')', * from fksJNCecha ORDER BY Symbol, Cecha");
            bsJNc.DataSource = dtJNc;
            tbJNc.DisplayMember = "Napis";
            tbJNc.ValueMember = "UID";
            tbJNc.DataSource = bsJNc;
            tbJNc.SelectedItem = null;
        }
        /// <summary>
        /// ValidateChildren runs the Validating handlers of every enabled child, so the OE and
        /// Kwota checks only apply while panOE is enabled. Validate() then checks the control that
        /// has focus.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // EndEdit closes the pending AddNew or BeginEdit on drv. Until then the
                        // row is not Added or Modified, and Update would send nothing.
                        bs.EndEdit();
                        // Update sends Added rows through InsertCommand and Modified rows through
                        // UpdateCommand. On a SqlException the form stays open with the edits
                        // intact.
                        da.Update(dt);
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Builds the adapter and fills dt, then wires bindings and prepares drv. Any exception is
        /// shown as a message box. In that case opened stays false: bindings are skipped and drv
        /// remains null.
        /// </summary>
        private void OpenData()
        {
            bool opened = false;
            try
            {
                // With _ID = -1 the query returns no rows, but Fill still creates the columns.
                Microsoft.Data.SqlClient.SqlCommand SQLCmd = new Microsoft.Data.SqlClient.SqlCommand(String.Format("select * from fktRozks_JN_OE  WHERE ID={0}", _ID), CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(SQLCmd);
                // AddWithKey brings in the primary key and column limits such as MaxLength, which
                // sizes tbOE below.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                // The insert has no ID column; the value comes from the database side.
                Microsoft.Data.SqlClient.SqlCommand InsertCmd = new Microsoft.Data.SqlClient.SqlCommand(@"insert into fktRozks_JN_OE
                                                        (UID_fktDowodyKsSzcz,OE,Kwota,UID_fksJNCecha,Ilosc,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID_fktDowodyKsSzcz,@OE,@Kwota, @UID_fksJNCecha,@Ilosc,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                Microsoft.Data.SqlClient.SqlCommand UpdateCmd = new Microsoft.Data.SqlClient.SqlCommand(@"UPDATE fktRozks_JN_OE
                                                        SET OE=@OE,Kwota=@Kwota,UID_fksJNCecha=@UID_fksJNCecha,Ilosc=@Ilosc,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter reads the Current version of the column with the same name.
                // Renaming a column means changing both the SQL text and this name.
                string paramname = "UID_fktDowodyKsSzcz";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.UniqueIdentifier));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "OE";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.NVarChar));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Kwota";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.Money));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "UID_fksJNCecha";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.UniqueIdentifier));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Ilosc";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.Money));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Aktualizacja";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.DateTime));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Uzytkownik";
                InsertCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.NVarChar));
                InsertCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCmd.Parameters["@" + paramname].SourceColumn = paramname;

                //takze do update

                paramname = "ID";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.Int));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "OE";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Kwota";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.Money));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "UID_fksJNCecha";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.UniqueIdentifier));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Ilosc";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.Money));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Aktualizacja";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.DateTime));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                paramname = "Uzytkownik";
                UpdateCmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paramname, System.Data.SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + paramname].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCmd.Parameters["@" + paramname].SourceColumn = paramname;

                da.InsertCommand = InsertCmd;
                da.UpdateCommand = UpdateCmd;

                // Fill adds rows to the field dt, which starts empty, so OpenData is meant to run
                // once per form.
                da.Fill(dt);
                opened = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (opened)
            {
                bs.DataSource = dt;
                // Kwota is shown with the "N2" format, and OnPropertyChanged pushes each keystroke
                // into the row.
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOE.MaxLength = dt.Columns["OE"].MaxLength;
                tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged);
                // Binding SelectedValue keeps UID_fksJNCecha in step with the feature combo's UID
                // value member.
                tbJNc.DataBindings.Add("SelectedValue", bs, "UID_fksJNCecha", true, DataSourceUpdateMode.OnPropertyChanged);
                // The user and timestamp boxes use default binding and are disabled in the
                // designer, so they only show values set in code.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_ID == -1)
                {
                    // AddNew adds a row and makes it current; the link, login and time are then
                    // filled in. ResetCurrentItem is needed because these writes go through drv,
                    // not through the controls.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID_fktDowodyKsSzcz"] = _UIDds;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit starts the edit session that SaveData's EndEdit closes.
                    drv.BeginEdit();
                    if (drv["UID_fksJNCecha"] != System.DBNull.Value)
                    {
                        string symbol = String.Empty;
                        try
                        {
                            // Finds the Symbol of the stored feature, so the object combo can be
                            // preselected and the feature list filtered to match. A failed lookup
                            // falls back to an empty symbol.
                            symbol = (string)lanroVio.CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT Symbol FROM fksJNCecha WHERE UID='{0}'", Convert.ToString(drv["UID_fksJNCecha"])));
                        }
                        catch { symbol = ""; }
                        if (symbol.Length > 0)
                        {
                            tbJNo.SelectedValue = symbol;
                            // Called directly because tbJNo_SelectedIndexChanged ignores changes
                            // made while the combo lacks focus.
                            JNc(symbol);
                        }
                        else
                        {
                            tbJNo.SelectedItem = null;
                            tbJNc.SelectedItem = null;
                        }
                    }
                    else
                    {
                        tbJNo.SelectedItem = null;
                        tbJNc.SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the feature list to object Symb, then tries to reselect the feature stored in
        /// drv. If the combo then shows no text, the stored feature is cleared to DBNull. This
        /// happens, for example, when the saved feature belongs to another object's symbol and is
        /// filtered out.
        /// </summary>
        private void JNc(string Symb)
        {
            Guid JNcUID = Guid.Empty;
            if (drv["UID_fksJNCecha"] != DBNull.Value) JNcUID = (Guid)drv["UID_fksJNCecha"];

            bsJNc.Filter = String.Format("Symbol='{0}'", Symb);
            if (JNcUID != Guid.Empty) tbJNc.SelectedValue = JNcUID;
            else tbJNc.SelectedItem = null;
            if (tbJNc.Text.Length == 0)
            {
                drv["UID_fksJNCecha"] = DBNull.Value;
                tbJNc.SelectedItem = null;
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
        /// Empty handler; setup happens in Shown instead.
        /// </summary>
        private void F_RozksOE_Add_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Slowniki must run before OpenData. OpenData's edit branch selects a value in tbJNo and
        /// calls JNc, and both need the lookup lists loaded. The OE name label is filled only when
        /// a row exists and has an OE.
        /// </summary>
        private void F_RozksOE_Add_Shown(object sender, EventArgs e)
        {
            if (!_TakOE) panOE.Enabled = false;
            if (_TypJN == String.Empty)
                panJN.Enabled = false;
            else Slowniki();
            OpenData();
            if (drv == null || drv["OE"] == DBNull.Value) lblOE.Text = "";
            else NazwaOE();
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajOE("");
        }

        /// <summary>
        /// Opens the shared search dialog over fksObiektyEwidencyjne, searchable by OE and Nazwa.
        /// PoczOE prefills the OE filter. A non-empty chosen key is written to drv["OE"], then the
        /// control and the name label are refreshed.
        /// </summary>
        private void WyszukajOE(string PoczOE = "")
        {
            lanroVio.F_SearchForm fSearchForm1;
            fSearchForm1 = new F_SearchForm();
            fSearchForm1.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE <SearchFields> ORDER BY OE";
            fSearchForm1.KeyField = "OE";
            fSearchForm1.KeyFieldVisble = true;
            fSearchForm1.Fields4Filter = new string[] { "OE", "Nazwa" };
            fSearchForm1.Fields4FilterType = new string[] { "S", "S" };
            fSearchForm1.FieldsNames = new string[] { "OE", "Nazwa" };
            fSearchForm1.DefaultValues = new string[] { PoczOE, "" };
            fSearchForm1.DefaultField = "OE";
            fSearchForm1.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (fSearchForm1.ShowDialog() == DialogResult.OK && fSearchForm1.KeyValue != null)
            {
                // The chosen OE code is held in a variable named UID; it is the OE key, not a
                // GUID.
                string UID = (string)fSearchForm1.KeyValue;
                if (UID != String.Empty)
                {
                    drv["OE"] = UID;
                    bs.ResetCurrentItem();
                    NazwaOE();
                }
            }
        }

        /// <summary>
        /// Looks up the object name for the OE already in drv. This local dt hides the form's field
        /// dt. Unlike tbOE_Leave, this query does not filter on Aktualny, so an inactive object's
        /// name still shows.
        /// </summary>
        private void NazwaOE()
        {
            if (drv["OE"] == DBNull.Value)
                lblOE.Text = "";
            else
            {
                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksObiektyEwidencyjne WHERE OE='{0}'", ((string)drv["OE"]).Replace("'", "''")));
                if (dt.Rows.Count > 0)
                    lblOE.Text = (string)dt.Rows[0]["Nazwa"];
                else lblOE.Text = "";
            }
        }

        /// <summary>
        /// When the user leaves the OE box, only active objects (Aktualny=1) count as a match. An
        /// unmatched code, for example a partial "AB", opens the search dialog prefilled with "AB".
        /// A blank box clears the name label.
        /// </summary>
        private void tbOE_Leave(object sender, EventArgs e)
        {
            if (this.tbOE.Text.Length > 0)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(@"select OE,Nazwa FROM fksObiektyEwidencyjne
                    WHERE Aktualny=1 AND OE='{0}'", this.tbOE.Text.Trim().Replace("'", "''")));
                if (dt.Rows.Count == 0)
                    WyszukajOE(this.tbOE.Text.Trim());
                else
                    this.lblOE.Text = (string)dt.Rows[0]["Nazwa"];
            }
            else
                this.lblOE.Text = "";
        }

        /// <summary>
        /// Maps the key to an action through Parametry.accelHash. Any mapped key is marked Handled,
        /// including ones with no case here.
        /// </summary>
        private void F_RozksOE_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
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
                        WyszukajOE("");
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbKontr_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbOE, String.Empty);
        }

        /// <summary>
        /// OE is required only while panOE is enabled. The error icon set here is cleared by
        /// tbKontr_Validated once validation passes.
        /// </summary>
        private void tbKontr_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (panOE.Enabled)
            {
                e.Cancel = this.tbOE.TextLength == 0;
                if (e.Cancel) this.errorProv.SetError(this.tbOE, "Symbol OE musi byc podany");
            }
        }

        private void tbKwota_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbKwota, String.Empty);
        }
        /// <summary>
        /// Same rule as for OE: an empty amount cancels validation only while panOE is enabled.
        /// </summary>
        private void tbKwota_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (panOE.Enabled)
            {
                e.Cancel = this.tbKwota.TextLength == 0;
                if (e.Cancel) this.errorProv.SetError(this.tbKwota, "Kwota musi byc podana");
            }
        }
        /// <summary>
        /// Normalises the amount when focus leaves: empty text stores DBNull. Unparsable text
        /// becomes 0. Other values are rounded to 2 places away from zero, so 12.345 becomes 12.35
        /// and -0.005 becomes -0.01. ResetCurrentItem then reapplies the N2 format.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (panOE.Enabled)
            {
                if (this.tbKwota.TextLength == 0)
                    drv["Kwota"] = DBNull.Value;
                else
                {
                    decimal v = 0;
                    // Convert.ToDecimal uses the current culture, so the decimal separator follows
                    // the system settings.
                    try { v = Convert.ToDecimal(tbKwota.Text); }
                    catch { v = 0; }
                    v = Math.Round(v, 2, MidpointRounding.AwayFromZero);
                    drv["Kwota"] = v;
                    tbKwota.Text = Convert.ToString(v);
                }
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Refilters features only for user-driven changes: the panel must be enabled, the combo
        /// focused and its text non-empty. This skips the events raised when binding and OpenData
        /// set the selection in code.
        /// </summary>
        private void tbJNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (panJN.Enabled)
                if (tbJNo.Focused)
                    if (tbJNo.Text.Length > 0)
                        JNc((string)tbJNo.SelectedValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the three panels: header with Save and Exit, OE with amount, and natural units.
        /// Below them sit the read-only user and timestamp boxes. Exit and the search button have
        /// CausesValidation off, so they work while a required field is empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozksOE_Add));
            this.panKl = new System.Windows.Forms.Panel();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panJN = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbJNo = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbJNc = new gnCommonControls.gnComboBoxCtrlEx();
            this.label9 = new System.Windows.Forms.Label();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.panOE = new System.Windows.Forms.Panel();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbOE = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.lblOE = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.panKl.SuspendLayout();
            this.panJN.SuspendLayout();
            this.panOE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblUzytkownik.Location = new System.Drawing.Point(380, 444);
            lblUzytkownik.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 4;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblAktualizacja.Location = new System.Drawing.Point(40, 444);
            lblAktualizacja.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 2;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.lbl2);
            this.panKl.Controls.Add(this.lbl1);
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKl.Location = new System.Drawing.Point(0, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(817, 103);
            this.panKl.TabIndex = 6;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl2.Location = new System.Drawing.Point(16, 48);
            this.lbl2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(27, 15);
            this.lbl2.TabIndex = 1;
            this.lbl2.Text = "lbl2";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl1.Location = new System.Drawing.Point(16, 16);
            this.lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(27, 15);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "lbl1";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(679, 54);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(679, 16);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panJN
            // 
            this.panJN.Controls.Add(this.label1);
            this.panJN.Controls.Add(this.label10);
            this.panJN.Controls.Add(this.tbJNo);
            this.panJN.Controls.Add(this.tbJNc);
            this.panJN.Controls.Add(this.label9);
            this.panJN.Controls.Add(this.tbIlosc);
            this.panJN.Controls.Add(this.label8);
            this.panJN.Dock = System.Windows.Forms.DockStyle.Top;
            this.panJN.Location = new System.Drawing.Point(0, 226);
            this.panJN.Margin = new System.Windows.Forms.Padding(4);
            this.panJN.Name = "panJN";
            this.panJN.Size = new System.Drawing.Size(817, 153);
            this.panJN.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jednostki naturalne \r\n";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(62, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "Obiekt";
            // 
            // tbJNo
            // 
            this.tbJNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbJNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbJNo.DisplayMemberColList = new string[0];
            this.tbJNo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJNo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbJNo.FormattingEnabled = true;
            this.tbJNo.Location = new System.Drawing.Point(117, 41);
            this.tbJNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbJNo.Name = "tbJNo";
            this.tbJNo.Size = new System.Drawing.Size(450, 27);
            this.tbJNo.TabIndex = 2;
            this.tbJNo.SelectedIndexChanged += new System.EventHandler(this.tbJNo_SelectedIndexChanged);
            // 
            // tbJNc
            // 
            this.tbJNc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbJNc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbJNc.DisplayMemberColList = new string[0];
            this.tbJNc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJNc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJNc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbJNc.FormattingEnabled = true;
            this.tbJNc.Location = new System.Drawing.Point(117, 76);
            this.tbJNc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbJNc.Name = "tbJNc";
            this.tbJNc.Size = new System.Drawing.Size(450, 27);
            this.tbJNc.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(63, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "Cecha";
            // 
            // tbIlosc
            // 
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbIlosc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbIlosc.Location = new System.Drawing.Point(117, 111);
            this.tbIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(163, 26);
            this.tbIlosc.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(73, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 15);
            this.label8.TabIndex = 5;
            this.label8.Text = "Ilość";
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.tbKwota);
            this.panOE.Controls.Add(this.lblNazwa);
            this.panOE.Controls.Add(this.tbOE);
            this.panOE.Controls.Add(this.btnKontrahent);
            this.panOE.Controls.Add(this.lblOE);
            this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOE.Location = new System.Drawing.Point(0, 103);
            this.panOE.Margin = new System.Windows.Forms.Padding(4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new System.Drawing.Size(817, 123);
            this.panOE.TabIndex = 0;
            // 
            // tbKwota
            // 
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Hint = null;
            this.tbKwota.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwota.Location = new System.Drawing.Point(117, 79);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(212, 23);
            this.tbKwota.TabIndex = 4;
            this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(64, 87);
            this.lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(41, 15);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Kwota";
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOE.Hint = null;
            this.tbOE.HintForeColor = System.Drawing.Color.Gray;
            this.tbOE.Location = new System.Drawing.Point(179, 16);
            this.tbOE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(532, 23);
            this.tbOE.TabIndex = 1;
            this.tbOE.Leave += new System.EventHandler(this.tbOE_Leave);
            this.tbOE.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontr_Validating);
            this.tbOE.Validated += new System.EventHandler(this.tbKontr_Validated);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(11, 9);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(160, 34);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Obiekt ewidencyjny";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // lblOE
            // 
            this.lblOE.AutoSize = true;
            this.lblOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOE.Location = new System.Drawing.Point(24, 49);
            this.lblOE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOE.Name = "lblOE";
            this.lblOE.Size = new System.Drawing.Size(88, 15);
            this.lblOE.TabIndex = 2;
            this.lblOE.Text = "Nazwa obiektu";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(441, 440);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(340, 23);
            this.tbUzytkownik.TabIndex = 5;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(148, 440);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(223, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_RozksOE_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 476);
            this.Controls.Add(this.panJN);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.panOE);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_RozksOE_Add";
            this.Text = "Obiekty ewidencyjne, jednostki naturalne       dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_RozksOE_Add_Load);
            this.Shown += new System.EventHandler(this.F_RozksOE_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozksOE_Add_KeyDown);
            this.panKl.ResumeLayout(false);
            this.panKl.PerformLayout();
            this.panJN.ResumeLayout(false);
            this.panJN.PerformLayout();
            this.panOE.ResumeLayout(false);
            this.panOE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
