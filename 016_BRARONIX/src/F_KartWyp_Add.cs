/*
 * Edits one row of the ewKartoteki table in a modal dialog: an existing row chosen by UID, or a
 * new row when the UID is Guid.Empty. When the form is first shown, the unit and group combo lists
 * are filled. OpenData then builds a SqlDataAdapter with hand-written insert and update commands,
 * fills a DataTable and binds the text boxes and combos to it through a BindingSource. The fields
 * dt, bs, da and drv are shared by the later steps. Buttons and accelerator keys write into drv
 * directly, Validating handlers check input, and SaveData commits the row and sends it back
 * through da.Update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;

namespace BRARONIX;

/// <summary>
/// Sets DialogResult.OK only after a successful save; other ways of closing return without writing
/// anything to the database.
/// </summary>
public class F_KartWyp_Add : Form
{
    /// <summary>
    /// Guid.Empty on entry means a new record. OpenData replaces it with a fresh Guid, which
    /// becomes the new row's UID and the value the duplicate checks exclude.
    /// </summary>
    private Guid _uid;

    /// <summary>
    /// The row being edited. It stays null until OpenData succeeds, so CurrUID and the refresh and
    /// add helpers depend on OpenData having run.
    /// </summary>
    private DataRowView? drv;

    /// <summary>
    /// Assigned in OpenData and used by SaveData to write the row back.
    /// </summary>
    private SqlDataAdapter da;

    private System.ComponentModel.IContainer components;

    private gnCommonControls.gnTextBoxCtrl tbNazwa;

    private ErrorProvider errorProv;

    private Button btnExit;

    private Button btnSave;

    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;

    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;

    private gnCommonControls.gnTextBoxCtrl tbSymbol;

    private gnCommonControls.gnComboBoxCtrl cbGrupa;

    private gnCommonControls.gnTextBoxCtrl tbKodKreskowy;

    private gnCommonControls.gnComboBoxCtrl cbJM;

    private Button btnFindNewKodKresk;

    private Button btnFindNewSymb;

    private Button btnAddGrupa;

    private Button btnJMAdd;

    private gnCommonControls.gnTextBoxCtrl tbCena;

    private readonly DataTable dt = new();
    private readonly BindingSource bs = new();

    /// <summary>
    /// Reads UID from the edited row, so for a new record it returns the Guid generated in
    /// OpenData.
    /// </summary>
    public Guid CurrUID => (Guid)drv!["UID"];

    public F_KartWyp_Add(Guid uid)
    {
        InitializeComponent();
        _uid = uid;
    }

    /// <summary>
    /// ValidateChildren runs the Validating handler of each enabled child; this also pushes the
    /// combo choices into the row, because they bind OnValidation. Any cancel shows the warning
    /// instead. EndEdit commits pending edits, and Update sends an INSERT for an added row or an
    /// UPDATE for a modified one. An SqlException keeps the dialog open.
    /// </summary>
    private void SaveData()
    {
        if (ValidateChildren(ValidationConstraints.Enabled))
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                    base.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
        }
        else
        {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Fills the unit combo only when the query reports success; otherwise the previous list stays.
    /// Value and display are both the JM column, so the row stores the text shown.
    /// </summary>
    private void OpenJM()
    {
        if (CommonInfo.OpenSQLDataTable("select JM from tslJednostkaMiary ORDER BY JM", out var Report, tylkoOdczyt: false))
        {
            cbJM.DataSource = Report;
            cbJM.DisplayMember = "JM";
            cbJM.ValueMember = "JM";
        }
    }

    /// <summary>
    /// Lists active groups plus the passed group even when it is inactive, so an existing record
    /// keeps its inactive group selectable. Apostrophes are doubled inside the literal, e.g. O'K
    /// becomes 'O''K'. The display text is the code, a space and the name; the value is the code
    /// alone.
    /// </summary>
    private void OpenGrupy(string biezGrupa)
    {
        if (CommonInfo.OpenSQLDataTable($"SELECT Grupa, Grupa + ' '+ Nazwa AS Nazwa from ewGrupy where Aktualne=1 OR (Grupa = '{biezGrupa.Replace("'", "''")}' AND Aktualne=0) ORDER BY Grupa", out var Report, tylkoOdczyt: false))
        {
            cbGrupa.DataSource = Report;
            cbGrupa.DisplayMember = "Nazwa";
            cbGrupa.ValueMember = "Grupa";
        }
    }

    private void OpenData()
    {
        bool openSuccess = false;
        // Captured before _uid is replaced below, so later steps still know the form started with
        // an empty UID.
        bool createNew = _uid == Guid.Empty;
        try
        {
            SqlCommand selectCommand = new SqlCommand($"select * from ewKartoteki WHERE uid='{_uid}'", CommonInfo.Conn);
            da = new SqlDataAdapter(selectCommand);
            // AddWithKey makes Fill load key and column-length metadata, which the MaxLength
            // assignments below read from dt.Columns.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommand sqlInsertCommand = new SqlCommand("INSERT INTO ewKartoteki (JK, UID, Grupa, Symbol, KodKresk, Opis, Jm, Cena, Aktualizacja, Uzytkownik)\r\nVALUES (@JK, @UID, @Grupa, @Symbol, @KodKresk, @Opis, @Jm, @Cena, GETDATE(), @Uzytkownik)", da.SelectCommand.Connection);
            SqlCommand sqlUpdateCommand = new SqlCommand("UPDATE ewKartoteki SET\r\nGrupa=@Grupa, Symbol=@Symbol, KodKresk=@KodKresk, Opis=@Opis, Jm=@JM, Cena=@Cena, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik\r\nWHERE UID=@UID", da.SelectCommand.Connection);
            // Each parameter takes its value from the Current version of the column named in
            // SourceColumn when da.Update runs. Aktualizacja has no parameter because both
            // commands set it with GETDATE().
            string parName = "JK";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "UID";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Grupa";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Symbol";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "KodKresk";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Opis";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "JM";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Uzytkownik";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Cena";
            sqlInsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Money));
            sqlInsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlInsertCommand.Parameters["@" + parName].SourceColumn = parName;
            // The update command has no JK parameter: its SET list leaves JK unchanged and it
            // matches the row by UID.
            parName = "UID";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Grupa";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Symbol";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "KodKresk";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Opis";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "JM";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Cena";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Money));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            parName = "Uzytkownik";
            sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
            sqlUpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
            sqlUpdateCommand.Parameters["@" + parName].SourceColumn = parName;
            da.InsertCommand = sqlInsertCommand;
            da.UpdateCommand = sqlUpdateCommand;
            // Fill runs after both commands are attached. A failure anywhere in this block shows
            // the message and skips all binding, leaving drv null.
            da.Fill(dt);
            openSuccess = true;
        }
        catch (Exception ex2)
        {
            MessageBox.Show(ex2.Message);
        }

        if (openSuccess)
        {
            bs.DataSource = dt;

            // Text boxes write to the row on every keystroke. The combos below write only on
            // validation, so SaveData's ValidateChildren is what moves their choices into the row.
            tbSymbol.DataBindings.Add("Text", bs, "Symbol", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Opis", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Opis"].MaxLength;
            tbKodKreskowy.DataBindings.Add("Text", bs, "KodKresk", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
            tbKodKreskowy.MaxLength = dt.Columns["KodKresk"].MaxLength;
            cbJM.DataBindings.Add("SelectedValue", bs, "JM", formattingEnabled: true, DataSourceUpdateMode.OnValidation);
            cbGrupa.DataBindings.Add("SelectedValue", bs, "Grupa", formattingEnabled: true, DataSourceUpdateMode.OnValidation);
            // A DBNull price is shown as 0 and other values with two decimals, e.g. 12.5 as 12.50
            // with the culture's separator. MaxLength caps typed text at 8 characters.
            tbCena.DataBindings.Add("Text", bs, "Cena", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged, "0", "N2");
            tbCena.MaxLength = 8;
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
            // For a new record, AddNew makes the new row Current. JK, UID, a generated Symbol and
            // barcode, and the login name are then written straight into it. Convert.ToInt16
            // throws if CurrentIDContext is outside the Int16 range.
            if (_uid == Guid.Empty)
            {
                _uid = Guid.NewGuid();
                bs.AddNew();
                drv = bs.Current as DataRowView;
                drv!["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                drv!["UID"] = _uid;
                drv!["Symbol"] = BRARONIXHelperClass.GenerateNewSymbol(string.Empty);
                drv!["KodKresk"] = BRARONIXHelperClass.GenerateNewEAN();
                drv!["Uzytkownik"] = CommonInfo.LoginName;
            }
            else
            {
                drv = bs.Current as DataRowView;
                // BeginEdit opens an edit that bs.EndEdit in SaveData commits, which marks the row
                // Modified for the update command.
                drv!.BeginEdit();
            }

            // Only existing records reload the groups with their own group included, since the
            // Shown handler loaded just the active list.
            if (!createNew)
            {
                OpenGrupy(drv!["Grupa"] as string ?? string.Empty);
            }

            // Refreshes every bound control from the row, because the values above were written to
            // drv rather than typed.
            bs.ResetBindings(false);
        }
    }

    /// <summary>
    /// The unit list is reloaded before the new unit is assigned, so the combo already contains it
    /// when ResetBindings pushes the value to SelectedValue.
    /// </summary>
    private void AddJM()
    {
        using F_JM_Add newDlgJM = new F_JM_Add(string.Empty);
        if (newDlgJM.ShowDialog() == DialogResult.OK)
        {
            OpenJM();
            drv!["JM"] = newDlgJM.CurrJM;
            bs.ResetBindings(false);
        }
    }

    /// <summary>
    /// Reloads the groups while keeping the row's current group, then replaces the row's group with
    /// the dialog's CurrSymbol and refreshes the controls.
    /// </summary>
    private void AddGrupa()
    {
        using F_Grupy newDlgGrupy = new F_Grupy();
        if (newDlgGrupy.ShowDialog() == DialogResult.OK)
        {
            OpenGrupy(drv!["Grupa"] as string ?? string.Empty);
            drv!["Grupa"] = newDlgGrupy.CurrSymbol;
            bs.ResetBindings(false);
        }
    }

    /// <summary>
    /// GenerateNewSymbol receives the text now in the box. ReadValue then copies the new row value
    /// back through the Text binding, the first one added in OpenData.
    /// </summary>
    private void RefreshIt_Symbol()
    {
        drv!["Symbol"] = BRARONIXHelperClass.GenerateNewSymbol(tbSymbol.Text);
        tbSymbol.DataBindings[0].ReadValue();
    }

    /// <summary>
    /// Writes a value from GenerateNewEAN straight into the row and re-reads the Text binding so
    /// the box shows it.
    /// </summary>
    private void RefreshIt_KodKresk()
    {
        drv!["KodKresk"] = BRARONIXHelperClass.GenerateNewEAN();
        tbKodKreskowy.DataBindings[0].ReadValue();
    }

    private void F_KartWyp_Add_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// KeyPreview is on, so this handler sees keys before the focused control does. Keys found in
    /// Parametry.accelHash are marked handled even when the action does nothing, e.g. InsertDict
    /// with focus outside the two combos. All other keys pass through.
    /// </summary>
    private void F_KartWyp_Add_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(aKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData]!)
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.InsertDict:
                    if (cbJM.Focused)
                    {
                        AddJM();
                    }
                    else if (cbGrupa.Focused)
                    {
                        AddGrupa();
                    }

                    break;
                case Accelerators.Refresh:
                    if (tbSymbol.Focused)
                    {
                        RefreshIt_Symbol();
                    }
                    else if (tbKodKreskowy.Focused)
                    {
                        RefreshIt_KodKresk();
                    }

                    break;
                case Accelerators.Save:
                    SaveData();
                    break;
            }

            e.Handled = true;
        }
    }

    private void btnSaveHdrData_Click(object sender, EventArgs e)
    {
        SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnFindNewSymb_Click(object sender, EventArgs e)
    {
        RefreshIt_Symbol();
    }

    private void btnFindNewKodKresk_Click(object sender, EventArgs e)
    {
        RefreshIt_KodKresk();
    }

    private void btnJMAdd_Click(object sender, EventArgs e)
    {
        AddJM();
    }

    /// <summary>
    /// Order matters: both combos get their lists before OpenData binds SelectedValue. The empty
    /// group filter loads only active groups until OpenData reloads them for an existing record.
    /// </summary>
    private void F_KartWyp_Add_Shown(object sender, EventArgs e)
    {
        OpenJM();
        OpenGrupy(string.Empty);
        OpenData();
    }

    private void btnAddGrupa_Click(object sender, EventArgs e)
    {
        AddGrupa();
    }

    /// <summary>
    /// Trims before counting, so ' a ' counts as one character and is rejected. The error icon
    /// stays until Validated clears it.
    /// </summary>
    private void tbNazwa_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (tbNazwa.Text.Trim().Length < 2)
        {
            errorProv.SetError(tbNazwa, "Nazwa musi mieć chociaż dwa znaki!!");
            e.Cancel = true;
        }
    }

    private void tbNazwa_Validated(object? sender, EventArgs e)
    {
        errorProv.SetError(tbNazwa, string.Empty);
    }

    /// <summary>
    /// Blank symbols are rejected. Otherwise the query counts other rows, excluding this UID, that
    /// already use the same text; any count above zero rejects it.
    /// </summary>
    private void tbSymbol_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (tbSymbol.Text.Trim().Length < 1)
        {
            errorProv.SetError(tbSymbol, "Symbol musi mieć chociaż jeden znak!!");
            e.Cancel = true;
        }
        else if ((int)CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from ewKartoteki WHERE Symbol ='{tbSymbol.Text.Replace("'", "''")}' AND UID<>'{_uid}'")! > 0)
        {
            e.Cancel = true;
            errorProv.SetError(tbSymbol, "Taki symbol wyposażenia już istnieje");
        }
    }

    private void tbSymbol_Validated(object? sender, EventArgs e)
    {
        errorProv.SetError(tbSymbol, string.Empty);
    }

    /// <summary>
    /// Blocks saving while no list entry is selected in the group combo.
    /// </summary>
    private void cbGrupa_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = cbGrupa.SelectedItem == null;
        if (e.Cancel)
            errorProv.SetError(cbGrupa, "Wybierz grupę z listy");
    }

    private void cbGrupa_Validated(object? sender, EventArgs e)
    {
        errorProv.SetError(cbGrupa, string.Empty);
    }

    /// <summary>
    /// Same rule for the unit combo: with no selected entry, saving is blocked.
    /// </summary>
    private void cbJM_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = cbJM.SelectedItem == null;
        if (e.Cancel)
            errorProv.SetError(cbJM, "Wybierz jednostkę z listy");
    }

    private void cbJM_Validated(object? sender, EventArgs e)
    {
        errorProv.SetError(cbJM, string.Empty);
    }

    /// <summary>
    /// An empty barcode is accepted without a query. A non-empty one must not match another row's
    /// KodKresk, checked the same way as Symbol.
    /// </summary>
    private void tbKodKreskowy_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        if (tbKodKreskowy.TextLength == 0)
            return;

        e.Cancel = false;

        if ((int)CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from ewKartoteki WHERE KodKresk ='{tbKodKreskowy.Text.Replace("'", "''")}' AND UID<>'{_uid}'")! > 0)
        {
            e.Cancel = true;
            errorProv.SetError(tbKodKreskowy, "Taki kod kreskowy wyposażenia już istnieje");
        }
    }

    private void tbKodKreskowy_Validated(object? sender, EventArgs e)
    {
        errorProv.SetError(tbKodKreskowy, string.Empty);
    }

    /// <summary>
    /// Rejects empty text and any value TextAsDecimal reports below zero; zero itself passes, e.g.
    /// 0.00.
    /// </summary>
    private void tbCena_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = tbCena.TextLength == 0 || tbCena.TextAsDecimal() < decimal.Zero;
        if (e.Cancel)
            errorProv.SetError(tbCena, "Cena jest wymagana (dodatnia lub zero)");
    }

    private void tbCena_Validated(object? sender, EventArgs e)
    {
        errorProv.SetError(tbCena, string.Empty);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// btnExit is the CancelButton and has CausesValidation off, as do the two add buttons, so they
    /// work while a field is invalid; Save still validates. AutoValidate.EnableAllowFocusChange
    /// lets focus move past invalid fields, and KeyPreview routes keys to the form's KeyDown
    /// handler.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KartWyp_Add));
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.btnExit = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnFindNewSymb = new System.Windows.Forms.Button();
        this.btnFindNewKodKresk = new System.Windows.Forms.Button();
        this.btnJMAdd = new System.Windows.Forms.Button();
        this.btnAddGrupa = new System.Windows.Forms.Button();
        this.cbGrupa = new gnCommonControls.gnComboBoxCtrl();
        this.tbKodKreskowy = new gnCommonControls.gnTextBoxCtrl();
        this.cbJM = new gnCommonControls.gnComboBoxCtrl();
        this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
        this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
        this.tbCena = new gnCommonControls.gnTextBoxCtrl();
        System.Windows.Forms.Label lblNazwa;
        lblNazwa = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblDataWprowadzenia;
        lblDataWprowadzenia = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblUzytkownik;
        lblUzytkownik = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblKodTowaru;
        lblKodTowaru = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblJM;
        lblJM = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblKodKreskowy;
        lblKodKreskowy = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblGrupa;
        lblGrupa = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblCena;
        lblCena = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.SuspendLayout();
        // 
        // lblNazwa
        // 
        lblNazwa.AutoSize = true;
        lblNazwa.Location = new System.Drawing.Point(6, 44);
        lblNazwa.Name = "lblNazwa";
        lblNazwa.Size = new System.Drawing.Size(48, 15);
        lblNazwa.TabIndex = 3;
        lblNazwa.Text = "Nazwa:";
        // 
        // lblDataWprowadzenia
        // 
        lblDataWprowadzenia.AutoSize = true;
        lblDataWprowadzenia.Location = new System.Drawing.Point(339, 203);
        lblDataWprowadzenia.Name = "lblDataWprowadzenia";
        lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
        lblDataWprowadzenia.TabIndex = 18;
        lblDataWprowadzenia.Text = "Dnia:";
        // 
        // lblUzytkownik
        // 
        lblUzytkownik.AutoSize = true;
        lblUzytkownik.Location = new System.Drawing.Point(7, 203);
        lblUzytkownik.Name = "lblWprowadzil";
        lblUzytkownik.Size = new System.Drawing.Size(78, 15);
        lblUzytkownik.TabIndex = 16;
        lblUzytkownik.Text = "Aktualizował:";
        // 
        // lblKodTowaru
        // 
        lblKodTowaru.AutoSize = true;
        lblKodTowaru.Location = new System.Drawing.Point(6, 17);
        lblKodTowaru.Name = "lblSymbol";
        lblKodTowaru.Size = new System.Drawing.Size(51, 15);
        lblKodTowaru.TabIndex = 0;
        lblKodTowaru.Text = "Symbol:";
        // 
        // lblJM
        // 
        lblJM.AutoSize = true;
        lblJM.Location = new System.Drawing.Point(6, 71);
        lblJM.Name = "lblJM";
        lblJM.Size = new System.Drawing.Size(27, 15);
        lblJM.TabIndex = 5;
        lblJM.Text = "JM:";
        // 
        // lblKodKreskowy
        // 
        lblKodKreskowy.AutoSize = true;
        lblKodKreskowy.Location = new System.Drawing.Point(6, 127);
        lblKodKreskowy.Name = "label1";
        lblKodKreskowy.Size = new System.Drawing.Size(67, 15);
        lblKodKreskowy.TabIndex = 10;
        lblKodKreskowy.Text = "Kod kresk.:";
        // 
        // lblGrupa
        // 
        lblGrupa.AutoSize = true;
        lblGrupa.Location = new System.Drawing.Point(6, 164);
        lblGrupa.Name = "label2";
        lblGrupa.Size = new System.Drawing.Size(44, 15);
        lblGrupa.TabIndex = 13;
        lblGrupa.Text = "Grupa:";
        // 
        // errorProv
        // 
        this.errorProv.ContainerControl = this;
        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.Location = new System.Drawing.Point(504, 41);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(94, 25);
        this.btnExit.TabIndex = 21;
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
        this.btnSave.Location = new System.Drawing.Point(504, 10);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(94, 25);
        this.btnSave.TabIndex = 20;
        this.btnSave.Text = "Zapisz";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSaveHdrData_Click);
        // 
        // btnFindNewSymb
        // 
        this.btnFindNewSymb.FlatAppearance.BorderSize = 0;
        this.btnFindNewSymb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFindNewSymb.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNewSymb.Image")));
        this.btnFindNewSymb.Location = new System.Drawing.Point(91, 13);
        this.btnFindNewSymb.Name = "btnFindNewSymb";
        this.btnFindNewSymb.Size = new System.Drawing.Size(27, 23);
        this.btnFindNewSymb.TabIndex = 1;
        this.btnFindNewSymb.UseVisualStyleBackColor = true;
        this.btnFindNewSymb.Click += new System.EventHandler(this.btnFindNewSymb_Click);
        // 
        // btnFindNewKodKresk
        // 
        this.btnFindNewKodKresk.FlatAppearance.BorderSize = 0;
        this.btnFindNewKodKresk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFindNewKodKresk.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNewKodKresk.Image")));
        this.btnFindNewKodKresk.Location = new System.Drawing.Point(91, 124);
        this.btnFindNewKodKresk.Name = "btnFindNewKodKresk";
        this.btnFindNewKodKresk.Size = new System.Drawing.Size(27, 23);
        this.btnFindNewKodKresk.TabIndex = 11;
        this.btnFindNewKodKresk.UseVisualStyleBackColor = true;
        this.btnFindNewKodKresk.Click += new System.EventHandler(this.btnFindNewKodKresk_Click);
        // 
        // btnJMAdd
        // 
        this.btnJMAdd.CausesValidation = false;
        this.btnJMAdd.FlatAppearance.BorderSize = 0;
        this.btnJMAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnJMAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnJMAdd.Image")));
        this.btnJMAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnJMAdd.Location = new System.Drawing.Point(91, 67);
        this.btnJMAdd.Name = "btnJMAdd";
        this.btnJMAdd.Size = new System.Drawing.Size(24, 23);
        this.btnJMAdd.TabIndex = 6;
        this.btnJMAdd.TabStop = false;
        this.btnJMAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnJMAdd.UseVisualStyleBackColor = true;
        this.btnJMAdd.Click += new System.EventHandler(this.btnJMAdd_Click);
        // 
        // btnAddGrupa
        // 
        this.btnAddGrupa.CausesValidation = false;
        this.btnAddGrupa.FlatAppearance.BorderSize = 0;
        this.btnAddGrupa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddGrupa.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGrupa.Image")));
        this.btnAddGrupa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnAddGrupa.Location = new System.Drawing.Point(94, 151);
        this.btnAddGrupa.Name = "btnAddGrupa";
        this.btnAddGrupa.Size = new System.Drawing.Size(24, 23);
        this.btnAddGrupa.TabIndex = 14;
        this.btnAddGrupa.TabStop = false;
        this.btnAddGrupa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAddGrupa.UseVisualStyleBackColor = true;
        this.btnAddGrupa.Click += new System.EventHandler(this.btnAddGrupa_Click);
        // 
        // cbGrupa
        // 
        this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
        this.cbGrupa.FormattingEnabled = true;
        this.cbGrupa.Location = new System.Drawing.Point(121, 151);
        this.cbGrupa.Name = "cbGrupa";
        this.cbGrupa.Size = new System.Drawing.Size(267, 23);
        this.cbGrupa.TabIndex = 15;
        this.cbGrupa.Validating += new System.ComponentModel.CancelEventHandler(this.cbGrupa_Validating);
        this.cbGrupa.Validated += new System.EventHandler(this.cbGrupa_Validated);
        // 
        // tbKodKreskowy
        // 
        this.tbKodKreskowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
        this.tbKodKreskowy.AutoSelectText = false;
        this.tbKodKreskowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbKodKreskowy.FocusedForeColor = System.Drawing.Color.Black;
        this.tbKodKreskowy.Location = new System.Drawing.Point(121, 124);
        this.tbKodKreskowy.Name = "tbKodKreskowy";
        this.tbKodKreskowy.Size = new System.Drawing.Size(144, 21);
        this.tbKodKreskowy.TabIndex = 12;
        this.tbKodKreskowy.Validating += new System.ComponentModel.CancelEventHandler(this.tbKodKreskowy_Validating);
        this.tbKodKreskowy.Validated += new System.EventHandler(this.tbKodKreskowy_Validated);
        // 
        // cbJM
        // 
        this.cbJM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbJM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbJM.FocusedForeColor = System.Drawing.Color.Black;
        this.cbJM.FormattingEnabled = true;
        this.cbJM.Location = new System.Drawing.Point(121, 68);
        this.cbJM.Name = "cbJM";
        this.cbJM.Size = new System.Drawing.Size(57, 23);
        this.cbJM.TabIndex = 7;
        this.cbJM.Validating += new System.ComponentModel.CancelEventHandler(this.cbJM_Validating);
        this.cbJM.Validated += new System.EventHandler(this.cbJM_Validated);
        // 
        // tbSymbol
        // 
        this.tbSymbol.AutoSelectText = false;
        this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
        this.tbSymbol.Location = new System.Drawing.Point(121, 14);
        this.tbSymbol.Name = "tbSymbol";
        this.tbSymbol.Size = new System.Drawing.Size(144, 21);
        this.tbSymbol.TabIndex = 2;
        this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
        this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
        // 
        // tbAktualizacja
        // 
        this.tbAktualizacja.AutoSelectText = false;
        this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        this.tbAktualizacja.Location = new System.Drawing.Point(381, 200);
        this.tbAktualizacja.Name = "tbAktualizacja";
        this.tbAktualizacja.ReadOnly = true;
        this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
        this.tbAktualizacja.TabIndex = 19;
        this.tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        this.tbUzytkownik.AutoSelectText = false;
        this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        this.tbUzytkownik.Location = new System.Drawing.Point(87, 200);
        this.tbUzytkownik.Name = "tbUzytkownik";
        this.tbUzytkownik.ReadOnly = true;
        this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
        this.tbUzytkownik.TabIndex = 17;
        this.tbUzytkownik.TabStop = false;
        // 
        // tbNazwa
        // 
        this.tbNazwa.AutoSelectText = false;
        this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNazwa.Location = new System.Drawing.Point(121, 41);
        this.tbNazwa.Name = "tbNazwa";
        this.tbNazwa.Size = new System.Drawing.Size(377, 21);
        this.tbNazwa.TabIndex = 4;
        this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
        this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
        // 
        // lblCena
        // 
        lblCena.AutoSize = true;
        lblCena.Location = new System.Drawing.Point(6, 100);
        lblCena.Name = "lblCena";
        lblCena.Size = new System.Drawing.Size(39, 15);
        lblCena.TabIndex = 8;
        lblCena.Text = "Cena:";
        // 
        // tbCena
        // 
        this.tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        this.tbCena.AutoSelectText = false;
        this.tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbCena.FocusedForeColor = System.Drawing.Color.Black;
        this.tbCena.Location = new System.Drawing.Point(121, 97);
        this.tbCena.Name = "tbCena";
        this.tbCena.Size = new System.Drawing.Size(115, 21);
        this.tbCena.TabIndex = 9;
        this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.tbCena.Validating += new System.ComponentModel.CancelEventHandler(this.tbCena_Validating);
        this.tbCena.Validated += new System.EventHandler(this.tbCena_Validated);
        // 
        // F_KartWyp_Add
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(610, 228);
        this.Controls.Add(lblCena);
        this.Controls.Add(this.tbCena);
        this.Controls.Add(this.btnAddGrupa);
        this.Controls.Add(this.btnJMAdd);
        this.Controls.Add(this.btnFindNewKodKresk);
        this.Controls.Add(this.btnFindNewSymb);
        this.Controls.Add(this.cbGrupa);
        this.Controls.Add(lblGrupa);
        this.Controls.Add(lblKodKreskowy);
        this.Controls.Add(this.tbKodKreskowy);
        this.Controls.Add(this.cbJM);
        this.Controls.Add(lblJM);
        this.Controls.Add(lblKodTowaru);
        this.Controls.Add(this.tbSymbol);
        this.Controls.Add(this.tbAktualizacja);
        this.Controls.Add(lblDataWprowadzenia);
        this.Controls.Add(this.tbUzytkownik);
        this.Controls.Add(lblUzytkownik);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(lblNazwa);
        this.Controls.Add(this.tbNazwa);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_KartWyp_Add";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Poprawa kartoteki wyposażenia";
        this.Load += new System.EventHandler(this.F_KartWyp_Add_Load);
        this.Shown += new System.EventHandler(this.F_KartWyp_Add_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KartWyp_Add_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
