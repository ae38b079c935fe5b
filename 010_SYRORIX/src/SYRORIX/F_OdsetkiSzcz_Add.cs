/*
 * Adds or edits one row of the fksTabOdsStopy table in a modal dialog, picking the row by Guid.
 * The constructor only stores its arguments. The Shown event runs OpenData, which fills a
 * DataTable through a SqlDataAdapter with hand-built insert and update commands, puts it behind
 * the BindingSource, and only then binds the date and rate controls to it. SaveData runs the rate
 * field's validation, stamps user and time, commits the edit and lets the adapter send an INSERT
 * or UPDATE, then closes with DialogResult.OK. CurrUID exposes the key of the bound row.
 */
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    #region DEFINICJA KLASY
    public partial class F_OdsetkiSzcz_Add : Form
    {
        #region DEKLARACJA ZMIENNYCH
        private readonly string _GR;
        private readonly string _NazTab;
        /// <summary>
        /// Guid.Empty means add mode; OpenData then replaces it with a freshly generated key, so it
        /// is not readonly.
        /// </summary>
        private Guid _UID;
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// dt, da and drv are created by OpenData and reused by SaveData; drv is null until
        /// OpenData has bound a row.
        /// </summary>
        private DataTable dt;
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly BindingSource bs = new BindingSource();
        #endregion
        #region KONSTRUKTOR DEFINICJI

        public F_OdsetkiSzcz_Add(string GR, string NazwaTabeli, Guid UID)
        {
            InitializeComponent();
            _UID = UID;
            _GR = GR;
            // Text shown in lTab on Load, with two spaces between group and table name, e.g. GR
            // "A" and name "Stopy" give "A  Stopy".
            _NazTab = GR + "  " + NazwaTabeli;
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
        #endregion
        #region WŁAŚCIWOŚCI KLASY
        /// <summary>
        /// Reads the key from the bound row, so in add mode it returns the Guid generated in
        /// OpenData; it needs drv to be set, i.e. OpenData must have succeeded.
        /// </summary>
        public Guid CurrUID { get { return (Guid)drv["UID"]; }}
        #endregion
        #region METODY I ZDARZENIA FORMY
        private void OpenData()
        {
            bool bError = false;
            try
            {
                dt = new DataTable();
                // Selects at most the row with the given key through a parameter; with Guid.Empty
                // it matches nothing and only the schema is loaded.
                SqlCommand sqlcmd = new SqlCommand("select * from fksTabOdsStopy WHERE UID=@SelUID", lanroVio.CommonInfo.Conn);
                sqlcmd.Parameters.Add(new SqlParameter("@SelUID", SqlDbType.UniqueIdentifier)).Value = _UID;
                da = new SqlDataAdapter(sqlcmd);
                // AddWithKey also loads the primary key into the DataTable, so the new row added
                // below follows the table's key and column rules.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //INSERT
                SqlCommand cmdInsert = new SqlCommand("insert into fksTabOdsStopy (UID,Symbol,DataOd,Stopa,Aktualizacja,Uzytkownik)" +
                    @"Values (@UID,@Symbol,@DataOd,@Stopa,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                //UPDATE
                SqlCommand cmdUpdate = new SqlCommand("Update fksTabOdsStopy  SET DataOd=@DataOd,Stopa=@Stopa," +
                    "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID",
                 da.SelectCommand.Connection);

                // Each parameter below gets a SourceColumn, so da.Update fills it from the
                // same-named column of the row being saved, using the row's current values.
                string param;

                param = "UID";      //PK   
                cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + param].SourceColumn = param;

                param = "Symbol";
                cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + param].SourceColumn = param;

                param = "DataOd";
                cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + param].SourceColumn = param;

                param = "Stopa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + param].SourceColumn = param;

                //UPDATE
                param = "UID";      //PK   
                // The WHERE key comes from the current UID value; the form never edits UID, so it
                // still matches the stored row. Symbol is not in the update, so it stays as
                // stored.
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;

                param = "DataOd";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;

                param = "Stopa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;

                // No DeleteCommand is set because the dialog only ever adds or changes a row.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                // If any step above throws, the flag stays false, the binding below is skipped and
                // the form shows no data.
                bError = true;  //dane załadowane bez błędów;
            }
            catch (Exception eSQL)
            {
                MessageBox.Show(eSQL.Message);
            }
            if (bError)
            {
                bs.DataSource = dt;

                // Add mode: a new row gets a fresh key, the Symbol from GR, today's date as
                // DataOd, and the current login and time as audit values.
                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["Symbol"] = _GR;

                    drv["DataOd"] = DateTime.Now;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    // Makes controls bound to the BindingSource re-read the current item after the
                    // defaults were written into it.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode takes the first, and by key the only, row returned by the query.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();  // umożliwia wycofanie zmian
                }
            }
        }
        private void SaveData()
        {
            // Fires Validating on enabled child controls; an empty tbStopa cancels it there, so
            // this returns false and the warning below is shown.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The audit columns are written before EndEdit so they are part of the
                        // committed change; in edit mode this also guarantees the row is Modified,
                        // so an UPDATE is always sent.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending edit (AddNew or BeginEdit) into the DataTable;
                        // without it the row state would not change and Update would send nothing.
                        bs.EndEdit();

                        // An Added row goes out through cmdInsert, a Modified one through
                        // cmdUpdate.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException eSQL)
                    {
                        // Only SqlException is handled here; the form stays open so the user can
                        // correct the data or cancel.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(eSQL);
                    }                   
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // zapis danych
            SaveData();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit has CausesValidation off and DialogResult Cancel, so it closes even while
            // tbStopa is empty.
            Close();
        }
        private void F_SchematySzcz_Add_Load(object sender, EventArgs e)
        {
            lTab.Text = _NazTab;
        }
        /// <summary>
        /// The form has KeyPreview on, so this sees keys before the focused control; the key is
        /// looked up in the shared accelerator table.
        /// </summary>
        private void F_SchematySzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // obsługa klawiszy funkcyjnych i klawisza ESCAPE bez wpływu na TextBox

            e.Handled = false;

            // tworzenie obiektu który hermetyzuje klawisz modyfikacji i klawisz właściwy
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);

            // sprawdzenie czy użytkownik nacisnął któryś klawisz modyfika i klawisz właściwy
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                // wywołanie metody
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                // Marking the key handled stops a mapped key from reaching the control as well;
                // unmapped keys pass through.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Binding is done after OpenData because bs gets its DataSource there; on a failed load
        /// the bindings have no data to show.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Shown(object sender, EventArgs e)
        {
            OpenData();

            // OnPropertyChanged writes each change into the row at once, so SaveData sees the
            // latest date and rate.
            dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);

            //Bind the text boxes to the BindingSource
            tbStopa.DataBindings.Add("Text", bs, "Stopa", true, DataSourceUpdateMode.OnPropertyChanged);
            // The audit boxes are read-only and only display values set in code.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }
        private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // obsługa klawiszy funkcyjnych i klawisza ESCAPE bez wpływu na TextBox

            e.Handled = false;

            // tworzenie obiektu który hermetyzuje klawisz modyfikacji i klawisz właściwy
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);

            // sprawdzenie czy użytkownik nacisnął któryś klawisz modyfika i klawisz właściwy
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                // wywołanie metody
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Only an empty box is rejected; with AutoValidate EnableAllowFocusChange focus may still
        /// leave, but ValidateChildren in SaveData fails again.
        /// </summary>
        private void tbStopa_Validating(object sender, CancelEventArgs e)
        {
            // sprawdzanie czy TextBox nie jest pusty
            e.Cancel = tbStopa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbStopa, "Pole musi być podane");
                return;
            }
        }
        /// <summary>
        /// Wired to tbStopa.Validated, so it clears the error icon once the rate box passes
        /// validation.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // anulacja info o błędzie
            errorProv.SetError(tbStopa, string.Empty);
        }
        #endregion
    }
    #endregion
    #region DEFINICJA FORMY.DESIGNER
    public partial class F_OdsetkiSzcz_Add : Form
    {
        
        /// <summary>
        /// Disposing the components container also releases the error provider, tooltip and context
        /// menus created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OdsetkiSzcz_Add));
            cmsKonto = new ContextMenuStrip(components);
            cmsKonto_G = new ToolStripMenuItem();
            cmsKonto_P = new ToolStripMenuItem();
            cmsKonto_R = new ToolStripMenuItem();
            cmsTresc = new ContextMenuStrip(components);
            cmsTresc_OKRES = new ToolStripMenuItem();
            cmsTresc_NrKolejny = new ToolStripMenuItem();
            cmsTresc_Rodzaj = new ToolStripMenuItem();
            cmsTresc_NrInwentarzowy = new ToolStripMenuItem();
            cmsTresc_Nazwa = new ToolStripMenuItem();
            panKeys = new Panel();
            btnExit = new Button();
            btnSave = new Button();
            errorProv = new ErrorProvider(components);
            toolTip = new ToolTip(components);
            panBottom = new Panel();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            Label label4 = new Label();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            Label label3 = new Label();
            tbStopa = new gnCommonControls.gnTextBoxCtrl();
            lblNazwa = new Label();
            lblIDKraju = new Label();
            dtpDataOd = new gnCommonControls.gnDateTimePicker();
            lTab = new Label();
            cmsKonto.SuspendLayout();
            cmsTresc.SuspendLayout();
            panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataOd).BeginInit();
            SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(345, 4);
            label4.Name = "lblDataWprowadzenia";
            label4.Size = new Size(36, 15);
            label4.TabIndex = 2;
            label4.Text = "Dnia:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 7);
            label3.Name = "lblWprowadzil";
            label3.Size = new Size(78, 15);
            label3.TabIndex = 0;
            label3.Text = "Aktualizował:";
            // 
            // cmsKonto
            // 
            cmsKonto.Items.AddRange(new ToolStripItem[] { cmsKonto_G, cmsKonto_P, cmsKonto_R });
            cmsKonto.Name = "cmsKonto";
            cmsKonto.Size = new Size(155, 70);
            // 
            // cmsKonto_G
            // 
            cmsKonto_G.Name = "cmsKonto_G";
            cmsKonto_G.Size = new Size(154, 22);
            cmsKonto_G.Tag = "%G";
            cmsKonto_G.Text = "%G - grupa";
            // 
            // cmsKonto_P
            // 
            cmsKonto_P.Name = "cmsKonto_P";
            cmsKonto_P.Size = new Size(154, 22);
            cmsKonto_P.Tag = "%P";
            cmsKonto_P.Text = "%P - podgrupa";
            // 
            // cmsKonto_R
            // 
            cmsKonto_R.Name = "cmsKonto_R";
            cmsKonto_R.Size = new Size(154, 22);
            cmsKonto_R.Tag = "%R";
            cmsKonto_R.Text = "%R - rodzaj";
            // 
            // cmsTresc
            // 
            cmsTresc.Items.AddRange(new ToolStripItem[] { cmsTresc_OKRES, cmsTresc_NrKolejny, cmsTresc_Rodzaj, cmsTresc_NrInwentarzowy, cmsTresc_Nazwa });
            cmsTresc.Name = "cmsCeny";
            cmsTresc.Size = new Size(171, 114);
            // 
            // cmsTresc_OKRES
            // 
            cmsTresc_OKRES.Name = "cmsTresc_OKRES";
            cmsTresc_OKRES.Size = new Size(170, 22);
            cmsTresc_OKRES.Tag = "%OKRES";
            cmsTresc_OKRES.Text = "%OKRES";
            // 
            // cmsTresc_NrKolejny
            // 
            cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
            cmsTresc_NrKolejny.Size = new Size(170, 22);
            cmsTresc_NrKolejny.Text = "%NrKolelny";
            // 
            // cmsTresc_Rodzaj
            // 
            cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
            cmsTresc_Rodzaj.Size = new Size(170, 22);
            cmsTresc_Rodzaj.Text = "%Rodzaj";
            // 
            // cmsTresc_NrInwentarzowy
            // 
            cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
            cmsTresc_NrInwentarzowy.Size = new Size(170, 22);
            cmsTresc_NrInwentarzowy.Text = "%NrInwentarzowy";
            // 
            // cmsTresc_Nazwa
            // 
            cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
            cmsTresc_Nazwa.Size = new Size(170, 22);
            cmsTresc_Nazwa.Text = "%Nazwa";
            // 
            // panKeys
            // 
            panKeys.Controls.Add(btnExit);
            panKeys.Controls.Add(btnSave);
            panKeys.Dock = DockStyle.Right;
            panKeys.Location = new Point(617, 0);
            panKeys.Name = "panKeys";
            panKeys.Size = new Size(101, 195);
            panKeys.TabIndex = 12;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(9, 37);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(80, 25);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(9, 6);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(80, 25);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            panBottom.BackColor = SystemColors.Control;
            panBottom.Controls.Add(tbAktualizacja);
            panBottom.Controls.Add(label4);
            panBottom.Controls.Add(tbUzytkownik);
            panBottom.Controls.Add(label3);
            panBottom.Dock = DockStyle.Bottom;
            panBottom.Location = new Point(0, 167);
            panBottom.Name = "panBottom";
            panBottom.Size = new Size(617, 28);
            panBottom.TabIndex = 11;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(387, 4);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 3;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(93, 4);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 1;
            tbUzytkownik.TabStop = false;
            // 
            // tbStopa
            // 
            tbStopa.AllowNegativeSign = false;
            tbStopa.AutoSelectText = false;
            tbStopa.FocusedBackColor = Color.LemonChiffon;
            tbStopa.FocusedForeColor = Color.Black;
            tbStopa.Location = new Point(274, 74);
            tbStopa.Name = "tbStopa";
            tbStopa.Size = new Size(108, 21);
            tbStopa.TabIndex = 4;
            tbStopa.Validating += tbStopa_Validating;
            tbStopa.Validated += tbNazwa_Validated;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new Point(152, 77);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(106, 15);
            lblNazwa.TabIndex = 3;
            lblNazwa.Text = "Stopa procentowa";
            // 
            // lblIDKraju
            // 
            lblIDKraju.AutoSize = true;
            lblIDKraju.Location = new Point(152, 42);
            lblIDKraju.Name = "lblIDKraju";
            lblIDKraju.Size = new Size(116, 15);
            lblIDKraju.TabIndex = 0;
            lblIDKraju.Text = "Obowiązuje od dnia";
            // 
            // dtpDataOd
            // 
            dtpDataOd.AllowNull = false;
            dtpDataOd.CustomFormat = "dd-MM-yyyy";
            dtpDataOd.Format = DateTimePickerFormat.Custom;
            dtpDataOd.Location = new Point(274, 41);
            dtpDataOd.Name = "dtpDataOd";
            dtpDataOd.ShowWeekNumbers = false;
            dtpDataOd.Size = new Size(107, 21);
            dtpDataOd.TabIndex = 13;
            dtpDataOd.Value = new DateTime(2018, 2, 9, 0, 0, 0, 0);
            // 
            // lTab
            // 
            lTab.AutoSize = true;
            lTab.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lTab.Location = new Point(12, 9);
            lTab.Name = "lTab";
            lTab.Size = new Size(132, 20);
            lTab.TabIndex = 14;
            lTab.Text = "Tabela odsetek";
            // 
            // F_OdsetkiSzcz_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(718, 195);
            Controls.Add(lTab);
            Controls.Add(dtpDataOd);
            Controls.Add(tbStopa);
            Controls.Add(lblNazwa);
            Controls.Add(lblIDKraju);
            Controls.Add(panBottom);
            Controls.Add(panKeys);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_OdsetkiSzcz_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tabela odsetek    dodawanie/edycja pozycji";
            Load += F_SchematySzcz_Add_Load;
            Shown += F_DokSprzedazySzcz_Add_Shown;
            KeyDown += F_SchematySzcz_Add_KeyDown;
            cmsKonto.ResumeLayout(false);
            cmsTresc.ResumeLayout(false);
            panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panBottom.ResumeLayout(false);
            panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataOd).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private ContextMenuStrip cmsTresc;
        private ToolStripMenuItem cmsTresc_OKRES;
        private ToolStripMenuItem cmsTresc_NrKolejny;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private ToolStripMenuItem cmsTresc_Rodzaj;
        private ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private ToolStripMenuItem cmsTresc_Nazwa;
        private ContextMenuStrip cmsKonto;
        private ToolStripMenuItem cmsKonto_G;
        private ToolStripMenuItem cmsKonto_P;
        private ToolStripMenuItem cmsKonto_R;
        /// <summary>
        /// Rejects a minus sign, so the rate cannot be entered as a negative number.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbStopa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Label lblIDKraju;
        private System.Windows.Forms.Label lTab;
        /// <summary>
        /// Does not allow null and shows dd-MM-yyyy; its design-time Value is replaced by the
        /// DataOd binding.
        /// </summary>
        private gnCommonControls.gnDateTimePicker dtpDataOd;
    }
    #endregion
}
