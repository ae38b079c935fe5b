/*
 * Runs a modal dialog that adds or edits one row of fkrSprDef_Nazwa for the JK given to the
 * constructor. On Load, OpenData fills a DataTable through a SqlDataAdapter that has parameterised
 * insert and update commands, then binds the text boxes through a BindingSource. With an empty UID
 * it appends a row with a new Guid and the next NrSpr for that JK; otherwise it begins editing the
 * row it loaded. The Validating handlers require a number and a name, and reject an NrSpr already
 * used by another row of the same JK. SaveData runs from the Save button or the Save accelerator,
 * stamps user and date, and writes the row through the adapter.
 */
namespace SYRORIX
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Data.SqlClient;

    public class F_ZestW_Def_AddN : Form
    {
        /// <summary>
        /// Row under edit. It is set only after a successful load, and while it is null SaveData
        /// does nothing.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Guid.Empty means add mode. OpenData replaces it with a new Guid before the row is
        /// created.
        /// </summary>
        private Guid _UID = Guid.Empty;
        private readonly Int16 _JK;
        /// <summary>
        /// Replaced by OpenData. da.Update must receive this same table, because the pending row
        /// lives in it.
        /// </summary>
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private Label LNrPaczki;
        private ErrorProvider errorProv;
        private Label LJedn;

        /// <summary>
        /// Passing Guid.Empty leaves _UID empty, which OpenData later treats as a request for a new
        /// row.
        /// </summary>
        public F_ZestW_Def_AddN(Int16 JK, Guid UIDz)
        {
            this.InitializeComponent();
            if (UIDz != Guid.Empty)
            {
                this._UID = UIDz;
            }

            this._JK = JK;
        }

        /// <summary>
        /// Read by the caller after the dialog closes. For an added row it returns the Guid
        /// generated in OpenData, not the value passed in.
        /// </summary>
        public Guid UIDins
        {
            get { return this._UID; }
        }

        private void SaveData()
        {
            // drv stays null when OpenData failed, so there is nothing to save.
            if (this.drv == null)
            {
                return;
            }

            try
            {
                this.drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                // Only the date part is stored, so the full timestamp set on a new row is replaced
                // by midnight of today.
                this.drv["Aktualizacja"] = DateTime.Now.Date;

                // Commits the pending AddNew or BeginEdit row. Without this, the typed values
                // would stay proposed and Update would not write them.
                this.bs.EndEdit();
                // Runs InsertCommand for an added row and UpdateCommand for a modified one.
                this.da.Update(this.dt);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException sqlEx)
            {
                // Only SqlException is caught here. The form stays open so the user can correct
                // the data and save again.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(sqlEx);
            }
        }

        private void OpenData()
        {
            // Cleared first so that an unknown JK leaves the label empty instead of showing the
            // designer text.
            this.LJedn.Text = "";
            DataTable dtjk = lanroVio.CommonInfo.OpenSQLDataTable(
                $@"SELECT Nazwa FROM fksJednKalk  WHERE JK={this._JK}", false);
            if (dtjk.Rows.Count != 0)
            {
                // For example, JK 3 with Nazwa "X" gives "3 - X".
                this.LJedn.Text = Convert.ToString(this._JK) + " - " + (string) dtjk.Rows[0]["Nazwa"];
            }

            // Gates the binding below. After any failure a message is shown, nothing is bound and
            // drv stays null.
            bool _poprawnie = false;
            try
            {
                this.dt = new DataTable();
                var selectCommand = new SqlCommand(
                    $"SELECT *  FROM fkrSprDef_Nazwa  WHERE (UID = '{this._UID}')",
                    lanroVio.CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand) {MissingSchemaAction = MissingSchemaAction.AddWithKey};

                // Each parameter takes its value from the Current version of the same-named column
                // of the row.
                var insertCommand = new SqlCommand(@"INSERT INTO fkrSprDef_Nazwa (UID,JK,NrSpr,Nazwa,Aktualizacja,Uzytkownik)
                        VALUES (@UID,@JK,@NrSpr,@Nazwa,@Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);
                // The row is matched by UID, and JK is not in the SET list, so an edit never moves
                // a row to another JK.
                var updateCommand = new SqlCommand(@"UPDATE fkrSprDef_Nazwa
                        SET NrSpr=@NrSpr,Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE UID=@UID", this.da.SelectCommand.Connection);

                // The parameter name is "@" plus the column name, so each block maps one column.
                var param = "UID";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "JK";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "NrSpr";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "NrSpr";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                this.da.InsertCommand = insertCommand;
                this.da.UpdateCommand = updateCommand;

                // Fills at most the rows with this UID. With an empty UID it still loads the
                // schema, so AddNew gets typed columns.
                this.da.Fill(this.dt);
                _poprawnie = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

            if (_poprawnie)
            {
                this.bs.DataSource = this.dt;
                // OnPropertyChanged pushes every keystroke into the row, so the row already holds
                // the typed values when SaveData runs.
                this.tbNumer.DataBindings.Add("Text", this.bs, "NrSpr", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // Caps the name input at the column width taken from the schema.
                this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;
                // The user and date boxes are read-only and only display the row's values.
                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

                if (this._UID == Guid.Empty)
                {
                    // The Guid is generated here, so UIDins is known before the insert and the
                    // duplicate check can exclude this row.
                    this._UID = Guid.NewGuid();
                    // Appends a row to dt and makes it current. It stays pending until EndEdit in
                    // SaveData.
                    this.bs.AddNew();
                    this.drv = this.bs.Current as DataRowView;
                    this.drv["UID"] = this._UID;
                    this.drv["JK"] = this._JK;
                    this.drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    DataTable dtn = new DataTable();
                    // The next number is the highest NrSpr for this JK plus one: a highest of 7
                    // gives 8, and no rows give 1.
                    dtn = lanroVio.CommonInfo.OpenSQLDataTable(
                        $@"SELECT TOP 1 NrSpr FROM fkrSprDef_Nazwa WHERE  (JK={this._JK})
                             ORDER BY NrSpr DESC", false);
                    if (dtn.Rows.Count != 0)
                    {
                        this.drv["NrSpr"] = 1 + Convert.ToInt16(dtn.Rows[0]["NrSpr"]);
                    }
                    else
                    {
                        this.drv["NrSpr"] = 1;
                    }

                    // Makes the bound boxes show the values written directly to drv above.
                    this.bs.ResetCurrentItem();
                }
                else
                {
                    this.drv = this.bs.Current as DataRowView;
                    // Keeps the edits proposed until EndEdit in SaveData commits them.
                    this.drv.BeginEdit();
                }
            }
        }

        private void F_ZestW_Def_AddN_Load(object sender, EventArgs e)
        {
            this.OpenData();
        }

        private void F_ZestW_Def_AddN_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control does. Keys that are not
            // in accelHash pass through unhandled.
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                // Exit closes without saving, and Save goes through the same SaveData as the
                // button.
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                    {
                        this.Close();
                        break;
                    }

                    case lanroVio.Accelerators.Save:
                    {
                        this.SaveData();
                        break;
                    }
                }

                // Any key found in accelHash is consumed, even one mapped to an accelerator not
                // listed here.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbNumer_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the number has passed validation.
            this.errorProv.SetError(this.tbNumer, string.Empty);
        }

        private void tbNumer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty number fails and shows the error icon next to the box.
            e.Cancel = this.tbNumer.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNumer, "Numer musi być !!!");
            }
            else
            {
                long nrSpr;
                // Text that does not parse leaves nrSpr at 0.
                long.TryParse(this.tbNumer.Text, out nrSpr);
                // Counts other rows of the same JK with this NrSpr. UID<> excludes the row itself,
                // so re-entering its own number passes. For example, with rows 1 and 2, typing 2
                // on a new row gives il=1 and the value is rejected.
                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(
                    $@"SELECT il=count(*)  FROM fkrSprDef_Nazwa  WHERE (JK={this._JK})
            AND (NrSpr={nrSpr}) AND (UID<>'{this._UID}')", false);
                if (dt.Rows.Count != 0 && (int) dt.Rows[0]["il"] > 0)
                {
                    e.Cancel = true;
                    this.errorProv.SetError(this.tbNumer, "Taki numer już jest !!!");
                }
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The name only has to be non-empty. Its length is already capped by MaxLength.
            e.Cancel = this.tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Nazwa musi być !!!");
            }
        }

        private void lblDataWprowadzenia_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container, which also holds the ErrorProvider created in
            // InitializeComponent.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so Esc or Zakończ closes the
        /// form without triggering the Validating handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestW_Def_AddN));
            lblNazwa = new Label();
            LNrPaczki = new Label();
            errorProv = new ErrorProvider(components);
            btnExit = new Button();
            btnSave = new Button();
            LJedn = new Label();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            Label lblDataWprowadzenia;
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            Label lblWprowadzil;
            tbNumer = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(370, 184);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 11;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(34, 184);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 9;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNazwa.Location = new Point(20, 117);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(50, 17);
            lblNazwa.TabIndex = 4;
            lblNazwa.Text = "Nazwa";
            // 
            // LNrPaczki
            // 
            LNrPaczki.AutoSize = true;
            LNrPaczki.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LNrPaczki.Location = new Point(20, 81);
            LNrPaczki.Name = "LNrPaczki";
            LNrPaczki.Size = new Size(50, 17);
            LNrPaczki.TabIndex = 2;
            LNrPaczki.Text = "Numer";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(591, 44);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 14;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(591, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 13;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // LJedn
            // 
            LJedn.AutoSize = true;
            LJedn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            LJedn.Location = new Point(12, 9);
            LJedn.Name = "LJedn";
            LJedn.Size = new Size(35, 15);
            LJedn.TabIndex = 0;
            LJedn.Text = "jedn";
            // 
            // tbNazwa
            // 
            tbNazwa.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbNazwa.Location = new Point(120, 111);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(591, 26);
            tbNazwa.TabIndex = 5;
            tbNazwa.Validated += new EventHandler(tbNazwa_Validated);
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(412, 181);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 12;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(118, 181);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 10;
            tbUzytkownik.TabStop = false;
            // 
            // tbNumer
            // 
            tbNumer.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNumer.AllowNegativeSign = false;
            tbNumer.AutoSelectText = true;
            tbNumer.BackColor = SystemColors.Window;
            tbNumer.FocusedBackColor = Color.LemonChiffon;
            tbNumer.FocusedForeColor = Color.Black;
            tbNumer.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbNumer.Location = new Point(120, 76);
            tbNumer.Name = "tbNumer";
            tbNumer.Size = new Size(66, 26);
            tbNumer.TabIndex = 3;
            tbNumer.Validated += new EventHandler(tbNumer_Validated);
            tbNumer.Validating += new System.ComponentModel.CancelEventHandler(tbNumer_Validating);
            // 
            // F_ZestW_Def_AddN
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            this.ClientSize = new Size(712, 218);
            this.Controls.Add(LJedn);
            this.Controls.Add(tbNazwa);
            this.Controls.Add(lblNazwa);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnSave);
            this.Controls.Add(tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(tbNumer);
            this.Controls.Add(LNrPaczki);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZestW_Def_AddN";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Definiowanie  sprawozdań wielokolumnowych - Nazwa ";
            this.Load += new EventHandler(this.F_ZestW_Def_AddN_Load);
            this.KeyDown += new KeyEventHandler(this.F_ZestW_Def_AddN_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
