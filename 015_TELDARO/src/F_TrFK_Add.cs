/*
 * Edits one stwOstTransFK row, chosen by its UID, or creates one when the UID is empty. The Load
 * event runs OpenData first. It builds the adapter with its insert and update commands, fills dt,
 * binds the input boxes through bs and sets drv to the row being edited, so SaveData depends on it
 * having succeeded. SaveData validates, stamps user and time, commits the edit and lets the
 * adapter write the row. The Konto and OE boxes can also be filled from search dialogs, opened by
 * buttons or by the Search accelerator key.
 */
using System;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Data;
namespace TELDARO
{
    /// <summary>
    /// Used as a modal dialog: DialogResult becomes OK only after a successful save, and btnExit,
    /// the CancelButton, returns Cancel.
    /// </summary>
    public class F_TrFK_Add : Form
    {
        /// <summary>
        /// Row view under edit; it stays null until OpenData has either loaded an existing row or
        /// added a new one.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Guid.Empty on entry means "create"; OpenData replaces it with a fresh Guid, so
        /// afterwards it holds the key the row is saved under.
        /// </summary>
        private Guid _UID;
        /// <summary>
        /// Read once here and written into the INSERT text by OpenData; the new row's own JK column
        /// is set separately from the same source.
        /// </summary>
        private readonly short _JK;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Built in OpenData; Update sends added rows through InsertCommand and modified rows
        /// through UpdateCommand.
        /// </summary>
        private SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private ErrorProvider errorProv;
        private Label label9;
        private gnComboBoxCtrl tbStrona;
        private Label lblBiezacySTan;
        private gnTextBoxCtrl tbKonto;
        private Button btnIndeks;
        private gnTextBoxCtrl tbLP;
        private Label label2;
        private gnTextBoxCtrl tbTresc;
        private Label lblUpust;
        private gnTextBoxCtrl tbKwota;
        private gnTextBoxCtrl tbOE;
        private Button button1;

        /// <summary>
        /// Pass Guid.Empty to add a row; nothing is loaded until the Load event fires.
        /// </summary>
        public F_TrFK_Add(Guid UID)
        {
            InitializeComponent();
            _UID = UID;
            _JK = (short)CommonInfo.CurrentIDContext;
        }

        /// <summary>
        /// Two checks run in turn: ValidateChildren fires the Validating handlers of enabled
        /// children (Konto, Tresc and Kwota must be non-empty), then Validate checks the control
        /// that last lost focus.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the values belong to the committed row and
                        // reach the @Uzytkownik and @Aktualizacja parameters.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Required: an AddNew row is not in dt until EndEdit, and a BeginEdit row
                        // keeps its changes as proposed values, so without it Update would find
                        // nothing to write.
                        bs.EndEdit();
                      
                        // On success the adapter accepts the row's changes; a SqlException skips
                        // the close below, leaving the dialog open with the edits intact.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException msg)
                    {
                        // Only SqlException is caught here; any other exception leaves this
                        // method.
                        CommonInfo.SQLErrorHandlerMsg(msg);
                    }
                }
            }
            else
            {
                // Shown only when ValidateChildren fails; a false result from Validate returns
                // without a message.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Setup order matters: the commands must exist before Fill, and the bindings and drv are
        /// set only when everything before them succeeded.
        /// </summary>
        private void OpenData()
        {
            bool fl = false;
            bool newrow = false;
            if (_UID == Guid.Empty)
            {
                _UID = Guid.NewGuid();
                newrow = true;
            }
            try
            {
                // For a freshly generated UID this returns no rows, but Fill still creates the
                // table's columns from it.
                SqlCommand selcomm = new SqlCommand(string.Format("select * from stwOstTransFK WHERE UID='{0}'",_UID), CommonInfo.Conn);
                this.da = new SqlDataAdapter(selcomm);
                // AddWithKey makes Fill bring key and column details, including the MaxLength
                // values later copied to the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                #region Utworz komendy update i insert
                // Create the InsertCommand.
                SqlCommand insertCommand = new SqlCommand(string.Format(@"INSERT INTO stwOstTransFK
                                                        (UID,JK,Lp,Konto,Strona,Kwota,Opis,OE,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        ('{0}', {1}, @Lp, @Konto, @Strona,@Kwota,@opis,@OE,@Aktualizacja, @Uzytkownik)", _UID, _JK), da.SelectCommand.Connection);
                // Finds the row by UID; the other columns are overwritten with the row's current
                // values.
                SqlCommand updateCommand = new SqlCommand(@"UPDATE stwOstTransFK SET
                                                        Lp=@Lp, Konto=@Konto, Strona=@Strona, Kwota=@Kwota, Opis=@Opis, OE=@OE, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE (UID=@UID)", da.SelectCommand.Connection);
              

                // Each insert parameter names its column in SourceColumn and reads the Current
                // version, so Update takes the edited values from the row. UID and JK are not
                // parameters; they are already in the SQL text.
                string paramName = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
           
                paramName = "Konto";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Strona";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Kwota";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
                
                paramName = "Opis";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
              
                paramName = "OE";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
                #endregion

                paramName = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                // Original version: the WHERE clause matches the key as it was fetched, not any
                // in-memory change to it.
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
                                
                paramName = "Lp";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Konto";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Strona";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Kwota";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Opis";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "OE";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                this.da.InsertCommand = insertCommand;
                this.da.UpdateCommand = updateCommand;

                // Loads the existing row, or only the schema when the UID is new.
                da.Fill(dt);
                // Reached only if every step above succeeded; any exception leaves fl false, so
                // the controls stay unbound and drv stays null.
                fl = true;
            }

            catch (Exception ex)
            {
                // The form remains open, though unbound; closing it writes nothing.
                MessageBox.Show(ex.Message);

            }

            if (fl)
            {
                bs.DataSource = dt;
                // FormattingEnabled with OnPropertyChanged pushes each change straight into the
                // current row, converting the text to the column type.
                tbLP.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                // Entry length follows the column size reported by the AddWithKey schema.
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                tbStrona.DataBindings.Add("Text", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbStrona.MaxLength = this.dt.Columns["Strona"].MaxLength;
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc.MaxLength = dt.Columns["Opis"].MaxLength;
                tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOE.MaxLength = dt.Columns["OE"].MaxLength;
                // These two boxes are read-only in the designer and only show the stamp values, so
                // the default update mode is enough.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                 
                if (newrow)
                {
                    // AddNew leaves the new row pending; it joins dt only when SaveData calls
                    // bs.EndEdit.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    // The row gets the same UID that is built into the INSERT text, so the saved
                    // key and the in-memory key agree.
                    drv["UID"] = _UID;
                    drv["JK"] =(short) CommonInfo.CurrentIDContext;
                    // Default side; "Wn" and "Ma" are the two items in the combo list.
                    drv["Strona"] = "Wn";
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values were set directly on the row view and not through the controls.
                    // ResetBindings makes the bound boxes show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    // The first loaded row becomes current; BeginEdit opens the edit that
                    // SaveData's EndEdit commits.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Wired to the Load event, so the controls exist before OpenData binds them.
        /// </summary>
        private void F_UZ_Add_Load(object sender, EventArgs e)
        {          
            OpenData();
        }
        
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control; only keys listed in
        /// Parametry.accelHash are acted on.
        /// </summary>
        private void F_TrFK_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData); 
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators a = (Accelerators)(Parametry.accelHash[e.KeyData]);

                switch (a)
                {
                    case Accelerators.Save :
                        {
                            SaveData();
                            break;
                        }
                    case Accelerators.Exit:
                        {
                            this.Close();
                            break;
                        }
                    case Accelerators.Search:
                        {
                            // Search opens the lookup for whichever of the two lookup boxes has
                            // focus; from any other control it does nothing.
                            if (tbKonto.Focused)
                            {
                                WyszukajKonto();
                            }
                            if (tbOE.Focused)
                            {
                                WyszukajOE();
                            }
                            break;
                        }
                }
                // Any key found in the table is consumed, even one with no matching case.
                e.Handled = true;

            }
        }

        /// <summary>
        /// Resolves a Symbol from tblOkresySpraw, then offers only fktPlanKont rows of the current
        /// context whose RokObr equals that Symbol. It returns silently when no period exists or
        /// its Symbol is null.
        /// </summary>
        private void WyszukajKonto()
        {
            string symbol;
            // The current year followed by the fixed suffix 1201 is compared against each period's
            // DataOd to DataDo range.
            string on = Convert.ToString(DateTime.Now.Year) + "1201";
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select Symbol from tblOkresySpraw WHERE '{0}' BETWEEN DataOd And DataDo", on), false, null);
            if (dt.Rows.Count == 0)
            {
                // Fallback when no period contains that value: descending DataOd puts the period
                // with the latest DataOd in row 0.
                dt = CommonInfo.OpenSQLDataTable("select Symbol from tblOkresySpraw ORDER BY DataOd DESC", false, null);
            }

            if (dt.Rows.Count > 0)
            {
                // Checked before the cast, since a DBNull value cannot be cast to string.
                if (dt.Rows[0]["Symbol"] == DBNull.Value)
                {
                    return;
                }
                symbol = (string)dt.Rows[0]["Symbol"];
            }
            else
            {
                return;
            }

          
            F_SearchForm sf = new F_SearchForm();
            // The <DisplayFields> and <SearchFields> tokens are left for F_SearchForm; only the
            // context and RokObr are filled in here.
            sf.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", (Int16)(CommonInfo.CurrentIDContext), symbol);
            sf.KeyField = "Konto";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "Konto", "Nazwa" };
            sf.Fields4FilterType = new string[] { "S", "S" };
            sf.FieldsNames = new string[] { "Konto", "Nazwa" };
            sf.DefaultField = "Konto";
            sf.ConnectionString = CommonInfo.ConnectionString;

            // The box changes only on OK with a non-null, non-empty key; setting Text updates the
            // row through the OnPropertyChanged binding.
            if (sf.ShowDialog() == DialogResult.OK && sf.KeyValue != null)
            {
                string tmp = (string)sf.KeyValue;
                if (tmp != string.Empty)
                {
                    tbKonto.Text = tmp;
                }
            }
        }

        /// <summary>
        /// Same dialog pattern as WyszukajKonto, over fksObiektyEwidencyjne with no period filter.
        /// </summary>
        private void WyszukajOE()
        {
            F_SearchForm sf = new F_SearchForm();
            sf.SearchQuery = "SELECT <DisplayFields>  from fksObiektyEwidencyjne where <SearchFields> ORDER BY OE";
            sf.KeyField = "OE";
            sf.KeyFieldVisble = true;          
            sf.Fields4Filter = new string[] { "OE", "Nazwa" };
            sf.Fields4FilterType = new string[] { "S", "S" };
            sf.FieldsNames = new string[] { "OE", "Nazwa" };
            sf.DefaultField = "OE";
            sf.ConnectionString = CommonInfo.ConnectionString;

            if (sf.ShowDialog() == DialogResult.OK && sf.KeyValue != null)
            {
                string tmp = (string)sf.KeyValue;
                if (tmp != string.Empty)
                {
                    tbOE.Text = tmp;
                }
            }
        }

        /// <summary>
        /// The button has CausesValidation off, so clicking it does not run the Validating check of
        /// the focused box first.
        /// </summary>
        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajKonto();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }
      
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off and DialogResult Cancel, so closing skips validation
        /// and reports Cancel to the caller.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the error icon once the box passes its check.
        /// </summary>
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only an empty string fails; text made of spaces passes.
            e.Cancel = tbKonto.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Konto jest polem wymaganym");
            }
        }

        private void tbTresc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTresc, string.Empty);
        }

        private void tbTresc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbTresc.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbTresc, "Treść dekretu jest polem wymaganym");
            }
        }

        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        /// <summary>
        /// Only emptiness is checked here; the characters that can be typed are limited by the
        /// control's DigitsWithDot setting.
        /// </summary>
        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKwota.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKwota, "Kwota jest polem wymaganym");
            }
        }

        /// <summary>
        /// components holds errorProv, so disposing it releases the error provider too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TrFK_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUpust = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tbOE = new gnCommonControls.gnTextBoxCtrl();
            this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.tbLP = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(356, 284);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(24, 284);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 4;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(582, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 9;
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
            this.btnSave.Location = new System.Drawing.Point(582, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 15);
            this.label9.TabIndex = 67;
            this.label9.Text = "Lp";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(20, 79);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(43, 15);
            this.lblBiezacySTan.TabIndex = 66;
            this.lblBiezacySTan.Text = "Strona";
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(16, 41);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(75, 27);
            this.btnIndeks.TabIndex = 65;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Konto";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 15);
            this.label2.TabIndex = 71;
            this.label2.Text = "Treśc dekretu";
            // 
            // lblUpust
            // 
            this.lblUpust.AutoSize = true;
            this.lblUpust.Location = new System.Drawing.Point(20, 112);
            this.lblUpust.Name = "lblUpust";
            this.lblUpust.Size = new System.Drawing.Size(41, 15);
            this.lblUpust.TabIndex = 70;
            this.lblUpust.Text = "Kwota";
            // 
            // button1
            // 
            this.button1.CausesValidation = false;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(16, 171);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 27);
            this.button1.TabIndex = 73;
            this.button1.TabStop = false;
            this.button1.Text = "&OE";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOE.Location = new System.Drawing.Point(133, 175);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(346, 21);
            this.tbOE.TabIndex = 72;
            // 
            // tbTresc
            // 
            this.tbTresc.AutoSelectText = false;
            this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTresc.Location = new System.Drawing.Point(133, 140);
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(503, 21);
            this.tbTresc.TabIndex = 69;
            this.tbTresc.Validating += new System.ComponentModel.CancelEventHandler(this.tbTresc_Validating);
            this.tbTresc.Validated += new System.EventHandler(this.tbTresc_Validated);
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Location = new System.Drawing.Point(133, 109);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(151, 21);
            this.tbKwota.TabIndex = 68;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // tbStrona
            // 
            this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStrona.FormattingEnabled = true;
            this.tbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.tbStrona.Location = new System.Drawing.Point(133, 76);
            this.tbStrona.Name = "tbStrona";
            this.tbStrona.Size = new System.Drawing.Size(55, 23);
            this.tbStrona.TabIndex = 64;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(133, 45);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(346, 21);
            this.tbKonto.TabIndex = 63;
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AllowNegativeSign = false;
            this.tbLP.AutoSelectText = false;
            this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLP.Location = new System.Drawing.Point(133, 14);
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new System.Drawing.Size(55, 21);
            this.tbLP.TabIndex = 62;
            this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(398, 281);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 7;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(104, 281);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 5;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_TrFK_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(688, 319);
            this.Controls.Add(this.tbOE);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTresc);
            this.Controls.Add(this.lblUpust);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbStrona);
            this.Controls.Add(this.lblBiezacySTan);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.btnIndeks);
            this.Controls.Add(this.tbLP);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TrFK_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja do FK     dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_UZ_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TrFK_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
