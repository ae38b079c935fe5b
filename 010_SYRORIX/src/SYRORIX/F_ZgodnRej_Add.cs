/*
 * A dialog that adds or edits one row of fksRejestrKontrola for the JK and UID passed to the
 * constructor. Load fills the two combo lists in memory. Shown then reads the unit name, calls
 * OpenData to fill a one-table adapter and pick or create the current row, and binds the controls
 * to that row through bs. SaveData validates the fields, stamps the user and time, commits the
 * edit and lets the adapter send an INSERT for a new row or an UPDATE for a fetched one, closing
 * with DialogResult.OK on success. Slowniki has to run before the bindings in Shown so that the
 * combos already have their DataSource when SelectedValue is bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
	public class F_ZgodnRej_Add : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panInfo;
        private Label lblInfo;
        private ErrorProvider errorProv;
        private Label label7;
        private ToolTip toolTip;
        private Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private GroupBox gbDanePodstawowe;
        private gnCommonControls.gnComboBoxCtrl tbStrona;
        private Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private Button btnIndeks;
        private gnCommonControls.gnComboBoxCtrlEx tbAlg;

        /// <summary>
        /// dt, da, drv and bs are all set in OpenData and shared by SaveData and the bindings; drv
        /// stays null if the fill fails.
        /// </summary>
        private DataTable dt;
        private SqlDataAdapter da;
        private DataRowView drv;
        private short _JK = -1;
        /// <summary>
        /// Guid.Empty marks a new record; OpenData replaces it with a fresh Guid before adding the
        /// row.
        /// </summary>
        private Guid _UID = Guid.Empty;
        private readonly BindingSource bs = new BindingSource();
        public F_ZgodnRej_Add(short JK, Guid UID)
		{
			InitializeComponent();
            _JK = JK;
            _UID = UID;
		}

        /// <summary>
        /// drv is only assigned in OpenData, so reading this before Shown has run, or after a
        /// failed fill, dereferences null.
        /// </summary>
        public Guid CurrUID { get { return (Guid)drv["UID"]; } }

        /// <summary>
        /// Builds the lists for tbStrona and tbAlg in memory; tbAlg is the only one that reads from
        /// the database.
        /// </summary>
        private void Slowniki()
        {

            DataTable dtT = new DataTable();
            // The value column is Boolean: "Wn" carries true and "Ma" carries false, so
            // SelectedValue on tbStrona is a bool.
            DataColumn ID = new DataColumn("ID", typeof(Boolean));
            dtT.Columns.Add(ID);
            DataColumn Nazwa = new DataColumn("Nazwa", typeof(string));
            dtT.Columns.Add(Nazwa);
            DataRow drT = dtT.NewRow();
            drT[ID] = true;
            drT[Nazwa] = "Wn";
            dtT.Rows.Add(drT);
            drT = dtT.NewRow();
            drT[ID] = false;
            drT[Nazwa] = "Ma";
            dtT.Rows.Add(drT);
            tbStrona.DisplayMember = "Nazwa";
            tbStrona.ValueMember = "ID";
            tbStrona.DataSource = dtT;

            // Order of tbAlg entries is "VAT", one "VAT_" entry per rate, then "NETTO", then one
            // "NETTO_" entry per rate; with rates "5" and "23" that gives VAT, VAT_5, VAT_23,
            // NETTO, NETTO_5, NETTO_23.
            DataTable dtA = new DataTable();
            DataColumn SymbolA = new DataColumn("Symbol", typeof(string));
            dtA.Columns.Add(SymbolA);
            drT = dtA.NewRow();
            drT[SymbolA] = "VAT";
            dtA.Rows.Add(drT);

            DataTable dtV = CommonInfo.OpenSQLDataTable("SELECT VAT FROM tslVAT    ORDER BY VAT");
            Int32 vatcount = dtV.Rows.Count;
            if (vatcount > 0)
            {
                for (int i = 0; i < vatcount; i++)
                {
                    drT = dtA.NewRow();
                    // The cast needs the VAT column to hold a string; any other type, or DBNull,
                    // throws InvalidCastException.
                    drT[SymbolA] = "VAT_" + (string)dtV.Rows[i]["VAT"];
                    dtA.Rows.Add(drT);
                }
            }
            drT = dtA.NewRow();
            drT[SymbolA] = "NETTO";
            dtA.Rows.Add(drT);
            if (vatcount > 0)
            {
                for (int i = 0; i < vatcount; i++)
                {
                    drT = dtA.NewRow();
                    drT[SymbolA] = "NETTO_" + (string)dtV.Rows[i]["VAT"];
                    dtA.Rows.Add(drT);
                }
            }
            tbAlg.DisplayMember = "Symbol";
            // Display and value are the same column, so the stored Co value is exactly the text
            // shown.
            tbAlg.ValueMember = "Symbol";
            tbAlg.DataSource = dtA;
        }

        /// <summary>
        /// Prepares the adapter for this form's single row and sets drv; the commands are built
        /// before Fill so that da.Update in SaveData can write back.
        /// </summary>
        private void OpenData()
        {
            Boolean fillOK = false;
            try
            {
                dt = new DataTable();
                SqlCommand sqlcom = new SqlCommand(string.Format("select * from fksRejestrKontrola WHERE UID='{0}'", _UID), CommonInfo.Conn);
                da = new SqlDataAdapter(sqlcom);

                // AddWithKey loads the key and column schema with the data; Shown relies on it for
                // dt.Columns["Konto"].MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Both commands reuse the select command's connection; each parameter takes its
                // value from the same-named column of the row being written.
                SqlCommand cmdi = new SqlCommand("insert into fksRejestrKontrola (UID,JK,Konto,Strona,Co,Aktualizacja,Uzytkownik)\r\n" +
                                  "                                  Values (@UID,@JK,@Konto,@Strona,@Co,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand cmdu = new SqlCommand("Update fksRejestrKontrola SET Konto=@Konto,Strona=@Strona,\r\n" +
                        "                        Co=@Co,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);
                string s = "UID";
                cmdi.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                // SourceVersion Current means da.Update sends the values after the user's edit,
                // not the ones originally loaded.
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;
                s = "JK"; cmdi.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.SmallInt));
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;
                s = "Konto"; cmdi.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;
                s = "Strona"; cmdi.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;
                s = "Co"; cmdi.Parameters.Add(new SqlParameter("@" + s, SqlDbType.VarChar));
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja"; cmdi.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;
                s = "Uzytkownik"; cmdi.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdi.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdi.Parameters["@" + s].SourceColumn = s;

                s = "UID";
                cmdu.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;
                s = "JK"; cmdu.Parameters.Add(new SqlParameter("@" + s, System.Data.SqlDbType.SmallInt));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;
                s = "Konto"; cmdu.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;
                s = "Strona"; cmdu.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;
                s = "Co"; cmdu.Parameters.Add(new SqlParameter("@" + s, SqlDbType.VarChar));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja"; cmdu.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;
                s = "Uzytkownik"; cmdu.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdu.Parameters["@" + s].SourceVersion = DataRowVersion.Current; cmdu.Parameters["@" + s].SourceColumn = s;

                // The adapter runs InsertCommand for rows in Added state and UpdateCommand for
                // rows in Modified state.
                da.InsertCommand = cmdi;
                da.UpdateCommand = cmdu;
                da.Fill(dt);
                fillOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (fillOK)
            {
                bs.DataSource = dt;
                // A new record gets its key, the unit, "Strona" = 1, the time and the login name
                // before any control is bound.
                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["Strona"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // For an existing record the first fetched row becomes current and an edit is
                    // opened on it, which bs.EndEdit in SaveData later commits.
                    drv = bs.Current as DataRowView; drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Two checks in turn: ValidateChildren runs the Validating handlers of every enabled child
        /// control, then Validate checks the active control; only then is the row written.
        /// </summary>
        private void SaveData()
		{
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The user and time are set inside the open edit so they are committed
                        // together with the user's changes.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Sends either the INSERT or the UPDATE for the row, depending on its
                        // state after EndEdit.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_ZgodnRej_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }
      
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control; keys that are not in
        /// Parametry.accelHash are left unhandled.
        /// </summary>
        private void F_ZgodnRej_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // przechwytuj klawisze
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            // obsługa skrótów klawiszowych
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators actionKey = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (actionKey)
                {
                    case Accelerators.Save:
                        SaveData();
                        e.Handled = true;
                        break;

                    case Accelerators.Search:
                        // Search only opens the account lookup while tbKonto has focus, yet the
                        // key is marked handled either way.
                        if (tbKonto.Focused) WyszukajKonto();
                        e.Handled = true;
                        break;
                    case Accelerators.Exit:
                        Close();
                        e.Handled = true;
                        break;
                    // Any other mapped action is swallowed so it reaches no control.
                    default:
                        e.Handled = true;
                        break;
                  }
            }
        }

        /// <summary>
        /// Opens F_SearchForm over fktPlanKont, limited to this JK and to RokObr equal to
        /// CommonInfo.CurrentStringContext2, and copies the chosen Konto into tbKonto.
        /// </summary>
        private void WyszukajKonto()
        {
            F_SearchForm sf = new F_SearchForm();
            sf.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",_JK, CommonInfo.CurrentStringContext2);
            sf.KeyField = "Konto";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "Konto", "Nazwa" };
            sf.Fields4FilterType = new string[] { "S", "S" };
            sf.FieldsNames = new string[] { "Konto", "Nazwa" };
            sf.DefaultField = "Konto";
            sf.ConnectionString = CommonInfo.ConnectionString;
            Boolean wynik = sf.ShowDialog() == DialogResult.OK;
            // Cancel, a null key or an empty string all leave tbKonto unchanged.
            if (wynik && sf.KeyValue != null)
            {
                string szuk = (string)sf.KeyValue;
                if (szuk != string.Empty)
                {
                    // tbKonto is bound with OnPropertyChanged, so setting Text here also writes
                    // Konto into the current row.
                    this.tbKonto.Text = szuk;
                }
            }
            sf.Dispose();
        }


        /// <summary>
        /// If the unit row is missing, the method returns before OpenData, so no data is loaded and
        /// no control is bound.
        /// </summary>
        private void F_ZgodnRej_Add_Shown(object sender, EventArgs e)
        {
            DataTable bazadata = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksJednKalk  WHERE JK={0}", _JK));
            if (bazadata.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpiły problemy z odczytem danych jednostki");
                return;
            }
            lblInfo.Text = _JK.ToString() + " - " + bazadata.Rows[0]["Nazwa"];
         
            // Bindings are added only after OpenData has set bs.DataSource and drv; if drv is null
            // the form closes instead.
            OpenData();
            if (drv == null)
            {
                Close();
                return;
            }
            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            // Limits typing to the column length taken from the schema loaded with AddWithKey.
            tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
            tbStrona.DataBindings.Add("SelectedValue", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAlg.DataBindings.Add("SelectedValue", bs, "Co", true, DataSourceUpdateMode.OnPropertyChanged);
            // These two have no update mode, so they only display values that OpenData and
            // SaveData set in code.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajKonto();
        }

        /// <summary>
        /// Cancelling keeps the error icon shown; because AutoValidate is EnableAllowFocusChange,
        /// focus may still move, but ValidateChildren in SaveData fails again.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKonto.TextLength == 0;
            if (e.Cancel) { errorProv.SetError(tbKonto, "Konto musi być wybrane"); return; }
        }

        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        private void tbAlg_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbAlg, string.Empty);
        }

        /// <summary>
        /// tbAlg is a DropDownList, so its Text is empty only when no entry is selected.
        /// </summary>
        private void tbAlg_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbAlg.Text.Length == 0);
            if (e.Cancel) { errorProv.SetError(tbAlg, "Pole musi być wypełnione"); return; }
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// components owns errorProv and toolTip, which are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit and btnIndeks have CausesValidation off, so they work while a field is failing
        /// validation; btnExit is also the CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZgodnRej_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.tbAlg = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.btnIndeks = new System.Windows.Forms.Button();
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
            this.flpHeader.Size = new System.Drawing.Size(718, 242);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.tbAlg);
            this.gbDanePodstawowe.Controls.Add(this.tbStrona);
            this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
            this.gbDanePodstawowe.Controls.Add(this.tbKonto);
            this.gbDanePodstawowe.Controls.Add(this.btnIndeks);
            this.gbDanePodstawowe.Controls.Add(this.label7);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(669, 168);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = "Konta księgowe do kontroli";
            // 
            // tbAlg
            // 
            this.tbAlg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbAlg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbAlg.DisplayMemberColList = new string[0];
            this.tbAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbAlg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAlg.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAlg.FormattingEnabled = true;
            this.tbAlg.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.tbAlg.Location = new System.Drawing.Point(150, 114);
            this.tbAlg.Name = "tbAlg";
            this.tbAlg.Size = new System.Drawing.Size(231, 24);
            this.tbAlg.TabIndex = 8;
            this.tbAlg.Validating += new System.ComponentModel.CancelEventHandler(this.tbAlg_Validating);
            this.tbAlg.Validated += new System.EventHandler(this.tbAlg_Validated);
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
            this.tbStrona.Location = new System.Drawing.Point(150, 84);
            this.tbStrona.Name = "tbStrona";
            this.tbStrona.Size = new System.Drawing.Size(62, 24);
            this.tbStrona.TabIndex = 6;
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(11, 87);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
            this.lblBiezacySTan.TabIndex = 5;
            this.lblBiezacySTan.Text = "Strona";
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(150, 52);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(464, 23);
            this.tbKonto.TabIndex = 3;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(7, 48);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(137, 29);
            this.btnIndeks.TabIndex = 2;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Konto (maska)";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Zawartość";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(718, 30);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 272);
            this.panKeys.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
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
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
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
            this.panInfo.Size = new System.Drawing.Size(833, 30);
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
            this.panBottom.Location = new System.Drawing.Point(0, 272);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(718, 30);
            this.panBottom.TabIndex = 1;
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
            // F_ZgodnRej_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(833, 302);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Controls.Add(this.panInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZgodnRej_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrola zgodności rejestrów VAT z dowodami księgowymi      dodawanie  / edycja";
            this.Load += new System.EventHandler(this.F_ZgodnRej_Add_Load);
            this.Shown += new System.EventHandler(this.F_ZgodnRej_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZgodnRej_Add_KeyDown);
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
}
