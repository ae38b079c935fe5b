/*
 * A Windows Forms window that lists the recorded-price history of one item index within one card
 * (WK) and lets the user add, edit, delete, import and print entries. On Shown it fills the code
 * and card combos, restores the last choices from FormSettingStore or the constructor arguments,
 * then calls LoadData. Every action that changes data or the selected index ends in LoadData,
 * which builds a fresh DataTable and BindingSource and rebinds the grid and navigator. The
 * needRefresh flag links typing in the index box to a reload when the box loses focus, and
 * form-level keys are routed through Parametry.accelHash.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using FRPrintingForm;
using gnCommonControls;
using sellaVex;
using lanroVio;
using static lanroVio.ParseExtensions;

namespace ElteTec;

public class F_ZmianaCenyEwid : Form
{
    /// <summary>
    /// Document codes whose FnDok is 16 for the current context; bound to cbKodDok, and PrintIt
    /// reads FnDok from its first row.
    /// </summary>
    private DataTable dtKodyDok;

    /// <summary>
    /// Cards whose TypKartoteki is not 2, bound to cbWK.
    /// </summary>
    private DataTable dtKartMag;

    /// <summary>
    /// Keyed by the form's Name; holds the "KodDok" and "WK" choices between openings.
    /// </summary>
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// Replaced by a new table on every LoadData call.
    /// </summary>
    private DataTable dt;

    private BindingSource bs;

    private SqlDataAdapter da;

    /// <summary>
    /// Set only when the user types in tbIndeks; cleared before reloads triggered by Enter or the
    /// search dialog.
    /// </summary>
    private bool needRefresh;

    private IContainer components;

    private Panel panTop;

    private Panel panInfo;

    private Label lblInfo;

    private gnComboBoxCtrlEx cbKodDok;

    private Label label1;

    private Button btnExitForm;

    private Label lblNazwa;

    private gnTextBoxCtrl tbIndeks;

    private Button btnIndeks;

    private Panel panSzcz;

    private Panel panInfoSzcz;

    private Label label2;

    private gnComboBoxCtrlEx cbWK;

    private Label lblWK;

    private DataGridView dgMain;

    private BindingNavigator bindingNavi;

    private ToolStripLabel bindingNavigatorCount;

    private ToolStripButton bindingNaviMoveFirst;

    private ToolStripSeparator bindingNavigatorSeparator;

    private ToolStripButton bindingNaviMovePrevious;

    private ToolStripTextBox bindingNaviPosition;

    private ToolStripSeparator bindingNavigatorSeparator1;

    private ToolStripButton bindingNaviMoveNext;

    private ToolStripButton bindingNavigatorMoveLastItem;

    private ToolStripSeparator bindingNavigatorSeparator2;

    private ToolStripButton btnAdd;

    private ToolStripButton btnEdit;

    private ToolStripButton btnDelete;

    private ToolStripSeparator toolStripSep;

    private ToolStripButton btnFilter;

    private ToolStripButton btnExportToCSV;

    private ToolStripButton btnPrint;

    private ToolStripSeparator bindingNaviSep2;

    private ErrorProvider errorProv;

    private DataGridViewTextBoxColumn dgcData;

    private DataGridViewTextBoxColumn dgcCena;

    private DataGridViewTextBoxColumn dgcKodDok;

    private DataGridViewTextBoxColumn dgcNrDokum;

    private ToolStripButton btnImport;

    /// <summary>
    /// A value of -1 means no card was passed in, so Shown falls back to the saved "WK" setting.
    /// </summary>
    private readonly short _wk = -1;

    /// <summary>
    /// Copied into tbIndeks in Shown, before the first LoadData.
    /// </summary>
    private readonly string _indeks = string.Empty;

    /// <summary>
    /// AutoGenerateColumns is off, so only the four designer columns appear even though the query
    /// returns more fields. The headers are right-aligned here because the designer right-aligns
    /// only the cells.
    /// </summary>
    public F_ZmianaCenyEwid()
    {
        InitializeComponent();
        frmSettings = new FormSettingStore(base.Name);
        dgMain.AutoGenerateColumns = false;
        dgcCena!.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcKodDok!.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
    }

    /// <summary>
    /// Chains to this() so that the controls exist before the preset card and index are stored for
    /// Shown.
    /// </summary>
    public F_ZmianaCenyEwid(short wk, string indeks)
        : this()
    {
        _wk = wk;
        _indeks = indeks;
    }

    /// <summary>
    /// Does nothing until a card is chosen. The four filter arrays line up by position: the filter
    /// "Wyc" maps to field "Wycofany", has type "B" and defaults to "Nie". The query is limited to
    /// the selected WK. On OK it sets the index and name, clears needRefresh because the text was
    /// set in code, and reloads.
    /// </summary>
    private void WyszukajIndeks()
    {
        if (cbWK.SelectedItem == null)
        {
            return;
        }
        int wk = Convert.ToInt32(cbWK.SelectedValue);
        F_SearchForm f_SearchForm = new F_SearchForm();
        f_SearchForm.KeyField = "Indeks";
        f_SearchForm.KeyFieldVisble = true;
        f_SearchForm.Fields4Filter = new string[4] { "Wyc", "Indeks", "Nazwa", "Kod kreskowy" };
        f_SearchForm.Fields4FilterType = new string[4] { "B", "S", "S", "S" };
        f_SearchForm.FieldsNames = new string[4] { "Wycofany", "Indeks", "Nazwa", "KodKreskowy" };
        f_SearchForm.DefaultValues = new string[4] { "Nie", "", "", "" };
        f_SearchForm.DefaultField = "Nazwa";
        f_SearchForm.SearchQuery = $"SELECT <DisplayFields>, Opis, JM, VAT FROM tblKartOp KO WHERE WK = {wk} AND <SearchFields>";
        f_SearchForm.ConnectionString = CommonInfo.ConnectionString;
        if (f_SearchForm.ShowDialog() == DialogResult.OK)
        {
            tbIndeks.Text = (f_SearchForm.KeyValue as string) ?? string.Empty;
            lblNazwa.Text = f_SearchForm.CurrentRow()["Nazwa"] as string;
            tbIndeks.Focus();
            needRefresh = false;
            LoadData(-1);
        }
    }

    /// <summary>
    /// ValidateChildren runs every Validating handler, including tbIndeks_Validating, which
    /// requires the index to exist. A new entry gets ID -1 and the combo's code. An edit takes ID
    /// and KodDok from the current row, so it keeps the row's own code even if the combo shows
    /// another one. The list reloads only when the dialog returns OK.
    /// </summary>
    private void AddEdit(bool addNew)
    {
        if (!ValidateChildren())
        {
            MessageBox.Show("Nie wszystkie pozycje są prawidłowo ustawione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        int idPoz = -1;
        short kodDok = Convert.ToInt16(cbKodDok.SelectedValue);
        if (!addNew)
        {
            if (!(bs.Current is DataRowView dataRowView))
            {
                return;
            }
            idPoz = (int)dataRowView["ID"];
            kodDok = (short)dataRowView["KodDok"]!;
        }
        using (F_ZmianaCenyEwid_Add f_ZmianaCenyEwid_Add = new F_ZmianaCenyEwid_Add(idPoz, kodDok, Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
        {
            if (f_ZmianaCenyEwid_Add.ShowDialog() == DialogResult.OK)
            {
                LoadData(-1);
            }
        }
    }

    /// <summary>
    /// Needs a current row, valid inputs and a Yes answer. The stored procedure is given the
    /// context, card, index, the detail row's ID and the login name. An SqlException is reported,
    /// and the list is reloaded in either case.
    /// </summary>
    private void DeleteIt()
    {
        if (bs.Current == null)
        {
            return;
        }
        if (!ValidateChildren())
        {
            MessageBox.Show("Nie wszystkie pozycje są prawidłowo ustawione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą cenę ewidencyjną?", "Uwaga"))
        {
            return;
        }
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand("[sp_ZmianaCenyEwid_Del]", CommonInfo.Conn))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add("@NrMag", SqlDbType.Int).Value = Convert.ToInt32(CommonInfo.CurrentIDContext);
                sqlCommand.Parameters.Add("@WK", SqlDbType.SmallInt).Value = (short)cbWK.SelectedValue;
                sqlCommand.Parameters.Add("@Indeks", SqlDbType.NVarChar, 18).Value = tbIndeks.Text;
                sqlCommand.Parameters.Add("@IDDokMagSzcz", SqlDbType.Int).Value = (int)((DataRowView)bs.Current)["ID"]!;
                sqlCommand.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 20).Value = CommonInfo.LoginName;
                sqlCommand.ExecuteNonQuery();
            }
        }
        catch (SqlException e)
        {
            CommonInfo.SQLErrorHandlerMsg(e);
        }
        LoadData(-1);
    }

    private static void SaveData()
    {
    }

    /// <summary>
    /// Any open print window is closed first, so only one exists at a time. The report is for the
    /// header document of the current row (ID_DokMag), not the detail row.
    /// </summary>
    private void PrintIt()
    {
        if (bs.Current == null)
        {
            return;
        }
        F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<F_PrintFR>();
        f_PrintFR?.Close();
        f_PrintFR = new F_PrintFR(F_PrintFR.zest.DokumentMag);
        f_PrintFR.CurrID = Convert.ToInt32(((DataRowView)bs.Current)["ID_DokMag"]);
        // The flag comes from the first code row only, and is true just when its FnDok equals 2.
        if ((short)dtKodyDok.Rows[0]["FnDok"] == 2)
        {
            f_PrintFR.CurrBoolValue = true;
        }
        else
        {
            f_PrintFR.CurrBoolValue = false;
        }
        f_PrintFR.ReportFriendlyName = "Dokument magazynowy";
        f_PrintFR.MdiParent = base.MdiParent;
        f_PrintFR.Show();
    }

    /// <summary>
    /// When no card is selected, wk stays -1 and is still placed in the query. The query joins
    /// header, detail and code tables and keeps detail rows with no ID_Dostawy, for codes with
    /// FnDok 16 in the current context and the chosen card and index. The selected KodDok does not
    /// filter the list.
    /// </summary>
    private void LoadData(int IDPoz)
    {
        short wk = -1;
        if (cbWK.SelectedItem != null)
        {
            wk = Convert.ToInt16(cbWK.SelectedValue);
        }
        // New objects on each call; if the fill throws, the empty table is still bound, so the
        // grid clears instead of showing stale rows.
        dt = new DataTable();
        bs = new BindingSource();
        try
        {
            SqlCommand selectCommand = new SqlCommand($"select DM.KodDok, DM.ID AS ID_DokMag, DS.ID, DM.DataWystawienia, DM.NrDokum, DS.WK, DS.Indeks, DS.CenaEwid  from tblDOkMag DM \r\nINNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\nINNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok\r\nWHERE KD.FnDok=16 AND DM.Nr_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND DS.ID_Dostawy IS NULL AND DS.WK={wk} AND DS.Indeks=@Indeks", CommonInfo.Conn);
            selectCommand.Parameters.Add("@Indeks", SqlDbType.NVarChar).Value = tbIndeks.Text ?? string.Empty;
            da = new SqlDataAdapter(selectCommand);
            // Brings the table's primary-key information into dt along with the rows.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.Fill(dt);
        }
        catch (SqlException e)
        {
            CommonInfo.SQLErrorHandlerMsg(e);
        }
        bs.DataSource = dt;
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
        // Newest date first; the sort runs only when rows exist.
        if (bs.Count > 0)
        {
            dgMain.Sort(dgcData, ListSortDirection.Descending);
        }
    }

    /// <summary>
    /// Returns true only when a card is selected and the index exists in tblKartOp for that card.
    /// The label is reset first so a stale name never remains. Single quotes are doubled, so O'K is
    /// sent as O''K.
    /// </summary>
    private bool SetIndeksInfo()
    {
        bool result = false;
        lblNazwa.Text = "..";
        if (cbWK.SelectedItem != null && CommonInfo.OpenSQLDataTable($"select KO.WK, KO.Indeks, KO.Nazwa, KO.JM, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={Convert.ToInt16(cbWK.SelectedValue)} AND Indeks='{(tbIndeks.Text ?? string.Empty).Replace("'", "''")}'", out var dataTable) && dataTable.Rows.Count > 0)
        {
            result = true;
            lblNazwa.Text = Convert.ToString(dataTable.Rows[0]["Nazwa"]);
        }
        return result;
    }

    /// <summary>
    /// The combos are filled before any selection is restored. With no codes at all, the form
    /// disables the detail panel, warns and closes before touching settings.
    /// </summary>
    private void F_ZmianaCenyEwid_Shown(object sender, EventArgs e)
    {
        string selectCommand = $"SELECT KodDok, Nazwa, FnDok FROM tslKodyDok where FnDok=16 AND Nr_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)} ORDER BY Nazwa";
        dtKodyDok = new DataTable();
        dtKodyDok = CommonInfo.OpenSQLDataTable(selectCommand);
        cbKodDok.DisplayMemberColList = ["Nazwa", "KodDok"];
        cbKodDok.DisplayMember = "Nazwa";
        cbKodDok.ValueMember = "KodDok";
        cbKodDok.DataSource = dtKodyDok;
        selectCommand = "SELECT WK, Nazwa FROM tslKartMag where TypKartoteki<>2 ORDER BY Nazwa";
        dtKartMag = new DataTable();
        dtKartMag = CommonInfo.OpenSQLDataTable(selectCommand);
        cbWK.DisplayMemberColList = ["Nazwa", "WK"];
        cbWK.DisplayMember = "Nazwa";
        cbWK.ValueMember = "WK";
        cbWK.DataSource = dtKartMag;
        if (dtKodyDok.Rows.Count == 0)
        {
            panSzcz.Enabled = false;
            MessageBox.Show("Nie ma żadnych zdefiniowanych kodów dokumentów do zmiany ceny", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
            return;
        }
        // The default "-1" selects the first code; a saved value selects that code.
        short kodDok = frmSettings.GetSettingValue("KodDok", "-1").ParseOrDefault((short)0);
        if (kodDok == -1)
        {
            cbKodDok.SelectedIndex = 0;
        }
        else
        {
            cbKodDok.SelectedValue = kodDok;
        }
        short wk = -1;
        // A card passed to the constructor takes precedence over the saved setting.
        wk = ((_wk != -1) ? _wk : frmSettings.GetSettingValue("WK", "-1").ParseOrDefault((short)0));
        if (wk == -1)
        {
            cbWK.SelectedIndex = 0;
        }
        else
        {
            cbWK.SelectedValue = wk;
        }
        tbIndeks.Text = _indeks;
        tbIndeks.Focus();
        LoadData(-1);
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form before the focused control. Any key found in
    /// the accelerator table is marked handled, even one this switch ignores. Search acts only
    /// while the index box has focus. Escape closes the form only when it is not an accelerator.
    /// </summary>
    private void F_ZmianaCenyEwid_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
        {
            switch ((Accelerators)(object)Parametry.accelHash[e.KeyData]!)
            {
            case Accelerators.Insert:
                AddEdit(addNew: true);
                break;
            case Accelerators.Edit:
                AddEdit(addNew: false);
                break;
            case Accelerators.Search:
                if (tbIndeks.Focused)
                {
                    WyszukajIndeks();
                }
                break;
            case Accelerators.Print:
                PrintIt();
                break;
            case Accelerators.Exit:
                Close();
                break;
            case Accelerators.Save:
                SaveData();
                break;
            }
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
    }

    private void btnIndeks_Click(object sender, EventArgs e)
    {
        WyszukajIndeks();
    }

    private void btnExitForm_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The Focused check keeps selections made in Shown from being saved or triggering a reload.
    /// The chosen code is used for new entries and for import.
    /// </summary>
    private void cbKodDok_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (cbKodDok.Focused)
        {
            if (cbKodDok.SelectedItem != null)
            {
                frmSettings.SetSettingValue("KodDok", Convert.ToInt16(cbKodDok.SelectedValue).ToString());
            }
            LoadData(-1);
        }
    }

    /// <summary>
    /// The index is cleared because it belongs to the previous card; the grid is not reloaded until
    /// a new index is entered.
    /// </summary>
    private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (cbWK.Focused)
        {
            tbIndeks.Text = string.Empty;
            SetIndeksInfo();
            if (cbWK.SelectedItem != null)
            {
                frmSettings.SetSettingValue("WK", Convert.ToInt16(cbWK.SelectedValue).ToString());
            }
        }
    }

    /// <summary>
    /// Enter reloads at once and clears needRefresh, so the Leave that follows does not reload
    /// again.
    /// </summary>
    private void tbIndeks_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            needRefresh = false;
            SetIndeksInfo();
            LoadData(-1);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Only typing by the user counts; text set in code while the box is unfocused leaves the flag
    /// as it is.
    /// </summary>
    private void tbIndeks_TextChanged(object sender, EventArgs e)
    {
        if (tbIndeks.Focused)
        {
            needRefresh = true;
        }
    }

    /// <summary>
    /// Reloads after the user has typed something; the flag is not reset here.
    /// </summary>
    private void tbIndeks_Leave(object sender, EventArgs e)
    {
        if (needRefresh)
        {
            SetIndeksInfo();
            LoadData(-1);
        }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        AddEdit(addNew: true);
    }

    /// <summary>
    /// Only one import window is kept. Its code is fixed when it is created, so a later change in
    /// the combo does not reach an import window that is already open.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        if (cbKodDok.SelectedItem == null)
        {
            MessageBox.Show("Ustaw prawidłowy kod zmiany ceny", "Uwaga");
            return;
        }
        F_ZmianaCenyEwid_Import f_ZmianaCenyEwid_Import = CommonInfo.FindFormOpen<F_ZmianaCenyEwid_Import>();
        if (f_ZmianaCenyEwid_Import == null)
        {
            f_ZmianaCenyEwid_Import = new F_ZmianaCenyEwid_Import(Convert.ToInt16(cbKodDok.SelectedValue));
            f_ZmianaCenyEwid_Import.MdiParent = base.MdiParent;
            f_ZmianaCenyEwid_Import.Show();
        }
        else
        {
            f_ZmianaCenyEwid_Import.BringToFront();
        }
    }

    private void btEdit_Click(object sender, EventArgs e)
    {
        AddEdit(addNew: false);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteIt();
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        PrintIt();
    }

    /// <summary>
    /// With AutoValidate set to EnableAllowFocusChange, an invalid choice shows an error icon but
    /// focus can still move; Validated clears the icon.
    /// </summary>
    private void cbKodDok_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = cbKodDok.SelectedItem == null;
        if (e.Cancel)
        {
            errorProv.SetError(cbKodDok, "Wybierz kod dokumentu");
        }
    }

    private void cbKodDok_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbKodDok, string.Empty);
    }

    private void cbWK_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = cbWK.SelectedItem == null;
        if (e.Cancel)
        {
            errorProv.SetError(cbWK, "Wybierz prawidłowo kartotekę");
        }
    }

    private void cbWK_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbWK, string.Empty);
    }

    /// <summary>
    /// Each validation queries the database through SetIndeksInfo, which also refreshes the name
    /// label.
    /// </summary>
    private void tbIndeks_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = !SetIndeksInfo();
        if (e.Cancel)
        {
            errorProv.SetError(tbIndeks, "Wybierz prawidłowy indeks do zmiany ceny");
        }
    }

    private void tbIndeks_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbIndeks, string.Empty);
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
    /// btnIndeks and btnExitForm have CausesValidation off, so search and exit work while the index
    /// is invalid, and btnExitForm is also the form's CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ElteTec.F_ZmianaCenyEwid));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        panTop = new System.Windows.Forms.Panel();
        cbWK = new gnCommonControls.gnComboBoxCtrlEx();
        lblWK = new System.Windows.Forms.Label();
        lblNazwa = new System.Windows.Forms.Label();
        tbIndeks = new gnCommonControls.gnTextBoxCtrl();
        btnIndeks = new System.Windows.Forms.Button();
        btnExitForm = new System.Windows.Forms.Button();
        cbKodDok = new gnCommonControls.gnComboBoxCtrlEx();
        label1 = new System.Windows.Forms.Label();
        panInfo = new System.Windows.Forms.Panel();
        lblInfo = new System.Windows.Forms.Label();
        panSzcz = new System.Windows.Forms.Panel();
        dgMain = new System.Windows.Forms.DataGridView();
        dgcData = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dgcKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
        bindingNavi = new System.Windows.Forms.BindingNavigator(components);
        bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
        bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
        bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
        bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
        bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        btnAdd = new System.Windows.Forms.ToolStripButton();
        btnImport = new System.Windows.Forms.ToolStripButton();
        btnEdit = new System.Windows.Forms.ToolStripButton();
        btnDelete = new System.Windows.Forms.ToolStripButton();
        toolStripSep = new System.Windows.Forms.ToolStripSeparator();
        btnFilter = new System.Windows.Forms.ToolStripButton();
        btnExportToCSV = new System.Windows.Forms.ToolStripButton();
        btnPrint = new System.Windows.Forms.ToolStripButton();
        bindingNaviSep2 = new System.Windows.Forms.ToolStripSeparator();
        panInfoSzcz = new System.Windows.Forms.Panel();
        label2 = new System.Windows.Forms.Label();
        errorProv = new System.Windows.Forms.ErrorProvider(components);
        panTop.SuspendLayout();
        panInfo.SuspendLayout();
        panSzcz.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
        bindingNavi.SuspendLayout();
        panInfoSzcz.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        panTop.Controls.Add(cbWK);
        panTop.Controls.Add(lblWK);
        panTop.Controls.Add(lblNazwa);
        panTop.Controls.Add(tbIndeks);
        panTop.Controls.Add(btnIndeks);
        panTop.Controls.Add(btnExitForm);
        panTop.Controls.Add(cbKodDok);
        panTop.Controls.Add(label1);
        panTop.Controls.Add(panInfo);
        panTop.Dock = System.Windows.Forms.DockStyle.Top;
        panTop.Location = new System.Drawing.Point(0, 0);
        panTop.Name = "panTop";
        panTop.Size = new System.Drawing.Size(815, 137);
        panTop.TabIndex = 0;
        cbWK.DisplayMemberColList = new string[0];
        cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        cbWK.FocusedForeColor = System.Drawing.Color.Black;
        cbWK.FormattingEnabled = true;
        cbWK.Location = new System.Drawing.Point(120, 72);
        cbWK.Name = "cbWK";
        cbWK.Size = new System.Drawing.Size(289, 22);
        cbWK.TabIndex = 4;
        cbWK.SelectionChangeCommitted += new System.EventHandler(cbWK_SelectionChangeCommitted);
        cbWK.Validating += new System.ComponentModel.CancelEventHandler(cbWK_Validating);
        cbWK.Validated += new System.EventHandler(cbWK_Validated);
        lblWK.AutoSize = true;
        lblWK.Location = new System.Drawing.Point(12, 75);
        lblWK.Name = "lblWK";
        lblWK.Size = new System.Drawing.Size(26, 15);
        lblWK.TabIndex = 3;
        lblWK.Text = "&WK";
        lblNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
        lblNazwa.Location = new System.Drawing.Point(338, 101);
        lblNazwa.Name = "lblNazwa";
        lblNazwa.Size = new System.Drawing.Size(465, 20);
        lblNazwa.TabIndex = 7;
        lblNazwa.Text = "...";
        tbIndeks.AutoSelectText = false;
        tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
        tbIndeks.Hint = null;
        tbIndeks.HintForeColor = System.Drawing.Color.Gray;
        tbIndeks.Location = new System.Drawing.Point(120, 100);
        tbIndeks.Name = "tbIndeks";
        tbIndeks.Size = new System.Drawing.Size(212, 21);
        tbIndeks.TabIndex = 6;
        tbIndeks.TextChanged += new System.EventHandler(tbIndeks_TextChanged);
        tbIndeks.KeyDown += new System.Windows.Forms.KeyEventHandler(tbIndeks_KeyDown);
        tbIndeks.Leave += new System.EventHandler(tbIndeks_Leave);
        tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(tbIndeks_Validating);
        tbIndeks.Validated += new System.EventHandler(tbIndeks_Validated);
        btnIndeks.CausesValidation = false;
        btnIndeks.FlatAppearance.BorderSize = 0;
        btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnIndeks.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnIndeks.Image");
        btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnIndeks.Location = new System.Drawing.Point(9, 97);
        btnIndeks.Name = "btnIndeks";
        btnIndeks.Size = new System.Drawing.Size(105, 27);
        btnIndeks.TabIndex = 5;
        btnIndeks.TabStop = false;
        btnIndeks.Text = "&Indeks";
        btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnIndeks.UseVisualStyleBackColor = true;
        btnIndeks.Click += new System.EventHandler(btnIndeks_Click);
        btnExitForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnExitForm.CausesValidation = false;
        btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnExitForm.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExitForm.Image");
        btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnExitForm.Location = new System.Drawing.Point(723, 42);
        btnExitForm.Name = "btnExitForm";
        btnExitForm.Size = new System.Drawing.Size(80, 25);
        btnExitForm.TabIndex = 8;
        btnExitForm.Text = "Zakończ";
        btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnExitForm.UseVisualStyleBackColor = true;
        btnExitForm.Click += new System.EventHandler(btnExitForm_Click);
        cbKodDok.DisplayMemberColList = new string[0];
        cbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        cbKodDok.FocusedForeColor = System.Drawing.Color.Black;
        cbKodDok.FormattingEnabled = true;
        cbKodDok.Location = new System.Drawing.Point(120, 44);
        cbKodDok.Name = "cbKodDok";
        cbKodDok.Size = new System.Drawing.Size(349, 22);
        cbKodDok.TabIndex = 2;
        cbKodDok.SelectionChangeCommitted += new System.EventHandler(cbKodDok_SelectionChangeCommitted);
        cbKodDok.Validating += new System.ComponentModel.CancelEventHandler(cbKodDok_Validating);
        cbKodDok.Validated += new System.EventHandler(cbKodDok_Validated);
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(12, 47);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(102, 15);
        label1.TabIndex = 1;
        label1.Text = "&Kod zmiany ceny:";
        panInfo.BackColor = System.Drawing.Color.LightCyan;
        panInfo.Controls.Add(lblInfo);
        panInfo.Dock = System.Windows.Forms.DockStyle.Top;
        panInfo.Location = new System.Drawing.Point(0, 0);
        panInfo.Name = "panInfo";
        panInfo.Size = new System.Drawing.Size(815, 28);
        panInfo.TabIndex = 0;
        lblInfo.AutoSize = true;
        lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        lblInfo.Location = new System.Drawing.Point(12, 7);
        lblInfo.Name = "lblInfo";
        lblInfo.Size = new System.Drawing.Size(31, 15);
        lblInfo.TabIndex = 0;
        lblInfo.Text = "Info";
        panSzcz.Controls.Add(dgMain);
        panSzcz.Controls.Add(bindingNavi);
        panSzcz.Controls.Add(panInfoSzcz);
        panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
        panSzcz.Location = new System.Drawing.Point(0, 137);
        panSzcz.Name = "panSzcz";
        panSzcz.Size = new System.Drawing.Size(815, 346);
        panSzcz.TabIndex = 1;
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
        dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(dgcData, dgcCena, dgcKodDok, dgcNrDokum);
        dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        dgMain.Location = new System.Drawing.Point(0, 53);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.RowHeadersWidth = 30;
        dgMain.Size = new System.Drawing.Size(815, 293);
        dgMain.TabIndex = 2;
        dgcData.DataPropertyName = "DataWystawienia";
        dataGridViewCellStyle2.Format = "d";
        dgcData.DefaultCellStyle = dataGridViewCellStyle2;
        dgcData.HeaderText = "Data";
        dgcData.Name = "dgcData";
        dgcData.ReadOnly = true;
        dgcData.Width = 90;
        dgcCena.DataPropertyName = "CenaEwid";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N2";
        dgcCena.DefaultCellStyle = dataGridViewCellStyle3;
        dgcCena.HeaderText = "Cena";
        dgcCena.Name = "dgcCena";
        dgcCena.ReadOnly = true;
        dgcKodDok.DataPropertyName = "KodDok";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dgcKodDok.DefaultCellStyle = dataGridViewCellStyle4;
        dgcKodDok.HeaderText = "Kod dok.";
        dgcKodDok.Name = "dgcKodDok";
        dgcKodDok.ReadOnly = true;
        dgcKodDok.Width = 60;
        dgcNrDokum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dgcNrDokum.DataPropertyName = "NrDokum";
        dgcNrDokum.HeaderText = "Nr dokumentu";
        dgcNrDokum.Name = "dgcNrDokum";
        dgcNrDokum.ReadOnly = true;
        bindingNavi.AddNewItem = null;
        bindingNavi.CountItem = bindingNavigatorCount;
        bindingNavi.CountItemFormat = "z {0}";
        bindingNavi.DeleteItem = null;
        bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[18] { bindingNaviMoveFirst, bindingNavigatorSeparator, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, bindingNavigatorSeparator1, bindingNaviMoveNext, bindingNavigatorMoveLastItem, bindingNavigatorSeparator2, btnAdd, btnImport, btnEdit, btnDelete, toolStripSep, btnFilter, btnExportToCSV, btnPrint, bindingNaviSep2 });
        bindingNavi.Location = new System.Drawing.Point(0, 28);
        bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
        bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
        bindingNavi.MoveNextItem = bindingNaviMoveNext;
        bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
        bindingNavi.Name = "bindingNavi";
        bindingNavi.PositionItem = bindingNaviPosition;
        bindingNavi.Size = new System.Drawing.Size(815, 25);
        bindingNavi.TabIndex = 1;
        bindingNavi.Text = "Nawigacja";
        bindingNavigatorCount.Name = "bindingNavigatorCount";
        bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
        bindingNavigatorCount.Text = "z {0}";
        bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNaviMoveFirst.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMoveFirst.Image");
        bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
        bindingNaviMoveFirst.Text = "Pierwszy rekord";
        bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
        bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
        bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNaviMovePrevious.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMovePrevious.Image");
        bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
        bindingNaviMovePrevious.Text = "Poprzedni rekord";
        bindingNaviPosition.AccessibleName = "Position";
        bindingNaviPosition.AutoSize = false;
        bindingNaviPosition.Name = "bindingNaviPosition";
        bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
        bindingNaviPosition.Text = "0";
        bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
        bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
        bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNaviMoveNext.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMoveNext.Image");
        bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
        bindingNaviMoveNext.Text = "Następny rekord";
        bindingNaviMoveNext.ToolTipText = "Następny rekord";
        bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNavigatorMoveLastItem.Image");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
        bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
        bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
        btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnAdd.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnAdd.Image");
        btnAdd.Name = "btnAdd";
        btnAdd.RightToLeftAutoMirrorImage = true;
        btnAdd.Size = new System.Drawing.Size(23, 22);
        btnAdd.Text = "Dodaj nowy";
        btnAdd.ToolTipText = "Dodaj nowy";
        btnAdd.Click += new System.EventHandler(btnAdd_Click);
        btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnImport.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnImport.Image");
        btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
        btnImport.Name = "btnImport";
        btnImport.Size = new System.Drawing.Size(23, 22);
        btnImport.Text = "Importuj ceny ewidencyjne";
        btnImport.Click += new System.EventHandler(btnImport_Click);
        btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnEdit.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnEdit.Image");
        btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
        btnEdit.Name = "btnEdit";
        btnEdit.Size = new System.Drawing.Size(23, 22);
        btnEdit.Text = "Edycja pozycji";
        btnEdit.Click += new System.EventHandler(btEdit_Click);
        btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnDelete.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnDelete.Image");
        btnDelete.Name = "btnDelete";
        btnDelete.RightToLeftAutoMirrorImage = true;
        btnDelete.Size = new System.Drawing.Size(23, 22);
        btnDelete.Text = "Usuń";
        btnDelete.Click += new System.EventHandler(btnDelete_Click);
        toolStripSep.Name = "toolStripSep";
        toolStripSep.Size = new System.Drawing.Size(6, 25);
        btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnFilter.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnFilter.Image");
        btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
        btnFilter.Name = "btnFilter";
        btnFilter.Size = new System.Drawing.Size(23, 22);
        btnFilter.Text = "Filtruj dane";
        btnFilter.Click += new System.EventHandler(btnFilter_Click);
        btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnExportToCSV.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExportToCSV.Image");
        btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
        btnExportToCSV.Name = "btnExportToCSV";
        btnExportToCSV.Size = new System.Drawing.Size(23, 22);
        btnExportToCSV.Text = "Eksportuj dane do CSV";
        btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
        btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        btnPrint.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPrint.Image");
        btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        btnPrint.Name = "btnPrint";
        btnPrint.Size = new System.Drawing.Size(23, 22);
        btnPrint.Text = "Drukuj";
        btnPrint.Click += new System.EventHandler(btnPrint_Click);
        bindingNaviSep2.Name = "bindingNaviSep2";
        bindingNaviSep2.Size = new System.Drawing.Size(6, 25);
        panInfoSzcz.BackColor = System.Drawing.Color.Cornsilk;
        panInfoSzcz.Controls.Add(label2);
        panInfoSzcz.Dock = System.Windows.Forms.DockStyle.Top;
        panInfoSzcz.Location = new System.Drawing.Point(0, 0);
        panInfoSzcz.Name = "panInfoSzcz";
        panInfoSzcz.Size = new System.Drawing.Size(815, 28);
        panInfoSzcz.TabIndex = 0;
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        label2.Location = new System.Drawing.Point(12, 7);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(181, 15);
        label2.TabIndex = 0;
        label2.Text = "Historia zmian cen indeksu";
        errorProv.ContainerControl = this;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        base.CancelButton = btnExitForm;
        base.ClientSize = new System.Drawing.Size(815, 483);
        base.Controls.Add(panSzcz);
        base.Controls.Add(panTop);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
        base.KeyPreview = true;
        base.Name = "F_ZmianaCenyEwid";
        Text = "Zmiana ceny ewidencyjnej";
        base.Shown += new System.EventHandler(F_ZmianaCenyEwid_Shown);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(F_ZmianaCenyEwid_KeyDown);
        panTop.ResumeLayout(false);
        panTop.PerformLayout();
        panInfo.ResumeLayout(false);
        panInfo.PerformLayout();
        panSzcz.ResumeLayout(false);
        panSzcz.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
        bindingNavi.ResumeLayout(false);
        bindingNavi.PerformLayout();
        panInfoSzcz.ResumeLayout(false);
        panInfoSzcz.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
    }
}
