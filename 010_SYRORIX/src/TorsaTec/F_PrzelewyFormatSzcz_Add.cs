/*
 * Runs a modal dialog that adds or edits one row of kdsTransBankiSzcz, belonging to the
 * kdsTransBanki row whose ID is passed in. On Load, Slowniki builds three fixed lookup tables for
 * the combo boxes. On Shown, the form reads the parent's Format name into the header, and OpenData
 * loads the row with ID _IDPoz (or adds a new one when it is -1) into dt through an adapter with
 * hand-built insert and update commands. Only after that are the controls bound to the shared
 * BindingSource. SaveData validates, stamps user and time, writes through the adapter and asks the
 * parent form to reload; after a new row it opens another blank row instead of closing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{

    #region // klasa F_PrzelewyFormatSzcz_Add
    public class F_PrzelewyFormatSzcz_Add : Form
    {
        /// <summary>
        /// ID of the edited kdsTransBankiSzcz row, where -1 means a new row; SaveData sets it back
        /// to -1 after an insert so the reopened form adds yet another row.
        /// </summary>
        private int _IDPoz;
        private FormSettingStore frmSettings;
        /// <summary>
        /// Parent list form; SaveData calls its LoadData with the saved row's ID so that list
        /// refreshes.
        /// </summary>
        private readonly F_PrzelewyFormatSzcz frmPrzelewyFormatSzcz;
        /// <summary>
        /// Result of the Format query run in the Shown handler; only its first row is read.
        /// </summary>
        private DataTable dokInfo;
        /// <summary>
        /// Holds the row selected by _IDPoz, or the row added by AddNew, and is the table passed to
        /// da.Update.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Lookup tables built in Slowniki; they are the DataSources of cbTyp, cbTypP and cbJak.
        /// </summary>
        private System.Data.DataTable dtTyp;
        private System.Data.DataTable dtTypP;
        private System.Data.DataTable dtJak;
        /// <summary>
        /// Created in OpenData and reused by SaveData, so OpenData must have succeeded before a
        /// save.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Current row view, set only by OpenData; SaveData, CurrID and cbTyp_SelectedIndexChanged
        /// all write to or read from it.
        /// </summary>
        private DataRowView drv;


        /// <summary>
        /// ID of the parent kdsTransBanki row; it goes into ID_kdsTransBanki of new rows and
        /// selects the Format name shown in the header.
        /// </summary>
        private readonly int _ID = -1;
        /// <summary>
        /// Single binding source shared by every bound control; OpenData swaps its DataSource, and
        /// the existing bindings follow it.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flpHeader;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private Panel panInfo;
        private Label lblInfo;
        private ErrorProvider errorProv;
        private Label label7;
        private ToolTip toolTip;
        private Panel panBottom;
        private GroupBox gbDanePodstawowe;
        private Label label1;
        private gnCommonControls.gnTextBoxCtrl tbPo;
        private gnCommonControls.gnComboBoxCtrl cbTyp;
        private Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private Label label9;
        private Label label2;
        private gnCommonControls.gnComboBoxCtrlEx cbPole;
        private Label label4;
        private gnCommonControls.gnTextBoxCtrl tbLp1;
        private gnCommonControls.gnComboBoxCtrl cbTypP;
        private Label label5;
        private gnCommonControls.gnTextBoxCtrl tbPrzed;
        private Label label3;
        private gnCommonControls.gnTextBoxCtrl tbOdZn;
        private Label label6;
        private gnCommonControls.gnTextBoxCtrl tbIloscZn;
        private gnCommonControls.gnComboBoxCtrl cbJak;
        private Label label8;
        private Label label10;
        private gnCommonControls.gnTextBoxCtrl tbZnak;


        #region // funkcje
        /// <summary>
        /// Only stores its arguments; no database access happens until the Shown event.
        /// </summary>
        public F_PrzelewyFormatSzcz_Add(F_PrzelewyFormatSzcz fPrzelewyFormatSzcz, int ID, int IDPoz)
        {
            InitializeComponent();
            _ID = ID;
            _IDPoz = IDPoz;
            // Uses base.Name, which InitializeComponent has just set to
            // "F_PrzelewyFormatSzcz_Add", so this line must stay after that call.
            this.frmSettings = new lanroVio.FormSettingStore(base.Name);
            this.frmPrzelewyFormatSzcz = fPrzelewyFormatSzcz;
        }

        /// <summary>
        /// Reads the ID column of the row held in drv, which exists only after OpenData has run.
        /// </summary>
        public int CurrID { get => (int)drv["ID"]; }

        /// <summary>
        /// Builds the in-memory lists behind the three combo boxes; ValueMember is set before
        /// DataSource so the bound SelectedValue is the ID or Symbol column.
        /// </summary>
        private void Slowniki()
        {
            //Typ
            this.dtTyp = new DataTable();
            // The ID column is typed byte so its values compare equal to the TinyInt values the
            // row holds, which the SelectedValue bindings in the Shown handler depend on; boxed
            // int and byte values are never equal.
            DataColumn dc = new DataColumn("ID", typeof(byte));
            this.dtTyp.Columns.Add(dc);

            dc = new DataColumn("Nazwa", typeof(string));
            this.dtTyp.Columns.Add(dc);

            DataRow dr = this.dtTyp.NewRow();
            dr[0] = (byte)0;
            dr[1] = "wiersz początku pliku";
            this.dtTyp.Rows.Add(dr);

            dr = this.dtTyp.NewRow();
            dr[0] = (byte)1;
            dr[1] = "wiersz przelewu";
            this.dtTyp.Rows.Add(dr);

            dr = this.dtTyp.NewRow();
            dr[0] = (byte)2;
            dr[1] = "wiersz końca pliku";
            this.dtTyp.Rows.Add(dr);
            this.cbTyp.DisplayMember = "Nazwa";
            this.cbTyp.ValueMember = "ID";
            this.cbTyp.DataSource = this.dtTyp;

            //TypP
            this.dtTypP = new DataTable();
            dc = new DataColumn("ID", typeof(byte));
            this.dtTypP.Columns.Add(dc);

            dc = new DataColumn("Nazwa", typeof(string));
            this.dtTypP.Columns.Add(dc);

            // Entry 0 is a blank label; new rows default to it, and cbTyp_SelectedIndexChanged
            // forces it for any row type other than 1.
            dr = this.dtTypP.NewRow();
            dr[0] = (byte)0;
            dr[1] = " ";
            this.dtTypP.Rows.Add(dr);

            dr = this.dtTypP.NewRow();
            dr[0] = (byte)1;
            dr[1] = "podzielona płatność";
            this.dtTypP.Rows.Add(dr);

            dr = this.dtTypP.NewRow();
            dr[0] = (byte)2;
            dr[1] = "przelew standard";
            this.dtTypP.Rows.Add(dr);
            this.cbTypP.DisplayMember = "Nazwa";
            this.cbTypP.ValueMember = "ID";
            this.cbTypP.DataSource = this.dtTypP;

            //Jak
            this.dtJak = new DataTable();
            // This list is keyed by a one-letter string symbol, not a number, so it matches the
            // string parameter sent for Jak.
            dc = new DataColumn("Symbol", typeof(string));
            this.dtJak.Columns.Add(dc);

            dc = new DataColumn("Nazwa", typeof(string));
            this.dtJak.Columns.Add(dc);

            dr = this.dtJak.NewRow();
            dr[0] = "L";
            dr[1] = "lewa";
            this.dtJak.Rows.Add(dr);

            dr = this.dtJak.NewRow();
            dr[0] = "P";
            dr[1] = "prawa";
            this.dtJak.Rows.Add(dr);
            this.cbJak.DisplayMember = "Nazwa";
            this.cbJak.ValueMember = "Symbol";
            this.cbJak.DataSource = this.dtJak;

        }

        /// <summary>
        /// Loads or creates the single row and sets up the adapter commands; on any exception it
        /// shows the message and leaves bs and drv unchanged.
        /// </summary>
        private void OpenData()
        {

            bool fillOK = false;
            try
            {
                this.dt = new DataTable();
                // Selects at most the one row with ID equal to _IDPoz. For a new row it still
                // runs, because Fill supplies the column schema.
                SqlCommand mySelectQuery = new SqlCommand($@"SELECT * FROM kdsTransBankiSzcz
                    WHERE ID ={_IDPoz}",
                    CommonInfo.Conn);
                this.da = new SqlDataAdapter(mySelectQuery);
                // AddWithKey also loads the primary key and column lengths; the Shown handler
                // reads those MaxLength values for tbPrzed and tbPo.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //tworzenie polecenia insert
                string parName;
                // The parent ID is written literally from _ID. Every other value comes from the
                // row's columns through the parameters below.
                SqlCommand insertCommand = new SqlCommand($@"insert into kdsTransBankiSzcz (ID_kdsTransBanki,Typ,TypP,Lp,Lp1,Przed,Po,Pole,ILoscZn,OdZn,Znak,Jak,Aktualizacja,Uzytkownik)
                                  Values ({_ID},@Typ,@TypP,@Lp,@Lp1,@Przed,@Po,@Pole,@ILoscZn,@OdZn,@Znak,@Jak,@Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);

                parName = "ID_kdsTransBanki";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                // The Current version makes the adapter send the edited values of the row, not the
                // values it had when loaded.
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypP";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp1";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Przed";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Po";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Pole";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Znak";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "IloscZn";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "OdZn";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Jak";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                // The user name is sent as NVarChar, unlike the VarChar text columns above.
                parName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                //Tworzenie polecenia Update
                SqlCommand updateCmd = new SqlCommand("Update kdsTransBankiSzcz SET Typ=@Typ,TypP=@TypP,Lp=@Lp,Lp1=@Lp1,Przed=@Przed,Po=@Po,Pole=@Pole,ILoscZn=@IloscZn,OdZn=@OdZn,\r\n                Znak=@Znak,Jak=@Jak,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", this.da.SelectCommand.Connection);

                // The WHERE ID=@ID clause takes the row's own ID column, so each update changes
                // only the row this form loaded.
                parName = "ID";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Typ";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypP";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp1";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Przed";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Po";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Pole";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Znak";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "IloscZn";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "OdZn";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Jak";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                updateCmd.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + parName].SourceColumn = parName;


                // The commands are attached before Fill so that da is complete for SaveData's
                // later da.Update.
                this.da.InsertCommand = insertCommand;
                this.da.UpdateCommand = updateCmd;
                this.da.Fill(this.dt);
                fillOK = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            // Bindings and the current row are set up only when Fill succeeded; otherwise bs keeps
            // whatever it pointed at before.
            if (fillOK)
            {
                this.bs.DataSource = this.dt;
                // With _IDPoz equal to -1, a row is appended and given defaults: Typ 1 matches
                // "wiersz przelewu" in dtTyp and TypP 0 matches the blank entry.
                if (this._IDPoz == -1)
                {
                    this.bs.AddNew();
                    this.drv = bs.Current as DataRowView;
                    drv["ID_kdsTransBanki"] = this._ID;
                    drv["Typ"] = (byte)1;
                    drv["TypP"] = (byte)0;

                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Pushes the defaults to the bound controls. On the first call no bindings
                    // exist yet; on the reopen after a save they do.
                    this.bs.ResetCurrentItem();
                }
                else
                {
                    // An existing row is the one fetched row. BeginEdit holds changes as a pending
                    // edit until SaveData calls EndEdit.
                    this.drv = this.bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Saves the row and then either prepares another new row or closes with OK.
        /// </summary>
        private void SaveData()
        {
            // Captured before saving, because this value decides afterwards whether the form stays
            // open for the next row.
            bool isnew = this._IDPoz == -1;

            // Runs Validating on every enabled child. tbLp and tbLp1 cancel on a value of 0, which
            // routes to the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        tbLp.Focus();
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending AddNew or BeginEdit into dt, so that Update sees the
                        // row as Added or Modified.
                        this.bs.EndEdit();
                        // Added rows go through InsertCommand and Modified rows through
                        // UpdateCommand.
                        da.Update(this.dt);
                        // Passes the row's ID to the parent list, or -1 when the ID column holds
                        // DBNull.
                        this.frmPrzelewyFormatSzcz.LoadData((drv["ID"] != DBNull.Value ? Convert.ToInt32(drv["ID"]) : -1));

                        // After an insert the dialog stays open: OpenData builds a fresh table
                        // with a new defaulted row, and focus returns to the first field.
                        if (isnew)
                        {
                            this._IDPoz = -1;
                            this.OpenData();
                            cbTyp.Focus();
                        }
                        else
                        {
                            // After an edit the dialog closes with OK, which tells the caller the
                            // row was changed.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }

                    }
                    catch (SqlException err)
                    {
                        // Only SqlException is handled here; any other exception from the save
                        // leaves this method.
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }

                }
            }
            else
            {
                // Reached when a Validating handler cancelled; the fields keep their error icons
                // until corrected.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        #endregion

        #region // zdarzenia

        //funkcje ogólne
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        
        /// <summary>
        /// btnExit has CausesValidation off and DialogResult Cancel, so it closes even while Lp
        /// holds an invalid 0.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The lookup tables must exist before the Shown handler binds SelectedValue to them; Load
        /// runs before Shown.
        /// </summary>
        private void F_PrzelewyFormatSzcz_Add_Load(object sender, EventArgs e)
        {
            this.Slowniki();

        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Mapped keys are marked
        /// handled, including Search, which does nothing.
        /// </summary>
        private void F_PrzelewyFormatSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // The key combination is looked up in the shared accelerator table; only Exit and Save
            // act here.
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(acc))
            {
                Enum accelKeys = (Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                if (accelKeys is Accelerators)
                {
                    switch ((Accelerators)accelKeys)
                    {
                        case Accelerators.Exit:
                            this.Close();
                            break;
                        case Accelerators.Save:
                            SaveData();
                            break;
                        case Accelerators.Search:
                            break;
                        default:
                            break;
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Order matters here: header first, then OpenData, then bindings, which need bs to already
        /// hold dt. When no Format row exists, the method returns before loading or binding
        /// anything.
        /// </summary>
        private void F_PrzelewyFormatSzcz_Add_Shown(object sender, EventArgs e)
        {
            this.dokInfo = CommonInfo.OpenSQLDataTable($"select Format from  kdsTransBanki  WHERE ID={this._ID}", false, null);
            if (this.dokInfo.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpiły problemy z odczytem nazwy formatu");
                return;
            }
            else
            {
                this.lblInfo.Text = this.dokInfo.Rows[0]["Format"] as string;
            }

            this.OpenData();

            // OnPropertyChanged writes each change straight into the row. MaxLength 3 fits the
            // TinyInt range, for example 255, and the box accepts digits only.
            this.tbLp.DataBindings.Add("Text", this.bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbLp.MaxLength = 3;

            this.tbLp1.DataBindings.Add("Text", this.bs, "Lp1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbLp1.MaxLength = 3;

            this.tbIloscZn.DataBindings.Add("Text", this.bs, "IloscZn", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIloscZn.MaxLength = 3;

            this.tbOdZn.DataBindings.Add("Text", this.bs, "OdZn", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOdZn.MaxLength = 3;

            this.tbZnak.DataBindings.Add("Text", this.bs, "Znak", true, DataSourceUpdateMode.OnPropertyChanged);
            // Znak is a single fill character.
            this.tbZnak.MaxLength = 1;

            this.tbPrzed.DataBindings.Add("Text", this.bs, "Przed", true, DataSourceUpdateMode.OnPropertyChanged);
            // The limit comes from the column length that AddWithKey read from the database
            // schema.
            this.tbPrzed.MaxLength = this.dt.Columns["Przed"].MaxLength;

            this.tbPo.DataBindings.Add("Text", this.bs, "Po", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbPo.MaxLength = this.dt.Columns["Po"].MaxLength;

            this.cbPole.DataBindings.Add("Text", this.bs, "Pole", true, DataSourceUpdateMode.OnPropertyChanged);
            // Pole is free text, limited to 20 characters; the combo's item list only offers
            // suggestions.
            this.cbPole.MaxLength = 20;

            // Binds by value. With a byte ID, a row holding Typ 1 selects "wiersz przelewu".
            this.cbTyp.DataBindings.Add("SelectedValue", this.bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);

            this.cbTypP.DataBindings.Add("SelectedValue", this.bs, "TypP", true, DataSourceUpdateMode.OnPropertyChanged);

            this.cbJak.DataBindings.Add("SelectedValue", this.bs, "Jak", true, DataSourceUpdateMode.OnPropertyChanged);

            // Shown read-only in the bottom panel; SaveData overwrites both values on each save.
            this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");

        }

        /// <summary>
        /// Rejects a value of 0. Because AutoValidate is EnableAllowFocusChange, focus may still
        /// leave the box; the error icon stays, and SaveData's ValidateChildren refuses the save.
        /// </summary>
        private void tbLP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (this.tbLp.TextAsInt() == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbLp, "Błędna wartość");
            }
        }

        /// <summary>
        /// Clears the icon once the value passes.
        /// </summary>
        private void tbLP_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbLp, String.Empty);
        }

        private void tbLp1_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbLp1, String.Empty);
        }

        private void tbLp1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (this.tbLp1.TextAsInt() == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbLp1, "Błędna wartość");
            }
        }

        /// <summary>
        /// The Focused check ignores changes made by data binding, DataSource setup or
        /// ResetCurrentItem, so this reacts only to a user's choice.
        /// </summary>
        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbTyp.Focused)
            {
                return;
            }
            // Only type 1 rows may carry a TypP value. For example, choosing 2 ("wiersz końca
            // pliku") sets TypP to 0 and disables cbTypP.
            if (Convert.ToInt32(cbTyp.SelectedValue) == 1)
            {
                cbTypP.Enabled = true;
                return;
            }
            drv["TypP"] = (byte)0;
            // Refreshes the bound controls so cbTypP shows the forced blank entry.
            bs.ResetCurrentItem();
            cbTypP.Enabled = false;
            return;
        }

        #endregion

        /// <summary>
        /// components holds errorProv and toolTip, which are disposed together with the form.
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
        /// Builds the controls and wires the handlers. KeyPreview routes keys to the KeyDown
        /// handler, CancelButton lets Escape close through btnExit, and AutoValidate lets focus
        /// leave a field that fails validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(F_PrzelewyFormatSzcz_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.cbJak = new gnCommonControls.gnComboBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbZnak = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.tbOdZn = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbIloscZn = new gnCommonControls.gnTextBoxCtrl();
            this.tbPrzed = new gnCommonControls.gnTextBoxCtrl();
            this.cbTypP = new gnCommonControls.gnComboBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLp1 = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.cbPole = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPo = new gnCommonControls.gnTextBoxCtrl();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.panInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 30);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(720, 429);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.cbJak);
            this.gbDanePodstawowe.Controls.Add(this.label8);
            this.gbDanePodstawowe.Controls.Add(this.label10);
            this.gbDanePodstawowe.Controls.Add(this.tbZnak);
            this.gbDanePodstawowe.Controls.Add(this.label3);
            this.gbDanePodstawowe.Controls.Add(this.tbOdZn);
            this.gbDanePodstawowe.Controls.Add(this.label6);
            this.gbDanePodstawowe.Controls.Add(this.tbIloscZn);
            this.gbDanePodstawowe.Controls.Add(this.tbPrzed);
            this.gbDanePodstawowe.Controls.Add(this.cbTypP);
            this.gbDanePodstawowe.Controls.Add(this.label5);
            this.gbDanePodstawowe.Controls.Add(this.label4);
            this.gbDanePodstawowe.Controls.Add(this.tbLp1);
            this.gbDanePodstawowe.Controls.Add(this.label9);
            this.gbDanePodstawowe.Controls.Add(this.cbPole);
            this.gbDanePodstawowe.Controls.Add(this.label2);
            this.gbDanePodstawowe.Controls.Add(this.label1);
            this.gbDanePodstawowe.Controls.Add(this.tbPo);
            this.gbDanePodstawowe.Controls.Add(this.cbTyp);
            this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
            this.gbDanePodstawowe.Controls.Add(this.tbLp);
            this.gbDanePodstawowe.Controls.Add(this.label7);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(669, 400);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = "Pozycja formatu księgowań";
            // 
            // cbJak
            // 
            this.cbJak.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJak.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJak.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJak.FormattingEnabled = true;
            this.cbJak.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbJak.Location = new System.Drawing.Point(200, 339);
            this.cbJak.Name = "cbJak";
            this.cbJak.Size = new System.Drawing.Size(100, 24);
            this.cbJak.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 342);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 17);
            this.label8.TabIndex = 20;
            this.label8.Text = "Strona uzupełnienia";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 311);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "Uzupełnić znakiem";
            // 
            // tbZnak
            // 
            this.tbZnak.AllowNegativeSign = false;
            this.tbZnak.AutoSelectText = false;
            this.tbZnak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZnak.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZnak.Location = new System.Drawing.Point(200, 307);
            this.tbZnak.Name = "tbZnak";
            this.tbZnak.Size = new System.Drawing.Size(100, 23);
            this.tbZnak.TabIndex = 19;
            this.tbZnak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 279);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Od znaku nr";
            // 
            // tbOdZn
            // 
            this.tbOdZn.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbOdZn.AllowNegativeSign = false;
            this.tbOdZn.AutoSelectText = false;
            this.tbOdZn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOdZn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOdZn.Location = new System.Drawing.Point(200, 275);
            this.tbOdZn.Name = "tbOdZn";
            this.tbOdZn.Size = new System.Drawing.Size(100, 23);
            this.tbOdZn.TabIndex = 17;
            this.tbOdZn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 248);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "Ilość znaków z pola";
            // 
            // tbIloscZn
            // 
            this.tbIloscZn.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIloscZn.AllowNegativeSign = false;
            this.tbIloscZn.AutoSelectText = false;
            this.tbIloscZn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscZn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscZn.Location = new System.Drawing.Point(200, 244);
            this.tbIloscZn.Name = "tbIloscZn";
            this.tbIloscZn.Size = new System.Drawing.Size(100, 23);
            this.tbIloscZn.TabIndex = 15;
            this.tbIloscZn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPrzed
            // 
            this.tbPrzed.AllowNegativeSign = false;
            this.tbPrzed.AutoSelectText = false;
            this.tbPrzed.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzed.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzed.Location = new System.Drawing.Point(200, 153);
            this.tbPrzed.Name = "tbPrzed";
            this.tbPrzed.Size = new System.Drawing.Size(400, 23);
            this.tbPrzed.TabIndex = 9;
            // 
            // cbTypP
            // 
            this.cbTypP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypP.FormattingEnabled = true;
            this.cbTypP.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbTypP.Location = new System.Drawing.Point(200, 118);
            this.cbTypP.Name = "cbTypP";
            this.cbTypP.Size = new System.Drawing.Size(400, 24);
            this.cbTypP.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Ograniczone stosowanie";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Lp pozycji w wierszu";
            // 
            // tbLp1
            // 
            this.tbLp1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp1.AllowNegativeSign = false;
            this.tbLp1.AutoSelectText = false;
            this.tbLp1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp1.Location = new System.Drawing.Point(200, 86);
            this.tbLp1.Name = "tbLp1";
            this.tbLp1.Size = new System.Drawing.Size(100, 23);
            this.tbLp1.TabIndex = 5;
            this.tbLp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLp1.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp1_Validating);
            this.tbLp1.Validated += new System.EventHandler(this.tbLp1_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "Lp wiersza";
            // 
            // cbPole
            // 
            this.cbPole.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPole.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPole.DisplayMemberColList = new string[0];
            this.cbPole.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPole.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Items.AddRange(new object[] {
            "NazwaKontrahenta",
            "Rachunek",
            "KodPocztowy",
            "Miasto",
            "Ulica",
            "NIP",
            "NazwaFirmy",
            "NazwaJK",
            "RachunekFirmy",
            "KodPocztowyFirmy",
            "MiastoFirmy",
            "UlicaFirmy",
            "NIPFirmy",
            "Napis",
            "DataWystawienia",
            "DataPrzelewu",
            "Tresc1",
            "Tresc2",
            "Tresc3",
            "Tresc4",
            "KwotaBezZnaku",
            "KwotaPrzecinek",
            "KwotaKropka",
            "KwotaVATBezZnaku",
            "KwotaVATPrzecinek",
            "KwotaVATKropka",
            "NrPrzelewu",
            "IloscOperacji",
            "KwotaSumaBezZnaku",
            "KwotaSumaPrzecinek",
            "KwotaSumaKropka",
            "KwotaSumaVATBezZnaku",
            "KwotaSumaVATPrzecinek",
            "KwotaSumaVATKropka",
            "SWIFT",
            "Waluta"});
            this.cbPole.Location = new System.Drawing.Point(200, 214);
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new System.Drawing.Size(400, 24);
            this.cbPole.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 217);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Pole";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Znaki po polu";
            // 
            // tbPo
            // 
            this.tbPo.AutoSelectText = false;
            this.tbPo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPo.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbPo, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbPo.Location = new System.Drawing.Point(200, 183);
            this.tbPo.Name = "tbPo";
            this.tbPo.Size = new System.Drawing.Size(400, 23);
            this.tbPo.TabIndex = 11;
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbTyp.Location = new System.Drawing.Point(200, 22);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(400, 24);
            this.cbTyp.TabIndex = 1;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(14, 25);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(83, 17);
            this.lblBiezacySTan.TabIndex = 0;
            this.lblBiezacySTan.Text = "Typ wiersza";
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Location = new System.Drawing.Point(200, 55);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(100, 23);
            this.tbLp.TabIndex = 3;
            this.tbLp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "Znaki przed polem";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(720, 30);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 459);
            this.panKeys.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(res.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Image = ((System.Drawing.Image)(res.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.LightCyan;
            this.panInfo.Controls.Add(this.lblInfo);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Location = new System.Drawing.Point(0, 0);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(835, 30);
            this.panInfo.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(14, 7);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(31, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Info";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 459);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(720, 30);
            this.panBottom.TabIndex = 2;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_PrzelewyFormatSzcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(835, 489);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Controls.Add(this.panInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PrzelewyFormatSzcz_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formaty przelewów   dodawnie / edycja pozycji";
            this.Load += new System.EventHandler(this.F_PrzelewyFormatSzcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_PrzelewyFormatSzcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrzelewyFormatSzcz_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.panKeys.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

        }
    }

    #endregion

}
