/*
 * Edits or adds one row of ewInwSpis linked to the header row of ewInwWykaz given by _ID, where
 * _IDPos picks the row and -1 means a new one. On Shown, OpenData fills a DataTable through a
 * SqlDataAdapter with its own insert and update commands and puts it behind a BindingSource, and
 * only then are the text boxes bound, so drv must be set before any handler reads it. The symbol
 * is looked up in ewKartoteki for the current context, both when tbSymbol validates and after the
 * search dialog, and a match copies barcode and group into the row. SaveData stamps user and time,
 * writes through the adapter and makes the open F_Inw_Wykaz_Add reload; after that it either
 * starts a fresh new row or closes with OK. When the header has a non-null DataZatw, the save
 * button is disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;
using System.Drawing;

namespace BRARONIX
{
    /// <summary>
    /// Окно редактирования/добавления элемента инвентаризации
    /// Form for adding/editing inventory element (equipment item)
    /// </summary>
    public class F_Inw_Wykaz_AddPos : Form
    {
        /// <summary>
        /// Keyed by the form name; it remembers, under "WyszukajKartWyp", which field the search
        /// dialog last searched on.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Built again on every OpenData call, so its commands always belong to the latest fill.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// The row being edited or added, taken from bs.Current in OpenData; CurrID, SaveData,
        /// SetSymbolInfo and btnLp_Click all need OpenData to have succeeded first.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Filled again by each OpenData call without being cleared, so after an insert it still
        /// holds the saved row next to the new one; da.Update only sends rows that are added or
        /// modified.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// True when the header's DataZatw is not null; read once in the constructor and used in
        /// Shown to disable btnSave.
        /// </summary>
        private readonly bool zatwierdzona;
        /// <summary>
        /// The parent list form, found at construction time; SaveData calls its LoadDetailData
        /// after every write.
        /// </summary>
        private readonly F_Inw_Wykaz_Add frmInwWykaz_Add;
        private readonly int _ID;
        /// <summary>
        /// -1 selects add mode in OpenData and SaveData; any other value is the ID of the row to
        /// edit.
        /// </summary>
        private readonly int _IDPos;
        /// <summary>
        /// Holds the result of the latest symbol lookup; each call to SetSymbolInfo replaces it.
        /// </summary>
        private DataTable tblKart;

        private IContainer components;
        private gnTextBoxCtrl tbLP;
        private Button btnLp;
        private Label lblNazwaIndeksu;
        private gnTextBoxCtrl tbSymbol;
        private Button btnSymbol;
        private Label lblJM;
        private Label lblIlosc;
        private gnTextBoxCtrl tbIlosc;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;

        public F_Inw_Wykaz_AddPos(int ID, int IDPos)
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(base.Name);

            _ID = ID;
            _IDPos = IDPos;

            frmInwWykaz_Add = CommonInfo.FindFormOpen<F_Inw_Wykaz_Add>();
            // The CASE turns the header's DataZatw into 1 when it is set and 0 when it is NULL, so
            // only a set date makes zatwierdzona true.
            zatwierdzona = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT CASE WHEN DataZatw IS NULL THEN 0 ELSE 1 END from ewInwWykaz where ID={_ID}")) == 1;

        }

        /// <summary>
        /// Reads the ID of the current row; after an insert it holds the identity value that the
        /// insert command's trailing SELECT sent back.
        /// </summary>
        public int CurrID
        {
            get
            {
                return (int)drv["ID"];
            }
        }

        /// <summary>
        /// Установка информации о номенклатуре по символу (загрузка группы, кода, наименования, ЕИ)
        /// Set item information by code (load group, code, name, unit of measure)
        /// </summary>
        private bool SetSymbolInfo(string symbol)
        {
            // Returns true only when the symbol exists for the current context;
            // tbSymbol_Validating cancels on false.
            bool ret = false;

            tblKart = new DataTable();
            // Single quotes are doubled so the symbol stays inside the SQL literal, and a null
            // symbol is looked up as an empty string.
            tblKart = CommonInfo.OpenSQLDataTable(string.Format("select Grupa, Symbol, KodKresk, Opis, JM from ewKartoteki WHERE JK={0} AND Symbol='{1}'", CommonInfo.CurrentIDContext, (symbol ?? string.Empty).Replace("'", "''")), false);
            if (tblKart.Rows.Count > 0)
            {
                lblNazwaIndeksu.Text = tblKart.Rows[0]["Opis"] as string ?? string.Empty;
                lblJM.Text = tblKart.Rows[0]["JM"] as string ?? string.Empty;
                // Barcode and group are written into the bound row, so a later Update saves
                // whatever the catalogue holds at lookup time.
                drv["KodKresk"] = tblKart.Rows[0]["KodKresk"];
                drv["Grupa"] = tblKart.Rows[0]["Grupa"];
                ret = true;
            }
            else
            {
                // With no match only the labels are cleared; KodKresk and Grupa keep their
                // previous values in the row.
                lblNazwaIndeksu.Text = string.Empty;
                lblJM.Text = string.Empty;
            }

            return ret;
        }

        /// <summary>
        /// Получить новый номер Lp
        /// Get new Lp number
        /// </summary>
        private int GetNewLP()
        {
            // Next number after the highest LP in this header's rows, e.g. existing 1, 2 and 5
            // give 6; with no rows ISNULL turns the NULL into 0, so the first row gets 1.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ISNULL(MAX(LP),0)+1 FROM ewInwSpis WHERE ID_ewInwWykaz={_ID}"));
        }

        /// <summary>
        /// Получение детальных данных инвентаризации
        /// Get inventory detail data
        /// </summary>
        private void OpenData()
        {
            // Stays false if building the commands or the fill throws, and then the binding setup
            // below is skipped.
            bool ret = false;

            try
            {
                SqlCommand selectCommand = new SqlCommand($"select ID, ID_ewInwWykaz, Lp, Grupa, Symbol, KodKresk, Ilosc, Aktualizacja, Uzytkownik from ewInwSpis WHERE ID={_IDPos}", CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey also loads the key and column lengths, which Shown needs for
                // tbSymbol.MaxLength.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                //insert
                SqlCommand insertCommand = new SqlCommand("INSERT INTO ewInwSpis (ID_ewInwWykaz, Lp, Grupa, Symbol, KodKresk, Ilosc, Poprawione, Aktualizacja, Uzytkownik)\r\nVALUES (@ID_ewInwWykaz, @Lp, @Grupa, @Symbol, @KodKresk, @Ilosc, 0, @Aktualizacja, @Uzytkownik) \r\nSELECT * FROM ewInwSpis WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
                // Each parameter is mapped through SourceColumn to the same-named DataTable column
                // and reads the Current version, so pending edits are what gets sent.
                string parameterName = "ID_ewInwWykaz";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Grupa";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Symbol";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "KodKresk";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Ilosc";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                //update
                SqlCommand updateCommand = new SqlCommand("UPDATE ewInwSpis SET Lp=@Lp, Grupa=@Grupa, Symbol=@Symbol, KodKresk=@KodKresk, Ilosc=@Ilosc, Poprawione=1, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);
                parameterName = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Lp";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Grupa";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "KodKresk";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Ilosc";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                da.Fill(dt);
                ret = true;
            }
            catch (Exception ex)
            {
                // The error is only shown; bs, drv and the labels stay as they were.
                MessageBox.Show(ex.Message);
            }

            if (ret)
            {
                bs.DataSource = dt;

                if (_IDPos == -1)
                {
                    // AddNew makes a detached row that enters dt only on EndEdit; moving to it
                    // makes it bs.Current.
                    bs.Position = bs.IndexOf(bs.AddNew());
                    lblJM.Text = string.Empty;
                    lblNazwaIndeksu.Text = string.Empty;
                    drv = (DataRowView)bs.Current;
                    drv["ID_ewInwWykaz"] = _ID;
                    // LP is taken from the database at the moment the row is created; btnLp_Click
                    // can take it again.
                    drv["LP"] = GetNewLP();
                    drv["Ilosc"] = 0.0m;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Refreshes the bound controls' values (false means the schema did not change)
                    // so the defaults show at once.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // Puts the existing row in edit mode so that SaveData's EndEdit commits the
                    // changes made through the controls.
                    drv.BeginEdit();
                    bs.ResetBindings(false);
                    // Fills the name and unit labels, which have no column in ewInwSpis.
                    SetSymbolInfo(drv["Symbol"] as string ?? string.Empty);
                }
            }
        }

        /// <summary>
        /// Сохранение данных
        /// Save data
        /// </summary>
        private void SaveData()
        {
            // Taken before the save because OpenData may reset the form afterwards.
            bool insert = _IDPos == -1;

            // ValidateChildren runs Validating on every enabled child control, so an unknown
            // symbol makes it false and gives the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        //чтобы сработало событие Validating у текстбокса
                        tbLP.Focus();

                        // Stamped before EndEdit so both values are part of the committed row.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        bs.EndEdit();
                        // Added rows go through the insert command and modified rows through the
                        // update command.
                        da.Update(dt);

                        // Convert.ToInt32 reads the ID that the insert or update has just set on
                        // the row.
                        frmInwWykaz_Add.LoadDetailData(Convert.ToInt32(drv["ID"]));

                        if (insert)
                        {
                            // In add mode the form stays open and a new blank row is prepared for
                            // the next entry.
                            OpenData();
                            tbSymbol.Focus();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is caught here; other exceptions pass on to the
                        // caller.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Поиск номенклатуры (запуск формы поиска)
        /// Item search (launch search form)
        /// </summary>
        private void WyszukajSymbol()
        {
            //Вычитываем последнее поле по которому было произведено поиск данных
            string fieldName = frmSettings.GetSettingValue("WyszukajKartWyp", "Symbol");
            // The query keeps the <DisplayFields> and <SearchFields> tags, limited to the current
            // context by JK; KeyField "Symbol" is what the dialog returns as KeyValue.
            F_SearchForm frmSearch = new F_SearchForm();
            frmSearch.KeyField = "Symbol";
            frmSearch.KeyFieldVisble = false;
            frmSearch.Fields4Filter = new string[] { "Grupa", "Symbol", "Kod kreskowy", "Nazwa" };
            frmSearch.Fields4FilterType = new string[] { "S", "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "Grupa", "Symbol", "KodKresk", "Opis" };
            frmSearch.DefaultField = fieldName;
            frmSearch.SearchQuery = string.Format("SELECT <DisplayFields> FROM ewKartoteki WHERE JK={0} AND <SearchFields>", CommonInfo.CurrentIDContext);
            frmSearch.ConnectionString = CommonInfo.ConnectionString;
            frmSearch.AlwaysReturnResults = true;

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                tbSymbol.Focus();
                // The field is saved only when the user chose another one in the dialog.
                if (fieldName != frmSearch.DefaultField)
                {
                    frmSettings.SetSettingValue("WyszukajKartWyp", frmSearch.DefaultField);
                }
                drv["Symbol"] = frmSearch.KeyValue as string ?? string.Empty;
                // The value was written into the row, not the text box, so ReadValue pulls it back
                // into tbSymbol.
                tbSymbol.DataBindings[0].ReadValue();
                SetSymbolInfo(drv["Symbol"] as string);
            }
        }

        /// <summary>
        /// btnLp does not cause validation, so it works even while the symbol is invalid.
        /// </summary>
        private void btnLp_Click(object sender, EventArgs e)
        {
            drv["LP"] = GetNewLP();
            bs.ResetBindings(false);
        }

        private void F_Inw_Wykaz_AddPos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so keys reach this handler before the focused control; every
            // registered accelerator is marked handled, even when it does nothing here.
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        {
                            // Save by key is allowed while the button is enabled, or for Serwis
                            // logins even when the header has a DataZatw.
                            if (btnSave.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                                SaveData();
                        }
                        break;
                    case Accelerators.Search:
                        {
                            // Search only runs from the symbol box, e.g. pressing it in tbIlosc is
                            // swallowed and does nothing.
                            if (tbSymbol.Focused)
                                WyszukajSymbol();
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_Inw_Wykaz_AddPos_Shown(object sender, EventArgs e)
        {
            // Must run before the bindings below, which need bs backed by dt with its schema.
            OpenData();

            tbLP.DataBindings.Add("Text", bs, "LP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLP.MaxLength = 4;

            tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
            // Comes from the column length loaded by AddWithKey.
            tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

            // Shown in format N0 and written back to the row on every change.
            tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            tbIlosc.MaxLength = 15;

            // The last two fields use the default update mode; their boxes are read-only.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            btnSave.Enabled = !zatwierdzona;

        }

        private void F_Inw_Wykaz_AddPos_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSymbol_Click(object sender, EventArgs e)
        {
            WyszukajSymbol();
        }

        /// <summary>
        /// Cancelling keeps focus in tbSymbol, and the error icon shows until a later validation
        /// passes.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !SetSymbolInfo(tbSymbol.Text);
            if (e.Cancel)
                errorProv.SetError(tbSymbol, "Nieprawidłowy symbol wyposażenia");
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Frees the components container, which holds errorProv, before the base form disposes.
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
        /// btnLp, btnSymbol and btnExit have CausesValidation off, so they can be pressed while
        /// tbSymbol is invalid; btnExit is also CancelButton with DialogResult Cancel, so Esc
        /// closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Inw_Wykaz_AddPos));
            this.btnLp = new Button();
            this.lblNazwaIndeksu = new Label();
            this.btnSymbol = new Button();
            this.lblJM = new Label();
            this.lblIlosc = new Label();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbIlosc = new gnTextBoxCtrl();
            this.tbSymbol = new gnTextBoxCtrl();
            this.tbLP = new gnTextBoxCtrl();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((ISupportInitialize)this.errorProv).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(338, 158);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 20;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(6, 158);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 18;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnLp
            // 
            this.btnLp.CausesValidation = false;
            this.btnLp.FlatAppearance.BorderSize = 0;
            this.btnLp.FlatStyle = FlatStyle.Flat;
            this.btnLp.Image = (Image)resources.GetObject("btnLp.Image");
            this.btnLp.ImageAlign = ContentAlignment.MiddleRight;
            this.btnLp.Location = new Point(9, 32);
            this.btnLp.Name = "btnLp";
            this.btnLp.Size = new Size(114, 23);
            this.btnLp.TabIndex = 2;
            this.btnLp.TabStop = false;
            this.btnLp.Text = "&L.p.";
            this.btnLp.TextAlign = ContentAlignment.MiddleLeft;
            this.btnLp.UseVisualStyleBackColor = true;
            this.btnLp.Click += new EventHandler(this.btnLp_Click);
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.ForeColor = SystemColors.HotTrack;
            this.lblNazwaIndeksu.Location = new Point(347, 63);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new Size(377, 20);
            this.lblNazwaIndeksu.TabIndex = 9;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // btnSymbol
            // 
            this.btnSymbol.CausesValidation = false;
            this.btnSymbol.FlatAppearance.BorderSize = 0;
            this.btnSymbol.FlatStyle = FlatStyle.Flat;
            this.btnSymbol.Image = (Image)resources.GetObject("btnSymbol.Image");
            this.btnSymbol.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSymbol.Location = new Point(8, 57);
            this.btnSymbol.Name = "btnSymbol";
            this.btnSymbol.Size = new Size(115, 27);
            this.btnSymbol.TabIndex = 6;
            this.btnSymbol.TabStop = false;
            this.btnSymbol.Text = "Symbol";
            this.btnSymbol.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSymbol.UseVisualStyleBackColor = true;
            this.btnSymbol.Click += new EventHandler(this.btnSymbol_Click);
            // 
            // lblJM
            // 
            this.lblJM.ForeColor = SystemColors.HotTrack;
            this.lblJM.Location = new Point(83, 92);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new Size(43, 15);
            this.lblJM.TabIndex = 11;
            this.lblJM.Text = "...";
            this.lblJM.TextAlign = ContentAlignment.TopRight;
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new Point(12, 92);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new Size(32, 15);
            this.lblIlosc.TabIndex = 10;
            this.lblIlosc.Text = "Ilość";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(737, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(80, 25);
            this.btnExit.TabIndex = 23;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(737, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Location = new Point(380, 155);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new Size(200, 21);
            this.tbAktualizacja.TabIndex = 21;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Location = new Point(86, 155);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new Size(242, 21);
            this.tbUzytkownik.TabIndex = 19;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.CharacterCasing = CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = Color.Black;
            this.tbIlosc.Location = new Point(129, 89);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new Size(103, 21);
            this.tbIlosc.TabIndex = 12;
            this.tbIlosc.TextAlign = HorizontalAlignment.Right;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.CharacterCasing = CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = Color.Black;
            this.tbSymbol.Location = new Point(129, 62);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new Size(212, 21);
            this.tbSymbol.TabIndex = 8;
            this.tbSymbol.Validating += new CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new EventHandler(this.tbSymbol_Validated);
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AllowNegativeSign = false;
            this.tbLP.AutoSelectText = true;
            this.tbLP.FocusedBackColor = Color.LemonChiffon;
            this.tbLP.FocusedForeColor = Color.Black;
            this.tbLP.Location = new Point(129, 34);
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new Size(84, 21);
            this.tbLP.TabIndex = 3;
            this.tbLP.TextAlign = HorizontalAlignment.Right;
            // 
            // F_Inw_Wykaz_AddPos
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(829, 188);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.lblJM);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.lblNazwaIndeksu);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.btnSymbol);
            this.Controls.Add(this.tbLP);
            this.Controls.Add(this.btnLp);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Inw_Wykaz_AddPos";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja pozycji do inwentaryzacji";
            this.FormClosed += new FormClosedEventHandler(this.F_Inw_Wykaz_AddPos_FormClosed);
            this.Shown += new EventHandler(this.F_Inw_Wykaz_AddPos_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Inw_Wykaz_AddPos_KeyDown);
            ((ISupportInitialize)this.errorProv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
